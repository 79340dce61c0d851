namespace EasyTaxpayer.Report;

/// <summary>
/// The invoice report's hidden message texts (document kind names, save confirmation); like every
/// hidden string they read the hidden-string stand-in.
/// </summary>
internal static class ErpMessages
{
    /// <summary>
    /// Each property runs the lookup on every read, because expression-bodied properties cache
    /// nothing.
    /// </summary>
    public static string _6d99g0zICm4 => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
    public static string _6d99g1hkNPV => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
    public static string _6d99g7T77Jg => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
    public static string _6d99gC7MIw0 => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
    /// <summary>
    /// This property and _6d99gd9rkvN are the text and caption of the confirmation shown after
    /// SaveSort1 or SaveSort2 saves a layout.
    /// </summary>
    public static string _6d99gDamJGy => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
    public static string _6d99gLG8Ii5 => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
    public static string _6d99gMuSLAV => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
    public static string _6d99gPiz7UD => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
    public static string _6d99gVOrw2X => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
    public static string _6d99gVvAKC7 => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
    public static string _6d99gY0iw45 => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
    public static string _6d99gd9rkvN => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
    public static string _6d99gdcO4tZ => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
    public static string _6d99gjdOTHm => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
    public static string _6d99gm2kxoY => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
    public static string _6d99gmMKzYO => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
    public static string _6d99gnZrRAi => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
    public static string _6d99gs9UYc8 => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
    public static string _6d99gtXjqhf => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
    public static string _6d99gyH2HcR => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
}

/// <summary>
/// The "all goods" entry of the invoice report's goods filter, a hidden string.
/// </summary>
internal static class CustomGoodsType
{
    /// <summary>
    /// Added as the first entry of the goods-group list for every detail report type. Index 0 of
    /// that list therefore holds this string rather than a ClassItem.
    /// </summary>
    public static string AllGoods => mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(0);
}
