/*
 * A user control that converts a typed number from one unit to another within a chosen unit group.
 * Picking a group reloads both unit lists, and the button checks the input through the validator's
 * ValidatePro handler before it calls UnitConverter.ConvertString. The result goes into the
 * read-only answer box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
namespace ValdaLor.ToolsUC
{
	public class UnitTools : UserControl
	{
		private IContainer components;

		private Button btnCalc;

		private GroupBox groupBox1;

		private Label label3;

		private ComboBox cboUnitGroup;

		private Label label1;

		private ValidatorExtender validatorExtender;

		private Label label5;

		private ComboBox cboUnitTo;

		private ComboBox cboUnitFrom;

		private Label label4;

		private Label label2;

		private NumericTextBox txtNumber;

		private TextBox txtAns;

		public UnitTools()
		{
			InitializeComponent();
			// The group's SelectedIndexChanged handler is wired in InitializeComponent, so the
			// unit lists load when this selection is set.
			cboUnitGroup.DataSource = UnitGroup.UnitGroups;
			cboUnitGroup.SelectedIndex = 0;
		}

		public void Init()
		{
			cboUnitGroup.SelectedIndex = 0;
		}

		private void LoadUnits()
		{
			// Units is indexed by the group combo's position, so its order must match
			// UnitGroup.UnitGroups.
			List<UnitConverter> list = UnitConverter.Units[cboUnitGroup.SelectedIndex];
			// Each combo gets its own copy of the list, because two combos bound to one list
			// instance would share a single selection.
			cboUnitFrom.DataSource = new List<UnitConverter>(list);
			cboUnitTo.DataSource = new List<UnitConverter>(list);
			if (list.Count > 0)
			{
				cboUnitFrom.SelectedIndex = 0;
				// The target defaults to a different unit where one exists: with three units,
				// "from" is index 0 and "to" is index 1.
				cboUnitTo.SelectedIndex = ((list.Count > 1) ? 1 : 0);
			}
		}

		private void BtnCalc_Click(object c, EventArgs e)
		{
			if (validatorExtender.Validate())
			{
				// Parse runs only after validation has rejected empty or unparsable text.
				double num = double.Parse(txtNumber.Text);
				UnitConverter oldUnitChange = (UnitConverter)cboUnitFrom.SelectedItem;
				UnitConverter unitConverter = (UnitConverter)cboUnitTo.SelectedItem;
				txtAns.Text = UnitConverter.ConvertString(num, oldUnitChange, unitConverter);
			}
		}

		private void ValidatorExtender_ValidatePro(object c, ValidateProEventArgs e)
		{
			// Only the number box gets these checks; other controls keep the default validation.
			if (!(e.Control.Name == "txtNumber"))
			{
				return;
			}
			e.PerformDefault = false;
			if (txtNumber.Text.Trim() == "")
			{
				e.ErrorString = "ш╛$хЕецХ░хА╝";
				e.ValidateOK = false;
				return;
			}
			if (!double.TryParse(txtNumber.Text.Trim(), out var result))
			{
				e.ErrorString = "ш╛УхЕемМцХ╕хА╝";
				e.ValidateOK = false;
				return;
			}
			// Negative values fail outside the temperature group; -300 Celsius fails the Celsius
			// check, while -40 Celsius passes.
			if (((UnitGroup)cboUnitGroup.SelectedItem).Name != "Temperature" && double.Parse(txtNumber.Text) < 0.0)
			{
				e.ErrorString = "The value cannot be negative";
				e.ValidateOK = false;
				return;
			}
			if (((UnitConverter)cboUnitFrom.SelectedItem).UnitName == "Kelvin" && double.Parse(txtNumber.Text) < 0.0)
			{
				e.ErrorString = "A Kelvin temperature cannot be negative";
				e.ValidateOK = false;
				return;
			}
			if (((UnitConverter)cboUnitFrom.SelectedItem).UnitName == "Celsius" && double.Parse(txtNumber.Text) < -273.15)
			{
				e.ErrorString = "A Celsius temperature cannot be below -273.15";
				e.ValidateOK = false;
				return;
			}
			if (((UnitConverter)cboUnitFrom.SelectedItem).UnitName == "Fahrenheit" && double.Parse(txtNumber.Text) < -459.67)
			{
				e.ErrorString = "A Fahrenheit temperature cannot be below -459.67";
				e.ValidateOK = false;
			}
		}

		private void CboUnitGroup_SelectedIndexChanged(object c, EventArgs e)
		{
			LoadUnits();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btnCalc = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtAns = new System.Windows.Forms.TextBox();
			this.txtNumber = new ValdaLor.Controls.NumericTextBox();
			this.cboUnitTo = new System.Windows.Forms.ComboBox();
			this.cboUnitFrom = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.cboUnitGroup = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.validatorExtender = new ValdaLor.Controls.ValidatorExtender(this.components);
			this.groupBox1.SuspendLayout();
			base.SuspendLayout();
			this.btnCalc.Font = new System.Drawing.Font("ХюУБбХКкБмх", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btnCalc.Location = new System.Drawing.Point(47, 150);
			this.btnCalc.Name = "Btncalc";
			this.btnCalc.Size = new System.Drawing.Size(250, 45);
			this.btnCalc.TabIndex = 4;
			this.btnCalc.Text = "хНХф╜Нш╜мцНв";
			this.btnCalc.UseVisualStyleBackColor = true;
			this.btnCalc.Click += new System.EventHandler(BtnCalc_Click);
			this.groupBox1.Controls.Add(this.txtAns);
			this.groupBox1.Controls.Add(this.txtNumber);
			this.groupBox1.Controls.Add(this.cboUnitTo);
			this.groupBox1.Controls.Add(this.cboUnitFrom);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.cboUnitGroup);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.btnCalc);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "GroupBox1";
			this.groupBox1.Size = new System.Drawing.Size(400, 260);
			this.groupBox1.TabIndex = 5;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "хНХф╜Нш╜мцНв";
			this.txtAns.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.txtAns.Font = new System.Drawing.Font("ХюУБбХКкБмх", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtAns.Location = new System.Drawing.Point(47, 201);
			this.txtAns.Name = "Txtans";
			this.txtAns.ReadOnly = true;
			this.txtAns.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtAns.Size = new System.Drawing.Size(250, 33);
			this.txtAns.TabIndex = 5;
			this.txtNumber.AcceptNegative = true;
			this.txtNumber.AccessibleName = "0.0001ц?бх║ж";
			this.txtNumber.Font = new System.Drawing.Font("ХюУБбХКкБмх", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtNumber.Format = "not-lessthannegativemaximum";
			this.txtNumber.HasDecimal = true;
			this.txtNumber.Location = new System.Drawing.Point(47, 111);
			this.txtNumber.MaxLength = 17;
			this.txtNumber.Name = "txtNumber";
			this.validatorExtender.SetRequired(this.txtNumber, true);
			this.txtNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtNumber.Size = new System.Drawing.Size(250, 33);
			this.txtNumber.TabIndex = 3;
			this.txtNumber.Text = "0.0001";
			this.cboUnitTo.AccessibleName = "0.0001ц?бх║ж";
			this.cboUnitTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboUnitTo.Font = new System.Drawing.Font("ХюУБбХКкБмх", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cboUnitTo.FormattingEnabled = true;
			this.cboUnitTo.Location = new System.Drawing.Point(47, 83);
			this.cboUnitTo.Name = "CboUnitTo";
			this.cboUnitTo.Size = new System.Drawing.Size(250, 22);
			this.cboUnitTo.TabIndex = 2;
			this.cboUnitFrom.AccessibleName = "0.0001ц?бх║ж";
			this.cboUnitFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboUnitFrom.Font = new System.Drawing.Font("ХюУБбХКкБмх", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cboUnitFrom.FormattingEnabled = true;
			this.cboUnitFrom.Location = new System.Drawing.Point(47, 55);
			this.cboUnitFrom.Name = "CboUnitFrom";
			this.cboUnitFrom.Size = new System.Drawing.Size(250, 22);
			this.cboUnitFrom.TabIndex = 1;
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("ХюУБбХКкБмх", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label4.Location = new System.Drawing.Point(303, 86);
			this.label4.Name = "Label4";
			this.label4.Size = new System.Drawing.Size(51, 14);
			this.label4.TabIndex = 7;
			this.label4.Text = "шстхЗО:";
			this.cboUnitGroup.AccessibleName = "хНХф╜Н:";
			this.cboUnitGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboUnitGroup.Font = new System.Drawing.Font("ХюУБбХКкБмх", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cboUnitGroup.FormattingEnabled = true;
			this.cboUnitGroup.Location = new System.Drawing.Point(47, 27);
			this.cboUnitGroup.Name = "CboUnitGroup";
			this.cboUnitGroup.Size = new System.Drawing.Size(250, 22);
			this.cboUnitGroup.TabIndex = 0;
			cboUnitGroup.SelectedIndexChanged += new System.EventHandler(CboUnitGroup_SelectedIndexChanged);
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("ХюУБбХКкБмх", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label2.Location = new System.Drawing.Point(303, 58);
			this.label2.Name = "Label2";
			this.label2.Size = new System.Drawing.Size(48, 14);
			this.label2.TabIndex = 7;
			this.label2.Text = "ш╜мцНвф╕║:";
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("ХюУБбХКкБмх", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label5.Location = new System.Drawing.Point(303, 204);
			this.label5.Name = "Label5";
			this.label5.Size = new System.Drawing.Size(37, 14);
			this.label5.TabIndex = 7;
			this.label5.Text = "ч╗УцЮЬ";
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("ХюУБбХКкБмх", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label1.Location = new System.Drawing.Point(303, 30);
			this.label1.Name = "Label1";
			this.label1.Size = new System.Drawing.Size(39, 14);
			this.label1.TabIndex = 7;
			this.label1.Text = "хНХф╜Н:";
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("ХюУБбХКкБмх", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label3.Location = new System.Drawing.Point(303, 114);
			this.label3.Name = "Label3";
			this.label3.Size = new System.Drawing.Size(37, 14);
			this.label3.TabIndex = 7;
			this.label3.Text = "цХ░хА╝:";
			validatorExtender.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(ValidatorExtender_ValidatePro);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("ХюУБбХКкБмх", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			base.Name = "UnitTools";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			base.Size = new System.Drawing.Size(400, 260);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
