/*
 * Shared constants: a palette of named colours and three enumerations whose integer values are the
 * codes the program uses for software groups, software products and factor patterns.
 */
using System.Drawing;

namespace ValdaLor.Classes
{
    public static partial class Constants
    {
        /// <summary>
        /// Each colour is built from red, green and blue values only, so it is fully opaque. The
        /// fields are static but not readonly, so an assignment anywhere changes the colour for the
        /// whole process.
        /// </summary>
        public static class SoftwareColors
        {
            public static Color Red = Color.FromArgb(224, 64, 6);
            public static Color Blue = Color.FromArgb(65, 105, 225);
            public static Color Orange = Color.FromArgb(247, 147, 26);
            public static Color Green = Color.FromArgb(52, 168, 83);
            public static Color Purple = Color.FromArgb(200, 100, 255);
            public static Color LightRed = Color.FromArgb(234, 67, 53);
            public static Color LightBlue = Color.FromArgb(66, 192, 251);
            public static Color LightOrange = Color.FromArgb(255, 165, 0);
            public static Color LightGreen = Color.FromArgb(0, 128, 0);
            public static Color LightPurple = Color.FromArgb(224, 33, 138);
        }

        /// <summary>
        /// Numbering starts at 1 and each later member is one higher, so Salary is 2 and Tools is
        /// 9. Inserting a member shifts every value after it.
        /// </summary>
        public enum SoftwareGroups
        {
            Accounting = 1,
            Salary,
            Club,
            Charge,
            Exchange,
            Guard,
            AccountingSalary,
            Game,
            Tools
        }

        /// <summary>
        /// Also starts at 1, so Transfer is 2 and Asset is 31. Reordering or inserting members
        /// changes these codes.
        /// </summary>
        public enum Softwares
        {
            Accounting = 1,
            Transfer,
            Rollcall,
            Formula,
            Salary,
            Inventory,
            AccountingPlus,
            Order,
            Ers,
            SalaryPlus,
            Check,
            Loan,
            Club,
            Queue,
            Charge,
            Factor,
            GameClub,
            Bourse,
            Finance,
            Coin,
            Guard,
            Apartment,
            Building,
            Academy,
            AS,
            Fitness,
            Password,
            Diskette,
            Shift,
            Taxpayer,
            Asset
        }

        /// <summary>
        /// Unlike the other two enums, this one starts at 0, so Buy is 0, Sell is 1 and Asset is
        /// 14.
        /// </summary>
        public enum FactorPatterns
        {
            Buy = 0,
            Sell,
            SellBack,
            BuyBack,
            Entry,
            Exit,
            Transfer,
            Order,
            InBack,
            OutBack,
            InvRequest,
            Manufacture,
            Member,
            Coach,
            Asset
        }
    }
}
