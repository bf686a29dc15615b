/*
 * Paged lot query with an optional publish-state filter.
 */
using GALREVAN.Framework.Common;

namespace GALREVAN.QRService.Models
{
    public class QrLotQueryModel : PaginationRequest
    {
        public virtual bool? IsPublish { get; set; }
    }
}
