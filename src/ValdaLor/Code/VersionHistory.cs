/*
 * Builds the release-notes text for the program. GetHistory appends one line per release, in
 * ascending order, to a local string and wraps the result in lines of asterisks. Nothing is
 * cached: the whole text is rebuilt on every call.
 */
namespace ValdaLor.Code
{
    public static class VersionHistory
    {
        /// <summary>
        /// Each entry is a version label, a spaced hyphen, a short description and a newline. To
        /// add a release, append one more line just before the return so the newest entry stays
        /// last.
        /// </summary>
        public static string GetHistory()
        {
            // Starts empty so that the first entry begins the text directly. The opening separator
            // is added only at the return.
            string text = "";
            // The first label is "v1.x" rather than four numbers, so the labels cannot all be
            // parsed as versions.
            text += "v1.x - Initial Release\n";
            text += "v1.0.0.1 - Npoi Updated\n";
            text += "v1.0.0.2 - SingleIncomePlus Updated\n";
            text += "v1.0.0.3 - Payment Helps\n";
            text += "v1.0.0.4 - Loss Budget Adding\n";
            text += "v1.0.0.5 - Settlement Updated\n";
            text += "v1.0.0.6 - Loss and Profit Modified\n";
            text += "v1.0.0.7 - Undo Aborted\n";
            text += "v1.0.0.8 - Tree Structure and Budget Start Module Updated\n";
            text += "v1.0.0.9 - Save and View Month Updated\n";
            text += "v1.0.1.0 - View and Update Loss\n";
            text += "v1.0.1.1 - Fiscal Year Updated\n";
            text += "v1.0.1.2 - Setting Updated\n";
            text += "v1.0.1.3 - Arms Updated\n";
            text += "v1.0.1.4 - Date Picker Updated\n";
            text += "v1.0.1.5 - Record Month Updated\n";
            text += "v1.0.1.6 - Table Installment (BackEnd)\n";
            text += "v1.0.1.7 - Salary Persian Month\n";
            text += "v1.0.1.8 - Started WindowsxpFixer\n";
            text += "v1.0.1.9 - Multi ListBox\n";
            text += "v1.0.2.0 - Bonus 2\n";
            text += "v1.0.2.1 - New Salary Software Deployed\n";
            text += "v1.0.2.2 - Queue\n";
            text += "v1.0.2.3 - Queue 2\n";
            text += "v1.0.2.4 - Queue Updated\n";
            text += "v1.0.2.5 - Settings Updated\n";
            text += "v1.0.2.6 - Month Updated\n";
            text += "v1.0.2.7 - Installment Updated (Front-End)\n";
            text += "v1.0.2.8 - Repeated Mis Values Updated\n";
            text += "v1.0.2.9 - Repeated Tasnif Values Updated\n";
            text += "v1.0.3.0 - Save Fiscal Year Updated\n";
            text += "v1.0.3.1 - Finance Databank Added\n";
            text += "v1.0.3.2 - Pay in Foreign Currency\n";
            text += "v1.0.3.3 - Bonus 1 Updated\n";
            text += "v1.0.3.4 - SalaryCartable Updated\n";
            text += "v1.0.3.5 - Concat Statements Updated RIA\n";
            text += "v1.0.3.6 - 98th Year\n";
            text += "v1.0.3.7 - MinZaribUpdated (Added and Updated To 99th Year)\n";
            text += "v1.0.3.8 - Private Salaries Full Updated (Added and Updated To 101st Year)\n";
            text += "v1.0.3.9 - Excel File Completed For Republican Budget Indication Settlement For 101st Year (Repeated For Other Years)\n";
            text += "v1.0.4.0 - MinZarib Updated To 102nd Year\n";
            text += "v1.0.4.1 - Annually Changed\n";
            text += "v1.0.4.2 - Government Job Start Set\n";
            text += "v1.0.4.3 - Notice Shapes Completed\n";
            text += "v1.0.4.4 - Blood Culture\n";
            text += "v1.0.4.5 - Headnote Duration Updated\n";
            text += "v1.0.4.6 - Hardship Hourly Updated\n";
            text += "v1.0.4.7 - Summer And Winter Salary Updated\n";
            text += "v1.0.4.8 - Holidays Complete Update\n";
            text += "v1.0.4.9 - Rotated Days Updated\n";
            text += "v1.0.5.0 - Sanitation Update\n";
            text += "v1.0.5.1 - Arrear And Loan Updated\n";
            text += "v1.0.5.2 - Blood Culture Updated\n";
            text += "v1.0.5.3 - MinWages_Persian Month Updated\n";
            text += "v1.0.5.4 - SpeedReadmePage Updated\n";
            text += "v1.0.5.5 - FiscalYear Sanitation Histories Fields Added\n";
            text += "v1.0.5.6 - Nationality ComboBoxes Updated\n";
            text += "v1.0.5.7 - Copy To Clipboard And Deleted SalariesDataBank.Excel, StaffDataBank.Excel Database Tables In ModifyTable.bat\n";
            text += "v1.0.5.8 - InsertDicRow Updated\n";
            text += "v1.0.5.9 - Changed Image Files, EasyTable Updated\n";
            text += "v1.0.6.0 - Withdrawals Remains From Same Month Values Updated\n";
            text += "v1.0.6.1 - No One In Charge History Updated\n";
            text += "v1.0.6.2 - Charge Title Updated\n";
            text += "v1.0.6.3 - Pattern Attention Updated\n";
            // Latest entry; new releases go after this line so the list stays in ascending order.
            text += "v1.0.6.4 - DollarRate Updated\n";

            // The result is a newline, a line of four asterisks, an empty line, the entries,
            // another empty line and a closing line of asterisks. Example: with text "a\n", the
            // result is "\n****\n\na\n\n****\n". The empty line before the closing asterisks
            // appears because every entry already ends with a newline and one more is added here.
            return string.Concat("\n****\n" + "\n" + text + "\n", "****\n");
        }
    }
}
