/*
 * It is marked obsolete and adds nothing, so it inherits every field, limit and default of
 * QRCodeUpdateRequestModel.
 */
using System;
using System.ComponentModel.DataAnnotations;

using GALREVAN.Framework.Entities;

namespace GALREVAN.QRService.Apis.Models
{
    [Obsolete("Use QRCodeUpdateRequestModel instead.")]
    public class QRCodeRequestModel : QRCodeUpdateRequestModel
    {
    }
}
