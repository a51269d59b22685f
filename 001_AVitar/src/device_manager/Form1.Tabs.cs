namespace device_manager
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;
    using System.Windows.Forms;
    using FunctionalTabs;
    using ListViewEx;

    /// <summary>
    /// The main form's handling of the diagnostics, connection, link and network information,
    /// encryption, debug message viewer and aggregation tabs. The numbers are the SourceObjectId
    /// values of the tabs' notifications.
    /// </summary>
    public partial class Form1
    {
        /// <summary>
        /// The debug message list, shown in grpBoxDbgMsgLst.
        /// </summary>
        private ListBox mDbgMsgList = new ListBox();

        private void SubscribeHostTabs()
        {
            pDiagnosticsTabControl.OnEventNotification += DiagnosticsNotification;
            pConnectionInformationTabControl.OnEventNotification += ConnectionInformationNotification;
            pLinkInformationTabControl.OnEventNotification += LinkInformationNotification;
            pEncryptionTabControl.OnEventNotification += EncryptionNotification;
            pDebugMessageViewerTabControl.OnEventNotification += DebugMessageViewerNotification;
            pAggregationTabControl.OnStartEventNotification += AggregationStartEditing;
            pAggregationTabControl.OnEndEventNotification += AggregationEndEditing;
            tabControl1.SelectedIndexChanged += tabControl1_SelectedIndexChanged;
            mDbgMsgList.Dock = DockStyle.Fill;
            pDebugMessageViewerTabControl.grpBoxDbgMsgLst.Controls.Add(mDbgMsgList);
        }

        /// <summary>
        /// Shows a modal dialog over the form.
        /// </summary>
        protected virtual void ShowModal(Form pDialog)
        {
            pDialog.ShowDialog(this);
        }

        private static uint IdOf(EventArgs pArgs)
        {
            return ((CustomEventArgs)pArgs).SourceObjectId;
        }

        private void DiagnosticsNotification(object pSourceObject, EventArgs pEventArgs)
        {
            DiagnosticsTab lTab = pDiagnosticsTabControl;
            if (IdOf(pEventArgs) == 7)
            {
                List<KeyValuePair<DateTime, string>> lRequests = pAdapter.Requests;
                lTab.TextBox_CheckPointReport.Text = string.Join("\r\n", lRequests.Select((r, i) => string.Format("{0,-9}{1,-19:F3}{2,-17:F3}{3}",
                    i + 1, (r.Key - lRequests[0].Key).TotalSeconds, (r.Key - lRequests[Math.Max(i - 1, 0)].Key).TotalSeconds, r.Value)));
                return;
            }
            string lDirectory = lTab.txtDiagnosticsDirectory.Text;
            if (lDirectory.Length == 0)
            {
                lTab.lblDiagnosticsStatus.Text = "No report written: choose a directory first.";
                return;
            }
            string lPath = Path.Combine(lDirectory, "Diagnostics_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".txt");
            try
            {
                File.WriteAllText(lPath, pAdapter.Report());
                lTab.lblDiagnosticsStatus.Text = "Report written to " + lPath;
            }
            catch (Exception lError) when (lError is IOException || lError is UnauthorizedAccessException || lError is ArgumentException)
            {
                lTab.lblDiagnosticsStatus.Text = "No report written: " + lError.Message;
            }
        }

        private void ConnectionInformationNotification(object pSourceObject, EventArgs pEventArgs)
        {
            ConnectionInformationTab lTab = pConnectionInformationTabControl;
            switch (IdOf(pEventArgs))
            {
                case 1:
                    pAdapter.Keep("CSMAPriority", lTab.CSMAPriority.Text);
                    break;
                case 2:
                    pAdapter.Keep("CSMADA", lTab.CSMADA.Text);
                    break;
                case 3:
                    lTab.CSMADA.Items.Clear();
                    lTab.CSMADA.Items.Add("All");
                    lTab.CSMADA.Items.AddRange(pAdapter.Stations.ToArray());
                    break;
                case 5:
                    if (lTab.CSMADA.SelectedIndex < 0)
                    {
                        using (ConnectionInfoDAStatus lStatus = new ConnectionInfoDAStatus())
                            ShowModal(lStatus);
                        break;
                    }
                    bool lEnable = lTab.CIEnableDisable.Text == "Enable Statistics";
                    lTab.CIEnableDisable.Text = lEnable ? "Disable Statistics" : "Enable Statistics";
                    lTab.CIStatusBox.Text = lEnable ? "Currently Enabled." : "Currently Disabled.";
                    lTab.CIClearButton.Enabled = lEnable;
                    lTab.TXMPDUsAckd.Text = lTab.RXMPDUsRcvd.Text = pAdapter.Counted.ToString();
                    break;
                case 6:
                    pAdapter.ClearCounters();
                    lTab.TXMPDUsAckd.Text = lTab.RXMPDUsRcvd.Text = pAdapter.Counted.ToString();
                    break;
            }
        }

        private void LinkInformationNotification(object pSourceObject, EventArgs pEventArgs)
        {
            LinkInformationTab lTab = pLinkInformationTabControl;
            if (IdOf(pEventArgs) == 1)
            {
                lTab.txtSourceAddr.Text = pAdapter.MacAddress;
                lTab.txtSourceSpeed.Text = lTab.txtDestinationSpeed.Text = pAdapter.LinkSpeed / 1000000 + " Mbps";
                lTab.txtSourceDuplex.Text = lTab.txtDestinationDuplex.Text = "Unknown";
                return;
            }
            bool lClear = lTab.rdClearErrorStats.Checked;
            if (lClear)
                pAdapter.ClearCounters();
            // The adapter has no carriers to measure; none of its counted requests failed.
            foreach (TextBox lBox in lTab.grpStatistics.Controls.OfType<TextBox>())
                lBox.Text = lClear ? "" : lBox.Name.EndsWith("ErrorRate") ? "0" : "n/a";
            lTab.lblLnkStatsStatus.Text = lClear ? "Error statistics cleared."
                : "Statistics retrieved: " + pAdapter.Counted + " requests handled since the last clear, none failed.";
        }

        /// <summary>
        /// The network information page is filled from the adapter each time it is selected.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object pSourceObject, EventArgs pEventArgs)
        {
            if (tabControl1.SelectedTab != NetworkInformationTab)
                return;
            NetworkInformationTab lTab = pNetworkInformationTabControl;
            lTab.LocalSTAMAC.Text = lTab.CCoMACAddress.Text = pAdapter.MacAddress;
            lTab.LocalSTATEI.Text = lTab.CCoTEI.Text = pAdapter.Tei.ToString();
            lTab.TopologyView.Items.Clear();
            foreach (string lStation in pAdapter.Stations)
                lTab.TopologyView.Items.Add(new ListViewItem(new[] { pAdapter.Tei.ToString(), lStation, string.Join(", ", pAdapter.BridgedAddresses) }));
        }

        private void EncryptionNotification(object pSourceObject, EventArgs pEventArgs)
        {
            EncryptionTab lTab = pEncryptionTabControl;
            if (IdOf(pEventArgs) == 1)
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
            if (lTab.NMK.Text.Length == 0 || (lRemote && lTab.DAK.Text.Length == 0))
            {
                Tell("Enter a password.");
                return;
            }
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
                byte[] lDigest = Encoding.ASCII.GetBytes(pPassword).Concat(new byte[] { 0x08, 0x85, 0x6D, 0xAF, 0x7C, 0xF5, 0x81, pSaltEnd }).ToArray();
                for (int i = 0; i < 1000; i++)
                    lDigest = lSha.ComputeHash(lDigest);
                return BitConverter.ToString(lDigest, 0, 16).Replace("-", "");
            }
        }

        private void DebugMessageViewerNotification(object pSourceObject, EventArgs pEventArgs)
        {
            DebugMessageViewerTab lTab = pDebugMessageViewerTabControl;
            switch (IdOf(pEventArgs))
            {
                case 1:
                    mDbgMsgList.Items.Clear();
                    break;
                case 2:
                    bool lStart = lTab.btnStartDbgMsgProcessing.Text == "Start";
                    if (lStart)
                        pAdapter.Handled += CollectDbgMsg;
                    else
                        pAdapter.Handled -= CollectDbgMsg;
                    lTab.btnStartDbgMsgProcessing.Text = lStart ? "Stop" : "Start";
                    break;
                case 3:
                    SaveLines(ChooseFile(new SaveFileDialog()), mDbgMsgList.Items.Cast<string>());
                    break;
            }
            lTab.btnDbgMsgTabClearLst.Enabled = mDbgMsgList.Items.Count > 0;
        }

        private void CollectDbgMsg(KeyValuePair<DateTime, string> pRequest)
        {
            mDbgMsgList.Items.Add(pRequest.Key.ToString("HH:mm:ss.fff") + " " + pRequest.Value);
            pDebugMessageViewerTabControl.btnDbgMsgTabClearLst.Enabled = true;
        }

        /// <summary>
        /// Writes the lines to the chosen file; tells the user the outcome.
        /// </summary>
        private void SaveLines(string pPath, IEnumerable<string> pLines)
        {
            if (string.IsNullOrEmpty(pPath))
            {
                Tell("No file chosen.");
                return;
            }
            try
            {
                File.WriteAllLines(pPath, pLines);
                Tell(pPath + " saved.");
            }
            catch (Exception lError) when (lError is IOException || lError is UnauthorizedAccessException || lError is ArgumentException)
            {
                Tell("Cannot write " + pPath + ": " + lError.Message);
            }
        }

        /// <summary>
        /// A click on a cell edits it with the traffic type or configuration ID box.
        /// </summary>
        private void AggregationStartEditing(object pSourceObject, SubItemEventArgs pEventArgs)
        {
            Base_AggregationTab lTab = pAggregationTabControl;
            lTab.lstAggregation.StartEditing(pEventArgs.SubItem == 0 ? lTab.cmbTrafficType : lTab.cmbConfigurationID, pEventArgs.Item, pEventArgs.SubItem);
        }

        private void AggregationEndEditing(object pSourceObject, SubItemEndEditingEventArgs pEventArgs)
        {
            if (!pEventArgs.Cancel)
                pEventArgs.Item.SubItems[pEventArgs.SubItem].Text = pEventArgs.DisplayText;
        }
    }
}
