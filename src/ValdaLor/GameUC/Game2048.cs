/*
 * Runs a 4×4 game of sliding and merging number tiles inside a WinForms user control, with the
 * whole board held in the Text of sixteen labels and an empty string marking an empty cell. Each
 * game method rebuilds the same row-major Label[,] grid from the fields, so label1 to label4 form
 * the top row and label16 is the bottom-right cell. A key press first asks sayiYaz whether any
 * move remains, then runs one of four slide routines. Each slide merges and shifts tiles, adds
 * merged values to the string Score, and calls sayiUret only if something changed; sayiUret places
 * a new 2 or 4 and recolours the board through renkislemi. NewGame must run before the first move,
 * because it is what sets Score to "0" for the int.Parse calls in the merges.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Controls;

#region Alt + Shift + F10 - Global Using/Non-nullable Ref Types
#pragma warning disable CS8618
#pragma warning disable CS8600
#pragma warning disable CS8604
#pragma warning disable CS8602
#endregion
namespace ValdaLor.GameUC
{
    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    public class Game2048 : UserControl
    {
        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public bool SendScore;
        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public string Score = "";
        /// <summary>
        /// Holds the 1-based numbers of the empty cells found by the latest sayiUret call. Being
        /// static, it is one list shared by every Game2048 instance; it is cleared and refilled
        /// inside each call before it is read.
        /// </summary>
        private static ArrayList availbox = new ArrayList();
        /// <summary>
        /// One generator per control, used both to pick the empty cell and to choose between a 2
        /// and a 4.
        /// </summary>
        private Random rnd = new Random();

        /// <summary>
        /// Stays null because InitializeComponent never assigns it, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The sixteen cells, numbered left to right and top to bottom. Every game method maps
        /// labelN to row (N-1)/4 and column (N-1)%4, and InitializeComponent places them on screen
        /// in that same order.
        /// </summary>
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public Game2048()
        {
            // Builds and places the sixteen labels and hooks up KeyDown. The board stays blank and
            // Score stays empty until NewGame is called.
            InitializeComponent();
        }
        /// <summary>
        /// <inheritdoc/>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Game2048_KeyDown(object? sender, KeyEventArgs e)
        {
            // sayiYaz returns true only when the board is full and no two neighbours match, so
            // arrows are handled only while a move is still possible. The game-over branch is
            // reached on the first key press after the board has locked.
            if (sayiYaz() == false)
            {
                // Each arrow key runs one slide; any other key falls through all four checks and
                // changes nothing.
                if (e.KeyCode == Keys.Up)
                {
                    yukariHareket();
                }
                if (e.KeyCode == Keys.Down)
                {
                    asagiHaraket();
                }
                if (e.KeyCode == Keys.Left)
                {
                    solHaraket();
                }
                if (e.KeyCode == Keys.Right)
                {
                    sagHaraket();
                }
            }
            else
            {
                // Reports the current Score. Nothing here clears the board, so the same message
                // appears on every further key press until NewGame runs.
                MessageBoxFa.Show("Scoreunuz " + Score + " Game Over Yeni Oyun Başlatmak İçin Enter'e Basınız", "GameOver", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                // The flag is raised only for a total strictly above 2048, and only NewGame lowers
                // it again.
                if (long.Parse(Score) > 2048)
                {
                    SendScore = true;
                }
            }
        }
        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public void renkislemi()
        {
            // Each cell's colour is chosen by exact text match. Only the empty cell and the listed
            // powers of two from 2 to 32768 get a colour; any other text leaves the label's last
            // colour in place.
            Label[,] Numbers ={ {label1, label2, label3, label4},
                            {label5, label6, label7, label8},
                            {label9, label10, label11, label12},
                            {label13, label14, label15, label16}};

            for (int index1 = 0; index1 < 4; index1++)
            {
                for (int index2 = 0; index2 < 4; index2++)
                {
                    if (Numbers[index1, index2].Text == "")
                    {
                        Numbers[index1, index2].BackColor = Color.SaddleBrown;
                    }

                    if (Numbers[index1, index2].Text == "2")
                    {
                        Numbers[index1, index2].BackColor = Color.LightGray;
                    }

                    if (Numbers[index1, index2].Text == "4")
                    {
                        Numbers[index1, index2].BackColor = Color.Gray;
                    }

                    if (Numbers[index1, index2].Text == "8")
                    {
                        Numbers[index1, index2].BackColor = Color.Orange;
                    }

                    if (Numbers[index1, index2].Text == "16")
                    {
                        Numbers[index1, index2].BackColor = Color.OrangeRed;
                    }

                    if (Numbers[index1, index2].Text == "32")
                    {
                        Numbers[index1, index2].BackColor = Color.LightGoldenrodYellow;
                    }

                    if (Numbers[index1, index2].Text == "64")
                    {
                        Numbers[index1, index2].BackColor = Color.LightPink;
                    }

                    if (Numbers[index1, index2].Text == "128")
                    {
                        Numbers[index1, index2].BackColor = Color.Red;
                    }

                    if (Numbers[index1, index2].Text == "256")
                    {
                        Numbers[index1, index2].BackColor = Color.Violet;
                    }

                    if (Numbers[index1, index2].Text == "512")
                    {
                        Numbers[index1, index2].BackColor = Color.LightBlue;
                    }

                    if (Numbers[index1, index2].Text == "1024")
                    {
                        Numbers[index1, index2].BackColor = Color.SteelBlue;
                    }

                    if (Numbers[index1, index2].Text == "2048")
                    {
                        Numbers[index1, index2].BackColor = Color.LightGreen;
                    }
                    if (Numbers[index1, index2].Text == "4096")
                    {
                        Numbers[index1, index2].BackColor = Color.White;
                    }
                    if (Numbers[index1, index2].Text == "8192")
                    {
                        Numbers[index1, index2].BackColor = Color.Yellow;
                    }
                    if (Numbers[index1, index2].Text == "16384")
                    {
                        Numbers[index1, index2].BackColor = Color.Gold;
                        // The two largest values also switch to a 20-point Arial font, smaller
                        // than the 24-point designer font, so five-digit numbers fit. No branch
                        // sets the font back, so the label keeps it for later values.
                        Numbers[index1, index2].Font = new Font("Arial", 20, FontStyle.Bold);
                    }
                    if (Numbers[index1, index2].Text == "32768")
                    {
                        Numbers[index1, index2].BackColor = Color.Goldenrod;
                        Numbers[index1, index2].Font = new Font("Arial", 20, FontStyle.Bold);
                    }
                }
            }
        }
        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public void sayiUret()
        {
            // Emptied first so cells found in the previous call are not offered again.
            availbox.Clear();

            Label[,] Numbers ={ {label1, label2, label3, label4},
                            {label5, label6, label7, label8},
                            {label9, label10, label11, label12},
                            {label13, label14, label15, label16}};

            for (int index1 = 0; index1 < 4; index1++)
            {
                for (int index2 = 0; index2 < 4; index2++)
                {
                    if (Numbers[index1, index2].Text == "")
                    {
                        // Stores a 1-based cell number, row*4+column+1; for example, row 1, column
                        // 2 gives 7.
                        availbox.Add(index1 * 4 + index2 + 1);
                    }
                }
            }

            // On a full board no tile is added, but the board is still recoloured below.
            if (availbox.Count > 0)
            {
                int box = int.Parse(availbox[rnd.Next(0, availbox.Count)].ToString());
                // Turns the cell number back into row and column: box 7 gives (7-1)/4 = 1 and
                // 7-1-4 = 2, so row 1, column 2, which is label7.
                int boxindex1 = (box - 1) / 4;
                int boxindex2 = box - 1 - boxindex1 * 4;
                // Next(1, 10) returns 1 to 9. Values 1 to 6 place a 2 and 7 to 9 place a 4, so a 2
                // comes up two times in three.
                int four = rnd.Next(1, 10);
                if (four == 1 || four == 2 || four == 3 || four == 4 || four == 5 || four == 6)
                {
                    Numbers[boxindex1, boxindex2].Text = "2";
                }
                else
                {
                    Numbers[boxindex1, boxindex2].Text = "4";
                }
            }

            // Recolouring runs after every spawn, and the slides reach it only through this
            // method, so a key press that changes nothing leaves the colours as they were.
            renkislemi();
        }
        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public void yukariHareket()
        {
            // Becomes true when any tile moves or merges in this slide; only then is a new tile
            // spawned.
            bool checkerSayi = false;
            Label[,] Numbers ={ {label1, label2, label3, label4},
                            {label5, label6, label7, label8},
                            {label9, label10, label11, label12},
                            {label13, label14, label15, label16}};
            // Each column is handled on its own, scanned top to bottom, so tiles nearest the top
            // edge settle and merge first.
            for (int column = 0; column < 4; column++)
            {
                // Counts the empty cells seen so far above the current row in this column, which
                // is exactly how far the current tile must move up.
                int checkerBos = 0;
                for (int row = 0; row < 4; row++)
                {
                    if (Numbers[row, column].Text == "")
                    {
                        checkerBos++;
                    }
                    else
                    {
                        // Starts at the tile's own cell, which is not empty, so only cells above
                        // can trigger this. An empty cell there means the tile will move.
                        for (int index2 = row; index2 >= 0; index2--)
                        {
                            if (Numbers[index2, column].Text == "")
                            {
                                checkerSayi = true;

                                break;
                            }
                        }

                        if (row + 1 < 4)
                        {
                            bool checkEmpty = true;

                            // Finds the next non-empty tile below. Both branches break at the
                            // first one found, so a tile can merge only with its nearest
                            // neighbour, never with one beyond it.
                            for (int index1 = row + 1; index1 < 4; index1++)
                            {
                                if (Numbers[index1, column].Text != "")
                                {
                                    if (Numbers[row, column].Text == Numbers[index1, column].Text)
                                    {
                                        // Adds the merged value to Score; two 8s add 16.
                                        Score = (int.Parse(Score) + (int.Parse(Numbers[row, column].Text) * 2)).ToString();
                                        checkerSayi = true;
                                        checkEmpty = false;
                                        Numbers[row, column].Text = (int.Parse(Numbers[row, column].Text) * 2).ToString();
                                        // When gaps lie above, the doubled tile moves up by their
                                        // count. Its old cell becomes a gap, so checkerBos stays
                                        // correct for the tiles further down.
                                        if (checkerBos != 0)
                                        {
                                            Numbers[row - checkerBos, column].Text = Numbers[row, column].Text;
                                            Numbers[row, column].Text = "";
                                        }

                                        // Clearing the partner makes the outer loop count that
                                        // cell as a gap later, so the merged tile cannot merge
                                        // again in the same move. Example: a column of 2, 2, 4 and
                                        // empty becomes 4, 4, empty, empty, adding 4 to Score.
                                        Numbers[index1, column].Text = "";
                                        break;
                                    }
                                    break;
                                }
                            }

                            // No merge happened, so the tile only slides up over the gaps.
                            if (checkEmpty && checkerBos != 0)
                            {
                                Numbers[row - checkerBos, column].Text = Numbers[row, column].Text;
                                Numbers[row, column].Text = "";
                            }
                        }
                        else if (checkerBos != 0)
                        {
                            // The bottom row has nothing below it to merge with, so it can only
                            // slide.
                            Numbers[row - checkerBos, column].Text = Numbers[row, column].Text;
                            Numbers[row, column].Text = "";
                        }
                    }
                }
            }
            // A key press that neither moved nor merged anything adds no tile.
            if (checkerSayi)
            {
                sayiUret();
            }
        }
        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public void asagiHaraket()
        {
            bool checkerSayi = false;
            Label[,] Numbers ={ {label1, label2, label3, label4},
                            {label5, label6, label7, label8},
                            {label9, label10, label11, label12},
                            {label13, label14, label15, label16}};

            // Mirrors the upward slide: each column is scanned bottom to top, checkerBos counts
            // the gaps below the tile, and tiles move down by that count.
            for (int column = 0; column < 4; column++)
            {
                int checkerBos = 0;
                for (int row = 3; row >= 0; row--)
                {
                    if (Numbers[row, column].Text == "")
                    {
                        checkerBos++;
                    }
                    else
                    {
                        // Starts below the tile itself; any empty cell there means the tile will
                        // fall.
                        for (int index2 = row + 1; index2 <= 3; index2++)
                        {
                            if (Numbers[index2, column].Text == "")
                            {
                                checkerSayi = true;
                                break;
                            }
                        }

                        if (row - 1 >= 0)
                        {
                            bool checkEmpty = true;
                            // Searches upward for the nearest non-empty tile, the only one this
                            // tile may merge with.
                            for (int index1 = row - 1; index1 >= 0; index1--)
                            {
                                if (Numbers[index1, column].Text != "")
                                {
                                    if (Numbers[row, column].Text == Numbers[index1, column].Text)
                                    {
                                        Score = (int.Parse(Score) + (int.Parse(Numbers[row, column].Text) * 2)).ToString();
                                        checkerSayi = true;
                                        checkEmpty = false;

                                        Numbers[row, column].Text = (int.Parse(Numbers[row, column].Text) * 2).ToString();
                                        if (checkerBos != 0)
                                        {
                                            // row + checkerBos is the lowest free cell. With two
                                            // gaps below row 1, the tile lands in row 3.
                                            Numbers[row + checkerBos, column].Text = Numbers[row, column].Text;
                                            Numbers[row, column].Text = "";
                                        }

                                        Numbers[index1, column].Text = "";
                                        break;
                                    }
                                    break;
                                }
                            }

                            if (checkEmpty && checkerBos != 0)
                            {
                                Numbers[row + checkerBos, column].Text = Numbers[row, column].Text;
                                Numbers[row, column].Text = "";
                            }
                        }
                        else if (checkerBos != 0)
                        {
                            Numbers[row + checkerBos, column].Text = Numbers[row, column].Text;
                            Numbers[row, column].Text = "";
                        }
                    }
                }
            }

            if (checkerSayi)
            {
                sayiUret();
            }
        }
        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public void solHaraket()
        {
            bool checkerSayi = false;
            Label[,] Numbers ={ {label1, label2, label3, label4},
                            {label5, label6, label7, label8},
                            {label9, label10, label11, label12},
                            {label13, label14, label15, label16}};

            // Mirrors the upward slide along rows: columns are scanned left to right, and tiles
            // move left by the gaps counted before them.
            for (int row = 0; row < 4; row++)
            {
                int checkerBos = 0;
                for (int column = 0; column < 4; column++)
                {
                    if (Numbers[row, column].Text == "")
                    {
                        checkerBos++;
                    }
                    else
                    {
                        for (int index2 = column - 1; index2 >= 0; index2--)
                        {
                            if (Numbers[row, index2].Text == "")
                            {
                                checkerSayi = true;
                                break;
                            }
                        }

                        if (column + 1 < 4)
                        {
                            bool checkEmpty = true;

                            // The nearest non-empty tile to the right is the only merge partner.
                            for (int index1 = column + 1; index1 < 4; index1++)
                            {
                                if (Numbers[row, index1].Text != "")
                                {
                                    if (Numbers[row, column].Text == Numbers[row, index1].Text)
                                    {
                                        Score = (int.Parse(Score) + (int.Parse(Numbers[row, column].Text) * 2)).ToString();
                                        checkerSayi = true;
                                        checkEmpty = false;

                                        Numbers[row, column].Text = (int.Parse(Numbers[row, column].Text) * 2).ToString();
                                        if (checkerBos != 0)
                                        {
                                            // column - checkerBos: a tile in column 3 with two
                                            // gaps to its left moves to column 1.
                                            Numbers[row, column - checkerBos].Text = Numbers[row, column].Text;
                                            Numbers[row, column].Text = "";
                                        }

                                        Numbers[row, index1].Text = "";
                                        break;
                                    }
                                    break;
                                }
                            }

                            if (checkEmpty && checkerBos != 0)
                            {
                                Numbers[row, column - checkerBos].Text = Numbers[row, column].Text;
                                Numbers[row, column].Text = "";
                            }
                        }
                        else if (checkerBos != 0)
                        {
                            // Column 3 has nothing to its right, so it can only slide.
                            Numbers[row, column - checkerBos].Text = Numbers[row, column].Text;
                            Numbers[row, column].Text = "";
                        }
                    }
                }
            }

            if (checkerSayi)
            {
                sayiUret();
            }
        }
        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public void sagHaraket()
        {
            bool checkerSayi = false;
            Label[,] Numbers ={ {label1, label2, label3, label4},
                            {label5, label6, label7, label8},
                            {label9, label10, label11, label12},
                            {label13, label14, label15, label16}};
            // Scans each row right to left so the rightmost tiles merge first. A row of 2, 2, 2
            // and empty becomes empty, empty, 2, 4: the middle pair merges into column 3, and the
            // leftmost 2 slides over the two gaps.
            for (int row = 0; row < 4; row++)
            {
                int checkerBos = 0;
                for (int column = 3; column >= 0; column--)
                {
                    if (Numbers[row, column].Text == "")
                    {
                        checkerBos++;
                    }
                    else
                    {
                        for (int index2 = column + 1; index2 < 4; index2++)
                        {
                            if (Numbers[row, index2].Text == "")
                            {
                                checkerSayi = true;
                                break;
                            }
                        }

                        if (column - 1 >= 0)
                        {
                            bool checkEmpty = true;

                            // Searches leftward for the nearest non-empty tile, the only merge
                            // partner.
                            for (int index1 = column - 1; index1 >= 0; index1--)
                            {
                                if (Numbers[row, index1].Text != "")
                                {
                                    if (Numbers[row, column].Text == Numbers[row, index1].Text)
                                    {
                                        Score = (int.Parse(Score) + (int.Parse(Numbers[row, column].Text) * 2)).ToString();
                                        checkerSayi = true;
                                        checkEmpty = false;

                                        Numbers[row, column].Text = (int.Parse(Numbers[row, column].Text) * 2).ToString();
                                        if (checkerBos != 0)
                                        {
                                            // column + checkerBos is the rightmost free cell on
                                            // the tile's side.
                                            Numbers[row, column + checkerBos].Text = Numbers[row, column].Text;
                                            Numbers[row, column].Text = "";
                                        }

                                        Numbers[row, index1].Text = "";

                                        break;
                                    }
                                    break;
                                }
                            }

                            if (checkEmpty && checkerBos != 0)
                            {
                                Numbers[row, column + checkerBos].Text = Numbers[row, column].Text;
                                Numbers[row, column].Text = "";
                            }
                        }
                        else if (checkerBos != 0)
                        {
                            // Column 0 has nothing to its left to merge with, so it can only slide
                            // right.
                            Numbers[row, column + checkerBos].Text = Numbers[row, column].Text;
                            Numbers[row, column].Text = "";
                        }
                    }
                }
            }

            if (checkerSayi)
            {
                sayiUret();
            }
        }
        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public bool sayiYaz()
        {
            // Returns false as soon as any move is found. It returns true only when the board is
            // full and no two side-by-side cells in a row or column hold the same number.
            Label[,] Numbers ={ {label1, label2, label3, label4},
                            {label5, label6, label7, label8},
                            {label9, label10, label11, label12},
                            {label13, label14, label15, label16}};

            for (int row = 0; row < 4; row++)
            {
                for (int index1 = 0; index1 < 4; index1++)
                {
                    // Any empty cell means a slide is still possible.
                    if (Numbers[row, index1].Text == "")
                    {
                        return false;
                    }

                    // Compares the cell only with its right-hand neighbour, then breaks. If that
                    // neighbour is empty, the comparison fails, but the next step of the outer
                    // loop returns false for that empty cell.
                    for (int index2 = index1 + 1; index2 < 4; index2++)
                    {
                        if (Numbers[row, index1].Text != "")
                        {
                            if (Numbers[row, index1].Text == Numbers[row, index2].Text)
                            {
                                return false;
                            }

                            break;
                        }
                    }
                }
            }

            // The column pass runs only on a full board, since the row pass already returned for
            // any empty cell. It checks each cell against the one directly below.
            for (int column = 0; column < 4; column++)
            {
                for (int row = 0; row < 4; row++)
                {
                    if (Numbers[row, column].Text == "")
                    {
                        return false;
                    }
                    for (int index1 = row + 1; index1 < 4; index1++)
                    {
                        if (Numbers[index1, column].Text != "")
                        {
                            if (Numbers[row, column].Text == Numbers[index1, column].Text)
                            {
                                return false;
                            }
                            break;
                        }
                    }
                }
            }


            // With a full board and no equal neighbours, no direction can change anything.
            return true;
        }
        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        public void NewGame()
        {
            // Resets the flag and score first; Score must hold digits before any merge, because
            // each merge parses it with int.Parse.
            SendScore = false;
            Score = "0";
            Label[,] Numbers ={ {label1, label2, label3, label4},
                            {label5, label6, label7, label8},
                            {label9, label10, label11, label12},
                            {label13, label14, label15, label16}};

            for (int i1 = 0; i1 < 4; i1++)
            {
                for (int i2 = 0; i2 < 4; i2++)
                {
                    // Clearing the text is enough to empty a cell; colours are set when sayiUret
                    // recolours.
                    Numbers[i1, i2].Text = "";
                }
            }

            // Two calls place the two starting tiles. The second call sees one fewer empty cell,
            // so the two tiles never land on the same cell.
            sayiUret();
            sayiUret();
        }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned, so this branch does not run. The labels live in
            // Controls and are handled by the base disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the sixteen 100×100 labels on a grid with a step of about 106 pixels, label1 at
        /// the top left and label16 at the bottom right, matching the row-major order the game
        /// methods use. It also subscribes Game2048_KeyDown, so key presses reach the game only
        /// while this control has keyboard focus.
        /// </summary>
        private void InitializeComponent()
        {
            this.label15 = new Label();
            this.label11 = new Label();
            this.label7 = new Label();
            this.label16 = new Label();
            this.label3 = new Label();
            this.label12 = new Label();
            this.label8 = new Label();
            this.label14 = new Label();
            this.label4 = new Label();
            this.label13 = new Label();
            this.label10 = new Label();
            this.label9 = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.SuspendLayout();
            // 
            // label15
            // 
            this.label15.BackColor = Color.White;
            this.label15.Font = new Font("Arial", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label15.ForeColor = Color.Black;
            this.label15.Location = new Point(218, 333);
            this.label15.Margin = new Padding(5, 5, 0, 0);
            this.label15.Name = "label15";
            this.label15.Size = new Size(100, 100);
            this.label15.TabIndex = 59;
            this.label15.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.BackColor = Color.White;
            this.label11.Font = new Font("Arial", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label11.ForeColor = Color.Black;
            this.label11.Location = new Point(218, 229);
            this.label11.Margin = new Padding(5, 5, 0, 0);
            this.label11.Name = "label11";
            this.label11.Size = new Size(100, 100);
            this.label11.TabIndex = 58;
            this.label11.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BackColor = Color.White;
            this.label7.Font = new Font("Arial", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label7.ForeColor = Color.Black;
            this.label7.Location = new Point(218, 124);
            this.label7.Margin = new Padding(5, 5, 0, 0);
            this.label7.Name = "label7";
            this.label7.Size = new Size(100, 100);
            this.label7.TabIndex = 61;
            this.label7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.BackColor = Color.White;
            this.label16.Font = new Font("Arial", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label16.ForeColor = Color.Black;
            this.label16.Location = new Point(324, 333);
            this.label16.Margin = new Padding(5, 5, 0, 0);
            this.label16.Name = "label16";
            this.label16.Size = new Size(100, 100);
            this.label16.TabIndex = 57;
            this.label16.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = Color.White;
            this.label3.Font = new Font("Arial", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(218, 18);
            this.label3.Margin = new Padding(5, 5, 0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(100, 100);
            this.label3.TabIndex = 60;
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.BackColor = Color.White;
            this.label12.Font = new Font("Arial", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label12.ForeColor = Color.Black;
            this.label12.Location = new Point(324, 229);
            this.label12.Margin = new Padding(5, 5, 0, 0);
            this.label12.Name = "label12";
            this.label12.Size = new Size(100, 100);
            this.label12.TabIndex = 56;
            this.label12.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BackColor = Color.White;
            this.label8.Font = new Font("Arial", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label8.ForeColor = Color.Black;
            this.label8.Location = new Point(324, 123);
            this.label8.Margin = new Padding(5, 5, 0, 0);
            this.label8.Name = "label8";
            this.label8.Size = new Size(100, 100);
            this.label8.TabIndex = 54;
            this.label8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.BackColor = Color.White;
            this.label14.Font = new Font("Arial", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label14.ForeColor = Color.Black;
            this.label14.Location = new Point(112, 333);
            this.label14.Margin = new Padding(5, 5, 0, 0);
            this.label14.Name = "label14";
            this.label14.Size = new Size(100, 100);
            this.label14.TabIndex = 51;
            this.label14.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = Color.White;
            this.label4.Font = new Font("Arial", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = Color.Black;
            this.label4.Location = new Point(324, 18);
            this.label4.Margin = new Padding(5, 5, 0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(100, 100);
            this.label4.TabIndex = 55;
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.BackColor = Color.White;
            this.label13.Font = new Font("Arial", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label13.ForeColor = Color.Black;
            this.label13.Location = new Point(6, 333);
            this.label13.Margin = new Padding(5, 5, 0, 0);
            this.label13.Name = "label13";
            this.label13.Size = new Size(100, 100);
            this.label13.TabIndex = 47;
            this.label13.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.BackColor = Color.White;
            this.label10.Font = new Font("Arial", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label10.ForeColor = Color.Black;
            this.label10.Location = new Point(112, 229);
            this.label10.Margin = new Padding(5, 5, 0, 0);
            this.label10.Name = "label10";
            this.label10.Size = new Size(100, 100);
            this.label10.TabIndex = 53;
            this.label10.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BackColor = Color.White;
            this.label9.Font = new Font("Arial", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label9.ForeColor = Color.Black;
            this.label9.Location = new Point(6, 228);
            this.label9.Margin = new Padding(5, 5, 0, 0);
            this.label9.Name = "label9";
            this.label9.Size = new Size(100, 100);
            this.label9.TabIndex = 46;
            this.label9.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = Color.White;
            this.label6.Font = new Font("Arial", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label6.ForeColor = Color.Black;
            this.label6.Location = new Point(112, 124);
            this.label6.Margin = new Padding(5, 5, 0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(100, 100);
            this.label6.TabIndex = 50;
            this.label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = Color.White;
            this.label5.Font = new Font("Arial", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = Color.Black;
            this.label5.Location = new Point(6, 124);
            this.label5.Margin = new Padding(5, 5, 0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(100, 100);
            this.label5.TabIndex = 48;
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = Color.White;
            this.label2.Font = new Font("Arial", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(112, 18);
            this.label2.Margin = new Padding(5, 5, 0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(100, 100);
            this.label2.TabIndex = 52;
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = Color.White;
            this.label1.Font = new Font("Arial", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(6, 18);
            this.label1.Margin = new Padding(5, 5, 0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 100);
            this.label1.TabIndex = 49;
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Game2048
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Game2048";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(430, 450);
            this.KeyDown += new KeyEventHandler(this.Game2048_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
#region Alt + Shift + F10 - Global Using/Non-nullable Ref Types
#pragma warning restore CS8618
#pragma warning restore CS8600
#pragma warning restore CS8604
#pragma warning restore CS8602
#endregion
