namespace ValdaLor.Code
{
    /// <summary>
    /// One card or terminal payment on an invoice. Lowercase short property names are kept as they
    /// stand, so serialized field names match them; DisplayName only sets the Persian grid and
    /// property captions. pmt, pdt and pv are nullable so an unset method, time or amount stays
    /// absent instead of zero.
    /// </summary>
    public class InvoicePaymentsModel
    {
        // شماره سویچ پرداخت
        [System.ComponentModel.DisplayName("شماره سویچ پرداخت")]
        public string iinn { get; set; }
        // شماره پذیرنده فروشگاهی
        [System.ComponentModel.DisplayName("شماره پذیرنده فروشگاهی")]
        public string acn { get; set; }
        // شماره پایانه
        [System.ComponentModel.DisplayName("شماره پایانه")]
        public string trmn { get; set; }
        // روش پرداخت
        [System.ComponentModel.DisplayName("روش پرداخت")]
        public long? pmt { get; set; }
        // شماره پیگیری
        [System.ComponentModel.DisplayName("شماره پیگیری")]
        public string trn { get; set; }
        // شماره کارت پرداخت کننده صورتحساب
        [System.ComponentModel.DisplayName("شماره کارت پرداخت کننده صورتحساب")]
        public string pcn { get; set; }
        // شماره/شناسه ملی/کد فراگیر اتباع غیر ایرانی پرداخت کننده صورتحساب
        [System.ComponentModel.DisplayName("شماره/شناسه ملی/کد فراگیر اتباع غیر ایرانی پرداخت کننده صورتحساب")]
        public string pid { get; set; }
        // تاریخ و زمان تراکنش
        [System.ComponentModel.DisplayName("تاریخ و زمان تراکنش")]
        public long? pdt { get; set; }
        // مبلغ پرداختی
        [System.ComponentModel.DisplayName("مبلغ پرداختی")]
        public decimal? pv { get; set; }
    }
}
