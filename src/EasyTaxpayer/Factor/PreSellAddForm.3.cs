/*
 * Handles the item-entry part of a shop sale form: it checks the entry fields, looks up products
 * by barcode or code, and adds, merges, deletes and edits rows of invoiceItemListView. Each row
 * keeps its data in fixed columns: 0 row number, 1 ProductName, 2 Code, 3 quantity, 4 unit price,
 * 5 amount, 6 discount, 7 tax, 8 line total and 9 description, with the ProductId in Tag. The
 * shared fields total and payable follow the rows: adding a row adds its column 8 value, and
 * deleting a row subtracts it. Pressing Enter in the barcode box fills the fields and then calls
 * the add handler, which runs ValidatorExtender4 first. Several steps read productList at the
 * combo box's SelectedIndex, so the combo items must follow productList's order.
 */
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
        /// Custom checks for seven entry controls, chosen by control name. Each branch turns off
        /// the default check and returns at the first failure, leaving ErrorString and ValidateOK
        /// set. Controls not named here keep the extender's default behaviour.
        /// </summary>
        private void ValidatorExtender4_ValidatePro(object c, ValidateProEventArgs e)
        {
            // An empty product box fails with IsNull. Typed text that matches no list item gives
            // SelectedIndex -1 and fails with NotFind.
            if (e.Control.Name == innerPurchaseCompleteDescriptionBox1.Name)
            {
                e.PerformDefault = false;
                if (innerPurchaseCompleteDescriptionBox1.Text == "")
                {
                    e.ErrorString = ValdaLor.Code.Utils.DisplayData.IsNull;
                    e.ValidateOK = false;
                    return;
                }
                if (innerPurchaseCompleteDescriptionBox1.SelectedIndex == -1)
                {
                    e.ErrorString = ValdaLor.Code.Utils.DisplayData.NotFind;
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == innerPurchaseCompleteDescriptionBox2.Name)
            {
                e.PerformDefault = false;
                if (this.innerPurchaseCompleteDescriptionBox2.Text == "")
                {
                    e.ErrorString = ValdaLor.Code.Utils.DisplayData.IsNull;
                    e.ValidateOK = false;
                    return;
                }
                if (innerPurchaseCompleteDescriptionBox2.SelectedIndex == -1)
                {
                    e.ErrorString = ValdaLor.Code.Utils.DisplayData.NotFind;
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == bizNumberBox2.Name)
            {
                // bizNumberBox2 is the barcode box. Besides checking it, a successful lookup here
                // changes the selected product, the unit price and the discount.
                e.PerformDefault = false;
                if (bizNumberBox2.Text == "")
                {
                    e.ErrorString = ValdaLor.Code.Utils.DisplayData.IsNull;
                    e.ValidateOK = false;
                    return;
                }
                // The price-barcode path is used only when that feature is on and the text length
                // equals pre + price + post digits. For example, with counts 2, 5 and 6, a
                // 13-character code takes this path. A 12-character code falls through to the
                // ordinary lookup.
                if (ValdaLor.Classes.PriceBarcodes.PriceBarcodeEnable == true && this.bizNumberBox2.Text.Length == ValdaLor.Classes.PriceBarcodes.BarcodePreCount + ValdaLor.Classes.PriceBarcodes.BarcodeCount + ValdaLor.Classes.PriceBarcodes.BarcodePostCount)
                {
                    double TryD;
                    // A matching product is required, and the middle slice must parse as a double.
                    // Otherwise the code is rejected with NotFind, and the ordinary lookup is not
                    // tried.
                    if (productList.Exists(new Predicate<ProductEntry>(PredicateCache.Instance.IsPriceBarcodeProduct1)) == true && double.TryParse(this.bizNumberBox2.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount), out TryD))
                    {
                        this.innerPurchaseCompleteDescriptionBox1.SelectedItem = productList.Find(new Predicate<ProductEntry>(PredicateCache.Instance.IsPriceBarcodeProduct2));
                        // The raw slice becomes the price text with no decimal point added. With
                        // pre 2 and count 5, "AB01250XXXXXX" gives "01250", which later parses as
                        // 1250.
                        this.unitPriceNumberBox.Text = bizNumberBox2.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount);
                        // Price-barcode items get no discount, whatever Amount the product has.
                        this.itemDiscountNumberBox.Text = (0).ToString();
                    }
                    else
                    {
                        e.ErrorString = ValdaLor.Code.Utils.DisplayData.NotFind;
                        bizNumberBox2.SelectAll();
                        e.ValidateOK = false;
                        return;
                    }
                }
                else //其它普通条码
                {
                    // The IsBarcodeMatch predicates are tried first. The IsCodeMatch predicates
                    // are the fallback when no product passes them.
                    if (productList.Exists(new Predicate<ProductEntry>(IsBarcodeMatch1)))
                    {
                        this.innerPurchaseCompleteDescriptionBox1.SelectedItem = productList.Find(new Predicate<ProductEntry>(IsBarcodeMatch2));
                        // Reading productList at SelectedIndex depends on the combo box holding
                        // productList in the same order.
                        this.unitPriceNumberBox.Text = productList[this.innerPurchaseCompleteDescriptionBox1.SelectedIndex].UnitPrice.ToString();
                        double TryD;
                        // The discount is quantity times Amount. If the quantity text does
                        // not parse, the discount field is left as it was.
                        if (double.TryParse(this.sourceTaxablePriceNumberBox1.Text, out TryD))
                        {
                            this.itemDiscountNumberBox.Text = (double.Parse(this.sourceTaxablePriceNumberBox1.Text) * productList[this.innerPurchaseCompleteDescriptionBox1.SelectedIndex].Amount).ToString();
                        }
                    }
                    else if (productList.Exists(new Predicate<ProductEntry>(IsCodeMatch3)))
                    {
                        // Fallback lookup. It fills the same fields in the same way as the barcode
                        // match above.
                        this.innerPurchaseCompleteDescriptionBox1.SelectedItem = productList.Find(new Predicate<ProductEntry>(IsCodeMatch4));
                        this.unitPriceNumberBox.Text = productList[this.innerPurchaseCompleteDescriptionBox1.SelectedIndex].UnitPrice.ToString();
                        double TryD;
                        if (double.TryParse(this.sourceTaxablePriceNumberBox1.Text, out TryD))
                        {
                            this.itemDiscountNumberBox.Text = (double.Parse(this.sourceTaxablePriceNumberBox1.Text) * productList[this.innerPurchaseCompleteDescriptionBox1.SelectedIndex].Amount).ToString();
                        }
                    }
                    else
                    {
                        // Selecting the whole text lets the next scan or keystroke replace the
                        // rejected code.
                        e.ErrorString = ValdaLor.Code.Utils.DisplayData.NotFind;
                        bizNumberBox2.SelectAll();
                        e.ValidateOK = false;
                        return;
                    }
                }
            }
            else if (e.Control.Name == sourceTaxablePriceNumberBox1.Name)
            {
                // The quantity must be non-empty, numeric and above zero. Zero or a negative value
                // fails with the MustNumber message.
                e.PerformDefault = false;
                if (this.sourceTaxablePriceNumberBox1.Text == "")
                {
                    e.ErrorString = ValdaLor.Code.Utils.DisplayData.IsNull; //"不能为空";
                    e.ValidateOK = false;
                    return;
                }
                double TryD;
                if (!double.TryParse(this.sourceTaxablePriceNumberBox1.Text, out TryD))
                {
                    e.ErrorString = ValdaLor.Code.Utils.DisplayData.MustNumber;
                    e.ValidateOK = false;
                    return;
                }
                if (double.Parse(this.sourceTaxablePriceNumberBox1.Text) <= 0)
                {
                    e.ErrorString = ValdaLor.Code.Utils.DisplayData.MustNumber;
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == unitPriceNumberBox.Name)
            {
                // The unit price is only checked for being present and numeric, so zero or a
                // negative price passes.
                e.PerformDefault = false;
                if (this.unitPriceNumberBox.Text == "")
                {
                    e.ErrorString = ValdaLor.Code.Utils.DisplayData.IsNull; //"不能为空";
                    e.ValidateOK = false;
                    return;
                }
                double TryD;
                if (!double.TryParse(this.unitPriceNumberBox.Text, out TryD))
                {
                    e.ErrorString = ValdaLor.Code.Utils.DisplayData.MustNumber;
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == itemDiscountNumberBox.Name)
            {
                // The discount is checked for presence and numeric form before it is compared with
                // the line amount below.
                e.PerformDefault = false;
                if (this.itemDiscountNumberBox.Text == "")
                {
                    e.ErrorString = ValdaLor.Code.Utils.DisplayData.IsNull; //"不能为空";
                    e.ValidateOK = false;
                    return;
                }
                double TryD;
                if (!double.TryParse(this.itemDiscountNumberBox.Text, out TryD))
                {
                    e.ErrorString = ValdaLor.Code.Utils.DisplayData.MustNumber;
                    e.ValidateOK = false;
                    return;
                }
                // This value may not exceed itemTotalNumberBox. The comparison parses itemTotalNumberBox
                // directly, so it must already hold a number here.
                if (double.Parse(this.itemDiscountNumberBox.Text) > double.Parse(this.itemTotalNumberBox.Text))
                {
                    e.ErrorString = ValdaLor.Code.Utils.DisplayData.MustNumber;
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == itemTaxNumberBox.Name)
            {
                // The tax value is only checked for being present and numeric. No range is
                // enforced.
                e.PerformDefault = false;
                if (this.itemTaxNumberBox.Text == "")
                {
                    e.ErrorString = ValdaLor.Code.Utils.DisplayData.IsNull; //"不能为空";
                    e.ValidateOK = false;
                    return;
                }
                double TryD;
                if (!double.TryParse(this.itemTaxNumberBox.Text, out TryD))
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
        private void invoiceItemListView_SelectedIndexChanged(object c, EventArgs e)
        {
            // Delete and edit are enabled and tinted only while a row is selected. The move
            // buttons depend on the row count and the selected row's position.
            if (this.invoiceItemListView.SelectedItems.Count > 0)
            {
                this.btnDeleteItem.Enabled = this.btnEditItem.Enabled = true;
                this.btnDeleteItem.BackColor = Color.FromArgb(255, 192, 192);
                this.btnEditItem.BackColor = Color.FromArgb(255, 192, 128);
                if (this.invoiceItemListView.Items.Count > 1)
                {
                    this.btnMoveDown.Enabled = this.btnMoveLast.Enabled = this.btnMoveUp.Enabled = this.btnMoveFirst.Enabled = true;
                    // On the first row, btnMoveUp and btnMoveFirst are disabled. On the last row,
                    // btnMoveDown and btnMoveLast are disabled. A middle row keeps all four
                    // enabled.
                    if (this.invoiceItemListView.SelectedItems[0].Index == 0)
                    {
                        this.btnMoveUp.Enabled = this.btnMoveFirst.Enabled = false;
                        return;
                    }
                    else if (this.invoiceItemListView.SelectedItems[0].Index == this.invoiceItemListView.Items.Count - 1)
                    {
                        this.btnMoveDown.Enabled = this.btnMoveLast.Enabled = false;
                        return;
                    }
                }
                else
                {
                    // With a single row there is nowhere to move it, so all four move buttons are
                    // disabled.
                    this.btnMoveDown.Enabled = this.btnMoveLast.Enabled = this.btnMoveUp.Enabled = this.btnMoveFirst.Enabled = false;
                    return;
                }
            }
            else
            {
                // With no selection, both buttons go back to the system colour. The move buttons
                // keep whatever state they had.
                this.btnDeleteItem.Enabled = this.btnEditItem.Enabled = false;
                this.btnDeleteItem.BackColor = this.btnEditItem.BackColor = SystemColors.Control;
            }
        }

        //添加按钮事件
        private void btnAddItem_Click(object c, EventArgs e)
        {
            // If any field fails validation, nothing is added and the totals are left unchanged.
            if (this.ValidatorExtender4.Validate() == false) { return; }
            // The stock warning only runs in mode 2 and only for products whose UnitId is
            // above zero. The user may choose to continue anyway.
            if (ValdaLor.Code.Utils.DisplayData.ProductAmountError == 2)
            {
                try
                {
                    // Parse failures or a missing selection inside this block are swallowed by the
                    // empty catch. In that case the stock check is skipped and adding goes on.
                    if (this.productList[this.innerPurchaseCompleteDescriptionBox1.SelectedIndex].UnitId > 0)
                    {
                        ProductEntry pd = this.productList[this.innerPurchaseCompleteDescriptionBox1.SelectedIndex];
                        double resnum = double.Parse(this.sourceTaxablePriceNumberBox1.Text);
                        double prenum = double.Parse(this.balanceNumberBox.Text);
                        // For example, with a balance of 3 and a quantity of 5, the prompt shows 3
                        // and answering No cancels the add.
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
            // Stays true unless a matching row is found to merge into. It decides whether a new
            // row is created below.
            bool needadd = true;
            // A line is merged only when its Tag matches the product's ProductId and its price
            // column equals the entered price. The same product at a different price gets its own
            // line. Only the first matching line is updated.
            if (this.checkBox1.Checked == true)//合并相同编号且单价相同行
            {
                for (int i = 0; i < invoiceItemListView.Items.Count; i++)
                {
                    // Tag holds the ProductId as an int, and column 4 holds the row's unit price.
                    // Both must parse or this throws.
                    if (int.Parse(invoiceItemListView.Items[i].Tag.ToString()) == productList[this.innerPurchaseCompleteDescriptionBox1.SelectedIndex].ProductId && double.Parse(invoiceItemListView.Items[i].SubItems[4].Text.ToString()) == double.Parse(this.unitPriceNumberBox.Text))
                    {
                        //存在则累加
                        invoiceItemListView.Items[i].SubItems[3].Text = (double.Parse(invoiceItemListView.Items[i].SubItems[3].Text) + double.Parse(this.sourceTaxablePriceNumberBox1.Text)).ToString();//销售数量
                        // Merging adds the entered values onto the existing row. For example, an
                        // existing quantity of 2 plus 3 entered gives 5, and columns 5 to 8 are
                        // summed the same way.
                        invoiceItemListView.Items[i].SubItems[5].Text = (double.Parse(invoiceItemListView.Items[i].SubItems[5].Text) + double.Parse(this.itemTotalNumberBox.Text)).ToString();//金額
                        invoiceItemListView.Items[i].SubItems[6].Text = (double.Parse(invoiceItemListView.Items[i].SubItems[6].Text) + double.Parse(this.itemDiscountNumberBox.Text)).ToString();//折扣額
                        invoiceItemListView.Items[i].SubItems[7].Text = (double.Parse(invoiceItemListView.Items[i].SubItems[7].Text) + double.Parse(this.itemTaxNumberBox.Text)).ToString();//稅額
                        invoiceItemListView.Items[i].SubItems[8].Text = (double.Parse(invoiceItemListView.Items[i].SubItems[8].Text) + double.Parse(this.invoicedVATTotalValueBox.Text)).ToString();//價稅合計
                        // Clearing the flag and breaking means at most one row is updated per add.
                        needadd = false;
                        break;
                    }
                }
            }
            if (needadd == true)
            {
                // The array is sized to the column count, so at least ten columns are needed. Cell
                // 0 is left empty here and filled by the renumbering loop at the end.
                string[] cells = new string[invoiceItemListView.Columns.Count];
                cells[1] = productList[this.innerPurchaseCompleteDescriptionBox1.SelectedIndex].ProductName;
                cells[2] = productList[this.innerPurchaseCompleteDescriptionBox1.SelectedIndex].Code;
                cells[3] = double.Parse(this.sourceTaxablePriceNumberBox1.Text).ToString();
                cells[4] = double.Parse(this.unitPriceNumberBox.Text).ToString();
                cells[5] = double.Parse(this.itemTotalNumberBox.Text).ToString();
                cells[6] = double.Parse(this.itemDiscountNumberBox.Text).ToString();
                cells[7] = double.Parse(this.itemTaxNumberBox.Text).ToString();
                cells[8] = double.Parse(this.invoicedVATTotalValueBox.Text).ToString();
                cells[9] = this.textBox3.Text;
                ListViewItem lvi = new ListViewItem(cells);
                // The ProductId stored in Tag is what the merge check compares against on later
                // adds.
                lvi.Tag = productList[this.innerPurchaseCompleteDescriptionBox1.SelectedIndex].ProductId;
                invoiceItemListView.Items.Add(lvi);
            }
            #region//加總
            // The line total is added once, whether a new row was made or an existing one was
            // merged. This keeps total equal to the sum of column 8.
            total += double.Parse(this.invoicedVATTotalValueBox.Text);
            this.totalAmountOfItemType11.Text = total.ToString();
            // The change is the total minus sourceTaxablePriceNumberBox plus additionsNumberBox. For example, 100 - 30 +
            // 5 gives 75. Both fields must hold numbers or this throws.
            payable = total - double.Parse(this.sourceTaxablePriceNumberBox.Text) + double.Parse(this.additionsNumberBox.Text);
            this.totalAmountOfItemType15.Text = payable.ToString();
            #endregion

            #region//清空控件
            // Clears the entry fields so the next item starts blank.
            this.innerPurchaseCompleteDescriptionBox2.Text = this.innerPurchaseCompleteDescriptionBox1.Text = this.bizNumberBox2.Text = this.balanceNumberBox.Text = this.label16.Text = this.textBox3.Text = "";
            // The quantity is reset to 1 and the numeric fields to 0, so an immediate rescan still
            // passes the empty and numeric checks.
            this.sourceTaxablePriceNumberBox1.Text = "1";
            this.unitPriceNumberBox.Text = this.itemTotalNumberBox.Text = this.itemDiscountNumberBox.Text = this.invoicedVATTotalValueBox.Text = this.itemDiscountPercentNumberBox.Text = "0";
            this.itemTaxNumberBox.Text = this.itemTaxPercentNumberBox.Text = "0";
            this.btnEditInvoiceItem.Enabled = this.btnItemInfo.Enabled = this.btnAdjustTotalPrice.Enabled = false;
            // At least one row exists here, because a row was either added or merged. The list
            // scrolls to the last row, which after a merge need not be the row that changed.
            invoiceItemListView.Items[invoiceItemListView.Items.Count - 1].EnsureVisible();
            // Focus goes back to the input chosen by the radio buttons, so entry can continue
            // without the mouse.
            if (this.radioButton1.Checked == true) { this.innerPurchaseCompleteDescriptionBox1.Focus(); }
            else if (this.radioButton2.Checked == true) { this.innerPurchaseCompleteDescriptionBox2.Focus(); }
            else if (this.radioButton3.Checked == true) { this.bizNumberBox2.Focus(); }

            #endregion
            // Rows are renumbered from 1 in column 0 after every add, because a new row arrives
            // with an empty number cell.
            for (int i = 0; i < invoiceItemListView.Items.Count; i++) { invoiceItemListView.Items[i].SubItems[0].Text = (i + 1).ToString(); }
            // A setting of 2 turns off automatic column sizing, and any other value resizes the
            // columns.
            if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2) { ValdaLor.Classes.ControlTools.ListAutoSizeColumns(invoiceItemListView); }
        }

        //直接商品，回车，案件回车出现
        private void vatRateDescFiTextBox_KeyUp(object c, KeyEventArgs e)
        {
            // Only the Enter key acts. Other keys leave the fields untouched.
            if (e.KeyData == Keys.Return)
            {
                // Same length rule as in validation. If the price-barcode product or the price
                // slice is not found, the fields stay as they are and the add below is still
                // attempted.
                if (ValdaLor.Classes.PriceBarcodes.PriceBarcodeEnable == true && this.bizNumberBox2.Text.Length == ValdaLor.Classes.PriceBarcodes.BarcodePreCount + ValdaLor.Classes.PriceBarcodes.BarcodeCount + ValdaLor.Classes.PriceBarcodes.BarcodePostCount)
                {
                    double TryD;
                    if (productList.Exists(new Predicate<ProductEntry>(PredicateCache.Instance.IsPriceBarcodeProduct3)) == true && double.TryParse(this.bizNumberBox2.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount), out TryD))
                    {
                        // The product and price are filled the same way as in validation, with the
                        // discount forced to 0.
                        this.innerPurchaseCompleteDescriptionBox1.SelectedItem = productList.Find(new Predicate<ProductEntry>(PredicateCache.Instance.IsPriceBarcodeProduct4));
                        this.unitPriceNumberBox.Text = this.bizNumberBox2.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount);
                        this.itemDiscountNumberBox.Text = (0).ToString();
                    }
                }
                else
                {
                    // Barcode predicates first, then code predicates. If neither finds a product,
                    // nothing is filled here.
                    if (productList.Exists(new Predicate<ProductEntry>(IsBarcodeMatch3)) == true)
                    {
                        this.innerPurchaseCompleteDescriptionBox1.SelectedItem = productList.Find(new Predicate<ProductEntry>(IsBarcodeMatch4));
                        this.unitPriceNumberBox.Text = productList[this.innerPurchaseCompleteDescriptionBox1.SelectedIndex].UnitPrice.ToString(); ;
                        // Unlike validation, the discount is set to Amount itself, not
                        // multiplied by the quantity.
                        this.itemDiscountNumberBox.Text = productList[this.innerPurchaseCompleteDescriptionBox1.SelectedIndex].Amount.ToString();
                    }
                    else if (productList.Exists(new Predicate<ProductEntry>(IsCodeMatch3)))
                    {
                        this.innerPurchaseCompleteDescriptionBox1.SelectedItem = productList.Find(new Predicate<ProductEntry>(IsCodeMatch4));
                        this.unitPriceNumberBox.Text = productList[this.innerPurchaseCompleteDescriptionBox1.SelectedIndex].UnitPrice.ToString(); ;
                        this.itemDiscountNumberBox.Text = productList[this.innerPurchaseCompleteDescriptionBox1.SelectedIndex].Amount.ToString();
                    }
                }
                // The add handler runs either way. Its validation then rejects the entry if no
                // product was found.
                btnAddItem_Click(c, e);//添加按钮事件
            }
        }

        //删除按钮
        private void btnDeleteItem_Click(object c, EventArgs e)
        {
            #region//减合計
            // Subtracts the selected row's column 8 value before the row is removed, keeping total
            // equal to the sum of the rows. A row must be selected, or SelectedItems[0] throws.
            total -= double.Parse(invoiceItemListView.SelectedItems[0].SubItems[8].Text);
            this.totalAmountOfItemType11.Text = total.ToString();
            // The payable amount is recalculated with the same formula as when adding, so both
            // fields must hold numbers.
            payable = total - double.Parse(this.sourceTaxablePriceNumberBox.Text) + double.Parse(this.additionsNumberBox.Text);
            this.totalAmountOfItemType15.Text = payable.ToString();
            #endregion

            // After removal there is no selection, so the delete button and all move buttons are
            // disabled here directly.
            invoiceItemListView.SelectedItems[0].Remove();
            this.btnDeleteItem.Enabled = false;
            this.btnDeleteItem.BackColor = SystemColors.Control;
            this.btnMoveDown.Enabled = this.btnMoveLast.Enabled = this.btnMoveUp.Enabled = this.btnMoveFirst.Enabled = false;
            // Rows are renumbered so column 0 stays 1, 2, 3 with no gaps after a deletion.
            for (int i = 0; i < invoiceItemListView.Items.Count; i++) { invoiceItemListView.Items[i].SubItems[0].Text = (i + 1).ToString(); }
            if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2) { ValdaLor.Classes.ControlTools.ListAutoSizeColumns(invoiceItemListView); }
        }

        //修改按鈕
        private void btnEditItem_Click(object c, EventArgs e)
        {
            // Column 1 holds ProductName, so itemcode carries the product name, not the Code
            // column.
            string itemcode = invoiceItemListView.SelectedItems[0].SubItems[1].Text;
            double amount = double.Parse(invoiceItemListView.SelectedItems[0].SubItems[3].Text);
            double price = double.Parse(invoiceItemListView.SelectedItems[0].SubItems[4].Text);
            double sum = double.Parse(invoiceItemListView.SelectedItems[0].SubItems[5].Text);
            double discount = double.Parse(invoiceItemListView.SelectedItems[0].SubItems[6].Text);
            double tax = double.Parse(invoiceItemListView.SelectedItems[0].SubItems[7].Text);
            double total = double.Parse(invoiceItemListView.SelectedItems[0].SubItems[8].Text);
            string desc = invoiceItemListView.SelectedItems[0].SubItems[9].Text;
            double taxrate = 0; double sumsub = 0;
            try
            {
                // The product is found by matching ProductName to column 1. If no product matches,
                // Find returns null, the access throws, and the empty catch leaves taxrate and
                // sumsub at 0.
                taxrate = productList.Find(r => r.ProductName == invoiceItemListView.SelectedItems[0].SubItems[1].Text).Amount;//获取税票折率
                sumsub = productList.Find(r => r.ProductName == invoiceItemListView.SelectedItems[0].SubItems[1].Text).SalePrice;//获取减按比例。
            }
            catch { }

            // The dialog gets the row's current values, and on OK returns each column's new text
            // through its Return properties.
            DetailEditForm dete = new DetailEditForm(itemcode, amount, price, sum, discount, tax, total, desc, taxrate, sumsub);
            if (dete.ShowDialog() == DialogResult.OK)
            {
                #region//减合计
                total -= total;
                total += double.Parse(dete.ReturnTotal);
                this.totalAmountOfItemType11.Text = total.ToString();
                payable = total - double.Parse(this.sourceTaxablePriceNumberBox.Text) + double.Parse(this.additionsNumberBox.Text);
                this.totalAmountOfItemType15.Text = payable.ToString();
                #endregion

                // The returned strings are written into columns 3 to 9 as they are, without being
                // parsed again here.
                invoiceItemListView.SelectedItems[0].SubItems[3].Text = dete.ReturnAmount;
                invoiceItemListView.SelectedItems[0].SubItems[4].Text = dete.ReturnPrice;
                invoiceItemListView.SelectedItems[0].SubItems[5].Text = dete.ReturnSum;
                invoiceItemListView.SelectedItems[0].SubItems[6].Text = dete.ReturnDiscount;
                invoiceItemListView.SelectedItems[0].SubItems[7].Text = dete.ReturnTax;
                invoiceItemListView.SelectedItems[0].SubItems[8].Text = dete.ReturnTotal;
                invoiceItemListView.SelectedItems[0].SubItems[9].Text = dete.ReturnDesc;
                // Column widths are refreshed after the edit under the same setting as add and
                // delete.
                if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2) { ValdaLor.Classes.ControlTools.ListAutoSizeColumns(invoiceItemListView); }

            }
        }
        #endregion
        #endregion
    }
}
