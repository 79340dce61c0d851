using System.Windows.Forms;
using ValdaLor.Classes;

namespace EasyTaxpayer.Activation;

/// <summary>
/// The licence wizard as the main window opens it (renewal): ActivationForm on the program's
/// licence and its data file.
/// </summary>
internal class LicenceActivationForm : ActivationForm
{
    public LicenceActivationForm(Licensing.ActivationType activationType, MdiClient mdiClient, Constants.Softwares programType)
        : base(activationType, new Licensing.LicenseManager(""), DataAccess.LocalConnection)
    {
    }
}
