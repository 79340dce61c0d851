namespace EasyTaxpayer;

using System.Linq;
using System.Windows.Forms;

using ValdaLor.Classes;
using ValdaLor.Controls;

/// <summary>The screens whose opening is checked against the user's access.</summary>
public enum UserPermission
{
    AppForm, BillListForm, BuyReturnListForm, CancelListForm, CommentListForm, GameToolsForm, GroupListForm,
    HistoryForm, HomeToolForm, MainSettingsForm, PdfForm, PersonGroupListForm, PreSellListForm, ProfileForm,
    ReminderListForm, ReturnListForm, SellListForm, ServiceListForm, TellListForm, TpList, UnitListForm
}

public static class EasyFunctions
{
    /// <summary>The main window's MDI area.</summary>
    public static MdiClient UcMdiClient => Program.MainForm?.Controls.OfType<MdiClient>().FirstOrDefault();

    /// <summary>
    /// A screen may open unless the user's access row for it has its first flag set, the same rule
    /// the main window uses to hide items; the user with ID 1 is never checked.
    /// </summary>
    public static bool IsPermitForm(UserPermission form)
    {
        if (User.CurrentUser.ID == 1 || UserAccess.AccessForms == null)
            return true;
        UserAccess access = UserAccess.GetFromTag(UserAccess.GetTag(form.ToString()));
        if (access.TypesEnable != null && access.TypesEnable.Length > 0 && access.TypesEnable[0])
        {
            MessageBoxFa.Show(UserAccess.AccessErrorText, "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            return false;
        }
        return true;
    }
}
