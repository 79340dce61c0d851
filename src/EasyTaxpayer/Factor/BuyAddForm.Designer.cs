using System;
using System.Windows.Forms;
using ValdaLor.Forms;

namespace EasyTaxpayer.Factor
{
    public partial class BuyAddForm : LocalForm
    {
        /// <summary>
        /// Builds every control on the form, sets its properties and wires its events. It has to
        /// run once, from the constructor, before the form is shown. All handlers named here are
        /// members of this class.
        /// </summary>
        private void InitializeComponent() {
            // This container owns the non-visual components created below: the two validator
            // extenders and the tooltip. Disposing the form disposes them through it, so each of
            // them must be given this container.
            this.DTM9Fy7LqKE = new System.ComponentModel.Container();
            // Used only to read the form icon from the form's resource file, near the end of this
            // method.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BuyAddForm));
            this.pFG9F3Wi4NG = new System.Windows.Forms.CheckBox();
            this.ELy9FFSR2p1 = new System.Windows.Forms.GroupBox();
            this.ln59dkP0EL0 = new System.Windows.Forms.Button();
            this.FVy9PR5DxQQ = new System.Windows.Forms.TextBox();
            this.ipc9P5KsgD0 = new System.Windows.Forms.Label();
            this.xoS9PVJ9JAU = new ValdaLor.Controls.NumericTextBox();
            this.a7d9PWh4gly = new System.Windows.Forms.Label();
            this.rO09P4c7S62 = new ValdaLor.Controls.NumericTextBox();
            this.tIu9PbjiDvx = new System.Windows.Forms.Label();
            this.WCG9PEX6Yib = new ValdaLor.Controls.NumericTextBox();
            this.L399PAmGM3c = new System.Windows.Forms.Label();
            this.eLe9P99GLQN = new ValdaLor.EasyDateTime();
            this.vx59FCkbYSF = new System.Windows.Forms.RadioButton();
            this.b629FRo5NaY = new System.Windows.Forms.TextBox();
            this.dEb9FNOmuUl = new System.Windows.Forms.Label();
            this.hoe9FGCFKrC = new System.Windows.Forms.Label();
            this.AFK9FvoVJ7w = new System.Windows.Forms.Label();
            this.o6q9P76tV7j = new System.Windows.Forms.Button();
            this.rWG9PQiMyRs = new System.Windows.Forms.Button();
            this.CIs9POwOULp = new System.Windows.Forms.Button();
            this.Aoi9PJB3j5X = new System.Windows.Forms.Button();
            this.U2D9Pn9nu77 = new System.Windows.Forms.Button();
            this.YpY9F8wkgwB = new System.Windows.Forms.Button();
            this.BFA9FptVbC0 = new System.Windows.Forms.Button();
            this.yNl9FXKQmX2 = new System.Windows.Forms.RadioButton();
            this.Hgw9FueYyXg = new System.Windows.Forms.RadioButton();
            this.nhe9FagvgO4 = new System.Windows.Forms.Label();
            this.dCx9Ftv2Pip = new ValdaLor.Controls.EasyCompletionComboBox();
            this.O3y9FZxeaCy = new ValdaLor.Controls.EasyCompletionComboBox();
            this.HPo9FHEqJSc = new ValdaLor.Controls.EasyCompletionComboBox();
            this.jvr9F0ffWn4 = new ValdaLor.Controls.NumericTextBox();
            this.Ag29PCr17y4 = new ValdaLor.Controls.NumericTextBox();
            this.SNb9Pewbg1l = new ValdaLor.Controls.NumericTextBox();
            this.goL9PLyekf0 = new System.Windows.Forms.Label();
            this.pQ59PMv55yY = new System.Windows.Forms.Label();
            this.T959PzIHVBP = new ValdaLor.Controls.NumericTextBox();
            this.Gfh9PSusGeC = new ValdaLor.Controls.NumericTextBox();
            this.FbH9FPACvtM = new ValdaLor.Controls.NumericTextBox();
            this.J6t9PY8cmZr = new System.Windows.Forms.Button();
            this.srl9F6mGTOy = new System.Windows.Forms.Button();
            this.KKy9F1Ipqfk = new System.Windows.Forms.Button();
            this.zNE9FoNSpTq = new System.Windows.Forms.TextBox();
            this.tMy9FlSPTsN = new System.Windows.Forms.TextBox();
            this.FkT9FMBnROa = new System.Windows.Forms.Label();
            this.p9f9FeBi1Pg = new System.Windows.Forms.Label();
            this.xHp9FT1TAVa = new System.Windows.Forms.Label();
            this.n239d7bc4jF = new System.Windows.Forms.Label();
            this.RkG9FsS1NUl = new System.Windows.Forms.Label();
            this.fPW9PiWvPMq = new System.Windows.Forms.Label();
            this.KGo9P2dQTjg = new System.Windows.Forms.ListView();
            this.X1k9PDHD5rP = new System.Windows.Forms.ColumnHeader();
            this.oDi9PmiuFAZ = new System.Windows.Forms.ColumnHeader();
            this.Qc59PfYXglf = new System.Windows.Forms.ColumnHeader();
            this.pGf9PI8U16F = new System.Windows.Forms.ColumnHeader();
            this.ES39PjovTw7 = new System.Windows.Forms.ColumnHeader();
            this.PUq9Pxj9slv = new System.Windows.Forms.ColumnHeader();
            this.F3n9PydDRCa = new System.Windows.Forms.ColumnHeader();
            this.UgX9PvH8LlP = new System.Windows.Forms.ColumnHeader();
            this.XdA9PhEQkl4 = new System.Windows.Forms.ColumnHeader();
            this.CKf9PsJje9u = new System.Windows.Forms.ColumnHeader();
            this.uLN9FYuZHPZ = new System.Windows.Forms.Label();
            this.f1N9PrOZytm = new System.Windows.Forms.Label();
            this.gxi9FSrLlRJ = new System.Windows.Forms.Label();
            this.UT39Plms1P6 = new System.Windows.Forms.GroupBox();
            this.i999Pwk81Zh = new System.Windows.Forms.Panel();
            this.CiB9Po8pnTw = new System.Windows.Forms.ListView();
            this.DKn9P1LlohM = new System.Windows.Forms.ColumnHeader();
            this.D9X9P6Sn5Wq = new System.Windows.Forms.ColumnHeader();
            this.xlC9PKKLvNf = new System.Windows.Forms.ColumnHeader();
            this.FnY9PF9LZrm = new System.Windows.Forms.ColumnHeader();
            this.vgq9PPCvMNH = new System.Windows.Forms.ColumnHeader();
            this.Brw9Pdb1w6D = new System.Windows.Forms.ColumnHeader();
            this.AJP9Pq9XumN = new System.Windows.Forms.ToolStrip();
            this.O9C9Pc8xhjU = new System.Windows.Forms.ToolStripButton();
            this.llf9PBUXarB = new System.Windows.Forms.ToolStripButton();
            this.px29P0iMobI = new System.Windows.Forms.ToolStripButton();
            this.kFd9PH2mri1 = new System.Windows.Forms.StatusStrip();
            this.Lju9PtVh0g2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.PZQ9PZIZiQO = new System.Windows.Forms.ToolStripStatusLabel();
            this.rpg9PXTqriB = new System.Windows.Forms.ToolStripStatusLabel();
            this.sX49PuN7W3W = new System.Windows.Forms.ToolStripStatusLabel();
            this.c2m9PNpWrjs = new System.Windows.Forms.ToolStripStatusLabel();
            this.VDQ9PG7CxE9 = new System.Windows.Forms.ToolStripStatusLabel();
            this.flG9PaSBd3j = new System.Windows.Forms.TextBox();
            this.ksQ9PU4VkBo = new System.Windows.Forms.Label();
            this.Ygr9PgbfwFG = new System.Windows.Forms.ComboBox();
            this.tlB9P30H7Nd = new System.Windows.Forms.ComboBox();
            this.u8x9PpxigMT = new System.Windows.Forms.Label();
            this.htY9P8xqg7D = new System.Windows.Forms.Panel();
            this.Hk79FBMU8lx = new ValdaLor.Controls.NumericTextBox();
            this.nt29FiGeGeW = new System.Windows.Forms.Label();
            this.hrS9FhDwMfd = new System.Windows.Forms.Label();
            this.Oos9FwFlG7t = new System.Windows.Forms.Label();
            this.Itv9FKrLFpy = new System.Windows.Forms.Label();
            this.CSd9FgKfmii = new System.Windows.Forms.Label();
            this.VT89FdaCgWa = new ValdaLor.Controls.NumericTextBox();
            this.HV09FqkinC0 = new ValdaLor.Controls.NumericTextBox();
            this.UHj9FUe9gwE = new ValdaLor.Controls.NumericTextBox();
            this.b979FcxQloP = new ValdaLor.Controls.NumericTextBox();
            this.UUI9FLirTtI = new ValdaLor.Controls.NumericTextBox();
            this.u1v9Fz9dYPF = new System.Windows.Forms.Label();
            this.S0E9FVIcVlg = new System.Windows.Forms.Button();
            this.dQr9F4q5urM = new System.Windows.Forms.Button();
            // Two separate validator extenders split the required fields into two groups. This one
            // covers the date, the licence number, the status-change combo, the details combo and
            // the two tax-code boxes. Each extender raises its own ValidatePro handler, so the
            // groups can be checked at different moments.
            this.zKg9FWnY8mb = new ValdaLor.Controls.ValidatorExtender(this.DTM9Fy7LqKE);
            // This second extender covers the seller fields, the rate, the unit price and the two
            // count boxes. It reports through OrV9Ky9p3JI rather than c1S9KxcaeaK.
            this.LLq9Fb0aK72 = new ValdaLor.Controls.ValidatorExtender(this.DTM9Fy7LqKE);
            // One tooltip serves all the small icon buttons. Tooltip text is attached per control
            // with SetToolTip, not through a property of the button.
            this.VQ59PksHql7 = new System.Windows.Forms.ToolTip(this.DTM9Fy7LqKE);
            this.L6x9PTPLPeb = new System.Windows.Forms.Label();
            this.kmp9d9qNggV = new System.Windows.Forms.Label();
            // Layout is suspended on every container before its children are added and positioned.
            // Otherwise each Controls.Add and each Location or Size change would trigger a
            // relayout. Every SuspendLayout here is matched by a ResumeLayout at the end of the
            // method.
            this.ELy9FFSR2p1.SuspendLayout();
            this.UT39Plms1P6.SuspendLayout();
            this.i999Pwk81Zh.SuspendLayout();
            this.AJP9Pq9XumN.SuspendLayout();
            this.kFd9PH2mri1.SuspendLayout();
            this.htY9P8xqg7D.SuspendLayout();
            this.SuspendLayout();
            // pFG9F3Wi4NG
            this.pFG9F3Wi4NG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // AutoSize lets the check box grow to fit its long caption, so the Size below is only
            // the starting value.
            this.pFG9F3Wi4NG.AutoSize = true;
            // Checked and CheckState are both set to the same state. Changing only one of them in
            // the designer would leave the other to be resynchronised at run time.
            this.pFG9F3Wi4NG.Checked = true;
            this.pFG9F3Wi4NG.CheckState = System.Windows.Forms.CheckState.Checked;
            this.pFG9F3Wi4NG.Location = new System.Drawing.Point(18, 516);
            this.pFG9F3Wi4NG.Name = "pFG9F3Wi4NG";
            this.pFG9F3Wi4NG.Size = new System.Drawing.Size(215, 17);
            this.pFG9F3Wi4NG.TabIndex = 4;
            this.pFG9F3Wi4NG.Text = "برای مشاهده نحوه چرخه فاکتورخرید که نماینده ویشتااست کلیک سمت چپ کنید.";
            this.pFG9F3Wi4NG.UseVisualStyleBackColor = true;
            // ELy9FFSR2p1
            this.ELy9FFSR2p1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // The order of these Add calls sets the z-order: earlier calls sit in front. Several
            // controls below share one location, and which one is drawn on top depends on this
            // order together with their Visible flags.
            this.ELy9FFSR2p1.Controls.Add(this.ln59dkP0EL0);
            this.ELy9FFSR2p1.Controls.Add(this.FVy9PR5DxQQ);
            this.ELy9FFSR2p1.Controls.Add(this.ipc9P5KsgD0);
            this.ELy9FFSR2p1.Controls.Add(this.xoS9PVJ9JAU);
            this.ELy9FFSR2p1.Controls.Add(this.a7d9PWh4gly);
            this.ELy9FFSR2p1.Controls.Add(this.rO09P4c7S62);
            this.ELy9FFSR2p1.Controls.Add(this.tIu9PbjiDvx);
            this.ELy9FFSR2p1.Controls.Add(this.WCG9PEX6Yib);
            this.ELy9FFSR2p1.Controls.Add(this.L399PAmGM3c);
            this.ELy9FFSR2p1.Controls.Add(this.eLe9P99GLQN);
            this.ELy9FFSR2p1.Controls.Add(this.vx59FCkbYSF);
            this.ELy9FFSR2p1.Controls.Add(this.b629FRo5NaY);
            this.ELy9FFSR2p1.Controls.Add(this.dEb9FNOmuUl);
            this.ELy9FFSR2p1.Controls.Add(this.hoe9FGCFKrC);
            this.ELy9FFSR2p1.Controls.Add(this.AFK9FvoVJ7w);
            this.ELy9FFSR2p1.Controls.Add(this.o6q9P76tV7j);
            this.ELy9FFSR2p1.Controls.Add(this.rWG9PQiMyRs);
            this.ELy9FFSR2p1.Controls.Add(this.CIs9POwOULp);
            this.ELy9FFSR2p1.Controls.Add(this.Aoi9PJB3j5X);
            this.ELy9FFSR2p1.Controls.Add(this.U2D9Pn9nu77);
            this.ELy9FFSR2p1.Controls.Add(this.YpY9F8wkgwB);
            this.ELy9FFSR2p1.Controls.Add(this.BFA9FptVbC0);
            this.ELy9FFSR2p1.Controls.Add(this.yNl9FXKQmX2);
            this.ELy9FFSR2p1.Controls.Add(this.Hgw9FueYyXg);
            this.ELy9FFSR2p1.Controls.Add(this.nhe9FagvgO4);
            this.ELy9FFSR2p1.Controls.Add(this.dCx9Ftv2Pip);
            this.ELy9FFSR2p1.Controls.Add(this.O3y9FZxeaCy);
            this.ELy9FFSR2p1.Controls.Add(this.HPo9FHEqJSc);
            this.ELy9FFSR2p1.Controls.Add(this.jvr9F0ffWn4);
            this.ELy9FFSR2p1.Controls.Add(this.Ag29PCr17y4);
            this.ELy9FFSR2p1.Controls.Add(this.SNb9Pewbg1l);
            this.ELy9FFSR2p1.Controls.Add(this.goL9PLyekf0);
            this.ELy9FFSR2p1.Controls.Add(this.pQ59PMv55yY);
            this.ELy9FFSR2p1.Controls.Add(this.T959PzIHVBP);
            this.ELy9FFSR2p1.Controls.Add(this.Gfh9PSusGeC);
            this.ELy9FFSR2p1.Controls.Add(this.FbH9FPACvtM);
            this.ELy9FFSR2p1.Controls.Add(this.J6t9PY8cmZr);
            this.ELy9FFSR2p1.Controls.Add(this.srl9F6mGTOy);
            this.ELy9FFSR2p1.Controls.Add(this.KKy9F1Ipqfk);
            this.ELy9FFSR2p1.Controls.Add(this.zNE9FoNSpTq);
            this.ELy9FFSR2p1.Controls.Add(this.tMy9FlSPTsN);
            this.ELy9FFSR2p1.Controls.Add(this.FkT9FMBnROa);
            this.ELy9FFSR2p1.Controls.Add(this.p9f9FeBi1Pg);
            this.ELy9FFSR2p1.Controls.Add(this.xHp9FT1TAVa);
            this.ELy9FFSR2p1.Controls.Add(this.n239d7bc4jF);
            this.ELy9FFSR2p1.Controls.Add(this.RkG9FsS1NUl);
            this.ELy9FFSR2p1.Controls.Add(this.fPW9PiWvPMq);
            this.ELy9FFSR2p1.Controls.Add(this.KGo9P2dQTjg);
            this.ELy9FFSR2p1.Controls.Add(this.uLN9FYuZHPZ);
            this.ELy9FFSR2p1.Controls.Add(this.f1N9PrOZytm);
            this.ELy9FFSR2p1.Controls.Add(this.gxi9FSrLlRJ);
            this.ELy9FFSR2p1.Controls.Add(this.UT39Plms1P6);
            this.ELy9FFSR2p1.Controls.Add(this.htY9P8xqg7D);
            this.ELy9FFSR2p1.Location = new System.Drawing.Point(12, 12);
            this.ELy9FFSR2p1.Name = "ELy9FFSR2p1";
            this.ELy9FFSR2p1.Size = new System.Drawing.Size(870, 494);
            this.ELy9FFSR2p1.TabIndex = 0;
            this.ELy9FFSR2p1.TabStop = false;
            this.ELy9FFSR2p1.Text = "فاکتور خرید";
            // ln59dkP0EL0
            this.ln59dkP0EL0.Enabled = false;
            this.ln59dkP0EL0.Image = global::EasyTaxpayer.Properties.Resources.InfoBlue_13;
            this.ln59dkP0EL0.Location = new System.Drawing.Point(478, 302);
            this.ln59dkP0EL0.Name = "ln59dkP0EL0";
            this.ln59dkP0EL0.Size = new System.Drawing.Size(21, 21);
            this.ln59dkP0EL0.TabIndex = 401;
            this.VQ59PksHql7.SetToolTip(this.ln59dkP0EL0, "این کادر صرفا در حالتی که خرید مشمول ارزش افزوده نیست ارائه می شود در سایر موارد خ" +
        "الی است.");
            this.ln59dkP0EL0.UseVisualStyleBackColor = true;
            // Clicking the info button runs Ev69K3kUjmk. This cannot happen until something
            // enables the button.
            this.ln59dkP0EL0.Click += new System.EventHandler(this.Ev69K3kUjmk);
            // FVy9PR5DxQQ
            this.FVy9PR5DxQQ.AccessibleName = "غیرفعال";
            this.FVy9PR5DxQQ.Location = new System.Drawing.Point(505, 83);
            this.FVy9PR5DxQQ.Multiline = true;
            this.FVy9PR5DxQQ.Name = "FVy9PR5DxQQ";
            this.FVy9PR5DxQQ.Size = new System.Drawing.Size(280, 33);
            this.FVy9PR5DxQQ.TabIndex = 14;
            // ipc9P5KsgD0
            this.ipc9P5KsgD0.AutoSize = true;
            this.ipc9P5KsgD0.Location = new System.Drawing.Point(791, 86);
            this.ipc9P5KsgD0.Name = "ipc9P5KsgD0";
            this.ipc9P5KsgD0.Size = new System.Drawing.Size(51, 13);
            this.ipc9P5KsgD0.TabIndex = 125;
            this.ipc9P5KsgD0.Text = "توضیحات";
            // xoS9PVJ9JAU
            this.xoS9PVJ9JAU.AcceptNegative = false;
            this.xoS9PVJ9JAU.AccessibleName = "مشمول نیست - معاف";
            this.xoS9PVJ9JAU.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // Every numeric box here pairs Format "N0" with HasDecimal true and MaxLength 17.
            // Seventeen characters, including group separators, caps the magnitude a user can
            // type.
            this.xoS9PVJ9JAU.Format = "N0";
            this.xoS9PVJ9JAU.HasDecimal = true;
            this.xoS9PVJ9JAU.Location = new System.Drawing.Point(17, 83);
            this.xoS9PVJ9JAU.MaxLength = 17;
            this.xoS9PVJ9JAU.Name = "xoS9PVJ9JAU";
            this.xoS9PVJ9JAU.ReadOnly = true;
            this.xoS9PVJ9JAU.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.xoS9PVJ9JAU.Size = new System.Drawing.Size(133, 21);
            this.xoS9PVJ9JAU.TabIndex = 13;
            this.xoS9PVJ9JAU.Text = "0";
            // a7d9PWh4gly
            this.a7d9PWh4gly.AutoSize = true;
            this.a7d9PWh4gly.Location = new System.Drawing.Point(156, 86);
            this.a7d9PWh4gly.Name = "a7d9PWh4gly";
            this.a7d9PWh4gly.Size = new System.Drawing.Size(53, 13);
            this.a7d9PWh4gly.TabIndex = 122;
            this.a7d9PWh4gly.Text = "نوع مشمول";
            // rO09P4c7S62
            this.rO09P4c7S62.AcceptNegative = false;
            this.rO09P4c7S62.AccessibleName = "مشمول";
            this.rO09P4c7S62.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.rO09P4c7S62.Format = "N0";
            this.rO09P4c7S62.HasDecimal = true;
            this.rO09P4c7S62.Location = new System.Drawing.Point(276, 83);
            this.rO09P4c7S62.MaxLength = 17;
            this.rO09P4c7S62.Name = "rO09P4c7S62";
            this.rO09P4c7S62.ReadOnly = true;
            this.rO09P4c7S62.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rO09P4c7S62.Size = new System.Drawing.Size(90, 21);
            this.rO09P4c7S62.TabIndex = 12;
            this.rO09P4c7S62.Text = "0";
            // The read-only taxable total shares its TextChanged handler with the two count boxes.
            // Any change to one of the three reruns the same recalculation.
            this.rO09P4c7S62.TextChanged += new System.EventHandler(this.ofC9KthZ6TC);
            // tIu9PbjiDvx
            this.tIu9PbjiDvx.AutoSize = true;
            this.tIu9PbjiDvx.Location = new System.Drawing.Point(372, 86);
            this.tIu9PbjiDvx.Name = "tIu9PbjiDvx";
            this.tIu9PbjiDvx.Size = new System.Drawing.Size(60, 13);
            this.tIu9PbjiDvx.TabIndex = 122;
            this.tIu9PbjiDvx.Text = "جمع مشمول";
            // WCG9PEX6Yib
            this.WCG9PEX6Yib.AcceptNegative = true;
            this.WCG9PEX6Yib.AccessibleName = "بیمه";
            this.WCG9PEX6Yib.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.WCG9PEX6Yib.Format = "N0";
            this.WCG9PEX6Yib.HasDecimal = true;
            this.WCG9PEX6Yib.Location = new System.Drawing.Point(652, 120);
            this.WCG9PEX6Yib.MaxLength = 17;
            this.WCG9PEX6Yib.Name = "WCG9PEX6Yib";
            this.WCG9PEX6Yib.ReadOnly = true;
            this.WCG9PEX6Yib.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.WCG9PEX6Yib.Size = new System.Drawing.Size(133, 21);
            this.WCG9PEX6Yib.TabIndex = 15;
            // L399PAmGM3c
            this.L399PAmGM3c.AutoSize = true;
            this.L399PAmGM3c.Location = new System.Drawing.Point(791, 123);
            this.L399PAmGM3c.Name = "L399PAmGM3c";
            this.L399PAmGM3c.Size = new System.Drawing.Size(49, 13);
            this.L399PAmGM3c.TabIndex = 122;
            this.L399PAmGM3c.Text = "مبلغ بیمه";
            // eLe9P99GLQN
            this.eLe9P99GLQN.AccessibleName = "ت";
            this.eLe9P99GLQN.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.eLe9P99GLQN.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.eLe9P99GLQN.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eLe9P99GLQN.Location = new System.Drawing.Point(505, 276);
            this.eLe9P99GLQN.Name = "eLe9P99GLQN";
            // The date is required by the first validator group. It is shown in the Persian
            // calendar format with a right-to-left calendar while the text itself stays
            // left-to-right.
            this.zKg9FWnY8mb.SetRequired(this.eLe9P99GLQN, true);
            this.eLe9P99GLQN.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.eLe9P99GLQN.Size = new System.Drawing.Size(108, 22);
            this.eLe9P99GLQN.TabIndex = 202;
            this.eLe9P99GLQN.UsePersianFormat = true;
            // vx59FCkbYSF
            this.vx59FCkbYSF.AccessibleName = "استفاده کننده از خدمات";
            this.vx59FCkbYSF.AutoSize = true;
            this.vx59FCkbYSF.Location = new System.Drawing.Point(505, 30);
            this.vx59FCkbYSF.Name = "vx59FCkbYSF";
            this.vx59FCkbYSF.Size = new System.Drawing.Size(64, 17);
            this.vx59FCkbYSF.TabIndex = 2;
            this.vx59FCkbYSF.Text = "مصرف کننده";
            this.vx59FCkbYSF.UseVisualStyleBackColor = true;
            // b629FRo5NaY
            this.b629FRo5NaY.AccessibleName = "false";
            // This box, the two combos dCx9Ftv2Pip and O3y9FZxeaCy all sit at (505, 57) with the
            // same size and TabIndex 3. Only one of them should be visible at a time. Initially
            // the first combo is the visible one, and the seller-type handler switches among them.
            this.b629FRo5NaY.Enabled = false;
            this.b629FRo5NaY.Location = new System.Drawing.Point(505, 57);
            this.b629FRo5NaY.Name = "b629FRo5NaY";
            // All three overlapping seller inputs are marked required in the second validator
            // group. The validation handler therefore has to skip whichever of them is hidden.
            this.LLq9Fb0aK72.SetRequired(this.b629FRo5NaY, true);
            this.b629FRo5NaY.Size = new System.Drawing.Size(280, 21);
            this.b629FRo5NaY.TabIndex = 3;
            this.b629FRo5NaY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.b629FRo5NaY.Visible = false;
            // The key-up handler reacts to typing in the hidden entry box, so it only has an
            // effect once that box is made visible and enabled.
            this.b629FRo5NaY.KeyUp += new System.Windows.Forms.KeyEventHandler(this.WVL9K4gtlcA);
            // dEb9FNOmuUl
            this.dEb9FNOmuUl.AutoSize = true;
            this.dEb9FNOmuUl.Location = new System.Drawing.Point(791, 59);
            this.dEb9FNOmuUl.Name = "dEb9FNOmuUl";
            this.dEb9FNOmuUl.Size = new System.Drawing.Size(58, 13);
            this.dEb9FNOmuUl.TabIndex = 100;
            this.dEb9FNOmuUl.Text = "شماره ملی :";
            this.dEb9FNOmuUl.Visible = false;
            // hoe9FGCFKrC
            this.hoe9FGCFKrC.AutoSize = true;
            // Three labels share location (791, 59), and only the postal-code label starts
            // visible. They pair with the three overlapping inputs to the left and have to be
            // shown and hidden together with them.
            this.hoe9FGCFKrC.Location = new System.Drawing.Point(791, 59);
            this.hoe9FGCFKrC.Name = "hoe9FGCFKrC";
            this.hoe9FGCFKrC.Size = new System.Drawing.Size(42, 13);
            this.hoe9FGCFKrC.TabIndex = 99;
            this.hoe9FGCFKrC.Text = "کد پستی";
            // AFK9FvoVJ7w
            this.AFK9FvoVJ7w.AutoSize = true;
            this.AFK9FvoVJ7w.Location = new System.Drawing.Point(791, 59);
            this.AFK9FvoVJ7w.Name = "AFK9FvoVJ7w";
            this.AFK9FvoVJ7w.Size = new System.Drawing.Size(50, 13);
            this.AFK9FvoVJ7w.TabIndex = 101;
            this.AFK9FvoVJ7w.Text = "شماره ثبت";
            this.AFK9FvoVJ7w.Visible = false;
            // o6q9P76tV7j
            this.o6q9P76tV7j.Enabled = false;
            this.o6q9P76tV7j.Image = global::EasyTaxpayer.Properties.Resources.Edit_13;
            this.o6q9P76tV7j.Location = new System.Drawing.Point(451, 56);
            this.o6q9P76tV7j.Name = "o6q9P76tV7j";
            this.o6q9P76tV7j.Size = new System.Drawing.Size(21, 21);
            this.o6q9P76tV7j.TabIndex = 17;
            this.VQ59PksHql7.SetToolTip(this.o6q9P76tV7j, "ویرایش");
            this.o6q9P76tV7j.UseVisualStyleBackColor = true;
            this.o6q9P76tV7j.Click += new System.EventHandler(this.TVx9K12Ty7r);
            // rWG9PQiMyRs
            this.rWG9PQiMyRs.Enabled = false;
            this.rWG9PQiMyRs.Image = global::EasyTaxpayer.Properties.Resources.down_2;
            this.rWG9PQiMyRs.Location = new System.Drawing.Point(17, 239);
            this.rWG9PQiMyRs.Name = "rWG9PQiMyRs";
            this.rWG9PQiMyRs.Size = new System.Drawing.Size(21, 21);
            this.rWG9PQiMyRs.TabIndex = 105;
            this.rWG9PQiMyRs.UseVisualStyleBackColor = true;
            this.rWG9PQiMyRs.Click += new System.EventHandler(this.GD49KdnKP6a);
            // CIs9POwOULp
            this.CIs9POwOULp.Enabled = false;
            this.CIs9POwOULp.Image = global::EasyTaxpayer.Properties.Resources.down_1;
            this.CIs9POwOULp.Location = new System.Drawing.Point(17, 209);
            this.CIs9POwOULp.Name = "CIs9POwOULp";
            this.CIs9POwOULp.Size = new System.Drawing.Size(21, 21);
            this.CIs9POwOULp.TabIndex = 104;
            this.CIs9POwOULp.UseVisualStyleBackColor = true;
            this.CIs9POwOULp.Click += new System.EventHandler(this.BQ79KF6G9kV);
            // Aoi9PJB3j5X
            this.Aoi9PJB3j5X.Enabled = false;
            this.Aoi9PJB3j5X.Image = global::EasyTaxpayer.Properties.Resources.up_1;
            this.Aoi9PJB3j5X.Location = new System.Drawing.Point(17, 179);
            this.Aoi9PJB3j5X.Name = "Aoi9PJB3j5X";
            this.Aoi9PJB3j5X.Size = new System.Drawing.Size(21, 21);
            this.Aoi9PJB3j5X.TabIndex = 103;
            this.Aoi9PJB3j5X.UseVisualStyleBackColor = true;
            this.Aoi9PJB3j5X.Click += new System.EventHandler(this.cnk9KK3tYgN);
            // U2D9Pn9nu77
            this.U2D9Pn9nu77.Enabled = false;
            this.U2D9Pn9nu77.Image = global::EasyTaxpayer.Properties.Resources.up_2;
            this.U2D9Pn9nu77.Location = new System.Drawing.Point(17, 149);
            this.U2D9Pn9nu77.Name = "U2D9Pn9nu77";
            this.U2D9Pn9nu77.Size = new System.Drawing.Size(21, 21);
            this.U2D9Pn9nu77.TabIndex = 102;
            this.U2D9Pn9nu77.UseVisualStyleBackColor = true;
            this.U2D9Pn9nu77.Click += new System.EventHandler(this.VYA9KP3VsWc);
            // YpY9F8wkgwB
            this.YpY9F8wkgwB.Image = global::EasyTaxpayer.Properties.Resources.plus;
            this.YpY9F8wkgwB.Location = new System.Drawing.Point(478, 56);
            this.YpY9F8wkgwB.Name = "YpY9F8wkgwB";
            this.YpY9F8wkgwB.Size = new System.Drawing.Size(21, 21);
            this.YpY9F8wkgwB.TabIndex = 16;
            this.VQ59PksHql7.SetToolTip(this.YpY9F8wkgwB, "افزودن");
            this.YpY9F8wkgwB.UseVisualStyleBackColor = true;
            this.YpY9F8wkgwB.Click += new System.EventHandler(this.jwy9KotEt6H);
            // BFA9FptVbC0
            this.BFA9FptVbC0.Image = global::EasyTaxpayer.Properties.Resources.plus;
            this.BFA9FptVbC0.Location = new System.Drawing.Point(505, 302);
            this.BFA9FptVbC0.Name = "BFA9FptVbC0";
            this.BFA9FptVbC0.Size = new System.Drawing.Size(21, 21);
            this.BFA9FptVbC0.TabIndex = 204;
            this.VQ59PksHql7.SetToolTip(this.BFA9FptVbC0, "افزودن");
            this.BFA9FptVbC0.UseVisualStyleBackColor = true;
            this.BFA9FptVbC0.Click += new System.EventHandler(this.wpe9KTk1nUy);
            // yNl9FXKQmX2
            this.yNl9FXKQmX2.AccessibleName = "اشخاص حقوقی";
            this.yNl9FXKQmX2.AutoSize = true;
            this.yNl9FXKQmX2.Location = new System.Drawing.Point(613, 30);
            this.yNl9FXKQmX2.Name = "yNl9FXKQmX2";
            this.yNl9FXKQmX2.Size = new System.Drawing.Size(72, 17);
            this.yNl9FXKQmX2.TabIndex = 1;
            this.yNl9FXKQmX2.Text = "اشخاص حقوقی";
            this.yNl9FXKQmX2.UseVisualStyleBackColor = true;
            // Both radio buttons share one handler. It fires twice per switch, once for the button
            // that becomes unchecked and once for the one that becomes checked, so the handler
            // must give the same result whichever call runs last.
            this.yNl9FXKQmX2.CheckedChanged += new System.EventHandler(this.zyh9KiqpA5I);
            // Hgw9FueYyXg
            this.Hgw9FueYyXg.AccessibleName = "اشخاص حقیقی";
            this.Hgw9FueYyXg.AutoSize = true;
            // Checked true makes the first seller type the default when the form opens. TabStop is
            // set explicitly because only the checked radio button in a group takes a tab stop.
            this.Hgw9FueYyXg.Checked = true;
            this.Hgw9FueYyXg.Location = new System.Drawing.Point(729, 30);
            this.Hgw9FueYyXg.Name = "Hgw9FueYyXg";
            this.Hgw9FueYyXg.Size = new System.Drawing.Size(56, 17);
            this.Hgw9FueYyXg.TabIndex = 0;
            this.Hgw9FueYyXg.TabStop = true;
            this.Hgw9FueYyXg.Text = "اشخاص";
            this.Hgw9FueYyXg.UseVisualStyleBackColor = true;
            this.Hgw9FueYyXg.CheckedChanged += new System.EventHandler(this.zyh9KiqpA5I);
            // nhe9FagvgO4
            this.nhe9FagvgO4.AutoSize = true;
            this.nhe9FagvgO4.Location = new System.Drawing.Point(791, 32);
            this.nhe9FagvgO4.Name = "nhe9FagvgO4";
            this.nhe9FagvgO4.Size = new System.Drawing.Size(58, 13);
            this.nhe9FagvgO4.TabIndex = 88;
            this.nhe9FagvgO4.Text = "مصرف کننده";
            // dCx9Ftv2Pip
            this.dCx9Ftv2Pip.AccessibleName = "کد";
            // The drop-down is 390 pixels wide, wider than the 280-pixel box, so long entries are
            // not cut off. Matching uses regular expressions, so characters typed by the user are
            // read as a pattern.
            this.dCx9Ftv2Pip.DropDownWidth = 390;
            this.dCx9Ftv2Pip.FormattingEnabled = true;
            this.dCx9Ftv2Pip.HighlightMatches = false;
            this.dCx9Ftv2Pip.Location = new System.Drawing.Point(505, 57);
            this.dCx9Ftv2Pip.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.dCx9Ftv2Pip.Name = "dCx9Ftv2Pip";
            this.LLq9Fb0aK72.SetRequired(this.dCx9Ftv2Pip, true);
            this.dCx9Ftv2Pip.Size = new System.Drawing.Size(280, 21);
            this.dCx9Ftv2Pip.TabIndex = 3;
            this.dCx9Ftv2Pip.SelectedIndexChanged += new System.EventHandler(this.Ir29KhwoIoN);
            // O3y9FZxeaCy
            this.O3y9FZxeaCy.AccessibleName = "نام";
            this.O3y9FZxeaCy.Enabled = false;
            this.O3y9FZxeaCy.FormattingEnabled = true;
            this.O3y9FZxeaCy.HighlightMatches = false;
            this.O3y9FZxeaCy.Location = new System.Drawing.Point(505, 57);
            this.O3y9FZxeaCy.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.O3y9FZxeaCy.Name = "O3y9FZxeaCy";
            this.LLq9Fb0aK72.SetRequired(this.O3y9FZxeaCy, true);
            this.O3y9FZxeaCy.Size = new System.Drawing.Size(280, 21);
            this.O3y9FZxeaCy.TabIndex = 3;
            this.O3y9FZxeaCy.Visible = false;
            this.O3y9FZxeaCy.SelectedIndexChanged += new System.EventHandler(this.moW9Ksxbgj7);
            // HPo9FHEqJSc
            this.HPo9FHEqJSc.AccessibleName = "تغییر وضعیت مالیاتی";
            this.HPo9FHEqJSc.DropDownHeight = 300;
            this.HPo9FHEqJSc.FormattingEnabled = true;
            this.HPo9FHEqJSc.HighlightMatches = false;
            this.HPo9FHEqJSc.IntegralHeight = false;
            this.HPo9FHEqJSc.Location = new System.Drawing.Point(532, 303);
            this.HPo9FHEqJSc.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.HPo9FHEqJSc.Name = "HPo9FHEqJSc";
            this.zKg9FWnY8mb.SetRequired(this.HPo9FHEqJSc, true);
            this.HPo9FHEqJSc.Size = new System.Drawing.Size(253, 21);
            this.HPo9FHEqJSc.TabIndex = 203;
            this.HPo9FHEqJSc.SelectedIndexChanged += new System.EventHandler(this.Owp9Kpy1MS8);
            // jvr9F0ffWn4
            this.jvr9F0ffWn4.AcceptNegative = false;
            this.jvr9F0ffWn4.AccessibleName = "نرخ";
            this.jvr9F0ffWn4.Format = "N0";
            this.jvr9F0ffWn4.HasDecimal = true;
            this.jvr9F0ffWn4.Location = new System.Drawing.Point(276, 30);
            this.jvr9F0ffWn4.MaxLength = 17;
            this.jvr9F0ffWn4.Name = "jvr9F0ffWn4";
            this.LLq9Fb0aK72.SetRequired(this.jvr9F0ffWn4, true);
            this.jvr9F0ffWn4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.jvr9F0ffWn4.Size = new System.Drawing.Size(90, 21);
            this.jvr9F0ffWn4.TabIndex = 6;
            this.jvr9F0ffWn4.Text = "0";
            // Rate edits run a separate handler from the unit-price edits below it.
            this.jvr9F0ffWn4.TextChanged += new System.EventHandler(this.tIP9K0nn1ix);
            // Ag29PCr17y4
            this.Ag29PCr17y4.AcceptNegative = false;
            this.Ag29PCr17y4.AccessibleName = "1=فروشنده مشمول است2=شامل نیست3=معاف است.";
            this.Ag29PCr17y4.Format = "N0";
            this.Ag29PCr17y4.HasDecimal = true;
            this.Ag29PCr17y4.Location = new System.Drawing.Point(120, 57);
            this.Ag29PCr17y4.MaxLength = 17;
            this.Ag29PCr17y4.Name = "Ag29PCr17y4";
            this.Ag29PCr17y4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Ag29PCr17y4.Size = new System.Drawing.Size(30, 21);
            this.Ag29PCr17y4.TabIndex = 10;
            this.Ag29PCr17y4.Text = "1";
            this.Ag29PCr17y4.TextChanged += new System.EventHandler(this.PcO9Kg7xRt1);
            // SNb9Pewbg1l
            this.SNb9Pewbg1l.AcceptNegative = false;
            this.SNb9Pewbg1l.AccessibleName = "1=ایرانی است2=خارجی است.";
            this.SNb9Pewbg1l.Format = "N0";
            this.SNb9Pewbg1l.HasDecimal = true;
            this.SNb9Pewbg1l.Location = new System.Drawing.Point(120, 30);
            this.SNb9Pewbg1l.MaxLength = 17;
            this.SNb9Pewbg1l.Name = "SNb9Pewbg1l";
            this.SNb9Pewbg1l.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SNb9Pewbg1l.Size = new System.Drawing.Size(30, 21);
            this.SNb9Pewbg1l.TabIndex = 8;
            this.SNb9Pewbg1l.Text = "1";
            this.SNb9Pewbg1l.TextChanged += new System.EventHandler(this.Jfw9KZnvZwT);
            // goL9PLyekf0
            this.goL9PLyekf0.AutoSize = true;
            this.goL9PLyekf0.Location = new System.Drawing.Point(96, 60);
            this.goL9PLyekf0.Name = "goL9PLyekf0";
            this.goL9PLyekf0.Size = new System.Drawing.Size(18, 13);
            this.goL9PLyekf0.TabIndex = 84;
            this.goL9PLyekf0.Text = "نوع";
            // pQ59PMv55yY
            this.pQ59PMv55yY.AutoSize = true;
            this.pQ59PMv55yY.Location = new System.Drawing.Point(96, 33);
            this.pQ59PMv55yY.Name = "pQ59PMv55yY";
            this.pQ59PMv55yY.Size = new System.Drawing.Size(18, 13);
            this.pQ59PMv55yY.TabIndex = 84;
            this.pQ59PMv55yY.Text = "نوع";
            // T959PzIHVBP
            this.T959PzIHVBP.AcceptNegative = false;
            this.T959PzIHVBP.AccessibleName = "تعدادواحد";
            this.T959PzIHVBP.Format = "N0";
            this.T959PzIHVBP.HasDecimal = true;
            this.T959PzIHVBP.Location = new System.Drawing.Point(17, 56);
            this.T959PzIHVBP.MaxLength = 17;
            this.T959PzIHVBP.Name = "T959PzIHVBP";
            this.LLq9Fb0aK72.SetRequired(this.T959PzIHVBP, true);
            this.T959PzIHVBP.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.T959PzIHVBP.Size = new System.Drawing.Size(73, 21);
            this.T959PzIHVBP.TabIndex = 11;
            this.T959PzIHVBP.Text = "0";
            this.T959PzIHVBP.TextChanged += new System.EventHandler(this.ofC9KthZ6TC);
            // Gfh9PSusGeC
            this.Gfh9PSusGeC.AcceptNegative = false;
            this.Gfh9PSusGeC.AccessibleName = "تعدادکالا";
            this.Gfh9PSusGeC.Format = "N0";
            this.Gfh9PSusGeC.HasDecimal = true;
            this.Gfh9PSusGeC.Location = new System.Drawing.Point(17, 29);
            this.Gfh9PSusGeC.MaxLength = 17;
            this.Gfh9PSusGeC.Name = "Gfh9PSusGeC";
            this.LLq9Fb0aK72.SetRequired(this.Gfh9PSusGeC, true);
            this.Gfh9PSusGeC.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Gfh9PSusGeC.Size = new System.Drawing.Size(73, 21);
            this.Gfh9PSusGeC.TabIndex = 9;
            this.Gfh9PSusGeC.Text = "0";
            this.Gfh9PSusGeC.TextChanged += new System.EventHandler(this.ofC9KthZ6TC);
            // FbH9FPACvtM
            this.FbH9FPACvtM.AcceptNegative = false;
            this.FbH9FPACvtM.AccessibleName = "مبلغ واحد";
            this.FbH9FPACvtM.Format = "N0";
            this.FbH9FPACvtM.HasDecimal = true;
            this.FbH9FPACvtM.Location = new System.Drawing.Point(276, 57);
            this.FbH9FPACvtM.MaxLength = 17;
            this.FbH9FPACvtM.Name = "FbH9FPACvtM";
            this.LLq9Fb0aK72.SetRequired(this.FbH9FPACvtM, true);
            this.FbH9FPACvtM.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.FbH9FPACvtM.Size = new System.Drawing.Size(90, 21);
            this.FbH9FPACvtM.TabIndex = 7;
            this.FbH9FPACvtM.Text = "0";
            this.FbH9FPACvtM.TextChanged += new System.EventHandler(this.XnE9KHPLQvs);
            // J6t9PY8cmZr
            this.J6t9PY8cmZr.BackColor = System.Drawing.SystemColors.Control;
            this.J6t9PY8cmZr.Enabled = false;
            this.J6t9PY8cmZr.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.J6t9PY8cmZr.Location = new System.Drawing.Point(99, 110);
            this.J6t9PY8cmZr.Name = "J6t9PY8cmZr";
            this.J6t9PY8cmZr.Size = new System.Drawing.Size(76, 31);
            this.J6t9PY8cmZr.TabIndex = 21;
            this.J6t9PY8cmZr.Text = "جمع";
            this.VQ59PksHql7.SetToolTip(this.J6t9PY8cmZr, "جمع ردیف ها");
            this.J6t9PY8cmZr.UseVisualStyleBackColor = false;
            this.J6t9PY8cmZr.Click += new System.EventHandler(this.ybW9KY2xrKK);
            // srl9F6mGTOy
            this.srl9F6mGTOy.BackColor = System.Drawing.SystemColors.Control;
            this.srl9F6mGTOy.Enabled = false;
            this.srl9F6mGTOy.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.srl9F6mGTOy.Location = new System.Drawing.Point(17, 110);
            this.srl9F6mGTOy.Name = "srl9F6mGTOy";
            this.srl9F6mGTOy.Size = new System.Drawing.Size(76, 31);
            this.srl9F6mGTOy.TabIndex = 22;
            this.srl9F6mGTOy.Text = "حذف";
            this.VQ59PksHql7.SetToolTip(this.srl9F6mGTOy, "حذف ردیف");
            this.srl9F6mGTOy.UseVisualStyleBackColor = false;
            this.srl9F6mGTOy.Click += new System.EventHandler(this.JgT9KbKPENM);
            // KKy9F1Ipqfk
            this.KKy9F1Ipqfk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.KKy9F1Ipqfk.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KKy9F1Ipqfk.Location = new System.Drawing.Point(181, 110);
            this.KKy9F1Ipqfk.Name = "KKy9F1Ipqfk";
            this.KKy9F1Ipqfk.Size = new System.Drawing.Size(184, 31);
            this.KKy9F1Ipqfk.TabIndex = 20;
            this.KKy9F1Ipqfk.Text = "ثبت در تاریخچه";
            this.KKy9F1Ipqfk.UseVisualStyleBackColor = false;
            this.KKy9F1Ipqfk.Click += new System.EventHandler(this.NDS9KWHUS3B);
            // zNE9FoNSpTq
            this.zNE9FoNSpTq.AccessibleName = "شماره پروانه صادره توسط معاونت علمی و فناوری رئیس جمهوری";
            this.zNE9FoNSpTq.Location = new System.Drawing.Point(677, 276);
            this.zNE9FoNSpTq.Name = "zNE9FoNSpTq";
            this.zKg9FWnY8mb.SetRequired(this.zNE9FoNSpTq, true);
            this.zNE9FoNSpTq.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.zNE9FoNSpTq.Size = new System.Drawing.Size(108, 21);
            this.zNE9FoNSpTq.TabIndex = 201;
            // tMy9FlSPTsN
            this.tMy9FlSPTsN.AccessibleName = "شرح";
            this.tMy9FlSPTsN.Location = new System.Drawing.Point(505, 330);
            this.tMy9FlSPTsN.Multiline = true;
            this.tMy9FlSPTsN.Name = "tMy9FlSPTsN";
            this.tMy9FlSPTsN.Size = new System.Drawing.Size(280, 33);
            this.tMy9FlSPTsN.TabIndex = 205;
            // FkT9FMBnROa
            this.FkT9FMBnROa.AutoSize = true;
            this.FkT9FMBnROa.Location = new System.Drawing.Point(791, 333);
            this.FkT9FMBnROa.Name = "FkT9FMBnROa";
            this.FkT9FMBnROa.Size = new System.Drawing.Size(51, 13);
            this.FkT9FMBnROa.TabIndex = 76;
            this.FkT9FMBnROa.Text = "توضیحات";
            // p9f9FeBi1Pg
            this.p9f9FeBi1Pg.AutoSize = true;
            this.p9f9FeBi1Pg.Location = new System.Drawing.Point(790, 306);
            this.p9f9FeBi1Pg.Name = "p9f9FeBi1Pg";
            this.p9f9FeBi1Pg.Size = new System.Drawing.Size(68, 13);
            this.p9f9FeBi1Pg.TabIndex = 70;
            this.p9f9FeBi1Pg.Text = "تغییر وضعیت";
            // xHp9FT1TAVa
            this.xHp9FT1TAVa.AutoSize = true;
            this.xHp9FT1TAVa.Location = new System.Drawing.Point(619, 279);
            this.xHp9FT1TAVa.Name = "xHp9FT1TAVa";
            this.xHp9FT1TAVa.Size = new System.Drawing.Size(32, 13);
            this.xHp9FT1TAVa.TabIndex = 67;
            this.xHp9FT1TAVa.Text = "معاف";
            // n239d7bc4jF
            this.n239d7bc4jF.AutoSize = true;
            this.n239d7bc4jF.Location = new System.Drawing.Point(156, 60);
            this.n239d7bc4jF.Name = "n239d7bc4jF";
            this.n239d7bc4jF.Size = new System.Drawing.Size(39, 13);
            this.n239d7bc4jF.TabIndex = 57;
            this.n239d7bc4jF.Text = "نرخ ارز";
            // RkG9FsS1NUl
            this.RkG9FsS1NUl.AutoSize = true;
            this.RkG9FsS1NUl.Location = new System.Drawing.Point(791, 279);
            this.RkG9FsS1NUl.Name = "RkG9FsS1NUl";
            this.RkG9FsS1NUl.Size = new System.Drawing.Size(70, 13);
            this.RkG9FsS1NUl.TabIndex = 72;
            this.RkG9FsS1NUl.Text = "شماره پروانه";
            // fPW9PiWvPMq
            this.fPW9PiWvPMq.AutoSize = true;
            this.fPW9PiWvPMq.Location = new System.Drawing.Point(156, 33);
            this.fPW9PiWvPMq.Name = "fPW9PiWvPMq";
            this.fPW9PiWvPMq.Size = new System.Drawing.Size(41, 13);
            this.fPW9PiWvPMq.TabIndex = 57;
            this.fPW9PiWvPMq.Text = "فعالیت2";
            // KGo9P2dQTjg
            this.KGo9P2dQTjg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // The order of columns in this array fixes each column's index. Code that reads or
            // writes sub-items of a row depends on this order, so inserting a column shifts every
            // later index.
            this.KGo9P2dQTjg.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.X1k9PDHD5rP,
            this.oDi9PmiuFAZ,
            this.Qc59PfYXglf,
            this.pGf9PI8U16F,
            this.ES39PjovTw7,
            this.PUq9Pxj9slv,
            this.F3n9PydDRCa,
            this.UgX9PvH8LlP,
            this.XdA9PhEQkl4,
            this.CKf9PsJje9u});
            // Only one row can be selected, and the whole row is highlighted. HideSelection false
            // keeps the highlight visible while focus moves to the move and delete buttons.
            this.KGo9P2dQTjg.FullRowSelect = true;
            this.KGo9P2dQTjg.GridLines = true;
            this.KGo9P2dQTjg.HideSelection = false;
            this.KGo9P2dQTjg.Location = new System.Drawing.Point(44, 147);
            this.KGo9P2dQTjg.MultiSelect = false;
            this.KGo9P2dQTjg.Name = "KGo9P2dQTjg";
            // RightToLeftLayout mirrors the list only when its RightToLeft property resolves to
            // Yes, which here is inherited from the parent.
            this.KGo9P2dQTjg.RightToLeftLayout = true;
            this.KGo9P2dQTjg.Size = new System.Drawing.Size(826, 113);
            this.KGo9P2dQTjg.TabIndex = 101;
            this.KGo9P2dQTjg.UseCompatibleStateImageBehavior = false;
            this.KGo9P2dQTjg.View = System.Windows.Forms.View.Details;
            // Clicking a header runs pPJ9K6XKjXZ. If that sorts the rows, row numbers and the up
            // and down moves work against the new visual order.
            this.KGo9P2dQTjg.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.pPJ9K6XKjXZ);
            this.KGo9P2dQTjg.SelectedIndexChanged += new System.EventHandler(this.KYb9KVBvNoV);
            this.KGo9P2dQTjg.DoubleClick += new System.EventHandler(this.ybW9KY2xrKK);
            // X1k9PDHD5rP
            this.X1k9PDHD5rP.Text = "ردیف";
            this.X1k9PDHD5rP.Width = 35;
            // oDi9PmiuFAZ
            this.oDi9PmiuFAZ.Text = "شرح";
            this.oDi9PmiuFAZ.Width = 180;
            // Qc59PfYXglf
            this.Qc59PfYXglf.Text = "تعدادو مقدار";
            this.Qc59PfYXglf.Width = 50;
            // pGf9PI8U16F
            this.pGf9PI8U16F.Text = "تعدادکالا";
            this.pGf9PI8U16F.Width = 50;
            // ES39PjovTw7
            this.ES39PjovTw7.Text = "نرخ واحد";
            this.ES39PjovTw7.Width = 70;
            // PUq9Pxj9slv
            this.PUq9Pxj9slv.Text = "نرخ ارز";
            this.PUq9Pxj9slv.Width = 80;
            // F3n9PydDRCa
            this.F3n9PydDRCa.Text = "ارزش ریالی";
            // UgX9PvH8LlP
            this.UgX9PvH8LlP.Text = "ارزش ارزی";
            // XdA9PhEQkl4
            this.XdA9PhEQkl4.Text = "شماره گمرکی";
            this.XdA9PhEQkl4.Width = 90;
            // CKf9PsJje9u
            this.CKf9PsJje9u.Text = "مبلغ تخفیف";
            this.CKf9PsJje9u.Width = 120;
            // uLN9FYuZHPZ
            this.uLN9FYuZHPZ.AutoSize = true;
            this.uLN9FYuZHPZ.Location = new System.Drawing.Point(372, 60);
            this.uLN9FYuZHPZ.Name = "uLN9FYuZHPZ";
            this.uLN9FYuZHPZ.Size = new System.Drawing.Size(61, 13);
            this.uLN9FYuZHPZ.TabIndex = 57;
            this.uLN9FYuZHPZ.Text = "شماره ارزی";
            // f1N9PrOZytm
            this.f1N9PrOZytm.Location = new System.Drawing.Point(591, 123);
            this.f1N9PrOZytm.Name = "f1N9PrOZytm";
            this.f1N9PrOZytm.Size = new System.Drawing.Size(55, 13);
            this.f1N9PrOZytm.TabIndex = 56;
            // gxi9FSrLlRJ
            this.gxi9FSrLlRJ.AutoSize = true;
            this.gxi9FSrLlRJ.Location = new System.Drawing.Point(372, 33);
            this.gxi9FSrLlRJ.Name = "gxi9FSrLlRJ";
            this.gxi9FSrLlRJ.Size = new System.Drawing.Size(66, 13);
            this.gxi9FSrLlRJ.TabIndex = 56;
            this.gxi9FSrLlRJ.Text = "مبلغ نهایی";
            // UT39Plms1P6
            this.UT39Plms1P6.Controls.Add(this.i999Pwk81Zh);
            this.UT39Plms1P6.Controls.Add(this.flG9PaSBd3j);
            this.UT39Plms1P6.Controls.Add(this.ksQ9PU4VkBo);
            this.UT39Plms1P6.Controls.Add(this.Ygr9PgbfwFG);
            this.UT39Plms1P6.Controls.Add(this.tlB9P30H7Nd);
            this.UT39Plms1P6.Controls.Add(this.u8x9PpxigMT);
            this.UT39Plms1P6.Location = new System.Drawing.Point(8, 260);
            this.UT39Plms1P6.Name = "UT39Plms1P6";
            this.UT39Plms1P6.Size = new System.Drawing.Size(464, 225);
            this.UT39Plms1P6.TabIndex = 400;
            this.UT39Plms1P6.TabStop = false;
            // i999Pwk81Zh
            this.i999Pwk81Zh.Controls.Add(this.CiB9Po8pnTw);
            this.i999Pwk81Zh.Controls.Add(this.AJP9Pq9XumN);
            this.i999Pwk81Zh.Controls.Add(this.kFd9PH2mri1);
            this.i999Pwk81Zh.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.i999Pwk81Zh.Location = new System.Drawing.Point(3, 73);
            this.i999Pwk81Zh.Name = "i999Pwk81Zh";
            this.i999Pwk81Zh.Size = new System.Drawing.Size(458, 149);
            this.i999Pwk81Zh.TabIndex = 311;
            // CiB9Po8pnTw
            this.CiB9Po8pnTw.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.DKn9P1LlohM,
            this.D9X9P6Sn5Wq,
            this.xlC9PKKLvNf,
            this.FnY9PF9LZrm,
            this.vgq9PPCvMNH,
            this.Brw9Pdb1w6D});
            // Fill means the Location and Size below are overwritten by layout.
            this.CiB9Po8pnTw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CiB9Po8pnTw.FullRowSelect = true;
            this.CiB9Po8pnTw.GridLines = true;
            this.CiB9Po8pnTw.HideSelection = false;
            this.CiB9Po8pnTw.Location = new System.Drawing.Point(0, 25);
            this.CiB9Po8pnTw.Name = "CiB9Po8pnTw";
            this.CiB9Po8pnTw.RightToLeftLayout = true;
            this.CiB9Po8pnTw.Size = new System.Drawing.Size(458, 102);
            this.CiB9Po8pnTw.TabIndex = 69;
            this.CiB9Po8pnTw.UseCompatibleStateImageBehavior = false;
            this.CiB9Po8pnTw.View = System.Windows.Forms.View.Details;
            // Selecting a row here runs KbZ9KuMsVB0, which is expected to enable the delete
            // button, since that button starts disabled.
            this.CiB9Po8pnTw.SelectedIndexChanged += new System.EventHandler(this.KbZ9KuMsVB0);
            // DKn9P1LlohM
            this.DKn9P1LlohM.Text = "قیمت کل";
            // D9X9P6Sn5Wq
            this.D9X9P6Sn5Wq.Text = "جمع تخفیف";
            this.D9X9P6Sn5Wq.Width = 70;
            // xlC9PKKLvNf
            this.xlC9PKKLvNf.Text = "جمع مالیات و عوارض";
            this.xlC9PKKLvNf.Width = 80;
            // FnY9PF9LZrm
            this.FnY9PF9LZrm.Text = "جمع کل";
            this.FnY9PF9LZrm.Width = 70;
            // vgq9PPCvMNH
            this.vgq9PPCvMNH.Text = "جمع گمرکی";
            this.vgq9PPCvMNH.Width = 80;
            // Brw9Pdb1w6D
            this.Brw9Pdb1w6D.Text = "جمع ارزی";
            this.Brw9Pdb1w6D.Width = 80;
            // AJP9Pq9XumN
            this.AJP9Pq9XumN.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AJP9Pq9XumN.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.O9C9Pc8xhjU,
            this.llf9PBUXarB,
            this.px29P0iMobI});
            // The tool strip docks to the top of its panel by default.
            this.AJP9Pq9XumN.Location = new System.Drawing.Point(0, 0);
            this.AJP9Pq9XumN.Name = "AJP9Pq9XumN";
            this.AJP9Pq9XumN.Size = new System.Drawing.Size(458, 25);
            this.AJP9Pq9XumN.TabIndex = 68;
            this.AJP9Pq9XumN.Text = "toolStrip2";
            // O9C9Pc8xhjU
            this.O9C9Pc8xhjU.Image = global::EasyTaxpayer.Properties.Resources.Add_16;
            this.O9C9Pc8xhjU.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.O9C9Pc8xhjU.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.O9C9Pc8xhjU.Name = "O9C9Pc8xhjU";
            this.O9C9Pc8xhjU.Size = new System.Drawing.Size(52, 22);
            this.O9C9Pc8xhjU.Text = "افزودن";
            this.O9C9Pc8xhjU.ToolTipText = "افزودن جزئیات";
            this.O9C9Pc8xhjU.Click += new System.EventHandler(this.E1n9KaeSODr);
            // llf9PBUXarB
            this.llf9PBUXarB.Enabled = false;
            this.llf9PBUXarB.Image = global::EasyTaxpayer.Properties.Resources.Delete_16;
            this.llf9PBUXarB.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.llf9PBUXarB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.llf9PBUXarB.Name = "llf9PBUXarB";
            this.llf9PBUXarB.Size = new System.Drawing.Size(52, 22);
            this.llf9PBUXarB.Text = "حذف";
            this.llf9PBUXarB.ToolTipText = "حذف سطر جاری";
            this.llf9PBUXarB.Click += new System.EventHandler(this.Q799KUrGEWk);
            // px29P0iMobI
            this.px29P0iMobI.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.px29P0iMobI.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.px29P0iMobI.Image = global::EasyTaxpayer.Properties.Resources.Resize_16;
            this.px29P0iMobI.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.px29P0iMobI.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.px29P0iMobI.Name = "px29P0iMobI";
            this.px29P0iMobI.Size = new System.Drawing.Size(23, 22);
            this.px29P0iMobI.Text = "تغییر اندازه";
            this.px29P0iMobI.Click += new System.EventHandler(this.Uiu9KXnVsE9);
            // kFd9PH2mri1
            this.kFd9PH2mri1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The order of these labels is their display order. The empty label and the dash
            // labels act as value slots that code fills in beside their captions.
            this.kFd9PH2mri1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Lju9PtVh0g2,
            this.PZQ9PZIZiQO,
            this.rpg9PXTqriB,
            this.sX49PuN7W3W,
            this.c2m9PNpWrjs,
            this.VDQ9PG7CxE9});
            this.kFd9PH2mri1.Location = new System.Drawing.Point(0, 127);
            this.kFd9PH2mri1.Name = "kFd9PH2mri1";
            this.kFd9PH2mri1.Size = new System.Drawing.Size(458, 22);
            this.kFd9PH2mri1.TabIndex = 70;
            this.kFd9PH2mri1.Text = "statusStrip1";
            // Lju9PtVh0g2
            this.Lju9PtVh0g2.Name = "Lju9PtVh0g2";
            this.Lju9PtVh0g2.Size = new System.Drawing.Size(36, 17);
            this.Lju9PtVh0g2.Text = "جمع:";
            // PZQ9PZIZiQO
            this.PZQ9PZIZiQO.Name = "PZQ9PZIZiQO";
            // Starts at zero width with no text. It grows when code sets its text, because status
            // labels size to their content.
            this.PZQ9PZIZiQO.Size = new System.Drawing.Size(0, 17);
            // rpg9PXTqriB
            this.rpg9PXTqriB.Name = "rpg9PXTqriB";
            this.rpg9PXTqriB.Size = new System.Drawing.Size(12, 17);
            this.rpg9PXTqriB.Text = "-";
            // sX49PuN7W3W
            this.sX49PuN7W3W.Name = "sX49PuN7W3W";
            this.sX49PuN7W3W.Size = new System.Drawing.Size(52, 17);
            this.sX49PuN7W3W.Text = "موسسه :";
            // c2m9PNpWrjs
            this.c2m9PNpWrjs.Name = "c2m9PNpWrjs";
            this.c2m9PNpWrjs.Size = new System.Drawing.Size(12, 17);
            this.c2m9PNpWrjs.Text = "-";
            // VDQ9PG7CxE9
            this.VDQ9PG7CxE9.Name = "VDQ9PG7CxE9";
            this.VDQ9PG7CxE9.Size = new System.Drawing.Size(54, 17);
            this.VDQ9PG7CxE9.Text = "توضیحات";
            // flG9PaSBd3j
            this.flG9PaSBd3j.AccessibleName = "توضیحات";
            this.flG9PaSBd3j.Location = new System.Drawing.Point(36, 44);
            this.flG9PaSBd3j.Multiline = true;
            this.flG9PaSBd3j.Name = "flG9PaSBd3j";
            this.flG9PaSBd3j.Size = new System.Drawing.Size(322, 20);
            this.flG9PaSBd3j.TabIndex = 310;
            // ksQ9PU4VkBo
            this.ksQ9PU4VkBo.AutoSize = true;
            this.ksQ9PU4VkBo.Location = new System.Drawing.Point(364, 45);
            this.ksQ9PU4VkBo.Name = "ksQ9PU4VkBo";
            this.ksQ9PU4VkBo.Size = new System.Drawing.Size(51, 13);
            this.ksQ9PU4VkBo.TabIndex = 307;
            this.ksQ9PU4VkBo.Text = "توضیحات";
            // Ygr9PgbfwFG
            this.Ygr9PgbfwFG.AccessibleName = "نوع اطلاعات";
            this.Ygr9PgbfwFG.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            // DropDownList allows only values from the list. No items are added here, so the list
            // has to be filled at run time before the required check can pass.
            this.Ygr9PgbfwFG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Ygr9PgbfwFG.FormattingEnabled = true;
            this.Ygr9PgbfwFG.Location = new System.Drawing.Point(36, 15);
            this.Ygr9PgbfwFG.Name = "Ygr9PgbfwFG";
            this.zKg9FWnY8mb.SetRequired(this.Ygr9PgbfwFG, true);
            this.Ygr9PgbfwFG.Size = new System.Drawing.Size(158, 21);
            this.Ygr9PgbfwFG.TabIndex = 309;
            // tlB9P30H7Nd
            this.tlB9P30H7Nd.AccessibleName = "نوع شخص خریدارکلی";
            this.tlB9P30H7Nd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.tlB9P30H7Nd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tlB9P30H7Nd.FormattingEnabled = true;
            // SelectedIndex follows the order of these four entries, index 0 to 3. Code that reads
            // the index depends on this order.
            this.tlB9P30H7Nd.Items.AddRange(new object[] {
            "شخصی طبیعی",
            "شخصی غیر طبیعی",
            "اتباع یک کشور غیرمسلمان",
            "اتباع یک کشور مسلمان"});
            this.tlB9P30H7Nd.Location = new System.Drawing.Point(200, 15);
            this.tlB9P30H7Nd.Name = "tlB9P30H7Nd";
            this.tlB9P30H7Nd.Size = new System.Drawing.Size(158, 21);
            this.tlB9P30H7Nd.TabIndex = 308;
            this.tlB9P30H7Nd.SelectedIndexChanged += new System.EventHandler(this.kiu9KSBtlMl);
            // u8x9PpxigMT
            this.u8x9PpxigMT.AutoSize = true;
            this.u8x9PpxigMT.Location = new System.Drawing.Point(364, 18);
            this.u8x9PpxigMT.Name = "u8x9PpxigMT";
            this.u8x9PpxigMT.Size = new System.Drawing.Size(62, 13);
            this.u8x9PpxigMT.TabIndex = 306;
            this.u8x9PpxigMT.Text = "مشخصات *";
            // htY9P8xqg7D
            this.htY9P8xqg7D.Controls.Add(this.Hk79FBMU8lx);
            this.htY9P8xqg7D.Controls.Add(this.nt29FiGeGeW);
            this.htY9P8xqg7D.Controls.Add(this.hrS9FhDwMfd);
            this.htY9P8xqg7D.Controls.Add(this.Oos9FwFlG7t);
            this.htY9P8xqg7D.Controls.Add(this.Itv9FKrLFpy);
            this.htY9P8xqg7D.Controls.Add(this.CSd9FgKfmii);
            this.htY9P8xqg7D.Controls.Add(this.VT89FdaCgWa);
            this.htY9P8xqg7D.Controls.Add(this.HV09FqkinC0);
            this.htY9P8xqg7D.Controls.Add(this.UHj9FUe9gwE);
            this.htY9P8xqg7D.Controls.Add(this.b979FcxQloP);
            this.htY9P8xqg7D.Controls.Add(this.UUI9FLirTtI);
            this.htY9P8xqg7D.Controls.Add(this.u1v9Fz9dYPF);
            // This panel holds the weight, volume and tax-code fields. Its controls keep their own
            // tab indices, 206 to 211, which continue after the status-change row.
            this.htY9P8xqg7D.Location = new System.Drawing.Point(523, 357);
            this.htY9P8xqg7D.Name = "htY9P8xqg7D";
            this.htY9P8xqg7D.Size = new System.Drawing.Size(330, 135);
            this.htY9P8xqg7D.TabIndex = 300;
            // Hk79FBMU8lx
            this.Hk79FBMU8lx.AcceptNegative = false;
            this.Hk79FBMU8lx.AccessibleName = "نقص وزن بدون مجوز";
            this.Hk79FBMU8lx.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Hk79FBMU8lx.Format = "N0";
            this.Hk79FBMU8lx.HasDecimal = true;
            this.Hk79FBMU8lx.Location = new System.Drawing.Point(77, 12);
            this.Hk79FBMU8lx.MaxLength = 17;
            this.Hk79FBMU8lx.Name = "Hk79FBMU8lx";
            this.Hk79FBMU8lx.ReadOnly = true;
            this.Hk79FBMU8lx.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Hk79FBMU8lx.Size = new System.Drawing.Size(185, 21);
            this.Hk79FBMU8lx.TabIndex = 206;
            this.Hk79FBMU8lx.Text = "0";
            // nt29FiGeGeW
            this.nt29FiGeGeW.AutoSize = true;
            this.nt29FiGeGeW.Location = new System.Drawing.Point(268, 15);
            this.nt29FiGeGeW.Name = "nt29FiGeGeW";
            this.nt29FiGeGeW.Size = new System.Drawing.Size(60, 13);
            this.nt29FiGeGeW.TabIndex = 59;
            this.nt29FiGeGeW.Text = "وزن ناخالص";
            // hrS9FhDwMfd
            this.hrS9FhDwMfd.AutoSize = true;
            this.hrS9FhDwMfd.Location = new System.Drawing.Point(268, 42);
            this.hrS9FhDwMfd.Name = "hrS9FhDwMfd";
            this.hrS9FhDwMfd.Size = new System.Drawing.Size(41, 13);
            this.hrS9FhDwMfd.TabIndex = 72;
            this.hrS9FhDwMfd.Text = "حجم ال22";
            // Oos9FwFlG7t
            this.Oos9FwFlG7t.AutoSize = true;
            this.Oos9FwFlG7t.Location = new System.Drawing.Point(268, 69);
            this.Oos9FwFlG7t.Name = "Oos9FwFlG7t";
            this.Oos9FwFlG7t.Size = new System.Drawing.Size(39, 13);
            this.Oos9FwFlG7t.TabIndex = 75;
            this.Oos9FwFlG7t.Text = "وزن خ23";
            // Itv9FKrLFpy
            this.Itv9FKrLFpy.AutoSize = true;
            this.Itv9FKrLFpy.Location = new System.Drawing.Point(201, 69);
            this.Itv9FKrLFpy.Name = "Itv9FKrLFpy";
            this.Itv9FKrLFpy.Size = new System.Drawing.Size(18, 13);
            this.Itv9FKrLFpy.TabIndex = 84;
            this.Itv9FKrLFpy.Text = "کد";
            // CSd9FgKfmii
            this.CSd9FgKfmii.AutoSize = true;
            this.CSd9FgKfmii.Location = new System.Drawing.Point(201, 42);
            this.CSd9FgKfmii.Name = "CSd9FgKfmii";
            this.CSd9FgKfmii.Size = new System.Drawing.Size(18, 13);
            this.CSd9FgKfmii.TabIndex = 84;
            this.CSd9FgKfmii.Text = "کد";
            // VT89FdaCgWa
            this.VT89FdaCgWa.AcceptNegative = false;
            this.VT89FdaCgWa.AccessibleName = "کد مالیاتی مالک";
            this.VT89FdaCgWa.Format = "N0";
            this.VT89FdaCgWa.HasDecimal = true;
            this.VT89FdaCgWa.Location = new System.Drawing.Point(77, 39);
            this.VT89FdaCgWa.MaxLength = 17;
            this.VT89FdaCgWa.Name = "VT89FdaCgWa";
            this.zKg9FWnY8mb.SetRequired(this.VT89FdaCgWa, true);
            this.VT89FdaCgWa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.VT89FdaCgWa.Size = new System.Drawing.Size(118, 21);
            this.VT89FdaCgWa.TabIndex = 208;
            this.VT89FdaCgWa.Text = "0";
            // The owner tax-code box and the goods tax-code box share the Itk9Kl49pfv handler, so
            // an edit to either one reruns the same logic.
            this.VT89FdaCgWa.TextChanged += new System.EventHandler(this.Itk9Kl49pfv);
            // HV09FqkinC0
            this.HV09FqkinC0.AcceptNegative = false;
            this.HV09FqkinC0.AccessibleName = "حجم ال";
            this.HV09FqkinC0.Format = "N0";
            this.HV09FqkinC0.HasDecimal = true;
            this.HV09FqkinC0.Location = new System.Drawing.Point(225, 66);
            this.HV09FqkinC0.MaxLength = 17;
            this.HV09FqkinC0.Name = "HV09FqkinC0";
            this.HV09FqkinC0.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.HV09FqkinC0.Size = new System.Drawing.Size(37, 21);
            this.HV09FqkinC0.TabIndex = 209;
            this.HV09FqkinC0.Text = "0";
            this.HV09FqkinC0.TextChanged += new System.EventHandler(this.rXQ9KeHweuJ);
            // UHj9FUe9gwE
            this.UHj9FUe9gwE.AcceptNegative = false;
            this.UHj9FUe9gwE.AccessibleName = "ارتفاع الی";
            this.UHj9FUe9gwE.Format = "N0";
            this.UHj9FUe9gwE.HasDecimal = true;
            this.UHj9FUe9gwE.Location = new System.Drawing.Point(225, 40);
            this.UHj9FUe9gwE.MaxLength = 17;
            this.UHj9FUe9gwE.Name = "UHj9FUe9gwE";
            this.UHj9FUe9gwE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.UHj9FUe9gwE.Size = new System.Drawing.Size(37, 21);
            this.UHj9FUe9gwE.TabIndex = 207;
            this.UHj9FUe9gwE.Text = "0";
            this.UHj9FUe9gwE.TextChanged += new System.EventHandler(this.tjl9KMvV4C7);
            // b979FcxQloP
            this.b979FcxQloP.AcceptNegative = false;
            this.b979FcxQloP.AccessibleName = "کد مالیاتی کالا";
            this.b979FcxQloP.Format = "N0";
            this.b979FcxQloP.HasDecimal = true;
            this.b979FcxQloP.Location = new System.Drawing.Point(77, 66);
            this.b979FcxQloP.MaxLength = 17;
            this.b979FcxQloP.Name = "b979FcxQloP";
            this.zKg9FWnY8mb.SetRequired(this.b979FcxQloP, true);
            this.b979FcxQloP.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.b979FcxQloP.Size = new System.Drawing.Size(118, 21);
            this.b979FcxQloP.TabIndex = 210;
            this.b979FcxQloP.Text = "0";
            this.b979FcxQloP.TextChanged += new System.EventHandler(this.Itk9Kl49pfv);
            // UUI9FLirTtI
            this.UUI9FLirTtI.AcceptNegative = false;
            this.UUI9FLirTtI.AccessibleName = "کد  ملی";
            this.UUI9FLirTtI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            // The large font makes this read-only field much taller than the other numeric boxes,
            // 33 pixels against 21. The panel's row spacing allows for that.
            this.UUI9FLirTtI.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UUI9FLirTtI.Format = "N0";
            this.UUI9FLirTtI.HasDecimal = true;
            this.UUI9FLirTtI.Location = new System.Drawing.Point(77, 93);
            this.UUI9FLirTtI.MaxLength = 17;
            this.UUI9FLirTtI.Name = "UUI9FLirTtI";
            this.UUI9FLirTtI.ReadOnly = true;
            this.UUI9FLirTtI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.UUI9FLirTtI.Size = new System.Drawing.Size(185, 33);
            this.UUI9FLirTtI.TabIndex = 211;
            this.UUI9FLirTtI.Text = "02232342134";
            // u1v9Fz9dYPF
            this.u1v9Fz9dYPF.AutoSize = true;
            this.u1v9Fz9dYPF.Location = new System.Drawing.Point(268, 96);
            this.u1v9Fz9dYPF.Name = "u1v9Fz9dYPF";
            this.u1v9Fz9dYPF.Size = new System.Drawing.Size(60, 13);
            this.u1v9Fz9dYPF.TabIndex = 103;
            this.u1v9Fz9dYPF.Text = "ممیزکل 12";
            // S0E9FVIcVlg
            this.S0E9FVIcVlg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.S0E9FVIcVlg.Location = new System.Drawing.Point(726, 512);
            this.S0E9FVIcVlg.Name = "S0E9FVIcVlg";
            this.S0E9FVIcVlg.Size = new System.Drawing.Size(75, 23);
            this.S0E9FVIcVlg.TabIndex = 1;
            this.S0E9FVIcVlg.Text = "ذخیره";
            this.S0E9FVIcVlg.UseVisualStyleBackColor = true;
            this.S0E9FVIcVlg.Click += new System.EventHandler(this.obS9KfqkcvJ);
            // dQr9F4q5urM
            this.dQr9F4q5urM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // DialogResult Cancel closes a modal form when clicked, after its Click handler
            // CkS9KjUoxIG has run. The FormClosing handler still runs, and it can cancel the
            // close.
            this.dQr9F4q5urM.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.dQr9F4q5urM.Location = new System.Drawing.Point(807, 512);
            this.dQr9F4q5urM.Name = "dQr9F4q5urM";
            this.dQr9F4q5urM.Size = new System.Drawing.Size(75, 23);
            this.dQr9F4q5urM.TabIndex = 2;
            this.dQr9F4q5urM.Text = "بازگشت";
            this.dQr9F4q5urM.UseVisualStyleBackColor = true;
            this.dQr9F4q5urM.Click += new System.EventHandler(this.CkS9KjUoxIG);
            // zKg9FWnY8mb
            this.zKg9FWnY8mb.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.c1S9KxcaeaK);
            // LLq9Fb0aK72
            this.LLq9Fb0aK72.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.OrV9Ky9p3JI);
            // L6x9PTPLPeb
            this.L6x9PTPLPeb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            // A 5-pixel coloured strip docked to the bottom edge. It is added to the form first,
            // so other bottom-anchored controls keep their own positions above it.
            this.L6x9PTPLPeb.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.L6x9PTPLPeb.Location = new System.Drawing.Point(0, 542);
            this.L6x9PTPLPeb.Name = "L6x9PTPLPeb";
            this.L6x9PTPLPeb.Size = new System.Drawing.Size(894, 5);
            this.L6x9PTPLPeb.TabIndex = 15;
            this.L6x9PTPLPeb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // kmp9d9qNggV
            this.kmp9d9qNggV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.kmp9d9qNggV.AutoSize = true;
            this.kmp9d9qNggV.ForeColor = System.Drawing.Color.Blue;
            this.kmp9d9qNggV.Location = new System.Drawing.Point(365, 517);
            this.kmp9d9qNggV.Name = "kmp9d9qNggV";
            this.kmp9d9qNggV.Size = new System.Drawing.Size(164, 13);
            this.kmp9d9qNggV.TabIndex = 307;
            this.kmp9d9qNggV.Text = "این به منزله پرداخت عوارض نیست.";
            // BuyAddForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // With this setting the Escape key triggers the return button.
            this.CancelButton = this.dQr9F4q5urM;
            this.ClientSize = new System.Drawing.Size(894, 547);
            this.Controls.Add(this.L6x9PTPLPeb);
            this.Controls.Add(this.pFG9F3Wi4NG);
            this.Controls.Add(this.kmp9d9qNggV);
            this.Controls.Add(this.ELy9FFSR2p1);
            this.Controls.Add(this.S0E9FVIcVlg);
            this.Controls.Add(this.dQr9F4q5urM);
            // A fixed border with no maximize or minimize button keeps the form at its designed
            // size. The all-sides anchor on the main group therefore has no effect in practice.
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            // KeyPreview sends key presses to the form's KeyDown handler before the focused
            // control receives them, so form-wide shortcuts work from any field.
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BuyAddForm";
            this.Text = "عنوان فرم";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ptq9KBrhKY6);
            this.Load += new System.EventHandler(this.au09KmdhbEs);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Kbw9KwgYYt6);
            // Child containers are resumed before the form itself, without forcing layout, and
            // then PerformLayout applies all the pending changes in one pass.
            this.ELy9FFSR2p1.ResumeLayout(false);
            this.ELy9FFSR2p1.PerformLayout();
            this.UT39Plms1P6.ResumeLayout(false);
            this.UT39Plms1P6.PerformLayout();
            this.i999Pwk81Zh.ResumeLayout(false);
            this.i999Pwk81Zh.PerformLayout();
            this.AJP9Pq9XumN.ResumeLayout(false);
            this.AJP9Pq9XumN.PerformLayout();
            this.kFd9PH2mri1.ResumeLayout(false);
            this.kFd9PH2mri1.PerformLayout();
            this.htY9P8xqg7D.ResumeLayout(false);
            this.htY9P8xqg7D.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
