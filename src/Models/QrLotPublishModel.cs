using System;
using System.Text.Json.Serialization;

namespace GALREVAN.QRService.Models
{
    /// <summary>
    /// This carries only the lot Id and the settings used to generate its codes.
    /// </summary>
    public class QrLotPublishModel
    {
        /// <inheritdoc cref="IBaseEntity.Id"/>
        public Guid Id { get; set; }

        /// <inheritdoc cref="GenerateQRConfigs"/>
        public GenerateQRConfigs GenerateQRConfigs { get; set; }
    }
    /// <summary>
    /// BaseUrl is used only when ContentType is URL.
    /// </summary>
    public class GenerateQRConfigs
    {
        /// <inheritdoc cref="QRContentType"/>
        public QRContentType ContentType { get; set; }
        /// <summary>
        /// Base URL của mã QR. Được sử dụng khi <c><see cref="ContentType"/></c> là <c><see cref="QRContentType.URL"/></c>
        /// </summary>
        public string BaseUrl { get; set; }
    }

    /// <summary>
    /// URL is 0, so a ContentType the caller omits reads as URL. Do not renumber these values,
    /// because stored or sent numbers would change meaning.
    /// </summary>
    public enum QRContentType
    {
        /// <summary>
        /// URL
        /// </summary>
        URL = 0,
        /// <summary>
        /// Text
        /// </summary>
        Text = 1

    }
}
