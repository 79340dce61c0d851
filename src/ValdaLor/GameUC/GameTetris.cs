/*
 * Hosts a falling-block game in a user control, with a timer driving the piece down, key presses
 * moving it, and two picture boxes painting the board and the next-figure preview. A TetrisGame
 * object holds score, pause and game-over state, and its StateChanged event refreshes the control.
 * Until NewGame runs, the game sits in a game-over state over a board of random tiles. NewGame
 * must be called to start play, and PauseGame toggles the timer.
 */
using ValdaLor.Classes;
using ValdaLor.GameUC;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaLor.GameUC
{
    public partial class GameTetris : UserControl
    {
        private GameField gameField;
        private TetrisField nextFigureField;
        private TetrisGame game;

        private Image pauseImage;
        private Image gameOverImage;

        public bool GameOver { get { return game.GameOver; } }

        public bool SendScore = false;

        public string Score = "";

        /// <summary>
        /// Starts in the game-over state so keys and pausing are ignored, and fills the board with
        /// random tiles (r.Next(1, 7) gives types 1 to 6) as an idle picture.
        /// </summary>
        public GameTetris()
        {
            InitializeComponent();
            game = new TetrisGame();
            game.Score = 0;
            game.GameOver = true;
            gameField = new GameField(18, 12);
            nextFigureField = new TetrisField(4, 4);
            nextFigureField.BorderColor = nextFigureField.BackColor;
            Random r = new Random();
            for (int i = 0; i < gameField.TilesHeight; i++)
                for (int j = 0; j < gameField.TilesWidth; j++)
                {
                    var t = (TileType)r.Next(1, 7);
                    gameField.SetCell(i, j, t);
                }

            game.StateChanged += StateChanged;

            // These bitmaps go into static fields of TetrisField, so every field instance draws
            // with the same images.
            TetrisField.Blue = new Bitmap(EasyTaxpayer.Properties.Resources.tblue);
            TetrisField.Red = new Bitmap(EasyTaxpayer.Properties.Resources.tred);
            TetrisField.Green = new Bitmap(EasyTaxpayer.Properties.Resources.tgreen);
            TetrisField.LightBlue = new Bitmap(EasyTaxpayer.Properties.Resources.tlightblue);
            TetrisField.Purple = new Bitmap(EasyTaxpayer.Properties.Resources.tpurple);
            TetrisField.Yellow = new Bitmap(EasyTaxpayer.Properties.Resources.tyellow);
            TetrisField.Orange = new Bitmap(EasyTaxpayer.Properties.Resources.torange);

            pauseImage = new Bitmap(EasyTaxpayer.Properties.Resources.tpause);
            gameOverImage = new Bitmap(EasyTaxpayer.Properties.Resources.tgameover);
        }

        //метод, который запускается при изменении счета
        private void StateChanged(object sender, EventArgs e)
        {
            Score = game.Score.ToString();

            this.Refresh();
        }

        private void SetGameScore(int value)
        {
            game.Score = value;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            if (game.Paused)
                return;
            gameField.DoStep();
            if (!gameField.IsFigureFalling)
            {
                // Each full row removed is worth 10 points, added before the next figure is
                // placed.
                SetGameScore(game.Score + gameField.RemoveFullRows() * 10);
                // If the next figure cannot be placed, the game ends and the timer stops.
                if (!gameField.PlaceFigure(game.NextFigure))
                    EndGame();
                else
                {
                    game.NextFigure = Figure.RandomFigure();
                    game.FiguresDropped++;
                    SetGameScore(game.Score + 5);
                    nextFigureField.Clear();
                    // The preview figure is shifted to (1, 1) so it sits inside the 4 by 4 preview
                    // field.
                    nextFigureField.SetFigure(game.NextFigure.MoveTo(1, 1), false);

                    if (game.FigureChanged && game.FiguresDropped % 5 == 0)
                    {
                        game.FigureChanged = false;
                    }

                    // Every fifth dropped figure speeds the game up by 10 percent, never below 150
                    // ms: 1000 becomes 900, then 810, and 160 would become 144, which is raised
                    // back to 150.
                    if (game.FiguresDropped % 5 == 0 && game.Score != 0 && timer.Interval > 150)
                    {
                        timer.Interval = (int)(timer.Interval * 0.9);
                        if (timer.Interval < 150)
                            timer.Interval = 150;
                    }

                }
            }
            this.Refresh();
        }

        private void EndGame()
        {
            game.Over();
            timer.Enabled = false;
        }

        private void panelMain_Paint(object sender, PaintEventArgs e)
        {
            gameField.Paint(e.Graphics);
            // The pause image takes precedence, so the game-over image is only drawn when the game
            // is not paused; both are centred on the panel.
            if (game.Paused)
            {
                var rectPause = new Rectangle((panelMain.Width - pauseImage.Width) / 2, (panelMain.Height - pauseImage.Height) / 2, pauseImage.Width, pauseImage.Height);
                e.Graphics.DrawImage(pauseImage, rectPause);
            }
            else if (game.GameOver)
            {
                var rect = new Rectangle((panelMain.Width - gameOverImage.Width) / 2, (panelMain.Height - gameOverImage.Height) / 2, gameOverImage.Width, gameOverImage.Height);
                e.Graphics.DrawImage(gameOverImage, rect);
            }
        }

        private void panelNextFigure_Paint(object sender, PaintEventArgs e)
        {
            // The preview border is tinted only while FigureChanged is set; otherwise it matches
            // the background and is invisible.
            nextFigureField.BorderColor = game.FigureChanged ? Color.FromArgb(160, 128, 128) : nextFigureField.BackColor;
            nextFigureField.Paint(e.Graphics);
        }

        public void GameTetris_KeyDown(object sender, KeyEventArgs e)
        {
            // The key press is suppressed before the state checks, so keys are swallowed even
            // while paused or after game over.
            e.SuppressKeyPress = true;
            if (game.GameOver || game.Paused)
                return;
            if (e.KeyData == Keys.Left || e.KeyData == Keys.A)
                gameField.MoveLeft();
            if (e.KeyData == Keys.Right || e.KeyData == Keys.D)
                gameField.MoveRight();
            if (e.KeyData == Keys.Down || e.KeyData == Keys.S)
                gameField.MoveDown();
            if (e.KeyData == Keys.Space || e.KeyData == Keys.Up || e.KeyData == Keys.W)
                gameField.RotateFigure();
            // Enter drops the figure and gives 5 points only when Drop reports success.
            if (e.KeyData == Keys.Enter && gameField.Drop())
                SetGameScore(game.Score + 5);
            this.Refresh();
        }

        // метод для паузы в игре
        public void PauseGame()
        {
            PauseGame(!game.Paused);
        }

        private void PauseGame(bool value)
        {
            // Pausing is ignored after game over, so a finished game cannot be resumed by
            // toggling.
            if (game.GameOver)
                return;
            game.Paused = value;
            timer.Enabled = !value;
        }

        //метод для начала новой игры
        public void NewGame()
        {
            // The old TetrisGame is replaced, so StateChanged must be subscribed again on the new
            // instance or score changes would no longer refresh the control.
            game = new TetrisGame();
            game.StateChanged += StateChanged; //тут подписались
            SetGameScore(0);
            timer.Interval = 1000;
            timer.Enabled = true;
            // The next figure is chosen before the board is cleared, so the first tick that finds
            // no falling figure has one to place.
            game.NextFigure = Figure.RandomFigure();
            gameField.Clear();

            this.Refresh();
        }
    }
}
