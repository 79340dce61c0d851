namespace ValdaLor.Code
{
    /// <summary>
    /// Header of one tax invoice, held as plain get/set properties. No setter validates, rounds or
    /// computes anything. A null in any nullable field means "not set", which is distinct from
    /// zero. The DisplayName attributes supply the Persian captions that the System.ComponentModel
    /// data binding shows in Windows Forms grids and property views. Renaming a property changes
    /// the bound member name, but the caption stays the same.
    /// </summary>
    public  class InvoiceHeaderModel
    {

        #region[--Properties--]

        /// <summary>
        /// Stored as free text, so leading zeros and any format are kept exactly as given. Null and
        /// empty string both pass through unchanged.
        /// </summary>
        string _taxid;
        /// <summary>
        /// شماره منحصر بفرد مالیاتی
        /// </summary>
        [System.ComponentModel.DisplayName("شماره منحصر بفرد مالیاتی")]
        public string taxid
        {
            get { return _taxid; }
            set { _taxid = value; }
        }

        /// <summary>
        /// Issue date-time is held as a nullable long, not a DateTime. Any conversion happens
        /// outside this class, so code that reads or writes it must agree on the same scale.
        /// </summary>
        long? _indatim;
        /// <summary>
        /// تاریخ و زمان صدور میلادی
        /// </summary>
        [System.ComponentModel.DisplayName("تاریخ و زمان صدور میلادی")]
        public long? indatim
        {
            get { return _indatim; }
            set { _indatim = value; }
        }

        /// <summary>
        /// This property has no DisplayName, unlike its neighbours. A bound grid therefore shows
        /// the raw name "indati2m" as its caption.
        /// </summary>
        long? _indati2m;
        public long? indati2m
        {
            get { return _indati2m; }
            set { _indati2m = value; }
        }

        /// <summary>
        /// Coded values such as type, pattern and subject are nullable ints. No range is checked
        /// here, so any int or null is accepted.
        /// </summary>
        int? _inty;
        /// <summary>
        /// نوع صورتحساب
        /// </summary>
        [System.ComponentModel.DisplayName("نوع صورتحساب")]
        public int? inty
        {
            get { return _inty; }
            set { _inty = value; }
        }

        string _inno;
        /// <summary>
        /// سریال صورتحساب داخلی حافظه مالیاتی
        /// </summary>
        [System.ComponentModel.DisplayName("سریال صورتحساب داخلی حافظه مالیاتی")]
        
        public string inno
        {
            get { return _inno; }
            set { _inno = value; }
        }

        /// <summary>
        /// Identifier of a referenced earlier invoice. It holds text like taxid and may be null
        /// when no reference applies.
        /// </summary>
        string _irtaxid;
        /// <summary>
        /// شماره منحصر بفرد صورتحساب مالیاتی مرجع
        /// </summary>
        [System.ComponentModel.DisplayName("شماره منحصر بفرد صورتحساب مالیاتی مرجع")]
        public string irtaxid
        {
            get { return _irtaxid; }
            set { _irtaxid = value; }
        }

        int? _inp;
        /// <summary>
        /// الگوی صورتحساب
        /// </summary>
        [System.ComponentModel.DisplayName("الگوی صورتحساب")]
        public int? inp
        {
            get { return _inp; }
            set { _inp = value; }
        }

        int? _ins;
        /// <summary>
        /// موضوع صورتحساب
        /// </summary>
        [System.ComponentModel.DisplayName("موضوع صورتحساب")]
        public int? ins
        {
            get { return _ins; }
            set { _ins = value; }
        }


        string _tins;
        /// <summary>
        /// شماره اقتصادی فروشنده 
        /// </summary>
        [System.ComponentModel.DisplayName("شماره اقتصادی فروشنده")]
        public string tins
        {
            get { return _tins; }
            set { _tins = value; }
        }

        /// <summary>
        /// The buyer type is kept separately from the buyer identifiers that follow. Nothing here
        /// ties the value of tob to which of bid, tinb or bpn is filled.
        /// </summary>
        int? _tob;
        /// <summary>
        /// نوع شخص خریدار 
        /// </summary>
        [System.ComponentModel.DisplayName("نوع شخص خریدار")]
        public int? tob
        {
            get { return _tob; }
            set { _tob = value; }
        }

        /// <summary>
        /// One text field covers several kinds of buyer identifier, as its label lists. Which kind
        /// it holds is not recorded in this class.
        /// </summary>
        string _bid;
        /// <summary>
        /// شماره/شناسه ملی/شناسه مشارکت مدنی/کد فراگیر 
        /// </summary>
        [System.ComponentModel.DisplayName("شماره/شناسه ملی/شناسه مشارکت مدنی/کد فراگیر")]
        public string bid
        {
            get { return _bid; }
            set { _bid = value; }
        }


        string _tinb;
        /// <summary>
        /// شماره اقتصادی خریدار 
        /// </summary>
        [System.ComponentModel.DisplayName("شماره اقتصادی خریدار")]
        public string tinb
        {
            get { return _tinb; }
            set { _tinb = value; }
        }


        string _sbc;
        /// <summary>
        /// کد شعبه فروشنده 
        /// </summary>
        [System.ComponentModel.DisplayName("کد شعبه فروشنده")]
        public string sbc
        {
            get { return _sbc; }
            set { _sbc = value; }
        }

        string _bpc;
        /// <summary>
        /// کد پستی خریدار 
        /// </summary>
        [System.ComponentModel.DisplayName("کد پستی خریدار")]
        public string bpc
        {
            get { return _bpc; }
            set { _bpc = value; }
        }

        string _bbc;
        /// <summary>
        /// کد شعبه خریدار
        /// </summary>
        [System.ComponentModel.DisplayName("کد شعبه خریدار")]
        public string bbc
        {
            get { return _bbc; }
            set { _bbc = value; }
        }

        int? _ft;
        /// <summary>
        /// نوع پرواز
        /// </summary>
        [System.ComponentModel.DisplayName("نوع پرواز")]
        public int? ft
        {
            get { return _ft; }
            set { _ft = value; }
        }


        string _bpn;
        /// <summary>
        /// شماره گذرنامه خریدار
        /// </summary>
        [System.ComponentModel.DisplayName("شماره گذرنامه خریدار")]
        public string bpn
        {
            get { return _bpn; }
            set { _bpn = value; }
        }

        string _scln;
        /// <summary>
        /// شماره پروانه گمرکی
        /// </summary>
        [System.ComponentModel.DisplayName("شماره پروانه گمرکی")]
        public string scln
        {
            get { return _scln; }
            set { _scln = value; }
        }


        string _scc;
        /// <summary>
        /// کد گمرک محل اظهار فروشنده 
        /// </summary>
        [System.ComponentModel.DisplayName("کد گمرک محل اظهار فروشنده")]
        public string scc
        {
            get { return _scc; }
            set { _scc = value; }
        }

        string _cdcn;
        /// <summary>
        /// شماره کوتاژ اظهار نامه گمرکی 
        /// </summary>
        [System.ComponentModel.DisplayName("شماره کوتاژ اظهار نامه گمرکی")]
        public string cdcn
        {
            get { return _cdcn; }
            set { _cdcn = value; }
        }

        /// <summary>
        /// Customs declaration date uses the same nullable long form as indatim, with no conversion
        /// in this class.
        /// </summary>
        long? _cdcd;
        /// <summary>
        /// تاریخ کوتاژ اظهارنامه گمرکی 
        /// </summary>
        [System.ComponentModel.DisplayName("تاریخ کوتاژ اظهارنامه گمرکی")]
        public long? cdcd
        {
            get { return _cdcd; }
            set { _cdcd = value; }
        }

        string _crn;
        /// <summary>
        /// شناسه یکتای ثبت قرارداد فرونشده
        /// </summary>
        [System.ComponentModel.DisplayName("شناسه یکتای ثبت قرارداد فرونشده")]
        public string crn
        {
            get { return _crn; }
            set { _crn = value; }
        }

        string _billid;
        /// <summary>
        /// شماره اشتراک/شناسه قبض بهره بردار
        /// </summary>
        [System.ComponentModel.DisplayName("شماره اشتراک/شناسه قبض بهره بردار")]
        public string billid
        {
            get { return _billid; }
            set { _billid = value; }
        }

        /// <summary>
        /// The three totals tprdis, tdis and tadis are independent fields. Nothing keeps tadis
        /// equal to tprdis minus tdis, so a caller that changes one must update the others. For
        /// example, 1,000,000 before discount and 150,000 discount give 850,000.
        /// </summary>
        decimal? _tprdis;
        /// <summary>
        /// مجموع مبلغ قبل از کسر تخفیف
        /// </summary>
        [System.ComponentModel.DisplayName("مجموع مبلغ قبل از کسر تخفیف")]
        public decimal? tprdis
        {
            get { return _tprdis; }
            set { _tprdis = value; }
        }

        decimal? _tdis;
        /// <summary>
        /// مجموع تخفیفات
        /// </summary>
        [System.ComponentModel.DisplayName("مجموع تخفیفات")]
        public decimal? tdis
        {
            get { return _tdis; }
            set { _tdis = value; }
        }

        decimal? _tadis;
        /// <summary>
        /// مجموع مبلغ پس از کسر تخفیفات
        /// </summary>
        [System.ComponentModel.DisplayName("مجموع مبلغ پس از کسر تخفیفات")]
        public decimal? tadis
        {
            get { return _tadis; }
            set { _tadis = value; }
        }


        decimal? _tvam;
        /// <summary>
        /// مجموع مالیات بر ارزش افزوده
        /// </summary>
        [System.ComponentModel.DisplayName("مجموع مالیات بر ارزش افزوده")]
        public decimal? tvam
        {
            get { return _tvam; }
            set { _tvam = value; }
        }

        decimal? _todam;
        /// <summary>
        /// مجموع سایر مالیات ، عوارض و وجوه قانونی
        /// </summary>
        [System.ComponentModel.DisplayName("مجموع سایر مالیات ، عوارض و وجوه قانونی")]
        public decimal? todam
        {
            get { return _todam; }
            set { _todam = value; }
        }

        /// <summary>
        /// The invoice total is stored, never derived here. It stays stale if tadis, tvam or todam
        /// change after it is set.
        /// </summary>
        decimal? _tbill;
        /// <summary>
        /// مجموع صورتحساب
        /// </summary>
        [System.ComponentModel.DisplayName("مجموع صورتحساب")]
        public decimal? tbill
        {
            get { return _tbill; }
            set { _tbill = value; }
        }

        decimal? _tonw;
        /// <summary>
        /// مجموع وزن خالص
        /// </summary>
        [System.ComponentModel.DisplayName("مجموع وزن خالص")]
        public decimal? tonw
        {
            get { return _tonw; }
            set { _tonw = value; }
        }

        decimal? _torv;
        /// <summary>
        /// مجموع ارزش ریالی
        /// </summary>
        [System.ComponentModel.DisplayName("مجموع ارزش ریالی")]
        public decimal? torv
        {
            get { return _torv; }
            set { _torv = value; }
        }

        decimal? _tocv;
        /// <summary>
        /// مجموع ارزش ارزی
        /// </summary>
        [System.ComponentModel.DisplayName("مجموع ارزش ارزی")]
        public decimal? tocv
        {
            get { return _tocv; }
            set { _tocv = value; }
        }

        /// <summary>
        /// Settlement method code. cap and insp below are separate amounts that this class does not
        /// reconcile with setm or tbill. For example, a tbill of 500 with cap 200 needs insp 300 to
        /// balance, and only the caller enforces that.
        /// </summary>
        int? _setm;
        /// <summary>
        /// روش تسویه
        /// </summary>
        [System.ComponentModel.DisplayName("روش تسویه")]
        public int? setm
        {
            get { return _setm; }
            set { _setm = value; }
        }

        decimal? _cap;
        /// <summary>
        /// مبلغ پرداختی نقدی
        /// </summary>
        [System.ComponentModel.DisplayName("مبلغ پرداختی نقدی")]
        public decimal? cap
        {
            get { return _cap; }
            set { _cap = value; }
        }

        decimal? _insp;
        /// <summary>
        /// مبلغ نسیه
        /// </summary>
        [System.ComponentModel.DisplayName("مبلغ نسیه")]
        public decimal? insp
        {
            get { return _insp; }
            set { _insp = value; }
        }

        /// <summary>
        /// Header-level payment share of value added tax. It is stored independently of the
        /// per-line vop values.
        /// </summary>
        decimal? _tvop;
        /// <summary>
        /// مجموع سهم مالیات بر ارزش افزوده از پرداخت
        /// </summary>
        [System.ComponentModel.DisplayName("مجموع سهم مالیات بر ارزش افزوده از پرداخت")]
        public decimal? tvop
        {
            get { return _tvop; }
            set { _tvop = value; }
        }

        decimal? _tax17;
        /// <summary>
        /// مالیات موضوع ماده 17 
        /// </summary>
        [System.ComponentModel.DisplayName("مالیات موضوع ماده 17")]
        public decimal? tax17
        {
            get { return _tax17; }
            set { _tax17 = value; }
        }

        #endregion
    }
}
