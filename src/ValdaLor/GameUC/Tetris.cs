// The Tetris pieces GameTetris uses and no file in src holds (TetrisGame, GameField, TetrisField,
// Figure, TileType), written from GameTetris's calls: a field of tiles, a falling figure, full rows.
using System;
using System.Drawing;
using System.Linq;

namespace ValdaLor.GameUC;

public enum TileType { Empty, Blue, Red, Green, LightBlue, Purple, Yellow, Orange }

/// <summary>Score and state of one game; StateChanged fires when the score changes or the game ends.</summary>
public class TetrisGame
{
    int score;
    public event EventHandler StateChanged;
    public bool GameOver, Paused, FigureChanged;
    public int FiguresDropped;
    public Figure NextFigure;

    public int Score
    {
        get => score;
        set { score = value; StateChanged?.Invoke(this, EventArgs.Empty); }
    }

    public void Over()
    {
        GameOver = true;
        StateChanged?.Invoke(this, EventArgs.Empty);
    }
}

/// <summary>
/// A piece: its cells (X column, Y row) and its tile. The cells lie round the second one, at (0, 0), in
/// columns -1 to 2 and rows 0 and 1, so MoveTo(1, 1) puts a piece inside the 4x4 preview.
/// </summary>
public class Figure
{
    static readonly Random random = new Random();
    static readonly int[][] shapes =
    {
        new[] { -1, 0, 0, 0, 1, 0, 2, 0 }, // I
        new[] { 1, 0, 0, 0, 0, 1, 1, 1 }, // O
        new[] { -1, 0, 0, 0, 1, 0, 0, 1 }, // T
        new[] { -1, 0, 0, 0, 1, 0, -1, 1 }, // L
        new[] { -1, 0, 0, 0, 1, 0, 1, 1 }, // J
        new[] { 1, 0, 0, 0, -1, 1, 0, 1 }, // S
        new[] { -1, 0, 0, 0, 0, 1, 1, 1 }, // Z
    };

    public readonly Point[] Cells;
    public readonly TileType Type;

    public Figure(Point[] cells, TileType type)
    {
        Cells = cells;
        Type = type;
    }

    public static Figure RandomFigure()
    {
        int i = random.Next(shapes.Length);
        int[] s = shapes[i];
        return new Figure(Enumerable.Range(0, 4).Select(k => new Point(s[2 * k], s[2 * k + 1])).ToArray(), (TileType)(i + 1));
    }

    /// <summary>The same figure moved by the given rows and columns.</summary>
    public Figure MoveTo(int rows, int cols) => new Figure(Cells.Select(p => new Point(p.X + cols, p.Y + rows)).ToArray(), Type);

    /// <summary>Turned a quarter round its second cell, (0, 0) before it moves; the square stays as it is.</summary>
    public Figure Rotate()
    {
        if (Type == TileType.Red) // the square (O)
            return this;
        Point c = Cells[1];
        return new Figure(Cells.Select(p => new Point(c.X - (p.Y - c.Y), c.Y + (p.X - c.X))).ToArray(), Type);
    }
}

/// <summary>A grid of tiles that paints itself.</summary>
public class TetrisField
{
    public static Bitmap Blue, Red, Green, LightBlue, Purple, Yellow, Orange;
    public const int TileSize = 20;
    public Color BackColor = Color.FromArgb(32, 32, 48);
    public Color BorderColor = Color.Gray;
    protected readonly TileType[,] cells;

    public TetrisField(int height, int width)
    {
        cells = new TileType[height, width];
    }

    public int TilesHeight => cells.GetLength(0);
    public int TilesWidth => cells.GetLength(1);

    public void SetCell(int row, int col, TileType tile) => cells[row, col] = tile;

    public virtual void Clear() => Array.Clear(cells, 0, cells.Length);

    /// <summary>Writes the figure's tiles into the grid, or empties them when erase is true.</summary>
    public void SetFigure(Figure figure, bool erase)
    {
        foreach (Point p in figure.Cells)
            cells[p.Y, p.X] = erase ? TileType.Empty : figure.Type;
    }

    public virtual void Paint(Graphics g)
    {
        g.Clear(BackColor);
        for (int i = 0; i < TilesHeight; i++)
            for (int j = 0; j < TilesWidth; j++)
                PaintTile(g, i, j, cells[i, j]);
        using (Pen pen = new Pen(BorderColor))
            g.DrawRectangle(pen, 0, 0, TilesWidth * TileSize, TilesHeight * TileSize);
    }

    protected static void PaintTile(Graphics g, int row, int col, TileType tile)
    {
        if (tile == TileType.Empty)
            return;
        Bitmap image = new[] { null, Blue, Red, Green, LightBlue, Purple, Yellow, Orange }[(int)tile];
        Rectangle r = new Rectangle(col * TileSize, row * TileSize, TileSize, TileSize);
        if (image != null)
            g.DrawImage(image, r);
        else
            g.FillRectangle(Brushes.SteelBlue, r);
    }
}

/// <summary>The playing field: one figure falls until it lands, full rows are taken away.</summary>
public class GameField : TetrisField
{
    Figure figure;

    public GameField(int height, int width) : base(height, width)
    {
    }

    public bool IsFigureFalling => figure != null;

    /// <summary>Puts the figure at the top middle; false when the place is taken.</summary>
    public bool PlaceFigure(Figure next)
    {
        Figure f = next.MoveTo(0, TilesWidth / 2 - 1);
        if (!Fits(f))
            return false;
        figure = f;
        return true;
    }

    /// <summary>One step down; a figure that cannot go on lands in the grid.</summary>
    public void DoStep()
    {
        if (figure != null && !Move(1, 0))
        {
            SetFigure(figure, false);
            figure = null;
        }
    }

    public void MoveLeft() => Move(0, -1);
    public void MoveRight() => Move(0, 1);
    public void MoveDown() => Move(1, 0);

    public void RotateFigure()
    {
        if (figure != null && Fits(figure.Rotate()))
            figure = figure.Rotate();
    }

    /// <summary>Drops the figure as far as it goes; it lands on the next step.</summary>
    public bool Drop()
    {
        if (figure == null)
            return false;
        while (Move(1, 0)) { }
        return true;
    }

    /// <summary>Takes away the full rows, the rows above fall in their place; returns how many.</summary>
    public int RemoveFullRows()
    {
        int removed = 0;
        for (int i = TilesHeight - 1; i >= 0; i--)
        {
            if (Enumerable.Range(0, TilesWidth).Any(j => cells[i, j] == TileType.Empty))
                continue;
            for (int k = i; k > 0; k--)
                for (int j = 0; j < TilesWidth; j++)
                    cells[k, j] = cells[k - 1, j];
            for (int j = 0; j < TilesWidth; j++)
                cells[0, j] = TileType.Empty;
            removed++;
            i++;
        }
        return removed;
    }

    public override void Clear()
    {
        base.Clear();
        figure = null;
    }

    public override void Paint(Graphics g)
    {
        base.Paint(g);
        if (figure != null)
            foreach (Point p in figure.Cells)
                PaintTile(g, p.Y, p.X, figure.Type);
    }

    bool Move(int rows, int cols)
    {
        if (figure == null || !Fits(figure.MoveTo(rows, cols)))
            return false;
        figure = figure.MoveTo(rows, cols);
        return true;
    }

    bool Fits(Figure f) => f.Cells.All(p => p.X >= 0 && p.X < TilesWidth && p.Y >= 0 && p.Y < TilesHeight && cells[p.Y, p.X] == TileType.Empty);
}
