/*
 * Lets the user choose two sort levels and which columns to show for the form named in the
 * constructor, and saves those choices. On load it fills the controls from the saved sort record,
 * creating and inserting one if none exists. If that record says custom display is in use, it
 * unchecks each saved column. On OK it updates the sort record and stores the unchecked columns as
 * one group. The checklist holds every field name in constructor order, so a checklist index and a
 * `_fieldNames` index point to the same column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;

namespace ValdaLor.Forms
{
    public class ShowSettingsForm : LocalForm
    {
        private string _formName;
        /// <summary>
        /// Key of the sort record for this form. It is set during load and reused on OK so `Update`
        /// targets that same row.
        /// </summary>
        private int _id;
        private List<string> _fieldNames;
        /// <summary>
        /// Checked state of each checklist item as it stood right after load. The default button
        /// restores it.
        /// </summary>
        private List<bool> _checkedValues;
        private IContainer components;
        private Button button1;
        private Button button2;
        private GroupBox groupBox2;
        private Label label1;
        private GroupBox groupBox1;
        private ComboBox cbLevel2Asc;
        private ComboBox cbLevel2;
        private Label label2;
        private ComboBox cbLevel1Asc;
        private ComboBox cbLevel1;
        protected CheckedListBox chkListItems;
        private ToolStrip toolStrip1;
        private ToolStripButton btnSelectAll;
        private ToolStripButton btnDeSelectAll;
        private ToolStripButton btnSelectDefault;

        public ShowSettingsForm(string formName, List<string> fieldNamesFa)
        {
            InitializeComponent();
            _formName = formName;
            _fieldNames = fieldNamesFa;
        }

        private void ShowSettingsForm_Load(object sender, EventArgs e)
        {
            this.cbLevel1Asc.SelectedIndex = 0;
            this.cbLevel2Asc.SelectedIndex = 0;
            // One field name is kept out of both sort lists but still appears in the checklist.
            // Every field starts checked.
            foreach (var field in _fieldNames)
            {
                if (field != "ردیف")
                {
                    cbLevel1.Items.Add(field);
                    cbLevel2.Items.Add(field);
                }
                chkListItems.Items.Add(field, CheckState.Checked);
            }

            // Needs at least one field other than the excluded name. Setting index 0 on an empty
            // combo throws.
            cbLevel1.SelectedIndex = 0;
            cbLevel2.SelectedIndex = 0;
            CustomSort customSort = CustomSort.Get(_formName);

            if (customSort == null)
            {
                customSort = new CustomSort(0, _formName)
                {
                    Level1Name = cbLevel1.Text,
                    Level1Asc = cbLevel1Asc.SelectedIndex == 0,
                    Level2Name = cbLevel2.Text,
                    Level2Asc = cbLevel2Asc.SelectedIndex == 0,
                    UseCustomShow = false
                };
                // The record is built with ID 0, and the key returned by `Insert` replaces it, so
                // a later OK updates this new row.
                _id = customSort.ID = (int)CustomSort.Insert(customSort);
            }
            else
            {
                _id = customSort.ID;
                // If a saved name is no longer among the fields, `IndexOf` gives -1 and the combo
                // is left with no selection.
                cbLevel1.SelectedIndex = cbLevel1.Items.IndexOf(customSort.Level1Name);
                cbLevel1Asc.SelectedIndex = customSort.Level1Asc ? 0 : 1;
                cbLevel2.SelectedIndex = cbLevel2.Items.IndexOf(customSort.Level2Name);
                cbLevel2Asc.SelectedIndex = customSort.Level2Asc ? 0 : 1;
            }

            if (!customSort.UseCustomShow)
            {
                // Without custom display every column stays checked, and that becomes the default
                // state.
                InitCheckedValues();
                return;
            }
            List<CustomShow> customShows = CustomShow.GetList(_formName);
            foreach (var item in customShows)
            {
                // Records are matched by `ColumnNameFa` first, then by `ColumnName`. A record that
                // matches neither is skipped.
                int index = GetFieldIndex(item.ColumnNameFa);
                if (index < 0)
                {
                    index = GetFieldIndex(item.ColumnName);
                }
                if (index >= 0)
                {
                    chkListItems.SetItemChecked(index, false);
                }
            }

            InitCheckedValues();
        }

        private void InitCheckedValues()
        {
            _checkedValues = new List<bool>();
            for (int i = 0; i < chkListItems.Items.Count; i++)
            {
                _checkedValues.Add(chkListItems.GetItemChecked(i));
            }
        }

        #region Helper Functions

        private int GetFieldIndex(string name)
        {
            return _fieldNames.FindIndex(n => n == name);
        }

        #endregion

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Refuses to save when every column is unchecked. Otherwise it turns `UseCustomShow` on,
        /// so the next load reads the saved columns back.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (chkListItems.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show("هیچ موردی انتخاب نشده است.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            CustomSort customSort = new CustomSort(_id, _formName)
            {
                Level1Name = cbLevel1.Text,
                Level1Asc = cbLevel1Asc.SelectedIndex == 0,
                Level2Name = cbLevel2.Text,
                Level2Asc = cbLevel2Asc.SelectedIndex == 0,
                UseCustomShow = true
            };
            CustomSort.Update(customSort);
            List<CustomShow> customShows = new List<CustomShow>();
            // Only unchecked fields are stored. For example, with fields A, B, C and only B
            // unchecked, one record for B is inserted for this form name.
            for (int i = 0; i < _fieldNames.Count; i++)
            {
                if (!chkListItems.GetItemChecked(i))
                {
                    var customShow = new CustomShow()
                    {
                        FormName = _formName,
                        ColumnNameFa = _fieldNames[i]
                    };
                    customShows.Add(customShow);
                }
            }
            CustomShow.InsertGroup(_formName, customShows);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chkListItems.Items.Count; i++)
            {
                chkListItems.SetItemChecked(i, true);
            }
        }

        private void btnDeSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chkListItems.Items.Count; i++)
            {
                chkListItems.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Indexes `_checkedValues` by checklist position, which relies on the list being built by
        /// `InitCheckedValues` after load filled the checklist.
        /// </summary>
        private void btnSelectDefault_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chkListItems.Items.Count; i++)
            {
                chkListItems.SetItemChecked(i, _checkedValues[i]);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires `button1` to `btnOk_Click` as the accept button and `button2` to `btnCancel_Click`
        /// as the cancel button. `button2` also carries `DialogResult.Cancel`.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ShowSettingsForm));
            button1 = new Button();
            button2 = new Button();
            groupBox2 = new GroupBox();
            cbLevel2Asc = new ComboBox();
            cbLevel2 = new ComboBox();
            label2 = new Label();
            cbLevel1Asc = new ComboBox();
            cbLevel1 = new ComboBox();
            label1 = new Label();
            groupBox1 = new GroupBox();
            chkListItems = new CheckedListBox();
            toolStrip1 = new ToolStrip();
            btnSelectAll = new ToolStripButton();
            btnDeSelectAll = new ToolStripButton();
            btnSelectDefault = new ToolStripButton();
            groupBox2.SuspendLayout();
            groupBox1.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // button1
            // 
            button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button1.Location = new System.Drawing.Point(216, 426);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(75, 23);
            button1.TabIndex = 2;
            button1.Text = "تأیید";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(btnOk_Click);
            // 
            // button2
            // 
            button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button2.DialogResult = DialogResult.Cancel;
            button2.Location = new System.Drawing.Point(297, 426);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(75, 23);
            button2.TabIndex = 3;
            button2.Text = "انصراف";
            button2.UseVisualStyleBackColor = true;
            button2.Click += new EventHandler(btnCancel_Click);
            // 
            // groupBox2
            // 
            groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox2.Controls.Add(cbLevel2Asc);
            groupBox2.Controls.Add(cbLevel2);
            groupBox2.Controls.Add(label2);
            groupBox2.Controls.Add(cbLevel1Asc);
            groupBox2.Controls.Add(cbLevel1);
            groupBox2.Controls.Add(label1);
            groupBox2.Location = new System.Drawing.Point(12, 12);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(360, 105);
            groupBox2.TabIndex = 0;
            groupBox2.TabStop = false;
            groupBox2.Text = "مرتب سازی";
            // 
            // cbLevel2Asc
            // 
            cbLevel2Asc.FormattingEnabled = true;
            cbLevel2Asc.Items.AddRange(new object[] { "صعودی", "نزولی" });
            cbLevel2Asc.Location = new System.Drawing.Point(20, 59);
            cbLevel2Asc.Name = "cbLevel2Asc";
            cbLevel2Asc.Size = new System.Drawing.Size(80, 21);
            cbLevel2Asc.TabIndex = 5;
            // 
            // cbLevel2
            // 
            cbLevel2.FormattingEnabled = true;
            cbLevel2.Location = new System.Drawing.Point(106, 59);
            cbLevel2.Name = "cbLevel2";
            cbLevel2.Size = new System.Drawing.Size(164, 21);
            cbLevel2.TabIndex = 4;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(276, 62);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(51, 13);
            label2.TabIndex = 3;
            label2.Text = "مرتبه دوم";
            // 
            // cbLevel1Asc
            // 
            cbLevel1Asc.FormattingEnabled = true;
            cbLevel1Asc.Items.AddRange(new object[] { "صعودی", "نزولی" });
            cbLevel1Asc.Location = new System.Drawing.Point(20, 32);
            cbLevel1Asc.Name = "cbLevel1Asc";
            cbLevel1Asc.Size = new System.Drawing.Size(80, 21);
            cbLevel1Asc.TabIndex = 2;
            // 
            // cbLevel1
            // 
            cbLevel1.FormattingEnabled = true;
            cbLevel1.Location = new System.Drawing.Point(106, 32);
            cbLevel1.Name = "cbLevel1";
            cbLevel1.Size = new System.Drawing.Size(164, 21);
            cbLevel1.TabIndex = 1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(276, 35);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(55, 13);
            label1.TabIndex = 0;
            label1.Text = "مرتبه اول";
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Controls.Add(chkListItems);
            groupBox1.Controls.Add(toolStrip1);
            groupBox1.Location = new System.Drawing.Point(12, 123);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(360, 297);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            groupBox1.Text = "نمایش";
            // 
            // chkListItems
            // 
            chkListItems.Dock = DockStyle.Fill;
            chkListItems.FormattingEnabled = true;
            chkListItems.Location = new System.Drawing.Point(3, 17);
            chkListItems.Name = "chkListItems";
            chkListItems.Size = new System.Drawing.Size(354, 252);
            chkListItems.TabIndex = 33;
            // 
            // toolStrip1
            // 
            toolStrip1.AutoSize = false;
            toolStrip1.CanOverflow = false;
            toolStrip1.Dock = DockStyle.Bottom;
            toolStrip1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            toolStrip1.Items.AddRange(new ToolStripItem[] { btnSelectAll, btnDeSelectAll, btnSelectDefault });
            toolStrip1.LayoutStyle = ToolStripLayoutStyle.Flow;
            toolStrip1.Location = new System.Drawing.Point(3, 269);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(354, 25);
            toolStrip1.TabIndex = 32;
            toolStrip1.Text = "toolStrip1";
            // 
            // btnSelectAll
            // 
            btnSelectAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnSelectAll.Image = global::EasyTaxpayer.Properties.Resources.SelectAll_16;
            btnSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSelectAll.Name = "btnSelectAll";
            btnSelectAll.Size = new System.Drawing.Size(23, 20);
            btnSelectAll.Text = "انتخاب همه";
            btnSelectAll.Click += new EventHandler(btnSelectAll_Click);
            // 
            // btnDeSelectAll
            // 
            btnDeSelectAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnDeSelectAll.Image = global::EasyTaxpayer.Properties.Resources.DeselectAll_16;
            btnDeSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnDeSelectAll.Name = "btnDeSelectAll";
            btnDeSelectAll.Size = new System.Drawing.Size(23, 20);
            btnDeSelectAll.Text = "حذف همه";
            btnDeSelectAll.Click += new EventHandler(btnDeSelectAll_Click);
            // 
            // btnSelectDefault
            // 
            btnSelectDefault.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnSelectDefault.Image = global::EasyTaxpayer.Properties.Resources.SelectDefault_16;
            btnSelectDefault.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSelectDefault.Name = "btnSelectDefault";
            btnSelectDefault.Size = new System.Drawing.Size(23, 20);
            btnSelectDefault.Text = "پیش فرض";
            btnSelectDefault.Click += new EventHandler(btnSelectDefault_Click);
            // 
            // ShowSettingsForm
            // 
            AcceptButton = button1;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = button2;
            ClientSize = new System.Drawing.Size(384, 461);
            Controls.Add(groupBox1);
            Controls.Add(groupBox2);
            Controls.Add(button1);
            Controls.Add(button2);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ShowSettingsForm";
            Text = "شخصی سازی";
            Load += new EventHandler(ShowSettingsForm_Load);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox1.ResumeLayout(false);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
