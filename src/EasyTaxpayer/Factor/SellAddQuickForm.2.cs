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
    /// Refills the five payment-type buttons from Buy_Type rows with type 20. The caller must open
    /// FinAccUtils.Connection first, as Control_Clear does.
    /// </summary>
    private void setBuyTypeSumToolButton()
    {
      // All five buttons start hidden and disabled, so a button with no matching row stays hidden.
      // With three rows, only the first three are shown.
      JfH9h6E2eUQ.Enabled = JfH9h6E2eUQ.Visible = false;
      VjE9hKMF8Au.Enabled = VjE9hKMF8Au.Visible = false;
      Cva9hFHlNQT.Enabled = Cva9hFHlNQT.Visible = false;
      NSO9hPHiFS3.Enabled = NSO9hPHiFS3.Visible = false;
      Ym59hdeigLE.Enabled = Ym59hdeigLE.Visible = false;
      int i = 1;
      // The sort by Type_Id, then id, decides which row goes to which button. Changing the ORDER
      // BY reorders the buttons.
      var cmd = new OleDbCommand("select * from Buy_Type where type=20  order by Type_Id,id", FinAccUtils.Connection);
      var dr = cmd.ExecuteReader();
      while (dr.Read())
      {
        // Only the first five rows get a button. Rows after the fifth still advance i but change
        // nothing.
        if (i == 1)
        {
          JfH9h6E2eUQ.Enabled = JfH9h6E2eUQ.Visible = true;
          // The Tag keeps the row Id as a string. The caption also shows that Id, formatted as a
          // number, followed by the currency label.
          JfH9h6E2eUQ.Tag = dr["Id"].ToString();
          JfH9h6E2eUQ.Text = dr["Name"].ToString() + " " + ValdaLor.Code.Utils.ToNumberStringList(Numeral.ToDouble(dr["Id"].ToString()), true) + " " + CurrencyLabel.Currency;
        }
        else if (i == 2)
        {
          VjE9hKMF8Au.Enabled = VjE9hKMF8Au.Visible = true;
          VjE9hKMF8Au.Tag = dr["Id"].ToString();
          VjE9hKMF8Au.Text = dr["Name"].ToString() + " " + ValdaLor.Code.Utils.ToNumberStringList(Numeral.ToDouble(dr["Id"].ToString()), true) + " " + CurrencyLabel.Currency;
        }
        else if (i == 3)
        {
          Cva9hFHlNQT.Enabled = Cva9hFHlNQT.Visible = true;
          Cva9hFHlNQT.Tag = dr["Id"].ToString();
          Cva9hFHlNQT.Text = dr["Name"].ToString() + " " + ValdaLor.Code.Utils.ToNumberStringList(Numeral.ToDouble(dr["Id"].ToString()), true) + " " + CurrencyLabel.Currency;
        }
        else if (i == 4)
        {
          NSO9hPHiFS3.Enabled = NSO9hPHiFS3.Visible = true;
          NSO9hPHiFS3.Tag = dr["Id"].ToString();
          NSO9hPHiFS3.Text = dr["Name"].ToString() + " " + ValdaLor.Code.Utils.ToNumberStringList(Numeral.ToDouble(dr["Id"].ToString()), true) + " " + CurrencyLabel.Currency;
        }
        else if (i == 5)
        {
          Ym59hdeigLE.Enabled = Ym59hdeigLE.Visible = true;
          Ym59hdeigLE.Tag = dr["Id"].ToString();
          Ym59hdeigLE.Text = dr["Name"].ToString() + " " + ValdaLor.Code.Utils.ToNumberStringList(Numeral.ToDouble(dr["Id"].ToString()), true) + " " + CurrencyLabel.Currency;
        }


        i++;
      }
      dr.Close();
    }

    /// <summary>
    /// Adds one line for the product whose id is in the clicked button's Tag. It then refreshes the
    /// running totals, the row numbers and the column widths.
    /// </summary>
    private void AppendButton_Click(object sender, EventArgs e)
    {
      int productId = int.Parse(((Button)sender).Tag.ToString());
      var s = c5d9iY9iOwr.Find(c => c.Id == productId);

      // The stock warning runs only when ProductAmountError is 2. Any exception while reading
      // stock is swallowed, so a failed lookup never stops the item from being added.
      if (ValdaLor.Code.Utils.DisplayData.ProductAmountError == 2)
      {
        try
        {
          if (s.CheckStock > 0)
          {
            double c = s.QuantityHave;
            double a = 0;
            if (SoftwareInfo.OnlyStore == Constants.Softwares.AccountingPlus || SoftwareInfo.OnlyStore == Constants.Softwares.AS)
            {
              // In these editions the remaining quantity is read from ProductStock.Quantity after
              // this call. Elsewhere it comes back directly from GetQuantityRemain.
              ProductStock.GetProductQuantityRemainAndAverageCost(productId, 0, 0);
              a = ProductStock.Quantity;
            }
            else
            {
              a = ProductStock.GetQuantityRemain(productId);
            }
            // Compares the remaining stock with this item's QuantityHave. Answering No cancels the
            // add, and no line or total changes.
            if (a < c)
            {
              if (ValdaLor.Controls.MessageBoxFa.Show("تعداد موجودی کالای فوق کمتر از تعداد در فاکتور می باشد.\r\nتعداد موجودی: " + ValdaLor.Code.Utils.ToNumberStringList(a, false, true) + "\r\nترجه: در صورت ادامه تعدادموجودی علامت خواهد خورد.\r\n" + "ادامه میدهید؟", "ورود به صورت حساب فروش", ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Information) == ValdaLor.Controls.MBFDialogResult.No)
                return;
            }
          }
        }
        catch { }
      }

      bool b = true;
      // When merging is on, an existing line takes the new quantity only if both the product and
      // the unit price in column 4 match. The same product at another price gets a new line.
      if (z0P9itbWW3o.Checked)
      {
        for (int i = 0; i < eni9hm7SGtc.Items.Count; i++)
        {
          // Columns are 3 count, 4 unit price, 5 gross, 6 discount, 7 tax and 8 line total. Tax is
          // charged on price minus discount.
          if (int.Parse(eni9hm7SGtc.Items[i].Tag.ToString()) == productId && double.Parse(eni9hm7SGtc.Items[i].SubItems[4].Text.ToString()) == s.Quantity)
          {
            eni9hm7SGtc.Items[i].SubItems[3].Text = (double.Parse(eni9hm7SGtc.Items[i].SubItems[3].Text) + s.QuantityHave).ToString();
            eni9hm7SGtc.Items[i].SubItems[5].Text = (double.Parse(eni9hm7SGtc.Items[i].SubItems[5].Text) + s.QuantityHave * s.Quantity).ToString();
            eni9hm7SGtc.Items[i].SubItems[6].Text = (double.Parse(eni9hm7SGtc.Items[i].SubItems[6].Text) + s.QuantityHave * s.Cost).ToString();
            eni9hm7SGtc.Items[i].SubItems[7].Text = (double.Parse(eni9hm7SGtc.Items[i].SubItems[7].Text) + s.QuantityHave * (s.Quantity - s.Cost) * s.Tax / 100).ToString();
            // Example: count 2, price 100, discount per unit 10, tax 9. Gross is 200, discount 20,
            // tax 2*90*9/100 = 16.2, and the total is 2*(90+8.1) = 196.2.
            eni9hm7SGtc.Items[i].SubItems[8].Text = (double.Parse(eni9hm7SGtc.Items[i].SubItems[8].Text) + s.QuantityHave * (s.Quantity - s.Cost + (s.Quantity - s.Cost) * s.Tax / 100)).ToString();
            b = false;
            break;
          }
        }
      }
      if (b)
      {
        // The array is sized to the column count so every subitem exists. Column 0 stays empty
        // here and is filled by the renumbering loop below.
        string[] strarr = new string[eni9hm7SGtc.Columns.Count];
        strarr[1] = s.Name;
        strarr[2] = s.Unit;
        strarr[3] = s.QuantityHave.ToString();
        strarr[4] = s.Quantity.ToString();
        strarr[5] = (s.QuantityHave * s.Quantity).ToString();
        strarr[6] = (s.QuantityHave * s.Cost).ToString();
        strarr[7] = (s.QuantityHave * (s.Quantity - s.Cost) * s.Tax / 100).ToString();
        strarr[8] = (s.QuantityHave * (s.Quantity - s.Cost + (s.Quantity - s.Cost) * s.Tax / 100)).ToString();
        strarr[9] = "";
        ListViewItem lvi = new ListViewItem(strarr);
        lvi.Tag = productId;
        eni9hm7SGtc.Items.Add(lvi);
      }

      // Running totals grow by this addition alone, whether it was merged into a line or added as
      // a new one. They are reset only in Control_Clear.
      lFT9iiAMlpr += s.QuantityHave * (s.Quantity - s.Cost + (s.Quantity - s.Cost) * s.Tax / 100);
      P709isfb2N1 += s.QuantityHave;
      bool b1 = true;
      // The summed count is shown only when every line has the same unit in column 2. With mixed
      // units the count is left blank, because adding them together would mean nothing.
      for (int i = 1; i < eni9hm7SGtc.Items.Count; i++)
      {
        if (eni9hm7SGtc.Items[i].SubItems[2].Text != eni9hm7SGtc.Items[0].SubItems[2].Text)
        {
          b1 = false;
          break;
        }
      }
      if (b1)
      {
        X339hGgvQvx.Text = P709isfb2N1.ToString();
      }
      else
      {
        X339hGgvQvx.Text = "";
      }
      // The grand total is copied into the form caption as well as the total label.
      La19ihYRDBJ = lFT9iiAMlpr;
      QVw9he8wWdB.Text = ValdaLor.Code.Utils.ToNumberStringList(La19ihYRDBJ, true) + " " + ValdaLor.Controls.CurrencyLabel.Currency;
      Text = "افزودن فاکتور خرید فروشگاهی - " + ValdaLor.Code.Utils.ToNumberStringList(La19ihYRDBJ, true) + " " + ValdaLor.Controls.CurrencyLabel.Currency;
      eni9hm7SGtc.Items[eni9hm7SGtc.Items.Count - 1].EnsureVisible();

      // Renumbers every row from 1 so the numbers stay in sequence after any insert.
      for (int i = 0; i < eni9hm7SGtc.Items.Count; i++)
      {
        eni9hm7SGtc.Items[i].SubItems[0].Text = (i + 1).ToString();
      }

      if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
      {
        ValdaLor.Classes.ControlTools.ListAutoSizeColumns(eni9hm7SGtc);
      }
    }

    /// <summary>
    /// Resets the form for a new invoice. It zeroes all three running totals, so they start again
    /// from the next added item.
    /// </summary>
    private void Control_Clear()
    {
      K7r9hnCwANS.Text = "";
      rvU9hk0R10U.Text = T7u9iXFKnwM.Text = yR59h92mMoD.Text = V099ig64c95.Text = "";
      BTs9hOT0Xii.Text = "";
      Odk9h5W1fm3.Text = n7b9hH8RvIl.Text = X339hGgvQvx.Text = Wpr9h21gcM9.Text = rx99hAWEYFM.Text = "";
      eni9hm7SGtc.Items.Clear();
      QVw9he8wWdB.Text = ValdaLor.Code.Utils.ToNumberStringList(0, true) + " " + ValdaLor.Controls.CurrencyLabel.Currency;
      Text = "افزودن فاکتور خرید فروشگاه ";
      xsV9i81AqH4.Text = "";
      La19ihYRDBJ = lFT9iiAMlpr = P709isfb2N1 = 0;

      l2g9iCYYpiq.SelectedIndex = 0;
      // Focus goes to the input that matches the selected entry mode.
      if (V1H9iU0JhRl.Checked)
        yR59h92mMoD.Focus();
      else if (ory9izVKenf.Checked)
        rvU9hk0R10U.Focus();
      else if (sJb9iL8fAB8.Checked)
        V099ig64c95.Focus();
      uUg9iFWHVgL.Enabled = uqg9iP1KFyS.Enabled = false;
      VMN9iBxuk97.Enabled = i3c9i0uoBND.Enabled = cw29icroelm.Enabled = F249iqrjjbe.Enabled = false;
      // Opens the connection for the pattern-number lookup and the payment-button refill, then
      // closes it again. setBuyTypeSumToolButton depends on this open connection.
      ValdaLor.Code.Utils.OpenConnection();
      Hv09iTPaYk3 = FinAccUtils.GetPatternNumber("", "", "", "", ValdaLor.Classes.Constants.FactorPatterns.Sell);
      setBuyTypeSumToolButton();
      FinAccUtils.Connection.Close();
      if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
      {
        ValdaLor.Classes.ControlTools.ListAutoSizeColumns(eni9hm7SGtc);
      }
    }

    private void cancelToolButton_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
      Close();
    }

    private void buyTypeValidator_ValidateError(object sender, ValidateProEventArgs e)
    {
      if (e.Control.Name == l2g9iCYYpiq.Name)
      {
        // Turning off the default check means only the rules below decide whether the payment type
        // is valid.
        e.PerformDefault = false;
        if (l2g9iCYYpiq.Text == "")
        {
          e.ErrorString = "نوع پرداخت وارد نشده است.";
          e.ValidateOK = false;
          return;
        }
        // Text that does not match a list entry leaves SelectedIndex at -1. That is reported as
        // not found rather than not entered.
        if (l2g9iCYYpiq.SelectedIndex == -1)
        {
          e.ErrorString = "نوع پرداخت یافت نشد.";
          e.ValidateOK = false;
        }
      }
    }

    private void validator_ValidateError(object sender, ValidateProEventArgs e)
    {
      if (e.Control.Name == yR59h92mMoD.Name)
      {
        e.PerformDefault = false;
        if (yR59h92mMoD.Text == "")
        {
          e.ErrorString = "نام کالا وارد نشده است.";
          e.ValidateOK = false;
          return;
        }
        if (yR59h92mMoD.SelectedIndex == -1)
        {
          e.ErrorString = "کالا یافت نشد.";
          e.ValidateOK = false;
          return;
        }
      }
      else if (e.Control.Name == rvU9hk0R10U.Name)
      {
        e.PerformDefault = false;
        if (rvU9hk0R10U.Text == "")
        {
          e.ErrorString = "نام دسته وارد نشده است.";
          e.ValidateOK = false;
          return;
        }
        if (rvU9hk0R10U.SelectedIndex == -1)
        {
          e.ErrorString = "نام دسته یافت نشد.";
          e.ValidateOK = false;
          return;
        }
      }
      else
      {
        double f;
        if (e.Control.Name == V099ig64c95.Name)
        {
          e.PerformDefault = false;
          if (V099ig64c95.Text == "")
          {
            e.ErrorString = "کد وارد نشده است.";
            e.ValidateOK = false;
            return;
          }
          // A price barcode is recognised only by its total length, which must equal the prefix,
          // code and suffix counts added together. The middle segment is read as a product Id.
          if (ValdaLor.Classes.PriceBarcodes.PriceBarcodeEnable && V099ig64c95.Text.Length == ValdaLor.Classes.PriceBarcodes.BarcodePreCount + ValdaLor.Classes.PriceBarcodes.BarcodeCount + ValdaLor.Classes.PriceBarcodes.BarcodePostCount)
          {
            if (e3L9iSg3geg.Exists(c => c.Id == int.Parse(V099ig64c95.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount))) && double.TryParse(V099ig64c95.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount), out f))
            {
              yR59h92mMoD.SelectedItem = e3L9iSg3geg.Find(c => c.Id == int.Parse(V099ig64c95.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount)));
              // The price field takes the digits of the middle segment, and the discount is set to
              // 0.
              BTs9hOT0Xii.Text = V099ig64c95.Text.Substring(ValdaLor.Classes.PriceBarcodes.BarcodePreCount, ValdaLor.Classes.PriceBarcodes.BarcodeCount);
              Odk9h5W1fm3.Text = 0.ToString();
            }
            else
            {
              e.ErrorString = "نام دسته وارد نشده است.";
              V099ig64c95.SelectAll();
              e.ValidateOK = false;
            }
          }
          else
          {
            // Other codes are looked up as a barcode first and then as ProductCode1. The first
            // match in the list wins.
            if (e3L9iSg3geg.Exists(barcode => barcode.Barcode == V099ig64c95.Text))
            {
              yR59h92mMoD.SelectedItem = e3L9iSg3geg.Find(barcode => barcode.Barcode == V099ig64c95.Text);
              BTs9hOT0Xii.Text = e3L9iSg3geg[yR59h92mMoD.SelectedIndex].Quantity.ToString();
              if (double.TryParse(K7r9hnCwANS.Text, out f))
              {
                // Discount equals count times the product's Cost, but only when the count already
                // parses. Otherwise the discount is left as it was.
                Odk9h5W1fm3.Text = (double.Parse(K7r9hnCwANS.Text) * e3L9iSg3geg[yR59h92mMoD.SelectedIndex].Cost).ToString();
              }
            }
            else if (e3L9iSg3geg.Exists(productCode => productCode.ProductCode1 == V099ig64c95.Text))
            {
              yR59h92mMoD.SelectedItem = e3L9iSg3geg.Find(productCode => productCode.ProductCode1 == V099ig64c95.Text);
              BTs9hOT0Xii.Text = e3L9iSg3geg[yR59h92mMoD.SelectedIndex].Quantity.ToString();
              if (double.TryParse(K7r9hnCwANS.Text, out f))
              {
                Odk9h5W1fm3.Text = (double.Parse(K7r9hnCwANS.Text) * e3L9iSg3geg[yR59h92mMoD.SelectedIndex].Cost).ToString();
              }
            }
            else
            {
              e.ErrorString = "کالا یا کد وارد شده یافت نشد.";
              V099ig64c95.SelectAll();
              e.ValidateOK = false;
            }
          }
        }
        else if (e.Control.Name == K7r9hnCwANS.Name)
        {
          e.PerformDefault = false;
          if (K7r9hnCwANS.Text == "")
          {
            e.ErrorString = "تعداد وارد نشده است.";
            e.ValidateOK = false;
            return;
          }
          if (!double.TryParse(K7r9hnCwANS.Text, out f))
          {
            e.ErrorString = "تعداد صحیح نمی باشد.";
            e.ValidateOK = false;
            return;
          }
          // The count must be strictly positive, so zero is rejected.
          if (double.Parse(K7r9hnCwANS.Text) <= 0)
          {
            e.ErrorString = "تعداد باید بزرگتر از صفر باشد.";
            e.ValidateOK = false;
            return;
          }
        }
        else if (e.Control.Name == BTs9hOT0Xii.Name)
        {
          e.PerformDefault = false;
          if (BTs9hOT0Xii.Text == "")
          {
            e.ErrorString = "فی وارد نشده است.";
            e.ValidateOK = false;
            return;
          }
          if (!double.TryParse(BTs9hOT0Xii.Text, out f))
          {
            e.ErrorString = "فی صحیح نمی باشد.";
            e.ValidateOK = false;
            return;
          }
        }
        else if (e.Control.Name == Odk9h5W1fm3.Name)
        {
          e.PerformDefault = false;
          if (Odk9h5W1fm3.Text == "")
          {
            e.ErrorString = "تخفیف وارد نشده است.";
            e.ValidateOK = false;
            return;
          }
          if (!double.TryParse(Odk9h5W1fm3.Text, out f))
          {
            e.ErrorString = "تخفیف صحیح نمی باشد.";
            e.ValidateOK = false;
            return;
          }
          // The discount may equal the total but may not exceed it. The total is read from its own
          // text field.
          if (double.Parse(Odk9h5W1fm3.Text) > double.Parse(rx99hAWEYFM.Text))
          {
            e.ErrorString = "تخفیف نمی تواند بزرگتر از جمع کل باشد.";
            e.ValidateOK = false;
            return;
          }
        }
        else if (e.Control.Name == kDf9hUdM57n.Name)
        {
          e.PerformDefault = false;
          if (kDf9hUdM57n.Text == "")
          {
            e.ErrorString = "مالیات وارد نشده است.";
            e.ValidateOK = false;
            return;
          }
          if (!double.TryParse(kDf9hUdM57n.Text, out f))
          {
            e.ErrorString = "مالیات صحیح نمی باشد.";
            e.ValidateOK = false;
          }
        }
      }
    }
  }
}
