namespace EasyTaxpayer;

using System.Linq;
using System.Windows.Forms;

using ValdaLor.Classes;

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

    /// <summary>A screen may open unless the user's view right on it is taken away (UserAccess.HasAccess).</summary>
    public static bool IsPermitForm(UserPermission form) =>
        UserAccess.AccessForms == null || UserAccess.HasAccess(UserAccess.GetTag(form.ToString()), AccessRules.View, true);
}
