/*
 * Request model that groups several single-barcode create requests into one list.
 */
using System.Collections.Generic;

namespace GALREVAN.QRService.Models
{
    public class BarcodeMultipleCreateRequestModel
    {
        public List<BarcodeCreateRequestModel> BarcodeMultipleCreateModels { get; set; }
    }
}
