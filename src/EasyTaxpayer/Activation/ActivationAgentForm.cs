// The agent-code dialog the activation wizard opens (llAgent_LinkClicked); no file in src holds it.
// Written from its caller: AgentCode in and out, OK keeps the typed code.
using System.Windows.Forms;
using ValdaLor.Forms;

namespace EasyTaxpayer.Activation;

class ActivationAgentForm : LocalForm
{
    readonly TextBox tbxAgentCode = new TextBox { Dock = DockStyle.Top };

    public string AgentCode
    {
        get => tbxAgentCode.Text.Trim();
        set => tbxAgentCode.Text = value;
    }

    public ActivationAgentForm()
    {
        Button btnOk = new Button { Text = "تایید", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
        Button btnCancel = new Button { Text = "انصراف", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
        Text = "کد نمایندگی";
        RightToLeft = RightToLeft.Yes;
        FormBorderStyle = FormBorderStyle.FixedDialog;
        StartPosition = FormStartPosition.CenterParent;
        ClientSize = new System.Drawing.Size(260, 90);
        Controls.AddRange(new Control[] { btnCancel, btnOk, tbxAgentCode });
        AcceptButton = btnOk;
        CancelButton = btnCancel;
    }
}
