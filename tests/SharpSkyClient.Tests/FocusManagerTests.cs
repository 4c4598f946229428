/*
 * Exercises the focus manager window end to end. Each test builds SharpClient as Program does and
 * points the client's static working path at a fresh temporary directory. Modal boxes are answered
 * from a WinForms timer, and private controls are read and driven by reflection. A second Focuser
 * object shares the device's static state with the client's focuser, so a test can move, halt and
 * read the focuser behind the window's back. Position boxes change only when the client polls, so
 * assertions pump messages with WaitFor before comparing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ASCOM.DriverAccess;
using ASCOM.SharpSkyClient;
using Xunit;

namespace SharpSkyClient.Tests
{
    /// <summary>
    /// Drives SharpClient as Program creates it, each test in its own empty working directory, and
    /// answers the program's modal boxes as a user would.
    /// </summary>
    public class FocusManagerTests : IDisposable
    {
        /// <summary>
        /// Must match the ID that the Chooser box offers, since Connect's box text is compared with
        /// "Focuser driver: " plus this ID.
        /// </summary>
        private const string DriverID = "ASCOM.SharpSky.Focuser";
        // A second client of the simulated focuser, as a hand controller would be.
        private static readonly Focuser device = new Focuser(DriverID);
        /// <summary>
        /// The GUID gives each test instance its own directory, because xUnit creates a new
        /// instance per test, so no test sees another's profile file.
        /// </summary>
        private readonly string workDir = Path.Combine(Path.GetTempPath(), "SharpSkyTest" + Guid.NewGuid().ToString("N"));
        private SharpClient client;

        public FocusManagerTests()
        {
            Directory.CreateDirectory(workDir);
            // The current directory belongs to the whole process, so this relies on the tests of
            // this class running one at a time, as xUnit does within a class.
            Directory.SetCurrentDirectory(workDir);
            // The program reads the working directory once, when it starts.
            typeof(SharpClient).GetField("currPath", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, workDir);
            // The program must touch its controls only on the thread that made them.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = true;
        }

        public void Dispose()
        {
            // Device state outlives the client, so halting stops a long move, such as the
            // 150000-step goto, from carrying into the next test.
            device.Halt();
            // A disabled Connect button means the client is still connected, so it is disconnected
            // through its own handler before the window is disposed.
            if (client != null && !Control<Button>("mnuConnect").Enabled)
                client.mnuDisconnect_Click(null, EventArgs.Empty);
            // The null check covers a test that failed before Start assigned a client.
            client?.Dispose();
            // Leaves workDir before the recursive delete, so the delete is not blocked by the
            // folder being the current directory.
            Directory.SetCurrentDirectory(Path.GetTempPath());
            Directory.Delete(workDir, true);
        }

        private string ProfileFile
        {
            // The client keeps its profiles in a SharpSky subfolder of its working path; tests
            // read and write this file directly.
            get { return Path.Combine(workDir, "SharpSky", "SharpProfile.txt"); }
        }

        /// <summary>
        /// Runs the action, answering each modal box it opens with the named button, and returns
        /// the first box's text, or null where no box opened. Under Mono a MessageBox is a Form in
        /// Application.OpenForms that keeps its text in msgbox_text.
        /// </summary>
        private static string AnswerBox(string button, Action action)
        {
            string text = null;
            // A WinForms timer ticks on this thread, and only while a message loop runs, which is
            // the modal box's own loop while action() is blocked in it.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // Any open form other than the main window is taken to be the box, so no second
                // SharpClient window may be open at the same time.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(form => !(form is SharpClient));
                if (box == null)
                    return;
                // The ?? operator keeps the first box's text when the action opens several boxes
                // one after another.
                text = text ?? (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                // First throws if the box has no button with that caption, which fails the test.
                box.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
            };
            timer.Start();
            action();
            // Disposing stops the timer, so it cannot click boxes that later code opens; text
            // stays null if no tick found a box.
            timer.Dispose();
            return text;
        }

        private string Start()
        {
            // The constructor may show the missing-template message, so it runs inside AnswerBox;
            // Show comes after, so only boxes opened during construction are reported.
            string box = AnswerBox("OK", () => client = new SharpClient());
            client.Show();
            return box;
        }

        private T Control<T>(string name)
        {
            // GetField returns null for a renamed control, and GetValue then throws, which fails
            // the test.
            return (T)typeof(SharpClient).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(client);
        }

        private void Click(string name)
        {
            Control<Button>(name).PerformClick();
        }

        private string Connect(string answer = "OK")
        {
            // Cancel makes Choose return "", which leaves the client unconnected with Connect
            // still enabled.
            return AnswerBox(answer, () => Click("mnuConnect"));
        }

        private void ShowPage(int page)
        {
            // Index 0 holds the focus buttons and reference box; index 1 holds the filter table,
            // locks and temperature.
            Control<TabControl>("tabControl1").SelectedIndex = page;
        }

        /// <summary>Pumps the window's messages until the condition holds, for five seconds at most.</summary>
        private static void WaitFor(Func<bool> condition)
        {
            // Times out without failing; callers that need the condition assert afterwards, as
            // WaitForPoll does.
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!condition() && DateTime.Now < end)
            {
                // DoEvents lets the client's timers and handlers run on this thread, the only
                // thread allowed to touch its controls.
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private void WaitForPoll(int position)
        {
            // Waits for the motion to end first, then for a poll to copy the final position into
            // AbsPos1; the Assert reports clearly if five seconds pass.
            WaitFor(() => !device.IsMoving);
            WaitFor(() => Control<TextBox>("AbsPos1").Text == position.ToString());
            Assert.Equal(position.ToString(), Control<TextBox>("AbsPos1").Text);
        }

        /// <summary>Writes a profile file whose profiles, five unless fewer are asked for, all differ.</summary>
        private void WriteProfiles(int count = 5)
        {
            // Each profile takes eleven lines: a header, eight filter lines, one comment line and
            // the end marker.
            var lines = new List<string>();
            for (int p = 0; p < count; p++)
            {
                // The header is "profile:coarse:medium:fine"; for p = 3 it reads "3:103:53:13".
                lines.Add($"{p}:{100 + p}:{50 + p}:{10 + p}");
                for (int f = 1; f <= 8; f++)
                    lines.Add($"{p}:F{p}{f}:{p * 10 + f}");
                lines.Add("Comment " + p);
                lines.Add("**EndOfComment**");
            }
            Directory.CreateDirectory(Path.GetDirectoryName(ProfileFile));
            File.WriteAllLines(ProfileFile, lines);
        }

        [Fact]
        public void FirstStartWritesTheProfileFileFromTheTemplateAndShowsProfileZero()
        {
            Assert.Equal("SharpSky profile setup file not present, creating template", Start());

            string[] lines = File.ReadAllLines(ProfileFile);
            // Five profiles of eleven lines give 55; index 44, which is 4 × 11, is profile 4's
            // header.
            Assert.Equal(5 * 11, lines.Length);
            Assert.Equal("4:100:50:10", lines[44]);
            Assert.Equal(100, Control<NumericUpDown>("mnuCourseStep").Value);
            Assert.Equal(50, Control<NumericUpDown>("mnuMediumStep").Value);
            Assert.Equal(10, Control<NumericUpDown>("mnuFineStep").Value);
            Assert.Equal("Profile 0", Control<TextBox>("commentBox1").Text.TrimEnd());
        }
        [Fact]
        public void StartWithAProfileFileShowsItWithoutTheTemplateMessage()
        {
            WriteProfiles();

            // Null means no box opened while the client was constructed.
            Assert.Null(Start());

            Assert.Equal(100, Control<NumericUpDown>("mnuCourseStep").Value);
            Assert.Equal(10, Control<NumericUpDown>("mnuFineStep").Value);
            Assert.Equal("F01", Control<TextBox>("Filter1Name").Text);
            Assert.Equal("8", Control<TextBox>("Filter8Offset").Text);
            // TrimEnd drops any line breaks the client appends to the comment it reads from the
            // file.
            Assert.Equal("Comment 0", Control<TextBox>("commentBox1").Text.TrimEnd());

            // A file that lacks the last profile is still written whole.
            client.Dispose();
            // Four profiles give only 44 lines, yet the client writes back all 55, with the end
            // marker of profile 4 at index 54.
            WriteProfiles(4);
            Assert.Null(Start());
            string[] lines = File.ReadAllLines(ProfileFile);
            Assert.Equal(5 * 11, lines.Length);
            Assert.Equal("0:100:50:10", lines[0]);
            Assert.Equal("**EndOfComment**", lines[54]);
        }

        [Fact]
        public void ConnectShowsThePositionAndDisconnectKeepsTheFocuserWhereItWas()
        {
            Start();
            Connect("Cancel");
            Assert.Equal("Chooser cancelled, choose a driver", Control<Label>("ConnectStatus").Text);
            Assert.True(Control<Button>("mnuConnect").Enabled);

            Assert.Equal("Focuser driver: " + DriverID, Connect());
            Assert.Equal("Connected to " + DriverID, Control<Label>("ConnectStatus").Text);
            // Reads the same static position the client read when it connected.
            int position = device.Position;
            Assert.Equal(position.ToString(), Control<TextBox>("AbsPos1").Text);
            Assert.Equal(position.ToString(), Control<TextBox>("AbsPos2").Text);
            Assert.Equal(position, Control<NumericUpDown>("mnuGotoPos").Value);
            Assert.True(Control<Button>("mnuCourseIn").Enabled);
            Assert.False(Control<Button>("mnuConnect").Enabled);

            // With the template's profile 0, Course In moves by the coarse step of 100.
            Click("mnuCourseIn");
            WaitForPoll(position + 100);
            Click("mnuDisconnect");
            Assert.Equal("Disconnected", Control<Label>("ConnectStatus").Text);
            Assert.False(Control<Button>("mnuCourseIn").Enabled);
            Assert.True(Control<Button>("mnuConnect").Enabled);

            // The focuser keeps the position of the earlier move across the disconnect, so the new
            // connection shows it.
            Connect();
            Assert.Equal((position + 100).ToString(), Control<TextBox>("AbsPos1").Text);
        }

        [Fact]
        public void FocusButtonsMoveByTheirStepsAndDirectionReverseSwapsThem()
        {
            Start();
            Connect();
            // In buttons add their step and Out buttons subtract it; with mnuDirRev checked, sense
            // -1 inverts each move, so Course In then moves by -100.
            var moves = new[] { ("mnuCourseIn", 100), ("mnuCourseOut", -100), ("mnuMediumIn", 50), ("mnuMediumOut", -50), ("mnuFineIn", 10), ("mnuFineOut", -10) };
            foreach (int sense in new[] { 1, -1 })
            {
                Control<CheckBox>("mnuDirRev").Checked = sense < 0;
                foreach (var (button, step) in moves)
                {
                    int before = device.Position;
                    Click(button);
                    WaitFor(() => !device.IsMoving);
                    Assert.Equal(before + sense * step, device.Position);
                }
            }
        }

        [Fact]
        public void GotoMovesToItsValueAndHaltStopsALongMoveThatIgnoresFocusButtons()
        {
            Start();
            Connect();
            // At 1000 steps a second, a 250-step move ends in about a quarter of a second.
            int target = device.Position + 250;
            Control<NumericUpDown>("mnuGotoPos").Value = target;
            Click("mnuGoto");
            WaitForPoll(target);

            // From about target to 150000 is roughly 140000 steps, some 140 seconds, so the move
            // is still running through both sleeps.
            Control<NumericUpDown>("mnuGotoPos").Value = 150000;
            Click("mnuGoto");
            Thread.Sleep(200);
            int beforeClick = device.Position;
            Click("mnuCourseOut");
            Thread.Sleep(200);
            // A still-rising position shows Course Out was ignored during the goto rather than
            // reversing or replacing it.
            Assert.True(device.Position > beforeClick);

            Click("mnuHalt");
            int stopped = device.Position;
            Assert.False(device.IsMoving);
            // Halt stops the move somewhere between the first target and 150000, and AbsPos1 shows
            // that position at once, with no wait for a poll.
            Assert.InRange(stopped, target + 1, 149999);
            Assert.Equal(stopped.ToString(), Control<TextBox>("AbsPos1").Text);
        }

        [Fact]
        public void PositionBoxFollowsTheFocuserWithinThePollInterval()
        {
            Start();
            Connect();
            int target = device.Position + 30;

            // Moving through the test's own Focuser bypasses the window, so only the client's
            // polling can bring the new value into both boxes.
            device.Move(target);

            WaitForPoll(target);
            Assert.Equal(target.ToString(), Control<TextBox>("AbsPos2").Text);
        }

        [Fact]
        public void TemperatureIsReadWhileTheFocuserStandsAndCompensationSwitchesTheFocuser()
        {
            Start();
            Connect();
            ShowPage(1);
            TextBox shown = Control<TextBox>("tempResult");
            // The private timer handler is invoked directly instead of waiting for its interval.
            MethodInfo minuteUpdate = typeof(SharpClient).GetMethod("OnTimedEventTemp", BindingFlags.NonPublic | BindingFlags.Instance);

            Click("mnuTemp");
            Assert.Equal(device.Temperature.ToString(), shown.Text);

            shown.Text = "last";
            // A 5000-step move lasts about five seconds, so it is still running when the handler
            // runs, and the handler leaves the shown text alone.
            device.Move(device.Position + 5000);
            minuteUpdate.Invoke(client, new object[] { null, null });
            Assert.Equal("last", shown.Text);
            device.Halt();
            // Once the focuser stands still, the handler writes a fresh reading.
            minuteUpdate.Invoke(client, new object[] { null, null });
            Assert.Equal(device.Temperature.ToString(), shown.Text);

            // Checking the box sets TempComp on the device at once, which the second Focuser reads
            // back.
            Control<CheckBox>("mnuCompEnabled").Checked = true;
            Assert.True(device.TempComp);
            Control<CheckBox>("mnuCompEnabled").Checked = false;
            Assert.False(device.TempComp);
        }

        [Fact]
        public void SetupOpensTheFocuserDialogAndAboutShowsNameAndVersion()
        {
            Start();
            Connect();

            Assert.Contains(DriverID, AnswerBox("OK", () => Click("mnuSetup")));

            string about = AnswerBox("OK", () => Control<ToolStripMenuItem>("aboutToolStripMenuItem").PerformClick());
            Assert.Contains("SharpSky Focus Manager", about);
            Assert.Contains("Version", about);
        }

        [Fact]
        public void LoadTakesTheShownPositionAsReferenceAndGoReturnsToIt()
        {
            Start();
            Connect();
            string reference = Control<TextBox>("AbsPos1").Text;

            Click("mnuRefPosLoad");
            Assert.Equal(reference, Control<TextBox>("RefPosition").Text);
            // Load sets mnuLoadLock, which disables Load so the reference cannot be overwritten by
            // accident.
            Assert.True(Control<CheckBox>("mnuLoadLock").Checked);
            Assert.False(Control<Button>("mnuRefPosLoad").Enabled);

            Click("mnuCourseIn");
            WaitFor(() => !device.IsMoving);
            // Go returns the focuser to the loaded reference after the 100-step move.
            Click("mnuRefPosGo");
            WaitFor(() => !device.IsMoving);
            Assert.Equal(reference, device.Position.ToString());
        }

        [Fact]
        public void GoWithAnEmptyReferenceShowsTheMessageAndMovesNothing()
        {
            Start();
            Connect();
            Control<CheckBox>("mnuLoadLock").Checked = true;
            Click("mnuDisconnect");
            Connect();
            int position = device.Position;

            // Nothing has been loaded, so Go only shows the message.
            Assert.Equal("Invalid value in reference box, please load", AnswerBox("OK", () => Click("mnuRefPosGo")));
            ShowPage(1);
            Control<CheckBox>("mnuRefLock").Checked = true;
            // With RefLock checked, a filter Go also needs the reference and shows the same
            // message.
            Assert.Equal("Invalid value in reference box, please load", AnswerBox("OK", () => Click("Filter1Go")));

            Assert.False(device.IsMoving);
            Assert.Equal(position, device.Position);
            Assert.True(Control<Button>("Filter1Go").Enabled);
            Assert.True(Control<TextBox>("Filter1Offset").Enabled);
        }

        [Fact]
        public void SetButtonsWaitForAReferenceAndSetRecordsPositionLessReference()
        {
            Start();
            Connect();
            ShowPage(1);
            // Unchecking the Set lock without a reference is undone at once, so the Set buttons
            // stay disabled.
            CheckBox setLock = Control<CheckBox>("mnuSetLock");
            setLock.Checked = false;
            Assert.True(setLock.Checked);
            Assert.False(Control<Button>("Filter3Set").Enabled);

            ShowPage(0);
            Click("mnuRefPosLoad");
            Click("mnuCourseIn");
            WaitFor(() => !device.IsMoving);
            ShowPage(1);
            setLock.Checked = false;
            Assert.True(Control<Button>("Filter3Set").Enabled);
            // Set records the position less the reference, 100 here, and writes it as profile 0's
            // third filter line.
            Click("Filter3Set");

            Assert.Equal("100", Control<TextBox>("Filter3Offset").Text);
            Assert.Equal("0:----:100", File.ReadAllLines(ProfileFile)[3]);
            // After Set the lock closes again and disables the Set buttons.
            Assert.True(setLock.Checked);
            Assert.False(Control<Button>("Filter3Set").Enabled);

            setLock.Checked = false;
            ShowPage(0);
            // Disconnecting disables the Set buttons even though the lock is open.
            Click("mnuDisconnect");
            Assert.False(Control<Button>("Filter3Set").Enabled);
        }

        [Fact]
        public void OffsetBeyondMaxIncrementBecomesZeroAndTextThatIsNoNumberIsStoredAsZero()
        {
            Start();
            Connect();
            ShowPage(1);

            // MaxIncrement + 1, which is 50001, is out of range, so the box is reset to "0".
            Control<TextBox>("Filter1Offset").Text = (device.MaxIncrement + 1).ToString();
            Control<TextBox>("Filter2Offset").Text = "12";
            // "12x" stays in the box, but the file stores 0 for it, at index 2, Filter 2's line.
            Control<TextBox>("Filter2Offset").Text = "12x";

            Assert.Equal("0", Control<TextBox>("Filter1Offset").Text);
            Assert.Equal("12x", Control<TextBox>("Filter2Offset").Text);
            string[] lines = File.ReadAllLines(ProfileFile);
            Assert.Equal("0:----:0", lines[1]);
            Assert.Equal("0:----:0", lines[2]);
        }

        [Fact]
        public void FilterGoMovesToReferencePlusOffsetWithRefLockAndByTheOffsetsDifferenceWithout()
        {
            Start();
            Connect();
            int reference = device.Position;
            Click("mnuRefPosLoad");
            Click("mnuCourseIn");
            WaitForPoll(reference + 100);
            ShowPage(1);
            Control<TextBox>("Filter1Offset").Text = "40";
            Control<TextBox>("Filter2Offset").Text = "-20";

            // Without RefLock, Go moves by the new offset less the current one: from reference+100
            // the focuser moves +40, then -20 - 40 = -60, reaching reference+80.
            Click("Filter1Go");
            WaitForPoll(reference + 140);
            Click("Filter2Go");
            WaitForPoll(reference + 80);

            Control<CheckBox>("mnuRefLock").Checked = true;
            Click("Filter1Go");
            // With RefLock, Go moves to the reference plus the offset itself.
            WaitForPoll(reference + 40);
        }

        [Fact]
        public void ProfileChangesAreKeptInTheFileAndReadBackOnTheNextStart()
        {
            WriteProfiles();
            Start();
            Connect();
            ComboBox profile = Control<ComboBox>("mnuProfileID");

            // Setting the text loads profile 3: coarse step 103, names F31 to F38, offsets 31 to
            // 38, and its comment.
            profile.Text = "3";
            Assert.Equal(103, Control<NumericUpDown>("mnuCourseStep").Value);
            Assert.Equal("F35", Control<TextBox>("Filter5Name").Text);
            Assert.Equal("38", Control<TextBox>("Filter8Offset").Text);
            Assert.Equal("Comment 3", Control<TextBox>("commentBox1").Text.TrimEnd());

            string comment = "First line" + Environment.NewLine + "Second line" + Environment.NewLine;
            Control<TextBox>("Filter2Name").Text = "Red";
            Control<NumericUpDown>("mnuFineStep").Value = 25;
            Control<TextBox>("commentBox1").Text = comment;
            // Each edit is saved at once: the header takes the new fine step 25, and Filter 2
            // keeps its offset 32 under the name Red.
            string[] lines = File.ReadAllLines(ProfileFile);
            Assert.Contains("3:103:53:25", lines);
            Assert.Contains("3:Red:32", lines);
            Assert.Contains("Second line", lines);

            Click("mnuDisconnect");
            client.Dispose();
            // A restart shows profile 0 again; profile 3's edits appear only once it is selected.
            Assert.Null(Start());
            Assert.Equal("F02", Control<TextBox>("Filter2Name").Text);
            Assert.Equal("Comment 0", Control<TextBox>("commentBox1").Text.TrimEnd());
            Connect();
            Control<ComboBox>("mnuProfileID").Text = "3";
            Assert.Equal("Red", Control<TextBox>("Filter2Name").Text);
            Assert.Equal(25, Control<NumericUpDown>("mnuFineStep").Value);
            // The comment comes back exactly, trailing line break included.
            Assert.Equal(comment, Control<TextBox>("commentBox1").Text);
        }
    }
}
