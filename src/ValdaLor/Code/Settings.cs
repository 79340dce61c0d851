using System;
using System.Linq;
using ValdaLor.Classes;

namespace ValdaLor.Code;

/// <summary>
/// The edition running and its SMS sections. The source names no section list of its own, so
/// there is one section for each kind of SMS.SMSSections, named as the kind and with no
/// keywords; SMS.ReadDB fills in each section's text and automatic sending.
/// </summary>
public static class Settings
{
    public static Constants.Softwares thisSoftware => global::EasyTaxpayer.Program.Software;

    public static SMSSection[] SMSSections =
        Enum.GetValues(typeof(SMS.SMSSections)).Cast<SMS.SMSSections>().Select(s => new SMSSection((int)s, s.ToString(), "")).ToArray();
}
