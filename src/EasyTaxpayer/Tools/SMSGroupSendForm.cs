using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace EasyTaxpayer.Tools;

/// <summary>
/// Sends one text to the mobile numbers written one a line, through SMSSendingForm and the SMS
/// panel set in the settings.
/// </summary>
public class SMSGroupSendForm : LocalForm
{
    public readonly TextBox txtMobiles = new() { Multiline = true, Location = new Point(260, 30), Size = new Size(150, 200), ScrollBars = ScrollBars.Vertical };
    public readonly TextBox txtMessage = new() { Multiline = true, Location = new Point(10, 30), Size = new Size(240, 200) };
    private readonly Button btnSend = new() { Text = "ارسال", Location = new Point(10, 240), Width = 100 };

    public SMSGroupSendForm()
    {
        Text = "ارسال پیامک گروهی";
        RightToLeft = RightToLeft.Yes;
        StartPosition = FormStartPosition.CenterParent;
        ClientSize = new Size(420, 275);
        Controls.Add(new Label { Text = "شماره های همراه", Location = new Point(260, 8), Width = 150 });
        Controls.Add(new Label { Text = "متن پیامک", Location = new Point(10, 8), Width = 240 });
        Controls.AddRange(new Control[] { txtMobiles, txtMessage, btnSend });
        btnSend.Click += btnSend_Click;
    }

    public void btnSend_Click(object sender, EventArgs e)
    {
        // Blank lines and surrounding spaces are dropped. Duplicates are kept, so a number written
        // twice gets the text twice. The first argument is left empty.
        List<SMSMessage> messages = txtMobiles.Lines.Select(l => l.Trim()).Where(l => l != "")
            .Select(mobile => new SMSMessage("", mobile, txtMessage.Text)).ToList();
        // When every line is blank, nothing is sent and no sending window opens.
        if (messages.Count == 0)
        {
            MessageBoxFa.Show(Program.GetMessage("SMSRESULT1"), Text, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            return;
        }
        // Modal, so this form stays open and can send again after the sending window closes.
        new SMSSendingForm(messages).ShowDialog();
    }
}
