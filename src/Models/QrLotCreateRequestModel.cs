namespace GALREVAN.QRService.Models
{
    /// <inheritdoc
    ///     cref="QrLotResponseModel" />
    /// <inheritdoc
    ///     cref="QrLotUpdateRequestModel" />
    public class QrLotCreateRequestModel : QrLotUpdateRequestModel
    {

        /// <summary>
        /// Gets or sets the mã lô số liệu.
        /// </summary>
        /// <value>
        /// The mã lô số liệu.
        /// </value>
        /// <example>QRS</example>
        public string QRSequencePrefix { get; set; }
    }
}
