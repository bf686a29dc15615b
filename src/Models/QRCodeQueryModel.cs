using GALREVAN.Framework.Common;
using System.Collections.Generic;

namespace GALREVAN.QRService.Models
{
    /// <summary>
    /// Both filter flags below are nullable, so each one can be left unset. A plain bool would
    /// always send true or false.
    /// </summary>
    public class QRCodeQueryModel : PaginationRequest
    {
        /// <summary>
        /// Mã QR vd: FromEF5598244UZCSXH
        /// </summary>
        public string QRCodeKey { get; set; }

        /// <summary>
        /// Đối tượng liên kết
        /// </summary>
        public List<string> RelatedObject { get; set; }
        public bool? IsHasDefaultIcon { get; set; }

        public List<string> ListCodes { get; set; }
        public bool? IsActive { get; set; }
    }
}
