// Enums LicenseManager and the activation wizard name and no file in src holds (written from their uses).
namespace Licensing;

enum ActivationType
{
    Activation,
    Extension
}

class LicenseResults
{
    public enum LicenseCheckResult
    {
        InvalidShortLicenseKey,
        ComputerKeyIsNotMatch,
        HarddiskKeyIsNotMatch,
        LicensingValidityDay,
        ActivateIsExpire,
        OperationSuccessfully
    }
}
