/*
 * Checks the maker form through its own controls: grid making, the piece preview, laying plain and
 * turnout pieces, and handing the laid track to the run window. Tests assert on Square state and
 * images rather than on pixels, and share helpers to build grids and lay pieces.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static TrackMaker4.Tests.Ui;

namespace TrackMaker4.Tests
{
    /// <summary>Jobs 2-6: the track maker, through Form1's own controls.</summary>
    public class TrackMakerTests
    {
        [Fact]
        public void MakeGridLaysXByYBlankSquares()
        {
            using (Form1 maker = Grid(4, 3))
            {
                Square[] squares = maker.Controls.OfType<GroupBox>().Single(g => g.Text == "Track").Controls.OfType<Square>().ToArray();
                Assert.Equal(12, squares.Length);
                Assert.All(squares, s => Assert.False(s.Is_Active));
                Assert.All(squares, s => Assert.Same(s.CurrentPiece.Img, s.Image));
                // Squares sit 30 pixels apart from an offset of (10, 20), so (3,2) lands at (100,
                // 80).
                Assert.Equal(new Point(3 * 30 + 10, 2 * 30 + 20), Square(maker, 3, 2).Location);
                // bttnRun starts disabled and becomes usable once a grid exists.
                Assert.True(Get<Button>(maker, "bttnRun").Enabled);
            }
        }

        [Fact]
        public void ChoosingAPieceShowsItInGroupBox2()
        {
            using (Form1 maker = Grid(1, 1))
            {
                PictureBox shown = Get<GroupBox>(maker, "groupBox2").Controls.OfType<PictureBox>().Single();
                Image before = shown.Image;
                Get<ComboBox>(maker, "cmbboxPiece").SelectedIndex = BRP;
                Assert.NotNull(shown.Image);
                // Choosing a piece swaps the preview image in groupBox2.
                Assert.NotSame(before, shown.Image);
            }
        }

        [Fact]
        public void ClickingASquareLaysTheChosenPiece()
        {
            using (Form1 maker = Grid(3, 3))
            {
                Square spot = Lay(maker, 1, 1, TRP);
                Assert.True(spot.Is_Active);
                Assert.False(spot.Is_Turnout);
                Assert.Equal(TRP, spot.CurrentPiece.Id);
                // TRP joins the left side (0) to the bottom (3).
                Assert.Equal(0, spot.CurrentPiece.In);
                Assert.Equal(3, spot.CurrentPiece.Out);
                Assert.Same(spot.CurrentPiece.Img, spot.Image);
            }
        }

        [Fact]
        public void TurnoutLaysTwoPiecesWithTheFirstCurrent()
        {
            using (Form1 maker = Grid(3, 3))
            {
                // A turnout square keeps both pieces and shows the first until toggled.
                Square spot = Lay(maker, 1, 0, HORIZ, TRP);
                Assert.True(spot.Is_Active && spot.Is_Turnout);
                Assert.Equal(new[] { HORIZ, TRP }, spot.Pieces.Select(p => p.Id));
                Assert.Same(spot.Pieces[0], spot.CurrentPiece);
                Assert.False(spot.Toggled);
                Assert.Same(spot.Pieces[0].Img, spot.Image);

                // Laying a plain piece over it makes it a plain square again.
                Lay(maker, 1, 0, VERT);
                Assert.False(spot.Is_Turnout);
                Assert.Equal(VERT, spot.CurrentPiece.Id);
            }
        }

        [Fact]
        public void RunOpensOnTheTrackLaidHere()
        {
            Form1 maker = Ring(HORIZ, TRP);
            Square turnout = Square(maker, 1, 0);
            // The run window receives the maker's own Square objects in TakenSpots and Turnouts,
            // and its board squares share the same Pieces arrays.
            InRun(maker, run =>
            {
                Assert.Equal(3, run.Xvals);
                Assert.Equal(3, run.Yvals);
                Assert.Same(turnout, run.TakenSpots[1, 0]);
                Assert.Equal(new[] { turnout }, run.Turnouts);
                Assert.Same(turnout.Pieces, Square(run, 1, 0).Pieces);
                Assert.False(Square(run, 1, 1).Is_Active);
            });
        }
    }
}
