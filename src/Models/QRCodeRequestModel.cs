/*
 * Obsolete alias that adds nothing to QRCodeUpdateRequestModel.
 */
using System;

namespace GALREVAN.QRService.Models
{
    [Obsolete("Use QRCodeUpdateRequestModel instead.")]
    public class QRCodeRequestModel : QRCodeUpdateRequestModel { }
}
