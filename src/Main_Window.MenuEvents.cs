/*
 * Handles the main window's menu commands: simulation options, mode search, resolution, reference
 * index, license entry, project open and save, image export and exit. Most handlers refuse to run
 * while auto-propagation is active and not paused. They open a modal dialog, copy its choices into
 * the form's shared fields, and mark the project unsaved. Project open and save share one base
 * path and a set of companion files written and read with `formatter`; each array goes out in
 * row-major order and must be read back in that same order and size. `button_Propagate` is
 * disabled while a handler changes state and re-enabled at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;

namespace WindowsFormsApplication1
{
    public partial class Main_Window : Form
    {
        #region "Main Menu Events"

        // Start of main menu events         

        private void manualQSelectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same guard opens most handlers here: while auto-propagation runs unpaused, only
            // a notice is shown and no state changes.
            if (AutoPropagate && !isPaused())
                MessageBox.Show(PauseAPMessage, Notice);
            else
            {
                // Propagation stays disabled while the dialog is open and while the new value is
                // applied; it is re-enabled on every path out of the else branch, including a
                // cancelled dialog.
                button_Propagate.Enabled = false;
                ManualQ manualQ = new ManualQ(Q, Manual_Q, MaxQValue);
                if (manualQ.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // With the Yes option, `Q` comes from the numeric control and stays fixed.
                        // Otherwise `Q` is recomputed by `CalculateQ`. Either way the label shows
                        // the new value and `label_MQ` is visible only in manual mode.
                        if (manualQ.radioButton_QYes.Checked)
                        {
                            Q = Convert.ToInt32(manualQ.numericUpDown_Q.Value);
                            Manual_Q = true;
                        }
                        else
                        {
                            Manual_Q = false;
                            Q = CalculateQ();
                        }
                        label_Q.Text = Q.ToString();
                        label_MQ.Visible = Manual_Q;
                        ProjectSaved = false;
                    }
                    catch (FormatException fex)
                    {
                        MessageBox.Show(fex.Message);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                button_Propagate.Enabled = true;
            }
        }

        private void videoFramesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AutoPropagate && !isPaused())
                MessageBox.Show(PauseAPMessage, Notice);
            else
            {
                // The dialog starts from the three current image-saving flags, so OK with no
                // changes writes back the same values.
                Video_Frames videoFrames = new Video_Frames(SaveImages, DisplayDataOnImages, SaveAllImages);
                if (videoFrames.ShowDialog() == DialogResult.OK)
                {
                    SaveImages = videoFrames.radioButton_Video_Yes.Checked;
                    DisplayDataOnImages = videoFrames.radioButton_Dist_Yes.Checked;
                    SaveAllImages = videoFrames.radioButton_SaveAll.Checked;
                    // Saving all images implies saving images, so `SaveAllImages` = true forces
                    // `SaveImages` to true even if the video option was set to No.
                    if (SaveAllImages) SaveImages = true;
                    ProjectSaved = false;
                }
                // The auto-save label is refreshed even when the dialog is cancelled.
                turnOnAutoSaveLabel();
            }
        }

        private void plotVeffAndNeffForPCFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AutoPropagate && !isPaused())
                MessageBox.Show(PauseAPMessage, Notice);
            else
            {
                // The plots are offered only when both `isPCF()` is true and `isLeaky()` is false.
                // The dialog result is not used further, so the window only displays the plots.
                if (isPCF() && !isLeaky())
                {
                    PCF_Plots pcf_Plots = new PCF_Plots(Silica_Index.Re, Core_Radius[1], Pitch, effectiveCoreRadius());
                    if (pcf_Plots.ShowDialog() == DialogResult.OK)
                    {
                    }
                }
                else
                    MessageBox.Show("This fiber structure is not a non-leaky-channel PCF.", Notice);
            }
        }

        private void findFundamentalModeUsingImagZPropagationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With auto-propagation on, `NI2` or `GS2` blocks the imaginary-z search outright.
            // Pausing is not enough; auto-propagation must be turned off first.
            if (AutoPropagate && (NI2 || GS2))
                MessageBox.Show(TurnOffAPMessage, Notice);
            else if (AutoPropagate && !isPaused())
                MessageBox.Show(PauseAPMessage, Notice);
            else
            {
                // Whether imaginary-z mode was already on before the dialog decides between
                // turning it off, starting it fresh, or only applying a new step increment.
                bool isOnAlready = Imag_Z;
                Imaginary_Z imaginary_Z = new Imaginary_Z(Imag_Z, ImagZStepIncrement);
                if (imaginary_Z.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        button_Propagate.Enabled = false;
                        Imag_Z = imaginary_Z.radioButton_ImagZ_Yes.Checked;
                        // A negative step increment is turned positive by `Math.Abs`. Text that
                        // does not parse lands in the `FormatException` handler, and no later
                        // setting in this block is applied.
                        ImagZStepIncrement = Math.Abs(Double.Parse(imaginary_Z.textBox_StepIncrement.Text));
                        if (!Imag_Z && isOnAlready)
                            turnOffImagZ();
                        else if (Imag_Z)
                        {
                            // Starting imaginary-z mode fresh clears the four nonlinear and
                            // gain-saturation flags. It keeps the current `Z` and `Delta_z` in the
                            // Temp fields before overwriting them, and under auto-propagation
                            // keeps the current peak intensity and input power as the "first"
                            // values.
                            if (!isOnAlready)
                            {
                                GS = false; NI = false; NI2 = false; GS2 = false;
                                TempZ = Z; TempDelta_z = Delta_z;
                                if (AutoPropagate)
                                {
                                    FirstPeakInIntensity = PeakInIntensity;
                                    FirstInputPower = InputPower;
                                }
                                clearOutput();
                                Acc_Z = 0; label_Acc_Z.Text = "0";
                                Delta_z = CalculateDeltaZforImagZ(clad_index(), coreIndex(), Wavelength);
                                // The run restarts at 50 steps of the new step size. For example,
                                // `Delta_z` = 2e-6 gives `Z` = 1e-4 and `Nz` = 50.
                                Z = Delta_z * 50; Nz = 50;
                            }
                            // Increments above 2e-5 or below 1e-7 only raise a warning. The value
                            // is kept and the setup below still runs.
                            if (ImagZStepIncrement > 2e-5)
                                MessageBox.Show("With this large initial step size increment you may miss some modes.", Warning);
                            if (ImagZStepIncrement < 1e-7)
                                MessageBox.Show("With this small initial step size increment it may take " +
                                    "a long time to see multiple modes.", Warning);
                            // Each time the mode is on, the input is rebuilt as an on-axis,
                            // untilted Gaussian whose waist equals the effective core radius. The
                            // reference index is recomputed unless it is set manually. Then `Q`,
                            // the input power and the input image are updated, and the mode
                            // counters and `neff` values are reset.
                            if (!ManualRefIndex) findRefIndex();
                            InputType = Gaussian;
                            Waist_Radius = effectiveCoreRadius(); Waist_Location = 0;
                            X_Offset = 0; Y_Offset = 0; Tilt_Angle_X = 0; Tilt_Angle_Z = 0;
                            this.Cursor = Cursors.WaitCursor;
                            gaussianField(Waist_Radius, Waist_Location, X_Offset, Y_Offset, 1, 0.0, false);
                            Q = CalculateQ();
                            AdjustInputPowerLevel();
                            DrawInputImage();
                            neff = 0; neff_last = 0; ModeCounter = 0;
                        }
                        ProjectSaved = false;
                    }
                    catch (FormatException fex)
                    {
                        MessageBox.Show(fex.Message);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                // The main window text is refreshed whatever the dialog result.
                this.displayTextOnMainWindow();
                button_Propagate.Enabled = true;
            }
        }

        private void manualRadiusForPowerCalculationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AutoPropagate && !isPaused())
                MessageBox.Show(PauseAPMessage, Notice);
            else
            {
                PowerRadius powerRadius = new PowerRadius(ManualPowerRadius, Max_Rad_for_Power);
                if (powerRadius.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        button_Propagate.Enabled = false;
                        if (powerRadius.radioButton_Yes.Checked)
                        {
                            // A manual radius at or beyond the calculation window radius is
                            // replaced by `Max_Radius` after a notice, and manual mode still stays
                            // on. For example, 60 with a window radius of 50 becomes 50.
                            Max_Rad_for_Power = Double.Parse(powerRadius.textBox_maxRadius.Text);
                            if (Max_Rad_for_Power >= Max_Radius)
                            {
                                MessageBox.Show("The max radius for power calculation must be" +
                            	" less than the calculation window radius.", Notice);
                                Max_Rad_for_Power = Max_Radius;
                            }
                        	ManualPowerRadius = true;
                        }
                        else
                        {
                            ManualPowerRadius = false;
                            Max_Rad_for_Power = Max_Radius;
                        }
                        label_Manual_Radius.Visible = ManualPowerRadius;
                        ProjectSaved = false;
                        // Input and output power are recomputed with the new radius so that the
                        // displayed power, peak intensity and gain match it. Each value is the
                        // result of `MM.PowerInCylBeam` up to `Max_Rad_for_Power`, divided by 2 ×
                        // `Impedance`.
                        OutputPower = MM.PowerInCylBeam(ref OutputField, RadialVector[1], Max_Rad_for_Power) / (2 * Impedance);
                        InputPower = MM.PowerInCylBeam(ref InputField, RadialVector[1], Max_Rad_for_Power) / (2 * Impedance);
                        displayPowerAndPeakI();
                        displayAndCalculateGain();
                    }
                    catch (FormatException fex)
                    {
                        MessageBox.Show(fex.Message);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                button_Propagate.Enabled = true;
            }
        }

        private void chooseResolutionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Resolution can only change with auto-propagation fully off, not just paused. Input
            // types that carry an existing field, the current output or a field file, also block
            // the change.
            if (AutoPropagate)
                MessageBox.Show(TurnOffAPMessage, Notice);
            else if (InputType == CurrentOutput)
                MessageBox.Show(
                    "You must change the input type to something besides Current Output before changing resolution.", 
                    Notice);
            else if (InputType == FieldFile)
                MessageBox.Show(
                    "You must change the input type to something besides Field File before changing resolution.", 
                    Notice);
            else
            {
                statusInfo("Changing Resolution", Color.White, Color.DarkGray);
                Resolution resolution = new Resolution(RadialVectorLen);
                if (resolution.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        button_Propagate.Enabled = false;
                        this.Invalidate();
                        int oldRadialVectorLen = RadialVectorLen;
                        // The three radio buttons map to radial × angular grid sizes of 101×401,
                        // 201×401 and 401×601. If none is checked, the sizes stay as they were.
                        if (resolution.radioButton1.Checked)
                        { RadialVectorLen = 101; AngleVectorLen = 401; }
                        else if (resolution.radioButton2.Checked)
                        { RadialVectorLen = 201; AngleVectorLen = 401; }
                        else if (resolution.radioButton3.Checked)
                        { RadialVectorLen = 401; AngleVectorLen = 601; }
                        // Arrays are redimensioned only when the radial length actually changes.
                        // `DimensionArrays` runs before the radial and angle vectors are rebuilt
                        // and the images are redrawn. Choosing the current resolution again only
                        // marks the project unsaved.
                        if (oldRadialVectorLen != RadialVectorLen)
                        {
                            this.Cursor = Cursors.WaitCursor;
                            this.Invalidate();
                            DimensionArrays();
                            CreateRadialVector();
                            CreateAngleVector();
                            DrawImages();
                            displayTextOnMainWindow();
                        }
                        ProjectSaved = false;
                    }
                    catch (FormatException fx)
                    {
                        MessageBox.Show(fx.Message);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                // The status bar is reset on every path, including a cancelled dialog.
                statusInfo("", Color.White, Color.PowderBlue);
                button_Propagate.Enabled = true;
            }
        }

        /// <summary>
        /// This handler has no auto-propagation guard, unlike most others in this region.
        /// </summary>
        private void manualReferenceIndexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            button_Propagate.Enabled = false;
            Reference_Index reference_Index = new Reference_Index(ReferenceIndex.Re, ManualRefIndex);
            if (reference_Index.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The imaginary part of the reference index is always zeroed. The real part is
                    // parsed from the text box in manual mode, or recomputed by `findRefIndex`
                    // otherwise.
                    ReferenceIndex.Im = 0;
                    ManualRefIndex = reference_Index.radioButton_reference_index_Yes.Checked;
                    if (ManualRefIndex)
                        ReferenceIndex.Re = Double.Parse(reference_Index.textBox_reference_index.Text);
                    else
                        findRefIndex();
                    // A manual real part above `coreIndex()` only raises a warning; the value is
                    // kept.
                    if (ReferenceIndex.Re > coreIndex() && ManualRefIndex)
                        MessageBox.Show("The reference index you chose may be too large.", Warning);
                }
                catch (FormatException fex)
                {
                    MessageBox.Show(fex.Message);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                // `ProjectSaved` is cleared after the try block, so it is cleared even when
                // parsing failed.
                ProjectSaved = false;
            }
            this.displayTextOnMainWindow();
            statusInfo("", Color.White, Color.PowderBlue);
            button_Propagate.Enabled = true;
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows fixed text about the program, its terms of use and where the manual can be
            // found.
            MessageBox.Show("This scalar Harmonic-expansion Wave-optics Propagator for waveguides (HeWoP-W), " + 
                "Version 2.8.0.4, was written by " + 
                "Dr. Jane Doe (2011, Example Optics Lab, jane.doe@optics.example) based on a mathematical technique first " +
                "developed by Dr. John Smith. All rights are reserved. You may use this " +
                "software free of charge and you may share copies with others but you may not charge for the software. " + 
                "The author is not liable for any losses or damages incurred by users of this software. " + 
                "The manual is available on the web at www.optics.example.");
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("The manual for this software is available on the web at www.optics.example.");
        }

        private void purchaseLicenseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Registration_Code registration_Code = new Registration_Code();
            if (registration_Code.ShowDialog() == DialogResult.OK)
            {
                string errorMessage = "The code was incorrect or there was an error. Please try again or " +
                    "contact Dr. Doe at jane.doe@optics.example for assistance.";
                try
                {
                    Hard_Drive hard_Drive = new Hard_Drive();
                    // The expected code is built from the drive C serial number through
                    // `Hard_Drive` and then has `LicenseCodeEnd` appended. The entered text must
                    // match it exactly, including case.
                    string licenseCode = hard_Drive.getHDSerialCode(hard_Drive.GetHDDSerialNumber("C")) + LicenseCodeEnd;
                    if (licenseCode == registration_Code.textBox_code.Text)
                    {
                        // On a match, the code is written to `LicenseCodeFile` with a ".TXT"
                        // extension. The advanced menu items are then enabled and the purchase
                        // item is hidden.
                        using (StreamWriter outfile = new StreamWriter(LicenseCodeFile + ".TXT"))
                        {
                            outfile.WriteLine(licenseCode);
                            outfile.Close();
                        }
                        Registered = true;
                        nonlinearIndexToolStripMenuItem.Enabled = true;
                        gainSaturationToolStripMenuItem.Enabled = true;
                        chooseResolutionToolStripMenuItem.Enabled = true;
                        findFundamentalModeUsingImagZPropagationToolStripMenuItem.Enabled = true;
                        videoFramesToolStripMenuItem.Enabled = true;
                        manualReferenceIndexToolStripMenuItem.Enabled = true;
                        purchaseLicenseToolStripMenuItem.Visible = false;
                    }
                    else
                    {
                        MessageBox.Show(errorMessage);
                    }
                }
                catch
                {
                    MessageBox.Show(errorMessage);
                }
            }
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AutoPropagate && !isPaused())
                MessageBox.Show(PauseAPMessage, Notice);
            else
            {
                // The default answer is Yes, so a project that is already saved opens without a
                // prompt.
                DialogResult click = DialogResult.Yes;
                if (!ProjectSaved)
                    click = MessageBox.Show("You have not saved your current project. Are you sure you want to open a different one?", Confirm, MessageBoxButtons.YesNo);
                if (click == DialogResult.Yes)
                {
                    statusInfo("Opening File", Color.White, Color.Blue);
                    OpenFileDialog openFileDialog = new OpenFileDialog();
                    openFileDialog.Filter = "Text files (*.txt)|*.txt";
                    openFileDialog.CheckFileExists = true;
                    openFileDialog.CheckPathExists = true;
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Options are reset to defaults before `readData` runs, so any setting
                        // that `readData` does not assign keeps these values instead of the
                        // previous project's.
                        NI = false; GS = false; NI2 = false; GS2 = false;  AutoPropagate = false; SaveImages = false; Manual_Q = false;
                        Imag_Z = false; ManualPowerRadius = false; AdjustPhases = false; LinearIntensity = true;
                        Max_Rad_for_Power = Max_Radius; NumberOfGaussians = 1; neff = 0; button_Pause.Text = "Start";
                        ManualRefIndex = false;
                        GaussianPhase2[0] = 0;
                        try
                        {
                            button_Propagate.Enabled = false;
                            this.Invalidate();
                            this.TaperedFiber = false; // Open file sets this to false.
                            // The project name is taken up to the first dot of the file name. For
                            // example, "run.v2.txt" gives "run". The base path below uses the last
                            // dot instead.
                            int indexOfDot = openFileDialog.SafeFileName.IndexOf('.');
                            textBox_Project_Name.Text = openFileDialog.SafeFileName.Remove(indexOfDot);
                            int originalRadialVectorLen = RadialVectorLen;
                            // `readData` fills `FileTitle` along with the other settings. A title
                            // other than the expected header string aborts the open: the handler
                            // shows a notice, restores the button and status bar, and returns
                            // early.
                            readData(openFileDialog.FileName);
                            if (FileTitle != "Project file for BELTEMEX Waveguide Propagator")
                            {
                                MessageBox.Show("This is not a HEP project file. Please try another file.", Notice);
                                button_Propagate.Enabled = true; statusInfo("", Color.White, Color.PowderBlue); return;
                            }
                            // If the file's resolution differs from the current one, arrays are
                            // redimensioned before any companion field file is read into them.
                            if (originalRadialVectorLen != RadialVectorLen)
                            {
                                DimensionArrays();
                            }
                            // The base path drops only the final extension. For example,
                            // "C:\data\run.v2.txt" gives "C:\data\run.v2". Every companion file
                            // (.ogx, .agx, .pgx, .igx, .itx) is looked up from this path.
                            int indexOfLastDot = openFileDialog.FileName.LastIndexOf('.');
                            string tempFileName = openFileDialog.FileName.Remove(indexOfLastDot);
                            ProjectDirectoryAndFileName = tempFileName;
                            if (File.Exists(tempFileName + ".ogx"))
                                readOutputField(tempFileName + ".ogx", RadialVectorLen);
                            else
                                MM.Initialize(ref OutputField, 0, 0);

                            // The .agx file holds the `E_center` values. A stream shorter than
                            // 34300 bytes is read as 200 entries instead of 201, and the missing
                            // last entry then copies entry 199.
                            if (File.Exists(tempFileName + ".agx"))
                            {
                                int endFileData;
                                using (Stream fstream = File.Open(tempFileName + ".agx", FileMode.Open))
                                {
                                    if (fstream.Length < 34300) // Backup check to see if E_center has 201 elements.
                                        endFileData = 200;
                                    else
                                        endFileData = 201;
                                    for (int i = 0; i < endFileData; i++)
                                        E_center[i] = (ComplexNumber)formatter.Deserialize(fstream);
                                    fstream.Close();
                                }
                                if (endFileData == 200) E_center[200] = E_center[199];
                                // The peak-intensity button is enabled only when a .agx file was
                                // read and `MM.IsZero` is false for the loaded `E_center`.
                                if (!MM.IsZero(ref E_center)) button_Peak_I.Enabled = true;
                            }
                            else
                            {
                                button_Peak_I.Enabled = false; 
                            }
                            if (DisplayType == "Grayscale") radioButton1.Checked = true;
                            else radioButton2.Checked = true;
                            CreateRadialVector(); CreateAngleVector();
                            // The tiny offset guards the truncation against rounding. For example,
                            // `Z` = 0.5 and `Delta_z` = 0.01 can divide to 49.999…; with the
                            // offset the result truncates to 50, not 49.
                            Nz = Convert.ToInt32(Math.Truncate((Z + 1e-10) / Delta_z));  // Just to be safe.
                            calculateOnAxisISteps();
                            generateGainAndIndexFiles();
                            CalculateNAandV(coreIndex(), clad_index(), effectiveCoreRadius());
                            DrawGainIndexImages();

                            // The beam profile is read as 201×201, which matches the fixed size
                            // that save writes.
                            if (File.Exists(tempFileName + ".pgx"))
                                readBeamProfile(tempFileName + ".pgx", 201);
                            else
                                MM.Initialize(ref BeamProfileMatrix, 0);

                            // Gaussian inputs, and calculated modes that `canCalculateMode`
                            // allows, are regenerated from the loaded settings. Other input types
                            // are read from the .igx file, or zeroed if it is missing.
                            if (InputType == Gaussian)
                                generateInputField();
                            else if (InputType == CalculatedMode && canCalculateMode())
                                generateInputField();
                            else
                            {
                                if (File.Exists(tempFileName + ".igx"))
                                    readInputField(tempFileName + ".igx", RadialVectorLen);
                                else
                                    MM.Initialize(ref InputField, 0, 0);
                            }
                            // The saved temporary input field is restored if present. Without it,
                            // an auto-propagating project copies the current input field into
                            // `TempInputField`.
                            if (File.Exists(tempFileName + ".itx"))
                            {
                                using (Stream fstream = File.Open(tempFileName + ".itx", FileMode.Open))
                                {
                                    for (int i = 0; i < RadialVectorLen; i++)
                                        for (int j = 0; j < AngleVectorLen; j++)
                                            TempInputField[i, j] = (ComplexNumber)formatter.Deserialize(fstream);
                                    fstream.Close();
                                }
                            }
                            else if (AutoPropagate)
                            {
                                MM.Copy(ref InputField, ref TempInputField);
                            }
                            DrawOutputImage(true); DrawInputImage();
                            enableButtons();
                            // A project saved during auto-propagation is reopened in a paused
                            // state. The power level is readjusted for `NI2` or `GS2`, the stop
                            // point is restored, the Yes radio is set while
                            // `CheckBoxWithoutAction` is true, and Pause reads "Continue".
                            if (AutoPropagate)
                            {
                                if (NI2 || GS2)
                                    AdjustInputPowerLevel();
                                numericUpDown_AutoPropTo.Value = AutoPropTo;
                                CheckBoxWithoutAction = true;
                                radioButton_Auto_Yes.Checked = true;
                                CheckBoxWithoutAction = false;
                                button_Pause.Text = "Continue";
                                button_Pause.Enabled = true;
                                progressBar1.Visible = true;
                                SetProgressBarValue();
                            }
                            else
                            {
                                radioButton_Auto_No.Checked = true;
                                progressBar1.Visible = false;
                            }
                            // Without registration, a file that uses advanced options gets a
                            // notice. Those options are then cleared, `nSquared` and `Isat` are
                            // zeroed, and the reference index is recomputed.
                            if (!Registered)
                            {
                                if (NI || NI2 || GS || GS2 || Imag_Z || SaveImages || ManualRefIndex)
                                    MessageBox.Show("I'm sorry. This file requires some advanced options that you are not yet licensed to use.", Notice);
                                NI = false;
                                NI2 = false; nSquared = 0;
                                GS = false;
                                GS2 = false; Isat = 0;
                                Imag_Z = false;
                                SaveImages = false;
                                findRefIndex();
                            }
                            displayTextOnMainWindow();
                            // The project counts as saved only after every step above succeeded.
                            // An exception leaves `ProjectSaved` as it was.
                            ProjectSaved = true;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                    // These two lines run after a cancelled file dialog and after an exception
                    // alike.
                    button_Propagate.Enabled = true;
                    statusInfo("", Color.White, Color.PowderBlue);
                }
            }
        }

        private void readInputField(string filename, int fileRadialVectorLen)
        {
            // This is to prevent crashing when reading old data files.
            // This assumes that the current RadialVectorLen is > 100.
            // If it's < 100, we just have to worry about crashing the
            // old data. I'm assuming users won't want to use 50x200
            // data.
            
            using (Stream fstream2 = File.Open(filename, FileMode.Open))
            {
                // A legacy 100×400 file read into a 101×401 grid fills the 100×400 block first. It
                // then copies row 99 into row 100 and column 399 into column 400, and sets the
                // corner [100,400] from [99,399].
                if (fileRadialVectorLen == 100 && RadialVectorLen == 101)
                {
                    for (int j = 0; j < 100; j++)
                        for (int k = 0; k < 400; k++)
                            InputField[j, k] = (ComplexNumber)formatter.Deserialize(fstream2);
                    fstream2.Close();
                    for (int k = 0; k < 400; k++)
                        InputField[100, k] = InputField[99, k];
                    for (int j = 0; j < 100; j++)
                        InputField[j, 400] = InputField[j, 399];
                    InputField[100, 400] = InputField[99, 399];
                }
                else
                {
                    // Otherwise the file must hold exactly `RadialVectorLen` × `AngleVectorLen`
                    // values, read row by row in the order save writes them.
                    for (int j = 0; j < RadialVectorLen; j++)
                        for (int k = 0; k < AngleVectorLen; k++)
                            InputField[j, k] = (ComplexNumber)formatter.Deserialize(fstream2);
                    fstream2.Close();
                }
            }
        }

        private void readOutputField(string filename, int fileRadialVectorLen)
        {
            // This is to prevent crashing when reading old data files.
            // This assumes that the current RadialVectorLen is > 100.
            // If it's < 100, we just have to worry about crashing the
            // old data. I'm assuming users won't want to use 50x200
            // data.

            using (Stream fstream2 = File.Open(filename, FileMode.Open))
            {
                // Same legacy handling as `readInputField`, applied to `OutputField`: the extra
                // row and column duplicate the last stored ones.
                if (fileRadialVectorLen == 100 && RadialVectorLen == 101)
                {
                    for (int j = 0; j < 100; j++)
                        for (int k = 0; k < 400; k++)
                            OutputField[j, k] = (ComplexNumber)formatter.Deserialize(fstream2);
                    fstream2.Close();
                    for (int k = 0; k < 400; k++)
                        OutputField[100, k] = OutputField[99, k];
                    for (int j = 0; j < 100; j++)
                        OutputField[j, 400] = OutputField[j, 399];
                    OutputField[100, 400] = OutputField[99, 399];
                }
                else
                {
                    for (int j = 0; j < RadialVectorLen; j++)
                        for (int k = 0; k < AngleVectorLen; k++)
                            OutputField[j, k] = (ComplexNumber)formatter.Deserialize(fstream2);
                    fstream2.Close();
                }
            }
        }

        /// <summary>
        /// Reads `fileLength` × `fileLength` doubles row by row into `BeamProfileMatrix`. The
        /// matrix must be at least that large.
        /// </summary>
        private void readBeamProfile(string filename, int fileLength)
        {
            using (Stream fstream2 = File.Open(filename, FileMode.Open))
            {
                for (int i = 0; i < fileLength; i++)
                    for (int j = 0; j < fileLength; j++)                
                        BeamProfileMatrix[i, j] = (double)formatter.Deserialize(fstream2);
                fstream2.Close();
            }
        }

        private void saveFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AutoPropagate && !isPaused())
                MessageBox.Show(PauseAPMessage, Notice);
            else
            {
                statusInfo("Saving File", Color.White, Color.Blue);
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Text files (*.txt)|*.txt";
                saveFileDialog.DefaultExt = "txt";
                saveFileDialog.AddExtension = true;
                saveFileDialog.OverwritePrompt = true;
                saveFileDialog.ValidateNames = true;
                // Dots in the project name become underscores. For example, "run.v2" is suggested
                // as "run_v2", so that open, which cuts the name at the first dot, recovers the
                // whole name.
                string suggestedName = textBox_Project_Name.Text;
                suggestedName = replaceCharacter(suggestedName, '.', '_');
                saveFileDialog.FileName = suggestedName;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        button_Propagate.Enabled = false;
                        // The settings go to the chosen .txt file. The field arrays then go to
                        // companion files that share its base path, each written row by row to
                        // match the readers in the open handler.
                        saveData(saveFileDialog.FileName);
                        int indexOfDot = saveFileDialog.FileName.LastIndexOf('.');
                        string basePath = saveFileDialog.FileName.Remove(indexOfDot); // we have '.txt' to remove.
                        ProjectDirectoryAndFileName = basePath;
                        // The project name box is updated only when the path contains a backslash
                        // after position 0.
                        int indexOfLastSlash = basePath.LastIndexOf('\\');
                        if (indexOfLastSlash > 0) textBox_Project_Name.Text = basePath.Substring(indexOfLastSlash+1);
                        Stream fstream = File.Open(basePath + ".igx", FileMode.Create);
                        for (int i = 0; i < RadialVectorLen; i++)
                            for (int j = 0; j < AngleVectorLen; j++)
                                formatter.Serialize(fstream, InputField[i, j]);
                        fstream.Close();
                        fstream = File.Open(basePath + ".itx", FileMode.Create);
                        for (int i = 0; i < RadialVectorLen; i++)
                            for (int j = 0; j < AngleVectorLen; j++)
                                formatter.Serialize(fstream, TempInputField[i, j]);
                        fstream.Close();
                        fstream = File.Open(basePath + ".ogx", FileMode.Create);
                        for (int i = 0; i < RadialVectorLen; i++)
                            for (int j = 0; j < AngleVectorLen; j++)
                                formatter.Serialize(fstream, OutputField[i, j]);
                        fstream.Close();
                        // `E_center` is always written as 201 entries. The open handler also
                        // accepts 200-entry files.
                        fstream = File.Open(basePath + ".agx", FileMode.Create);
                        for (int i = 0; i < 201; i++)
                            formatter.Serialize(fstream, E_center[i]);
                        fstream.Close();
                        // The beam profile file is written only when `RecordBeamProfile` is set.
                        // On open, a missing .pgx zeroes the matrix.
                        if (RecordBeamProfile)
                        {
                            fstream = File.Open(basePath + ".pgx", FileMode.Create);
                            for (int i = 0; i < 201; i++)
                                for (int j = 0; j < 201; j++)
                                    formatter.Serialize(fstream, BeamProfileMatrix[i, j]);
                            fstream.Close();
                        }
                        // Any exception from `saveData` or from the field writes skips this line,
                        // so the project stays marked unsaved.
                        ProjectSaved = true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                button_Propagate.Enabled = true;
                statusInfo("", Color.White, Color.PowderBlue);
            }
        }

        private string replaceCharacter(string inputString, char oldChar, 
            char replaceChar)
        {
            // Repeatedly takes the first `oldChar` in the current string and rebuilds the string
            // around it with `replaceChar`, until `IndexOf` returns a value that is not positive.
            // For example, "a.b.c" with '.' and '_' becomes "a_b_c".
            string result = inputString;
            int index = inputString.IndexOf(oldChar);
            if (index > 0)
            {
                do
                {
                    string leftOver = result.Substring(index + 1);
                    result = result.Remove(index);
                    result = result + replaceChar + leftOver;
                    index = result.IndexOf(oldChar);
                } while (index > 0);
            }
            return result;
        }

        private void Save_Images_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AutoPropagate && !isPaused())
                MessageBox.Show(PauseAPMessage, Notice);
            else
            {
                button_Propagate.Enabled = false;
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.AddExtension = true;
                saveFileDialog.OverwritePrompt = true;
                saveFileDialog.ValidateNames = true;
                // The dialog result is not checked. A cancelled dialog leaves `FileName` empty, so
                // nothing is written.
                saveFileDialog.ShowDialog();
                if (saveFileDialog.FileName.Length > 0)
                {
                    // Four bitmaps are saved from the chosen name with fixed suffixes: `_Index`,
                    // `_Gain`, `_Input` and `_Output`. Each picture box must hold an image at this
                    // point.
                    PictureBox1.Image.Save(saveFileDialog.FileName + "_Index.bmp", System.Drawing.Imaging.ImageFormat.Bmp);
                    PictureBox2.Image.Save(saveFileDialog.FileName + "_Gain.bmp", System.Drawing.Imaging.ImageFormat.Bmp);
                    PictureBox3.Image.Save(saveFileDialog.FileName + "_Input.bmp", System.Drawing.Imaging.ImageFormat.Bmp);
                    PictureBox4.Image.Save(saveFileDialog.FileName + "_Output.bmp", System.Drawing.Imaging.ImageFormat.Bmp);
                }
                button_Propagate.Enabled = true;
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exits at once, with no unsaved-project prompt.
            Application.Exit();
        }

        #endregion
    }
}
