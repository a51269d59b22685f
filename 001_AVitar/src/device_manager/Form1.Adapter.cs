namespace device_manager
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Stubs;

    /// <summary>
    /// The main form's handling of the tabs' notifications. Work that needs the device goes to
    /// pAdapter.
    /// </summary>
    public partial class Form1
    {
        public PowerlineAdapter pAdapter = new PowerlineAdapter();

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
        private IEnumerable<KeyValuePair<string, Control>> InputControls()
        {
            return this.tabControl1.TabPages.Cast<TabPage>().SelectMany(p => InputControls(p.Text, p.Controls));
        }

        private static IEnumerable<KeyValuePair<string, Control>> InputControls(string pPath, Control.ControlCollection pControls)
        {
            foreach (Control lControl in pControls)
            {
                string lPath = pPath + "/" + lControl.Name;
                if (!IsInput(lControl))
                {
                    foreach (KeyValuePair<string, Control> lInput in InputControls(lPath, lControl.Controls))
                        yield return lInput;
                }
                else if (lControl.Name.Length > 0)
                {
                    yield return new KeyValuePair<string, Control>(lPath, lControl);
                }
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

        private static void SetValue(Control pControl, string pValue)
        {
            if (pControl is CheckBox)
                ((CheckBox)pControl).Checked = bool.Parse(pValue);
            else if (pControl is RadioButton)
                ((RadioButton)pControl).Checked = bool.Parse(pValue);
            else if (pControl is NumericUpDown)
                ((NumericUpDown)pControl).Value = decimal.Parse(pValue);
            else if (pControl is TrackBar)
                ((TrackBar)pControl).Value = int.Parse(pValue);
            else
                pControl.Text = pValue;
        }

        /// <summary>
        /// The values of every input control, by name path.
        /// </summary>
        private Dictionary<string, string> CollectSettings()
        {
            Dictionary<string, string> lSettings = new Dictionary<string, string>();
            foreach (KeyValuePair<string, Control> lInput in InputControls())
                lSettings[lInput.Key] = GetValue(lInput.Value);
            return lSettings;
        }

        /// <summary>
        /// Puts the given values back into the input controls that have them.
        /// </summary>
        private void ShowSettings(IDictionary<string, string> pSettings)
        {
            string lValue;
            foreach (KeyValuePair<string, Control> lInput in InputControls().ToList())
            {
                if (pSettings.TryGetValue(lInput.Key, out lValue))
                    SetValue(lInput.Value, lValue);
            }
        }

        /// <summary>
        /// Reads a PIB file of name=value lines; null when it cannot be read.
        /// </summary>
        private Dictionary<string, string> ReadPibFile(string pPath)
        {
            try
            {
                string[] lLines = File.ReadAllLines(pPath);
                if (lLines.Any(l => l.IndexOf('=') <= 0))
                    return null;
                return lLines.ToDictionary(l => l.Substring(0, l.IndexOf('=')), l => l.Substring(l.IndexOf('=') + 1));
            }
            catch (Exception lError) when (lError is IOException || lError is UnauthorizedAccessException || lError is ArgumentException)
            {
                return null;
            }
        }

        /// <summary>
        /// Hands the chosen file to the adapter through pLoad; tells the user when no file was
        /// chosen or it cannot be read.
        /// </summary>
        private void LoadFile(string pPath, Action<string> pLoad)
        {
            if (string.IsNullOrEmpty(pPath))
            {
                Tell("No file chosen.");
                return;
            }
            try
            {
                pLoad(pPath);
                Tell(pPath + " loaded.");
            }
            catch (Exception lError) when (lError is IOException || lError is UnauthorizedAccessException || lError is ArgumentException)
            {
                Tell("Cannot read " + pPath + ": " + lError.Message);
            }
        }

        private void pDeviceConfigurationTabControl_OnEventNotification(object pSourceObject, EventArgs pEventArgs)
        {
            CustomEventArgs lArgs = (CustomEventArgs)pEventArgs;
            string lPath;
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
                    LoadFile(ChooseFile(new OpenFileDialog()), this.pAdapter.LoadFirmware);
                    break;
                case 50:
                    lPath = ChooseFile(new OpenFileDialog());
                    Dictionary<string, string> lSettings = lPath == null ? null : ReadPibFile(lPath);
                    if (lSettings == null)
                    {
                        Tell(lPath == null ? "No file chosen." : "Cannot read the PIB file " + lPath + ".");
                        break;
                    }
                    this.pAdapter.Replace(lSettings);
                    ShowSettings(lSettings);
                    break;
                case 60:
                    SaveLines(ChooseFile(new SaveFileDialog()), this.pAdapter.Parameters.Select(p => p.Key + "=" + p.Value));
                    break;
                case 70:
                    ShowSettings(this.pAdapter.Read());
                    break;
                case 80:
                    this.pAdapter.Write(CollectSettings());
                    break;
                case 90:
                    LoadFile(this.pDeviceConfigurationTabControl.PrescalerFile.Text, this.pAdapter.LoadPrescaler);
                    break;
                case 100:
                    this.pAdapter.Keep(lArgs.SourceObjectName, GetValue((Control)pSourceObject));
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
