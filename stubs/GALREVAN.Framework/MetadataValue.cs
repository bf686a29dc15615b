// Stand-in for the maker's GALREVAN.Framework, holding only what the QR service's models use.
namespace GALREVAN.Framework.Entities.Metadata
{
    /// <summary>
    /// One metadata value of an entity.
    /// </summary>
    public class MetadataValue
    {
    }
}
