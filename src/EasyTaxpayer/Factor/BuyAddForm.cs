using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace EasyTaxpayer.Factor
{
    public partial class BuyAddForm :
        LocalForm
    {
        #region Local Variables

        #region Private Variables
        private List<ProductItem> BillDetails = new List<ProductItem>();
        private List<ProductItem> BuyDetails = new List<ProductItem>();
        private List<ProductItem> ResellDetails = new List<ProductItem>();
        private List<ProductItem> ReturnBuyDetails = new List<ProductItem>();
        private string ReturnBuyNumber = "";
        private List<ProductItem> ProductList = new List<ProductItem>();
        private List<ProductItem> PersonList = new List<ProductItem>();
        private List<ProductItem> PatternList = new List<ProductItem>();
        private List<ProductItem> OrgItemList = new List<ProductItem>();


        #endregion

        #region Global Variables
        private int FactorId;
        private int PersonId;
        private int StoreId;
        private int GoodsId;
        private int UnitId;

        private double UnitPrice;
        private DateTime FactorDate;
        private double TotalAmount;
        private double TaxAmount;
        #endregion

        #endregion

        #region Controls
        private IContainer DTM9Fy7LqKE;
        private Button S0E9FVIcVlg;
        private ValidatorExtender zKg9FWnY8mb;
        private Button dQr9F4q5urM;
        private ValidatorExtender LLq9Fb0aK72;
        private Label ipc9P5KsgD0;
        private Label a7d9PWh4gly;
        private Label tIu9PbjiDvx;
        private Label L399PAmGM3c;
        private Label dEb9FNOmuUl;
        private Label hoe9FGCFKrC;
        private Label AFK9FvoVJ7w;
        private Label nhe9FagvgO4;
        private TextBox tMy9FlSPTsN;
        private Label n239d7bc4jF;
        private TextBox zNE9FoNSpTq;
        private Button KKy9F1Ipqfk;
        private Button srl9F6mGTOy;
        private Label goL9PLyekf0;
        private GroupBox ELy9FFSR2p1;
        private NumericTextBox jvr9F0ffWn4;
        private NumericTextBox FbH9FPACvtM;
        private NumericTextBox Gfh9PSusGeC;
        private NumericTextBox T959PzIHVBP;
        private NumericTextBox rO09P4c7S62;
        private NumericTextBox xoS9PVJ9JAU;
        private EasyCompletionComboBox HPo9FHEqJSc;
        private EasyCompletionComboBox dCx9Ftv2Pip;
        private EasyCompletionComboBox O3y9FZxeaCy;
        private RadioButton vx59FCkbYSF;
        private RadioButton yNl9FXKQmX2;
        private Label pQ59PMv55yY;
        private NumericTextBox Hk79FBMU8lx;
        private Label FkT9FMBnROa;
        private CheckBox pFG9F3Wi4NG;
        private Button rWG9PQiMyRs;
        private Button ln59dkP0EL0;
        private Label p9f9FeBi1Pg;
        private Label xHp9FT1TAVa;
        private Label RkG9FsS1NUl;
        private TextBox FVy9PR5DxQQ;
        private RadioButton Hgw9FueYyXg;
        private NumericTextBox WCG9PEX6Yib;
        private Label fPW9PiWvPMq;
        private Button o6q9P76tV7j;
        private ValdaLor.EasyDateTime eLe9P99GLQN;
        private ToolTip VQ59PksHql7;
        private Button YpY9F8wkgwB;
        private Button BFA9FptVbC0;
        private Button J6t9PY8cmZr;
        private Button CIs9POwOULp;
        private Label uLN9FYuZHPZ;
        private NumericTextBox UHj9FUe9gwE;
        private Label f1N9PrOZytm;
        private Label gxi9FSrLlRJ;
        private ListView KGo9P2dQTjg;
        private ColumnHeader X1k9PDHD5rP;
        private ColumnHeader oDi9PmiuFAZ;
        private ColumnHeader Qc59PfYXglf;
        private ColumnHeader pGf9PI8U16F;
        private ColumnHeader ES39PjovTw7;
        private ColumnHeader PUq9Pxj9slv;
        private ColumnHeader F3n9PydDRCa;
        private NumericTextBox VT89FdaCgWa;
        private Label ksQ9PU4VkBo;
        private NumericTextBox b979FcxQloP;
        private Label u8x9PpxigMT;
        private NumericTextBox UUI9FLirTtI;
        private Button Aoi9PJB3j5X;
        private Label nt29FiGeGeW;
        private ColumnHeader UgX9PvH8LlP;
        private ColumnHeader XdA9PhEQkl4;
        private Label hrS9FhDwMfd;
        private NumericTextBox SNb9Pewbg1l;
        private Label Itv9FKrLFpy;
        private GroupBox UT39Plms1P6;
        private Panel i999Pwk81Zh;
        private ListView CiB9Po8pnTw;
        private ColumnHeader CKf9PsJje9u;
        private ColumnHeader DKn9P1LlohM;
        private ColumnHeader D9X9P6Sn5Wq;
        private ColumnHeader xlC9PKKLvNf;
        private ColumnHeader FnY9PF9LZrm;
        private ColumnHeader vgq9PPCvMNH;
        private ToolStrip AJP9Pq9XumN;
        private ToolStripButton O9C9Pc8xhjU;
        private ToolStripButton llf9PBUXarB;
        private ToolStripButton px29P0iMobI;
        private StatusStrip kFd9PH2mri1;
        private ToolStripStatusLabel Lju9PtVh0g2;
        private ToolStripStatusLabel PZQ9PZIZiQO;
        private ToolStripStatusLabel rpg9PXTqriB;
        private ToolStripStatusLabel sX49PuN7W3W;
        private TextBox flG9PaSBd3j;
        private Label CSd9FgKfmii;
        private ComboBox Ygr9PgbfwFG;
        private ComboBox tlB9P30H7Nd;
        private Label u1v9Fz9dYPF;
        private Panel htY9P8xqg7D;
        private ToolStripStatusLabel c2m9PNpWrjs;
        private ToolStripStatusLabel VDQ9PG7CxE9;
        private ColumnHeader Brw9Pdb1w6D;
        private TextBox b629FRo5NaY;
        private NumericTextBox Ag29PCr17y4;
        private Label L6x9PTPLPeb;
        private NumericTextBox HV09FqkinC0;
        private Label Oos9FwFlG7t;
        private Label kmp9d9qNggV;
        private Button U2D9Pn9nu77;
        #endregion

        #region Constructor
        /// <summary>
        /// Opens the window for one invoice. id is stored as FactorId and m as ReturnBuyNumber;
        /// both are only stored here, and nothing in this constructor branches on them.
        /// </summary>
        public BuyAddForm(int id, string m)
        {
            InitializeComponent();
            // The item and bill list views are adjusted for the display currency before any later
            // step touches their columns.
            Utils.EditListViewCurrency(ref KGo9P2dQTjg);
            Utils.EditListViewCurrency(ref CiB9Po8pnTw);
            // Both tax labels get the same text, built from the configured tax name, so they
            // always match.
            n239d7bc4jF.Text = Oos9FwFlG7t.Text = Utils.DisplayData.TaxText + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1238528071 ^ -1238440121);
            // Column index 7 must exist in LV_Items by the time InitializeComponent returns, or
            // this throws ArgumentOutOfRangeException.
            KGo9P2dQTjg.Columns[7].Text = Utils.DisplayData.TaxText;
            // The tax amount label carries the configured currency name in its text.
            kmp9d9qNggV.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(113631615 ^ 114140655) + Utils.DisplayData.Currency + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(515923684 << 2 ^ 2064203562);
            FactorId = id;
            ReturnBuyNumber = m;
            // In these three editions the bill section is removed and the window is shrunk to
            // match. The order matters: the height is scaled first, then GB_Bill is hidden and
            // P_Other is moved up into the freed space.
            if (Program.Software == Constants.Softwares.Factor || Program.Software == Constants.Softwares.Asset || Program.Software == Constants.Softwares.Taxpayer)
            {
                // Integer math scales the height by 486/575. For example, a height of 575 becomes
                // 486, and 600 becomes 507, because 600 * 486 / 575 = 507.1 and the fraction is
                // truncated.
                Size = new System.Drawing.Size(Size.Width, Size.Height * 486 / 575);
                UT39Plms1P6.Visible = false;
                // P_Other is placed at a fixed point rather than one computed from the layout, so
                // it has to be updated if the designer layout changes.
                htY9P8xqg7D.Location = new System.Drawing.Point(2, 264);
                tMy9FlSPTsN.Size = new System.Drawing.Size(280, 60);
                // The bill search button serves only the hidden bill section, so it is hidden with
                // it.
                ln59dkP0EL0.Visible = false;
            }
            // The item-in-invoice box is cleared for every SimilarProduct value other than 2. When
            // the value is 2, the check state from the designer is kept.
            if (Utils.DisplayData.SimilarProduct != 2)
            {
                pFG9F3Wi4NG.Checked = false;
            }
            // Each right check hides its button as well as disabling it, so a user without the
            // right never sees the option. Each check passes false as the second argument to
            // HasAccess.
            if (!UserAccess.GetFromTag(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(922532578 ^ 922555956)).HasAccess(AccessRules.Add, false))
            {
                BFA9FptVbC0.Enabled = BFA9FptVbC0.Visible = false;
            }
            // This button is tied to the Edit right, while the two buttons above and below it are
            // tied to the Add right.
            if (!UserAccess.GetFromTag(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1205666649 ^ -1205645199)).HasAccess(AccessRules.Edit, false))
            {
                o6q9P76tV7j.Enabled = o6q9P76tV7j.Visible = false;
            }
            if (!UserAccess.GetFromTag(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(799776955 ^ 799673475)).HasAccess(AccessRules.Add, false))
            {
                YpY9F8wkgwB.Enabled = YpY9F8wkgwB.Visible = false;
            }
            // The search button is checked against the View right. In the editions above it is
            // already hidden, and this check can only hide it, never show it again.
            if (!UserAccess.GetFromTag(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1449818423 ^ -1449277539)).HasAccess(AccessRules.View, false))
            {
                ln59dkP0EL0.Enabled = ln59dkP0EL0.Visible = false;
            }
        }
        #endregion
    }
}
