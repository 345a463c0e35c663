using System.Drawing;

namespace TrackMaker4
{
    public class Train
    {
        /* This class holds one train on the track: its id and colour, the square it stands on
         * (Tx, Ty), the sides it came from and goes to, and how it is driven (speed, stopped,
         * direction). Run moves it, and In_and_Outs walks copies of it. */

        #region Variables
        private int id;             // the train's id, which is also its controller's index in Run
        private Color clr;          // the colour the train paints its square with
        private int tx;             // the column of the square the train stands on
        private int ty;             // the row of the square the train stands on
        private int coming_from;    // side the train enters its first square from (LEFT, TOP, RIGHT, BOTTOM)
        private int going_to;       // side the train leaves its first square by
        private int speed;          // number of timer ticks between moves, 0 when the train is halted
        private int speedcntr;      // ticks counted since the last move
        private bool stopped;       // set by a controller's STOP, cleared by its GO
        private bool clockwise;     // true to leave each piece by its Out side, false by its In side
        #endregion

        #region Constructors
        public Train() // default constructor
        {
            clockwise = true; // the controller's Clockwise radio starts checked
        }

        public Train(Train t) // Copy constructor
        {
            id = t.id;
            clr = t.clr;
            tx = t.tx;
            ty = t.ty;
            coming_from = t.coming_from;
            going_to = t.going_to;
            speed = t.speed;
            speedcntr = t.speedcntr;
            stopped = t.stopped;
            clockwise = t.clockwise;
        }
        #endregion

        #region Properties
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public Color Clr
        {
            get { return clr; }
            set { clr = value; }
        }

        public int Tx
        {
            get { return tx; }
            set { tx = value; }
        }

        public int Ty
        {
            get { return ty; }
            set { ty = value; }
        }

        public int Coming_From
        {
            get { return coming_from; }
            set { coming_from = value; }
        }

        public int Going_To
        {
            get { return going_to; }
            set { going_to = value; }
        }

        public int Speed
        {
            get { return speed; }
            set { speed = value; }
        }

        public int SpeedCntr
        {
            get { return speedcntr; }
            set { speedcntr = value; }
        }

        public bool Stopped
        {
            get { return stopped; }
            set { stopped = value; }
        }

        public bool Clockwise
        {
            get { return clockwise; }
            set { clockwise = value; }
        }
        #endregion
    }
}
