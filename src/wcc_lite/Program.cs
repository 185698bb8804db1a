/*
 * Starts the Windows Forms message loop on an STA thread, with frmMain as the main window.
 */
using System;
using System.Windows.Forms;

namespace Wcc_lite_GUI
{
    static class Program
    {
        [STAThread]
        static void Main( )
        {
            Application.EnableVisualStyles( );
            Application.Run( new frmMain( ) );
        }
    }
}
