using System;
using System.Drawing;
using System.Windows.Forms;
using Avatar;
using Xunit;

/// <summary>
/// Checks that the prize panel can be dragged and resized by its handles and that its bounds are
/// kept across a restart. The mouse event arguments always carry (0, 0), so every movement below
/// comes from the change in Cursor.Position between mouse down and mouse move.
/// </summary>
public class PrizePanelTests : App
{
    [Fact]
    public void PanelMovesAndResizesWithTheMouseAndKeepsItsPlaceAfterRestart()
    {
        Start();
        Rectangle start = main.pnlPrize.Bounds;
        Assert.Equal(new Rectangle(10, 182, 260, 250), start);
        MouseEventArgs left = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
        Label[] boxes = Field<Label[]>(Field<PickBoxHelper>(main, "pickBoxHelper"), "boxes");

        // A click on the picture counts as the panel: the handles show, dragging moves it.
        Cursor.Position = new Point(100, 100);
        Fire(Field<PictureBox>(main, "picPrizePic"), "OnMouseDown", left);
        Assert.All(boxes, b => Assert.Same(main, b.Parent));
        Cursor.Position = new Point(130, 150);
        Fire(Field<PictureBox>(main, "picPrizePic"), "OnMouseMove", left);
        // The cursor moved from (100, 100) to (130, 150), so the panel moved by 30 and 50.
        Assert.Equal(new Point(start.X + 30, start.Y + 50), main.pnlPrize.Location);

        // The bottom-right handle resizes it; the top-left one moves that corner.
        Fire(boxes[4], "OnMouseDown", left);
        Cursor.Position = new Point(150, 170);
        Fire(boxes[4], "OnMouseMove", left);
        // Pressing at (130, 150) and moving to (150, 170) adds 20 to both width and height.
        Assert.Equal(new Size(start.Width + 20, start.Height + 20), main.pnlPrize.Size);
        Fire(boxes[0], "OnMouseDown", left);
        Cursor.Position = new Point(140, 160);
        Fire(boxes[0], "OnMouseMove", left);
        Rectangle moved = new Rectangle(start.X + 20, start.Y + 40, start.Width + 30, start.Height + 30);
        // The top-left handle is pressed at (150, 170) and moved to (140, 160), which is -10 on
        // each axis. The corner moves from +30, +50 to +20, +40, and the size grows from +20 to
        // +30.
        Assert.Equal(moved, main.pnlPrize.Bounds);

        Raise(main, "FrmMain_Click", EventArgs.Empty);
        // A click on the form takes the handles off it.
        Assert.All(boxes, b => Assert.Null(b.Parent));

        Start();
        Assert.Equal(moved, main.pnlPrize.Bounds);
    }
}
