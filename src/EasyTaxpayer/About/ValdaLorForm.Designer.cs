using System.Windows.Forms;
namespace EasyTaxpayer.About {
  
  public partial class ValdaLorForm {
    
    /// <summary>
    /// Limpiar los recursos que se estén utilizando.
    /// </summary>
    /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    
    #region Código generado por el Diseñador de Windows Forms

    /// <summary>
    /// Método necesario para admitir el Diseñador. No se puede modificar
    /// el contenido del método con el editor de código.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValdaLorForm));
      this.pnlDotNet = new System.Windows.Forms.Panel();
      this.lblDotNetDownload = new System.Windows.Forms.Label();
      this.lblWsdl = new System.Windows.Forms.Label();
      this.pnlLibrary = new System.Windows.Forms.Panel();
      this.lblPdfLibrary = new System.Windows.Forms.Label();
      this.lblApache = new System.Windows.Forms.Label();
      this.lblMsxml = new System.Windows.Forms.Label();
      this.lblSupportEmail = new System.Windows.Forms.Label();
      this.lnkEmail = new System.Windows.Forms.LinkLabel();
      this.lnkWeb = new System.Windows.Forms.LinkLabel();
      this.lblInternetAddress = new System.Windows.Forms.Label();
      this.lblEmailCaption = new System.Windows.Forms.Label();
      this.lblWebCaption = new System.Windows.Forms.Label();
      this.lblApacheCaption = new System.Windows.Forms.Label();
      this.lblMicrosoftCaption = new System.Windows.Forms.Label();
      this.lblSupportCaption = new System.Windows.Forms.Label();
      this.lblInternetCaption = new System.Windows.Forms.Label();
      this.picLogo = new System.Windows.Forms.PictureBox();
      this.lblEasyPlanCaption = new System.Windows.Forms.Label();
      this.lnkEasyPlan = new System.Windows.Forms.LinkLabel();
      this.lblITextSharpCaption = new System.Windows.Forms.Label();
      this.lnkITextSharp = new System.Windows.Forms.LinkLabel();
      this.pnlDotNet.SuspendLayout();
      this.pnlLibrary.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
      this.SuspendLayout();
      // 
      // btnClose
      // 
      this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.btnClose.Location = new System.Drawing.Point(530, 0);
      // 
      // lblFormName
      // 
      this.lblFormName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(50)))), ((int)(((byte)(100)))));
      this.lblFormName.Size = new System.Drawing.Size(580, 50);
      // 
      // lblSep
      // 
      this.lblSep.Size = new System.Drawing.Size(580, 1);
      // 
      // pnlDotNet
      // 
      this.pnlDotNet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(170)))), ((int)(((byte)(0)))));
      this.pnlDotNet.Controls.Add(this.lblDotNetDownload);
      this.pnlDotNet.Controls.Add(this.lblWsdl);
      this.pnlDotNet.Cursor = System.Windows.Forms.Cursors.Hand;
      this.pnlDotNet.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlDotNet.Location = new System.Drawing.Point(0, 310);
      this.pnlDotNet.Name = "pnlDotNet";
      this.pnlDotNet.Size = new System.Drawing.Size(580, 40);
      this.pnlDotNet.TabIndex = 24;
      this.pnlDotNet.Click += new System.EventHandler(this.ValdaLorForm_Click);
      // 
      // lblDotNetDownload
      // 
      this.lblDotNetDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lblDotNetDownload.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblDotNetDownload.ForeColor = System.Drawing.Color.White;
      this.lblDotNetDownload.Location = new System.Drawing.Point(155, 2);
      this.lblDotNetDownload.Name = "lblDotNetDownload";
      this.lblDotNetDownload.Size = new System.Drawing.Size(421, 36);
      this.lblDotNetDownload.TabIndex = 23;
      this.lblDotNetDownload.Text = "Descargar Microsoft .NET Framework";
      this.lblDotNetDownload.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblDotNetDownload.Click += new System.EventHandler(this.ValdaLorForm_Click);
      // 
      // lblWsdl
      // 
      this.lblWsdl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblWsdl.ForeColor = System.Drawing.Color.White;
      this.lblWsdl.Location = new System.Drawing.Point(4, 2);
      this.lblWsdl.Name = "lblWsdl";
      this.lblWsdl.Size = new System.Drawing.Size(74, 36);
      this.lblWsdl.TabIndex = 22;
      this.lblWsdl.Text = "WSDL:";
      this.lblWsdl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lblWsdl.Click += new System.EventHandler(this.label3_Click);
      // 
      // pnlLibrary
      // 
      this.pnlLibrary.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(50)))), ((int)(((byte)(100)))));
      this.pnlLibrary.Controls.Add(this.lblPdfLibrary);
      this.pnlLibrary.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlLibrary.Location = new System.Drawing.Point(0, 350);
      this.pnlLibrary.Name = "pnlLibrary";
      this.pnlLibrary.Size = new System.Drawing.Size(580, 40);
      this.pnlLibrary.TabIndex = 23;
      // 
      // lblPdfLibrary
      // 
      this.lblPdfLibrary.AutoSize = true;
      this.lblPdfLibrary.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPdfLibrary.ForeColor = System.Drawing.Color.White;
      this.lblPdfLibrary.Location = new System.Drawing.Point(155, 13);
      this.lblPdfLibrary.Name = "lblPdfLibrary";
      this.lblPdfLibrary.Size = new System.Drawing.Size(273, 14);
      this.lblPdfLibrary.TabIndex = 22;
      this.lblPdfLibrary.Text = "Library .Net Portable Document Format - Image";
      // 
      // lblApache
      // 
      this.lblApache.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblApache.ForeColor = System.Drawing.Color.White;
      this.lblApache.Location = new System.Drawing.Point(300, 264);
      this.lblApache.Name = "lblApache";
      this.lblApache.Size = new System.Drawing.Size(225, 38);
      this.lblApache.TabIndex = 21;
      this.lblApache.Text = "IBM Developer Works Foundation";
      // 
      // lblMsxml
      // 
      this.lblMsxml.AutoSize = true;
      this.lblMsxml.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.lblMsxml.ForeColor = System.Drawing.Color.White;
      this.lblMsxml.Location = new System.Drawing.Point(300, 237);
      this.lblMsxml.Name = "lblMsxml";
      this.lblMsxml.Size = new System.Drawing.Size(173, 14);
      this.lblMsxml.TabIndex = 20;
      this.lblMsxml.Text = "Core XML Services v6 (MSXML 6.0)";
      // 
      // lblSupportEmail
      // 
      this.lblSupportEmail.AutoSize = true;
      this.lblSupportEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.lblSupportEmail.ForeColor = System.Drawing.Color.White;
      this.lblSupportEmail.Location = new System.Drawing.Point(300, 210);
      this.lblSupportEmail.Name = "lblSupportEmail";
      this.lblSupportEmail.Size = new System.Drawing.Size(173, 14);
      this.lblSupportEmail.TabIndex = 19;
      this.lblSupportEmail.Text = "Correo electrónico de soporte";
      // 
      // lnkEmail
      // 
      this.lnkEmail.AutoSize = true;
      this.lnkEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lnkEmail.ForeColor = System.Drawing.Color.White;
      this.lnkEmail.LinkColor = System.Drawing.Color.White;
      this.lnkEmail.Location = new System.Drawing.Point(300, 183);
      this.lnkEmail.Name = "lnkEmail";
      this.lnkEmail.Size = new System.Drawing.Size(109, 14);
      this.lnkEmail.TabIndex = 3;
      this.lnkEmail.TabStop = true;
      this.lnkEmail.Text = "support@taxdesk.example";
      this.lnkEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkEmail_LinkClicked);
      // 
      // lnkWeb
      // 
      this.lnkWeb.AutoSize = true;
      this.lnkWeb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lnkWeb.ForeColor = System.Drawing.Color.White;
      this.lnkWeb.LinkColor = System.Drawing.Color.White;
      this.lnkWeb.Location = new System.Drawing.Point(300, 102);
      this.lnkWeb.Name = "lnkWeb";
      this.lnkWeb.Size = new System.Drawing.Size(74, 14);
      this.lnkWeb.TabIndex = 0;
      this.lnkWeb.TabStop = true;
      this.lnkWeb.Text = "taxdesk.example";
      this.lnkWeb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWeb_LinkClicked);
      // 
      // lblInternetAddress
      // 
      this.lblInternetAddress.AutoSize = true;
      this.lblInternetAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblInternetAddress.ForeColor = System.Drawing.Color.White;
      this.lblInternetAddress.Location = new System.Drawing.Point(300, 75);
      this.lblInternetAddress.Name = "lblInternetAddress";
      this.lblInternetAddress.Size = new System.Drawing.Size(200, 14);
      this.lblInternetAddress.TabIndex = 16;
      this.lblInternetAddress.Text = "Dirección de la aplicación en internet";
      // 
      // lblEmailCaption
      // 
      this.lblEmailCaption.AutoSize = true;
      this.lblEmailCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblEmailCaption.ForeColor = System.Drawing.Color.White;
      this.lblEmailCaption.Location = new System.Drawing.Point(257, 183);
      this.lblEmailCaption.Name = "lblEmailCaption";
      this.lblEmailCaption.Size = new System.Drawing.Size(37, 14);
      this.lblEmailCaption.TabIndex = 11;
      this.lblEmailCaption.Text = "Email:";
      // 
      // lblWebCaption
      // 
      this.lblWebCaption.AutoSize = true;
      this.lblWebCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblWebCaption.ForeColor = System.Drawing.Color.White;
      this.lblWebCaption.Location = new System.Drawing.Point(244, 102);
      this.lblWebCaption.Name = "lblWebCaption";
      this.lblWebCaption.Size = new System.Drawing.Size(50, 14);
      this.lblWebCaption.TabIndex = 10;
      this.lblWebCaption.Text = "Web del ";
      // 
      // lblApacheCaption
      // 
      this.lblApacheCaption.AutoSize = true;
      this.lblApacheCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblApacheCaption.ForeColor = System.Drawing.Color.White;
      this.lblApacheCaption.Location = new System.Drawing.Point(231, 264);
      this.lblApacheCaption.Name = "lblApacheCaption";
      this.lblApacheCaption.Size = new System.Drawing.Size(63, 14);
      this.lblApacheCaption.TabIndex = 12;
      this.lblApacheCaption.Text = "Apachee:";
      // 
      // lblMicrosoftCaption
      // 
      this.lblMicrosoftCaption.AutoSize = true;
      this.lblMicrosoftCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblMicrosoftCaption.ForeColor = System.Drawing.Color.White;
      this.lblMicrosoftCaption.Location = new System.Drawing.Point(224, 237);
      this.lblMicrosoftCaption.Name = "lblMicrosoftCaption";
      this.lblMicrosoftCaption.Size = new System.Drawing.Size(70, 14);
      this.lblMicrosoftCaption.TabIndex = 14;
      this.lblMicrosoftCaption.Text = "Microsoft:";
      // 
      // lblSupportCaption
      // 
      this.lblSupportCaption.AutoSize = true;
      this.lblSupportCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSupportCaption.ForeColor = System.Drawing.Color.White;
      this.lblSupportCaption.Location = new System.Drawing.Point(228, 210);
      this.lblSupportCaption.Name = "lblSupportCaption";
      this.lblSupportCaption.Size = new System.Drawing.Size(66, 14);
      this.lblSupportCaption.TabIndex = 13;
      this.lblSupportCaption.Text = "Soporte: ";
      // 
      // lblInternetCaption
      // 
      this.lblInternetCaption.AutoSize = true;
      this.lblInternetCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblInternetCaption.ForeColor = System.Drawing.Color.White;
      this.lblInternetCaption.Location = new System.Drawing.Point(231, 75);
      this.lblInternetCaption.Name = "lblInternetCaption";
      this.lblInternetCaption.Size = new System.Drawing.Size(63, 14);
      this.lblInternetCaption.TabIndex = 15;
      this.lblInternetCaption.Text = "Internet:";
      // 
      // picLogo
      // 
      this.picLogo.Image = global::EasyTaxpayer.Properties.Resources.ES_White_128;
      this.picLogo.Location = new System.Drawing.Point(38, 75);
      this.picLogo.Name = "picLogo";
      this.picLogo.Size = new System.Drawing.Size(150, 150);
      this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.picLogo.TabIndex = 9;
      this.picLogo.TabStop = false;
      // 
      // lblEasyPlanCaption
      // 
      this.lblEasyPlanCaption.AutoSize = true;
      this.lblEasyPlanCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblEasyPlanCaption.ForeColor = System.Drawing.Color.White;
      this.lblEasyPlanCaption.Location = new System.Drawing.Point(202, 156);
      this.lblEasyPlanCaption.Name = "lblEasyPlanCaption";
      this.lblEasyPlanCaption.Size = new System.Drawing.Size(92, 14);
      this.lblEasyPlanCaption.TabIndex = 10;
      this.lblEasyPlanCaption.Text = "Plan EasyPlan:";
      // 
      // lnkEasyPlan
      // 
      this.lnkEasyPlan.AutoSize = true;
      this.lnkEasyPlan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lnkEasyPlan.ForeColor = System.Drawing.Color.White;
      this.lnkEasyPlan.LinkColor = System.Drawing.Color.White;
      this.lnkEasyPlan.Location = new System.Drawing.Point(300, 156);
      this.lnkEasyPlan.Name = "lnkEasyPlan";
      this.lnkEasyPlan.Size = new System.Drawing.Size(81, 14);
      this.lnkEasyPlan.TabIndex = 2;
      this.lnkEasyPlan.TabStop = true;
      this.lnkEasyPlan.Text = "easyplan.txt";
      this.lnkEasyPlan.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkEasyPlan_LinkClicked);
      // 
      // lblITextSharpCaption
      // 
      this.lblITextSharpCaption.AutoSize = true;
      this.lblITextSharpCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblITextSharpCaption.ForeColor = System.Drawing.Color.White;
      this.lblITextSharpCaption.Location = new System.Drawing.Point(195, 129);
      this.lblITextSharpCaption.Name = "lblITextSharpCaption";
      this.lblITextSharpCaption.Size = new System.Drawing.Size(99, 14);
      this.lblITextSharpCaption.TabIndex = 10;
      this.lblITextSharpCaption.Text = "Librería iTextSharp:";
      // 
      // lnkITextSharp
      // 
      this.lnkITextSharp.AutoSize = true;
      this.lnkITextSharp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lnkITextSharp.ForeColor = System.Drawing.Color.White;
      this.lnkITextSharp.LinkColor = System.Drawing.Color.White;
      this.lnkITextSharp.Location = new System.Drawing.Point(300, 129);
      this.lnkITextSharp.Name = "lnkITextSharp";
      this.lnkITextSharp.Size = new System.Drawing.Size(126, 14);
      this.lnkITextSharp.TabIndex = 1;
      this.lnkITextSharp.TabStop = true;
      this.lnkITextSharp.Text = "iTextSharp-lgpl-4.1.6";
      this.lnkITextSharp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkITextSharp_LinkClicked);
      // 
      // ValdaLorForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(50)))), ((int)(((byte)(100)))));
      this.ClientSize = new System.Drawing.Size(580, 390);
      this.Controls.Add(this.pnlDotNet);
      this.Controls.Add(this.pnlLibrary);
      this.Controls.Add(this.lblApache);
      this.Controls.Add(this.lblMsxml);
      this.Controls.Add(this.lblSupportEmail);
      this.Controls.Add(this.lnkEmail);
      this.Controls.Add(this.lnkITextSharp);
      this.Controls.Add(this.lnkEasyPlan);
      this.Controls.Add(this.lnkWeb);
      this.Controls.Add(this.lblInternetAddress);
      this.Controls.Add(this.lblITextSharpCaption);
      this.Controls.Add(this.lblEasyPlanCaption);
      this.Controls.Add(this.lblEmailCaption);
      this.Controls.Add(this.lblWebCaption);
      this.Controls.Add(this.lblApacheCaption);
      this.Controls.Add(this.lblMicrosoftCaption);
      this.Controls.Add(this.lblSupportCaption);
      this.Controls.Add(this.lblInternetCaption);
      this.Controls.Add(this.picLogo);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ValdaLorForm";
      this.Text = "EasyTaxpayer";
      this.Load += new System.EventHandler(this.ValdaLorForm_Load);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmValdaLorBeta_KeyDown);
      this.Controls.SetChildIndex(this.picLogo, 0);
      this.Controls.SetChildIndex(this.lblInternetCaption, 0);
      this.Controls.SetChildIndex(this.lblSupportCaption, 0);
      this.Controls.SetChildIndex(this.lblMicrosoftCaption, 0);
      this.Controls.SetChildIndex(this.lblApacheCaption, 0);
      this.Controls.SetChildIndex(this.lblWebCaption, 0);
      this.Controls.SetChildIndex(this.lblEmailCaption, 0);
      this.Controls.SetChildIndex(this.lblEasyPlanCaption, 0);
      this.Controls.SetChildIndex(this.lblITextSharpCaption, 0);
      this.Controls.SetChildIndex(this.lblInternetAddress, 0);
      this.Controls.SetChildIndex(this.lnkWeb, 0);
      this.Controls.SetChildIndex(this.lnkEasyPlan, 0);
      this.Controls.SetChildIndex(this.lnkITextSharp, 0);
      this.Controls.SetChildIndex(this.lnkEmail, 0);
      this.Controls.SetChildIndex(this.lblSupportEmail, 0);
      this.Controls.SetChildIndex(this.lblMsxml, 0);
      this.Controls.SetChildIndex(this.lblApache, 0);
      this.Controls.SetChildIndex(this.pnlLibrary, 0);
      this.Controls.SetChildIndex(this.pnlDotNet, 0);
      this.Controls.SetChildIndex(this.lblFormName, 0);
      this.Controls.SetChildIndex(this.btnClose, 0);
      this.Controls.SetChildIndex(this.lblSep, 0);
      this.pnlDotNet.ResumeLayout(false);
      this.pnlLibrary.ResumeLayout(false);
      this.pnlLibrary.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.ComponentModel.IContainer components;
    private PictureBox picLogo;
    private Label lblApache;
    private Label lblMsxml;
    private Label lblSupportEmail;
    private LinkLabel lnkEmail;
    private LinkLabel lnkWeb;
    private Label lblInternetAddress;
    private Label lblEmailCaption;
    private Label lblWebCaption;
    private Label lblApacheCaption;
    private Label lblMicrosoftCaption;
    private Label lblSupportCaption;
    private Label lblInternetCaption;
    private Label lblPdfLibrary;
    private Panel pnlLibrary;
    private Label lblWsdl;
    private Panel pnlDotNet;
    private Label lblDotNetDownload;
    private Label lblEasyPlanCaption;
    private LinkLabel lnkEasyPlan;
    private Label lblITextSharpCaption;
    private LinkLabel lnkITextSharp;
  }
}
