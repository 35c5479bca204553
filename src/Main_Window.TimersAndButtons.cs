/*
 * Runs the form's beam-propagation loop and the controls around it. Each pass,
 * timer_Propagation_Tick turns the timer off, calls Prop.Driver and updates the power, effective
 * index and images. It also rebuilds the intensity-dependent index and gain matrices and, for
 * NI2/GS2, writes them to per-step ".itt" files that the next run reads back. In auto mode a pass
 * below AutoPropTo enables timer_Auto_Propagate, whose tick either stops on pause or calls
 * Propagate again. AutoPropCounts, NI2RunCount, Delta_z, Z and Acc_Z are form state shared by
 * these handlers, the buttons and the radio buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
	public partial class Main_Window : System.Windows.Forms.Form
	{
		#region Timer Tick events
		
		private void timer_Propagation_Tick(object sender, System.EventArgs e)
		{
			const string mode_name = "Mode_1_";
			// The timer is one-shot: turning it off first means each tick runs exactly one pass,
			// and auto mode restarts through timer_Auto_Propagate instead.
			timer_Propagation.Enabled=false;
			
			// Saved images and intensity files are named from the project path, so an auto run
			// that saves images needs a saved project first.
			if(ProjectDirectoryAndFileName == "none" && AutoPropagate && SaveImages)
			{
				MessageBox.Show("You must save your project file before starting.", Notice);
				this.enableButtons();
			}
			else
			{
				try
				{
					if(!ManualRefIndex)
						findRefIndex();
					
					double [,] IntensityMatrix = new double [ this.RadialVectorLen, this.AngleVectorLen ];

					// For NI2/GS2, every run after the first reads the irradiance stored at this
					// same step by the previous run. For example, on the first run the pass with
					// count 0 is written to "_Intensity0.itt" after the count rises to 1, and on
					// the next run the pass with count 0 reads it back.
					if( (NI2 || GS2) && !Imag_Z && NI2RunCount > 0)
					{
						string FileName = ProjectDirectoryAndFileName + "_Intensity" + AutoPropCounts.ToString("") + ".itt";
						
						if( System.IO.File.Exists(FileName) == true )
						{
							// Open the file containing the data 
							System.IO.Stream stream = System.IO.File.Open(FileName, System.IO.FileMode.Open);
							using(System.IO.BinaryReader reader = new System.IO.BinaryReader(stream))
							{
								// Radial-major order here must match the write loop further down,
								// or the values land in the wrong cells.
								for(int radial_i = 0; radial_i < RadialVectorLen; radial_i++)
									for(int angle_i = 0; angle_i < AngleVectorLen; angle_i++)
									// Read each value from the file.
										IntensityMatrix[radial_i, angle_i] = reader.ReadDouble();
								
								reader.Close();
							}

							if(NI2)
							{
								// The nonlinear index term is the stored irradiance scaled by
								// nSquared.
								IndexMatrix2 = MM.Mult(ref IntensityMatrix, nSquared);
							}

							if(GS2)
							{
								double [,] IsatMatrix = MM.Add(ref IntensityMatrix, Isat);
								
								// HGS uses gain2 = g0*I/(Isat+I); the other branch uses g0*(1 -
								// sqrt(Isat/(Isat+I))), the same formulas as the per-pass
								// regeneration below.
								if(HGS)
								{
									double [,] Num = MM.MultEbyE(ref GainMatrix, ref IntensityMatrix);
									GainMatrix2 = MM.DivEbyE(ref Num, ref IsatMatrix);
								}
								else
								{
									double [,] DivResult = MM.DivEbyE(Isat, ref IsatMatrix);
									double [,] SqrtMatrix = MM.Pow(ref DivResult, 0.5);
									double [,] SubResult = MM.Sub(1.0, ref SqrtMatrix);
									GainMatrix2 = MM.MultEbyE(ref GainMatrix, ref SubResult);
								}
							}
						}
					}
					
					System.DateTime d1 = System.DateTime.Now;
					// Milliseconds since midnight; the difference of the two readings is shown as
					// the pass time.
					double TimeInMilliSec1 = 3600000 * d1.Hour + 60000 * d1.Minute + 1000 * d1.Second + d1.Millisecond;

					OutputField = Prop.Driver( ref InputField, ref AveOutputField, ref RadialVector, ref AngleVector, this.Wavelength, ReferenceIndex, ref IndexMatrix, ref IndexMatrix2, ref GainMatrix, ref GainMatrix2, this.Delta_z, this.Nz, this.Acc_Z, IndexSymmetry(), this.Q, NI || NI2, GS || GS2, this.TaperedFiber, this.Core_Index, this.Core_Gain, this.Z1, this.Z2, this.Z3, this.Z4, this.n1, this.n2, this.n3, this.n4, this.n5, this.MaxCoreRadius, this.MinCoreRadius, this.OnAxisIradSteps, ref E_center, this.Imag_Z, RecordBeamProfile, ref BeamProfileMatrix);
					
					System.DateTime d2 = System.DateTime.Now;
					double TimeInMilliSec2 = 3600000 * d2.Hour + 60000 * d2.Minute + 1000 * d2.Second + d2.Millisecond;
					
					this.label_Time.Text = (TimeInMilliSec2 - TimeInMilliSec1).ToString("") + " ms";
					this.ProjectSaved = false;
					
					if(AutoPropagate) AutoPropCounts++;
					
					// On an auto run, "Done" and re-enabling the buttons wait for the final pass
					// so the user cannot start another pass in between.
					if(!AutoPropagate || (AutoPropagate && AutoPropCounts==AutoPropTo))
						this.statusInfo("Done", Color.White, Color.Green);
					
					if(!AutoPropagate || (AutoPropagate && AutoPropCounts==AutoPropTo))
						enableButtons();

					// calculateEffIndex also overwrites OutputPower with the raw integral, which
					// the next line converts to power by dividing by 2*Impedance.
					neff = calculateEffIndex(ref OutputField);
					
					OutputPower = OutputPower/(2.0*this.Impedance);
					
					if(Imag_Z)
					{
						if(OutputPower>1.0E200  && !AutoPropagate)
						{
							MessageBox.Show("The output power is too high. Please reduce the propagation distance and try again.", Warning);
						}
						
						
						// While solving in auto mode, each pass increases Delta_z by
						// ImagZStepIncrement and resets Z to 20 steps. For example, Delta_z 1e-6
						// gives Z 2e-5. If the power overflows past 1e200, Z is halved instead,
						// but never below one step.
						if(AutoPropagate && AutoPropCounts<AutoPropTo)
						{
							Delta_z +=ImagZStepIncrement;
							
							//reduce Z if output power is too large
							if(OutputPower>1.0E200)
							{
								Z /= 2.0;
								
								//Don't allow Z to be less than Delta_z.
								if(Z < this.Delta_z)
									Z = this.Delta_z;
							}
							else
							{
								Z = this.Delta_z*20.0;
							}

							
							Z = this.CalculateZandDeltaZ(Z, this.Delta_z);
						}
						
						this.DrawOutputImage(false);
					}
					
					//turn off for fiber modes
					if(InputType == CurrentOutput)
					{
						if(Acc_Z == 0)
						{
							label_Acc_Z.Text = "0";
							FirstInputPower = InputPower;
							FirstPeakInIntensity = PeakInIntensity;
						}
						
						Acc_Z = Acc_Z + this.Nz*this.Delta_z;
					}
					
					if(!Imag_Z) DrawOutputImage(true);
					
					if((NI2 || GS2) && !Imag_Z)
					{
						// The averaged output field is converted to irradiance, I =
						// |E|^2/(2*Impedance), and stored under the pre-increment count so the
						// next run's read above finds it.
						double [,] OutputIntensityMatrix = MM.Intensity(ref AveOutputField);
						IntensityMatrix = MM.Div(ref OutputIntensityMatrix,2.0*Impedance);
						
						// Open the output files where to write the data to
						string FileName = ProjectDirectoryAndFileName + "_Intensity" + (AutoPropCounts-1).ToString("") + ".itt";
						System.IO.Stream stream = System.IO.File.Open(FileName, System.IO.FileMode.Create);
						System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream);
						
						for(int radial_i = 0; radial_i < RadialVectorLen; radial_i++)
							for(int angle_i = 0; angle_i < AngleVectorLen; angle_i++)
								// Write each value into the file.
								writer.Write(IntensityMatrix[radial_i , angle_i]);
						
						writer.Close();
					}
					
					
					// NI/GS are rebuilt from this pass's averaged output every iteration, unlike
					// NI2/GS2, which use the stored previous run.
					if((NI || GS) && !Imag_Z)// NI or GS is regenerated every iteration
					{
						double [,] OutputIntensityMatrix = MM.Intensity(ref AveOutputField);
						double [,] IntensityMatrix2 = MM.Div(ref OutputIntensityMatrix,2.0*Impedance);
						
						if(NI)
						{
							IndexMatrix2 = MM.Mult(ref IntensityMatrix2,nSquared);
						}
						
						if(GS)
						{
							double [,] IsatMatrix = MM.Add(ref IntensityMatrix2, Isat);
							
							if(HGS)
							{
								// Num = g0 * I
								// gain2 = Num / (Isat+I);
								
								double [,] NumMatrix = MM.MultEbyE(ref GainMatrix, ref IntensityMatrix2);
								GainMatrix2 = MM.DivEbyE(ref NumMatrix, ref IsatMatrix);
							}
							else
							{
								// g = g0 * (1-sqrt(Isat/(Isat+I)));
								
								double [,] DivResult = MM.DivEbyE(Isat, ref IsatMatrix);
								double [,] SqrtMatrix = MM.Pow(ref DivResult, 0.5);
								double [,] SubResult = MM.Sub(1.0, ref SqrtMatrix);
								GainMatrix2 = MM.MultEbyE(ref GainMatrix, ref SubResult);
							}
						}
					}
					
					this.displayTextOnMainWindow();
				}
				catch(System.Exception error)
				{
					MessageBox.Show(error.Message);
					// A failed pass pauses an auto run, so the next tick stops instead of repeating it.
					if(AutoPropagate) this.button_Pause.Text = "Continue";
					this.enableButtons();
				}
				
				
				if(AutoPropagate)
				{
					this.progressBar1.Visible = true;
					this.SetProgressBarValue();
					
					this.label_AutoProbCount.Visible = true;
					this.label_AutoProbCount.Text = AutoPropCounts.ToString("");
					
					if(NI2 || GS2)
					{
						this.label_run_count.Visible = true;
						this.label_run_count.Text = NI2RunCount.ToString("");
					}

					// Image saving runs inside its own try so a failed save is reported but does
					// not stop the auto loop.
					if((AutoPropCounts <= AutoPropTo) && SaveImages)
					{
						{
							try
							{
								if(Imag_Z)
								{
									// err is the relative change in neff since the last pass,
									// scaled by 5e-6/ImagZStepIncrement.
									double err = Math.Abs((neff-neff_last)/neff)*5.0E-6/ImagZStepIncrement;
									
									if(this.SaveAllImages)
										PictureBox4.Image.Save(ProjectDirectoryAndFileName + " " + string.Format("{0:0.000E0}", Delta_z) + " " + string.Format("{0:0.000000}",neff) + ".bmp", System.Drawing.Imaging.ImageFormat.Bmp);							
									else if((neff>clad_index() && neff<coreIndex() && err>0.0001) || ModeCounter == 10)
									{
										PictureBox4.Image.Save(ProjectDirectoryAndFileName + " " + string.Format("{0:0.000E0}", Delta_z) + " " + string.Format("{0:0.000000}",neff) + ".bmp", System.Drawing.Imaging.ImageFormat.Bmp);
										ModeCounter = 0;
									}
									else if	(neff>clad_index() && neff<coreIndex())
									{
										ModeCounter++;
									}
									
									neff_last = neff;
								}
								else if(!(NI2 || GS2))
								{
									// Plain auto propagation saves one image per pass, numbered by
									// the count after increment.
									PictureBox4.Image.Save(ProjectDirectoryAndFileName + AutoPropCounts.ToString("") + ".bmp", System.Drawing.Imaging.ImageFormat.Bmp);
								}
							}catch(System.Exception error)
							{
								MessageBox.Show(error.Message);
							}
						}
					}
					
					
					// More passes remain: restarting the auto timer lets its tick check for a
					// pause before the next pass.
					if(AutoPropCounts < AutoPropTo)
					{
						timer_Auto_Propagate.Enabled = true;
					}
					else if(AutoPropCounts == AutoPropTo)
					{
						this.label_AutoProbCount.Text = "0";
						this.button_Pause.Text = "Continue";
						
						if(!(NI2 || GS2)) this.numericUpDown_AutoPropTo.Enabled = true;
						
						this.progressBar1.Value = 0;
						this.button_Pause.Enabled = true;
						
						this.
							displayAndCalculateGain();
						
						// A finished NI2/GS2 run saves its final mode image under the run number,
						// then advances NI2RunCount so the next run reads this run's intensity
						// files.
						if(NI2 || GS2)
						{
							//now save the image again with a different name
							PictureBox4.Image.Save(ProjectDirectoryAndFileName  + mode_name + NI2RunCount.ToString("") + ".bmp", System.Drawing.Imaging.ImageFormat.Bmp);
							++NI2RunCount;
						}
						
						System.Media.SystemSounds.Exclamation.Play();
					}
				}
				else //if(AutoPropagate)
				{
					this.progressBar1.Visible = false;
					this.label_AutoProbCount.Visible = false;
					
					System.Media.SystemSounds.Exclamation.Play();
				}
			}
		}
		
		/// <summary>
		/// Returns neff = sqrt(numerator/power) * wavelength/(2π). For example, if numerator/power
		/// equals (2π*1.45/wavelength)^2, the result is 1.45. RadialVector[1] is passed as the
		/// radial step, which assumes the grid starts at zero.
		/// </summary>
		private double calculateEffIndex(ref ComplexNumber [,] field)
		{
			OutputPower = MM.PowerInCylBeam2(ref field, RadialVector[1], Max_Radius);
			
			double effIndex = MM.EffectiveIndexNumerator(ref field, ref IndexMatrix, RadialVector[1], Max_Radius, Wavelength);
			effIndex = effIndex/OutputPower;
			effIndex = System.Math.Sqrt(effIndex);
			effIndex = effIndex*Wavelength/(2*Math.PI);

			return effIndex;
		}
		
		
		private void SetProgressBarValue()
		{
			// Integer percent, guarded against a zero target and counts past it. For example, 3 of
			// 8 gives 37.
			if(this.AutoPropTo>0 && this.AutoPropCounts<=this.AutoPropTo )
				this.progressBar1.Value = (100*this.AutoPropCounts)/this.AutoPropTo;
		}
		
		private void enableButtons()
		{
			// The peak-irradiance dialog needs on-axis data, so its button stays off until
			// E_center holds a non-zero value.
			if(!MM.IsZero(ref E_center))
				this.button_Peak_I.Enabled = true;
			
			this.button_Propagate.Enabled = true;
			
			// Pause and Reset only apply to auto runs.
			if(this.AutoPropagate)
			{
				this.button_Pause.Enabled = true;
				this.button_Reset.Enabled = true;
			}
		}
		
		private void disableButtons()
		{
			this.button_Peak_I.Enabled = false;
			this.button_Propagate.Enabled = false;
			this.button_Pause.Enabled = false;
			this.button_Reset.Enabled = false;
		}
		
		private void button_Peak_I_Click(object sender, System.EventArgs e) 
		{
			// Propagate stays disabled while the modal dialog is open and is re-enabled even if
			// the dialog throws.
			this.button_Propagate.Enabled = false;

			double [] OutputIradRadius = MM.getIVersusRadius(ref OutputField);
			double [] InputIradRadius = MM.getIVersusRadius(ref InputField);
			double [] OnAxisIrad = MM.Intensity(ref E_center);
			
			// All three profiles are divided by 2*Impedance to turn field-squared values into
			// irradiance before the dialog gets them.
			OnAxisIrad = MM.Div(ref OnAxisIrad, 2.0*Impedance);
			OutputIradRadius = MM.Div(ref OutputIradRadius, 2.0*Impedance);
			InputIradRadius = MM.Div(ref InputIradRadius, 2.0*Impedance);
			
			try
			{
				peak_I_versus_distance dlg2 = new peak_I_versus_distance(Z, Delta_z, OnAxisIrad, OutputIradRadius, InputIradRadius, Max_Radius, OnAxisIradSteps, ref InputField, ref BeamProfileMatrix, ref OutputField, RecordBeamProfile, ref RadialVector, ref AngleVector, DisplayType, DisplayThreshold, LinearIntensity);
				
				// The dialog result is not used; it only displays data.
				if(dlg2.ShowDialog() == DialogResult.OK)
				{
				}
				dlg2.Dispose();
			}
			catch(System.Exception error)
			{
				MessageBox.Show(error.Message);
			}
			
			this.button_Propagate.Enabled = true;
		}

		private void timer_Auto_Propagate_Tick(object sender, System.EventArgs e)
		{
			timer_Auto_Propagate.Enabled = false;

			// A pause pressed during the last pass is honored here, before the next pass starts.
			if(isPaused())
			{
				this.button_Peak_I.Enabled = true;
				this.button_Propagate.Text = "Propagate";
				this.button_Propagate.Enabled = true;
			}
			else
			{
				this.Propagate();
			}
		}
		
		private void hScrollBar_display_threshold_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// A wait cursor is shown while the irradiance images are redrawn.
			this.Cursor = Cursors.WaitCursor;
			this.reDrawIrradianceImages();
			this.Cursor = Cursors.Arrow;
		}
		
		private void numericUpDown_AutoPropTo_ValueChanged(object sender, System.EventArgs e)
		{
			this.AutoPropTo = Convert.ToInt32(this.numericUpDown_AutoPropTo.Value);
		}
		
		/// <summary>
		/// Leaving auto mode clears both the step count and NI2RunCount, so a later NI2/GS2 run
		/// starts again without stored intensity files.
		/// </summary>
		private void radioButton_Auto_No_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.radioButton_Auto_No.Checked == true)
			{
				this.AutoPropagate = false;
				this.numericUpDown_AutoPropTo.Enabled = true;
				
				this.AutoPropCounts = 0;
				this.NI2RunCount = 0;
				this.label_AutoProbCount.Visible = false;
				this.label_run_count.Visible = false;
				this.progressBar1.Visible = false;
				this.disableAutoPropButtons();
				this.button_Pause.Enabled = false;
				this.button_Reset.Enabled = false;
				this.button_Pause.Text = "Start";
			}
		}
		
		private void radioButton_Auto_Yes_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.radioButton_Auto_Yes.Checked == true)
			{
				this.AutoPropagate = true;
				// CheckBoxWithoutAction lets this mode be set from code without resetting the
				// count or replacing the input field.
				if(!this.CheckBoxWithoutAction)
				{
					this.AutoPropCounts = 0;
					
					// don't set the input to the output field if we want to solve.
					if(!Imag_Z && InputType != CurrentOutput)
					{
						SetInputToCurrentOutput(false);
					}
				}
				
				this.label_AutoProbCount.Text = this.AutoPropCounts.ToString("");
				this.label_run_count.Text = this.NI2RunCount.ToString("");

				this.label_AutoProbCount.Visible = true;
				this.label_run_count.Visible = true;
				this.button_Reset.Enabled = true;
				this.button_Pause.Text = "Start";
				
				// NI2/GS2 runs cannot be started from Pause/Start right after switching modes.
				if(NI2 || GS2) this.button_Pause.Enabled = false;
				else this.button_Pause.Enabled = true;
				
				this.Q = this.CalculateQ();
				
				this.progressBar1.Visible = true;
				this.AutoPropTo = Convert.ToInt32( this.numericUpDown_AutoPropTo.Value);
				this.SetProgressBarValue();
				
				this.displayTextOnMainWindow();
			}
		}
		
		private void turnOnAutoSaveLabel()
		{
			// The label only shows when an auto run will actually save images, i.e. when chaining
			// outputs or solving in imaginary distance.
			if(this.SaveImages && this.AutoPropagate && (InputType == CurrentOutput || Imag_Z))
			{
				label_AutoSaveON.Visible = true;
			}
			else
			{
				label_AutoSaveON.Visible = false;
			}
		}
		
		private void button_Reset_Click(object sender, System.EventArgs e)
		{
			// Reset clears only the step count; NI2RunCount is kept.
			this.AutoPropCounts = 0;
			this.label_AutoProbCount.Text = "0";
			this.progressBar1.Value = 0;
		}
		
		private void button_Propagate_EnabledChanged(object sender, System.EventArgs e)
		{
			// The button's look follows its Enabled state, so code that disables it shows "Wait"
			// and, outside auto mode, a wait cursor.
			if(this.button_Propagate.Enabled)
			{
				this.Cursor = Cursors.Arrow;
				this.button_Propagate.BackColor = Color.Red;
			    this.button_Propagate.Text = "Propagate or Solve";
				this.button_Propagate.Invalidate();
			}
			else
			{
				if(!this.AutoPropagate)
					this.Cursor = Cursors.WaitCursor;
				
				this.button_Propagate.BackColor = Color.White;
				this.button_Propagate.Text = "Wait";
				this.button_Propagate.Invalidate();
			}
		}
		
		private void radioButton_LinearI_CheckedChanged(object sender, System.EventArgs e)
		{
			this.LinearIntensity = true;
			// Toggling Enabled around the redraw shows the "Wait" state while the images are
			// rebuilt.
			this.button_Propagate.Enabled = false;
			this.reDrawImages();
			this.button_Propagate.Enabled = true;
		}
		
		private void radioButton_NonLinearI_CheckedChanged(object sender, System.EventArgs e)
		{
			this.LinearIntensity = false;
			this.button_Propagate.Enabled = false;
			this.reDrawImages();
			this.button_Propagate.Enabled = true;
		}
		#endregion TimerTick events

		private void PictureBox4_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			double Xpos;
			double Ypos;
			int radialIndex;
			int angleIndex;
			
			double CursorPhase; // Cursor Phase
			double CursorIntensity; // Cursor Intensity

			// Get the beam intensity and angle from the screen at the moment the mouse is clicked
			// Calculate from screen pixel position to actual position
			Xpos = System.Windows.Forms.Cursor.Position.X - PictureBox4.Location.X - this.Location.X - this.groupBox9.Location.X - (this.PictureBox4.Width - 1)/2 - 6;
			// The cursor position is converted to coordinates centered on the picture, with y
			// flipped so up is positive. The fixed 6 and 28 pixel corrections are part of that
			// mapping.
			Ypos = -(System.Windows.Forms.Cursor.Position.Y - PictureBox4.Location.Y - this.Location.Y - this.groupBox9.Location.Y)+(PictureBox4.Height - 1)/2 + 28;
			
			double ClickAngle = Math.Atan2(Ypos, Xpos);
			
			// Atan2 returns (-π, π]; adding 2π maps the angle into [0, 2π) to match the angle
			// grid.
			if(ClickAngle < 0) ClickAngle = ClickAngle + 2.0*Math.PI;
			
			// A 100-pixel radius spans the whole radial grid. For example, with RadialVectorLen
			// 200, a click 50 px from center gives index 100. Clicks outside are clamped to the
			// last ring.
			radialIndex = Convert.ToInt32( Math.Sqrt(Xpos*Xpos+Ypos*Ypos)/(100.0)*(this.RadialVectorLen) );
			
			if(radialIndex > RadialVectorLen-1) radialIndex = RadialVectorLen-1;
			
			angleIndex = Convert.ToInt32( ClickAngle/(2.0*Math.PI)*(this.AngleVectorLen) );
			
			// Rounding near 2π can produce AngleVectorLen, so the index is clamped to the last
			// column.
			if(angleIndex > AngleVectorLen-1) angleIndex = AngleVectorLen-1;
			
			CursorPhase	 = Math.Atan2(OutputField[radialIndex, angleIndex].Im, OutputField[radialIndex, angleIndex].Re);
			// Irradiance uses the same 2*Impedance scaling as elsewhere; the phase is in radians
			// in (-π, π].
			CursorIntensity = CM.Intensity(OutputField[radialIndex, angleIndex])/(2.0*Impedance);
			this.textBox_IandPhase.Text = string.Format("{0:0.000E0}", CursorIntensity) + ",  " + string.Format("{0:0.000}", CursorPhase) + " radians";
		}

		private void button_Pause_Click(object sender, System.EventArgs e)
		{
			if(button_Pause.Text == "Pause")
			{
				button_Pause.Text = "Continue";
				
				if(!NI2 && !GS2) numericUpDown_AutoPropTo.Enabled = true;
			}
			else
			{
				// Pressing Continue after a completed run, or with the target lowered to the
				// count or below, starts a new one. NI2/GS2 restore the original input from
				// TempInputField and copy it into OutputField as well.
				if(this.AutoPropCounts >= this.AutoPropTo)
				{
					AutoPropCounts = 0;
					label_AutoProbCount.Text = "0";
					progressBar1.Value = 0;
					
					if(NI2 || GS2)
					{
						MM.Copy(ref TempInputField, ref InputField);
						MM.Copy(ref InputField, ref OutputField);
						Q = CalculateQ();
						DrawInputImage();
						Acc_Z = 0;
					}
				}
				
				button_Pause.Text = "Pause";
				this.displayAndCalculateGain();
				// The intensity-dependent matrices are zeroed so a run starts without the previous
				// pass's index or gain terms.
				MM.Initialize(ref IndexMatrix2, 0.0);
				MM.Initialize(ref GainMatrix2, 0.0);
				
				this.Propagate();
			}
		}
		
		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Navigate to a URL.
			System.Diagnostics.Process.Start(e.Link.LinkData as string);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components holds designer-created components such as the timers.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
