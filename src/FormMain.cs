using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;

namespace Event_Monitor
{
    public partial class FormMain : Form
    {
        private Properties.Settings _frmSettings = new Properties.Settings();
        private string          _strLogName;
		private bool		 	_bTest = false;
		private bool			_bReload = false;

		private DataTable _dt;
		private DataView	_dv;


		private string 	_cat1_filter = "";
        private Color   _cat1_BackColor = Color.RosyBrown;
        private Color   _cat1_ForeColor = Color.Black;

        public FormMain()
        {
            InitializeComponent();

            if(_bTest == false)
				testEventToolStripMenuItem.Visible = false;             
            
            // restore persistant state
            TopMost = alwaysOnTopToolStripMenuItem.Checked;

            UpdateStatusBar();

            // populate the EventLogs dropdown
            EventLog[] logs = EventLog.GetEventLogs();
            // One menu item per log on the local machine.
            foreach (EventLog log in logs)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(log.Log);
                item.Click += new EventHandler(iLog_Click);
                _eLogsMenuItem.DropDown.Items.Add(item);
            }

            // Must be set before InitEventLog, which reads it through GetLogName.
            _strLogName = _frmSettings._LogName;
            InitEventLog();        

            // Get/Set highlighting text...
            OnHighlightChange(_toolStripTextBox1.Text);
        }



        protected override void WndProc(ref Message msg)
        {
            base.WndProc(ref msg);
        }


        /// <summary>
        /// Unchecks every log so that only the clicked one stays checked.
        /// </summary>
        private void iLog_Click(object sender, EventArgs e)
        {
            foreach (ToolStripMenuItem item in _eLogsMenuItem.DropDown.Items)
            {
                item.Checked = false;
            }

            ToolStripMenuItem selectedMenuItem = (ToolStripMenuItem)sender;

            selectedMenuItem.Checked = true;
            _strLogName = selectedMenuItem.Text;

            SaveSettings();
            InitEventLog();        
        }


        private string GetLogName()
        {
            return _strLogName;
        }

        private void InitEventLog()
        {
            EventLog eventLog = new EventLog();
            try
            {
                // The Source is the one the test entries in OntestEvent are written under.
                eventLog.Log = GetLogName();
                // register as the event source.
                eventLog.Source = "[prirorel Event Monitor]";

                // Listen for events...
                eventLog.EnableRaisingEvents = true;
                this.captureEventsToolStripMenuItem.Checked = eventLog.EnableRaisingEvents;
                eventLog.EntryWritten += new EntryWrittenEventHandler(this.EventNameEventHandler);
            }
            catch (Exception ex)
            {
                eventLog.Dispose();
                MessageBox.Show(ex.Message);
                return;
            }       
             
            // The old log is disposed only after the new one is set up, so a failure above leaves
            // the previous log running.
            _eventLog.Dispose();
            _eventLog = eventLog;

            Text = String.Format("LorlaRex - {0}", _eventLog.Log);


            // setup a source for the display...
			_dt= new DataTable();
			// These names and types must match the table built in asyncGetNewTable, the grid
			// column lookups, the filter expression and the saved widths.
			_dt.Columns.Add("#", System.Type.GetType("System.Int32"));
			_dt.Columns.Add("Time", System.Type.GetType("System.DateTime"));		 
			_dt.Columns.Add("Message", System.Type.GetType("System.String"));

			_dv = new DataView(_dt);
			_dv.Sort = _frmSettings._sort;

			ApplyFilter();


			_dataGridView.DataSource = _dv;
			_dataGridView.RowsAdded += new DataGridViewRowsAddedEventHandler(_dataGridView_RowsAdded);
			_dv.ListChanged += new ListChangedEventHandler(_dv_ListChanged);

			ShowProgress(true);
			// A load still running for the previous log is cancelled; onGetNewCompleted then starts this one.
			_bReload = _asyncFillNewTable.IsBusy;
			if (_bReload)
				_asyncFillNewTable.CancelAsync();
			else
				_asyncFillNewTable.RunWorkerAsync(_eventLog);
			UpdateStatusBar();
        }



		/// <summary>
		/// start and count are grid row indexes. Both texts are lowered, so matching ignores case;
		/// an empty search paints no row.
		/// </summary>
		private void ApplyHighlight(int start, int count)
		{
			// Apply highlight to all the cells (process each row of the array)...
			for(int i=start; i<start+count; i++)
			{
				DataGridViewRow row = _dataGridView.Rows[i];

				string searchString = _toolStripTextBox1.Text.ToLower();
				string cellContents = row.Cells["Message"].Value.ToString().ToLower() ;

				if(searchString.Length > 0 && cellContents.Contains(searchString))
				{
					_dataGridView.Rows[i].DefaultCellStyle.BackColor = _cat1_BackColor;
				}
				else
				{
// Needed becuase of search, removing search causes the last row highlighted to stay highlighted...
					_dataGridView.Rows[i].DefaultCellStyle.BackColor = _dataGridView.DefaultCellStyle.BackColor;
				}
			}
		}


		private void _dataGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			ApplyHighlight(e.RowIndex, e.RowCount);
			UpdateStatusBar();
		}


		// Mono's grid raises no RowsAdded for the rows of its bound view; the view's ListChanged,
		// handled after the grid's own, follows each add, filter, sort and clear.
		private void _dv_ListChanged(object sender, ListChangedEventArgs e)
		{
			ApplyHighlight(0, _dataGridView.Rows.Count);
			UpdateStatusBar();
		}

        // SO Thread
        protected void EventNameEventHandler(object source, EntryWrittenEventArgs e) 
        {            
            // While capture is off, nothing is queued to the UI thread.
            if (!_eventLog.EnableRaisingEvents)
            {
                return;
            }

            // SO Thread
            if(this.InvokeRequired)
            {
                // The EventLog built in InitEventLog has no SynchronizingObject, so entries arrive
                // on a pool thread. Invoke runs the handler again on the UI thread, because _dt is
                // bound to the grid, and blocks this thread until the row is added.
                EntryWrittenEventHandler method = new EntryWrittenEventHandler(EventNameEventHandler);
                this.Invoke(method, new object[] { source, e });
            }
            else
            {
				// Adding to the bound table raises the view's ListChanged (on .NET also the grid's
				// RowsAdded) when the row passes the filter, which highlights it and refreshes the count.
				_dt.Rows.Add(e.Entry.Index, e.Entry.TimeGenerated, e.Entry.Message);
            }          
        }      


        private void OnClear(object sender, EventArgs e)
        {
            _dt.Rows.Clear();
			UpdateStatusBar();
		}


		private void NotImplemented()
		{
			MessageBox.Show("Not Implemented");
		}

        private void OnExit(object sender, EventArgs e)
        {
            Close();
        }


        private void OnCaptureEvents(object sender, EventArgs e)
        {
            try
            {
                this.captureEventsToolStripMenuItem.Checked = !this.captureEventsToolStripMenuItem.Checked;
                _eventLog.EnableRaisingEvents = this.captureEventsToolStripMenuItem.Checked;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }


        private void OnAlwaysOnTop(object sender, EventArgs e)
        {
            this.alwaysOnTopToolStripMenuItem.Checked = !this.alwaysOnTopToolStripMenuItem.Checked;
            TopMost = this.alwaysOnTopToolStripMenuItem.Checked;
        }

        private void OnHelp(object sender, EventArgs e)
        {
            // F1 is this item's own shortcut, so a sent F1 comes back here instead of asking
            // _helpProvider, which answers the form's HelpRequested.
            OnHelpRequested(new HelpEventArgs(MousePosition));
        }

        private void OntestEvent(object sender, EventArgs e)
        {
System.Diagnostics.Trace.WriteLine("OntestEvent");
            try
            {
                _eventLog.WriteEntry("[prirorel] Test : (ExpressionEval,RTE_ERROR_CRITICAL,process:DerivedTags.exe) !VIEWFTAE! 0x0038bed0 CFTAEEventSubscription::Create() - 1234567890-2234567890-3234567890-4234567890-5234567890");
                _eventLog.WriteEntry("[prirorel] Test : (RnaAlarmServer,RTE_ASSERT,process:RnaAeServer.exe) rror Unable to queue alarm log error entry; Historian =0, callbackStatus=0.");
                _eventLog.WriteEntry("[prirorel] Test : (RnaAlarmServer,error,process:RnaAeServer.exe) Unable to queue alarm log entry; Historian =0, callbackStatus=0.");
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
       
        private void OnNewSource(object sender, EventArgs e)
        {
            try
            {
                NotImplemented();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void SaveSettings()
        {
            _frmSettings._ClientSize = ClientSize;
            _frmSettings._AlwaysOnToChecked = alwaysOnTopToolStripMenuItem.Checked;
            _frmSettings._LogName = _eventLog.Log;
            _frmSettings._FilterString = _tStripFilter.Text;

			_frmSettings._HighLight = _toolStripTextBox1.Text;

			_frmSettings._col_1_width = _dataGridView.Columns["#"].Width;
			_frmSettings._col_2_width = _dataGridView.Columns["Time"].Width;
			_frmSettings._col_3_width = _dataGridView.Columns["Message"].Width;

			// Header sorting on a grid bound to a DataView is stored in the view's Sort, so the
			// last sort is kept.
			_frmSettings._sort = _dv.Sort;

			_frmSettings.Save();
        }

        private void OnClosing(object sender, FormClosingEventArgs e)
        {
            SaveSettings();
        }


		private void UpdateStatusBar()
		{
			_tStrip_Count.Text = "Count: " + _dataGridView.RowCount.ToString();		
			_toolStripFilter.Text = String.Format("Filter: {0}",     _tStripFilter.Text.Length > 0 ? _tStripFilter.Text : "none");
			_tStripHighlight.Text = String.Format("Highlight: {0}",  _toolStripTextBox1.Text.Length > 0 ? _toolStripTextBox1.Text : "none");

			SetTextHighlight();
		}


		private void SetTextHighlight()
		{
		}


		private void OnHelpAbout(object sender, EventArgs e)
		{
			AboutBox dlg = new AboutBox();
			dlg.ShowDialog();
		}




		private void OnKeyPress(object sender, KeyPressEventArgs e)
		{
			// The filter is applied only on Enter, not on each keystroke.
			if (e.KeyChar == ((char)(Keys.Return)))
			{
				// stops the dreaded ding! sound
				e.Handled = true;
				// jump out of text box..seems to fix scrolling after updating
				SendKeys.Send("{ESC}");

				ApplyFilter();
			}
		}


		private void ApplyFilter()
		{			
			// Set on each call because the table is replaced after every load; it makes the LIKE
			// match ignore case.
			_dt.CaseSensitive = false;
			// An empty filter text gives LIKE '%%', so no text narrows the view.
			_dv.RowFilter =  String.Format("Message LIKE  '%{0}%'", EscapeLikeValue(_tStripFilter.Text));
			UpdateStatusBar();
		}


		/// <summary>
		/// Wraps the LIKE wildcards and brackets in brackets so they match literally, and doubles a
		/// single quote so the string literal in the filter stays closed. "50%" becomes "50[%]";
		/// "O'Neil" becomes "O''Neil".
		/// </summary>
		private static string EscapeLikeValue(string value)
		{
			StringBuilder sb = new StringBuilder(value.Length);
			foreach (char c in value)
			{
				if (c == '*' || c == '%' || c == '[' || c == ']')
					sb.Append('[').Append(c).Append(']');
				else if (c == '\'')
					sb.Append("''");
				else
					sb.Append(c);
			}
			return sb.ToString();
		}


		private void OnHighlightChange(string newHighlight)
		{
			_cat1_filter = newHighlight;
			UpdateStatusBar();

			ApplyHighlight(0, _dataGridView.Rows.Count);

		}


		private void OnCatKeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == ((char)(Keys.Return)))
			{
				// stops the dreaded ding! sound
				e.Handled = true;
				// jump out of text box..seems to fix scrolling after updating
				SendKeys.Send("{ESC}");

				OnHighlightChange(_toolStripTextBox1.Text);
			}
		}

		private void asyncGetNewTable(object sender, DoWorkEventArgs e)
		{
			BackgroundWorker worker = sender as BackgroundWorker;

			try
			{	
				EventLog eventLog = (EventLog)e.Argument;
				int numEvents = eventLog.Entries.Count;
				float percentDone = 0.0f;

				
				DataTable dt = new DataTable();
				dt.Columns.Add("#", System.Type.GetType("System.Int32"));
				dt.Columns.Add("Time", System.Type.GetType("System.DateTime"));		 
				dt.Columns.Add("Message", System.Type.GetType("System.String"));

				foreach(EventLogEntry entry in eventLog.Entries)
				{
					// if the abort flag is true, we have cancelled
					if (worker.CancellationPending == true)
					{
						// regardless, we need to exit, so break out of the loop
						break;
					}

					dt.Rows.Add(entry.Index, entry.TimeGenerated, entry.Message);

					// Fraction of rows read so far; 250 of 1000 gives 0.25, reported as 25. An
					// empty log never enters the loop, so the zero count is never divided by.
					percentDone = (float)(dt.Rows.Count) / numEvents;
					worker.ReportProgress ((int)(percentDone * 100.0));
				}

				// Also set after a cancel, so the completed handler receives the rows read before
				// the break.
				e.Result = dt;
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message);
			}
		}



        private void onProgressChange(object sender, ProgressChangedEventArgs e) 
        {
            if (this.InvokeRequired)
            {
                // BackgroundWorker raises this on the thread that started it, here the UI thread,
                // so this trace is only a check.
                System.Diagnostics.Trace.WriteLine("CRIT_ERR: onProgressChange: InvokeRequired!");
            }
            // update progress bar...
            this._tStripProgressBar.ProgressBar.Value = e.ProgressPercentage;            
        }        


        private void ShowProgress(bool bEnable)
        {
            this._tButtonCancel.Visible = bEnable;

            // update _tStripProgressBar...
            this._tStripProgressBar.Visible = bEnable;
        }


		private void onGetNewCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
            if (this.InvokeRequired)
            {
                System.Diagnostics.Trace.WriteLine("CRIT_ERR: onGetNewCompleted: InvokeRequired!");
            }
            // Reset so the next load starts from an empty bar.
            this._tStripProgressBar.Value = 0;

			// Cancelled because another log was chosen: its rows are dropped and that log is loaded.
			if (_bReload)
			{
				_bReload = false;
				_asyncFillNewTable.RunWorkerAsync(_eventLog);
				return;
			}

			// Sort and filter belong to the view, so both are applied again to the new one. A load
			// that failed has no result; the empty table bound in InitEventLog then stays.
			_dt = (DataTable)e.Result ?? _dt;
			 _dv = new DataView(_dt);
			_dv.Sort = _frmSettings._sort;

			ApplyFilter();

			_dataGridView.DataSource = _dv;
			_dv.ListChanged += new ListChangedEventHandler(_dv_ListChanged);
			_dv_ListChanged(_dv, new ListChangedEventArgs(ListChangedType.Reset, -1));

			// Set on the loaded grid: Mono makes new columns whenever the grid is bound or shown.
			// FillWeight takes the saved widths so that Fill mode keeps their ratio; 50, 120 and
			// 400 share the width in those proportions.
			_dataGridView.Columns["#"].Width = _frmSettings._col_1_width;
			_dataGridView.Columns["#"].FillWeight = _frmSettings._col_1_width;
			_dataGridView.Columns["Time"].Width = _frmSettings._col_2_width;
			_dataGridView.Columns["Time"].FillWeight = _frmSettings._col_2_width;
			_dataGridView.Columns["Message"].Width = _frmSettings._col_3_width;
			_dataGridView.Columns["Message"].FillWeight = _frmSettings._col_3_width;
			_dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

			ShowProgress(false);
		}


		private void OnCancel(object sender, EventArgs e)
		{
			// This only raises CancellationPending; the loop sees it before its next entry, and
			// onGetNewCompleted still runs.
			_asyncFillNewTable.CancelAsync();			
			ShowProgress(false);
		}


	}
}
