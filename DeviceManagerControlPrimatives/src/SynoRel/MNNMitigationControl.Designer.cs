using System;
using System.Windows.Forms;
using System.ComponentModel;
namespace SynoRel
{
    public class MNNMitigationControl : System.Windows.Forms.UserControl
    {
        public delegate void ValueChanged(object pSourceObject,EventArgs pEventArgs);
        private ValueChanged mOnValueChanged;
        public System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ToolTip toolTip;
        private System.ComponentModel.IContainer components;
        string Temp;
        private System.Boolean State = true;
        private System.Boolean IgnoreGuiEvents = false;
        public System.Windows.Forms.RadioButton NeighbourNetworkMitigationDisable;
        public System.Windows.Forms.RadioButton NeighbourNetworkMitigationDynamic;
        public System.Windows.Forms.Label lRelativeSnrDifference_dB;
        public System.Windows.Forms.RadioButton NeighbourNetworkMitigationStatic;
        public System.Windows.Forms.RadioButton NeighbourNetworkMitigationDynamicIterativeAlgorithmDisabled;
        public PibData mValues = new PibData();

        public MNNMitigationControl()
        {
            InitializeComponent();
            // Reads the radio buttons, so it runs after InitializeComponent has created them.
            InitializeComponentEx();
        }

        public void UpdatePib()
        {
            this.FireOnValueChanged();

        }
        public System.Boolean Valid
        {
            get
            {
                if (this.State)
                {
                    return (true);
                }
                else
                {
                    return (false);
                }
            }
        }
        public PibData Values
        {
            get
            {
                return (mValues);
            }
            set
            {
                this.IgnoreGuiEvents = true;
                this.mValues.NNWMitigateOperation = value.NNWMitigateOperation;
                this.mValues.CorrelThreshold = value.CorrelThreshold;
                if (value.NNWMitigateOperation == (uint)PibData.tNeighbourNetworkMitigationOperation.eDynamic)
                    this.NeighbourNetworkMitigationDynamic.Checked = true;
                else if (value.NNWMitigateOperation == (uint)PibData.tNeighbourNetworkMitigationOperation.eStatic)
                    this.NeighbourNetworkMitigationStatic.Checked = true;
                else if (value.NNWMitigateOperation == (uint)PibData.tNeighbourNetworkMitigationOperation.eDynamicIterativeAlgorithmDisabled)
                    this.NeighbourNetworkMitigationDynamicIterativeAlgorithmDisabled.Checked = true;
                else
                    this.NeighbourNetworkMitigationDisable.Checked = true;
                this.IgnoreGuiEvents = false;
            }
        }


        public void FireOnValueChanged()
        {
            if (mOnValueChanged != null)
            {
                PibData lValues = Values;
                NNWMitigateOperationData lArgs = new NNWMitigateOperationData();
                lArgs.SetValue(ref lValues);
                mOnValueChanged(this, lArgs);
            }
        }

        public void InitializeComponentEx()
        {

            MAutoCorrelationThreshold[] lAutoCorrelationTable = {
                                                   new MAutoCorrelationThreshold(0x0995),
                                                   new MAutoCorrelationThreshold(0x272B)
                                               };

            this.mValues.CorrelThreshold = lAutoCorrelationTable[0].Value;

            if(this.NeighbourNetworkMitigationDynamic.Checked)
                this.mValues.NNWMitigateOperation = (uint)PibData.tNeighbourNetworkMitigationOperation.eDynamic;
            else
                this.mValues.NNWMitigateOperation = (uint)PibData.tNeighbourNetworkMitigationOperation.eDisabled;

            
        }

        public void InitializeComponentForCDM()
        {
            this.label3.Visible = false;
            this.comboBox1.Visible = false;
            this.lRelativeSnrDifference_dB.Visible = false;
            this.NeighbourNetworkMitigationStatic.Visible = false;
            this.NeighbourNetworkMitigationDynamicIterativeAlgorithmDisabled.Visible = false;
        }

        public void NeighbourNetworkMitigationDynamic_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            
            if (!this.IgnoreGuiEvents)
            {

                if (this.NeighbourNetworkMitigationDynamic.Checked)
                {
                    this.mValues.NNWMitigateOperation = (uint)(PibData.tNeighbourNetworkMitigationOperation.eDynamic);
                    this.mValues.CorrelThreshold = 0;
                
                }
                else
                {

                    this.mValues.NNWMitigateOperation = (uint)PibData.tNeighbourNetworkMitigationOperation.eDisabled;
                    this.mValues.CorrelThreshold = 0;

                }
            }                 
        }

        public void checkBox1_CheckedChanged(System.Object sender, System.EventArgs e)
        {
           
        }

        public void NeighbourNetworkMitigationDynamicIterativeAlgorithmDisabled_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            
        }

        public void NeighbourNetworkMitigationStatic_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            
        }

        public void comboBox1_TextChanged(System.Object sender, System.EventArgs e)
        {

        }
        public void comboBox1_MouseLeave(System.Object sender, System.EventArgs e)
        {

        }
        public void comboBox1_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
        public void comboBox1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {

        }

        public void comboBox2_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {

        }
        
        protected override void Dispose(System.Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void MNNMitigationControl_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
        private void MNNMitigationControl_Leave(System.Object sender, System.EventArgs e)
        {

        }
        private void groupBox1_Validated(System.Object sender, System.EventArgs e)
        {

        }
        private void NeighbourNetworkMitigationDisable_CheckedChanged(System.Object sender, System.EventArgs e)
        {

        }
        private void groupBox1_Enter(System.Object sender, System.EventArgs e)
        {

        }
        private void panel1_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        public void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lRelativeSnrDifference_dB = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.NeighbourNetworkMitigationDynamicIterativeAlgorithmDisabled = new System.Windows.Forms.RadioButton();
            this.NeighbourNetworkMitigationStatic = new System.Windows.Forms.RadioButton();
            this.NeighbourNetworkMitigationDynamic = new System.Windows.Forms.RadioButton();
            this.NeighbourNetworkMitigationDisable = new System.Windows.Forms.RadioButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lRelativeSnrDifference_dB);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(176, 184);
            this.groupBox1.TabIndex = 84;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Neighbor Network Mitigation";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            this.groupBox1.Validated += new System.EventHandler(this.groupBox1_Validated);
            // 
            // lRelativeSnrDifference_dB
            // 
            this.lRelativeSnrDifference_dB.Enabled = false;
            this.lRelativeSnrDifference_dB.Location = new System.Drawing.Point(8, 152);
            this.lRelativeSnrDifference_dB.Name = "lRelativeSnrDifference_dB";
            this.lRelativeSnrDifference_dB.Size = new System.Drawing.Size(152, 16);
            this.lRelativeSnrDifference_dB.TabIndex = 86;
            this.lRelativeSnrDifference_dB.Text = "RelativeSnrDiff (dB):";
            // 
            // comboBox1
            // 
            this.comboBox1.Enabled = false;
            this.comboBox1.Location = new System.Drawing.Point(96, 96);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(72, 21);
            this.comboBox1.TabIndex = 8;
            this.comboBox1.Validating += new System.ComponentModel.CancelEventHandler(this.comboBox1_Validating);
            this.comboBox1.TextChanged += new System.EventHandler(this.comboBox1_TextChanged);
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.comboBox1.MouseLeave += new System.EventHandler(this.comboBox1_MouseLeave);
            // 
            // label3
            // 
            this.label3.Enabled = false;
            this.label3.Location = new System.Drawing.Point(8, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 40);
            this.label3.TabIndex = 8;
            this.label3.Text = "AutoCorrelation:";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.NeighbourNetworkMitigationDynamicIterativeAlgorithmDisabled);
            this.panel1.Controls.Add(this.NeighbourNetworkMitigationStatic);
            this.panel1.Controls.Add(this.NeighbourNetworkMitigationDynamic);
            this.panel1.Controls.Add(this.NeighbourNetworkMitigationDisable);
            this.panel1.Location = new System.Drawing.Point(8, 18);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(162, 70);
            this.panel1.TabIndex = 84;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // NeighbourNetworkMitigationDynamicIterativeAlgorithmDisabled
            // 
            this.NeighbourNetworkMitigationDynamicIterativeAlgorithmDisabled.Location = new System.Drawing.Point(2, 35);
            this.NeighbourNetworkMitigationDynamicIterativeAlgorithmDisabled.Name = "NeighbourNetworkMitigationDynamicIterativeAlgorithmDisabled";
            this.NeighbourNetworkMitigationDynamicIterativeAlgorithmDisabled.Size = new System.Drawing.Size(140, 16);
            this.NeighbourNetworkMitigationDynamicIterativeAlgorithmDisabled.TabIndex = 6;
            this.NeighbourNetworkMitigationDynamicIterativeAlgorithmDisabled.Text = "Static (NNW Triggered)";
            this.NeighbourNetworkMitigationDynamicIterativeAlgorithmDisabled.CheckedChanged += new System.EventHandler(this.NeighbourNetworkMitigationDynamicIterativeAlgorithmDisabled_CheckedChanged);
            // 
            // NeighbourNetworkMitigationStatic
            // 
            this.NeighbourNetworkMitigationStatic.CausesValidation = false;
            this.NeighbourNetworkMitigationStatic.Location = new System.Drawing.Point(2, 18);
            this.NeighbourNetworkMitigationStatic.Name = "NeighbourNetworkMitigationStatic";
            this.NeighbourNetworkMitigationStatic.Size = new System.Drawing.Size(128, 16);
            this.NeighbourNetworkMitigationStatic.TabIndex = 5;
            this.NeighbourNetworkMitigationStatic.Text = "Static (Always ON)";
            this.NeighbourNetworkMitigationStatic.CheckedChanged += new System.EventHandler(this.NeighbourNetworkMitigationStatic_CheckedChanged);
            // 
            // NeighbourNetworkMitigationDynamic
            // 
            this.NeighbourNetworkMitigationDynamic.Location = new System.Drawing.Point(2, 52);
            this.NeighbourNetworkMitigationDynamic.Name = "NeighbourNetworkMitigationDynamic";
            this.NeighbourNetworkMitigationDynamic.Size = new System.Drawing.Size(128, 16);
            this.NeighbourNetworkMitigationDynamic.TabIndex = 7;
            this.NeighbourNetworkMitigationDynamic.Text = "Dynamic";
            this.NeighbourNetworkMitigationDynamic.CheckedChanged += new System.EventHandler(this.NeighbourNetworkMitigationDynamic_CheckedChanged);
            // 
            // NeighbourNetworkMitigationDisable
            // 
            this.NeighbourNetworkMitigationDisable.Checked = true;
            this.NeighbourNetworkMitigationDisable.Location = new System.Drawing.Point(2, 1);
            this.NeighbourNetworkMitigationDisable.Name = "NeighbourNetworkMitigationDisable";
            this.NeighbourNetworkMitigationDisable.Size = new System.Drawing.Size(64, 16);
            this.NeighbourNetworkMitigationDisable.TabIndex = 4;
            this.NeighbourNetworkMitigationDisable.TabStop = true;
            this.NeighbourNetworkMitigationDisable.Text = "Disable";
            this.NeighbourNetworkMitigationDisable.CheckedChanged += new System.EventHandler(this.NeighbourNetworkMitigationDisable_CheckedChanged);
            // 
            // MNNMitigationControl
            // 
            this.Controls.Add(this.groupBox1);
            this.Name = "MNNMitigationControl";
            this.Size = new System.Drawing.Size(176, 192);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.MNNMitigationControl_Validating);
            this.Leave += new System.EventHandler(this.MNNMitigationControl_Leave);
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private void label3_Click(object sender, EventArgs e)
        {

        }

        public event ValueChanged OnValueChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                mOnValueChanged += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                mOnValueChanged -= value;
            }
        }

        public class MConversions
        {

        }
        public class MMitigationOutputPower
        {
            private UInt32 mValue;
            public MMitigationOutputPower(UInt32 iValue)
            {
                this.mValue = iValue;
            }
            public static System.Boolean IsValid(UInt32 iValue)
            {
                if (((Int32)iValue >= -30) && ((Int32)iValue <= 30))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            public override string ToString()
            {
                return (String.Format("{0:D1} dB", (Int32)mValue));
            }
            public UInt32 Value
            {
                get
                {
                    return mValue;
                }

            }
        }
        public class MAutoCorrelationThreshold
        {
            private UInt32 mValue;
            public MAutoCorrelationThreshold(UInt32 iValue)
            {
                mValue = iValue;
            }
            public override string ToString()
            {
                String lStr = String.Format("{0:x4}", mValue);
                return (String.Format("0x{0}", lStr.ToUpper()));
            }
            public UInt32 Value
            {
                get
                {
                    return mValue;
                }

            }
        }

        public struct PibData
        {
            private UInt32 mNNWMitigateOperation;
            private UInt32 mCorrelThreshold;

            public enum tNeighbourNetworkMitigationOperation
            {
                eDynamicIterativeAlgorithmDisabled = 3,
                eDynamic = 2,
                eStatic = 1,
                eDisabled = 0,
            }


            public PibData(UInt32 aNeighbourNetworkMitigateOperation, UInt32 aCorrelThreshold)
            {
                mNNWMitigateOperation = aNeighbourNetworkMitigateOperation;
                mCorrelThreshold = aCorrelThreshold; 
            }
            public UInt32 NNWMitigateOperation
            {
                set
                {
                    mNNWMitigateOperation = value;
                }
                get
                {
                    return mNNWMitigateOperation;
                }
            }
            public UInt32 CorrelThreshold
            {
                set
                {
                    mCorrelThreshold = value;
                }
                get
                {
                    return mCorrelThreshold;
                }
            }
        }
    }
}

internal class CustomEventArgs : EventArgs
{
    private UInt32 mSourceObjectId;
    private String mSourceObjectName;
    public CustomEventArgs(UInt32 iEventId, String iEventName)
    {
        mSourceObjectId = iEventId;
        mSourceObjectName = iEventName;
    }
    public UInt32 SourceObjectId
    {
        get
        {
            return mSourceObjectId;
        }
    }
    public String SourceObjectName
    {
        get
        {
            return mSourceObjectName;
        }
    }
}

internal class NNWMitigateOperationData : EventArgs
{
    SynoRel.MNNMitigationControl.PibData Values = new SynoRel.MNNMitigationControl.PibData();
    public void SetValue(ref SynoRel.MNNMitigationControl.PibData iValues)
    {
        this.Values = iValues;
    }
    public SynoRel.MNNMitigationControl.PibData Value
    {
        set
        {
            this.Values = value;
        }
        get
        {
            return this.Values;
        }
    }
}
