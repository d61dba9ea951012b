/*
 * Runs the energy-saver settings page as a plugin tab and ties it to the shared CMainFunctions
 * instance. Initialize subscribes to that instance's events, reads the power plans and the
 * configuration, then pushes the stored settings into the controls while IsInitializing is true.
 * Their change handlers therefore still start timers and monitoring but do not write the config
 * back. After that, a user change to a settings control stores its value and saves. Three WinForms
 * timers poll CPU load, user inactivity and the listed processes; each tick refreshes its display
 * and calls PowerplanDecision. The PowerplanHP/ESActivated events then highlight the matching plan
 * box.
 */
using Gma.UserActivityMonitor;
using Welmeren;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SmartEnergySaver
{
    public partial class PluginForm : Form, SmartTools.ISmartTools
    {
        /// <summary>
        /// Fully transparent white (alpha 0), used to clear the green highlight on list rows and
        /// plan indicators.
        /// </summary>
        private readonly Color TRANSPARENT = Color.FromArgb(0, 255, 255, 255);

        /// <summary>
        /// Shared singleton obtained in Initialize; every handler below dereferences it, so they
        /// must not run before Initialize.
        /// </summary>
        CMainFunctions _MainFunctions;
        /// <summary>
        /// Writes messages and progress into lblStatus; created in Initialize, not in the
        /// constructor.
        /// </summary>
        internal SmartTools.CNotifier _Messages;
        SmartTools.CUpdater _Updater;

        #region "Init"
        public PluginForm()
        {
            InitializeComponent();

            // Only the tab page is handed to the host, through ReturnPluginTab.
            PluginSmartEnergySaver.Show();

            // The first child of a NumericUpDown is its spin-button strip; hiding it and widening
            // the edit box by the strip's width turns the load box into a plain read-only number
            // field of the same size.
            numCpuLoad.Controls[0].Visible = false;
            numCpuLoad.Controls[1].MinimumSize = new Size(numCpuLoad.Controls[0].Width + numCpuLoad.Controls[1].Width, 0);

            // The trackbar binds to the numeric box's Value, so moving either one updates the
            // other. The trackbar runs from 0 to 100, which matches the numeric box's default range.
            trkCpuThreshold.DataBindings.Add("Value", numCpuThreshold, "Value", true, DataSourceUpdateMode.OnPropertyChanged);

            // The progress bar mirrors the load value through its binding to the load box. Writing
            // numCpuLoad.Value is then enough to update both controls.
            progressCpuLoad.DataBindings.Add("Value", numCpuLoad, "Value", true, DataSourceUpdateMode.OnPropertyChanged);
        }
        /// <summary>
        /// Order matters here: events are subscribed before ReadPowerPlans so the PowerplansRead
        /// handler can fill the combo boxes. The controls are only set after LoadConfig has filled
        /// Config.
        /// </summary>
        public void Initialize(string p_Parameters)
        {
            _Messages = new SmartTools.CNotifier(lblStatus, SmartTools.CMainFunctions.DEFAULTSTATUS); 

            _MainFunctions = CMainFunctions.GetInstance();
            _MainFunctions.ActivityDo += _MainFunctions_ActivityDo;
            _MainFunctions.ActivityEnd += _MainFunctions_ActivityEnd;
            _MainFunctions.ActivityStart += _MainFunctions_ActivityStart;
            _MainFunctions.AddMessage += _MainFunctions_AddMessage;
            _MainFunctions.PowerplansRead += _MainFunctions_PowerplansRead;
            _MainFunctions.PowerplanESActivated += _MainFunctions_PowerplanESActivated;
            _MainFunctions.PowerplanHPActivated += _MainFunctions_PowerplanHPActivated;

            ctxMenuProcesses.Opening += ctxMenuProcesses_Opening; //Event für Context-Menu

            _Updater = new SmartTools.CUpdater(AppVersion, "https://freeware.example/SmartTools/Updates/SmartEnergySaver/", Assembly.GetExecutingAssembly().Location, "Version.txt", "", Assembly.GetExecutingAssembly().ManifestModule.ToString());
            _Updater.OnError += _UpdaterOnError;
            _Updater.OnNoNewVersion += _UpdaterOnNoNewVersion;
            _Updater.OnNewVersion += _UpdaterOnNewVersion;
            _Updater.OnMainFileDownloaded += _UpdaterOnMainFileDownloaded;

            _MainFunctions.ReadPowerPlans();

            LoadConfig();

            // Setting Checked below raises CheckedChanged, which starts the timers and activity
            // monitoring; the flag only suppresses the config writes. Stored delays must lie in
            // 1–3600 and the threshold in 0–100, or NumericUpDown.Value throws
            // ArgumentOutOfRangeException.
            _MainFunctions.IsInitializing = true;

            numCpuThreshold.Value = _MainFunctions.Config.General.CpuLoadThreshold;
            chkActivity.Checked = _MainFunctions.Config.General.ActivityEnabled;
            chkCpuUsage.Checked = _MainFunctions.Config.General.CpuLoadEnabled;
            chkProcess.Checked = _MainFunctions.Config.General.ProcessEnabled;
            numPerformanceDelay.Value = _MainFunctions.Config.General.PerformanceDelay;
            numPowersaveDelay.Value = _MainFunctions.Config.General.PowersaveDelay;

            //ListView füllen
            //Process list
            for (int i = 0; i < _MainFunctions.Config.ProcessList.CountElements; i++)
            {
                // Keys stored by SaveProcessList are full paths, so each restored row gets the
                // same text and file-name key as a dropped file.
                AddProcess(_MainFunctions.Config.ProcessList[i].Key);
            }
            _MainFunctions.IsInitializing = false;
        }
        #endregion

        #region "ISmartTools"
        public string AppVersion //Aktuelle Version
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.Major.ToString() + "." + Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString() + "." + Assembly.GetExecutingAssembly().GetName().Version.Build.ToString();                
            }
        }
        public void Cleanup()
        {
        }
        public void LoadConfig()
        {
            _MainFunctions.LoadConfig();
        }

        public void Options()
        {
            _Messages.AddMessage("Alle Einstellungen werden hier auf der Hauptseite vorgenommen.");
        }

        public object ReturnPluginTab()
        {
            return PluginSmartEnergySaver;
        }
        public void SaveConfig()
        {
            // Blocks saving while controls are being filled from the config, so half-applied
            // values are not written back.
            if (!_MainFunctions.IsInitializing) {
                _MainFunctions.SaveConfig();
            }
        }
        public void ShowAboutBox()
        {

            AboutForm frmAbout = new AboutForm();
            frmAbout.ShowDialog();
        }
        #endregion

        #region "Updater"
        public void UpdateCheck()
        {
            // Two steps: ActivityDo here is the first, and the NoNewVersion or NewVersion callback
            // performs the second before ending the activity; the error path ends it directly.
            _Messages.ActivityStart("Checking for updates...", 2);
            _Messages.ActivityDo();

            _Updater.CheckUpdate();
        }

        private void _UpdaterOnError(String p_msg)
        {
            _Messages.ActivityEnd();
            _Messages.AddMessage("An error occurred while checking for updates: " + p_msg);
        }
        private void _UpdaterOnNoNewVersion()
        {
            _Messages.ActivityDo();
            _Messages.ActivityEnd();

        }
        private void _UpdaterOnNewVersion(String p_Version)
        {
            _Messages.ActivityDo();
            _Messages.ActivityEnd();

            _Messages.AddMessage("A new version is available online. The update-button is now enabled.");
            // The button stays hidden until a newer version is reported; clicking it hides it
            // again and downloads.
            btUpdate.Text = "Update (" + p_Version + ")";
            btUpdate.Visible = true;
        }
        private void _UpdaterOnMainFileDownloaded()
        {
            _Messages.ActivityDo();
            _Messages.ActivityEnd();

            _Messages.AddMessage("The update for this plugin has been downloaded. It will be activated during the next start of SmartTools.");
        }

        #endregion

        #region "ControlChanges"
        private void btUpdate_Click(object sender, EventArgs e)
        {
            btUpdate.Visible = false;
            _Messages.ActivityStart("The new version of this plugin is being downloaded...", 2);
            _Updater.GetMainFile();
            // GetMainFile is started first; this call performs step one, and OnMainFileDownloaded
            // performs step two and ends the activity.
            _Messages.ActivityDo();
        }
        private void chkActivity_CheckedChanged(object sender, EventArgs e)
        {
            if (chkActivity.Checked)
            {
                _MainFunctions.StartMonitoringUserActivity();
                inactivityTimer.Start();
            }
            else
            {
                _MainFunctions.StopMonitoringUserActivity();
                inactivityTimer.Stop();
                // Resets the displayed idle time, since the timer that refreshes it has just
                // stopped.
                txtInactiveFor.Text = "0";

            }

            if (!_MainFunctions.IsInitializing)
            {
                _MainFunctions.Config.General.ActivityEnabled = chkActivity.Checked;
                _MainFunctions.SaveConfig();
            }
        }
        private void chkCpuUsage_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCpuUsage.Checked)
            {
                cpuLoadTimer.Start();
            }
            else
            {
                cpuLoadTimer.Stop();
                // Clears only the bar directly; numCpuLoad keeps its last value until the next
                // tick writes it.
                progressCpuLoad.Value = 0;
            }

            if (!_MainFunctions.IsInitializing)
            {
                _MainFunctions.Config.General.CpuLoadEnabled = chkCpuUsage.Checked;
                _MainFunctions.SaveConfig();
            }
        }
        private void chkProcesses_CheckedChanged(object sender, EventArgs e)
        {
            if (chkProcess.Checked)
            {
                processTimer.Start();
            }
            else
            {
                processTimer.Stop();
            }

            if (!_MainFunctions.IsInitializing)
            {
                _MainFunctions.Config.General.ProcessEnabled = chkProcess.Checked;
                _MainFunctions.SaveConfig();
            }
        }
        private void cmbPowerplanES_SelectedValueChanged(object sender, EventArgs e)
        {
            // Items.Clear in the PowerplansRead handler leaves no selection, which raises this
            // event with null; returning early avoids the cast failing.
            if (cmbPowerplanES.SelectedItem == null) return;
            if (!_MainFunctions.IsInitializing)
            {
                _MainFunctions.Config.General.GuidPowerPlanES = ((PowerplanItem)cmbPowerplanES.SelectedItem).Guid;
                _MainFunctions.SaveConfig();
            }
        }
        private void cmbPowerplanHP_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmbPowerplanHP.SelectedItem == null) return;
            if (!_MainFunctions.IsInitializing)
            {
                _MainFunctions.Config.General.GuidPowerPlanHP = ((PowerplanItem)cmbPowerplanHP.SelectedItem).Guid;
                _MainFunctions.SaveConfig();
            }            
        }
        private void cpuUsageTimer_Tick(object sender, EventArgs e)
        {
            // The value must stay within numCpuLoad's default 0–100 range; Convert.ToInt32 rounds
            // a fractional load half to even, e.g. 42.5 becomes 42 and 43.5 becomes 44.
            numCpuLoad.Value = Convert.ToInt32(_MainFunctions.GetCpuLoad());
            _MainFunctions.PowerplanDecision();
        }
        private void ctxMenuProcessesItemDelete_Click(object sender, EventArgs e)
        {
            // ToList copies the selection first, because removing items changes SelectedItems and
            // would break a live enumeration.
            lvwProcesses.SelectedItems.Cast<ListViewItem>().ToList().ForEach(item =>
            {
                lvwProcesses.Items.Remove(item);
            });

            // The whole list is rebuilt from the remaining rows and saved, not just the removed
            // entry.
            SaveProcessList();
        }
        private void ctxMenuProcesses_Opening(object sender, CancelEventArgs e) //Context-Menu wird nur angezeigt, wenn Zeile(n) im ListView ausgewählt wird
        {
            if (lvwProcesses.SelectedItems.Count == 0)
            {
                e.Cancel = true;
            }
        }
        private void inactivityTimer_Tick(object sender, EventArgs e)
        {
            // Shows the idle time on each 200 ms tick before the plan decision is re-evaluated.
            txtInactiveFor.Text = _MainFunctions.InactiveFor().ToString();
            _MainFunctions.PowerplanDecision();
        }
        private void lvwProcesses_DragDrop(object sender, DragEventArgs e)
        {
            var data = e.Data.GetData(DataFormats.FileDrop);
            // Data that is not a file drop yields null here, so non-file drops change nothing.
            if (data == null) return;

            var files = new List<string>((string[])data);
            files.ForEach(file =>
            {
                // Each path passes through AddProcess, so duplicates by file name are rejected one
                // by one with a status message.
                AddProcess(file);
            });

            SaveProcessList();
        }
        private void lvwProcesses_DragEnter(object sender, DragEventArgs e)
        {
            // Any dragged data is accepted at this stage; the drop handler filters for files.
            e.Effect = DragDropEffects.Copy | DragDropEffects.Move;
        }

        /// <summary>
        /// The row shows the full path but is keyed by file name alone, e.g. a path ending in
        /// "app.exe" gets key "app.exe". A second path with the same file name in another folder is
        /// refused.
        /// </summary>
        private void AddProcess(string file)
        {
            var key = Path.GetFileName(file);
            if (lvwProcesses.Items.Find(key, false).Count() == 0)
            {
                lvwProcesses.Items.Add(new ListViewItem(file)
                {
                    Name = key
                });
            }
            else
            {
                _Messages.AddMessage("Eine Prozessdatei mit dem Namen '" + key + "' befindet sich bereits in der Liste. Der Dateiname muss eindeutig sein, unabhängig vom Pfad!");
            }
        }

        #region "Save Config"
        private void SaveProcessList()
        {
            // The list is cleared and re-added in view order, storing the full path with an empty
            // value per entry.
            _MainFunctions.Config.ProcessList.Clear();
            foreach (ListViewItem item in lvwProcesses.Items)
            {
                _MainFunctions.Config.ProcessList.AddElement(item.Text,"");
            }
            _MainFunctions.SaveConfig();
        }
        #endregion


        private void numCpuThreshold_ValueChanged(object sender, EventArgs e)
        {
            if (!_MainFunctions.IsInitializing)
            {
                _MainFunctions.Config.General.CpuLoadThreshold = Convert.ToInt32(numCpuThreshold.Value);
                _MainFunctions.SaveConfig();
            }            
        }
        private void numPerformanceDelay_ValueChanged(object sender, EventArgs e)
        {
            if (!_MainFunctions.IsInitializing)
            {
                _MainFunctions.Config.General.PerformanceDelay = Convert.ToInt32(numPerformanceDelay.Value);
                _MainFunctions.SaveConfig();
            }
        }
        private void numPowersaveDelay_ValueChanged(object sender, EventArgs e)
        {
            if (!_MainFunctions.IsInitializing)
            {
                _MainFunctions.Config.General.PowersaveDelay = Convert.ToInt32(numPowersaveDelay.Value);
                _MainFunctions.SaveConfig();
            }
        }
        private void processTimer_Tick(object sender, EventArgs e)
        {
            // One snapshot per tick; each listed row is then checked against it by file name
            // (item.Name), not by full path.
            _MainFunctions.TakeProcessSnapshot();
            // Reset before the loop so the flag reflects only this tick: it becomes true if at
            // least one listed process is running.
            _MainFunctions.IsAnyProcessActive = false;
            foreach (ListViewItem item in lvwProcesses.Items)
            {
                if (_MainFunctions.IsProcessActive(item.Name))
                {
                    _MainFunctions.IsAnyProcessActive = true;
                    item.BackColor = Color.LightGreen;
                }
                else
                {
                    item.BackColor = TRANSPARENT;
                }
            }
            _MainFunctions.PowerplanDecision();
        }


        #endregion

        #region "DelegatesEvents"
        private void _MainFunctions_ActivityDo(string text, bool? performStep)
        {
            // Maps the two optional arguments onto the four ActivityDo overloads of the notifier,
            // e.g. text only with performStep null calls ActivityDo(text).
            if (text != null && performStep != null)
            {
                _Messages.ActivityDo(text, performStep.Value);
            }
            else if (text != null)
            {
                _Messages.ActivityDo(text);
            }
            else if (performStep != null)
            {
                _Messages.ActivityDo(performStep.Value);
            }
            else
            {
                _Messages.ActivityDo();
            }
        }
        private void _MainFunctions_ActivityEnd()
        {
            _Messages.ActivityEnd();
        }
        private void _MainFunctions_ActivityStart(string text, int steps)
        {
            _Messages.ActivityStart(text, steps);
        }
        private void _MainFunctions_AddMessage(string text)
        {
            _Messages.AddMessage(text);
        }

        private void _MainFunctions_PowerplanHPActivated()
        {
            // The two indicators are exclusive: activating one plan highlights its panel and
            // clears the other.
            indicatorES.BackColor = TRANSPARENT;
            indicatorHP.BackColor = Color.LightGreen;
        }
        private void _MainFunctions_PowerplanESActivated()
        {
            indicatorES.BackColor = Color.LightGreen;
            indicatorHP.BackColor = TRANSPARENT;
        }
        private void _MainFunctions_PowerplansRead()
        {
            // Each delegate rebuilds one combo box from PowerPlans and selects the item whose Guid
            // matches the configured plan. With no match nothing is selected; with several matches
            // the last one wins.
            VoidDelegate powerplanES = () =>
            {
                cmbPowerplanES.Items.Clear();
                _MainFunctions.PowerPlans.ForEach((KeyValuePair<string, string> plan) =>
                {
                    cmbPowerplanES.Items.Add(new PowerplanItem(plan.Value, plan.Key));
                });
                foreach (var i in cmbPowerplanES.Items)
                {
                    if (((PowerplanItem)i).Guid == _MainFunctions.Config.General.GuidPowerPlanES)
                    {
                        cmbPowerplanES.SelectedItem = i;
                    }
                }
            };
            VoidDelegate powerplanHP = () =>
            {
                cmbPowerplanHP.Items.Clear();
                _MainFunctions.PowerPlans.ForEach((KeyValuePair<string, string> plan) =>
                {
                    cmbPowerplanHP.Items.Add(new PowerplanItem(plan.Value, plan.Key));
                });
                foreach (var i in cmbPowerplanHP.Items)
                {
                    if (((PowerplanItem)i).Guid == _MainFunctions.Config.General.GuidPowerPlanHP)
                    {
                        cmbPowerplanHP.SelectedItem = i;
                    }
                }
            };

            // Selecting items raises SelectedValueChanged; the flag keeps those handlers from
            // saving while the lists are rebuilt. Invoke runs each delegate on the thread that
            // owns the combo box.
            _MainFunctions.IsInitializing = true;
            cmbPowerplanES.Invoke(powerplanES);
            cmbPowerplanHP.Invoke(powerplanHP);
            _MainFunctions.IsInitializing = false;
        }
        #endregion
    }
}
