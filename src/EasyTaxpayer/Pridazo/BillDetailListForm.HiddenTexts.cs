namespace EasyTaxpayer.Pridazo;

public partial class BillDetailListForm
{
    /// <summary>
    /// The form's texts, names and SQL by number. They are hidden strings: read through the
    /// hidden-string stand-in.
    /// </summary>
    private static readonly HiddenTexts MovFa = new();

    private sealed class HiddenTexts
    {
        public string this[int id] => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(id);
    }
}
