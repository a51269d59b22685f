/*
 * Extends the base QoS tab with Tx, Rx and shared buffer count boxes and a reservation check box
 * that turns the three inherited capability percentage boxes on or off together. It also adds a
 * resource options group where two 0 to 100 track bars copy their values into the exclusive Rx and
 * Tx percentage boxes. A percentage check uses the base's free Rx, Tx and shared RAM block counts
 * to compute the largest percentage that fits.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace FunctionalTabs
{
	/// <summary>
	/// Summary description for QosConfigurationControl.
	/// </summary>
	public partial class QosConfigurationControl : FunctionalTabs.Base_QosConfigurationTab
	{
		public System.Windows.Forms.TextBox txtRxBuffers;
		public System.Windows.Forms.Label lblRxBuffers;
		public System.Windows.Forms.TextBox txtSharedBuffers;
		public System.Windows.Forms.Label lblSharedBuffers;
		public System.Windows.Forms.TextBox txtTxBuffers;
		public System.Windows.Forms.Label lblTxBuffers;
		public System.Windows.Forms.CheckBox chkEnableTxBufferReservation;
		public System.Windows.Forms.GroupBox ResourceOptions_GroupBox;
		public System.Windows.Forms.TextBox ExclusiveRx_TextBox;
		public System.Windows.Forms.TextBox ExclusiveTx_TextBox;		
		public System.Windows.Forms.TrackBar ExclusiveRx_TrackBar;
		public System.Windows.Forms.TrackBar ExclusiveTx_TrackBar;
		public System.Windows.Forms.Label ExclusiveRx_Label;
		public System.Windows.Forms.Label ExclusiveTx_Label;
		public System.Windows.Forms.CheckBox OverrideResourceOptions_CheckBox;

		private System.ComponentModel.Container components = null;
		public QosConfigurationControl() :
            base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			
			base.Dispose( disposing );
		}

		/// <summary>
		/// Puts the buffer counts and the reservation check box in the base's Tx buffer group and
		/// the resource options in its multimedia QoS group.
		/// </summary>
		private void InitializeComponent()
		{
			this.txtRxBuffers = new System.Windows.Forms.TextBox();
			this.lblRxBuffers = new System.Windows.Forms.Label();
			this.txtSharedBuffers = new System.Windows.Forms.TextBox();
			this.lblSharedBuffers = new System.Windows.Forms.Label();
			this.txtTxBuffers = new System.Windows.Forms.TextBox();
			this.lblTxBuffers = new System.Windows.Forms.Label();
			this.chkEnableTxBufferReservation = new System.Windows.Forms.CheckBox();
			this.ResourceOptions_GroupBox = new System.Windows.Forms.GroupBox();
			this.ExclusiveRx_TextBox = new System.Windows.Forms.TextBox();
			this.ExclusiveTx_TextBox = new System.Windows.Forms.TextBox();
			this.ExclusiveRx_TrackBar = new System.Windows.Forms.TrackBar();
			this.ExclusiveTx_TrackBar = new System.Windows.Forms.TrackBar();
			this.ExclusiveRx_Label = new System.Windows.Forms.Label();
			this.ExclusiveTx_Label = new System.Windows.Forms.Label();
			this.OverrideResourceOptions_CheckBox = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// chkEnableTxBufferReservation
			// 
			this.chkEnableTxBufferReservation.Location = new System.Drawing.Point(6, 20);
			this.chkEnableTxBufferReservation.Name = "chkEnableTxBufferReservation";
			this.chkEnableTxBufferReservation.Size = new System.Drawing.Size(104, 16);
			this.chkEnableTxBufferReservation.Text = "Reserve";
			this.chkEnableTxBufferReservation.CheckedChanged += new System.EventHandler(this.chkEnableTxBufferReservation_CheckedChanged);
			// 
			// lblTxBuffers
			// 
			this.lblTxBuffers.Location = new System.Drawing.Point(6, 152);
			this.lblTxBuffers.Name = "lblTxBuffers";
			this.lblTxBuffers.Size = new System.Drawing.Size(90, 16);
			this.lblTxBuffers.Text = "Tx Buffers";
			// 
			// txtTxBuffers
			// 
			this.txtTxBuffers.Location = new System.Drawing.Point(152, 152);
			this.txtTxBuffers.Name = "txtTxBuffers";
			this.txtTxBuffers.Size = new System.Drawing.Size(48, 21);
			// 
			// lblRxBuffers
			// 
			this.lblRxBuffers.Location = new System.Drawing.Point(6, 176);
			this.lblRxBuffers.Name = "lblRxBuffers";
			this.lblRxBuffers.Size = new System.Drawing.Size(90, 16);
			this.lblRxBuffers.Text = "Rx Buffers";
			// 
			// txtRxBuffers
			// 
			this.txtRxBuffers.Location = new System.Drawing.Point(152, 176);
			this.txtRxBuffers.Name = "txtRxBuffers";
			this.txtRxBuffers.Size = new System.Drawing.Size(48, 21);
			// 
			// lblSharedBuffers
			// 
			this.lblSharedBuffers.Location = new System.Drawing.Point(6, 200);
			this.lblSharedBuffers.Name = "lblSharedBuffers";
			this.lblSharedBuffers.Size = new System.Drawing.Size(90, 16);
			this.lblSharedBuffers.Text = "Shared Buffers";
			// 
			// txtSharedBuffers
			// 
			this.txtSharedBuffers.Location = new System.Drawing.Point(152, 200);
			this.txtSharedBuffers.Name = "txtSharedBuffers";
			this.txtSharedBuffers.Size = new System.Drawing.Size(48, 21);
			// 
			// ResourceOptions_GroupBox
			// 
			this.ResourceOptions_GroupBox.Controls.Add(this.OverrideResourceOptions_CheckBox);
			this.ResourceOptions_GroupBox.Controls.Add(this.ExclusiveRx_Label);
			this.ResourceOptions_GroupBox.Controls.Add(this.ExclusiveRx_TrackBar);
			this.ResourceOptions_GroupBox.Controls.Add(this.ExclusiveRx_TextBox);
			this.ResourceOptions_GroupBox.Controls.Add(this.ExclusiveTx_Label);
			this.ResourceOptions_GroupBox.Controls.Add(this.ExclusiveTx_TrackBar);
			this.ResourceOptions_GroupBox.Controls.Add(this.ExclusiveTx_TextBox);
			this.ResourceOptions_GroupBox.Location = new System.Drawing.Point(8, 16);
			this.ResourceOptions_GroupBox.Name = "ResourceOptions_GroupBox";
			this.ResourceOptions_GroupBox.Size = new System.Drawing.Size(400, 128);
			this.ResourceOptions_GroupBox.Text = "Resource Options";
			// 
			// OverrideResourceOptions_CheckBox
			// 
			this.OverrideResourceOptions_CheckBox.Location = new System.Drawing.Point(8, 16);
			this.OverrideResourceOptions_CheckBox.Name = "OverrideResourceOptions_CheckBox";
			this.OverrideResourceOptions_CheckBox.Size = new System.Drawing.Size(200, 16);
			this.OverrideResourceOptions_CheckBox.Text = "Override Resource Options";
			// 
			// ExclusiveRx_Label
			// 
			this.ExclusiveRx_Label.Location = new System.Drawing.Point(8, 44);
			this.ExclusiveRx_Label.Name = "ExclusiveRx_Label";
			this.ExclusiveRx_Label.Size = new System.Drawing.Size(90, 16);
			this.ExclusiveRx_Label.Text = "Exclusive Rx %";
			// 
			// ExclusiveRx_TrackBar
			// 
			this.ExclusiveRx_TrackBar.Location = new System.Drawing.Point(104, 36);
			this.ExclusiveRx_TrackBar.Maximum = 100;
			this.ExclusiveRx_TrackBar.Name = "ExclusiveRx_TrackBar";
			this.ExclusiveRx_TrackBar.Size = new System.Drawing.Size(220, 45);
			this.ExclusiveRx_TrackBar.TickFrequency = 10;
			this.ExclusiveRx_TrackBar.Scroll += new System.EventHandler(this.ExclusiveRx_Scroll);
			// 
			// ExclusiveRx_TextBox
			// 
			this.ExclusiveRx_TextBox.Location = new System.Drawing.Point(336, 40);
			this.ExclusiveRx_TextBox.Name = "ExclusiveRx_TextBox";
			this.ExclusiveRx_TextBox.Size = new System.Drawing.Size(48, 21);
			this.ExclusiveRx_TextBox.Text = "0";
			this.ExclusiveRx_TextBox.Leave += new System.EventHandler(this.textBox_RxStream_Percentage_Leave);
			// 
			// ExclusiveTx_Label
			// 
			this.ExclusiveTx_Label.Location = new System.Drawing.Point(8, 88);
			this.ExclusiveTx_Label.Name = "ExclusiveTx_Label";
			this.ExclusiveTx_Label.Size = new System.Drawing.Size(90, 16);
			this.ExclusiveTx_Label.Text = "Exclusive Tx %";
			// 
			// ExclusiveTx_TrackBar
			// 
			this.ExclusiveTx_TrackBar.Location = new System.Drawing.Point(104, 80);
			this.ExclusiveTx_TrackBar.Maximum = 100;
			this.ExclusiveTx_TrackBar.Name = "ExclusiveTx_TrackBar";
			this.ExclusiveTx_TrackBar.Size = new System.Drawing.Size(220, 45);
			this.ExclusiveTx_TrackBar.TickFrequency = 10;
			this.ExclusiveTx_TrackBar.Scroll += new System.EventHandler(this.ExclusiveTx_Scroll);
			// 
			// ExclusiveTx_TextBox
			// 
			this.ExclusiveTx_TextBox.Location = new System.Drawing.Point(336, 84);
			this.ExclusiveTx_TextBox.Name = "ExclusiveTx_TextBox";
			this.ExclusiveTx_TextBox.Size = new System.Drawing.Size(48, 21);
			this.ExclusiveTx_TextBox.Text = "0";
			this.ExclusiveTx_TextBox.Leave += new System.EventHandler(this.textBox_TxStream_Percentage_Leave);
			// 
			// QosConfigurationControl
			// 
			this.grpTxBufferReservationBasedOnPriority.Controls.Add(this.chkEnableTxBufferReservation);
			this.grpTxBufferReservationBasedOnPriority.Controls.Add(this.lblTxBuffers);
			this.grpTxBufferReservationBasedOnPriority.Controls.Add(this.txtTxBuffers);
			this.grpTxBufferReservationBasedOnPriority.Controls.Add(this.lblRxBuffers);
			this.grpTxBufferReservationBasedOnPriority.Controls.Add(this.txtRxBuffers);
			this.grpTxBufferReservationBasedOnPriority.Controls.Add(this.lblSharedBuffers);
			this.grpTxBufferReservationBasedOnPriority.Controls.Add(this.txtSharedBuffers);
			this.grpMultimediaQos.Controls.Add(this.ResourceOptions_GroupBox);
			this.Name = "QosConfigurationControl";
			this.ResumeLayout(false);
		}


		private void chkEnableTxBufferReservation_CheckedChanged(object pSourceObject, System.EventArgs pEventArg)
		{
			if (chkEnableTxBufferReservation.Checked == false)
			{				
				txtCap1AndHigherPercent.Enabled = false;			
				txtCap2AndHigherPercent.Enabled = false;
				txtCap3AndHigherPercent.Enabled = false;
			}
			else
			{			   	
				txtCap1AndHigherPercent.Enabled = true;			  
				txtCap2AndHigherPercent.Enabled = true;		
				txtCap3AndHigherPercent.Enabled = true;
			}
		}

		private void textBox_TxStream_Percentage_Leave(object pSourceObject, System.EventArgs pEventArg)
		{

		}

		private void textBox_RxStream_Percentage_Leave(object pSourceObject, System.EventArgs pEventArg)
		{
		}

		/// <summary>
		/// Counts shared blocks toward both the Tx need (shared plus Tx) and the Rx need (Rx plus
		/// shared), and returns true with 100 only if both needs fit in the total. Example: Rx 10,
		/// Tx 20, shared 10 gives needs 20 and 30 against a total of 40, so it returns false and,
		/// for Tx, writes (40 - 20) * 100 / 30 = 66.
		/// </summary>
		private unsafe bool textBox_Stream_Percentage_Check(bool abTx, int* apCorrectValue)
		{
			int recReqdRx, recReqdTx, totalFree;
			bool bStatus = false;

			recReqdTx = (int) (mRamBlockFreeSharedCount + mRamBlockFreeTxCount);
			recReqdRx = (int) (mRamBlockFreeRxCount + mRamBlockFreeSharedCount);
	
			recReqdTx = (recReqdTx * 100) / 100;
			recReqdRx = (recReqdRx * 100) / 100;

			totalFree = (int) (mRamBlockFreeRxCount + mRamBlockFreeSharedCount + mRamBlockFreeTxCount);
			// Zero free blocks gives 0 and false. With a nonzero total, the later branches are
			// reached only when the shared count is above 0, and both divisors include it, so
			// neither can be 0.
			if (totalFree == 0)
			{
				*apCorrectValue = 0;				
			}
			else if ((recReqdRx + recReqdTx) <= totalFree)
			{				
				bStatus = true;
				*apCorrectValue = 100;
			}
			else if (abTx)
			{				
				*apCorrectValue = ((totalFree - recReqdRx) * 100) / (recReqdTx);
			}
			else 
			{
				*apCorrectValue = ((totalFree - recReqdTx) * 100) / (recReqdRx);
			}
            return bStatus;
		}

		private void ExclusiveTx_Scroll(object sender, System.EventArgs e)
		{
			int ExclusiveTx_Value;
			
			// The bar's range is 0 to 100 from InitializeComponent, so the box shows whole
			// percentages; only the bar-to-text direction is updated here.
			ExclusiveTx_Value = ExclusiveTx_TrackBar.Value;
			ExclusiveTx_TextBox.Text = "" + ExclusiveTx_Value;
		}

		private void ExclusiveRx_Scroll(object sender, System.EventArgs e)
		{
			int ExclusiveRx_Value;

			ExclusiveRx_Value = ExclusiveRx_TrackBar.Value;
			ExclusiveRx_TextBox.Text = "" + ExclusiveRx_Value;
		}
	}
}
