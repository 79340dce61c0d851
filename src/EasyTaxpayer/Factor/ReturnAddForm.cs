/*
 * Prepares a dialog for entering a return against a factor. The constructor builds the designer
 * controls, formats two list views for currency, and fills tax and currency captions from shared
 * display settings. It then keeps the given id and mode, shrinks or hides parts of the layout
 * depending on which software is running, and hides buttons the current user has no rights to. The
 * order matters: every step after InitializeComponent reads or changes controls that it creates.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using ValdaLor.Classes;

namespace EasyTaxpayer.Factor
{
    public partial class ReturnAddForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Set once from the constructor's id argument.
        /// </summary>
        private int FactorID;
        private int FID;
        private int FTypeCode;
        private int FTaxBlock;
        private int FTaxPrice;
        private double FMoney;
        private System.DateTime FDate;
        private double FTotal;
        private double FTotalTax;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button B1_ok;
        private ValdaLor.Controls.ValidatorExtender V_validate;
        private System.Windows.Forms.Button B2_cancel;
        private ValdaLor.Controls.ValidatorExtender V_validate2;
        private System.Windows.Forms.GroupBox GB1_groupBox1;
        private System.Windows.Forms.Label IMG3_fixed;
        private System.Windows.Forms.TextBox TXT7_desc;
        private System.Windows.Forms.Label tLabel1;
        private System.Windows.Forms.Label tLabel2;
        private System.Windows.Forms.Label LBL93_mainCost;
        private System.Windows.Forms.Label LBL92_paidTax;
        private System.Windows.Forms.Label IMG2_rate;
        private System.Windows.Forms.ListView LV1_returnPays;
        private System.Windows.Forms.ColumnHeader L0_no;
        private System.Windows.Forms.ColumnHeader PAY_ID產生元;
        private System.Windows.Forms.ColumnHeader TAX_ID稅額端數処理;
        private System.Windows.Forms.ColumnHeader BASE_COST課税土地譲渡等対価;
        private System.Windows.Forms.Label LBL1_1;
        private System.Windows.Forms.Label LBL1_1__t101;
        private System.Windows.Forms.Button B5_returnPayEdit;
        private System.Windows.Forms.Button B4_returnPayAdd;
        private System.Windows.Forms.TextBox TXT4_amount;
        private System.Windows.Forms.Label LBL1_2__t10N;
        private System.Windows.Forms.Label LBL1_3__tNOT;
        private ValdaLor.Controls.NumericTextBox MTXT5_tax;
        private ValdaLor.Controls.NumericTextBox TXT38_vaTaxOrImposeNo;
        private ValdaLor.Controls.NumericTextBox TXT37_vaTaxOrImposePer;
        private ValdaLor.Controls.NumericTextBox TXT36_vaTaxOrImposeRid;
        private ValdaLor.Controls.NumericTextBox TXT8_points;
        private ValdaLor.Controls.NumericTextBox TXT4_taxRate;
        private System.Windows.Forms.RadioButton RDO1_1__t101;
        private System.Windows.Forms.RadioButton RDO1_2__t10N;
        private System.Windows.Forms.Label LBL24_total;
        private ValdaLor.Controls.EasyCompletionComboBox CMB3_codeTitle;
        private ValdaLor.Controls.EasyCompletionComboBox CMB2_payId;
        private System.Windows.Forms.Label LBL3_desc;
        private System.Windows.Forms.Label LBL29_sumPayInstallmentBase;
        private ValdaLor.Controls.EasyCompletionComboBox CMB3_codeTitle2;
        private ValdaLor.Controls.NumericTextBox TXT12_com2;
        private System.Windows.Forms.Label LBL17_daiTotal;
        private System.Windows.Forms.CheckBox C1_continued;
        private System.Windows.Forms.Button B9_16;
        private System.Windows.Forms.Button B101_1;
        private System.Windows.Forms.RadioButton RDO1_3__tNOT;
        private System.Windows.Forms.TextBox TXT7_serial;
        private System.Windows.Forms.Label LBL18_others;
        private ValdaLor.Controls.NumericTextBox TXT6_year;
        private System.Windows.Forms.Label LBL32_surchargeFixed;
        private ValdaLor.EasyDateTime DT6_dishesTaxDt;
        private System.Windows.Forms.Button B10_17;
        private System.Windows.Forms.ToolTip TTIP1_tooltip;
        private System.Windows.Forms.ColumnHeader V_ATAXRATE_CALC特別税率;
        private System.Windows.Forms.Button B3_taxAdd;
        private System.Windows.Forms.Button B2_accountCopy;
        private System.Windows.Forms.Button B1_accountRemove;
        private System.Windows.Forms.Button B7_returnPayCopy;
        private System.Windows.Forms.ColumnHeader COST課税土地譲渡等対価;
        private System.Windows.Forms.TextBox TXT2_no;
        private System.Windows.Forms.Label LBL30_baseCost;
        private ValdaLor.Controls.NumericTextBox TXT2_taxRateFixedDefault;
        private System.Windows.Forms.Label LBL14_surchargeNum;
        private System.Windows.Forms.ColumnHeader TAX_RATE税率選択;
        private System.Windows.Forms.Label LBL16_noCalcurate;
        private System.Windows.Forms.Button B6_returnPayRemove;
        private ValdaLor.Controls.NumericTextBox TXT92_paidTax93;
        private System.Windows.Forms.Label LBL22_sumPaid;
        private ValdaLor.Controls.NumericTextBox TXT42_returnPaySumTax;
        private System.Windows.Forms.Label CMB5_periodTitle;
        private ValdaLor.Controls.NumericTextBox TXT43_sumPayInstallmentFormula;
        private System.Windows.Forms.Label LBL35_sumPayTax;
        private System.Windows.Forms.ColumnHeader TAX税額;
        private System.Windows.Forms.ColumnHeader VA_TAX_PER割賦譲渡等特別税額継続;
        private System.Windows.Forms.Label LBL21_splitPay;
        private System.Windows.Forms.Button START3_return;
        private ValdaLor.Controls.NumericTextBox TXT13_surchargeR;
        private System.Windows.Forms.Label LBL25_total;
        private System.Windows.Forms.GroupBox GB_land;
        private System.Windows.Forms.Panel P1;
        private System.Windows.Forms.ListView LV_land;
        private System.Windows.Forms.ColumnHeader VA_TAX_NO割賦譲渡等特別税額等;
        private System.Windows.Forms.ColumnHeader L_no;
        private System.Windows.Forms.ColumnHeader L_areaLand;
        private System.Windows.Forms.ColumnHeader L_eval;
        private System.Windows.Forms.ColumnHeader L_gain;
        private System.Windows.Forms.ColumnHeader L_cost;
        private System.Windows.Forms.ToolStrip TS_land;
        private System.Windows.Forms.ToolStripButton L_A;
        private System.Windows.Forms.ToolStripButton L_R;
        private System.Windows.Forms.ToolStripButton L_E;
        private System.Windows.Forms.StatusStrip SS_land;
        private System.Windows.Forms.ToolStripStatusLabel L_count;
        private System.Windows.Forms.ToolStripStatusLabel L_cid;
        private System.Windows.Forms.ToolStripStatusLabel L_cname;
        private System.Windows.Forms.ToolStripStatusLabel L_res1;
        private System.Windows.Forms.TextBox TXT用済数字1払済消費税等;
        private System.Windows.Forms.Label tLabel3;
        private System.Windows.Forms.ComboBox CMB37_returnPayId;
        private System.Windows.Forms.ComboBox TXT7_date;
        private System.Windows.Forms.Label tLabel4;
        private ValdaLor.Controls.EasyToolTip EP5_tooltip;
        private System.Windows.Forms.Panel PNL2;
        private System.Windows.Forms.ToolStripStatusLabel L_res2;
        private System.Windows.Forms.ToolStripStatusLabel L_res3;
        private System.Windows.Forms.Label LBL43_attention;
        private ValdaLor.Controls.NumericTextBox TXT41_sumPayInstallmentBase;
        private System.Windows.Forms.Label IMG1_msg;
        private ValdaLor.Controls.NumericTextBox TXT56_collectPay;
        private System.Windows.Forms.Label LBL19_cushion;
        private System.Windows.Forms.ColumnHeader L_other;
        private System.Windows.Forms.Button B3_reserveRegister;
        private System.Windows.Forms.Button START1_setA;
        /// <summary>
        /// These lists are created with the form, so they start out empty rather than null.
        /// </summary>
        private List<ReturnItem> itemList1 = new List<ReturnItem>();
        private List<ReturnItem> itemList2 = new List<ReturnItem>();
        private List<ReturnItem> itemList3 = new List<ReturnItem>();
        private List<ReturnItem> itemList4 = new List<ReturnItem>();
        private List<ReturnItem> ProductList = new List<ReturnItem>();
        private List<ReturnItem> PersonList = new List<ReturnItem>();
        private List<ReturnItem> AccountList = new List<ReturnItem>();
        private List<ReturnItem> OrgItemList = new List<ReturnItem>();
        /// <summary>
        /// Replaced in the constructor by the m argument.
        /// </summary>
        private string F_Mode = "";

        /// <summary>
        /// The id is kept in FactorID and m in F_Mode. All the steps after InitializeComponent
        /// depend on it having run first, because until then the control fields are null and any
        /// use of them throws NullReferenceException.
        /// </summary>
        public ReturnAddForm(int id, string m)
        {
            InitializeComponent();

            // The list views are passed by ref, so the helper can replace the field itself as well
            // as change the object. Both list views get the same treatment.
            ValdaLor.Code.Utils.EditListViewCurrency(ref LV1_returnPays);
            ValdaLor.Code.Utils.EditListViewCurrency(ref LV_land);

            // The chained assignment gives both labels the same text: the configured tax text
            // followed by ": ".
            IMG3_fixed.Text = LBL19_cushion.Text = ValdaLor.Code.Utils.DisplayData.TaxText + ": ";
            // Index 7 assumes InitializeComponent created at least eight columns; with fewer, this
            // throws ArgumentOutOfRangeException. This header gets the plain tax text, without the
            // colon the labels above get.
            LV1_returnPays.Columns[7].Text = ValdaLor.Code.Utils.DisplayData.TaxText;
            // Wraps the configured currency in parentheses after a fixed prefix; a currency X
            // shows as "(به X)".
            LBL43_attention.Text = "(به " + ValdaLor.Code.Utils.DisplayData.Currency + ")";

            FactorID = id;
            F_Mode = m;

            // For these three software kinds the form is compacted. The land group is hidden, the
            // panel below it moves up to (2, 264), the description box is resized, and START1_setA
            // is hidden.
            if (Program.Software == Constants.Softwares.Factor || Program.Software == Constants.Softwares.Asset || Program.Software == Constants.Softwares.Taxpayer)
            {
                // Scales the height by 486/575 in integer math, multiplying before dividing so
                // that precision isn't lost. A height of 575 becomes 486, and 600 becomes 291600 /
                // 575, which truncates to 507.
                Size = new Size(Size.Width, Size.Height * 486 / 575);
                GB_land.Visible = false;
                PNL2.Location = new Point(2, 264);
                TXT7_desc.Size = new Size(280, 60);
                START1_setA.Visible = false;
            }
            // Taxpayer also appears in the check above, so it gets the compact layout plus these
            // two buttons removed. Setting both Visible and Enabled to false keeps the buttons
            // inert even if something later makes them visible again.
            if (Program.Software == Constants.Softwares.Taxpayer)
            {
                START3_return.Visible = START3_return.Enabled = false;
                B3_reserveRegister.Visible = B3_reserveRegister.Enabled = false;
            }
            // The checkbox keeps its designer state only when SimilarProduct is exactly 2; any
            // other value forces it off.
            if (ValdaLor.Code.Utils.DisplayData.SimilarProduct != 2)
            {
                C1_continued.Checked = false;
            }
            // Each right is looked up fresh for the Factor module, with false as the second
            // argument. A missing right both hides and disables the button, so it can't be clicked
            // or fire from the keyboard.
            if (!UserAccess.GetFromTag(Constants.Modules.Factor).HasAccess(AccessRules.Add, false))
            {
                B101_1.Enabled = B101_1.Visible = false;
            }
            // B10_17 follows the Edit right, separately from the two buttons tied to Add.
            if (!UserAccess.GetFromTag(Constants.Modules.Factor).HasAccess(AccessRules.Edit, false))
            {
                B10_17.Enabled = B10_17.Visible = false;
            }
            // B9_16 hangs on the same Add right as B101_1, so the two are always shown or removed
            // together.
            if (!UserAccess.GetFromTag(Constants.Modules.Factor).HasAccess(AccessRules.Add, false))
            {
                B9_16.Enabled = B9_16.Visible = false;
            }
            // This can only hide START1_setA and never shows it again. For Factor, Asset and
            // Taxpayer it is already hidden above, so the View right only matters for other
            // software kinds.
            if (!UserAccess.GetFromTag(Constants.Modules.Factor).HasAccess(AccessRules.View, false))
            {
                START1_setA.Enabled = START1_setA.Visible = false;
            }
        }
    }
}
