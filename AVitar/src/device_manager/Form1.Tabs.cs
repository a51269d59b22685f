/*
 * Wires the host-side tabs to the main form. SubscribeHostTabs fills the station lists from
 * pAdapter and attaches one handler per tab. The diagnostics, connection, link, encryption and
 * debug handlers each turn the event's SourceObjectId into that tab's tEventType and act on
 * pAdapter. The network page is refilled from pAdapter whenever it is selected. mDbgMsgList is the
 * one list shared by the debug handlers and the adapter's Handled callback. SubscribeHostTabs must
 * run after the tab controls exist, as the Form1 constructor arranges.
 */
namespace device_manager
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;
    using System.Windows.Forms;
    using FunctionalTabs;
    using ListViewEx;

    /// <summary>
    /// The main form's handling of the diagnostics, connection, link and network information,
    /// encryption, debug message viewer and aggregation tabs, by the tEventType of each
    /// notification's SourceObjectId.
    /// </summary>
    public partial class Form1
    {
        /// <summary>
        /// The debug message list, shown in grpBoxDbgMsgLst.
        /// </summary>
        private ListBox mDbgMsgList = new ListBox();

        /// <summary>
        /// Uses controls that InitializeComponent creates, so it can only run after that. Calling
        /// it a second time would attach every handler again, and each notification would then be
        /// handled twice.
        /// </summary>
        private void SubscribeHostTabs()
        {
            ListStations(pLinkInformationTabControl.cmbDestinationAddress, false);
            // Only the CSMA destination list starts with the extra "All" entry.
            ListStations(pConnectionInformationTabControl.CSMADA, true);
            ListStations(pBridgeInformationTabControl.cmbBrgInfoStation, false);
            pDiagnosticsTabControl.OnEventNotification += DiagnosticsNotification;
            pConnectionInformationTabControl.OnEventNotification += ConnectionInformationNotification;
            pLinkInformationTabControl.OnEventNotification += LinkInformationNotification;
            pEncryptionTabControl.OnEventNotification += EncryptionNotification;
            pDebugMessageViewerTabControl.OnEventNotification += DebugMessageViewerNotification;
            pAggregationTabControl.OnStartEventNotification += AggregationStartEditing;
            tabControl1.SelectedIndexChanged += tabControl1_SelectedIndexChanged;
            // The list is built with the form and is only placed here; docking makes it fill the
            // group box.
            mDbgMsgList.Dock = DockStyle.Fill;
            pDebugMessageViewerTabControl.grpBoxDbgMsgLst.Controls.Add(mDbgMsgList);
        }

        /// <summary>
        /// Shows a modal dialog over the form.
        /// </summary>
        protected virtual void ShowModal(Form pDialog)
        {
            // ShowDialog blocks until the dialog closes; the caller keeps ownership and disposes
            // the dialog.
            pDialog.ShowDialog(this);
        }

        private static uint IdOf(EventArgs pArgs)
        {
            // The cast throws InvalidCastException if a tab raises its notification with any other
            // EventArgs type.
            return ((CustomEventArgs)pArgs).SourceObjectId;
        }

        private void DiagnosticsNotification(object pSourceObject, EventArgs pEventArgs)
        {
            DiagnosticsTab lTab = pDiagnosticsTabControl;
            // A checkpoint log request only fills the report box; every other diagnostics event
            // writes a report file.
            if (IdOf(pEventArgs) == (uint)Base_DiagnosticsTab.tEventType.eChkPointLogRequest)
            {
                List<KeyValuePair<DateTime, string>> lRequests = pAdapter.Requests;
                string[] lLines = new string[lRequests.Count];
                for (int i = 0; i < lLines.Length; i++)
                {
                    // Columns are the 1-based row number, seconds since the first request and
                    // seconds since the previous one. For requests at 0 s, 1.25 s and 4 s, row 3
                    // reads 3, 4.000, 2.750. Math.Max makes row 1's gap 0.000. An empty list never
                    // enters the loop, so lRequests[0] is not read and the box is cleared.
                    lLines[i] = string.Format("{0,-9}{1,-19:F3}{2,-17:F3}{3}", i + 1, (lRequests[i].Key - lRequests[0].Key).TotalSeconds,
                        (lRequests[i].Key - lRequests[Math.Max(i - 1, 0)].Key).TotalSeconds, lRequests[i].Value);
                }
                lTab.TextBox_CheckPointReport.Text = string.Join("\r\n", lLines);
                return;
            }
            string lDirectory = lTab.txtDiagnosticsDirectory.Text;
            // Only an empty box is caught here; a missing or unwritable directory is left to the
            // write below.
            if (lDirectory.Length == 0)
            {
                lTab.lblDiagnosticsStatus.Text = "No report written: choose a directory first.";
                return;
            }
            // The name is stamped to the second. A second report in the same second replaces the
            // first, because WriteAllText overwrites an existing file.
            string lPath = Path.Combine(lDirectory, "Diagnostics_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt");
            try
            {
                File.WriteAllText(lPath, pAdapter.Report());
                lTab.lblDiagnosticsStatus.Text = "Report written to " + lPath;
            }
            catch (Exception lError)
            {
                // A bare throw rethrows any error IsFileError does not accept, keeping its stack
                // trace.
                if (!IsFileError(lError))
                    throw;
                lTab.lblDiagnosticsStatus.Text = "No report written: " + lError.Message;
            }
        }

        private void ConnectionInformationNotification(object pSourceObject, EventArgs pEventArgs)
        {
            ConnectionInformationTab lTab = pConnectionInformationTabControl;
            // Any value not listed below falls through the switch and does nothing.
            switch ((Base_ConnectionInformationTab.tEventType)IdOf(pEventArgs))
            {
                case Base_ConnectionInformationTab.tEventType.eCSMAPriorityChanged:
                    pAdapter.Keep("CSMAPriority", lTab.CSMAPriority.Text);
                    break;
                case Base_ConnectionInformationTab.tEventType.eCSMADAChanged:
                    pAdapter.Keep("CSMADA", lTab.CSMADA.Text);
                    break;
                case Base_ConnectionInformationTab.tEventType.eCSMADAEntered:
                    // Refreshes the list on entry, keeping the current choice if it is still
                    // there.
                    ListStations(lTab.CSMADA, true);
                    break;
                case Base_ConnectionInformationTab.tEventType.eCIEnableDisable:
                    // An index of -1 means no listed station is chosen. The dialog is shown and
                    // the statistics state is left unchanged.
                    if (lTab.CSMADA.SelectedIndex < 0)
                    {
                        // The using block disposes the dialog, since a dialog shown with
                        // ShowDialog is not disposed when it closes.
                        using (ConnectionInfoDAStatus lStatus = new ConnectionInfoDAStatus())
                            ShowModal(lStatus);
                        break;
                    }
                    // The button caption holds the state. Any caption other than exactly "Enable
                    // Statistics" is taken as enabled and toggles to disabled.
                    bool lEnable = lTab.CIEnableDisable.Text == "Enable Statistics";
                    lTab.CIEnableDisable.Text = lEnable ? "Disable Statistics" : "Enable Statistics";
                    lTab.CIStatusBox.Text = lEnable ? "Currently Enabled." : "Currently Disabled.";
                    lTab.CIClearButton.Enabled = lEnable;
                    lTab.TXMPDUsAckd.Text = pAdapter.Counted.ToString();
                    lTab.RXMPDUsRcvd.Text = lTab.TXMPDUsAckd.Text;
                    break;
                case Base_ConnectionInformationTab.tEventType.eCIClear:
                    // Both boxes show the same count, read again after the counters are cleared.
                    pAdapter.ClearCounters();
                    lTab.TXMPDUsAckd.Text = pAdapter.Counted.ToString();
                    lTab.RXMPDUsRcvd.Text = lTab.TXMPDUsAckd.Text;
                    break;
            }
        }

        /// <summary>
        /// Fills a station list from the adapter's stations, after "All" where pAll is set, keeping
        /// the chosen item while it is still listed.
        /// </summary>
        private void ListStations(ComboBox pList, bool pAll)
        {
            // Clear drops the selection. The old item is chosen again only if an equal string is
            // listed again; otherwise nothing is selected.
            object lChosen = pList.SelectedItem;
            pList.Items.Clear();
            if (pAll)
                pList.Items.Add("All");
            foreach (string lStation in pAdapter.Stations)
                pList.Items.Add(lStation);
            pList.SelectedItem = lChosen;
        }

        private void LinkInformationNotification(object pSourceObject, EventArgs pEventArgs)
        {
            LinkInformationTab lTab = pLinkInformationTabControl;
            if (IdOf(pEventArgs) == (uint)FunctionalTabs.LinkInformationTab.tEventType.eRetrieveLinkInfo)
            {
                ListStations(lTab.cmbDestinationAddress, false);
                // Null when no destination is chosen, and the destination fields are then left
                // blank.
                string lPeer = (string)lTab.cmbDestinationAddress.SelectedItem;
                lTab.txtSourceAddr.Text = pAdapter.MacAddress;
                // Shown in whole megabits: 100000000 becomes "100 Mbps".
                lTab.txtSourceSpeed.Text = pAdapter.LinkSpeed / 1000000 + " Mbps";
                lTab.txtSourceDuplex.Text = pAdapter.Duplex;
                lTab.txtDestinationSpeed.Text = lPeer == null ? "" : pAdapter.LinkSpeedOf(lPeer) / 1000000 + " Mbps";
                lTab.txtDestinationDuplex.Text = lPeer == null ? "" : pAdapter.DuplexOf(lPeer);
                return;
            }
            // The clear choice resets the counters and blanks every box; otherwise the boxes are
            // filled.
            bool lClear = lTab.rdClearErrorStats.Checked;
            if (lClear)
                pAdapter.ClearCounters();
            // The adapter has no carriers to measure; none of its counted requests failed.
            foreach (Control lBox in lTab.grpStatistics.Controls)
            {
                // Only text boxes are touched. When not clearing, a box whose name ends in
                // "ErrorRate" gets "0" and every other box gets "n/a".
                if (lBox is TextBox)
                    lBox.Text = lClear ? "" : lBox.Name.EndsWith("ErrorRate") ? "0" : "n/a";
            }
            lTab.lblLnkStatsStatus.Text = lClear ? "Error statistics cleared."
                : "Statistics retrieved: " + pAdapter.Counted + " requests handled since the last clear, none failed.";
        }

        /// <summary>
        /// The network information page is filled from the adapter each time it is selected.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object pSourceObject, EventArgs pEventArgs)
        {
            // Here NetworkInformationTab is the TabPage field, while two lines below the same name
            // is the control type.
            if (tabControl1.SelectedTab != NetworkInformationTab)
                return;
            NetworkInformationTab lTab = pNetworkInformationTabControl;
            lTab.LocalSTAMAC.Text = pAdapter.MacAddress;
            // The local station's MAC address and TEI are also shown as the CCo's.
            lTab.CCoMACAddress.Text = pAdapter.MacAddress;
            lTab.LocalSTATEI.Text = pAdapter.Tei.ToString();
            lTab.CCoTEI.Text = lTab.LocalSTATEI.Text;
            lTab.TopologyView.Items.Clear();
            foreach (string lStation in pAdapter.Stations)
                lTab.TopologyView.Items.Add(new ListViewItem(new string[] { pAdapter.Tei.ToString(), lStation, string.Join(", ", pAdapter.BridgedAddresses) }));
        }

        private void EncryptionNotification(object pSourceObject, EventArgs pEventArgs)
        {
            EncryptionTab lTab = pEncryptionTabControl;
            // The push button event runs the chosen action; every other event derives keys from
            // the passwords.
            if (IdOf(pEventArgs) == (uint)FunctionalTabs.EncryptionTab.tEventType.ePushButtonSimulate)
            {
                if (lTab.cmbPBAction.SelectedIndex < 0)
                {
                    Tell("Choose a push button action.");
                    return;
                }
                pAdapter.PushButton(lTab.cmbPBAction.Text);
                Tell(lTab.cmbPBAction.Text + " done.");
                return;
            }
            bool lRemote = lTab.SetNEKforRemoteDevice.Checked;
            // The network password is always required; the device password only when the key is
            // set for a remote device.
            if (lTab.NMK.Text.Length == 0 || (lRemote && lTab.DAK.Text.Length == 0))
            {
                Tell("Enter a password.");
                return;
            }
            // The hex key is shown on the tab and kept under "NMK"; a device key is also kept, as
            // "DAK", only for a remote device.
            lTab.NMKhash.Text = PasswordKey(lTab.NMK.Text, 0x86);
            pAdapter.Keep("NMK", lTab.NMKhash.Text);
            if (lRemote)
            {
                lTab.DAKhash.Text = PasswordKey(lTab.DAK.Text, 0x85);
                pAdapter.Keep("DAK", lTab.DAKhash.Text);
            }
        }

        /// <summary>
        /// The key derived from a password by PBKDF1 over SHA-256, 1000 iterations: the salt ends
        /// in 0x86 for a network key and 0x85 for a device access key. The first 16 bytes, in hex.
        /// </summary>
        private static string PasswordKey(string pPassword, byte pSaltEnd)
        {
            using (SHA256 lSha = SHA256.Create())
            {
                byte[] lSalt = { 0x08, 0x85, 0x6D, 0xAF, 0x7C, 0xF5, 0x81, pSaltEnd };
                // Buffer sized for one byte per character, which fits ASCII encoding; characters
                // outside ASCII are encoded as '?'.
                byte[] lDigest = new byte[pPassword.Length + lSalt.Length];
                Encoding.ASCII.GetBytes(pPassword, 0, pPassword.Length, lDigest, 0);
                lSalt.CopyTo(lDigest, pPassword.Length);
                // The first round hashes password then salt; each later round hashes the previous
                // 32-byte digest.
                for (int i = 0; i < 1000; i++)
                    lDigest = lSha.ComputeHash(lDigest);
                // 16 bytes give 32 uppercase hex digits once the dashes are removed.
                return BitConverter.ToString(lDigest, 0, 16).Replace("-", "");
            }
        }

        private void DebugMessageViewerNotification(object pSourceObject, EventArgs pEventArgs)
        {
            DebugMessageViewerTab lTab = pDebugMessageViewerTabControl;
            // Whatever the event, the clear button's state is set again from the list count after
            // the switch.
            switch ((FunctionalTabs.DebugMessageViewerTab.tEventType)IdOf(pEventArgs))
            {
                case FunctionalTabs.DebugMessageViewerTab.tEventType.eDbgMsgClearLst:
                    mDbgMsgList.Items.Clear();
                    break;
                case FunctionalTabs.DebugMessageViewerTab.tEventType.eDbgMsgProcess:
                    // The caption holds the state: "Start" subscribes CollectDbgMsg to Handled,
                    // and any other caption unsubscribes it.
                    bool lStart = lTab.btnStartDbgMsgProcessing.Text == "Start";
                    if (lStart)
                        pAdapter.Handled += CollectDbgMsg;
                    else
                        pAdapter.Handled -= CollectDbgMsg;
                    lTab.btnStartDbgMsgProcessing.Text = lStart ? "Stop" : "Start";
                    break;
                case FunctionalTabs.DebugMessageViewerTab.tEventType.eDbgMsgSave:
                    List<string> lLines = new List<string>();
                    // Every item is a string added by CollectDbgMsg, so the foreach cast succeeds.
                    foreach (string lMessage in mDbgMsgList.Items)
                        lLines.Add(lMessage);
                    UseFile(ChooseFile(new SaveFileDialog()), null, lLines);
                    break;
            }
            lTab.btnDbgMsgTabClearLst.Enabled = mDbgMsgList.Items.Count > 0;
        }

        private void CollectDbgMsg(KeyValuePair<DateTime, string> pRequest)
        {
            // Each message is stamped with its time to the millisecond, then the clear button is
            // enabled.
            mDbgMsgList.Items.Add(pRequest.Key.ToString("HH:mm:ss.fff") + " " + pRequest.Value);
            pDebugMessageViewerTabControl.btnDbgMsgTabClearLst.Enabled = true;
        }

        /// <summary>
        /// A click on a cell edits it with the traffic type or configuration ID box.
        /// </summary>
        private void AggregationStartEditing(object pSourceObject, SubItemEventArgs pEventArgs)
        {
            Base_AggregationTab lTab = pAggregationTabControl;
            // Column 0 is edited with the traffic type box; every other column uses the
            // configuration ID box.
            lTab.lstAggregation.StartEditing(pEventArgs.SubItem == 0 ? lTab.cmbTrafficType : lTab.cmbConfigurationID, pEventArgs.Item, pEventArgs.SubItem);
        }
    }
}
