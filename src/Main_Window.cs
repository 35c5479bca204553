/*
 * Menu handlers of the main window that read fiber, input-beam and propagation settings from modal
 * dialogs into the form's shared fields, then rebuild whatever depends on them. Most handlers
 * follow one path: refuse while auto-propagation is running (or not paused), disable the Propagate
 * button, show a dialog seeded with the current values, parse its text boxes into fields, set the
 * structure type CD or InputType, then regenerate index and gain data, the input field and Q. They
 * finish by clearing the output, resetting the accumulated distance and refreshing the display.
 * Parse errors are caught and shown, and any field parsed before the failing one keeps its new
 * value. The nonlinear and gain-saturation handlers also keep the NI/NI2 and GS/GS2 flags paired.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    partial class Main_Window
    {
        /// <summary>
        /// Loads a segmented hexagonal fiber: cladding index and loss, ring count, pitch, and 19
        /// core indices and 19 gains. It gives the cores of the rings left unused the cladding
        /// index, then rebuilds the structure and the input field. RadialVector and AngleVector are
        /// passed by ref, so the dialog can work on the form's own grid vectors.
        /// </summary>
        private void segmentedHexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Changing the structure is refused while auto-propagation runs. This return comes
            // before the Propagate button is disabled, so the button's state is left untouched.
            if (AutoPropagate)
            {
                MessageBox.Show(TurnOffAPMessage, Notice);
                return;
            }
            // From here on every path, including Cancel and caught exceptions, reaches the
            // re-enable at the end of the method.
            button_Propagate.Enabled = false;
            // The dialog is seeded with the current values, so its text boxes hold the existing
            // settings unless the user edits them.
            SegmentedHexagonal ask = new SegmentedHexagonal(Silica_Index.Re, Seg_Core_Rings,
                Seg_Pitch, Seg_HexCoreIndex, Seg_HexCoreGain, Silica_Loss, Cores_in_Ring, ref RadialVector, ref AngleVector, Max_Radius, DisplayType);

            if (ask.ShowDialog() == DialogResult.OK)
            {
                // Fields are assigned in order as they parse. A bad entry partway through leaves
                // the earlier fields updated and the later ones old, and it skips the whole
                // rebuild below.
                try
                {
                    Silica_Index.Re = double.Parse(ask.textBox_Cladding_Index.Text);
                    // The imaginary part is zeroed, so the cladding index stays real. Loss is
                    // carried separately in Silica_Loss.
                    Silica_Index.Im = 0.0;
                    Silica_Loss = double.Parse(ask.textBox_Silica_Loss.Text);
                    Seg_Core_Rings = Convert.ToInt32(ask.numericUpDown_Rings.Value);
                    Seg_Pitch = double.Parse(ask.textBox_Pitch.Text);
                    // Slots 0 to 18 are each filled from their own text box, so Seg_HexCoreIndex
                    // must hold at least 19 entries.
                    Seg_HexCoreIndex[0] = double.Parse(ask.textBox_Ref_Index_Core_0.Text);
                    Seg_HexCoreIndex[1] = double.Parse(ask.textBox_Ref_Index_Core_1.Text);
                    Seg_HexCoreIndex[2] = double.Parse(ask.textBox_Ref_Index_Core_2.Text);
                    Seg_HexCoreIndex[3] = double.Parse(ask.textBox_Ref_Index_Core_3.Text);
                    Seg_HexCoreIndex[4] = double.Parse(ask.textBox_Ref_Index_Core_4.Text);
                    Seg_HexCoreIndex[5] = double.Parse(ask.textBox_Ref_Index_Core_5.Text);
                    Seg_HexCoreIndex[6] = double.Parse(ask.textBox_Ref_Index_Core_6.Text);
                    Seg_HexCoreIndex[7] = double.Parse(ask.textBox_Ref_Index_Core_7.Text);
                    Seg_HexCoreIndex[8] = double.Parse(ask.textBox_Ref_Index_Core_8.Text);
                    Seg_HexCoreIndex[9] = double.Parse(ask.textBox_Ref_Index_Core_9.Text);
                    Seg_HexCoreIndex[10] = double.Parse(ask.textBox_Ref_Index_Core_10.Text);
                    Seg_HexCoreIndex[11] = double.Parse(ask.textBox_Ref_Index_Core_11.Text);
                    Seg_HexCoreIndex[12] = double.Parse(ask.textBox_Ref_Index_Core_12.Text);
                    Seg_HexCoreIndex[13] = double.Parse(ask.textBox_Ref_Index_Core_13.Text);
                    Seg_HexCoreIndex[14] = double.Parse(ask.textBox_Ref_Index_Core_14.Text);
                    Seg_HexCoreIndex[15] = double.Parse(ask.textBox_Ref_Index_Core_15.Text);
                    Seg_HexCoreIndex[16] = double.Parse(ask.textBox_Ref_Index_Core_16.Text);
                    Seg_HexCoreIndex[17] = double.Parse(ask.textBox_Ref_Index_Core_17.Text);
                    Seg_HexCoreIndex[18] = double.Parse(ask.textBox_Ref_Index_Core_18.Text);

                    // Gains fill slots 0 to 18 in the same way, so Seg_HexCoreGain also needs at
                    // least 19 entries.
                    Seg_HexCoreGain[0] = double.Parse(ask.textbox_Gain_of_Cores_Ring_0.Text);
                    Seg_HexCoreGain[1] = double.Parse(ask.textbox_Gain_of_Cores_Ring_1.Text);
                    Seg_HexCoreGain[2] = double.Parse(ask.textbox_Gain_of_Cores_Ring_2.Text);
                    Seg_HexCoreGain[3] = double.Parse(ask.textbox_Gain_of_Cores_Ring_3.Text);
                    Seg_HexCoreGain[4] = double.Parse(ask.textbox_Gain_of_Cores_Ring_4.Text);
                    Seg_HexCoreGain[5] = double.Parse(ask.textbox_Gain_of_Cores_Ring_5.Text);
                    Seg_HexCoreGain[6] = double.Parse(ask.textbox_Gain_of_Cores_Ring_6.Text);
                    Seg_HexCoreGain[7] = double.Parse(ask.textbox_Gain_of_Cores_Ring_7.Text);
                    Seg_HexCoreGain[8] = double.Parse(ask.textbox_Gain_of_Cores_Ring_8.Text);
                    Seg_HexCoreGain[9] = double.Parse(ask.textbox_Gain_of_Cores_Ring_9.Text);
                    Seg_HexCoreGain[10] = double.Parse(ask.textbox_Gain_of_Cores_Ring_10.Text);
                    Seg_HexCoreGain[11] = double.Parse(ask.textbox_Gain_of_Cores_Ring_11.Text);
                    Seg_HexCoreGain[12] = double.Parse(ask.textbox_Gain_of_Cores_Ring_12.Text);
                    Seg_HexCoreGain[13] = double.Parse(ask.textbox_Gain_of_Cores_Ring_13.Text);
                    Seg_HexCoreGain[14] = double.Parse(ask.textbox_Gain_of_Cores_Ring_14.Text);
                    Seg_HexCoreGain[15] = double.Parse(ask.textbox_Gain_of_Cores_Ring_15.Text);
                    Seg_HexCoreGain[16] = double.Parse(ask.textbox_Gain_of_Cores_Ring_16.Text);
                    Seg_HexCoreGain[17] = double.Parse(ask.textbox_Gain_of_Cores_Ring_17.Text);
                    Seg_HexCoreGain[18] = double.Parse(ask.textbox_Gain_of_Cores_Ring_18.Text);

                    // Runs on the freshly parsed indices, before the unused rings below are
                    // overwritten with the cladding index.
                    CheckForIndexLessThanOne();
                    // CD has to be set before the loop, because findNumberOfCores takes CD and
                    // must count cores for the segmented layout.
                    CD = SegmentedHex;
                    // The body runs only when Seg_Core_Rings is 0 or 1, running twice for 0 and
                    // once for 1. Each pass gives the cores of ring number ring + 1 (slots
                    // startCore up to endCore, the core counts for ring and ring + 1 rings) the
                    // cladding index, so the unused rings match the surrounding glass.
                    for (int ring = Seg_Core_Rings; ring < 2; ring++)
                    {
                        int endCore = HC_Tools.findNumberOfCores(ring + 1, CD, TaperedFiber, Cores_in_Ring);
                        int startCore = HC_Tools.findNumberOfCores(ring, CD, TaperedFiber, Cores_in_Ring);
                        for (int i = startCore; i < endCore; i++)
                            Seg_HexCoreIndex[i] = Silica_Index.Re;
                    }
                    // The tapered flag is cleared only after the core counts above have been
                    // taken.
                    TaperedFiber = false;
                    // The wait cursor goes up before the long rebuild chain. It is not restored in
                    // this handler.
                    this.Cursor = Cursors.WaitCursor;
                    // The rebuild runs in dependency order: index and gain data first, then NA and
                    // V from the core index, cladding index and effective radius, then the images.
                    // After that the input field is regenerated and Q recomputed for the new
                    // structure before the input is drawn.
                    generateGainAndIndexFiles();
                    CalculateNAandV(coreIndex(), clad_index(), effectiveCoreRadius());
                    DrawGainIndexImages();
                    generateInputField();
                    Q = CalculateQ();
                    DrawInputImage();
                    // When imaginary-z propagation was on, turnOffImagZ takes the place of
                    // clearing the output. In that branch this handler does not set ProjectSaved
                    // to false itself.
                    if (Imag_Z) turnOffImagZ();
                    else
                    {
                        clearOutput();
                        ProjectSaved = false;
                    }
                    // The accumulated propagation distance and its label restart at zero, because
                    // the old output no longer fits the new structure.
                    Acc_Z = 0.0;
                    label_Acc_Z.Text = "0";
                    // The reference index is searched for only when the user has not fixed it by
                    // hand.
                    if (!ManualRefIndex) findRefIndex();
                    displayTextOnMainWindow();
                }
                catch (FormatException ex)
                {
                    MessageBox.Show(ex.Message);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            // Also runs after Cancel, so the button comes back on whether or not anything changed.
            button_Propagate.Enabled = true;
        }

        /// <summary>
        /// Loads a tapered single-core fiber: the core index and gain, the start and end core
        /// radii, breakpoints Z1 to Z4 and indices n1 to n5. It forces the breakpoints into
        /// increasing order, then rebuilds the structure with the tapered flag set.
        /// </summary>
        private void taperedFiberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AutoPropagate)
            {
                MessageBox.Show(TurnOffAPMessage, Notice);
                return;
            }
            button_Propagate.Enabled = false;
            // n3 goes to the dialog whole, while only the real parts of n1, n2, n4 and n5 are
            // passed. That matches the parsing below, where only n3 gets an imaginary part.
            TaperedFiber ask = new TaperedFiber(Z1, Z2, Z3, Z4, Core_Index[0], n1.Re, n2.Re,
                n3, n4.Re, n5.Re, MaxCoreRadius, MinCoreRadius, Core_Gain[0]);

            if (ask.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Core_Index[0] = double.Parse(ask.textBox_CoreIndex.Text);
                    Core_Gain[0] = double.Parse(ask.textBox_CoreGain.Text);
                    MinCoreRadius = double.Parse(ask.textBox_FinalTaperedCoreRadius.Text);
                    MaxCoreRadius = double.Parse(ask.textBox_InitialTaperedCoreRadius.Text);
                    // The untapered starting radius becomes the core radius of slot 0.
                    Core_Radius[0] = MaxCoreRadius;
                    Z1 = double.Parse(ask.textBox_Z1.Text);
                    Z2 = double.Parse(ask.textBox_Z2.Text);
                    Z3 = double.Parse(ask.textBox_Z3.Text);
                    Z4 = double.Parse(ask.textBox_Z4.Text);
                    // n1, n2, n4 and n5 get their imaginary parts zeroed. n3 alone keeps a complex
                    // value from the dialog.
                    n1.Re = double.Parse(ask.textBox_n1.Text); n1.Im = 0;
                    n2.Re = double.Parse(ask.textBox_n2.Text); n2.Im = 0;
                    n3.Re = double.Parse(ask.textBox_n3_Re.Text);
                    n3.Im = double.Parse(ask.textBox_n3_Im.Text);
                    n4.Re = double.Parse(ask.textBox_n4.Text); n4.Im = 0;
                    n5.Re = double.Parse(ask.textBox_n5.Text); n5.Im = 0;

                    // These checks enforce 0 < Z1 < Z2 < Z3 < Z4 in order, so each fix feeds the
                    // next check. For example, Z1=0, Z2=0, Z3=5, Z4=2 becomes Z1=0.0001, then
                    // Z2=0.00015, Z3=5 is kept, and Z4=7.5, with one message per change. Because
                    // Z1 is positive by then, multiplying by 1.5 always makes the next value
                    // larger.
                    if (Z1 <= 0)
                    {
                        Z1 = 0.0001;
                        MessageBox.Show("You had Z1 less than or equal to 0, so I changed it.", Information);
                    }
                    if (Z2 <= Z1)
                    {
                        Z2 = Z1 * 1.5;
                        MessageBox.Show("You had Z2 less than or equal to Z1, so I changed it.", Information);
                    }
                    if (Z3 <= Z2)
                    {
                        Z3 = Z2 * 1.5;
                        MessageBox.Show("You had Z3 less than or equal to Z2, so I changed it.", Information);
                    }
                    if (Z4 <= Z3)
                    {
                        Z4 = Z3 * 1.5;
                        MessageBox.Show("You had Z4 less than or equal to Z3, so I changed it.", Information);
                    }

                    // The cladding index is taken from n1 before the rebuild, so clad_index() and
                    // the index files see the tapered cladding.
                    Silica_Index = n1;
                    // A single core with no rings, marked by both CD and the TaperedFiber flag.
                    Core_Rings = 0;
                    CD = TaperedFiberType;
                    TaperedFiber = true;
                    this.Cursor = Cursors.WaitCursor;
                    generateGainAndIndexFiles();
                    CalculateNAandV(coreIndex(), clad_index(), effectiveCoreRadius());
                    DrawGainIndexImages();
                    generateInputField();
                    Q = CalculateQ();
                    DrawInputImage();
                    if (Imag_Z) turnOffImagZ();
                    else
                    {
                        clearOutput();
                        ProjectSaved = false;
                    }
                    Acc_Z = 0.0;
                    label_Acc_Z.Text = "0";
                    if (!ManualRefIndex) findRefIndex();
                    displayTextOnMainWindow();
                }
                catch (FormatException ex)
                {
                    MessageBox.Show(ex.Message);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            button_Propagate.Enabled = true;
        }

        /// <summary>
        /// Loads a graded-index core from np, Ce, the cladding index, core gain, core radius and
        /// silica loss. Ce is capped at a bound set by the radius, then the structure and input
        /// field are rebuilt.
        /// </summary>
        private void quadraticIndexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AutoPropagate)
            {
                MessageBox.Show(TurnOffAPMessage, Notice);
                return;
            }
            button_Propagate.Enabled = false;
            QuadraticIndex ask = new QuadraticIndex(np, Ce, Silica_Index.Re, Core_Gain[0],
                Core_Radius[0], RadialVector, AngleVector, Max_Radius, DisplayType, Silica_Loss);
            if (ask.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    np = double.Parse(ask.textBox_np.Text);
                    Ce = double.Parse(ask.textBox_Ce.Text);
                    Silica_Index.Re = double.Parse(ask.textBox_CladdingIndex.Text);
                    Core_Gain[0] = double.Parse(ask.textBox_CoreGain.Text);
                    Core_Radius[0] = double.Parse(ask.textBox_CoreRadius.Text);
                    // s_max is 1/r². For example, radius 5 gives s_max = 0.04. It is computed
                    // after the radius is parsed, so the bound uses the new radius.
                    double s_max = 1 / Math.Pow(Core_Radius[0], 2);
                    Silica_Loss = double.Parse(ask.textBox_Silica_Loss.Text);

                    // With radius 5, Ce = 0.05 exceeds 0.04 and becomes 0.0396. A radius of 0
                    // makes s_max infinite, so Ce is then never capped.
                    if (Ce > s_max)
                    {
                        Ce = 0.99 * s_max;
                        MessageBox.Show("Ce was too large so I changed it.", Information);
                    }

                    // TaperedFiber is cleared so the graded core is not treated as tapered by the
                    // steps below.
                    CD = GradedIndex;
                    TaperedFiber = false;
                    this.Cursor = Cursors.WaitCursor;
                    generateGainAndIndexFiles();
                    DrawGainIndexImages();
                    generateInputField();
                    Q = CalculateQ();
                    DrawInputImage();
                    if (Imag_Z) turnOffImagZ();
                    else
                    {
                        clearOutput();
                        ProjectSaved = false;
                    }
                    Acc_Z = 0.0;
                    label_Acc_Z.Text = "0";
                    if (!ManualRefIndex) findRefIndex();
                    displayTextOnMainWindow();
                }
                catch (FormatException ex)
                {
                    MessageBox.Show(ex.Message);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            button_Propagate.Enabled = true;
        }

        /// <summary>
        /// The only effect is to shade the menu item dark gray.
        /// </summary>
        private void step3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            step3ToolStripMenuItem.BackColor = Color.DarkGray;
        }

        /// <summary>
        /// Sets a Gaussian input beam: waist radius and location, x/y offsets, tilts, spacing, beam
        /// count and phase adjustment. It then regenerates the input field and applies any tilt.
        /// The structure is left unchanged.
        /// </summary>
        private void gaussianToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AutoPropagate)
            {
                MessageBox.Show(TurnOffAPMessage, Notice);
                return;
            }
            // Power goes to the dialog but is not read back, so this handler never changes it.
            Gaussian_Input ask = new Gaussian_Input(Power, Waist_Radius,
                Waist_Location, X_Offset, Y_Offset, Tilt_Angle_X, Tilt_Angle_Z, GaussianSpacing,
                NumberOfGaussians, AdjustPhases);
            if (ask.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Slot 0 of the second-Gaussian phase table is zeroed whenever this
                    // single-beam setup is accepted.
                    GaussianPhase2[0] = 0;
                    // Unlike the fiber handlers, the button is disabled only after OK, inside the
                    // try. The re-enable at the end still runs on every path.
                    button_Propagate.Enabled = false;
                    Waist_Radius = double.Parse(ask.textBox_waist_radius.Text);
                    Waist_Location = double.Parse(ask.textBox_waist_location.Text);
                    X_Offset = double.Parse(ask.textBox_x_axis_waist_shift.Text);
                    Y_Offset = double.Parse(ask.textBox_y_axis_waist_shift.Text);
                    Tilt_Angle_X = double.Parse(ask.textBox_Tilt_Relative_to_x_axis.Text);
                    Tilt_Angle_Z = double.Parse(ask.textBox_Tilt_Relative_to_z_axis.Text);
                    GaussianSpacing = double.Parse(ask.textBox_Spacing.Text);
                    // If no radio button is checked, NumberOfGaussians keeps its previous value.
                    if (ask.radioButton_1.Checked) NumberOfGaussians = 1;
                    else if (ask.radioButton_4.Checked) NumberOfGaussians = 4;
                    else if (ask.radioButton_6.Checked) NumberOfGaussians = 6;
                    else if (ask.radioButton_9.Checked) NumberOfGaussians = 9;
                    else if (ask.radioButton_16.Checked) NumberOfGaussians = 16;
                    if (ask.radioButton_adjustPhases_Yes.Checked) AdjustPhases = true; else AdjustPhases = false;
                    InputType = Gaussian;
                    this.Cursor = Cursors.WaitCursor;
                    generateInputField();
                    Q = CalculateQ();
                    // Tilt is applied to the generated field after Q is computed, and only when
                    // either angle is nonzero, so an untilted beam skips this step.
                    if ((Tilt_Angle_X != 0) || (Tilt_Angle_Z != 0)) tiltInputField();
                    DrawInputImage();
                    // The output is cleared without the imaginary-z check that the structure
                    // handlers make.
                    clearOutput();
                    Acc_Z = 0.0;
                    label_Acc_Z.Text = "0";
                    ProjectSaved = false;
                    displayTextOnMainWindow();
                }
                catch (FormatException ex)
                {
                    MessageBox.Show(ex.Message);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            button_Propagate.Enabled = true;
        }

        /// <summary>
        /// Sets a main Gaussian plus six extra beams, each with its own waist, location, offsets,
        /// phase and relative power. It then regenerates the input field and applies any tilt.
        /// </summary>
        private void gaussian2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AutoPropagate)
            {
                MessageBox.Show(TurnOffAPMessage, Notice);
                return;
            }
            Gaussian_Input2 ask = new Gaussian_Input2(Power, Waist_Radius, Waist_Location,
                X_Offset, Y_Offset, Tilt_Angle_X, Tilt_Angle_Z, Waist_Radius2, Waist_Location2, X_Offset2, Y_Offset2, GaussianPhase2, GaussianRelPwr2);
            if (ask.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    button_Propagate.Enabled = false;
                    // Waist radii and relative powers are made positive with Math.Abs, so -3
                    // becomes 3. Locations, offsets and phases keep their sign.
                    Waist_Radius = Math.Abs(double.Parse(ask.textBox_waist_radius.Text));
                    Waist_Location = double.Parse(ask.textBox_waist_location.Text);
                    X_Offset = double.Parse(ask.textBox_x_axis_waist_shift.Text);
                    Y_Offset = double.Parse(ask.textBox_y_axis_waist_shift.Text);
                    Tilt_Angle_X = double.Parse(ask.textBox_Tilt_Relative_to_x_axis.Text);
                    Tilt_Angle_Z = double.Parse(ask.textBox_Tilt_Relative_to_z_axis.Text);
                    // Index 0 to 5 of each per-beam array is filled, so those arrays need at least
                    // six entries.
                    Waist_Radius2[0] = Math.Abs(double.Parse(ask.textBox_waist_radius0.Text));
                    Waist_Location2[0] = double.Parse(ask.textBox_waist_location0.Text);
                    X_Offset2[0] = double.Parse(ask.textBox_x_axis_waist_shift0.Text);
                    Y_Offset2[0] = double.Parse(ask.textBox_y_axis_waist_shift0.Text);
                    GaussianPhase2[0] = double.Parse(ask.textBox_phase0.Text);
                    GaussianRelPwr2[0] = Math.Abs(double.Parse(ask.textBox_Rel_Pow0.Text));
                    Waist_Radius2[1] = Math.Abs(double.Parse(ask.textBox_waist_radius1.Text));
                    Waist_Location2[1] = double.Parse(ask.textBox_waist_location1.Text);
                    X_Offset2[1] = double.Parse(ask.textBox_x_axis_waist_shift1.Text);
                    Y_Offset2[1] = double.Parse(ask.textBox_y_axis_waist_shift1.Text);
                    GaussianPhase2[1] = double.Parse(ask.textBox_phase1.Text);
                    GaussianRelPwr2[1] = Math.Abs(double.Parse(ask.textBox_Rel_Pow1.Text));
                    Waist_Radius2[2] = Math.Abs(double.Parse(ask.textBox_waist_radius2.Text));
                    Waist_Location2[2] = double.Parse(ask.textBox_waist_location2.Text);
                    X_Offset2[2] = double.Parse(ask.textBox_x_axis_waist_shift2.Text);
                    Y_Offset2[2] = double.Parse(ask.textBox_y_axis_waist_shift2.Text);
                    GaussianPhase2[2] = double.Parse(ask.textBox_phase2.Text);
                    GaussianRelPwr2[2] = Math.Abs(double.Parse(ask.textBox_Rel_Pow2.Text));
                    Waist_Radius2[3] = Math.Abs(double.Parse(ask.textBox_waist_radius3.Text));
                    Waist_Location2[3] = double.Parse(ask.textBox_waist_location3.Text);
                    X_Offset2[3] = double.Parse(ask.textBox_x_axis_waist_shift3.Text);
                    Y_Offset2[3] = double.Parse(ask.textBox_y_axis_waist_shift3.Text);
                    GaussianPhase2[3] = double.Parse(ask.textBox_phase3.Text);
                    GaussianRelPwr2[3] = Math.Abs(double.Parse(ask.textBox_Rel_Pow3.Text));
                    Waist_Radius2[4] = Math.Abs(double.Parse(ask.textBox_waist_radius4.Text));
                    Waist_Location2[4] = double.Parse(ask.textBox_waist_location4.Text);
                    X_Offset2[4] = double.Parse(ask.textBox_x_axis_waist_shift4.Text);
                    Y_Offset2[4] = double.Parse(ask.textBox_y_axis_waist_shift4.Text);
                    GaussianPhase2[4] = double.Parse(ask.textBox_phase4.Text);
                    GaussianRelPwr2[4] = Math.Abs(double.Parse(ask.textBox_Rel_Pow4.Text));
                    Waist_Radius2[5] = Math.Abs(double.Parse(ask.textBox_waist_radius5.Text));
                    Waist_Location2[5] = double.Parse(ask.textBox_waist_location5.Text);
                    X_Offset2[5] = double.Parse(ask.textBox_x_axis_waist_shift5.Text);
                    Y_Offset2[5] = double.Parse(ask.textBox_y_axis_waist_shift5.Text);
                    GaussianPhase2[5] = double.Parse(ask.textBox_phase5.Text);
                    GaussianRelPwr2[5] = Math.Abs(double.Parse(ask.textBox_Rel_Pow5.Text));
                    Acc_Z = 0.0;

                    InputType = Gaussian;
                    // Seven beams, the main one plus the six indexed entries parsed above. The
                    // single-Gaussian dialog offers no such choice.
                    NumberOfGaussians = 7;
                    this.Cursor = Cursors.WaitCursor;
                    generateInputField();
                    Q = CalculateQ();
                    if ((Tilt_Angle_X != 0) || (Tilt_Angle_Z != 0)) tiltInputField();
                    DrawInputImage();
                    clearOutput();
                    label_Acc_Z.Text = "0";
                    ProjectSaved = false;
                    displayTextOnMainWindow();
                }
                catch (FormatException ex)
                {
                    MessageBox.Show(ex.Message);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            button_Propagate.Enabled = true;
        }

        /// <summary>
        /// Reports paused for any button text other than exactly "Pause". The handlers below use it
        /// to allow setting changes during auto-propagation only while it is paused.
        /// </summary>
        private bool isPaused()
        {
            bool ret = true;
            if (button_Pause.Text == "Pause")
                ret = false;
            return ret;
        }


        /// <summary>
        /// Loads an input field from an .igx or .ogx file. A companion .txt file with the same base
        /// name gives the field length, and the load goes ahead only when that length matches the
        /// current radial grid. After loading, the input power is rescaled and the output is
        /// cleared.
        /// </summary>
        private void FieldFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AutoPropagate)
            {
                MessageBox.Show(TurnOffAPMessage, Notice);
                return;
            }
            // The status bar shows this message while the dialog is open. It is cleared at the end
            // on every path.
            statusInfo("Opening File", Color.White, Color.Blue);
            OpenFileDialog ask = new OpenFileDialog();
            ask.Filter = "Field files (*.igx)|*.igx|Field files (*.ogx)|*.ogx";
            ask.CheckFileExists = true;
            ask.CheckPathExists = true;
            if (ask.ShowDialog() == DialogResult.OK)
            {
                string info;
                int dot_loc = ask.FileName.LastIndexOf('.');
                // For example, C:\data\run.igx becomes C:\data\run.txt. Everything from the last
                // dot on is replaced.
                string info_loc = ask.FileName.Remove(dot_loc) + ".txt";
                try
                {
                    button_Propagate.Enabled = false;
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(info_loc))
                    {
                        // The first line is skipped, and the length is the number found in the
                        // second line.
                        sr.ReadLine();
                        info = sr.ReadLine();
                        int length_of_file = int.Parse(findNumberInString(info));
                        // Closing inside the using block ends reading early. Dispose then runs
                        // again on the closed reader.
                        sr.Close();

                        // The length must equal RadialVectorLen exactly, otherwise the field would
                        // not fit the current grid.
                        if (length_of_file == RadialVectorLen)
                        {
                            InputType = FieldFile;
                            this.Cursor = Cursors.WaitCursor;
                            readInputField(ask.FileName, length_of_file);
                            Q = CalculateQ();
                            // Power is rescaled after Q is computed and before the input is drawn.
                            AdjustInputPowerLevel();
                            DrawInputImage();
                            clearOutput();
                            Acc_Z = 0.0;
                            label_Acc_Z.Text = "0";
                            ProjectSaved = false;
                            displayTextOnMainWindow();
                        }
                        else
                        {
                            string resolution = "Normal";
                            // 201 is reported as High and 401 as Very High. Any other mismatched
                            // length is called Normal.
                            if (length_of_file == 201) resolution = "High";
                            else if (length_of_file == 401) resolution = "Very High";
                            MessageBox.Show("This file has " + resolution
                                + " resolution. You must change your resolution to match before opening it.", Notice);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            button_Propagate.Enabled = true;
            statusInfo("", Color.White, Color.Blue);
        }


        /// <summary>
        /// Builds the input from calculated modes of the current structure. It runs only when
        /// canCalculateMode allows it, and otherwise suggests imaginary-z propagation.
        /// </summary>
        private void calculatedModeForSingleCoreSIFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AutoPropagate)
            {
                MessageBox.Show(TurnOffAPMessage, Notice);
                return;
            }
            if (canCalculateMode())
            {
                button_Propagate.Enabled = false;
                // The dialog receives the current NA, V, indices, effective radius, wavelength and
                // grid, plus the structure-type predicates and CD.
                SIF_Mode_Input ask = new SIF_Mode_Input(Mode_to_Propagate, Mode_to_Propagate2,
                    NA, V, coreIndex(), Silica_Index.Re, effectiveCoreRadius(), Wavelength,
                    RadialVector, isPCF(), isSPCF(), isMCF(), isLeaky(), AngleVector, Max_Radius, Impedance, Power, CD);
                if (ask.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The NumericUpDown decimal is turned to text and parsed as an int. A
                        // value that prints with a fractional part would throw FormatException
                        // here.
                        Mode_to_Propagate = int.Parse(ask.numericUpDown_Mode_to_Propagate.Value.ToString());
                        Mode_to_Propagate2 = int.Parse(ask.numericUpDown_Mode_to_Propagate2.Value.ToString());
                        InputType = CalculatedMode;
                        this.Cursor = Cursors.WaitCursor;
                        generateInputField();
                        Q = CalculateQ();
                        DrawInputImage();
                        clearOutput();
                        Acc_Z = 0.0;
                        label_Acc_Z.Text = "0";
                        ProjectSaved = false;
                        displayTextOnMainWindow();
                    }
                    catch (FormatException ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            else
            {
                MessageBox.Show("I cannot calculate modes for this device. Try using imaginary z-axis propagation.");
            }
            button_Propagate.Enabled = true;
        }

        /// <summary>
        /// Makes the current output the new input. With imaginary-z propagation the result must
        /// exist, and that mode is then turned off. With real z, nothing happens when the input
        /// already is the output.
        /// </summary>
        private void useExistingOutputForInputToolStripMenuItem_Click(
            object sender, EventArgs e)
        {
            // Returns silently during auto-propagation, before the button is disabled.
            if (AutoPropagate) return;
            button_Propagate.Enabled = false;
            if (Imag_Z)
            {
                // An all-zero output means nothing has been propagated yet, so there is nothing to
                // take over.
                if (!MM.IsZero(ref OutputField))
                {
                    // The output power is rescaled, then Delta_z and Z are restored from their
                    // saved copies before the output is made the input.
                    AdjustOutputPowerLevel();
                    Delta_z = TempDelta_z;
                    Z = TempZ;
                    SetInputToCurrentOutput(true);
                    Q = CalculateQ();
                    if (Imag_Z) turnOffImagZ();
                    else
                    {
                        clearOutput();
                        ProjectSaved = false;
                    }
                    displayTextOnMainWindow();
                }
                else
                {
                    MessageBox.Show("You must propagate the field first.", Notice);
                }
            }
            else if (InputType != CurrentOutput)
            {
                // Passing false marks the ordinary real-z case, as opposed to the imaginary-z case
                // above.
                SetInputToCurrentOutput(false);
                Q = CalculateQ();
                ProjectSaved = false;
                clearOutput();
            }
            button_Propagate.Enabled = true;
            // Runs on every path past the AutoPropagate check, including the "propagate first"
            // branch.
            displayTextOnMainWindow();
        }

        /// <summary>
        /// Sets the propagation distance and step size. It is allowed during auto-propagation only
        /// while paused, and never while NI2 or GS2 is on.
        /// </summary>
        private void step4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AutoPropagate && !isPaused())
            {
                MessageBox.Show(PauseAPMessage, Notice);
                return;
            }
            if (AutoPropagate && (NI2 || GS2))
            {
                MessageBox.Show(TurnOffAPMessage, Notice);
                return;
            }
            step4ToolStripMenuItem.BackColor = Color.DarkGray;
            button_Propagate.Enabled = false;
            // The dialog is seeded with the current Z and step size.
            Propagate ask = new Propagate(Z, Delta_z);
            if (ask.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    double stepSize = double.Parse(ask.textBox_Prop_Step_Size.Text);
                    Z = double.Parse(ask.textBox_Prop_Distance.Text);
                    // The distance is recomputed together with the step size, and Z takes the
                    // returned value, which may differ from what was typed.
                    Z = CalculateZandDeltaZ(Z, stepSize);
                    // During auto-propagation, or when continuing from the current output, the
                    // existing output is kept. Otherwise it is cleared.
                    if (!AutoPropagate)
                        if (InputType != CurrentOutput)
                            clearOutput();
                    displayTextOnMainWindow();
                }
                catch (FormatException ex)
                {
                    MessageBox.Show(ex.Message);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            button_Propagate.Enabled = true;
        }

        /// <summary>
        /// The only effect is to shade the menu item dark gray.
        /// </summary>
        private void toolStripMenuItem_Advanced_Options_Click(object sender, EventArgs e)
        {
            toolStripMenuItem_Advanced_Options.BackColor = Color.DarkGray;
        }

        /// <summary>
        /// Sets n2 and the NI / NI2 flags. On first enabling it turns on auto-propagation with
        /// short defaults, resets the run counters when the NI2 setup changes, and moves gain
        /// saturation to the matching variant.
        /// </summary>
        private void nonlinearIndexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AutoPropagate && !isPaused())
            {
                MessageBox.Show(PauseAPMessage, Notice);
                return;
            }
            // Allowed during auto-propagation only while it is paused.
            Nonlinear_Index ask = new Nonlinear_Index(nSquared, NI, NI2);
            if (ask.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    button_Propagate.Enabled = false;
                    double old_nSquared = nSquared;
                    nSquared = double.Parse(ask.textBox_n2.Text);
                    // The old flag values are captured before the new ones are read, so the tests
                    // below can spot transitions.
                    bool on_or_was_on = (NI || NI2);
                    bool was_NI2 = NI2;
                    bool was_NI = NI;
                    NI = ask.radioButton_n2Yes.Checked;
                    NI2 = ask.radioButton_n22Yes.Checked;
                    // Runs only when switching from both off to one on. Imaginary z is turned off,
                    // auto-propagation is selected, and Z = 1e-5 with Nz = 10 steps of Delta_z =
                    // 1e-6 (10 × 1e-6 = 1e-5).
                    if ((NI || NI2) && !on_or_was_on)
                    {
                        if (Imag_Z) turnOffImagZ();
                        radioButton_Auto_Yes.Checked = true;
                        Z = 1.0E-5;
                        Nz = 10;
                        Delta_z = 1.0E-6;
                        Q = CalculateQ();
                    }
                    // A fresh NI2 setup, whether newly on or with a changed n2, restarts both
                    // counters and disables Pause.
                    if (NI2 && ((NI2 != was_NI2) || (old_nSquared != nSquared)))
                    {
                        button_Pause.Enabled = false;
                        NI2RunCount = 0;
                        AutoPropCounts = 0;
                    }
                    if (NI) NI2RunCount = 0;
                    // These keep the two features on the same variant: NI2 moves an active GS to
                    // GS2, and NI moves an active GS2 back to GS.
                    if (NI2 && GS) { GS2 = true; GS = false; }
                    if (NI && GS2) { GS = true; GS2 = false; }
                    if (NI && NI != was_NI)
                    {
                        AutoPropCounts = 0;
                    }
                    // Turning NI2 on newly switches image saving on. Turning it off leaves
                    // SaveImages as it was.
                    if (NI2 && (NI2 != was_NI2)) SaveImages = true;
                    displayTextOnMainWindow();
                    ProjectSaved = false;
                }
                catch (FormatException ex)
                {
                    MessageBox.Show(ex.Message);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            button_Propagate.Enabled = true;
        }

        /// <summary>
        /// Mirrors the nonlinear handler for gain saturation: Isat, the GS / GS2 flags and the HGS
        /// choice. It applies the same first-enable defaults and counter resets, and moves the
        /// nonlinear index to the matching variant.
        /// </summary>
        private void gainSaturationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AutoPropagate && !isPaused())
            {
                MessageBox.Show(PauseAPMessage, Notice);
                return;
            }
            Gain_Saturation ask = new Gain_Saturation(Isat, GS, GS2, HGS);
            if (ask.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    button_Propagate.Enabled = false;
                    double old_Isat = Isat;
                    Isat = double.Parse(ask.textBox_Isat.Text);
                    // The old flags are captured before reading the dialog, so transitions can be
                    // detected.
                    bool on_or_was_on = (GS || GS2);
                    bool was_GS2 = GS2;
                    bool was_GS = GS;
                    GS = ask.radioButton_Isat_Yes.Checked;
                    GS2 = ask.radioButton_Isat2_Yes.Checked;
                    HGS = ask.radioButton_Homo.Checked;
                    // Same defaults as the nonlinear handler: 10 steps of 1e-6 for a total of
                    // 1e-5. They apply only when going from both off to one on.
                    if ((GS || GS2) && !on_or_was_on)
                    {
                        if (Imag_Z) turnOffImagZ();
                        radioButton_Auto_Yes.Checked = true;
                        Z = 1.0E-5;
                        Nz = 10;
                        Delta_z = 1.0E-6;
                        Q = CalculateQ();
                    }
                    // GS resets NI2RunCount as well, so that counter serves both second-variant
                    // modes.
                    if (GS) NI2RunCount = 0;
                    // A changed Isat or a newly enabled GS2 restarts the counters and disables
                    // Pause.
                    if (GS2 && ((old_Isat != Isat) || (GS2 != was_GS2)))
                    {
                        NI2RunCount = 0;
                        AutoPropCounts = 0;
                        button_Pause.Enabled = false;
                    }
                    // GS2 moves an active NI to NI2, and GS moves an active NI2 back to NI, so
                    // both features stay on one variant.
                    if (GS2 && NI) { NI2 = true; NI = false; }
                    if (GS && NI2) { NI = true; NI2 = false; }
                    if (GS && GS != was_GS)
                    {
                        AutoPropCounts = 0;
                    }
                    // Turning GS2 on newly switches image saving on.
                    if (GS2 && (GS2 != was_GS2)) SaveImages = true;
                    displayTextOnMainWindow();
                    ProjectSaved = false;
                }
                catch (FormatException ex)
                {
                    MessageBox.Show(ex.Message);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            button_Propagate.Enabled = true;
        }

    }
}
