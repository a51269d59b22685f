namespace device_manager
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using FunctionalTabs;
    using Stubs;

    /// <summary>
    /// The main form's handling of the tabs' notifications. Work that needs the device goes to
    /// pAdapter.
    /// </summary>
    public partial class Form1
    {
        public PowerlineAdapter pAdapter = new PowerlineAdapter();

        /// <summary>
        /// The adapter's channel records that the multi-channel tab lists. Its rows keep their
        /// addresses, so they stay in unmanaged memory while they are listed.
        /// </summary>
        private IntPtr mChannelRecords = IntPtr.Zero;
        private int mChannelCount;

        /// <summary>
        /// The settings of the adapter's parameter block that the QoS tab's buffer counts come from.
        /// </summary>
        private static readonly string[] mBufferCountNames = { "RamBlockRxCount", "RamBlockTxCount", "RamBlockSharedCount",
            "RamBlockFreeRxCount", "RamBlockFreeTxCount", "RamBlockFreeSharedCount" };

        /// <summary>
        /// Tells the user the outcome of a request.
        /// </summary>
        protected virtual void Tell(string pMessage)
        {
            MessageBox.Show(this, pMessage, this.Text);
        }

        /// <summary>
        /// Lets the user choose a file; null when none was chosen.
        /// </summary>
        protected virtual string ChooseFile(FileDialog pDialog)
        {
            return pDialog.ShowDialog(this) == DialogResult.OK ? pDialog.FileName : null;
        }

        /// <summary>
        /// Every named input control on every page, under its name path.
        /// </summary>
        private List<KeyValuePair<string, Control>> InputControls()
        {
            List<KeyValuePair<string, Control>> lInputs = new List<KeyValuePair<string, Control>>();
            foreach (TabPage lPage in this.tabControl1.TabPages)
                AddInputControls(lPage.Text, lPage.Controls, lInputs);
            return lInputs;
        }

        /// <summary>
        /// Siblings that share a name, such as the rows of the multicast rules, are kept apart by
        /// their index among their parent's controls.
        /// </summary>
        private static void AddInputControls(string pPath, Control.ControlCollection pControls, List<KeyValuePair<string, Control>> pInputs)
        {
            for (int i = 0; i < pControls.Count; i++)
            {
                Control lControl = pControls[i];
                string lPath = pPath + "/" + lControl.Name;
                int lSameName = 0;
                foreach (Control lSibling in pControls)
                {
                    if (lSibling.Name == lControl.Name)
                        lSameName++;
                }
                if (lSameName > 1)
                    lPath = lPath + "#" + i;
                if (!IsInput(lControl))
                    AddInputControls(lPath, lControl.Controls, pInputs);
                else if (lControl.Name.Length > 0)
                    pInputs.Add(new KeyValuePair<string, Control>(lPath, lControl));
            }
        }

        private static bool IsInput(Control pControl)
        {
            TextBox lTextBox = pControl as TextBox;
            return (lTextBox != null && !lTextBox.ReadOnly && !lTextBox.Multiline) || pControl is CheckBox
                || pControl is RadioButton || pControl is ComboBox || pControl is NumericUpDown || pControl is TrackBar;
        }

        private static string GetValue(Control pControl)
        {
            if (pControl is CheckBox)
                return ((CheckBox)pControl).Checked.ToString();
            if (pControl is RadioButton)
                return ((RadioButton)pControl).Checked.ToString();
            if (pControl is NumericUpDown)
                return ((NumericUpDown)pControl).Value.ToString();
            if (pControl is TrackBar)
                return ((TrackBar)pControl).Value.ToString();
            return pControl.Text;
        }

        /// <summary>
        /// Whether the value fits the control: a box takes True or False, a number box or a slider
        /// a number in its range, a drop-down list one of its items or no choice. Puts the value in
        /// when pApply is set and it fits.
        /// </summary>
        private static bool SetValue(Control pControl, string pValue, bool pApply)
        {
            bool lChecked;
            decimal lNumber;
            if (pControl is CheckBox || pControl is RadioButton)
            {
                if (!bool.TryParse(pValue, out lChecked))
                    return false;
                if (pApply && pControl is CheckBox)
                    ((CheckBox)pControl).Checked = lChecked;
                else if (pApply)
                    ((RadioButton)pControl).Checked = lChecked;
            }
            else if (pControl is NumericUpDown)
            {
                NumericUpDown lBox = (NumericUpDown)pControl;
                if (!decimal.TryParse(pValue, out lNumber) || lNumber < lBox.Minimum || lNumber > lBox.Maximum)
                    return false;
                if (pApply)
                    lBox.Value = lNumber;
            }
            else if (pControl is TrackBar)
            {
                TrackBar lSlider = (TrackBar)pControl;
                int lPosition;
                if (!int.TryParse(pValue, out lPosition) || lPosition < lSlider.Minimum || lPosition > lSlider.Maximum)
                    return false;
                if (pApply)
                    lSlider.Value = lPosition;
            }
            else if (pControl is ComboBox && ((ComboBox)pControl).DropDownStyle == ComboBoxStyle.DropDownList)
            {
                ComboBox lList = (ComboBox)pControl;
                int lIndex = lList.FindStringExact(pValue);
                if (lIndex < 0 && pValue.Length > 0)
                    return false;
                if (pApply)
                    lList.SelectedIndex = lIndex;
            }
            else if (pApply)
            {
                pControl.Text = pValue;
            }
            return true;
        }

        /// <summary>
        /// The lists whose rows are settings, each under its page and name.
        /// </summary>
        private Dictionary<string, ListView> RowLists()
        {
            Dictionary<string, ListView> lLists = new Dictionary<string, ListView>();
            lLists[this.QoSConfigurationTab.Text + "/lstTOS"] = this.pQoSTabControl.lstTOS;
            lLists[this.QoSConfigurationTab.Text + "/lstVLAN"] = this.pQoSTabControl.lstVLAN;
            lLists[this.AggregationTab.Text + "/lstAggregation"] = this.pAggregationTabControl.lstAggregation;
            lLists[this.pAdvPwrMgmtTabControl.Parent.Text + "/listViewWakeEvents"] = this.pAdvPwrMgmtTabControl.listViewWakeEvents;
            lLists[this.pAdvPwrMgmtTabControl.Parent.Text + "/listViewSleepEvents"] = this.pAdvPwrMgmtTabControl.listViewSleepEvents;
            return lLists;
        }

        /// <summary>
        /// The values of every input control by name path, every row of the row lists by list and
        /// row number, and the CAP of each DSCP traffic class by its number.
        /// </summary>
        private Dictionary<string, string> CollectSettings()
        {
            Dictionary<string, string> lSettings = new Dictionary<string, string>();
            foreach (KeyValuePair<string, Control> lInput in InputControls())
                lSettings[lInput.Key] = GetValue(lInput.Value);
            foreach (KeyValuePair<string, ListView> lList in RowLists())
            {
                for (int i = 0; i < lList.Value.Items.Count; i++)
                    lSettings[lList.Key + "/" + i] = RowText(lList.Value.Items[i]);
            }
            for (int i = 0; i < this.pQoSTabControl.arrDSCPList.Count; i++)
                lSettings[this.QoSConfigurationTab.Text + "/arrDSCPList/" + i] = ((CDSCP)this.pQoSTabControl.arrDSCPList[i]).nPriority.ToString();
            return lSettings;
        }

        /// <summary>
        /// Whether every given value of an input control fits it; puts them in when pApply is set.
        /// </summary>
        private bool ShowInputs(IDictionary<string, string> pSettings, bool pApply)
        {
            string lValue;
            // A box's handler can change a box put in before it, so the values are put in twice.
            for (int lPass = pApply ? 0 : 1; lPass < 2; lPass++)
            {
                foreach (KeyValuePair<string, Control> lInput in InputControls())
                {
                    if (pSettings.TryGetValue(lInput.Key, out lValue) && !SetValue(lInput.Value, lValue, pApply))
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Whether every given value fits its control, row list or DSCP traffic class: a row needs
        /// one text for each column of its list, a CAP one of the CAP choices. Puts them back when
        /// pApply is set; the aggregation list then holds just the rows that the settings hold, and
        /// a row beyond the fixed rows of the other lists refuses the settings.
        /// </summary>
        private bool ShowSettings(IDictionary<string, string> pSettings, bool pApply)
        {
            string lValue;
            int lPriority;
            int lIndex;
            int lCount;
            AdvPwrMgmtConfig lPower = this.pAdvPwrMgmtTabControl;
            if (!ShowInputs(pSettings, pApply))
                return false;
            if (pApply)
                lPower.ListEventsDetails_ClearAll();
            foreach (KeyValuePair<string, ListView> lList in RowLists())
            {
                // The event, TOS and VLAN lists keep their fixed rows, which take the texts given.
                bool lFixed = lList.Value != this.pAggregationTabControl.lstAggregation;
                if (pApply && !lFixed)
                    lList.Value.Items.Clear();
                for (int i = 0; pSettings.TryGetValue(lList.Key + "/" + i, out lValue); i++)
                {
                    string[] lTexts = lValue.Split('\t');
                    if (lTexts.Length != lList.Value.Columns.Count || (lFixed && i >= lList.Value.Items.Count))
                        return false;
                    if (pApply && lFixed)
                    {
                        for (int j = 0; j < lTexts.Length; j++)
                            lList.Value.Items[i].SubItems[j].Text = lTexts[j];
                    }
                    else if (pApply)
                        lList.Value.Items.Add(new ListViewItem(lTexts));
                }
            }
            if (pApply)
            {
                CountEvents(lPower.listViewWakeEvents, out lIndex, out lCount);
                lPower.mWakeIndex = lIndex;
                lPower.mConcurrentWakeCount = lCount;
                CountEvents(lPower.listViewSleepEvents, out lIndex, out lCount);
                lPower.mSleepIndex = lIndex;
                lPower.mConcurrentSleepCount = lCount;
            }
            QosConfigurationControl lQoS = this.pQoSTabControl;
            for (int i = 0; i < lQoS.arrDSCPList.Count; i++)
            {
                if (!pSettings.TryGetValue(this.QoSConfigurationTab.Text + "/arrDSCPList/" + i, out lValue))
                    continue;
                if (!int.TryParse(lValue, out lPriority) || lPriority < 0 || lPriority >= lQoS.cmbDSCPCAP.Items.Count)
                    return false;
                if (pApply)
                {
                    CDSCP lDSCP = (CDSCP)lQoS.arrDSCPList[i];
                    lDSCP.nPriority = lPriority;
                    lQoS.arrDSCPList[i] = lDSCP;
                }
            }
            if (pApply)
                lQoS.GroupTrafficClasses();
            return true;
        }

        /// <summary>
        /// The events of an event list fill its first rows by set: pIndex is the first free row and
        /// pCount the next set number.
        /// </summary>
        private static void CountEvents(ListView pList, out int pIndex, out int pCount)
        {
            pCount = 1;
            for (pIndex = 0; pIndex < (int)AdvPwrMgmtConfig.tWakeSleepEvents.eMaxNumOfWakeOrSleepEvents
                && pList.Items[pIndex].SubItems[1].Text.Length > 0; pIndex++)
            {
                if (pIndex == 0 || pList.Items[pIndex].SubItems[1].Text != pList.Items[pIndex - 1].SubItems[1].Text)
                    pCount++;
            }
        }

        /// <summary>
        /// Whether the adapter's tables in the settings can be read: the channel list (its 64-bit
        /// ids in hexadecimal, separated by commas; a row's master mark needs a channel for that
        /// row) and the buffer counts (whole numbers). Hands them to the multi-channel and QoS tabs
        /// when pApply is set; a missing table is empty.
        /// </summary>
        private unsafe bool ShowTables(IDictionary<string, string> pSettings, bool pApply)
        {
            string lValue;
            string[] lIds = new string[0];
            ulong[] lChannels;
            bool lMarked;
            uint[] lCounts = new uint[mBufferCountNames.Length];
            if (pSettings.TryGetValue("SupportedPhyChannels", out lValue) && lValue.Length > 0)
                lIds = lValue.Split(',');
            lChannels = new ulong[lIds.Length];
            for (int i = 0; i < lIds.Length; i++)
            {
                string lId = lIds[i].Trim();
                if (!lId.StartsWith("0x") || !ulong.TryParse(lId.Substring(2), NumberStyles.AllowHexSpecifier, null, out lChannels[i]))
                    return false;
            }
            foreach (KeyValuePair<string, Control> lInput in InputControls())
            {
                if (lInput.Value.Name.StartsWith("rdbMasterChId") && int.Parse(lInput.Value.Name.Substring(13)) > lChannels.Length
                    && pSettings.TryGetValue(lInput.Key, out lValue) && bool.TryParse(lValue, out lMarked) && lMarked)
                    return false;
            }
            for (int i = 0; i < mBufferCountNames.Length; i++)
            {
                if (pSettings.TryGetValue(mBufferCountNames[i], out lValue) && !uint.TryParse(lValue, out lCounts[i]))
                    return false;
            }
            if (!pApply)
                return true;

            MultiChannelsMasterSlaveCustomerConfig lTab = this.pMultiChanMasterSlaveConfigTabControl;
            lTab.RemoveChannelSelection((void*)mChannelRecords, mChannelCount);
            FreeChannelRecords();
            mChannelCount = lChannels.Length;
            if (mChannelCount > 0)
            {
                mChannelRecords = Marshal.AllocHGlobal(16 * mChannelCount);
                for (int i = 0; i < mChannelCount; i++)
                {
                    Marshal.WriteInt64(mChannelRecords, 16 * i, (long)lChannels[i]);
                    Marshal.WriteInt64(mChannelRecords, 16 * i + 8, 0);
                }
                lTab.AddChannelSelection((void*)mChannelRecords, mChannelCount);
            }

            QosConfigurationControl lQoS = this.pQoSTabControl;
            lQoS.mRamBlockRxCount = lCounts[0];
            lQoS.mRamBlockTxCount = lCounts[1];
            lQoS.mRamBlockSharedCount = lCounts[2];
            lQoS.mRamBlockFreeRxCount = lCounts[3];
            lQoS.mRamBlockFreeTxCount = lCounts[4];
            lQoS.mRamBlockFreeSharedCount = lCounts[5];
            return true;
        }

        private void FreeChannelRecords()
        {
            if (mChannelRecords != IntPtr.Zero)
                Marshal.FreeHGlobal(mChannelRecords);
            mChannelRecords = IntPtr.Zero;
        }

        /// <summary>
        /// Reads a PIB file of name=value lines; null when it cannot be read.
        /// </summary>
        private Dictionary<string, string> ReadPibFile(string pPath)
        {
            Dictionary<string, string> lSettings = new Dictionary<string, string>();
            string[] lLines;
            try
            {
                lLines = File.ReadAllLines(pPath);
            }
            catch (Exception lError)
            {
                if (!IsFileError(lError))
                    throw;
                return null;
            }
            foreach (string lLine in lLines)
            {
                int lEquals = lLine.IndexOf('=');
                if (lEquals <= 0)
                    return null;
                lSettings[lLine.Substring(0, lEquals)] = lLine.Substring(lEquals + 1);
            }
            return lSettings;
        }

        private static bool IsFileError(Exception pError)
        {
            return pError is IOException || pError is UnauthorizedAccessException || pError is ArgumentException;
        }

        /// <summary>
        /// Writes pLines to the chosen file or, where pLines is null, hands the file to pLoad; tells
        /// the user the outcome, and when no file was chosen or it cannot be used.
        /// </summary>
        private void UseFile(string pPath, Action<string> pLoad, IEnumerable<string> pLines)
        {
            if (string.IsNullOrEmpty(pPath))
            {
                Tell("No file chosen.");
                return;
            }
            try
            {
                if (pLines != null)
                    File.WriteAllLines(pPath, pLines);
                else
                    pLoad(pPath);
                Tell(pPath + (pLines != null ? " saved." : " loaded."));
            }
            catch (Exception lError)
            {
                if (!IsFileError(lError))
                    throw;
                Tell("Cannot " + (pLines != null ? "write " : "read ") + pPath + ": " + lError.Message);
            }
        }

        private void pDeviceConfigurationTabControl_OnEventNotification(object pSourceObject, EventArgs pEventArgs)
        {
            CustomEventArgs lArgs = (CustomEventArgs)pEventArgs;
            string lPath;
            IDictionary<string, string> lSettings;
            switch (lArgs.SourceObjectId)
            {
                case 10:
                case 30:
                    this.pAdapter.Defaults(lArgs.SourceObjectId == 30);
                    break;
                case 20:
                    this.pAdapter.Reset();
                    break;
                case 40:
                    UseFile(ChooseFile(new OpenFileDialog()), this.pAdapter.LoadFirmware, null);
                    break;
                case 50:
                    lPath = ChooseFile(new OpenFileDialog());
                    lSettings = lPath == null ? null : ReadPibFile(lPath);
                    if (lSettings == null || !ShowTables(lSettings, false) || !ShowSettings(lSettings, false))
                    {
                        Tell(lPath == null ? "No file chosen." : "Cannot read the PIB file " + lPath + ".");
                        break;
                    }
                    this.pAdapter.Replace(lSettings);
                    ShowTables(lSettings, true);
                    ShowSettings(lSettings, true);
                    break;
                case 60:
                    List<string> lLines = new List<string>();
                    foreach (KeyValuePair<string, string> lSetting in this.pAdapter.Parameters)
                        lLines.Add(lSetting.Key + "=" + lSetting.Value);
                    UseFile(ChooseFile(new SaveFileDialog()), null, lLines);
                    break;
                case 70:
                    lSettings = this.pAdapter.Read();
                    ShowTables(lSettings, true);
                    ShowSettings(lSettings, true);
                    break;
                case 80:
                    this.pDeviceConfigurationTabControl.mnnMitigationControl.UpdatePib();
                    this.pAdapter.Write(CollectSettings());
                    break;
                case 90:
                    UseFile(this.pDeviceConfigurationTabControl.PrescalerFile.Text, this.pAdapter.LoadPrescaler, null);
                    break;
                case 110:
                    lPath = ChooseFile(new OpenFileDialog());
                    if (lPath != null)
                        this.pDeviceConfigurationTabControl.PrescalerFile.Text = lPath;
                    break;
            }
        }

        private void pDeviceConfigurationTabControl_OnMNNMitigationValueChanged(object pSourceObject, EventArgs pEventArgs)
        {
            SynoRel.MNNMitigationControl.PibData lValues = this.pDeviceConfigurationTabControl.mnnMitigationControl.Values;
            this.pAdapter.Keep("NNWMitigateOperation", lValues.NNWMitigateOperation.ToString());
            this.pAdapter.Keep("CorrelThreshold", lValues.CorrelThreshold.ToString());
        }
    }
}
