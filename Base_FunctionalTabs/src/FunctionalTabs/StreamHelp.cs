/*
 * A Windows Forms dialog with two linked boxes: a positive whole number typed in either one fills
 * the other from CalculateAnswer, which uses the public buffer count.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace FunctionalTabs
{
	/// <summary>
	/// Zusammenfassung für StreamHelp.
	/// </summary>
	public partial class StreamHelp : System.Windows.Forms.Form
	{
		public System.Windows.Forms.TextBox	textBox_StreamRate;
		public System.Windows.Forms.TextBox	textBox_StreamTTL;
		public System.Windows.Forms.Label		label_StreamRate;
		public System.Windows.Forms.Label		label_StreamTTL;
		public System.Windows.Forms.Button	button_StreamExit;
		/// <summary>
		/// Read on every edit; while it is 0, both boxes answer 0.
		/// </summary>
		public		int mTotalNumberOfBuffersForStream;
		// Set while one box's answer is written into the other, so that it is not computed back.
		private bool mUpdating = false;
		
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
    private System.ComponentModel.Container components;
		public StreamHelp()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.textBox_StreamRate = new System.Windows.Forms.TextBox();
			this.textBox_StreamTTL = new System.Windows.Forms.TextBox();
			this.label_StreamRate = new System.Windows.Forms.Label();
			this.label_StreamTTL = new System.Windows.Forms.Label();
			this.button_StreamExit = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// textBox_StreamRate
			// 
			this.textBox_StreamRate.Location = new System.Drawing.Point(160, 16);
			this.textBox_StreamRate.Name = "textBox_StreamRate";
			this.textBox_StreamRate.Size = new System.Drawing.Size(64, 20);
			this.textBox_StreamRate.TabIndex = 0;
			this.textBox_StreamRate.Text = "";
			this.textBox_StreamRate.TextChanged += new System.EventHandler(this.textBox_StreamRate_TextChanged);
			// 
			// textBox_StreamTTL
			// 
			this.textBox_StreamTTL.Location = new System.Drawing.Point(160, 48);
			this.textBox_StreamTTL.Name = "textBox_StreamTTL";
			this.textBox_StreamTTL.Size = new System.Drawing.Size(64, 20);
			this.textBox_StreamTTL.TabIndex = 1;
			this.textBox_StreamTTL.Text = "";
			this.textBox_StreamTTL.TextChanged += new System.EventHandler(this.textBox_StreamTTL_TextChanged);
			// 
			// label_StreamRate
			// 
			this.label_StreamRate.Location = new System.Drawing.Point(16, 16);
			this.label_StreamRate.Name = "label_StreamRate";
			this.label_StreamRate.Size = new System.Drawing.Size(136, 23);
			this.label_StreamRate.TabIndex = 2;
			this.label_StreamRate.Text = "Stream Rate (kbps):";
			// 
			// label_StreamTTL
			// 
			this.label_StreamTTL.Location = new System.Drawing.Point(16, 48);
			this.label_StreamTTL.Name = "label_StreamTTL";
			this.label_StreamTTL.Size = new System.Drawing.Size(136, 23);
			this.label_StreamTTL.TabIndex = 3;
			this.label_StreamTTL.Text = "Stream TTL (msec):";
			// 
			// button_StreamExit
			// 
			this.button_StreamExit.Location = new System.Drawing.Point(160, 80);
			this.button_StreamExit.Name = "button_StreamExit";
			this.button_StreamExit.Size = new System.Drawing.Size(64, 23);
			this.button_StreamExit.TabIndex = 4;
			this.button_StreamExit.Text = "Exit";
			this.button_StreamExit.Click += new System.EventHandler(this.button_StreamExit_Click);
			// 
			// StreamHelp
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(248, 126);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																																	this.button_StreamExit,
																																	this.label_StreamTTL,
																																	this.label_StreamRate,
																																	this.textBox_StreamTTL,
																																	this.textBox_StreamRate});
			this.Name = "StreamHelp";
			this.Text = "Stream Help";
			this.ResumeLayout(false);

		}
		#endregion
	
		/// <summary>
		/// Scales the buffer count by 1.2112e+07 and by 1/1024, divides by the typed value and
		/// truncates toward zero; for 1 buffer and 100, 11828.125 / 100 gives 118.
		/// </summary>
		int CalculateAnswer(int vDivider)
    {	
			return (int) (mTotalNumberOfBuffersForStream * 1.2112e+07 * (.0009765625) / vDivider);
		}

		//
		// The stream's buffers fix rate times TTL, so a number typed in either box gives the other.
		//
		private void textBox_StreamRate_TextChanged(object sender, System.EventArgs e)
		{
			int lRate;
			// Empty, non-numeric, zero or negative text leaves the other box as it is, and keeps
			// zero out of the division.
			if (mUpdating || !int.TryParse(textBox_StreamRate.Text, out lRate) || lRate <= 0)
				return;
			// Writing Text below raises the other box's handler at once; that handler returns
			// early while this is set.
			mUpdating = true;
			textBox_StreamTTL.Text = CalculateAnswer(lRate).ToString();
			mUpdating = false;
		}

		private void textBox_StreamTTL_TextChanged(object sender, System.EventArgs e)
		{
			int lTTL;
			if (mUpdating || !int.TryParse(textBox_StreamTTL.Text, out lTTL) || lTTL <= 0)
				return;
			mUpdating = true;
			textBox_StreamRate.Text = CalculateAnswer(lTTL).ToString();
			mUpdating = false;
		}

		private void button_StreamExit_Click(object sender, System.EventArgs e)
		{
			// Hiding the form keeps it and its typed values for the next showing.
			this.Visible = false;
		}
	}
}
