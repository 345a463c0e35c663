using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace TrackMaker4
{
    public class Piece
    {

        /* This class is used for each individual track piece, it holds important information such as In
         * and Out values, ( an in or out value is where the piece accepts a train or where the train will
         * leave the tracks. The Piece Id is also shown here, with corresponds to which direction the piece will have
         * the tracks (ie. 0 VERT = |, 1 HORIZ = ---, 2 TLP = ˩, 3 TRP = ˥, 4 BLP = ˧, 5 BRP = Γ).
         * This class is also able to change the id and images during gameplay if the piece is a turnout,
         * as opposed to a regular track piece by detecting the trains in and out and changing the piece to
         * reflect where the train will be coming in and out of.
        */

        #region Variables
        private string Dir;        // represents the current directory the program is being ran in

        private Image[] Piece_Pics;     // image array that holds a track image for each corresponding id
        private const int ID_MAX = 5;       // piece's id cannot be set higher than this variable
        private const int ID_MIN = 0;       // piece's id cannot be set lower than this variable


        /* These variables are used in the *Turnout_Images* array function, they hold their
         * respective numbers (see below for better understanding), and we utilise them so the code is more
         * readable */
        private const int LEFT = 0;
        private const int TOP = 1;
        private const int RIGHT = 2;
        private const int BOTTOM = 3;
        /*##############*/
        //This part is for the second part of the *Turnout_Images* array function
        private const int VERT = 0;
        private const int HORIZ = 1;
        private const int TLP = 2;
        private const int TRP = 3;
        private const int BLP = 4;
        private const int BRP = 5;
        /*##############*/
        private int id;         // Holds the pieces id in relation to the sin and sout
        private int sin;        // The value of the piece's in is set here
        private int sout;       // The value of the pieces out is set here
        private Image image;        // This is the image that will be set to the groupbox 2 picturebox in Form1.c
        private Image[,] Turnout_Images;    // This array is a more complex version of the Pieces_Pics, this will only be 
                                            //  used in when the configuration of a trainset changes (mostly the trains
                                            //  changing of colors or from turnouts)
        #endregion
        #region Constructors

     

        public Piece() // default constructor
        {
            Dir = Environment.CurrentDirectory;

            Piece_Pics = new Image[]
            {
                Image.FromFile(Path.Combine(Dir, "verticalP.jpg")),
                Image.FromFile(Path.Combine(Dir, "horizontalP.jpg")),
                Image.FromFile(Path.Combine(Dir, "TLP.jpg")),
                Image.FromFile(Path.Combine(Dir, "TRP.jpg")),
                Image.FromFile(Path.Combine(Dir, "BLP.jpg")),
                Image.FromFile(Path.Combine(Dir, "BRP.jpg")),
                Image.FromFile(Path.Combine(Dir, "Blank.jpg"))
            };

            id = VERT;
            sin = BOTTOM;
            sout = TOP;
            image = Piece_Pics[VERT];
        }

        public Piece(Piece p)                // Copy constructor
        {
            Dir = p.Dir;
            Piece_Pics = p.Piece_Pics;
            Turnout_Images = p.Turnout_Images;
            id = p.id;
            sin = p.sin;
            sout = p.sout;
            image = p.image;
        }

        /* This constructor calls everything for basic track pieces with pid as the piece/track id*/
        public Piece(int pid)
        {
            Dir = Environment.CurrentDirectory;

            Piece_Pics = new Image[]
            {
                Image.FromFile(Path.Combine(Dir, "verticalP.jpg")),
                Image.FromFile(Path.Combine(Dir, "horizontalP.jpg")),
                Image.FromFile(Path.Combine(Dir, "TLP.jpg")),
                Image.FromFile(Path.Combine(Dir, "TRP.jpg")),
                Image.FromFile(Path.Combine(Dir, "BLP.jpg")),
                Image.FromFile(Path.Combine(Dir, "BRP.jpg")),
                Image.FromFile(Path.Combine(Dir, "Blank.jpg"))
            };

            Turnout_Images = new Image[6, 6];

            // create turnout images array that shows the images depending on what arguments is passed through the function Image_Turnout_Piece()
            for (int i = 0; i < 6; i++)
            {
                for (int j = 0; j < 6; j++)
                {
                    string imgPath = Path.Combine(Dir, "T_" + i + "_" + j + ".jpg");
                    Turnout_Images[i, j] = Image.FromFile(imgPath);
                }
            }

            id = pid;      // Change id

            if (id > ID_MAX) // If the id is higher than the max, it's set to the defined max value
            {
                MessageBox.Show("Error! Id set too high. Setting to " + ID_MAX);
                id = ID_MAX;
            }

            else if (id < ID_MIN) // Likewise to the above comment, this just sets the id to the lowest it can be
            {
                MessageBox.Show("Error! Id set too low. Setting to " + ID_MIN);
                id = ID_MIN;
            }

            image = Piece_Pics[id]; // Chooses the corresponding image from the Piece_Pics array, and stores it into the image part
            sin = Set_In(id); // stores either the corresponding in value or an error (!!ERRORS SHOULD NOT HAPPEN UNLESS ID ASSIGNMENT CHANGES IN FORM1.cs)
            sout = Set_Out(id); // Likewise

            if (sin == -1 || sout == -1) // The error of in or out being -1, will result in this message being shown
            {
                MessageBox.Show("[Error Pieces.cs] Your ID is Invalid and causes your In/Out Values to be Invalid as well");
                MessageBox.Show("Showing ID" + id);

            }
        }
        #endregion

        #region Properties

        public int Id
        {
            get { return id; }
            set {id = value; }
        }

        public int In
        {
            get { return sin; }
            set { sin = value;}
        }

        public int Out
        {
            get { return sout; }
            set { sout= value; }
        }

        public Image Img
        {
            get { return image; }
            set {image= value;}
        }
        #endregion

        #region Functions

        #region Set_In(int)
        /* ############ DEFINE NEW IN AND OUT VALUES HERE,AND MODIFY THE SIN AND SOUT VALUES IN THE PIECES.CS CONSTRUCTOR ################
         Purpose: This function is used to determine & store the number that of where a train will be coming from in the piece
         Changelog: 3/29/2016 - Simply assigned the int i value to properly assign the given id's in value, this just made more sense
         Important Notes: Method must exist here
        ############################################################*/
        private int Set_In(int i)
        {
            if (i == BRP) // If the id is 5, assign the in value to TOP
            {
                return TOP;
            }

            else if (i == BLP) // Same as comment above, and so on...
            {
                return RIGHT;
            }

            else if (i == TLP)
            {
                return BOTTOM;
            }

            else if (i == TRP)
            {
                return LEFT;
            }

            else if (i == VERT || i == HORIZ)
                return 10;

            else
                return -1;
        }
        #endregion




        #region Set_Out(int)
        /* ############ DEFINE NEW IN AND OUT VALUES HERE
         Purpose: This function is used to determine & store the number of where the train will leave the piece
         Changelog: 3/29/2016 - Simply assigned the int i value to properly assign the given id's out value, this just made more sense
         Important Notes: Method must exist here
        ############################################################*/
        private int Set_Out(int i)
        {
            if (i == BRP)
            {
                return LEFT;
            }

            else if (i == BLP)
            {
                return TOP;
            }

            else if (i == TLP)
            {
                return RIGHT;
            }

            else if (i == TRP)
            {
                return BOTTOM;
            }

            else if (i == VERT || i == HORIZ)
                return 10;

            else
                return -1;
        }
        #endregion

        #region Blank_Image()
        /* 3/29/2016
         * Sets the image of the current piece to a blank piece*/
        public void Blank_Image()
        {
            Img = Piece_Pics[6];
        }
#endregion
        #region Set_Turnout_Piece(bool, int, int) // first, leaving the track, map/turnout direction
        /* 3/29/2016
         * Sets the image based on which arguments are passed through, an example is below:
         * In this example, 
         * train will be coming in from the bottom of a turnout, thus being p1. Leaving from the Left side of
         * the turnout will be p2.
         * A -------i   TRAIN_WAY(bool)
         *           |
         *           B
         * A type and B type track pieces, these are combined into one
         * If first is set, the image at [p1, p2] is used, otherwise the one at [p2, p1]. */
        public void Set_Turnout_Piece(bool first, int p1, int p2)
        {

            
            if (first)
            {
                Img = Turnout_Images[p1, p2];
                return;
            }
                Img = Turnout_Images[p2, p1];
        }
#endregion
        #endregion
    }

}
