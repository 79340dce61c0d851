/*
 * Menu, toolbar and window-event handlers for the main MDI window. Most menu handlers first call
 * EasyFunctions.IsPermitForm with a UserPermission value. Only if that returns true do they build
 * a form, set this window as its MdiParent and call Show, so the form opens as a non-modal child.
 * Some handlers skip the permission check, and some open their form modally with ShowDialog
 * instead. The data-reset, backup, new-year, backup-report and access-log handlers gate on
 * User.CurrentUser.ID being 1 rather than on a permission. The tab-strip handlers keep tabStrip
 * and mdiClient1's context menu in step with the open children, SizeChanged rearranges menuStrip1,
 * and FormClosing may ask for confirmation before the window closes.
 */
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using ValdaLor.MdiTabStrip;
using EasyTaxpayer.Activation;
using Licensing;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace EasyTaxpayer
{
    public partial class MainForm : LocalForm
    {
        private void categoryMenuItem_Click(object sender, EventArgs e)
        {
            // When IsPermitForm returns false nothing is created or shown, and the click has no
            // further effect here.
            if (EasyFunctions.IsPermitForm(UserPermission.GroupListForm))
            {
                Products.GroupListForm f = new()
                {
                    MdiParent = this
                };
                f.Show();
            }
        }

        /// <summary>
        /// The same FactorListForm class serves several document kinds, and the DocTypes value
        /// passed to its constructor selects which one. This handler passes SellFactor; other
        /// handlers below pass BackFactor, ReturnFactor and PreSellFactor.
        /// </summary>
        private void FactorUp_Click(object sender, EventArgs e)
        {
            if (EasyFunctions.IsPermitForm(UserPermission.SellListForm))
            {
                Factor.FactorListForm f = new(DocTypes.SellFactor)
                {
                    MdiParent = this
                };
                f.Show();
            }
        }

        private void personMenuItem_Click(object sender, EventArgs e)
        {
            // Like most handlers that open a Report form, this one has no IsPermitForm call, so
            // every user can open it.
            Report.PersonReportForm f = new()
            {
                MdiParent = this
            };
            f.Show();
        }

        private void productMenuItem_Click(object sender, EventArgs e)
        {
            Report.ProductReportForm f = new()
            {
                MdiParent = this
            };
            f.Show();
        }

        /// <summary>
        /// AllFactorReportForm also takes a DocTypes value. BuyFactor here pairs with SellFactor in
        /// the next handler, and BackFactor, ReturnFactor, PreSellFactor and Factor appear further
        /// down.
        /// </summary>
        private void ReportFactorsDown_Click(object sender, EventArgs e)
        {
            Report.AllFactorReportForm f = new(DocTypes.BuyFactor)
            {
                MdiParent = this
            };
            f.Show();
        }

        private void ReportFactorsUp_Click(object sender, EventArgs e)
        {
            Report.AllFactorReportForm f = new(DocTypes.SellFactor)
            {
                MdiParent = this
            };
            f.Show();
        }

        private void OptimizeMenu_Click(object sender, EventArgs e)
        {
        }

        private void countMenuItem_Click(object sender, EventArgs e)
        {
            // Opens Tools.TellListForm behind the TellListForm permission.
            if (EasyFunctions.IsPermitForm(UserPermission.TellListForm))
            {
                Tools.TellListForm f = new()
                {
                    MdiParent = this
                };
                f.Show();
            }
        }

        private void SettingsMenuItem_Click(object sender, EventArgs e)
        {
            if (EasyFunctions.IsPermitForm(UserPermission.MainSettingsForm))
            {
                // MainSettingsForm is constructed with an integer argument. This handler passes 0
                // under the MainSettingsForm permission, messageMenu passes 7 under the same
                // permission, and appMenuItem passes 8 under the AppForm permission.
                MainSettingsForm f = new(0)
                {
                    MdiParent = this
                };
                f.Show();
            }
        }

        private void remindMenu_Click(object sender, EventArgs e)
        {
            if (EasyFunctions.IsPermitForm(UserPermission.ReminderListForm))
            {
                // This is the same permit-then-show pattern written as one expression; no
                // reference to the new form is kept.
                new Tools.ReminderListForm() { MdiParent = this }.Show();
            }
        }

        private void ActivateMItem_Click(object sender, EventArgs e)
        {
            // Opened modally, so the main window stays blocked until the dialog closes. It
            // receives ActivationType.Extension, EasyFunctions.UcMdiClient and the configured
            // program type, and there is no permission check.
            LicenceActivationForm f = new LicenceActivationForm(ActivationType.Extension, EasyFunctions.UcMdiClient, Config.Default.ProgramType);
            f.ShowDialog();
        }

        private void HelpBookMenuItem_Click(object sender, EventArgs e)
        {
            if (EasyFunctions.IsPermitForm(UserPermission.PdfForm))
            {
                // Both help handlers use the PdfForm class and the PdfForm permission. They differ
                // only in the title and file-name strings passed to the constructor.
                About.PdfForm f = new("راهنمای نرم‌افزار", "راهنما.pdf")
                {
                    MdiParent = this
                };
                f.Show();
            }
        }

        private void tutorialMenu_Click(object sender, EventArgs e)
        {
            if (EasyFunctions.IsPermitForm(UserPermission.PdfForm))
            {
                About.PdfForm f = new("آموزش نرم‌افزار", "نحوه راه اندازی.pdf")
                {
                    MdiParent = this
                };
                f.Show();
            }
        }

        private void UpdateProgramMenuItem_Click(object sender, EventArgs e)
        {
            // Constructed with false and shown modally rather than as a tab, with no permission
            // check.
            About.UpdateForm f = new(false);
            f.ShowDialog();
        }

        private void kardexMenuItem_Click(object sender, EventArgs e)
        {
            Report.KardeksReportForm f = new()
            {
                MdiParent = this
            };
            f.Show();
        }

        private void ReturnFactorDownMenuItem_Click(object sender, EventArgs e)
        {
            // Return factors of this kind use the BuyReturnListForm permission, while
            // ReturnFactorUpMenuItem uses ReturnListForm.
            if (EasyFunctions.IsPermitForm(UserPermission.BuyReturnListForm))
            {
                Factor.FactorListForm f = new(DocTypes.BackFactor)
                {
                    MdiParent = this
                };
                f.Show();
            }
        }

        private void ReturnReportFactorDownMenuItem_Click(object sender, EventArgs e)
        {
            Report.AllFactorReportForm f = new(DocTypes.BackFactor)
            {
                MdiParent = this
            };
            f.Show();
        }

        private void companyMenuItem_Click(object sender, EventArgs e)
        {
            // Opens Framework.UnitListForm, gated by the UnitListForm permission.
            if (EasyFunctions.IsPermitForm(UserPermission.UnitListForm))
            {
                Framework.UnitListForm f = new()
                {
                    MdiParent = this
                };
                f.Show();
            }
        }

        private void fullReportMenuItem_Click(object sender, EventArgs e)
        {
            Report.FullReportForm f = new();
            f.MdiParent = this;
            f.Show();
        }

        private void historyMenuItem_Click(object sender, EventArgs e)
        {
            if (EasyFunctions.IsPermitForm(UserPermission.HistoryForm))
            {
                About.HistoryForm f = new();
                f.MdiParent = this;
                f.Show();
            }
        }

        private void commentsMenuItem_Click(object sender, EventArgs e)
        {
            if (EasyFunctions.IsPermitForm(UserPermission.CommentListForm))
            {
                About.CommentListForm f = new();
                f.MdiParent = this;
                f.Show();
            }
        }

        private void activityHistoryMenuItem_Click(object sender, EventArgs e)
        {
            // Opens Backup.AutoBackupForm modally, with no permission or user check.
            Backup.AutoBackupForm f = new();
            f.ShowDialog();
        }

        private void dbResetMItem_Click(object sender, EventArgs e)
        {
            // Only the user whose ID is 1 reaches DataAccess.AskDeleteAllData. Any other user gets
            // an information message, and the method returns before the call. backupMenu,
            // newYearMenu, backupReportMenuItem and accessLogMenuItem repeat this exact check.
            if (User.CurrentUser.ID != 1)
            {
                MessageBoxFa.Show("شما مجوز دسترسي به اين بخش را نداريد.", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            DataAccess.AskDeleteAllData();
        }

        private void serviceMenuItem_Click(object sender, EventArgs e)
        {
            if (EasyFunctions.IsPermitForm(UserPermission.ServiceListForm))
            {
                Products.ServiceListForm f = new()
                {
                    MdiParent = this
                };
                f.Show();
            }
        }

        private void serviceReportMenuItem_Click(object sender, EventArgs e)
        {
            Report.ServiceReportForm f = new Report.ServiceReportForm();
            f.MdiParent = this;
            f.Show();
        }

        private void profileMenu_Click(object sender, EventArgs e)
        {
            if (EasyFunctions.IsPermitForm(UserPermission.ProfileForm))
            {
                About.ProfileForm f = new();
                f.ShowDialog();
            }
        }

        private void serialPrintMenu_Click(object sender, EventArgs e)
        {
            // This handler shows PrintSettingForm modally, while printMenu_Click opens the same
            // class as a non-modal MDI child.
            Setting.PrintSettingForm f = new();
            f.ShowDialog();
        }

        private void messageMenu_Click(object sender, EventArgs e)
        {
            if (EasyFunctions.IsPermitForm(UserPermission.MainSettingsForm))
            {
                // This uses the same permission as SettingsMenuItem_Click but passes 7 instead of
                // 0 to the constructor.
                MainSettingsForm f = new(7)
                {
                    MdiParent = this
                };
                f.Show();
            }
        }

        private void backupMenu_Click(object sender, EventArgs e)
        {
            if (User.CurrentUser.ID != 1)
            {
                MessageBoxFa.Show("شما مجوز دسترسي به اين بخش را نداريد.", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // Past the ID check, DatabaseOptimiseForm opens as a modal dialog.
            Backup.DatabaseOptimiseForm f = new();
            f.ShowDialog();
        }

        private void SmsMenuItem_Click(object sender, EventArgs e)
        {
            // The group SMS form opens modally with no permission check.
            Tools.SMSGroupSendForm f = new();
            f.ShowDialog();
        }

        private void personGroupMenuItem_Click(object sender, EventArgs e)
        {
            if (EasyFunctions.IsPermitForm(UserPermission.PersonGroupListForm))
            {
                Framework.PersonGroupListForm f = new()
                {
                    MdiParent = this
                };
                f.Show();
            }
        }

        private void ContactSupportMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from Process.Start is caught and discarded, so if the target
                // cannot be opened the click has no visible effect.
                Process.Start("http://www.ledger.example");
            }
            catch
            {
            }
        }

        private void appMenuItem_Click(object sender, EventArgs e)
        {
            if (EasyFunctions.IsPermitForm(UserPermission.AppForm))
            {
                MainSettingsForm f = new MainSettingsForm(8)
                {
                    MdiParent = this
                };
                f.Show();
            }
        }

        private void ReturnFactorUpMenuItem_Click(object sender, EventArgs e)
        {
            if (EasyFunctions.IsPermitForm(UserPermission.ReturnListForm))
            {
                Factor.FactorListForm f = new(DocTypes.ReturnFactor)
                {
                    MdiParent = this
                };
                f.Show();
            }
        }

        private void ReturnReportFactorUpMenuItem_Click(object sender, EventArgs e)
        {
            Report.AllFactorReportForm f = new(DocTypes.ReturnFactor)
            {
                MdiParent = this
            };
            f.Show();
        }

        private void GroupReport_Click(object sender, EventArgs e)
        {
            // DocTypes.Factor is passed here, unlike the specific document kinds used by the other
            // report handlers.
            Report.AllFactorReportForm f = new(DocTypes.Factor);
            f.MdiParent = this;
            f.Show();
        }

        private void TabStrip_MdiTabAdded(object sender, MdiTabStripTabEventArgs e)
        {
            // When a child tab appears, mdiClient1 loses its context menu and the strip is shown.
            // TabStrip_MdiTabRemoved restores both once no tabs remain.
            mdiClient1.ContextMenuStrip = null;
            tabStrip.Visible = true;
        }

        /// <summary>
        /// When the last tab goes, the tab strip is hidden and the context menu is given back to
        /// mdiClient1. Any other call leaves the strip visible.
        /// </summary>
        private void TabStrip_MdiTabRemoved(object sender, MdiTabStripTabEventArgs e)
        {
            if (tabStrip.Tabs.Count == 0)
            {
                mdiClient1.ContextMenuStrip = pageContextMenu;
                tabStrip.Visible = false;
            }
            else
            {
                tabStrip.Visible = true;
            }
        }

        private void gameMenuItem_Click(object sender, EventArgs e)
        {
            if (EasyFunctions.IsPermitForm(UserPermission.GameToolsForm))
            {
                GameToolsForm f = new()
                {
                    MdiParent = this
                };
                f.Show();
            }
        }

        private void newYearMenu_Click(object sender, EventArgs e)
        {
            if (User.CurrentUser.ID != 1)
            {
                MessageBoxFa.Show("شما مجوز دسترسي به اين بخش را نداريد.", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // NewYearForm opens modally, and only for the user with ID 1.
            Backup.NewYearForm f = new Backup.NewYearForm();
            f.ShowDialog();
        }

        private void backupReportMenuItem_Click(object sender, EventArgs e)
        {
            if (User.CurrentUser.ID != 1)
            {
                MessageBoxFa.Show("شما مجوز دسترسي به اين بخش را نداريد.", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // After the ID check, the backup report opens as an MDI child rather than as a dialog.
            Report.BackupReportForm f = new();
            f.MdiParent = this;
            f.Show();
        }

        private void passwordMenu_Click(object sender, EventArgs e)
        {
            // The current user's ID is passed in, so the modal password form is opened for the
            // signed-in account.
            Framework.UserPassForm f = new Framework.UserPassForm(User.CurrentUser.ID);
            f.ShowDialog();
        }

        private void preSellReportMenuItem_Click(object sender, EventArgs e)
        {
            // preSellToolStripMenuItem_Click builds an identical AllFactorReportForm with
            // PreSellFactor, so both menu entries lead to the same report.
            Report.AllFactorReportForm f = new(DocTypes.PreSellFactor)
            {
                MdiParent = this
            };
            f.Show();
        }

        private void MenuUpButton_Click(object sender, EventArgs e)
        {
            // Toggles toolStrip. The button shows down_1_16 while the strip is hidden and up_1_16
            // while it is shown.
            if (toolStrip.Visible)
            {
                toolStrip.Visible = false;
                menuUpButton.Image = global::EasyTaxpayer.Properties.Resources.down_1_16;
            }
            else
            {
                toolStrip.Visible = true;
                menuUpButton.Image = global::EasyTaxpayer.Properties.Resources.up_1_16;
            }
        }

        private void tmbtnEasyGuide_Click(object sender, EventArgs e)
        {
            try
            {
                // Exceptions are swallowed here as well, so a failed launch gives the user no
                // message.
                Process.Start("https://www.tutorials.example/");
            }
            catch
            {
            }
        }

        private void CascadeWindowsMenuItem_Click(object sender, EventArgs e)
        {
            // Closes every MDI child, walking from the last index down. MdiChildren is evaluated
            // on each iteration, and a closed child drops out of it. Counting down keeps each
            // index inside the shrinking array, which a forward loop would overrun. With 3
            // children, i takes the values 2, 1, 0.
            for (int i = MdiChildren.Length - 1; i >= 0; i--)
            {
                MdiChildren[i].Close();
            }
        }

        private void printMenu_Click(object sender, EventArgs e)
        {
            // Unlike serialPrintMenu_Click, this opens PrintSettingForm as a tab-hosted MDI child.
            Setting.PrintSettingForm f = new()
            {
                MdiParent = this
            };
            f.Show();
        }

        private void accessLogMenuItem_Click(object sender, EventArgs e)
        {
            if (User.CurrentUser.ID != 1)
            {
                MessageBoxFa.Show("شما مجوز دسترسي به اين بخش را نداريد.", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // Past the ID check, the user log report opens as an MDI child.
            Report.UserLogReportForm f = new()
            {
                MdiParent = this
            };
            f.Show();
        }

        private void restartMenu_Click(object sender, EventArgs e)
        {
            Utils.RestartApp();
        }

        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            // Sums the current widths of all menuStrip1 items for comparison with the client
            // width. For example, items totalling 950 pixels in a 900-pixel client give Flow, so
            // the menu wraps onto more rows. The same items in a 1000-pixel client give
            // StackWithOverflow.
            int width = 0;
            foreach (ToolStripItem item in menuStrip1.Items)
            {
                width = width + item.Width;
            }
            var lastLayoutStyle = menuStrip1.LayoutStyle;
            // The conditional both assigns menuStrip1.LayoutStyle and yields the assigned value.
            // The style has therefore already changed by the time newLayoutStyle is compared with
            // lastLayoutStyle.
            var newLayoutStyle = width >= ClientSize.Width ? menuStrip1.LayoutStyle = ToolStripLayoutStyle.Flow : menuStrip1.LayoutStyle = ToolStripLayoutStyle.StackWithOverflow;
            if (lastLayoutStyle != newLayoutStyle)
            {
                menuStrip1.LayoutStyle = newLayoutStyle;
                // When the style switches, the last item moves one place earlier, which swaps the
                // last two items. With items A, B, C, C is removed and reinserted at index 1,
                // giving A, C, B. This requires at least two items, because a single item would
                // give an insert index of -1.
                var lastItemIndex = menuStrip1.Items.Count - 1;
                var lastItem = menuStrip1.Items[lastItemIndex];
                menuStrip1.Items.RemoveAt(lastItemIndex);
                menuStrip1.Items.Insert(lastItemIndex - 1, lastItem);
            }

            // The four buttons are taken out and appended again so that they end up last on the
            // strip. The Flow branch adds them in the reverse of the StackWithOverflow order:
            // taxMenuButton first instead of menuUpButton first.
            menuStrip1.Items.Remove(menuUpButton);
            menuStrip1.Items.Remove(welcomeMenuButton);
            menuStrip1.Items.Remove(customersMenuButton);
            menuStrip1.Items.Remove(taxMenuButton);
            if (menuStrip1.LayoutStyle == ToolStripLayoutStyle.Flow)
            {
                menuStrip1.Items.Add(taxMenuButton);
                menuStrip1.Items.Add(customersMenuButton);
                menuStrip1.Items.Add(welcomeMenuButton);
                menuStrip1.Items.Add(menuUpButton);
            }
            else
            {
                menuStrip1.Items.Add(menuUpButton);
                menuStrip1.Items.Add(welcomeMenuButton);
                menuStrip1.Items.Add(customersMenuButton);
                menuStrip1.Items.Add(taxMenuButton);
            }
        }

        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+W closes the active MDI child. The null check makes the shortcut do nothing
            // when no child is open.
            if (e.Control && e.KeyCode == Keys.W && this.ActiveMdiChild != null)
            {
                this.ActiveMdiChild.Close();
            }
        }

        private void Payments_Click(object sender, EventArgs e)
        {
            if (EasyFunctions.IsPermitForm(UserPermission.BillListForm))
            {
                // Opens Pridazo.BillListForm behind the BillListForm permission;
                // billReportMenuItem opens its report without a check.
                Pridazo.BillListForm f = new()
                {
                    MdiParent = this
                };
                f.Show();
            }
        }

        private void billReportMenuItem_Click(object sender, EventArgs e)
        {
            Report.BillReportForm f = new()
            {
                MdiParent = this
            };
            f.Show();
        }

        private void UpStatusButton_Click(object sender, EventArgs e)
        {
            // This is the same toggle as MenuUpButton_Click but for clock, with the images paired
            // the other way: up_1_16 while the clock is hidden, down_1_16 while it shows.
            if (clock.Visible)
            {
                clock.Visible = false;
                upStatusButton.Image = global::EasyTaxpayer.Properties.Resources.up_1_16;
            }
            else
            {
                clock.Visible = true;
                upStatusButton.Image = global::EasyTaxpayer.Properties.Resources.down_1_16;
            }
        }

        private void tmbtnEasyEvents_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("https://www.news.example/");
            }
            catch
            {
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The two early returns let the close go ahead with no prompt when Utils.AutoExit or
            // Config.Default.SkipClose is set. AutoExit is checked first.
            if (Utils.AutoExit)
            {
                return;
            }

            if (Config.Default.SkipClose)
            {
                return;
            }

            // DeleteUnused and CheckData are both called in turn, so a user may see two prompts.
            // e.Cancel is only ever set to true and never back to false. Answering No to the first
            // prompt and Yes to the second therefore still cancels the close. When both calls
            // return true, no prompt appears and closing continues.
            if (!Config.Default.DeleteUnused())
            {
                if (MessageBoxFa.Show("موارد استفاده نشده غير فعال می شوند.\n در صورت عدم تمايل از خروج صرف نظر کنيد\nآيا از خروج از برنامه اطمينان داريد؟", "", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
                {
                    e.Cancel = true;
                }
            }
            if (!Config.Default.CheckData())
            {
                if (MessageBoxFa.Show("سلامت داده ها بررسی نخواهند شد.\n در صورت عدم تمايل از خروج صرف نظر کنيد\nآيا از خروج از برنامه اطمينان داريد؟", "", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        private void taskbarToolStrip_MouseDoubleClick(object sender, EventArgs e)
        {
            // A double-click on the taskbar tool strip opens MainToolsForm as an MDI child, gated
            // by the HomeToolForm permission.
            if (EasyFunctions.IsPermitForm(UserPermission.HomeToolForm))
            {
                ValdaLor.Forms.MainToolsForm f = new MainToolsForm()
                {
                    MdiParent = this
                };
                f.Show();
            }
        }

        private void webBackupMenu_Click(object sender, EventArgs e)
        {
            Backup.WebBackupForm f = new Backup.WebBackupForm();
            f.ShowDialog();
        }

        private void cancelLogMenu_Click(object sender, EventArgs e)
        {
            if (EasyFunctions.IsPermitForm(UserPermission.CancelListForm))
            {
                Pridazo.CancelListForm f = new Pridazo.CancelListForm();
                f.MdiParent = this;
                f.Show();
            }
        }

        private void OrderMenuItem_Click(object sender, EventArgs e)
        {
            if (EasyFunctions.IsPermitForm(UserPermission.PreSellListForm))
            {
                // The pre-sell list is gated by PreSellListForm, while the pre-sell reports open
                // without a check.
                Factor.FactorListForm f = new(DocTypes.PreSellFactor)
                {
                    MdiParent = this
                };
                f.Show();
            }
        }

        private void easyAddFastMenu_Click(object sender, EventArgs e)
        {
            // Both quick-sale forms open as MDI children with no permission check.
            Factor.SellAddFastForm f = new Factor.SellAddFastForm()
            {
                MdiParent = this
            };
            f.Show();
        }

        private void easyAddQuickMenu_Click(object sender, EventArgs e)
        {
            Factor.SellAddQuickForm f = new Factor.SellAddQuickForm()
            {
                MdiParent = this
            };
            f.Show();
        }

        private void Taxpayers_Click(object sender, EventArgs e)
        {
            if (EasyFunctions.IsPermitForm(UserPermission.TpList))
            {
                // Opens Pridazo.TpListForm behind the TpList permission.
                Pridazo.TpListForm f = new Pridazo.TpListForm();
                f.MdiParent = this;
                f.Show();
            }
        }

        private void preSellToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Report.AllFactorReportForm f = new(DocTypes.PreSellFactor)
            {
                MdiParent = this
            };
            f.Show();
        }

        private void ContactUsMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // As with the other link handlers, any failure to start the process is silently
                // ignored.
                Process.Start("https://www.company.example/");
            }
            catch
            {

            }
        }

        private void gardeshReportMenuItem_Click(object sender, EventArgs e)
        {
            // GardeshReportForm is constructed with 0 and opens with no permission check.
            Report.GardeshReportForm f = new Report.GardeshReportForm(0)
            {
                MdiParent = this,
            };
            f.Show();
        }
    }

    #region Designer

    partial class MainForm
    {
        protected override void Dispose(bool disposing)
        {
            // Releases components along with the form, but only when disposing and only if it was
            // created.
            if (disposing && (components != null))
                components.Dispose();
            // base.Dispose runs after the components container is released, on both the disposing
            // and the non-disposing path.
            base.Dispose(disposing);
        }
    }
    #endregion
}
