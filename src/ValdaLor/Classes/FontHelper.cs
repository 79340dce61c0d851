/*
 * Checks whether any installed font family name contains the given text.
 */
using System;
using System.Linq;
using System.Drawing.Text;
using System.Drawing;

namespace ValdaLor.Classes
{
    public class FontHelper
    {
        public static bool HasFont(string fontName)
        {
            InstalledFontCollection fonts = new InstalledFontCollection();
            foreach (FontFamily item in fonts.Families)
            {
                // String.Contains is a case-sensitive ordinal test, so "Arial" also matches "Arial
                // Black", and an empty fontName matches the first family found.
                if (item.Name.Contains(fontName)) return true;
            }
            return false;
        }
    }
}
