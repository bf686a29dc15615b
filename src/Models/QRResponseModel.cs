/*
 * Response shape for a QR code that also carries database mapping attributes. Id is the key, with
 * a database-generated value. The three list properties are [NotMapped], so they stay out of the
 * mapped columns while scalar fields such as Code, Content and MetaContentType remain. Type
 * defaults to "default" and Order to 0, matching QRCodeUpdateRequestModel. IsActive has no
 * initializer, so a new instance starts inactive, unlike the update model where it defaults to
 * true.
 */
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
    /// Name allows 500 characters here against 255 in the request models, so a stored name can be
    /// longer than a request would accept.
    /// </summary>
    public class QRResponseModel : BaseEntity, IBaseEntity, IApplicationEntity, INameEntity,
                                    IDescriptionEntity, IOrderEntity, ITypeEntity, IIsActiveEntity,
                                    ILabelObjectsEntity, IImageEntity,
                                    IMetadataContentObjs, IRelationEntity
    {
        /// <inheritdoc />
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual Guid Id { get; set; }

        /// <summary>
        /// Mã QR
        /// </summary>
        [StringLength(255)]
        public virtual string Code { get; set; }

        /// <summary>
        /// Tên mã QR
        /// </summary>
        [StringLength(500)]
        public virtual string Name { get; set; }
        
        /// <inheritdoc />
        public virtual string Description { get; set; }

        /// <summary>
        /// Nội dung mã QR lưu dưới dạng JSON (ex. {"Url": "..."})
        /// </summary>
        public virtual string Content { get; set; }

        /// <inheritdoc />
        [StringLength(500)]
        public virtual string ImageUrl { get; set; }
        
        /// <inheritdoc />
        [NotMapped]
        public virtual List<MetadataValue> MetadataContentObjs { get; set; }
        
        /// <inheritdoc />
        public virtual string MetaContentType { get; set; }
        
        /// <inheritdoc />
        [NotMapped]
        public virtual List<LabelsObj> LabelsObjs { get; set; }
        
        /// <inheritdoc />
        [NotMapped]
        public virtual List<RelatedObj> RelatedObjs { get; set; }
        
        /// <inheritdoc />
        public virtual bool IsActive { get; set; }
        
        /// <inheritdoc />
        [Required]
        [StringLength(20)]
        public virtual string Type { get; set; } = "default";
        
        /// <inheritdoc />
        public virtual int? Order { get; set; } = 0;
    }
}
