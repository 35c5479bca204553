/*
 * Derives waveguide properties for the main form from its fiber-geometry fields, refreshes the
 * labels and picture boxes that show them, and starts a propagation run. The classifiers isPCF,
 * isSPCF, isLeaky and isMCF read CD, Core_Rings, Core_Index and TaperedFiber, and most property
 * methods branch on them, so their results steer clad_index, effectiveCoreRadius, coreIndex and
 * the V/NA display together. GetModes needs CalculateNAandV to run first, because it passes the V
 * field on to MC.findFiberModes. A run starts when the Propagate button enables
 * timer_pre_propagate. That timer's tick calls Propagate, which sets Nz and enables
 * timer_Propagation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Management;

namespace WindowsFormsApplication1
{
    public partial class Main_Window : Form
    {
        //----------------------------------------------------------
        // PRIVATE TOOLS FOR CALCULATING WAVEGUIDE PROPERTIES
        //----------------------------------------------------------

        private double Veff() /*uses definition for MCF first found in "Adressing Technological Challenges in Multi-Core Optical Fiber Based Amplifiers for Space Division Multiplexed Communication Systems," B. Puttnam et al., Journal of Oct 2016, vol 34 num 2, p. 93-103*/
        {
            // Wavenumber k = 2π/λ. It multiplies the root of the weighted sum below.
            double OmegaOverC = 2 * Math.PI / Wavelength;
            // Starts the sum with the centre core's term (NA·a)², where the NA is taken against
            // the real part of the silica index.
            double RadicalSum = Math.Pow(Na(Core_Index[0], Silica_Index.Re) * Core_Radius[0], 2);

            // Each ring's term is weighted by its core count: findNumberOfCores for i minus
            // findNumberOfCores for i-1. For example, a centre core plus one ring of six identical
            // cores gives RadicalSum = 7(NA·a)², so Veff = √7·k·NA·a.
            for (int i = 1 /*index 0 was taken care of above*/; i <= Core_Rings; i++)
                RadicalSum += (HC_Tools.findNumberOfCores(i, CD, TaperedFiber, Cores_in_Ring) - HC_Tools.findNumberOfCores(i - 1, CD, TaperedFiber, Cores_in_Ring)) * Math.Pow(Na(Core_Index[i], Silica_Index.Re) * Core_Radius[i], 2);

            // Veff = k·√(Σ cores·(NA·a)²). It uses Wavelength, Core_Rings, Core_Index, Core_Radius
            // and Cores_in_Ring, so those arrays must hold an entry for each ring index up to
            // Core_Rings.
            return OmegaOverC * Math.Sqrt(RadicalSum);
        }

        /// <summary>
        /// Numerical aperture √|n_core² − n_clad²|.
        /// </summary>
        private double Na(double coreIndex, double claddingIndex)
        {
            // Math.Abs keeps the root real when the core index is below the cladding index, so an
            // air-hole ring still yields a positive NA. For example, 1.46 against 1.45 gives
            // √0.0291 ≈ 0.171.
            return Math.Sqrt(Math.Abs(Math.Pow(coreIndex, 2) - Math.Pow(claddingIndex, 2)));
        }

        /// <summary>
        /// Writes both the NA and V fields. GetModes reads V right after this call, so the call
        /// order matters there.
        /// </summary>
        private void CalculateNAandV(double coreIndex, double cladIndex, double coreRadius)
        {
            // NA always comes from the two passed indices, even when V below comes from the
            // per-ring Veff sum.
            NA = Na(coreIndex, cladIndex);
            if (isMCF())
                V = Veff();
            else
                // The definition for V may have a factor of (2 Pi / Wavelength) depending on the Ring you are in
                // This will cause the result to be way off of MODE... if the output index only differs a little.
                V = v(NA, coreRadius);
        }

        /// <summary>
        /// Returns the user's Q unchanged when Manual_Q is set. Otherwise it merges the index-based
        /// and input-based estimates and applies caps and floors.
        /// </summary>
        private int CalculateQ()
        {
            if (!Manual_Q)
            {
                // Both estimates are computed and the larger is kept. For example, 5 from the
                // input and 8 from the index gives 8.
                int Qfrominput = CalculateQfromInput();
                int Qfromindex = CalculateQfromIndex();
                if (Qfromindex > Qfrominput)
                    Qfrominput = Qfromindex; //use the larger of them

                // MaxQValue caps the result before the floors below are applied. So a floor of 12
                // or 18 can end up above MaxQValue.
                if (Qfrominput > MaxQValue)
                    Qfrominput = MaxQValue;

                // With Imag_Z set, Q is raised to at least 12.
                if (Imag_Z && Qfrominput < 12) // This is a super VERY rough attempt at this.
                    Qfrominput = 12;
                // A leaky structure raises Q to at least 18, which overrides the Imag_Z floor.
                if (isLeaky() && Qfrominput < 18)
                    Qfrominput = 18;

                return Qfrominput;
            }
            else
                return this.Q;
        }

        /// <summary>
        /// Estimates Q from the geometry selected by CD. The result is always even, and a bent
        /// fiber raises a zero result to 12.
        /// </summary>
        private int CalculateQfromIndex()
        {
            // 16 is only kept when CD matches none of the branches below.
            int Q = 16;
            if (CD == Circular && Core_Rings > 0)
            {
                
                // Ratio of the outermost ring radius to that ring's core radius, scaled by 1.2π.
                // Convert.ToInt32 rounds to the nearest integer. For example, a 20 µm ring radius
                // with 4 µm cores gives 1.2π·5 ≈ 18.85, which becomes 19.
                Q = Convert.ToInt32((1.2 * Math.PI) * Core_Ring_Radius[Core_Rings] / Core_Radius[Core_Rings]); //Q based on the largest ring radius

                // Integer division: 19 becomes 9.
                Q /= 2;
            }
            else if (CD == Circular && Core_Rings == 0)
                Q = 0;

            else if (CD == Hexagonal && Core_Rings > 0)
            {
                // For hexagonal layouts the outermost ring radius is taken as Core_Rings·Pitch,
                // and the first ring's core radius is used.
                Q = Convert.ToInt32((1.2 * Math.PI) * Core_Rings * Pitch / Core_Radius[1]);

                Q /= 2;
            }
            else if (CD == Hexagonal && Core_Rings == 0)
                Q = 0;

            else if (CD == Concentric)
                Q = 0;

            else if (CD == SegmentedHex)
                Q = Seg_Core_Rings * 6 + 6;

            else if (CD == GradedIndex)
                Q = 0;

            else if (CD == TaperedFiberType)
                Q = 0;

            else if (CD == GradedIndex)
                Q = 0;

            // A Bend_Radius below 5 counts as bent here, as it does in IndexSymmetry. A geometry
            // whose estimate is zero then gets 12.
            if (Q == 0 && Bend_Radius < 5) // not directly from the paper.
                Q = 12;

            // Rounds down to an even number, for example 9 to 8. Odd values lose one.
            Q = 2 * (Q / 2);
            return Q;
        }

        /// <summary>
        /// Finds the highest non-negative angular order that carries a noticeable share of the
        /// input field. It tests up to MaxQValue orders, independent of the index-based estimate.
        /// </summary>
        private int CalculateQfromInput()
        {
            int D, halfD, m;

            halfD = MaxQValue;  //allows more mode angles to be taken into account than which would be determined by Q from index alone
            // D basis functions cover orders −halfD through +halfD.
            D = 2 * halfD + 1;
            // AngleVector is passed by ref to Prop.ExpFourier, along with halfD.
            ComplexNumber[,] fourierBasis = Prop.ExpFourier(halfD, ref AngleVector);
            // Emk is indexed [radial sample, order column]. Column halfD holds order 0.
            ComplexNumber[,] Emk = MM.Mult(ref InputField, ref fourierBasis);  // projection of initial field onto the basis functions
            // MaxField sets the threshold that the order loop compares each entry against.
            double MaxField = CM.Magnitude(MM.Max(ref Emk));
            m = 0;
            // Scans only the non-negative orders, from column halfD upward.
            for (int i = halfD; i < D; i++)
            {
                for (int j = 0; j < RadialVectorLen; j++)
                {
                    double mag = CM.Magnitude(Emk[j, i]);
                    // Any radial sample above one hundredth of MaxField marks the order as
                    // present.
                    if (mag > MaxField / 100)  // any modes with projection values lower than 1/100 of the max don't count
                    {
                        // Orders rise with i, so m ends as the last qualifying order, not the
                        // count of them. For example, with halfD = 20, a hit in column 23 gives m
                        // = 3. If nothing qualifies, m stays 0.
                        m = i - halfD;
                    }
                }
            }
            return m;  // maximum order for non-zero value completion of a ring
        }

        /// <summary>
        /// Reports whether the refractive-index profile is rotationally symmetric. It checks the
        /// shape selected by CD, and then any bend, which always overrides.
        /// </summary>
        private bool IndexSymmetry()
        {
            bool isSymmetrical = false;

            // A tapered fiber counts as symmetric whatever CD is, unless the bend check below
            // clears it.
            if (TaperedFiber)  // Always circular 
                isSymmetrical = true;  

            else if (CD != Rectangle) 
            {
                // Only single-core circular or hexagonal layouts, concentric layouts, graded-index
                // fibers and the tapered type are symmetric. Any layout with core rings is not.
                if (((CD == Circular || CD == Hexagonal) && (Core_Rings == 0)) || (CD == Concentric) || (CD == GradedIndex) || (CD == TaperedFiberType))
                    isSymmetrical = true;
                else
                    isSymmetrical = false;
            }
            else 
            {
                isSymmetrical = false;
            }

            // This check runs last, so a bend overrides every case above.
            if (Bend_Radius < 5) // If there is bend, then the index profile is not symmetrical
                isSymmetrical = false;

            return isSymmetrical;
        }

        /// <summary>
        /// The input is symmetric only in two cases: a Gaussian with zero X and Y offsets, or a
        /// calculated mode where both selected mode numbers are 0.
        /// </summary>
        private bool InputSymmetry()
        {
            bool isSymmetrical = false;
            if ((InputType == Gaussian) && (X_Offset == 0) && (Y_Offset == 0))
                isSymmetrical = true;
            else if ((InputType == CalculatedMode) && (Mode_to_Propagate == 0) && (Mode_to_Propagate2 == 0))
                isSymmetrical = true;
            else
                isSymmetrical = false;

            return isSymmetrical;
        }

        /// <summary>
        /// A hexagonal layout counts as a photonic-crystal fiber when its centre index equals
        /// silica and there are at least two rings, one of which has index exactly 1. Exact double
        /// equality is used, so the indices must match the stored values exactly.
        /// </summary>
        private bool isPCF()
        {
            bool isPCF = false;

            // This assignment changes nothing, because isPCF is already false and the hexagonal
            // check below runs regardless.
            if (TaperedFiber) // The paper that this function was from said that the fiber could not be PCF if it was tapered.
                isPCF = false;

            if (CD == Hexagonal)
            {
                if (Core_Index[0] == Silica_Index.Re && Core_Rings > 1)
                {
                    for (int j = 1; j <= Core_Rings; j++)
                    {
                        if (Core_Index[j] == 1)
                            isPCF = true;
                    }
                }
            }
            return isPCF;
        }

        /// <summary>
        /// Circular counterpart of isPCF. A single ring is enough here, where the hexagonal case
        /// needs more than one.
        /// </summary>
        private bool isSPCF()
        {
            bool isSPCF = false;

            if (TaperedFiber)  
                isSPCF = false; 

            if (CD == Circular)
            {
                if (Core_Index[0] == Silica_Index.Re && Core_Rings > 0)
                {
                    for (int j = 1; j <= Core_Rings; j++)
                    {
                        if (Core_Index[j] == 1)
                            isSPCF = true;
                    }
                }
            }
            return isSPCF;
        }

        /// <summary>
        /// Leaky means a hexagonal or circular layout with a silica-index centre and exactly one
        /// ring, whatever that ring's index is. A circular fiber with one index-1 ring is therefore
        /// both SPCF and leaky. Callers test isSPCF before isLeaky, so the SPCF branch wins.
        /// </summary>
        private bool isLeaky()
        {
            bool isLeaky1 = false;

            if (TaperedFiber)  
                isLeaky1 = false;  

            if (CD == Hexagonal || CD == Circular)
            {
                if (Core_Index[0] == Silica_Index.Re && Core_Rings == 1)
                {
                    isLeaky1 = true;
                }
            }
            return isLeaky1;
        }

        /// <summary>
        /// A multi-core fiber is a hexagonal or circular layout with rings in which no entry, the
        /// centre included, has index exactly 1. A tapered fiber never qualifies, and in a circular
        /// layout the outermost ring must hold at least two cores.
        /// </summary>
        private bool isMCF()
        {
            bool isMCF1 = false;

            if ((CD == Hexagonal || CD == Circular) && (Core_Rings > 0))
            {
                isMCF1 = true;
                for (int j = 0; j <= Core_Rings; j++)
                {
                    if (Core_Index[j] == 1)
                        isMCF1 = false;
                }
            }

            // The taper check and the circular core-count check come after the loop, so either can
            // clear a true result.
            if (TaperedFiber) 
                isMCF1 = false;

            if (CD == Circular && Core_Rings > 0)
            {
                if (Cores_in_Ring[Core_Rings] < 2)
                    isMCF1 = false;
            }

            return isMCF1;
        }

        /// <summary>
        /// Decides whether a mode solution is attempted for the current structure. Each branch can
        /// only set the result to true, except the segmented-hex branch, which can also set it to
        /// false.
        /// </summary>
        private bool canCalculateMode()
        {
            bool canCalc = false;

            // Tapered fibers start as solvable. In the concentric, hexagonal and circular branches
            // this can only stay true, but the segmented-hex branch resets it.
            if (TaperedFiber)
            {
                canCalc = true;  
            }

            if (CD == Concentric)
            {
                // For a concentric layout, either a single region or a centre with higher index
                // than the first ring is solvable.
                if (Core_Rings == 0)
                    canCalc = true;
                else if (Core_Index[0] > Core_Index[1]) //only solve for MCF
                    canCalc = true;
            }
            else if (CD == Hexagonal)
            {
                // A single hexagonal core is solvable only when it is above the silica index.
                if (Core_Rings == 0 && Core_Index[0] > Silica_Index.Re)
                    canCalc = true;
                if (isPCF() == true)
                {
                    // For a PCF the centre index must exceed 1, the air-hole index.
                    if (Core_Index[0] > 1)
                        canCalc = true;
                }
                if (isLeaky() == true)
                    canCalc = true;
                else if (isMCF() == true)
                    canCalc = true;
            }
            else if (CD == Circular)
            {
                if (Core_Rings == 0 && Core_Index[0] > Silica_Index.Re)
                    canCalc = true;
                if (isSPCF() == true)
                {
                    if (Core_Index[0] > 1)
                        canCalc = true;
                }
                if (isLeaky() == true)
                    canCalc = true;
                else if (isMCF() == true)
                    canCalc = true;
            }
            else if (CD == SegmentedHex)
            {
                // Segmented-hex is solvable unless one of the six surrounding segments has a
                // higher index than the centre segment at entry 0.
                canCalc = true;

                // Entries 1 to 6 are the first ring of segments, so Seg_HexCoreIndex needs at
                // least seven entries.
                for (int i = 1; i < 7; i++)
                {
                    if (Seg_HexCoreIndex[0] < Seg_HexCoreIndex[i])
                        canCalc = false; // We can only calculate modes for segmented hex when the index has
                    // a maximum at its center, 6 cores is the max for this type
                }
            }

            return canCalc;
        }

        private void GetModes()
        {
            // Uses the same effective core index, cladding index and radius that
            // displayTextOnMainWindow reports. It also leaves the NA and V fields set for display.
            CalculateNAandV(coreIndex(), clad_index(), effectiveCoreRadius());
            // Must follow CalculateNAandV, because the V passed here is the field that call just
            // wrote.
            modes = MC.findFiberModes(Wavelength, MaxModes, coreIndex(), effectiveCoreRadius(), V);
            // For PCF and MCF structures, modes 1 to MaxModes−1 get their Beta and L set to 0, so
            // only entry 0 keeps a value. This assumes modes has at least MaxModes entries.
            if (isPCF() || isMCF())
            {
                // Get rid of all but the fundamental mode
                for (int i = 1; i < MaxModes; i++)
                {
                    modes[i].Beta = 0;
                    modes[i].L = 0;
                }
            }
        }

        /// <summary>
        /// Effective cladding index for the mode calculation. It defaults to the real part of the
        /// silica index and is replaced according to the structure type.
        /// </summary>
        private double clad_index() // this function would best used in the functions of the HC... super class.
        {
            double clad_index1 = Silica_Index.Re;

            if (TaperedFiber)
            {
                clad_index1 = Silica_Index.Re;
            }
            else if (CD == SegmentedHex)
            {
                if (Seg_Core_Rings > 0)
                {
                    // Segmented-hex uses the average index of the first segment ring as its
                    // cladding.
                    clad_index1 = indexOfSegRing(1);
                }
            }
            else if (CD == Concentric)
            {
                // With rings present, the concentric cladding is the first ring's index, not
                // silica.
                if (Core_Rings == 0)
                    clad_index1 = Silica_Index.Re; //only cladding
                else
                    clad_index1 = Core_Index[1];
            }
            else if (CD == Hexagonal && Core_Rings > 0)
            {
                // For a hexagonal PCF the cladding index comes from MC.find_nFSM. It uses the
                // first ring's core radius and the pitch, with 2000 as its last argument. The
                // display path uses 5000.
                if (isPCF())
                    clad_index1 = MC.find_nFSM(Wavelength, Silica_Index.Re, Core_Radius[1], Pitch, 1, 2000); // Uses first ring of cores to compute
                else if (isLeaky())
                    clad_index1 = .94 * Silica_Index.Re; // A rough approximation that should be ok 
                else
                    clad_index1 = Silica_Index.Re;
            }
            else if (CD == Circular)
            {
                // For a circular SPCF, the cladding index is the silica and air indices mixed by
                // the share of area the holes fill.
                if (isSPCF())
                {
                    // pStart ends on the last ring of the leading run of silica-index rings. It
                    // stops at the first ring that differs, and stays 1 if ring 1 already differs.
                    int pStart = 1;
                    for (int i = 1; i <= Core_Rings; i++)
                    {
                        if (Core_Index[i] == Silica_Index.Re)
                            pStart = i;
                        else
                            break;
                    }

                    try
                    {
                        // Annulus area running from three core radii inside ring pStart's centre
                        // line to three core radii outside the outermost ring.
                        double Atotal = Math.PI * (Math.Pow(Core_Ring_Radius[Core_Rings] + 3 * Core_Radius[Core_Rings], 2) - Math.Pow(Core_Ring_Radius[pStart] - 3 * Core_Radius[pStart], 2));
                        double Acore = 0;
                        // Adds the hole area of every ring from 1 to Core_Rings: each ring's core
                        // count times πa².
                        for (int i = 1; i <= Core_Rings; i++)
                            Acore += Math.Pow(Core_Radius[i], 2) * Math.PI * Cores_in_Ring[i];
                        double micro = Acore / Atotal;
                        // n = √(ns²(1−f) + f·1²), with the holes at index 1. For example, ns =
                        // 1.45 and f = 0.3 give √1.77175 ≈ 1.331.
                        clad_index1 = Math.Sqrt(Math.Pow(clad_index1, 2) * (1 - micro) + micro);
                    }
                    catch (Exception ex)
                    {
                        // If any exception occurs in the block above, the cladding falls back to
                        // silica and the message is shown, so the caller still gets a value.
                        clad_index1 = Silica_Index.Re;
                        MessageBox.Show(ex.Message);
                    }
                }
                else if (isLeaky())
                    clad_index1 = .94 * Silica_Index.Re; // A rough approximation that should be ok 
                else
                {
                    clad_index1 = Silica_Index.Re; // the silica index if not in the two situations already defined
                }
            }
            else
            {
                clad_index1 = Silica_Index.Re; // the silica index if not in the situations already defined
            }

            return clad_index1;
        }

        /// <summary>
        /// Share of the cross-section filled by cores: cores·(2a/Λ)² divided by (2·Rings+1)². For
        /// example, 7 cores, Rings = 1, a = 1 µm and Λ = 4 µm give 7·0.25/9 ≈ 0.194.
        /// </summary>
        private double FillFactor(int Rings)
        {
            double f = 0;
            int ncores = HC_Tools.findNumberOfCores(Rings, CD, TaperedFiber, Cores_in_Ring);
            // A single core or a tapered fiber gives a fill factor of 1.
            if (ncores > 1 && !TaperedFiber)
                f = ncores * Math.Pow(2 * Core_Radius[1] / Pitch, 2) / Math.Pow(2 * Rings + 1, 2);
            else
                f = 1;
            return f;
        }

        /// <summary>
        /// Mean index of one segmented-hex ring. Ring 0 is the centre segment, rings 1 and 2 are
        /// averaged from the table, and any higher ring is silica.
        /// </summary>
        private double indexOfSegRing(int Ring)
        {
            double SegRingIndex = Silica_Index.Re;
            double indexSum = 0;
            if (Ring == 0) //center cores
            {
                SegRingIndex = Seg_HexCoreIndex[0];
            }
            else if (Ring <= 2)
            {
                // The two cumulative core counts bound this ring's span of entries in
                // Seg_HexCoreIndex. The span runs from LastCores up to NumCores−1.
                int NumCores = HC_Tools.findNumberOfCores(Ring, CD, TaperedFiber, Cores_in_Ring);
                int LastCores = HC_Tools.findNumberOfCores(Ring - 1, CD, TaperedFiber, Cores_in_Ring);
                int NumCoresInRing = NumCores - LastCores;
                for (int i = LastCores; i < NumCores; i++)
                {
                    indexSum += Seg_HexCoreIndex[i];
                }
                // Divides by the core count of this ring alone, so the result is an average and
                // not a sum.
                SegRingIndex = indexSum / NumCoresInRing;
            }
            else if (Ring > 2)
            {
                SegRingIndex = Silica_Index.Re;
            }
            return SegRingIndex;
        }

        /// <summary>
        /// The outer radius the mode solver treats as the core. It is picked by structure type, and
        /// later matches override earlier ones.
        /// </summary>
        private double effectiveCoreRadius() // the effective core radius, a max radius for the CP calculator
        {
            double r = Core_Radius[0]; // Default

            if (TaperedFiber)
            {
                // A tapered fiber uses its largest core radius.
                r = MaxCoreRadius;
            }
            else if (CD == SegmentedHex)
            {
                // Segmented-hex uses half the segment pitch.
                r = Seg_Pitch / 2.0;
            }
            else
            {
                if (CD == Hexagonal)
                {
                    r = Core_Radius[0];// Default for Hexagonal Fiber

                    // For a PCF the radius becomes (i+1)·Pitch for the last inner ring, below
                    // Core_Rings, whose index equals silica.
                    if (isPCF())
                    {
                        for (int i = 0; i < Core_Rings; i++)  // This doesn't work for MCFs
                        {
                            if (Core_Index[i] == Silica_Index.Re)
                                r = (i + 1) * Pitch;
                        }
                    }
                    // The leaky and MCF cases come after the PCF case and replace its value. A
                    // leaky fiber reaches from the centre to the inner edge of the first ring of
                    // holes.
                    if (isLeaky())
                    {
                        r = Pitch - Core_Radius[1];
                    }
                    else if (isMCF())
                    {
                        // For an MCF the radius reaches the outer edge of the outermost hexagonal
                        // ring: Core_Rings·Pitch plus that ring's core radius.
                        r = Pitch * Core_Rings + Core_Radius[Core_Rings]; // 2 * Core_Radius[Core_Rings] was also used, but 1 should be enough
                    }
                }
                else if (CD == Circular) // If this fiber is a circularly symmetric one
                {
                    r = Core_Radius[0]; // Default for Circular Fiber

                    // For an SPCF the radius is the inner edge of the ring that follows the last
                    // inner silica-index ring.
                    if (isSPCF())
                    {
                        for (int i = 0; i < Core_Rings; i++)  // This doesn't work for MCFs
                        {
                            if (Core_Index[i] == Silica_Index.Re)
                                r = Core_Ring_Radius[i + 1] - Core_Radius[i + 1]; // Should use the inner ring just before the out cladding ring
                        }
                    }
                    else if (isLeaky())
                    {
                        // A leaky circular fiber uses the inner edge of ring 1.
                        r = Core_Ring_Radius[1] - Core_Radius[1];
                    }
                    else if (isMCF())
                    {
                        // For a circular MCF the radius reaches the outer edge of the outermost
                        // ring.
                        r = Core_Ring_Radius[Core_Rings] + Core_Radius[Core_Rings];  // 2 * Core_Radius[Core_Rings] was also used, but 1 should be enough
                    }
                }
            }
            return r;
        }

        /// <summary>
        /// Effective core index reported to the user and passed to the mode solver. PCF, SPCF and
        /// leaky structures use silica, and an MCF gets an equivalent single-core index.
        /// </summary>
        private double coreIndex()
        {
            double retVal = Core_Index[0]; // Default

            if (TaperedFiber)
            {
                retVal = Core_Index[0];
            }
            // Rectangle keeps Rect_Index0. The else-if chain below only matches hexagonal,
            // circular or segmented layouts, so it cannot replace that value.
            if (CD == Rectangle)
            {
                retVal = Rect_Index0;
            }
            if (CD == SegmentedHex)
            {
                retVal = Seg_HexCoreIndex[0];
            }
            else if (isPCF() || isSPCF())
            {
                retVal = Silica_Index.Re;
            }
            else if (isLeaky())
            {
                retVal = Silica_Index.Re;
            }
            else if (isMCF())
            {
                // a and V are the same values that effectiveCoreRadius and Veff supply elsewhere,
                // so the equivalent core matches the ring-weighted V.
                double a = effectiveCoreRadius();
                double V = Veff();
                double k = 2 * Math.PI / Wavelength;
                // Inverts V = k*a*sqrt(n^2 - ns^2) to get the single-core index that would give
                // the same Veff over the radius from effectiveCoreRadius().
                retVal = Math.Sqrt(Math.Pow(V / (k * a), 2) + Math.Pow(Silica_Index.Re, 2));
            }
            return retVal;
        }

        /// <summary>
        /// Switches the input to CurrentOutput so the next run continues from the last output. The
        /// first input's peak and power are kept for the gain and power labels.
        /// </summary>
        private void SetInputToCurrentOutput(bool resetAcc_Z)
        {

            // With no output yet, Acc_Z is reset. InputType is still set to CurrentOutput below,
            // and Propagate only copies the output into the input once the output is non-zero.
            if (MM.IsZero(ref OutputField))
            {

                Acc_Z = 0;
                label_Acc_Z.Text = "0";
                if (!this.NI2 && !this.GS2)
                    MessageBox.Show("No output currently exists so one propagation will occur before the output will be used as input.", Information);
            }
            else
            {
                // The block only runs on the first switch. Repeated calls while already in
                // CurrentOutput leave the field, Acc_Z and the first-run values untouched.
                if (InputType != CurrentOutput)
                {
                    // These First values are what displayPowerAndPeakI and displayAndCalculateGain
                    // report while in CurrentOutput.
                    FirstPeakInIntensity = PeakInIntensity;
                    FirstInputPower = InputPower;
                    // Nz must be current before Acc_Z below is computed from it.
                    SetNz();
                    calculateOnAxisISteps();
                    // Copies OutputField into InputField, with the same argument order that
                    // Propagate uses for this copy.
                    MM.Copy(ref OutputField, ref InputField);
                    if (resetAcc_Z)
                    {
                        Acc_Z = 0;
                        label_Acc_Z.Text = "0";
                    }
                    else
                    {
                        // Without a reset, Acc_Z counts the length already propagated: Nz·Delta_z.
                        Acc_Z = Nz * Delta_z;
                    }
                    DrawInputImage();
                }
            }
            InputType = CurrentOutput;
            label_Input_Type.Text = InputType;
        }

        /// <summary>
        /// Number of whole steps in length Z. The tiny added offset keeps exact multiples from
        /// truncating one step short. For example, Z = 1e-3 and Delta_z = 1e-5 could otherwise give
        /// 99.99… and truncate to 99 instead of 100.
        /// </summary>
        private void SetNz()
        {
            // Determines how big Nz is with some added error offset
            Nz = Convert.ToInt32(Math.Truncate((Z + .0000000001) / Delta_z));
        }

        //----------------------------------------------------------
        // ANY THINGS WITH THE IMAGE BOXES
        //----------------------------------------------------------

        private void PictureBox1_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking any of the four picture boxes passes its current Image to
            // DI.saveImageBPM.
            DI.saveImageBPM(PictureBox1.Image);
        }

        private void PictureBox2_DoubleClick(object sender, EventArgs e)
        {
            DI.saveImageBPM(PictureBox2.Image);
        }

        private void PictureBox3_DoubleClick(object sender, EventArgs e)
        {
            DI.saveImageBPM(PictureBox3.Image);
        }

        private void PictureBox4_DoubleClick(object sender, EventArgs e)
        {
            DI.saveImageBPM(PictureBox4.Image);
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // The Propagate button stays disabled while reDrawImages runs with the new
            // DisplayType, then is enabled again.
            DisplayType = "Grayscale";
            button_Propagate.Enabled = false;
            reDrawImages();
            button_Propagate.Enabled = true;
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            DisplayType = "Color";
            button_Propagate.Enabled = false;
            reDrawImages();
            button_Propagate.Enabled = true;
        }

        /// <summary>
        /// Only Pause and Reset are disabled. Propagate stays as it is.
        /// </summary>
        private void disableAutoPropButtons()
        {
            button_Pause.Enabled = false;
            button_Reset.Enabled = false;
        }

        /// <summary>
        /// Shows the power gain in dB, 10·log10(out/in), formatted like 3.01E0 for a doubling. A
        /// zero reference power leaves the label blank instead of dividing by zero.
        /// </summary>
        private void displayAndCalculateGain()
        {
            // In CurrentOutput mode the reference is the power captured before chaining began, so
            // the gain covers the whole chain, not just the last step.
            if (InputType == CurrentOutput) // Set this up to work right with the Auto propagation
            {
                if (FirstInputPower != 0)
                    label_power_gain.Text = String.Format("{0:0.00E0}", (10 * Math.Log10(OutputPower / FirstInputPower)));
                else
                    label_power_gain.Text = "";
            }
            else
            {
                if (InputPower != 0)
                    label_power_gain.Text = String.Format("{0:0.00E0}", (10 * Math.Log10(OutputPower / InputPower)));
                else
                    label_power_gain.Text = "";
            }
        }

        /// <summary>
        /// In CurrentOutput mode the input labels show the first input's values, matching the gain
        /// reference. The output labels always show the latest run.
        /// </summary>
        private void displayPowerAndPeakI()
        {
            if (InputType == CurrentOutput)
            {
                label_peak_input_intensity.Text = String.Format("{0:0.00E0}", FirstPeakInIntensity);
                label_input_power.Text = String.Format("{0:0.00E0}", FirstInputPower);
            }
            else
            {
                label_peak_input_intensity.Text = String.Format("{0:0.00E0}", PeakInIntensity);
                label_input_power.Text = String.Format("{0:0.00E0}", InputPower);
            }
            label_peak_output_intensity.Text = String.Format("{0:0.00E0}", PeakOutIntensity);
            label_output_power.Text = String.Format("{0:0.00E0}", OutputPower);
        }

        /// <summary>
        /// Zeroes every output field, buffer and output label and blanks the output picture. Acc_Z
        /// is kept when chaining from the current output, so the accumulated length survives.
        /// </summary>
        private void clearOutput() // Used at the beginning of Gaussian and Calculated Mode
        {
            MM.Initialize(ref OutputField, 0, 0);
            MM.Initialize(ref OutputIntensity, 0);
            MM.Initialize(ref XYconvertedImage, 0);
            MM.Initialize(ref BeamProfileMatrix, 0);
            OutputPower = 0;
            PeakOutIntensity = 0;
            // Draws the zeroed XYconvertedImage so the output box shows an empty frame rather than
            // the previous result.
            PictureBox4.Image = DI.DrawMatrix(ref XYconvertedImage, "", 0, 1, DisplayType, 1, LinearIntensity);
            button_Peak_I.Enabled = false;
            label_power_gain.Text = "";
            label_Mode_eff_index.Text = "";
            if (InputType != CurrentOutput)
            {
                Acc_Z = 0;
                label_Acc_Z.Text = "0";
            }
            label_output_power.Text = "0";
            label_peak_output_intensity.Text = "0";
            MM.Initialize(ref E_center, 0, 0);
            DisplayTaperedFiberInfo();
        }

        /// <summary>
        /// Shows the final core radius labels only for tapered fibers, using MinCoreRadius as the
        /// value.
        /// </summary>
        private void DisplayTaperedFiberInfo()
        {
            if (TaperedFiber)
            {
                label_final_core_radius.Visible = true;
                label_FinalCoreRadius.Visible = true;
                label_FinalCoreRadius.Text = String.Format("{0:0.00E0}", MinCoreRadius);
            }
            else
            {
                label_final_core_radius.Visible = false;
                label_FinalCoreRadius.Visible = false;
            }
        }

        /// <summary>
        /// Hides every V, NA, PCF-parameter and estimate label. displayTextOnMainWindow calls this
        /// first and then shows only the set that fits the structure.
        /// </summary>
        private void makeAllVandNALabelsInvisible()
        {
            label_NA.Visible = false;
            label_V.Visible = false;
            label_V_title.Visible = false;
            label_NA_title.Visible = false;
            label_NA_estimate.Visible = false; //"Above, NA and V ar estimates. This is only true when CD=Concentric or MCF"
            label_V_estimate.Visible = false;
            label_d_over_pitch.Visible = false;
            label_dOverPitch.Visible = false;
            label_nFSM.Visible = false;
            label_nSFM_value.Visible = false;
            label_NormalizeWavelength.Visible = false;
            label_pitchOverWavelength.Visible = false;
        }

        /// <summary>
        /// Refreshes every status label from the current fields. It also runs findRefIndex unless
        /// the reference index is manual, and writes Pitch for circular SPCF structures, so it
        /// changes state as well as showing it.
        /// </summary>
        private void displayTextOnMainWindow()
        {
            label_dimension.Text = string.Format("{0:0.000E0}", 2 * Max_Radius) + " m";

            // Setting these radio buttons fires their CheckedChanged handlers, which redraw the
            // images.
            if (DisplayType == "Grayscale")
                this.radioButton1.Checked = true;
            else
                this.radioButton2.Checked = true;

            if (LinearIntensity)
                this.radioButton_LinearI.Checked = true;
            else
                this.radioButton_NonLinearI.Checked = true;

            // When an output exists, chaining shows the accumulated Acc_Z. Otherwise it shows the
            // length of the single run.
            if (!MM.IsZero(ref OutputField))
            {
                if (InputType == CurrentOutput)
                {
                    label_Acc_Z.Text = string.Format("{0:0.000E0}", Acc_Z);
                }
                else
                {
                    label_Acc_Z.Text = string.Format("{0:0.000E0}", Nz * Delta_z);
                }
            }
            else
            {
                if (InputType != CurrentOutput)
                    label_Acc_Z.Text = "0";
            }

            label_Imag_Z.Text = Imag_Z.ToString();
            // The propagation group box turns red while Imag_Z is set.
            if (Imag_Z)
            {
                groupBox_Prop.BackColor = Color.Red;
            }
            else
            {
                groupBox_Prop.BackColor = Color.PowderBlue;
            }

            label_Step_Size.Text = string.Format("{0:0.000E0}", Delta_z);
            label_distance.Text = string.Format("{0:0.000E0}", Nz * Delta_z);
            label_Steps.Text = Nz.ToString();
            label_wavelength.Text = string.Format("{0:0.000E0}", Wavelength);
            label_Bend_Radius.Text = string.Format("{0:0.000E0}", Bend_Radius);

            // Rectangular guides show their cladding index Rect_Index1 in the silica slot.
            if (CD == Rectangle)
                label_Silica_Index.Text = String.Format("{0:0.0000}", Rect_Index1);
            else
                label_Silica_Index.Text = String.Format("{0:0.0000}", Silica_Index.Re);

            // Runs before the labels below, so ReferenceIndex is current when displayed.
            if (!this.ManualRefIndex)
                findRefIndex();
            label_RefIndex.Text = String.Format("{0:0.0000}", ReferenceIndex.Re);
            label_Mode_eff_index.Text = String.Format("{0:0.000000}", neff);
            label_Eff_Core_Index.Text = String.Format("{0:0.0000}", coreIndex());

            // Only radial lengths of 101, 201 and 401 have names. Any other length leaves the
            // label unchanged.
            if (RadialVectorLen == 101)
                label_Res.Text = "Normal";
            else if (RadialVectorLen == 201)
                label_Res.Text = "High";
            else if (RadialVectorLen == 401)
                label_Res.Text = "Very High";

            label_Q.Text = Q.ToString();
            label_MQ.Visible = Manual_Q;

            if (InputType == CalculatedMode)
                label_Input_Type.Text = "Calculated Mode";
            else
                label_Input_Type.Text = InputType;

            label_n2.Visible = NI | NI2;
            label_ni.Visible = NI | NI2;
            label_n2.Text = string.Format("{0:0.000E0}", nSquared);

            label_GS.Visible = (GS | GS2);
            label_Isat.Visible = (GS | GS2);

            // The I/H label appears only when gain saturation is on. H is shown when HGS is set.
            if (GS | GS2)
            {
                label_IorH.Visible = true;
                if (HGS)
                    label_IorH.Text = "H";
                else
                    label_IorH.Text = "I";
            }
            else
            {
                label_IorH.Visible = false;
            }
            label_Isat.Text = string.Format("{0:0.000E0}", Isat);

            // GS or NI takes precedence over GS2 or NI2 when both are set.
            if (GS | NI)
            {
                label_Mode.Text = "Mode 0";
                label_Mode.Visible = true;
            }
            else if (GS2 | NI2)
            {
                label_Mode.Text = "Mode 1";
                label_Mode.Visible = true;
            }
            else
            {
                label_Mode.Visible = false;
            }

            // The plain core radius label is hidden for layouts without a single simple core:
            // segmented-hex, rectangle and PCF.
            if (CD == SegmentedHex || CD == Rectangle || isPCF())
            {
                label_core_radius.Visible = false;
                label_CR.Visible = false;
            }
            else
            {
                label_core_radius.Visible = true;
                label_CR.Visible = true;
            }
            label_core_radius.Text = String.Format("{0:0.000E0}", Core_Radius[0]);

            if (isPCF() || CD == SegmentedHex || isMCF())
            {
                label_ECR.Visible = true;
                label_effective_core_radius.Visible = true;

                label_effective_core_radius.Text = String.Format("{0:0.00E0}", effectiveCoreRadius());
            }
            else
            {
                label_ECR.Visible = false;
                label_effective_core_radius.Visible = false;
            }


            if (CD == Circular || CD == Hexagonal || CD == Concentric || CD == TaperedFiberType || CD == GradedIndex)
                label_core_gain.Text = Core_Gain[0].ToString();
            else if (CD == Rectangle)
                label_core_gain.Text = Rect_Waveguide_Gain.ToString();
            else if (CD == SegmentedHex)
                label_core_gain.Text = Seg_HexCoreGain[0].ToString();
            else
                label_core_gain.Text = "0";

            makeAllVandNALabelsInvisible();

            // Standard NA and V are shown for solvable structures that are not PCF or SPCF, and
            // for leaky ones. Those values come from the fields that the last CalculateNAandV call
            // set.
            if (canCalculateMode() && (!(isPCF() || isSPCF()) || isLeaky()))
            {
                label_NA.Visible = true;
                label_V.Visible = true;
                label_V_title.Visible = true;
                label_NA_title.Visible = true;

                label_NA.Text = String.Format("{0:0.000}", NA);
                label_V.Text = String.Format("{0:0.000}", V);
                // Concentric layouts with rings, MCFs and leaky fibers mark NA and V as estimates.
                // Leaky fibers also show the hole diameter over pitch.
                if (CD == Concentric && Core_Rings > 0 || isMCF() || isLeaky())
                {
                    //Description
                    label_V_estimate.Visible = true;
                    label_NA_estimate.Visible = true;

                    if (isLeaky())  // written July 2015 to acompany the FMSM threorum..."Using FMSM to find the modes of a leaky MCF confinement loss curve never worked.The few references I have found that have this as a goal, don't explain how they were able to accomplish this. At this point, I cannot make a leaky MCF confinement loss curve."
                    {
                        label_d_over_pitch.Visible = true;
                        label_dOverPitch.Visible = true;
                        label_d_over_pitch.Text = String.Format("{0:0.000}", (Core_Radius[1] * 2) / Pitch);
                    }
                }
            }

            else if ((isPCF() || isSPCF()) && !isLeaky())
            {
                // Non-leaky PCF and SPCF structures get NA and V from the fundamental
                // space-filling index, computed here rather than read from the NA and V fields.
                label_d_over_pitch.Visible = true;
                label_dOverPitch.Visible = true;
                label_nFSM.Visible = true;
                label_nSFM_value.Visible = true;
                label_NA.Visible = true;
                label_V.Visible = true;
                label_V_title.Visible = true;
                label_NA_title.Visible = true;
                label_NormalizeWavelength.Visible = true;
                label_pitchOverWavelength.Visible = true;

                // Writes the Pitch field: for a circular SPCF, Pitch becomes the first ring
                // radius. Later calculations then use that value.
                if (CD == Circular)
                    Pitch = Core_Ring_Radius[1];
                label_d_over_pitch.Text = String.Format("{0:0.000}", (Core_Radius[1] * 2) / Pitch);
                // Uses 5000 as the last argument, where clad_index uses 2000, so the two nFSM
                // values can differ slightly.
                var nfsm = MC.find_nFSM(Wavelength, Silica_Index.Re, Core_Radius[1], Pitch, 1, 5000);  // 5000 steps for more precision
                label_nSFM_value.Text = String.Format("{0:0.00000}", nfsm);

                var NAvalue = MC.findNAforPCF(Silica_Index.Re, nfsm);
                label_NA.Text = String.Format("{0:0.000}", NAvalue);
                var Vvalue = MC.findVforPCF(Wavelength, effectiveCoreRadius(), NAvalue);
                label_V.Text = String.Format("{0:0.000}", Vvalue);
                label_NormalizeWavelength.Text = String.Format("{0:0.000}", Pitch / Wavelength);
            }

            label_CD.Text = CD;

            if (isPCF())
                label_PCF.Text = "True";
            else
                label_PCF.Text = "False";

            if (isMCF())
                label_MCF.Text = "True";
            else
                label_MCF.Text = "False";

            if (isLeaky())
                label_Leaky.Text = "True";
            else
                label_Leaky.Text = "False";

            // With auto-propagation on, the count label and Reset are enabled. The run count is
            // written in both cases but only made visible for NI2 or GS2.
            if (AutoPropagate)
            {
                label_AutoProbCount.Text = AutoPropCounts.ToString();
                label_AutoProbCount.Enabled = true;
                button_Reset.Enabled = true;
                if (NI2 || GS2)
                {
                    label_run_count.Visible = true;
                    label_run_count.Text = NI2RunCount.ToString();
                }
                label_run_count.Text = NI2RunCount.ToString();

            }
            else if (!AutoPropagate)
            {
                disableAutoPropButtons();
                radioButton_Auto_No.Checked = true;
            }
            displayPowerAndPeakI();
            displayAndCalculateGain();
            label_Manual_Radius.Visible = ManualPowerRadius;
            DisplayTaperedFiberInfo();

            turnOnAutoSaveLabel();
        }

        //----------------------------------------------------------
        // PROPAGATION STUFF
        //----------------------------------------------------------
        private void button_Propagate_Click(object sender, EventArgs e) // Actually executes the Gaussian Propagations
        {
            // In an NI2 or GS2 chain that has already run, asks before restarting, and returns if
            // the user declines.
            if (AutoPropagate && (NI2 || GS2) && NI2RunCount > 0)
            {
                if (MessageBox.Show("This will cause your simulation to start over. Are you sure you want that?", Confirm, MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
            }

            if (AutoPropagate)
            {
                // Restarts the auto-propagation counter for this press.
                AutoPropCounts = 0; // this is just for counting the current number of Gaussian props already done.

                if (NI2 || GS2)
                {

                    // InputField is reset from the saved original input, which is then copied into
                    // OutputField as well, so the chain restarts from the original beam.
                    MM.Copy(ref TempInputField, ref InputField); // restore original input.
                    // After the restore, InputField and OutputField hold the same original beam.
                    MM.Copy(ref InputField, ref OutputField);    // copy it into OutputField too
                    // Q is recomputed here because CalculateQfromInput reads the restored
                    // InputField.
                    Q = CalculateQ(); // Redetermine Q after the new input has been assigned
                    DrawInputImage(); //revert the input back
                    NI2RunCount = 0;
                    // The gain reference resets to the restored input's power.
                    FirstInputPower = InputPower;
                    Acc_Z = 0;

                    label_AutoProbCount.Visible = true;
                    label_run_count.Visible = true;
                    label_run_count.Text = NI2RunCount.ToString();
                    numericUpDown_AutoPropTo.Enabled = false;
                }

                displayTextOnMainWindow();
            }
            else if (!AutoPropagate)
            {
                disableAutoPropButtons();
            }
            // Propagation itself starts on timer_pre_propagate's tick, so the button handler
            // returns and the labels set above can refresh first.
            timer_pre_propagate.Enabled = true;
            progressBar1.Value = 0;
        }

        private void timer_pre_propagate_Tick(object sender, EventArgs e)
        {
            // Disables the timer at once so it fires only once per press.
            timer_pre_propagate.Enabled = false;
            // Clears the second index and gain matrices before each run.
            MM.Initialize(ref IndexMatrix2, 0);
            MM.Initialize(ref GainMatrix2, 0);

            Propagate();
        }

        /// <summary>
        /// Prepares the input and the controls for one run, then enables timer_Propagation, whose
        /// Tick carries on the stepping.
        /// </summary>
        private void Propagate()
        {
            // Chaining only replaces the input when a non-zero output exists. An empty output
            // leaves the existing input in place.
            if (InputType == CurrentOutput && !MM.IsZero(ref OutputField))
            {  // Whether or not the previous output is to be used for input
                MM.Copy(ref OutputField, ref InputField); //Set InputFiedl equal to OutputField
                DrawInputImage();
            }

            // Auto mode keeps the previous output state and only resets the beam profile. It
            // enables Pause and locks Propagate and the target count.
            if (AutoPropagate)
            {
                MM.Initialize(ref BeamProfileMatrix, 0);
                numericUpDown_AutoPropTo.Enabled = false;
                button_Pause.Text = "Pause";
                button_Pause.Enabled = true;
                button_Peak_I.Enabled = false;
                button_Propagate.Enabled = false;
            }
            else
            {
                // A single run clears all output first, then disables the buttons.
                clearOutput();
                disableButtons();
            }

            statusInfo("Processing--please wait.", Color.White, Color.Red);
            // Recomputes Nz from Z and Delta_z just before the timer starts, so the step count
            // matches the current settings.
            SetNz();
            timer_Propagation.Enabled = true;
        }
    }
}
