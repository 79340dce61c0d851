// Handlers the layout wires (and shortcuts SellAddQuickForm_KeyDown calls) whose bodies no piece
// holds: they do nothing.
using System;

namespace EasyTaxpayer.Factor;

public partial class SellAddQuickForm
{
    private void SellAddQuickForm_Shown(object sender, EventArgs e) { }
    private void tsbMultiplyInvoicing_Click(object sender, EventArgs e) { }
    private void tsbDraft_Click(object sender, EventArgs e) { }
    private void tsbDraftSave_Click(object sender, EventArgs e) { }
    private void fbtnDelete_Click(object sender, EventArgs e) { }
    private void fbtnReference_Click(object sender, EventArgs e) { }
    private void SearchInvoice() { }
}
