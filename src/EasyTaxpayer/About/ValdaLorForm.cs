/*
 * Shows an about window whose link labels and clickable bottom panel each open a fixed web page
 * through Process.Start, and swallows any exception from that call so a failed launch leaves the
 * dialog open without an error. Escape closes the window, because KeyPreview lets the form see key
 * presses before the focused control does.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using static ValdaLor.Classes.Constants;
using ValdaLor.Forms;
namespace EasyTaxpayer.About {
  /// <Description>Presentación de la aplicación</Description>
  public partial class ValdaLorForm: LocalProForm {
    public ValdaLorForm() {
      // The designer setup runs before Init, so the controls already exist when Init is called.
      InitializeComponent();
      this.Init();
    }

    private void ValdaLorForm_Load(object sender, System.EventArgs e) {
      // Load fires after construction, so this colour replaces the one the designer gave the
      // header label.
      this.lblFormName.BackColor = SoftwareColors.LightBlue;
    }
    private void lnkWeb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      try {
        Process.Start("http://www.taxdesk.example");
      } catch { }
    }
    private void lnkEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      try {
        Process.Start("http://www.microsoft.com/en-us/download/details.aspx?id=17851");
      } catch { }
    }
    private void FrmValdaLorBeta_KeyDown(object sender, KeyEventArgs e) {
      // Only Escape is acted on. Every other key is ignored here.
      if (e.KeyCode == Keys.Escape) {
        Close();
      }
    }
    /// <summary>
    /// Both the green panel and its download label use this handler, so a click anywhere on that
    /// strip opens the same page.
    /// </summary>
    private void ValdaLorForm_Click(object sender, EventArgs e) {
      try {
        Process.Start("http://www.taxdesk.example");
      } catch { }
    }
    private void LinkEasyPlan_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      try {
        Process.Start("http://www.itextsharp.com/resources/ValdaLor_PDF_Image_License_1_0.txt");
      } catch { }
    }
    private void LinkITextSharp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      try {
        Process.Start("http://www.itextsharp.com/download.php");
      } catch { }
    }
    private void label3_Click(object sender, EventArgs e) {
      try {
        Process.Start("http://www.microsoft.com/es-mx/download/details.aspx?id=17851");
      } catch { }
    }
    private void lblMicrosoft_Click(Object sender, EventArgs e) {
      try {
        Process.Start("http://www.microsoft.com/es-mx/download/details.aspx?id=17851");
      } catch { }
    }
    private void LnkMicrosoftDotNet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      try {
        Process.Start("http://www.microsoft.com/es-MX/download/details.aspx?id=17851");
      } catch { }
    }
  }
}
