using System.Drawing;

namespace Event_Monitor
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                // the live log is not in components, and Mono's finalizer can't close it later.
                _eventLog.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._eLogsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testEventToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._filterTStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._tStripFilter = new System.Windows.Forms.ToolStripTextBox();
            this.highlightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.clearDisplayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.captureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.captureEventsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alwaysOnTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._eventLog = new System.Diagnostics.EventLog();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this._tStrip_Count = new System.Windows.Forms.ToolStripStatusLabel();
            this._toolStripFilter = new System.Windows.Forms.ToolStripStatusLabel();
            this._tStripHighlight = new System.Windows.Forms.ToolStripStatusLabel();
            this._tStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this._tButtonCancel = new System.Windows.Forms.ToolStripSplitButton();
            this._helpProvider = new System.Windows.Forms.HelpProvider();
            this._imageList = new System.Windows.Forms.ImageList(this.components);
            this._dataGridView = new System.Windows.Forms.DataGridView();
            this._asyncFillNewTable = new System.ComponentModel.BackgroundWorker();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._eventLog)).BeginInit();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.captureToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(677, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._eLogsMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem,
            this.testEventToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // _eLogsMenuItem
            // 
            this._eLogsMenuItem.Name = "_eLogsMenuItem";
            this._eLogsMenuItem.Size = new System.Drawing.Size(138, 22);
            this._eLogsMenuItem.Text = "Event Logs";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(135, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.OnExit);
            // 
            // testEventToolStripMenuItem
            // 
            this.testEventToolStripMenuItem.Name = "testEventToolStripMenuItem";
            this.testEventToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.testEventToolStripMenuItem.Text = "Test Event";
            this.testEventToolStripMenuItem.Click += new System.EventHandler(this.OntestEvent);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._filterTStripMenuItem,
            this.highlightToolStripMenuItem,
            this.clearDisplayToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // _filterTStripMenuItem
            // 
            this._filterTStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._tStripFilter});
            this._filterTStripMenuItem.Name = "_filterTStripMenuItem";
            this._filterTStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this._filterTStripMenuItem.Text = "&Filter";
            // 
            // _tStripFilter
            // 
            this._tStripFilter.CausesValidation = false;
            this._tStripFilter.Name = "_tStripFilter";
            this._tStripFilter.Size = new System.Drawing.Size(100, 21);
            this._tStripFilter.Text = global::Event_Monitor.Properties.Settings.Default._FilterString;
            this._tStripFilter.ToolTipText = "Filter";
            this._tStripFilter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnKeyPress);
            // 
            // highlightToolStripMenuItem
            // 
            this.highlightToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._toolStripTextBox1});
            this.highlightToolStripMenuItem.Name = "highlightToolStripMenuItem";
            this.highlightToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.highlightToolStripMenuItem.Text = "&Highlight";
            // 
            // _toolStripTextBox1
            // 
            this._toolStripTextBox1.Name = "_toolStripTextBox1";
            this._toolStripTextBox1.Size = new System.Drawing.Size(100, 21);
            this._toolStripTextBox1.Text = global::Event_Monitor.Properties.Settings.Default._HighLight;
            this._toolStripTextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnCatKeyPress);
            // 
            // clearDisplayToolStripMenuItem
            // 
            this.clearDisplayToolStripMenuItem.Name = "clearDisplayToolStripMenuItem";
            this.clearDisplayToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.clearDisplayToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.clearDisplayToolStripMenuItem.Text = "Clear &Display";
            this.clearDisplayToolStripMenuItem.ToolTipText = "Clear Display";
            this.clearDisplayToolStripMenuItem.Click += new System.EventHandler(this.OnClear);
            // 
            // captureToolStripMenuItem
            // 
            this.captureToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.captureEventsToolStripMenuItem});
            this.captureToolStripMenuItem.Name = "captureToolStripMenuItem";
            this.captureToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.captureToolStripMenuItem.Text = "C&apture";
            // 
            // captureEventsToolStripMenuItem
            // 
            this.captureEventsToolStripMenuItem.Checked = true;
            this.captureEventsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.captureEventsToolStripMenuItem.Name = "captureEventsToolStripMenuItem";
            this.captureEventsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.captureEventsToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.captureEventsToolStripMenuItem.Text = "C&apture Events";
            this.captureEventsToolStripMenuItem.Click += new System.EventHandler(this.OnCaptureEvents);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alwaysOnTopToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.optionsToolStripMenuItem.Text = "&Options";
            // 
            // alwaysOnTopToolStripMenuItem
            // 
            this.alwaysOnTopToolStripMenuItem.Checked = global::Event_Monitor.Properties.Settings.Default._AlwaysOnToChecked;
            this.alwaysOnTopToolStripMenuItem.Name = "alwaysOnTopToolStripMenuItem";
            this.alwaysOnTopToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.alwaysOnTopToolStripMenuItem.Text = "Always &On Top";
            this.alwaysOnTopToolStripMenuItem.Click += new System.EventHandler(this.OnAlwaysOnTop);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(137, 22);
            this.helpToolStripMenuItem1.Text = "&Help...";
            this.helpToolStripMenuItem1.ToolTipText = "Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.OnHelp);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.OnHelpAbout);
            // 
            // _eventLog
            // 
            this._eventLog.Log = "Application";
            this._eventLog.MachineName = "eventhost.example";
            this._eventLog.SynchronizingObject = this;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._tStrip_Count,
            this._toolStripFilter,
            this._tStripHighlight,
            this._tStripProgressBar,
            this._tButtonCancel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 251);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(677, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // _tStrip_Count
            // 
            this._tStrip_Count.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this._tStrip_Count.Name = "_tStrip_Count";
            this._tStrip_Count.Size = new System.Drawing.Size(35, 17);
            this._tStrip_Count.Text = "Total";
            // 
            // _toolStripFilter
            // 
            this._toolStripFilter.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this._toolStripFilter.Name = "_toolStripFilter";
            this._toolStripFilter.Size = new System.Drawing.Size(39, 17);
            this._toolStripFilter.Text = "Filter:";
            // 
            // _tStripHighlight
            // 
            this._tStripHighlight.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this._tStripHighlight.Name = "_tStripHighlight";
            this._tStripHighlight.Size = new System.Drawing.Size(52, 17);
            this._tStripHighlight.Text = "Highlight";
            // 
            // _tStripProgressBar
            // 
            this._tStripProgressBar.Name = "_tStripProgressBar";
            this._tStripProgressBar.Size = new System.Drawing.Size(100, 16);
            // 
            // _tButtonCancel
            // 
            this._tButtonCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this._tButtonCancel.Image = ((System.Drawing.Image)(resources.GetObject("_tButtonCancel.Image")));
            this._tButtonCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._tButtonCancel.Name = "_tButtonCancel";
            this._tButtonCancel.Size = new System.Drawing.Size(55, 20);
            this._tButtonCancel.Text = "Cancel";
            this._tButtonCancel.ButtonClick += new System.EventHandler(this.OnCancel);
            // 
            // _helpProvider
            // 
            this._helpProvider.HelpNamespace = "http://docs.example/Doc?id=event-monitor-help";
            // 
            // _imageList
            // 
            this._imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_imageList.ImageStream")));
            this._imageList.TransparentColor = System.Drawing.Color.Transparent;
            this._imageList.Images.SetKeyName(0, "event_icon 16x16.jpg");
            // 
            // _dataGridView
            // 
            this._dataGridView.AllowUserToAddRows = false;
            this._dataGridView.AllowUserToDeleteRows = false;
            this._dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dataGridView.Location = new System.Drawing.Point(0, 24);
            this._dataGridView.Name = "_dataGridView";
            this._dataGridView.ReadOnly = true;
            this._dataGridView.Size = new System.Drawing.Size(677, 227);
            this._dataGridView.TabIndex = 4;
            // 
            // _asyncFillNewTable
            // 
            this._asyncFillNewTable.WorkerReportsProgress = true;
            this._asyncFillNewTable.WorkerSupportsCancellation = true;
            this._asyncFillNewTable.DoWork += new System.ComponentModel.DoWorkEventHandler(this.asyncGetNewTable);
            this._asyncFillNewTable.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.onGetNewCompleted);
            this._asyncFillNewTable.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.onProgressChange);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CausesValidation = false;
            this.ClientSize = global::Event_Monitor.Properties.Settings.Default._ClientSize;
            this.Controls.Add(this._dataGridView);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("ClientSize", global::Event_Monitor.Properties.Settings.Default, "_ClientSize", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.HelpButton = true;
            this._helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Index);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMain";
            this._helpProvider.SetShowHelp(this, true);
            this.Text = "LorlaRex";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._eventLog)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearDisplayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem captureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem captureEventsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alwaysOnTopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Diagnostics.EventLog _eventLog;
        private System.Windows.Forms.ToolStripMenuItem testEventToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel _tStrip_Count;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        public System.Windows.Forms.HelpProvider _helpProvider;
        private System.Windows.Forms.ToolStripMenuItem _eLogsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _filterTStripMenuItem;
        private System.Windows.Forms.ToolStripTextBox _tStripFilter;
		private System.Windows.Forms.ImageList _imageList;
		private System.Windows.Forms.DataGridView _dataGridView;
		private System.Windows.Forms.ToolStripMenuItem highlightToolStripMenuItem;
		private System.Windows.Forms.ToolStripTextBox _toolStripTextBox1;
		private System.Windows.Forms.ToolStripStatusLabel _toolStripFilter;
		private System.Windows.Forms.ToolStripStatusLabel _tStripHighlight;
        private System.ComponentModel.BackgroundWorker _asyncFillNewTable;
        private System.Windows.Forms.ToolStripProgressBar _tStripProgressBar;
        private System.Windows.Forms.ToolStripSplitButton _tButtonCancel;
    }
}
