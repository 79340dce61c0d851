/*
 * Hosts a 2048 board and a Tetris board on separate tabs, each with its online leaderboard beside
 * it. Key presses are caught at form level and forwarded to the game on the selected tab, and that
 * game's score and send state are then copied to the toolbar. Leaderboards are fetched on worker
 * threads: service rows are parsed into Score values, turned into ListViewItems in a per-game
 * list, and handed in one batch to Draw2048, which adds them on the UI thread. Sending a score
 * also runs on a worker thread, and the second service endpoint is tried whenever the first
 * throws. Tetris is polled by a 500 ms timer that only its new-game button starts and that game
 * over stops.
 */
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;


namespace ValdaLor.Forms
{
    /// <summary>
    /// بازی 2048
    /// <para>پیاده سازی Tetris</para>
    /// </summary>
    public class GameToolsForm : LocalForm
    {
        #region Variables

        /// <summary>
        /// Rows for the 2048 leaderboard, built by AddItemScore2048 on a worker thread and passed
        /// to Draw2048. GetUserScores clears it before each fetch, so a refresh does not keep the
        /// previous rows.
        /// </summary>
        private List<ListViewItem> lstItems2048 = new List<ListViewItem>();
        /// <summary>
        /// Tetris counterpart of lstItems2048, filled by AddItemScoreTetris and cleared by
        /// GetTetrisUserScores.
        /// </summary>
        private List<ListViewItem> lstItemsTetris = new List<ListViewItem>();

        #endregion

        #region Init

        public GameToolsForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
        }

        #endregion

        #region Control

        private void GameToolsForm_Load(object sender, EventArgs e)
        {
            // ImageList indices follow the order of these Add calls (0 gray, 1 blue, 2 white, 3
            // green). The AddItemScore methods pick icons by index, not by these string keys, so
            // reordering these lines changes which circle each status shows.
            imlist.Images.Add("1", EasyTaxpayer.Properties.Resources.CircleGray);
            imlist.Images.Add("0", EasyTaxpayer.Properties.Resources.CircleBlue);
            imlist.Images.Add("-1", EasyTaxpayer.Properties.Resources.CircleWhite);
            imlist.Images.Add("2", EasyTaxpayer.Properties.Resources.CircleGreen);

            // Scores are requested only when a connection is detected; otherwise both lists stay
            // empty until a refresh button is pressed. Both fetches start their own threads and
            // return at once, so the new game below does not wait for the network.
            if (Utils.IsConnectedtoInternet())
            {
                //Get Scores
                DoGetScores();
                DoGetTetrisScores();
            }

            // Only 2048 starts a game on load; Tetris waits for its new-game button, which also
            // starts tmrGame.
            game2048.NewGame();
            txtScore2048.Text = game2048.Score;
            cmdScore2048.Enabled = game2048.SendScore;
        }

        /// <summary>
        /// Wired to both online-help buttons. Any exception from Process.Start, such as no handler
        /// for the address, is swallowed so the form keeps running.
        /// </summary>
        private void menu18_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://help.example/game2048.html");
            }
            catch
            {
                ;
            }
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so this runs before the focused control gets
        /// the key. Only arrows, Space and Enter are claimed; setting Handled keeps them from also
        /// moving focus or pressing a toolbar button. Tab page 0 routes to 2048 and page 1 to
        /// Tetris, and the toolbar is refreshed right after the move.
        /// </summary>
        private void GameToolsForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Space || e.KeyCode == Keys.Enter)
            {
                e.Handled = true;

                if (tabGames.SelectedTab == tabGames.TabPages[0])
                {
                    game2048.Game2048_KeyDown(sender, e);
                    txtScore2048.Text = game2048.Score;
                    cmdScore2048.Enabled = game2048.SendScore;
                }
                else if (tabGames.SelectedTab == tabGames.TabPages[1])
                {
                    gameTetris.GameTetris_KeyDown(sender, e);
                    txtScoreTetris.Text = gameTetris.Score;
                    cmdScoreTetris.Enabled = gameTetris.SendScore;
                }
            }
        }

        #endregion

        #region Function

        /// <summary>
        /// Shared by both leaderboards. When called from a fetch thread, Invoke re-runs this method
        /// on the UI thread and blocks the worker until the items are in. Items are appended, so
        /// callers clear the ListView first (DoGetScores, DoGetTetrisScores).
        /// </summary>
        private void Draw2048(ListView list, List<ListViewItem> Items)
        {
            if (InvokeRequired)
            {
                Invoke(new UpdateControl2048(Draw2048), new object[] { list, Items });
            }
            else
            {
                foreach (ListViewItem item in Items)
                {
                    list.Items.Add(item);
                }
            }
        }

        #endregion

        #region Scores

        /// <summary>
        /// Signature matches Draw2048 so that method can be passed to Invoke.
        /// </summary>
        private delegate void UpdateControl2048(ListView ctrl, List<ListViewItem> data);

        /// <summary>
        /// One parsed leaderboard row. Idx is a 1-based position counted in the order rows arrive.
        /// MiladyDate is read with DateTime.Parse under the current culture. Status selects the row
        /// icon.
        /// </summary>
        private struct Score
        {
            public int Idx;
            public string UserName;
            public long ScorePoint;
            public DateTime MiladyDate;
            public string ShamsiDate;
            public int Status;
        }

        /// <summary>
        /// رابط گرافیکی لیست امتیازها
        /// </summary>
        private void DoGetScores()
        {
            // Clears the visible rows on the UI thread before the worker repopulates them.
            lvScores2048.Items.Clear();
            GetUserScores();
        }

        private void GetUserScores()
        {
            lstItems2048.Clear();
            // The web call runs off the UI thread so the form stays responsive. A new Thread is
            // foreground by default, so a pending request keeps the process alive until it
            // returns.
            Thread th = new Thread(GetDatafrom2048);
            th.Start();
        }

        private void GetDatafrom2048()
        {
            // Server 1 is tried first, and only an exception moves on to server 2. If server 2
            // also fails, the error is ignored and the list stays empty.
            try
            {
                GetScores2048(1);
            }
            catch
            {
                try
                {
                    GetScores2048(2);
                }
                catch
                {
                    ;
                }
            }
        }

        /// <summary>
        /// دریافت امتیازها از پایگاه داده
        /// </summary>
        /// <param name="server">سرور مورد نظر</param>
        private bool GetScores2048(int server)
        {
            // A server value other than 1 or 2 leaves data empty, so the method ends with no rows.
            string data = "";
            if (server == 1)
                data = new EasyWS.ir.valdalor.product.WebService().GetGameScore("Game2048", 1);
            else if (server == 2)
                data = new EasyWS.ir.valdalors.WebService().GetGameScore("Game2048", 1);
            // Empty row entries are dropped, but columns keep their empty entries so positions
            // stay fixed: name, score, Gregorian date, Shamsi date text, status.
            string[] rows = data.Split(Utils.SepRows, StringSplitOptions.RemoveEmptyEntries);

            // With no rows, Draw2048 is skipped and the list stays as DoGetScores cleared it.
            if (rows.Length == 0)
                return true;
            int idx = 0;
            foreach (string[] cols in rows.Select(item => item.Split(Utils.SepCols, StringSplitOptions.None)))
            {
                try
                {
                    // Idx is incremented before the parses run, so a row that fails still uses up
                    // a number: for rows good, bad score, good, the list shows positions 1 and 3.
                    // A row with fewer than five columns, or with a number or date that won't
                    // parse, is skipped by the catch below.
                    var item = new Score
                    {
                        Idx = ++idx,
                        UserName = cols[0],
                        ScorePoint = long.Parse(cols[1]),
                        MiladyDate = DateTime.Parse(cols[2]),
                        ShamsiDate = cols[3],
                        Status = int.Parse(cols[4])
                    };

                    AddItemScore2048(item);
                }
                catch
                {
                    ;
                }
            }

            // All parsed rows go to the ListView in a single Invoke after the loop.
            Draw2048(lvScores2048, lstItems2048);

            // The callers fall back on exceptions, not on this value.
            return true;
        }

        /// <summary>
        /// ایجاد ردیف برای لیست امتیازها
        /// </summary>
        /// <param name="scr">امتیاز</param>
        private void AddItemScore2048(Score scr)
        {
            // The six subitems match the six designer columns: blank for the icon column,
            // position, user, score with group separators (1234567 shows as 1,234,567 under an
            // English culture), the date converted to Persian form, and the Shamsi text as
            // received.
            ListViewItem item = new ListViewItem(new string[] { "", scr.Idx.ToString(), scr.UserName, scr.ScorePoint.ToString("n0"), EasyTaxpayer.Utilities.PersianConvert.ToPersianDateString(scr.MiladyDate), scr.ShamsiDate });
            // Status maps to an image index: -1 to 0, 0 to 1, 1 and 2 to 2, 3 to 3. Any other
            // value leaves ImageIndex at its default of -1, so the row shows no icon.
            switch (scr.Status)
            {
                case -1:
                    item.ImageIndex = 0;
                    break;
                case 0:
                    item.ImageIndex = 1;
                    break;
                case 1:
                    item.ImageIndex = 2;
                    break;
                case 2:
                    item.ImageIndex = 2;
                    break;
                case 3:
                    item.ImageIndex = 3;
                    break;
            }

            // Subitems keep their own style instead of inheriting the item's.
            item.UseItemStyleForSubItems = false;
            lstItems2048.Add(item);
        }

        private bool SetScores2048(int server)
        {
            // Sends the user id from settings, Utils.RandomPassword, the game name and number (1
            // for 2048) and the score parsed from the toolbar text. A non-numeric text makes
            // long.Parse throw, which SetData2048 treats as a failure and retries on server 2.
            string UserName = EasyTaxpayer.Properties.Settings.Default.UserID;
            bool Back = false;
            if (server == 1)
                Back = new EasyWS.ir.valdalor.product.WebService().AddGameScore("Game2048", UserName, Utils.RandomPassword, 1, long.Parse(txtScore2048.Text));
            else if (server == 2)
                Back = new EasyWS.ir.valdalors.WebService().AddGameScore("Game2048", UserName, Utils.RandomPassword, 1, long.Parse(txtScore2048.Text));
            // A false reply is not an exception, so it neither triggers the fallback nor shows any
            // message.
            if (Back)
                MessageBoxFa.Show("مشخصات نوبتکار و امتیاز بازی ثبت گردید.", "پیغام پشتیبانی");
            return Back;
        }

        #endregion

        #region Scores Control

        /// <summary>
        /// Resets the board, then shows the control's starting score and send eligibility.
        /// </summary>
        private void cmdNewGame2048_Click(object sender, EventArgs e)
        {
            game2048.NewGame();
            txtScore2048.Text = game2048.Score;
            cmdScore2048.Enabled = game2048.SendScore;
        }

        /// <summary>
        /// The help text is passed as HTML-like markup to GameHelpForm and shown modally.
        /// </summary>
        private void menu19_Click(object sender, EventArgs e)
        {
            GameHelpForm fr = new GameHelpForm("" + "<font color='blue'><font size='5'><b>قوانین بازی</b></font2><hr>" +
                           "بازی با دو قگه انجام می گیرد و در هر مرحله یک قکه با عدد به صفحه اضافه می شود که قابل انتقال است." +
                           " با انتقال دو قگه h0 عدد یکسان به همراه هم عدد جمع شده با هم به قطعه با عدد بزرگتر اضافه می شوند که در نتایج نمایش داده می شود." +
                           " موقعیت قطعات می تواند در هر مرحله به سه سمت، چپ، راست و بالا تغییر کند که بر اساس آی وجود فضای خالی و شماره قطعات می توان حرکت را به بالا کم در نظر گرفته و هرگاه شماره قطعات در بالا و چپ و راست قطعات جاری امکان پذیر باشد و با انتقال هر قطعه در قطعات قطعات قبلی بودناد شماره قطعه به مقدار تعداد قطعات متحرک قطعه به مقدار تعداد قطعات پشت سر آن اضافه می شوند(یعنی شماره قطعات هر قطعه به مقدار تعداد قطعات متحرک در آن ضرب می شود)" +
                           " تعداد حرکت ها و عملیات بازی برای هر بازیکن در بازی به عنوان امتیاز وی در نظر گرفته شده و برای ثبت باید مجموع برابر با 100 یا بالاتر باشد." +
                           "" + "<font color='blue'><font size='3'>" +
                           "<b>بازی 2048</b><br>" +
                           "بازی 2048، یک پازل بازی هیجان انگیز است که به کمک یک صفحه شطرنجی با ابعاد 4*4 و مجموعه ای از برچسب های عددی به اجرا در می آید. هدف بازی، رسیدن به برچسب با ارزش 2048 خواهد بود، که با تعویض و ترکیب برچسب های عددی با مقادیر برابر، در نوع عددی بزگتر به عدد 2048 خواهیم رسید. در هر مرحله از بازی، یک برچسب عددی به صفحه بازب اضافه می گردد که می تواند به صورت افقی، عمودی جا به جا شود. فضای خالی به گونه ای در نظر گرفته شده اند که می توانند برچسب را به کون هدایت کنند. در صورتی که حرکت برچسب بیشتر از یک خانه ممکن باشد، تمام خانه به جا مانده نیز مقدارشان دو برابر می شود. پس از گذری از هر مرحله، دو برچسب عددی به صفحه بازی در محل های تصادفی اضافه می شوند.<br>" +
                           "در این قسمت دو نفر به مسابقه نوبت کار می پردازند که به علت نبود اختلاص کار ظاهرا نشان داده نمی شود، با انتخاب نوبتکار توسط نفر اول، نوبتکار بعدی توسط گیرنده انتخاب می شود. هر یک از دو نفر باید حداقل امتیاز مورد نظر را کسب کنند تا بتوانند امتیاز هر یک در قسمت نتایج نمایش داده می شود و در صورت کسب امتیازی بالاتر با نوبتکار بعدی مسابقه دهند.در دو حالت، امتیاز توسط گیرنده انتخاب و ثبت می شود: حالت بردن و درجه اول: درجه بعدی توسط گیرنده انتخاب می شود، حالت باختن و تساوی: کار به نوبتکار بعدی واگذار می شود و امتیاز ثبت نمی گردد.<br><br>" +
                            "<div dir='rtl' align='justify'>" +
                           "1. در خانه های خالی 4*4به طور تصادفی یک عدد 2 یا 4 که می توان به بالا، پایین اضافه شود.<br>" +
                           "2. هر حرکت های مجاز در هر مرحله تعداد عدد برابر که با انتقال هر دو قگه گرفته می شود.<br>" +
                           "3. در حالت های پایانی بازی که در هر مرحله 2 قگه باشد، حرکت های بر مجتمع عدد بیشتری دارد.<br>" +
                           "4. در غالب موارد با  کمک هر برچسب های عدادی انتقال به صورت چپ و سرس به صورت افقی و عمودی به صورت بعضی بسته بسته s صورت مجاز است، که با بسته بسته بسته بودن خانه های مورد نظر حرکت می توان بهینه کرد.<br>" +
                           "5. محدود بودن تفاوت در دور به یک عدد در بازی نیز وجود داشته که دور به عنوان امتیز حساب نمی شوند که منجر به ثبت نام درجه می گردد.</div>");
            fr.ShowDialog();
        }

        private void cmdRefreshScore2048_Click(object sender, EventArgs e)
        {
            DoGetScores();
        }
        #endregion

        #region SendScores

        /// <summary>
        /// ارسال امتیازها به پایگاه داده
        /// </summary>
        /// <param name="sender">فرستنده</param>
        /// <param name="e">رویداد</param>
        private void cmdScore2048_Click(object sender, EventArgs e)
        {
            // Disabled before the thread starts so repeated clicks cannot send the same score
            // twice. It is turned back on only when both servers throw, and stays off after a
            // successful send or a false reply.
            cmdScore2048.Enabled = false;

            Thread th = new Thread(SetData2048);
            th.Start();
        }

        /// <summary>
        /// Runs on the worker thread. When both servers fail, a fresh connectivity check chooses
        /// between a send-failure message and a no-connection message.
        /// </summary>
        private void SetData2048()
        {
            try
            {
                SetScores2048(1);
            }
            catch
            {
                try
                {
                    SetScores2048(2);
                }
                catch
                {
                    MessageBoxFa.Show((Utils.IsConnectedtoInternet())
                                          ? "خطا در عملیات ارسال! لطفا بعدا مجددا تلاش نمایید."
                                          : "شما به اینترنت متصل نمی باشید.", "پیغام پشتیبانی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    // Re-enables the send button so the user can try again.
                    EasyTaxpayer.Code.LockControl.SetToolItemEnabled(cmdScore2048, true);
                }
            }
        }

        #endregion

        #region Scores Tetris

        /// <summary>
        /// Same flow as DoGetScores, with game name GameTetris and number 2. Results go to
        /// lvScoresTetris through the shared Draw2048.
        /// </summary>
        private void DoGetTetrisScores()
        {
            lvScoresTetris.Items.Clear();
            GetTetrisUserScores();
        }

        private void GetTetrisUserScores()
        {
            lstItemsTetris.Clear();
            Thread th = new Thread(GetDatafromTetris);
            th.Start();
        }

        private void GetDatafromTetris()
        {
            try
            {
                // Same server 1 then server 2 fallback as GetDatafrom2048; a second failure leaves
                // the Tetris list empty.
                GetTetrisScores(1);
            }
            catch
            {
                try
                {
                    GetTetrisScores(2);
                }
                catch
                {
                    ;
                }
            }
        }

        /// <summary>
        /// دریافت امتیازها از پایگاه داده
        /// </summary>
        /// <param name="server">سرور مورد نظر</param>
        private bool GetTetrisScores(int server)
        {
            string data = "";
            if (server == 1)
                data = new EasyWS.ir.valdalor.product.WebService().GetGameScore("GameTetris", 2);
            else if (server == 2)
                data = new EasyWS.ir.valdalors.WebService().GetGameScore("GameTetris", 2);
            // Same row and column layout as the 2048 feed, parsed the same way, including the
            // numbering gap left by a skipped row.
            string[] rows = data.Split(Utils.SepRows, StringSplitOptions.RemoveEmptyEntries);

            if (rows.Length == 0)
                return true;
            int idx = 0;
            foreach (string[] cols in rows.Select(item => item.Split(Utils.SepCols, StringSplitOptions.None)))
            {
                try
                {
                    var item = new Score
                    {
                        Idx = ++idx,
                        UserName = cols[0],
                        ScorePoint = long.Parse(cols[1]),
                        MiladyDate = DateTime.Parse(cols[2]),
                        ShamsiDate = cols[3],
                        Status = int.Parse(cols[4])
                    };

                    AddItemScoreTetris(item);
                }
                catch
                {
                    ;
                }
            }

            // Draw2048 is not specific to 2048; it appends items to whichever list it receives.
            Draw2048(lvScoresTetris, lstItemsTetris);

            return true;
        }

        /// <summary>
        /// ایجاد ردیف برای لیست امتیازها
        /// </summary>
        /// <param name="scr">امتیاز</param>
        private void AddItemScoreTetris(Score scr)
        {
            // Same column layout and Status-to-icon mapping as AddItemScore2048. Change both
            // together to keep the two leaderboards alike.
            ListViewItem item = new ListViewItem(new string[] { "", scr.Idx.ToString(), scr.UserName, scr.ScorePoint.ToString("n0"), EasyTaxpayer.Utilities.PersianConvert.ToPersianDateString(scr.MiladyDate), scr.ShamsiDate });
            switch (scr.Status)
            {
                case -1:
                    item.ImageIndex = 0;
                    break;
                case 0:
                    item.ImageIndex = 1;
                    break;
                case 1:
                    item.ImageIndex = 2;
                    break;
                case 2:
                    item.ImageIndex = 2;
                    break;
                case 3:
                    item.ImageIndex = 3;
                    break;
            }

            item.UseItemStyleForSubItems = false;
            lstItemsTetris.Add(item);
        }

        private bool SetTetrisScores(int server)
        {
            // Same as SetScores2048 but sends game number 2 and the Tetris toolbar score.
            string UserName = EasyTaxpayer.Properties.Settings.Default.UserID;
            bool Back = false;
            if (server == 1)
                Back = new EasyWS.ir.valdalor.product.WebService().AddGameScore("GameTetris", UserName, Utils.RandomPassword, 2, long.Parse(txtScoreTetris.Text));
            else if (server == 2)
                Back = new EasyWS.ir.valdalors.WebService().AddGameScore("GameTetris", UserName, Utils.RandomPassword, 2, long.Parse(txtScoreTetris.Text));
            if (Back)
                MessageBoxFa.Show("مشخصات نوبتکار و امتیاز بازی ثبت گردید.", "پیغام پشتیبانی");
            return Back;
        }

        #endregion

        #region Scores TetrisControl

        /// <summary>
        /// Starts the polling timer together with the game. Until then nothing copies the Tetris
        /// score to the toolbar, so txtScoreTetris keeps its designer value of 0.
        /// </summary>
        private void cmdNewGame2048Tetris_Click(object sender, EventArgs e)
        {
            gameTetris.NewGame();
            tmrGame.Start();
        }

        private void menu2048Tetris_Click(object sender, EventArgs e)
        {
            GameHelpForm fr = new GameHelpForm("" +
            "<font color='blue'><font size='5'><b>اصول بازی</b></font2><hr>" +
                           "دو نفر در دو دسته پنج نفره قرار داده شده و هر فرد در میان گردد در گردش قرار خواهد گرفت و هر نفر تعدادی امتنار کسب می کند و به عنوان امتیاز وی در نظر گرفته شده و برای ثبت باید مجموع برابر با 100 یا بالاتر باشد. امتیاز تعدادی بیشتر کسب کند قاعدتا به عنوان ریس خواهند بود." +
            "" + "<font color='blue'><font size='3'>" +
            "<b>بازی ترتیس</b><br>" +
            "در این قسمت دو نفر به مسابقه نوبت کار می پردازند که به علت نبود اختلاص کار ظاهرا نشان داده نمی شود، با انتخاب نوبتکار توسط نفر اول، نوبتکار بعدی توسط گیرنده انتخاب می شود و هر دو نفر باید حداقل امتیاز مورد نظر را کسب کنند تا بتوانند امتیاز هر یک را ثبت نمایند و در صورت کسب امتیازی بالاتر با نوبتکار بعدی مسابقه دهند.<br>" +
            "که به:"+
            "<ul>"+
                "<li>در حالت برد و درجه اول: درجه بعدی توسط کسب کننده امتیاز انتخاب می شود، در حالت باخت و تساوی: کار به نوبتکار بعدی واگذار می شود و امتیاز ثبت نمی گردد.</li>"+
                "<li>بازی در ابعاد 10*10 موجود میبازد، که امتیاز انتخاب و لامیتیاز کسب کرده با واگذار قطعه جدید و امتیاز ثبت می گردد.</li>"+
                "<li>در هر حرکت افقی قطعه می تواند جابجا گردد.</li>"+
                "<li>در هر حرکت عمودی بوجود آمده باید تلاش گردد تا از انتقال به ریشه رفتن ممکنات جلوگیری گردد.</li>"+
                "<li>در قبال کسب یک تا هفت امتیاز، به ترتیب بوجود می آید که به صورت هر قطعه آبی رنگ می باشد.</li> "+
            "</ul>" + 
                           "");
            fr.ShowDialog();
        }

        /// <summary>
        /// چک کردن نهایی بازی
        /// </summary>
        /// <param name="sender">فرستنده</param>
        /// <param name="e">رویداد</param>
        private void tmrGameTetris_Tick(object sender, EventArgs e)
        {
            //بروز رسانی امتیاز
            txtScoreTetris.Text = gameTetris.Score;
            // Each 500 ms tick copies the score and send eligibility from the Tetris control. On
            // game over the timer stops before the modal message, since a Forms timer keeps
            // ticking while a dialog is open and would show it again. After that, a score above
            // 1000 turns the send button on even if SendScore is false: "1001" enables it, while
            // "1000" keeps what SendScore gave. int.Parse throws if Score is not an integer
            // string.
            cmdScoreTetris.Enabled = gameTetris.SendScore;

            //چک کردن بازی در صورت پایان
            if (gameTetris.GameOver)
            {
                //غیر فعال کردن تیمر
                tmrGame.Stop();

                //نمایش پیغام
                MessageBoxFa.Show("بازی شما پایان یافت با " + gameTetris.Score + " امتیاز.\r\nبه امید موفقیت های بعدی.", "پیغام پشتیبانی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);

                //فعال کردن امکان ارسال امتیاز
                if (int.Parse(gameTetris.Score) > 1000)
                    cmdScoreTetris.Enabled = true;
            }
        }

        /// <summary>
        /// Forwards only to the control; tmrGame keeps running, so the toolbar score is still
        /// polled while paused.
        /// </summary>
        private void cmdPauseTetris_Click(object sender, EventArgs e)
        {
            //متوقف کردن بازی
            gameTetris.PauseGame();
        }

        /// <summary>
        /// Clears and refetches the Tetris leaderboard on a new worker thread.
        /// </summary>
        private void cmdRefreshScoreTetris_Click(object sender, EventArgs e)
        {
            DoGetTetrisScores();
        }
        #endregion

        #region Send Scores TetrisScores

        /// <summary>
        /// ارسال امتیازها به پایگاه داده
        /// </summary>
        /// <param name="sender">فرستنده</param>
        /// <param name="e">رویداد</param>
        private void cmdScoreTetris_Click(object sender, EventArgs e)
        {
            // Disabled for the same reason as cmdScore2048: to prevent duplicate sends while the
            // worker runs.
            cmdScoreTetris.Enabled = false;

            Thread th = new Thread(SetTetrisData);
            th.Start();
        }

        /// <summary>
        /// Runs on the worker thread with the same server fallback and error messages as
        /// SetData2048.
        /// </summary>
        private void SetTetrisData()
        {
            try
            {
                SetTetrisScores(1);
            }
            catch
            {
                try
                {
                    SetTetrisScores(2);
                }
                catch
                {
                    MessageBoxFa.Show((Utils.IsConnectedtoInternet())
                                          ? "خطا در عملیات ارسال! لطفا بعدا مجددا تلاش نمایید."
                                          : "شما به اینترنت متصل نمی باشید.", "پیغام پشتیبانی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    EasyTaxpayer.Code.LockControl.SetToolItemEnabled(cmdScoreTetris, true);
                }
            }
        }
        #endregion

        #region Designer

        /// <summary>
        /// Container that owns imlist and tmrGame; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabGames;
        private System.Windows.Forms.TabPage tab2048;
        private System.Windows.Forms.ToolStrip toolStrip2048;
        private System.Windows.Forms.ToolStripButton cmdScore2048;
        private System.Windows.Forms.ToolStripButton cmdNewGame2048;
        private System.Windows.Forms.ToolStripButton cmdHelp2048;
        private System.Windows.Forms.ToolStripButton lblScore2048;
        /// <summary>
        /// Shows the score on a ToolStripButton; its Text is the number that SetScores2048 parses.
        /// </summary>
        private System.Windows.Forms.ToolStripButton txtScore2048;
        private System.Windows.Forms.ListView lvScores2048;
        private System.Windows.Forms.ColumnHeader colIcon2048;
        private System.Windows.Forms.ColumnHeader colIdx2048;
        private System.Windows.Forms.ColumnHeader colUser2048;
        private System.Windows.Forms.ColumnHeader colScore2048;
        private System.Windows.Forms.ColumnHeader colDate2048;
        private System.Windows.Forms.ColumnHeader colShamsi2048;
        private System.Windows.Forms.ImageList imlist;
        private System.Windows.Forms.ToolStripButton cmdRefreshScore2048;
        private System.Windows.Forms.ToolStripButton cmdLink2048;
        private System.Windows.Forms.TabPage tabTetris;
        private System.Windows.Forms.ToolStrip toolStripTetris;
        private System.Windows.Forms.ToolStripButton cmdNewGameTetris;
        private System.Windows.Forms.ToolStripButton cmdHelpTetris;
        private System.Windows.Forms.ToolStripButton lblScoreTetris;
        private System.Windows.Forms.ToolStripButton txtScoreTetris;
        private System.Windows.Forms.ToolStripButton cmdScoreTetris;
        private System.Windows.Forms.ToolStripButton cmdRefreshScoreTetris;
        private System.Windows.Forms.ToolStripButton cmdLinkTetris;
        private ValdaLor.GameUC.Game2048 game2048;
        private ValdaLor.GameUC.GameTetris gameTetris;
        /// <summary>
        /// Interval 500 ms, ticking tmrGameTetris_Tick. It is not enabled at design time, so Tetris
        /// polling begins only with a new game.
        /// </summary>
        private System.Windows.Forms.Timer tmrGame;
        private System.Windows.Forms.ListView lvScoresTetris;
        private System.Windows.Forms.ColumnHeader colIconTetris;
        private System.Windows.Forms.ColumnHeader colIdxTetris;
        private System.Windows.Forms.ColumnHeader colUserTetris;
        private System.Windows.Forms.ColumnHeader colScoreTetris;
        private System.Windows.Forms.ColumnHeader colDateTetris;
        private System.Windows.Forms.ColumnHeader colShamsiTetris;
        private System.Windows.Forms.ToolStripButton cmdPauseTetris;

        /// <summary>
        /// When disposing, releases the components container (image list and timer) before the base
        /// form cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both tabs, each with a game control, a leaderboard ListView and a toolbar. The
        /// two ListViews share imlist for their status icons, and both send buttons start disabled.
        /// Both online-help buttons go to menu18_Click. KeyPreview plus the KeyDown hookup let the
        /// form route keys to the games, and Load triggers GameToolsForm_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GameToolsForm));
            this.tabGames = new System.Windows.Forms.TabControl();
            this.tab2048 = new System.Windows.Forms.TabPage();
            this.game2048 = new ValdaLor.GameUC.Game2048();
            this.lvScores2048 = new System.Windows.Forms.ListView();
            this.colIcon2048 = new System.Windows.Forms.ColumnHeader();
            this.colIdx2048 = new System.Windows.Forms.ColumnHeader();
            this.colUser2048 = new System.Windows.Forms.ColumnHeader();
            this.colScore2048 = new System.Windows.Forms.ColumnHeader();
            this.colDate2048 = new System.Windows.Forms.ColumnHeader();
            this.colShamsi2048 = new System.Windows.Forms.ColumnHeader();
            this.imlist = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip2048 = new System.Windows.Forms.ToolStrip();
            this.cmdNewGame2048 = new System.Windows.Forms.ToolStripButton();
            this.cmdHelp2048 = new System.Windows.Forms.ToolStripButton();
            this.lblScore2048 = new System.Windows.Forms.ToolStripButton();
            this.txtScore2048 = new System.Windows.Forms.ToolStripButton();
            this.cmdScore2048 = new System.Windows.Forms.ToolStripButton();
            this.cmdRefreshScore2048 = new System.Windows.Forms.ToolStripButton();
            this.cmdLink2048 = new System.Windows.Forms.ToolStripButton();
            this.tabTetris = new System.Windows.Forms.TabPage();
            this.lvScoresTetris = new System.Windows.Forms.ListView();
            this.colIconTetris = new System.Windows.Forms.ColumnHeader();
            this.colIdxTetris = new System.Windows.Forms.ColumnHeader();
            this.colUserTetris = new System.Windows.Forms.ColumnHeader();
            this.colScoreTetris = new System.Windows.Forms.ColumnHeader();
            this.colDateTetris = new System.Windows.Forms.ColumnHeader();
            this.colShamsiTetris = new System.Windows.Forms.ColumnHeader();
            this.gameTetris = new ValdaLor.GameUC.GameTetris();
            this.toolStripTetris = new System.Windows.Forms.ToolStrip();
            this.cmdNewGameTetris = new System.Windows.Forms.ToolStripButton();
            this.cmdHelpTetris = new System.Windows.Forms.ToolStripButton();
            this.lblScoreTetris = new System.Windows.Forms.ToolStripButton();
            this.txtScoreTetris = new System.Windows.Forms.ToolStripButton();
            this.cmdScoreTetris = new System.Windows.Forms.ToolStripButton();
            this.cmdRefreshScoreTetris = new System.Windows.Forms.ToolStripButton();
            this.cmdLinkTetris = new System.Windows.Forms.ToolStripButton();
            this.tmrGame = new System.Windows.Forms.Timer(this.components);
            this.cmdPauseTetris = new System.Windows.Forms.ToolStripButton();
            this.tabGames.SuspendLayout();
            this.tab2048.SuspendLayout();
            this.toolStrip2048.SuspendLayout();
            this.tabTetris.SuspendLayout();
            this.toolStripTetris.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabGames
            // 
            this.tabGames.Controls.Add(this.tab2048);
            this.tabGames.Controls.Add(this.tabTetris);
            this.tabGames.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabGames.Location = new System.Drawing.Point(0, 0);
            this.tabGames.Name = "tabGames";
            this.tabGames.RightToLeftLayout = true;
            this.tabGames.SelectedIndex = 0;
            this.tabGames.Size = new System.Drawing.Size(1370, 518);
            this.tabGames.TabIndex = 33;
            this.tabGames.TabStop = false;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GameToolsForm_KeyDown);
            // 
            // tab2048
            // 
            this.tab2048.Controls.Add(this.game2048);
            this.tab2048.Controls.Add(this.lvScores2048);
            this.tab2048.Controls.Add(this.toolStrip2048);
            this.tab2048.Location = new System.Drawing.Point(4, 22);
            this.tab2048.Name = "tab2048";
            this.tab2048.Padding = new System.Windows.Forms.Padding(3);
            this.tab2048.Size = new System.Drawing.Size(1362, 492);
            this.tab2048.TabIndex = 0;
            this.tab2048.Text = "بازی 2048";
            this.tab2048.UseVisualStyleBackColor = true;
            // 
            // game2048
            // 
            this.game2048.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.game2048.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.game2048.Location = new System.Drawing.Point(924, 31);
            this.game2048.Name = "game2048";
            this.game2048.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.game2048.Size = new System.Drawing.Size(430, 450);
            this.game2048.TabIndex = 36;
            // 
            // lvScores2048
            // 
            this.lvScores2048.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colIcon2048,
            this.colIdx2048,
            this.colUser2048,
            this.colScore2048,
            this.colDate2048,
            this.colShamsi2048});
            this.lvScores2048.Dock = System.Windows.Forms.DockStyle.Left;
            this.lvScores2048.FullRowSelect = true;
            this.lvScores2048.GridLines = true;
            this.lvScores2048.HideSelection = false;
            this.lvScores2048.Location = new System.Drawing.Point(3, 28);
            this.lvScores2048.MultiSelect = false;
            this.lvScores2048.Name = "lvScores2048";
            this.lvScores2048.RightToLeftLayout = true;
            this.lvScores2048.Size = new System.Drawing.Size(480, 461);
            this.lvScores2048.SmallImageList = this.imlist;
            this.lvScores2048.TabIndex = 35;
            this.lvScores2048.UseCompatibleStateImageBehavior = false;
            this.lvScores2048.View = System.Windows.Forms.View.Details;
            // 
            // colIcon2048
            // 
            this.colIcon2048.Text = "";
            this.colIcon2048.Width = 24;
            // 
            // colIdx2048
            // 
            this.colIdx2048.Text = "ردیف";
            this.colIdx2048.Width = 40;
            // 
            // colUser2048
            // 
            this.colUser2048.Text = "نام کاربری";
            this.colUser2048.Width = 120;
            // 
            // colScore2048
            // 
            this.colScore2048.Text = "امتیاز";
            this.colScore2048.Width = 55;
            // 
            // colDate2048
            // 
            this.colDate2048.Text = "تاریخ ثبت";
            this.colDate2048.Width = 100;
            // 
            // colShamsi2048
            // 
            this.colShamsi2048.Text = "تاریخ شمسی";
            this.colShamsi2048.Width = 115;
            // 
            // imlist
            // 
            this.imlist.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imlist.ImageSize = new System.Drawing.Size(16, 16);
            this.imlist.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // toolStrip2048
            // 
            this.toolStrip2048.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.toolStrip2048.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdNewGame2048,
            this.cmdHelp2048,
            this.lblScore2048,
            this.txtScore2048,
            this.cmdScore2048,
            this.cmdRefreshScore2048,
            this.cmdLink2048});
            this.toolStrip2048.Location = new System.Drawing.Point(3, 3);
            this.toolStrip2048.Name = "toolStrip2048";
            this.toolStrip2048.Size = new System.Drawing.Size(1356, 25);
            this.toolStrip2048.TabIndex = 34;
            this.toolStrip2048.Text = "toolStrip2048";
            // 
            // cmdNewGame2048
            // 
            this.cmdNewGame2048.Image = EasyTaxpayer.Properties.Resources.GameClub_16;
            this.cmdNewGame2048.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdNewGame2048.Name = "cmdNewGame2048";
            this.cmdNewGame2048.Size = new System.Drawing.Size(110, 22);
            this.cmdNewGame2048.Text = "بازی جدید";
            this.cmdNewGame2048.ToolTipText = "شروع بازی جدید";
            this.cmdNewGame2048.Click += new System.EventHandler(this.cmdNewGame2048_Click);
            // 
            // cmdHelp2048
            // 
            this.cmdHelp2048.Image = EasyTaxpayer.Properties.Resources.info_16;
            this.cmdHelp2048.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdHelp2048.Name = "cmdHelp2048";
            this.cmdHelp2048.Size = new System.Drawing.Size(92, 22);
            this.cmdHelp2048.Text = "راهنما";
            this.cmdHelp2048.ToolTipText = "راهنمای بازی";
            this.cmdHelp2048.Click += new System.EventHandler(this.menu19_Click);
            // 
            // lblScore2048
            // 
            this.lblScore2048.Image = EasyTaxpayer.Properties.Resources.star;
            this.lblScore2048.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lblScore2048.Name = "lblScore2048";
            this.lblScore2048.Size = new System.Drawing.Size(81, 22);
            this.lblScore2048.Text = "امتیاز:";
            this.lblScore2048.ToolTipText = "امتیاز بازی";
            // 
            // txtScore2048
            // 
            this.txtScore2048.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtScore2048.Name = "txtScore2048";
            this.txtScore2048.Size = new System.Drawing.Size(23, 22);
            this.txtScore2048.Text = "0";
            // 
            // cmdScore2048
            // 
            this.cmdScore2048.Enabled = false;
            this.cmdScore2048.Image = EasyTaxpayer.Properties.Resources.Up_16;
            this.cmdScore2048.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdScore2048.Name = "cmdScore2048";
            this.cmdScore2048.Size = new System.Drawing.Size(87, 22);
            this.cmdScore2048.Text = "ثبت امتیاز";
            this.cmdScore2048.ToolTipText = "ارسال امتیاز";
            this.cmdScore2048.Click += new System.EventHandler(this.cmdScore2048_Click);
            // 
            // cmdRefreshScore2048
            // 
            this.cmdRefreshScore2048.Image = EasyTaxpayer.Properties.Resources.Refresh_16;
            this.cmdRefreshScore2048.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdRefreshScore2048.Name = "cmdRefreshScore2048";
            this.cmdRefreshScore2048.Size = new System.Drawing.Size(111, 22);
            this.cmdRefreshScore2048.Text = "بروز رسانی";
            this.cmdRefreshScore2048.ToolTipText = "بروز رسانی امتیازها";
            this.cmdRefreshScore2048.Click += new System.EventHandler(this.cmdRefreshScore2048_Click);
            // 
            // cmdLink2048
            // 
            this.cmdLink2048.Image = EasyTaxpayer.Properties.Resources.LinkGreenCircle_16;
            this.cmdLink2048.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdLink2048.Name = "cmdLink2048";
            this.cmdLink2048.Size = new System.Drawing.Size(118, 22);
            this.cmdLink2048.Text = "راهنمای آنلاین";
            this.cmdLink2048.ToolTipText = "راهنمای آنلاین";
            this.cmdLink2048.Click += new System.EventHandler(this.menu18_Click);
            // 
            // tabTetris
            // 
            this.tabTetris.Controls.Add(this.lvScoresTetris);
            this.tabTetris.Controls.Add(this.gameTetris);
            this.tabTetris.Controls.Add(this.toolStripTetris);
            this.tabTetris.Location = new System.Drawing.Point(4, 22);
            this.tabTetris.Name = "tabTetris";
            this.tabTetris.Padding = new System.Windows.Forms.Padding(3);
            this.tabTetris.Size = new System.Drawing.Size(1362, 492);
            this.tabTetris.TabIndex = 1;
            this.tabTetris.Text = "بازی ترتیس";
            this.tabTetris.UseVisualStyleBackColor = true;
            // 
            // lvScoresTetris
            // 
            this.lvScoresTetris.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colIconTetris,
            this.colIdxTetris,
            this.colUserTetris,
            this.colScoreTetris,
            this.colDateTetris,
            this.colShamsiTetris});
            this.lvScoresTetris.Dock = System.Windows.Forms.DockStyle.Left;
            this.lvScoresTetris.FullRowSelect = true;
            this.lvScoresTetris.GridLines = true;
            this.lvScoresTetris.HideSelection = false;
            this.lvScoresTetris.Location = new System.Drawing.Point(3, 28);
            this.lvScoresTetris.MultiSelect = false;
            this.lvScoresTetris.Name = "lvScoresTetris";
            this.lvScoresTetris.RightToLeftLayout = true;
            this.lvScoresTetris.Size = new System.Drawing.Size(480, 461);
            this.lvScoresTetris.SmallImageList = this.imlist;
            this.lvScoresTetris.TabIndex = 37;
            this.lvScoresTetris.UseCompatibleStateImageBehavior = false;
            this.lvScoresTetris.View = System.Windows.Forms.View.Details;
            // 
            // colIconTetris
            // 
            this.colIconTetris.Text = "";
            this.colIconTetris.Width = 24;
            // 
            // colIdxTetris
            // 
            this.colIdxTetris.Text = "ردیف";
            this.colIdxTetris.Width = 40;
            // 
            // colUserTetris
            // 
            this.colUserTetris.Text = "نام کاربری";
            this.colUserTetris.Width = 120;
            // 
            // colScoreTetris
            // 
            this.colScoreTetris.Text = "امتیاز";
            this.colScoreTetris.Width = 55;
            // 
            // colDateTetris
            // 
            this.colDateTetris.Text = "تاریخ ثبت";
            this.colDateTetris.Width = 100;
            // 
            // colShamsiTetris
            // 
            this.colShamsiTetris.Text = "تاریخ شمسی";
            this.colShamsiTetris.Width = 115;
            // 
            // gameTetris
            // 
            this.gameTetris.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.gameTetris.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gameTetris.Location = new System.Drawing.Point(979, 31);
            this.gameTetris.Name = "gameTetris";
            this.gameTetris.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gameTetris.Size = new System.Drawing.Size(375, 375);
            this.gameTetris.TabIndex = 36;
            // 
            // toolStripTetris
            // 
            this.toolStripTetris.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.toolStripTetris.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdNewGameTetris,
            this.cmdPauseTetris,
            this.cmdHelpTetris,
            this.lblScoreTetris,
            this.txtScoreTetris,
            this.cmdScoreTetris,
            this.cmdRefreshScoreTetris,
            this.cmdLinkTetris});
            this.toolStripTetris.Location = new System.Drawing.Point(3, 3);
            this.toolStripTetris.Name = "toolStripTetris";
            this.toolStripTetris.Size = new System.Drawing.Size(1356, 25);
            this.toolStripTetris.TabIndex = 35;
            this.toolStripTetris.Text = "toolStripTetris";
            // 
            // cmdNewGameTetris
            // 
            this.cmdNewGameTetris.Image = EasyTaxpayer.Properties.Resources.GameClub_16;
            this.cmdNewGameTetris.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdNewGameTetris.Name = "cmdNewGameTetris";
            this.cmdNewGameTetris.Size = new System.Drawing.Size(110, 22);
            this.cmdNewGameTetris.Text = "بازی جدید";
            this.cmdNewGameTetris.ToolTipText = "شروع بازی جدید";
            this.cmdNewGameTetris.Click += new System.EventHandler(this.cmdNewGame2048Tetris_Click);
            // 
            // cmdHelpTetris
            // 
            this.cmdHelpTetris.Image = EasyTaxpayer.Properties.Resources.info_16;
            this.cmdHelpTetris.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdHelpTetris.Name = "cmdHelpTetris";
            this.cmdHelpTetris.Size = new System.Drawing.Size(92, 22);
            this.cmdHelpTetris.Text = "راهنما";
            this.cmdHelpTetris.ToolTipText = "راهنمای بازی";
            this.cmdHelpTetris.Click += new System.EventHandler(this.menu2048Tetris_Click);
            // 
            // lblScoreTetris
            // 
            this.lblScoreTetris.Image = EasyTaxpayer.Properties.Resources.star;
            this.lblScoreTetris.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lblScoreTetris.Name = "lblScoreTetris";
            this.lblScoreTetris.Size = new System.Drawing.Size(81, 22);
            this.lblScoreTetris.Text = "امتیاز:";
            this.lblScoreTetris.ToolTipText = "امتیاز بازی";
            // 
            // txtScoreTetris
            // 
            this.txtScoreTetris.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.txtScoreTetris.Name = "txtScoreTetris";
            this.txtScoreTetris.Size = new System.Drawing.Size(23, 22);
            this.txtScoreTetris.Text = "0";
            // 
            // cmdScoreTetris
            // 
            this.cmdScoreTetris.Enabled = false;
            this.cmdScoreTetris.Image = EasyTaxpayer.Properties.Resources.Up_16;
            this.cmdScoreTetris.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdScoreTetris.Name = "cmdScoreTetris";
            this.cmdScoreTetris.Size = new System.Drawing.Size(87, 22);
            this.cmdScoreTetris.Text = "ثبت امتیاز";
            this.cmdScoreTetris.ToolTipText = "ارسال امتیاز";
            this.cmdScoreTetris.Click += new System.EventHandler(this.cmdScoreTetris_Click);
            // 
            // cmdRefreshScoreTetris
            // 
            this.cmdRefreshScoreTetris.Image = EasyTaxpayer.Properties.Resources.Refresh_16;
            this.cmdRefreshScoreTetris.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdRefreshScoreTetris.Name = "cmdRefreshScoreTetris";
            this.cmdRefreshScoreTetris.Size = new System.Drawing.Size(111, 22);
            this.cmdRefreshScoreTetris.Text = "بروز رسانی";
            this.cmdRefreshScoreTetris.ToolTipText = "بروز رسانی امتیازها";
            this.cmdRefreshScoreTetris.Click += new System.EventHandler(this.cmdRefreshScoreTetris_Click);
            // 
            // cmdLinkTetris
            // 
            this.cmdLinkTetris.Image = EasyTaxpayer.Properties.Resources.LinkGreenCircle_16;
            this.cmdLinkTetris.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdLinkTetris.Name = "cmdLinkTetris";
            this.cmdLinkTetris.Size = new System.Drawing.Size(118, 22);
            this.cmdLinkTetris.Text = "راهنمای آنلاین";
            this.cmdLinkTetris.ToolTipText = "راهنمای آنلاین";
            this.cmdLinkTetris.Click += new System.EventHandler(this.menu18_Click);
            // 
            // tmrGame
            // 
            this.tmrGame.Interval = 500;
            this.tmrGame.Tick += new System.EventHandler(this.tmrGameTetris_Tick);
            // 
            // cmdPauseTetris
            // 
            this.cmdPauseTetris.Image = EasyTaxpayer.Properties.Resources.tpause;
            this.cmdPauseTetris.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdPauseTetris.Name = "cmdPauseTetris";
            this.cmdPauseTetris.Size = new System.Drawing.Size(110, 22);
            this.cmdPauseTetris.Text = "توقف";
            this.cmdPauseTetris.ToolTipText = "توقف بازی";
            this.cmdPauseTetris.Click += new System.EventHandler(this.cmdPauseTetris_Click);
            // 
            // GameToolsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 518);
            this.Controls.Add(this.tabGames);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.Name = "GameToolsForm";
            this.Text = "بازی ها";
            this.Load += new System.EventHandler(this.GameToolsForm_Load);
            this.tabGames.ResumeLayout(false);
            this.tab2048.ResumeLayout(false);
            this.tab2048.PerformLayout();
            this.toolStrip2048.ResumeLayout(false);
            this.toolStrip2048.PerformLayout();
            this.tabTetris.ResumeLayout(false);
            this.tabTetris.PerformLayout();
            this.toolStripTetris.ResumeLayout(false);
            this.toolStripTetris.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
