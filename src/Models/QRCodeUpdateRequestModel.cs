using System;
using System.Collections.Generic;
using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Framework.Entities.Metadata;
using System.ComponentModel.DataAnnotations;

namespace GALREVAN.QRService.Models
{
    /// <summary>
    /// Type is [Required], but it defaults to "default", so omitting it still passes
    /// validation. Order defaults to 0 and IsActive defaults to true. Id defaults to Guid.Empty
    /// when the caller does not send it; the Id summary states that an Id is generated on create
    /// and must be supplied on update.
    /// </summary>
    /// <inheritdoc
    ///     cref="IApplicationEntity" />
    /// <inheritdoc
    ///     cref="INameEntity" />
    /// <inheritdoc
    ///     cref="IDescriptionEntity" />
    /// <inheritdoc
    ///     cref="IOrderEntity" />
    /// <inheritdoc
    ///     cref="ITypeEntity" />
    /// <inheritdoc
    ///     cref="IIsActiveEntity" />
    /// <inheritdoc
    ///     cref="ILabelObjectsEntity" />
    /// <inheritdoc
    ///     cref="IImageEntity" />
    /// <inheritdoc
    ///     cref="IMetadataContentObjs" />
    /// <inheritdoc
    ///     cref="IRelationEntity" />
    public class QRCodeUpdateRequestModel  : IApplicationEntity, INameEntity, IDescriptionEntity,
        IOrderEntity,
                      ITypeEntity, IIsActiveEntity,
        ILabelObjectsEntity, IImageEntity,
        IMetadataContentObjs, IRelationEntity
    {

        /// <summary>
        /// Bắt buộc truyền Id khi update catalog <br />
        /// Thuộc tính này không bắt buộc truyền khi thêm mới. Nếu không truyền sẽ được sinh tự động.
        /// </summary>
        public virtual Guid Id { get; set; }

        /// <summary>
        /// Ứng dụng
        /// </summary>
        public virtual Guid ApplicationId { get; set; }

        /// <summary>
        /// Mã QR
        /// </summary>
        [StringLength(255)]
        public virtual string Code { get; set; }

        /// <summary>
        /// Tên mã QR
        /// </summary>
        [StringLength(255)]
        public virtual string Name { get; set; }
        
        /// <inheritdoc />
        public virtual string Description { get; set; }

        /// <summary>
        /// Nội dung mã QR lưu dưới dạng JSON (ex. {"Url": "..."})
        /// </summary>
        public virtual string Content { get; set; }
        
        /// <inheritdoc />
        [Required]
        [StringLength(20)]
        public virtual string Type { get; set; } = "default";

        /// <summary>
        /// Thứ tự hiển thị
        /// </summary>
        /// <example>5</example>
        public virtual int? Order { get; set; } = 0;

        /// <inheritdoc />
        [StringLength(500)]
        public virtual string ImageUrl { get; set; }
        
        /// <summary>
        /// These lists carry no [NotMapped] here; the response model marks them [NotMapped]. Each
        /// one can be null when the caller omits it.
        /// </summary>
        public virtual List<MetadataValue> MetadataContentObjs { get; set; }
        public virtual string MetaContentType { get; set; }
        /// <inheritdoc />
        public virtual List<LabelsObj> LabelsObjs { get; set; }

        /// <inheritdoc />
        public virtual List<RelatedObj> RelatedObjs { get; set; }
        
        /// <inheritdoc />
        public virtual bool IsActive { get; set; } = true;

    }
}
