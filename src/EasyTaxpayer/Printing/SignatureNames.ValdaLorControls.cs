namespace ValdaLor.Controls;

/// <summary>
/// The digital-signature markup under the name EasyPrint_Template reads (l2GkdJTIgCocSnVhfPr.LjsT4y8KqA).
/// </summary>
internal static class Signature
{
    public static string HuoMi => YhgAnSTj5n5ouqXIsrT.l2GkdJTIgCocSnVhfPr.LjsT4y8KqA;
}
