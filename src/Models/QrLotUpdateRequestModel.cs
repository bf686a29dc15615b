using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Framework.Entities.Metadata;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GALREVAN.QRService.Models
{
    /// <summary>
    /// NumberOfStamp is a non-nullable int, so [Required] cannot reject a missing value; the value
    /// binds as 0 and passes. SerialBegin and SerialEnd are free strings with no length or order
    /// check. Name allows 255 characters here but 500 in QrLotResponseModel. IsActive defaults to
    /// true.
    /// </summary>
    public class QrLotUpdateRequestModel : IApplicationEntity, INameEntity, IDescriptionEntity,
        ITypeEntity, IIsActiveEntity, IMetadataContentObjs
    {
        /// <summary>
        /// Bắt buộc truyền Id khi update <br />
        /// Thuộc tính này không bắt buộc truyền khi thêm mới. Nếu không truyền sẽ được sinh tự động.
        /// </summary>
        public virtual Guid Id { get; set; }

        /// <inheritdoc />
        public virtual Guid ApplicationId { get; set; }
        
        /// <summary>
        /// Mã lô QR. Đồng thời là Lô số
        /// </summary>
        [StringLength(255)]
        public virtual string Code { get; set; }

        /// <summary>
        /// Tên lô QR
        /// </summary>
        [StringLength(255)]
        public virtual string Name { get; set; }

        /// <inheritdoc />
        public virtual string Description { get; set; }
        
        /// <inheritdoc />
        [Required]
        [StringLength(20)]
        public virtual string Type { get; set; } = "default";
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
        public virtual List<MetadataValue> MetadataContentObjs { get; set; }
        
        /// <inheritdoc />
        public virtual string MetaContentType { get; set; }
        
        /// <inheritdoc />
        public virtual bool IsActive { get; set; } = true;

        /// <summary>
        /// Phát hành hay chưa
        /// </summary>
        public virtual bool IsPublish { get; set; }
    }
}
