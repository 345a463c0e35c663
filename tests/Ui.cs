using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TrackMaker4.Tests
{
    /// <summary>
    /// Drives the program's forms as a user does: their own controls and handlers. Modal windows
    /// (Run, NewTrain, message boxes) are handled from a timer that runs inside their loop.
    /// </summary>
    static class Ui
    {
        public const int VERT = 0, HORIZ = 1, TLP = 2, TRP = 3, BLP = 4, BRP = 5;

        static Exception failure;

        static Ui()
        {
            // Piece, Run and the derail log use the working folder, where the build copies the art.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        }

        public static T Get<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Form1 shown with an x by y grid made by its Make Grid button.</summary>
        public static Form1 Grid(int x, int y)
        {
            Form1 maker = new Form1();
            maker.Show();
            Get<NumericUpDown>(maker, "nudX").Value = x;
            Get<NumericUpDown>(maker, "nudY").Value = y;
            Get<Button>(maker, "bttnMakeGrid").PerformClick();
            return maker;
        }

        public static Square Square(Control parent, int x, int y)
        {
            // Form1 and Run both hold their squares in a group box named Track.
            GroupBox track = parent.Controls.OfType<GroupBox>().Single(g => g.Text == "Track");
            return track.Controls.OfType<Square>().Single(s => s.X == x && s.Y == y);
        }

        /// <summary>Lays a piece, or with a second piece a turnout, by clicking the square.</summary>
        public static Square Lay(Form1 maker, int x, int y, int piece, int second = -1)
        {
            Get<ComboBox>(maker, "cmbboxPiece").SelectedIndex = piece;
            Get<CheckBox>(maker, "chkTurnout").Checked = second >= 0;
            if (second >= 0)
                Get<ComboBox>(maker, "cmbboxTurnout").SelectedIndex = second;
            Square spot = Square(maker, x, y);
            spot.PerformClick();
            return spot;
        }

        /// <summary>The 3 by 3 ring of the issue, with (1,0) laid by the caller.</summary>
        public static Form1 Ring(int top = HORIZ, int second = -1)
        {
            Form1 maker = Grid(3, 3);
            Lay(maker, 0, 0, TLP); Lay(maker, 2, 0, TRP);
            Lay(maker, 0, 1, VERT); Lay(maker, 2, 1, VERT);
            Lay(maker, 0, 2, BLP); Lay(maker, 1, 2, HORIZ); Lay(maker, 2, 2, BRP);
            Lay(maker, 1, 0, top, second);
            return maker;
        }

        /// <summary>Runs act on the form that which picks once it shows, then closes it.</summary>
        public static void WhenShown<T>(Func<T, bool> which, Action<T> act) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().ToList().FirstOrDefault(f => f.Visible && which(f));
                if (form == null)
                    return;
                timer.Stop();
                try { act(form); }
                catch (Exception ex) { failure = failure ?? ex; }
                if (form.Visible)
                    form.Close();
            };
            timer.Start();
        }

        /// <summary>Opens Run from Form1's Run button and runs act in it while it is shown.</summary>
        public static void InRun(Form1 maker, Action<Run> act)
        {
            failure = null;
            // Tick moves the trains; the run's own timer keeps its state but is slowed so that it
            // never fires inside a test's message boxes.
            WhenShown<Run>(r => true, r => { Field<Timer>(r, "tmrMoveTrains").Interval = 3600000; act(r); });
            Get<Button>(maker, "bttnRun").PerformClick();
            maker.Close();
            if (failure != null)
                throw new Exception("In the run window", failure);
        }

        /// <summary>Does click and returns the text of every message box it showed, closing each.</summary>
        public static List<string> Messages(Action click)
        {
            List<string> seen = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (box.Visible && box.GetType().Name == "MessageBoxForm")
                    {
                        seen.Add(Field<string>(box, "msgbox_text"));
                        box.Close();
                    }
                }
            };
            timer.Start();
            try { click(); }
            finally { timer.Stop(); }
            return seen;
        }

        public static ToolStripItem MenuItem(Run run, string text)
        {
            return run.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == text);
        }

        public static void Menu(Run run, string text)
        {
            MenuItem(run, text).PerformClick();
        }

        /// <summary>Add Train with the dialog filled in; returns the messages it gave.</summary>
        public static List<string> AddTrain(Run run, object x, object y, string from = "Left Side")
        {
            WhenShown<NewTrain>(d => true, d =>
            {
                Get<TextBox>(d, "tbxX").Text = x.ToString();
                Get<TextBox>(d, "tbxY").Text = y.ToString();
                Get<ComboBox>(d, "cmbboxCF").Text = from;
                Get<Button>(d, "bttnOk").PerformClick();
            });
            return Messages(() => Menu(run, "Add Train"));
        }

        public static void Click(Control parent, string name)
        {
            Get<Button>(parent, name).PerformClick();
        }

        public static List<string> Tick(Run run, int times)
        {
            MethodInfo tick = typeof(Run).GetMethod("tmrMoveTrains_Tick", BindingFlags.NonPublic | BindingFlags.Instance);
            return Messages(() =>
            {
                for (int i = 0; i < times; i++)
                    tick.Invoke(run, new object[] { null, EventArgs.Empty });
            });
        }

        public static List<Train> Trains(Run run)
        {
            return Field<List<Train>>(run, "Trains");
        }
    }
}
