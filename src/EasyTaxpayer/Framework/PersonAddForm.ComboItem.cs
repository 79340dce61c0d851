/*
 * Defines category combo box entries and finds the entry whose name equals the box's current text.
 */
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace EasyTaxpayer.Framework
{
    public partial class PersonAddForm : LocalForm
    {
        private bool MatchesComboText(ComboItem c)
        {
            // String equality here is ordinal and case-sensitive, so a name differing only in
            // letter case never matches.
            return c.Name == categoryComboBox.Text;
        }

        private struct ComboItem
        {
            public int Id;

            public string Name;

            public int Value;

            public override string ToString()
            {
                return Name;
            }
        }
    }
}
