/*
 * Applies icons and fonts to Windows Forms controls and builds the application font from the
 * setting in DisplayData.SoftwareFontIndex. Tool strip items get their icon by matching their name
 * against a keyword table that is paired by position with an image table. The font setters copy
 * DisplayData.SoftwareFont onto a form's direct controls, then go one level further into tool
 * strips, split container panels and plain panels. GetSoftwareFont and GetSoftwareFontSmall turn
 * the same index into a Font, with a fixed fallback when building the font throws.
 */
using System;
using System.Windows.Forms;
using ValdaLor.Sources;
using System.Drawing;
using static ValdaLor.Code.Utils;

namespace ValdaLor.Classes
{
    public class ControlTools
    {
        /// <summary>
        /// Returns the icon for a tool strip item name, or null when no keyword matches; keys and
        /// images are two parallel arrays, so entry i of one belongs with entry i of the other.
        /// </summary>
        private static Image GetToolStripItemImage(string itemName)
        {
            // Keywords read from ValdaLorDataStrings.ValdaLorData; their order decides which icon
            // wins when a name contains more than one keyword.
            string[] keys = new string[] {
                ValdaLorDataStrings.ValdaLorData.GetString(0x3DE4A),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3DE5A),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3DE68),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3DE7A),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3DE8C),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3DE9A),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3DEAA),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3DEB4),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3DEC0),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3DECC),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3DEDC),
                ValdaLorDataStrings.ValdaLorData.GetString(0x39A4A),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3DEEC),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3DEFE),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3DF0C),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3DF18),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3DF2A),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3DF38),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3DF48),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3DF5A),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3DF72),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3DF7E),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3DF8A),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3DF94),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3DFA6),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3DFB4),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3DFC6),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3DFDA),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3DFF2),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3E008),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3E020),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3E032),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3E03C),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3E052),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3E06E),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3E082),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3E09A),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3E0A8),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3E0B8),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3E0C4),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3E0D0),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3101E),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3E0DE),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3E0EA),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3E0F4),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3E108),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3E110),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3E11C),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3E126),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3E132),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3E13E),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3E14C),
                ValdaLorDataStrings.ValdaLorData.GetString(0x3E15A),
            };

            // Icons in the same order as keys; several keywords share one image (the edit, cancel,
            // down, up and print icons repeat), so adding or removing an entry in either array
            // means editing the other at the same position.
            Image[] images = new Image[]{
                ValdaLor.Sources.MainResource.MellatCircle_16,
                ValdaLor.Sources.MainResource.MelliCircle_16,
                ValdaLor.Sources.MainResource.MarkaziCircle_16,
                ValdaLor.Sources.MainResource.FormingCircle_16,
                ValdaLor.Sources.MainResource.SansCircle_16,
                ValdaLor.Sources.MainResource.PersonCircle_16,
                ValdaLor.Sources.MainResource.AddCircle_16,
                ValdaLor.Sources.MainResource.EditCircle_16,
                ValdaLor.Sources.MainResource.EditCircle_16,
                ValdaLor.Sources.MainResource.DeleteCircle_16,
                ValdaLor.Sources.MainResource.CancleCircle_16,
                ValdaLor.Sources.MainResource.CancleCircle_16,
                ValdaLor.Sources.MainResource.CancleCircle_16,
                ValdaLor.Sources.MainResource.ExcelCircle_16,
                ValdaLor.Sources.MainResource.StarCircle_16,
                ValdaLor.Sources.MainResource.StarCircle_16,
                ValdaLor.Sources.MainResource.NotUpCircle_16,
                ValdaLor.Sources.MainResource.NotUpCircle_16,
                ValdaLor.Sources.MainResource.NotDownCircle_16,
                ValdaLor.Sources.MainResource.NotDownCircle_16,
                ValdaLor.Sources.MainResource.DownCircle_16,
                ValdaLor.Sources.MainResource.DownCircle_16,
                ValdaLor.Sources.MainResource.DownCircle_16,
                ValdaLor.Sources.MainResource.DownCircle_16,
                ValdaLor.Sources.MainResource.DownCircle_16,
                ValdaLor.Sources.MainResource.UpOrangeCircle_16,
                ValdaLor.Sources.MainResource.LinkBlueCircle_16,
                ValdaLor.Sources.MainResource.LinkOrangeCircle_16,
                ValdaLor.Sources.MainResource.LinkGreenCircle_16,
                ValdaLor.Sources.MainResource.LinkPurpleCircle_16,
                ValdaLor.Sources.MainResource.SettingsCircle_16,
                ValdaLor.Sources.MainResource.SmsCircle_16,
                ValdaLor.Sources.MainResource.PrintRollCircle_16,
                ValdaLor.Sources.MainResource.PrintRollCircle_16,
                ValdaLor.Sources.MainResource.PrintGreenCircle_16,
                ValdaLor.Sources.MainResource.PrintOrangeCircle_16,
                ValdaLor.Sources.MainResource.PrintCircle_16,
                ValdaLor.Sources.MainResource.PrintCircle_16,
                ValdaLor.Sources.MainResource.CopyCircle_16,
                ValdaLor.Sources.MainResource.WaitCircle_16,
                ValdaLor.Sources.MainResource.OkCircle_16,
                ValdaLor.Sources.MainResource.OkCircle_16,
                ValdaLor.Sources.MainResource.InfoCircle_16,
                ValdaLor.Sources.MainResource.PdfCircle_16,
                ValdaLor.Sources.MainResource.BirthdayCircle_16,
                ValdaLor.Sources.MainResource.UpCircle_16,
                ValdaLor.Sources.MainResource.UpCircle_16,
                ValdaLor.Sources.MainResource.UpCircle_16,
                ValdaLor.Sources.MainResource.UpCircle_16,
                ValdaLor.Sources.MainResource.CashCircle_16,
                ValdaLor.Sources.MainResource.ReportCircle_16,
                ValdaLor.Sources.MainResource.Bimeh_16,
                ValdaLor.Sources.MainResource.Taxation_16,
            };

            // A linear scan where the first keyword found anywhere in the name wins: for an item
            // named "btnEditRow", any earlier key that is also a substring of "btneditrow" would
            // claim it before a later, more specific key.
            for (int i = 0; i < keys.Length; i++)
            {
                // Only the item name is lowercased; each key is compared exactly as it comes from
                // the data store, as an ordinal substring test.
                if (itemName.ToLower().Contains(keys[i]))
                {
                    return images[i];
                }
            }

            // No keyword matched, so the caller gets null and the item is left with no image.
            return null;
        }

        /// <summary>
        /// Sets every item in the tool strip to show its image before its text, then assigns the
        /// icon looked up from the item's Name.
        /// </summary>
        public static void SetToolStripImage(System.Windows.Forms.ToolStrip tool)
        {
            foreach (ToolStripItem item in tool.Items)
            {
                item.TextImageRelation = TextImageRelation.ImageBeforeText;
                // This always overwrites the image, so an item whose name matches no keyword loses
                // any image set earlier in the designer.
                item.Image=ControlTools.GetToolStripItemImage(item.Name);
            }
        }
        /// <summary>
        /// Puts the software font on each control directly on the form, and then gives some control
        /// types extra handling; controls nested deeper than the helpers reach keep their own font.
        /// </summary>
        public static void SetFormFont(System.Windows.Forms.Form form)
        {
            foreach (System.Windows.Forms.Control control in form.Controls)
            {
                control.Font = DisplayData.SoftwareFont;
                // The type test is an exact match, so a class derived from ListView, ToolStrip,
                // SplitContainer or Panel gets only the plain font assignment above and skips
                // these branches.
                if (control.GetType() == typeof(System.Windows.Forms.ListView))
                {
                    // Per-index font sizes for list views, one for each of the eight font settings
                    // that GetSoftwareFont knows; the list view keeps the software font's family
                    // and style and only the size changes.
                    float[] ufontsizes = new float[8];
                    ufontsizes[0] = 9.25f;
                    ufontsizes[1] = 10.75f;
                    ufontsizes[2] = 10.75f;
                    ufontsizes[3] = 12.25f;
                    ufontsizes[4] = 9.75f;
                    ufontsizes[5] = 11.25f;
                    ufontsizes[6]=8.5f;
                    ufontsizes[7]=10f;

                    // The index picks the size, for example SoftwareFontIndex 3 gives 12.25
                    // points; an index outside 0 to 7 throws IndexOutOfRangeException here.
                    control.Font = new Font(DisplayData.SoftwareFont.FontFamily, ufontsizes[DisplayData.SoftwareFontIndex], DisplayData.SoftwareFont.Style);
                }
                if (control.GetType() == typeof(System.Windows.Forms.ToolStrip))
                {
                    SetToolStripFont((System.Windows.Forms.ToolStrip)control);
                }
                if (control.GetType() == typeof(System.Windows.Forms.SplitContainer))
                {
                    // Only Panel2 of a split container is visited, so controls inside Panel1 keep
                    // whatever font they already had.
                    SetSplitterPanelFont(((System.Windows.Forms.SplitContainer)control).Panel2);
                }
                if (control.GetType() == typeof(System.Windows.Forms.Panel))
                {
                    SetPanelFont((System.Windows.Forms.Panel)control);
                }
            }
        }
        /// <summary>
        /// Sets the software font on each direct child of the panel and on the items of any tool
        /// strip among them; it does not recurse any deeper.
        /// </summary>
        public static void SetSplitterPanelFont(System.Windows.Forms.SplitterPanel splitter)
        {
            foreach (System.Windows.Forms.Control control in splitter.Controls)
            {
                control.Font = DisplayData.SoftwareFont;
                if (control.GetType() == typeof(System.Windows.Forms.ToolStrip))
                {
                    SetToolStripFont((System.Windows.Forms.ToolStrip)control);
                }
            }
        }
        /// <summary>
        /// Tool strip items are not controls, so they do not pick up a font from their parent and
        /// each one must be set on its own.
        /// </summary>
        public static void SetToolStripFont(System.Windows.Forms.ToolStrip tool)
        {
            foreach (object item in tool.Items)
            {
                ((System.Windows.Forms.ToolStripItem)item).Font = DisplayData.SoftwareFont;
            }
        }
        /// <summary>
        /// Same one-level pass as SetSplitterPanelFont, applied to a Panel.
        /// </summary>
        public static void SetPanelFont(System.Windows.Forms.Panel panel)
        {
            foreach (System.Windows.Forms.Control control in panel.Controls)
            {
                control.Font = DisplayData.SoftwareFont;
                if (control.GetType() == typeof(System.Windows.Forms.ToolStrip))
                {
                    SetToolStripFont((System.Windows.Forms.ToolStrip)control);
                }
            }
        }
        /// <summary>
        /// Sizes every column to fit its header text; a ListView resized by HeaderSize stretches
        /// its last column to fill the leftover width, so an empty column is added to take that
        /// role and removed afterwards.
        /// </summary>
        public static void ListAutoSizeColumns(ListView listview)
        {
            // The list is hidden while the column is added, the columns are resized and the column
            // is removed, and it is shown again at the end.
            listview.Visible = false;
            listview.Columns.Add("");
            listview.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            // Removes the empty column added above; the real columns keep the widths they got from
            // their headers.
            listview.Columns.RemoveAt(listview.Columns.Count - 1);
            listview.Visible = true;
        }
        /// <summary>
        /// Turns DisplayData.SoftwareFontIndex into a font: indexes come in pairs (0-1, 2-3, 4-5,
        /// 6-7), each pair sharing a family and style, with the odd index using the larger size.
        /// </summary>
        public static Font GetSoftwareFont()
        {
            Font f = null;
            try
            {
                // There is no default case, so an index outside 0 to 7 leaves f null and the
                // method returns null without reaching the catch.
                switch (DisplayData.SoftwareFontIndex)
                {
                    case 0:
                        // PfcYekan, PfcYekanEn and PfcKoodak are read through Families[0], so each
                        // must hold at least one family or the indexer throws and the fallback
                        // below is used.
                        f = new Font(PfcYekan.Families[0], 12.5f, FontStyle.Regular);
                        break;
                    case 1:
                        f = new Font(PfcYekan.Families[0], 14.5f, FontStyle.Regular);
                        break;
                    case 2:
                        f = new Font(PfcYekanEn.Families[0], 14, FontStyle.Regular);
                        break;
                    case 3:
                        f = new Font(PfcYekanEn.Families[0], 16, FontStyle.Regular);
                        break;
                    case 4:
                        f = new Font(PfcKoodak.Families[0], 13, FontStyle.Bold);
                        break;
                    case 5:
                        f = new Font(PfcKoodak.Families[0], 15, FontStyle.Bold);
                        break;
                    case 6:
                        f = new Font(ValdaLorDataStrings.ValdaLorData.GetString(0x386),12,FontStyle.Regular);
                        break;
                    case 7:
                        f = new Font(ValdaLorDataStrings.ValdaLorData.GetString(0x386),14,FontStyle.Regular);
                        break;
                }
            }
            catch
            {
                f = new Font(ValdaLorDataStrings.ValdaLorData.GetString(0x386),12,FontStyle.Regular);
            }
            return f;
        }
        /// <summary>
        /// Works like GetSoftwareFont but maps both indexes of each pair to the smaller size, for
        /// example index 5 gives the bold Koodak font at 13 points instead of 15.
        /// </summary>
        public static Font GetSoftwareFontSmall()
        {
            Font f = null;
            try
            {
                // As in GetSoftwareFont, an index outside 0 to 7 matches no case and the method
                // returns null.
                switch (DisplayData.SoftwareFontIndex)
                {
                    case 0:
                    case 1:
                        f = new Font(PfcYekan.Families[0],12.5f,FontStyle.Regular);
                        break;
                    case 2:
                    case 3:
                        f = new Font(PfcYekanEn.Families[0],14,FontStyle.Regular);
                        break;
                    case 4:
                    case 5:
                        f = new Font(PfcKoodak.Families[0], 13, FontStyle.Bold);
                        break;
                    case 6:
                    case 7:
                        f = new Font(ValdaLorDataStrings.ValdaLorData.GetString(0x386),12,FontStyle.Regular);
                        break;
                }
            }
            catch
            {
                f = new Font(ValdaLorDataStrings.ValdaLorData.GetString(0x386),12,FontStyle.Regular);
            }
            return f;
        }
    }
}
