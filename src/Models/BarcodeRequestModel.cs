/*
 * Request shapes for barcode output: BarcodeRequestModel holds a list of BarcodeItem lists plus
 * optional layout counts and a type, and each BarcodeItem carries its own value, order and display
 * settings.
 */
using System;
using System.Collections.Generic;

namespace GALREVAN.QRService.Models
{
    public class BarcodeRequestModel
    {
        public List<List<BarcodeItem>> BarcodeItems { get; set; }
        public int? BarcodeOnRow { get; set; }
        public int? NumberOfColumns { get; set; }
        public string Type { get; set; }

    }

    public class BarcodeItem
    {
        public string Type { get; set; }
        public string Value { get; set; }
        public int Order { get; set; }
        public string Color { get; set; }
        /// <summary>
        /// Labels are shown unless the caller sends false.
        /// </summary>
        public bool IsShowLabel { get; set; } = true;

        public float? Size { get; set; }
        public string TextAlign { get; set; }
        public int BarcodeType { get; set; } = 0;

        public int? FontStyle { get; set; }
    }
}
