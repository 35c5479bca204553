/*
 * Builds a complex input field on a polar grid and handles the menu items that read waveguide
 * settings from dialogs. gaussianField writes InputField at each (RadialVector, AngleVector) point
 * by adding Gaussian spots from gaussianFieldPoint, with spot phases from GaussianPhase2 or
 * findPhaseForReImagingWaveguide, and tiltInputField multiplies the stored values in place. The
 * step 1 and waveguide handlers do nothing while AutoPropagate is set, and otherwise disable
 * button_Propagate around a modal dialog. On OK they parse its text boxes into shared fields, then
 * call generateGainAndIndexFiles, generateInputField, CalculateQ and the drawing methods in a
 * fixed order. Any exception is shown in a message box, and the propagate button is enabled again
 * afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using Microsoft.VisualBasic.PowerPacks;
using System.Timers;

namespace WindowsFormsApplication1
    {
    public partial class Main_Window : Form
        {
        /// <summary>
        /// Fills every grid point of InputField with one of several spot patterns. The
        /// NumberOfGaussians field selects 1, 2 or 7 spots, which use the waist, offset and phase
        /// fields and the *2 arrays. Any other field value uses the numberOfGaussians parameter to
        /// place equal spots on a 2x2, 3x3 or 4x4 square grid or a ring of six, spaced by spacing.
        /// In that branch the x_Offset and y_Offset parameters are overwritten for each spot, so
        /// the values passed in are replaced for the four known layouts.
        /// </summary>
        private void gaussianField(double waist_Radius, double waist_Location, double x_Offset, double y_Offset, int numberOfGaussians, double spacing, bool adjustPhases)
            {
            double tmpPhase;

            // Only the geometry branch adds onto InputField without first assigning the point, so
            // InputField goes through MM.Initialize beforehand whenever the parameter asks for
            // more than one spot. The single, two and seven spot branches assign each point before
            // adding to it. This test reads the parameter, while the branches below test the
            // NumberOfGaussians field.
            if (numberOfGaussians > 1) MM.Initialize(ref InputField, 0.0, 0.0);

            // The spot pattern is chosen again at every point. RadialVectorLen and AngleVectorLen
            // must not exceed the lengths of RadialVector, AngleVector and the matching dimensions
            // of InputField.
            for (int k = 0; k < RadialVectorLen; k++)
                {
                for (int l = 0; l < AngleVectorLen; l++)
                    {
                    if (NumberOfGaussians == 1)
                        {
                        //*****************************************
                        //        Single Gaussian Input
                        //*****************************************
                        InputField[k, l] = gaussianFieldPoint(RadialVector[k], AngleVector[l], waist_Radius, waist_Location, x_Offset, y_Offset, Power);
                        }
                    else
                        {
                        //*****************************************
                        //           Multiple Gaussian Input
                        //*****************************************
                        if (NumberOfGaussians == 2)
                            {
                            // Combine two Gaussians, each with half the power and their own Size and Offset. 
                            // But all of the other 5 Gaussians must be turned "off" using the 
                            //        GaussianRelPwr2 = 0 trick for this to work.
                            // Turn the other 5 Gaussians off!
                            for (int i = 1; i < 6; i++) GaussianRelPwr2[i] = 0.0;
                            // Each of the two spots gets Power / 2.0. Because amplitude goes as
                            // the square root of power, two identical spots that add with no phase
                            // difference reach sqrt(2) times the amplitude of one spot at half
                            // power, which equals the peak of a single spot at full Power. The
                            // second spot takes its waist, waist location and offsets from index 0
                            // of the *2 arrays, and its value is multiplied by CM.Exp of CM.i
                            // times GaussianPhase2[0].
                            InputField[k, l] = gaussianFieldPoint(RadialVector[k], AngleVector[l], waist_Radius, waist_Location, x_Offset, y_Offset, Power / 2.0);
                            InputField[k, l] = InputField[k, l] + (gaussianFieldPoint(RadialVector[k], AngleVector[l], Waist_Radius2[0], Waist_Location2[0], X_Offset2[0], Y_Offset2[0], Power / 2.0)) * CM.Exp(CM.i * GaussianPhase2[0]);
                            }
                        else if (NumberOfGaussians == 7)
                            {
                            // The central spot uses the fields Waist_Radius, Waist_Location,
                            // X_Offset and Y_Offset with full Power. The six added spots each use
                            // GaussianRelPwr2[i] * Power. The two-spot branch writes zero into
                            // GaussianRelPwr2[1] to [5], and those entries stay zero here until
                            // other code writes them again.
                            InputField[k, l] = gaussianFieldPoint(RadialVector[k], AngleVector[l], Waist_Radius, Waist_Location, X_Offset, Y_Offset, Power);
                            for (int i = 0; i < 6; i++)
                                {
                                //*****************************************
                                //          Add 6 More
                                //*****************************************
                                InputField[k, l] = InputField[k, l] + (gaussianFieldPoint(RadialVector[k], AngleVector[l], Waist_Radius2[i], Waist_Location2[i], X_Offset2[i], Y_Offset2[i], GaussianRelPwr2[i] * Power) * CM.Exp(CM.i * GaussianPhase2[i]));
                                }
                            }
                        else
                        for (int spot = 0; spot < numberOfGaussians; spot++)
                            {
                            //*****************************************
                            //          Geometries 
                            //      4, 9, 16 and 6 are here.
                            //*****************************************
                            {
                            // halfSpacing is the distance from the centre to the nearest row or
                            // column in the even-sided grids.
                            double halfSpacing = spacing / 2.0;
                            // The 2x2 square puts spots at (±spacing/2, ±spacing/2), numbered row
                            // by row from the top left. For example, spacing 10 puts spot 0 at
                            // (-5, 5), spot 1 at (5, 5), spot 2 at (-5, -5) and spot 3 at (5, -5).
                            // This matches the layout that findPhaseForReImagingWaveguide uses.
                            if (numberOfGaussians == 4)
                                {
                                if (spot == 0)
                                    {
                                    x_Offset = -halfSpacing;
                                    y_Offset = halfSpacing;
                                    }
                                if (spot == 1)
                                    {
                                    x_Offset = halfSpacing;
                                    y_Offset = halfSpacing;
                                    }
                                if (spot == 2)
                                    {
                                    x_Offset = -halfSpacing;
                                    y_Offset = -halfSpacing;
                                    }
                                if (spot == 3)
                                    {
                                    x_Offset = halfSpacing;
                                    y_Offset = -halfSpacing;
                                    }
                                }
                            else if (numberOfGaussians == 9)
                                {
                                // The 3x3 grid is indexed spot = row*3 + column, with row 0 on top.
                                // Columns sit at x = -spacing, 0, +spacing.
                                if (spot == 0 || spot == 3 || spot == 6) x_Offset = -spacing;
                                if (spot == 1 || spot == 4 || spot == 7) x_Offset = 0;
                                if (spot == 2 || spot == 5 || spot == 8) x_Offset = spacing;
                                // Rows sit at y = spacing, 0 and -spacing from top to bottom. For
                                // example, spot 5 (middle row, right column) lands at (spacing,
                                // 0), and spot 4 is the centre.
                                if (spot == 0 || spot == 1 || spot == 2) y_Offset = spacing;
                                if (spot == 3 || spot == 4 || spot == 5) y_Offset = 0;
                                if (spot == 6 || spot == 7 || spot == 8) y_Offset = -spacing;
                                }
                            else if (numberOfGaussians == 16)
                                {
                                // The 4x4 grid has rows at +/-spacing/2 and +/-3*spacing/2. For
                                // example, spacing 10 gives rows at 15, 5, -5 and -15, indexed
                                // spot = row*4 + column from the top left.
                                if (spot == 0 || spot == 1 || spot == 2 || spot == 3) y_Offset = spacing + halfSpacing;
                                if (spot == 4 || spot == 5 || spot == 6 || spot == 7) y_Offset = halfSpacing;
                                if (spot == 8 || spot == 9 || spot == 10 || spot == 11) y_Offset = -halfSpacing;
                                if (spot == 12 || spot == 13 || spot == 14 || spot == 15) y_Offset = -spacing - halfSpacing;
                                // Columns use the same four values as the rows, running from left
                                // to right. For example, spot 6 is in the second row and third
                                // column, at (spacing/2, spacing/2).
                                if (spot == 0 || spot == 4 || spot == 8 || spot == 12) x_Offset = -spacing - halfSpacing;
                                if (spot == 1 || spot == 5 || spot == 9 || spot == 13) x_Offset = -halfSpacing;
                                if (spot == 2 || spot == 6 || spot == 10 || spot == 14) x_Offset = halfSpacing;
                                if (spot == 3 || spot == 7 || spot == 11 || spot == 15) x_Offset = spacing + halfSpacing;
                                }
                            else if (numberOfGaussians == 6)
                                {
                                // Six spots sit on a circle of radius spacing in 60 degree steps,
                                // starting on the +x axis. For example, spot = 1 gives (spacing/2,
                                // spacing*sqrt(3)/2).
                                x_Offset = spacing * System.Math.Cos(spot * System.Math.PI / 3.0);
                                y_Offset = spacing * System.Math.Sin(spot * System.Math.PI / 3.0);
                                }
                            }

                            //*****************************************
                            if (AdjustPhases && numberOfGaussians != 6)
                                tmpPhase = findPhaseForReImagingWaveguide(numberOfGaussians, 1, spot);
                            else
                                tmpPhase = 0.0;
                            // Each spot is evaluated at waist location 0, so in gaussianFieldPoint
                            // r0 equals waist_Radius, and each spot gets the full Power rather
                            // than a share of it. The phase test reads the AdjustPhases field. The
                            // six-spot ring is excluded from it, so its spots always use phase 0.
                            InputField[k, l] = InputField[k, l] + (gaussianFieldPoint(RadialVector[k], AngleVector[l], waist_Radius, 0, x_Offset, y_Offset, Power) * CM.Exp(CM.i * tmpPhase));
                            }
                        }
                    }
                }
            }

        /// <summary>
        /// Returns the phase for spot q of an N-spot grid, numbered row by row from the top left as
        /// gaussianField places them. If N is 4, or anything other than 9 or 16, it returns 0. If q
        /// is not in any of the listed sets, it also returns 0.
        /// </summary>
        private double findPhaseForReImagingWaveguide(int N, int M, int q)
            {
            double PhaseFactor = 0;
            //'               This part of the program was to convert the 
            //'           necessary Gaussian inputs used for feeding our 
            //'           multicores into the appropriate phasing and 
            //'           amplitudes for the inputs.
            //'
            //'       Position -> Phase Mapping
            //'

            if (N == 4)        // 4 cores.
                {
                //                       
                //                       0      1
                //                           
                //                       2      3
                //
                PhaseFactor = 0.0;
                }

            if (N == 9)
                {
                //                        
                //                       0      1      2
                //                           
                //                       3      4      5
                //                           
                //                       6      7      8
                //               
                if (q == 0 || q == 2 || q == 6 || q == 8) PhaseFactor = 0.0;
                // On the 3x3 grid the corners keep phase 0, the four edge-middle spots get -π/3
                // and the centre gets -2π/3. For example, q = 3 (left end of the middle row) gives
                // -π/3.
                if (q == 1 || q == 3 || q == 5 || q == 7) PhaseFactor = -System.Math.PI / 3.0;
                if (q == 4) PhaseFactor = -2.0 * System.Math.PI / 3.0;
                }

            if (N == 16)       // 16 cores.
                {
                //                             
                //                       0      1      2      3
                //                           
                //                       4      5      6      7
                //                           
                //                       8      9      10     11
                //                           
                //                       12     13     14     15
                //               
                if (q == 0 || q == 15 || q == 3 || q == 12) PhaseFactor = 0.144;
                // On the 4x4 grid the four corners get 0.144, the eight edge spots get -1.444 and
                // the four inner spots get π. The values are returned exactly as written. For
                // example, q = 7 (right end of the second row) is an edge spot and gets -1.444.
                // Together the three tests cover all 16 values of q.
                if (q == 1 || q == 14 || q == 2 || q == 13 || q == 4 || q == 11 || q == 8 || q == 7) PhaseFactor = -1.444;
                if (q == 5 || q == 6 || q == 9 || q == 10) PhaseFactor = System.Math.PI;
                }

            return PhaseFactor;
            }

        private ComplexNumber gaussianFieldPoint(double r, double phi, double waist_Radius, double waist_Location, double x_Offset, double y_Offset, double power)
            {
            // A zero power or zero waist returns this newly constructed value as it is. The early
            // return also keeps the formulas below from dividing by a zero waist radius.
            ComplexNumber gaussianFieldPoint = new ComplexNumber();

            //**************************************************
            //           
            //       Is the waist radius, or the power zero?
            //
            //**************************************************
            if (power == 0.0 || waist_Radius == 0.0)
                {
                //**************************************************
                //           
                //                Everything is zero.
                //
                //**************************************************
                return gaussianFieldPoint;
                }
            else
                {
                // r0 is the spot radius at distance z = waist_Location from the waist: r0 = w *
                // sqrt(1 + (z/zR)^2), with zR = π w² n / Wavelength and n the real part of
                // Silica_Index. At z = 0, r0 equals w. At z = zR it is w·√2, so the peak amplitude
                // on the next line falls by a factor of √2.
                double r0 = waist_Radius * System.Math.Sqrt(1.0 + System.Math.Pow((Wavelength * waist_Location / (Math.PI * System.Math.Pow(waist_Radius, 2.0) * Silica_Index.Re)), 2.0));
                // This is the peak amplitude for the given power, sqrt(4*Impedance*P/(pi*r0^2)),
                // since the irradiance |E|^2/(2*Impedance) integrates to P over the spot.
                // Amplitude therefore scales as the square root of Impedance times power.
                double peakAmplitude = System.Math.Sqrt(4.0 * Impedance * power / (Math.PI * System.Math.Pow(r0, 2.0)));
                // The spot centre is compared in Cartesian form, with x = r cos(phi) and y = r
                // sin(phi), and the squared distance is divided by r0². For example, a point one
                // r0 away from the centre gives a ratio of 1. Its amplitude is then peakAmplitude
                // / e, about 0.37 of the peak, and its intensity is e^-2 of the peak.
                double distanceSquaredRatio = (System.Math.Pow((r * System.Math.Cos(phi) - x_Offset), 2.0) + System.Math.Pow((r * System.Math.Sin(phi) - y_Offset), 2.0)) / System.Math.Pow(r0, 2.0);
                gaussianFieldPoint.Re = peakAmplitude * System.Math.Exp(-distanceSquaredRatio);
                // The result is purely real, with no curvature or phase term. Any phase a spot
                // carries comes from the factors the callers multiply it by.
                gaussianFieldPoint.Im = 0.0;
                return gaussianFieldPoint;
                }
            }

        /// <summary>
        /// Multiplies each stored InputField value by CM.Exp of an imaginary exponent proportional
        /// to kx·x + ky·y. It must run after the field is built. Because it multiplies the values
        /// in place, a second call applies the tilt again on top of the first.
        /// </summary>
        private void tiltInputField()
            {
            // k0 = 2*Pi*n/lambda 
            double k0 = 2.0 * Math.PI * Silica_Index.Re / Wavelength;
            // Tilt_Angle_Z is the angle away from the propagation axis and Tilt_Angle_X is the
            // direction of the tilt in the transverse plane, measured from +x. Both are in radians
            // because they go straight into Math.Sin and Math.Cos. For example, Tilt_Angle_Z = 0
            // makes kx = ky = 0 and every exponent zero. Tilt_Angle_X = π/2 gives kx =
            // k0·sin(Tilt_Angle_Z)·cos(π/2), which is essentially 0, so almost all of the tilt is
            // along y.
            double kx = k0 * System.Math.Sin(Tilt_Angle_Z) * System.Math.Cos(Tilt_Angle_X);
            double ky = k0 * System.Math.Sin(Tilt_Angle_Z) * System.Math.Sin(Tilt_Angle_X);
            ComplexNumber exponent = new ComplexNumber();
            for (int i = 0; i < RadialVectorLen; i++)
                {
                for (int j = 0; j < AngleVectorLen; j++)
                    {
                    // exponent is reused for every point, so its real part is reset each time. The
                    // factor is then a pure phase, exp(i*(kx*x + ky*y)), and leaves the amplitude
                    // unchanged.
                    exponent.Re = 0.0;
                    // r·(kx cos φ + ky sin φ) is kx·x + ky·y rewritten in the polar grid's
                    // coordinates.
                    exponent.Im = RadialVector[i] * (kx * System.Math.Cos(AngleVector[j]) + ky * System.Math.Sin(AngleVector[j]));
                    InputField[i, j] = InputField[i, j] * CM.Exp(exponent);
                    }
                }
            }

        //
        // The Menu Strip Items:
        // 
        private void step1ToolStripMenuItem_Click(object sender, EventArgs e)
            {
            // old_Max_Radius, old_Wavelength, old_Power and old_Impedance keep the values from
            // before the dialog, so each new entry can be compared against them.
            double old_Max_Radius;
            double old_Wavelength;
            double old_Power;

            // While auto-propagation is on, the handler only shows TurnOffAPMessage under the
            // Notice caption and changes nothing.
            if (AutoPropagate)
                {
                System.Windows.Forms.MessageBox.Show(TurnOffAPMessage, Notice);
                }
            else
                {
                // The menu item is marked DarkGray as soon as the dialog opens, even if the dialog
                // is then cancelled.
                step1ToolStripMenuItem.BackColor = System.Drawing.Color.DarkGray;
                // Propagation stays blocked while the dialog is open and during the rebuild. It is
                // enabled again afterwards whether the dialog was accepted or cancelled, or a step
                // threw, because both catch blocks handle the exception.
                this.button_Propagate.Enabled = false;
                // The dialog is seeded with the current Wavelength, Bend_Radius, Max_Radius,
                // Impedance and Power, and its text boxes are read back only when it returns OK.
                Initial_Values form = new Initial_Values(Wavelength, Bend_Radius, Max_Radius, Impedance, Power);
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                    try
                        {
                        // Fields are assigned one at a time as they are parsed. A bad entry in a
                        // later box therefore leaves the earlier fields already changed and skips
                        // the whole rebuild below.
                        old_Max_Radius = Max_Radius;
                        old_Wavelength = Wavelength;
                        old_Power = Power;
                        double old_Impedance = Impedance;
                        Wavelength = Double.Parse(form.textBox_wavelength.Text);
                        // When InputType equals CurrentOutput, a changed wavelength is refused and
                        // the old value restored. Max_Radius below is handled the same way.
                        if ((Wavelength != old_Wavelength) && (InputType == CurrentOutput))
                            {
                            MessageBox.Show("Cannot change wavelength in this Input Mode");
                            Wavelength = old_Wavelength;
                            }
                        Bend_Radius = Double.Parse(form.textBox_Bend_Radius.Text);
                        Max_Radius = Double.Parse(form.textBox_r_max.Text);
                        if ((Max_Radius != old_Max_Radius) && (InputType == CurrentOutput))
                            {
                            MessageBox.Show("Cannot change Max Radius in this Input Mode");
                            Max_Radius = old_Max_Radius;
                            }
                        Power = Double.Parse(form.textBox_Power.Text);
                        // In that mode a power change is accepted, and FirstInputPower and
                        // FirstPeakInIntensity are scaled by the new/old ratio. For example,
                        // changing from 2 to 3 multiplies both by 1.5. If old_Power is 0, the
                        // double division gives Infinity, or NaN for 0/0, rather than throwing.
                        if ((Power != old_Power) && (InputType == CurrentOutput))
                            {
                            var tmpRatio = Power / old_Power;
                            FirstInputPower = FirstInputPower * tmpRatio;
                            FirstPeakInIntensity = FirstPeakInIntensity * tmpRatio;
                            }
                        Impedance = Double.Parse(form.textBox_impedance.Text);
                        if ((Impedance != old_Impedance) && (InputType == CurrentOutput))
                            {
                            // gaussianFieldPoint makes amplitude go as the square root of
                            // Impedance, so the stored field is replaced by MM.Mult with factor
                            // sqrt(Impedance / old_Impedance). For example, going from 100 to 400
                            // gives a factor of 2.
                            InputField = MM.Mult(ref InputField, System.Math.Sqrt(Impedance / old_Impedance));
                            }
                        this.Cursor = Cursors.WaitCursor;



                        // Of the handlers here, only this one can change Max_Radius, and only this
                        // one calls CreateRadialVector before the rebuild.
                        CreateRadialVector();

                        // This is the same rebuild order the waveguide handlers use, except that
                        // step 1 never calls turnOffImagZ or findRefIndex and does not reset
                        // Acc_Z.
                        generateGainAndIndexFiles();
                        CalculateNAandV(coreIndex(), clad_index(), effectiveCoreRadius());
                        DrawGainIndexImages();
                        generateInputField();
                        Q = CalculateQ();
                        DrawInputImage();
                        // Earlier output is cleared and the project is marked unsaved, so the new
                        // settings are not shown next to results from the old ones.
                        clearOutput();
                        ProjectSaved = false;
                        displayTextOnMainWindow();
                        }
                    catch (System.FormatException ex)
                        {
                        // A FormatException here comes from Double.Parse on text that is not a
                        // number. Double.Parse reads the text using the current culture's number
                        // format.
                        MessageBox.Show(ex.Message);
                        }
                    catch (System.Exception ex)
                        {
                        MessageBox.Show(ex.Message);
                        }
                    }
                this.button_Propagate.Enabled = true;
                }
            }

        /// <summary>
        /// Only marks the menu item DarkGray. It opens no dialog and changes no field.
        /// </summary>
        private void step2ToolStripMenuItem_Click(object sender, EventArgs e)
            {
            step2ToolStripMenuItem.BackColor = System.Drawing.Color.DarkGray;
            }

        private void rectangularToolStripMenuItem_Click(object sender, EventArgs e)
            {
            if (AutoPropagate)
                {
                System.Windows.Forms.MessageBox.Show(TurnOffAPMessage, Notice);
                }
            else
                {
                this.button_Propagate.Enabled = false;
                // AngleVector and RadialVector are passed by ref, so the dialog's constructor can
                // replace the grid arrays this form holds, not just read them.
                RectangularWaveguide form = new RectangularWaveguide(Rect_Width, Rect_Height, D_R, Rect_Index0, Rect_Index1, Rect_Index2, Rect_Index3, Rect_Waveguide_Gain, Silica_Loss, DisplayType, Max_Radius, ref AngleVector, ref RadialVector);
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                    try
                        {
                        Rect_Width = Double.Parse(form.textBox_X.Text);
                        Rect_Height = Double.Parse(form.textBox_Y.Text);
                        Rect_Index0 = Double.Parse(form.textBox_n0.Text);
                        Rect_Waveguide_Gain = Double.Parse(form.textBox_Rect_Waveguide_Gain.Text);
                        Rect_Index1 = Double.Parse(form.textBox_n1.Text);
                        Rect_Index2 = Double.Parse(form.textBox_n2.Text);
                        Rect_Index3 = Double.Parse(form.textBox_n3.Text);
                        D_R = Double.Parse(form.textBox_D.Text);
                        Silica_Loss = Double.Parse(form.textBox_Silica_Loss.Text);
                        // CD and TaperedFiber change only after every box has parsed. A bad entry
                        // leaves them as they were, although some Rect_* fields may already hold
                        // new values.
                        CD = Rectangle;
                        TaperedFiber = false;
                        this.Cursor = Cursors.WaitCursor;

                        // Unlike the circular, hexagonal and concentric handlers, this one does
                        // not call CalculateNAandV.
                        generateGainAndIndexFiles();
                        DrawGainIndexImages();

                        generateInputField();
                        Q = CalculateQ();
                        DrawInputImage();
                        // When Imag_Z is set, turnOffImagZ runs in place of clearOutput and the
                        // ProjectSaved reset. Those two run only when Imag_Z is false.
                        if (Imag_Z) turnOffImagZ();
                        else
                            {
                            clearOutput();
                            ProjectSaved = false;
                            }

                        // The accumulated distance and its label are reset together so the display
                        // matches Acc_Z = 0.
                        Acc_Z = 0.0;
                        label_Acc_Z.Text = "0";

                        // findRefIndex runs only when the reference index is not set by hand, and
                        // only after the new index data and input field have been generated.
                        if (!ManualRefIndex) findRefIndex();

                        displayTextOnMainWindow();
                        }
                    catch (System.FormatException ex)
                        {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                        }
                    catch (System.Exception ex)
                        {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                        }
                    }
                this.button_Propagate.Enabled = true;
                }
            }

        private void circularToolStripMenuItem_Click(object sender, EventArgs e)
            {
            if (AutoPropagate)
                {
                System.Windows.Forms.MessageBox.Show(TurnOffAPMessage, Notice);
                }
            else
                {
                this.button_Propagate.Enabled = false;
                CircularWaveguide form = new CircularWaveguide(Silica_Index.Re, Core_Rings, Core_Ring_Radius, Core_Radius, Core_Index, Core_Gain, Cores_in_Ring, Silica_Loss, DisplayType, ref RadialVector, ref AngleVector, Max_Radius);
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                    try
                        {
                        // Setting Im to 0.0 makes the cladding index purely real, whatever
                        // imaginary part it had before.
                        Silica_Index.Re = Double.Parse(form.textBox_CladdingIndex.Text);
                        Silica_Index.Im = 0.0;
                        Silica_Loss = Double.Parse(form.textBox_SilicaLoss.Text);
                        // All six ring radii and core counts are parsed whatever Core_Rings is.
                        // Index 0 of Core_Ring_Radius and Cores_in_Ring is not set here.
                        Core_Rings = System.Convert.ToInt32(form.numericUpDown_Rings.Value);
                        Core_Ring_Radius[1] = Double.Parse(form.textBox_Radius_of_Ring_1.Text);
                        Core_Ring_Radius[2] = Double.Parse(form.textBox_Radius_of_Ring_2.Text);
                        Core_Ring_Radius[3] = Double.Parse(form.textBox_Radius_of_Ring_3.Text);
                        Core_Ring_Radius[4] = Double.Parse(form.textBox_Radius_of_Ring_4.Text);
                        Core_Ring_Radius[5] = Double.Parse(form.textBox_Radius_of_Ring_5.Text);
                        Core_Ring_Radius[6] = Double.Parse(form.textBox_Radius_of_Ring_6.Text);
                        Core_Radius[0] = Double.Parse(form.textBox_Radius_of_Cores_Ring_0.Text);
                        Core_Radius[1] = Double.Parse(form.textBox_Radius_of_Cores_Ring_1.Text);
                        Core_Radius[2] = Double.Parse(form.textBox_Radius_of_Cores_Ring_2.Text);
                        Core_Radius[3] = Double.Parse(form.textBox_Radius_of_Cores_Ring_3.Text);
                        Core_Radius[4] = Double.Parse(form.textBox_Radius_of_Cores_Ring_4.Text);
                        Core_Radius[5] = Double.Parse(form.textBox_Radius_of_Cores_Ring_5.Text);
                        Core_Radius[6] = Double.Parse(form.textBox_Radius_of_Cores_Ring_6.Text);
                        Core_Index[0] = Double.Parse(form.textBox_Ref_Index_Ring_0.Text);
                        Core_Index[1] = Double.Parse(form.textBox_Ref_Index_Ring_1.Text);
                        Core_Index[2] = Double.Parse(form.textBox_Ref_Index_Ring_2.Text);
                        Core_Index[3] = Double.Parse(form.textBox_Ref_Index_Ring_3.Text);
                        Core_Index[4] = Double.Parse(form.textBox_Ref_Index_Ring_4.Text);
                        Core_Index[5] = Double.Parse(form.textBox_Ref_Index_Ring_5.Text);
                        Core_Index[6] = Double.Parse(form.textBox_Ref_Index_Ring_6.Text);
                        Core_Gain[0] = Double.Parse(form.textbox_Gain_of_Cores_Ring_0.Text);
                        Core_Gain[1] = Double.Parse(form.textbox_Gain_of_Cores_Ring_1.Text);
                        Core_Gain[2] = Double.Parse(form.textbox_Gain_of_Cores_Ring_2.Text);
                        Core_Gain[3] = Double.Parse(form.textbox_Gain_of_Cores_Ring_3.Text);
                        Core_Gain[4] = Double.Parse(form.textbox_Gain_of_Cores_Ring_4.Text);
                        Core_Gain[5] = Double.Parse(form.textbox_Gain_of_Cores_Ring_5.Text);
                        Core_Gain[6] = Double.Parse(form.textbox_Gain_of_Cores_Ring_6.Text);
                        Cores_in_Ring[1] = Int32.Parse(form.textBox_Cores_in_Ring_1.Text);
                        Cores_in_Ring[2] = Int32.Parse(form.textBox_Cores_in_Ring_2.Text);
                        Cores_in_Ring[3] = Int32.Parse(form.textBox_Cores_in_Ring_3.Text);
                        Cores_in_Ring[4] = Int32.Parse(form.textBox_Cores_in_Ring_4.Text);
                        Cores_in_Ring[5] = Int32.Parse(form.textBox_Cores_in_Ring_5.Text);
                        Cores_in_Ring[6] = Int32.Parse(form.textBox_Cores_in_Ring_6.Text);
                        // The index check runs after every index has been parsed and before the
                        // ring geometry is checked.
                        CheckForIndexLessThanOne();
                        // Ring 1 must be at least the centre core radius plus the ring-1 core
                        // radius. For example, with Core_Radius[0] = 5, Core_Radius[1] = 4 and
                        // ring radius 8, the ring is below 9 and becomes 1.1·5 + 4 = 9.5.
                        if ((Core_Ring_Radius[1] < Core_Radius[0] + Core_Radius[1]) && Core_Rings > 0)
                            {
                            Core_Ring_Radius[1] = 1.1 * Core_Radius[0] + Core_Radius[1];
                            MessageBox.Show("1st ring radius was too small so I adjusted it.");
                            }
                        // Ring 2 must clear ring 1 by both core radii, and the test uses ring 1
                        // after any adjustment above. For example, with ring 1 = 9.5,
                        // Core_Radius[1] = 4, Core_Radius[2] = 3 and ring 2 = 15, the ring is
                        // below 16.5 and becomes 10.45 + 7 = 17.45. Rings 3 to 6 are not checked.
                        if ((Core_Ring_Radius[2] < Core_Ring_Radius[1] + Core_Radius[1] + Core_Radius[2]) && Core_Rings > 1)
                            {
                            Core_Ring_Radius[2] = 1.1 * Core_Ring_Radius[1] + Core_Radius[1] + Core_Radius[2];
                            MessageBox.Show("2nd ring radius was too small so I adjusted it.");
                            }
                        CD = Circular;
                        TaperedFiber = false;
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
                    catch (System.FormatException ex)
                        {
                        MessageBox.Show(ex.Message);
                        }
                    catch (System.Exception ex)
                        {
                        MessageBox.Show(ex.Message);
                        }
                    }
                this.button_Propagate.Enabled = true;
                }
            }

        private void hexagonalToolStripMenuItem_Click(object sender, EventArgs e)
            {
            if (AutoPropagate)
                {
                System.Windows.Forms.MessageBox.Show(TurnOffAPMessage, Notice);
                }
            else
                {
                this.button_Propagate.Enabled = false;
                // Unlike the circular and concentric dialogs, this one receives RadialVector and
                // AngleVector by value, not by ref.
                HexagonalWaveguide form = new HexagonalWaveguide(Silica_Index.Re, Core_Rings, Pitch, Core_Radius, Core_Index, Core_Gain, Silica_Loss, RadialVector, AngleVector, Max_Radius, DisplayType, Cores_in_Ring);
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                    try
                        {
                        Silica_Index.Re = Double.Parse(form.textBox_Cladding_Index.Text);
                        Silica_Index.Im = 0.0;
                        Silica_Loss = Double.Parse(form.textBox_Silica_Loss.Text);
                        Core_Rings = System.Convert.ToInt32(form.numericUpDown_Rings.Value);
                        Pitch = Double.Parse(form.textBox_Pitch.Text);
                        Core_Radius[0] = Double.Parse(form.textBox_Radius_of_Cores_Ring_0.Text);
                        // Rings 1 through Core_Rings all get the single radius from one text box.
                        // Rings beyond Core_Rings keep their earlier values, and a Core_Rings of 0
                        // sets none.
                        for (int i = 1; i <= Core_Rings; i++) Core_Radius[i] = Double.Parse(form.textBox_radius_of_remaining_cores.Text);
                        Core_Index[0] = Double.Parse(form.textBox_Ref_Index_Ring_0.Text);
                        Core_Index[1] = Double.Parse(form.textBox_Ref_Index_Ring_1.Text);
                        Core_Index[2] = Double.Parse(form.textBox_Ref_Index_Ring_2.Text);
                        Core_Index[3] = Double.Parse(form.textBox_Ref_Index_Ring_3.Text);
                        Core_Index[4] = Double.Parse(form.textBox_Ref_Index_Ring_4.Text);
                        Core_Index[5] = Double.Parse(form.textBox_Ref_Index_Ring_5.Text);
                        Core_Index[6] = Double.Parse(form.textBox_Ref_Index_Ring_6.Text);
                        Core_Gain[0] = Double.Parse(form.textbox_Gain_of_Cores_Ring_0.Text);
                        Core_Gain[1] = Double.Parse(form.textbox_Gain_of_Cores_Ring_1.Text);
                        Core_Gain[2] = Double.Parse(form.textbox_Gain_of_Cores_Ring_2.Text);
                        Core_Gain[3] = Double.Parse(form.textbox_Gain_of_Cores_Ring_3.Text);
                        Core_Gain[4] = Double.Parse(form.textbox_Gain_of_Cores_Ring_4.Text);
                        Core_Gain[5] = Double.Parse(form.textbox_Gain_of_Cores_Ring_5.Text);
                        Core_Gain[6] = Double.Parse(form.textbox_Gain_of_Cores_Ring_6.Text);
                        CheckForIndexLessThanOne();
                        // A run of outermost rings whose index exactly equals the cladding index
                        // is dropped from Core_Rings. For example, with Core_Rings = 4 and rings 4
                        // and 3 matching the cladding, the count falls to 2. Ring 1 matching alone
                        // would not drop anything, because only the trailing run is removed.
                        int tmpRings = Core_Rings;
                        for (int i = Core_Rings; i > 0; i--)
                            if ((Core_Index[i] == Silica_Index.Re) && (i == tmpRings)) tmpRings--;
                        Core_Rings = tmpRings;
                        // The pitch must be at least one core diameter. For example, a core radius
                        // of 4 with pitch 7 makes the pitch 2.1·4 = 8.4. The test runs only if a
                        // ring is left after the trimming above.
                        if ((Pitch < 2.0 * Core_Radius[1]) && Core_Rings > 0)
                            {
                            Pitch = 2.1 * Core_Radius[1];
                            MessageBox.Show("Core diameter was larger than the pitch so I adjusted the pitch.");
                            }
                        CD = Hexagonal;
                        TaperedFiber = false;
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
                    catch (System.FormatException ex)
                        {
                        MessageBox.Show(ex.Message);
                        }
                    catch (System.Exception ex)
                        {
                        MessageBox.Show(ex.Message);
                        }
                    }
                this.button_Propagate.Enabled = true;
                }
            }

        private void concentricToolStripMenuItem_Click(object sender, EventArgs e)
            {
            if (AutoPropagate)
                {
                System.Windows.Forms.MessageBox.Show(TurnOffAPMessage, Notice);
                }
            else
                {
                this.button_Propagate.Enabled = false;
                ConcentricWaveguide form = new ConcentricWaveguide(Silica_Index.Re, Core_Rings, Core_Radius, Core_Index, Core_Gain, Silica_Loss, ref RadialVector, ref AngleVector, Max_Radius, DisplayType, Cores_in_Ring);
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                    try
                        {
                        Silica_Index.Re = Double.Parse(form.textBox_Cladding_Index.Text);
                        Silica_Index.Im = 0.0;
                        Silica_Loss = Double.Parse(form.textBox_Silica_Loss.Text);
                        // Only entries 0 to 5 of Core_Radius, Core_Index and Core_Gain are read
                        // from this dialog.
                        Core_Rings = System.Convert.ToInt32(form.numericUpDown_Rings.Value);
                        Core_Radius[0] = Double.Parse(form.textBox_Radius_of_Cores_Ring_0.Text);
                        Core_Radius[1] = Double.Parse(form.textBox_Radius_of_Cores_Ring_1.Text);
                        Core_Radius[2] = Double.Parse(form.textBox_Radius_of_Cores_Ring_2.Text);
                        Core_Radius[3] = Double.Parse(form.textBox_Radius_of_Cores_Ring_3.Text);
                        Core_Radius[4] = Double.Parse(form.textBox_Radius_of_Cores_Ring_4.Text);
                        Core_Radius[5] = Double.Parse(form.textBox_Radius_of_Cores_Ring_5.Text);
                        Core_Index[0] = Double.Parse(form.textBox_Ref_Index_Ring_0.Text);
                        Core_Index[1] = Double.Parse(form.textBox_Ref_Index_Ring_1.Text);
                        Core_Index[2] = Double.Parse(form.textBox_Ref_Index_Ring_2.Text);
                        Core_Index[3] = Double.Parse(form.textBox_Ref_Index_Ring_3.Text);
                        Core_Index[4] = Double.Parse(form.textBox_Ref_Index_Ring_4.Text);
                        Core_Index[5] = Double.Parse(form.textBox_Ref_Index_Ring_5.Text);
                        Core_Gain[0] = Double.Parse(form.textbox_Gain_of_Cores_Ring_0.Text);
                        Core_Gain[1] = Double.Parse(form.textbox_Gain_of_Cores_Ring_1.Text);
                        Core_Gain[2] = Double.Parse(form.textbox_Gain_of_Cores_Ring_2.Text);
                        Core_Gain[3] = Double.Parse(form.textbox_Gain_of_Cores_Ring_3.Text);
                        Core_Gain[4] = Double.Parse(form.textbox_Gain_of_Cores_Ring_4.Text);
                        Core_Gain[5] = Double.Parse(form.textbox_Gain_of_Cores_Ring_5.Text);
                        CheckForIndexLessThanOne();
                        // One upward pass forces each outer radius to be above the one inside it,
                        // so a raise carries outward. For example, radii 5, 3, 2 with Core_Rings =
                        // 2 become 5, 5.000001, 5.000002. A warning box appears once for each pair
                        // adjusted.
                        for (int i = 0; i < Core_Rings; i++)
                            {
                            bool OuterWasSmaller = false;
                            if (Core_Radius[i] > Core_Radius[i + 1])
                                {
                                Core_Radius[i + 1] = Core_Radius[i] + 1.0E-06;
                                OuterWasSmaller = true;
                                }
                            if (OuterWasSmaller) MessageBox.Show("One outter core was smaller than an inner core so I adjusted it.", Warning);
                            }
                        CD = Concentric;
                        TaperedFiber = false;
                        this.Cursor = Cursors.WaitCursor;

                        generateGainAndIndexFiles();
                        CalculateNAandV(coreIndex(), clad_index(), effectiveCoreRadius());
                        DrawGainIndexImages();

                        generateInputField();
                        Q = CalculateQ();
                        DrawInputImage();
                        if (Imag_Z)
                            turnOffImagZ();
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
                    catch (System.FormatException ex)
                        {
                        MessageBox.Show(ex.Message);
                        }
                    catch (System.Exception ex)
                        {
                        MessageBox.Show(ex.Message);
                        }
                    }
                this.button_Propagate.Enabled = true;
                }
            }
        }
    }
