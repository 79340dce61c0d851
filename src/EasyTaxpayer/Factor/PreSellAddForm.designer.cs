namespace EasyTaxpayer.Factor
{
    using System;
    using System.Data.OleDb;
    using System.Windows.Forms;
    using ValdaLor.Classes;
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using EasyTaxpayer.Framework;
    using fmodHYedG3vIvsrFfG5;
    using static mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm;
    using static ValdaLor.Code.Utils;

    public partial class PreSellAddForm
    {
        private void FXS9yN3aP8k(object c, EventArgs e)
        {
            if (IFO9W90UovC.Checked)
            {
                JgV9WD8RQhD.Visible = GUQ9WQRxNVu.Visible = GUQ9WQRxNVu.Enabled = true;
                ccU9W2gibvk.Visible = GYf9WO1HEaj.Visible = GYf9WO1HEaj.Enabled = false;
                qm09WmEfc2g.Visible = cLQ9WfBf2FI.Visible = cLQ9WfBf2FI.Enabled = false;
            }
            else if (PSW9W7aCf6r.Checked)
            {
                JgV9WD8RQhD.Visible = GUQ9WQRxNVu.Visible = GUQ9WQRxNVu.Enabled = false;
                ccU9W2gibvk.Visible = GYf9WO1HEaj.Visible = GYf9WO1HEaj.Enabled = true;
                qm09WmEfc2g.Visible = cLQ9WfBf2FI.Visible = cLQ9WfBf2FI.Enabled = false;
            }
            else if (flP9WIlgFeN.Checked)
            {
                JgV9WD8RQhD.Visible = GUQ9WQRxNVu.Visible = GUQ9WQRxNVu.Enabled = false;
                ccU9W2gibvk.Visible = GYf9WO1HEaj.Visible = GYf9WO1HEaj.Enabled = false;
                qm09WmEfc2g.Visible = cLQ9WfBf2FI.Visible = cLQ9WfBf2FI.Enabled = true;
                cLQ9WfBf2FI.Focus();
            }
            GUQ9WQRxNVu.Text = GYf9WO1HEaj.Text = cLQ9WfBf2FI.Text = "";
        }

        private void ops9yGsl844(object c, EventArgs e)
        {
            if (GUQ9WQRxNVu.SelectedIndex < 0) return;
            double unitPrice = gC19VwLrPuq[GUQ9WQRxNVu.SelectedIndex].yDc9pSUMelv;
            double discount = gC19VwLrPuq[GUQ9WQRxNVu.SelectedIndex].IY99psHU9c6;
            double taxPercent = gC19VwLrPuq[GUQ9WQRxNVu.SelectedIndex].VM59pTcYdWF;
            MhF9WusysDK.Text = kgV9RaqNnpX(-723235532 ^ -723236146);
            R5C9VGlEqol.Text = unitPrice.ToString();
            BGU9W64f1QI.Text = discount.ToString();
            x0S9WppcYTM.Text = taxPercent.ToString();
            if (double.TryParse(cu19VzjaQIn.Text, out _))
            {
                wgF9WNUAP7G.Text = ((unitPrice * double.Parse(cu19VzjaQIn.Text) - discount) * (taxPercent / 100)).ToString();
            }
            else
            {
                wgF9WNUAP7G.Text = kgV9RaqNnpX(unchecked(-1076981933 - 652191835) ^ -1729175294);
            }
            VpY9We7JQeE.Text = gC19VwLrPuq[GUQ9WQRxNVu.SelectedIndex].sKl9poWsuIM;
            FC99WsdvMiv.Text = "";
            if (gC19VwLrPuq[GUQ9WQRxNVu.SelectedIndex].sZM9pM0J9x2 != 0)
            {
                if (l2GkdJTIgCocSnVhfPr.hhjTZpe3I1 == Constants.Softwares.AccountingPlus || l2GkdJTIgCocSnVhfPr.hhjTZpe3I1 == Constants.Softwares.AS)
                {
                    pd5XYcMKW9ZwLaJO30p.TbBMH2loRx(gC19VwLrPuq[GUQ9WQRxNVu.SelectedIndex].NSU9p4Gjhgh, 0, 0d);
                    FC99WsdvMiv.Text = ValdaLor.Code.Utils.ToNumberStringList(pd5XYcMKW9ZwLaJO30p.AZ2MUht4Cs, false, true);
                }
                else
                {
                    FC99WsdvMiv.Text = ValdaLor.Code.Utils.ToNumberStringList(pd5XYcMKW9ZwLaJO30p.xtEMtfXqSM(gC19VwLrPuq[GUQ9WQRxNVu.SelectedIndex].NSU9p4Gjhgh), false, true);
                }
            }
            hxe9WVaF7rm.Enabled = iaa9Wg2a4DC.Enabled = OHy9WCErEwj.Enabled = false;
            if (GUQ9WQRxNVu.SelectedIndex >= 0)
            {
                hxe9WVaF7rm.Enabled = iaa9Wg2a4DC.Enabled = OHy9WCErEwj.Enabled = true;
            }
        }

        private void rOP9yvc45bc(object c, EventArgs e)
        {
            GUQ9WQRxNVu.SelectedItem = gC19VwLrPuq.Find(NA89VecDvO6);
        }

        private void wLR9yRjFusQ(object c, EventArgs e)
        {
            PersonAddForm personAddForm = new PersonAddForm(0, 1);
            if (personAddForm.ShowDialog() == DialogResult.OK)
            {
                OpenConnection();
                OleDbCommand OleDbCommand = new OleDbCommand(kgV9RaqNnpX(unchecked(-1335598123 - 806451011) ^ -2141540100), O93J0LePctOs1eFmtcg.A0nMluQHi2);
                OleDbDataReader OleDbDataReader = OleDbCommand.ExecuteReader();
                OleDbDataReader.Read();
                JvHtG79pWihSTChXsbDi person = default(JvHtG79pWihSTChXsbDi);
                person.NSU9p4Gjhgh = (int)OleDbDataReader[kgV9RaqNnpX(unchecked(1434760442 + 1317798448) ^ -1542364454)];
                person.bkf9pb0HoTQ = OleDbDataReader[kgV9RaqNnpX(800672461 ^ 800627913)].ToString();
                if (DisplayData.ShowMobile == 2 && OleDbDataReader[kgV9RaqNnpX((-1517629072 + 1587326279) ^ 69642387)].ToString() != "")
                {
                    person.bkf9pb0HoTQ = person.bkf9pb0HoTQ + kgV9RaqNnpX(140462912 ^ 140391642) + OleDbDataReader[kgV9RaqNnpX(-832449603 << 4 ^ -434311692)].ToString();
                }
                IwP9Vl62xR8.Add(person);
                DUL9WJ2ScPi.Items.Add(person);
                DUL9WJ2ScPi.Text = person.bkf9pb0HoTQ;
                OleDbDataReader.Close();
                O93J0LePctOs1eFmtcg.A0nMluQHi2.Close();
            }
        }

        private void gSG9yC7d56P(object c, EventArgs e)
        {
            Products.ProductAddForm productAddForm = new Products.ProductAddForm(0, 0, "", "", false, kgV9RaqNnpX(1727221994 ^ 1727274952));
            if (productAddForm.ShowDialog() == DialogResult.OK)
            {
                IFO9W90UovC.Checked = true;
                OpenConnection();
                OleDbCommand OleDbCommand = new OleDbCommand(kgV9RaqNnpX(-2114272913 >> 1 ^ -1057669507), O93J0LePctOs1eFmtcg.A0nMluQHi2);
                OleDbDataReader OleDbDataReader = OleDbCommand.ExecuteReader();
                OleDbDataReader.Read();
                JvHtG79pWihSTChXsbDi product = default(JvHtG79pWihSTChXsbDi);
                product.NSU9p4Gjhgh = (int)OleDbDataReader[kgV9RaqNnpX(-149429326 << 2 ^ -597837434)];
                product.bkf9pb0HoTQ = OleDbDataReader[kgV9RaqNnpX(-213113162 ^ -212945512)].ToString();
                if (DisplayData.FactorSelectSub == 2 && OleDbDataReader[kgV9RaqNnpX(-735261332 ^ -735175692)].ToString() != "")
                {
                    product.bkf9pb0HoTQ = product.bkf9pb0HoTQ + kgV9RaqNnpX(unchecked(1434760442 + 1317798448) ^ -1542338384) + OleDbDataReader[kgV9RaqNnpX(1892821475 << 2 ^ -1018531564)].ToString();
                }
                if (DisplayData.FactorSelectGroup == 2 && OleDbDataReader[kgV9RaqNnpX(unchecked(-487238272 - -305327631) ^ -181758469)].ToString() != "")
                {
                    product.bkf9pb0HoTQ = product.bkf9pb0HoTQ + kgV9RaqNnpX(-1058311611 ^ -1058402849) + OleDbDataReader[kgV9RaqNnpX(-169632058 ^ -169785166)].ToString();
                }
                product.nK69pY19kLv = OleDbDataReader[kgV9RaqNnpX(-1016080126 << 4 ^ 922724190)].ToString();
                product.yDc9pSUMelv = double.Parse(OleDbDataReader[kgV9RaqNnpX(-607685029 ^ -1428575740 ^ 1897440169)].ToString());
                product.tIY9piGwZ42 = OleDbDataReader[kgV9RaqNnpX(1971775148 ^ 1971638576)].ToString();
                product.lZx9phJbH83 = OleDbDataReader[kgV9RaqNnpX(~1677180004 ^ -1677036495)].ToString();
                product.IY99psHU9c6 = double.Parse(OleDbDataReader[kgV9RaqNnpX(unchecked(-1804261329 - -94669506) ^ -1709231413)].ToString());
                product.VM59pTcYdWF = double.Parse(OleDbDataReader[kgV9RaqNnpX(-1865058428 ^ -1864899520)].ToString());
                product.sZM9pM0J9x2 = (int)OleDbDataReader[kgV9RaqNnpX(~1677180004 ^ -1677062141)];
                product.J9l9plWUcGS = OleDbDataReader[kgV9RaqNnpX(-1873149943 ^ -1873226095)].ToString();
                product.O8L9pw7bUpL = OleDbDataReader[kgV9RaqNnpX(-735261332 ^ -735175912)].ToString();
                product.sKl9poWsuIM = OleDbDataReader[kgV9RaqNnpX(922532578 ^ 922643504)].ToString();
                product.gfs9pewm9i6 = OleDbDataReader[kgV9RaqNnpX(unchecked(-(-519227530)) ^ 519337350)].ToString();
                gC19VwLrPuq.Add(product);
                GUQ9WQRxNVu.Items.Add(product);
                if (OleDbDataReader[kgV9RaqNnpX(-607685029 ^ -1428575740 ^ 1897720609)].ToString() != "")
                {
                    GYf9WO1HEaj.Items.Add(OleDbDataReader[kgV9RaqNnpX(867627785 ^ 867484791)].ToString());
                }
                OleDbDataReader.Close();
                O93J0LePctOs1eFmtcg.A0nMluQHi2.Close();
                GUQ9WQRxNVu.Text = product.bkf9pb0HoTQ;
            }
        }

        private void rjH9yLyCuqK(object c, EventArgs e)
        {
            double num = 0.0;
            try
            {
                num = double.Parse(ytl9VRLm3o0.Text);
                if (num > 100.0)
                {
                    num = 100.0;
                }
            }
            catch { }
            double num2 = 0.0;
            try
            {
                num2 = double.Parse(C2d9VvgcvYC.Text);
            }
            catch { }
            whc9VCU4LVW.Text = ((Nl99VotYOXv - num2) * num / 100.0).ToString();
        }

        private void WKI9yzwMRna(object c, EventArgs e)
        {
            double num = 0.0;
            try
            {
                num = double.Parse(Avr9WnCEHr3.Text);
                if (num > 100.0)
                {
                    num = 100.0;
                }
            }
            catch { }
            C2d9VvgcvYC.Text = (Nl99VotYOXv * num / 100.0).ToString();
        }

        private void xX59V7rqP4S(object c, EventArgs e)
        {
            try
            {
                OcV9V1XokFg = Nl99VotYOXv - double.Parse(C2d9VvgcvYC.Text) + double.Parse(whc9VCU4LVW.Text);
                zyy9WjX6FXq.Text = OcV9V1XokFg.ToString();
            }
            catch { }
        }

        private void CDG9V9HsNll(object c, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9)
            {
                o779yg6UTfe(c, e);
            }
            else if (e.KeyCode == Keys.F10)
            {
                Ct59yt3iwe0(c, e);
            }
            if (vlV9WFGW6qa.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                {
                    DXh9y8AnoA6(c, e);
                }
                else if (e.Control && e.KeyCode == Keys.D)
                {
                    d1S9ypaobk0(c, e);
                }
            }
        }

        private void UvK9VkXeB2k(object c, EventArgs e)
        {
            if (GUQ9WQRxNVu.SelectedIndex < 0)
            {
                MessageBoxFa.Show(kgV9RaqNnpX(-2106906013 ^ -2107422685), kgV9RaqNnpX(unchecked(252820772 - -1247354900) ^ 1500160236), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            else
            {
                int productId = gC19VwLrPuq[GUQ9WQRxNVu.SelectedIndex].NSU9p4Gjhgh;
                int productType = gC19VwLrPuq[GUQ9WQRxNVu.SelectedIndex].sZM9pM0J9x2;
                if (productType == 0)
                {
                    MessageBoxFa.Show(kgV9RaqNnpX(1325540525 >> 3 ^ 166209047), kgV9RaqNnpX(~-1943681907 ^ 1943684774), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                }
                else
                {
                    string firstText = gC19VwLrPuq[GUQ9WQRxNVu.SelectedIndex].J9l9plWUcGS;
                    string secondText = gC19VwLrPuq[GUQ9WQRxNVu.SelectedIndex].O8L9pw7bUpL;
                    Products.ProductAddForm productAddForm = new Products.ProductAddForm(productId, productType, firstText, secondText, true, kgV9RaqNnpX(~290859981 ^ -290546914));
                    if (productAddForm.ShowDialog() == DialogResult.OK)
                    {
                        OpenConnection();
                        OleDbCommand OleDbCommand = new OleDbCommand(kgV9RaqNnpX(-1202682982 >> 1 ^ -600891905) + productId, O93J0LePctOs1eFmtcg.A0nMluQHi2);
                        OleDbDataReader OleDbDataReader = OleDbCommand.ExecuteReader();
                        OleDbDataReader.Read();
                        JvHtG79pWihSTChXsbDi product = gC19VwLrPuq[GUQ9WQRxNVu.SelectedIndex];
                        product.yDc9pSUMelv = double.Parse(OleDbDataReader[kgV9RaqNnpX(unchecked(1849873819 - -1697387370) ^ -748120333)].ToString());
                        product.IY99psHU9c6 = double.Parse(OleDbDataReader[kgV9RaqNnpX(1892821475 << 2 ^ -1018288202)].ToString());
                        product.VM59pTcYdWF = double.Parse(OleDbDataReader[kgV9RaqNnpX(unchecked(252820772 - -1247354900) ^ 1500008188)].ToString());
                        gC19VwLrPuq[GUQ9WQRxNVu.SelectedIndex] = product;
                        R5C9VGlEqol.Text = OleDbDataReader[kgV9RaqNnpX(1892821475 << 2 ^ -1018242950)].ToString();
                        BGU9W64f1QI.Text = (product.IY99psHU9c6 * double.Parse(cu19VzjaQIn.Text)).ToString();
                        x0S9WppcYTM.Text = OleDbDataReader[kgV9RaqNnpX(134044086 ^ 134204018)].ToString();
                        OleDbDataReader.Close();
                        O93J0LePctOs1eFmtcg.A0nMluQHi2.Close();
                    }
                }
            }
        }

        private void nK09VQ1txjo(object c, ColumnClickEventArgs e)
        {
            if (e.Column == 0)
            {
                return;
            }
            if (vlV9WFGW6qa.ListViewItemSorter == null)
            {
                vlV9WFGW6qa.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer)vlV9WFGW6qa.ListViewItemSorter).UpdateComparer(e.Column);
            }
            vlV9WFGW6qa.Sort();
            for (int i = 0; i < vlV9WFGW6qa.Items.Count; i++)
            {
                vlV9WFGW6qa.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
        }

        private void OTy9VOGWVyh(object c, EventArgs e)
        {
            MoveListViewItems(vlV9WFGW6qa, MoveDirection.Up);
        }

        private void qFw9VJHsR3N(object c, EventArgs e)
        {
            MoveListViewItems(vlV9WFGW6qa, MoveDirection.Down);
        }

        private void EAm9VnpF65P(object c, EventArgs e)
        {
            MoveListViewItems(vlV9WFGW6qa, MoveDirection.UpEnd);
        }

        private void kOG9V5j0yJQ(object c, EventArgs e)
        {
            MoveListViewItems(vlV9WFGW6qa, MoveDirection.DownEnd);
        }

        private void elD9VEhLSOv(object c, FormClosingEventArgs e)
        {
            if (YVm9VM7q5oO == 0 && vlV9WFGW6qa.Items.Count > 0 && MessageBoxFa.Show(kgV9RaqNnpX(-179160584 ^ -178627802), kgV9RaqNnpX(~2117051303 ^ -2117051574), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == ValdaLor.Controls.MBFDialogResult.No)
            {
                e.Cancel = true;
            }
        }

        private void T0B9VAYrVMJ(object c, EventArgs e)
        {
            if (double.TryParse(cu19VzjaQIn.Text, out _) && double.TryParse(R5C9VGlEqol.Text, out _))
            {
                try
                {
                    VNT9WljNmmT.Text = (double.Parse(cu19VzjaQIn.Text) * double.Parse(R5C9VGlEqol.Text)).ToString();
                }
                catch { }
            }
            if (double.TryParse(cu19VzjaQIn.Text, out _))
            {
                try
                {
                    MhF9WusysDK.Text = kgV9RaqNnpX(446740806 - (-1340782928) ^ 1787524460);
                    double num = double.Parse(cu19VzjaQIn.Text) * gC19VwLrPuq[GUQ9WQRxNVu.SelectedIndex].IY99psHU9c6;
                    BGU9W64f1QI.Text = num.ToString();
                }
                catch { }
            }
            if (double.TryParse(cu19VzjaQIn.Text, out _) && double.TryParse(x0S9WppcYTM.Text, out _) && double.TryParse(BGU9W64f1QI.Text, out _))
            {
                try
                {
                    double num2 = double.Parse(x0S9WppcYTM.Text);
                    double num3 = double.Parse(cu19VzjaQIn.Text) * double.Parse(R5C9VGlEqol.Text) - double.Parse(BGU9W64f1QI.Text);
                    wgF9WNUAP7G.Text = (num3 * num2 / 100.0).ToString();
                }
                catch { }
            }
        }

        private void FSm9VrW7Ceo(object c, EventArgs e)
        {
            try
            {
                if (double.TryParse(cu19VzjaQIn.Text, out _) && double.TryParse(R5C9VGlEqol.Text, out _))
                {
                    VNT9WljNmmT.Text = (double.Parse(cu19VzjaQIn.Text) * double.Parse(R5C9VGlEqol.Text)).ToString();
                }
            }
            catch { }
        }

        private void DKH9V2Na7aM(object c, EventArgs e)
        {
            if (double.TryParse(VNT9WljNmmT.Text, out _) && double.TryParse(BGU9W64f1QI.Text, out _) && double.TryParse(wgF9WNUAP7G.Text, out _))
            {
                try
                {
                    Ky39WoyY1E1.Text = (double.Parse(VNT9WljNmmT.Text) - double.Parse(BGU9W64f1QI.Text) + double.Parse(wgF9WNUAP7G.Text)).ToString();
                }
                catch { }
            }
        }

        private void sm19VDKtAZd(object c, EventArgs e)
        {
            double num = 0.0;
            double num2 = 0.0;
            try
            {
                num = double.Parse(MhF9WusysDK.Text);
                if (num > 100.0)
                {
                    num = 100.0;
                }
                num2 = double.Parse(cu19VzjaQIn.Text) * double.Parse(R5C9VGlEqol.Text);
            }
            catch { }
            BGU9W64f1QI.Text = (num2 * num / 100.0).ToString();
        }

        private void IZs9VmDnwLT(object c, EventArgs e)
        {
            if (GUQ9WQRxNVu.SelectedIndex < 0)
            {
                MessageBoxFa.Show(kgV9RaqNnpX(unchecked(-1804261329 - -94669506) ^ -1710108495), kgV9RaqNnpX(301366700 ^ 301334648), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            else
            {
                ShowPriceForm showPriceForm = new ShowPriceForm(gC19VwLrPuq[GUQ9WQRxNVu.SelectedIndex].NSU9p4Gjhgh);
                showPriceForm.ShowDialog();
            }
        }

        private void IE89Vfg6J1O(object c, EventArgs e)
        {
        }

        private void q2u9VI6RI2W(object c, EventArgs e)
        {
        }

        private void Pd19VjGfevb(object c, EventArgs e)
        {
            double num = 0.0;
            double num2 = 0.0;
            try
            {
                num = double.Parse(x0S9WppcYTM.Text);
                num2 = double.Parse(cu19VzjaQIn.Text) * double.Parse(R5C9VGlEqol.Text) - double.Parse(BGU9W64f1QI.Text);
            }
            catch { }
            wgF9WNUAP7G.Text = (num2 * num / 100.0).ToString();
        }

        private void c7o9VxIF6ro(object c, EventArgs e)
        {
            if (GUQ9WQRxNVu.SelectedIndex < 0)
            {
                MessageBoxFa.Show(kgV9RaqNnpX(1342114320 << 4 ^ -474304), kgV9RaqNnpX(-1997341001 ^ -1997372573), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            else
            {
                hq89WilX7aI.Text = gC19VwLrPuq[GUQ9WQRxNVu.SelectedIndex].gfs9pewm9i6;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && eGk9VKQoYl2 != null)
            {
                eGk9VKQoYl2.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
