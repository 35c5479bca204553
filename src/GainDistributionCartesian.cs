/*
 * Builds gain maps on a square Cartesian grid of 2·RadialVectorLen − 1 points per side, spaced
 * delta, with the middle index on the axis. Circle is the shared disc test. Hexagonal, Concentric
 * and Circular start each GainMatrix with an MM.Initialize call on −Silica_Loss, then add at every
 * grid point the gain of each disc that contains it, so overlapping discs sum. Rectangle writes
 * −Silica_Loss plus a box gain directly. SegHex clears the grid to zero and fills hexagonal tiles
 * through gain_Segmented_Hex. Rectangle and SegHex index GainMatrix without allocating it, so it
 * must already be at least size by size.
 */
using System;

namespace WindowsFormsApplication1
{
    class GainDistributionCartesian
    {

        /// <summary>
        /// Converts both the point and the disc centre from polar (radius, angle) to X, Y and
        /// compares squared distances, so no square root is needed and points on the rim count as
        /// inside. Example: point (1, 0) against a disc centred at distance 1, angle 0, radius 0.5
        /// gives distance 0 and returns gainChange; point (2, 0) gives 1 &gt; 0.25 and returns 0.
        /// </summary>
        public static double Circle(double pointRadius, double pointAngle, double radiusOfCircle, double circleDistanceFromOrigin, double circleAngleRelativeToXaxis, double gainChange)
        {
            double circle_X = circleDistanceFromOrigin * Math.Cos(circleAngleRelativeToXaxis);
            double circle_Y = circleDistanceFromOrigin * Math.Sin(circleAngleRelativeToXaxis);

            double check_radius = Math.Pow(pointRadius * Math.Cos(pointAngle) - circle_X, 2) + Math.Pow(pointRadius * Math.Sin(pointAngle) - circle_Y, 2);
            double gain = 0;
            if (check_radius <= Math.Pow(radiusOfCircle, 2)) gain = gainChange;
            return gain;
        }

        public static void Hexagonal(ref double[,] GainMatrix, double Silica_Loss, int Core_Rings, string CD, bool TaperedFiber, int[] Cores_in_Ring, double Pitch, int RadialVectorLen, double[] Core_Radius, double[] Core_Gain, double delta)
        {
            MM.Initialize(ref GainMatrix, -Silica_Loss);
            Hex_Coordinate[] HexCoord = HC_Tools.loadHexagonalCoord(Core_Rings, CD, TaperedFiber, Cores_in_Ring);
            HexCoord = MM.Mult(HexCoord, Pitch);

            // %%%%%%%%%%%%%%%%%%%%%%% Calculation of Gain Profile %%%%%%%%%%%%%%%

            int size = 2 * RadialVectorLen - 1;
            for (int i = 0; i < size; i++)
            {
                // Index i maps to X = (i − RadialVectorLen + 1)·delta; with RadialVectorLen = 3
                // the five indices give −2δ, −δ, 0, δ, 2δ.
                double X = (i - RadialVectorLen + 1) * delta;

                for (int j = 0; j < size; j++)
                {
                    double Y = (j - (RadialVectorLen) + 1) * delta;
                    // The central core sits on the origin and always uses entry 0 of Core_Radius
                    // and Core_Gain; the point is passed to Circle in polar form, which turns it
                    // back into X, Y.
                    GainMatrix[i, j] = GainMatrix[i, j] + Circle(Math.Sqrt((X * X) + (Y * Y)), Math.Atan2(Y, X), Core_Radius[0], 0, 0, Core_Gain[0]);

                    if (Core_Rings > 0)
                    {
                        for (int k = 1; k <= Core_Rings; k++)
                        {
                            // Ring k of a hexagonal lattice holds 6k cores, so with core 0 at the
                            // centre it spans indices 1 + 6·k(k−1)/2 through 6·k(k+1)/2, the two
                            // sums below. Example: k = 1 gives 1..6 and k = 2 gives 7..18, so
                            // HexCoord needs 3R(R+1) + 1 entries and Core_Radius, Core_Gain need R
                            // + 1 for R = Core_Rings.
                            int triangular = 0;
                            for (int i1 = 0; i1 < k; i1++) triangular += i1;
                            int firstCore = 1 + (6 * triangular);
                            triangular = 0;
                            for (int i1 = 0; i1 <= k; i1++) triangular += i1;
                            int lastCore = 6 * triangular;
                            for (int core = firstCore; core <= lastCore; core++)
                            {
                                // Circle takes the disc centre in polar form, so each core centre
                                // is turned into distance and angle; all cores of ring k share
                                // Core_Radius[k] and Core_Gain[k].
                                double Core_Ring_Radius = Math.Sqrt(Math.Pow(HexCoord[core].Xc, 2) + Math.Pow(HexCoord[core].Yc, 2));
                                double Core_Ring_Angle = Math.Atan2(HexCoord[core].Yc, HexCoord[core].Xc);
                                GainMatrix[i, j] = GainMatrix[i, j] + Circle(Math.Sqrt((X * X) + (Y * Y)), Math.Atan2(Y, X), Core_Radius[k], Core_Ring_Radius, Core_Ring_Angle, Core_Gain[k]);
                            }
                        }
                    }
                }
            }
        }

        public static void Concentric(ref double[,] GainMatrix, double Silica_Loss, int RadialVectorLen, double[] Core_Radius, int Core_Rings, double[] Core_Gain, double delta)
        {
            MM.Initialize(ref GainMatrix, -Silica_Loss);

            // %%%%%%%%%%%%%%%%%%%%%%% Calculation of Gain Profile %%%%%%%%%%%%%%%
            int size = (2 * (RadialVectorLen)) - 1;
            for (int i = 0; i < size; i++)
            {
                double X = ((i) - RadialVectorLen + 1) * delta;

                for (int j = 0; j < size; j++)
                {
                    double Y = (j - RadialVectorLen + 1) * delta;
                    // Discs are stacked from the outermost index down: the disc at Core_Rings adds
                    // its full gain and each inner disc adds only the difference to the next
                    // index, so when radii grow with index a point inside disc j2 gains
                    // Core_Gain[j2] in total. Example: radii {1, 3}, gains {5, 2}: r = 0.5 gets 2
                    // + (5 − 2) = 5, r = 2 gets 2.
                    GainMatrix[i, j] = GainMatrix[i, j] + Circle(Math.Sqrt((X * X) + (Y * Y)), Math.Atan2(Y, X), Core_Radius[Core_Rings], 0, 0, Core_Gain[Core_Rings]);
                    if (Core_Rings > 0)
                    {
                        for (int j2 = Core_Rings - 1; j2 >= 0; j2--)
                        {
                            GainMatrix[i, j] = GainMatrix[i, j] + Circle(Math.Sqrt((X * X) + (Y * Y)), Math.Atan2(Y, X), Core_Radius[j2], 0, 0, Core_Gain[j2] - Core_Gain[(j2 + 1)]);
                        }
                    }
                }
            }
        }

        public static void Circular(ref double[,] GainMatrix, double Silica_Loss, int RadialVectorLen, double[] Core_Radius, double[] Core_Gain, int Core_Rings, bool TaperedFiber, int[] Cores_in_Ring, double[] Core_Ring_Radius, double delta)
        {
            MM.Initialize(ref GainMatrix, -Silica_Loss);
            // %%%%%%%%%%%%%%%%%%%%%%% Calculation of Gain Profile %%%%%%%%%%%%%%%
            int size = (2 * (RadialVectorLen)) - 1;
            for (int i = 0; i < size; i++)
            {
                double X = ((i) - RadialVectorLen + 1) * delta;
                for (int j = 0; j < size; j++)
                {
                    double Y = (j - RadialVectorLen + 1) * delta;
                    GainMatrix[i, j] = GainMatrix[i, j] + Circle(Math.Sqrt((X * X) + (Y * Y)), Math.Atan2(Y, X), Core_Radius[0], 0, 0, Core_Gain[0]);
                    // With TaperedFiber set, only the central core is laid down here.
                    if ((Core_Rings > 0) && (TaperedFiber == false))
                    {
                        for (int j1 = 1; j1 <= Core_Rings; j1++)
                        {
                            for (int j2 = 0; j2 < Cores_in_Ring[j1]; j2++)
                            {
                                // Cores are spread evenly from angle 0: four cores sit at 0, π/2,
                                // π and 3π/2, all at Core_Ring_Radius[j1]. Index 0 of
                                // Cores_in_Ring and Core_Ring_Radius is not read.
                                double Core_Ring_Angle = (((j2)) * ((2.0 * Math.PI) / (Cores_in_Ring[j1])));
                                GainMatrix[i, j] = GainMatrix[i, j] + Circle(Math.Sqrt((X * X) + (Y * Y)), Math.Atan2(Y, X), Core_Radius[j1], Core_Ring_Radius[j1], Core_Ring_Angle, Core_Gain[j1]);
                            }
                        }
                    }
                }
            }
        }

        public static void Rectangle(ref double[,] GainMatrix, double Silica_Loss, int RadialVectorLen, double Rect_Width, double Rect_Height, double Rect_Waveguide_Gain, double delta)
        {

            int size = (2 * (RadialVectorLen)) - 1;
            for (int i = 0; i < size; i++)
            {
                double X = (i - RadialVectorLen + 1) * delta;
                for (int j = 0; j < size; j++)
                {
                    double Y = (j - RadialVectorLen + 1) * delta;
                    // Each cell is reset here, discarding earlier contents; the box test is
                    // strict, so points exactly on an edge get only −Silica_Loss, unlike Circle,
                    // whose rim counts as inside.
                    GainMatrix[i, j] = -Silica_Loss;
                    if (Math.Abs(X) < Rect_Width / 2 && Math.Abs(Y) < Rect_Height / 2) GainMatrix[i, j] = GainMatrix[i, j] + Rect_Waveguide_Gain;
                }
            }
        }

        public static void SegHex(double d, double[] SegHexGain, int Seg_Core_Rings, int[] Cores_in_Ring, ref double[,] GainMatrix, int RadialVectorLen, double delta)
        {
            // Based on play2.m found in Matlab Gain/Index Distribution Scripts
            // Note that Seg_Core_Rings = Seg_HEX - 1
            // INPUTS
            // d = Segmented Hex Distance Between Faces
            // Seg_Core_Rings = Segmented Hexagonal Core Rings
            // SegHexGain = Segmented Hexagon Gain
            // GainMatrix = Non-Linear Propagator's Gain Matrix
            double CR = d * Math.Tan(30.0 * (Math.PI / 180.0));
            // CR = d·tan 30° = d/√3 is the half-height of a tile whose flat sides are d apart; for
            // d = 1 it is about 0.577. SegHexGain needs numOfCores entries.
            int numOfCores = HC_Tools.findNumberOfCores(Seg_Core_Rings, "Segmented Hexagonal", false, Cores_in_Ring);
            Hex_Coordinate[] HexCoord = HC_Tools.loadHexagonalCoord(Seg_Core_Rings, "Segmented Hexagonal", false, Cores_in_Ring);
            HexCoord = MM.Mult(HexCoord, d);
            // Calculate Segmented Hexagonal, output GainMatrix
            // %%%%%%%%%%%%%%%%%%%%%%% Calculation of Gain Profile %%%%%%%%%%%%%%%
            int size = 2 * RadialVectorLen - 1;
            for (int i = 0; i < size; i++)
            {
                double X = (i - RadialVectorLen + 1) * delta;
                for (int j = 0; j < size; j++)
                {
                    double Y = (j - (RadialVectorLen) + 1) * delta;
                    // The background here is 0, not −Silica_Loss.
                    GainMatrix[i, j] = 0;
                    for (int HC = 0; HC < numOfCores; HC++)
                    {
                        double Xprime = X - HexCoord[HC].Xc;
                        double Yprime = Y - HexCoord[HC].Yc;
                        // A cell takes the gain of the first tile in coordinate order that yields
                        // a non-zero value, and later tiles are skipped, so a point on a shared
                        // edge is not counted twice; a tile with gain 0 leaves the cell open.
                        if (GainMatrix[i, j] == 0) GainMatrix[i, j] = GainMatrix[i, j] + gain_Segmented_Hex(Xprime, Yprime, d, CR, SegHexGain[HC]);
                    }
                }
            }
        }

        /// <summary>
        /// The first test is a rhombus with tips at X = ±d and Y = ±CR; cutting it at |X| ≤ d/2
        /// leaves a hexagon with flat sides at X = ±d/2 and corners at (0, ±CR), where |Y| may
        /// reach CR/2 at the flats. Boundaries count as inside.
        /// </summary>
        public static double gain_Segmented_Hex(double X, double Y, double d, double CR, double gainChange)
        {
            double gain;
            if ((Math.Abs(Y) <= CR * (1 - (Math.Abs(X) / d))) && Math.Abs(X) <= d / 2) gain = gainChange; else gain = 0;
            return gain;
        }
    }
}
