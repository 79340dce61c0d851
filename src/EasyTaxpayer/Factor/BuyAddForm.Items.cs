using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EasyTaxpayer.Factor
{
    public partial class BuyAddForm : ValdaLor.Forms.LocalForm
    {
        private void OrV9Ky9p3JI(object c, ValdaLor.Controls.ValidateProEventArgs e)
        {
            if (e.Control.Name == "cbIndex")
            {
                // Each handled control turns off the default check, so only the rules written here
                // apply to it. A control stays valid unless ValidateOK is set false.
                e.PerformDefault = false;
                // Empty text and text that matches no list entry get different messages.
                // SelectedIndex is -1 when the typed text is not one of the items.
                if (dCx9Ftv2Pip.Text == "")
                {
                    e.ErrorString = "فاکتور انتخاب نشده است";
                    e.ValidateOK = false;
                }
                else if (dCx9Ftv2Pip.SelectedIndex == -1)
                {
                    e.ErrorString = "فاکتور به درستی انتخاب نشده است";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == "cboUnit")
            {
                e.PerformDefault = false;
                if (O3y9FZxeaCy.Text == "")
                {
                    e.ErrorString = "واحد انتخاب نشده است";
                    e.ValidateOK = false;
                }
                else if (O3y9FZxeaCy.SelectedIndex == -1)
                {
                    e.ErrorString = "واحد به درستی انتخاب نشده است";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == "txtBarcode")
            {
                e.PerformDefault = false;
                if (b629FRo5NaY.Text == "")
                {
                    e.ErrorString = "شماره بارکد درج نشده است";
                    e.ValidateOK = false;
                }
                else
                {
                    double newPrice;
                    // The same length test as the Enter handler. Both places must agree or a code
                    // could pass one and fail the other.
                    if (ValdaLor.Classes.PriceBarcodes.PriceBarcodeEnable && b629FRo5NaY.Text.Length == ValdaLor.Classes.PriceBarcodes.BarcodePreCount + ValdaLor.Classes.PriceBarcodes.BarcodeCount + ValdaLor.Classes.PriceBarcodes.BarcodePostCount)
                    {
                        // Both checks read the middle segment, after the prefix and of
                        // BarcodeCount characters. int.Parse throws if that segment is not a whole
                        // number, before TryParse runs.
                        if (ProductList.Exists(delegate (ProductItem i) { return i.Id == int.Parse(b629FRo5NaY.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount)); }) && double.TryParse(b629FRo5NaY.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount), out newPrice))
                        {
                            dCx9Ftv2Pip.SelectedItem = ProductList.Find(delegate (ProductItem i) { return i.Id == int.Parse(b629FRo5NaY.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount)); });
                            FbH9FPACvtM.Text = b629FRo5NaY.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount);
                            Gfh9PSusGeC.Text = 0.ToString();
                        }
                        else
                        {
                            e.ErrorString = "شماره بارکد به درستی درج نشده است";
                            b629FRo5NaY.SelectAll();
                            e.ValidateOK = false;
                        }
                    }
                    else if (ProductList.Exists(delegate (ProductItem i) { return i.Barcode == b629FRo5NaY.Text; }))
                    {
                        dCx9Ftv2Pip.SelectedItem = ProductList.Find(delegate (ProductItem i) { return i.Barcode == b629FRo5NaY.Text; });
                        FbH9FPACvtM.Text = ProductList[dCx9Ftv2Pip.SelectedIndex].Price.ToString();
                        if (double.TryParse(jvr9F0ffWn4.Text, out newPrice))
                        {
                            // Only a parseable amount gives a value here. Otherwise the field
                            // keeps its old text.
                            Gfh9PSusGeC.Text = (double.Parse(jvr9F0ffWn4.Text) * ProductList[dCx9Ftv2Pip.SelectedIndex].BuyPrice).ToString();
                        }
                    }
                    else if (ProductList.Exists(delegate (ProductItem i) { return i.AltBarcode == b629FRo5NaY.Text; }))
                    {
                        dCx9Ftv2Pip.SelectedItem = ProductList.Find(delegate (ProductItem i) { return i.AltBarcode == b629FRo5NaY.Text; });
                        FbH9FPACvtM.Text = ProductList[dCx9Ftv2Pip.SelectedIndex].Price.ToString();
                        if (double.TryParse(jvr9F0ffWn4.Text, out newPrice))
                        {
                            Gfh9PSusGeC.Text = (double.Parse(jvr9F0ffWn4.Text) * ProductList[dCx9Ftv2Pip.SelectedIndex].BuyPrice).ToString();
                        }
                    }
                    else
                    {
                        e.ErrorString = "بارکد درج شده در فاکتور مربوطه مشاهده نشد";
                        b629FRo5NaY.SelectAll();
                        e.ValidateOK = false;
                    }
                }
            }
            else if (e.Control.Name == "txtAmount")
            {
                e.PerformDefault = false;
                if (jvr9F0ffWn4.Text == "")
                {
                    e.ErrorString = "مقدار درج نشده است";
                    e.ValidateOK = false;
                }
                else
                {
                    double newPrice;
                    if (!(double.TryParse(jvr9F0ffWn4.Text, out newPrice)))
                    {
                        e.ErrorString = "مقدار به درستی درج نشده است";
                        e.ValidateOK = false;
                    }
                    else
                    {
                        // Zero is rejected too, not only negatives.
                        if (double.Parse(jvr9F0ffWn4.Text) <= 0)
                        {
                            e.ErrorString = "مقدار نمی تواند منفی باشد";
                            e.ValidateOK = false;
                        }
                    }
                }
            }
            else if (e.Control.Name == "txtPrice")
            {
                e.PerformDefault = false;
                if (FbH9FPACvtM.Text == "")
                {
                    e.ErrorString = "مبلغ فی درج نشده است";
                    e.ValidateOK = false;
                }
                else
                {
                    double newPrice;
                    if (!(double.TryParse(FbH9FPACvtM.Text, out newPrice)))
                    {
                        e.ErrorString = "مبلغ فی به درستی درج نشده است";
                        e.ValidateOK = false;
                    }
                }
            }
            else if (e.Control.Name == "txtDiscount")
            {
                e.PerformDefault = false;
                if (Gfh9PSusGeC.Text == "")
                {
                    e.ErrorString = "تخفیف درج نشده است";
                    e.ValidateOK = false;
                }
                else
                {
                    double newPrice;
                    if (!(double.TryParse(Gfh9PSusGeC.Text, out newPrice)))
                    {
                        e.ErrorString = "تخفیف به درستی درج نشده است";
                        e.ValidateOK = false;
                    }
                    else
                    {
                        // The discount must not exceed the line sum. This parses the sum field
                        // directly and throws if it is not a number.
                        if (double.Parse(Gfh9PSusGeC.Text) > double.Parse(rO09P4c7S62.Text))
                        {
                            e.ErrorString = "میزان تخفیف با مبلغ کل همخوانی ندارد";
                            e.ValidateOK = false;
                        }
                    }
                }
            }
            else if (e.Control.Name == "txtTaxRate")
            {
                e.PerformDefault = false;
                if (T959PzIHVBP.Text == "")
                {
                    e.ErrorString = "نرخ مالیات درج نشده است";
                    e.ValidateOK = false;
                }
                else
                {
                    double newPrice;
                    if (!(double.TryParse(T959PzIHVBP.Text, out newPrice)))
                    {
                        e.ErrorString = "نرخ مالیات به درستی درج نشده است";
                        e.ValidateOK = false;
                    }
                }
            }
        }

        private void KYb9KVBvNoV(object c, EventArgs e)
        {
            // Delete and edit need a selection. The move buttons also need at least two lines.
            if (KGo9P2dQTjg.SelectedItems.Count > 0)
            {
                srl9F6mGTOy.Enabled = J6t9PY8cmZr.Enabled = true;
                srl9F6mGTOy.BackColor = Color.FromArgb(255, 192, 192);
                J6t9PY8cmZr.BackColor = Color.FromArgb(255, 192, 128);
                if (KGo9P2dQTjg.Items.Count > 1)
                {
                    Aoi9PJB3j5X.Enabled = U2D9Pn9nu77.Enabled = CIs9POwOULp.Enabled = rWG9PQiMyRs.Enabled = true;
                    // The first line cannot move up and the last cannot move down. The other two
                    // buttons stay enabled.
                    if (KGo9P2dQTjg.SelectedItems[0].Index == 0)
                        Aoi9PJB3j5X.Enabled = U2D9Pn9nu77.Enabled = false;
                    else if (KGo9P2dQTjg.SelectedItems[0].Index == KGo9P2dQTjg.Items.Count - 1)
                        CIs9POwOULp.Enabled = rWG9PQiMyRs.Enabled = false;
                }
                else
                {
                    Aoi9PJB3j5X.Enabled = U2D9Pn9nu77.Enabled = CIs9POwOULp.Enabled = rWG9PQiMyRs.Enabled = false;
                }
            }
            else
            {
                srl9F6mGTOy.Enabled = J6t9PY8cmZr.Enabled = false;
                srl9F6mGTOy.BackColor = J6t9PY8cmZr.BackColor = SystemColors.Control;
            }
        }

        private void NDS9KWHUS3B(object c, EventArgs e)
        {
            // Nothing is added unless every field passes validation. The code below relies on that
            // when it parses without checks.
            if (!(LLq9Fb0aK72.Validate()))
                return;

            bool addNew = true;
            if (pFG9F3Wi4NG.Checked)
            {
                for (int i = 0; i < KGo9P2dQTjg.Items.Count; i++)
                {
                    // A line merges only when both the goods ID in its Tag and its unit price in
                    // column 4 match the current entry. The same goods at a different price always
                    // get a new line.
                    if (int.Parse(KGo9P2dQTjg.Items[i].Tag.ToString()) == ProductList[dCx9Ftv2Pip.SelectedIndex].Id && double.Parse(KGo9P2dQTjg.Items[i].SubItems[4].Text.ToString()) == double.Parse(FbH9FPACvtM.Text))
                    {
                        // Merging adds amount, sum, discount, tax and total column by column, so
                        // the line keeps its totals. Entering 2 then 3 of one item at 100 gives
                        // amount 5 and sum 500.
                        KGo9P2dQTjg.Items[i].SubItems[3].Text = (double.Parse(KGo9P2dQTjg.Items[i].SubItems[3].Text) + double.Parse(jvr9F0ffWn4.Text)).ToString();
                        KGo9P2dQTjg.Items[i].SubItems[5].Text = (double.Parse(KGo9P2dQTjg.Items[i].SubItems[5].Text) + double.Parse(rO09P4c7S62.Text)).ToString();
                        KGo9P2dQTjg.Items[i].SubItems[6].Text = (double.Parse(KGo9P2dQTjg.Items[i].SubItems[6].Text) + double.Parse(Gfh9PSusGeC.Text)).ToString();
                        KGo9P2dQTjg.Items[i].SubItems[7].Text = (double.Parse(KGo9P2dQTjg.Items[i].SubItems[7].Text) + double.Parse(T959PzIHVBP.Text)).ToString();
                        KGo9P2dQTjg.Items[i].SubItems[8].Text = (double.Parse(KGo9P2dQTjg.Items[i].SubItems[8].Text) + double.Parse(xoS9PVJ9JAU.Text)).ToString();
                        addNew = false;
                        break;
                    }
                }
            }
            if (addNew)
            {
                // Column 0 is left empty here and filled with the row number by the loop below.
                string[] detailItem = new string[KGo9P2dQTjg.Columns.Count];
                detailItem[1] = ProductList[dCx9Ftv2Pip.SelectedIndex].Title;
                detailItem[2] = ProductList[dCx9Ftv2Pip.SelectedIndex].Unit;
                detailItem[3] = double.Parse(jvr9F0ffWn4.Text).ToString();
                detailItem[4] = double.Parse(FbH9FPACvtM.Text).ToString();
                detailItem[5] = double.Parse(rO09P4c7S62.Text).ToString();
                detailItem[6] = double.Parse(Gfh9PSusGeC.Text).ToString();
                detailItem[7] = double.Parse(T959PzIHVBP.Text).ToString();
                detailItem[8] = double.Parse(xoS9PVJ9JAU.Text).ToString();
                detailItem[9] = FVy9PR5DxQQ.Text;
                //
                var detail = new ListViewItem(detailItem);
                // The Tag holds the goods ID. Merging and the edit dialog parse it back with
                // int.Parse.
                detail.Tag = ProductList[dCx9Ftv2Pip.SelectedIndex].Id;
                KGo9P2dQTjg.Items.Add(detail);
            }
            //
            TotalAmount = TotalAmount + double.Parse(xoS9PVJ9JAU.Text);
            Hk79FBMU8lx.Text = TotalAmount.ToString();
            //
            TaxAmount = TotalAmount - double.Parse(VT89FdaCgWa.Text) + double.Parse(b979FcxQloP.Text);
            UUI9FLirTtI.Text = TaxAmount.ToString();

            // All entry fields are cleared for the next line. Numeric fields are set to 0 rather
            // than empty so later parses still work.
            O3y9FZxeaCy.Text = dCx9Ftv2Pip.Text = b629FRo5NaY.Text = WCG9PEX6Yib.Text = FVy9PR5DxQQ.Text = f1N9PrOZytm.Text = "";
            jvr9F0ffWn4.Text = 0.ToString();
            FbH9FPACvtM.Text = rO09P4c7S62.Text = Gfh9PSusGeC.Text = xoS9PVJ9JAU.Text = SNb9Pewbg1l.Text = 0.ToString();
            T959PzIHVBP.Text = Ag29PCr17y4.Text = 0.ToString();
            //
            o6q9P76tV7j.Enabled = false;
            //
            KGo9P2dQTjg.Items[KGo9P2dQTjg.Items.Count - 1].EnsureVisible();
            //
            if (Hgw9FueYyXg.Checked)
                dCx9Ftv2Pip.Focus();
            else if (yNl9FXKQmX2.Checked)
                O3y9FZxeaCy.Focus();
            else if (vx59FCkbYSF.Checked)
                b629FRo5NaY.Focus();
            //
            for (int i = 0; i < KGo9P2dQTjg.Items.Count; i++)
            {
                // Row numbers are rebuilt after every add, delete or merge, so they stay 1 to n in
                // list order.
                KGo9P2dQTjg.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
            //
            if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
                ValdaLor.Classes.ControlTools.ListAutoSizeColumns(KGo9P2dQTjg);
        }

        private void WVL9K4gtlcA(object c, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // A price barcode is recognised only by its total length. Any typed code of
                // exactly that length takes this branch, never the plain barcode lookup.
                if (ValdaLor.Classes.PriceBarcodes.PriceBarcodeEnable && b629FRo5NaY.Text.Length == ValdaLor.Classes.PriceBarcodes.BarcodePreCount + ValdaLor.Classes.PriceBarcodes.BarcodeCount + ValdaLor.Classes.PriceBarcodes.BarcodePostCount)
                {
                    double newPrice;
                    if (ProductList.Exists(delegate (ProductItem i) { return i.Id == int.Parse(b629FRo5NaY.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount)); }) && double.TryParse(b629FRo5NaY.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount), out newPrice))
                    {
                        dCx9Ftv2Pip.SelectedItem = ProductList.Find(delegate (ProductItem i) { return i.Id == int.Parse(b629FRo5NaY.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount)); });
                        FbH9FPACvtM.Text = b629FRo5NaY.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount);
                        Gfh9PSusGeC.Text = 0.ToString();
                    }
                }
                else if (ProductList.Exists(delegate (ProductItem i) { return i.Barcode == b629FRo5NaY.Text; }))
                {
                    dCx9Ftv2Pip.SelectedItem = ProductList.Find(delegate (ProductItem i) { return i.Barcode == b629FRo5NaY.Text; });
                    FbH9FPACvtM.Text = ProductList[dCx9Ftv2Pip.SelectedIndex].Price.ToString();
                    Gfh9PSusGeC.Text = ProductList[dCx9Ftv2Pip.SelectedIndex].BuyPrice.ToString();
                }
                else if (ProductList.Exists(delegate (ProductItem i) { return i.AltBarcode == b629FRo5NaY.Text; }))
                {
                    dCx9Ftv2Pip.SelectedItem = ProductList.Find(delegate (ProductItem i) { return i.AltBarcode == b629FRo5NaY.Text; });
                    FbH9FPACvtM.Text = ProductList[dCx9Ftv2Pip.SelectedIndex].Price.ToString();
                    Gfh9PSusGeC.Text = ProductList[dCx9Ftv2Pip.SelectedIndex].BuyPrice.ToString();
                }
                // Enter always tries to add a line, even when no branch above matched. Validation
                // inside the add handler then rejects a barcode it cannot resolve.
                NDS9KWHUS3B(c, e);
            }
        }

        private void JgT9KbKPENM(object c, EventArgs e)
        {
            // The line's total is taken off the sum before the line is removed, while
            // SelectedItems[0] still refers to it. It needs a selected line, and the delete button
            // is enabled only then.
            TotalAmount -= double.Parse(KGo9P2dQTjg.SelectedItems[0].SubItems[8].Text);
            Hk79FBMU8lx.Text = TotalAmount.ToString();
            //
            TaxAmount = TotalAmount - double.Parse(VT89FdaCgWa.Text) + double.Parse(b979FcxQloP.Text);
            UUI9FLirTtI.Text = TaxAmount.ToString();
            //
            KGo9P2dQTjg.SelectedItems[0].Remove();
            srl9F6mGTOy.Enabled = J6t9PY8cmZr.Enabled = false;
            srl9F6mGTOy.BackColor = J6t9PY8cmZr.BackColor = SystemColors.Control;
            Aoi9PJB3j5X.Enabled = U2D9Pn9nu77.Enabled = CIs9POwOULp.Enabled = rWG9PQiMyRs.Enabled = false;
            //
            for (int i = 0; i < KGo9P2dQTjg.Items.Count; i++)
            {
                KGo9P2dQTjg.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
            //
            if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
                ValdaLor.Classes.ControlTools.ListAutoSizeColumns(KGo9P2dQTjg);
        }

        private void kiu9KSBtlMl(object c, EventArgs e)
        {
            // All mode-dependent controls are disabled first, then each mode enables its own set.
            // Index 0 or -1 leaves them all off.
            i999Pwk81Zh.Enabled = flG9PaSBd3j.Enabled = ksQ9PU4VkBo.Enabled = Ygr9PgbfwFG.Enabled = false;
            if (tlB9P30H7Nd.SelectedIndex == 1)
            {
                ksQ9PU4VkBo.Enabled = flG9PaSBd3j.Enabled = Ygr9PgbfwFG.Enabled = true;
            }
            else if (tlB9P30H7Nd.SelectedIndex == 2)
            {
                ksQ9PU4VkBo.Enabled = flG9PaSBd3j.Enabled = true;
            }
            else if (tlB9P30H7Nd.SelectedIndex == 3)
            {
                i999Pwk81Zh.Enabled = true;
            }
        }

        private void ybW9KY2xrKK(object c, EventArgs e)
        {
            string description = KGo9P2dQTjg.SelectedItems[0].SubItems[1].Text;
            double amount = double.Parse(KGo9P2dQTjg.SelectedItems[0].SubItems[3].Text);
            double price = double.Parse(KGo9P2dQTjg.SelectedItems[0].SubItems[4].Text);
            double amountSum = double.Parse(KGo9P2dQTjg.SelectedItems[0].SubItems[5].Text);
            double discount = double.Parse(KGo9P2dQTjg.SelectedItems[0].SubItems[6].Text);
            double tax = double.Parse(KGo9P2dQTjg.SelectedItems[0].SubItems[7].Text);
            double total = double.Parse(KGo9P2dQTjg.SelectedItems[0].SubItems[8].Text);
            string descript = KGo9P2dQTjg.SelectedItems[0].SubItems[9].Text;

            double feature = 0;
            double maxAmount = 0;
            try
            {
                // The goods for this line may no longer be in the list. Find then returns null,
                // the catch swallows the error, and the dialog opens with 0 for tax and maximum
                // amount.
                feature = ProductList.Find(delegate (ProductItem i) { return i.Id == int.Parse(KGo9P2dQTjg.SelectedItems[0].Tag.ToString()); }).BuyPrice;
                maxAmount = ProductList.Find(delegate (ProductItem i) { return i.Id == int.Parse(KGo9P2dQTjg.SelectedItems[0].Tag.ToString()); }).SellPrice;
            }
            catch { }

            DetailEditForm detailForm = new DetailEditForm(description, amount, price, amountSum, discount, tax, total, descript, feature, maxAmount);
            // Only OK writes back. Cancel leaves the line and the totals unchanged.
            if (detailForm.ShowDialog() == DialogResult.OK)
            {
                // The old total is taken off and the edited total added, so the sum stays equal to
                // the column totals. Old 300 and new 450 add 150.
                TotalAmount -= total;
                TotalAmount += double.Parse(detailForm.ReturnTotal);
                Hk79FBMU8lx.Text = TotalAmount.ToString();

                TaxAmount = TotalAmount - double.Parse(VT89FdaCgWa.Text) + double.Parse(b979FcxQloP.Text);
                UUI9FLirTtI.Text = TaxAmount.ToString();

                // The dialog returns text, which is written straight into the columns. ReturnTotal
                // must parse as a number for the sum update above.
                KGo9P2dQTjg.SelectedItems[0].SubItems[3].Text = detailForm.ReturnAmount;
                KGo9P2dQTjg.SelectedItems[0].SubItems[4].Text = detailForm.ReturnPrice;
                KGo9P2dQTjg.SelectedItems[0].SubItems[5].Text = detailForm.ReturnSum;
                KGo9P2dQTjg.SelectedItems[0].SubItems[6].Text = detailForm.ReturnDiscount;
                KGo9P2dQTjg.SelectedItems[0].SubItems[7].Text = detailForm.ReturnTax;
                KGo9P2dQTjg.SelectedItems[0].SubItems[8].Text = detailForm.ReturnTotal;
                KGo9P2dQTjg.SelectedItems[0].SubItems[9].Text = detailForm.ReturnDesc;
                if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
                    ValdaLor.Classes.ControlTools.ListAutoSizeColumns(KGo9P2dQTjg);
            }
        }
    }
}
