using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

using System.ComponentModel;

namespace ValdaLor.Sources
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [DebuggerNonUserCode]
    internal class MainResource
    {
        internal MainResource()
        {
        }

        static MainResource()
        {
            LiWLvl9LsEPtoimxZoPv.A7U80C9LhyRJmy5kJFrM.kLjw4iIsCLsZtxc4lksN0j();
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                global::System.Resources.ResourceManager result;
                if ((result = MainResource.resourceMan) == null)
                {
                    result = (MainResource.resourceMan = new MainResourceManager());
                }
                return result;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return MainResource.resourceCulture;
            }
            set
            {
                MainResource.resourceCulture = value;
            }
        }

        internal static Bitmap AddCircle_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1434160203 ^ -1434161567), MainResource.resourceCulture);
            }
        }

        internal static byte[] B_Koodak
        {
            get
            {
                return MainResourceManager.MachineFont();
            }
        }

        internal static byte[] B_Yekan
        {
            get
            {
                return MainResourceManager.MachineFont();
            }
        }

        internal static byte[] B_Yekan_En
        {
            get
            {
                return MainResourceManager.MachineFont();
            }
        }

        internal static Bitmap CancleCircle_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(925067954 ^ 925070492), MainResource.resourceCulture);
            }
        }

        internal static Bitmap CopyCircle_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1878791230 ^ 1878788717), MainResource.resourceCulture);
            }
        }

        internal static Bitmap DeleteCircle_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1449818423 ^ -1449813849), MainResource.resourceCulture);
            }
        }

        internal static Bitmap DownCircle_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-102562382 ^ -102556894), MainResource.resourceCulture);
            }
        }

        internal static Bitmap EditCircle_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(736303597)) ^ -736298819), MainResource.resourceCulture);
            }
        }

        internal static Bitmap ExcelCircle_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1126625654 ^ 1126625210), MainResource.resourceCulture);
            }
        }

        internal static Bitmap InfoCircle_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1024794260 ^ -1024786560), MainResource.resourceCulture);
            }
        }

        internal static Bitmap LinkBlueCircle_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-102562382 ^ -102557000), MainResource.resourceCulture);
            }
        }

        internal static Bitmap LinkGreenCircle_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1728507783 ^ 1728508087), MainResource.resourceCulture);
            }
        }

        internal static Bitmap LinkOrangeCircle_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(736303597)) ^ -736298677), MainResource.resourceCulture);
            }
        }

        internal static Bitmap LinkPurpleCircle_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-523651032 ^ -523655254), MainResource.resourceCulture);
            }
        }

        internal static Bitmap NotDownCircle_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-209592927 - 398702956) ^ -608289895), MainResource.resourceCulture);
            }
        }

        internal static Bitmap NotUpCircle_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-523651032 ^ -523655176), MainResource.resourceCulture);
            }
        }

        internal static Bitmap OkCircle_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(124195886 ^ 124193758), MainResource.resourceCulture);
            }
        }

        internal static Bitmap PdfCircle_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-1418854558)) ^ 1418862740), MainResource.resourceCulture);
            }
        }

        internal static Bitmap PrintCircle_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1105475957 ^ 1105467731), MainResource.resourceCulture);
            }
        }

        internal static Bitmap PrintGreen_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(747287780 + 1968798332) ^ -1578889434), MainResource.resourceCulture);
            }
        }

        internal static Bitmap PrintGreenCircle_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1434160203 ^ -1434168367), MainResource.resourceCulture);
            }
        }

        internal static Bitmap PrintOrange_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1011664942 ^ 1011673251), MainResource.resourceCulture);
            }
        }

        internal static Bitmap PrintOrangeCircle_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(515923684 << 2 ^ 2063686462), MainResource.resourceCulture);
            }
        }

        internal static Bitmap PrintRollCircle_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1306370068 ^ -1306362058), MainResource.resourceCulture);
            }
        }

        internal static Bitmap SettingsCircle_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-2114272913 >> 1 ^ -1057144395), MainResource.resourceCulture);
            }
        }

        internal static Bitmap SmsCircle_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1306370068 ^ -1306362172), MainResource.resourceCulture);
            }
        }

        internal static Bitmap StarCircle_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1298923708 ^ 1034927164 ^ -1891868100), MainResource.resourceCulture);
            }
        }

        internal static Bitmap UpCircle_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-607685029 ^ -1428575740 ^ 1897856317), MainResource.resourceCulture);
            }
        }

        internal static Bitmap UpOrangeCircle_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1997341001 ^ -1997348917), MainResource.resourceCulture);
            }
        }

        internal static Bitmap WaitCircle_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1345586113 ^ 1345593955), MainResource.resourceCulture);
            }
        }

        internal static Bitmap BirthdayCircle_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1411070441 ^ -1411061801), MainResource.resourceCulture);
            }
        }

        internal static Bitmap CashCircle_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1219332125 - -2030293457) ^ -1045334008), MainResource.resourceCulture);
            }
        }

        internal static Bitmap FormingCircle_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1126625654 ^ 1126617970), MainResource.resourceCulture);
            }
        }

        internal static Bitmap SansCircle_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(821390274 ^ 821381610), MainResource.resourceCulture);
            }
        }

        internal static Bitmap PersonCircle_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(736303597)) ^ -736312235), MainResource.resourceCulture);
            }
        }

        internal static Bitmap MellatCircle_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-2114272913 >> 1 ^ -1057144097), MainResource.resourceCulture);
            }
        }

        internal static Bitmap MelliCircle_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-670686362 ^ -670694932), MainResource.resourceCulture);
            }
        }

        internal static Bitmap MarkaziCircle_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1018651077 ^ -1018643311), MainResource.resourceCulture);
            }
        }

        internal static Bitmap ReportCircle_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1024794260 ^ -1024801886), MainResource.resourceCulture);
            }
        }

        internal static Bitmap Bimeh_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-1784319248)) ^ 1784328160), MainResource.resourceCulture);
            }
        }

        internal static Bitmap Taxation_16
        {
            get
            {
                return (Bitmap)MainResource.ResourceManager.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1434160203 ^ -1434169167), MainResource.resourceCulture);
            }
        }

        private static global::System.Resources.ResourceManager resourceMan;

        private static CultureInfo resourceCulture;
    }
}
