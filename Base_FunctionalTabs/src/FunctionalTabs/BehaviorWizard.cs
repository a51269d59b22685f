/*
 * A Windows Forms dialog that edits one LED behavior held in mBehBlk. A behavior is either solid,
 * with one step and a pin mask, or pulse, with one to six steps that each have a duration and a
 * pin mask. BehaviorWizard_Load copies mBehBlk into the rows of eleven pin boxes and the duration
 * boxes. OkButton_Click rebuilds mBehBlk from those controls, and GpioMask encodes box k as mask
 * bit k+1. OK, Cancel and Delete each reset the controls with RefreshBehaviors and hide the form
 * rather than close it. OK also sets the public flag mBehaviorCreated, and Delete sets
 * mBehaviorDeleted.
 */
namespace FunctionalTabs
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;

	public class BehaviorWizard : Form
	{
		/// <summary>
		/// Backing delegate for OnEventNotification; it is null while nobody subscribes, which is
		/// why both callers test it before invoking.
		/// </summary>
		private BehaviorWizard.EventNotification mEventNotification;


		public System.Windows.Forms.GroupBox PulseConfGrpBox;

		public System.Windows.Forms.GroupBox PulseStep6GrpBox;

		public System.Windows.Forms.GroupBox GpioGrpBox6;

		public System.Windows.Forms.TextBox TxtStepDur6;

		public System.Windows.Forms.Label StepDurLabel6;

		public System.Windows.Forms.GroupBox PulseStep5GrpBox;

		public System.Windows.Forms.GroupBox GpioGrpBox5;

		public System.Windows.Forms.TextBox TxtStepDur5;

		public System.Windows.Forms.Label StepDurLabel5;

		public System.Windows.Forms.GroupBox PulseStep4GrpBox;

		public System.Windows.Forms.GroupBox GpioGrpBox4;

		public System.Windows.Forms.TextBox TxtStepDur4;

		public System.Windows.Forms.Label StepDurLabel4;

		public System.Windows.Forms.GroupBox PulseStep3GrpBox;

		public System.Windows.Forms.GroupBox GpioGrpBox3;

		public System.Windows.Forms.TextBox TxtStepDur3;

		public System.Windows.Forms.Label StepDurLabel3;

		public System.Windows.Forms.GroupBox PulseStep2GrpBox;

		public System.Windows.Forms.GroupBox GpioGrpBox2;

		public System.Windows.Forms.TextBox TxtStepDur2;

		public System.Windows.Forms.Label StepDurLabel2;

		public System.Windows.Forms.Label StepsLabel2;

		public System.Windows.Forms.NumericUpDown StepsNumUD2;

		public System.Windows.Forms.GroupBox PulseStep1GrpBox;

		public System.Windows.Forms.GroupBox GpioGrpBox1;

		public System.Windows.Forms.TextBox TxtStepDur1;

		public System.Windows.Forms.Label StepDurLabel1;

		public System.Windows.Forms.GroupBox SolidConfGrpBox;

		public System.Windows.Forms.Label StepsLabel1;

		public System.Windows.Forms.NumericUpDown StepsNumUD1;

		public System.Windows.Forms.GroupBox StaticStep0GrpBox;

		public System.Windows.Forms.GroupBox GpioGrpBox0;

		public System.Windows.Forms.Button OkButton;

		public System.Windows.Forms.Button CancelButton;

		public System.Windows.Forms.GroupBox BehTypeGrpBox;

		public System.Windows.Forms.RadioButton PulseRadBut;

		public System.Windows.Forms.RadioButton SolidRadBut;

		/// <summary>
		/// The eleven pin boxes of the solid step; CheckBoxGpio1 to CheckBoxGpio6 hold the rows of
		/// pulse steps 1 to 6. Index k is the box labelled k+1 and drives mask bit k+1.
		/// </summary>
		public CheckBox[] CheckBoxGpio0;

		public CheckBox[] CheckBoxGpio1;

		public CheckBox[] CheckBoxGpio2;

		public CheckBox[] CheckBoxGpio3;

		public CheckBox[] CheckBoxGpio4;

		public CheckBox[] CheckBoxGpio5;

		public CheckBox[] CheckBoxGpio6;

		public Button DeleteButton;

		public Button SetDefaultsButton;

		public System.ComponentModel.Container components;

		/// <summary>
		/// OkButton_Click sets this true and only InitializeComponentEx clears it, so after one OK
		/// it stays true for the form's lifetime unless the caller resets it. mBehaviorDeleted
		/// works the same way with DeleteButton_Click.
		/// </summary>
		public bool mBehaviorCreated;

		public bool mBehaviorDeleted;

		/// <summary>
		/// Serves as both the input read by BehaviorWizard_Load and the output written by
		/// OkButton_Click. Before Load runs, its arrays need at least mNoOfSteps entries, and at
		/// least one for a solid behavior.
		/// </summary>
		public BehaviorWizard.MBehaviorBlock mBehBlk;

		public delegate void EventNotification(object pSourceObject, EventArgs pEventArgs);

		public BehaviorWizard()
		{
			this.InitializeComponent();
			// Needs the controls created by InitializeComponent; it leaves the solid group shown
			// and every pin box cleared.
			this.RefreshBehaviors();
			// Until the caller gives one, Load shows a solid behavior with no pins.
			this.mBehBlk.mNoOfSteps = 1;
			this.mBehBlk.mDurationInMs = new ushort[1];
			this.mBehBlk.mGPIOMaskBits = new ushort[1];
		}

		/// <summary>
		/// Because this is a struct, copying mBehBlk copies only the array references, so both
		/// copies share the same arrays until OkButton_Click allocates new ones.
		/// </summary>
		public struct MBehaviorBlock
		{
			public bool mIsDyn;

			/// <summary>
			/// Step count: 1 for solid and 1 to 6 for pulse, as the two NumericUpDown ranges allow.
			/// After OK it equals both array lengths.
			/// </summary>
			public byte mNoOfSteps;

			/// <summary>
			/// Per-step duration in milliseconds, kept within 20 to 65535 by CheckRange for pulse
			/// steps; it is left at 0 for a solid step.
			/// </summary>
			public ushort[] mDurationInMs;

			/// <summary>
			/// Per-step pin mask using bits 1 to 11. GpioMask never sets bit 0, and the loader
			/// skips it.
			/// </summary>
			public ushort[] mGPIOMaskBits;
		}

		private void CancelButton_Click(object sender, EventArgs e)
		{
			// Cancel discards edits by resetting the controls; mBehBlk and both flags keep their
			// values.
			RefreshBehaviors();
			this.Visible = false;
		}

		/// <summary>
		/// Fills mBehBlk from the boxes, the reverse of BehaviorWizard_Load: solid mode gives one
		/// step with the CheckBoxGpio0 mask, pulse mode gives StepsNumUD2 steps, each with its
		/// duration (through CheckRange) and mask. Box k sets mask bit k+1.
		/// </summary>
		private void OkButton_Click(object sender, EventArgs e)
		{
			TextBox[] lDurations = { this.TxtStepDur1, this.TxtStepDur2, this.TxtStepDur3, this.TxtStepDur4, this.TxtStepDur5, this.TxtStepDur6 };
			CheckBox[][] lGpios = { this.CheckBoxGpio1, this.CheckBoxGpio2, this.CheckBoxGpio3, this.CheckBoxGpio4, this.CheckBoxGpio5, this.CheckBoxGpio6 };

			// InitializeComponent checks neither radio button, so if neither is chosen the
			// behavior is saved as solid.
			this.mBehBlk.mIsDyn = this.PulseRadBut.Checked;
			// The cast loses nothing, because StepsNumUD1 is fixed at 1 and StepsNumUD2 runs from
			// 1 to 6.
			this.mBehBlk.mNoOfSteps = (byte)(this.mBehBlk.mIsDyn ? this.StepsNumUD2.Value : this.StepsNumUD1.Value);
			// Every OK allocates fresh arrays sized to the new count; for a solid step,
			// mDurationInMs[0] stays 0.
			this.mBehBlk.mDurationInMs = new ushort[this.mBehBlk.mNoOfSteps];
			this.mBehBlk.mGPIOMaskBits = new ushort[this.mBehBlk.mNoOfSteps];
			if (!this.mBehBlk.mIsDyn)
			{
				this.mBehBlk.mGPIOMaskBits[0] = GpioMask(this.CheckBoxGpio0);
			}
			else
			{
				for (int step = 0; step < this.mBehBlk.mNoOfSteps; step++)
				{
					// CheckRange clamps the value to 20..65535, so the ushort cast keeps it
					// intact; for example, "5" is saved as 20.
					this.mBehBlk.mDurationInMs[step] = (ushort)this.CheckRange(lDurations[step].Text);
					this.mBehBlk.mGPIOMaskBits[step] = GpioMask(lGpios[step]);
				}
			}

			this.mBehaviorCreated = true;
			// This must come after the masks are read, because RefreshBehaviors clears every pin
			// box.
			this.RefreshBehaviors();
			this.Visible = false;
		}

		/// <summary>
		/// The GPIO mask of eleven pin boxes: box k sets bit k+1.
		/// </summary>
		internal static ushort GpioMask(CheckBox[] pBoxes)
		{
			ushort lMask = 0;
			for (int i = 0; i < 11; i++)
			{
				if (pBoxes[i].Checked)
				{
					// Example: boxes 0 and 2 checked give (1<<1)|(1<<3) = 2+8 = 10. All eleven
					// boxes give 4094, and pBoxes needs at least eleven entries.
					lMask |= (ushort)(1 << (i + 1));
				}
			}

			return lMask;
		}

		private void SolidRadBut_CheckedChanged(object sender, EventArgs e)
		{
			// Radio buttons in one group box uncheck each other, so switching raises both this
			// handler and PulseRadBut_CheckedChanged, and both leave the same group visible.
			if (this.SolidRadBut.Checked)
			{
				this.SolidConfGrpBox.Visible = true;
				this.PulseConfGrpBox.Visible = false;
			}
			else
			{
				this.SolidConfGrpBox.Visible = false;
				this.PulseConfGrpBox.Visible = true;
			}
		}

		private void PulseRadBut_CheckedChanged(object sender, EventArgs e)
		{
			if (this.PulseRadBut.Checked)
			{
				this.SolidConfGrpBox.Visible = false;
				this.PulseConfGrpBox.Visible = true;
				// Shows steps 1 and 2 only; the other steps keep their current visibility until
				// StepsNumUD2_ValueChanged or Load sets them.
				this.PulseStep1GrpBox.Visible = true;
				this.PulseStep2GrpBox.Visible = true;
			}
			else
			{
				this.SolidConfGrpBox.Visible = true;
				this.PulseConfGrpBox.Visible = false;
			}
		}

		private void StepsNumUD2_ValueChanged(object sender, EventArgs e)
		{
			// Shows steps 1..count, then hides count+1..6. Example, count 3: the first loop shows
			// steps 1 to 3 and leaves i=4; the do-loop hides 4 and 5, reaches i=6 and breaks, and
			// the final line hides 6.
			int stepCount = (int)this.StepsNumUD2.Value;
			int i;
			for (i = 1; i <= stepCount; i++)
			{
				if (i == 1)
				{
					this.PulseStep1GrpBox.Visible = true;
				}
				else
				{
					if (i == 2)
					{
						this.PulseStep2GrpBox.Visible = true;
					}
					else
					{
						if (i == 3)
						{
							this.PulseStep3GrpBox.Visible = true;
						}
						else
						{
							if (i == 4)
							{
								this.PulseStep4GrpBox.Visible = true;
							}
							else
							{
								if (i == 5)
								{
									this.PulseStep5GrpBox.Visible = true;
								}
								else
								{
									if (i == 6)
									{
										this.PulseStep6GrpBox.Visible = true;
									}
								}
							}
						}
					}
				}
			}

			// After the first loop, i is count+1, so a count of 6 leaves i=7 with nothing to hide.
			// The Minimum of 1 keeps i at 2 or more, the lowest case the do-loop handles.
			if (i > 6)
			{
				return;
			}

			do
			{
				if (i == 2)
				{
					this.PulseStep2GrpBox.Visible = false;
					i = 3;
				}
				else
				{
					if (i == 3)
					{
						this.PulseStep3GrpBox.Visible = false;
						i = 4;
					}
					else
					{
						if (i == 4)
						{
							this.PulseStep4GrpBox.Visible = false;
							i = 5;
						}
						else
						{
							if (i == 5)
							{
								this.PulseStep5GrpBox.Visible = false;
								i = 6;
							}
							else
							{
								if (i == 6)
								{
									break;
								}
							}
						}
					}
				}
			}	while (i <= 6);
			// Every path out of the do-loop ends here, so step 6 is hidden whenever the count is
			// below 6.
			this.PulseStep6GrpBox.Visible = false;
		}

		private uint CheckRange(string pDurationText)
		{
			// Clamps a step duration to 20..65535 ms: "60" stays 60, "5" becomes 20 and "70000"
			// becomes 65535. uint.Parse throws on text that isn't a whole number in uint range,
			// before any clamping.
			uint duration = uint.Parse(pDurationText);

			if (duration > 65535U)
			{
				duration = 65535U;
			}
			else
			{
				if (duration < 20U)
				{
					duration = 20U;
				}
			}

			return duration;
		}

		private void DeleteButton_Click(object sender, EventArgs e)
		{
			// Only flags the deletion; mBehBlk is left as it was.
			this.mBehaviorDeleted = true;
			this.RefreshBehaviors();
			this.Visible = false;
		}

		private void SetDefaultsButton_Click(object sender, EventArgs e)
		{
			// The text is "SetDefaultsButton_Click", built from the Name set in
			// InitializeComponent, so renaming the button changes what subscribers receive.
			CustomEventArgs customEventArgs = new CustomEventArgs(3U, this.SetDefaultsButton.Name + "_Click");

			if (this.mEventNotification != null)
			{
				// Nothing is reset or hidden here; any effect comes from the subscribers.
				this.mEventNotification(sender, customEventArgs);
			}
		}

		public void BehaviorWizard_Load(object sender, EventArgs e)
		{
			// Form.Load is raised before the form is first shown. The buttons only hide the form,
			// so showing it again doesn't raise Load, and this public method must be called to
			// reload mBehBlk.
			for (int i = 0; i < 11; i++)
			{
				this.CheckBoxGpio0[i].Checked = false;
			}

			for (int i = 0; i < 11; i++)
			{
				this.CheckBoxGpio1[i].Checked = false;
			}

			for (int i = 0; i < 11; i++)
			{
				this.CheckBoxGpio2[i].Checked = false;
			}

			for (int i = 0; i < 11; i++)
			{
				this.CheckBoxGpio3[i].Checked = false;
			}

			for (int i = 0; i < 11; i++)
			{
				this.CheckBoxGpio4[i].Checked = false;
			}

			for (int i = 0; i < 11; i++)
			{
				this.CheckBoxGpio5[i].Checked = false;
			}

			for (int i = 0; i < 11; i++)
			{
				this.CheckBoxGpio6[i].Checked = false;
			}

			this.TxtStepDur1.Text = "60";
			this.TxtStepDur2.Text = "60";
			this.TxtStepDur3.Text = "60";
			this.TxtStepDur4.Text = "60";
			this.TxtStepDur5.Text = "60";
			this.TxtStepDur6.Text = "60";
			if (!this.mBehBlk.mIsDyn)
			{
				// The mask is shifted before each test, so bit 0 is dropped and bit k+1 lands on
				// box k. Example, mask 10 (binary 1010): the shifts give 5 (box 0 checked), 2, 1
				// (box 2 checked) and 0, which ends the loop. Masks must stay within bits 1 to 11,
				// the range GpioMask writes.
				uint mask = this.mBehBlk.mGPIOMaskBits[0];
				if (mask != 0)
				{
					int bit = -1;
					do
					{
						mask = mask >> 1;
						bit++;
						if ((mask & 1) != 0)
						{
							this.CheckBoxGpio0[bit].Checked = true;
						}
					}	while (mask != 0);
				}

				this.SolidConfGrpBox.Visible = true;
				this.PulseConfGrpBox.Visible = false;
				// Checking the radio raises the CheckedChanged handlers only when the choice
				// changes; the group visibility is set directly above, so it holds either way.
				this.SolidRadBut.Checked = true;
			}
			else
			{
				if (this.mBehBlk.mIsDyn)
				{
					// Raises PulseRadBut_CheckedChanged if the button was not already checked,
					// which shows the pulse group and steps 1 and 2.
					this.PulseRadBut.Checked = true;
					int stepCount = this.mBehBlk.mNoOfSteps;
					// NumericUpDown throws on values outside its 1..6 range, so mNoOfSteps must
					// lie in that range here. If the value differs from the current one, this
					// raises StepsNumUD2_ValueChanged, which sets step visibility.
					this.StepsNumUD2.Value = new decimal(stepCount);
					for (int step = 0; step < stepCount; step++)
					{
						// Same decoding as the solid branch; the step index chooses which row of
						// boxes receives the bits.
						uint stepMask = this.mBehBlk.mGPIOMaskBits[step];
						if (stepMask != 0)
						{
							int bit = -1;
							do
							{
								stepMask = stepMask >> 1;
								bit++;
								if ((stepMask & 1) != 0)
								{
									switch (step)
									{
									case 0:
										this.CheckBoxGpio1[bit].Checked = true;
										break;
									case 1:
										this.CheckBoxGpio2[bit].Checked = true;
										break;
									case 2:
										this.CheckBoxGpio3[bit].Checked = true;
										break;
									case 3:
										this.CheckBoxGpio4[bit].Checked = true;
										break;
									case 4:
										this.CheckBoxGpio5[bit].Checked = true;
										break;
									case 5:
										this.CheckBoxGpio6[bit].Checked = true;
										break;
									}
								}
							}	while (stepMask != 0);
						}
					}

					// Fills durations from the last step down to step 1 and shows each of those
					// step boxes, so mDurationInMs needs stepCount entries. Steps above the count
					// keep the visibility that RefreshBehaviors or StepsNumUD2_ValueChanged gave
					// them.
					if (stepCount >= 1 && stepCount <= 6)
					{
						if (stepCount >= 6)
						{
							this.TxtStepDur6.Text = this.mBehBlk.mDurationInMs[5].ToString();
							this.PulseStep6GrpBox.Visible = true;
						}

						if (stepCount >= 5)
						{
							this.TxtStepDur5.Text = this.mBehBlk.mDurationInMs[4].ToString();
							this.PulseStep5GrpBox.Visible = true;
						}

						if (stepCount >= 4)
						{
							this.TxtStepDur4.Text = this.mBehBlk.mDurationInMs[3].ToString();
							this.PulseStep4GrpBox.Visible = true;
						}

						if (stepCount >= 3)
						{
							this.TxtStepDur3.Text = this.mBehBlk.mDurationInMs[2].ToString();
							this.PulseStep3GrpBox.Visible = true;
						}

						if (stepCount >= 2)
						{
							this.TxtStepDur2.Text = this.mBehBlk.mDurationInMs[1].ToString();
							this.PulseStep2GrpBox.Visible = true;
						}

						this.TxtStepDur1.Text = this.mBehBlk.mDurationInMs[0].ToString();
						this.PulseStep1GrpBox.Visible = true;
					}

					this.SolidConfGrpBox.Visible = false;
					this.PulseConfGrpBox.Visible = true;
				}
			}
		}

		public void RefreshBehaviors()
		{
			// Returns the controls to their starting state: solid group shown, every pulse step
			// hidden, count 2, all pin boxes cleared and every duration "60". It leaves mBehBlk,
			// the flags and the radio buttons untouched.
			this.SolidConfGrpBox.Visible = true;
			this.PulseConfGrpBox.Visible = false;
			this.PulseStep1GrpBox.Visible = false;
			this.PulseStep2GrpBox.Visible = false;
			this.PulseStep3GrpBox.Visible = false;
			this.PulseStep4GrpBox.Visible = false;
			this.PulseStep5GrpBox.Visible = false;
			this.PulseStep6GrpBox.Visible = false;
			// If the count was not already 2, this raises StepsNumUD2_ValueChanged, which makes
			// steps 1 and 2 visible again inside the hidden pulse group. In the constructor the
			// value is already 2, so nothing fires.
			this.StepsNumUD2.Value = new decimal(2);
			for (int i = 0; i < 11; i++)
			{
				this.CheckBoxGpio0[i].Checked = false;
			}

			for (int i = 0; i < 11; i++)
			{
				this.CheckBoxGpio1[i].Checked = false;
			}

			for (int i = 0; i < 11; i++)
			{
				this.CheckBoxGpio2[i].Checked = false;
			}

			for (int i = 0; i < 11; i++)
			{
				this.CheckBoxGpio3[i].Checked = false;
			}

			for (int i = 0; i < 11; i++)
			{
				this.CheckBoxGpio4[i].Checked = false;
			}

			for (int i = 0; i < 11; i++)
			{
				this.CheckBoxGpio5[i].Checked = false;
			}

			for (int i = 0; i < 11; i++)
			{
				this.CheckBoxGpio6[i].Checked = false;
			}

			this.TxtStepDur1.Text = "60";
			this.TxtStepDur2.Text = "60";
			this.TxtStepDur3.Text = "60";
			this.TxtStepDur4.Text = "60";
			this.TxtStepDur5.Text = "60";
			this.TxtStepDur6.Text = "60";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the check-box arrays and their boxes first, because InitializeGpioGrpBox places
		/// pBoxes[i]. The solid and pulse groups share a location and size, so only one is shown at
		/// a time. StepsNumUD2 gets its value of 2 before ValueChanged is hooked, so setup raises
		/// no handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.CheckBoxGpio0 = new CheckBox[11];
			this.CheckBoxGpio1 = new CheckBox[11];
			this.CheckBoxGpio2 = new CheckBox[11];
			this.CheckBoxGpio3 = new CheckBox[11];
			this.CheckBoxGpio4 = new CheckBox[11];
			this.CheckBoxGpio5 = new CheckBox[11];
			this.CheckBoxGpio6 = new CheckBox[11];
			this.InitializeComponentEx();
			this.BehTypeGrpBox = new System.Windows.Forms.GroupBox();
			this.SolidRadBut = new System.Windows.Forms.RadioButton();
			this.PulseRadBut = new System.Windows.Forms.RadioButton();
			this.SolidConfGrpBox = new System.Windows.Forms.GroupBox();
			this.StepsLabel1 = new System.Windows.Forms.Label();
			this.StepsNumUD1 = new System.Windows.Forms.NumericUpDown();
			this.StaticStep0GrpBox = new System.Windows.Forms.GroupBox();
			this.GpioGrpBox0 = new System.Windows.Forms.GroupBox();
			this.PulseConfGrpBox = new System.Windows.Forms.GroupBox();
			this.StepsLabel2 = new System.Windows.Forms.Label();
			this.StepsNumUD2 = new System.Windows.Forms.NumericUpDown();
			this.PulseStep1GrpBox = new System.Windows.Forms.GroupBox();
			this.GpioGrpBox1 = new System.Windows.Forms.GroupBox();
			this.TxtStepDur1 = new System.Windows.Forms.TextBox();
			this.StepDurLabel1 = new System.Windows.Forms.Label();
			this.PulseStep2GrpBox = new System.Windows.Forms.GroupBox();
			this.GpioGrpBox2 = new System.Windows.Forms.GroupBox();
			this.TxtStepDur2 = new System.Windows.Forms.TextBox();
			this.StepDurLabel2 = new System.Windows.Forms.Label();
			this.PulseStep3GrpBox = new System.Windows.Forms.GroupBox();
			this.GpioGrpBox3 = new System.Windows.Forms.GroupBox();
			this.TxtStepDur3 = new System.Windows.Forms.TextBox();
			this.StepDurLabel3 = new System.Windows.Forms.Label();
			this.PulseStep4GrpBox = new System.Windows.Forms.GroupBox();
			this.GpioGrpBox4 = new System.Windows.Forms.GroupBox();
			this.TxtStepDur4 = new System.Windows.Forms.TextBox();
			this.StepDurLabel4 = new System.Windows.Forms.Label();
			this.PulseStep5GrpBox = new System.Windows.Forms.GroupBox();
			this.GpioGrpBox5 = new System.Windows.Forms.GroupBox();
			this.TxtStepDur5 = new System.Windows.Forms.TextBox();
			this.StepDurLabel5 = new System.Windows.Forms.Label();
			this.PulseStep6GrpBox = new System.Windows.Forms.GroupBox();
			this.GpioGrpBox6 = new System.Windows.Forms.GroupBox();
			this.TxtStepDur6 = new System.Windows.Forms.TextBox();
			this.StepDurLabel6 = new System.Windows.Forms.Label();
			this.OkButton = new System.Windows.Forms.Button();
			this.CancelButton = new System.Windows.Forms.Button();
			this.DeleteButton = new System.Windows.Forms.Button();
			this.SetDefaultsButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// BehTypeGrpBox
			// 
			this.BehTypeGrpBox.Controls.Add(this.SolidRadBut);
			this.BehTypeGrpBox.Controls.Add(this.PulseRadBut);
			this.BehTypeGrpBox.Location = new System.Drawing.Point(12, 8);
			this.BehTypeGrpBox.Size = new System.Drawing.Size(200, 48);
			this.BehTypeGrpBox.Text = "Behavior Type";
			this.SolidRadBut.Location = new System.Drawing.Point(10, 18);
			this.SolidRadBut.Size = new System.Drawing.Size(80, 20);
			this.SolidRadBut.Text = "Solid";
			this.SolidRadBut.CheckedChanged += new System.EventHandler(this.SolidRadBut_CheckedChanged);
			this.PulseRadBut.Location = new System.Drawing.Point(100, 18);
			this.PulseRadBut.Size = new System.Drawing.Size(80, 20);
			this.PulseRadBut.Text = "Pulse";
			this.PulseRadBut.CheckedChanged += new System.EventHandler(this.PulseRadBut_CheckedChanged);
			// 
			// SolidConfGrpBox: one step, its pins only
			// 
			this.SolidConfGrpBox.Controls.Add(this.StepsLabel1);
			this.SolidConfGrpBox.Controls.Add(this.StepsNumUD1);
			this.SolidConfGrpBox.Controls.Add(this.StaticStep0GrpBox);
			this.SolidConfGrpBox.Location = new System.Drawing.Point(12, 64);
			this.SolidConfGrpBox.Size = new System.Drawing.Size(884, 340);
			this.SolidConfGrpBox.Text = "Solid Configuration";
			this.StepsLabel1.Location = new System.Drawing.Point(8, 20);
			this.StepsLabel1.Size = new System.Drawing.Size(110, 20);
			this.StepsLabel1.Text = "Number of Steps";
			this.StepsNumUD1.Location = new System.Drawing.Point(120, 18);
			this.StepsNumUD1.Size = new System.Drawing.Size(50, 20);
			this.StepsNumUD1.Minimum = new decimal(1);
			this.StepsNumUD1.Maximum = new decimal(1);
			this.StaticStep0GrpBox.Controls.Add(this.GpioGrpBox0);
			this.StaticStep0GrpBox.Location = new System.Drawing.Point(8, 48);
			this.StaticStep0GrpBox.Size = new System.Drawing.Size(430, 90);
			this.StaticStep0GrpBox.Text = "Step 1";
			this.InitializeGpioGrpBox(this.GpioGrpBox0, this.CheckBoxGpio0);
			// 
			// PulseConfGrpBox: up to six timed steps
			// 
			this.PulseConfGrpBox.Controls.Add(this.StepsLabel2);
			this.PulseConfGrpBox.Controls.Add(this.StepsNumUD2);
			this.PulseConfGrpBox.Location = new System.Drawing.Point(12, 64);
			this.PulseConfGrpBox.Size = new System.Drawing.Size(884, 340);
			this.PulseConfGrpBox.Text = "Pulse Configuration";
			this.StepsLabel2.Location = new System.Drawing.Point(8, 20);
			this.StepsLabel2.Size = new System.Drawing.Size(110, 20);
			this.StepsLabel2.Text = "Number of Steps";
			this.StepsNumUD2.Location = new System.Drawing.Point(120, 18);
			this.StepsNumUD2.Size = new System.Drawing.Size(50, 20);
			this.StepsNumUD2.Minimum = new decimal(1);
			this.StepsNumUD2.Maximum = new decimal(6);
			this.StepsNumUD2.Value = new decimal(2);
			this.StepsNumUD2.ValueChanged += new System.EventHandler(this.StepsNumUD2_ValueChanged);
			this.InitializePulseStep(this.PulseStep1GrpBox, 1, this.StepDurLabel1, this.TxtStepDur1, this.GpioGrpBox1, this.CheckBoxGpio1);
			this.InitializePulseStep(this.PulseStep2GrpBox, 2, this.StepDurLabel2, this.TxtStepDur2, this.GpioGrpBox2, this.CheckBoxGpio2);
			this.InitializePulseStep(this.PulseStep3GrpBox, 3, this.StepDurLabel3, this.TxtStepDur3, this.GpioGrpBox3, this.CheckBoxGpio3);
			this.InitializePulseStep(this.PulseStep4GrpBox, 4, this.StepDurLabel4, this.TxtStepDur4, this.GpioGrpBox4, this.CheckBoxGpio4);
			this.InitializePulseStep(this.PulseStep5GrpBox, 5, this.StepDurLabel5, this.TxtStepDur5, this.GpioGrpBox5, this.CheckBoxGpio5);
			this.InitializePulseStep(this.PulseStep6GrpBox, 6, this.StepDurLabel6, this.TxtStepDur6, this.GpioGrpBox6, this.CheckBoxGpio6);
			// 
			// Buttons
			// 
			this.OkButton.Location = new System.Drawing.Point(12, 416);
			this.OkButton.Size = new System.Drawing.Size(80, 24);
			this.OkButton.Text = "&Ok";
			this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
			this.CancelButton.Location = new System.Drawing.Point(100, 416);
			this.CancelButton.Size = new System.Drawing.Size(80, 24);
			this.CancelButton.Text = "&Cancel";
			this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
			this.DeleteButton.Location = new System.Drawing.Point(188, 416);
			this.DeleteButton.Size = new System.Drawing.Size(80, 24);
			this.DeleteButton.Text = "&Delete";
			this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
			this.SetDefaultsButton.Name = "SetDefaultsButton";
			this.SetDefaultsButton.Location = new System.Drawing.Point(276, 416);
			this.SetDefaultsButton.Size = new System.Drawing.Size(100, 24);
			this.SetDefaultsButton.Text = "Set Defaults";
			this.SetDefaultsButton.Click += new System.EventHandler(this.SetDefaultsButton_Click);
			// 
			// BehaviorWizard
			// 
			this.ClientSize = new System.Drawing.Size(908, 452);
			this.Controls.Add(this.BehTypeGrpBox);
			this.Controls.Add(this.SolidConfGrpBox);
			this.Controls.Add(this.PulseConfGrpBox);
			this.Controls.Add(this.OkButton);
			this.Controls.Add(this.CancelButton);
			this.Controls.Add(this.DeleteButton);
			this.Controls.Add(this.SetDefaultsButton);
			this.Text = "LED Behavior Wizard";
			this.Load += new System.EventHandler(this.BehaviorWizard_Load);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Steps 1 to 3 fill the left column and 4 to 6 the right one.
		/// </summary>
		private void InitializePulseStep(System.Windows.Forms.GroupBox pStep, int pNumber, System.Windows.Forms.Label pDurLabel, System.Windows.Forms.TextBox pDuration, System.Windows.Forms.GroupBox pGpio, CheckBox[] pBoxes)
		{
			pStep.Controls.Add(pDurLabel);
			pStep.Controls.Add(pDuration);
			pStep.Controls.Add(pGpio);
			// Example: step 5 is in column (5-1)/3 = 1 and row (5-1)%3 = 1, so x = 8+438 = 446 and
			// y = 48+96 = 144. Steps 1 to 3 sit at x 8 with y at 48, 144 and 240.
			pStep.Location = new System.Drawing.Point(8 + 438 * ((pNumber - 1) / 3), 48 + 96 * ((pNumber - 1) % 3));
			pStep.Size = new System.Drawing.Size(430, 90);
			pStep.Text = "Step " + pNumber;
			pDurLabel.Location = new System.Drawing.Point(8, 18);
			pDurLabel.Size = new System.Drawing.Size(110, 20);
			pDurLabel.Text = "Duration (ms)";
			pDuration.Location = new System.Drawing.Point(120, 16);
			pDuration.Size = new System.Drawing.Size(60, 20);
			this.InitializeGpioGrpBox(pGpio, pBoxes);
			this.PulseConfGrpBox.Controls.Add(pStep);
		}

		private void InitializeGpioGrpBox(System.Windows.Forms.GroupBox pGpio, CheckBox[] pBoxes)
		{
			pGpio.Location = new System.Drawing.Point(8, 42);
			pGpio.Size = new System.Drawing.Size(414, 40);
			pGpio.Text = "GPIO";
			for (int i = 0; i < 11; i++)
			{
				// Box i sits 36 pixels right of box i-1 and is labelled i+1, the same number as
				// the mask bit GpioMask gives it; for example, box "3" sets bit 3 (value 8).
				pBoxes[i].Location = new System.Drawing.Point(8 + 36 * i, 16);
				pBoxes[i].Size = new System.Drawing.Size(36, 18);
				pBoxes[i].Text = (i + 1).ToString();
				pGpio.Controls.Add(pBoxes[i]);
			}
		}

		public void InitializeComponentEx()
		{
			// Must run after InitializeComponent allocates the seven arrays; it fills each with
			// eleven new check boxes and clears both result flags.
			for (int i = 0; i < 11; i++)
			{
				this.CheckBoxGpio0[i] = new System.Windows.Forms.CheckBox();
			}

			for (int i = 0; i < 11; i++)
			{
				this.CheckBoxGpio1[i] = new System.Windows.Forms.CheckBox();
			}

			for (int i = 0; i < 11; i++)
			{
				this.CheckBoxGpio2[i] = new System.Windows.Forms.CheckBox();
			}

			for (int i = 0; i < 11; i++)
			{
				this.CheckBoxGpio3[i] = new System.Windows.Forms.CheckBox();
			}

			for (int i = 0; i < 11; i++)
			{
				this.CheckBoxGpio4[i] = new System.Windows.Forms.CheckBox();
			}

			for (int i = 0; i < 11; i++)
			{
				this.CheckBoxGpio5[i] = new System.Windows.Forms.CheckBox();
			}

			for (int i = 0; i < 11; i++)
			{
				this.CheckBoxGpio6[i] = new System.Windows.Forms.CheckBox();
			}

			this.mBehaviorCreated = false;
			this.mBehaviorDeleted = false;
		}

		public event BehaviorWizard.EventNotification OnEventNotification {
			// MethodImplOptions.Synchronized on these instance members locks the whole object, so
			// add, remove and raise_OnEventNotification don't interleave.
			[MethodImplAttribute(MethodImplOptions.Synchronized)]
			add {
				this.mEventNotification = (BehaviorWizard.EventNotification)Delegate.Combine(this.mEventNotification, value);
			}
			[MethodImplAttribute(MethodImplOptions.Synchronized)]
			remove {
				this.mEventNotification = (BehaviorWizard.EventNotification)Delegate.Remove(this.mEventNotification, value);
			}
		}
		[MethodImplAttribute(MethodImplOptions.Synchronized)]
		protected void raise_OnEventNotification(object pSourceObject, EventArgs pEventArgs)
		{
			if (this.mEventNotification != null)
			{
				this.mEventNotification(pSourceObject, pEventArgs);
			}
		}
	}
}
