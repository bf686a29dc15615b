// Stand-in for the maker's GALREVAN.Framework, holding only what the QR service's models use.
using System;

namespace GALREVAN.Framework.Entities.Interfaces
{
    /// <summary>
    /// An entity with an identifier.
    /// </summary>
    public interface IBaseEntity
    {
        /// <summary>
        /// The entity's identifier.
        /// </summary>
        Guid Id { get; set; }
    }
}
