// The rest of AccessFormLookup: the part that held these members is not in src. FormMatchState is the
// predicate IndexOfAccessForm hands to Array.FindIndex. The statements of the three follow-up steps of the
// upgrade batches are in no file of src, so they stand empty.
namespace AccessControl;

using ValdaLor.Classes;

partial class AccessFormLookup
{
    /// <summary>Carries the searched form name into the FindIndex predicate.</summary>
    private class FormMatchState
    {
        public string Name;

        public bool IsMatch(AccessForm form) => form.Name == Name;
    }

    private static void UpgradeBatchOneFollowUp() { }

    private static void UpgradeBatchOneFinal() { }

    private static void UpgradeBatchThreeFollowUp() { }
}
