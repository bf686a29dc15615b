/*
 * Describes a QR code in a full request body, with attributes that cap string lengths and require
 * Type. Property initializers set Type to "default", Order to 0 and IsActive to true until
 * something overwrites them. The obsolete QRCodeRequestModel inherits everything here unchanged.
 */
using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Metadata;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GALREVAN.QRService.Apis.Models
{
    public class QRCodeUpdateRequestModel : IApplicationEntity, INameEntity, IDescriptionEntity, IOrderEntity, ITypeEntity, IIsActiveEntity, ILabelObjectsEntity, IImageEntity, IMetadataContentObjs, IRelationEntity
    {
        public virtual Guid Id { get; set; }
        public virtual Guid ApplicationId { get; set; }
        [StringLength(255)]
        public virtual string Code { get; set; }

        [StringLength(255)]
        public virtual string Name { get; set; }
        public virtual string Description { get; set; }
        public virtual string Content { get; set; }
        [StringLength(500)]
        public virtual string ImageUrl { get; set; }
        public virtual List<MetadataValue> MetadataContentObjs { get; set; }
        public virtual string MetaContentType { get; set; }
        public virtual List<LabelsObj> LabelsObjs { get; set; }
        public virtual List<RelatedObj>? RelatedObjs { get; set; }
        /// <summary>
        /// The "default" initializer covers an unset Type. Setting it to null or to an empty string
        /// still fails Required, because Required rejects empty strings unless AllowEmptyStrings is
        /// set.
        /// </summary>
        [Required]
        [StringLength(20)]
        public virtual string Type { get; set; } = "default";

        public virtual int? Order { get; set; } = 0;
        public virtual bool IsActive { get; set; } = true;
    }
}
