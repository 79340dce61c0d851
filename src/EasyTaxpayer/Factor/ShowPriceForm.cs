/*
 * Shows price figures for one record id: on Load, five reader commands run in turn on the shared
 * DataAccess.Connection, each built from a looked-up string plus _ID and each read for its first
 * row only. The values land in locals, the connection is closed, and six rows go to lv through
 * AddPriceNode. The first three rows are light green and the last three pink. A value left at -1
 * shows a no-data text instead of numbers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Code;
using System.Data.OleDb;
using ValdaLor.Classes;

namespace EasyTaxpayer.Factor
{
    public class ShowPriceForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Set once by the constructor and appended to every command text in Load.
        /// </summary>
        private int _ID = 0;
        private IContainer components;
        private ListView lv;
        private ColumnHeader caption;
        private ColumnHeader Price;
        private ColumnHeader OriginalPrice;

        /// <summary>
        /// InitializeComponent has to run first, because it creates lv, which the font and currency
        /// helpers then work on.
        /// </summary>
        public ShowPriceForm(int id)
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            Utils.EditListViewCurrency(ref lv);
            _ID = id;
        }

        private void ShowPriceForm_Load(object sender, EventArgs e)
        {
            // The first four values start at 0, so if the first query returns no row the first and
            // fourth lines show zeros; the rest start at -1, the value AddPriceNode treats as no
            // data.
            double Cost = 0;
            double Income = 0;
            double CostBonus = 0;
            double IncomeBonus = 0;
            double SellCost = -1;
            double SellIncome = -1;
            double BuyCost = -1;
            double BuyIncome = -1;
            double SellCostBonus = -1;
            double SellIncomeBonus = -1;
            double BuyCostBonus = -1;
            double BuyIncomeBonus = -1;
            // The dates default to today but appear only in captions whose cost was actually read.
            DateTime SellCostDate = DateTime.Today;
            DateTime BuyIncomeDate = DateTime.Today;
            Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1831332090 ^ 1830859976) + _ID.ToString(), DataAccess.Connection);
            OleDbDataReader dr = cmd.ExecuteReader();
            // Only the first row is read; the second figure of each pair is one column minus
            // another, so columns holding 1000 and 150 give 850.
            if (dr.Read())
            {
                Cost = double.Parse(dr[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-831125425 ^ -831490149)].ToString());
                Income = double.Parse(dr[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1424633563 ^ 1424773391)].ToString()) - double.Parse(dr[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1011664942 ^ 1011501119)].ToString());
                CostBonus = double.Parse(dr[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1238528071 ^ -1238634417)].ToString());
                IncomeBonus = double.Parse(dr[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-735261332 ^ -735399270)].ToString()) - double.Parse(dr[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1849873819 - -1697387370) ^ -748132033)].ToString());
            }
            // Each reader is closed before the next ExecuteReader on the same connection.
            dr.Close();
            // The command text is a looked-up prefix, then _ID, then a looked-up suffix.
            OleDbCommand scmd = new OleDbCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1009884075 ^ -1010375681) + _ID.ToString() + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(1849873819 - -1697387370) ^ -748265433), DataAccess.Connection);
            dr = scmd.ExecuteReader();
            if (dr.Read())
            {
                SellCost = double.Parse(dr[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(897139590 ^ 897306872)].ToString());
                SellIncome = double.Parse(dr[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(792467349 ^ 792626411)].ToString()) - double.Parse(dr[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-209592927 - 398702956) ^ -608389225)].ToString());
                // A direct cast, so a DBNull value in this column throws InvalidCastException.
                SellCostDate = (DateTime)dr[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1956822186 << 1 ^ -381423588)];
            }
            dr.Close();
            OleDbCommand scmd1 = new OleDbCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-950109222 + -1430321546) ^ 1913981738) + _ID.ToString() + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1058311611 ^ -1058801339), DataAccess.Connection);
            dr = scmd1.ExecuteReader();
            if (dr.Read())
            {
                BuyCost = double.Parse(dr[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-1418854558)) ^ 1418761184)].ToString());
                BuyIncome = double.Parse(dr[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-169632058 ^ -169800264)].ToString()) - double.Parse(dr[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1875180391 ^ -1875273925)].ToString());
                BuyIncomeDate = (DateTime)dr[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-1784319248)) ^ 1784273738)];
            }
            dr.Close();
            OleDbCommand rcmd = new OleDbCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2136201073 ^ 2136693807) + _ID.ToString(), DataAccess.Connection);
            dr = rcmd.ExecuteReader();
            // A null column gives "" through ToString, so this guard skips the parse and leaves
            // both bonus values at -1.
            if (dr.Read() && dr[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-969286478)) ^ 969846506)].ToString() != "")
            {
                SellCostBonus = double.Parse(dr[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1342114320 << 4 ^ -512860)].ToString());
                SellIncomeBonus = double.Parse(dr[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-169632058 ^ -169143454)].ToString()) - double.Parse(dr[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1804336226 >> 4 ^ -112210555)].ToString());
            }
            dr.Close();
            OleDbCommand rcmd1 = new OleDbCommand(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-723235532 ^ -722681618) + _ID.ToString(), DataAccess.Connection);
            dr = rcmd1.ExecuteReader();
            if (dr.Read() && dr[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1943681907 ^ 1943189206)].ToString() != "")
            {
                BuyCostBonus = double.Parse(dr[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1411070441 ^ -1410577485)].ToString());
                BuyIncomeBonus = double.Parse(dr[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(113631615 ^ 114126043)].ToString()) - double.Parse(dr[mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(-519227530)) ^ 519718198)].ToString());
            }
            dr.Close();
            // Closed only after every reader has been read and closed.
            DataAccess.Connection.Close();
            string SellCaption = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-2056194058 << 6 ^ 1547005346);
            // The date is appended only when the query returned a row; otherwise the caption is
            // the bare text.
            if (SellCost != -1)
            {
                SellCaption = SellCaption + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-1517629072 + 1587326279) ^ 70250239) + Utilities.PersianConvert.ToPersianDateString(SellCostDate) + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(10044955 ^ 10056107);
            }
            string BuyCaption = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(2036036656 ^ 2035541102);
            if (BuyCost != -1)
            {
                BuyCaption = BuyCaption + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(252993003 ^ 253545891) + Utilities.PersianConvert.ToPersianDateString(BuyIncomeDate) + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-525134180 << 5 ^ 375579696);
            }
            // Order fixes the display: base, sell and sell-bonus rows in group 1, then bonus, buy
            // and buy-bonus rows in group 2.
            AddPriceNode(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-652837429 >> 4 ^ -40241320), Cost, Income, 1);
            AddPriceNode(SellCaption, SellCost, SellIncome, 1);
            AddPriceNode(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1727221994 ^ 1727774812), SellCostBonus, SellIncomeBonus, 1);
            AddPriceNode(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1126625654 ^ 1127113104), CostBonus, IncomeBonus, 2);
            AddPriceNode(BuyCaption, BuyCost, BuyIncome, 2);
            AddPriceNode(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-620133225 + -178137946) ^ -798767067), BuyCostBonus, BuyIncomeBonus, 2);
        }

        /// <summary>
        /// Green equal to 2 selects pink and a second no-data text; any other value keeps light
        /// green. When p1 is -1, both number columns get a prefix plus the no-data text and p2 is
        /// ignored; otherwise both are formatted by Utils.ToNumberStringList.
        /// </summary>
        private void AddPriceNode(string Caption, double p1, double p2, int Green)
        {
            Color Color = System.Drawing.Color.LightGreen;
            string NoData = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-169632058 ^ -169788410);
            if (Green == 2)
            {
                Color = System.Drawing.Color.Pink;
                NoData = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-832449603 << 4 ^ -434552536);
            }
            string[] strData = new string[3];
            strData[0] = Caption;
            if (p1 == -1)
            {
                strData[1] = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(792467349 ^ 791971549) + NoData;
                strData[2] = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1728507783 ^ 1729003215) + NoData;
            }
            else
            {
                strData[1] = Utils.ToNumberStringList(p1, true);
                strData[2] = Utils.ToNumberStringList(p2, true);
            }
            ListViewItem li = new ListViewItem(strData);
            li.BackColor = Color;
            lv.Items.Add(li);
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so Escape reaches the form even while lv has
        /// focus.
        /// </summary>
        private void ShowPriceForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes components only on an explicit dispose, not from a finalizer path.
            if (disposing)
                if (this.components != null)
                    this.components.Dispose();
            base.Dispose(disposing);
        }

        #region کد تولیدشده با فرم‌ساز
        /// <summary>
        /// lv fills the form in Details view with right-to-left layout and three columns; the Load
        /// and KeyDown handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ShowPriceForm));
            this.lv = new ListView();
            this.caption = new ColumnHeader();
            this.Price = new ColumnHeader();
            this.OriginalPrice = new ColumnHeader();
            this.SuspendLayout();
            // 
            // lv
            // 
            this.lv.Columns.AddRange(new ColumnHeader[] {
            this.caption,
            this.Price,
            this.OriginalPrice});
            this.lv.Dock = DockStyle.Fill;
            this.lv.FullRowSelect = true;
            this.lv.GridLines = true;
            this.lv.HideSelection = false;
            this.lv.Location = new Point(0, 0);
            this.lv.MultiSelect = false;
            this.lv.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(897139590 ^ 897413664);
            this.lv.RightToLeftLayout = true;
            this.lv.Size = new Size(484, 211);
            this.lv.TabIndex = 31;
            this.lv.UseCompatibleStateImageBehavior = false;
            this.lv.View = View.Details;
            // 
            // caption
            // 
            this.caption.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(867627785 ^ 867646245);
            this.caption.Width = 210;
            // 
            // Price
            // 
            this.Price.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(398983036 ^ 398539284);
            this.Price.Width = 120;
            // 
            // OriginalPrice
            // 
            this.OriginalPrice.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1434160203 ^ -1433607471);
            this.OriginalPrice.Width = 120;
            // 
            // ShowPriceForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(484, 211);
            this.Controls.Add(this.lv);
            this.Icon = ((Icon)(resources.GetObject(mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(1892821475 << 2 ^ -1018678750))));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(500, 250);
            this.Name = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(~-1943816878 ^ 1943329597);
            this.Text = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-723235532 ^ -722674534);
            this.Load += new EventHandler(this.ShowPriceForm_Load);
            this.KeyDown += new KeyEventHandler(this.ShowPriceForm_KeyDown);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
