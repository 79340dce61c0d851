#pragma warning disable IDE1006
using ValdaLor.Code;
using ValdaLor.Forms;

namespace EasyTaxpayer.Factor
{
    public partial class FactorListForm : LocalForm
    {
        /// <summary>
        /// Matches a section to the current document kind by its numeric ID.
        /// </summary>
        private bool IsDocTypeSection(SMSSection s)
        {
            // Section IDs must use the same integer values as the FormType enum.
            return s.ID == (int)FormType;
        }
    }
}
