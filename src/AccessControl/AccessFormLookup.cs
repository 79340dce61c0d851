/*
 * Translates a form name into the position of its entry in UserAccess.AccessForms, and runs three
 * database upgrade batches. MapFormIndex narrows the name by its hash, confirms it with an exact
 * string comparison, and passes a second table string to IndexOfAccessForm, which searches
 * AccessForms with a FormMatchState predicate. Each upgrade batch first shows the upgrade status
 * form, then opens the connection through Utils, then executes its statements in listed order, and
 * closes DatabaseAccess.StatusForm in a finally block. Both lookup methods return -1 when nothing
 * matches.
 */
using DataModule;
using ValdaLor.Classes;
using ValdaLor.Code;
using TextLookup;
using EasyTaxpayer.Report;
using System;

namespace AccessControl
{
    partial class AccessFormLookup : DatabaseAccess
    {

        /// <summary>
        /// Returns the AccessForms index for a recognised form name, or -1. The result comes in two
        /// steps: the name picks a lookup key from StringTable, and that key, not the name itself,
        /// is what IndexOfAccessForm searches for. So a recognised name can still yield -1 when no
        /// AccessForms entry matches its key.
        /// </summary>
        internal static int MapFormIndex(string formName)
        {
            // The hash only chooses which single candidate to test; it does not prove a match. A
            // name whose hash equals none of the case labels skips the switch and reaches the
            // final return -1.
            switch (HashUtil.ComputeStringHash(formName))
            {
                // Every case follows one pattern: compare formName with one StringTable entry, and
                // on a match return the index for a second entry. The labels are unsigned hash
                // values listed in ascending order, which is why values above int.MaxValue can
                // appear.
                case 180055312u:
                    // The exact comparison rejects a different name that happens to share this
                    // hash value; such a name falls to the break and ends up as -1. String == in
                    // C# is ordinal and case-sensitive, so a name that differs only in letter case
                    // does not match.
                    if (formName == StringTable.Get(unchecked(1196461108 + 1591928269) ^ -1506615799))
                    {
                        // The key handed on comes from a separate StringTable entry, so the form
                        // name and the key searched for in AccessForms are looked up independently
                        // of each other.
                        return IndexOfAccessForm(StringTable.Get(unchecked(-(412483290)) ^ -412372494));
                    }
                    // break leaves the switch without trying any other case, since a name has
                    // exactly one hash value and so only one label can apply.
                    break;
                case 213610550u:
                    if (formName == StringTable.Get(-131739161 ^ 1088828358 ^ -1195225599))
                    {
                        return IndexOfAccessForm(StringTable.Get(unchecked(-1335598123 - 806451011) ^ -2142020204));
                    }
                    break;
                case 230388169u:
                    if (formName == StringTable.Get(252993003 ^ 253096447))
                    {
                        return IndexOfAccessForm(StringTable.Get(unchecked(-1804261329 - -94669506) ^ -1709702627));
                    }
                    break;
                case 263943407u:
                    if (formName == StringTable.Get(-954538416 ^ -954512772))
                    {
                        return IndexOfAccessForm(StringTable.Get(-579709162 >> 2 ^ -144890653));
                    }
                    break;
                case 553048223u:
                    if (formName == StringTable.Get(-739454445 ^ -739411683))
                    {
                        return IndexOfAccessForm(StringTable.Get(1903225014 ^ 1903248706));
                    }
                    break;
                case 569825842u:
                    if (formName == StringTable.Get(-1058311611 ^ -1058350755))
                    {
                        return IndexOfAccessForm(StringTable.Get(unchecked(1196461108 + 1591928269) ^ -1506616303));
                    }
                    break;
                case 586603461u:
                    if (formName == StringTable.Get(515923684 << 2 ^ 2063650994))
                    {
                        return IndexOfAccessForm(StringTable.Get(-1408466023 ^ -1408422487));
                    }
                    break;
                case 1023790526u:
                    if (formName == StringTable.Get(-607685029 ^ -1428575740 ^ 1897887457))
                    {
                        return IndexOfAccessForm(StringTable.Get(-1018651077 ^ -1018613053));
                    }
                    break;
                case 1057345764u:
                    if (formName == StringTable.Get(unchecked(-209592927 - 398702956) ^ -608203105))
                    {
                        return IndexOfAccessForm(StringTable.Get(-1966280672 ^ -1966252900));
                    }
                    break;
                case 1074123383u:
                    if (formName == StringTable.Get(779467068 ^ 779359112))
                    {
                        return IndexOfAccessForm(StringTable.Get(unchecked(-1517629072 + 1587326279) ^ 69653089));
                    }
                    break;
                case 1107678621u:
                    if (formName == StringTable.Get(-579709162 >> 2 ^ -144883867))
                    {
                        return IndexOfAccessForm(StringTable.Get(unchecked(37272560 + 636417719) ^ 673586745));
                    }
                    break;
                case 1135870971u:
                    if (formName == StringTable.Get(1829338223 ^ 1829295901))
                    {
                        return IndexOfAccessForm(StringTable.Get(134044086 ^ 134018706));
                    }
                    break;
                case 1137711172u:
                    if (formName == StringTable.Get(unchecked(1434760442 + 1317798448) ^ -1542382586))
                    {
                        return IndexOfAccessForm(StringTable.Get(-1411070441 ^ -1411089363));
                    }
                    break;
                case 1152648590u:
                    if (formName == StringTable.Get(unchecked(747287780 + 1968798332) ^ -1578793956))
                    {
                        return IndexOfAccessForm(StringTable.Get(-1875180391 ^ -1875203109));
                    }
                    break;
                case 1169426209u:
                    if (formName == StringTable.Get(-993527924 ^ -993633270))
                    {
                        return IndexOfAccessForm(StringTable.Get(unchecked(-(-519227530)) ^ 519268328));
                    }
                    break;
                case 1186203828u:
                    if (formName == StringTable.Get(unchecked(-209592927 - 398702956) ^ -608202843))
                    {
                        return IndexOfAccessForm(StringTable.Get(-1238528071 ^ -1238622145));
                    }
                    break;
                case 1202981447u:
                    if (formName == StringTable.Get(877042967 ^ 877082253))
                    {
                        return IndexOfAccessForm(StringTable.Get(unchecked(-(-1418854558)) ^ 1418964792));
                    }
                    break;
                case 1219759066u:
                    if (formName == StringTable.Get(unchecked(-837651287 - 802002767) ^ -1639614722))
                    {
                        return IndexOfAccessForm(StringTable.Get(1903225014 ^ 1903249274));
                    }
                    break;
                case 1236536685u:
                    if (formName == StringTable.Get(10044955 ^ 10022325))
                    {
                        return IndexOfAccessForm(StringTable.Get(unchecked(-(412483290)) ^ -412373296));
                    }
                    break;
                case 1886141272u:
                    if (formName == StringTable.Get(-1284161274 ^ -57267601 ^ 1340260843))
                    {
                        return IndexOfAccessForm(StringTable.Get(~290859981 ^ -290949110));
                    }
                    break;
                case 1919696510u:
                    if (formName == StringTable.Get(~2117051303 ^ -2116946226))
                    {
                        return IndexOfAccessForm(StringTable.Get(-1877128828 ^ -1877154554));
                    }
                    break;
                case 1936474129u:
                    if (formName == StringTable.Get(~1688578207 ^ -1688470036))
                    {
                        return IndexOfAccessForm(StringTable.Get(1971775148 ^ 1971800820));
                    }
                    break;
                // From here the labels jump from values near 1.9 billion to values above 3.2
                // billion; the switch compares them as uint, so their order here has no effect on
                // which case is chosen.
                case 3212669872u:
                    if (formName == StringTable.Get(~290859981 ^ -290947274))
                    {
                        return IndexOfAccessForm(StringTable.Get(unchecked(-(-519227530)) ^ 519267674));
                    }
                    break;
                case 3229447491u:
                    if (formName == StringTable.Get(unchecked(-1377605543 + -1450149701) ^ 1467108334))
                    {
                        return IndexOfAccessForm(StringTable.Get(-1408466023 ^ -1408422345));
                    }
                    break;
                case 3246225110u:
                    if (formName == StringTable.Get(-831125425 ^ -831020353))
                    {
                        return IndexOfAccessForm(StringTable.Get(-530486535 ^ -530528405));
                    }
                    break;
                case 3263002729u:
                    if (formName == StringTable.Get(-1804336226 >> 4 ^ -112792865))
                    {
                        return IndexOfAccessForm(StringTable.Get(-2056194058 << 6 ^ 1547456754));
                    }
                    break;
                case 3279780348u:
                    if (formName == StringTable.Get(1956822186 << 1 ^ -381365368))
                    {
                        return IndexOfAccessForm(StringTable.Get(unchecked(1245531393 - -858906529) ^ 2104394228));
                    }
                    break;
                case 3296557967u:
                    if (formName == StringTable.Get(-169427773 ^ -169404911))
                    {
                        return IndexOfAccessForm(StringTable.Get(-169632058 ^ -169724942));
                    }
                    break;
                case 3313335586u:
                    if (formName == StringTable.Get(779467068 ^ 779359220))
                    {
                        return IndexOfAccessForm(StringTable.Get(-1427746452 >> 1 ^ -713914964));
                    }
                    break;
                case 3351870528u:
                    if (formName == StringTable.Get(-102562382 ^ -102584822))
                    {
                        return IndexOfAccessForm(StringTable.Get(~-1943816878 ^ 1943927483));
                    }
                    break;
                case 3385425766u:
                    if (formName == StringTable.Get(-626495939 ^ -626407951))
                    {
                        return IndexOfAccessForm(StringTable.Get(925067954 ^ 925031140));
                    }
                    break;
                case 3402203385u:
                    if (formName == StringTable.Get(897139590 ^ 897116228))
                    {
                        return IndexOfAccessForm(StringTable.Get(1829338223 ^ 1829293149));
                    }
                    break;
                case 3418981004u:
                    if (formName == StringTable.Get(-1434160203 ^ -1434068907))
                    {
                        return IndexOfAccessForm(StringTable.Get(515923684 << 2 ^ 2063649538));
                    }
                    break;
                case 3435758623u:
                    if (formName == StringTable.Get(1913624744 >> 3 ^ 239098051))
                    {
                        return IndexOfAccessForm(StringTable.Get(-1877128828 ^ -1877149186));
                    }
                    break;
                case 3452536242u:
                    if (formName == StringTable.Get(1498465706 ^ 1498508894))
                    {
                        return IndexOfAccessForm(StringTable.Get(877042967 ^ 877079981));
                    }
                    break;
                case 3469313861u:
                    if (formName == StringTable.Get(~2117051303 ^ -2116945998))
                    {
                        return IndexOfAccessForm(StringTable.Get(-735261332 ^ -735216184));
                    }
                    break;
                case 3502869099u:
                    if (formName == StringTable.Get(~-1943816878 ^ 1943920979))
                    {
                        return IndexOfAccessForm(StringTable.Get(779467068 ^ 779356660));
                    }
                    break;
                case 4108575856u:
                    if (formName == StringTable.Get(-290327379 ^ -290430995))
                    {
                        return IndexOfAccessForm(StringTable.Get(~-1878791230 ^ 1878899281));
                    }
                    break;
                case 4125353475u:
                    if (formName == StringTable.Get(-1966280672 ^ -1966253206))
                    {
                        return IndexOfAccessForm(StringTable.Get(-387193080 ^ -387298918));
                    }
                    break;
                case 4158908713u:
                    if (formName == StringTable.Get(1105475957 ^ 1105564227))
                    {
                        return IndexOfAccessForm(StringTable.Get(-739454445 ^ -739410853));
                    }
                    break;
                case 4175686332u:
                    if (formName == StringTable.Get(-735261332 ^ -735222268))
                    {
                        return IndexOfAccessForm(StringTable.Get(1342114320 << 4 ^ -979452));
                    }
                    break;
                case 4209241570u:
                    if (formName == StringTable.Get(unchecked(71581093 + 336637456) ^ 408240353))
                    {
                        return IndexOfAccessForm(StringTable.Get(~1677180004 ^ -1677071069));
                    }
                    break;
                // Last case. Adding a form name means adding a case whose label is the value
                // HashUtil.ComputeStringHash gives for that name, together with its equality test;
                // without both, the name always falls through to -1.
                case 4226019189u:
                    if (formName == StringTable.Get(unchecked(-(412483290)) ^ -412374408))
                    {
                        return IndexOfAccessForm(StringTable.Get(unchecked(-1076981933 - 652191835) ^ -1729148890));
                    }
                    break;
            }
            // Reached for a hash with no case and for a hash whose string check failed.
            // IndexOfAccessForm also returns -1 for a key absent from AccessForms, so a caller
            // cannot tell these outcomes apart from the result.
            return -1;
        }
        /// <summary>
        /// Returns the position of the first AccessForms element for which FormMatchState.IsMatch
        /// returns true with Name set to key. Array.FindIndex returns -1 when no element matches
        /// and throws ArgumentNullException if AccessForms is null.
        /// </summary>
        private static int IndexOfAccessForm(string key)
        {
            FormMatchState state;
            // Each call builds its own state object, so the key one lookup stores in Name is never
            // seen by another lookup through it.
            state = new FormMatchState();
            state.Name = key;
            // IsMatch is passed as a method group and converted to a Predicate; FindIndex tests
            // elements from index 0 upward and stops at the first true, so when several elements
            // match, the lowest index is returned.
            return Array.FindIndex(UserAccess.AccessForms, state.IsMatch);
        }
        /// <summary>
        /// Runs the first upgrade batch while a status form is shown. Any exception ends the batch
        /// and is passed on to the caller.
        /// </summary>
        private static void UpgradeBatchOne()
        {
            // The try has no catch; on failure only the finally runs and the exception continues
            // to the caller.
            try
            {
                // The status form is shown before the connection opens, so a failure in
                // OpenConnection happens while the form is up and the finally still closes it.
                DatabaseAccess.ShowStatus(StatusKind.Upgrade, StringTable.Get(-1427746452 >> 1 ^ -713909774), true);
                Utils.OpenConnection();
                // The five statements run one after another on the connection just opened; an
                // exception from any of them skips the remaining statements and both follow-up
                // calls. This method starts no transaction, so statements already executed are not
                // undone here.
                DatabaseAccess.Execute(StringTable.Get(-652837429 >> 4 ^ -40839538));
                DatabaseAccess.Execute(StringTable.Get(515923684 << 2 ^ 2063649372));
                DatabaseAccess.Execute(StringTable.Get(unchecked(1849873819 - -1697387370) ^ -747676809));
                DatabaseAccess.Execute(StringTable.Get(unchecked(37272560 + 636417719) ^ 673579455));
                DatabaseAccess.Execute(StringTable.Get(-735261332 ^ -735216790));
                // Runs only if all five statements above succeeded. Exceptions from it are
                // passed on as well.
                UpgradeBatchOneFollowUp();
                // Runs only after UpgradeBatchOneFollowUp has returned normally; it is skipped if
                // that call throws.
                UpgradeBatchOneFinal();
                // A return inside try still passes through the finally, so the status form is
                // closed on success as well.
                return;
            }
            finally
            {
                // Placed in finally so the form is closed both after normal completion and when an
                // exception leaves the batch.
                DatabaseAccess.StatusForm.Close();
            }
        }
        /// <summary>
        /// Second upgrade batch. It has no follow-up step, and a failure at any statement skips the
        /// rest and is passed on to the caller.
        /// </summary>
        private static void UpgradeBatchTwo()
        {
            // Same try/finally shape without a catch as UpgradeBatchOne, so an exception reaches
            // the caller only after the status form has been closed.
            try
            {
                // The status message comes from this batch's own StringTable entry, shown with the
                // same status kind and flag as the other two batches.
                DatabaseAccess.ShowStatus(StatusKind.Upgrade, StringTable.Get(unchecked(446740806 - -1340782928) ^ 1787480902), true);
                Utils.OpenConnection();
                // Eleven statements run in the listed order; if one throws, the ones after it are
                // not executed and the method ends through the finally.
                DatabaseAccess.Execute(StringTable.Get(922532578 ^ 922551100));
                DatabaseAccess.Execute(StringTable.Get(-1873149943 ^ -1873036719));
                DatabaseAccess.Execute(StringTable.Get(-1434160203 ^ -1434072713));
                DatabaseAccess.Execute(StringTable.Get(113631615 ^ 113531447));
                DatabaseAccess.Execute(StringTable.Get(515923684 << 2 ^ 2063646814));
                DatabaseAccess.Execute(StringTable.Get(~2117051303 ^ -2116951926));
                DatabaseAccess.Execute(StringTable.Get(unchecked(-(267870951)) ^ -267837233));
                DatabaseAccess.Execute(StringTable.Get(-1202682982 >> 1 ^ -601259853));
                DatabaseAccess.Execute(StringTable.Get(unchecked(-1076981933 - 652191835) ^ -1729157350));
                DatabaseAccess.Execute(StringTable.Get(800672461 ^ 800622731));
                // Last statement of this batch; the method then ends with no follow-up call, and
                // the finally closes the form.
                DatabaseAccess.Execute(StringTable.Get(1956822186 << 1 ^ -381371500));
            }
            finally
            {
                // Runs after the last statement or after whichever statement threw.
                DatabaseAccess.StatusForm.Close();
            }
        }
        /// <summary>
        /// Third upgrade batch. It follows the same pattern of show status, open connection,
        /// execute in order, pass errors on and always close the status form.
        /// </summary>
        private static void UpgradeBatchThree()
        {
            try
            {
                // Shows this batch's status message before anything touches the database, as in
                // the other batches.
                DatabaseAccess.ShowStatus(StatusKind.Upgrade, StringTable.Get(1831332090 ^ 1831218112), true);
                Utils.OpenConnection();
                // Three statements run in order, then UpgradeBatchThreeFollowUp; the follow-up
                // runs only when all three succeed.
                DatabaseAccess.Execute(StringTable.Get(-1408466023 ^ -1408417583));
                DatabaseAccess.Execute(StringTable.Get(897139590 ^ 897089604));
                DatabaseAccess.Execute(StringTable.Get(-607685029 ^ -1428575740 ^ 1897863407));
                // Called inside the try, so the status form stays shown while it runs and an
                // exception from it also reaches the caller after the finally.
                UpgradeBatchThreeFollowUp();
            }
            finally
            {
                // Closes the status form once the follow-up returns or any step before it fails.
                DatabaseAccess.StatusForm.Close();
            }
        }
    }
}
