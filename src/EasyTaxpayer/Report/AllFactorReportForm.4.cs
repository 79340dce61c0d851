#region using directives

using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using static ValdaLor.Code.Utils;
using SD = System.Drawing;

#endregion using directives

namespace EasyTaxpayer.Report
{
    public partial class AllFactorReportForm : LocalForm
    {
        /// <summary>
        /// Type index 0 is the summary report. It shows its own column list and disables the detail
        /// filters. Any other index shows the detail column list and rebuilds the invoice and
        /// goods-group lists from RLiZWBXK70.
        /// </summary>
        private void cboReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ImxZtr3upS.SelectedIndex == 0)
            {
                h49X20p4HH.Visible = qMYZdSDbqj.Visible = true;
                sfeXWF7qdB.Visible = PM0XVBrFpK.Visible = false;
                qWEX764khn.Enabled = it4ZzqUsqX.Enabled = iEGX9TB64W.Enabled = tkSXkvZcxL.Enabled = false;
                l4pZgadsfu.Enabled = BLSZ3fMoAL.Enabled = false;
                tF3ZpniX0w.Enabled = U6HZ8cRpaU.Enabled = false;
            }
            else
            {
                h49X20p4HH.Visible = qMYZdSDbqj.Visible = false;
                sfeXWF7qdB.Visible = PM0XVBrFpK.Visible = true;
                qWEX764khn.Enabled = it4ZzqUsqX.Enabled = iEGX9TB64W.Enabled = tkSXkvZcxL.Enabled = true;
                l4pZgadsfu.Enabled = BLSZ3fMoAL.Enabled = true;
                tF3ZpniX0w.Enabled = U6HZ8cRpaU.Enabled = true;
                // Both lists are cleared before refilling, so each switch between detail types
                // starts with only the "all" entry followed by that type's items.
                it4ZzqUsqX.Items.Clear();
                iEGX9TB64W.Items.Clear();
                if (ImxZtr3upS.SelectedIndex == 1)
                {
                    it4ZzqUsqX.Items.Add("تمام فاکتورها");
                    iEGX9TB64W.Items.Add(CustomGoodsType.AllGoods);
                    foreach (Erp6d99gMxEUDAM7QvWK item in RLiZWBXK70)
                    {
                        it4ZzqUsqX.Items.Add(item);
                        // A goods-group entry is added only when the item has a non-empty
                        // ehk9g1hkNPV. The invoice list can therefore hold more entries than the
                        // group list.
                        if (item.ehk9g1hkNPV != "")
                        {
                            m6XwxH9gsXahltctJu0e group = new m6XwxH9gsXahltctJu0e();
                            group.u9K9gep170Q = item.ehk9g1hkNPV;
                            group.COW9gT9fnPT = item.AuS9glcW7cO;
                            iEGX9TB64W.Items.Add(group);
                        }
                    }
                }
                else if (ImxZtr3upS.SelectedIndex == 2)
                {
                    it4ZzqUsqX.Items.Add("تمام فاکتورها");
                    iEGX9TB64W.Items.Add(CustomGoodsType.AllGoods);
                    // Type 2 lists only items whose wVa9gomYHIP is above zero, and type 3 only
                    // those where it equals zero. Type 1 lists them all. An item with a negative
                    // value therefore appears only under type 1.
                    foreach (Erp6d99gMxEUDAM7QvWK item in RLiZWBXK70)
                    {
                        if (item.wVa9gomYHIP > 0)
                        {
                            it4ZzqUsqX.Items.Add(item);
                            if (item.ehk9g1hkNPV != "")
                            {
                                m6XwxH9gsXahltctJu0e group = new m6XwxH9gsXahltctJu0e();
                                group.u9K9gep170Q = item.ehk9g1hkNPV;
                                group.COW9gT9fnPT = item.AuS9glcW7cO;
                                iEGX9TB64W.Items.Add(group);
                            }
                        }
                    }
                }
                else if (ImxZtr3upS.SelectedIndex == 3)
                {
                    // Type 3 turns back off the four controls that the shared detail branch has
                    // just enabled.
                    l4pZgadsfu.Enabled = BLSZ3fMoAL.Enabled = false;
                    tF3ZpniX0w.Enabled = U6HZ8cRpaU.Enabled = false;
                    it4ZzqUsqX.Items.Add("تمام فاکتورها");
                    iEGX9TB64W.Items.Add(CustomGoodsType.AllGoods);
                    foreach (Erp6d99gMxEUDAM7QvWK item in RLiZWBXK70)
                    {
                        if (item.wVa9gomYHIP == 0)
                        {
                            it4ZzqUsqX.Items.Add(item);
                            if (item.ehk9g1hkNPV != "")
                            {
                                m6XwxH9gsXahltctJu0e group = new m6XwxH9gsXahltctJu0e();
                                group.u9K9gep170Q = item.ehk9g1hkNPV;
                                group.COW9gT9fnPT = item.AuS9glcW7cO;
                                iEGX9TB64W.Items.Add(group);
                            }
                        }
                    }
                }
                // Index 0 is always the "all" entry added above, so these selections are valid
                // even when no item passes the filter.
                it4ZzqUsqX.SelectedIndex = 0;
                iEGX9TB64W.SelectedIndex = 0;
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // An empty document means no report has been built yet, so there is nothing to export.
            if (f6vZqKP1DV.DocumentText == "")
            {
                MessageBoxFa.Show("ابتدا گزارش خود را تهیه کنید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }
            else
            {
                ExportPdf(f6vZqKP1DV);
            }
        }

        private void cboDateRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 leaves the date pickers as they are. Any other preset overwrites both
            // pickers from SetDates, with today as the starting value for each.
            if (jJhZL9Zhey.SelectedIndex > 0)
            {
                DateTime? startDate = DateTime.Today;

                DateTime? endDate = DateTime.Today;

                SetDates(jJhZL9Zhey.SelectedIndex, ref startDate, ref endDate);

                BDjZGkAMqY.Value = startDate;

                N0iZRB5vco.Value = endDate;
            }
        }

        /// <summary>
        /// Each of these lookups returns an empty string for a document type not listed in its
        /// switch.
        /// </summary>
        private string GetDocTypeNameFa()
        {
            string s = "";
            switch (ebTZbccBWE)
            {
                case DocTypes.BuyFactor:
                    s = ErpMessages._6d99gMuSLAV;
                    break;
                case DocTypes.SellFactor:
                    s = ErpMessages._6d99gs9UYc8;
                    break;
                case DocTypes.ReturnFactor:
                    s = ErpMessages._6d99gnZrRAi;
                    break;
                case DocTypes.BackFactor:
                    s = ErpMessages._6d99g7T77Jg;
                    break;
                case DocTypes.PreSellFactor:
                    s = ErpMessages._6d99gjdOTHm;
                    break;
                case DocTypes.Factor:
                    s = ErpMessages._6d99g1hkNPV;
                    break;
            }
            return s;
        }

        private string GetDocTypeNameFa2()
        {
            string s = "";
            switch (ebTZbccBWE)
            {
                case DocTypes.BuyFactor:
                    s = ErpMessages._6d99g0zICm4;
                    break;
                case DocTypes.SellFactor:
                    s = ErpMessages._6d99gtXjqhf;
                    break;
                case DocTypes.ReturnFactor:
                    s = ErpMessages._6d99gdcO4tZ;
                    break;
                case DocTypes.BackFactor:
                    s = ErpMessages._6d99gm2kxoY;
                    break;
                case DocTypes.PreSellFactor:
                    s = ErpMessages._6d99gPiz7UD;
                    break;
                case DocTypes.Factor:
                    s = ErpMessages._6d99gLG8Ii5;
                    break;
            }
            return s;
        }

        private string GetGoodsTypeNameFa()
        {
            string s = "";
            switch (ebTZbccBWE)
            {
                case DocTypes.BuyFactor:
                    s = ErpMessages._6d99gyH2HcR;
                    break;
                case DocTypes.SellFactor:
                    s = ErpMessages._6d99gY0iw45;
                    break;
                case DocTypes.ReturnFactor:
                    s = ErpMessages._6d99gmMKzYO;
                    break;
                case DocTypes.BackFactor:
                    s = ErpMessages._6d99gVvAKC7;
                    break;
                case DocTypes.PreSellFactor:
                    s = ErpMessages._6d99gC7MIw0;
                    break;
                case DocTypes.Factor:
                    s = ErpMessages._6d99gVOrw2X;
                    break;
            }
            return s;
        }

        private string GetGoodsTypeNameFa2()
        {
            string s = "";
            switch (ebTZbccBWE)
            {
                case DocTypes.BuyFactor:
                    s = "";
                    break;
                case DocTypes.SellFactor:
                    s = "";
                    break;
                case DocTypes.ReturnFactor:
                    s = "";
                    break;
                case DocTypes.BackFactor:
                    s = "";
                    break;
                case DocTypes.PreSellFactor:
                    s = "";
                    break;
                case DocTypes.Factor:
                    s = "";
                    break;
            }
            return s;
        }

        private void btnCollapse_Click(object sender, EventArgs e)
        {
            // Panel1 is collapsed or restored and hidden or shown together. The arrow icon is
            // flipped to point the way the next click will move.
            if (AiXZPpJL9V.Panel1Collapsed)
            {
                AiXZPpJL9V.Panel1Collapsed = false;
                AiXZPpJL9V.Panel1.Show();
                hXmZUniT7t.Image = (Image)EasyTaxpayer.Properties.Resources.Right_1_16;
            }
            else
            {
                AiXZPpJL9V.Panel1Collapsed = true;
                AiXZPpJL9V.Panel1.Hide();
                hXmZUniT7t.Image = (Image)EasyTaxpayer.Properties.Resources.Left_1_16;
            }
        }

        private void btnShowTool_Click(object sender, EventArgs e)
        {
            // The two tool panels are always shown or hidden together, and the icon reflects the
            // state after the click.
            if (LkbZc57Sjx.Visible)
            {
                LkbZc57Sjx.Visible = gCVZaA9xRi.Visible = false;
                Cp8XQZ7B0l.Image = (Image)EasyTaxpayer.Properties.Resources.down_1_16;
            }
            else
            {
                LkbZc57Sjx.Visible = gCVZaA9xRi.Visible = true;
                Cp8XQZ7B0l.Image = (Image)EasyTaxpayer.Properties.Resources.up_1_16;
            }
        }

        private void cboDepartment_SelectedIndexChanged(object sender, EventArgs e)
        {
            string Where1 = "";
            // When buyers and sellers are kept as separate people, only selling persons are
            // listed.
            if (DisplayData.PersonSeparation == PersonSeparation.SeparateBuyAndSellPerson)
            {
                Where1 = " AND IsSaleingPerson=1 ";
            }

            string Where3 = "";
            // Index 0 is "all departments" and adds no department condition. If the selected item
            // cannot be cast to the department type, the exception is swallowed and the list stays
            // unfiltered.
            if (h0RZuawEs3.SelectedIndex > 0)
            {
                try
                {
                    Erp6d99gMxEUDAM7QvWK department = (Erp6d99gMxEUDAM7QvWK)h0RZuawEs3.SelectedItem;

                    Where3 = " And Department= " + department.AuS9glcW7cO.ToString();
                }
                catch
                {
                }
            }

            // The person list is rebuilt from scratch with its "all" entry at index 0, which is
            // selected once loading ends.
            iOIZ0fmFps.Items.Clear();
            iOIZ0fmFps.Items.Add("تمام اشخاص");
            OpenConnection();
            // The "0=0" lets each optional condition be appended with a leading AND.
            OleDbCommand command = new OleDbCommand("select PersonCode,PersonName from Person where 0=0 " + Where3 + Where1 + " order by PersonCode", fmodHYedG3vIvsrFfG5.O93J0LePctOs1eFmtcg.A0nMluQHi2);
            OleDbDataReader dr = command.ExecuteReader();
            while (dr.Read())
            {
                Erp6d99gMxEUDAM7QvWK institution = new Erp6d99gMxEUDAM7QvWK();
                institution.AuS9glcW7cO = (int)dr["PersonCode"];
                institution.JhH9gwhmFx9 = dr["PersonName"].ToString();
                if (DisplayData.ShowMobile == DisplayData.PersonDesrteMobile && dr["Address"].ToString() != "")
                {
                    institution.JhH9gwhmFx9 += "-" + dr["Address"].ToString();
                }
                iOIZ0fmFps.Items.Add(institution);
            }
            dr.Close();
            fmodHYedG3vIvsrFfG5.O93J0LePctOs1eFmtcg.A0nMluQHi2.Close();
            iOIZ0fmFps.SelectedIndex = 0;
        }

        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list is reset to its "all" entry before loading, so index 0 (no goods group)
            // leaves only that entry.
            U6HZ8cRpaU.Items.Clear();
            U6HZ8cRpaU.Items.Add("تمام اشخاص");
            U6HZ8cRpaU.SelectedIndex = 0;
            if (BLSZ3fMoAL.SelectedIndex > 0)
            {
                m6XwxH9gsXahltctJu0e t = (m6XwxH9gsXahltctJu0e)BLSZ3fMoAL.SelectedItem;

                OpenConnection();
                OleDbCommand command = new OleDbCommand("" + t.COW9gT9fnPT.ToString(), fmodHYedG3vIvsrFfG5.O93J0LePctOs1eFmtcg.A0nMluQHi2);
                OleDbDataReader dr = command.ExecuteReader();
                while (dr.Read())
                {
                    m6XwxH9gsXahltctJu0e goods = new m6XwxH9gsXahltctJu0e();
                    goods.u9K9gep170Q = dr["PersonName"].ToString();
                    goods.COW9gT9fnPT = (int)dr["PersonCode"];
                    U6HZ8cRpaU.Items.Add(goods);
                }
                dr.Close();
                fmodHYedG3vIvsrFfG5.O93J0LePctOs1eFmtcg.A0nMluQHi2.Close();
            }
        }

        private void cboPerson_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 shows the invoice list, index 1 the goods-group list, and any other index
            // the third list. Exactly one of the three is visible.
            if (qWEX764khn.SelectedIndex == 0)
            {
                it4ZzqUsqX.Visible = true;
                iEGX9TB64W.Visible = tkSXkvZcxL.Visible = false;
            }
            else if (qWEX764khn.SelectedIndex == 1)
            {
                iEGX9TB64W.Visible = true;
                it4ZzqUsqX.Visible = tkSXkvZcxL.Visible = false;
            }
            else
            {
                tkSXkvZcxL.Visible = true;
                it4ZzqUsqX.Visible = iEGX9TB64W.Visible = false;
            }
        }

        /// <summary>
        /// Keyboard shortcuts: Ctrl+R runs Nb6tuICnro, Ctrl+P prints, Ctrl+Q opens the print
        /// preview, Ctrl+X runs W7qtpd3iRd and Ctrl+T exports to PDF.
        /// </summary>
        private void cboFactor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                Nb6tuICnro(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                f6vZqKP1DV.ShowPrintDialog();
            }

            else if (e.Control && e.KeyCode == Keys.Q)
            {
                f6vZqKP1DV.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                btnExcel_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                btnExport_Click(sender, e);
            }
        }

        /// <summary>
        /// Acts on the column list of the current report type. Index 0 is the summary list, and
        /// every other type uses the detail list.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            if (ImxZtr3upS.SelectedIndex == 0)
            {
                for (int i = 0; i < qMYZdSDbqj.Items.Count; i++)
                {
                    qMYZdSDbqj.SetItemChecked(i, true);
                }
            }
            else
            {
                for (int i = 0; i < PM0XVBrFpK.Items.Count; i++)
                {
                    PM0XVBrFpK.SetItemChecked(i, true);
                }
            }
        }

        private void btnDisSelectAll_Click(object sender, EventArgs e)
        {
            if (ImxZtr3upS.SelectedIndex == 0)
            {
                for (int i = 0; i < qMYZdSDbqj.Items.Count; i++)
                {
                    qMYZdSDbqj.SetItemChecked(i, false);
                }
            }
            else
            {
                for (int i = 0; i < PM0XVBrFpK.Items.Count; i++)
                {
                    PM0XVBrFpK.SetItemChecked(i, false);
                }
            }
        }

        /// <summary>
        /// Restores the saved column layout for the current report type. Every column is checked
        /// first, then each column named in the saved list is unchecked, so the stored list holds
        /// hidden columns, not visible ones. A saved name that no longer matches any item gives an
        /// index of -1 and is skipped.
        /// </summary>
        private void btnSaveShow_Click(object sender, EventArgs e)
        {
            if (ImxZtr3upS.SelectedIndex == 0)
            {
                List<CustomShow> list = CustomShow.GetList(this.Text);

                for (int i = 0; i < qMYZdSDbqj.Items.Count; i++)
                {
                    qMYZdSDbqj.SetItemChecked(i, true);
                }
                foreach (CustomShow show in list)
                {
                    int index = qMYZdSDbqj.Items.IndexOf(show.ColumnNameFa);

                    if (index >= 0)
                    {
                        qMYZdSDbqj.SetItemChecked(index, false);
                    }
                }
            }
            else
            {
                List<CustomShow> list = CustomShow.GetList(OyuZshwTA1);

                for (int i = 0; i < PM0XVBrFpK.Items.Count; i++)
                {
                    PM0XVBrFpK.SetItemChecked(i, true);
                }
                foreach (CustomShow show in list)
                {
                    int index = PM0XVBrFpK.Items.IndexOf(show.ColumnNameFa);

                    if (index >= 0)
                    {
                        PM0XVBrFpK.SetItemChecked(index, false);
                    }
                }
            }
        }

        /// <summary>
        /// Each click flips the sort direction. The value is only kept when the layout is saved.
        /// </summary>
        private void btnAscendent1_Click(object sender, EventArgs e)
        {
            Asc1 = !Asc1;
        }

        private void btnAscendent2_Click(object sender, EventArgs e)
        {
            Asc2 = !Asc2;
        }

        private void btnAscendent1Detail_Click(object sender, EventArgs e)
        {
            Asc1Detail = !Asc1Detail;
        }

        private void btnAscendent2Detail_Click(object sender, EventArgs e)
        {
            Asc2Detail = !Asc2Detail;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ImxZtr3upS.SelectedIndex == 0)
            {
                SaveSort1();
            }
            else
            {
                SaveSort2(OyuZshwTA1);
            }
        }

        /// <summary>
        /// The summary report (type index 0) keeps its sort and hidden columns under the form's
        /// caption, so changing this.Text changes which saved layout is read and written.
        /// </summary>
        private void SaveSort1()
        {
            CustomSort sort = CustomSort.Get(this.Text);

            CustomSort up = new CustomSort(0, this.Text)
            {
                Level1Name = qOgXfDXR0H.Text,

                Level1Asc = Asc1,

                Level2Name = lwmXISVN7f.Text,

                Level2Asc = Asc2,

                UseCustomShow = true,
            };

            // There is one sort row per form name. With no row yet, the new ID returned by Insert
            // is kept; otherwise the existing ID is reused so Update changes that row in place.
            if (sort == null)
            {
                up.ID = CustomSort.Insert(up);
            }
            else
            {
                up.ID = sort.ID;

                CustomSort.Update(up);
            }

            List<CustomShow> list = new List<CustomShow>();

            // Only unchecked items are collected, matching how the layout is read back: the stored
            // list names the hidden columns. With every column checked, an empty list is passed,
            // so nothing is hidden.
            for (int i = 0; i < qMYZdSDbqj.Items.Count; i++)
            {
                if (!qMYZdSDbqj.GetItemChecked(i))
                {
                    CustomShow show = new CustomShow()
                    {
                        FormName = this.Text,

                        ColumnNameFa = (string)qMYZdSDbqj.Items[i],
                    };
                    list.Add(show);
                }
            }

            // The whole hidden-column list for this form name is written as one group, after the
            // sort row has been inserted or updated.
            CustomShow.InsertGroup(this.Text, list);

            MessageBoxFa.Show(ErpMessages._6d99gDamJGy, ErpMessages._6d99gd9rkvN, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// The detail reports keep their layout under the name passed in, separate from the summary
        /// layout saved by SaveSort1. Both use the same insert-or-update and hidden-column rules.
        /// </summary>
        private void SaveSort2(string formName)
        {
            CustomSort sort = CustomSort.Get(formName);

            CustomSort up = new CustomSort(0, formName)
            {
                Level1Name = kV9XSptKSX.Text,

                Level1Asc = Asc1Detail,

                Level2Name = rLPXYwyYCM.Text,

                Level2Asc = Asc2Detail,

                UseCustomShow = true,
            };

            if (sort == null)
            {
                up.ID = CustomSort.Insert(up);
            }
            else
            {
                up.ID = sort.ID;

                CustomSort.Update(up);
            }

            List<CustomShow> list = new List<CustomShow>();

            for (int i = 0; i < PM0XVBrFpK.Items.Count; i++)
            {
                if (!PM0XVBrFpK.GetItemChecked(i))
                {
                    CustomShow show = new CustomShow()
                    {
                        FormName = formName,

                        ColumnNameFa = (string)PM0XVBrFpK.Items[i],
                    };
                    list.Add(show);
                }
            }

            CustomShow.InsertGroup(formName, list);

            MessageBoxFa.Show(ErpMessages._6d99gDamJGy, ErpMessages._6d99gd9rkvN, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }
    }
}
