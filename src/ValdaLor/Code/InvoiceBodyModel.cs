namespace ValdaLor.Code
{
    /// <summary>
    /// One line item of a tax invoice, used alongside InvoiceHeaderModel. Like the header it is a
    /// plain holder: no field is computed or checked, and null means "not set". The DisplayName
    /// captions are what bound grids show as column headers.
    /// </summary>
    public class InvoiceBodyModel
    {
        #region[--Properties--]

        /// <summary>
        /// Goods or service identifier kept as text, so any leading zeros survive.
        /// </summary>
        string _sstid;
        /// <summary>
        /// شناسه کالا / خدمت
        /// </summary>
        [global::System.ComponentModel.DisplayName("شناسه کالا / خدمت")]
        public string sstid
        {
            get { return _sstid; }
            set { _sstid = value; }
        }


        string _sstt;
        /// <summary>
        /// شرح کالا/خدمت
        /// </summary>
        [global::System.ComponentModel.DisplayName("شرح کالا/خدمت")]
        public string sstt
        {
            get { return _sstt; }
            set { _sstt = value; }
        }

        /// <summary>
        /// Quantity is decimal, so fractional amounts are allowed and no sign or range check is
        /// made.
        /// </summary>
        decimal? _am;
        /// <summary>
        /// تعداد/مقدار
        /// </summary>
        [global::System.ComponentModel.DisplayName("تعداد/مقدار")]
        public decimal? am
        {
            get { return _am; }
            set { _am = value; }
        }

        string _mu;
        /// <summary>
        /// واحد اندازه گیری
        /// </summary>
        [global::System.ComponentModel.DisplayName("واحد اندازه گیری")]
        public string mu
        {
            get { return _mu; }
            set { _mu = value; }
        }

        decimal? _nw;
        /// <summary>
        /// وزن خالص
        /// </summary>
        [global::System.ComponentModel.DisplayName("وزن خالص")]
        public decimal? nw
        {
            get { return _nw; }
            set { _nw = value; }
        }

        /// <summary>
        /// Unit price. Nothing here multiplies it by am into prdis. For example, am 3 and fee 2,000
        /// would give a prdis of 6,000, but only if the caller sets it.
        /// </summary>
        decimal? _fee;
        /// <summary>
        /// میلغ واحد
        /// </summary>
        [global::System.ComponentModel.DisplayName("میلغ واحد")]
        public decimal? fee
        {
            get { return _fee; }
            set { _fee = value; }
        }

        /// <summary>
        /// The currency fields cfee, cut and exr are independent. ssrv and sscv are not derived
        /// from them here. For example, a currency value of 10 at a rate of 500,000 would be a rial
        /// value of 5,000,000, set by the caller.
        /// </summary>
        decimal? _cfee;
        /// <summary>
        /// میزن ارز
        /// </summary>
        [global::System.ComponentModel.DisplayName("میزن ارز")]
        public decimal? cfee
        {
            get { return _cfee; }
            set { _cfee = value; }
        }

        string _cut;
        /// <summary>
        /// نوع ارز 
        /// </summary>
        [global::System.ComponentModel.DisplayName("نوع ارز")]
        public string cut
        {
            get { return _cut; }
            set { _cut = value; }
        }

        decimal? _exr;
        /// <summary>
        /// نرخ برابری ارز با ریال 
        /// </summary>
        [global::System.ComponentModel.DisplayName("نرخ برابری ارز با ریال")]
        public decimal? exr
        {
            get { return _exr; }
            set { _exr = value; }
        }

        decimal? _ssrv;
        /// <summary>
        /// ارزش ریالی کالا 
        /// </summary>
        [global::System.ComponentModel.DisplayName("ارزش ریالی کالا")]
        public decimal? ssrv
        {
            get { return _ssrv; }
            set { _ssrv = value; }
        }

        decimal? _sscv;
        /// <summary>
        /// ارزش ارزی کالا 
        /// </summary>
        [global::System.ComponentModel.DisplayName("ارزش ارزی کالا")]
        public decimal? sscv
        {
            get { return _sscv; }
            set { _sscv = value; }
        }

        /// <summary>
        /// prdis, dis and adis are stored separately. Keeping adis equal to prdis minus dis is up
        /// to the caller.
        /// </summary>
        decimal? _prdis;
        /// <summary>
        /// مبلغ قبل از تخفیف 
        /// </summary>
        [global::System.ComponentModel.DisplayName("مبلغ قبل از تخفیف")]
        public decimal? prdis
        {
            get { return _prdis; }
            set { _prdis = value; }
        }

        decimal? _dis;
        /// <summary>
        /// مبلغ تخفیف 
        /// </summary>
        [global::System.ComponentModel.DisplayName("مبلغ تخفیف")]
        public decimal? dis
        {
            get { return _dis; }
            set { _dis = value; }
        }

        decimal? _adis;
        /// <summary>
        /// مبلغ بعد از تخفیف 
        /// </summary>
        [global::System.ComponentModel.DisplayName("مبلغ بعد از تخفیف")]
        public decimal? adis
        {
            get { return _adis; }
            set { _adis = value; }
        }

        /// <summary>
        /// The rate and amount are both stored. vam is not computed from vra and adis in this
        /// class.
        /// </summary>
        decimal? _vra;
        /// <summary>
        /// نرخ مالیات بر ارزش افزوده 
        /// </summary>
        [global::System.ComponentModel.DisplayName("نرخ مالیات بر ارزش افزوده")]
        public decimal? vra
        {
            get { return _vra; }
            set { _vra = value; }
        }

        decimal? _vam;
        /// <summary>
        /// مبلغ مالیات بر ارزش افزوده 
        /// </summary>
        [global::System.ComponentModel.DisplayName("مبلغ مالیات بر ارزش افزوده")]
        public decimal? vam
        {
            get { return _vam; }
            set { _vam = value; }
        }

        /// <summary>
        /// Unlike olt below, this subject field is typed decimal, so it accepts numeric values
        /// only.
        /// </summary>
        decimal? _odt;
        /// <summary>
        /// موضوع سایر مالیات و عوارض 
        /// </summary>
        [global::System.ComponentModel.DisplayName("موضوع سایر مالیات و عوارض")]
        public decimal? odt
        {
            get { return _odt; }
            set { _odt = value; }
        }

        decimal? _odr;
        /// <summary>
        /// نرخ سایر مالیات و عوارض 
        /// </summary>
        [global::System.ComponentModel.DisplayName("نرخ سایر مالیات و عوارض")]
        public decimal? odr
        {
            get { return _odr; }
            set { _odr = value; }
        }

        decimal? _odam;
        /// <summary>
        /// مبلغ سایر مالیات و عوارض 
        /// </summary>
        [global::System.ComponentModel.DisplayName("مبلغ سایر مالیات و عوارض")]
        public decimal? odam
        {
            get { return _odam; }
            set { _odam = value; }
        }

        /// <summary>
        /// Subject of the other legal charges, stored as free text.
        /// </summary>
        string _olt;
        /// <summary>
        /// موضوع سایر وجود قانونی 
        /// </summary>
        [global::System.ComponentModel.DisplayName("موضوع سایر وجود قانونی")]
        public string olt
        {
            get { return _olt; }
            set { _olt = value; }
        }

        decimal? _olr;
        /// <summary>
        /// نرخ سایر وجود قانونی 
        /// </summary>
        [global::System.ComponentModel.DisplayName("نرخ سایر وجود قانونی")]
        public decimal? olr
        {
            get { return _olr; }
            set { _olr = value; }
        }

        decimal? _olam;
        /// <summary>
        /// مبلغ سایر وجود قانونی 
        /// </summary>
        [global::System.ComponentModel.DisplayName("مبلغ سایر وجود قانونی")]
        public decimal? olam
        {
            get { return _olam; }
            set { _olam = value; }
        }

        decimal? _consfee;
        /// <summary>
        /// اجرت ساخت 
        /// </summary>
        [global::System.ComponentModel.DisplayName("اجرت ساخت")]
        public decimal? consfee
        {
            get { return _consfee; }
            set { _consfee = value; }
        }

        decimal? _spro;
        /// <summary>
        /// سود فروض 
        /// </summary>
        [global::System.ComponentModel.DisplayName("سود فروض")]
        public decimal? spro
        {
            get { return _spro; }
            set { _spro = value; }
        }

        decimal? _bros;
        /// <summary>
        /// حق العمل 
        /// </summary>
        [global::System.ComponentModel.DisplayName("حق العمل")]
        public decimal? bros
        {
            get { return _bros; }
            set { _bros = value; }
        }

        /// <summary>
        /// Stored total of consfee, spro and bros. It is not summed here, so it must be updated
        /// whenever any of those three changes.
        /// </summary>
        decimal? _tcpbs;
        /// <summary>
        /// جمع کل اجرت ، حق العمل  و سود 
        /// </summary>
        [global::System.ComponentModel.DisplayName("جمع کل اجرت ، حق العمل  و سود")]
        public decimal? tcpbs
        {
            get { return _tcpbs; }
            set { _tcpbs = value; }
        }

        /// <summary>
        /// cop and vop are this line's payment shares. They are not checked against the header's
        /// cap or tvop.
        /// </summary>
        decimal? _cop;
        /// <summary>
        /// سهم نقدی از پرداخت 
        /// </summary>
        [global::System.ComponentModel.DisplayName("سهم نقدی از پرداخت")]
        public decimal? cop
        {
            get { return _cop; }
            set { _cop = value; }
        }

        decimal? _vop;
        /// <summary>
        /// سهم مالیات بر ارزش افزوده از پرداخت 
        /// </summary>
        [global::System.ComponentModel.DisplayName("سهم مالیات بر ارزش افزوده از پرداخت")]
        public decimal? vop
        {
            get { return _vop; }
            set { _vop = value; }
        }

        string _bsrn;
        /// <summary>
        /// شناسه یکتای ثبت حق العمل کاری 
        /// </summary>
        [global::System.ComponentModel.DisplayName("شناسه یکتای ثبت حق العمل کاری")]
        public string bsrn
        {
            get { return _bsrn; }
            set { _bsrn = value; }
        }

        /// <summary>
        /// Line total is stored, never derived. Changing any amount above leaves it as it was until
        /// the caller resets it.
        /// </summary>
        decimal? _tsstam;
        /// <summary>
        /// مبلغ کل کالا / خدمات
        /// </summary>
        [global::System.ComponentModel.DisplayName("مبلغ کل کالا / خدمات")]
        public decimal? tsstam
        {
            get { return _tsstam; }
            set { _tsstam = value; }
        }

        #endregion
    }
}
