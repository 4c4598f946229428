/*
 * Starts the program with a SharpClient window as its main form.
 */
using System;
using System.Windows.Forms;

namespace ASCOM.SharpSkyClient
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new SharpClient());
        }
    }
}
