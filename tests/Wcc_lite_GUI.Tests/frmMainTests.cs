/*
 * Drives the main form through its named controls to check the command list, command-line
 * building, favourites, running wcc_lite and shortcut buttons. Each test gets default settings,
 * its own temp folder and a shown form. Helpers find controls by name, select a command after
 * setting options on the list item's Tag, and pump Windows messages while polling, since a run's
 * output reaches the log only later. Test parallelization is off because every test uses the same
 * Settings.Default and message loop.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Wcc_lite_GUI.Properties;
using Xunit;

[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace Wcc_lite_GUI.Tests
{
    public class frmMainTests : IDisposable
    {
        /// <summary>
        /// A new GUID per test instance keeps the tests' folders apart; Dispose deletes the folder
        /// recursively.
        /// </summary>
        private readonly string tempDir = Path.Combine( Path.GetTempPath( ), "wcc_gui_tests_" + Guid.NewGuid( ).ToString( "N" ) );
        private frmMain form;

        /// <summary>
        /// Settings are reset and filled in before the form is built, since the start-up test
        /// expects the status bar to show Wcc_Path; the shortcuts folder sits inside tempDir, so it
        /// is removed with it.
        /// </summary>
        public frmMainTests( )
        {
            Directory.CreateDirectory( tempDir );
            Settings.Default.Reset( );
            Settings.Default.Wcc_Path = Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "wcc_lite.exe" );
            Settings.Default.ShortcutsDirectory = Path.Combine( tempDir, "Shortcuts" );
            form = StartProgram( );
        }

        public void Dispose( )
        {
            form.Dispose( );
            Directory.Delete( tempDir, true );
        }

        /// <summary>
        /// DoEvents after Show lets the messages queued by showing the form be handled before a
        /// test inspects it.
        /// </summary>
        private static frmMain StartProgram( )
        {
            var started = new frmMain( );
            started.Show( );
            Application.DoEvents( );
            return started;
        }

        /// <summary>
        /// Searches nested controls too; Single throws when the name matches none or more than one,
        /// so a renamed control fails the test at once.
        /// </summary>
        private T Find<T>( string name ) where T : Control
        {
            return (T)form.Controls.Find( name, true ).Single( );
        }

        /// <summary>
        /// Items not on the menu bar are looked up in the command list's context menu, shown at the
        /// list's top-left corner first; there Single throws on a missing item, while the menu bar
        /// lookup just falls through on null.
        /// </summary>
        private ToolStripItem MenuItem( string name )
        {
            var menuBarItem = Find<MenuStrip>( "menuStrip" ).Items.Find( name, true ).FirstOrDefault( );
            if ( menuBarItem != null ) return menuBarItem;

            List( ).ContextMenuStrip.Show( List( ), 0, 0 );
            return List( ).ContextMenuStrip.Items.Find( name, true ).Single( );
        }

        private ListView List( )
        {
            return Find<ListView>( "listViewCommands" );
        }

        /// <summary>
        /// List items are keyed by the command's class name and carry the command object in Tag, so
        /// options set here are on the very object the form uses; they are set before the item is
        /// selected, and the same object is returned for later edits.
        /// </summary>
        private T Select<T>( Action<T> setOptions = null ) where T : WccLite_Command
        {
            var item = List( ).Items[typeof( T ).Name];
            setOptions?.Invoke( (T)item.Tag );
            item.Selected = true;
            Application.DoEvents( );
            return (T)item.Tag;
        }

        private string Log => Find<TextBox>( "textBoxLog" ).Text;

        /// <summary>
        /// Polls every 20 ms for up to 30 seconds, pumping messages in between so work that reports
        /// back to the form can land; the final assert carries the log text to show what happened
        /// on a timeout.
        /// </summary>
        private void PumpUntil( Func<bool> done )
        {
            var until = DateTime.Now.AddSeconds( 30 );
            while ( !done( ) && DateTime.Now < until )
            {
                Application.DoEvents( );
                System.Threading.Thread.Sleep( 20 );
            }
            Assert.True( done( ), "timed out; log: " + Log );
        }

        [Fact]
        public void Start_ListsAllCommandsWithTooltipsAndShowsTheFirstCommandLine( )
        {
            Assert.StartsWith( "Wcc_lite GUI - v", form.Text );
            Assert.Contains( Settings.Default.Wcc_Path, Find<StatusStrip>( "statusStrip1" ).Items["toolStripStatusLabelWccPath"].Text );
            // All 49 commands start outside the favourites group 0, and the first command's line
            // is its name plus a trailing space.
            Assert.Equal( 49, List( ).Items.Count );
            Assert.All( List( ).Items.Cast<ListViewItem>( ), item =>
            {
                Assert.False( string.IsNullOrEmpty( item.ToolTipText ) );
                Assert.Same( List( ).Groups[1], item.Group );
            } );
            Assert.Equal( "analyze ", Find<TextBox>( "textBoxCommandLine" ).Text );
        }

        [Fact]
        public void EditingAnOption_RebuildsTheCommandLine( )
        {
            var cmd = Select<splitcache>( );
            Assert.Equal( "splitcache ", Find<TextBox>( "textBoxCommandLine" ).Text );

            cmd.type = "physics";
            cmd.db = @"C:\my mods\cook.db";
            cmd.strip = true;
            // Setting properties on the Tag object raises no grid event, so the protected
            // OnPropertyValueChanged is invoked by reflection to make the form rebuild the line.
            var grid = Find<PropertyGrid>( "propertyGridCommands" );
            typeof( PropertyGrid ).GetMethod( "OnPropertyValueChanged", BindingFlags.Instance | BindingFlags.NonPublic )
                .Invoke( grid, new object[] { new PropertyValueChangedEventArgs( grid.SelectedGridItem, null ) } );

            // The bare word type follows the command word, db is quoted for its space, and strip,
            // being true, appears as a switch with no value.
            Assert.Equal( "splitcache physics -db=\"C:\\my mods\\cook.db\" -strip ", Find<TextBox>( "textBoxCommandLine" ).Text );
        }

        [Fact]
        public void Favourites_MoveBetweenGroupsAndSurviveARestart( )
        {
            Select<cook>( );
            MenuItem( "addToFavouritesToolStripMenuItem" ).PerformClick( );
            Assert.Same( List( ).Groups[0], List( ).Items["cook"].Group );
            Assert.Contains( "cook", Settings.Default.Favourites.Cast<string>( ) );

            // Disposing the form and reloading settings from storage means the favourite seen
            // after the restart must have been saved, not just held in memory.
            form.Dispose( );
            Settings.Default.Reload( );
            form = StartProgram( );
            Assert.Same( List( ).Groups[0], List( ).Items["cook"].Group );

            Select<cook>( );
            MenuItem( "removeFromFavouritesToolStripMenuItem" ).PerformClick( );
            Assert.Same( List( ).Groups[1], List( ).Items["cook"].Group );
            Assert.DoesNotContain( "cook", Settings.Default.Favourites.Cast<string>( ) );
        }

        [Fact]
        public void RunCommand_ShowsWccOutputInTheLogAndTheReportInOutfile( )
        {
            var cmd = Select<dumpscripts>( c => { c.file = "game.redscripts"; c.@out = Path.Combine( tempDir, "report file.txt" ); } );
            // The appended text checks that a run uses the command-line box as edited, not a line
            // rebuilt from the options.
            Find<TextBox>( "textBoxCommandLine" ).Text += "-edited";

            MenuItem( "runCommandToolStripMenuItem" ).PerformClick( );
            // The second click comes while the first run's report is still being read, so the log
            // must hold the refusal message, which is cut out before the echo is matched.
            MenuItem( "toolStripMenuItemRun" ).PerformClick( );
            PumpUntil( ( ) => Log.Contains( "Finished Reading Outfile" ) );

            Assert.Equal( 1, Find<TabControl>( "tabControlMain" ).SelectedIndex );
            const string refused = "OutfileReader already running. Please wait!";
            Assert.Contains( refused, Log );
            // The echoed -out line has no quotes: those added for the space in "report file.txt"
            // are consumed when the program's arguments are split, and each argument is echoed on
            // its own line.
            Assert.Contains( "dumpscripts\r\n-file=game.redscripts\r\n-out=" + cmd.@out + "\r\n-edited\r\n", Log.Replace( refused, "" ) );
            // The report box holds the report file's text, the same argument lines the program
            // wrote there.
            Assert.Equal( "dumpscripts\r\n-file=game.redscripts\r\n-out=" + cmd.@out + "\r\n-edited\r\n", Find<TextBox>( "textBoxOutfile" ).Text );
        }

        [Fact]
        public void RunCommand_ReportsAMissingReportFileInTheLog( )
        {
            // The folder doesn't exist, so no report file appears and reading it throws; the log
            // must show the exception with its stack through ReadOutfile, and the report box stays
            // empty.
            Select<reportchunks>( c => c.@out = Path.Combine( tempDir, "no such folder", "report.txt" ) );
            MenuItem( "toolStripMenuItemRun" ).PerformClick( );
            PumpUntil( ( ) => Log.Contains( "DirectoryNotFoundException" ) && Log.Contains( "at Wcc_lite_GUI.frmMain.ReadOutfile" ) );
            Assert.Equal( "", Find<TextBox>( "textBoxOutfile" ).Text );
        }

        [Fact]
        public void RunCommand_WithAWrongWccPath_PutsTheReasonInTheLog( )
        {
            // Changed after the form started, so the run itself must read the new path; nothing
            // exists there in the fresh tempDir.
            Settings.Default.Wcc_Path = Path.Combine( tempDir, "wcc_lite.exe" );
            MenuItem( "runCommandToolStripMenuItem" ).PerformClick( );
            PumpUntil( ( ) => Log.Contains( "Can't start wcc_lite:" ) );
        }

        [Fact]
        public void Shortcuts_AppearAsButtonsThatLaunchTheirFile_AndGoWhenDeleted( )
        {
            var marker = Path.Combine( tempDir, "launched" );
            var shortcut = Path.Combine( Settings.Default.ShortcutsDirectory, "x.lnk" );
            // The .lnk file is a shell script made executable with chmod, so launching it leaves
            // the marker file as proof it ran.
            File.WriteAllText( shortcut, "#!/bin/sh\ntouch '" + marker + "'\n" );
            System.Diagnostics.Process.Start( "chmod", "+x \"" + shortcut + "\"" ).WaitForExit( );
            var bar = Find<StatusStrip>( "statusStrip1" );
            PumpUntil( ( ) => bar.Items.OfType<ToolStripButton>( ).Any( b => b.ToolTipText == "x.lnk" ) );

            // Single also checks that this is the only button in the bar.
            var button = bar.Items.OfType<ToolStripButton>( ).Single( );
            Assert.True( bar.DisplayRectangle.Contains( button.Bounds ), "the button is laid out inside the bar" );
            button.PerformClick( );
            PumpUntil( ( ) => File.Exists( marker ) );

            // Deleting the file must make the form drop its button with no further action from the
            // test.
            File.Delete( shortcut );
            PumpUntil( ( ) => !bar.Items.OfType<ToolStripButton>( ).Any( ) );
        }
    }
}
