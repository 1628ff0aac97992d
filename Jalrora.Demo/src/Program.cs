using System;
using System.Windows.Forms;

namespace Jalrora.Demo
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new PeerForm());
        }
    }
}
