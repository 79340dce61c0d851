/*
 * Rewrites the digits in a typed text into three numeral sets and shows each result in its own
 * read-only box. A button click reads the source box, runs it through three converters, and fills
 * the Persian, Arabic-Indic and Latin boxes. Each converter walks the string one character at a
 * time and shifts only digits by a fixed code-point offset. Every other character, including
 * digits already in the target set, is copied unchanged.
 */
namespace ValdaLor.ToolsUC
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class NumberTools : UserControl
    {
        private IContainer components;
        private Button convertButton;
        private GroupBox latinGroupBox;
        private TextBox latinTextBox;
        private GroupBox arabicGroupBox;
        private TextBox arabicTextBox;
        private GroupBox persianGroupBox;
        private TextBox persianTextBox;
        private GroupBox sourceGroupBox;
        private TextBox sourceTextBox;

        public NumberTools()
        {
            InitializeComponent();
        }

        public void Init()
        {
        }

        private void ConvertButton_Click(object sender, EventArgs e)
        {
            // The text is read once, so all three outputs come from the same input.
            string text = sourceTextBox.Text;
            persianTextBox.Text = ToPersianDigits(text);
            arabicTextBox.Text = ToArabicDigits(text);
            latinTextBox.Text = ToLatinDigits(text);
        }

        private string ToPersianDigits(string text)
        {
            string result = "";
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] >= '0' && text[i] <= '9')
                {
                    // For Latin to Persian, '5' is U+0035, and adding U+06C0 gives U+06F5, the
                    // Extended Arabic-Indic five.
                    result += ((char)(text[i] + '\u06c0')).ToString();
                }
                else if (text[i] >= '\u0660' && text[i] <= '\u0669')
                {
                    // 144 is 0x90, the gap between the blocks: Arabic-Indic U+0660–0669 plus 0x90
                    // lands on U+06F0–06F9.
                    result += ((char)(text[i] + 144)).ToString();
                }
                else
                {
                    result += text[i].ToString();
                }
            }

            return result;
        }

        private string ToLatinDigits(string text)
        {
            string result = "";
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] >= '\u0660' && text[i] <= '\u0669')
                {
                    // Subtracting U+0630 maps U+0660–0669 back to '0'–'9', so U+0663 becomes '3'.
                    result += ((char)(text[i] - '\u0630')).ToString();
                }
                else if (text[i] >= '\u06f0' && text[i] <= '\u06f9')
                {
                    // This is the Persian shift in reverse: U+06F0 minus U+06C0 is U+0030.
                    result += ((char)(text[i] - 'ۀ')).ToString();
                }
                else
                {
                    result += text[i].ToString();
                }
            }

            return result;
        }

        private string ToArabicDigits(string text)
        {
            string result = "";
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] >= '0' && text[i] <= '9')
                {
                    result += ((char)(text[i] + '\u0630')).ToString();
                }
                else if (text[i] >= '\u06f0' && text[i] <= '\u06f9')
                {
                    // This is the inverse of the Persian step, so U+06F7 minus 144 gives U+0667.
                    result += ((char)(text[i] - 144)).ToString();
                }
                else
                {
                    result += text[i].ToString();
                }
            }

            return result;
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
            convertButton = new Button();
            latinGroupBox = new GroupBox();
            latinTextBox = new TextBox();
            arabicGroupBox = new GroupBox();
            arabicTextBox = new TextBox();
            persianGroupBox = new GroupBox();
            persianTextBox = new TextBox();
            sourceGroupBox = new GroupBox();
            sourceTextBox = new TextBox();
            latinGroupBox.SuspendLayout();
            arabicGroupBox.SuspendLayout();
            persianGroupBox.SuspendLayout();
            sourceGroupBox.SuspendLayout();
            SuspendLayout();
            convertButton.Location = new System.Drawing.Point(320, 192);
            convertButton.Name = "btn_Clear";
            convertButton.Size = new System.Drawing.Size(303, 45);
            convertButton.TabIndex = 6;
            convertButton.Text = "تبدیل شماره";
            convertButton.UseVisualStyleBackColor = true;
            convertButton.Click += new EventHandler(ConvertButton_Click);
            latinGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            latinGroupBox.Controls.Add(latinTextBox);
            latinGroupBox.Location = new System.Drawing.Point(12, 243);
            latinGroupBox.Name = "grp_Latin";
            latinGroupBox.Size = new System.Drawing.Size(300, 230);
            latinGroupBox.TabIndex = 9;
            latinGroupBox.TabStop = false;
            latinGroupBox.Text = "لاتین";
            latinTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            latinTextBox.Dock = DockStyle.Fill;
            latinTextBox.Location = new System.Drawing.Point(3, 17);
            latinTextBox.Multiline = true;
            latinTextBox.Name = "txt_Latin";
            latinTextBox.ReadOnly = true;
            latinTextBox.Size = new System.Drawing.Size(294, 210);
            latinTextBox.TabIndex = 0;
            arabicGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            arabicGroupBox.Controls.Add(arabicTextBox);
            arabicGroupBox.Location = new System.Drawing.Point(321, 243);
            arabicGroupBox.Name = "grp_Arabic";
            arabicGroupBox.Size = new System.Drawing.Size(300, 230);
            arabicGroupBox.TabIndex = 8;
            arabicGroupBox.TabStop = false;
            arabicGroupBox.Text = "عربی";
            arabicTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            arabicTextBox.Dock = DockStyle.Fill;
            arabicTextBox.Location = new System.Drawing.Point(3, 17);
            arabicTextBox.Multiline = true;
            arabicTextBox.Name = "txt_Arabic";
            arabicTextBox.ReadOnly = true;
            arabicTextBox.Size = new System.Drawing.Size(294, 210);
            arabicTextBox.TabIndex = 0;
            persianGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            persianGroupBox.Controls.Add(persianTextBox);
            persianGroupBox.Location = new System.Drawing.Point(12, 7);
            persianGroupBox.Name = "grp_Persian";
            persianGroupBox.Size = new System.Drawing.Size(300, 230);
            persianGroupBox.TabIndex = 7;
            persianGroupBox.TabStop = false;
            persianGroupBox.Text = "فارسی";
            persianTextBox.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            persianTextBox.Dock = DockStyle.Fill;
            persianTextBox.Location = new System.Drawing.Point(3, 17);
            persianTextBox.Multiline = true;
            persianTextBox.Name = "txt_Persian";
            persianTextBox.ReadOnly = true;
            persianTextBox.Size = new System.Drawing.Size(294, 210);
            persianTextBox.TabIndex = 0;
            sourceGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            sourceGroupBox.Controls.Add(sourceTextBox);
            sourceGroupBox.Location = new System.Drawing.Point(318, 7);
            sourceGroupBox.Name = "grp_Source";
            sourceGroupBox.Size = new System.Drawing.Size(303, 179);
            sourceGroupBox.TabIndex = 5;
            sourceGroupBox.TabStop = false;
            sourceGroupBox.Text = "متن اصلی";
            sourceTextBox.Dock = DockStyle.Fill;
            sourceTextBox.Location = new System.Drawing.Point(3, 17);
            sourceTextBox.Multiline = true;
            sourceTextBox.Name = "txt_Source";
            sourceTextBox.Size = new System.Drawing.Size(297, 159);
            sourceTextBox.TabIndex = 0;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(convertButton);
            Controls.Add(latinGroupBox);
            Controls.Add(arabicGroupBox);
            Controls.Add(persianGroupBox);
            Controls.Add(sourceGroupBox);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Name = "number_Tools";
            RightToLeft = RightToLeft.Yes;
            Size = new System.Drawing.Size(633, 483);
            latinGroupBox.ResumeLayout(false);
            latinGroupBox.PerformLayout();
            arabicGroupBox.ResumeLayout(false);
            arabicGroupBox.PerformLayout();
            persianGroupBox.ResumeLayout(false);
            persianGroupBox.PerformLayout();
            sourceGroupBox.ResumeLayout(false);
            sourceGroupBox.PerformLayout();
            ResumeLayout(false);
        }
    }
}
