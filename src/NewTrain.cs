using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TrackMaker4
{
    public partial class NewTrain : Form
    {

        #region Variables
        private int xvals;                  // Number of X values used
        private int yvals;                  // Number of y values used
        private Square[,] taken_spots;            // 2D array of taken spots among the grid

        private int x;
        private int y;

        private int coming_from;             // integer we will use to set the train coming from
        private int going_to;                 // integer used to set the train going to   

        private string[] colors;

        /* VARIABLES FOR COMING_FROM AND GOINT_TO*/
        private const int LEFT = 0;
        private const int TOP = 1;
        private const int RIGHT = 2;
        private const int BOTTOM = 3;

        private int theid;
        private Train newt;

        private Color red = Color.Red;
        private Color blue = Color.Blue;
        private Color green = Color.Green;
        private Color orange = Color.Orange;
        private Color purple = Color.Purple;
        #endregion

        /// <summary>
        /// Id and TColors must be set before the form loads. A null TColors throws here.
        /// </summary>
        private void NewTrain_Load(object sender, EventArgs e)
        {
            // The train is created here, so NewT is null until the form has loaded.
            newt = new Train();
            tbxId.Text = Id.ToString();

            // Entries marked "TAKEN" are skipped, and the box ends up showing the last free
            // colour. If no colour is free, the box stays empty.
            for (int i = 0; i < colors.Count(); i++)
            {
                if (colors[i] != "TAKEN")
                {
                    cmbboxColor.Items.Add(colors[i]);
                    cmbboxColor.Text = colors[i];
                }
            }
        }

        public string[] TColors
        {
            get { return colors; }
            set { colors = value; }
        }

        public int Xvals
        {
            set{xvals = value;}
        }

        public int Yvals
        {
            set{yvals = value;}
        }

        public Square[,] TakenSpots
        {
            get { return taken_spots; }
            set { taken_spots = value; }
        }

        public int Id
        {
            get { return theid; }
            set { theid = value; }
        }

        public Train NewT
        {
            get { return newt; }
        }

        /// <summary>
        /// X or Y text that is not a square of the grid is refused with a message before
        /// DialogResult is set, so the dialog is not closed.
        /// </summary>
        private void bttnOk_Click(object sender, EventArgs e)
        {
            newt.Id = Convert.ToInt32(tbxId.Text);
            newt.Clr = Color.FromName(cmbboxColor.Text);

            if (!int.TryParse(tbxX.Text, out x) || !int.TryParse(tbxY.Text, out y) || x < 0 || y < 0 || x >= xvals || y >= yvals)
            {
                MessageBox.Show("Invalid Spot for Train.");
                return;
            }
            newt.Tx = x;
            newt.Ty = y;

            // These values must match the LEFT, TOP, RIGHT and BOTTOM numbering that Piece uses.
            // Text matching no choice leaves the side unassigned here.
            if (cmbboxCF.Text == "Right Side") newt.Coming_From = RIGHT;
            else if (cmbboxCF.Text == "Left Side") newt.Coming_From = LEFT;
            else if (cmbboxCF.Text == "Top") newt.Coming_From = TOP;
            else if (cmbboxCF.Text == "Bottom") newt.Coming_From = BOTTOM;

            if (cmbboxGT.Text == "Right Side") newt.Going_To = RIGHT;
            else if (cmbboxGT.Text == "Left Side") newt.Going_To = LEFT;
            else if (cmbboxGT.Text == "Top") newt.Going_To = TOP;
            else if (cmbboxGT.Text == "Bottom") newt.Going_To = BOTTOM;

            // Setting this closes the modal dialog, and the caller then reads NewT.
            DialogResult = DialogResult.OK;
        }

        private void gbxTrainStuff_Enter(object sender, EventArgs e)
        {

        }

        private void cmbboxCF_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        public NewTrain()
        {
            InitializeComponent();
        }

    }
}
