#region using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ValdaLor.Controls;
using ValdaLor.Forms;

#endregion

namespace EasyTaxpayer.Factor
{
	public partial class SellAddForm : LocalForm
	{
		/// <summary>
		/// Builds the form's controls; layout stays suspended until every child is configured.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(SellAddForm));
			toolTip = new ToolTip(components);
			editPersonButton = new Button();
			addPersonButton = new Button();
			addModelButton = new Button();
			personGroupsButton = new Button();
			modelInfoButton = new Button();
			itemUpdateButton = new Button();
			itemExtraButton = new Button();
			refreshPersonButton = new Button();
			closeButton = new Button();
			bottomBarLabel = new Label();
			optionCheckBox = new CheckBox();
			mainGroupBox = new GroupBox();
			secondUnitTextBox = new NumericTextBox();
			secondValueLabel = new Label();
			secondValueTextBox = new NumericTextBox();
			secondUnitLabel = new Label();
			firstUnitTextBox = new NumericTextBox();
			firstValueLabel = new Label();
			unitPriceTextBox = new NumericTextBox();
			unitPriceLabel = new Label();
			priceTextBox = new NumericTextBox();
			priceLabel = new Label();
			firstValueTextBox = new NumericTextBox();
			firstUnitLabel = new Label();
			remainderTextBox = new NumericTextBox();
			quantityTextBox = new NumericTextBox();
			weightTextBox = new NumericTextBox();
			remainderLabel = new Label();
			weightLabel = new Label();
			remainderUnitLabel = new Label();
			quantityLabel = new Label();
			descriptionTextBox = new TextBox();
			descriptionLabel = new Label();
			moveLastButton = new Button();
			moveDownButton = new Button();
			moveUpButton = new Button();
			moveFirstButton = new Button();
			dateTimePicker = new ValdaLor.EasyDateTime();
			personNameTextBox = new TextBox();
			modelComboBox = new EasyCompletionComboBox();
			thirdKindRadioButton = new RadioButton();
			secondKindRadioButton = new RadioButton();
			firstKindRadioButton = new RadioButton();
			kindLabel = new Label();
			personComboBox = new EasyCompletionComboBox();
			otherPersonComboBox = new EasyCompletionComboBox();
			personLabel = new Label();
			buyerLabel = new Label();
			codeTextBox = new TextBox();
			codeLabel = new Label();
			smartCardButton = new Button();
			notesTextBox = new TextBox();
			notesLabel = new Label();
			modelLabel = new Label();
			dateLabel = new Label();
			itemsListView = new ListView();
			itemsColumn1 = new ColumnHeader();
			itemsColumn2 = new ColumnHeader();
			itemsColumn3 = new ColumnHeader();
			itemsColumn4 = new ColumnHeader();
			itemsColumn5 = new ColumnHeader();
			itemsColumn6 = new ColumnHeader();
			itemsColumn7 = new ColumnHeader();
			itemsColumn8 = new ColumnHeader();
			itemsColumn9 = new ColumnHeader();
			itemsColumn10 = new ColumnHeader();
			sellerLabel = new Label();
			detailGroupBox = new GroupBox();
			detailPanel = new Panel();
			detailListView = new ListView();
			detailColumn1 = new ColumnHeader();
			detailColumn2 = new ColumnHeader();
			detailColumn3 = new ColumnHeader();
			detailColumn4 = new ColumnHeader();
			detailColumn5 = new ColumnHeader();
			detailColumn6 = new ColumnHeader();
			detailToolStrip = new ToolStrip();
			addDetailToolButton = new ToolStripButton();
			deleteDetailToolButton = new ToolStripButton();
			resizeToolButton = new ToolStripButton();
			detailStatusStrip = new StatusStrip();
			statusLabel1 = new ToolStripStatusLabel();
			statusLabel2 = new ToolStripStatusLabel();
			statusLabel3 = new ToolStripStatusLabel();
			statusLabel4 = new ToolStripStatusLabel();
			statusLabel5 = new ToolStripStatusLabel();
			statusLabel6 = new ToolStripStatusLabel();
			detailDescriptionTextBox = new TextBox();
			detailDescriptionLabel = new Label();
			detailKindComboBox = new ComboBox();
			detailGroupComboBox = new ComboBox();
			detailGroupLabel = new Label();
			totalsPanel = new Panel();
			balanceTextBox = new NumericTextBox();
			balanceLabel = new Label();
			discountLabel = new Label();
			totalLabel = new Label();
			taxLabel = new Label();
			taxPercentLabel = new Label();
			discountPercentLabel = new Label();
			discountTextBox = new NumericTextBox();
			taxPercentTextBox = new NumericTextBox();
			discountPercentTextBox = new NumericTextBox();
			taxTextBox = new NumericTextBox();
			totalTextBox = new NumericTextBox();
			saveAndNewButton = new Button();
			saveButton = new Button();
			validator = new ValidatorExtender(components);
			personValidator = new ValidatorExtender(components);
			easyToolTip = new EasyToolTip();
			hintLabel = new Label();
			reportButton = new Button();
			mainGroupBox.SuspendLayout();
			detailGroupBox.SuspendLayout();
			detailPanel.SuspendLayout();
			detailToolStrip.SuspendLayout();
			detailStatusStrip.SuspendLayout();
			totalsPanel.SuspendLayout();
			SuspendLayout();
			//
			// editPersonButton
			//
			editPersonButton.Enabled = false;
			editPersonButton.Image = Properties.Resources.Edit_13;
			editPersonButton.Location = new Point(451, 56);
			editPersonButton.Name = EncodedStrings.Get(-1016080126 << 4 ^ 922088798);
			editPersonButton.Size = new Size(21, 21);
			editPersonButton.TabIndex = 17;
			toolTip.SetToolTip(editPersonButton, EncodedStrings.Get(389814765 ^ 389315699));
			editPersonButton.UseVisualStyleBackColor = true;
			editPersonButton.Click += new EventHandler(EditPersonButtonClick);
			//
			// addPersonButton
			//
			addPersonButton.Image = Properties.Resources.plus;
			addPersonButton.Location = new Point(478, 56);
			addPersonButton.Name = EncodedStrings.Get(389814765 ^ 389316489);
			addPersonButton.Size = new Size(21, 21);
			addPersonButton.TabIndex = 16;
			toolTip.SetToolTip(addPersonButton, EncodedStrings.Get(877042967 ^ 877591445));
			addPersonButton.UseVisualStyleBackColor = true;
			addPersonButton.Click += new EventHandler(AddPersonButtonClick);
			//
			// addModelButton
			//
			addModelButton.Image = Properties.Resources.plus;
			addModelButton.Location = new Point(505, 303);
			addModelButton.Name = EncodedStrings.Get(unchecked(-837651287 - 802002767) ^ -1639138368);
			addModelButton.Size = new Size(21, 21);
			addModelButton.TabIndex = 38;
			toolTip.SetToolTip(addModelButton, EncodedStrings.Get(-1306370068 ^ -1305855654));
			addModelButton.UseVisualStyleBackColor = true;
			addModelButton.Click += new EventHandler(AddModelButtonClick);
			//
			// personGroupsButton
			//
			personGroupsButton.Enabled = false;
			personGroupsButton.Image = Properties.Resources.InfoBlue_13;
			personGroupsButton.Location = new Point(451, 82);
			personGroupsButton.Name = EncodedStrings.Get(1105475957 ^ 1106009459);
			personGroupsButton.Size = new Size(21, 21);
			personGroupsButton.TabIndex = 19;
			toolTip.SetToolTip(personGroupsButton, EncodedStrings.Get(~-1011664942 ^ 1011133451));
			personGroupsButton.UseVisualStyleBackColor = true;
			personGroupsButton.Click += new EventHandler(PersonGroupsButtonClick);
			//
			// modelInfoButton
			//
			modelInfoButton.Enabled = false;
			modelInfoButton.Image = Properties.Resources.InfoBlue_13;
			modelInfoButton.Location = new Point(478, 303);
			modelInfoButton.Name = EncodedStrings.Get(-2114272913 >> 1 ^ -1057684623);
			modelInfoButton.Size = new Size(21, 21);
			modelInfoButton.TabIndex = 39;
			toolTip.SetToolTip(modelInfoButton, EncodedStrings.Get(-1058311611 ^ -1058860639));
			modelInfoButton.UseVisualStyleBackColor = true;
			modelInfoButton.Click += new EventHandler(ModelInfoButtonClick);
			//
			// itemUpdateButton
			//
			itemUpdateButton.BackColor = SystemColors.Control;
			itemUpdateButton.Enabled = false;
			itemUpdateButton.Font = new Font(EncodedStrings.Get(-530486535 ^ -530486913), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			itemUpdateButton.Location = new Point(99, 110);
			itemUpdateButton.Name = EncodedStrings.Get(-131739161 ^ 1088828358 ^ -1194621187);
			itemUpdateButton.Size = new Size(76, 31);
			itemUpdateButton.TabIndex = 21;
			itemUpdateButton.Text = EncodedStrings.Get(1950927088 ^ 1951088064);
			toolTip.SetToolTip(itemUpdateButton, EncodedStrings.Get(1950927088 ^ 1951274424));
			itemUpdateButton.UseVisualStyleBackColor = false;
			itemUpdateButton.Click += new EventHandler(ItemUpdateButtonClick);
			//
			// itemExtraButton
			//
			itemExtraButton.BackColor = SystemColors.Control;
			itemExtraButton.Enabled = false;
			itemExtraButton.Font = new Font(EncodedStrings.Get(-1009884075 ^ -1009883181), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			itemExtraButton.Location = new Point(17, 110);
			itemExtraButton.Name = EncodedStrings.Get(1424633563 ^ 1424116167);
			itemExtraButton.Size = new Size(76, 31);
			itemExtraButton.TabIndex = 22;
			itemExtraButton.Text = EncodedStrings.Get(-290327379 ^ -290323987);
			toolTip.SetToolTip(itemExtraButton, EncodedStrings.Get(1126625654 ^ 1126181916));
			itemExtraButton.UseVisualStyleBackColor = false;
			itemExtraButton.Click += new EventHandler(ItemExtraButtonClick);
			//
			// refreshPersonButton
			//
			refreshPersonButton.Enabled = false;
			refreshPersonButton.Image = Properties.Resources.Refresh_13;
			refreshPersonButton.Location = new Point(478, 82);
			refreshPersonButton.Name = EncodedStrings.Get(-1434160203 ^ -1433658713);
			refreshPersonButton.Size = new Size(21, 21);
			refreshPersonButton.TabIndex = 18;
			toolTip.SetToolTip(refreshPersonButton, EncodedStrings.Get(-831125425 ^ -830578305));
			refreshPersonButton.UseVisualStyleBackColor = true;
			refreshPersonButton.Click += new EventHandler(RefreshPersonButtonClick);
			//
			// closeButton
			//
			closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			closeButton.DialogResult = DialogResult.Cancel;
			closeButton.Location = new Point(807, 512);
			closeButton.Name = EncodedStrings.Get(-1018651077 ^ -1018682537);
			closeButton.Size = new Size(75, 23);
			closeButton.TabIndex = 2;
			closeButton.Text = EncodedStrings.Get(unchecked(252820772 - -1247354900) ^ 1500143802);
			closeButton.UseVisualStyleBackColor = true;
			closeButton.Click += new EventHandler(CloseButtonClick);
			//
			// bottomBarLabel
			//
			bottomBarLabel.BackColor = Color.FromArgb(255, 128, 128);
			bottomBarLabel.Dock = DockStyle.Bottom;
			bottomBarLabel.Location = new Point(0, 542);
			bottomBarLabel.Name = EncodedStrings.Get(unchecked(71581093 + 336637456) ^ 408739903);
			bottomBarLabel.Size = new Size(894, 5);
			bottomBarLabel.TabIndex = 16;
			bottomBarLabel.TextAlign = ContentAlignment.MiddleCenter;
			//
			// optionCheckBox
			//
			optionCheckBox.AccessibleName = EncodedStrings.Get(~1688578207 ^ -1689108726);
			optionCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			optionCheckBox.AutoSize = true;
			optionCheckBox.Checked = true;
			optionCheckBox.CheckState = CheckState.Checked;
			optionCheckBox.Location = new Point(18, 516);
			optionCheckBox.Name = EncodedStrings.Get(1454333678 << 2 ^ 1521816334);
			optionCheckBox.Size = new Size(215, 17);
			optionCheckBox.TabIndex = 4;
			optionCheckBox.Text = EncodedStrings.Get(1345586113 ^ 1346137003);
			optionCheckBox.UseVisualStyleBackColor = true;
			//
			// mainGroupBox
			//
			mainGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			mainGroupBox.Controls.Add(refreshPersonButton);
			mainGroupBox.Controls.Add(secondUnitTextBox);
			mainGroupBox.Controls.Add(secondValueLabel);
			mainGroupBox.Controls.Add(secondValueTextBox);
			mainGroupBox.Controls.Add(secondUnitLabel);
			mainGroupBox.Controls.Add(firstUnitTextBox);
			mainGroupBox.Controls.Add(firstValueLabel);
			mainGroupBox.Controls.Add(unitPriceTextBox);
			mainGroupBox.Controls.Add(unitPriceLabel);
			mainGroupBox.Controls.Add(priceTextBox);
			mainGroupBox.Controls.Add(priceLabel);
			mainGroupBox.Controls.Add(firstValueTextBox);
			mainGroupBox.Controls.Add(firstUnitLabel);
			mainGroupBox.Controls.Add(remainderTextBox);
			mainGroupBox.Controls.Add(quantityTextBox);
			mainGroupBox.Controls.Add(weightTextBox);
			mainGroupBox.Controls.Add(remainderLabel);
			mainGroupBox.Controls.Add(weightLabel);
			mainGroupBox.Controls.Add(remainderUnitLabel);
			mainGroupBox.Controls.Add(quantityLabel);
			mainGroupBox.Controls.Add(itemUpdateButton);
			mainGroupBox.Controls.Add(descriptionTextBox);
			mainGroupBox.Controls.Add(descriptionLabel);
			mainGroupBox.Controls.Add(moveLastButton);
			mainGroupBox.Controls.Add(moveDownButton);
			mainGroupBox.Controls.Add(moveUpButton);
			mainGroupBox.Controls.Add(moveFirstButton);
			mainGroupBox.Controls.Add(modelInfoButton);
			mainGroupBox.Controls.Add(personGroupsButton);
			mainGroupBox.Controls.Add(editPersonButton);
			mainGroupBox.Controls.Add(dateTimePicker);
			mainGroupBox.Controls.Add(personNameTextBox);
			mainGroupBox.Controls.Add(addPersonButton);
			mainGroupBox.Controls.Add(addModelButton);
			mainGroupBox.Controls.Add(modelComboBox);
			mainGroupBox.Controls.Add(thirdKindRadioButton);
			mainGroupBox.Controls.Add(secondKindRadioButton);
			mainGroupBox.Controls.Add(firstKindRadioButton);
			mainGroupBox.Controls.Add(kindLabel);
			mainGroupBox.Controls.Add(personComboBox);
			mainGroupBox.Controls.Add(otherPersonComboBox);
			mainGroupBox.Controls.Add(personLabel);
			mainGroupBox.Controls.Add(buyerLabel);
			mainGroupBox.Controls.Add(codeTextBox);
			mainGroupBox.Controls.Add(codeLabel);
			mainGroupBox.Controls.Add(itemExtraButton);
			mainGroupBox.Controls.Add(smartCardButton);
			mainGroupBox.Controls.Add(notesTextBox);
			mainGroupBox.Controls.Add(notesLabel);
			mainGroupBox.Controls.Add(modelLabel);
			mainGroupBox.Controls.Add(dateLabel);
			mainGroupBox.Controls.Add(itemsListView);
			mainGroupBox.Controls.Add(sellerLabel);
			mainGroupBox.Controls.Add(detailGroupBox);
			mainGroupBox.Controls.Add(totalsPanel);
			mainGroupBox.Location = new Point(12, 12);
			mainGroupBox.Name = EncodedStrings.Get(unchecked(-(183600308)) ^ -183601146);
			mainGroupBox.Size = new Size(870, 494);
			mainGroupBox.TabIndex = 0;
			mainGroupBox.TabStop = false;
			mainGroupBox.Text = EncodedStrings.Get(-607685029 ^ -1428575740 ^ 1897316195);
			//
			// secondUnitTextBox
			//
			secondUnitTextBox.AcceptNegative = false;
			secondUnitTextBox.AccessibleName = EncodedStrings.Get(~-556215268 ^ 556746941);
			secondUnitTextBox.Format = EncodedStrings.Get(1454333678 << 2 ^ 1522367554);
			secondUnitTextBox.HasDecimal = true;
			secondUnitTextBox.Location = new Point(120, 56);
			secondUnitTextBox.MaxLength = 17;
			secondUnitTextBox.Name = EncodedStrings.Get(unchecked(-(412483290)) ^ -412982704);
			secondUnitTextBox.RightToLeft = RightToLeft.No;
			secondUnitTextBox.Size = new Size(30, 21);
			secondUnitTextBox.TabIndex = 10;
			secondUnitTextBox.Text = EncodedStrings.Get(-652837429 >> 4 ^ -40804314);
			secondUnitTextBox.TextChanged += new EventHandler(SecondUnitTextBoxTextChanged);
			//
			// secondValueLabel
			//
			secondValueLabel.AutoSize = true;
			secondValueLabel.Location = new Point(96, 59);
			secondValueLabel.Name = EncodedStrings.Get(unchecked(-620133225 + -178137946) ^ -798279161);
			secondValueLabel.Size = new Size(18, 13);
			secondValueLabel.TabIndex = 102;
			secondValueLabel.Text = EncodedStrings.Get(-102562382 ^ -102494584);
			//
			// secondValueTextBox
			//
			secondValueTextBox.AcceptNegative = false;
			secondValueTextBox.AccessibleName = EncodedStrings.Get(unchecked(1245531393 - -858906529) ^ 2104190194);
			secondValueTextBox.Format = EncodedStrings.Get(unchecked(-620133225 + -178137946) ^ -798270339);
			secondValueTextBox.HasDecimal = true;
			secondValueTextBox.Location = new Point(17, 55);
			secondValueTextBox.MaxLength = 17;
			secondValueTextBox.Name = EncodedStrings.Get(638049983 ^ 638551321);
			personValidator.SetRequired(secondValueTextBox, true);
			secondValueTextBox.RightToLeft = RightToLeft.No;
			secondValueTextBox.Size = new Size(73, 21);
			secondValueTextBox.TabIndex = 11;
			secondValueTextBox.Text = EncodedStrings.Get(-102562382 ^ -102563256);
			secondValueTextBox.TextChanged += new EventHandler(SecondValueTextBoxTextChanged);
			//
			// secondUnitLabel
			//
			secondUnitLabel.AutoSize = true;
			secondUnitLabel.Location = new Point(156, 59);
			secondUnitLabel.Name = EncodedStrings.Get(-2114272913 >> 1 ^ -1057684715);
			secondUnitLabel.Size = new Size(39, 13);
			secondUnitLabel.TabIndex = 101;
			secondUnitLabel.Text = EncodedStrings.Get(~1688578207 ^ -1689111340);
			//
			// firstUnitTextBox
			//
			firstUnitTextBox.AcceptNegative = false;
			firstUnitTextBox.AccessibleName = EncodedStrings.Get(-1434160203 ^ -1433661205);
			firstUnitTextBox.Format = EncodedStrings.Get(unchecked(-209592927 - 398702956) ^ -608295985);
			firstUnitTextBox.HasDecimal = true;
			firstUnitTextBox.Location = new Point(120, 29);
			firstUnitTextBox.MaxLength = 17;
			firstUnitTextBox.Name = EncodedStrings.Get(2036036656 ^ 2035486838);
			firstUnitTextBox.RightToLeft = RightToLeft.No;
			firstUnitTextBox.Size = new Size(30, 21);
			firstUnitTextBox.TabIndex = 8;
			firstUnitTextBox.Text = EncodedStrings.Get(-831125425 ^ -831123531);
			firstUnitTextBox.TextChanged += new EventHandler(FirstUnitTextBoxTextChanged);
			//
			// firstValueLabel
			//
			firstValueLabel.AutoSize = true;
			firstValueLabel.Location = new Point(96, 32);
			firstValueLabel.Name = EncodedStrings.Get(792467349 ^ 792471077);
			firstValueLabel.Size = new Size(18, 13);
			firstValueLabel.TabIndex = 21;
			firstValueLabel.Text = EncodedStrings.Get(-954538416 ^ -954339990);
			//
			// unitPriceTextBox
			//
			unitPriceTextBox.AcceptNegative = false;
			unitPriceTextBox.AccessibleName = EncodedStrings.Get(-1878725489 ^ -1878981045);
			unitPriceTextBox.BackColor = Color.FromArgb(255, 255, 192);
			unitPriceTextBox.Format = EncodedStrings.Get(792467349 ^ 792466133);
			unitPriceTextBox.HasDecimal = true;
			unitPriceTextBox.Location = new Point(275, 83);
			unitPriceTextBox.MaxLength = 17;
			unitPriceTextBox.Name = EncodedStrings.Get(-468178020 << 6 ^ 100828018);
			unitPriceTextBox.ReadOnly = true;
			unitPriceTextBox.RightToLeft = RightToLeft.No;
			unitPriceTextBox.Size = new Size(90, 21);
			unitPriceTextBox.TabIndex = 12;
			unitPriceTextBox.Text = EncodedStrings.Get(301366700 ^ 301365846);
			unitPriceTextBox.TextChanged += new EventHandler(UnitPriceTextBoxTextChanged);
			//
			// unitPriceLabel
			//
			unitPriceLabel.AutoSize = true;
			unitPriceLabel.Location = new Point(371, 87);
			unitPriceLabel.Name = EncodedStrings.Get(1126625654 ^ 1126600896);
			unitPriceLabel.Size = new Size(60, 13);
			unitPriceLabel.TabIndex = 15;
			unitPriceLabel.Text = EncodedStrings.Get(~-1943681907 ^ 1943166946);
			//
			// priceTextBox
			//
			priceTextBox.AcceptNegative = false;
			priceTextBox.AccessibleName = EncodedStrings.Get(unchecked(-1804261329 - -94669506) ^ -1709418021);
			priceTextBox.BackColor = Color.FromArgb(255, 255, 192);
			priceTextBox.Format = EncodedStrings.Get(1727221994 ^ 1727223210);
			priceTextBox.HasDecimal = true;
			priceTextBox.Location = new Point(17, 82);
			priceTextBox.MaxLength = 17;
			priceTextBox.Name = EncodedStrings.Get(-1298923708 ^ 1034927164 ^ -1892407330);
			priceTextBox.ReadOnly = true;
			priceTextBox.RightToLeft = RightToLeft.No;
			priceTextBox.Size = new Size(133, 21);
			priceTextBox.TabIndex = 13;
			priceTextBox.Text = EncodedStrings.Get(-735261332 ^ -735262058);
			//
			// priceLabel
			//
			priceLabel.AutoSize = true;
			priceLabel.Location = new Point(156, 86);
			priceLabel.Name = EncodedStrings.Get(unchecked(-837651287 - 802002767) ^ -1639650266);
			priceLabel.Size = new Size(53, 13);
			priceLabel.TabIndex = 24;
			priceLabel.Text = EncodedStrings.Get(1971775148 ^ 1972273764);
			//
			// firstValueTextBox
			//
			firstValueTextBox.AcceptNegative = false;
			firstValueTextBox.AccessibleName = EncodedStrings.Get(unchecked(-(267870951)) ^ -267868699);
			firstValueTextBox.Format = EncodedStrings.Get(unchecked(-487238272 - -305327631) ^ -181909809);
			firstValueTextBox.HasDecimal = true;
			firstValueTextBox.Location = new Point(17, 29);
			firstValueTextBox.MaxLength = 17;
			firstValueTextBox.Name = EncodedStrings.Get(unchecked(-620133225 + -178137946) ^ -798817725);
			personValidator.SetRequired(firstValueTextBox, true);
			firstValueTextBox.RightToLeft = RightToLeft.No;
			firstValueTextBox.Size = new Size(73, 21);
			firstValueTextBox.TabIndex = 9;
			firstValueTextBox.Text = EncodedStrings.Get(10044955 ^ 10043873);
			firstValueTextBox.TextChanged += new EventHandler(FirstValueTextBoxTextChanged);
			//
			// firstUnitLabel
			//
			firstUnitLabel.AutoSize = true;
			firstUnitLabel.Location = new Point(156, 32);
			firstUnitLabel.Name = EncodedStrings.Get(515923684 << 2 ^ 2063669762);
			firstUnitLabel.Size = new Size(41, 13);
			firstUnitLabel.TabIndex = 20;
			firstUnitLabel.Text = EncodedStrings.Get(1126625654 ^ 1126269042);
			//
			// remainderTextBox
			//
			remainderTextBox.AcceptNegative = true;
			remainderTextBox.AccessibleName = EncodedStrings.Get(-1966280672 ^ -1966453192);
			remainderTextBox.BackColor = Color.FromArgb(255, 255, 192);
			remainderTextBox.Format = EncodedStrings.Get(~-1878791230 ^ 1878791111);
			remainderTextBox.HasDecimal = true;
			remainderTextBox.Location = new Point(652, 120);
			remainderTextBox.MaxLength = 17;
			remainderTextBox.Name = EncodedStrings.Get(unchecked(747287780 + 1968798332) ^ -1578349970);
			remainderTextBox.ReadOnly = true;
			remainderTextBox.RightToLeft = RightToLeft.No;
			remainderTextBox.Size = new Size(133, 21);
			remainderTextBox.TabIndex = 15;
			//
			// quantityTextBox
			//
			quantityTextBox.AcceptNegative = false;
			quantityTextBox.AccessibleName = EncodedStrings.Get(unchecked(-1804261329 - -94669506) ^ -1709602477);
			quantityTextBox.Format = EncodedStrings.Get(1913624744 >> 3 ^ 239203567);
			quantityTextBox.HasDecimal = true;
			quantityTextBox.Location = new Point(275, 29);
			quantityTextBox.MaxLength = 17;
			quantityTextBox.Name = EncodedStrings.Get(-1427746452 >> 1 ^ -713329780);
			personValidator.SetRequired(quantityTextBox, true);
			quantityTextBox.RightToLeft = RightToLeft.No;
			quantityTextBox.Size = new Size(90, 21);
			quantityTextBox.TabIndex = 6;
			quantityTextBox.Text = EncodedStrings.Get(unchecked(-(183600308)) ^ -183604962);
			quantityTextBox.TextChanged += new EventHandler(QuantityTextBoxTextChanged);
			//
			// weightTextBox
			//
			weightTextBox.AcceptNegative = false;
			weightTextBox.AccessibleName = EncodedStrings.Get(-1966280672 ^ -1966531788);
			weightTextBox.Format = EncodedStrings.Get(unchecked(-1377605543 + -1450149701) ^ 1467212884);
			weightTextBox.HasDecimal = true;
			weightTextBox.Location = new Point(275, 56);
			weightTextBox.MaxLength = 17;
			weightTextBox.Name = EncodedStrings.Get(-530486535 ^ -529976923);
			personValidator.SetRequired(weightTextBox, true);
			weightTextBox.RightToLeft = RightToLeft.No;
			weightTextBox.Size = new Size(90, 21);
			weightTextBox.TabIndex = 7;
			weightTextBox.Text = EncodedStrings.Get(unchecked(252820772 - -1247354900) ^ 1500175042);
			weightTextBox.TextChanged += new EventHandler(WeightTextBoxTextChanged);
			//
			// remainderLabel
			//
			remainderLabel.AutoSize = true;
			remainderLabel.Location = new Point(791, 124);
			remainderLabel.Name = EncodedStrings.Get(unchecked(-1377605543 + -1450149701) ^ 1467187316);
			remainderLabel.Size = new Size(49, 13);
			remainderLabel.TabIndex = 17;
			remainderLabel.Text = EncodedStrings.Get(-644059427 ^ 1061617128 ^ -421784011);
			//
			// weightLabel
			//
			weightLabel.AutoSize = true;
			weightLabel.Location = new Point(371, 60);
			weightLabel.Name = EncodedStrings.Get(799776955 ^ 799769683);
			weightLabel.Size = new Size(61, 13);
			weightLabel.TabIndex = 13;
			weightLabel.Text = EncodedStrings.Get(-1877128828 ^ -1877660158);
			//
			// remainderUnitLabel
			//
			remainderUnitLabel.Location = new Point(591, 123);
			remainderUnitLabel.Name = EncodedStrings.Get(unchecked(-1517629072 + 1587326279) ^ 70195497);
			remainderUnitLabel.Size = new Size(55, 13);
			remainderUnitLabel.TabIndex = 19;
			//
			// quantityLabel
			//
			quantityLabel.AutoSize = true;
			quantityLabel.Location = new Point(371, 33);
			quantityLabel.Name = EncodedStrings.Get(-1016080126 << 4 ^ 922603498);
			quantityLabel.Size = new Size(66, 13);
			quantityLabel.TabIndex = 11;
			quantityLabel.Text = EncodedStrings.Get(unchecked(-(267870951)) ^ -268371287);
			//
			// descriptionTextBox
			//
			descriptionTextBox.AccessibleName = EncodedStrings.Get(1105475957 ^ 1105589391);
			descriptionTextBox.Location = new Point(505, 83);
			descriptionTextBox.Multiline = true;
			descriptionTextBox.Name = EncodedStrings.Get(2136201073 ^ 2136716191);
			descriptionTextBox.Size = new Size(280, 33);
			descriptionTextBox.TabIndex = 14;
			//
			// descriptionLabel
			//
			descriptionLabel.AutoSize = true;
			descriptionLabel.Location = new Point(791, 86);
			descriptionLabel.Name = EncodedStrings.Get(-993527924 ^ -993543598);
			descriptionLabel.Size = new Size(51, 13);
			descriptionLabel.TabIndex = 8;
			descriptionLabel.Text = EncodedStrings.Get(-468178020 << 6 ^ 101375720);
			//
			// moveLastButton
			//
			moveLastButton.Enabled = false;
			moveLastButton.Image = Properties.Resources.down_2;
			moveLastButton.Location = new Point(17, 239);
			moveLastButton.Name = EncodedStrings.Get(~290859981 ^ -291393280);
			moveLastButton.Size = new Size(21, 21);
			moveLastButton.TabIndex = 34;
			moveLastButton.UseVisualStyleBackColor = true;
			moveLastButton.Click += new EventHandler(MoveLastButtonClick);
			//
			// moveDownButton
			//
			moveDownButton.Enabled = false;
			moveDownButton.Image = Properties.Resources.down_1;
			moveDownButton.Location = new Point(17, 209);
			moveDownButton.Name = EncodedStrings.Get(1498465706 ^ 1498980576);
			moveDownButton.Size = new Size(21, 21);
			moveDownButton.TabIndex = 33;
			moveDownButton.UseVisualStyleBackColor = true;
			moveDownButton.Click += new EventHandler(MoveDownButtonClick);
			//
			// moveUpButton
			//
			moveUpButton.Enabled = false;
			moveUpButton.Image = Properties.Resources.up_1;
			moveUpButton.Location = new Point(17, 179);
			moveUpButton.Name = EncodedStrings.Get(unchecked(-(-1418854558)) ^ 1419404738);
			moveUpButton.Size = new Size(21, 21);
			moveUpButton.TabIndex = 32;
			moveUpButton.UseVisualStyleBackColor = true;
			moveUpButton.Click += new EventHandler(MoveUpButtonClick);
			//
			// moveFirstButton
			//
			moveFirstButton.Enabled = false;
			moveFirstButton.Image = Properties.Resources.up_2;
			moveFirstButton.Location = new Point(17, 149);
			moveFirstButton.Name = EncodedStrings.Get(-1865058428 ^ -1864559890);
			moveFirstButton.Size = new Size(21, 21);
			moveFirstButton.TabIndex = 31;
			moveFirstButton.UseVisualStyleBackColor = true;
			moveFirstButton.Click += new EventHandler(MoveFirstButtonClick);
			//
			// dateTimePicker
			//
			dateTimePicker.AccessibleName = EncodedStrings.Get(-169632058 ^ -169633272);
			dateTimePicker.CalendarRightToLeft = RightToLeft.Yes;
			dateTimePicker.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
			dateTimePicker.Font = new Font(EncodedStrings.Get(1903225014 ^ 1903225648), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			dateTimePicker.Location = new Point(506, 276);
			dateTimePicker.Name = EncodedStrings.Get(1105475957 ^ 1105477033);
			validator.SetRequired(dateTimePicker, true);
			dateTimePicker.RightToLeft = RightToLeft.No;
			dateTimePicker.Size = new Size(108, 22);
			dateTimePicker.TabIndex = 36;
			dateTimePicker.UsePersianFormat = true;
			//
			// personNameTextBox
			//
			personNameTextBox.AccessibleName = EncodedStrings.Get(1192375127 ^ 484979451 ^ 1542612032);
			personNameTextBox.Enabled = false;
			personNameTextBox.Location = new Point(505, 56);
			personNameTextBox.Name = EncodedStrings.Get(1126625654 ^ 1126298816);
			personValidator.SetRequired(personNameTextBox, true);
			personNameTextBox.Size = new Size(280, 21);
			personNameTextBox.TabIndex = 5;
			personNameTextBox.TextAlign = HorizontalAlignment.Right;
			personNameTextBox.Visible = false;
			personNameTextBox.KeyUp += new KeyEventHandler(PersonNameTextBoxKeyUp);
			//
			// modelComboBox
			//
			modelComboBox.AccessibleName = EncodedStrings.Get(-1449818423 ^ -1449269779);
			modelComboBox.DropDownHeight = 300;
			modelComboBox.FormattingEnabled = true;
			modelComboBox.HighlightMatches = false;
			modelComboBox.IntegralHeight = false;
			modelComboBox.Location = new Point(532, 303);
			modelComboBox.MatchingMethod = StringMatchingMethod.UseRegexs;
			modelComboBox.Name = EncodedStrings.Get(unchecked(37272560 + 636417719) ^ 674228667);
			validator.SetRequired(modelComboBox, true);
			modelComboBox.Size = new Size(253, 21);
			modelComboBox.TabIndex = 37;
			modelComboBox.SelectedIndexChanged += new EventHandler(ModelComboBoxSelectedIndexChanged);
			//
			// thirdKindRadioButton
			//
			thirdKindRadioButton.AccessibleName = EncodedStrings.Get(-1238528071 ^ -1239029247);
			thirdKindRadioButton.AutoSize = true;
			thirdKindRadioButton.Location = new Point(505, 32);
			thirdKindRadioButton.Name = EncodedStrings.Get(-670686362 ^ -670153034);
			thirdKindRadioButton.Size = new Size(64, 17);
			thirdKindRadioButton.TabIndex = 3;
			thirdKindRadioButton.Text = EncodedStrings.Get(~-1011664942 ^ 1011133889);
			thirdKindRadioButton.UseVisualStyleBackColor = true;
			//
			// secondKindRadioButton
			//
			secondKindRadioButton.AccessibleName = EncodedStrings.Get(-1966280672 ^ -1966828136);
			secondKindRadioButton.AutoSize = true;
			secondKindRadioButton.Location = new Point(612, 31);
			secondKindRadioButton.Name = EncodedStrings.Get(1971775148 ^ 1972273254);
			secondKindRadioButton.Size = new Size(72, 17);
			secondKindRadioButton.TabIndex = 2;
			secondKindRadioButton.Text = EncodedStrings.Get(-1427746452 >> 1 ^ -713957390);
			secondKindRadioButton.UseVisualStyleBackColor = true;
			secondKindRadioButton.CheckedChanged += new EventHandler(KindRadioButtonCheckedChanged);
			//
			// firstKindRadioButton
			//
			firstKindRadioButton.AccessibleName = EncodedStrings.Get(-530486535 ^ -529985727);
			firstKindRadioButton.AutoSize = true;
			firstKindRadioButton.Checked = true;
			firstKindRadioButton.Location = new Point(727, 31);
			firstKindRadioButton.Name = EncodedStrings.Get(800672461 ^ 800140331);
			firstKindRadioButton.Size = new Size(56, 17);
			firstKindRadioButton.TabIndex = 1;
			firstKindRadioButton.TabStop = true;
			firstKindRadioButton.Text = EncodedStrings.Get(unchecked(-620133225 + -178137946) ^ -798269067);
			firstKindRadioButton.UseVisualStyleBackColor = true;
			firstKindRadioButton.CheckedChanged += new EventHandler(KindRadioButtonCheckedChanged);
			//
			// kindLabel
			//
			kindLabel.AutoSize = true;
			kindLabel.Location = new Point(790, 33);
			kindLabel.Name = EncodedStrings.Get(351005270 ^ 350991856);
			kindLabel.Size = new Size(58, 13);
			kindLabel.TabIndex = 0;
			kindLabel.Text = EncodedStrings.Get(113631615 ^ 114132605);
			//
			// personComboBox
			//
			personComboBox.AccessibleName = EncodedStrings.Get(unchecked(-1517629072 + 1587326279) ^ 69682943);
			personComboBox.DropDownWidth = 390;
			personComboBox.FormattingEnabled = true;
			personComboBox.HighlightMatches = false;
			personComboBox.Location = new Point(505, 56);
			personComboBox.MatchingMethod = StringMatchingMethod.UseRegexs;
			personComboBox.Name = EncodedStrings.Get(515923684 << 2 ^ 2063895530);
			personValidator.SetRequired(personComboBox, true);
			personComboBox.Size = new Size(280, 21);
			personComboBox.TabIndex = 3;
			personComboBox.SelectedIndexChanged += new EventHandler(PersonComboBoxSelectedIndexChanged);
			//
			// otherPersonComboBox
			//
			otherPersonComboBox.AccessibleName = EncodedStrings.Get(877042967 ^ 876898899);
			otherPersonComboBox.Enabled = false;
			otherPersonComboBox.FormattingEnabled = true;
			otherPersonComboBox.HighlightMatches = false;
			otherPersonComboBox.Location = new Point(505, 56);
			otherPersonComboBox.MatchingMethod = StringMatchingMethod.UseRegexs;
			otherPersonComboBox.Name = EncodedStrings.Get(~1677180004 ^ -1676823799);
			personValidator.SetRequired(otherPersonComboBox, true);
			otherPersonComboBox.Size = new Size(280, 21);
			otherPersonComboBox.TabIndex = 3;
			otherPersonComboBox.Visible = false;
			otherPersonComboBox.SelectedIndexChanged += new EventHandler(OtherPersonComboBoxSelectedIndexChanged);
			//
			// personLabel
			//
			personLabel.AutoSize = true;
			personLabel.Location = new Point(790, 60);
			personLabel.Name = EncodedStrings.Get(~-1046317315 ^ 1045819142);
			personLabel.Size = new Size(58, 13);
			personLabel.TabIndex = 4;
			personLabel.Text = EncodedStrings.Get(10044955 ^ 10270265);
			personLabel.Visible = false;
			//
			// buyerLabel
			//
			buyerLabel.AutoSize = true;
			buyerLabel.Location = new Point(790, 60);
			buyerLabel.Name = EncodedStrings.Get(624856607 << 3 ^ 704386786);
			buyerLabel.Size = new Size(42, 13);
			buyerLabel.TabIndex = 93;
			buyerLabel.Text = EncodedStrings.Get(unchecked(-(412483290)) ^ -412340242);
			//
			// codeTextBox
			//
			codeTextBox.AccessibleName = EncodedStrings.Get(1424633563 ^ 1424546183);
			codeTextBox.Location = new Point(677, 276);
			codeTextBox.Name = EncodedStrings.Get(351005270 ^ 351013646);
			validator.SetRequired(codeTextBox, true);
			codeTextBox.RightToLeft = RightToLeft.No;
			codeTextBox.Size = new Size(108, 21);
			codeTextBox.TabIndex = 35;
			//
			// codeLabel
			//
			codeLabel.AutoSize = true;
			codeLabel.Location = new Point(792, 278);
			codeLabel.Name = EncodedStrings.Get(-993527924 ^ -993527334);
			codeLabel.Size = new Size(70, 13);
			codeLabel.TabIndex = 21;
			codeLabel.Text = EncodedStrings.Get(2068499489 ^ 2068655421);
			//
			// smartCardButton
			//
			smartCardButton.BackColor = Color.FromArgb(192, 255, 192);
			smartCardButton.Font = new Font(EncodedStrings.Get(140462912 ^ 140462278), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			smartCardButton.Location = new Point(181, 110);
			smartCardButton.Name = EncodedStrings.Get(unchecked(-950109222 + -1430321546) ^ 1914037602);
			smartCardButton.Size = new Size(184, 31);
			smartCardButton.TabIndex = 20;
			smartCardButton.Text = EncodedStrings.Get(-626495939 ^ -627046017);
			smartCardButton.UseVisualStyleBackColor = false;
			smartCardButton.Click += new EventHandler(SmartCardButtonClick);
			//
			// notesTextBox
			//
			notesTextBox.AccessibleName = EncodedStrings.Get(-1155296156 >> 2 ^ -288806685);
			notesTextBox.Location = new Point(505, 330);
			notesTextBox.Multiline = true;
			notesTextBox.Name = EncodedStrings.Get(-1427746452 >> 1 ^ -713619664);
			notesTextBox.Size = new Size(280, 33);
			notesTextBox.TabIndex = 40;
			//
			// notesLabel
			//
			notesLabel.AutoSize = true;
			notesLabel.Location = new Point(791, 333);
			notesLabel.Name = EncodedStrings.Get(799776955 ^ 799795993);
			notesLabel.Size = new Size(51, 13);
			notesLabel.TabIndex = 28;
			notesLabel.Text = EncodedStrings.Get(-723235532 ^ -723225380);
			//
			// modelLabel
			//
			modelLabel.AutoSize = true;
			modelLabel.Location = new Point(791, 305);
			modelLabel.Name = EncodedStrings.Get(-723235532 ^ -723253292);
			modelLabel.Size = new Size(55, 13);
			modelLabel.TabIndex = 25;
			modelLabel.Text = EncodedStrings.Get(897139590 ^ 896607466);
			//
			// dateLabel
			//
			dateLabel.AutoSize = true;
			dateLabel.Location = new Point(620, 279);
			dateLabel.Name = EncodedStrings.Get(-1293717103 ^ -1441975049 ^ 418273238);
			dateLabel.Size = new Size(32, 13);
			dateLabel.TabIndex = 23;
			dateLabel.Text = EncodedStrings.Get(-468178020 << 6 ^ 101635964);
			//
			// itemsListView
			//
			itemsListView.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			itemsListView.Columns.AddRange(new ColumnHeader[] { itemsColumn1, itemsColumn2, itemsColumn3, itemsColumn4, itemsColumn5, itemsColumn6, itemsColumn7, itemsColumn8, itemsColumn9, itemsColumn10 });
			itemsListView.FullRowSelect = true;
			itemsListView.GridLines = true;
			itemsListView.HideSelection = false;
			itemsListView.Location = new Point(44, 147);
			itemsListView.MultiSelect = false;
			itemsListView.Name = EncodedStrings.Get(unchecked(-(736303597)) ^ -736569419);
			itemsListView.RightToLeftLayout = true;
			itemsListView.Size = new Size(826, 113);
			itemsListView.TabIndex = 30;
			itemsListView.UseCompatibleStateImageBehavior = false;
			itemsListView.View = View.Details;
			itemsListView.ColumnClick += new ColumnClickEventHandler(ItemsListViewColumnClick);
			itemsListView.SelectedIndexChanged += new EventHandler(ItemsListViewSelectedIndexChanged);
			itemsListView.DoubleClick += new EventHandler(ItemUpdateButtonClick);
			//
			// itemsColumn1 .. itemsColumn10
			//
			itemsColumn1.Text = EncodedStrings.Get(-1873149943 ^ -1873135519);
			itemsColumn1.Width = 35;
			itemsColumn2.Text = EncodedStrings.Get(unchecked(-(-969286478)) ^ 969194512);
			itemsColumn2.Width = 180;
			itemsColumn3.Text = EncodedStrings.Get(1105475957 ^ 1105461729);
			itemsColumn3.Width = 50;
			itemsColumn4.Text = EncodedStrings.Get(unchecked(606131670 - 149346909) ^ 456770559);
			itemsColumn4.Width = 50;
			itemsColumn5.Text = EncodedStrings.Get(-652837429 >> 4 ^ -40596280);
			itemsColumn5.Width = 70;
			itemsColumn6.Text = EncodedStrings.Get(-644059427 ^ 1061617128 ^ -421561871);
			itemsColumn6.Width = 80;
			itemsColumn7.Text = EncodedStrings.Get(1192375127 ^ 484979451 ^ 1543125328);
			itemsColumn8.Text = EncodedStrings.Get(-1293717103 ^ -1441975049 ^ 417991990);
			itemsColumn9.Text = EncodedStrings.Get(-993527924 ^ -993912124);
			itemsColumn9.Width = 90;
			itemsColumn10.Text = EncodedStrings.Get(-1661614910 ^ -1661728456);
			itemsColumn10.Width = 120;
			//
			// sellerLabel
			//
			sellerLabel.AutoSize = true;
			sellerLabel.Location = new Point(790, 60);
			sellerLabel.Name = EncodedStrings.Get(-1016080126 << 4 ^ 922088978);
			sellerLabel.Size = new Size(50, 13);
			sellerLabel.TabIndex = 98;
			sellerLabel.Text = EncodedStrings.Get(113631615 ^ 114132789);
			sellerLabel.Visible = false;
			//
			// detailGroupBox
			//
			detailGroupBox.Controls.Add(detailPanel);
			detailGroupBox.Controls.Add(detailDescriptionTextBox);
			detailGroupBox.Controls.Add(detailDescriptionLabel);
			detailGroupBox.Controls.Add(detailKindComboBox);
			detailGroupBox.Controls.Add(detailGroupComboBox);
			detailGroupBox.Controls.Add(detailGroupLabel);
			detailGroupBox.Location = new Point(8, 260);
			detailGroupBox.Name = EncodedStrings.Get(unchecked(71581093 + 336637456) ^ 408720295);
			detailGroupBox.Size = new Size(464, 225);
			detailGroupBox.TabIndex = 42;
			detailGroupBox.TabStop = false;
			//
			// detailPanel
			//
			detailPanel.Controls.Add(detailListView);
			detailPanel.Controls.Add(detailToolStrip);
			detailPanel.Controls.Add(detailStatusStrip);
			detailPanel.Dock = DockStyle.Bottom;
			detailPanel.Location = new Point(3, 73);
			detailPanel.Name = EncodedStrings.Get(~-1943816878 ^ 1943286427);
			detailPanel.Size = new Size(458, 149);
			detailPanel.TabIndex = 311;
			//
			// detailListView
			//
			detailListView.Columns.AddRange(new ColumnHeader[] { detailColumn1, detailColumn2, detailColumn3, detailColumn4, detailColumn5, detailColumn6 });
			detailListView.Dock = DockStyle.Fill;
			detailListView.FullRowSelect = true;
			detailListView.GridLines = true;
			detailListView.HideSelection = false;
			detailListView.Location = new Point(0, 25);
			detailListView.Name = EncodedStrings.Get(unchecked(71581093 + 336637456) ^ 408720359);
			detailListView.RightToLeftLayout = true;
			detailListView.Size = new Size(458, 102);
			detailListView.TabIndex = 69;
			detailListView.UseCompatibleStateImageBehavior = false;
			detailListView.View = View.Details;
			detailListView.SelectedIndexChanged += new EventHandler(DetailListViewSelectedIndexChanged);
			//
			// detailColumn1 .. detailColumn6
			//
			detailColumn1.Text = EncodedStrings.Get(~1677180004 ^ -1677706257);
			detailColumn2.Text = EncodedStrings.Get(-1408466023 ^ -1408465065);
			detailColumn2.Width = 70;
			detailColumn3.Text = EncodedStrings.Get(-1408466023 ^ -1408959725);
			detailColumn3.Width = 80;
			detailColumn4.Text = EncodedStrings.Get(unchecked(1245531393 - -858906529) ^ 2104419104);
			detailColumn4.Width = 70;
			detailColumn5.Text = EncodedStrings.Get(-735261332 ^ -735097284);
			detailColumn5.Width = 80;
			detailColumn6.Text = EncodedStrings.Get(unchecked(-1335598123 - 806451011) ^ -2142035608);
			detailColumn6.Width = 80;
			//
			// detailToolStrip
			//
			detailToolStrip.Font = new Font(EncodedStrings.Get(-954538416 ^ -954538538), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			detailToolStrip.Items.AddRange(new ToolStripItem[] { addDetailToolButton, deleteDetailToolButton, resizeToolButton });
			detailToolStrip.Location = new Point(0, 0);
			detailToolStrip.Name = EncodedStrings.Get(1892821475 << 2 ^ -1018689654);
			detailToolStrip.Size = new Size(458, 25);
			detailToolStrip.TabIndex = 68;
			detailToolStrip.Text = EncodedStrings.Get(unchecked(-(-969286478)) ^ 969311048);
			//
			// addDetailToolButton
			//
			addDetailToolButton.Image = Properties.Resources.Add_16;
			addDetailToolButton.ImageScaling = ToolStripItemImageScaling.None;
			addDetailToolButton.ImageTransparentColor = Color.Magenta;
			addDetailToolButton.Name = EncodedStrings.Get(unchecked(747287780 + 1968798332) ^ -1579148448);
			addDetailToolButton.Size = new Size(52, 22);
			addDetailToolButton.Text = EncodedStrings.Get(-735261332 ^ -735102904);
			addDetailToolButton.ToolTipText = EncodedStrings.Get(-1873149943 ^ -1872962269);
			addDetailToolButton.Click += new EventHandler(AddDetailToolButtonClick);
			//
			// deleteDetailToolButton
			//
			deleteDetailToolButton.Enabled = false;
			deleteDetailToolButton.Image = Properties.Resources.Delete_16;
			deleteDetailToolButton.ImageScaling = ToolStripItemImageScaling.None;
			deleteDetailToolButton.ImageTransparentColor = Color.Magenta;
			deleteDetailToolButton.Name = EncodedStrings.Get(-169427773 ^ -169703335);
			deleteDetailToolButton.Size = new Size(52, 22);
			deleteDetailToolButton.Text = EncodedStrings.Get(~-2013173701 ^ 2013094532);
			deleteDetailToolButton.ToolTipText = EncodedStrings.Get(-1306370068 ^ -1306230138);
			deleteDetailToolButton.Click += new EventHandler(DeleteDetailToolButtonClick);
			//
			// resizeToolButton
			//
			resizeToolButton.Alignment = ToolStripItemAlignment.Right;
			resizeToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			resizeToolButton.Image = Properties.Resources.Resize_16;
			resizeToolButton.ImageScaling = ToolStripItemImageScaling.None;
			resizeToolButton.ImageTransparentColor = Color.Magenta;
			resizeToolButton.Name = EncodedStrings.Get(-723235532 ^ -723487464);
			resizeToolButton.Size = new Size(23, 22);
			resizeToolButton.Text = EncodedStrings.Get(~2117051303 ^ -2116787194);
			resizeToolButton.Click += new EventHandler(ResizeToolButtonClick);
			//
			// detailStatusStrip
			//
			detailStatusStrip.Font = new Font(EncodedStrings.Get(-1205666649 ^ -1205666015), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			detailStatusStrip.Items.AddRange(new ToolStripItem[] { statusLabel1, statusLabel2, statusLabel3, statusLabel4, statusLabel5, statusLabel6 });
			detailStatusStrip.Location = new Point(0, 127);
			detailStatusStrip.Name = EncodedStrings.Get(-652837429 >> 4 ^ -40812618);
			detailStatusStrip.Size = new Size(458, 22);
			detailStatusStrip.TabIndex = 70;
			detailStatusStrip.Text = EncodedStrings.Get(unchecked(747287780 + 1968798332) ^ -1578862838);
			//
			// statusLabel1 .. statusLabel6
			//
			statusLabel1.Name = EncodedStrings.Get(1727221994 ^ 1727250710);
			statusLabel1.Size = new Size(36, 17);
			statusLabel1.Text = EncodedStrings.Get(-1155296156 >> 2 ^ -289366959);
			statusLabel2.Name = EncodedStrings.Get(1498465706 ^ 1498437586);
			statusLabel2.Size = new Size(0, 17);
			statusLabel3.Name = EncodedStrings.Get(-579709162 >> 2 ^ -145186909);
			statusLabel3.Size = new Size(12, 17);
			statusLabel3.Text = EncodedStrings.Get(398983036 ^ 398896806);
			statusLabel4.Name = EncodedStrings.Get(unchecked(1196461108 + 1591928269) ^ -1506490257);
			statusLabel4.Size = new Size(52, 17);
			statusLabel4.Text = EncodedStrings.Get(unchecked(-620133225 + -178137946) ^ -798170301);
			statusLabel5.Name = EncodedStrings.Get(-1865058428 ^ -1865030524);
			statusLabel5.Size = new Size(12, 17);
			statusLabel5.Text = EncodedStrings.Get(638049983 ^ 637964133);
			statusLabel6.Name = EncodedStrings.Get(unchecked(1196461108 + 1591928269) ^ -1506079911);
			statusLabel6.Size = new Size(54, 17);
			statusLabel6.Text = EncodedStrings.Get(unchecked(-(412483290)) ^ -412977080);
			//
			// detailDescriptionTextBox
			//
			detailDescriptionTextBox.AccessibleName = EncodedStrings.Get(1325540525 >> 3 ^ 166214931);
			detailDescriptionTextBox.Location = new Point(36, 44);
			detailDescriptionTextBox.Multiline = true;
			detailDescriptionTextBox.Name = EncodedStrings.Get(2068499489 ^ 2067969415);
			detailDescriptionTextBox.Size = new Size(322, 20);
			detailDescriptionTextBox.TabIndex = 310;
			//
			// detailDescriptionLabel
			//
			detailDescriptionLabel.AutoSize = true;
			detailDescriptionLabel.Location = new Point(364, 45);
			detailDescriptionLabel.Name = EncodedStrings.Get(821390274 ^ 821191774);
			detailDescriptionLabel.Size = new Size(51, 13);
			detailDescriptionLabel.TabIndex = 307;
			detailDescriptionLabel.Text = EncodedStrings.Get(-468178020 << 6 ^ 101375720);
			//
			// detailKindComboBox
			//
			detailKindComboBox.AccessibleName = EncodedStrings.Get(689304853 ^ 689337925);
			detailKindComboBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
			detailKindComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			detailKindComboBox.FormattingEnabled = true;
			detailKindComboBox.Location = new Point(36, 15);
			detailKindComboBox.Name = EncodedStrings.Get(1185557651 ^ 1185554767);
			validator.SetRequired(detailKindComboBox, true);
			detailKindComboBox.Size = new Size(158, 21);
			detailKindComboBox.TabIndex = 309;
			//
			// detailGroupComboBox
			//
			detailGroupComboBox.AccessibleName = EncodedStrings.Get(-387193080 ^ -387307470);
			detailGroupComboBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
			detailGroupComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			detailGroupComboBox.FormattingEnabled = true;
			detailGroupComboBox.Items.AddRange(new object[] {
				EncodedStrings.Get(-993527924 ^ -993030582),
				EncodedStrings.Get(unchecked(-(-519227530)) ^ 519745876),
				EncodedStrings.Get(-1058311611 ^ -1058862149),
				EncodedStrings.Get(-1306370068 ^ -1305860670)});
			detailGroupComboBox.Location = new Point(200, 15);
			detailGroupComboBox.Name = EncodedStrings.Get(-2106906013 ^ -2106822145);
			detailGroupComboBox.Size = new Size(158, 21);
			detailGroupComboBox.TabIndex = 308;
			detailGroupComboBox.SelectedIndexChanged += new EventHandler(DetailGroupComboBoxSelectedIndexChanged);
			//
			// detailGroupLabel
			//
			detailGroupLabel.AutoSize = true;
			detailGroupLabel.Location = new Point(364, 18);
			detailGroupLabel.Name = EncodedStrings.Get(unchecked(1219332125 - -2030293457) ^ -1045332832);
			detailGroupLabel.Size = new Size(59, 13);
			detailGroupLabel.TabIndex = 306;
			detailGroupLabel.Text = EncodedStrings.Get(897139590 ^ 896612826);
			//
			// totalsPanel
			//
			totalsPanel.Controls.Add(balanceTextBox);
			totalsPanel.Controls.Add(balanceLabel);
			totalsPanel.Controls.Add(discountLabel);
			totalsPanel.Controls.Add(totalLabel);
			totalsPanel.Controls.Add(taxLabel);
			totalsPanel.Controls.Add(taxPercentLabel);
			totalsPanel.Controls.Add(discountPercentLabel);
			totalsPanel.Controls.Add(discountTextBox);
			totalsPanel.Controls.Add(taxPercentTextBox);
			totalsPanel.Controls.Add(discountPercentTextBox);
			totalsPanel.Controls.Add(taxTextBox);
			totalsPanel.Controls.Add(totalTextBox);
			totalsPanel.Location = new Point(523, 357);
			totalsPanel.Name = EncodedStrings.Get(2068499489 ^ 2067966959);
			totalsPanel.Size = new Size(330, 135);
			totalsPanel.TabIndex = 41;
			//
			// balanceTextBox
			//
			balanceTextBox.AcceptNegative = false;
			balanceTextBox.AccessibleName = EncodedStrings.Get(unchecked(-620133225 + -178137946) ^ -798051335);
			balanceTextBox.BackColor = Color.FromArgb(255, 255, 192);
			balanceTextBox.Format = EncodedStrings.Get(~-1943816878 ^ 1943818221);
			balanceTextBox.HasDecimal = true;
			balanceTextBox.Location = new Point(77, 12);
			balanceTextBox.MaxLength = 17;
			balanceTextBox.Name = EncodedStrings.Get(877042967 ^ 877591281);
			balanceTextBox.ReadOnly = true;
			balanceTextBox.RightToLeft = RightToLeft.No;
			balanceTextBox.Size = new Size(185, 21);
			balanceTextBox.TabIndex = 206;
			balanceTextBox.Text = EncodedStrings.Get(unchecked(-(321057113)) ^ -321058467);
			//
			// balanceLabel
			//
			balanceLabel.AutoSize = true;
			balanceLabel.Location = new Point(268, 15);
			balanceLabel.Name = EncodedStrings.Get(638049983 ^ 638041883);
			balanceLabel.Size = new Size(60, 13);
			balanceLabel.TabIndex = 59;
			balanceLabel.Text = EncodedStrings.Get(779467068 ^ 780000684);
			//
			// discountLabel
			//
			discountLabel.AutoSize = true;
			discountLabel.Location = new Point(268, 42);
			discountLabel.Name = EncodedStrings.Get(-468178020 << 6 ^ 101378352);
			discountLabel.Size = new Size(41, 13);
			discountLabel.TabIndex = 72;
			discountLabel.Text = EncodedStrings.Get(unchecked(-1335598123 - 806451011) ^ -2141872746);
			//
			// totalLabel
			//
			totalLabel.AutoSize = true;
			totalLabel.Location = new Point(268, 96);
			totalLabel.Name = EncodedStrings.Get(unchecked(-1335598123 - 806451011) ^ -2142068658);
			totalLabel.Size = new Size(60, 13);
			totalLabel.TabIndex = 59;
			totalLabel.Text = EncodedStrings.Get(-832449603 << 4 ^ -434809886);
			//
			// taxLabel
			//
			taxLabel.AutoSize = true;
			taxLabel.Location = new Point(268, 69);
			taxLabel.Name = EncodedStrings.Get(unchecked(-620133225 + -178137946) ^ -798263741);
			taxLabel.Size = new Size(39, 13);
			taxLabel.TabIndex = 75;
			taxLabel.Text = EncodedStrings.Get(unchecked(-(183600308)) ^ -184149768);
			//
			// taxPercentLabel
			//
			taxPercentLabel.AutoSize = true;
			taxPercentLabel.Location = new Point(201, 70);
			taxPercentLabel.Name = EncodedStrings.Get(-2114272913 >> 1 ^ -1057135307);
			taxPercentLabel.Size = new Size(18, 13);
			taxPercentLabel.TabIndex = 86;
			taxPercentLabel.Text = EncodedStrings.Get(unchecked(-(267870951)) ^ -267413981);
			//
			// discountPercentLabel
			//
			discountPercentLabel.AutoSize = true;
			discountPercentLabel.Location = new Point(201, 43);
			discountPercentLabel.Name = EncodedStrings.Get(~2117051303 ^ -2117073952);
			discountPercentLabel.Size = new Size(18, 13);
			discountPercentLabel.TabIndex = 86;
			discountPercentLabel.Text = EncodedStrings.Get(unchecked(37272560 + 636417719) ^ 673233309);
			//
			// discountTextBox
			//
			discountTextBox.AcceptNegative = false;
			discountTextBox.AccessibleName = EncodedStrings.Get(unchecked(71581093 + 336637456) ^ 408212297);
			discountTextBox.Format = EncodedStrings.Get(unchecked(606131670 - 149346909) ^ 456785465);
			discountTextBox.HasDecimal = true;
			discountTextBox.Location = new Point(77, 40);
			discountTextBox.MaxLength = 17;
			discountTextBox.Name = EncodedStrings.Get(124195886 ^ 123794512);
			validator.SetRequired(discountTextBox, true);
			discountTextBox.RightToLeft = RightToLeft.No;
			discountTextBox.Size = new Size(118, 21);
			discountTextBox.TabIndex = 208;
			discountTextBox.Text = EncodedStrings.Get(87703860 ^ 87705294);
			discountTextBox.TextChanged += new EventHandler(AmountTextBoxTextChanged);
			//
			// taxPercentTextBox
			//
			taxPercentTextBox.AcceptNegative = false;
			taxPercentTextBox.AccessibleName = EncodedStrings.Get(unchecked(1219332125 - -2030293457) ^ -1045391546);
			taxPercentTextBox.Format = EncodedStrings.Get(1950927088 ^ 1950928650);
			taxPercentTextBox.HasDecimal = true;
			taxPercentTextBox.Location = new Point(225, 66);
			taxPercentTextBox.MaxLength = 17;
			taxPercentTextBox.Name = EncodedStrings.Get(-1238528071 ^ -1239029831);
			taxPercentTextBox.RightToLeft = RightToLeft.No;
			taxPercentTextBox.Size = new Size(37, 21);
			taxPercentTextBox.TabIndex = 209;
			taxPercentTextBox.Text = EncodedStrings.Get(-1434160203 ^ -1434160049);
			taxPercentTextBox.TextChanged += new EventHandler(TaxPercentTextBoxTextChanged);
			//
			// discountPercentTextBox
			//
			discountPercentTextBox.AcceptNegative = false;
			discountPercentTextBox.AccessibleName = EncodedStrings.Get(-1202682982 >> 1 ^ -601873773);
			discountPercentTextBox.Format = EncodedStrings.Get(-1427746452 >> 1 ^ -713871540);
			discountPercentTextBox.HasDecimal = true;
			discountPercentTextBox.Location = new Point(225, 39);
			discountPercentTextBox.MaxLength = 17;
			discountPercentTextBox.Name = EncodedStrings.Get(301366700 ^ 301864372);
			discountPercentTextBox.RightToLeft = RightToLeft.No;
			discountPercentTextBox.Size = new Size(37, 21);
			discountPercentTextBox.TabIndex = 207;
			discountPercentTextBox.Text = EncodedStrings.Get(unchecked(747287780 + 1968798332) ^ -1578882918);
			discountPercentTextBox.TextChanged += new EventHandler(DiscountPercentTextBoxTextChanged);
			//
			// taxTextBox
			//
			taxTextBox.AcceptNegative = false;
			taxTextBox.AccessibleName = EncodedStrings.Get(1454333678 << 2 ^ 1522086888);
			taxTextBox.Format = EncodedStrings.Get(~-1943816878 ^ 1943818221);
			taxTextBox.HasDecimal = true;
			taxTextBox.Location = new Point(77, 67);
			taxTextBox.MaxLength = 17;
			taxTextBox.Name = EncodedStrings.Get(515923684 << 2 ^ 2063684970);
			validator.SetRequired(taxTextBox, true);
			taxTextBox.RightToLeft = RightToLeft.No;
			taxTextBox.Size = new Size(118, 21);
			taxTextBox.TabIndex = 210;
			taxTextBox.Text = EncodedStrings.Get(~1677180004 ^ -1677179807);
			taxTextBox.TextChanged += new EventHandler(AmountTextBoxTextChanged);
			//
			// totalTextBox
			//
			totalTextBox.AcceptNegative = false;
			totalTextBox.AccessibleName = EncodedStrings.Get(-1018651077 ^ -1018333981);
			totalTextBox.BackColor = Color.FromArgb(255, 255, 192);
			totalTextBox.Font = new Font(EncodedStrings.Get(638049983 ^ 638049593), 15.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			totalTextBox.Format = EncodedStrings.Get(-652837429 >> 4 ^ -40803684);
			totalTextBox.HasDecimal = true;
			totalTextBox.Location = new Point(77, 93);
			totalTextBox.MaxLength = 17;
			totalTextBox.Name = EncodedStrings.Get(134044086 ^ 133509624);
			totalTextBox.ReadOnly = true;
			totalTextBox.RightToLeft = RightToLeft.No;
			totalTextBox.Size = new Size(185, 33);
			totalTextBox.TabIndex = 211;
			totalTextBox.Text = EncodedStrings.Get(-832449603 << 4 ^ -434291670);
			//
			// saveAndNewButton
			//
			saveAndNewButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			saveAndNewButton.Location = new Point(595, 512);
			saveAndNewButton.Name = EncodedStrings.Get(779467068 ^ 779993612);
			saveAndNewButton.Size = new Size(125, 23);
			saveAndNewButton.TabIndex = 1;
			saveAndNewButton.Text = EncodedStrings.Get(-102562382 ^ -101978150);
			saveAndNewButton.UseVisualStyleBackColor = true;
			saveAndNewButton.Click += new EventHandler(SaveAndNewButtonClick);
			//
			// saveButton
			//
			saveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			saveButton.Location = new Point(726, 512);
			saveButton.Name = EncodedStrings.Get(-169427773 ^ -169436587);
			saveButton.Size = new Size(75, 23);
			saveButton.TabIndex = 1;
			saveButton.Text = EncodedStrings.Get(-169427773 ^ -169757385);
			saveButton.UseVisualStyleBackColor = true;
			saveButton.Click += new EventHandler(SaveButtonClick);
			//
			// validator
			//
			validator.ValidatePro += new EventHandler<ValidateProEventArgs>(ValidatorValidatePro);
			//
			// personValidator
			//
			personValidator.ValidatePro += new EventHandler<ValidateProEventArgs>(PersonValidatorValidatePro);
			//
			// easyToolTip
			//
			easyToolTip.BackColor = SystemColors.ControlLightLight;
			easyToolTip.Font = new Font(EncodedStrings.Get(-169427773 ^ -169427131), 9f);
			easyToolTip.OwnerDraw = true;
			//
			// hintLabel
			//
			hintLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			hintLabel.AutoSize = true;
			hintLabel.ForeColor = Color.Blue;
			hintLabel.Location = new Point(267, 517);
			hintLabel.Name = EncodedStrings.Get(-670686362 ^ -670692164);
			hintLabel.Size = new Size(164, 13);
			hintLabel.TabIndex = 308;
			hintLabel.Text = EncodedStrings.Get(-1284161274 ^ -57267601 ^ 1340801977);
			//
			// reportButton
			//
			reportButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			reportButton.Location = new Point(464, 512);
			reportButton.Name = EncodedStrings.Get(351005270 ^ 350458040);
			reportButton.Size = new Size(125, 23);
			reportButton.TabIndex = 1;
			reportButton.Text = EncodedStrings.Get(-1449818423 ^ -1449263671);
			reportButton.UseVisualStyleBackColor = true;
			reportButton.Click += new EventHandler(ReportButtonClick);
			//
			// SellAddForm
			//
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = closeButton;
			ClientSize = new Size(894, 547);
			Controls.Add(hintLabel);
			Controls.Add(bottomBarLabel);
			Controls.Add(optionCheckBox);
			Controls.Add(mainGroupBox);
			Controls.Add(reportButton);
			Controls.Add(saveAndNewButton);
			Controls.Add(saveButton);
			Controls.Add(closeButton);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			Icon = (Icon)resources.GetObject(EncodedStrings.Get(-626495939 ^ -626459757));
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = EncodedStrings.Get(-169427773 ^ -168847473);
			Text = EncodedStrings.Get(-179160584 ^ -178580834);
			FormClosing += new FormClosingEventHandler(SellAddFormFormClosing);
			Load += new EventHandler(SellAddFormLoad);
			KeyDown += new KeyEventHandler(SellAddFormKeyDown);
			mainGroupBox.ResumeLayout(false);
			mainGroupBox.PerformLayout();
			detailGroupBox.ResumeLayout(false);
			detailGroupBox.PerformLayout();
			detailPanel.ResumeLayout(false);
			detailPanel.PerformLayout();
			detailToolStrip.ResumeLayout(false);
			detailToolStrip.PerformLayout();
			detailStatusStrip.ResumeLayout(false);
			detailStatusStrip.PerformLayout();
			totalsPanel.ResumeLayout(false);
			totalsPanel.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
