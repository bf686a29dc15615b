/*
 * Query filters for a paged QR code search that extend PaginationRequest with a key, a
 * related-object list and a default-icon flag.
 */
using GALREVAN.Framework.Common;
using System.Collections.Generic;

namespace GALREVAN.QRService.Business.Models
{
    public class QRCodeQueryModel : PaginationRequest
    {
        public string QRCodeKey { get; set; }
        public List<string> RelatedObject { get; set; }
        public bool? isHasDefaultIcon { get; set; }

    }
}
