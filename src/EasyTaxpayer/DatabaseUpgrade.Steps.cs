// The rest of DatabaseUpgrade (the data file's schema upgrade). The part of the class that held these
// members is not in src; only what the first part calls stands here. The statements of the four version
// steps are in no file of src, so each step is empty. The old-to-new form-name lookup is
// AccessControl.AccessFormLookup.MapFormIndex (another rendering of this class's missing part).
namespace EasyTaxpayer;

internal partial class DatabaseUpgrade
{
    /// <summary>One row of the old access rights: its id, its user and the short name of the right.</summary>
    private class OldAccessRight
    {
        public int Id;
        public int UserId;
        public string ShortName;
    }

    /// <summary>The position in UserAccess.AccessForms of the form an old right names, or -1.</summary>
    private static int MapFormIndex(string name) => AccessControl.AccessFormLookup.MapFormIndex(name);

    private static void SettingsStep1() { }

    private static void SettingsStep2() { }

    private static void SettingsStep3() { }

    private static void SettingsStep4() { }
}
