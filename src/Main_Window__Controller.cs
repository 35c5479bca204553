/*
 * Builds the refractive-index and gain matrices for the selected core design and applies a bend
 * factor to the index. It also picks a reference index, leaves imaginary-Z mode, and clamps the
 * propagation distance and step, which sets the step count Nz. Other helpers update status colours
 * and compute a normalized frequency from the shared Wavelength field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Main_Window : Form
    {
        /// <summary>
        /// Fills IndexMatrixCartesian and GainMatrixCartesian for the design, then converts both
        /// with MM.cart_to_cyl and bends the index. If CD matches no branch and TaperedFiber is
        /// false, the Cartesian matrices keep their previous contents.
        /// </summary>
        private void generateGainAndIndexFiles()
        {
            // TaperedFiber is tested first, so it takes precedence over CD, and one call fills
            // both index and gain.
            if (TaperedFiber)
            {
                IndexDistributionCartesian.Tapered(Z, ref IndexMatrixCartesian, ref GainMatrixCartesian, Core_Index, 
                    Core_Gain, RadialVectorLen, Z1, Z2, Z3, Z4, n1, n2, n3, n4, n5, MaxCoreRadius, 
                    MinCoreRadius, RadialVector[1]);
            }
            else if (CD == Rectangle)
            {
                IndexDistributionCartesian.Rectangle(ref IndexMatrixCartesian, RadialVectorLen, RadialVector[1], Rect_Width, 
                    Rect_Height, D_R, Rect_Index0, Rect_Index1, Rect_Index2, Rect_Index3);
                GainDistributionCartesian.Rectangle(ref GainMatrixCartesian, Silica_Loss, RadialVectorLen, Rect_Width, 
                    Rect_Height, Rect_Waveguide_Gain, RadialVector[1]);
            }
            else if (CD == Circular)
            {
                IndexDistributionCartesian.Circular(Silica_Index, ref IndexMatrixCartesian, Core_Index, Core_Rings, 
                    Core_Radius, TaperedFiber, Cores_in_Ring, Core_Ring_Radius, RadialVectorLen, RadialVector[1]);
                GainDistributionCartesian.Circular(ref GainMatrixCartesian, Silica_Loss, RadialVectorLen, Core_Radius, 
                    Core_Gain, Core_Rings, TaperedFiber, Cores_in_Ring, Core_Ring_Radius, RadialVector[1]);
            }
            else if (CD == Hexagonal)
            {
                IndexDistributionCartesian.Hexagonal(Core_Rings, Silica_Index, Core_Index, ref IndexMatrixCartesian, 
                    Core_Radius, Pitch, RadialVectorLen, CD, TaperedFiber, Cores_in_Ring, RadialVector[1]);
                GainDistributionCartesian.Hexagonal(ref GainMatrixCartesian, Silica_Loss, Core_Rings, CD, TaperedFiber, 
                    Cores_in_Ring, Pitch, RadialVectorLen, Core_Radius, Core_Gain, RadialVector[1]);
            }
            else if (CD == Concentric)
            {
                IndexDistributionCartesian.Concentric(ref IndexMatrixCartesian, Silica_Index, Core_Index, Core_Rings, 
                    Core_Radius, RadialVectorLen, RadialVector[1]);
                GainDistributionCartesian.Concentric(ref GainMatrixCartesian, Silica_Loss, RadialVectorLen, 
                    Core_Radius, Core_Rings, Core_Gain, RadialVector[1]);
            }
            else if (CD == SegmentedHex)
            {
                IndexDistributionCartesian.SegHex(Seg_Pitch, Seg_HexCoreIndex, Seg_Core_Rings, Cores_in_Ring,
                    ref IndexMatrixCartesian, Silica_Index, RadialVectorLen, RadialVector[1]);
                GainDistributionCartesian.SegHex(Seg_Pitch, Seg_HexCoreGain, Seg_Core_Rings, Cores_in_Ring, ref GainMatrixCartesian,
                    RadialVectorLen, RadialVector[1]);
            }
            else if (CD == GradedIndex)
            {
                IndexDistributionCartesian.Quadratic(RadialVectorLen, RadialVector[1], ref IndexMatrixCartesian, Silica_Index, 
                    Core_Radius[0], np, Ce);
                // Core_Rings is set to zero on the form itself, not just for this call, so a later
                // saveData writes only slot 0 of the core arrays.
                Core_Rings = 0;
                GainDistributionCartesian.Circular(ref GainMatrixCartesian, Silica_Loss, RadialVectorLen, Core_Radius,
                    Core_Gain, Core_Rings, TaperedFiber, Cores_in_Ring, Core_Ring_Radius, RadialVector[1]);
            }
            IndexMatrix = MM.cart_to_cyl(IndexMatrixCartesian, AngleVectorLen);
            GainMatrix = MM.cart_to_cyl(GainMatrixCartesian, AngleVectorLen);
            // AddBend reads the IndexMatrix field, so IndexMatrix must already hold the converted
            // matrix before this line.
            IndexMatrix = AddBend(Bend_Radius);
        }

        /// <summary>
        /// Scales each index entry by sqrt(1 + 2x/bend), where x = r·cos θ. With x = 1 and bend =
        /// 100, the factor is sqrt(1.02), about 1.00995. A zero bend divides by zero, and 1 +
        /// 2x/bend below zero gives NaN.
        /// </summary>
        private ComplexNumber[,] AddBend(double bend)
        {
            ComplexNumber[,] NewIndex = new ComplexNumber[RadialVectorLen, AngleVectorLen];

            for (int i = 0; i < RadialVectorLen; i++)
            {
                for (int j = 0; j < AngleVectorLen; j++)
                {
                    double x = RadialVector[i] * Math.Cos(AngleVector[j]);
                    double bendFactor = Math.Sqrt(1 + (2 * x / bend));
                    NewIndex[i, j] = IndexMatrix[i, j] * bendFactor;
                }
            }
            return NewIndex;
        }

        /// <summary>
        /// Sets ReferenceIndex from the design and clears ManualRefIndex, so the computed value
        /// counts as automatic.
        /// </summary>
        private void findRefIndex()
        {
            ManualRefIndex = false;
            ReferenceIndex.Im = 0;

            if (isPCF())
            {
                ReferenceIndex.Re = MC.find_nFSM(Wavelength, Silica_Index.Re, Core_Radius[1], Pitch, 1, 5000);
            }
            else if (isLeaky())
            {
                ReferenceIndex.Re = 0.945 * Silica_Index.Re;
            }
            else
            {
                if (CD == Rectangle)
                {
                    // Takes the smallest of Rect_Index1, Rect_Index3 and Rect_Index2, then weights
                    // it 1:9 with the core index. For cladding 1.44, 1.45 and 1.46 with core 1.50,
                    // this gives (1.44 + 13.5) / 10 = 1.494.
                    if (Rect_Index1 < Rect_Index3)
                        ReferenceIndex.Re = Rect_Index1;
                    else
                        ReferenceIndex.Re = Rect_Index3;
                    if (ReferenceIndex.Re > Rect_Index2)
                        ReferenceIndex.Re = Rect_Index2;
                    ReferenceIndex = (ReferenceIndex + 9 * Rect_Index0) / 10;
                }
                else
                {
                    // This copies the cladding's imaginary part as well, replacing the zero set
                    // above.
                    ReferenceIndex = Silica_Index;
                }
            }
        }

        /// <summary>
        /// Restores the real-Z distance and step saved in TempZ and TempDelta_z. Imag_Z is cleared
        /// before CalculateZandDeltaZ runs, so the real-Z step limit of 1e-5 applies, not 10.
        /// </summary>
        private void turnOffImagZ()
        {
            Imag_Z = false;
            Acc_Z = 0;
            label_Acc_Z.Text = "0";
            AutoPropagate = false;
            Delta_z = TempDelta_z;
            Z = TempZ;
            if (!ManualRefIndex)
                findRefIndex();
            Z = CalculateZandDeltaZ(Z, Delta_z);
            ProjectSaved = false;
            clearOutput();
        }

        /// <summary>
        /// Returns a step of 1e-6, or 1e-7 for a leaky design or for a PCF whose Core_Radius[2] is
        /// smaller than the Wavelength field.
        /// </summary>
        private double CalculateDeltaZforImagZ(double no, double neig, double wavelength)
        {
            double imagZ_DZ = 1.0e-6;
            if ((isPCF() && Core_Radius[2] < Wavelength) || isLeaky())
                imagZ_DZ = 1.0e-07;
            return imagZ_DZ;
        }

        /// <summary>
        /// Raises any core index below 1 to exactly 1 and shows one message if anything changed. It
        /// checks Core_Rings + 1 slots for ring designs and all 19 segments for SegmentedHex.
        /// </summary>
        private void CheckForIndexLessThanOne()
        {
            bool adjusted = false;
            if (CD == Hexagonal || CD == Circular || CD == Concentric)
            {
                for (int i = 0; i <= Core_Rings; i++)
                {
                    if (Core_Index[i] < 1)
                    {
                        Core_Index[i] = 1;
                        adjusted = true;
                    }
                }
            }

            else if (CD == SegmentedHex)
            {
                for (int i = 0; i < 19; i++)
                {
                    if (Seg_HexCoreIndex[i] < 1)
                    {
                        Seg_HexCoreIndex[i] = 1;
                        adjusted = true;
                    }
                }
            }
            if (adjusted)
                MessageBox.Show("You had at least one index that was less than one so I set it equal to 1.");
        }

        /// <summary>
        /// Clamps the step to between 1e-7 and 1e-5, or to at most 10 in imaginary-Z mode, and
        /// raises z to at least one step. It stores the step in Delta_z, sets Nz, and returns z
        /// rounded down to a whole number of steps. For example, z = 2.5e-5 with step 1e-5 gives Nz
        /// = 2 and returns 2e-5.
        /// </summary>
        private double CalculateZandDeltaZ(double z, double delta_z)
        {
            double min_Delta_z = 1e-7;
            double max_Delta_z = 1.0e-5;
            if (Imag_Z)
                max_Delta_z = 10;

            bool dataFixed = false;
            if (delta_z < min_Delta_z)
            {
                delta_z = min_Delta_z;
                dataFixed = true;
            }
            else if (delta_z > max_Delta_z)
            {
                delta_z = max_Delta_z;
                dataFixed = true;
            }
            if (z < delta_z)
            {
                z = delta_z;
                dataFixed = true;
            }

            Delta_z = delta_z;

            if (dataFixed)
                MessageBox.Show("I made some necessary changes.", Information);

            // The 1.0000001 factor keeps a quotient that lands just under a whole number, such as
            // 2.9999999999999996, from truncating one step short. Convert.ToInt32 throws
            // OverflowException if z / Delta_z exceeds int.MaxValue.
            Nz = System.Convert.ToInt32(Math.Truncate(z * 1.0000001 / Delta_z));
            double actualZ = Nz * Delta_z;

            // Must follow the Nz assignment, which it reads.
            calculateOnAxisISteps();

            return actualZ;
        }

        private void calculateOnAxisISteps()
        {
            // Spreads on-axis samples over about 200 points: Nz = 1000 gives 5, and Nz = 50 gives
            // 0.25, which is raised to 1. The result is a double, so Nz = 1010 gives 5.05.
            OnAxisIradSteps = System.Convert.ToDouble(Nz) / 200;
            if (OnAxisIradSteps < 1)
                OnAxisIradSteps = 1;
        }

        private void statusInfo(string textMessage, Color foreground, Color background)
        {
            label_Status.Text = textMessage;
            label_Status.ForeColor = foreground;
            label_Status.BackColor = background;
            label_AutoSaveON.BackColor = background;
            groupBox_Status_Info.BackColor = background;
            // Color equality also compares named-colour state, so an equal ARGB value built with
            // Color.FromArgb does not match Color.Red here and gets black text.
            if (background == Color.Red || background == Color.Blue || background == Color.Green)
                groupBox_Status_Info.ForeColor = Color.White;
            else
                groupBox_Status_Info.ForeColor = Color.Black;
        }

        /// <summary>
        /// Computes 2π·(radius / Wavelength)·na, so radius and Wavelength must use the same unit.
        /// With radius 5, Wavelength 1 and na 0.1, the result is about 3.14.
        /// </summary>
        private double v(double na, double radius)
        {
            return 2*Math.PI * (radius / Wavelength) * na;
        }
    }
}
