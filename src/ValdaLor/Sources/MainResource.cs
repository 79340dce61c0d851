using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;

namespace ValdaLor.Sources;

/// <summary>
/// MainResource's resource: the source holds neither its images nor its fonts, and their names
/// are hidden strings. Every image is a blank placeholder; every font is a font of this machine.
/// </summary>
internal class MainResourceManager : ResourceManager
{
    public override object GetObject(string name, CultureInfo culture) => new Bitmap(16, 16);

    /// <summary>Tahoma, the program's own fallback font, or else DejaVu Sans, or else any TrueType font here.</summary>
    internal static byte[] MachineFont()
    {
        string[] folders = { Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "/usr/share/fonts" };
        string[] files = folders.Where(f => f != "" && Directory.Exists(f))
            .SelectMany(f => Directory.GetFiles(f, "*.ttf", SearchOption.AllDirectories)).ToArray();
        string file = files.FirstOrDefault(f => Path.GetFileName(f).Equals("tahoma.ttf", StringComparison.OrdinalIgnoreCase))
            ?? files.FirstOrDefault(f => Path.GetFileName(f) == "DejaVuSans.ttf")
            ?? files.FirstOrDefault();
        return file == null ? new byte[0] : File.ReadAllBytes(file);
    }
}
