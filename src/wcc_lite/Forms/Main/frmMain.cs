/*
 * Main window of a front end for wcc_lite: the user picks a command from a grouped, sorted list,
 * edits its parameters in a property grid, sees the argument line built from them, and runs it.
 * The constructor sets things up in a fixed order: settings, the shortcuts folder and the wcc_lite
 * path first, then the static form reference, the runner, the file watcher, and the command list
 * before the list view that displays it. A run goes from StartWccComand through
 * AsyncExecuteAndRead, which passes the text box contents to wcc_task.RunArgs and then streams the
 * command's outfile into the Outfile tab. The static logging helpers reach the window through the
 * static form field and marshal text onto the UI thread. A folder of .lnk files is mirrored as
 * status bar buttons, rebuilt on every watcher event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Reflection;

namespace Wcc_lite_GUI
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Every command object offered to the user; filled once by InitCommandList and read by
        /// InitListView. Its order does not set the display order, because the list view sorts
        /// ascending by text.
        /// </summary>
        private List<WccLite_Command> allcommands = new List<WccLite_Command>();
        /// <summary>
        /// Static handle on the current run-and-read sequence; StartWccComand checks its status so
        /// only one run proceeds at a time.
        /// </summary>
        private static Task ExecuteAndRead;
        /// <summary>
        /// Set in the constructor so the static logging helpers can reach this window's text boxes;
        /// until then they drop text without effect.
        /// </summary>
        private static frmMain form = null;
        private wcc_task wccTask;

        public frmMain( )
        {
            // InitAppSettings must come after InitializeComponent: it calls UpdateShortcuts, which
            // uses statusStrip1, and it may show a dialog owned by this form.
            InitializeComponent( );
            InitAppSettings( );

            form = this;
            wccTask = new wcc_task( );

            // InitFileWatcher relies on ShortcutsDirectory being filled in by InitAppSettings, and
            // InitCommandList must run before InitListView, which builds its items from
            // allcommands.
            InitFileWatcher( );
            InitCommandList( );
            InitListView( );
            UpdateShortcuts( );

            // Disabled because the Commands tab (index 0) is selected at start;
            // tabControlMain_SelectedIndexChanged turns it on for the other tabs.
            saveFileToolStripMenuItem.Enabled = false;

            toolStripStatusLabelWccPath.Text = "wcc_lite path: " + Properties.Settings.Default.Wcc_Path;
            this.Text = string.Format( "Wcc_lite GUI - v{0}", Assembly.GetExecutingAssembly( ).GetName( ).Version.ToString( ) );
        }

        /// <summary>
        /// Fills in missing settings so later code can assume Favourites and ShortcutsList are
        /// non-null and the shortcuts folder exists.
        /// </summary>
        private void InitAppSettings( )
        {
            if ( Properties.Settings.Default.Favourites == null )
            {
                Properties.Settings.Default.Favourites = new StringCollection( );
            }

            if ( string.IsNullOrEmpty( Properties.Settings.Default.ShortcutsDirectory ) )
            {
                // The default folder is a subfolder of the application's base directory, named by
                // the ShortcutsDirectoryName setting.
                Properties.Settings.Default.ShortcutsDirectory = Path.Combine( AppDomain.CurrentDomain.BaseDirectory, Properties.Settings.Default.ShortcutsDirectoryName );
            }

            // CreateDirectory also returns info for a folder that already exists, so this one call
            // both creates the folder and confirms it is there.
            var dirInfo = Directory.CreateDirectory( Properties.Settings.Default.ShortcutsDirectory );

            if ( dirInfo.Exists )
            {
                // ShortcutsList must be non-null before UpdateShortcuts clears and refills it.
                if ( Properties.Settings.Default.ShortcutsList == null ) Properties.Settings.Default.ShortcutsList = new StringCollection( );
                UpdateShortcuts( );
            }

            // Asks only when no path is stored; if the dialog is cancelled the path stays empty
            // and the status label shows nothing after its prefix.
            if ( string.IsNullOrEmpty( Properties.Settings.Default.Wcc_Path ) )
            {
                var fd = new OpenFileDialog {
                    Title = "Select wcc_lite.exe.",
                    FileName = Properties.Settings.Default.Wcc_Path,
                    Filter = "wcc_lite.exe|wcc_lite.exe"
                };

                if ( fd.ShowDialog( this ) == DialogResult.OK )
                {
                    Properties.Settings.Default.Wcc_Path = fd.FileName;
                    Properties.Settings.Default.Save( );
                }
            }
        }

        /// <summary>
        /// The designer sets the *.lnk filter and makes this form the SynchronizingObject; only the
        /// folder path is assigned here.
        /// </summary>
        private void InitFileWatcher( )
        {
            if ( !Directory.Exists( Properties.Settings.Default.ShortcutsDirectory ) )
            {
                Directory.CreateDirectory( Properties.Settings.Default.ShortcutsDirectory );
            }

            fileSystemWatcher.Path = Properties.Settings.Default.ShortcutsDirectory;
        }

        /// <summary>
        /// Name and Text both hold the command name, so favourites are stored and matched by name,
        /// while Tag holds the command object that the property grid edits.
        /// </summary>
        private void InitListView( )
        {
            listViewCommands.BeginUpdate( );

            foreach ( var cmd in allcommands )
            {
                var item = new ListViewItem( );
                item.Text = cmd.GetName( );
                item.Name = cmd.GetName( );
                item.Tag = cmd;

                // Groups[0] is "Favourites" and Groups[1] is "All Commands", following the order
                // the designer adds them in.
                if ( Properties.Settings.Default.Favourites.Contains( item.Name ) ) {
                    item.Group = listViewCommands.Groups[0];
                } else
                    item.Group = listViewCommands.Groups[1];

                // Each command class needs a DescriptionAttribute; without one GetCustomAttribute
                // returns null and this line throws.
                item.ToolTipText = cmd.GetType( ).GetCustomAttribute<DescriptionAttribute>( false ).Description;
                listViewCommands.Items.Add( item );
            }
            listViewCommands.Sort( );
            listViewCommands.EndUpdate( );

            // Puts the item at index 0 into the grid so the command line box is filled at start,
            // though that item is not marked as selected in the list.
            if ( listViewCommands.Items.Count > 0 )
            {
                propertyGridCommands.SelectedObject = listViewCommands.Items[0].Tag;
                propertyGridCommands.ExpandAllGridItems( );
                UpdateCommandLine( );
            }
        }

        private void InitCommandList( )
        {
            allcommands.Add( new analyze( ) );
            allcommands.Add( new splitcache( ) );
            allcommands.Add( new reportchunks( ) );
            allcommands.Add( new dumpbundleinfo( ) );
            allcommands.Add( new dumpscripts( ) );
            allcommands.Add( new export( ) );
            allcommands.Add( new gluefiles( ) );
            allcommands.Add( new gluefilesdlc( ) );
            allcommands.Add( new import( ) );
            allcommands.Add( new loadtest( ) );
            allcommands.Add( new validate( ) );
            allcommands.Add( new get_txts( ) );
            allcommands.Add( new dumpfile( ) );
            allcommands.Add( new optimizecollisioncache( ) );
            allcommands.Add( new patch( ) );
            allcommands.Add( new r4characters( ) );
            allcommands.Add( new r4charactersdlc( ) );
            allcommands.Add( new unbundle( ) );
            allcommands.Add( new dumpcharset( ) );
            allcommands.Add( new uncook( ) );
            allcommands.Add( new venc( ) );
            allcommands.Add( new WorldSceneDependencyInfoFiles( ) );
            allcommands.Add( new buildcache( ) );
            allcommands.Add( new metadatastore( ) );
            allcommands.Add( new dependencies( ) );
            allcommands.Add( new exportbundles( ) );
            allcommands.Add( new filever( ) );
            allcommands.Add( new cook( ) );
            allcommands.Add( new questlayoutdump( ) );
            allcommands.Add( new pack( ) );
            allcommands.Add( new resourceusage( ) );
            allcommands.Add( new cooksubs( ) );
            allcommands.Add( new cooksounds( ) );
            allcommands.Add( new split( ) );
            allcommands.Add( new package( ) );
            allcommands.Add( new splitstrings( ) );
            allcommands.Add( new swfdump( ) );
            allcommands.Add( new swfimport( ) );
            allcommands.Add( new resave( ) );
            allcommands.Add( new cookmaterials( ) );
            allcommands.Add( new cookocclusion( ) );
            allcommands.Add( new calculateRuntimeOcclusionMemory( ) );
            allcommands.Add( new findDuplicates( ) );
            allcommands.Add( new pathlib( ) );
            allcommands.Add( new cookstrings( ) );
            allcommands.Add( new testcollisioncache( ) );
            allcommands.Add( new cookertest( ) );
            allcommands.Add( new testmem( ) );
            allcommands.Add( new voconvert( ) );
        }

        private void frmMain_Activated( object sender, EventArgs e )
        {
        }

        #region ShortcutsUpdate

        /// <summary>
        /// Rebuilds ShortcutsList from the .lnk files on disk, drops buttons whose path is no
        /// longer listed, and adds a button for each new path. Buttons use the full path as Name,
        /// so ContainsKey and RemoveByKey can find them.
        /// </summary>
        private void UpdateShortcuts( )
        {
            Properties.Settings.Default.ShortcutsList.Clear( );
            var remove = new List<ToolStripButton>( );

            // If the folder holds no .lnk files, the list stays empty and is not saved here, and
            // every shortcut button is then removed below.
            if ( Directory.GetFiles( Properties.Settings.Default.ShortcutsDirectory, "*.lnk", SearchOption.TopDirectoryOnly ).Any( ) )
            {
                var dirFiles = Directory.GetFiles( Properties.Settings.Default.ShortcutsDirectory, "*.lnk", SearchOption.TopDirectoryOnly ).ToList( );
                Properties.Settings.Default.ShortcutsList.AddRange( dirFiles.ToArray( ) );
                Properties.Settings.Default.Save( );
            }

            foreach ( var item in statusStrip1.Items )
            {
                // Only ToolStripButton items are candidates, so the wcc_lite path label in the
                // same strip is never removed.
                if ( !Properties.Settings.Default.ShortcutsList.Contains( ( (ToolStripItem)item ).Name ) && ( (ToolStripItem)item ).GetType( ).Equals( typeof( ToolStripButton ) ) )
                    remove.Add( ( (ToolStripButton)item ) );
            }

            if ( remove.Any( ) )
            {
                // Removals are gathered first and applied after the loop, because changing Items
                // while enumerating it would throw.
                foreach ( var item in remove )
                {
                    statusStrip1.Items.RemoveByKey( item.Name );
                }
            }

            foreach ( var item in Properties.Settings.Default.ShortcutsList )
            {
                if ( !statusStrip1.Items.ContainsKey( item ) )
                {
                    var icon = SystemIcons.WinLogo;
                    // The button image is the icon Windows associates with the shortcut file.
                    icon = Icon.ExtractAssociatedIcon( item );
                    // Takes the last path segment as the tooltip: a path ending in
                    // "shortcuts\Editor.lnk" gives "Editor.lnk".
                    string filename = item.Split( Path.DirectorySeparatorChar ).Last( );
                    var newTool = new ToolStripButton( );
                    newTool.Name = item;
                    newTool.Image = icon.ToBitmap( );
                    newTool.Text = "";
                    newTool.Tag = item;
                    newTool.ToolTipText = filename;
                    // Right alignment keeps these buttons after the spring-sized path label.
                    newTool.Alignment = ToolStripItemAlignment.Right;
                    newTool.Click += new EventHandler( Shortcut_Click );
                    statusStrip1.Items.Add( newTool );
                }
            }
            statusStrip1.PerformLayout( );
        }

        /// <summary>
        /// Starts the shortcut path stored in the button's Tag.
        /// </summary>
        private void Shortcut_Click( object sender, EventArgs e )
        {
            var button = (sender as ToolStripButton);
            var process = new Process( );
            process.StartInfo.FileName = button.Tag.ToString( );
            process.Start( );
        }
        #endregion ShortcutsUpdate

        /// <summary>
        /// The event also fires when the selection is cleared; with zero selected items the grid
        /// keeps the previous command.
        /// </summary>
        private void listViewCommands_SelectedIndexChanged( object sender, EventArgs e )
        {
            if ( listViewCommands.SelectedItems.Count > 0 )
            {
                propertyGridCommands.SelectedObject = listViewCommands.SelectedItems[0].Tag;
                propertyGridCommands.ExpandAllGridItems( );
                UpdateCommandLine( );
            }
        }

        /// <summary>
        /// Enables exactly one of Add and Remove, depending on whether the selected item is in
        /// Favourites; with nothing selected Add is enabled, but its handler then does nothing.
        /// </summary>
        private void contextMenuStripCommands_Opening( object sender, CancelEventArgs e )
        {
            if ( listViewCommands.SelectedItems.Count > 0 && listViewCommands.SelectedItems[0].Group == listViewCommands.Groups[0] )
            {
                removeFromFavouritesToolStripMenuItem.Enabled = true;
                addToFavouritesToolStripMenuItem.Enabled = false;
            }
            else
            {
                removeFromFavouritesToolStripMenuItem.Enabled = false;
                addToFavouritesToolStripMenuItem.Enabled = true;
            }
        }

        private void runCommandToolStripMenuItem_Click( object sender, EventArgs e )
        {
            StartWccComand( (WccLite_Command)propertyGridCommands.SelectedObject );
            tabControlMain.SelectedIndex = 1;
        }

        /// <summary>
        /// Moves the item between groups and records its Name in the Favourites setting, which
        /// InitListView reads on the next start.
        /// </summary>
        private void addToFavouritesToolStripMenuItem_Click( object sender, EventArgs e )
        {
            if ( listViewCommands.SelectedItems.Count > 0 && listViewCommands.SelectedItems[0].Group == listViewCommands.Groups[1] )
            {
                listViewCommands.BeginUpdate( );
                listViewCommands.SelectedItems[0].Group = listViewCommands.Groups[0];
                listViewCommands.Sort( );
                listViewCommands.EndUpdate( );
                Properties.Settings.Default.Favourites.Add( listViewCommands.SelectedItems[0].Name );
                Properties.Settings.Default.Save( );
            }
        }

        private void removeFromFavouritesToolStripMenuItem_Click( object sender, EventArgs e )
        {
            if ( listViewCommands.SelectedItems.Count > 0 && listViewCommands.SelectedItems[0].Group == listViewCommands.Groups[0] )
            {
                listViewCommands.BeginUpdate( );
                listViewCommands.SelectedItems[0].Group = listViewCommands.Groups[1];
                listViewCommands.Sort( );
                listViewCommands.EndUpdate( );
                Properties.Settings.Default.Favourites.Remove( listViewCommands.SelectedItems[0].Name );
                Properties.Settings.Default.Save( );
            }
        }

        private void propertyGridCommands_PropertyValueChanged( object s, PropertyValueChangedEventArgs e )
        {
            UpdateCommandLine( );
        }

        /// <summary>
        /// Opens the shortcuts folder through the shell; a Win32Exception is written to the Wcc Log
        /// tab.
        /// </summary>
        private void openShortcutsToolStripMenuItem_Click( object sender, EventArgs e )
        {
            try
            {
                Process.Start( Properties.Settings.Default.ShortcutsDirectory );
            }
            catch ( System.ComponentModel.Win32Exception ex )
            {
                LogText( ex.Message );
            }
        }

        /// <summary>
        /// Both Run Command items are wired to this handler; index 1 is the Wcc Log tab, since the
        /// tabs are added as Commands, Log, Outfile.
        /// </summary>
        private void toolStripMenuItemRun_Click( object sender, EventArgs e )
        {
            StartWccComand( (WccLite_Command)propertyGridCommands.SelectedObject );
            tabControlMain.SelectedIndex = 1;
        }

        /// <summary>
        /// Unlike the constructor, this sets the label to the bare path without the "wcc_lite path:
        /// " prefix.
        /// </summary>
        private void wccToolStripMenuItem_Click( object sender, EventArgs e )
        {
            var fd = new OpenFileDialog {
                Title = "Select wcc_lite.exe.",
                FileName = Properties.Settings.Default.Wcc_Path,
                Filter = "wcc_lite.exe|wcc_lite.exe"
            };

            if ( fd.ShowDialog( this ) == DialogResult.OK )
            {
                Properties.Settings.Default.Wcc_Path = fd.FileName;
                Properties.Settings.Default.Save( );
            }

            toolStripStatusLabelWccPath.Text = Properties.Settings.Default.Wcc_Path;
        }

        /// <summary>
        /// Saves the first control of the selected tab, which is the TextBox on the Log and Outfile
        /// tabs; on the Commands tab it is a SplitContainer and the cast would throw, which is why
        /// the menu item is disabled at index 0.
        /// </summary>
        private void saveFileToolStripMenuItem_Click( object sender, EventArgs e )
        {
            var tb = (TextBox)tabControlMain.SelectedTab.Controls[0];

            var sf = new SaveFileDialog {
                Title = "Save Logfile as.",
                FileName = "logfile",
                Filter = "*.txt|*.txt"
            };

            if ( sf.ShowDialog( this ) == DialogResult.OK )
            {
                var fn = sf.FileName;
                File.WriteAllText( fn, tb.Text );
            }

            toolStripStatusLabelWccPath.Text = Properties.Settings.Default.Wcc_Path;
        }

        private void tabControlMain_SelectedIndexChanged( object sender, EventArgs e )
        {
            saveFileToolStripMenuItem.Enabled = tabControlMain.SelectedIndex != 0;
        }

        #region FileWatchers
        /// <summary>
        /// Every watcher event rebuilds the shortcuts; SynchronizingObject is this form, so these
        /// handlers run on the UI thread and can touch statusStrip1 directly.
        /// </summary>
        private void fileSystemWatcher_Created( object sender, FileSystemEventArgs e )
        {
            UpdateShortcuts( );
        }

        private void fileSystemWatcher_Deleted( object sender, FileSystemEventArgs e )
        {
            UpdateShortcuts( );
        }

        private void fileSystemWatcher_Changed( object sender, FileSystemEventArgs e )
        {
            UpdateShortcuts( );
        }

        private void fileSystemWatcher_Renamed( object sender , RenamedEventArgs e ) {
            UpdateShortcuts( );
        }

        #endregion FileWatchers

        /// <summary>
        /// An unfinished async method's task usually reports WaitingForActivation, so a run in
        /// progress is refused; a completed, faulted or cancelled task allows a new one.
        /// </summary>
        private void StartWccComand( WccLite_Command cmd )
        {
            if ( ExecuteAndRead != null &&
                ( ExecuteAndRead.Status == TaskStatus.Running ||
                ExecuteAndRead.Status == TaskStatus.WaitingToRun ||
                ExecuteAndRead.Status == TaskStatus.WaitingForActivation ) )
            {
                LogStaticText( "OutfileReader already running. Please wait!" );
                return;
            }
            else
            {
                ExecuteAndRead = AsyncExecuteAndRead( cmd );
            }
        }

        /// <summary>
        /// Runs the text box contents rather than ConstructArgs, so manual edits to the box are
        /// what gets executed. The outfile is read only after RunArgs finishes, and only when
        /// GetOutfile is not an empty string.
        /// </summary>
        private async Task AsyncExecuteAndRead( WccLite_Command cmd )
        {
            var args = textBoxCommandLine.Text;
            await wccTask.RunArgs( args );
            if ( cmd.GetOutfile( ) != "" )
            {
                await ReadOutfile( cmd );
            }
        }

        /// <summary>
        /// Clears the Outfile tab, then reads on the thread pool; any exception, such as a missing
        /// file, is written to the log in full.
        /// </summary>
        private async Task ReadOutfile( WccLite_Command cmd )
        {
            string outfile = cmd.GetOutfile( );

            try
            {
                LogStaticText( "-------- Reading Outfile from: " + outfile + " --------\r\n" );
                ClearStaticOutfile( );
                // Task.Run unwraps the task returned by the async lambda, so this await lasts
                // until the whole file has been read.
                await Task.Run( ( ) => ReadOutfileAsync( outfile ) );
                LogStaticText( "-------- Finished Reading Outfile --------\r\n" );
            }
            catch ( Exception ex )
            {
                LogStaticText( ex.ToString( ) );
            }
        }

        /// <summary>
        /// Reads a line, appends it, then checks EndOfStream, so an empty file still appends one
        /// blank line: ReadLineAsync returns null and null + "\r\n" is "\r\n". Each line is
        /// marshalled to the UI thread by OutfileText.
        /// </summary>
        private async Task ReadOutfileAsync( string outfile )
        {
            using ( StreamReader sr = new StreamReader( outfile ) )
            {
                while ( true )
                {
                    var result = await sr.ReadLineAsync( );

                    OutfileStaticText( result + "\r\n" );
                    
                    Application.DoEvents( );
                    if ( sr.EndOfStream )
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the argument text from the grid's selected object; it runs on selection and on
        /// every property edit, so it overwrites manual edits in the box.
        /// </summary>
        private void UpdateCommandLine( )
        {
            textBoxCommandLine.Text = ConstructArgs( (WccLite_Command)propertyGridCommands.SelectedObject );
            textBoxCommandLine.Update( );
        }

        /// <summary>
        /// Joins the command name and each pair as "-" + Key + Value with no separator and a
        /// trailing space: name "export" with Key "x" and Value "=1" gives "export -x=1 ".
        /// </summary>
        private string ConstructArgs( WccLite_Command cmd )
        {
            var kv = cmd.GetVariables( );
            var argString = cmd.GetName( ) + " ";

            foreach ( var item in kv )
            {
                argString = argString + "-" + item.Key + item.Value + " ";
            }
            return argString;
        }

        #region logging
        /// <summary>
        /// These static wrappers let code holding no form reference write to the window; before the
        /// constructor sets form they do nothing.
        /// </summary>
        public static void ClearStaticOutfile( )
        {
            if ( form != null ) form.textBoxOutfile.Clear( );
        }

        public static void LogStaticText( string text )
        {
            if ( form != null ) form.LogText( text );
        }

        public static void OutfileStaticText( string text )
        {
            if ( form != null ) form.OutfileText( text );
        }

        /// <summary>
        /// May be called from worker threads; Invoke blocks the caller until the UI thread has
        /// appended the text, so lines stay in order.
        /// </summary>
        public void LogText( string text )
        {
            if ( textBoxLog.InvokeRequired )
            {
                var d = new StringArgReturningVoidDelegate( LogText );
                Invoke( d, new object[] { text } );
            }
            else
            {
                textBoxLog.AppendText( text );
            }
        }

        public void OutfileText( string text )
        {
            if ( textBoxOutfile.InvokeRequired )
            {
                var d = new StringArgReturningVoidDelegate( OutfileText );
                Invoke( d, new object[] { text } );
            }
            else
            {
                textBoxOutfile.AppendText( text );
            }
        }

        /// <summary>
        /// Matches the signature of LogText and OutfileText so that either can be passed to Invoke.
        /// </summary>
        private delegate void StringArgReturningVoidDelegate( string text );

        #endregion logging
    }
}
