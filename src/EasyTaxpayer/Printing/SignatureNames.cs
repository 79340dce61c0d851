namespace App.Printing;

/// <summary>
/// The digital-signature markup under the names FactorReportBuilder reads; it is
/// l2GkdJTIgCocSnVhfPr.LjsT4y8KqA, as in the other invoice builders.
/// </summary>
internal static class SigningKeys
{
    public static string DigitalSignature => YhgAnSTj5n5ouqXIsrT.l2GkdJTIgCocSnVhfPr.LjsT4y8KqA;
    public static string SignatureMark => YhgAnSTj5n5ouqXIsrT.l2GkdJTIgCocSnVhfPr.LjsT4y8KqA;
    public static string FooterMark => YhgAnSTj5n5ouqXIsrT.l2GkdJTIgCocSnVhfPr.LjsT4y8KqA;
}
