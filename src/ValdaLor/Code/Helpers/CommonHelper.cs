/*
 * Static helpers for forms: date and season text, lookups by ID in entity arrays, paired open and
 * close of the shared database connection, and refilling combo boxes without losing the user's
 * selection. The connection helpers work as a pair: the result of EnsureConnectionOpen is the
 * argument for CloseConnectionIfOpened.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Entities;

namespace ValdaLor.Code.Helpers
{
    internal class CommonHelper
    {
        /// <summary>
        /// When DateLanguage is 1, this returns the date only, with the letters BE copied as
        /// literal text. For any other value it appends a fixed text and a time part from
        /// PersianConvert. In both cases '/' becomes the current culture's date separator, and the
        /// year follows that culture's calendar.
        /// </summary>
        public static String FormatDate(DateTime c)
        {
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
            {
                return c.ToString("BE yyyy/MM/dd");
            }
            return c.ToString("yyyy/MM/dd") + " ق.ظ " + global::EasyTaxpayer.Utilities.PersianConvert.ToTimeString(c);
        }

        /// <summary>
        /// Maps the codes 1 to 4 to season names. Any other value, including 0 and negatives,
        /// returns an empty string.
        /// </summary>
        public static String GetSeasonName(int c)
        {
            switch (c)
            {
                case 1:
                    return "Baharlı";
                case 2:
                    return "Yayla";
                case 3:
                    return "Payızlı";
                case 4:
                    return "Xışlaq";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Returns the first element whose ID matches, or null when none does. A null array makes
        /// FirstOrDefault throw ArgumentNullException.
        /// </summary>
        public static IEntity FindEntityById(int c, IEntity[] e)
        {
            return e.FirstOrDefault(item => item.ID == c);
        }

        /// <summary>
        /// A linear scan that returns the first matching index, so with duplicate IDs the earlier
        /// entry wins. It returns -1 when no ID matches.
        /// </summary>
        public static int IndexOfEntity(int c, IEntity[] e)
        {
            for (int i = 0; i < e.Length; i++)
            {
                if (e[i].ID == c)
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Returns true only when this call opened the connection. If the connection was already
        /// open, it returns false and leaves it as it is.
        /// </summary>
        public static bool EnsureConnectionOpen()
        {
            bool flag = Database.Connection.State != ConnectionState.Open;
            if (flag)
            {
                Utils.OpenConnection();
            }

            return flag;
        }

        /// <summary>
        /// Closes the connection only when given true, so a connection that an outer caller opened
        /// stays open for that caller. Example: connection already open, so EnsureConnectionOpen
        /// returns false and this call does nothing.
        /// </summary>
        public static void CloseConnectionIfOpened(bool c)
        {
            if (c)
            {
                Database.Connection.Close();
            }
        }

        /// <summary>
        /// Saves the selected item's ID (-1000 when nothing is selected), rebuilds the list as
        /// Entity items, and reselects the item with that ID. Example: selected ID 7 and new IDs 3,
        /// 7, 9 give SelectedIndex 1. If the ID is no longer present, the index becomes -1 and the
        /// selection is cleared. With duplicate IDs, the last match is chosen.
        /// </summary>
        public static void FillEntityComboBox<T>(List<T> c, ref InheritableEasyCompletionToolStripComboBox e)
        {
            int num = ((e.SelectedItem != null) ? (e.SelectedItem as IEntity).ID : (-1000));
            int num2 = -1;
            e.Items.Clear();
            foreach (T item in c)
            {
                // This cast throws InvalidCastException for any element that does not implement
                // IEntity.
                IEntity iEntity = (IEntity)item;
                e.Items.Add(new Entity(iEntity.ID, iEntity.ToString()));
                if (iEntity.ID == num)
                {
                    num2 = e.Items.Count - 1;
                }
            }

            e.SelectedIndex = num2;
        }

        public static void FillEntityComboBox<T>(List<T> c, ref EasyCompletionToolStripComboBox e)
        {
            int num = ((e.SelectedItem != null) ? (e.SelectedItem as IEntity).ID : (-1000));
            int num2 = -1;
            e.Items.Clear();
            foreach (T item in c)
            {
                IEntity iEntity = (IEntity)item;
                e.Items.Add(new Entity(iEntity.ID, iEntity.ToString()));
                if (iEntity.ID == num)
                {
                    num2 = e.Items.Count - 1;
                }
            }

            e.SelectedIndex = num2;
        }

        public static void FillEntityComboBox<T>(List<T> c, ref ToolStripComboBox e)
        {
            int num = ((e.SelectedItem != null) ? (e.SelectedItem as IEntity).ID : (-1000));
            int num2 = -1;
            e.Items.Clear();
            foreach (T item in c)
            {
                IEntity iEntity = (IEntity)item;
                e.Items.Add(new Entity(iEntity.ID, iEntity.ToString()));
                if (iEntity.ID == num)
                {
                    num2 = e.Items.Count - 1;
                }
            }

            e.SelectedIndex = num2;
        }

        /// <summary>
        /// Same steps as the overloads above. Because -1000 marks "no selection", an entity whose
        /// ID is -1000 gets selected when nothing was selected before.
        /// </summary>
        public static void FillEntityComboBox<T>(List<T> c, ref EasyCompletionComboBox e)
        {
            int num = ((e.SelectedItem != null) ? (e.SelectedItem as IEntity).ID : (-1000));
            int num2 = -1;
            e.Items.Clear();
            foreach (T item in c)
            {
                IEntity iEntity = (IEntity)item;
                e.Items.Add(new Entity(iEntity.ID, iEntity.ToString()));
                if (iEntity.ID == num)
                {
                    num2 = e.Items.Count - 1;
                }
            }

            e.SelectedIndex = num2;
        }

        public static void FillEntityComboBox<T>(List<T> c, ref ComboBox e)
        {
            int num = ((e.SelectedItem != null) ? (e.SelectedItem as IEntity).ID : (-1000));
            int num2 = -1;
            e.Items.Clear();
            foreach (T item in c)
            {
                IEntity iEntity = (IEntity)item;
                e.Items.Add(new Entity(iEntity.ID, iEntity.ToString()));
                if (iEntity.ID == num)
                {
                    num2 = e.Items.Count - 1;
                }
            }

            e.SelectedIndex = num2;
        }

        /// <summary>
        /// String version: saves the selected text instead of an ID and compares with ordinal
        /// equality. With no selection the saved text is empty, so an empty-string item would be
        /// reselected.
        /// </summary>
        public static void FillStringComboBox(List<string> c, ref InheritableEasyCompletionToolStripComboBox e)
        {
            string a = ((e.SelectedItem != null) ? e.SelectedItem.ToString() : (""));
            int num = -1;
            e.Items.Clear();
            foreach (string item in c)
            {
                e.Items.Add(item);
                if (item == a)
                {
                    num = e.Items.Count - 1;
                }
            }

            e.SelectedIndex = num;
        }

        public static void FillStringComboBox(List<string> c, ref ComboBox e)
        {
            string a = (e.SelectedItem != null ? e.SelectedItem.ToString() : "");
            int num = -1;
            e.Items.Clear();
            foreach (string item in c)
            {
                e.Items.Add(item);
                if (item == a)
                {
                    num = e.Items.Count - 1;
                }
            }

            e.SelectedIndex = num;
        }
    }
}
