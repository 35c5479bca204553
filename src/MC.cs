using System;
using System.Collections.Generic;
using MathNet.Numerics;

namespace WindowsFormsApplication1
{
  /// <summary>
  /// Mode calculations in the scalar (LP) approximation: guided modes of a step-index fibre and
  /// the fundamental space-filling mode of a triangular hole lattice.
  /// </summary>
  static class MC
  {
    /// <summary>
    /// The LP modes of the step-index fibre, sorted by Beta, largest first. The array always has
    /// maxModes entries; entries beyond the guided modes have Beta 0 and L 0.
    /// </summary>
    public static Mode[] findFiberModes( double wavelength, int maxModes, double coreIndex, double coreRadius, double V )
    {
      const int steps = 2000;
      double k = 2 * Math.PI / wavelength;
      List<Mode> found = new List<Mode>();

      for ( int L = 0; ; L++ )
      {
        int rootsOfL = 0;
        double u0 = V * 1e-6;
        double f0 = lpEquation( L, u0, V );
        for ( int i = 1; i <= steps; i++ )
        {
          // The last point sits just below V so that roots close to cutoff are still bracketed.
          double u1 = i < steps ? V * i / steps : V * ( 1 - 1e-10 );
          double f1 = lpEquation( L, u1, V );
          if ( f0 * f1 < 0 )
          {
            double u = bisectLP( L, u0, u1, f0, f1, V );
            if ( !double.IsNaN( u ) )
            {
              Mode mode;
              mode.L = L;
              mode.Beta = Math.Sqrt( k * k * coreIndex * coreIndex - ( u / coreRadius ) * ( u / coreRadius ) );
              found.Add( mode );
              rootsOfL++;
            }
          }
          u0 = u1;
          f0 = f1;
        }
        if ( rootsOfL == 0 ) break;
      }

      found.Sort( ( a, b ) => b.Beta.CompareTo( a.Beta ) );
      Mode[] modes = new Mode[maxModes];
      for ( int i = 0; i < maxModes && i < found.Count; i++ )
        modes[i] = found[i];
      return modes;
    }

    /// <summary>
    /// u J_{L-1}(u)/J_L(u) + w K_{L-1}(w)/K_L(w), zero at an LP mode (J_{-1} = -J_1, K_{-1} = K_1).
    /// </summary>
    private static double lpEquation( int L, double u, double V )
    {
      double w = Math.Sqrt( V * V - u * u );
      double jRatio = L == 0 ? -SpecialFunctions.BesselJ( 1, u ) / SpecialFunctions.BesselJ( 0, u )
                             : SpecialFunctions.BesselJ( L - 1, u ) / SpecialFunctions.BesselJ( L, u );

      // K_{L-1}/K_L by upward recurrence, K_{n+1} = K_{n-1} + (2n/w) K_n, which neither
      // overflows for small w nor underflows for large w.
      double kRatio = SpecialFunctions.BesselKScaled( 1, w ) / SpecialFunctions.BesselKScaled( 0, w );
      for ( int n = 0; n < L; n++ )
        kRatio = 1 / ( kRatio + 2 * n / w );

      return u * jRatio + w * kRatio;
    }

    /// <summary>
    /// Bisects a sign change of lpEquation; returns NaN when |f| grew, i.e. the bracket held a
    /// pole of J_L rather than a root.
    /// </summary>
    private static double bisectLP( int L, double a, double b, double fa, double fb, double V )
    {
      double fLimit = Math.Min( Math.Abs( fa ), Math.Abs( fb ) );
      for ( int n = 0; n < 60; n++ )
      {
        double m = 0.5 * ( a + b );
        double fm = lpEquation( L, m, V );
        if ( fa * fm <= 0 )
          b = m;
        else
        {
          a = m;
          fa = fm;
        }
      }
      double root = 0.5 * ( a + b );
      return Math.Abs( lpEquation( L, root, V ) ) < fLimit ? root : double.NaN;
    }

    /// <summary>
    /// Effective index of the fundamental space-filling mode of the triangular hole lattice, with
    /// the hexagonal unit cell replaced by a circle of equal area. Beta is scanned from k*nSilica
    /// down towards k*nHole in the given number of steps, and the first root is refined by
    /// bisection.
    /// </summary>
    public static double find_nFSM( double wavelength, double nSilica, double holeRadius, double pitch, double nHole, int steps )
    {
      double k = 2 * Math.PI / wavelength;
      double cellRadius = pitch * Math.Sqrt( Math.Sqrt( 3 ) / ( 2 * Math.PI ) );
      double step = k * ( nSilica - nHole ) / steps;

      // The scan starts just below k*nSilica, where u = 0 would make Y0 and Y1 infinite.
      double beta0 = k * nSilica * ( 1 - 1e-12 );
      double f0 = fsmEquation( beta0, k, nSilica, nHole, holeRadius, cellRadius );
      for ( int i = 1; i <= steps; i++ )
      {
        double beta1 = k * nSilica - i * step;
        double f1 = fsmEquation( beta1, k, nSilica, nHole, holeRadius, cellRadius );
        if ( f0 * f1 < 0 )
        {
          for ( int n = 0; n < 60; n++ )
          {
            double m = 0.5 * ( beta0 + beta1 );
            double fm = fsmEquation( m, k, nSilica, nHole, holeRadius, cellRadius );
            if ( f0 * fm <= 0 )
              beta1 = m;
            else
            {
              beta0 = m;
              f0 = fm;
            }
          }
          return 0.5 * ( beta0 + beta1 ) / k;
        }
        beta0 = beta1;
        f0 = f1;
      }
      return nHole;
    }

    /// <summary>
    /// Slope (up to a factor -u) of the silica field at the cell boundary, for I0(w r) in the hole
    /// matched in value and slope to A J0(u r) + B Y0(u r) at the hole edge.
    /// </summary>
    private static double fsmEquation( double beta, double k, double nSilica, double nHole, double holeRadius, double cellRadius )
    {
      double u = Math.Sqrt( k * k * nSilica * nSilica - beta * beta );
      double w = Math.Sqrt( beta * beta - k * k * nHole * nHole );

      // Hole field scaled to 1 at the edge; its slope there is w I1/I0.
      double holeSlope = w * SpecialFunctions.BesselIScaled( 1, w * holeRadius ) / SpecialFunctions.BesselIScaled( 0, w * holeRadius );

      double J0 = SpecialFunctions.BesselJ( 0, u * holeRadius );
      double J1 = SpecialFunctions.BesselJ( 1, u * holeRadius );
      double Y0 = SpecialFunctions.BesselY( 0, u * holeRadius );
      double Y1 = SpecialFunctions.BesselY( 1, u * holeRadius );

      // A J0 + B Y0 = 1 and -u (A J1 + B Y1) = holeSlope.
      double det = u * ( J1 * Y0 - J0 * Y1 );
      double A = ( -u * Y1 - Y0 * holeSlope ) / det;
      double B = ( J0 * holeSlope + u * J1 ) / det;

      return A * SpecialFunctions.BesselJ( 1, u * cellRadius ) + B * SpecialFunctions.BesselY( 1, u * cellRadius );
    }

    /// <summary>
    /// Numerical aperture of the PCF core against the space-filling mode.
    /// </summary>
    public static double findNAforPCF( double nSilica, double nFSM )
    {
      return Math.Sqrt( nSilica * nSilica - nFSM * nFSM );
    }

    /// <summary>
    /// Normalised frequency V of the PCF core.
    /// </summary>
    public static double findVforPCF( double wavelength, double coreRadius, double NA )
    {
      return 2 * Math.PI * coreRadius * NA / wavelength;
    }
  }
}
