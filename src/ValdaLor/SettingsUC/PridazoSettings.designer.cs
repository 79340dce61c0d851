using System;
using System.Windows.Forms;

namespace ValdaLor.SettingsUC
{
    public partial class PridazoSettings
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.btn_Save = new System.Windows.Forms.Button();
            this.group_PridazoTest = new System.Windows.Forms.GroupBox();
            this.cmb_PridazoTestReportPath = new System.Windows.Forms.ComboBox();
            this.btn_Test = new System.Windows.Forms.Button();
            this.chk_Connection = new System.Windows.Forms.CheckBox();
            this.lbl_PridazoTestReportPath = new System.Windows.Forms.Label();
            this.lbl_Pridazo = new System.Windows.Forms.Label();
            this.lbl_PridazoTestPath = new System.Windows.Forms.Label();
            this.txt_ConnectionFirst = new System.Windows.Forms.TextBox();
            this.txt_PridazoTestPath = new System.Windows.Forms.TextBox();
            this.lbl_PridazoTestPath1 = new System.Windows.Forms.Label();
            this.group_Pridazo = new System.Windows.Forms.GroupBox();
            this.group_Other = new System.Windows.Forms.GroupBox();
            this.cmb_BillType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_BillNo = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmb_BillPayEnable = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_BillPay = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_BillPattern = new System.Windows.Forms.ComboBox();
            this.lbl_BillInvalidDate = new System.Windows.Forms.Label();
            this.cmb_BillInvalidDate = new System.Windows.Forms.ComboBox();
            this.cmb_BillUpdateDate = new System.Windows.Forms.ComboBox();
            this.lbl_BillUpdateDate = new System.Windows.Forms.Label();
            this.group_PridazoTest.SuspendLayout();
            this.group_Pridazo.SuspendLayout();
            this.group_Other.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Save
            // 
            this.btn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btn_Save.Location = new System.Drawing.Point(3, 571);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(120, 37);
            this.btn_Save.TabIndex = 18;
            this.btn_Save.Text = "ذخيره";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // group_PridazoTest
            // 
            this.group_PridazoTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.group_PridazoTest.Controls.Add(this.cmb_PridazoTestReportPath);
            this.group_PridazoTest.Controls.Add(this.btn_Test);
            this.group_PridazoTest.Controls.Add(this.chk_Connection);
            this.group_PridazoTest.Controls.Add(this.lbl_PridazoTestReportPath);
            this.group_PridazoTest.Controls.Add(this.lbl_Pridazo);
            this.group_PridazoTest.Controls.Add(this.lbl_PridazoTestPath);
            this.group_PridazoTest.Controls.Add(this.txt_ConnectionFirst);
            this.group_PridazoTest.Location = new System.Drawing.Point(3, 119);
            this.group_PridazoTest.Name = "group_PridazoTest";
            this.group_PridazoTest.Size = new System.Drawing.Size(487, 215);
            this.group_PridazoTest.TabIndex = 1;
            this.group_PridazoTest.TabStop = false;
            this.group_PridazoTest.Text = "اينترنت / سيستم کامپيوتري يا اينترنتي محلي";
            // 
            // cmb_PridazoTestReportPath
            // 
            this.cmb_PridazoTestReportPath.AccessibleName = "Item2";
            this.cmb_PridazoTestReportPath.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_PridazoTestReportPath.FormattingEnabled = true;
            this.cmb_PridazoTestReportPath.Items.AddRange(new object[] {
            "صفحه 1 ستون سوم باردهي",
            "صفحه 2 ستون سوم باردهي",
            "صفحه 3 ستون سوم باردهي",
            "صفحه 4 ستون سوم باردهي",
            "صفحه 5 ستون سوم باردهي",
            "صفحه 6 ستون سوم باردهي"});
            this.cmb_PridazoTestReportPath.Location = new System.Drawing.Point(129, 55);
            this.cmb_PridazoTestReportPath.Name = "cmb_PridazoTestReportPath";
            this.cmb_PridazoTestReportPath.Size = new System.Drawing.Size(269, 21);
            this.cmb_PridazoTestReportPath.TabIndex = 1;
            // 
            // btn_Test
            // 
            this.btn_Test.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btn_Test.Location = new System.Drawing.Point(349, 162);
            this.btn_Test.Name = "btn_Test";
            this.btn_Test.Size = new System.Drawing.Size(120, 37);
            this.btn_Test.TabIndex = 3;
            this.btn_Test.Text = "بررسي";
            this.btn_Test.UseVisualStyleBackColor = true;
            this.btn_Test.Click += new System.EventHandler(this.btn_Test_Click);
            // 
            // chk_Connection
            // 
            this.chk_Connection.AutoSize = true;
            this.chk_Connection.Location = new System.Drawing.Point(284, 30);
            this.chk_Connection.Name = "chk_Connection";
            this.chk_Connection.Size = new System.Drawing.Size(185, 17);
            this.chk_Connection.TabIndex = 0;
            this.chk_Connection.Text = "سيستم کامپيوتري يا اينترنتي محلي";
            this.chk_Connection.UseVisualStyleBackColor = true;
            // 
            // lbl_PridazoTestReportPath
            // 
            this.lbl_PridazoTestReportPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_PridazoTestReportPath.AutoSize = true;
            this.lbl_PridazoTestReportPath.Location = new System.Drawing.Point(404, 58);
            this.lbl_PridazoTestReportPath.Name = "lbl_PridazoTestReportPath";
            this.lbl_PridazoTestReportPath.Size = new System.Drawing.Size(65, 13);
            this.lbl_PridazoTestReportPath.TabIndex = 14;
            this.lbl_PridazoTestReportPath.Text = "انتخاب ستون";
            // 
            // lbl_Pridazo
            // 
            this.lbl_Pridazo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Pridazo.AutoSize = true;
            this.lbl_Pridazo.Location = new System.Drawing.Point(8, 137);
            this.lbl_Pridazo.Name = "lbl_Pridazo";
            this.lbl_Pridazo.Size = new System.Drawing.Size(461, 13);
            this.lbl_Pridazo.TabIndex = 14;
            this.lbl_Pridazo.Text = "خروجي فايل اکسل تست مودبان در فايل مسير سيستم کامپيوتري يا اينترنتي محلي موجود م" +
    "يباشد";
            // 
            // lbl_PridazoTestPath
            // 
            this.lbl_PridazoTestPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_PridazoTestPath.AutoSize = true;
            this.lbl_PridazoTestPath.Location = new System.Drawing.Point(286, 83);
            this.lbl_PridazoTestPath.Name = "lbl_PridazoTestPath";
            this.lbl_PridazoTestPath.Size = new System.Drawing.Size(183, 13);
            this.lbl_PridazoTestPath.TabIndex = 14;
            this.lbl_PridazoTestPath.Text = "مسير سيستم کامپيوتري يا اينترنتي محلي";
            // 
            // txt_ConnectionFirst
            // 
            this.txt_ConnectionFirst.AccessibleName = "item2";
            this.txt_ConnectionFirst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_ConnectionFirst.BackColor = System.Drawing.Color.White;
            this.txt_ConnectionFirst.Location = new System.Drawing.Point(18, 106);
            this.txt_ConnectionFirst.Name = "txt_ConnectionFirst";
            this.txt_ConnectionFirst.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_ConnectionFirst.Size = new System.Drawing.Size(451, 21);
            this.txt_ConnectionFirst.TabIndex = 2;
            // 
            // txt_PridazoTestPath
            // 
            this.txt_PridazoTestPath.AccessibleName = "item1";
            this.txt_PridazoTestPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_PridazoTestPath.BackColor = System.Drawing.SystemColors.Info;
            this.txt_PridazoTestPath.Location = new System.Drawing.Point(18, 54);
            this.txt_PridazoTestPath.Name = "txt_PridazoTestPath";
            this.txt_PridazoTestPath.ReadOnly = true;
            this.txt_PridazoTestPath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_PridazoTestPath.Size = new System.Drawing.Size(451, 21);
            this.txt_PridazoTestPath.TabIndex = 0;
            this.txt_PridazoTestPath.Click += new System.EventHandler(this.txt_PridazoTestPath_Click);
            // 
            // lbl_PridazoTestPath1
            // 
            this.lbl_PridazoTestPath1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_PridazoTestPath1.AutoSize = true;
            this.lbl_PridazoTestPath1.Location = new System.Drawing.Point(247, 28);
            this.lbl_PridazoTestPath1.Name = "lbl_PridazoTestPath1";
            this.lbl_PridazoTestPath1.Size = new System.Drawing.Size(227, 13);
            this.lbl_PridazoTestPath1.TabIndex = 14;
            this.lbl_PridazoTestPath1.Text = "مسير فايل اکسل تست نرم افزار هاي مودبان :";
            // 
            // group_Pridazo
            // 
            this.group_Pridazo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.group_Pridazo.Controls.Add(this.lbl_PridazoTestPath1);
            this.group_Pridazo.Controls.Add(this.txt_PridazoTestPath);
            this.group_Pridazo.Location = new System.Drawing.Point(3, 3);
            this.group_Pridazo.Name = "group_Pridazo";
            this.group_Pridazo.Size = new System.Drawing.Size(487, 110);
            this.group_Pridazo.TabIndex = 0;
            this.group_Pridazo.TabStop = false;
            this.group_Pridazo.Text = "انتخاب مسير نرم افزار";
            // 
            // group_Other
            // 
            this.group_Other.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.group_Other.Controls.Add(this.cmb_BillUpdateDate);
            this.group_Other.Controls.Add(this.lbl_BillUpdateDate);
            this.group_Other.Controls.Add(this.cmb_BillInvalidDate);
            this.group_Other.Controls.Add(this.lbl_BillInvalidDate);
            this.group_Other.Controls.Add(this.cmb_BillPayEnable);
            this.group_Other.Controls.Add(this.label1);
            this.group_Other.Controls.Add(this.cmb_BillNo);
            this.group_Other.Controls.Add(this.label5);
            this.group_Other.Controls.Add(this.cmb_BillPay);
            this.group_Other.Controls.Add(this.label2);
            this.group_Other.Controls.Add(this.cmb_BillType);
            this.group_Other.Controls.Add(this.label3);
            this.group_Other.Controls.Add(this.cmb_BillPattern);
            this.group_Other.Location = new System.Drawing.Point(3, 340);
            this.group_Other.Name = "group_Other";
            this.group_Other.Size = new System.Drawing.Size(487, 219);
            this.group_Other.TabIndex = 19;
            this.group_Other.TabStop = false;
            this.group_Other.Text = "ساير تنظيمات";
            // 
            // cmb_BillType
            // 
            this.cmb_BillType.AccessibleName = "Item4";
            this.cmb_BillType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_BillType.FormattingEnabled = true;
            this.cmb_BillType.Items.AddRange(new object[] {
            "عادي",
            "صادره"});
            this.cmb_BillType.Location = new System.Drawing.Point(129, 55);
            this.cmb_BillType.Name = "cmb_BillType";
            this.cmb_BillType.Size = new System.Drawing.Size(200, 21);
            this.cmb_BillType.TabIndex = 16;
            this.cmb_BillType.SelectedIndexChanged += new System.EventHandler(this.cmb_Type_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(335, 135);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "نمايش شماره نسخه قبض";
            // 
            // cmb_BillNo
            // 
            this.cmb_BillNo.AccessibleName = "Item9";
            this.cmb_BillNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_BillNo.FormattingEnabled = true;
            this.cmb_BillNo.Items.AddRange(new object[] {
            "حذف شود",
            "نمايش داده شود"});
            this.cmb_BillNo.Location = new System.Drawing.Point(129, 132);
            this.cmb_BillNo.Name = "cmb_BillNo";
            this.cmb_BillNo.Size = new System.Drawing.Size(200, 21);
            this.cmb_BillNo.TabIndex = 20;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(335, 108);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(108, 13);
            this.label5.TabIndex = 19;
            this.label5.Text = "نمايش تعداد اقساط";
            // 
            // cmb_BillPayEnable
            // 
            this.cmb_BillPayEnable.AutoSize = true;
            this.cmb_BillPayEnable.Location = new System.Drawing.Point(199, 82);
            this.cmb_BillPayEnable.Name = "cmb_BillPayEnable";
            this.cmb_BillPayEnable.Size = new System.Drawing.Size(130, 17);
            this.cmb_BillPayEnable.TabIndex = 22;
            this.cmb_BillPayEnable.Text = "نمايش آموزشيار دوم";
            this.cmb_BillPayEnable.UseVisualStyleBackColor = true;
            this.cmb_BillPayEnable.CheckedChanged += new System.EventHandler(this.cmb_CurBill_CheckedChanged);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(335, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(131, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "نمايش آموزشيار با شماره فامي";
            // 
            // cmb_BillPay
            // 
            this.cmb_BillPay.AccessibleName = "Item3";
            this.cmb_BillPay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_BillPay.Enabled = false;
            this.cmb_BillPay.FormattingEnabled = true;
            this.cmb_BillPay.Items.AddRange(new object[] {
            "آموزشيار اول",
            "آموزشيار دوم"});
            this.cmb_BillPay.Location = new System.Drawing.Point(129, 105);
            this.cmb_BillPay.Name = "cmb_BillPay";
            this.cmb_BillPay.Size = new System.Drawing.Size(200, 21);
            this.cmb_BillPay.TabIndex = 18;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(335, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "نوع حافظه قبض";
            // 
            // cmb_BillPattern
            // 
            this.cmb_BillPattern.AccessibleName = "Item1";
            this.cmb_BillPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_BillPattern.FormattingEnabled = true;
            this.cmb_BillPattern.Items.AddRange(new object[] {
            "کدپست دوازده رقمي + فامي ",
            "کدپست دوازده رقمي",
            "فامي",
            "شماره اشتراک"});
            this.cmb_BillPattern.Location = new System.Drawing.Point(129, 28);
            this.cmb_BillPattern.Name = "cmb_BillPattern";
            this.cmb_BillPattern.Size = new System.Drawing.Size(200, 21);
            this.cmb_BillPattern.TabIndex = 1;
            this.cmb_BillPattern.SelectedIndexChanged += new System.EventHandler(this.cbo_BillPattern_SelectedIndexChanged);
            // 
            // lbl_BillInvalidDate
            // 
            this.lbl_BillInvalidDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_BillInvalidDate.AutoSize = true;
            this.lbl_BillInvalidDate.Location = new System.Drawing.Point(335, 162);
            this.lbl_BillInvalidDate.Name = "lbl_BillInvalidDate";
            this.lbl_BillInvalidDate.Size = new System.Drawing.Size(59, 13);
            this.lbl_BillInvalidDate.TabIndex = 24;
            this.lbl_BillInvalidDate.Text = "تاريخ باطلي";
            // 
            // cmb_BillInvalidDate
            // 
            this.cmb_BillInvalidDate.AccessibleName = "Item7";
            this.cmb_BillInvalidDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_BillInvalidDate.FormattingEnabled = true;
            this.cmb_BillInvalidDate.Items.AddRange(new object[] {
            "حذف شود",
            "نمايش داده شود"});
            this.cmb_BillInvalidDate.Location = new System.Drawing.Point(129, 159);
            this.cmb_BillInvalidDate.Name = "cmb_BillInvalidDate";
            this.cmb_BillInvalidDate.Size = new System.Drawing.Size(200, 21);
            this.cmb_BillInvalidDate.TabIndex = 25;
            // 
            // cmb_BillUpdateDate
            // 
            this.cmb_BillUpdateDate.AccessibleName = "Item8";
            this.cmb_BillUpdateDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_BillUpdateDate.FormattingEnabled = true;
            this.cmb_BillUpdateDate.Items.AddRange(new object[] {
            "حذف شود",
            "نمايش داده شود"});
            this.cmb_BillUpdateDate.Location = new System.Drawing.Point(129, 186);
            this.cmb_BillUpdateDate.Name = "cmb_BillUpdateDate";
            this.cmb_BillUpdateDate.Size = new System.Drawing.Size(200, 21);
            this.cmb_BillUpdateDate.TabIndex = 27;
            // 
            // lbl_BillUpdateDate
            // 
            this.lbl_BillUpdateDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_BillUpdateDate.AutoSize = true;
            this.lbl_BillUpdateDate.Location = new System.Drawing.Point(335, 189);
            this.lbl_BillUpdateDate.Name = "lbl_BillUpdateDate";
            this.lbl_BillUpdateDate.Size = new System.Drawing.Size(62, 13);
            this.lbl_BillUpdateDate.TabIndex = 26;
            this.lbl_BillUpdateDate.Text = "تاريخ بروز";
            // 
            // PridazoSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.group_Other);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.group_PridazoTest);
            this.Controls.Add(this.group_Pridazo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PridazoSettings";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(500, 611);
            this.group_PridazoTest.ResumeLayout(false);
            this.group_PridazoTest.PerformLayout();
            this.group_Pridazo.ResumeLayout(false);
            this.group_Pridazo.PerformLayout();
            this.group_Other.ResumeLayout(false);
            this.group_Other.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.GroupBox group_PridazoTest;
        private System.Windows.Forms.Label lbl_PridazoTestReportPath;
        private System.Windows.Forms.Label lbl_PridazoTestPath;
        private System.Windows.Forms.Button btn_Test;
        private System.Windows.Forms.CheckBox chk_Connection;
        private System.Windows.Forms.Label lbl_Pridazo;
        private System.Windows.Forms.ComboBox cmb_PridazoTestReportPath;
        private System.Windows.Forms.TextBox txt_ConnectionFirst;
        private System.Windows.Forms.TextBox txt_PridazoTestPath;
        private System.Windows.Forms.Label lbl_PridazoTestPath1;
        private System.Windows.Forms.GroupBox group_Pridazo;
        private System.Windows.Forms.GroupBox group_Other;
        private System.Windows.Forms.ComboBox cmb_BillType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmb_BillNo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox cmb_BillPayEnable;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmb_BillPay;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmb_BillPattern;
        private Label lbl_BillInvalidDate;
        private ComboBox cmb_BillInvalidDate;
        private ComboBox cmb_BillUpdateDate;
        private Label lbl_BillUpdateDate;
    }
}
