/*
 * Advances an optical field along z with a finite-difference scheme on a polar grid, holding the
 * field as 2Q + 1 angular Fourier columns, mode j in column j + Q. Driver projects the input onto
 * those columns, builds the coupling KV and the stencil arrays a, b, c, then runs Nz steps. In
 * each step one task per mode runs step, which forms a right-hand side, adds the SVk coupling
 * unless the index is symmetric, and solves a tridiagonal system. Driver samples the on-axis value
 * and optional line profiles, then sums the modes back over angle and divides by r. The tasks read
 * instance fields Driver sets beforehand, so overlapping Driver calls on one instance would share
 * them.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    class Propagation
    {

        public ComplexNumber[,] Driver(ref ComplexNumber[,] InputField, 
            ref ComplexNumber[,] AveOutputField, 
            ref double[] RadialVector, 
            ref double[] AngleVector, 
            double wavelength, 
            ComplexNumber n0, 
            ref ComplexNumber[,] IndexMatrix, 
            ref double[,] IndexMatrix2, 
            ref double[,] GainMatrix, 
            ref double[,] GainMatrix2, 
            double delta_z, 
            int Nz, 
            double Acc_Z,
            bool symmetricIndex,
            int Qq, 
            bool NI, 
            bool GS,
            bool TaperedFiber, 
            double[] Core_Index, 
            double[] Core_Gain,
            double Z1, double Z2, double Z3, double Z4,
            ComplexNumber n1, ComplexNumber n2, ComplexNumber n3, ComplexNumber n4, ComplexNumber n5,
            double MaxCoreRadius, double MinCoreRadius,
            double OnAxisIradSteps,
            ref ComplexNumber[] E_center,
            bool imagZ,
            bool RecordBeamProfile,
            ref double[,] BeamProfileMatrix)
        {
            // RadialGrids is the outer radial row M used by step and Tridiagonal; rows 0 and M are
            // boundary rows.
            RadialVectorLen = RadialVector.Length; RadialGrids = RadialVectorLen - 1;
            AngleVectorLen = AngleVector.Length; AngleGrids = AngleVectorLen - 1;
            Q = Qq;

            a = new double[RadialVectorLen];
            b = new ComplexNumber[RadialVectorLen, 2 * Q + 1];
            c = new double[RadialVectorLen];

            // IradOnAxisLen is the step count the next on-axis sample must exceed; it grows by
            // OnAxisIradSteps after each sample.
            double IradOnAxisLen = OnAxisIradSteps;// setting default value for this stage.
            SymmetricIndex = symmetricIndex;

            Wavelength = wavelength;
            Ref_Index = n0;
            double delta_r = RadialVector[1];
            ComplexNumber[,] EField;
            ImagZ = imagZ;



            Delta_z = new ComplexNumber(delta_z, 0);
            ComplexNumber minus_one = new ComplexNumber(-1, 0);
            // With ImagZ the step is multiplied by minus one and CM.i, and gamma and the step
            // right-hand sides use that value, while equivalent_delta_z advances by CM.Magnitude
            // of it.
            if (ImagZ) Delta_z = minus_one * Delta_z * CM.i;

            if (NI || GS) MM.Initialize(ref AveOutputField, 0.0, 0.0);

            ComplexNumber[,] Field_Lpf;
            ComplexNumber[,] SumField = new ComplexNumber[RadialVectorLen, 2 * Q + 1];

            // Row 0 gets a small non-zero radius, 10⁻⁴ of the step, for the later element-wise
            // products and divisions by RadialVector; being an array element, the change is also
            // seen by the caller.
            RadialVector[0] = 1.0E-4 * delta_r;
            // gamma = 8π·n0·Δr²/(λ·Δz) is the weight of the z-difference in b and in each step's
            // right-hand side.
            gamma = 8.0 * Math.PI * Ref_Index * Math.Pow(delta_r, 2) / (Wavelength * Delta_z);

            ComplexNumber[,] Exp_Fourier = ExpFourier(Q, ref AngleVector);
            Ef = MM.Mult(ref InputField, ref Exp_Fourier);


            // delta_r_k_2 = (2πΔr/λ)²; it scales KV and, times n0², the diagonal of b.
            double delta_r_k_2 = Math.Pow(delta_r * 2 * Math.PI / Wavelength, 2);
            CalculateKV(delta_r_k_2, ref KV, ref IndexMatrix, ref AngleVector, ref IndexMatrix2, ref GainMatrix, ref GainMatrix2, NI, GS, ref Exp_Fourier);
            Coefficients(ref KV, gamma, delta_r_k_2, ref RadialVector);
            ComplexNumber[] rE_column;
            // calculating the temporary field Ef
            int c0 = -Q;
            // Each mode column goes through MM.MultEbyE with RadialVector and is stored back; the
            // stencil in Coefficients is written for r times the field, and divideBy_r and
            // PartialConstruction divide by RadialVector on the way out.
            while (c0 <= Q)
            {
                rE_column = MM.MultEbyE(RadialVector, MM.ColumnOf(ref Ef, c0 + Q));
                MM.InsertColumn(ref Ef, ref rE_column, c0 + Q);
                c0++;
            }

            // Multithreaded stuff
            System.Threading.Tasks.Task<int>[] task = new System.Threading.Tasks.Task<int>[(2 * Q + 1)];
            Func<object, int> step_function = step;

            //On Axis Irrad Stuff---------                

            ComplexNumber E_axis_sum = new ComplexNumber(0, 0);
            // (2·Ef[1] − 0.5·Ef[2]) / r1 equals (4·u1 − u2)/(2Δr), the second-order one-sided
            // slope at r = 0 of a quantity u that is zero there, summed over modes. Example: u1 =
            // 1, u2 = 2, Δr = 1 gives (4 − 2)/2 = 1.
            for (c0 = 0; c0 <= 2 * Q; c0++)
            {
                E_axis_sum += (((2 * Ef[1, c0]) - (0.5 * Ef[2, c0])));
            }
            E_center[0] = (E_axis_sum / RadialVector[1]);
            ComplexNumber[] profileField;
            double[] Intensity_Vector;
            if (RecordBeamProfile)
            {
                profileField = PartialConstruction(ref Ef, ref AngleVector, ref RadialVector);
                Intensity_Vector = MM.Intensity(ref profileField);
                MM.InsertColumn(ref BeamProfileMatrix, ref Intensity_Vector, 0);
            }
            //End of on axis stuff--------            
            double equivalent_delta_z;

            int sampleCount = 0;
            ComplexNumber[,] IndexMatrixTemp2 = new ComplexNumber[(2 * (RadialVectorLen)) - 1, (2 * (RadialVectorLen)) - 1];
            double[,] GainMatrixTemp2 = new double[(2 * (RadialVectorLen)) - 1, (2 * (RadialVectorLen)) - 1];
            for (int c1 = 1; c1 <= Nz; c1++)//main loop
            {
                // With Nz under 201 every step is sampled; otherwise a sample is taken at the
                // first step past each multiple of OnAxisIradSteps, so a value of 5 samples c1 =
                // 6, 11, 16. Only sampleCount below 201 is stored, so E_center and
                // BeamProfileMatrix need 201 slots, slot 0 holding the input.
                E_axis_sum.Re = 0.0; E_axis_sum.Im = 0.0;
                //On Axis Irrad Stuff
                if (((c1 / IradOnAxisLen) > 1.0) || (Nz < 201.0))// count up to 201, take equally spaced points 
                {
                    sampleCount++;
                    for (c0 = 0; c0 <= 2 * Q; c0++)
                    {
                        E_axis_sum += (((2 * Ef[1, c0]) - (0.5 * Ef[2, c0])));
                    }
                    if (sampleCount < 201) E_center[sampleCount] = (E_axis_sum / RadialVector[1]);
                    if (RecordBeamProfile && sampleCount < 201)
                    {
                        profileField = PartialConstruction(ref Ef, ref AngleVector, ref RadialVector);
                        Intensity_Vector = MM.Intensity(ref profileField);
                        MM.InsertColumn(ref BeamProfileMatrix, ref Intensity_Vector, sampleCount);
                    }
                    IradOnAxisLen += OnAxisIradSteps;
                }
                //End On Axis Irrad Stuff--------
                equivalent_delta_z = (c1 * CM.Magnitude(Delta_z)) + Acc_Z;

                // For a taper the Cartesian index and gain maps are rebuilt for this position,
                // mapped to the polar grid, and KV and b recomputed before the tasks start. The
                // temporary maps are allocated once outside the loop.
                if (TaperedFiber)
                {
                    IndexDistributionCartesian.Tapered(equivalent_delta_z,
                        ref IndexMatrixTemp2,
                        ref GainMatrixTemp2,
                        Core_Index,
                        Core_Gain,
                        RadialVectorLen,
                        Z1, Z2, Z3, Z4,
                        n1, n2, n3, n4, n5,
                        MaxCoreRadius, MinCoreRadius,
                        RadialVector[1]);
                    IndexMatrix = MM.cart_to_cyl(IndexMatrixTemp2, AngleVectorLen);
                    GainMatrix = MM.cart_to_cyl(GainMatrixTemp2, AngleVectorLen);
                    CalculateKV(delta_r_k_2, ref KV, ref IndexMatrix, ref AngleVector, ref IndexMatrix2, ref GainMatrix, ref GainMatrix2, NI, GS, ref Exp_Fourier);
                    Coefficients(ref KV, gamma, delta_r_k_2, ref RadialVector);
                }
                EfTemp = Ef;
                // Without a symmetric index the loop waits for each task before starting the next,
                // so they run one after another because SVk reads other modes' columns. With a
                // symmetric index each task reads and writes only its own column qq, so they
                // overlap, and WaitAll holds the step until every mode is done.
                for (int c2 = 0; c2 <= 2 * Q; c2++)//calculates E[c2]
                {
                    task[c2] = System.Threading.Tasks.Task<int>.Factory.StartNew(step_function, c2);
                    if (!SymmetricIndex)
                    {
                        System.Threading.Tasks.Task[] tmp = new System.Threading.Tasks.Task[1]; tmp[0] = task[c2];
                        System.Threading.Tasks.Task.WaitAny(tmp);
                    }
                }
                System.Threading.Tasks.Task.WaitAll(task);


                // For nonlinear index or gain saturation, each step's field, passed through MM.Div
                // with Nz, is added into SumField, which is reconstructed into AveOutputField
                // after the loop as the average over the Nz steps.
                if (NI || GS)
                {
                    Field_Lpf = MM.Div(ref Ef, Nz);
                    SumField = MM.Add(ref SumField, ref Field_Lpf);
                }
            }
            // divideBy_r turns each angle column back into the field and repairs row 0.
            EField = Construction(ref Ef, ref AngleVector);
            if (NI || GS) AveOutputField = Construction(ref SumField, ref AngleVector);
            divideBy_r(ref EField, ref RadialVector);
            if (NI || GS) divideBy_r(ref AveOutputField, ref RadialVector);

            return EField;
        }

        /// <summary>
        /// Advances one mode; qq is its column index, 0..2Q.
        /// </summary>
        private int step(object objectParam)
        {
            int qq = (int)objectParam;
            ComplexNumber[] EfCol_qq;
            int M = RadialGrids;
            ComplexNumber boundary_ratio;
            boundary_ratio = new ComplexNumber();

            ComplexNumber[] DE_RHS = new ComplexNumber[RadialVectorLen];
            ComplexNumber minus_one = new ComplexNumber(-1, 0);
            ComplexNumber[] d = new ComplexNumber[RadialVectorLen];
            // d holds minus the explicit stencil on interior rows 1..M−1; b − 2·CM.i·gamma turns
            // the +CM.i·gamma in b into −CM.i·gamma, so the explicit and implicit sides differ
            // only in that sign, a Crank–Nicolson-style split.
            for (int j = 1; j <= M - 1; j++)
            {
                ComplexNumber one = c[j] * (EfTemp[j + 1, qq]);
                ComplexNumber two = (b[j, qq] - (2 * CM.i * gamma)) * EfTemp[j, qq];
                ComplexNumber three = a[j] * (EfTemp[j - 1, qq]);
                d[j] = minus_one * (one + two + three);
            }
            d[M].Re = 0; d[M].Im = 0;
            ComplexNumber[] EfCol_qq_1 = MM.ColumnOf(ref EfTemp, qq);
            // The outer row is tied to the last interior row by the ratio of the last two interior
            // values; if the field grows toward the edge or E[M−2] is zero, the ratio is 1.
            // Example: E[M−2] = 2 and E[M−1] = 1 give 0.5.
            if ((Math.Abs(CM.Magnitude(EfCol_qq_1[(M - 2)])) < Math.Abs(CM.Magnitude(EfCol_qq_1[(M - 1)]))) || (CM.Magnitude(EfCol_qq_1[(M - 2)]) == 0))
            {
                boundary_ratio.Re = 1; boundary_ratio.Im = 0;
            }
            else
            {
                boundary_ratio = EfCol_qq_1[(M - 1)] / EfCol_qq_1[(M - 2)];
            }
            // With a symmetric index the coupling term is zero and f reduces to d.
            if (SymmetricIndex)
            {
                MM.Initialize(ref DE_RHS, 0.0, 0.0);
            }
            else
            {
                DE_RHS = SVk(qq, ref EfTemp, ref KV);
            }
            ComplexNumber[] b_qq_col = MM.ColumnOf(ref b, qq);
            ComplexNumber[] f = MM.Sub(d, DE_RHS);
            // Tridiagonal overwrites rows 1..M of the array it is given and returns it; row 0
            // keeps its previous value.
            EfCol_qq = Tridiagonal(ref b_qq_col, ref f, ref EfCol_qq_1, boundary_ratio);

            MM.InsertColumn(ref Ef, ref EfCol_qq, qq);
            return qq;
        }

        /// <summary>
        /// Divides every angle column by RadialVector, then replaces row 0, which sits at the tiny
        /// radius set in Driver, by the linear extrapolation 2·f1 − f2; f1 = 3 and f2 = 4 give 2.
        /// The field must have AngleVectorLen columns.
        /// </summary>
        private void divideBy_r(ref ComplexNumber[,] field, ref double[] RadialVector)
        {
            ComplexNumber[] Field_Mult_RadVector = new ComplexNumber[RadialVectorLen];
            for (int j3 = 0; j3 < AngleVectorLen; j3++)
            {
                ComplexNumber[] zeta = MM.ColumnOf(ref field, j3);
                Field_Mult_RadVector = MM.DivEbyE(ref zeta, ref RadialVector);
                Field_Mult_RadVector[0] = (Field_Mult_RadVector[1] * 2) - Field_Mult_RadVector[2];
                MM.InsertColumn(ref field, ref Field_Mult_RadVector, j3);
            }
        }

        /// <summary>
        /// NI adds the second index map and GS subtracts the second gain map; then n² plus
        /// CM.i·(−λ·n0/π) times the gain is multiplied by Exp_F and scaled by delta_r_k_2. kV is
        /// passed by ref, so the caller's KV is replaced. Coefficients reads column Q of it, so it
        /// must run after this.
        /// </summary>
        private void CalculateKV(double delta_r_k_2, 
            ref ComplexNumber[,] kV, 
            ref ComplexNumber[,] IndexMatrix, 
            ref double[] AngleVector, 
            ref double[,] IndexMatrix2, 
            ref double[,] GainMatrix, 
            ref double[,] GainMatrix2, 
            bool NI, 
            bool GS, 
            ref ComplexNumber[,] Exp_F)
        {
            // NI = NONLINEAR INDEX
            // GS = GAIN SATURATION
            ComplexNumber[,] NI_Index;//    (m) The nonlinear index used in the nonlinear index vectorial TMHE Propagator.
            if (NI)
                NI_Index = MM.Add(ref IndexMatrix, ref IndexMatrix2);
            else
                NI_Index = IndexMatrix;
            double[,] GS_Gain;//     (m) The nonlinear gain used in the gain saturation vectorial TMHE Propagator.
            if (GS)
                GS_Gain = MM.Sub(ref GainMatrix, ref GainMatrix2);
            else
                GS_Gain = GainMatrix;
            ComplexNumber[,] Index_2 = MM.Pow(ref NI_Index, 2);
            ComplexNumber multiplier = CM.i * (-Wavelength * Ref_Index / Math.PI);
            ComplexNumber[,] n_minus_2 = MM.Add(Index_2, MM.Mult(multiplier, GS_Gain));
            ComplexNumber[,] kV_2 = MM.Mult(ref n_minus_2, ref Exp_F);
            kV = MM.Mult(kV_2, delta_r_k_2);

        }

        /// <summary>
        /// Sums column j + Q of kV times column qq − j of ef, a convolution over mode index. The
        /// limits keep both indices in 0..2Q: j runs from −Q to qq when qq &lt; Q, else from qq −
        /// 2Q to Q; with Q = 2, qq = 1 uses −2..1 and qq = 3 uses −1..2. The j = 0 term, already on
        /// b's diagonal, is removed before doubling.
        /// </summary>
        private ComplexNumber[] SVk(int qq, ref ComplexNumber[,] ef, ref ComplexNumber[,] kV)
        {
            ComplexNumber[] k_E = new ComplexNumber[RadialVectorLen];
            ComplexNumber[] k;
            ComplexNumber[] EfCol;
            int lower_Q_bound = qq - Q;
            int lower_limit, upper_limit;
            if (lower_Q_bound < 0)
            {
                lower_limit = -Q;
                upper_limit = qq;
            }
            else
            {
                lower_limit = lower_Q_bound - Q;
                upper_limit = Q;
            }
            for (int j = lower_limit; j <= upper_limit; j++)
            {
                k = MM.ColumnOf(ref kV, j + Q);
                EfCol = MM.ColumnOf(ref ef, qq - j);
                k_E = MM.Add(k_E, MM.MultEbyE(k, EfCol));
            }
            k = MM.ColumnOf(ref kV, Q);
            EfCol = MM.ColumnOf(ref ef, qq);

            k_E = MM.Mult(MM.Sub(k_E, MM.MultEbyE(k, EfCol)), 2.0);
            return k_E;
        }

        /// <summary>
        /// Builds an AngleVector.Length by 2Qq + 1 matrix. Row 0 of exp_m is cleared; exp_m starts
        /// from MM.Pow(expAngle, −Qq − 1) and is stepped once by expAngle before each column is
        /// stored, each column scaled by AngleStep/2π.
        /// </summary>
        public ComplexNumber[,] ExpFourier(int Qq, ref double[] AngleVector)
        {
            double AngleStep = AngleVector[1];
            ComplexNumber[] expAngle = MM.Exp(MM.Mult(CM.i, AngleVector));
            ComplexNumber[] exp_m = MM.Pow(expAngle, -Qq - 1);
            ComplexNumber[] column;
            ComplexNumber[,] ExpFourier = new ComplexNumber[AngleVector.Length, 2 * Qq + 1];
            exp_m[0] = new ComplexNumber(0, 0);
            double multiplier = AngleStep / (2 * Math.PI);
            for (int j2 = 0; j2 <= (2 * Qq); j2++)
            {
                exp_m = MM.MultEbyE(exp_m, expAngle);
                column = MM.Mult(multiplier, exp_m);
                MM.InsertColumn(ref ExpFourier, ref column, j2);
            }
            return ExpFourier;
        }

        /// <summary>
        /// At each radius and angle, sums the 2Q + 1 mode columns, weighting mode j by CM.Exp of −j
        /// times that angle.
        /// </summary>
        private ComplexNumber[,] Construction(ref ComplexNumber[,] Ef, ref double[] AngleVector)
        {
            ComplexNumber[,] EField = new ComplexNumber[RadialVectorLen, AngleVectorLen];
            ComplexNumber term;
            for (int o = 0; o < AngleVectorLen; o++)
            {
                for (int m = 0; m < RadialVectorLen; m++)
                {
                    for (int j = -Q; j <= Q; j++)
                    {
                        term = Ef[m, j + Q] * CM.Exp(CM.i * (-j * AngleVector[o]));
                        EField[m, o] = EField[m, o] + term;
                    }
                }
            }
            return EField;
        }

        /// <summary>
        /// Builds a 201-point line through the axis: points 99 down to 0 use the middle angle
        /// sample and 101 up to 200 the last one, at rows i·step for i = 1..100 with step =
        /// (RadialVectorLen − 1)/100 in integer division. RadialVectorLen = 1001 gives step 10 and
        /// rows 10..1000; below 101, step is 0 and every point reads row 0.
        /// </summary>
        private ComplexNumber[] PartialConstruction(ref ComplexNumber[,] Ef, ref double[] AngleVector, ref double[] RadialVector)
        {
            int step = (((RadialVectorLen) - 1) / 100);
            int LineProfilePoints = 201;
            int MidPoint = (LineProfilePoints - 1) / 2;
            ComplexNumber[] TempField = new ComplexNumber[LineProfilePoints];
            ComplexNumber exp_1;
            int AngleZero = (AngleVectorLen - 1) / 2;
            int AnglePi = (AngleVectorLen - 1);
            ComplexNumber temp;
            for (int i = 1; i <= MidPoint; i++)
            {
                int i_plus = i + MidPoint;
                int i_minus = MidPoint - i;
                int j = i * step;
                for (int J = -Q; J <= Q; J++)
                {
                    exp_1 = Ef[j, J + Q] * CM.Exp(CM.i * (-J * AngleVector[AngleZero]));
                    temp = exp_1 / RadialVector[j];
                    TempField[i_minus] = TempField[i_minus] + (temp);
                    exp_1 = Ef[j, J + Q] * CM.Exp(CM.i * (-J * AngleVector[AnglePi]));
                    temp = exp_1 / RadialVector[j];
                    TempField[i_plus] = TempField[i_plus] + (temp);
                }
                // The centre is the mean of its neighbours; it is recomputed each pass, but both
                // neighbours are complete after the first.
                TempField[MidPoint] = (TempField[MidPoint + 1] + TempField[MidPoint - 1]) / 2;
            }
            return TempField;
        }

        /// <summary>
        /// Thomas algorithm for a[j]·E[j−1] + bb[j]·E[j] + c[j]·E[j+1] = d[j] on rows 1..M−1, using
        /// E[j] = P[j+1]·E[j+1] + F[j+1]; row 1 has no a[1] term, which treats row 0 as zero.
        /// </summary>
        private ComplexNumber[] Tridiagonal(ref ComplexNumber[] bb, ref ComplexNumber[] d, ref ComplexNumber[] EfCol_qq, ComplexNumber boundary_ratio)
        {
            ComplexNumber denom;



            int M = RadialGrids;
            ComplexNumber[] P = new ComplexNumber[RadialVectorLen];
            ComplexNumber[] F = new ComplexNumber[RadialVectorLen];

            P[2] = -c[1] / (bb[1]);
            F[2] = d[1] / (bb[1]);

            for (int j = 2; j <= M - 1; j++)
            {
                denom = bb[j] + (a[j] * P[j]);
                P[j + 1] = -c[j] / denom;
                F[j + 1] = (d[j] - (a[j] * F[j])) / denom;
            }
            // Putting E[M] = boundary_ratio·E[M−1] into E[M−1] = P[M]·E[M] + F[M] gives this; back
            // substitution then fills rows M−2 down to 1, and E[M] is set last.
            EfCol_qq[M - 1] = F[M] / (1 - boundary_ratio * P[M]);
            for (int i = M - 2; i >= 1; i--)
            {
                EfCol_qq[i] = (P[i + 1] * EfCol_qq[i + 1]) + F[i + 1];
            }
            EfCol_qq[M] = boundary_ratio * EfCol_qq[M - 1];
            return EfCol_qq;
        }

        /// <summary>
        /// a[n] and c[n], 1 ± 1/(2n), weight rows n − 1 and n + 1: n = 1 gives 1.5 and 0.5. With (1
        /// − j²)/n² − 2 on the diagonal they match the central difference of u'' − u'/r + (1 −
        /// j²)u/r² at r = nΔr, the mode-j Laplacian for u = r times the field. Row 0 is not filled.
        /// </summary>
        private void Coefficients(ref ComplexNumber[,] kV, ComplexNumber gamma, double delta_r_k_2, ref double[] RadialVector)
        {
            ComplexNumber[] kV_0 = MM.ColumnOf(ref kV, Q);
            ComplexNumber i_gamma, delta_r_k_2_n0_2;
            // n = 1..size,
            delta_r_k_2_n0_2 = (delta_r_k_2 * (Ref_Index * Ref_Index));
            double one_minus_j2, inv_2n;
            for (int n = 1; n < RadialVectorLen; n++)
            {
                inv_2n = 1.0 / (2 * n);
                a[n] = 1.0 + inv_2n;
                c[n] = 1.0 - inv_2n;
                for (int j = -Q; j <= Q; j++)
                {
                    int j1 = j + Q;
                    one_minus_j2 = 1.0 - Math.Pow(j, 2);
                    i_gamma = CM.i * gamma;
                    b[n, j1] = (one_minus_j2 / Math.Pow(n, 2)) - 2.0 - delta_r_k_2_n0_2 + i_gamma + kV_0[n];
                }
            }
        }

        public Propagation()
        {

        }

        /// <summary>
        /// State Driver fills before starting tasks: a, c per radius, b per radius and mode column,
        /// KV the mode-space coupling, Ef the field being advanced and EfTemp the one the tasks
        /// read.
        /// </summary>
        int RadialGrids, AngleGrids, RadialVectorLen, AngleVectorLen;
        int Q;
        double[] a, c;
        ComplexNumber[,] b, Ef, EfTemp, KV;
        ComplexNumber gamma, Ref_Index, Delta_z;
        bool SymmetricIndex, ImagZ;
        double Wavelength;

    }
}
