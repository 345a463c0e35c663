using System.Windows.Forms;

namespace TrackMaker4
{
    public class Square : Button
    {
        /* This class is one square of the grid. It knows its place (X, Y), whether a piece has been
         * laid on it (Is_Active) and whether that is a turnout (Is_Turnout). A turnout holds two
         * pieces, and Toggled is true while the second one is the current piece. */

        #region Variables
        private int x;              // column of the square in the grid
        private int y;              // row of the square in the grid
        private bool is_active;     // true once a piece is laid on the square
        private bool is_turnout;    // true when the square holds the two pieces of a turnout
        private Piece current_piece;    // the piece trains run on
        private Piece[] pieces;     // a turnout's two pieces, index 0 and 1
        private bool toggled;       // true while piece 1 of a turnout is current
        #endregion

        #region Properties
        public int X
        {
            get { return x; }
            set { x = value; }
        }

        public int Y
        {
            get { return y; }
            set { y = value; }
        }

        public bool Is_Active
        {
            get { return is_active; }
            set { is_active = value; }
        }

        public bool Is_Turnout
        {
            get { return is_turnout; }
            set { is_turnout = value; }
        }

        public Piece CurrentPiece
        {
            get { return current_piece; }
            set { current_piece = value; }
        }

        public Piece[] Pieces
        {
            get { return pieces; }
            set { pieces = value; }
        }

        public bool Toggled
        {
            get { return toggled; }
        }
        #endregion

        #region Functions
        #region Set_Current_Piece(int)
        /* Makes piece i of a turnout the current piece and shows its image on the square */
        public void Set_Current_Piece(int i)
        {
            current_piece = pieces[i];
            toggled = i == 1;
            Image = current_piece.Img;
        }
        #endregion
        #endregion
    }
}
