using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TrackMaker4
{
    public partial class Form1 : Form
    {
        /* The track maker. The user makes a grid of X by Y blank squares, chooses a piece (or the two
         * pieces of a turnout) and lays it on a square by clicking the square. Run then drives trains
         * on that track. */

        #region Variables
        private int xvals;                  // number of columns of the grid
        private int yvals;                  // number of rows of the grid
        private Square[,] taken_spots;      // the grid's squares, indexed [x, y]
        private List<Square> turnouts = new List<Square>();    // the squares that hold a turnout
        #endregion

        public Form1()
        {
            InitializeComponent();
            // The choices are in piece id order, so an index is always a valid id.
            cmbboxPiece.SelectedIndex = 0;
            cmbboxTurnout.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows the chosen piece in groupBox2's PictureBox.
        /// </summary>
        private void cmbboxPiece_SelectedIndexChanged(object sender, EventArgs e)
        {
            pbxPiece.Image = new Piece(cmbboxPiece.SelectedIndex).Img;
        }

        /// <summary>
        /// Lays a new grid of blank squares, replacing the old one and its track.
        /// </summary>
        private void bttnMakeGrid_Click(object sender, EventArgs e)
        {
            xvals = Convert.ToInt32(nudX.Value);
            yvals = Convert.ToInt32(nudY.Value);
            taken_spots = new Square[xvals, yvals];
            turnouts.Clear();
            gbxGrid.Controls.Clear();
            gbxGrid.Size = new Size(xvals * 30 + 20, yvals * 30 + 30);

            for (int i = 0; i < xvals; i++)
            {
                for (int j = 0; j < yvals; j++)
                {
                    // Every square has a piece, so a train running onto a blank square can read it.
                    Square blank = new Square
                    {
                        X = i,
                        Y = j,
                        Location = new Point(i * 30 + 10, j * 30 + 20),
                        Size = new Size(30, 30),
                        CurrentPiece = new Piece()
                    };
                    blank.CurrentPiece.Blank_Image();
                    blank.Image = blank.CurrentPiece.Img;
                    blank.Click += Square_Click;
                    taken_spots[i, j] = blank;
                    gbxGrid.Controls.Add(blank);
                }
            }
            bttnRun.Enabled = true;
        }

        /// <summary>
        /// Lays the chosen piece on the clicked square, or with Turnout checked a turnout of the
        /// chosen piece (piece 0) and the second choice (piece 1).
        /// </summary>
        private void Square_Click(object sender, EventArgs e)
        {
            Square spot = (Square)sender;
            int first = cmbboxPiece.SelectedIndex;
            int second = cmbboxTurnout.SelectedIndex;

            spot.Is_Active = true;
            spot.Is_Turnout = chkTurnout.Checked;
            turnouts.Remove(spot);
            if (chkTurnout.Checked)
            {
                spot.Pieces = new Piece[] { new Piece(first), new Piece(second) };
                spot.Pieces[0].Set_Turnout_Piece(true, first, second);
                spot.Set_Current_Piece(0);
                turnouts.Add(spot);
            }
            else
            {
                spot.CurrentPiece = new Piece(first);
                spot.Image = spot.CurrentPiece.Img;
            }
        }

        /// <summary>
        /// Opens the run window on the track laid here.
        /// </summary>
        private void bttnRun_Click(object sender, EventArgs e)
        {
            // Disposing the closed window stops its timer, so no train runs on behind it.
            using (Run R = new Run())
            {
                R.Xvals = xvals;
                R.Yvals = yvals;
                R.TakenSpots = taken_spots;
                R.Turnouts = turnouts.ToArray();
                R.ShowDialog();
            }
        }
    }
}
