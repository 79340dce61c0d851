namespace ValdaLor.Classes
{
    using System.Windows.Forms;

    /// <summary>
    /// تنظیمات امضا و توضیحات
    /// </summary>
    public class SignDesc
    {
        private bool _signEnable;
        private int _signCount;
        private string _sign1;
        private string _sign2;
        private string _sign3;
        private string _sign4;
        private bool _signDigital;
        private bool _desc;
        private string _desc1;

        /// <summary>
        /// فعال بودن تنظیمات برای چاپ
        /// </summary>
        public bool SignEnable
        {
            get { return _signEnable; }
            set { _signEnable = value; }
        }
        /// <summary>
        /// تعداد امضا مجاز
        /// </summary>
        public int SignCount
        {
            get { return _signCount; }
            set { _signCount = value; }
        }
        /// <summary>
        /// عنوان امضا شماره یک
        /// </summary>
        public string Sign1
        {
            get { return _sign1; }
            set { _sign1 = value; }
        }
        /// <summary>
        /// عنوان امضا شماره دو
        /// </summary>
        public string Sign2
        {
            get { return _sign2; }
            set { _sign2 = value; }
        }
        /// <summary>
        /// عنوان امضا شماره سه
        /// </summary>
        public string Sign3
        {
            get { return _sign3; }
            set { _sign3 = value; }
        }
        /// <summary>
        /// عنوان امضا شماره چهار
        /// </summary>
        public string Sign4
        {
            get { return _sign4; }
            set { _sign4 = value; }
        }
        /// <summary>
        /// برای چاپ امضای دیجیتالی یا کاغذی فعال می شود
        /// </summary>
        public bool SignDigitalEnable
        {
            get { return _signDigital; }
            set { _signDigital = value; }
        }
        /// <summary>
        /// فعال بودن توضیحات
        /// </summary>
        public bool DescEnable
        {
            get { return _desc; }
            set { _desc = value; }
        }
        /// <summary>
        /// متن توضیحات
        /// </summary>
        public string Desc
        {
            get { return _desc1; }
            set { _desc1 = value; }
        }
    }
}
