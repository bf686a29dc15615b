/*
 * Describes a QR code in a request body, with the same fields and length limits as
 * QRCodeUpdateRequestModel but no Required rule or default on Type. Order and IsActive are
 * nullable and have no initializers, so a request that leaves them out keeps them null. It also
 * does not declare ITypeEntity or IIsActiveEntity.
 */
using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Metadata;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GALREVAN.QRService.Apis.Models
{
    public class QRCodePatchUpdateRequestModel : IApplicationEntity,INameEntity,IDescriptionEntity, IOrderEntity, ILabelObjectsEntity, IImageEntity, IMetadataContentObjs, IRelationEntity
    {
        public virtual Guid Id { get; set; }
        public virtual Guid ApplicationId { get; set; }
        [StringLength(20)]
        public virtual string Type { get; set; }
        [StringLength(255)]
        public virtual string Code { get; set; }

        [StringLength(255)]
        public virtual string Name { get; set; }
        public virtual string Description { get; set; }
        public virtual string Content { get; set; }
        public virtual int? Order { get; set; }
        [StringLength(500)]
        public virtual string ImageUrl { get; set; }
        public virtual List<MetadataValue> MetadataContentObjs { get; set; }
        public virtual string MetaContentType { get; set; }
        public virtual List<LabelsObj> LabelsObjs { get; set; }
        public virtual List<RelatedObj>? RelatedObjs { get; set; }
        /// <summary>
        /// Unlike IsActive in the full update model, this is nullable, so an omitted flag stays
        /// null rather than becoming true.
        /// </summary>
        public virtual bool? IsActive { get; set; }
    }
}
