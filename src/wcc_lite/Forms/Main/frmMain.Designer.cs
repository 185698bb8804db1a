namespace Wcc_lite_GUI
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        private void InitializeComponent( )
        {
            this.components = new System.ComponentModel.Container( );
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup( "Favourites", System.Windows.Forms.HorizontalAlignment.Left );
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup( "All Commands", System.Windows.Forms.HorizontalAlignment.Left );
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( frmMain ) );
            this.tabControlMain = new System.Windows.Forms.TabControl( );
            this.tabPageCommands = new System.Windows.Forms.TabPage( );
            this.splitContainerCommands = new System.Windows.Forms.SplitContainer( );
            this.listViewCommands = new System.Windows.Forms.ListView( );
            this.Command = new System.Windows.Forms.ColumnHeader( );
            this.contextMenuStripCommands = new System.Windows.Forms.ContextMenuStrip( this.components );
            this.addToFavouritesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem( );
            this.removeFromFavouritesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem( );
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator( );
            this.toolStripMenuItemRun = new System.Windows.Forms.ToolStripMenuItem( );
            this.splitContainerRight = new System.Windows.Forms.SplitContainer( );
            this.textBoxCommandLine = new System.Windows.Forms.TextBox( );
            this.propertyGridCommands = new System.Windows.Forms.PropertyGrid( );
            this.tabPageLog = new System.Windows.Forms.TabPage( );
            this.textBoxLog = new System.Windows.Forms.TextBox( );
            this.tabPageOutfile = new System.Windows.Forms.TabPage( );
            this.textBoxOutfile = new System.Windows.Forms.TextBox( );
            this.menuStrip = new System.Windows.Forms.MenuStrip( );
            this.toolStripMenuItemFile = new System.Windows.Forms.ToolStripMenuItem( );
            this.wccToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem( );
            this.openShortcutsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem( );
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator( );
            this.saveFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem( );
            this.runCommandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem( );
            this.fileSystemWatcher = new System.IO.FileSystemWatcher( );
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer( );
            this.statusStrip1 = new System.Windows.Forms.StatusStrip( );
            this.toolStripStatusLabelWccPath = new System.Windows.Forms.ToolStripStatusLabel( );
            this.tabControlMain.SuspendLayout( );
            this.tabPageCommands.SuspendLayout( );
            ( (System.ComponentModel.ISupportInitialize)( this.splitContainerCommands ) ).BeginInit( );
            this.splitContainerCommands.Panel1.SuspendLayout( );
            this.splitContainerCommands.Panel2.SuspendLayout( );
            this.splitContainerCommands.SuspendLayout( );
            this.contextMenuStripCommands.SuspendLayout( );
            ( (System.ComponentModel.ISupportInitialize)( this.splitContainerRight ) ).BeginInit( );
            this.splitContainerRight.Panel1.SuspendLayout( );
            this.splitContainerRight.Panel2.SuspendLayout( );
            this.splitContainerRight.SuspendLayout( );
            this.tabPageLog.SuspendLayout( );
            this.tabPageOutfile.SuspendLayout( );
            this.menuStrip.SuspendLayout( );
            ( (System.ComponentModel.ISupportInitialize)( this.fileSystemWatcher ) ).BeginInit( );
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout( );
            this.toolStripContainer1.ContentPanel.SuspendLayout( );
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout( );
            this.toolStripContainer1.SuspendLayout( );
            this.statusStrip1.SuspendLayout( );
            this.SuspendLayout( );
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add( this.tabPageCommands );
            this.tabControlMain.Controls.Add( this.tabPageLog );
            this.tabControlMain.Controls.Add( this.tabPageOutfile );
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point( 0, 0 );
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size( 1168, 865 );
            this.tabControlMain.TabIndex = 0;
            this.tabControlMain.SelectedIndexChanged += new System.EventHandler( this.tabControlMain_SelectedIndexChanged );
            // 
            // tabPageCommands
            // 
            this.tabPageCommands.Controls.Add( this.splitContainerCommands );
            this.tabPageCommands.Location = new System.Drawing.Point( 4, 29 );
            this.tabPageCommands.Name = "tabPageCommands";
            this.tabPageCommands.Padding = new System.Windows.Forms.Padding( 3 );
            this.tabPageCommands.Size = new System.Drawing.Size( 1160, 832 );
            this.tabPageCommands.TabIndex = 2;
            this.tabPageCommands.Text = "Commands";
            this.tabPageCommands.UseVisualStyleBackColor = true;
            // 
            // splitContainerCommands
            // 
            this.splitContainerCommands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerCommands.Location = new System.Drawing.Point( 3, 3 );
            this.splitContainerCommands.Name = "splitContainerCommands";
            this.splitContainerCommands.Panel1.Controls.Add( this.listViewCommands );
            this.splitContainerCommands.Panel2.Controls.Add( this.splitContainerRight );
            this.splitContainerCommands.Size = new System.Drawing.Size( 1154, 826 );
            this.splitContainerCommands.SplitterDistance = 382;
            this.splitContainerCommands.TabIndex = 0;
            // 
            // listViewCommands
            // 
            this.listViewCommands.Alignment = System.Windows.Forms.ListViewAlignment.Left;
            this.listViewCommands.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
            this.Command} );
            this.listViewCommands.ContextMenuStrip = this.contextMenuStripCommands;
            this.listViewCommands.Cursor = System.Windows.Forms.Cursors.Default;
            this.listViewCommands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewCommands.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.listViewCommands.FullRowSelect = true;
            listViewGroup1.Header = "Favourites";
            listViewGroup1.Name = "group_Favourites";
            listViewGroup2.Header = "All Commands";
            listViewGroup2.Name = "group_All";
            this.listViewCommands.Groups.AddRange( new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2} );
            this.listViewCommands.Location = new System.Drawing.Point( 0, 0 );
            this.listViewCommands.MultiSelect = false;
            this.listViewCommands.Name = "listViewCommands";
            this.listViewCommands.ShowItemToolTips = true;
            this.listViewCommands.Size = new System.Drawing.Size( 382, 826 );
            this.listViewCommands.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listViewCommands.TabIndex = 0;
            this.listViewCommands.UseCompatibleStateImageBehavior = false;
            this.listViewCommands.View = System.Windows.Forms.View.Details;
            this.listViewCommands.SelectedIndexChanged += new System.EventHandler( this.listViewCommands_SelectedIndexChanged );
            // 
            // Command
            // 
            this.Command.Text = "Command";
            this.Command.Width = 300;
            // 
            // contextMenuStripCommands
            // 
            this.contextMenuStripCommands.ImageScalingSize = new System.Drawing.Size( 24, 24 );
            this.contextMenuStripCommands.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.addToFavouritesToolStripMenuItem,
            this.removeFromFavouritesToolStripMenuItem,
            this.toolStripSeparator1,
            this.toolStripMenuItemRun} );
            this.contextMenuStripCommands.Name = "contextMenuStripCommands";
            this.contextMenuStripCommands.Size = new System.Drawing.Size( 278, 100 );
            this.contextMenuStripCommands.Opening += new System.ComponentModel.CancelEventHandler( this.contextMenuStripCommands_Opening );
            // 
            // addToFavouritesToolStripMenuItem
            // 
            this.addToFavouritesToolStripMenuItem.Name = "addToFavouritesToolStripMenuItem";
            this.addToFavouritesToolStripMenuItem.Size = new System.Drawing.Size( 277, 30 );
            this.addToFavouritesToolStripMenuItem.Text = "Add to Favourites";
            this.addToFavouritesToolStripMenuItem.Click += new System.EventHandler( this.addToFavouritesToolStripMenuItem_Click );
            // 
            // removeFromFavouritesToolStripMenuItem
            // 
            this.removeFromFavouritesToolStripMenuItem.Enabled = false;
            this.removeFromFavouritesToolStripMenuItem.Name = "removeFromFavouritesToolStripMenuItem";
            this.removeFromFavouritesToolStripMenuItem.Size = new System.Drawing.Size( 277, 30 );
            this.removeFromFavouritesToolStripMenuItem.Text = "Remove from Favourites";
            this.removeFromFavouritesToolStripMenuItem.Click += new System.EventHandler( this.removeFromFavouritesToolStripMenuItem_Click );
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size( 274, 6 );
            // 
            // toolStripMenuItemRun
            // 
            this.toolStripMenuItemRun.Name = "toolStripMenuItemRun";
            this.toolStripMenuItemRun.Size = new System.Drawing.Size( 277, 30 );
            this.toolStripMenuItemRun.Text = "Run Command";
            this.toolStripMenuItemRun.Click += new System.EventHandler( this.toolStripMenuItemRun_Click );
            // 
            // splitContainerRight
            // 
            this.splitContainerRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerRight.Location = new System.Drawing.Point( 0, 0 );
            this.splitContainerRight.Name = "splitContainerRight";
            this.splitContainerRight.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerRight.Panel1.Controls.Add( this.textBoxCommandLine );
            this.splitContainerRight.Panel2.Controls.Add( this.propertyGridCommands );
            this.splitContainerRight.Size = new System.Drawing.Size( 768, 826 );
            this.splitContainerRight.SplitterDistance = 153;
            this.splitContainerRight.TabIndex = 1;
            // 
            // textBoxCommandLine
            // 
            this.textBoxCommandLine.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxCommandLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxCommandLine.Location = new System.Drawing.Point( 0, 0 );
            this.textBoxCommandLine.Multiline = true;
            this.textBoxCommandLine.Name = "textBoxCommandLine";
            this.textBoxCommandLine.Size = new System.Drawing.Size( 768, 153 );
            this.textBoxCommandLine.TabIndex = 0;
            // 
            // propertyGridCommands
            // 
            this.propertyGridCommands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridCommands.Location = new System.Drawing.Point( 0, 0 );
            this.propertyGridCommands.Name = "propertyGridCommands";
            this.propertyGridCommands.Size = new System.Drawing.Size( 768, 669 );
            this.propertyGridCommands.TabIndex = 0;
            this.propertyGridCommands.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler( this.propertyGridCommands_PropertyValueChanged );
            // 
            // tabPageLog
            // 
            this.tabPageLog.Controls.Add( this.textBoxLog );
            this.tabPageLog.Location = new System.Drawing.Point( 4, 29 );
            this.tabPageLog.Name = "tabPageLog";
            this.tabPageLog.Padding = new System.Windows.Forms.Padding( 3 );
            this.tabPageLog.Size = new System.Drawing.Size( 1160, 832 );
            this.tabPageLog.TabIndex = 0;
            this.tabPageLog.Text = "Wcc Log";
            this.tabPageLog.UseVisualStyleBackColor = true;
            // 
            // textBoxLog
            // 
            this.textBoxLog.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLog.Location = new System.Drawing.Point( 3, 3 );
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ReadOnly = true;
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxLog.Size = new System.Drawing.Size( 1154, 826 );
            this.textBoxLog.TabIndex = 0;
            // 
            // tabPageOutfile
            // 
            this.tabPageOutfile.Controls.Add( this.textBoxOutfile );
            this.tabPageOutfile.Location = new System.Drawing.Point( 4, 29 );
            this.tabPageOutfile.Name = "tabPageOutfile";
            this.tabPageOutfile.Padding = new System.Windows.Forms.Padding( 3 );
            this.tabPageOutfile.Size = new System.Drawing.Size( 1160, 832 );
            this.tabPageOutfile.TabIndex = 1;
            this.tabPageOutfile.Text = "Outfile";
            this.tabPageOutfile.UseVisualStyleBackColor = true;
            // 
            // textBoxOutfile
            // 
            this.textBoxOutfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxOutfile.Location = new System.Drawing.Point( 3, 3 );
            this.textBoxOutfile.Multiline = true;
            this.textBoxOutfile.Name = "textBoxOutfile";
            this.textBoxOutfile.ReadOnly = true;
            this.textBoxOutfile.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxOutfile.Size = new System.Drawing.Size( 1154, 826 );
            this.textBoxOutfile.TabIndex = 0;
            // 
            // menuStrip
            // 
            this.menuStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip.ImageScalingSize = new System.Drawing.Size( 24, 24 );
            this.menuStrip.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFile,
            this.runCommandToolStripMenuItem} );
            this.menuStrip.Location = new System.Drawing.Point( 0, 0 );
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size( 1168, 33 );
            this.menuStrip.TabIndex = 1;
            this.menuStrip.Text = "menuStrip1";
            // 
            // toolStripMenuItemFile
            // 
            this.toolStripMenuItemFile.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.wccToolStripMenuItem,
            this.openShortcutsToolStripMenuItem,
            this.toolStripSeparator2,
            this.saveFileToolStripMenuItem} );
            this.toolStripMenuItemFile.Name = "toolStripMenuItemFile";
            this.toolStripMenuItemFile.Size = new System.Drawing.Size( 50, 29 );
            this.toolStripMenuItemFile.Text = "File";
            // 
            // wccToolStripMenuItem
            // 
            this.wccToolStripMenuItem.Name = "wccToolStripMenuItem";
            this.wccToolStripMenuItem.Size = new System.Drawing.Size( 220, 30 );
            this.wccToolStripMenuItem.Text = "Locate wcc_lite";
            this.wccToolStripMenuItem.Click += new System.EventHandler( this.wccToolStripMenuItem_Click );
            // 
            // openShortcutsToolStripMenuItem
            // 
            this.openShortcutsToolStripMenuItem.Name = "openShortcutsToolStripMenuItem";
            this.openShortcutsToolStripMenuItem.Size = new System.Drawing.Size( 220, 30 );
            this.openShortcutsToolStripMenuItem.Text = "Open Shortcuts";
            this.openShortcutsToolStripMenuItem.Click += new System.EventHandler( this.openShortcutsToolStripMenuItem_Click );
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size( 217, 6 );
            // 
            // saveFileToolStripMenuItem
            // 
            this.saveFileToolStripMenuItem.Name = "saveFileToolStripMenuItem";
            this.saveFileToolStripMenuItem.Size = new System.Drawing.Size( 220, 30 );
            this.saveFileToolStripMenuItem.Text = "Save Logfile";
            this.saveFileToolStripMenuItem.Click += new System.EventHandler( this.saveFileToolStripMenuItem_Click );
            // 
            // runCommandToolStripMenuItem
            // 
            this.runCommandToolStripMenuItem.Name = "runCommandToolStripMenuItem";
            this.runCommandToolStripMenuItem.Size = new System.Drawing.Size( 144, 29 );
            this.runCommandToolStripMenuItem.Text = "Run Command";
            this.runCommandToolStripMenuItem.Click += new System.EventHandler( this.toolStripMenuItemRun_Click );
            // 
            // fileSystemWatcher
            // 
            this.fileSystemWatcher.EnableRaisingEvents = true;
            this.fileSystemWatcher.Filter = "*.lnk";
            this.fileSystemWatcher.SynchronizingObject = this;
            this.fileSystemWatcher.Changed += new System.IO.FileSystemEventHandler( this.fileSystemWatcher_Changed );
            this.fileSystemWatcher.Created += new System.IO.FileSystemEventHandler( this.fileSystemWatcher_Created );
            this.fileSystemWatcher.Deleted += new System.IO.FileSystemEventHandler( this.fileSystemWatcher_Deleted );
            this.fileSystemWatcher.Renamed += new System.IO.RenamedEventHandler( this.fileSystemWatcher_Renamed );
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add( this.statusStrip1 );
            this.toolStripContainer1.ContentPanel.AutoScroll = true;
            this.toolStripContainer1.ContentPanel.Controls.Add( this.tabControlMain );
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size( 1168, 865 );
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Location = new System.Drawing.Point( 0, 0 );
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size( 1168, 928 );
            this.toolStripContainer1.TabIndex = 3;
            this.toolStripContainer1.Text = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanel.Controls.Add( this.menuStrip );
            // 
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size( 24, 24 );
            this.statusStrip1.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelWccPath} );
            this.statusStrip1.Location = new System.Drawing.Point( 0, 0 );
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.Size = new System.Drawing.Size( 1168, 30 );
            this.statusStrip1.TabIndex = 3;
            // 
            // toolStripStatusLabelWccPath
            // 
            this.toolStripStatusLabelWccPath.Font = new System.Drawing.Font( "Segoe UI", 9F );
            this.toolStripStatusLabelWccPath.Name = "toolStripStatusLabelWccPath";
            this.toolStripStatusLabelWccPath.Size = new System.Drawing.Size( 1153, 25 );
            this.toolStripStatusLabelWccPath.Spring = true;
            this.toolStripStatusLabelWccPath.Text = "wcc_lite path: ";
            this.toolStripStatusLabelWccPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 9F, 20F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 1168, 928 );
            this.Controls.Add( this.toolStripContainer1 );
            this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
            this.MainMenuStrip = this.menuStrip;
            this.Name = "frmMain";
            this.Text = "wcc_lite GUI";
            this.Activated += new System.EventHandler( this.frmMain_Activated );
            this.tabControlMain.ResumeLayout( false );
            this.tabPageCommands.ResumeLayout( false );
            this.splitContainerCommands.Panel1.ResumeLayout( false );
            this.splitContainerCommands.Panel2.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.splitContainerCommands ) ).EndInit( );
            this.splitContainerCommands.ResumeLayout( false );
            this.contextMenuStripCommands.ResumeLayout( false );
            this.splitContainerRight.Panel1.ResumeLayout( false );
            this.splitContainerRight.Panel1.PerformLayout( );
            this.splitContainerRight.Panel2.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.splitContainerRight ) ).EndInit( );
            this.splitContainerRight.ResumeLayout( false );
            this.tabPageLog.ResumeLayout( false );
            this.tabPageLog.PerformLayout( );
            this.tabPageOutfile.ResumeLayout( false );
            this.tabPageOutfile.PerformLayout( );
            this.menuStrip.ResumeLayout( false );
            this.menuStrip.PerformLayout( );
            ( (System.ComponentModel.ISupportInitialize)( this.fileSystemWatcher ) ).EndInit( );
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout( false );
            this.toolStripContainer1.ContentPanel.ResumeLayout( false );
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout( false );
            this.toolStripContainer1.TopToolStripPanel.PerformLayout( );
            this.toolStripContainer1.ResumeLayout( false );
            this.toolStripContainer1.PerformLayout( );
            this.statusStrip1.ResumeLayout( false );
            this.statusStrip1.PerformLayout( );
            this.ResumeLayout( false );
        }

        #endregion

        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageLog;
        private System.Windows.Forms.TabPage tabPageOutfile;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFile;
        private System.Windows.Forms.TabPage tabPageCommands;
        private System.Windows.Forms.SplitContainer splitContainerCommands;
        private System.Windows.Forms.ListView listViewCommands;
        private System.Windows.Forms.ColumnHeader Command;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripCommands;
        private System.Windows.Forms.ToolStripMenuItem addToFavouritesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeFromFavouritesToolStripMenuItem;
        private System.Windows.Forms.PropertyGrid propertyGridCommands;
        private System.Windows.Forms.SplitContainer splitContainerRight;
        private System.Windows.Forms.TextBox textBoxCommandLine;
        private System.Windows.Forms.TextBox textBoxLog;
        private System.Windows.Forms.TextBox textBoxOutfile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRun;
        private System.Windows.Forms.ToolStripMenuItem wccToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openShortcutsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.IO.FileSystemWatcher fileSystemWatcher;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelWccPath;
        private System.Windows.Forms.ToolStripMenuItem runCommandToolStripMenuItem;
    }
}
