// Stand-in for the ASCOM Platform's ASCOM.DriverAccess.Focuser, its Chooser dialog and a real
// focuser, none of which any registry serves. It simulates an absolute focuser with only the
// members that SharpClient calls: a move runs at a fixed speed, Halt stops it where it is, and
// the device keeps its state for as long as the program runs, whichever object reads it.
using System;
using System.Windows.Forms;

namespace ASCOM.DriverAccess
{
    public class Focuser : IDisposable
    {
        private const int StepsPerSecond = 1000;
        private static readonly object device = new object();
        private static readonly DateTime powerOn = DateTime.UtcNow;
        private static int moveFrom = 10000;
        private static int moveTo = 10000;
        private static DateTime moveStart = DateTime.UtcNow;
        private static bool tempComp;

        private readonly string driverID;

        /// <summary>
        /// Stands in for the Chooser dialog: offers the given driver and returns its ID on OK, or
        /// "" on Cancel.
        /// </summary>
        public static string Choose(string progID)
        {
            DialogResult answer = MessageBox.Show("Focuser driver: " + progID, "ASCOM Focuser Chooser", MessageBoxButtons.OKCancel);
            return answer == DialogResult.OK ? progID : "";
        }

        public Focuser(string id)
        {
            driverID = id;
        }

        public bool Link { get; set; }

        public int MaxIncrement
        {
            get { return 50000; }
        }

        public int Position
        {
            get
            {
                lock (device)
                {
                    int travelled = (int)((DateTime.UtcNow - moveStart).TotalSeconds * StepsPerSecond);
                    return moveTo > moveFrom ? Math.Min(moveTo, moveFrom + travelled) : Math.Max(moveTo, moveFrom - travelled);
                }
            }
        }

        public bool IsMoving
        {
            get { lock (device) return Position != moveTo; }
        }

        public void Move(int position)
        {
            lock (device)
            {
                moveFrom = Position;
                moveTo = position;
                moveStart = DateTime.UtcNow;
            }
        }

        public void Halt()
        {
            lock (device)
            {
                moveFrom = moveTo = Position;
            }
        }

        public bool TempCompAvailable
        {
            get { return true; }
        }

        public bool TempComp
        {
            get { return tempComp; }
            set { tempComp = value; }
        }

        /// <summary>
        /// The simulated probe: 20.0 degrees at power on, cooling by 0.1 degree a minute.
        /// </summary>
        public double Temperature
        {
            get { return Math.Round(20.0 - (DateTime.UtcNow - powerOn).TotalMinutes * 0.1, 1); }
        }

        public void SetupDialog()
        {
            MessageBox.Show("Driver: " + driverID + "\nSpeed: " + StepsPerSecond + " steps a second\nMaximum increment: " + MaxIncrement + " steps", "Focuser Setup");
        }

        public void Dispose()
        {
        }
    }
}
