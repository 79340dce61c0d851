// Screens that only MainForm.Menus' handlers open, handlers that no menu item of the main window wires.
// Nothing in the source says what they show, so each is an empty window of its title.
using ValdaLor.Forms;

namespace EasyTaxpayer.About
{
    public class CommentListForm : LocalForm
    {
        public CommentListForm() => Text = "نظرات";
    }
}

namespace EasyTaxpayer.Backup
{
    public class DatabaseOptimiseForm : LocalForm
    {
        public DatabaseOptimiseForm() => Text = "بهینه سازی بانک اطلاعاتی";
    }
}

namespace EasyTaxpayer.Report
{
    public class BillReportForm : LocalForm
    {
        public BillReportForm() => Text = "گزارش صورتحساب ها";
    }
}

namespace EasyTaxpayer.Pridazo
{
    public class CancelListForm : LocalForm
    {
        public CancelListForm() => Text = "ابطال صورتحساب ها";
    }
}
