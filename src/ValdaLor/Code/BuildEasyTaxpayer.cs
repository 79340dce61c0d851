/*
 * Plain data classes describing an invoice as a header plus lists of body items, payments and
 * extensions, with ComplexInvoiceModel pairing one invoice with a uid string.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Web.Services;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace ValdaLor.Code
{
    public class InvoiceModel
    {
        public InvoiceHeaderModel header { get; set; }
        /// <summary>
        /// No initializers, so these lists stay null until assigned.
        /// </summary>
        public List<InvoiceBodyModel> body { get; set; }
        public List<InvoicePaymentsModel> payments { get; set; }
        public List<InvoiceExtensionModel> extension { get; set; }
    }

    public class ComplexInvoiceModel
    {
        public InvoiceModel invoice { get; set; }
        public string uid { get; set; }
    }
}
