/*
 * Holds price-barcode settings in static fields: an enable flag, a product ID, an amount and three
 * integer counts. Every property is a plain get/set over its field, so all callers in the process
 * share one copy, with no validation or locking.
 */
namespace ValdaLor.Classes
{
    public static class PriceBarcodes
    {
        private static bool _barcodePriceEnable;
        private static int _productID;
        /// <summary>
        /// Exposed as ProductAmount.
        /// </summary>
        private static double _barcodeAmount;
        private static int _preBarcode;
        private static int _barcode;
        private static int _postBarcode;


        public static bool PriceBarcodeEnable
        {
            get { return _barcodePriceEnable; }
            set { _barcodePriceEnable = value; }
        }

        public static int ProductID
        {
            get { return _productID; }
            set { _productID = value; }
        }

        public static double ProductAmount
        {
            get { return _barcodeAmount; }
            set { _barcodeAmount = value; }
        }

        public static int BarcodePreCount
        {
            get { return _preBarcode; }
            set { _preBarcode = value; }
        }

        public static int BarcodeCount
        {
            get { return _barcode; }
            set { _barcode = value; }
        }

        public static int BarcodePostCount
        {
            get { return _postBarcode; }
            set { _postBarcode = value; }
        }
    }
}
