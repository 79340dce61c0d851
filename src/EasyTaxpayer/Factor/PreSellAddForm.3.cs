using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Forms;
using ValdaLor.Controls;
using static ValdaLor.Code.Utils;
using System.Resources;//加载资源类，局部窗体默认没有，需要手工添加
using System.Text.RegularExpressions;//@正则表达式类
using ValdaLor.Classes;

namespace EasyTaxpayer.Factor
{
    /// <summary>
    /// 店面销售窗体
    /// </summary>
    public partial class PreSellAddForm : LocalForm
    {
        #region//事件处理函数

        #region//验证相关
        /// <summary>
        /// Handles validation for each input on the form. Every branch sets PerformDefault to false
        /// so only these checks apply, and the first failing check sets the message and returns.
        /// </summary>
        private void Vali_Validate(object c, ValidateProEventArgs e)
        {
            if (e.Control.Name == GUQ9WQRxNVu.Name)
            {
                e.PerformDefault = false;
                if (GUQ9WQRxNVu.Text == "")
                {
                    e.ErrorString = ValdaLor.Code.Utils.DisplayData.IsNull;
                    e.ValidateOK = false;
                    return;
                }
                if (GUQ9WQRxNVu.SelectedIndex == -1)
                {
                    e.ErrorString = ValdaLor.Code.Utils.DisplayData.NotFind;
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == GYf9WO1HEaj.Name)
            {
                e.PerformDefault = false;
                if (this.GYf9WO1HEaj.Text == "")
                {
                    e.ErrorString = ValdaLor.Code.Utils.DisplayData.IsNull;
                    e.ValidateOK = false;
                    return;
                }
                if (GYf9WO1HEaj.SelectedIndex == -1)
                {
                    e.ErrorString = ValdaLor.Code.Utils.DisplayData.NotFind;
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == cLQ9WfBf2FI.Name)
            {
                e.PerformDefault = false;
                if (cLQ9WfBf2FI.Text == "")
                {
                    e.ErrorString = ValdaLor.Code.Utils.DisplayData.IsNull;
                    e.ValidateOK = false;
                    return;
                }
                // A barcode counts as a price barcode only when that mode is on and its length is
                // exactly BarcodePreCount + BarcodeCount + BarcodePostCount. For example, 2 + 5 +
                // 6 needs 13 characters. Any other length falls through to the normal lookup
                // below.
                if (ValdaLor.Classes.PriceBarcodes.PriceBarcodeEnable == true && this.cLQ9WfBf2FI.Text.Length == ValdaLor.Classes.PriceBarcodes.BarcodePreCount + ValdaLor.Classes.PriceBarcodes.BarcodeCount + ValdaLor.Classes.PriceBarcodes.BarcodePostCount)
                {
                    double TryD;
                    // The BarcodeCount characters after the first BarcodePreCount must parse as a
                    // number. That slice becomes the price, so a product match with a non-numeric
                    // middle still fails.
                    if (gC19VwLrPuq.Exists(new Predicate<JvHtG79pWihSTChXsbDi>(YO39pPCmfrX)) == true && double.TryParse(this.cLQ9WfBf2FI.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount), out TryD))
                    {
                        this.GUQ9WQRxNVu.SelectedItem = gC19VwLrPuq.Find(new Predicate<JvHtG79pWihSTChXsbDi>(M329pdDpjky));
                        this.R5C9VGlEqol.Text = cLQ9WfBf2FI.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount);
                        // A price read from the barcode always gets a discount of zero.
                        this.BGU9W64f1QI.Text = (0).ToString();
                    }
                    else
                    {
                        e.ErrorString = ValdaLor.Code.Utils.DisplayData.NotFind;
                        cLQ9WfBf2FI.SelectAll();
                        e.ValidateOK = false;
                        return;
                    }
                }
                else //其它普通条码
                {
                    // Two lookups are tried in order and the first match wins. Only if both miss
                    // is the barcode rejected.
                    if (gC19VwLrPuq.Exists(new Predicate<JvHtG79pWihSTChXsbDi>(jul9VVBGEBa)))
                    {
                        this.GUQ9WQRxNVu.SelectedItem = gC19VwLrPuq.Find(new Predicate<JvHtG79pWihSTChXsbDi>(XGt9VWwNf5j));
                        this.R5C9VGlEqol.Text = gC19VwLrPuq[this.GUQ9WQRxNVu.SelectedIndex].yDc9pSUMelv.ToString();
                        double TryD;
                        // The discount is quantity times IY99psHU9c6. If the quantity text does
                        // not parse, the discount field is left as it was.
                        if (double.TryParse(this.cu19VzjaQIn.Text, out TryD))
                        {
                            this.BGU9W64f1QI.Text = (double.Parse(this.cu19VzjaQIn.Text) * gC19VwLrPuq[this.GUQ9WQRxNVu.SelectedIndex].IY99psHU9c6).ToString();
                        }
                    }
                    else if (gC19VwLrPuq.Exists(new Predicate<JvHtG79pWihSTChXsbDi>(xME9V4kV6l0)))
                    {
                        this.GUQ9WQRxNVu.SelectedItem = gC19VwLrPuq.Find(new Predicate<JvHtG79pWihSTChXsbDi>(XLk9VbObBVK));
                        this.R5C9VGlEqol.Text = gC19VwLrPuq[this.GUQ9WQRxNVu.SelectedIndex].yDc9pSUMelv.ToString();
                        double TryD;
                        if (double.TryParse(this.cu19VzjaQIn.Text, out TryD))
                        {
                            this.BGU9W64f1QI.Text = (double.Parse(this.cu19VzjaQIn.Text) * gC19VwLrPuq[this.GUQ9WQRxNVu.SelectedIndex].IY99psHU9c6).ToString();
                        }
                    }
                    else
                    {
                        e.ErrorString = ValdaLor.Code.Utils.DisplayData.NotFind;
                        cLQ9WfBf2FI.SelectAll();
                        e.ValidateOK = false;
                        return;
                    }
                }
            }
            else if (e.Control.Name == cu19VzjaQIn.Name)
            {
                e.PerformDefault = false;
                if (this.cu19VzjaQIn.Text == "")
                {
                    e.ErrorString = ValdaLor.Code.Utils.DisplayData.IsNull; //"不能为空";
                    e.ValidateOK = false;
                    return;
                }
                double TryD;
                if (!double.TryParse(this.cu19VzjaQIn.Text, out TryD))
                {
                    e.ErrorString = ValdaLor.Code.Utils.DisplayData.MustNumber;
                    e.ValidateOK = false;
                    return;
                }
                // Zero and negative quantities are rejected with the same message as non-numeric
                // text.
                if (double.Parse(this.cu19VzjaQIn.Text) <= 0)
                {
                    e.ErrorString = ValdaLor.Code.Utils.DisplayData.MustNumber;
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == R5C9VGlEqol.Name)
            {
                e.PerformDefault = false;
                if (this.R5C9VGlEqol.Text == "")
                {
                    e.ErrorString = ValdaLor.Code.Utils.DisplayData.IsNull; //"不能为空";
                    e.ValidateOK = false;
                    return;
                }
                double TryD;
                if (!double.TryParse(this.R5C9VGlEqol.Text, out TryD))
                {
                    e.ErrorString = ValdaLor.Code.Utils.DisplayData.MustNumber;
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == BGU9W64f1QI.Name)
            {
                e.PerformDefault = false;
                if (this.BGU9W64f1QI.Text == "")
                {
                    e.ErrorString = ValdaLor.Code.Utils.DisplayData.IsNull; //"不能为空";
                    e.ValidateOK = false;
                    return;
                }
                double TryD;
                if (!double.TryParse(this.BGU9W64f1QI.Text, out TryD))
                {
                    e.ErrorString = ValdaLor.Code.Utils.DisplayData.MustNumber;
                    e.ValidateOK = false;
                    return;
                }
                // This value may not exceed VNT9WljNmmT. The comparison parses VNT9WljNmmT
                // directly, so it must already hold a number here.
                if (double.Parse(this.BGU9W64f1QI.Text) > double.Parse(this.VNT9WljNmmT.Text))
                {
                    e.ErrorString = ValdaLor.Code.Utils.DisplayData.MustNumber;
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == wgF9WNUAP7G.Name)
            {
                e.PerformDefault = false;
                if (this.wgF9WNUAP7G.Text == "")
                {
                    e.ErrorString = ValdaLor.Code.Utils.DisplayData.IsNull; //"不能为空";
                    e.ValidateOK = false;
                    return;
                }
                double TryD;
                if (!double.TryParse(this.wgF9WNUAP7G.Text, out TryD))
                {
                    e.ErrorString = ValdaLor.Code.Utils.DisplayData.MustNumber;
                    e.ValidateOK = false;
                    return;
                }
            }
        }
        #endregion

        #region//应用商品相关
        //更改列表选择
        private void ItemList_SelectionChanged(object c, EventArgs e)
        {
            // The edit and delete buttons follow the selection. The four position buttons depend
            // on where the selected row sits.
            if (this.vlV9WFGW6qa.SelectedItems.Count > 0)
            {
                this.Fsv9Vg1D4Bj.Enabled = this.eoV9WMpYjBo.Enabled = true;
                this.Fsv9Vg1D4Bj.BackColor = Color.FromArgb(255, 192, 192);
                this.eoV9WMpYjBo.BackColor = Color.FromArgb(255, 192, 128);
                if (this.vlV9WFGW6qa.Items.Count > 1)
                {
                    this.myE9WbShsWm.Enabled = this.knh9W4pUTgs.Enabled = this.Hft9WSw3koF.Enabled = this.trB9WYVrp5L.Enabled = true;
                    // On the first row, Hft9WSw3koF and trB9WYVrp5L are disabled. On the last row,
                    // myE9WbShsWm and knh9W4pUTgs are disabled. A middle row keeps all four
                    // enabled.
                    if (this.vlV9WFGW6qa.SelectedItems[0].Index == 0)
                    {
                        this.Hft9WSw3koF.Enabled = this.trB9WYVrp5L.Enabled = false;
                        return;
                    }
                    else if (this.vlV9WFGW6qa.SelectedItems[0].Index == this.vlV9WFGW6qa.Items.Count - 1)
                    {
                        this.myE9WbShsWm.Enabled = this.knh9W4pUTgs.Enabled = false;
                        return;
                    }
                }
                else
                {
                    // With a single row, none of the position buttons apply.
                    this.myE9WbShsWm.Enabled = this.knh9W4pUTgs.Enabled = this.Hft9WSw3koF.Enabled = this.trB9WYVrp5L.Enabled = false;
                    return;
                }
            }
            else
            {
                this.Fsv9Vg1D4Bj.Enabled = this.eoV9WMpYjBo.Enabled = false;
                this.Fsv9Vg1D4Bj.BackColor = this.eoV9WMpYjBo.BackColor = SystemColors.Control;
            }
        }

        //添加按钮事件
        private void AddButton_Click(object c, EventArgs e)
        {
            // Nothing is added unless every input passes Vali_Validate.
            if (this.cOu9VqWDexn.Validate() == false) { return; }
            // The stock warning only runs in mode 2 and only for products whose sZM9pM0J9x2 is
            // above zero. The user may choose to continue anyway.
            if (ValdaLor.Code.Utils.DisplayData.ProductAmountError == 2)
            {
                try
                {
                    if (this.gC19VwLrPuq[this.GUQ9WQRxNVu.SelectedIndex].sZM9pM0J9x2 > 0)
                    {
                        JvHtG79pWihSTChXsbDi pd = this.gC19VwLrPuq[this.GUQ9WQRxNVu.SelectedIndex];
                        double resnum = double.Parse(this.cu19VzjaQIn.Text);
                        double prenum = double.Parse(this.FC99WsdvMiv.Text);
                        if (prenum < resnum)
                        {
                            if (ValdaLor.Controls.MessageBoxFa.Show(ValdaLor.Code.Utils.DisplayData.StockNum + prenum.ToString() + ValdaLor.Code.Utils.DisplayData.IfContinue, DisplayData.Prompt, MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
                            {
                                return;
                            }
                        }
                    }
                }
                catch { }
            }
            bool needadd = true;
            // A line is merged only when its Tag matches the product's NSU9p4Gjhgh and its price
            // column equals the entered price. The same product at a different price gets its own
            // line. Only the first matching line is updated.
            if (this.dgt9WEK8S6a.Checked == true)//合并相同编号且单价相同行
            {
                for (int i = 0; i < vlV9WFGW6qa.Items.Count; i++)
                {
                    if (int.Parse(vlV9WFGW6qa.Items[i].Tag.ToString()) == gC19VwLrPuq[this.GUQ9WQRxNVu.SelectedIndex].NSU9p4Gjhgh && double.Parse(vlV9WFGW6qa.Items[i].SubItems[4].Text.ToString()) == double.Parse(this.R5C9VGlEqol.Text))
                    {
                        //存在则累加
                        vlV9WFGW6qa.Items[i].SubItems[3].Text = (double.Parse(vlV9WFGW6qa.Items[i].SubItems[3].Text) + double.Parse(this.cu19VzjaQIn.Text)).ToString();//销售数量
                        vlV9WFGW6qa.Items[i].SubItems[5].Text = (double.Parse(vlV9WFGW6qa.Items[i].SubItems[5].Text) + double.Parse(this.VNT9WljNmmT.Text)).ToString();//金額
                        vlV9WFGW6qa.Items[i].SubItems[6].Text = (double.Parse(vlV9WFGW6qa.Items[i].SubItems[6].Text) + double.Parse(this.BGU9W64f1QI.Text)).ToString();//折扣額
                        vlV9WFGW6qa.Items[i].SubItems[7].Text = (double.Parse(vlV9WFGW6qa.Items[i].SubItems[7].Text) + double.Parse(this.wgF9WNUAP7G.Text)).ToString();//稅額
                        vlV9WFGW6qa.Items[i].SubItems[8].Text = (double.Parse(vlV9WFGW6qa.Items[i].SubItems[8].Text) + double.Parse(this.Ky39WoyY1E1.Text)).ToString();//價稅合計
                        needadd = false;
                        break;
                    }
                }
            }
            if (needadd == true)
            {
                // cells[0] is left empty here. The renumbering loop below fills it.
                string[] cells = new string[vlV9WFGW6qa.Columns.Count];
                cells[1] = gC19VwLrPuq[this.GUQ9WQRxNVu.SelectedIndex].bkf9pb0HoTQ;
                cells[2] = gC19VwLrPuq[this.GUQ9WQRxNVu.SelectedIndex].sKl9poWsuIM;
                cells[3] = double.Parse(this.cu19VzjaQIn.Text).ToString();
                cells[4] = double.Parse(this.R5C9VGlEqol.Text).ToString();
                cells[5] = double.Parse(this.VNT9WljNmmT.Text).ToString();
                cells[6] = double.Parse(this.BGU9W64f1QI.Text).ToString();
                cells[7] = double.Parse(this.wgF9WNUAP7G.Text).ToString();
                cells[8] = double.Parse(this.Ky39WoyY1E1.Text).ToString();
                cells[9] = this.hq89WilX7aI.Text;
                ListViewItem lvi = new ListViewItem(cells);
                // The Tag holds the product number, which the merge check parses with int.Parse.
                lvi.Tag = gC19VwLrPuq[this.GUQ9WQRxNVu.SelectedIndex].NSU9p4Gjhgh;
                vlV9WFGW6qa.Items.Add(lvi);
            }
            #region//加總
            // The running total always grows by this entry's total, whether it was merged or added
            // as a new line.
            Nl99VotYOXv += double.Parse(this.Ky39WoyY1E1.Text);
            this.dwl9VLNOs0A.Text = Nl99VotYOXv.ToString();
            // The change is the total minus C2d9VvgcvYC plus whc9VCU4LVW. For example, 100 - 30 +
            // 5 gives 75. Both fields must hold numbers or this throws.
            OcV9V1XokFg = Nl99VotYOXv - double.Parse(this.C2d9VvgcvYC.Text) + double.Parse(this.whc9VCU4LVW.Text);
            this.zyy9WjX6FXq.Text = OcV9V1XokFg.ToString();
            #endregion

            #region//清空控件
            this.GYf9WO1HEaj.Text = this.GUQ9WQRxNVu.Text = this.cLQ9WfBf2FI.Text = this.FC99WsdvMiv.Text = this.VpY9We7JQeE.Text = this.hq89WilX7aI.Text = "";
            // After each add, the quantity resets to 1 and the amounts reset to 0, ready for the
            // next entry.
            this.cu19VzjaQIn.Text = "1";
            this.R5C9VGlEqol.Text = this.VNT9WljNmmT.Text = this.BGU9W64f1QI.Text = this.Ky39WoyY1E1.Text = this.MhF9WusysDK.Text = "0";
            this.wgF9WNUAP7G.Text = this.x0S9WppcYTM.Text = "0";
            this.iaa9Wg2a4DC.Enabled = this.OHy9WCErEwj.Enabled = this.hxe9WVaF7rm.Enabled = false;
            // This scrolls to the last row. After a merge, that row may not be the one that
            // changed.
            vlV9WFGW6qa.Items[vlV9WFGW6qa.Items.Count - 1].EnsureVisible();
            // Focus returns to whichever entry field the checked option selects. If none is
            // checked, focus stays where it is.
            if (this.IFO9W90UovC.Checked == true) { this.GUQ9WQRxNVu.Focus(); }
            else if (this.PSW9W7aCf6r.Checked == true) { this.GYf9WO1HEaj.Focus(); }
            else if (this.flP9WIlgFeN.Checked == true) { this.cLQ9WfBf2FI.Focus(); }

            #endregion
            // Rows are renumbered from 1 after every change, so column 0 always shows the
            // position.
            for (int i = 0; i < vlV9WFGW6qa.Items.Count; i++) { vlV9WFGW6qa.Items[i].SubItems[0].Text = (i + 1).ToString(); }
            if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2) { ValdaLor.Classes.ControlTools.ListAutoSizeColumns(vlV9WFGW6qa); }
        }

        //直接商品，回车，案件回车出现
        private void BarcodeBox_KeyDown(object c, KeyEventArgs e)
        {
            // Enter fills the product from the barcode, then runs the same path as the Add button.
            // If the lookup misses, nothing is filled, and the validation inside AddButton_Click
            // reports the error.
            if (e.KeyData == Keys.Return)
            {
                if (ValdaLor.Classes.PriceBarcodes.PriceBarcodeEnable == true && this.cLQ9WfBf2FI.Text.Length == ValdaLor.Classes.PriceBarcodes.BarcodePreCount + ValdaLor.Classes.PriceBarcodes.BarcodeCount + ValdaLor.Classes.PriceBarcodes.BarcodePostCount)
                {
                    double TryD;
                    if (gC19VwLrPuq.Exists(new Predicate<JvHtG79pWihSTChXsbDi>(dC39pqHtljQ)) == true && double.TryParse(this.cLQ9WfBf2FI.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount), out TryD))
                    {
                        this.GUQ9WQRxNVu.SelectedItem = gC19VwLrPuq.Find(new Predicate<JvHtG79pWihSTChXsbDi>(PHp9pcDOxD8));
                        this.R5C9VGlEqol.Text = this.cLQ9WfBf2FI.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount);
                        // Price barcodes set the discount to zero, as in validation.
                        this.BGU9W64f1QI.Text = (0).ToString();
                    }
                }
                else
                {
                    if (gC19VwLrPuq.Exists(new Predicate<JvHtG79pWihSTChXsbDi>(y6S9VScw8MO)) == true)
                    {
                        this.GUQ9WQRxNVu.SelectedItem = gC19VwLrPuq.Find(new Predicate<JvHtG79pWihSTChXsbDi>(sek9VYRPPC5));
                        this.R5C9VGlEqol.Text = gC19VwLrPuq[this.GUQ9WQRxNVu.SelectedIndex].yDc9pSUMelv.ToString(); ;
                        // Unlike validation, the discount is set to IY99psHU9c6 itself, not
                        // multiplied by the quantity.
                        this.BGU9W64f1QI.Text = gC19VwLrPuq[this.GUQ9WQRxNVu.SelectedIndex].IY99psHU9c6.ToString();
                    }
                    else if (gC19VwLrPuq.Exists(new Predicate<JvHtG79pWihSTChXsbDi>(Cqg9VirX81k)))
                    {
                        this.GUQ9WQRxNVu.SelectedItem = gC19VwLrPuq.Find(new Predicate<JvHtG79pWihSTChXsbDi>(SI19VhyAc88));
                        this.R5C9VGlEqol.Text = gC19VwLrPuq[this.GUQ9WQRxNVu.SelectedIndex].yDc9pSUMelv.ToString(); ;
                        this.BGU9W64f1QI.Text = gC19VwLrPuq[this.GUQ9WQRxNVu.SelectedIndex].IY99psHU9c6.ToString();
                    }
                }
                AddButton_Click(c, e);//添加按钮事件
            }
        }

        //删除按钮
        private void DeleteButton_Click(object c, EventArgs e)
        {
            #region//减合計
            // The total is reduced by the row's column 8 before the row is removed, because that
            // column is read from the row itself. A selected row is required.
            Nl99VotYOXv -= double.Parse(vlV9WFGW6qa.SelectedItems[0].SubItems[8].Text);
            this.dwl9VLNOs0A.Text = Nl99VotYOXv.ToString();
            // The change is recomputed with the same formula used when adding.
            OcV9V1XokFg = Nl99VotYOXv - double.Parse(this.C2d9VvgcvYC.Text) + double.Parse(this.whc9VCU4LVW.Text);
            this.zyy9WjX6FXq.Text = OcV9V1XokFg.ToString();
            #endregion

            vlV9WFGW6qa.SelectedItems[0].Remove();
            this.Fsv9Vg1D4Bj.Enabled = false;
            this.Fsv9Vg1D4Bj.BackColor = SystemColors.Control;
            // After a removal, nothing is selected, so the position buttons are turned off.
            this.myE9WbShsWm.Enabled = this.knh9W4pUTgs.Enabled = this.Hft9WSw3koF.Enabled = this.trB9WYVrp5L.Enabled = false;
            for (int i = 0; i < vlV9WFGW6qa.Items.Count; i++) { vlV9WFGW6qa.Items[i].SubItems[0].Text = (i + 1).ToString(); }
            if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2) { ValdaLor.Classes.ControlTools.ListAutoSizeColumns(vlV9WFGW6qa); }
        }

        //修改按鈕
        private void ModifyButton_Click(object c, EventArgs e)
        {
            string itemcode = vlV9WFGW6qa.SelectedItems[0].SubItems[1].Text;
            double amount = double.Parse(vlV9WFGW6qa.SelectedItems[0].SubItems[3].Text);
            double price = double.Parse(vlV9WFGW6qa.SelectedItems[0].SubItems[4].Text);
            double sum = double.Parse(vlV9WFGW6qa.SelectedItems[0].SubItems[5].Text);
            double discount = double.Parse(vlV9WFGW6qa.SelectedItems[0].SubItems[6].Text);
            double tax = double.Parse(vlV9WFGW6qa.SelectedItems[0].SubItems[7].Text);
            double total = double.Parse(vlV9WFGW6qa.SelectedItems[0].SubItems[8].Text);
            string desc = vlV9WFGW6qa.SelectedItems[0].SubItems[9].Text;
            double taxrate = 0; double sumsub = 0;
            try
            {
                // Find returns null when no product has this code, and the member access then
                // throws. The catch leaves taxrate and sumsub at 0 in that case.
                taxrate = gC19VwLrPuq.Find(r => r.bkf9pb0HoTQ == vlV9WFGW6qa.SelectedItems[0].SubItems[1].Text).IY99psHU9c6;//获取税票折率
                sumsub = gC19VwLrPuq.Find(r => r.bkf9pb0HoTQ == vlV9WFGW6qa.SelectedItems[0].SubItems[1].Text).VM59pTcYdWF;//获取减按比例。
            }
            catch { }

            DetailEditForm dete = new DetailEditForm(itemcode, amount, price, sum, discount, tax, total, desc, taxrate, sumsub);
            if (dete.ShowDialog() == DialogResult.OK)
            {
                #region//减合计
                // The old line total is swapped for the edited one. For example, a total of 50
                // with a line changed from 10 to 15 becomes 55.
                Nl99VotYOXv -= total;
                Nl99VotYOXv += double.Parse(dete.ReturnTotal);
                this.dwl9VLNOs0A.Text = Nl99VotYOXv.ToString();
                OcV9V1XokFg = Nl99VotYOXv - double.Parse(this.C2d9VvgcvYC.Text) + double.Parse(this.whc9VCU4LVW.Text);
                this.zyy9WjX6FXq.Text = OcV9V1XokFg.ToString();
                #endregion

                // Values are written back exactly as the edit form returns them, with no reparse.
                // Later merges and deletes parse these columns, so they must stay numeric.
                vlV9WFGW6qa.SelectedItems[0].SubItems[3].Text = dete.ReturnAmount;
                vlV9WFGW6qa.SelectedItems[0].SubItems[4].Text = dete.ReturnPrice;
                vlV9WFGW6qa.SelectedItems[0].SubItems[5].Text = dete.ReturnSum;
                vlV9WFGW6qa.SelectedItems[0].SubItems[6].Text = dete.ReturnDiscount;
                vlV9WFGW6qa.SelectedItems[0].SubItems[7].Text = dete.ReturnTax;
                vlV9WFGW6qa.SelectedItems[0].SubItems[8].Text = dete.ReturnTotal;
                vlV9WFGW6qa.SelectedItems[0].SubItems[9].Text = dete.ReturnDesc;
                if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2) { ValdaLor.Classes.ControlTools.ListAutoSizeColumns(vlV9WFGW6qa); }

            }
        }
        #endregion
        #endregion
    }
}
