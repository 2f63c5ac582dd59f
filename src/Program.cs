/*
 * Entry point: runs the Main form on a single-threaded apartment message loop.
 */
using System;
using System.Windows.Forms;

namespace GTA_IV_Mod_Manager
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Main());
        }
    }
}
