/*
 * Runs as a tray utility that watches for four game processes, the NWN and NWN2 client and server,
 * and copies each one's log file into a chosen folder under a time-stamped name when that process
 * exits. Settings live in fields that mirror values under a key in the current user's registry
 * hive: loadSettingsFromRegistry fills the fields and the controls, and btnSave_Click writes them
 * back. A timer started on Load ticks every five seconds. On each tick, every target whose
 * rotation is on and that is not already tracked is attached to the first running process of that
 * name and subscribed to Exited. The Exited handler runs on the UI thread: it drops the tracked
 * process, calls copyLogFile with the current settings and may show a balloon. The form itself is
 * only the configuration window, hidden on OK, Cancel or minimize and reopened from the tray icon.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using Microsoft.Win32;

namespace GLR
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// A custom DateTime format used when a target's naming convention is empty: two-digit
        /// year, month and day, an underscore, then the 24-hour hour and minute, then the quoted
        /// literal .txt. A rotation at 14:05 yields six date digits followed by _1405.txt.
        /// </summary>
        private const string defaultLogNamingConvention = "yyMMdd_HHmm'.txt'";

        /// <summary>
        /// The four per-target panels in a fixed order; showPanel walks only this array, so a panel
        /// left out of it would never be shown or hidden.
        /// </summary>
        private Panel[] panels;

        /// <summary>
        /// Names passed to Process.GetProcessesByName, which matches the executable name without
        /// its .exe extension.
        /// </summary>
        private const string nwnClientProcessName = "nwmain";
        private const string nwnServerProcessName = "nwserver";
        private const string nwn2ClientProcessName = "nwn2main";
        private const string nwn2ServerProcessName = "nwn2server";

        /// <summary>
        /// The process currently tracked for each target, or null when there is none. The tick sets
        /// a field only while it is null, and that target's Exited handler disposes it and sets it
        /// back to null, so each target follows at most one process at a time.
        /// </summary>
        private Process nwnClientProcess;
        private Process nwnServerProcess;
        private Process nwn2ClientProcess;
        private Process nwn2ServerProcess;

        //NWN client settings
        private string pathToNWNClientLogSaveFolder;
        /// <summary>
        /// These fields are what the tick, the Exited handlers and copyLogFile read. A text box
        /// edit has no effect until OK copies it into them, while a browse button writes its field
        /// at once.
        /// </summary>
        private string pathToNWNClientLog;
        private bool rotateNWNClientLog;
        private string nwnClientLogNamingConvention;
        private bool nwnShowClientConf;

        //NWN server settings
        private string pathToNWNServerLogSaveFolder;
        private string pathToNWNServerLog;
        private bool rotateNWNServerLog;
        private string nwnServerLogNamingConvention;
        private bool nwnShowServerConf;

        //NWN2 client settings
        private string pathToNWN2ClientLogSaveFolder;
        private string pathToNWN2ClientLog;
        private bool rotateNWN2ClientLog;
        private string nwn2ClientLogNamingConvention;
        private bool nwn2ShowClientConf;

        //NWN2 server settings
        private string pathToNWN2ServerLogSaveFolder;
        private string pathToNWN2ServerLog;
        private bool rotateNWN2ServerLog;
        private string nwn2ServerLogNamingConvention;
        private bool nwn2ShowServerConf;

        public frmMain()
        {
            InitializeComponent();

            // AfterSelect is wired here rather than in InitializeComponent; without this line,
            // clicking a node would not switch panels.
            this.treeView1.AfterSelect += new TreeViewEventHandler(treeView1_AfterSelect);

            // All four panels sit at the same location in the designer, so they overlap and
            // showPanel must keep only one visible. The array is built after InitializeComponent,
            // once the panel fields are no longer null.
            panels = new Panel[4]{ pnlNWNClient, pnlNWNServer, pnlNWN2Client, pnlNWN2Server };
        }

        /// <summary>
        /// Maps the selected node's Name, as set in the designer, to a panel name. Selecting a
        /// parent node such as NWN or NWN2 matches no case and leaves the current panel showing.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            switch (((TreeView)sender).SelectedNode.Name)
            {
                case "NWNClientNode":
                    showPanel("pnlNWNClient");
                    break;
                case "NWNServerNode":
                    showPanel("pnlNWNServer");
                    break;
                case "NWN2ClientNode":
                    showPanel("pnlNWN2Client");
                    break;
                case "NWN2ServerNode":
                    showPanel("pnlNWN2Server");
                    break;
            }
        }

        /// <summary>
        /// Compares against each panel's Name property, not the field name, then shows the match
        /// and hides every other panel. A name that matches no panel hides all four.
        /// </summary>
        private void showPanel(string name)
        {
            foreach (Panel panel in panels)
            {
                if (panel.Name == name)
                    panel.Visible = true;
                else
                    panel.Visible = false;
            }
        }

        /// <summary>
        /// This delegate has no uses: StartTimer is called directly from Load on the UI thread.
        /// </summary>
        delegate void StartTimerCallback();

        /// <summary>
        /// The designer sets Interval to 5000 ms, so the first tick comes about five seconds after
        /// Load and a game that is already running is picked up then.
        /// </summary>
        private void StartTimer()
        {
            timer1.Start();
        }

        /// <summary>
        /// Minimizing hides the window entirely, so it leaves the taskbar, and the tray icon's
        /// double-click or its Configuration item is the way back.
        /// </summary>
        private void frmMain_Resize(object sender, EventArgs e)
        {
            if(this.WindowState == FormWindowState.Minimized)
                this.Hide();
        }

        /// <summary>
        /// Releases and clears the tracked process first, so the next tick can attach to a new
        /// instance. The copy then reads the settings as they are at exit time, not as they were
        /// when the process was found. The same pattern is used for the other three targets.
        /// </summary>
        private void nwnClientProcess_Exited(object sender, EventArgs e)
        {
            nwnClientProcess.Dispose();
            nwnClientProcess = null;

            // A log that cannot be copied, for an empty path, a missing save folder or an
            // invalid naming convention, is left where it is, and no balloon is shown.
            try
            {
                copyLogFile(pathToNWNClientLog, 
                            pathToNWNClientLogSaveFolder, 
                            nwnClientLogNamingConvention);
            }
            catch (Exception)
            {
                return;
            }

            // The balloon appears only after a copy that threw nothing, and only when the
            // notification box was checked at the last load or save.
            if (nwnShowClientConf)
                notifyIcon.ShowBalloonTip(1000, 
                    "GLR 5000", 
                    "NWN client log was rotated successfully.", 
                    ToolTipIcon.Info);
        }

        /// <summary>
        /// Turning rotation off for this target after the process was attached does not stop this
        /// handler, so that exit still produces a copy.
        /// </summary>
        private void nwnServerProcess_Exited(object sender, EventArgs e)
        {
            nwnServerProcess.Dispose();
            nwnServerProcess = null;

            try
            {
                copyLogFile(pathToNWNServerLog,
                            pathToNWNServerLogSaveFolder,
                            nwnServerLogNamingConvention);
            }
            catch (Exception)
            {
                return;
            }

            if (nwnShowServerConf)
                notifyIcon.ShowBalloonTip(1000, 
                    "GLR 5000", 
                    "NWN server log was rotated successfully.", 
                    ToolTipIcon.Info);
        }

        /// <summary>
        /// Each handler touches only its own target's fields, so exits of different games are
        /// handled independently and one failed copy does not affect the others.
        /// </summary>
        private void nwn2ClientProcess_Exited(object sender, EventArgs e)
        {
            nwn2ClientProcess.Dispose();
            nwn2ClientProcess = null;

            try
            {
                copyLogFile(pathToNWN2ClientLog,
                            pathToNWN2ClientLogSaveFolder,
                            nwn2ClientLogNamingConvention);
            }
            catch (Exception)
            {
                return;
            }

            if (nwn2ShowClientConf)
                notifyIcon.ShowBalloonTip(1000, 
                    "GLR 5000", 
                    "NWN2 client log was rotated successfully.", 
                    ToolTipIcon.Info);
        }

        private void nwn2ServerProcess_Exited(object sender, EventArgs e)
        {
            nwn2ServerProcess.Dispose();
            nwn2ServerProcess = null;

            try
            {
                copyLogFile(pathToNWN2ServerLog,
                            pathToNWN2ServerLogSaveFolder,
                            nwn2ServerLogNamingConvention);
            }
            catch (Exception)
            {
                return;
            }

            if (nwn2ShowServerConf)
                notifyIcon.ShowBalloonTip(1000, 
                    "GLR 5000", 
                    "NWN2 server log was rotated successfully.", 
                    ToolTipIcon.Info);
        }

        /// <summary>
        /// Runs on the UI thread. A target is checked only when its rotation is on and no process
        /// is tracked for it. Once attached, the target is skipped until its Exited handler clears
        /// the field. A process that starts and exits between two ticks is never seen, so its log
        /// is not copied.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (rotateNWNClientLog && nwnClientProcess == null)
            {
                // Only the first matching process is taken; a second instance of the same game is
                // ignored until the tracked one exits and a later tick finds the other.
                Process process = getProcess(nwnClientProcessName);

                if (process != null)
                {
                    nwnClientProcess = process;
                    // Exited is raised only when EnableRaisingEvents is true, so without this line
                    // the handler would never run.
                    nwnClientProcess.EnableRaisingEvents = true;
                    // SynchronizingObject is the form, so Exited is marshalled to the UI thread,
                    // where the notify icon can show its balloon. If the process has already
                    // exited by this point, the event can fire right away.
                    nwnClientProcess.SynchronizingObject = this;
                    nwnClientProcess.Exited += new EventHandler(nwnClientProcess_Exited);
                }
            }

            // The server and NWN2 blocks repeat the client logic with their own fields. Each block
            // is independent, so finding one target does not delay the others within the same
            // tick.
            if (rotateNWNServerLog && nwnServerProcess == null)
            {
                Process process = getProcess(nwnServerProcessName);

                if (process != null)
                {
                    nwnServerProcess = process;
                    nwnServerProcess.EnableRaisingEvents = true;
                    nwnServerProcess.SynchronizingObject = this;
                    nwnServerProcess.Exited += new EventHandler(nwnServerProcess_Exited);
                }
            }

            if (rotateNWN2ClientLog && nwn2ClientProcess == null)
            {
                Process process = getProcess(nwn2ClientProcessName);

                if (process != null)
                {
                    nwn2ClientProcess = process;
                    nwn2ClientProcess.EnableRaisingEvents = true;
                    nwn2ClientProcess.SynchronizingObject = this;
                    nwn2ClientProcess.Exited += new EventHandler(nwn2ClientProcess_Exited);
                }
            }

            if (rotateNWN2ServerLog && nwn2ServerProcess == null)
            {
                Process process = getProcess(nwn2ServerProcessName);

                if (process != null)
                {
                    nwn2ServerProcess = process;
                    nwn2ServerProcess.EnableRaisingEvents = true;
                    nwn2ServerProcess.SynchronizingObject = this;
                    nwn2ServerProcess.Exited += new EventHandler(nwn2ServerProcess_Exited);
                }
            }
        }

        /// <summary>
        /// Settings are read first, so the fields the tick relies on are set before the timer
        /// starts, and the controls are filled before the NWN client panel is shown.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            loadSettingsFromRegistry();

            // Find with searchAllChildren true is needed because the client node is nested under
            // the "NWN" node. Indexing the result throws if the node name in the designer changes.
            this.treeView1.SelectedNode = treeView1.Nodes.Find("NWNClientNode", true)[0];

            // This sets the visible panel directly, without relying on the selection above having
            // raised AfterSelect.
            showPanel("pnlNWNClient");

            StartTimer();
        }

        /// <summary>
        /// The browse handlers write both the field and the text box, so a chosen path is used by
        /// the next copy even before OK; OK then copies the text box back, so a later manual edit
        /// wins. Cancelling the dialog changes nothing. All four targets share one file dialog and
        /// one folder dialog, which keep their last selection.
        /// </summary>
        private void btnBrowseNWNClientLog_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.pathToNWNClientLog = this.openFileDialog1.FileName;
                this.txtPathToNWNClientLog.Text = this.pathToNWNClientLog;
            }
        }

        /// <summary>
        /// As with the file browse, a folder picked here is used by the next copy even if the
        /// window is then cancelled.
        /// </summary>
        private void btnBrowseNWNClientLogSaveFolder_Click(object sender, EventArgs e)
        {
            if (this.folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.pathToNWNClientLogSaveFolder = this.folderBrowserDialog1.SelectedPath;
                this.txtNWNClientLogSaveFolder.Text = this.pathToNWNClientLogSaveFolder;
            }
        }

        /// <summary>
        /// Applies and persists every setting. The Run entry comes first; then, for each target,
        /// the controls are copied into the fields and the fields are written to the registry; then
        /// the window hides. Fields change before their registry writes, so the tick and the Exited
        /// handlers see the new values at once, while processes already tracked stay attached.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cbLaunchGLROnStartup.Checked)
            {
                // Stores the executable's full path under the current user's Run key, so Windows
                // starts the program at logon; the value name must match the one the delete branch
                // and loadSettingsFromRegistry use.
                Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Run",
                                          "Gnomish Log Rotator",
                                          Application.ExecutablePath);
            }
            else //delete value
            {
                // Opens the Run key writable, creating it if it does not exist yet. The false
                // argument to DeleteValue means a value that is already absent is not an error.
                RegistryKey HKEY_CURRENT_USER_Run = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run");
                HKEY_CURRENT_USER_Run.DeleteValue("Gnomish Log Rotator", false);
                HKEY_CURRENT_USER_Run.Close();
            }

            //NWN client settings
            this.pathToNWNClientLogSaveFolder = this.txtNWNClientLogSaveFolder.Text;
            this.pathToNWNClientLog = this.txtPathToNWNClientLog.Text;
            this.nwnClientLogNamingConvention = this.txtNWNClientLogNamingConvention.Text;

            // Turning rotation on takes effect at the next tick; turning it off stops new
            // attachments but not an existing one.
            this.rotateNWNClientLog = cbRotateNWNClientLog.Checked;
            this.nwnShowClientConf = cbShowNWNClientConf.Checked;

            // Registry.SetValue creates the key if it is missing, so the first save needs no
            // setup. Every setting lives under this one key in the current user's hive, so each
            // Windows account keeps its own configuration.
            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                              "PathToNWNClientLogSaveFolder",
                                              this.pathToNWNClientLogSaveFolder);
            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                              "PathToNWNClientLog",
                                              this.pathToNWNClientLog);
            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                              "NWNClientLogNamingConvention",
                                              this.nwnClientLogNamingConvention);
            // SetValue stores a bool as the text True or False, because it is neither an integer
            // nor a string, string array or byte array. loadSettingsFromRegistry relies on that
            // when it calls Boolean.Parse.
            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                              "RotateNWNClientLog",
                                              this.rotateNWNClientLog);
            // Writes the check box itself rather than the field, which holds the same value after
            // the assignment above.
            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                              "ShowNWNClientConf",
                                              this.cbShowNWNClientConf.Checked);

            //NWN server settings
            this.pathToNWNServerLogSaveFolder = this.txtNWNServerLogSaveFolder.Text;
            this.pathToNWNServerLog = this.txtPathToNWNServerLog.Text;
            this.nwnServerLogNamingConvention = this.txtNWNServerLogNamingConvention.Text;

            this.rotateNWNServerLog = cbRotateNWNServerLog.Checked;
            this.nwnShowServerConf = cbShowNWNServerConf.Checked;

            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                              "PathToNWNServerLogSaveFolder",
                                              this.pathToNWNServerLogSaveFolder);
            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                              "PathToNWNServerLog",
                                              this.pathToNWNServerLog);
            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                              "NWNServerLogNamingConvention",
                                              this.nwnServerLogNamingConvention);
            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                              "RotateNWNServerLog",
                                              this.rotateNWNServerLog);
            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                              "ShowNWNServerConf",
                                              this.cbShowNWNServerConf.Checked);

            //NWN2 client settings
            this.pathToNWN2ClientLogSaveFolder = this.txtNWN2ClientLogSaveFolder.Text;
            this.pathToNWN2ClientLog = this.txtPathToNWN2ClientLog.Text;
            this.nwn2ClientLogNamingConvention = this.txtNWN2ClientLogNamingConvention.Text;

            this.rotateNWN2ClientLog = cbRotateNWN2ClientLog.Checked;
            this.nwn2ShowClientConf = cbShowNWN2ClientConf.Checked;

            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                              "PathToNWN2ClientLogSaveFolder",
                                              this.pathToNWN2ClientLogSaveFolder);
            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                              "PathToNWN2ClientLog",
                                              this.pathToNWN2ClientLog);
            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                              "NWN2ClientLogNamingConvention",
                                              this.nwn2ClientLogNamingConvention);
            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                              "RotateNWN2ClientLog",
                                              this.rotateNWN2ClientLog);
            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                              "ShowNWN2ClientConf",
                                              this.cbShowNWN2ClientConf.Checked);

            //NWN2 server settings
            this.pathToNWN2ServerLogSaveFolder = this.txtNWN2ServerLogSaveFolder.Text;
            this.pathToNWN2ServerLog = this.txtPathToNWN2ServerLog.Text;
            this.nwn2ServerLogNamingConvention = this.txtNWN2ServerLogNamingConvention.Text;

            this.rotateNWN2ServerLog = cbRotateNWN2ServerLog.Checked;
            this.nwn2ShowServerConf = cbShowNWN2ServerConf.Checked;

            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                              "PathToNWN2ServerLogSaveFolder",
                                              this.pathToNWN2ServerLogSaveFolder);
            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                              "PathToNWN2ServerLog",
                                              this.pathToNWN2ServerLog);
            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                              "NWN2ServerLogNamingConvention",
                                              this.nwn2ServerLogNamingConvention);
            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                              "RotateNWN2ServerLog",
                                              this.rotateNWN2ServerLog);
            Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                              "ShowNWN2ServerConf",
                                              this.cbShowNWN2ServerConf.Checked);

            //Hide window
            this.WindowState = FormWindowState.Minimized;
            // Setting Minimized raises Resize, whose handler also hides the form; calling Hide
            // here keeps the outcome from depending on that event.
            this.Hide();
        }

        /// <summary>
        /// Hiding the tray icon before closing keeps it from lingering in the notification area
        /// after the program ends. With ControlBox off, the window has no title-bar close button of
        /// its own.
        /// </summary>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.notifyIcon.Visible = false;
            this.Close();
        }

        /// <summary>
        /// Reloads from the registry before showing, so edits left by Cancel are discarded and the
        /// controls show what was last saved. This also resets the settings fields, including any
        /// path chosen with a browse button without OK.
        /// </summary>
        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            loadSettingsFromRegistry();

            // Show is needed because Hide left the form invisible; setting Normal then restores it
            // from the minimized state that OK or Cancel left.
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Hides without touching the controls or the fields; the next reopen reloads from the
        /// registry, and that is what discards the edits. The designer also sets this button as the
        /// form's CancelButton, so Esc runs it.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
            this.Hide();
        }

        /// <summary>
        /// Registry.GetValue returns null when the key itself does not exist, and returns
        /// defaultValue when only the value is missing. Mapping null to defaultValue gives the
        /// caller the default in both cases, for example on the first run before anything has been
        /// saved.
        /// </summary>
        private object getRegistryValue(string keyName, string valueName, object defaultValue)
        {
            object value = Microsoft.Win32.Registry.GetValue(keyName, valueName, defaultValue);

            if (value == null)
                return defaultValue;
            else
                return value;
        }

        /// <summary>
        /// Fills the settings fields and then the controls, target by target, using empty strings
        /// and False as defaults. It runs on Load and on every reopen, so it overwrites any unsaved
        /// state in both the fields and the controls.
        /// </summary>
        private void loadSettingsFromRegistry()
        {
            //Determine if GLR is set to launch on system startup
            string runValue = (string)Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Run", "Gnomish Log Rotator", string.Empty);

            // Any value other than an empty string checks the box; the stored path is not compared
            // with the current executable path.
            if (runValue == string.Empty)
                this.cbLaunchGLROnStartup.Checked = false;
            else
                this.cbLaunchGLROnStartup.Checked = true;

            //NWN client settings
            this.pathToNWNClientLog = (string)getRegistryValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                                               "PathToNWNClientLog",
                                                               string.Empty);
            this.pathToNWNClientLogSaveFolder = (string)getRegistryValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                                                         "PathToNWNClientLogSaveFolder",
                                                                         string.Empty);
            this.nwnClientLogNamingConvention = (string)getRegistryValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                                                      "NWNClientLogNamingConvention",
                                                                      string.Empty);
            // Boolean.Parse accepts True or False in any letter case and throws on anything else.
            // The string cast and the parse therefore rely on the value having been written as
            // text, as btnSave_Click does; the default False covers a missing value.
            this.rotateNWNClientLog = Boolean.Parse((string)getRegistryValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                                                             "RotateNWNClientLog",
                                                                             "False"));
            this.nwnShowClientConf = Boolean.Parse((string)getRegistryValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                                                            "ShowNWNClientConf",
                                                                            "False"));

            this.txtPathToNWNClientLog.Text = this.pathToNWNClientLog;
            this.txtNWNClientLogSaveFolder.Text = this.pathToNWNClientLogSaveFolder;
            // Setting Checked raises CheckedChanged only when the value actually changes, and that
            // event refreshes the enabled state of this panel's controls.
            this.cbRotateNWNClientLog.Checked = this.rotateNWNClientLog;
            this.txtNWNClientLogNamingConvention.Text = this.nwnClientLogNamingConvention;
            this.cbShowNWNClientConf.Checked = this.nwnShowClientConf;

            // This explicit refresh covers the case where Checked already equalled the stored
            // value and no event fired, such as a first load with rotation off.
            refreshNWNClientControls();

            //NWN server settings
            this.pathToNWNServerLog = (string)getRegistryValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                                               "PathToNWNServerLog",
                                                               string.Empty);
            this.pathToNWNServerLogSaveFolder = (string)getRegistryValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                                                         "PathToNWNServerLogSaveFolder",
                                                                         string.Empty);
            this.nwnServerLogNamingConvention = (string)getRegistryValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                                                      "NWNServerLogNamingConvention",
                                                                      string.Empty);
            this.rotateNWNServerLog = Boolean.Parse((string)getRegistryValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                                                             "RotateNWNServerLog",
                                                                             "False"));
            this.nwnShowServerConf = Boolean.Parse((string)getRegistryValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                                                            "ShowNWNServerConf",
                                                                            "False"));

            this.txtPathToNWNServerLog.Text = this.pathToNWNServerLog;
            this.txtNWNServerLogSaveFolder.Text = this.pathToNWNServerLogSaveFolder;
            this.cbRotateNWNServerLog.Checked = this.rotateNWNServerLog;
            this.txtNWNServerLogNamingConvention.Text = this.nwnServerLogNamingConvention;
            this.cbShowNWNServerConf.Checked = this.nwnShowServerConf;

            refreshNWNServerControls();

            //NWN2 client settings
            this.pathToNWN2ClientLog = (string)getRegistryValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                                               "PathToNWN2ClientLog",
                                                               string.Empty);
            this.pathToNWN2ClientLogSaveFolder = (string)getRegistryValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                                                         "PathToNWN2ClientLogSaveFolder",
                                                                         string.Empty);
            this.nwn2ClientLogNamingConvention = (string)getRegistryValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                                                      "NWN2ClientLogNamingConvention",
                                                                      string.Empty);
            this.rotateNWN2ClientLog = Boolean.Parse((string)getRegistryValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                                                             "RotateNWN2ClientLog",
                                                                             "False"));
            this.nwn2ShowClientConf = Boolean.Parse((string)getRegistryValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                                                            "ShowNWN2ClientConf",
                                                                            "False"));

            this.txtPathToNWN2ClientLog.Text = this.pathToNWN2ClientLog;
            this.txtNWN2ClientLogSaveFolder.Text = this.pathToNWN2ClientLogSaveFolder;
            this.cbRotateNWN2ClientLog.Checked = this.rotateNWN2ClientLog;
            this.txtNWN2ClientLogNamingConvention.Text = this.nwn2ClientLogNamingConvention;
            this.cbShowNWN2ClientConf.Checked = this.nwn2ShowClientConf;

            refreshNWN2ClientControls();

            //NWN2 server settings
            this.pathToNWN2ServerLog = (string)getRegistryValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                                               "PathToNWN2ServerLog",
                                                               string.Empty);
            this.pathToNWN2ServerLogSaveFolder = (string)getRegistryValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                                                         "PathToNWN2ServerLogSaveFolder",
                                                                         string.Empty);
            this.nwn2ServerLogNamingConvention = (string)getRegistryValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                                                      "NWN2ServerLogNamingConvention",
                                                                      string.Empty);
            this.rotateNWN2ServerLog = Boolean.Parse((string)getRegistryValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                                                             "RotateNWN2ServerLog",
                                                                             "False"));
            this.nwn2ShowServerConf = Boolean.Parse((string)getRegistryValue(@"HKEY_CURRENT_USER\SOFTWARE\Gnomish Log Rotator",
                                                                            "ShowNWN2ServerConf",
                                                                            "False"));

            this.txtPathToNWN2ServerLog.Text = this.pathToNWN2ServerLog;
            this.txtNWN2ServerLogSaveFolder.Text = this.pathToNWN2ServerLogSaveFolder;
            this.cbRotateNWN2ServerLog.Checked = this.rotateNWN2ServerLog;
            this.txtNWN2ServerLogNamingConvention.Text = this.nwn2ServerLogNamingConvention;
            this.cbShowNWN2ServerConf.Checked = this.nwn2ShowServerConf;

            refreshNWN2ServerControls();
        }

        /// <summary>
        /// Toggling the box only enables or disables the rest of the panel; the rotation setting
        /// itself changes when OK is pressed.
        /// </summary>
        private void cbRotateNWNClientLog_CheckedChanged(object sender, EventArgs e)
        {
            refreshNWNClientControls();
        }

        private void cbRotateNWNServerLog_CheckedChanged(object sender, EventArgs e)
        {
            refreshNWNServerControls();
        }

        private void cbRotateNWN2ClientLog_CheckedChanged(object sender, EventArgs e)
        {
            refreshNWN2ClientControls();
        }

        private void cbRotateNWN2ServerLog_CheckedChanged(object sender, EventArgs e)
        {
            refreshNWN2ServerControls();
        }

        /// <summary>
        /// Every other input in the NWN client panel follows the rotate box, so a target that is
        /// not rotated cannot be edited. Disabled controls keep their text, and OK still saves it.
        /// </summary>
        private void refreshNWNClientControls()
        {
            bool enabled = cbRotateNWNClientLog.Checked;

            this.cbShowNWNClientConf.Enabled = enabled;
            this.txtPathToNWNClientLog.Enabled = enabled;
            this.txtNWNClientLogSaveFolder.Enabled = enabled;
            this.txtNWNClientLogNamingConvention.Enabled = enabled;
            this.btnBrowseNWNClientLog.Enabled = enabled;
            this.btnBrowseNWNClientLogSaveFolder.Enabled = enabled;
        }

        private void refreshNWNServerControls()
        {
            bool enabled = cbRotateNWNServerLog.Checked;

            this.cbShowNWNServerConf.Enabled = enabled;
            this.txtPathToNWNServerLog.Enabled = enabled;
            this.txtNWNServerLogSaveFolder.Enabled = enabled;
            this.txtNWNServerLogNamingConvention.Enabled = enabled;
            this.btnBrowseNWNServerLog.Enabled = enabled;
            this.btnBrowseNWNServerLogSaveFolder.Enabled = enabled;
        }

        private void refreshNWN2ClientControls()
        {
            bool enabled = cbRotateNWN2ClientLog.Checked;

            this.cbShowNWN2ClientConf.Enabled = enabled;
            this.txtPathToNWN2ClientLog.Enabled = enabled;
            this.txtNWN2ClientLogSaveFolder.Enabled = enabled;
            this.txtNWN2ClientLogNamingConvention.Enabled = enabled;
            this.btnBrowseNWN2ClientLog.Enabled = enabled;
            this.btnBrowseNWN2ClientLogSaveFolder.Enabled = enabled;
        }

        private void refreshNWN2ServerControls()
        {
            bool enabled = cbRotateNWN2ServerLog.Checked;

            this.cbShowNWN2ServerConf.Enabled = enabled;
            this.txtPathToNWN2ServerLog.Enabled = enabled;
            this.txtNWN2ServerLogSaveFolder.Enabled = enabled;
            this.txtNWN2ServerLogNamingConvention.Enabled = enabled;
            this.btnBrowseNWN2ServerLog.Enabled = enabled;
            this.btnBrowseNWN2ServerLogSaveFolder.Enabled = enabled;
        }

        private void btnBrowseNWNServerLog_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.pathToNWNServerLog = this.openFileDialog1.FileName;
                this.txtPathToNWNServerLog.Text = this.pathToNWNServerLog;
            }
        }

        private void btnBrowseNWNServerLogSaveFolder_Click(object sender, EventArgs e)
        {
            if (this.folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.pathToNWNServerLogSaveFolder = this.folderBrowserDialog1.SelectedPath;
                this.txtNWNServerLogSaveFolder.Text = this.pathToNWNServerLogSaveFolder;
            }
        }

        private void btnBrowseNWN2ClientLog_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.pathToNWN2ClientLog = this.openFileDialog1.FileName;
                this.txtPathToNWN2ClientLog.Text = this.pathToNWN2ClientLog;
            }
        }

        private void btnBrowseNWN2ClientLogSaveFolder_Click(object sender, EventArgs e)
        {
            if (this.folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.pathToNWN2ClientLogSaveFolder = this.folderBrowserDialog1.SelectedPath;
                this.txtNWN2ClientLogSaveFolder.Text = this.pathToNWN2ClientLogSaveFolder;
            }
        }

        private void btnBrowseNWN2ServerLog_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.pathToNWN2ServerLog = this.openFileDialog1.FileName;
                this.txtPathToNWN2ServerLog.Text = this.pathToNWN2ServerLog;
            }
        }

        private void btnBrowseNWN2ServerLogSaveFolder_Click(object sender, EventArgs e)
        {
            if (this.folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.pathToNWN2ServerLogSaveFolder = this.folderBrowserDialog1.SelectedPath;
                this.txtNWN2ServerLogSaveFolder.Text = this.pathToNWN2ServerLogSaveFolder;
            }
        }

        /// <summary>
        /// Returns null when no process of that name is running; with several instances, only the
        /// first entry of the array is used.
        /// </summary>
        private Process getProcess(string processName)
        {
            Process[] processes = Process.GetProcessesByName(processName);

            if (processes.Length == 0)
                return null;
            else
                return processes[0];
        }

        /// <summary>
        /// Formats the current local time with the convention, falling back to the default when the
        /// convention is empty, and copies the live log into the save folder. Text in single quotes
        /// is kept literally, which is how the default gets its .txt extension, while unquoted
        /// format letters are replaced. File.Copy throws for a missing source or folder, an empty
        /// path or invalid name characters, and the Exited handlers catch that.
        /// </summary>
        private void copyLogFile(string pathToLog, string pathToSaveFolder, string logNamingConvention)
        {
            if (logNamingConvention == String.Empty)
                logNamingConvention = defaultLogNamingConvention;

            string logName = System.DateTime.Now.ToString(logNamingConvention);

            // The folder is not created here, so it must already exist for the copy to succeed.
            logName = pathToSaveFolder + "\\" + logName;

            // Overwrite is true, so with the default convention a second rotation in the same
            // minute replaces the earlier copy instead of throwing.
            File.Copy(pathToLog, logName, true);
        }

        /// <summary>
        /// Behaves like the Configuration menu item: it reloads the saved settings, then shows and
        /// restores the window.
        /// </summary>
        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            loadSettingsFromRegistry();

            this.Show();
            this.WindowState = FormWindowState.Normal;
        }
    }
}
