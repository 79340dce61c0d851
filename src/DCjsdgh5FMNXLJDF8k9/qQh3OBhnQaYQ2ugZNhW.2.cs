// The rest of qQh3OBhnQaYQ2ugZNhW (the data file's schema upgrade). The part of the class that held these
// members is not in src; only what the first part calls stands here. The statements of the four version
// steps are in no file of src, so each step is empty. The old-to-new form-name lookup is
// AccessControl.AccessFormLookup.MapFormIndex (another rendering of this class's missing part).
namespace DCjsdgh5FMNXLJDF8k9;

internal partial class qQh3OBhnQaYQ2ugZNhW
{
    /// <summary>One row of the old access rights: its id, its user and the short name of the right.</summary>
    private class marVQx9uXbjh8Q9jd3hH
    {
        public int IH79uujUwqq;
        public int fds9uaEHOZF;
        public string ves9ug4ten1;
    }

    /// <summary>The position in UserAccess.AccessForms of the form an old right names, or -1.</summary>
    private static int NpihIi7GNJ(string name) => AccessControl.AccessFormLookup.MapFormIndex(name);

    private static void ulHhxSCcrC() { }

    private static void twyhyBjH7N() { }

    private static void luQhV0TDvo() { }

    private static void cvihSVuVwN() { }
}
