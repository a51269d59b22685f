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
		/// The three cap percentage boxes are editable only while buffer reservation is checked.
		/// </summary>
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
		/// Checks whether Rx and Tx demand fit into all free blocks, with each demand counting the
		/// shared blocks. It also writes the percentage that fits. Because shared blocks are
		/// counted twice, demand fits only when the shared count is 0.
		/// </summary>
		private unsafe bool textBox_Stream_Percentage_Check(bool abTx, int* apCorrectValue)
		{
			int recReqdRx, recReqdTx, retValue;
			bool bStatus = false;

			// Example: Rx 10, Tx 20 and shared 30 give recReqdTx 50, recReqdRx 40 and a total of
			// 60. Tx then gets (60-40)*100/50 = 40 and Rx gets (60-50)*100/40 = 25. On those paths
			// the divisor includes a positive shared count, so it is never 0.
			recReqdTx = (int) (mRamBlockFreeSharedCount + mRamBlockFreeTxCount);
			recReqdRx = (int) (mRamBlockFreeRxCount + mRamBlockFreeSharedCount);
	
			recReqdTx = (recReqdTx * 100) / 100;
			recReqdRx = (recReqdRx * 100) / 100;

			retValue = (int) (mRamBlockFreeRxCount + mRamBlockFreeSharedCount + mRamBlockFreeTxCount);
			// With no free blocks the result is 0 and the method returns false.
			if (retValue == 0)
			{
				*apCorrectValue = 0;				
			}
			else if ((recReqdRx + recReqdTx) <= retValue)
			{				
				bStatus = true;
				*apCorrectValue = 100;
			}
			else if (abTx)
			{				
				*apCorrectValue = ((retValue - recReqdRx) * 100) / (recReqdTx);
			}
			else 
			{
				*apCorrectValue = ((retValue - recReqdTx) * 100) / (recReqdRx);
			}
            return bStatus;
		}

		private void ExclusiveTx_Scroll(object sender, System.EventArgs e)
		{
			int ExclusiveTx_Value;
			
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
