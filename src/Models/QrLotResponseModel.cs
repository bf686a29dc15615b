using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Framework.Entities.Metadata;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALREVAN.QRService.Models
{
    /// <summary>
    /// Response DTO of QR Lot entity.
    /// </summary>
    /// <inheritdoc cref="BaseEntity" />
    /// <inheritdoc cref="IBaseEntity" />
    /// <inheritdoc cref="IApplicationEntity" />
    /// <inheritdoc cref="IDescriptionEntity" />
    /// <inheritdoc cref="ITypeEntity" />
    /// <inheritdoc cref="IIsActiveEntity" />
    /// <inheritdoc cref="IMetadataContentObjs" />
    public class QrLotResponseModel : BaseEntity, IBaseEntity, IApplicationEntity, IDescriptionEntity,
                    ITypeEntity,
                    IIsActiveEntity, IMetadataContentObjs
    {

        /// <inheritdoc />
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual Guid Id { get; set; }

        /// <summary>
        /// Mã lô QR. Đồng thời là Lô số
        /// </summary>
        [StringLength(255)]
        public virtual string Code { get; set; }

        /// <summary>
        /// Tên lô QR
        /// </summary>
        [StringLength(500)]
        public virtual string Name { get; set; }
        
        /// <inheritdoc />
        public virtual string Description { get; set; }

        /// <summary>
        /// Ngày hết hạn
        /// </summary>
        public virtual DateTime? ExpiredDate { get; set; }

        /// <summary>
        /// Số seri bắt đầu
        /// </summary>
        public virtual string SerialBegin { get; set; }

        /// <summary>
        /// Số seri kết thúc
        /// </summary>
        public virtual string SerialEnd { get; set; }

        /// <summary>
        /// Số lượng tem
        /// </summary>
        [Required]
        public virtual int NumberOfStamp { get; set; }

        /// <summary>
        /// Đơn vị sử dụng mã
        /// </summary>
        public virtual Guid EnterpriseId { get; set; }
        
        /// <inheritdoc />
        [NotMapped]
        public virtual List<MetadataValue> MetadataContentObjs { get; set; }
        
        /// <inheritdoc />
        public virtual string MetaContentType { get; set; }

        /// <inheritdoc />
        public virtual bool IsActive { get; set; }

        /// <summary>
        /// Phát hành hay chưa
        /// </summary>
        public virtual bool IsPublish { get; set; }
        
        /// <inheritdoc />
        [Required]
        [StringLength(20)]
        public virtual string Type { get; set; } = "default";
    }
}
