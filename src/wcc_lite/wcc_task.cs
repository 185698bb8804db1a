/*
 * Runs the executable at the configured path with the given arguments and copies each stdout and
 * stderr line into the main form's log as it arrives. Callers await RunArgs until the process
 * exits, and a failure to start is logged instead of thrown.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;

namespace Wcc_lite_GUI
{
    public class wcc_task
    {
        public async Task RunArgs( string args )
        {
            try
            {
                var wccPath = Properties.Settings.Default.Wcc_Path;

                using ( var process = new Process( ) )
                {
                    // Output can be redirected only when UseShellExecute is false.
                    process.StartInfo = new ProcessStartInfo( wccPath, args )
                    {
                        WorkingDirectory = Path.GetDirectoryName( wccPath ),
                        UseShellExecute = false,
                        CreateNoWindow = true,
                        RedirectStandardOutput = true,
                        RedirectStandardError = true
                    };
                    process.OutputDataReceived += Wcc_DataReceived;
                    process.ErrorDataReceived += Wcc_DataReceived;
                    process.Start( );
                    process.BeginOutputReadLine( );
                    process.BeginErrorReadLine( );
                    // WaitForExit runs on the thread pool so the awaiting caller's thread is not
                    // blocked.
                    await Task.Run( ( ) => process.WaitForExit( ) );
                }
            }
            catch ( Exception ex )
            {
                frmMain.LogStaticText( "Can't start wcc_lite: " + ex.Message + "\r\n" );
            }
        }

        private void Wcc_DataReceived( object sender, DataReceivedEventArgs e )
        {
            // A null Data marks the end of a stream, so it is skipped.
            if ( e.Data != null ) frmMain.LogStaticText( e.Data + "\r\n" );
        }
    }
}
