// Stand-in for the maker's GALREVAN.Framework, holding only what the QR service's models use.
namespace GALREVAN.Framework.Common
{
    /// <summary>
    /// The paging fields of a query.
    /// </summary>
    public class PaginationRequest
    {
        /// <summary>
        /// The page asked for.
        /// </summary>
        public int? Page { get; set; }

        /// <summary>
        /// The number of items on a page.
        /// </summary>
        public int? Size { get; set; }
    }
}
