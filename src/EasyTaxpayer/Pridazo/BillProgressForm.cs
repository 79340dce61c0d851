using System;
using System.Data.OleDb;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace EasyTaxpayer.Pridazo;

/// <summary>
/// Runs one tax-system action for a bill's send record (SaaserHistory.saaserNo) behind a progress
/// bar: "SEND" sends the bill, "RESEND_VERIFY" asks the system again for its state, both through
/// TaxProgram.DoAction. The answer is written on the bill (factorStatus, errorStatus, reference) and
/// on the send record: an answer still pending leaves the record waiting for RESEND_VERIFY (code
/// negative, no packetSender), as BillListForm looks for it. It closes with OK when the system
/// accepted the bill, No when it did not, and Cancel when there is no such record or action.
/// </summary>
public class BillProgressForm : LocalForm
{
    private readonly string action;
    private readonly int saaserNo;
    private readonly Label lblMessage = new() { Dock = DockStyle.Top, Height = 30, TextAlign = ContentAlignment.MiddleCenter, Text = "در حال ارتباط با سامانه مودیان..." };
    private readonly ProgressBar progressBar = new() { Dock = DockStyle.Top, Height = 20, Style = ProgressBarStyle.Marquee };

    /// <summary>The message TaxProgram gave for the last run.</summary>
    public string Message { get; private set; } = "";

    public BillProgressForm(string action, int saaserNo)
    {
        this.action = action;
        this.saaserNo = saaserNo;
        Text = action == "SEND" ? "ارسال صورتحساب" : "استعلام وضعیت";
        ClientSize = new Size(380, 60);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        StartPosition = FormStartPosition.CenterParent;
        MaximizeBox = MinimizeBox = ControlBox = false;
        RightToLeft = RightToLeft.Yes;
        Controls.Add(progressBar);
        Controls.Add(lblMessage);
        Shown += async (sender, e) => DialogResult = await RunAsync();
    }

    public async Task<DialogResult> RunAsync()
    {
        string taxAction = action == "SEND" ? "getTaxStat" : action == "RESEND_VERIFY" ? "inqByReferenceNumber" : "";
        int billId = 0, code = 0;
        string docTable = "";
        Utils.OpenConnection();
        OleDbCommand cmd = new OleDbCommand("select billId, docType, code from SaaserHistory where saaserNo=?", Utils.myConnection);
        cmd.Parameters.AddWithValue("@saaserNo", saaserNo);
        OleDbDataReader dr = cmd.ExecuteReader();
        if (dr.Read())
        {
            billId = (int)dr["billId"];
            docTable = dr["docType"].ToString();
            code = (int)dr["code"];
        }
        dr.Close();
        Utils.myConnection.Close();
        if (taxAction == "" || docTable == "")
            return DialogResult.Cancel;

        Message = await TaxProgram.DoAction(taxAction, billId);
        lblMessage.Text = Message;

        // TaxProgram stores the system's answer on the invoice (status, tax2 = reference number);
        // the bill list shows it as the bill's state.
        string status = "";
        string reference = "";
        Utils.OpenConnection();
        cmd = new OleDbCommand("select status, tax2 from " + docTable + " where id=?", Utils.myConnection);
        cmd.Parameters.AddWithValue("@id", billId);
        dr = cmd.ExecuteReader();
        if (dr.Read())
        {
            status = dr["status"].ToString();
            reference = dr["tax2"].ToString();
        }
        dr.Close();
        bool sent = Message == "عملیات با موفقیت انجام شد";
        string factorStatus = !sent ? "SEND_FAILED" : status == "SUCCESS" ? "SENT" : status == "FAILED" ? "SEND_FAILED" : "ERROR";
        cmd = new OleDbCommand("update " + docTable + " set factorStatus=?, errorStatus=?, reference=? where id=?", Utils.myConnection);
        cmd.Parameters.AddWithValue("@factorStatus", factorStatus);
        cmd.Parameters.AddWithValue("@errorStatus", status == "FAILED" ? "FAILED" : "");
        cmd.Parameters.AddWithValue("@reference", reference);
        cmd.Parameters.AddWithValue("@id", billId);
        cmd.ExecuteNonQuery();
        bool pending = factorStatus == "ERROR";
        cmd = new OleDbCommand("update SaaserHistory set code=?, packetSender=?, packetReceiver=?, factorStatus=? where saaserNo=?", Utils.myConnection);
        cmd.Parameters.AddWithValue("@code", pending ? -Math.Abs(code) : Math.Abs(code));
        cmd.Parameters.AddWithValue("@packetSender", pending ? (object)DBNull.Value : action);
        cmd.Parameters.AddWithValue("@packetReceiver", factorStatus);
        cmd.Parameters.AddWithValue("@factorStatus", factorStatus);
        cmd.Parameters.AddWithValue("@saaserNo", saaserNo);
        cmd.ExecuteNonQuery();
        Utils.myConnection.Close();
        return factorStatus == "SENT" ? DialogResult.OK : DialogResult.No;
    }
}
