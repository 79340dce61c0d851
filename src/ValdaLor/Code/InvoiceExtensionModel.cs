/*
 * Holds one string key/value pair, with display-name attributes on each property, for the
 * extension list of InvoiceModel.
 */
using System.Windows.Forms;
using System.Web.Services;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace ValdaLor.Code
{
    public class InvoiceExtensionModel
    {
        // فیلد
        [System.ComponentModel.DisplayName("فیلد")]
        public string key { get; set; }
        // مقدار
        [System.ComponentModel.DisplayName("مقدار")]
        public string value { get; set; }
    }
}
