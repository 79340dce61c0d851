using System.Drawing;
using System.Windows.Forms;

namespace EasyTaxpayer.Report
{
    /// <summary>
    /// The layout of the invoice report, which no piece holds: it creates the controls the other
    /// pieces declare and read, and wires the handlers they hold. Captions the source no longer
    /// holds stand as empty items, as in the other report layouts.
    /// </summary>
    public partial class AllFactorReportForm
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            printButton = new ToolStripButton();
            printPreviewButton = new ToolStripButton();
            pageSetupButton = new ToolStripButton();
            mainToolStrip = new ToolStrip();
            toolStripSeparator1 = new ToolStripSeparator();
            saveButton = new ToolStripButton();
            paperSizeComboBox = new ToolStripComboBox();
            exportButton = new ToolStripButton();
            saveFileDialog = new SaveFileDialog();
            splitContainer = new SplitContainer();
            columnsCheckedListBox = new CheckedListBox();
            reportBrowser = new WebBrowser();
            filterToolStrip = new ToolStrip();
            filterLabel = new ToolStripLabel();
            filterComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            reportKindLabel = new ToolStripLabel();
            reportKindComboBox = new ToolStripComboBox();
            showReportButton = new ToolStripButton();
            customerGroupLabel = new ToolStripLabel();
            customerGroupComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            secondFilterToolStrip = new ToolStrip();
            filterButton = new ToolStripButton();
            customerKindLabel = new ToolStripLabel();
            customerKindComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            classLabel = new ToolStripLabel();
            classComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            fromDateLabel = new ToolStripLabel();
            fromDatePicker = new ValdaLor.ToolStripEasyDateTime();
            toDateLabel = new ToolStripLabel();
            toDatePicker = new ValdaLor.ToolStripEasyDateTime();
            conditionLabel = new ToolStripLabel();
            conditionComboBox1 = new ToolStripComboBox();
            conditionValueComboBox1 = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            conditionComboBox2 = new ToolStripComboBox();
            conditionValueComboBox2 = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            searchTextBox = new ToolStripTextBox();
            searchButton = new ToolStripButton();
            statusStrip = new StatusStrip();
            actionButton1 = new ToolStripButton();
            actionButton2 = new ToolStripButton();
            actionButton3 = new ToolStripButton();
            refreshButton = new Button();
            actionButton4 = new ToolStripButton();
            toolTip = new ToolTip(components);
            sortGroupBox = new GroupBox();
            sortTableLayoutPanel = new TableLayoutPanel();
            sort2DirectionButton = new Button();
            sort1ComboBox = new ComboBox();
            sort2ComboBox = new ComboBox();
            sort1DirectionButton = new Button();
            sort1Label = new Label();
            sort2Label = new Label();
            detailColumnsCheckedListBox = new CheckedListBox();
            detailSortGroupBox = new GroupBox();
            detailSortTableLayoutPanel = new TableLayoutPanel();
            detailSort2DirectionButton = new Button();
            detailSort1ComboBox = new ComboBox();
            detailSort2ComboBox = new ComboBox();
            detailSort1DirectionButton = new Button();
            detailSort1Label = new Label();
            detailSort2Label = new Label();
            accountLabel = new ToolStripLabel();
            accountComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();

            mainToolStrip.Items.AddRange(new ToolStripItem[] { printButton, printPreviewButton, pageSetupButton, toolStripSeparator1, paperSizeComboBox, showReportButton, exportButton, saveButton, actionButton1, actionButton2 });
            paperSizeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            paperSizeComboBox.Items.AddRange(new object[] { "A4", "A5" });
            filterToolStrip.Items.AddRange(new ToolStripItem[] { filterLabel, filterComboBox, reportKindLabel, reportKindComboBox, customerGroupLabel, customerGroupComboBox, accountLabel, accountComboBox });
            reportKindComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            reportKindComboBox.Items.AddRange(new object[] { "", "", "", "" });
            secondFilterToolStrip.Items.AddRange(new ToolStripItem[] { filterButton, customerKindLabel, customerKindComboBox, classLabel, classComboBox, fromDateLabel, fromDatePicker, toDateLabel, toDatePicker, conditionLabel, conditionComboBox1, conditionValueComboBox1, conditionValueComboBox2, searchTextBox, conditionComboBox2, searchButton });
            conditionComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            conditionComboBox1.Items.AddRange(new object[] { "", "", "" });
            conditionComboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            conditionComboBox2.Items.AddRange(new object[] { "" });
            statusStrip.Items.AddRange(new ToolStripItem[] { actionButton3, actionButton4 });

            columnsCheckedListBox.Dock = DockStyle.Fill;
            columnsCheckedListBox.Items.AddRange(new object[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" });
            detailColumnsCheckedListBox.Dock = DockStyle.Fill;
            detailColumnsCheckedListBox.Visible = false;
            detailColumnsCheckedListBox.Items.AddRange(new object[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" });
            sortTableLayoutPanel.ColumnCount = 3;
            sortTableLayoutPanel.Dock = DockStyle.Fill;
            sortTableLayoutPanel.Controls.Add(sort1Label, 0, 0);
            sortTableLayoutPanel.Controls.Add(sort1ComboBox, 1, 0);
            sortTableLayoutPanel.Controls.Add(sort1DirectionButton, 2, 0);
            sortTableLayoutPanel.Controls.Add(sort2Label, 0, 1);
            sortTableLayoutPanel.Controls.Add(sort2ComboBox, 1, 1);
            sortTableLayoutPanel.Controls.Add(sort2DirectionButton, 2, 1);
            sortGroupBox.Dock = DockStyle.Top;
            sortGroupBox.Controls.Add(sortTableLayoutPanel);
            detailSortTableLayoutPanel.ColumnCount = 3;
            detailSortTableLayoutPanel.Dock = DockStyle.Fill;
            detailSortTableLayoutPanel.Controls.Add(detailSort1Label, 0, 0);
            detailSortTableLayoutPanel.Controls.Add(detailSort1ComboBox, 1, 0);
            detailSortTableLayoutPanel.Controls.Add(detailSort1DirectionButton, 2, 0);
            detailSortTableLayoutPanel.Controls.Add(detailSort2Label, 0, 1);
            detailSortTableLayoutPanel.Controls.Add(detailSort2ComboBox, 1, 1);
            detailSortTableLayoutPanel.Controls.Add(detailSort2DirectionButton, 2, 1);
            detailSortGroupBox.Dock = DockStyle.Top;
            detailSortGroupBox.Visible = false;
            detailSortGroupBox.Controls.Add(detailSortTableLayoutPanel);
            sort1ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            sort2ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            detailSort1ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            detailSort2ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            refreshButton.Dock = DockStyle.Top;
            refreshButton.Size = new Size(200, 60);

            splitContainer.Dock = DockStyle.Fill;
            splitContainer.FixedPanel = FixedPanel.Panel1;
            splitContainer.Panel1.Controls.Add(columnsCheckedListBox);
            splitContainer.Panel1.Controls.Add(detailColumnsCheckedListBox);
            splitContainer.Panel1.Controls.Add(sortGroupBox);
            splitContainer.Panel1.Controls.Add(detailSortGroupBox);
            splitContainer.Panel1.Controls.Add(refreshButton);
            splitContainer.Panel1.Controls.Add(statusStrip);
            splitContainer.Panel2.Controls.Add(reportBrowser);
            reportBrowser.Dock = DockStyle.Fill;

            printButton.Click += printButton_Click;
            printPreviewButton.Click += printPreviewButton_Click;
            pageSetupButton.Click += pageSetupButton_Click;
            showReportButton.Click += showReportButton_Click;
            refreshButton.Click += showReportButton_Click;
            exportButton.Click += btnExcel_Click;
            saveButton.Click += btnSave_Click;
            actionButton1.Click += btnCollapse_Click;
            actionButton2.Click += btnShowTool_Click;
            actionButton3.Click += btnSelectAll_Click;
            actionButton4.Click += btnDisSelectAll_Click;
            searchButton.Click += btnSaveShow_Click;
            filterButton.Click += btnExport_Click;
            sort1DirectionButton.Click += btnAscendent1_Click;
            sort2DirectionButton.Click += btnAscendent2_Click;
            detailSort1DirectionButton.Click += btnAscendent1Detail_Click;
            detailSort2DirectionButton.Click += btnAscendent2Detail_Click;
            reportKindComboBox.SelectedIndexChanged += cboReportType_SelectedIndexChanged;
            conditionComboBox2.SelectedIndexChanged += cboDateRange_SelectedIndexChanged;
            customerGroupComboBox.SelectedIndexChanged += cboDepartment_SelectedIndexChanged;
            customerKindComboBox.SelectedIndexChanged += cboType_SelectedIndexChanged;
            conditionComboBox1.SelectedIndexChanged += cboPerson_SelectedIndexChanged;

            ClientSize = new Size(1184, 561);
            Controls.Add(splitContainer);
            Controls.Add(secondFilterToolStrip);
            Controls.Add(filterToolStrip);
            Controls.Add(mainToolStrip);
            KeyPreview = true;
            KeyDown += cboFactor_KeyDown;
            Load += AllFactorReportForm_Load;
            RightToLeft = RightToLeft.Yes;
        }
    }
}
