/*
 * Runs trains over a track grid that is built elsewhere. The form copies the TakenSpots squares
 * into Square buttons, lays out four train controllers, and lets the user place up to four trains
 * through a NewTrain dialog. Pressing the main go button first walks the track from every train
 * with In_and_Outs and SetPiece, which writes an entry and exit side into each piece it reaches
 * and into both settings of each turnout it meets; then the timer starts. On each tick the timer
 * moves the trains that are due with MoveTrain, tests each step with Derailed, and then tests
 * every pair of trains with Check_Collision. Trains, Current_Color and the controller Tags are all
 * keyed by the train Id, which equals the controller's index in Tcontrollers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using System.IO;

namespace TrackMaker4
{
    public partial class Run : Form
    {
        public Point TrainControlPoint;
        //valid piece ids
        const int VERT = 0;
        const int HORIZ = 1;
        const int TLP = 2;
        const int TRP = 3;
        const int BLP = 4;
        const int BRP = 5;

        //piece sides
        const int LEFT = 0;
        const int UP = 1;
        const int RIGHT = 2;
        const int DOWN = 3;

        const int MAX_TRAINS = 4; //max number of Trains

        private List<Train> Trains = new List<Train>(); //list of Trains on track
        /// <summary>
        /// An entry is written when a train is placed on a square or moves onto one, and read back
        /// when it leaves, so a train's entry exists from its placement onward.
        /// </summary>
        private Dictionary<int, Color> Current_Color = new Dictionary<int, Color>(); //"hidden" color under each train, by train Id

        //colors available to choose from for the trains
        public string[] Colors;
        /// <summary>
        /// Copy of Colors that is handed to the NewTrain dialog. A colour picked for a train is
        /// overwritten in place with "TAKEN", and Remove All Trains copies Colors back.
        /// </summary>
        public string[] Available_Colors;

        GroupBox gbxIndexLabelsR;
        GroupBox gbxIndexLabelsC;
        GroupBox gbxRunGrid;  //where the user builds the track
        Square[] turnouts;
        int xvals; //number of x vals of grid
        int yvals; //number of y vals of grid
        /// <summary>
        /// Indexed [x, y] with 0 &lt;= x &lt; xvals and 0 &lt;= y &lt; yvals. Its Squares hold the
        /// piece data that movement and pathfinding read and write, while gbxRunGrid holds separate
        /// Square copies for display.
        /// </summary>
        Square[,] taken_spots; //metadata for board

        private string Dir;
        private Image[] Piece_Images; //directory array of images location

        /// <summary>
        /// Holds the four designer group boxes, filled by Setboard; train Id n uses entry n.
        /// </summary>
        private List<GroupBox> Tcontrollers = new List<GroupBox>();

        /// <summary>
        /// Also the Id given to the next train, so Ids run from 0 to 3 in placement order and start
        /// again at 0 after Remove All Trains.
        /// </summary>
        int Tcnt = 0; //number of trains on track

        public Run()
        {
            InitializeComponent();
            // Image, sound and log files are all resolved against the working directory captured
            // here.
            Dir = Environment.CurrentDirectory;

            // Ordered so that a piece Id indexes its picture: VERT 0, HORIZ 1, TLP 2, TRP 3, BLP
            // 4, BRP 5. Image.FromFile throws if a file is missing, so the form cannot be built
            // without all six files.
            Piece_Images = new Image[]
                {
                Image.FromFile(Path.Combine(Dir, "verticalP.jpg")),
                Image.FromFile(Path.Combine(Dir, "horizontalP.jpg")),
                Image.FromFile(Path.Combine(Dir, "TLP.jpg")),
                Image.FromFile(Path.Combine(Dir, "TRP.jpg")),
                Image.FromFile(Path.Combine(Dir, "BLP.jpg")),
                Image.FromFile(Path.Combine(Dir, "BRP.jpg"))
                };

            Colors = new string[] { "Red", "Blue", "Orange", "Green", "Purple" };
            // Sized to match Colors so that one index names the same colour in both arrays; the
            // TAKEN marking and the reset loop depend on this.
            Available_Colors = new string[5];
            for (int i = 0; i < Colors.Count(); i++)
            {
                Available_Colors[i] = Colors[i];
            }
        }

        private void Run_Load(object sender, EventArgs e)
        {
            // Setboard must run first, because it builds gbxRunGrid and fills Tcontrollers, and
            // every other handler uses both.
            Setboard(this);
            // Paints any train already in the list onto its square and saves that square's colour
            // under the train's Id, then disables every square; the go button later re-enables
            // only the turnouts.
            foreach (Square activeSquare in gbxRunGrid.Controls)
            {
                for (int j = 0; j < Trains.Count; j++)
                {
                    Train t = Trains[j];
                    if (activeSquare.X == taken_spots[t.Tx, t.Ty].X && activeSquare.Y == taken_spots[t.Tx, t.Ty].Y)
                    {
                        Current_Color[t.Id] = activeSquare.BackColor;
                        activeSquare.BackColor = t.Clr;
                    }
                }
                activeSquare.Enabled = false;
            }
            // Controllers stay disabled until the main go button enables the ones assigned to a
            // train.
            foreach (GroupBox Tc in Tcontrollers)
                Tc.Enabled = false;
        }
        /// <summary>
        /// Grid width in squares. Setboard reads this, Yvals and TakenSpots on Load, so all three
        /// must be set before the form is shown.
        /// </summary>
        public int Xvals
        {
            get { return xvals; }
            set { xvals = value; }
        }
        public int Yvals
        {
            get { return yvals; }
            set { yvals = value; }
        }
        public Square[,] TakenSpots
        {
            get { return taken_spots; }
            set { taken_spots = value; }
        }
        public Square[] Turnouts
        {
            get { return turnouts; }
            set { turnouts = value; }
        }

        private void Setboard(object sender)
        {
            // The 15-pixel margin is used for every gap in the layout. The grid box is Xvals*30+15
            // wide, so 10 columns give 315 pixels.
            int grid_horizontal_margin = 15;
            gbxRunGrid = new GroupBox();
            gbxRunGrid.Width = Xvals * 30 + grid_horizontal_margin;
            gbxRunGrid.Height = Yvals * 30 + grid_horizontal_margin;
            gbxRunGrid.Location = new Point(grid_horizontal_margin, grid_horizontal_margin * 2);
            gbxRunGrid.Text = "Track";

            //right side indeces
            gbxIndexLabelsR = new GroupBox();
            gbxIndexLabelsC = new GroupBox();
            gbxIndexLabelsR.Width = 30 + grid_horizontal_margin * 2;
            gbxIndexLabelsR.Height = gbxRunGrid.Height;
            int tempx = gbxRunGrid.Location.X + gbxRunGrid.Width + grid_horizontal_margin;
            int tempy = grid_horizontal_margin * 2;
            gbxIndexLabelsR.Location = new Point(tempx, tempy);

            this.Controls.Add(gbxRunGrid);
            this.Controls.Add(gbxIndexLabelsR);

            //create grid buttons
            tempx = grid_horizontal_margin; tempy = 25;
            // The right side labels the rows, one for each y value.
            for (int j = 0; j < yvals; j++)
            {
                // Row labels are 27 pixels apart, the same pitch as the squares, so label j sits
                // beside row j.
                gbxIndexLabelsR.Controls.Add(new Label { Location = new Point(tempx, tempy),
                    Width = 30, Height = 25, Text = j.ToString() });
                tempy += 27;
            }
            for (int i = 0; i < xvals; i++)
            {
                for (int j = 0; j < yvals; j++)
                {
                    // Inactive squares get only their picture, name and coordinates; active ones
                    // also carry their pieces and turnout flag. In both cases the display square
                    // is a new object, separate from taken_spots[i, j].
                    if (!taken_spots[i, j].Is_Active)
                    {
                        // Squares are 30 pixels wide on a 27-pixel pitch, so neighbours overlap by
                        // 3 pixels; square (2, 1) sits at (69, 42).
                        gbxRunGrid.Controls.Add(new Square
                        {
                            Image = taken_spots[i, j].Image,
                            Name = taken_spots[i, j].Name,
                            Text = i.ToString() + "," + j.ToString(),
                            Location = new Point(i * 27 + grid_horizontal_margin,
                            j * 27 + grid_horizontal_margin),
                            Size = new Size(30, 30),
                            Is_Turnout = false,
                            Is_Active = false,
                            X = i,
                            Y = j
                        });
                    }
                    else
                    {
                        gbxRunGrid.Controls.Add(new Square
                        {
                            Is_Turnout = taken_spots[i,j].Is_Turnout,

                            Image = taken_spots[i, j].Image,
                            Location = new Point(i * 27 + grid_horizontal_margin,
                            j * 27 + grid_horizontal_margin),
                            Size = new Size(30, 30),
                            CurrentPiece = taken_spots[i, j].CurrentPiece,
                            Is_Active = taken_spots[i, j].Is_Active,
                            Pieces = taken_spots[i,j].Pieces,
                            X = taken_spots[i,j].X,
                            Y = taken_spots[i,j].Y
                        });

                    }
                        
                }
            }


            //bottom indeces
            gbxIndexLabelsC.Height = 30 + grid_horizontal_margin;
            gbxIndexLabelsC.Width = gbxRunGrid.Width;
            tempy = gbxRunGrid.Height + gbxRunGrid.Location.Y;
            tempx = gbxRunGrid.Location.X;
            gbxIndexLabelsC.Location = new Point(tempx, tempy);

            Controls.Add(gbxIndexLabelsC);


            //column index controls
            tempx = 25;
            tempy = grid_horizontal_margin;
            // Column labels use the same 27-pixel pitch starting at x 25, so label j lines up
            // under column j.
            for (int j = 0; j < Xvals; j ++)
            {
                gbxIndexLabelsC.Controls.Add(new Label
                {
                    Location = new Point(tempx, tempy),
                    Width = 25,
                    Height = 25,
                    Text = j.ToString()

                });
                tempx += 27;
            }

            // Only turnouts get the click handler, while every square loses its button border.
            foreach (Square activeSquare in gbxRunGrid.Controls)
            {
                if (activeSquare.Is_Active)
                {
                    if (activeSquare.Is_Turnout)
                    {
                        //set Click event for toggle buttons
                        activeSquare.Click += Grid_Button_Click;
                        // A turnout starts on its first piece, and its picture and black
                        // background mark it as switchable.
                        activeSquare.Set_Current_Piece(0);

                        //set up turnout
                        activeSquare.Image = Piece_Images[activeSquare.CurrentPiece.Id];
                        activeSquare.BackColor = Color.Black;
                        activeSquare.Set_Current_Piece(0);
                    }
                }
                activeSquare.FlatAppearance.BorderSize = 0;
            }

            int columnx;
            int columny;
            int width;
            int height;

            // The controllers form a 2 by 2 block to the right of the grid and row labels, keeping
            // their designer size and first-row height; the second column sits 30 pixels past the
            // end of the first.
            columnx = gbxIndexLabelsC.Width + gbxIndexLabelsR.Width + grid_horizontal_margin * 3;
            columny = gbxTrain1.Location.Y;
            width = gbxTrain1.Width;
            height = gbxTrain1.Height;

            //Set bounds for the train controllers
            gbxTrain1.SetBounds(columnx, columny, width, height);
            columnx += gbxTrain1.Width + grid_horizontal_margin * 2;
            gbxTrain2.SetBounds(columnx, columny, width, height);

            columnx = gbxIndexLabelsC.Width + gbxIndexLabelsR.Width + grid_horizontal_margin * 3;
            columny += gbxTrain1.Height + grid_horizontal_margin * 2;
            gbxTrain3.SetBounds(columnx, columny, width, height);
            columnx += gbxTrain1.Width + grid_horizontal_margin * 2;
            gbxTrain4.SetBounds(columnx, columny, width, height);

            // STOP TRAINS goes 30 pixels below the bottom row, in the right column, and the go
            // button sits to its left with a 30-pixel gap.
            columny += gbxTrain4.Height + 30;
            bttnStopTrains.SetBounds(columnx, columny, bttnStopTrains.Width, bttnStopTrains.Height);
            columnx = bttnStopTrains.Location.X;
            columnx -= bttnStopTrains.Width;
            columnx -= grid_horizontal_margin* 2;
            bttnGoTrains.SetBounds(columnx, columny, bttnGoTrains.Width, bttnGoTrains.Height);

            // This order fixes the mapping from Id to controller: gbxTrain1 serves Id 0, through
            // to gbxTrain4 for Id 3.
            Tcontrollers.Add(gbxTrain1);
            Tcontrollers.Add(gbxTrain2);
            Tcontrollers.Add(gbxTrain3);
            Tcontrollers.Add(gbxTrain4);

            //adjusting Size of train form
            Width = gbxTrain2.Location.X + gbxTrain2.Width + grid_horizontal_margin;
            // The form is made tall enough for whichever is lower, the column labels or the button
            // row, plus 45 pixels.
            int bottombarheight = bttnGoTrains.Location.Y + bttnGoTrains.Height;
            if (gbxIndexLabelsC.Location.Y + gbxIndexLabelsC.Height > bottombarheight)
                Height = gbxIndexLabelsC.Location.Y + gbxIndexLabelsC.Height + 3 * grid_horizontal_margin;
            else Height = bottombarheight + 3 * grid_horizontal_margin;

            // Controllers are shown one at a time as trains are added.
            foreach (GroupBox t in Tcontrollers)
                t.Hide();
        }

        private void addTrainToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Tcnt counts only trains that were actually placed, so a cancelled dialog or a
            // rejected spot uses up neither an Id nor a controller.
            if (Tcnt >= MAX_TRAINS)
                MessageBox.Show("You can only have " + MAX_TRAINS + " Trains.");
            else
            {
                NewTrain T = new NewTrain();
                T.Xvals = Xvals;
                T.Yvals = Yvals;
                T.Id = Tcnt;
                // The dialog gets the live grid and colour array, so it sees which colours are
                // already TAKEN.
                T.TakenSpots = TakenSpots;
                T.TColors = Available_Colors;

                T.ShowDialog();
                if (T.DialogResult == DialogResult.OK)
                {
                    // The Id is set here from Tcnt, whatever the dialog's train carried, which
                    // keeps it equal to the controller index used below.
                    Train A = new Train(T.NewT);
                    A.Id = Tcnt;
                    // A spot is rejected if another train already stands there or if the square
                    // has no track.
                    bool checkifvalidspot = true;
                    for (int i = 0; i < Trains.Count; i++)
                    {
                        if (Trains[i].Tx == A.Tx && Trains[i].Ty == A.Ty)
                            checkifvalidspot = false;
                    }
                    if (!TakenSpots[A.Tx, A.Ty].Is_Active)
                        checkifvalidspot = false;
                    if (checkifvalidspot)
                    {
                        Trains.Add(A);
                        // The display square's colour is saved before the train colour is painted
                        // over it, so the tick handler can restore it when the train leaves.
                        foreach (Square activesquare in gbxRunGrid.Controls) //refresh color of old square
                        {
                            if (activesquare.X == A.Tx && activesquare.Y == A.Ty)
                            {
                                Current_Color[A.Id] = activesquare.BackColor;
                                activesquare.BackColor = A.Clr;
                                activesquare.Text = A.Id.ToString();
                            }
                        }

                        // The Tag becomes the Id as an int. Handlers read it back with
                        // Convert.ToInt32, and -1 later marks the controller of a crashed train.
                        Tcontrollers[Tcnt].Tag = A.Id;
                        string train = "Train" + A.Id.ToString() + " Controller";
                        Tcontrollers[Tcnt].Text = train;
                        // The group's picture box shows the train's colour as a swatch.
                        foreach (Control c in Tcontrollers[Tcnt].Controls)
                        {
                            if (c is PictureBox)
                            {
                                c.BackColor = A.Clr;
                            }
                        }
                        Tcontrollers[Tcnt].Show();

                        //update available_colors
                        for (int i = 0; i < Colors.Count(); i++)
                        {
                            // A colour is matched by A.Clr.Name against these strings, so it is
                            // marked TAKEN only if its Name equals one of the entries.
                            if (Available_Colors[i] == A.Clr.Name)
                            {
                                Available_Colors[i] = "TAKEN";
                            }
                        }

                        Tcnt += 1; //number of trains
                    }
                    else MessageBox.Show("Invalid Spot for Train.");
                }
            }
        }

        //button click events for track controllers
        private void bttnGo_Click(object sender, EventArgs e)
        {
            // All four GO buttons share this handler; the Tag of the parent group says which train
            // a button drives.
            Button A = (Button)sender;
            GroupBox gbx = (GroupBox)A.Parent;

            foreach (Train t in Trains)
            {
                // Clearing Stopped lets the train move again on its next due tick.
                if (Convert.ToInt32(gbx.Tag) == t.Id)
                    t.Stopped = false;
            }
            // Speed is the number of ticks between moves, so a larger box value means a shorter
            // wait. A box value of 6 gives Speed 4, one move every fourth tick, and a value of 1
            // gives Speed 9. A box value of 0 leaves Speed unchanged.
            NumericUpDown nudSpeed = gbx.Controls.OfType<NumericUpDown>().First();
            for (int i = 0; i < Trains.Count; i++)
            {
                Train t = Trains[i];
                if (nudSpeed.Value != 0 && Convert.ToInt32(gbx.Tag) == t.Id)
                {
                    t.Speed = 10 - Convert.ToInt32(nudSpeed.Value);
                }
            }
        }

        private void bttnStop_Click(object sender, EventArgs e)
        {
            // Shared by all four STOP buttons, and also reached from MoveTrain through
            // PerformClick.
            Button A = (Button)sender;
            GroupBox gbx = (GroupBox)A.Parent;

            //sets speed to zero for selected train
            foreach (Control C in gbx.Controls)
            {
                if (C is NumericUpDown)
                {
                    NumericUpDown own = (NumericUpDown)C;
                    // Setting the box to 0 raises its ValueChanged event, so nudSpeed_ValueChanged
                    // also sets the train's Speed to 0.
                    own.Value = 0;
                }
            }

            //queues train to stop when Go button is pushed
            foreach (Train t in Trains)
            {
                // Stopped holds the train still even if its speed is raised later, until GO clears
                // the flag.
                if (Convert.ToInt32(gbx.Tag) == t.Id)
                    t.Stopped = true;
            }
        }

        private void bttnGoTrains_Click(object sender, EventArgs e)
        {
            // Sides must be assigned before the timer starts, because MoveTrain reads In and Out
            // from taken_spots on the first tick.
            In_and_Outs();

            tmrMoveTrains.Start();

            Button A = (Button)sender;
            A.Enabled = false;

            bttnStopTrains.Enabled = true;

            // Trains can be added only while the run is stopped.
            addTrainToolStripMenuItem.Enabled = false;

            //sets all the controllers to be enabled for the controllers assigned to a train
            foreach (GroupBox gbx in Tcontrollers)
            {
                // A Tag of -1 marks the controller of a crashed train, and that controller stays
                // disabled here.
                if (Convert.ToInt32(gbx.Tag) != -1)
                    gbx.Enabled = true;
            }

            //sets the buttons on the board to be enabled for user input
            foreach (Square a in gbxRunGrid.Controls)
            {
                // Turnouts can be clicked only during a run, and each one is put back on its first
                // piece when the run starts.
                if (a.Is_Turnout)
                {
                    a.Enabled = true;
                    //reset turnout
                    a.Set_Current_Piece(0);
                    
                }
            }
        }

        private void bttnStopTrains_Click(object sender, EventArgs e)
        {
            addTrainToolStripMenuItem.Enabled = true;
            // Stopping the timer freezes all trains in place; their speeds, counters and positions
            // are kept for the next go.
            tmrMoveTrains.Stop();
            Button A = (Button)sender;
            A.Enabled = false;

            bttnGoTrains.Enabled = true;
           
            //sets all the train controllers to be disabled
            foreach (GroupBox gbx in Tcontrollers)
            {
                gbx.Enabled = false;
            }

            //sets the turnout buttons to be disabled
            foreach (Square a in gbxRunGrid.Controls)
            {
                // Turnouts are locked again so the layout cannot change while the run is stopped.
                if (a.Is_Turnout)
                    a.Enabled = false;
            }
        }

        private void tmrMoveTrains_Tick(object sender, EventArgs e)
        {
            // Trains are copied into a queue first, so this pass works on a fixed snapshot of the
            // list.
            Queue<Train> A = new Queue<Train>();

            foreach (Train a in Trains)
                A.Enqueue(a);

            while (A.Count != 0)
            {
                Train a = A.Dequeue();
                // A train moves only when it has a speed and is not stopped. Its counter goes up
                // on every tick, a move happens once the counter reaches Speed, and then it
                // resets. With Speed 4 the counter reads 1, 2, 3, 4 and the train moves on the
                // fourth tick.
                if (a.Speed != 0 && !a.Stopped)
                {
                    if(a.Speed <= ++a.SpeedCntr)
                    {
                        foreach (Square activesquare in gbxRunGrid.Controls)
                        {
                            // The square is matched by the coordinates stored in taken_spots.
                            // Before the move, the old square gets its saved colour back and its
                            // label is cleared.
                            if (activesquare.X == taken_spots[a.Tx, a.Ty].X && activesquare.Y == taken_spots[a.Tx, a.Ty].Y)
                            {
                                // Each placed or moved train saves the colour of its square under
                                // its own Id, and each move restores it.
                                activesquare.BackColor = Current_Color[a.Id];
                                activesquare.Text = "";
                            }
                        }
                        // MoveTrain may derail the train and leave it on its old square, in which
                        // case the repaint below puts it back there.
                        MoveTrain(a, this);
                        foreach (Square activesquare in gbxRunGrid.Controls) //refresh color of old square
                        {
                            if (activesquare.X == taken_spots[a.Tx, a.Ty].X && activesquare.Y == taken_spots[a.Tx, a.Ty].Y)
                            {
                                Current_Color[a.Id] = activesquare.BackColor;
                                activesquare.BackColor = a.Clr;
                                activesquare.Text = a.Id.ToString();
                            }
                        }

                        a.SpeedCntr = 0;
                    }   
                }
            }
            // Collisions are checked once, after all trains have moved, so only trains that end
            // the tick on the same square count.
            Check_Collision();
        }

        private void MoveTrain(Train A, Object sender)
        {
            // 10 matches no side, so a piece whose side value is outside 0 to 3 leaves the train
            // where it is.
            int direction = 10;
            Square previous = TakenSpots[A.Tx, A.Ty];
            // Clockwise trains leave a piece by its Out side and the others by its In side, so the
            // sides written by SetPiece decide travel in both directions.
            if (A.Clockwise)
                direction = TakenSpots[A.Tx, A.Ty].CurrentPiece.Out;
            else if (!A.Clockwise)
            {
                direction = TakenSpots[A.Tx, A.Ty].CurrentPiece.In;
            }

            // x grows to the right and y grows downward, so UP from (4, 2) lands on (4, 1).
            if (direction == LEFT)
                A.Tx--;
            else if (direction == UP)
                A.Ty--;
            else if (direction == RIGHT)
                A.Tx++;
            else if (direction == DOWN)
                A.Ty++;

            // A step off the grid derails the train on the edge square it left.
            bool offgrid = !OnGrid(A.Tx, A.Ty);
            // Resetting to previous's X and Y keeps the taken_spots lookups below inside the grid.
            if (offgrid) { A.Tx = previous.X; A.Ty = previous.Y; }
            // After the coordinate change this is the square just entered.
            Square current = TakenSpots[A.Tx, A.Ty];
            // Because of short-circuit evaluation, Derailed runs only for a step that stayed on
            // the grid.
            if (offgrid || Derailed(current, previous, A))
            {
                SoundPlayer soundexplode = new SoundPlayer(Path.Combine(Dir, "Explosion.WAV"));
                soundexplode.Play();

                // PerformClick runs bttnStop_Click with the derailed train's own controller as the
                // parent. That sets its speed box to 0 and marks the train as stopped.
                Tcontrollers[A.Id].Controls.OfType<Button>().First(b => b.Text == "STOP").PerformClick();
                A.Stopped = true;

                // STOP TRAINS stays enabled, so the run of the other trains can still be stopped.
                bttnGoTrains.Enabled = false;
                bttnStopTrains.Enabled = true;

                //disable controller
                Tcontrollers[A.Id].Enabled = false;
                // A Tag of -1 stops bttnGoTrains_Click from re-enabling this controller.
                Tcontrollers[A.Id].Tag = -1;

                MessageBox.Show("Train " + A.Id.ToString() + " crashed at " + A.Tx + "," + A.Ty + ". Derailed!");

                // The log records where the train stopped and the two sides that failed to meet.
                derail_to_file(A.Tx, A.Ty, A.Id.ToString(), current.CurrentPiece.In, previous.CurrentPiece.Out);
            }
        }

        // True when x, y is a square of the grid.
        private bool OnGrid(int x, int y)
        {
            return x >= 0 && y >= 0 && x < xvals && y < yvals;
        }

        private void In_and_Outs()
        {
            // Each cell is 0 when unvisited, 1 for a turnout whose first branch has been walked,
            // and 2 when finished; a walk that reaches a cell marked 2 stops there.
            int[,] checked_turnouts = new int[xvals, yvals];

            for (int i = 0; i < Xvals; i++)
            {
                for (int j = 0; j < Yvals; j++)
                    checked_turnouts[i, j] = 0; //checked_turnouts starts as uncounted
            }
            
            // Only each train's square and Coming_From are read, and each train seeds one walk.
            Queue<Train> Trains_tmp = new Queue<Train>();

            for (int q = 0; q < Trains.Count; q++)
            {
                Train tmp = new Train(Trains[q]);
                Trains_tmp.Enqueue(tmp);   
            }

            //next turnout will be -1 when there is no selected turnout
            int next_turnout = -1;
            // selected_turnout lists the turnouts whose second branch still has to be walked. The
            // four AR lists hold, at the same index, the side flags to resume that branch with.
            List<Square> selected_turnout = new List<Square>();
            List<int> ARup = new List<int>();
            List<int> ARdown = new List<int>();
            List<int> ARleft = new List<int>();
            List<int> ARright = new List<int>();

            while (Trains_tmp.Count != 0)
            {
                Train tmp = Trains_tmp.Dequeue();
                int x = tmp.Tx;
                int y = tmp.Ty;
                int x0 = x;
                int y0 = y;

                int tmp_up = 0;
                int tmp_down = 0;
                int tmp_left = 0;
                int tmp_right = 0;

                //mark the entering side
                if (tmp.Coming_From == LEFT)
                {
                    // A flag of 2 marks the side the walk is heading toward, so a train coming
                    // from the left starts heading right; SetPiece uses that flag to choose the
                    // branch of a curve.
                    tmp_right = 2;                    
                }
                else if (tmp.Coming_From == UP)
                {
                    tmp_down = 2;
                }
                else if (tmp.Coming_From == RIGHT)
                {
                    tmp_left = 2;
                }
                else if (tmp.Coming_From == DOWN)
                {
                    tmp_up = 2;
                }

                //skip spots that were already checked
                if (checked_turnouts[x, y] != 0)
                    continue;

                // The outer loop runs again for each pending turnout and restarts the walk on that
                // turnout's square.
                do //until the track ends
                {
                    // While turnouts are pending, the walk restarts at the first one in the list,
                    // set back to piece 0.
                    if (next_turnout >= 0)
                    {
                        Square aturn = selected_turnout[0];
                        aturn.Set_Current_Piece(0);
                        x = aturn.X;
                        y = aturn.Y;
                    }
                    // The restart point is remembered so that a walk which loops back to it stops.
                    x0 = x;
                    y0 = y;

                    do
                    {
                        if (taken_spots[x, y].Is_Turnout) //turnout cases
                        {
                            if (checked_turnouts[x, y] == 0) //if never before seen turnout
                            {
                                // On the first visit piece 0 is walked at once. The flags as they
                                // stand after that step are saved, so the piece 1 branch can be
                                // walked later from the same state.
                                checked_turnouts[x, y] = 1; 
                                next_turnout++;
                                selected_turnout.Add(taken_spots[x, y]); //add current turnout to queue

                                taken_spots[x, y].Set_Current_Piece(0);
                                SetPiece(ref x, ref y, ref tmp_up, ref tmp_down, ref tmp_left, ref tmp_right, advance: true, set_io: true);
                                
                                ARup.Add(tmp_up);
                                ARdown.Add(tmp_down);
                                ARleft.Add(tmp_left);
                                ARright.Add(tmp_right);
                            }
                            else if (checked_turnouts[x, y] == 1) //if on a "side" of turnout
                            {
                                // On the second visit the turnout is marked finished, its saved
                                // flags are restored if it is still pending, and piece 1 gets its
                                // sides; afterwards the turnout is put back on piece 0.
                                checked_turnouts[x, y] = 2;

                                //if train has come to turnout we are pathfinding for, reset ticks
                                int ncnt = 0;
                                Square sqt;
                                if (selected_turnout.Contains(taken_spots[x, y]))
                                {
                                    for (int p = 0; p < selected_turnout.Count; p++)
                                        if (selected_turnout[p] == taken_spots[x, y])
                                            ncnt = p;
                                    // Removing by reference here and by index ncnt below keeps the
                                    // AR lists aligned with selected_turnout, since entries were
                                    // appended to all of them together.
                                    selected_turnout.Remove(taken_spots[x, y]);

                                    tmp_up = ARup[ncnt];
                                    tmp_down = ARdown[ncnt];
                                    tmp_left = ARleft[ncnt];
                                    tmp_right = ARright[ncnt];
                                    ARup.RemoveAt(ncnt);
                                    ARdown.RemoveAt(ncnt);
                                    ARleft.RemoveAt(ncnt);
                                    ARright.RemoveAt(ncnt);
                                }

                                sqt = taken_spots[x,y];
                                taken_spots[x, y].Set_Current_Piece(1);
                                SetPiece(ref x, ref y, ref tmp_up, ref tmp_down, ref tmp_left, ref tmp_right, advance: true, set_io: true);
                                next_turnout--;
                                sqt.Set_Current_Piece(0);
                            }
                            else if (checked_turnouts[x, y] == 2)
                                break;
                        }
                        else //normal cases
                        {
                            // A plain piece is finished after one pass, so a later walk that
                            // reaches it stops there.
                            checked_turnouts[x, y] = 2;
                            SetPiece(ref x, ref y, ref tmp_up, ref tmp_down, ref tmp_left, ref tmp_right, advance: true, set_io: true);
                        }

                    } while (OnGrid(x, y) && checked_turnouts[x, y] != 2 && (x != x0 || y != y0));
                 //quit if the pathfinder has left the grid, has been here or has looped back around on itself
                } while (selected_turnout.Count > 0); //quit if there are no turnouts about to be selected
            }
        }
        /// <summary>
        /// Sets In/Out of the piece at x,y from the side flags u, d, l and ri. When advance is
        /// true, it also updates the flags and steps x or y to the next square. A curve entered from
        /// a side that none of its branches handles is left unchanged and not advanced.
        /// </summary>
        private void SetPiece(ref int x, ref int y, ref int u, ref int d, ref int l, ref int ri, bool advance, bool set_io)
        {
            //T Piece
            if (taken_spots[x, y].CurrentPiece.Id == TRP)
            {
                // Heading right into this curve, the train enters on the LEFT side and leaves
                // DOWN, so (3, 2) steps to (3, 3); the old heading drops to 1 and down becomes 2.
                if (ri == 2) //coming from the right compass direction
                {
                    if (set_io)
                    {
                        taken_spots[x, y].CurrentPiece.In = LEFT;
                        taken_spots[x, y].CurrentPiece.Out = DOWN;
                    }
                    if (advance)
                    {
                        u = 0;
                        d = 2;
                        l = 0;
                        ri = 1;
                        y = y + 1; //advance
                    }
                }
                else if (u == 2) //coming from the bottom compass direction
                {
                    // Heading up, the train enters from DOWN and leaves LEFT, so x falls by one.
                    if (set_io)
                    {
                        taken_spots[x, y].CurrentPiece.In = DOWN;
                        taken_spots[x, y].CurrentPiece.Out = LEFT;
                    }
                    if (advance)
                    {
                        u = 1;
                        d = 0;
                        l = 2;
                        ri = 0;
                        x = x - 1; //advance
                    }
                }
            }//end T-Piece
             //Reverse T Case 
            else if (taken_spots[x, y].CurrentPiece.Id == TLP)
            {
                // Heading up into this piece, the train enters from DOWN and leaves RIGHT, so x
                // rises by one.
                if (u == 2) //coming from the bottom
                {
                    if (set_io)
                    {
                        taken_spots[x, y].CurrentPiece.In = DOWN;
                        taken_spots[x, y].CurrentPiece.Out = RIGHT;
                    }
                    if (advance)
                    {
                        u = 1;
                        d = 0;
                        l = 0;
                        ri = 2;
                        x = x + 1; //advance
                    }
                }
                else if (l == 2) //coming from the left
                {
                    // Heading left, the train enters from RIGHT and leaves DOWN, so y rises by
                    // one.
                    if (set_io)
                    {
                        taken_spots[x, y].CurrentPiece.In = RIGHT;
                        taken_spots[x, y].CurrentPiece.Out = DOWN;
                    }
                    if (advance)
                    {
                        u = 0;
                        d = 2;
                        l = 1;
                        ri = 0;
                        y = y + 1; //advance
                    }
                }
            }//end Reverse T Case
             //Reverse L Case
            else if (taken_spots[x, y].CurrentPiece.Id == BRP)
            {
                // Heading down, the train enters from UP and leaves LEFT, so x falls by one.
                if (d == 2) //coming from the down(top) case
                {
                    if (set_io)
                    {
                        taken_spots[x, y].CurrentPiece.In = UP;
                        taken_spots[x, y].CurrentPiece.Out = LEFT;
                    }
                    if (advance)
                    {
                        u = 0;
                        d = 1;
                        l = 2;
                        ri = 0;
                        x = x - 1; //advance
                    }
                }
                else if (ri == 2) //coming from the right case
                {
                    // Heading right, the train enters from LEFT and leaves UP, so y falls by one.
                    if (set_io)
                    {
                        taken_spots[x, y].CurrentPiece.In = LEFT;
                        taken_spots[x, y].CurrentPiece.Out = UP;
                    }
                    if (advance)
                    {
                        u = 2;
                        d = 0;
                        l = 0;
                        ri = 1;
                        y = y - 1; //advance
                    }
                }
            }//end Reverse L Case
             //L Case
            else if (taken_spots[x, y].CurrentPiece.Id == BLP)
            {
                // Heading left, the train enters from RIGHT and leaves UP, so y falls by one.
                if (l == 2) //coming from the left case
                {
                    if (set_io)
                    {
                        taken_spots[x, y].CurrentPiece.In = RIGHT;
                        taken_spots[x, y].CurrentPiece.Out = UP;
                    }
                    if (advance)
                    {
                        u = 2;
                        d = 0;
                        l = 1;
                        ri = 0;
                        y = y - 1; //advance
                    }
                }
                else if (d == 2) //coming from the down(top) case
                {
                    // Heading down, the train enters from UP and leaves RIGHT, so x rises by one.
                    if (set_io)
                    {
                        taken_spots[x, y].CurrentPiece.In = UP;
                        taken_spots[x, y].CurrentPiece.Out = RIGHT;
                    }
                    if (advance)
                    {
                        u = 0;
                        d = 1;
                        l = 0;
                        ri = 2;
                        x = x + 1; //advance
                    }
                }
            }//end L Case

            //vertical cases
            else if (taken_spots[x, y].CurrentPiece.Id == VERT)
            {
                // Any nonzero up flag wins over the down flag, so a straight is run upward
                // whenever the up flag has been set at all.
                if (u != 0) //if vertical and coming from bottom
                {
                    if (set_io)
                    {
                        taken_spots[x, y].CurrentPiece.In = DOWN;
                        taken_spots[x, y].CurrentPiece.Out = UP;
                    }
                    if (advance)
                    {
                        u = 2;
                        y = y - 1;
                    }
                }
                else if (d != 0)
                {
                    if (set_io)
                    {
                        taken_spots[x, y].CurrentPiece.In = UP;
                        taken_spots[x, y].CurrentPiece.Out = DOWN;
                    }
                    if (advance)
                    {
                        d = 2;
                        y = y + 1;
                    }
                }
                // Sideways flags are lowered from 2 to 1, so a later curve, which tests for 2,
                // does not take an old sideways heading as the current one.
                if (ri != 0)
                    ri = 1;
                if (l != 0)
                    l = 1;
            }

            //horiz case
            else if (taken_spots[x, y].CurrentPiece.Id == HORIZ)
            {
                // Right is tested first. Heading right at (2, 3) gives In LEFT and Out RIGHT and
                // moves to (3, 3).
                if (ri != 0)
                {
                    if (set_io)
                    {
                        taken_spots[x, y].CurrentPiece.In = LEFT;
                        taken_spots[x, y].CurrentPiece.Out = RIGHT;
                    }
                    if (advance)
                    {
                        ri = 2;
                        x = x + 1;
                    }
                }
                else if (l != 0)
                {
                    if (set_io)
                    {
                        taken_spots[x, y].CurrentPiece.In = RIGHT;
                        taken_spots[x, y].CurrentPiece.Out = LEFT;
                    }
                    if (advance)
                    {
                        l = 2;
                        x = x - 1;
                    }
                }
                if (u != 0)
                    u = 1;
                if (d != 0)
                    d = 1;
            }
        }

        private void Grid_Button_Click(object sender, EventArgs e)
        {
            // The display Square and the taken_spots entry are separate objects, so both are
            // switched; MoveTrain and Derailed read the taken_spots one.
            Square A = (Square)sender;
            int x = A.X;
            int y = A.Y;

            // Toggled is read from the display square, and it decides which piece both squares
            // get.
            if (!A.Toggled)
            {
                A.Set_Current_Piece(1);
                taken_spots[x, y].Set_Current_Piece(1);
            }
            else if (A.Toggled)
            {
                A.Set_Current_Piece(0);
                taken_spots[x, y].Set_Current_Piece(0);
            }
        }

        private void nudSpeed_ValueChanged(object sender, EventArgs e)
        {
            // Raised by every speed box, and also by a click on boxes 2 to 4. The box's own Tag, 0
            // to 3 from the designer, names the train, not the Tag of its group.
            NumericUpDown nud = (NumericUpDown)sender;
            foreach (Train T in Trains)
            {
                if (T.Id == Convert.ToInt32(nud.Tag))
                {
                    // A change takes effect at once, even during a run: 0 gives Speed 0, which the
                    // tick handler skips, and n from 1 to 6 gives 10 - n ticks per move.
                    if (Convert.ToInt32(nud.Value) == 0)
                        T.Speed = 0;
                    else
                        T.Speed = 10 - Convert.ToInt32(nud.Value);
                }
            }
        }

        private void Check_Collision()
        {
            Train a;
            Train b;
            // Every ordered pair is tested, so two trains on one square are handled twice, once as
            // (a, b) and once as (b, a); each time a's controller is disabled, so both controllers
            // end up disabled.
            for (int i = 0; i < Trains.Count; i++)
            {
                a = Trains[i];
                for (int j = 0; j < Trains.Count; j++)
                {
                    b = Trains[j];
                    if (!ReferenceEquals(b, a))
                    {
                        if (a.Tx == b.Tx && a.Ty == b.Ty)
                        {
                            //play sound
                            SoundPlayer soundcrash = new SoundPlayer(Path.Combine(Dir, "Crash.WAV"));
                            soundcrash.Play();

                            // bttnStopTrains_Click stops the timer before the message box blocks, even
                            // when the button is already disabled.
                            bttnStopTrains_Click(bttnStopTrains, EventArgs.Empty);
                            MessageBox.Show("Collision of Train " + a.Id.ToString() + " and Train " + b.Id.ToString());
                            // The GO button of a's controller is disabled before the whole group
                            // is disabled and tagged -1.
                            Tcontrollers[a.Id].Controls.OfType<Button>().First(c => c.Text == "GO").Enabled = false;

                            //disable controller
                            Tcontrollers[a.Id].Enabled = false;
                            Tcontrollers[a.Id].Tag = -1;


                            // Both main buttons are left disabled after the stop call; Remove All
                            // Trains re-enables the go button.
                            bttnGoTrains.Enabled = false;
                            bttnStopTrains.Enabled = false;

                            // A speed of zero makes the tick handler skip both trains.
                            a.Speed = 0;
                            b.Speed = 0;
                        }
                    }
                }
            }

        }

        //detects derailment
        private bool Derailed(Square current, Square previous, Train T)
        {
            // The two squares must join. Clockwise, previous's Out must face current's In, for
            // example Out RIGHT then In LEFT. Counterclockwise, the same test is made on
            // previous's In and current's Out. A square without track derails the train.
            if (T.Clockwise)
            {
                //cross account for vertical and horizontal cases
                if (!current.Is_Active || !previous.Is_Active)
                    return true;
                else if (previous.CurrentPiece.Out == RIGHT && current.CurrentPiece.In == LEFT)
                    return false;
                else if (previous.CurrentPiece.Out == DOWN && current.CurrentPiece.In == UP)
                    return false;
                else if (previous.CurrentPiece.Out == LEFT && current.CurrentPiece.In == RIGHT)
                    return false;
                else if (previous.CurrentPiece.Out == UP && current.CurrentPiece.In == DOWN)
                    return false;
                else
                    return true;
            } else if (!T.Clockwise)
            {
                //cross account for vertical and horizontal cases
                if (!current.Is_Active || !previous.Is_Active)
                    return true;
                else if (previous.CurrentPiece.In == RIGHT && current.CurrentPiece.Out == LEFT)
                    return false;
                else if (previous.CurrentPiece.In == DOWN && current.CurrentPiece.Out == UP)
                    return false;
                else if (previous.CurrentPiece.In == LEFT && current.CurrentPiece.Out == RIGHT)
                    return false;
                else if (previous.CurrentPiece.In == UP && current.CurrentPiece.Out == DOWN)
                    return false;
                else
                    return true;
            } else
                return false;
        }

        private void gbxTrain_Enter(object sender, EventArgs e)
        {
            
        }

        private void pbx2_Click(object sender, EventArgs e)
        {

        }

        private void rbttnClockwise_CheckedChanged(object sender, EventArgs e)
        {
            // Only the Clockwise buttons are wired to this handler; choosing Counter Clockwise
            // unchecks Clockwise, which raises this event with Checked false.
            RadioButton c = (RadioButton)sender;
            GroupBox gbx = (GroupBox)c.Parent;
            // The group's Tag, the train Id, indexes Trains directly. Ids are given in placement
            // order from 0 and trains are only appended, so the Id equals the list index.
            int tId = Convert.ToInt32(gbx.Tag);

            if (c.Checked)
                Trains[tId].Clockwise = true;
            else
                Trains[tId].Clockwise = false;
        }

        //removes all trains from the board
        private void removeAllTrainsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no trains, nothing changes except that a message is shown.
            if (Tcnt == 0)
                MessageBox.Show("No trains to remove.");
            else
            {
                // Every square is repainted to its base colour, black for turnouts and light gray
                // otherwise, and saved colours are not used.
                foreach (Square activeSquare in gbxRunGrid.Controls)
                {
                    //remove all trains from board
                    activeSquare.BackColor = activeSquare.Is_Turnout ? Color.Black : Color.LightGray;
                    if (activeSquare.Is_Active)
                        activeSquare.Text = " ";
                }
                // Every colour saved for the removed trains is dropped, so none is left for the next
                // placements.
                Current_Color.Clear();
                Trains = new List<Train>(); //removes all trains

                Tcnt = 0;
                bttnGoTrains.Enabled = true;
                // Child controls are re-enabled and the speed box text is set to "0";
                // addTrainToolStripMenuItem_Click sets each controller's Tag and title again when
                // it is reused.
                foreach (GroupBox c in Tcontrollers)
                {
                    c.Hide();//hides all controllers
                    foreach (Control d in c.Controls)
                    {
                        d.Enabled = true;
                        if (d is NumericUpDown)
                        {
                            d.Text = "0"; //reset speed
                        }
                    }
                }
                //update available_colors
                for (int i = 0; i < Colors.Count(); i++)
                {
                    // Restores every colour, including the ones marked TAKEN.
                    Available_Colors[i] = Colors[i];
                }
            }
        }
        private void derail_to_file (int x, int y, string train, int cpin, int ppout)
        {
            // A header line is written only when the file is new; each derailment then appends one
            // six-line record that ends with a line of asterisks.
            if (!File.Exists(Path.Combine(Dir, "DerailFile.txt")))
            {
                using (StreamWriter sw = File.CreateText(Path.Combine(Dir, "DerailFile.txt")))
                {
                    sw.WriteLine("DerailFile");
                }
            }
            using (StreamWriter sw = File.AppendText(Path.Combine(Dir, "DerailFile.txt")))
            {
                sw.WriteLine("X:" + x.ToString());
                sw.WriteLine("Y:" + y.ToString());
                sw.WriteLine("Train ID: " + train);
                // Sides are logged as numbers: 0 LEFT, 1 UP, 2 RIGHT, 3 DOWN.
                sw.WriteLine("Previous Piece Out: " + ppout.ToString());
                sw.WriteLine("Current Piece In:" + cpin.ToString());
                sw.WriteLine("***********************************");
            }
        }
    }
}
