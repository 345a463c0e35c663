/*
 * Drives the run window end to end through its own buttons, menu items, numeric boxes and timer.
 * Each test first builds a track in Form1, then works inside InRun on the window opened from it.
 * Trains are placed through the Add Train dialog, readied by bttnGoTrains, started by their own Go
 * button and moved only by Tick calls, so every position asserted follows from a count of ticks.
 * Messages the window shows come back as string arrays from AddTrain, Messages and Tick, so each
 * test can assert the exact warnings. The ins and outs asserted below number piece sides 0 left, 1
 * top, 2 right, 3 bottom.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static TrackMaker4.Tests.Ui;

namespace TrackMaker4.Tests
{
    /// <summary>Jobs 7-16: the run window, opened from Form1 on a track laid there.</summary>
    public class RunTests
    {
        /// <summary>
        /// Builds the ring for the turnout tests. The turnout's first piece keeps the top row
        /// straight, and its second piece leads down onto the vertical piece laid at (1,1), the
        /// centre square the plain ring leaves empty.
        /// </summary>
        static Form1 TurnoutRing()
        {
            // The ring with a turnout at (1,0) whose second piece turns down into (1,1).
            Form1 maker = Ring(HORIZ, TRP);
            Lay(maker, 1, 1, VERT);
            return maker;
        }

        [Fact]
        public void SetboardShowsTheGridTurnoutsBlackAndControllersHidden()
        {
            Form1 maker = Grid(4, 3);
            Lay(maker, 1, 0, HORIZ, TRP);
            Lay(maker, 2, 0, HORIZ);
            InRun(maker, run =>
            {
                // The run board holds one Square per grid cell, all disabled before a run, each
                // captioned with its x,y coordinates.
                GroupBox track = run.Controls.OfType<GroupBox>().Single(g => g.Text == "Track");
                Square[] squares = track.Controls.OfType<Square>().ToArray();
                Assert.Equal(12, squares.Length);
                Assert.All(squares, s => Assert.False(s.Enabled));
                Assert.Equal("1,1", Square(run, 1, 1).Text);
                // Only the turnout is black; the plain piece beside it keeps another colour.
                Assert.Equal(Color.Black, Square(run, 1, 0).BackColor);
                Assert.NotEqual(Color.Black, Square(run, 2, 0).BackColor);

                // Rows are labelled on the right of the grid, columns below it.
                Func<bool, string> indexes = right => string.Join(",", run.Controls.OfType<GroupBox>()
                    .Single(g => g.Text == "" && g.Left > track.Left == right).Controls.OfType<Label>().Select(l => l.Text));
                Assert.Equal("0,1,2", indexes(true));
                Assert.Equal("0,1,2,3", indexes(false));

                // All four controllers stay both hidden and disabled until a train is added.
                foreach (string name in new[] { "gbxTrain1", "gbxTrain2", "gbxTrain3", "gbxTrain4" })
                    Assert.False(Get<GroupBox>(run, name).Visible || Get<GroupBox>(run, name).Enabled);
            });
        }

        [Fact]
        public void AddTrainPutsItOnItsSquareInAFreeColour()
        {
            InRun(Ring(), run =>
            {
                // Adding a train yields no messages. The train takes Purple, its square shows its
                // id 0, and gbxTrain1 appears titled with that id.
                Assert.Empty(AddTrain(run, 1, 0));
                Assert.Equal("Purple", Square(run, 1, 0).BackColor.Name);
                Assert.Equal("0", Square(run, 1, 0).Text);
                GroupBox controller = Get<GroupBox>(run, "gbxTrain1");
                Assert.True(controller.Visible);
                Assert.Equal("Train0 Controller", controller.Text);
                // Purple's slot now reads TAKEN, leaving four free colours in a list that still
                // has five entries.
                Assert.Equal(new[] { "Red", "Blue", "Orange", "Green", "TAKEN" }, run.Available_Colors);

                // The next dialog offers only the free colours, and shows the last of them.
                Assert.Empty(AddTrain(run, 2, 0));
                // With Purple taken, the dialog's default is Green, the last free entry before
                // TAKEN.
                Assert.Equal("Green", Square(run, 2, 0).BackColor.Name);
                Assert.True(Get<GroupBox>(run, "gbxTrain2").Visible);
            });
        }

        [Fact]
        public void AddTrainRefusesBadSpotsAndAFifthTrain()
        {
            InRun(Ring(), run =>
            {
                // (1,1) is the empty centre of the ring, so no train can stand there.
                Assert.Equal(new[] { "Invalid Spot for Train." }, AddTrain(run, 1, 1));
                // Text that is no number, or a square beyond the grid, is refused in the dialog.
                Assert.Equal(new[] { "Invalid Spot for Train." }, AddTrain(run, "a", 0));
                // x = 3 is one past the last column of the 3 by 3 ring.
                Assert.Equal(new[] { "Invalid Spot for Train." }, AddTrain(run, 3, 0));
                Assert.Empty(Trains(run));
                AddTrain(run, 1, 0);
                // A square that already holds a train is refused too, and no second controller is
                // shown.
                Assert.Equal(new[] { "Invalid Spot for Train." }, AddTrain(run, 1, 0));
                Assert.Single(Trains(run));
                Assert.False(Get<GroupBox>(run, "gbxTrain2").Visible);

                AddTrain(run, 2, 0);
                AddTrain(run, 0, 0);
                AddTrain(run, 0, 1);
                // With four trains placed, the menu item itself reports the limit and adds
                // nothing.
                Assert.Equal(new[] { "You can only have 4 Trains." }, Messages(() => Menu(run, "Add Train")));
                Assert.Equal(4, Trains(run).Count);
            });
        }

        [Fact]
        public void RemoveAllTrainsClearsThem()
        {
            InRun(Ring(), run =>
            {
                // Removing with no trains only warns.
                Assert.Equal(new[] { "No trains to remove." }, Messages(() => Menu(run, "Remove All Trains")));
                AddTrain(run, 1, 0);
                Assert.Empty(Messages(() => Menu(run, "Remove All Trains")));
                Assert.Empty(Trains(run));
                // Clearing repaints each square LightGray and hides its controller. It also frees
                // every colour, so Available_Colors again equals Colors.
                Assert.Equal(Color.LightGray, Square(run, 1, 0).BackColor);
                Assert.False(Get<GroupBox>(run, "gbxTrain1").Visible);
                Assert.Equal(run.Colors, run.Available_Colors);
            });
        }

        [Fact]
        public void ReadySetsInsAndOutsAlongTheTrackAndStartsTheRun()
        {
            InRun(TurnoutRing(), run =>
            {
                AddTrain(run, 1, 0);
                // After Go, each piece on the loop carries an In and Out for the clockwise
                // direction of travel.
                Click(run, "bttnGoTrains");

                Func<int, int, int[]> io = (x, y) => new[] { run.TakenSpots[x, y].CurrentPiece.In, run.TakenSpots[x, y].CurrentPiece.Out };
                Assert.Equal(new[] { 1, 3 }, io(2, 1));     // down the right side
                Assert.Equal(new[] { 2, 0 }, io(1, 2));     // leftward along the bottom
                Assert.Equal(new[] { 3, 1 }, io(0, 1));     // up the left side
                // The turnout's second branch at (1,1) is set top to bottom as well, even though
                // the train takes the first branch.
                Assert.Equal(new[] { 1, 3 }, io(1, 1));     // the turnout's second branch
                // Both turnout pieces enter from the left (0). The first leaves right (2) and the
                // second leaves down (3), and the run starts untoggled on the first.
                Square turnout = run.TakenSpots[1, 0];
                Assert.Equal(new[] { 0, 2 }, new[] { turnout.Pieces[0].In, turnout.Pieces[0].Out });
                Assert.Equal(new[] { 0, 3 }, new[] { turnout.Pieces[1].In, turnout.Pieces[1].Out });
                Assert.False(turnout.Toggled);

                // During the run only controllers and turnout squares take clicks; plain squares,
                // Go and Add Train are locked.
                Assert.True(Field<Timer>(run, "tmrMoveTrains").Enabled);
                Assert.True(Get<GroupBox>(run, "gbxTrain1").Enabled);
                Assert.True(Square(run, 1, 0).Enabled);
                Assert.False(Square(run, 2, 0).Enabled);
                Assert.False(Get<Button>(run, "bttnGoTrains").Enabled);
                Assert.False(MenuItem(run, "Add Train").Enabled);
            });
        }

        [Fact]
        public void ControllerDrivesOnlyItsOwnTrain()
        {
            InRun(Ring(), run =>
            {
                AddTrain(run, 1, 0);
                AddTrain(run, 0, 2);
                Click(run, "bttnGoTrains");
                // The first train sits at (1,0) and the second at (0,2).
                Train first = Trains(run)[0], second = Trains(run)[1];

                // Setting box 1 to 3 changes only the first train's Speed, to 7. Go on controller
                // 2 reads box 2, which still shows 1, and gives 9. Speed therefore reads as 10
                // minus the box value.
                Get<NumericUpDown>(run, "nudSpeed1").Value = 3;
                Click(run, "bttnGo2");
                Assert.Equal(9, second.Speed);      // from its own box, which shows 1
                Assert.Equal(7, first.Speed);
                Assert.False(second.Stopped);

                // Stop zeroes its own box and speed, and marks only that train as stopped.
                Click(run, "bttnStop2");
                Assert.Equal(0, Get<NumericUpDown>(run, "nudSpeed2").Value);
                Assert.True(second.Stopped);
                Assert.Equal(0, second.Speed);
                Assert.False(first.Stopped);

                // Direction is per train too: the radio button turns only the second train
                // counter-clockwise.
                Get<RadioButton>(run, "rbttnCounterClock2").Checked = true;
                Assert.False(second.Clockwise);
                Assert.True(first.Clockwise);
            });
        }

        [Fact]
        public void TrainsMoveAlongOutClockwiseAndInCounterClockwise()
        {
            InRun(Ring(), run =>
            {
                AddTrain(run, 1, 0);
                Click(run, "bttnGoTrains");
                Get<NumericUpDown>(run, "nudSpeed1").Value = 6;     // one move every 4th tick
                Click(run, "bttnGo1");

                // At Speed 4 the train stays put for three ticks and moves on the fourth, from
                // (1,0) right to (2,0). It carries its colour and id onto the new square.
                Tick(run, 3);
                Assert.Equal("0", Square(run, 1, 0).Text);
                Tick(run, 1);
                Assert.Equal("", Square(run, 1, 0).Text);
                Assert.Equal("0", Square(run, 2, 0).Text);
                Assert.Equal("Purple", Square(run, 2, 0).BackColor.Name);
                // Eight more ticks make two moves, down the right side to (2,2).
                Tick(run, 8);
                Assert.Equal("0", Square(run, 2, 2).Text);

                // Counter-clockwise, the next eight ticks retrace those two moves back up to (2,0)
                // and clear (2,2).
                Get<RadioButton>(run, "rbttnCounterClock1").Checked = true;
                Tick(run, 8);
                Assert.Equal("0", Square(run, 2, 0).Text);
                Assert.Equal("", Square(run, 2, 2).Text);
            });
        }

        [Fact]
        public void SwitchingATurnoutSendsTheTrainDownItsOtherPiece()
        {
            InRun(TurnoutRing(), run =>
            {
                AddTrain(run, 1, 0);
                Click(run, "bttnGoTrains");
                Get<NumericUpDown>(run, "nudSpeed1").Value = 6;
                Click(run, "bttnGo1");

                Square turnout = Square(run, 1, 0);
                // Clicking the turnout in the run window toggles both that button and the matching
                // TakenSpots square, which makes TRP the current piece.
                turnout.PerformClick();
                Assert.True(turnout.Toggled && run.TakenSpots[1, 0].Toggled);
                Assert.Equal(TRP, run.TakenSpots[1, 0].CurrentPiece.Id);
                // The move on the fourth tick therefore goes down into (1,1) instead of along to
                // (2,0).
                Tick(run, 4);
                Assert.Equal("0", Square(run, 1, 1).Text);
                Assert.Equal("", Square(run, 2, 0).Text);

                // A second click toggles back to the straight piece.
                turnout.PerformClick();
                Assert.False(turnout.Toggled || run.TakenSpots[1, 0].Toggled);
                Assert.Equal(HORIZ, run.TakenSpots[1, 0].CurrentPiece.Id);
            });
        }

        [Fact]
        public void DerailmentStopsThatTrainAndIsLogged()
        {
            // This 3 by 2 grid has no loop. Train 0 at (1,0) has only blank (2,0) ahead, and train
            // 1 at (1,1) has (2,1) and then the grid's edge.
            Form1 maker = Grid(3, 2);
            Lay(maker, 1, 0, HORIZ);
            Lay(maker, 1, 1, HORIZ);
            Lay(maker, 2, 1, HORIZ);    // train 1 runs off the grid's edge
            string log = Path.Combine(Environment.CurrentDirectory, "DerailFile.txt");
            // Deleting the log first leaves only this test's two entries in the file read at the
            // end; the file is written in the current directory.
            File.Delete(log);
            InRun(maker, run =>
            {
                AddTrain(run, 1, 0);
                AddTrain(run, 1, 1);
                Click(run, "bttnGoTrains");
                // Only train 1 is started. At box 1 its Speed is 9, so tick 9 moves it onto (2,1)
                // and tick 18 runs it off the grid, reported at its last square.
                Click(run, "bttnGo2");

                Assert.Equal(new[] { "Train 1 crashed at 2,1. Derailed!" }, Tick(run, 18));
                // A derailment disables only that train's controller, tags it -1, zeroes its box
                // and marks it stopped. The run itself goes on, with Stop still enabled.
                GroupBox own = Get<GroupBox>(run, "gbxTrain2");
                Assert.False(own.Enabled);
                Assert.Equal(-1, Convert.ToInt32(own.Tag));
                Assert.Equal(0, Get<NumericUpDown>(run, "nudSpeed2").Value);
                Assert.True(Trains(run)[1].Stopped);
                Assert.False(Get<Button>(run, "bttnGoTrains").Enabled);
                Assert.True(Get<Button>(run, "bttnStopTrains").Enabled);
                // The other train and its controller are untouched.
                Assert.True(Get<GroupBox>(run, "gbxTrain1").Enabled);
                Assert.Equal(1, Get<NumericUpDown>(run, "nudSpeed1").Value);
                Assert.False(Trains(run)[0].Stopped);

                // Train 0 then needs nine ticks to reach blank (2,0), and it derails there.
                Click(run, "bttnGo1");
                Assert.Equal(new[] { "Train 0 crashed at 2,0. Derailed!" }, Tick(run, 9));
                Click(run, "bttnStopTrains");
                Assert.False(Field<Timer>(run, "tmrMoveTrains").Enabled);
            });
            // After the DerailFile first line, each entry gives the square, the train id, the Out
            // of the piece left and the In of the piece entered, closed by a line of asterisks.
            string end = "***********************************";
            Assert.Equal("DerailFile|X:2|Y:1|Train ID: 1|Previous Piece Out: 2|Current Piece In:0|" + end
                + "|X:2|Y:0|Train ID: 0|Previous Piece Out: 2|Current Piece In:3|" + end,
                string.Join("|", File.ReadAllLines(log)));
        }

        [Fact]
        public void CollisionStopsTheRunAndItsTrains()
        {
            InRun(Ring(), run =>
            {
                AddTrain(run, 1, 0);
                // Train 1 is never sent Go, so it stays on (2,1).
                AddTrain(run, 2, 1, "Top");
                Click(run, "bttnGoTrains");
                Get<NumericUpDown>(run, "nudSpeed1").Value = 6;
                Click(run, "bttnGo1");

                // Train 0 moves every fourth tick: to (2,0) at tick 4, then onto train 1's square
                // at tick 8. The collision is then reported once from each train's side.
                Assert.Empty(Tick(run, 7));
                Assert.Equal(new[] { "Collision of Train 0 and Train 1", "Collision of Train 1 and Train 0" }, Tick(run, 1));
                // A collision ends the whole run: the timer stops, both controllers and both Go
                // and Stop are disabled, and every speed is zero.
                Assert.False(Field<Timer>(run, "tmrMoveTrains").Enabled);
                Assert.False(Get<GroupBox>(run, "gbxTrain1").Enabled || Get<GroupBox>(run, "gbxTrain2").Enabled);
                Assert.False(Get<Button>(run, "bttnGoTrains").Enabled || Get<Button>(run, "bttnStopTrains").Enabled);
                Assert.All(Trains(run), t => Assert.Equal(0, t.Speed));
            });
        }

        [Fact]
        public void CollisionWithADerailedTrainStillStopsTheRun()
        {
            InRun(TurnoutRing(), run =>
            {
                AddTrain(run, 1, 0);
                AddTrain(run, 2, 1, "Top");
                Click(run, "bttnGoTrains");
                // With the turnout toggled, train 0 goes down through (1,1) at tick 4 and into
                // (1,2) at tick 8, where it derails.
                Square(run, 1, 0).PerformClick();
                Get<NumericUpDown>(run, "nudSpeed1").Value = 6;
                Click(run, "bttnGo1");
                Assert.Equal(new[] { "Train 0 crashed at 1,2. Derailed!" }, Tick(run, 8));

                // Train 1 then runs clockwise from (2,1) through (2,2) onto (1,2) in eight ticks.
                // The derailed train still occupies that square, so the run stops on collision.
                Get<NumericUpDown>(run, "nudSpeed2").Value = 6;
                Click(run, "bttnGo2");
                Assert.Equal(new[] { "Collision of Train 0 and Train 1", "Collision of Train 1 and Train 0" }, Tick(run, 8));
                Assert.False(Field<Timer>(run, "tmrMoveTrains").Enabled);
            });
        }

        [Fact]
        public void StopTrainsEndsTheRun()
        {
            InRun(TurnoutRing(), run =>
            {
                AddTrain(run, 1, 0);
                Click(run, "bttnGoTrains");
                // Stop undoes what Go locked and unlocked. The timer stops, controllers and
                // turnouts are disabled, Stop is disabled, and Go and Add Train are available
                // again.
                Click(run, "bttnStopTrains");
                Assert.False(Field<Timer>(run, "tmrMoveTrains").Enabled);
                Assert.False(Get<GroupBox>(run, "gbxTrain1").Enabled);
                Assert.False(Square(run, 1, 0).Enabled);
                Assert.False(Get<Button>(run, "bttnStopTrains").Enabled);
                Assert.True(Get<Button>(run, "bttnGoTrains").Enabled);
                Assert.True(MenuItem(run, "Add Train").Enabled);
            });
        }
    }
}
