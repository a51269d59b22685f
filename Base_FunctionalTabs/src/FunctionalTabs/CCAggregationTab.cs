/*
 * A user control that shows a two-column details list of traffic types and configuration IDs, plus
 * three combo boxes that are created invisible and exposed as public fields. It does no editing of
 * its own: InitializeComponent subscribes two private handlers to the list's SubItemClicked and
 * SubItemEndEditing events. Those handlers pass the same sender and arguments straight on to
 * OnStartEventNotification and OnEndEventNotification. Code that holds this control must subscribe
 * to those two events to react to clicks and finished edits in the list.
 */
using System;

using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using SynoRel;
using ListViewEx;


namespace FunctionalTabs
{
    /// <summary>
    /// This class permits the user to specify traffic classification rules.
    /// </summary>
    public class Base_AggregationTab : System.Windows.Forms.UserControl
    {
        // Start event notification
        public delegate void StartEventNotification(object pSourceObject, SubItemEventArgs	pEventArgs);
        /// <summary>
        /// Raised from the list's SubItemClicked handler, and only while at least one subscriber is
        /// attached.
        /// </summary>
        public event StartEventNotification	OnStartEventNotification;
        // End event notification
        public delegate void EndEventNotification(object pSourceObject, SubItemEndEditingEventArgs	pEventArgs);
        public event EndEventNotification	OnEndEventNotification;

        // Type of event notifications...
        public enum tEventType
        {
            /// <summary>
            /// Numbering starts at 1, so neither member equals the enum's default value 0.
            /// </summary>
            eSubItemEndEditing = 1,
            eSubItemClicked    = 2
        }
        // Combo box definition and instance variables...
        public System.Windows.Forms.ComboBox cmbTrafficTypeHidden;
        public System.Windows.Forms.ComboBox cmbConfigurationID;
        public System.Windows.Forms.ComboBox cmbTrafficType;
        // List view control definition and instance variables...
        public ListViewEx.CListViewEx lstAggregation;
        public System.Windows.Forms.ColumnHeader clmTrafficType;
        public System.Windows.Forms.ColumnHeader clmConfigurationID;

        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components;

        /// <summary>
        /// Editing of a sub item within list box ended.
        /// </summary>
        private void lstAggregation_SubItemEndEditing(object pSourceObject, 
                                                      SubItemEndEditingEventArgs pEndEventArg)
        {		
            // Without subscribers the event field is null, and invoking it would throw a
            // NullReferenceException.
            if (OnEndEventNotification != null) 
            {
                OnEndEventNotification(pSourceObject, pEndEventArg);
            }
        }

        /// <summary>
        /// Mouse clicked within list box.
        /// </summary>
        private void lstAggregation_SubItemClicked(object pSourceObject, 
                                                   SubItemEventArgs pStartEventArg)
        {		
            // Same guard as the end-of-edit relay: nothing is forwarded when no one has
            // subscribed.
            if (OnStartEventNotification != null) 
            {
                OnStartEventNotification(pSourceObject, pStartEventArg);
            }
        }

        /// <summary>
        /// Default constructor placed by InitializeComponents().
        /// </summary>
        public Base_AggregationTab()
        {

            // Initialize variables...
            OnStartEventNotification = null;
            OnEndEventNotification   = null;
            // This creates the list and wires its events to the relay handlers above, so the
            // relays can fire only after this call.
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // True only when called from Dispose(), so the contained components are released only
            // then and not on the finalizer path.
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>////
        private void InitializeComponent()
        {
            this.cmbTrafficTypeHidden = new System.Windows.Forms.ComboBox();
            this.cmbConfigurationID = new System.Windows.Forms.ComboBox();
            this.cmbTrafficType = new System.Windows.Forms.ComboBox();
            this.lstAggregation = new ListViewEx.CListViewEx();
            this.clmTrafficType = new System.Windows.Forms.ColumnHeader();
            this.clmConfigurationID = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();

            // 
            // comboBoxTrafficTypeHidden
            // 
            this.cmbTrafficTypeHidden.Location = new System.Drawing.Point(376, 169);
            this.cmbTrafficTypeHidden.Name = "cmbTrafficTypeHidden";
            this.cmbTrafficTypeHidden.Size = new System.Drawing.Size(121, 21);
            this.cmbTrafficTypeHidden.TabIndex = 8;
            this.cmbTrafficTypeHidden.Visible = false;

            // 
            // comboBoxConfigurationID
            // 
            this.cmbConfigurationID.Location = new System.Drawing.Point(64, 169);
            this.cmbConfigurationID.Name = "cmbConfigurationID";
            this.cmbConfigurationID.Size = new System.Drawing.Size(136, 21);
            this.cmbConfigurationID.TabIndex = 7;
            this.cmbConfigurationID.Visible = false;

            // 
            // comboBoxTrafficType
            // 
            this.cmbTrafficType.Location = new System.Drawing.Point(232, 169);
            this.cmbTrafficType.Name = "cmbTrafficType";
            this.cmbTrafficType.Size = new System.Drawing.Size(121, 21);
            this.cmbTrafficType.TabIndex = 6;
            this.cmbTrafficType.Visible = false;

            // 
            // lstAggregation
            // 
            this.lstAggregation.AllowColumnReorder = true;
            this.lstAggregation.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.clmTrafficType,
                this.clmConfigurationID});
            this.lstAggregation.AllowReorder = true;
            this.lstAggregation.DoubleClickActivation = false;
            this.lstAggregation.FullRowSelect = true;
            this.lstAggregation.LineColor = System.Drawing.Color.Red;
            this.lstAggregation.Location = new System.Drawing.Point(8, 33);
            this.lstAggregation.Name = "lstAggregation";
            this.lstAggregation.Size = new System.Drawing.Size(768, 392);
            this.lstAggregation.TabIndex = 5;
            this.lstAggregation.View = System.Windows.Forms.View.Details;
            this.lstAggregation.SubItemEndEditing += new ListViewEx.SubItemEndEditingEventHandler(this.lstAggregation_SubItemEndEditing);
            this.lstAggregation.SubItemClicked += new ListViewEx.SubItemEventHandler(this.lstAggregation_SubItemClicked);

            // 
            // columnHeaderTrafficType
            // 
            this.clmTrafficType.Text = "Traffic Type";
            this.clmTrafficType.Width = 200;

            // 
            // columnHeaderConfigurationID
            // 
            this.clmConfigurationID.Text = "Configuration ID";
            this.clmConfigurationID.Width = 250;

            // 
            // Base_AggregationTab
            // 
            this.Controls.Add(this.lstAggregation);
            this.Controls.Add(this.cmbTrafficTypeHidden);
            this.Controls.Add(this.cmbConfigurationID);
            this.Controls.Add(this.cmbTrafficType);
            this.Location = new System.Drawing.Point(24, 64);
            this.Name = "Base_AggregationTab";
            this.Size = new System.Drawing.Size(784, 458);
            this.ResumeLayout(false);
        }

    }//end of class Base_AggregationTab
}
