using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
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
        private readonly string workDir = Path.Combine(Path.GetTempPath(), "SharpSkyTest" + Guid.NewGuid().ToString("N"));
        private SharpClient client;

        public FocusManagerTests()
        {
            Directory.CreateDirectory(workDir);
            Directory.SetCurrentDirectory(workDir);
            // The program reads the working directory once, when it starts.
            typeof(SharpClient).GetField("currPath", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, workDir);
        }

        public void Dispose()
        {
            client?.Dispose();
            Directory.SetCurrentDirectory(Path.GetTempPath());
            Directory.Delete(workDir, true);
        }

        private string ProfileFile
        {
            get { return Path.Combine(workDir, "SharpSky", "SharpProfile.txt"); }
        }

        /// <summary>
        /// Runs the action, answering the modal box it opens with the named button, and returns
        /// the box's text, or null where no box opened.
        /// </summary>
        private static string AnswerBox(string button, Action action)
        {
            string text = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(form => !(form is SharpClient));
                if (box == null)
                    return;
                timer.Stop();
                text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
            };
            timer.Start();
            action();
            timer.Dispose();
            return text;
        }

        private string Start()
        {
            string box = AnswerBox("OK", () => client = new SharpClient());
            client.Show();
            return box;
        }

        private T Control<T>(string name)
        {
            return (T)typeof(SharpClient).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(client);
        }

        [Fact]
        public void FirstStartWritesTheProfileFileFromTheTemplateAndShowsProfileZero()
        {
            Assert.Equal("SharpSky profile setup file not present, creating template", Start());

            string[] lines = File.ReadAllLines(ProfileFile);
            Assert.Equal(5 * 11, lines.Length);
            Assert.Equal("4:100:50:10", lines[44]);
            Assert.Equal(100, Control<NumericUpDown>("mnuCourseStep").Value);
            Assert.Equal(50, Control<NumericUpDown>("mnuMediumStep").Value);
            Assert.Equal(10, Control<NumericUpDown>("mnuFineStep").Value);
            Assert.Equal("Profile 0", Control<TextBox>("commentBox1").Text.TrimEnd());
        }
    }
}
