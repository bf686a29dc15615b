using System.Collections.Generic;

namespace GALREVAN.QRService.Models
{
    /// <summary>
    /// バーコードデータ作成リクエストモデル
    /// </summary>
    public class BarcodeCreateRequestModel
    {
        /// <summary>
        /// バーコードの項目情報のリスト
        /// </summary>
        public List<BarcodeItem>? BarcodeItems { get; set; }
    }
}
