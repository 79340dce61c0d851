/*
 * Decides whether a numeric code c may be deleted, through four static guard methods. Each guard
 * first rejects one reserved code value. It then runs a fixed sequence of IsCodeExist calls and
 * private count queries, chosen by ValdaLor.Code.Settings.thisSoftware. The first test that hits
 * shows an information box through MessageBoxFa.Show and returns false; true means every
 * applicable test passed. The three count helpers open the connection through
 * ValdaLor.Code.Utils.OpenConnection, run one getCommandString call with c spliced in twice, and
 * close Connection. RunSetupCommands sends an ordered series of setCommand strings, partly chosen
 * by the same edition setting.
 */
using ValdaLor.Classes;
using ValdaLor.Controls;

namespace EasyTaxpayer
{
    /// <summary>
    /// Holds only static members. It derives from DataAccess, so IsCodeExist, getCommandString,
    /// setCommand and Connection can be used unqualified. The class itself keeps no fields, so
    /// every call depends only on its argument, the edition setting and whatever those inherited
    /// members read. A new test for one of the guards goes inside the edition block that matches
    /// its edition list. Adding it elsewhere changes which editions run it and which message the
    /// user sees first.
    /// </summary>
    class DeleteChecks : DataAccess
    {


        /// <summary>
        /// Runs a chain of tests in the order written and stops at the first one that blocks
        /// deletion. Edition blocks overlap: AS is named in nearly every block, so it runs the most
        /// tests. Example for the Taxpayer edition: code 1 is rejected at once. For any other code
        /// it runs the unconditional test, the broad block's single test, the five tests of the
        /// Factor/Asset/Taxpayer block and the unconditional test near the end, which is 8
        /// IsCodeExist calls at most. It returns true only if all of them are false.
        /// </summary>
        public static bool CanDeleteCommonRecord(int c)
        {
            // Code 1 is refused for every edition before any query runs, so no data access happens
            // for it. Unlike the later tests, this one depends only on the argument. Zero,
            // negative and large codes are not reserved here and continue to the lookups.
            if (c == 1)
            {
                // Each text argument is the string kgV9RaqNnpX returns for an integer. Every
                // integer is a constant expression, so each call always receives the same value.
                // Reuse an existing expression when the same text is wanted, because changing any
                // operand passes a different integer. The caller receives only false; the reason
                // has already been shown to the user, so callers need not show their own message.
                MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-519227530)) ^ 519281808), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(897139590 ^ 897139860), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }

            // Not wrapped in any edition condition, so every edition runs this lookup. Because it
            // comes before all edition blocks, its message is the one shown whenever it and a
            // later test would both block the same code.
            if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1831332090 ^ 1831283694), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1943681907 ^ 1943760890), c))
            {
                MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-169632058 ^ -169686446), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(799776955 ^ 799778729), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }

            // Only the two accounting editions and AS reach this lookup. Editions are compared one
            // by one with ||, so a new edition is excluded until it is added to the list.
            if (ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Accounting || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AccountingPlus || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AS)
            {
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(389814765 ^ 389893405), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(877042967 ^ 877119903), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(124195886 ^ 124141776), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1498465706 ^ 1498464952), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // The widest edition list in this method. Finance, Loan, Check, Bourse and Coin are
            // absent, so for them this lookup is skipped entirely. Shift and additive operators
            // bind tighter than ^, so in the argument expressions the shift or sum is evaluated
            // before the XOR.
            if (ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Accounting || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AccountingPlus || 
                ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Inventory || 
                ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Factor || 
                ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Asset || 
                ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Taxpayer || 
                ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Order|| ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AS)
            {
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~290859981 ^ -290946708), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1155296156 >> 2 ^ -288771695), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1434760442 + 1317798448) ^ -1542331814), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-670686362 ^ -670686092), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // Adds Finance, Loan and Check to the accounting editions and AS. Both lookups below
            // run in sequence and the first hit wins. The first lookup's message shares its second
            // argument expression with the preceding block's message, so both show the same second
            // string.
            if (ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Accounting || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AccountingPlus || 
                ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Finance || 
                ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Loan || 
                ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Check || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AS)
            {
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(252820772 - -1247354900) ^ 1500219638), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1434160203 ^ -1434114243), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1943681907 ^ 1943760552), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-670686362 ^ -670686092), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // Runs only when the lookup above was false, because that branch has already
                // returned.
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-1784319248)) ^ 1784404776), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1865058428 ^ -1865145588), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1873149943 ^ -1873062331), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1865058428 ^ -1865060202), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // The same editions as the Finance-related blocks, but without Loan and Check. Those
            // two editions skip this lookup even though they ran the previous block.
            if (ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Finance || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Accounting || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AccountingPlus || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AS)
            {
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(922532578 ^ 922610724), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-790525756 >> 1 ^ -395210518), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1018651077 ^ -1018574621), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~1677180004 ^ -1677179767), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // Five lookups for the accounting editions, Factor, Asset, Taxpayer and AS. Inventory
            // and Order are absent, although they appeared in the broad block above. The order
            // inside this block decides which of the five messages appears when a code hits more
            // than one.
            if (ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Accounting || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AccountingPlus || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Factor || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Asset || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Taxpayer || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AS)
            {

                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1727221994 ^ 1727137700), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1424633563 ^ 1424718419), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-723235532 ^ -723182996), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-652837429 >> 4 ^ -40804146), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // Uses the four-argument form of IsCodeExist. The extra string is passed after the
                // code, and C# picks the overload by argument count. Dropping the fourth argument
                // would call the three-argument form instead, which may give a different answer.
                if (IsCodeExist(
                    mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1076981933 - 652191835) ^ -1729121988), 
                    mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1831332090 ^ 1831255154), 
                    c, 
                    mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1196461108 + 1591928269) ^ -1506662959)))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1966280672 ^ -1966233564), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1449818423 ^ -1449819685), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(
                    mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1424633563 ^ 1424718111), 
                    mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2136201073 ^ 2136114169), 
                    c, 
                    mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1345586113 ^ 1345674161)))
                {
                    // The unchecked block is required by the second call's argument. -1377605543 +
                    // -1450149701 equals -2827755244, which is below int.MinValue (-2147483648).
                    // Without unchecked, an overflowing constant expression is a compile error in
                    // C#; with it, the sum wraps before the XOR is applied.
                    unchecked
                    {
                        MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-487238272 - -305327631 ^ -181855443), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1377605543 + -1450149701 ^ 1467213318), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    }
                    return false;
                }

                // Another three-argument lookup within the same edition block. It is reached only
                // when the two four-argument tests above were both false.
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(897139590 ^ 897063568), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~2117051303 ^ -2117007152), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1873149943 ^ -1873061585), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1913624744 >> 3 ^ 239203335), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(589613812 ^ 589665104), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1105475957 ^ 1105554941), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(589613812 ^ 589665092), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1196461108 + 1591928269) ^ -1506577133), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }



            // Six lookups for the accounting editions, Finance, Loan and AS. Check is absent here,
            // although it shares other blocks with Finance. This is the second-largest block in
            // the method; its tests run strictly in the written order.
            if (ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Accounting || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AccountingPlus || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Finance || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Loan || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AS)
            {
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1196461108 + 1591928269) ^ -1506662353), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-2114272913 >> 1 ^ -1057213377), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1804261329 - -94669506) ^ -1709643575), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1873149943 ^ -1873148133), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1205666649 ^ -1205623235), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(897139590 ^ 897062670), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1342114320 << 4 ^ -918612), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-556215268 ^ 556215537), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-831125425 ^ -831040703), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2036036656 ^ 2035949752), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2136201073 ^ 2136116307), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1943816878 ^ 1943817663), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1126625654 ^ 1126673148), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-644059427 ^ 1061617128 ^ -421804099), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(606131670 - 149346909) ^ 456696035), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(799776955 ^ 799778729), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1408466023 ^ -1408378779), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(779467068 ^ 779414964), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-579709162 >> 2 ^ -144848435), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-626495939 ^ -626497233), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(71581093 + 336637456) ^ 408270815), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-670686362 ^ -670599186), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1018651077 ^ -1018576313), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(446740806 - -1340782928) ^ 1787524484), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // The two lookups here apply to Check, the accounting editions and AS. This is the
            // only block in the method where Check is grouped without Finance and Loan.
            if (ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Accounting || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AccountingPlus || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Check || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AS)
            {
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2036036656 ^ 2035951854), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(922532578 ^ 922611306), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1956822186 << 1 ^ -381409888), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-530486535 ^ -530485781), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2036036656 ^ 2035951982), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1434160203 ^ -1434114243), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(922532578 ^ 922609552), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1943816878 ^ 1943817663), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // Plain Accounting is absent from this list, so only AccountingPlus, Inventory and AS
            // run these eight lookups, the largest block in the method. Example for Inventory: the
            // unconditional test, the broad block's test, these eight and the closing
            // unconditional test, which is 11 lookups at most.
            if (ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AccountingPlus || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Inventory || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AS)
            {
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1046317315 ^ 1046271198), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-530486535 ^ -530563471), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-579709162 >> 2 ^ -144848849), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(589613812 ^ 589614566), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(821390274 ^ 821310864), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(31300725)) ^ -31246589), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1424633563 ^ 1424715909), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(689304853 ^ 689304071), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(87703860 ^ 87760882), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1011664942 ^ 1011719333), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-735261332 ^ -735210566), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-519227530)) ^ 519229336), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1997341001 ^ -1997299225), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(515923684 << 2 ^ 2063609624), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1238528071 ^ -1238576933), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1873149943 ^ -1873148133), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(897139590 ^ 897064026), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(183600308)) ^ -183554108), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1849873819 - -1697387370) ^ -747653397), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-149429326 << 2 ^ -597718566), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-607685029 ^ -1428575740 ^ 1897905209), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~290859981 ^ -290946886), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(867627785 ^ 867668849), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(747287780 + 1968798332) ^ -1578882958), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-169427773 ^ -169354201), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(389814765 ^ 389893477), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-620133225 + -178137946) ^ -798344757), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(389814765 ^ 389816063), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~2117051303 ^ -2116993734), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1126625654 ^ 1126671870), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-620133225 + -178137946) ^ -798345151), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(638049983 ^ 638048685), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // The Order edition alone reaches this lookup, in addition to the broad block above
            // and the two unconditional tests.
            if (ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Order)
            {
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-993527924 ^ -993618326), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(638049983 ^ 637962807), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~1688578207 ^ -1688521068), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-525134180 << 5 ^ 375575698), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Bourse and Coin share five lookups. After them come one Bourse-only test and one
            // Coin-only test. Neither edition appears in any earlier block, so for them this block
            // and the unconditional tests are the whole check.
            if (ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Bourse || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Coin)
            {
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1661614910 ^ -1661693540), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-832449603 << 4 ^ -434344104), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1011664942 ^ 1011719517), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1661614910 ^ -1661615152), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1903225014 ^ 1903280120), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1205666649 ^ -1205622737), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1024794260 ^ -1024752840), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-525134180 << 5 ^ 375575698), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-954538416 ^ -954486380), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(321057113)) ^ -321103313), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-607685029 ^ -1428575740 ^ 1897905901), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1892821475 << 2 ^ -1018650466), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-993527924 ^ -993612382), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(113631615 ^ 113554935), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1126625654 ^ 1126673674), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1424633563 ^ 1424632265), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-670686362 ^ -670598660), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1408466023 ^ -1408379119), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(624856607 << 3 ^ 703927272), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1293717103 ^ -1441975049 ^ 418267764), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // The && short-circuits: for Coin the edition comparison is false, so IsCodeExist
                // is never called. For Bourse the lookup runs as usual.
                if (ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Bourse && IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(87703860 ^ 87761476), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-525134180 << 5 ^ 375621384), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1875180391 ^ -1875220711), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1865058428 ^ -1865060202), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // Mirrors the Bourse-only test above for Coin. Because it sits inside the
                // Bourse-or-Coin block, the edition test here only has to separate those two.
                if (ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Coin && IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-131739161 ^ 1088828358 ^ -1195199463), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-556215268 ^ 556171115), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1878725489 ^ -1878683793), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(736303597)) ^ -736304895), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }


            // Loan and AS only. Loan also ran the Finance-related blocks above, so this is its
            // last edition-specific test in the method.
            if (ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Loan || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AS)
            {
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1498465706 ^ 1498522088), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1335598123 - 806451011) ^ -2141997030), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~1677180004 ^ -1677121599), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-954538416 ^ -954539710), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // AS alone reaches this lookup.
            if (ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AS)
            {
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-579709162 >> 2 ^ -144838285), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-209592927 - 398702956) ^ -608210755), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1306370068 ^ -1306313938), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1306370068 ^ -1306371842), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Unconditional like the opening lookup, but placed after the edition blocks. Its
            // message therefore appears only when no edition-specific test blocked the code first.
            if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-468178020 << 6 ^ 101417508), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-1418854558)) ^ 1418941462), c))
            {
                MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1105475957 ^ 1105550413), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1454333678 << 2 ^ 1522367658), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            // Four lookups for Asset and AS, the last tests before success. Asset has already run
            // the broad block and the Factor/Asset/Taxpayer block above.
            if (ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Asset || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AS)
            {
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(792467349 ^ 792556041), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-764111676 ^ -764034996), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(624856607 << 3 ^ 703931398), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(779467068 ^ 779468334), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-993527924 ^ -993619400), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1727221994 ^ 1727136866), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~1677180004 ^ -1677121967), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(624856607 << 3 ^ 703887338), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-169632058 ^ -169674510), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-169427773 ^ -169351093), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1424633563 ^ 1424705687), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1205666649 ^ -1205666891), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1298923708 ^ 1034927164 ^ -1891818048), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-790525756 >> 1 ^ -395210518), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~1688578207 ^ -1688522316), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(800672461 ^ 800673247), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }



            // Reached only when no earlier test returned. For an edition named in none of the
            // conditions, that means code 1 was rejected and the two unconditional lookups were
            // both false.
            return true;

        }
        /// <summary>
        /// Same chain pattern as CanDeleteCommonRecord, but with a different set of lookups, no
        /// unconditional lookup and one count query (HasSecondaryReferences). The Loan edition is
        /// exempt from the reserved-code test. For Loan with code 1, the six lookups of the
        /// Finance-related block and the Loan/AS lookup still run, and the method returns true if
        /// none of them hits.
        /// </summary>
        public static bool CanDeleteSharedRecord(int c)
        {


            // Code 1 is reserved for every edition except Loan. The edition comparison comes
            // first, so Loan skips straight to the lookups below.
            if (ValdaLor.Code.Settings.thisSoftware != Constants.Softwares.Loan)
            {
                if (c == 1)
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1449818423 ^ -1449860735), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(113631615 ^ 113632877), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // Five lookups for the accounting editions, Factor, Asset, Taxpayer and AS. As in the
            // matching block of CanDeleteCommonRecord, two of them use the four-argument
            // IsCodeExist form.
            if (ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Accounting || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AccountingPlus || 
                ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Factor || 
                ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Asset || 
                ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Taxpayer || 
                ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AS)
            {
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2068499489 ^ 2068552559), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1892821475 << 2 ^ -1018665832), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(779467068 ^ 779411092), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1293717103 ^ -1441975049 ^ 418267764), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                // The fourth string is passed through to the four-argument overload. Keep it,
                // because removing it selects the three-argument form.
                if (IsCodeExist(
                    mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-723235532 ^ -723182864), 
                    mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-969286478)) ^ 969334874), 
                    c, 
                    mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1971775148 ^ 1971827068)))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(689304853 ^ 689216773), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1943816878 ^ 1943817663), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(
                    mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-102562382 ^ -102608266), 
                    mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(412483290)) ^ -412433870), 
                    c, 
                    mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1018651077 ^ -1018575285)))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(877042967 ^ 877131119), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1424633563 ^ 1424632265), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1831332090 ^ 1831252460), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(351005270 ^ 350955842), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1877128828 ^ -1877204628), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(606131670 - 149346909) ^ 456785003), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-519227530)) ^ 519278894), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-487238272 - -305327631) ^ -181895013), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-487238272 - -305327631) ^ -181851411), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-179160584 ^ -179159318), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // Six lookups for the accounting editions, Finance, Loan and AS. This is the only
            // block that Loan reaches besides the Loan/AS test further down.
            if (ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Accounting || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AccountingPlus || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Finance || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Loan || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AS)
            {
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(398983036 ^ 398894418), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-530486535 ^ -530470419), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1727221994 ^ 1727150390), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-832449603 << 4 ^ -434291518), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1878791230 ^ 1878871719), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1454333678 << 2 ^ 1522383020), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(589613812 ^ 589668558), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-579709162 >> 2 ^ -144928041), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1865058428 ^ -1865143158), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1943816878 ^ 1943833017), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1434760442 + 1317798448) ^ -1542333006), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1943816878 ^ 1943817663), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-626495939 ^ -626444873), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-832449603 << 4 ^ -434243388), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(10044955 ^ 9972967), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-556215268 ^ 556215537), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1238528071 ^ -1238576059), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(446740806 - -1340782928) ^ 1787539842), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1024794260 ^ -1024751050), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-652837429 >> 4 ^ -40804146), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1306370068 ^ -1306328186), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(398983036 ^ 398933096), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(87703860 ^ 87763596), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-179160584 ^ -179159318), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Check, the accounting editions and AS run these two lookups. For the Check edition,
            // this block is the whole test apart from the reserved code.
            if (ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Accounting || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AccountingPlus || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Check || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AS)
            {

                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1185557651 ^ 1185640525), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-169632058 ^ -169648686), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-607685029 ^ -1428575740 ^ 1897902153), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(736303597)) ^ -736304895), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-556215268 ^ 556168893), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1238528071 ^ -1238545235), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-723235532 ^ -723181240), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~2117051303 ^ -2117051574), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // This is the only place that calls HasSecondaryReferences. It runs after the three
            // lookup blocks above, so their messages take priority. It applies to Finance, the
            // accounting editions and AS, but not to Loan or Check.
            if (ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Finance|| ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Accounting || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AccountingPlus || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AS)
            {
                // A true result means the count query returned more than zero. The caller cannot
                // tell the count itself, only that it was positive.
                if (HasSecondaryReferences(c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-131739161 ^ 1088828358 ^ -1195209021), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1804261329 - -94669506) ^ -1709591069), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Four lookups for AccountingPlus, Inventory and AS. Plain Accounting is excluded
            // here, as in the matching block of CanDeleteCommonRecord.
            if (ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AccountingPlus || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Inventory || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AS)
            {
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~290859981 ^ -290944530), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1727221994 ^ 1727239166), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1009884075 ^ -1009841919), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(606131670 - 149346909) ^ 456785003), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1105475957 ^ 1105553191), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-213113162 ^ -213064286), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(389814765 ^ 389903445), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(689304853 ^ 689304071), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(897139590 ^ 897064256), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(638049983 ^ 638000555), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1865058428 ^ -1865148008), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1913624744 >> 3 ^ 239203335), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-2013173701 ^ 2013251732), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2068499489 ^ 2068451125), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-519227530)) ^ 519284248), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1345586113 ^ 1345586387), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // The edition test and the lookup are joined with &&, so editions other than Order
            // never evaluate IsCodeExist here.
            if (ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Order && 
                IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1202682982 >> 1 ^ -601284565), 
                mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1105475957 ^ 1105548925), c))
            {
                MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-652837429 >> 4 ^ -40892224), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-213113162 ^ -213114460), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            // Bourse and Coin share four lookups, followed by one that only Bourse runs. Unlike
            // CanDeleteCommonRecord, there is no Coin-only test in this method.
            if (ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Bourse || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Coin)
            {
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1728507783 ^ 1728559305), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-790525756 >> 1 ^ -395311242), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(867627785 ^ 867671153), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-169427773 ^ -169428015), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1009884075 ^ -1009831023), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1878791230 ^ 1878841129), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-670686362 ^ -670610252), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1997341001 ^ -1997342299), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(821390274 ^ 821309932), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(779467068 ^ 779450920), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1849873819 - -1697387370) ^ -747666755), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1342114320 << 4 ^ -1006062), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~2117051303 ^ -2117007678), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2036036656 ^ 2036053796), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(351005270 ^ 350919290), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1517629072 + 1587326279) ^ 69695909), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // The short-circuit skips this lookup for Coin, so it runs only for Bourse.
                if (ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Bourse && IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1434160203 ^ -1434119995), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-169427773 ^ -169443369), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1892821475 << 2 ^ -1018571004), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-169632058 ^ -169633324), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Loan and AS only, reached after the Finance-related block has passed.
            if (ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Loan || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AS)
            {
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-487238272 - -305327631) ^ -181852211), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1877128828 ^ -1877112176), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-209592927 - 398702956) ^ -608217903), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1306370068 ^ -1306371842), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // AS alone runs this lookup.
            if (ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AS)
            {
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1126625654 ^ 1126667712), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1950927088 ^ 1950878692), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1831332090 ^ 1831246278), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(606131670 - 149346909) ^ 456785003), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Asset and AS run one final lookup before success.
            if (ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Asset || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AS)
            {
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1335598123 - 806451011) ^ -2142008666), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-670686362 ^ -670637966), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-179160584 ^ -179091358), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(877042967 ^ 877042181), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            
            // Reached only when no test above returned false. For an edition outside every list,
            // only the reserved-code test has applied.
            return true;
        }

        /// <summary>
        /// Counts rows that refer to c through a single getCommandString call and reports whether
        /// the count is positive. The query text is built as prefix, c, middle text, c. Example: c
        /// = 42 gives prefix + "42" + middle + "42". A negative code such as -3 is inserted with
        /// its minus sign in both places.
        /// </summary>
        private static bool HasSecondaryReferences(int c)
        {
            // The connection must be open before getCommandString runs. The method closes
            // Connection itself afterwards, so callers do not manage it.
            ValdaLor.Code.Utils.OpenConnection();
            // The result of getCommandString is cast to int before the comparison. c.ToString() is
            // called twice, so both positions receive the same digits.
            int count =
            (int)getCommandString(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-837651287 - 802002767 ^ -1639600296) + c.ToString() + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1196461108 + 1591928269) ^ -1506672493) + c.ToString());

            // The connection is closed before the result is evaluated, so the count decision never
            // holds the connection open.
            Connection.Close();
                // Only a strictly positive count blocks deletion. Zero gives false, and so would a
                // negative value.
                if (count > 0)
                {
                    return true;
                }
  
            return false;

        }
        /// <summary>
        /// Unlike the other guards, this one reserves code 0 for every edition. Bourse and Coin
        /// also reserve code 1. It combines lookups with the HasDocumentReferences count query.
        /// Example: code 1 in the Accounting edition passes the reserved test and goes on to the
        /// lookups. The same code in Bourse passes the zero test but is refused inside the
        /// Bourse/Coin block.
        /// </summary>
        public static bool CanDeleteNonZeroRecord(int c)
        {
            // Code 0 is refused before any edition test or lookup. Other negative or positive
            // values continue.
            if (c == 0)
            {
                MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-993527924 ^ -993619772), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-179160584 ^ -179159318), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }

            // Six lookups for the accounting editions, Finance, Loan and AS, checked before the
            // document count query below.
            if (ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Accounting || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AccountingPlus || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Finance || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Loan || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AS)
            {
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(747287780 + 1968798332) ^ -1578797746), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(10044955 ^ 9966549), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1293717103 ^ -1441975049 ^ 418330576), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(183600308)) ^ -183600034), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-626495939 ^ -626445145), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(351005270 ^ 350928792), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(87703860 ^ 87765538), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-950109222 + -1430321546) ^ 1914537282), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1155296156 >> 2 ^ -288782743), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-670686362 ^ -670599512), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1728507783 ^ 1728552177), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1865058428 ^ -1865060202), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(897139590 ^ 897069138), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1196461108 + 1591928269) ^ -1506662449), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1875180391 ^ -1875216519), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1943816878 ^ 1943817663), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1966280672 ^ -1966232612), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1345586113 ^ 1345672719), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-2056194058 << 6 ^ 1547471294), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~2117051303 ^ -2117051574), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                    if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-2106906013 ^ -2106952183), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-523651032 ^ -523702810), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1943816878 ^ 1943879219), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1192375127 ^ 484979451 ^ 1543112382), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // Check, the accounting editions and AS run these two lookups.
            if (ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Accounting || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AccountingPlus || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Check || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AS)
            {
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1829338223 ^ 1829249329), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1878791230 ^ 1878868467), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~1688578207 ^ -1688525922), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(689304853 ^ 689304071), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1454333678 << 2 ^ 1522280294), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(779467068 ^ 779414770), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(10044955 ^ 9974653), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(897139590 ^ 897139860), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // The widest list for the count query: accounting editions, Finance, Check, Loan and
            // AS. Bourse and Coin never run it. It comes after the lookup blocks, so their
            // messages take priority.
            if (ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Accounting || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AccountingPlus || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Finance || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Check || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Loan || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AS)
            {
                // True only when the count returned by HasDocumentReferences is above zero.
                if (HasDocumentReferences(c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(922532578 ^ 922603308), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1661614910 ^ -1661615152), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Bourse and Coin skip every earlier block. For them, this block holds the whole test
            // after the zero check.
            if (ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Bourse || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Coin)
            {
                // Within this method, code 1 is reserved only for Bourse and Coin. It is tested
                // before their lookups, so no lookup runs for code 1 in these editions.
                if (c == 1)
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1875180391 ^ -1875221551), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1449818423 ^ -1449819685), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2136201073 ^ 2136113215), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-2114272913 >> 1 ^ -1057213063), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(867627785 ^ 867665231), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1728507783 ^ 1728506005), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                    // Runs only when the previous lookup was false. The unchecked block around the
                    // message call does not change the call's arguments.
                    if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1284161274 ^ -57267601 ^ 1340226733), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1865058428 ^ -1865145782), c))
                {
                    unchecked
                    {
                        MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1804261329 - -94669506 ^ -1709652907), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-(267870951) ^ -267871733), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    }
                    return false;
                }
                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-652837429 >> 4 ^ -40878606), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1877128828 ^ -1877205942), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1196461108 + 1591928269) ^ -1506671357), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1878725489 ^ -1878725731), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(87703860 ^ 87759790), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1377605543 + -1450149701) ^ 1467135194), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(134044086 ^ 133967570), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-2106906013 ^ -2106905231), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // The short-circuit leaves this lookup to Bourse only. Coin returns true once the
                // four shared lookups pass.
                if (ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Bourse && IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-607685029 ^ -1428575740 ^ 1897905967), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~2117051303 ^ -2117006954), c))
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1298923708 ^ 1034927164 ^ -1891814212), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(779467068 ^ 779468334), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

            }

            // Reached only when no test above returned false. The zero test is the only one that
            // applies to every edition.
            return true;
        }

        /// <summary>
        /// Uses the same pattern as the other count helpers: it opens the connection, builds the
        /// query as prefix, c, middle text, c, casts the getCommandString result to int, closes
        /// Connection and reports count &gt; 0. Example: c = 5 places "5" at both positions. A
        /// count of 0 returns false.
        /// </summary>
        private static bool HasDocumentReferences(int c)
        {
            // Opened here because getCommandString needs the connection and the caller has not
            // opened it.
            ValdaLor.Code.Utils.OpenConnection();
            int count =
                (int)getCommandString(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1956822186 << 1 ^ -381419152) + c.ToString() + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-607685029 ^ -1428575740 ^ 1897899243) + c.ToString());

            Connection.Close();
            if (count > 0)
            {
                return true;
            }

            return false;

        }
        /// <summary>
        /// Sends setCommand strings in a fixed order. Four strings always run at the end, and two
        /// always run at the start. Exactly one of two alternatives runs depending on whether the
        /// edition is AS. The middle calls depend on the edition. Reordering the calls changes the
        /// sequence the DataAccess layer receives, so keep the order when adding more.
        /// </summary>
        public static void RunSetupCommands()
        {
            // The first two commands run for every edition, before any edition-dependent command.
            setCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(897139590 ^ 897071954));
            setCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-969286478)) ^ 969366116));
            // The if/else guarantees that exactly one of these two strings is sent: the first for
            // AS, the second for every other edition.
            if (ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AS)
                setCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1284161274 ^ -57267601 ^ 1340215829));
            else
                setCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-131739161 ^ 1088828358 ^ -1195205689));

            // Only the accounting editions and AS send this extra command.
            if (ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Accounting || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AccountingPlus || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AS)
            {
                setCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1943816878 ^ 1943875837));

            }
            // Factor, Asset, the accounting editions, Order and AS send this command. It follows
            // the accounting-only command, so those editions send both in that order.
            if (ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Factor ||
                ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Asset ||
                ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Accounting ||
                ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AccountingPlus ||
                ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Order ||
                ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AS)
            {
                setCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1192375127 ^ 484979451 ^ 1543207890));
            }
            // Loan and AS send one further command here.
            if (ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.Loan || ValdaLor.Code.Settings.thisSoftware == Constants.Softwares.AS)
            {
                setCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(301366700 ^ 301401860));
            }
            // These four commands are sent for every edition, in this order, after all
            // edition-dependent commands.
            setCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-213113162 ^ -213033886));
            setCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1306370068 ^ -1306319636));
            setCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~1677180004 ^ -1677117265));
            setCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1498465706 ^ 1498529478));

        }
        /// <summary>
        /// Applies the same tests for every edition: the edition setting is never read here. It
        /// rejects code 1, then runs four lookups, then the HasDirectReferences count query, then
        /// two more lookups. The first hit shows its message and returns false. Because the count
        /// query sits between the lookups, a code that hits both the count and one of the last two
        /// lookups shows the count message.
        /// </summary>
        public static bool CanDeleteBasicRecord(int c)
        {
            // Code 1 is reserved regardless of edition; codes 0 and negative values go on to the
            // lookups.
            if (c == 1)
            {
                MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-831125425 ^ -831033593), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1202682982 >> 1 ^ -601340193), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1185557651 ^ 1185634089), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1892821475 << 2 ^ -1018569640), c))
            {
                MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1016080126 << 4 ^ 922545090), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1293717103 ^ -1441975049 ^ 418267764), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1804261329 - -94669506) ^ -1709650245), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-954538416 ^ -954491516), c))
            {
                MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(87703860 ^ 87768406), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(124195886 ^ 124195644), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-735261332 ^ -735202906), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-993527924 ^ -993620904), c))
            {
                MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-670686362 ^ -670605440), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~290859981 ^ -290860256), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            // The unchecked block wraps only the message call. The lookup itself is evaluated
            // before the block is entered.
            if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-739454445 ^ -739397773), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1411070441 ^ -1411017911), c))
            {
                unchecked
                {
                    MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-837651287 - 802002767 ^ -1639604188), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1804261329 - -94669506 ^ -1709591069), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                }
                return false;
            }

            // This count runs only after the four lookups above have all returned false. The query
            // therefore runs only for codes that passed those tests.
            if (HasDirectReferences(c))
            {
                MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~1688578207 ^ -1688524136), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(821390274 ^ 821390544), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            // The two lookups after the count query run only when the count was zero or below.
            if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-487238272 - -305327631) ^ -181853459), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1427746452 >> 1 ^ -713927838), c))
            {
                MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1829338223 ^ 1829241355), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1950927088 ^ 1950928866), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }

            if (IsCodeExist(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1454333678 << 2 ^ 1522271612), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1950927088 ^ 1950987044), c))
            {
                MessageBoxFa.Show(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(134044086 ^ 133965778), mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1238528071 ^ -1238529877), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }


            // True only when the reserved test, the six lookups and the count query all passed.
            return true;

        }
        /// <summary>
        /// Uses the same pattern as the other count helpers: it opens the connection, builds the
        /// query from prefix, c, middle text and c again, and casts the getCommandString result to
        /// int. It then closes Connection and returns whether the count is above zero. Example: c =
        /// 12 inserts "12" at both positions; a count of 3 returns true, a count of 0 returns
        /// false.
        /// </summary>
        private static bool HasDirectReferences(int c)
        {

            ValdaLor.Code.Utils.OpenConnection();
            int count =
            (int)getCommandString(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1424633563 ^ 1424707633) + c.ToString() + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1298923708 ^ 1034927164 ^ -1891812352) + c.ToString());

            // The connection is closed before the count is compared. The helper leaves no open
            // connection behind for CanDeleteBasicRecord.
            Connection.Close();
            if (count > 0)
            {
                return true;
            }
            return false;

        }
    }
}
