/*
 * Patch request for a QR code that differs from QRCodeUpdateRequestModel in several ways. Order
 * and IsActive are nullable with no defaults. Type has neither a default nor [Required]. The class
 * does not implement ITypeEntity or IIsActiveEntity. As a result, each omitted reference or
 * nullable field arrives as null, and Id and ApplicationId arrive as Guid.Empty.
 */
using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Framework.Entities.Metadata;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GALREVAN.QRService.Models
{
    public class QRCodePatchUpdateRequestModel : IApplicationEntity, INameEntity, IDescriptionEntity,
        IOrderEntity, ILabelObjectsEntity, IImageEntity, IMetadataContentObjs, IRelationEntity
    {
        /// <inheritdoc />
        public virtual Guid Id { get; set; }

        /// <summary>
        /// Ứng dụng
        /// </summary>
        public virtual Guid ApplicationId { get; set; }

        /// <inheritdoc />
        [StringLength(20)]
        public virtual string Type { get; set; }

        /// <inheritdoc />
        [StringLength(255)]
        public virtual string Code { get; set; }

        /// <inheritdoc />
        [StringLength(255)]
        public virtual string Name { get; set; }

        /// <inheritdoc />
        public virtual string Description { get; set; }
        /// <summary>
        /// Content carries no [StringLength] limit, unlike Code and Name.
        /// </summary>
        public virtual string Content { get; set; }
        /// <summary>
        /// Thứ tự
        /// </summary>
        public virtual int? Order { get; set; }

        [StringLength(500)]
        public virtual string ImageUrl { get; set; }

        /// <inheritdoc/>
        public virtual List<MetadataValue> MetadataContentObjs { get; set; }
        public virtual string MetaContentType { get; set; }
        /// <inheritdoc/>
        public virtual List<LabelsObj> LabelsObjs { get; set; }
        public virtual List<RelatedObj> RelatedObjs { get; set; }
        /// <summary>
        /// Nullable, so a request that omits IsActive can be told apart from one that sends false.
        /// </summary>
        public virtual bool? IsActive { get; set; }

    }
}
