// Stand-in for the maker's GALREVAN.Framework, holding only what the QR service's models use.
using System;
using System.Collections.Generic;
using GALREVAN.Framework.Entities.Metadata;

namespace GALREVAN.Framework.Entities
{
    /// <summary>
    /// An entity that belongs to an application.
    /// </summary>
    public interface IApplicationEntity
    {
        /// <summary>
        /// The application that the entity belongs to.
        /// </summary>
        Guid ApplicationId { get; set; }
    }

    /// <summary>
    /// An entity with a name.
    /// </summary>
    public interface INameEntity
    {
        /// <summary>
        /// The entity's name.
        /// </summary>
        string Name { get; set; }
    }

    /// <summary>
    /// An entity with a description.
    /// </summary>
    public interface IDescriptionEntity
    {
        /// <summary>
        /// The entity's description.
        /// </summary>
        string Description { get; set; }
    }

    /// <summary>
    /// An entity with a display order.
    /// </summary>
    public interface IOrderEntity
    {
        /// <summary>
        /// The entity's display order.
        /// </summary>
        int? Order { get; set; }
    }

    /// <summary>
    /// An entity with a type.
    /// </summary>
    public interface ITypeEntity
    {
        /// <summary>
        /// The entity's type.
        /// </summary>
        string Type { get; set; }
    }

    /// <summary>
    /// An entity that can be switched on and off.
    /// </summary>
    public interface IIsActiveEntity
    {
        /// <summary>
        /// Whether the entity is active.
        /// </summary>
        bool IsActive { get; set; }
    }

    /// <summary>
    /// An entity with labels.
    /// </summary>
    public interface ILabelObjectsEntity
    {
        /// <summary>
        /// The entity's labels.
        /// </summary>
        List<LabelsObj> LabelsObjs { get; set; }
    }

    /// <summary>
    /// An entity with an image.
    /// </summary>
    public interface IImageEntity
    {
        /// <summary>
        /// The URL of the entity's image.
        /// </summary>
        string ImageUrl { get; set; }
    }

    /// <summary>
    /// An entity with metadata content.
    /// </summary>
    public interface IMetadataContentObjs
    {
        /// <summary>
        /// The entity's metadata values.
        /// </summary>
        List<MetadataValue> MetadataContentObjs { get; set; }

        /// <summary>
        /// The content type of the metadata.
        /// </summary>
        string MetaContentType { get; set; }
    }

    /// <summary>
    /// An entity related to other objects.
    /// </summary>
    public interface IRelationEntity
    {
        /// <summary>
        /// The objects that the entity is related to.
        /// </summary>
        List<RelatedObj> RelatedObjs { get; set; }
    }

    /// <summary>
    /// A label of an entity.
    /// </summary>
    public class LabelsObj
    {
    }

    /// <summary>
    /// An object that an entity is related to.
    /// </summary>
    public class RelatedObj
    {
    }

    /// <summary>
    /// The base of stored entities.
    /// </summary>
    public class BaseEntity
    {
        /// <summary>
        /// The application that the entity belongs to.
        /// </summary>
        public virtual Guid ApplicationId { get; set; }
    }
}
