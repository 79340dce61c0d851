/*
 * Builds and checks the lines of a quick sale invoice on a form that is split over several files.
 * setBuyTypeSumToolButton reads up to five Buy_Type rows and turns them into quick-add buttons.
 * HistoryPerson_Click adds or merges the matching cdHistory product as a list row and keeps the
 * running totals, the status label and the window title up to date. btnClear_Click resets every
 * field and total, takes a new factor number and rebuilds the quick buttons, all while
 * DataAccess.Connection is open. The two ValidatePro handlers replace the default checks for
 * specific controls, and the code lookup also fills the product, price and discount fields.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;
using ValdaLor.Controls;

namespace EasyTaxpayer.Factor
{
  public partial class SellAddQuickForm : LocalForm
  {
    /// <summary>
    /// Needs DataAccess.Connection to be open, because it runs a reader on it directly.
    /// btnClear_Click opens the connection before calling this and closes it afterwards.
    /// </summary>
    private void setBuyTypeSumToolButton()
    {
      // Hides all five buttons first, so a slot with no matching row stays hidden. For example, if
      // only two rows come back, buttons three to five remain off.
      btnMirage.Enabled = btnMirage.Visible = false;
      staticLogo.Enabled = staticLogo.Visible = false;
      btnClear.Enabled = btnClear.Visible = false;
      btnStockSave2.Enabled = btnStockSave2.Visible = false;
      btnRed.Enabled = btnRed.Visible = false;
      // Counts rows from 1 and maps rows 1 to 5, in Type_Id then id order, onto the five buttons.
      // Any later rows only move the counter on and get no button.
      int i = 1;
      var cmd = new OleDbCommand("select * from Buy_Type where type=20  order by Type_Id,id", DataAccess.Connection);
      var dr = cmd.ExecuteReader();
      while (dr.Read())
      {
        if (i == 1)
        {
          btnMirage.Enabled = btnMirage.Visible = true;
          btnMirage.Tag = dr["Id"].ToString();
          // The Tag holds the row Id so a click handler can parse it back as an int. The caption
          // is the row Name, then the Id formatted as a number, then the currency label.
          btnMirage.Text = dr["Name"].ToString() + " " + ValdaLor.Code.Utils.ToNumberStringList(Numeral.ToDouble(dr["Id"].ToString()), true) + " " + CurrencyLabel.Currency;
        }
        else if (i == 2)
        {
          staticLogo.Enabled = staticLogo.Visible = true;
          staticLogo.Tag = dr["Id"].ToString();
          staticLogo.Text = dr["Name"].ToString() + " " + ValdaLor.Code.Utils.ToNumberStringList(Numeral.ToDouble(dr["Id"].ToString()), true) + " " + CurrencyLabel.Currency;
        }
        else if (i == 3)
        {
          btnClear.Enabled = btnClear.Visible = true;
          btnClear.Tag = dr["Id"].ToString();
          btnClear.Text = dr["Name"].ToString() + " " + ValdaLor.Code.Utils.ToNumberStringList(Numeral.ToDouble(dr["Id"].ToString()), true) + " " + CurrencyLabel.Currency;
        }
        else if (i == 4)
        {
          btnStockSave2.Enabled = btnStockSave2.Visible = true;
          btnStockSave2.Tag = dr["Id"].ToString();
          btnStockSave2.Text = dr["Name"].ToString() + " " + ValdaLor.Code.Utils.ToNumberStringList(Numeral.ToDouble(dr["Id"].ToString()), true) + " " + CurrencyLabel.Currency;
        }
        else if (i == 5)
        {
          btnRed.Enabled = btnRed.Visible = true;
          btnRed.Tag = dr["Id"].ToString();
          btnRed.Text = dr["Name"].ToString() + " " + ValdaLor.Code.Utils.ToNumberStringList(Numeral.ToDouble(dr["Id"].ToString()), true) + " " + CurrencyLabel.Currency;
        }


        i++;
      }
      // Closes the reader so the connection can be used or closed by the caller.
      dr.Close();
    }

    /// <summary>
    /// Adds one unit batch of a product to the invoice list. The sender's Tag gives the product id,
    /// which is looked up in cdHistory by idPerson.
    /// </summary>
    private void HistoryPerson_Click(object sender, EventArgs e)
    {
      int productId = int.Parse(((Button)sender).Tag.ToString());
      var s = cdHistory.Find(c => c.idPerson == productId);

      // Runs the stock check only when ProductAmountError is 2. Any exception inside the check is
      // swallowed and the item is still added.
      if (ValdaLor.Code.Utils.DisplayData.ProductAmountError == 2)
      {
        try
        {
          if (s.idUnit > 0)
          {
            double c = s.EconomyValue;
            double a = 0;
            // Two software editions read stock through GetProduct and then the Stock property;
            // every other edition calls QueryStock.
            if (Program.Software == Constants.Softwares.AccountingPlus || Program.Software == Constants.Softwares.AS)
            {
              ProductQuery.GetProduct(productId, 0, 0);
              a = ProductQuery.Stock;
            }
            else
            {
              a = ProductQuery.QueryStock(productId);
            }
            // Asks only when stock is below the quantity being added. For example, stock 3 and
            // quantity 5 brings up a yes/no prompt, and No leaves the list unchanged.
            if (a < c)
            {
              if (ValdaLor.Controls.MessageBoxFa.Show("تعداد موجودی کالای فوق کمتر از تعداد در فاکتور می باشد.\r\nتعداد موجودی: " + ValdaLor.Code.Utils.ToNumberStringList(a, false, true) + "\r\nترجه: در صورت ادامه تعدادموجودی علامت خواهد خورد.\r\n" + "ادامه میدهید؟", "ورود به صورت حساب فروش", ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Information) == ValdaLor.Controls.MBFDialogResult.No)
                return;
            }
          }
        }
        catch { }
      }

      // Stays true unless an existing row absorbs the quantity, so a new row is added only when no
      // merge took place.
      bool b = true;
      if (chbZero.Checked)
      {
        for (int i = 0; i < listView1.Items.Count; i++)
        {
          // Merges only into a row with the same product id and the same unit price in column 4.
          // The same product at a different price gets its own row.
          if (int.Parse(listView1.Items[i].Tag.ToString()) == productId && double.Parse(listView1.Items[i].SubItems[4].Text.ToString()) == s.Price)
          {
            listView1.Items[i].SubItems[3].Text = (double.Parse(listView1.Items[i].SubItems[3].Text) + s.EconomyValue).ToString();
            listView1.Items[i].SubItems[5].Text = (double.Parse(listView1.Items[i].SubItems[5].Text) + s.EconomyValue * s.Price).ToString();
            listView1.Items[i].SubItems[6].Text = (double.Parse(listView1.Items[i].SubItems[6].Text) + s.EconomyValue * s.Price2).ToString();
            listView1.Items[i].SubItems[7].Text = (double.Parse(listView1.Items[i].SubItems[7].Text) + s.EconomyValue * (s.Price - s.Price2) * s.Tax / 100).ToString();
            // Column 8 is the quantity times the net price plus tax on that net price. With
            // quantity 2, Price 100, Price2 10 and Tax 9, the net is 90, the tax is 8.1, and the
            // column grows by 196.2.
            listView1.Items[i].SubItems[8].Text = (double.Parse(listView1.Items[i].SubItems[8].Text) + s.EconomyValue * (s.Price - s.Price2 + (s.Price - s.Price2) * s.Tax / 100)).ToString();
            b = false;
            break;
          }
        }
      }
      if (b)
      {
        // Column 0 stays empty here because the numbering loop below fills it in.
        string[] strarr = new string[listView1.Columns.Count];
        strarr[1] = s.Name;
        strarr[2] = s.Unit;
        strarr[3] = s.EconomyValue.ToString();
        strarr[4] = s.Price.ToString();
        strarr[5] = (s.EconomyValue * s.Price).ToString();
        strarr[6] = (s.EconomyValue * s.Price2).ToString();
        // With quantity 2, Price 100, Price2 10 and Tax 9, the columns hold 200, 20, 16.2 and
        // 196.2.
        strarr[7] = (s.EconomyValue * (s.Price - s.Price2) * s.Tax / 100).ToString();
        strarr[8] = (s.EconomyValue * (s.Price - s.Price2 + (s.Price - s.Price2) * s.Tax / 100)).ToString();
        strarr[9] = "";
        ListViewItem lvi = new ListViewItem(strarr);
        lvi.Tag = productId;
        listView1.Items.Add(lvi);
      }

      // Keeps the running grand total from column 8 amounts, while totalDiscount keeps the summed
      // quantities.
      totalTax += s.EconomyValue * (s.Price - s.Price2 + (s.Price - s.Price2) * s.Tax / 100);
      totalDiscount += s.EconomyValue;
      // Checks whether every row uses the same unit as the first row; only then is a quantity
      // total meaningful.
      bool b1 = true;
      for (int i = 1; i < listView1.Items.Count; i++)
      {
        if (listView1.Items[i].SubItems[2].Text != listView1.Items[0].SubItems[2].Text)
        {
          b1 = false;
          break;
        }
      }
      if (b1)
      {
        // Shows the summed quantity only when all units match. Mixed units blank the field.
        txtYFXFM.Text = totalDiscount.ToString();
      }
      else
      {
        txtYFXFM.Text = "";
      }
      // Copies the accumulated amount into totalPrice, which the status label and the window title
      // then display.
      totalPrice = totalTax;
      tslReceipt.Text = ValdaLor.Code.Utils.ToNumberStringList(totalPrice, true) + " " + ValdaLor.Controls.CurrencyLabel.Currency;
      Text = "افزودن فاکتور خرید فروشگاهی - " + ValdaLor.Code.Utils.ToNumberStringList(totalPrice, true) + " " + ValdaLor.Controls.CurrencyLabel.Currency;
      // Reads the last item, which needs at least one row; an add or merge above always leaves
      // one.
      listView1.Items[listView1.Items.Count - 1].EnsureVisible();

      // Renumbers every row from 1, so numbers stay contiguous after a merge or a new row.
      for (int i = 0; i < listView1.Items.Count; i++)
      {
        listView1.Items[i].SubItems[0].Text = (i + 1).ToString();
      }

      if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
      {
        ValdaLor.Classes.ControlTools.ListAutoSizeColumns(listView1);
      }
    }

    /// <summary>
    /// Starts a fresh invoice by emptying every entry field, the list and the three running totals,
    /// and then taking a new invoice number.
    /// </summary>
    private void btnClear_Click(object sender, EventArgs e)
    {
      txtZE.Text = "";
      cmbBMBBBZL.Text = txtZSDSE.Text = cmbDJLXDM.Text = txtDJH.Text = "";
      txtZZSE.Text = "";
      txtSL.Text = txtZSDSL.Text = txtYFXFM.Text = txtWSDJ.Text = txtWSCSE.Text = "";
      listView1.Items.Clear();
      tslReceipt.Text = ValdaLor.Code.Utils.ToNumberStringList(0, true) + " " + ValdaLor.Controls.CurrencyLabel.Currency;
      Text = "افزودن فاکتور خرید فروشگاه ";
      label88.Text = "";
      totalPrice = totalTax = totalDiscount = 0;

      cmbUF.SelectedIndex = 0;
      // Puts focus on the first field of the active entry mode: product name, category or code.
      if (rbnInput.Checked)
        cmbDJLXDM.Focus();
      else if (rbnImportReport.Checked)
        cmbBMBBBZL.Focus();
      else if (rbnImport.Checked)
        txtDJH.Focus();
      // No row is selected after the clear, so the edit, remove and move buttons are turned off.
      tsbEdit.Enabled = tsbRemove.Enabled = false;
      btnUp.Enabled = btnTop.Enabled = btnDown.Enabled = btnBottom.Enabled = false;
      // Opens the connection once for both GetFactorNumber and setBuyTypeSumToolButton, and closes
      // it when both are done.
      ValdaLor.Code.Utils.OpenConnection();
      g23Charge = DataAccess.GetFactorNumber("", "", "", "", ValdaLor.Classes.Constants.FactorPatterns.Sell);
      setBuyTypeSumToolButton();
      DataAccess.Connection.Close();
      if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
      {
        ValdaLor.Classes.ControlTools.ListAutoSizeColumns(listView1);
      }
    }

    private void cancelToolButton_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
      Close();
    }

    /// <summary>
    /// Checks only cmbUF. Turning off the default check lets an empty entry and text that matches
    /// no list item give two separate messages.
    /// </summary>
    private void styleValidator_ValidatePro(object sender, ValidateProEventArgs e)
    {
      if (e.Control.Name == cmbUF.Name)
      {
        e.PerformDefault = false;
        if (cmbUF.Text == "")
        {
          e.ErrorString = "نوع پرداخت وارد نشده است.";
          e.ValidateOK = false;
          return;
        }
        // A SelectedIndex of -1 with non-empty text means the typed text matches no item in the
        // list.
        if (cmbUF.SelectedIndex == -1)
        {
          e.ErrorString = "نوع پرداخت یافت نشد.";
          e.ValidateOK = false;
        }
      }
    }

    /// <summary>
    /// Gives custom checks to the controls named below; any other control keeps the validator's
    /// default behaviour. The code lookup also selects the product and fills the price and discount
    /// fields.
    /// </summary>
    private void entryValidator_ValidatePro(object sender, ValidateProEventArgs e)
    {
      if (e.Control.Name == cmbDJLXDM.Name)
      {
        e.PerformDefault = false;
        if (cmbDJLXDM.Text == "")
        {
          e.ErrorString = "نام کالا وارد نشده است.";
          e.ValidateOK = false;
          return;
        }
        if (cmbDJLXDM.SelectedIndex == -1)
        {
          e.ErrorString = "کالا یافت نشد.";
          e.ValidateOK = false;
          return;
        }
      }
      else if (e.Control.Name == cmbBMBBBZL.Name)
      {
        e.PerformDefault = false;
        if (cmbBMBBBZL.Text == "")
        {
          e.ErrorString = "نام دسته وارد نشده است.";
          e.ValidateOK = false;
          return;
        }
        if (cmbBMBBBZL.SelectedIndex == -1)
        {
          e.ErrorString = "نام دسته یافت نشد.";
          e.ValidateOK = false;
          return;
        }
      }
      else
      {
        double f;
        if (e.Control.Name == txtDJH.Name)
        {
          e.PerformDefault = false;
          if (txtDJH.Text == "")
          {
            e.ErrorString = "کد وارد نشده است.";
            e.ValidateOK = false;
            return;
          }
          // A price barcode is recognised only by its total length, which must equal the prefix,
          // code and suffix counts added together. The product is PriceBarcodes.ProductID.
          if (ValdaLor.Classes.PriceBarcodes.PriceBarcodeEnable && txtDJH.Text.Length == ValdaLor.Classes.PriceBarcodes.BarcodePreCount + ValdaLor.Classes.PriceBarcodes.BarcodeCount + ValdaLor.Classes.PriceBarcodes.BarcodePostCount)
          {
            // With a prefix of 2, a code of 5 and a suffix of 1, the input 12345678 has length 8
            // and Substring(2, 5) gives 34567. These digits must parse as a number, and ceHistory
            // must contain the configured product.
            if (ceHistory.Exists(c => c.idPerson == ValdaLor.Classes.PriceBarcodes.ProductID) && double.TryParse(txtDJH.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount), out f))
            {
              cmbDJLXDM.SelectedItem = ceHistory.Find(c => c.idPerson == ValdaLor.Classes.PriceBarcodes.ProductID);
              // The digits inside the barcode become the price, and the discount is set to 0.
              txtZZSE.Text = txtDJH.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount);
              txtSL.Text = 0.ToString();
            }
            else
            {
              e.ErrorString = "نام دسته وارد نشده است.";
              txtDJH.SelectAll();
              e.ValidateOK = false;
            }
          }
          else
          {
            // A serial match is checked before a product code match, so a text that matches both
            // resolves to the serial.
            if (ceHistory.Exists(barcode => barcode.Serial == txtDJH.Text))
            {
              cmbDJLXDM.SelectedItem = ceHistory.Find(barcode => barcode.Serial == txtDJH.Text);
              // Indexes ceHistory by the combo box's SelectedIndex, which relies on the combo
              // items being in the same order as ceHistory.
              txtZZSE.Text = ceHistory[cmbDJLXDM.SelectedIndex].Price.ToString();
              if (double.TryParse(txtZE.Text, out f))
              {
                // Fills the discount only when the quantity already parses. For example, a
                // quantity of 3 with Price2 5 gives a discount of 15.
                txtSL.Text = (double.Parse(txtZE.Text) * ceHistory[cmbDJLXDM.SelectedIndex].Price2).ToString();
              }
            }
            else if (ceHistory.Exists(productCode => productCode.Code == txtDJH.Text))
            {
              // Same handling as the serial branch, but matched on the product Code.
              cmbDJLXDM.SelectedItem = ceHistory.Find(productCode => productCode.Code == txtDJH.Text);
              txtZZSE.Text = ceHistory[cmbDJLXDM.SelectedIndex].Price.ToString();
              if (double.TryParse(txtZE.Text, out f))
              {
                txtSL.Text = (double.Parse(txtZE.Text) * ceHistory[cmbDJLXDM.SelectedIndex].Price2).ToString();
              }
            }
            else
            {
              e.ErrorString = "کالا یا کد وارد شده یافت نشد.";
              txtDJH.SelectAll();
              e.ValidateOK = false;
            }
          }
        }
        else if (e.Control.Name == txtZE.Name)
        {
          e.PerformDefault = false;
          if (txtZE.Text == "")
          {
            e.ErrorString = "تعداد وارد نشده است.";
            e.ValidateOK = false;
            return;
          }
          if (!double.TryParse(txtZE.Text, out f))
          {
            e.ErrorString = "تعداد صحیح نمی باشد.";
            e.ValidateOK = false;
            return;
          }
          // Rejects zero and negative quantities; any positive value, fractions included, passes.
          if (double.Parse(txtZE.Text) <= 0)
          {
            e.ErrorString = "تعداد باید بزرگتر از صفر باشد.";
            e.ValidateOK = false;
            return;
          }
        }
        else if (e.Control.Name == txtZZSE.Name)
        {
          e.PerformDefault = false;
          if (txtZZSE.Text == "")
          {
            e.ErrorString = "فی وارد نشده است.";
            e.ValidateOK = false;
            return;
          }
          // Only checks that the price is numeric; zero and negative prices are accepted.
          if (!double.TryParse(txtZZSE.Text, out f))
          {
            e.ErrorString = "فی صحیح نمی باشد.";
            e.ValidateOK = false;
            return;
          }
        }
        else if (e.Control.Name == txtSL.Name)
        {
          e.PerformDefault = false;
          if (txtSL.Text == "")
          {
            e.ErrorString = "تخفیف وارد نشده است.";
            e.ValidateOK = false;
            return;
          }
          if (!double.TryParse(txtSL.Text, out f))
          {
            e.ErrorString = "تخفیف صحیح نمی باشد.";
            e.ValidateOK = false;
            return;
          }
          // The discount may equal the amount in txtWSCSE but not exceed it. With 500 there, 500
          // passes and 501 fails.
          if (double.Parse(txtSL.Text) > double.Parse(txtWSCSE.Text))
          {
            e.ErrorString = "تخفیف نمی تواند بزرگتر از جمع کل باشد.";
            e.ValidateOK = false;
            return;
          }
        }
        else if (e.Control.Name == txtSE.Name)
        {
          // The tax field must be present and numeric; no range is enforced.
          e.PerformDefault = false;
          if (txtSE.Text == "")
          {
            e.ErrorString = "مالیات وارد نشده است.";
            e.ValidateOK = false;
            return;
          }
          if (!double.TryParse(txtSE.Text, out f))
          {
            e.ErrorString = "مالیات صحیح نمی باشد.";
            e.ValidateOK = false;
          }
        }
      }
    }
  }
}
