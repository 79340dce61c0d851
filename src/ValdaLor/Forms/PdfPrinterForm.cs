namespace ValdaLor.Forms;

/// <summary>
/// Shown by Utils.ExportPdf when no PDF printer is installed. The form's own layout and text are
/// not in the source: it opens as an empty dialog that the user closes.
/// </summary>
public class PdfPrinterForm : LocalForm
{
}
