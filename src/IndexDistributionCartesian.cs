using System;

namespace WindowsFormsApplication1
{
  /// <summary>
  /// Refractive index maps on the same Cartesian grid as GainDistributionCartesian; a core sets
  /// its index where the gain twin adds its gain, and a point on a core's edge is inside.
  /// </summary>
  class IndexDistributionCartesian
  {
    public static void Circular( ComplexNumber clad, ref ComplexNumber[,] index, double[] Core_Index, int Core_Rings, double[] Core_Radius, bool TaperedFiber, int[] Cores_in_Ring, double[] Core_Ring_Radius, int R, double delta )
    {
      Fill( index, R, delta, ( X, Y ) =>
      {
        ComplexNumber n = Inside( X, Y, Core_Radius[0], 0, 0 ) ? new ComplexNumber( Core_Index[0], 0 ) : clad;
        if ( !TaperedFiber )
          for ( int k = 1; k <= Core_Rings; k++ )
            for ( int c = 0; c < Cores_in_Ring[k]; c++ )
              if ( Inside( X, Y, Core_Radius[k], Core_Ring_Radius[k], c * ( ( 2.0 * Math.PI ) / Cores_in_Ring[k] ) ) ) n = new ComplexNumber( Core_Index[k], 0 );
        return n;
      } );
    }

    /// <summary>
    /// Ring k holds the lattice cores 1+3k(k-1) through 3k(k+1), as in the gain twin.
    /// </summary>
    public static void Hexagonal( int Core_Rings, ComplexNumber clad, double[] Core_Index, ref ComplexNumber[,] index, double[] Core_Radius, double Pitch, int R, string CD, bool TaperedFiber, int[] Cores_in_Ring, double delta )
    {
      Hex_Coordinate[] HexCoord = MM.Mult( HC_Tools.loadHexagonalCoord( Core_Rings, CD, TaperedFiber, Cores_in_Ring ), Pitch );
      Fill( index, R, delta, ( X, Y ) =>
      {
        ComplexNumber n = Inside( X, Y, Core_Radius[0], 0, 0 ) ? new ComplexNumber( Core_Index[0], 0 ) : clad;
        for ( int k = 1; k <= Core_Rings; k++ )
          for ( int c = 1 + 3 * k * ( k - 1 ); c <= 3 * k * ( k + 1 ); c++ )
          {
            double Xc = HexCoord[c].Xc, Yc = HexCoord[c].Yc;
            if ( Inside( X, Y, Core_Radius[k], Math.Sqrt( Xc * Xc + Yc * Yc ), Math.Atan2( Yc, Xc ) ) ) n = new ComplexNumber( Core_Index[k], 0 );
          }
        return n;
      } );
    }

    /// <summary>
    /// Layer k covers Core_Radius[k-1] &lt; r &lt;= Core_Radius[k]; the radii must increase.
    /// </summary>
    public static void Concentric( ref ComplexNumber[,] index, ComplexNumber clad, double[] Core_Index, int Core_Rings, double[] Core_Radius, int R, double delta )
    {
      Fill( index, R, delta, ( X, Y ) =>
      {
        for ( int k = 0; k <= Core_Rings; k++ )
          if ( Inside( X, Y, Core_Radius[k], 0, 0 ) ) return new ComplexNumber( Core_Index[k], 0 );
        return clad;
      } );
    }

    public static void SegHex( double pitch, double[] SegIndex, int Seg_Core_Rings, int[] Cores_in_Ring, ref ComplexNumber[,] index, ComplexNumber clad, int R, double delta )
    {
      double CR = pitch * Math.Tan( 30.0 * ( Math.PI / 180.0 ) );
      Hex_Coordinate[] HexCoord = MM.Mult( HC_Tools.loadHexagonalCoord( Seg_Core_Rings, "Segmented Hexagonal", false, Cores_in_Ring ), pitch );
      Fill( index, R, delta, ( X, Y ) =>
      {
        for ( int c = 0; c < HexCoord.Length; c++ )
          if ( GainDistributionCartesian.gain_Segmented_Hex( X - HexCoord[c].Xc, Y - HexCoord[c].Yc, pitch, CR, 1 ) != 0 ) return new ComplexNumber( SegIndex[c], 0 );
        return clad;
      } );
    }

    /// <summary>
    /// Guide n0, substrate n1 below it, then n2 up to height/2 + D and n3 above.
    /// </summary>
    public static void Rectangle( ref ComplexNumber[,] index, int R, double delta, double width, double height, double D, double n0, double n1, double n2, double n3 )
    {
      Fill( index, R, delta, ( X, Y ) =>
      {
        if ( Math.Abs( X ) < width / 2 && Math.Abs( Y ) < height / 2 ) return new ComplexNumber( n0, 0 );
        if ( Y < -height / 2 ) return new ComplexNumber( n1, 0 );
        return new ComplexNumber( Y < height / 2 + D ? n2 : n3, 0 );
      } );
    }

    public static void Quadratic( int R, double delta, ref ComplexNumber[,] index, ComplexNumber clad, double coreRadius, double np, double Ce )
    {
      Fill( index, R, delta, ( X, Y ) =>
        Inside( X, Y, coreRadius, 0, 0 ) ? new ComplexNumber( np * Math.Sqrt( 1 - Ce * ( X * X + Y * Y ) ), 0 ) : clad );
    }

    /// <summary>
    /// One core whose radius narrows linearly over [Z1, Z2) and widens back over [Z3, Z4); each
    /// zone [Zk, Zk+1) has its own outside index. Fills both the index and the gain map.
    /// </summary>
    public static void Tapered( double z, ref ComplexNumber[,] index, ref double[,] gain, double[] Core_Index, double[] Core_Gain, int R, double Z1, double Z2, double Z3, double Z4, ComplexNumber n1, ComplexNumber n2, ComplexNumber n3, ComplexNumber n4, ComplexNumber n5, double MaxCoreRadius, double MinCoreRadius, double delta )
    {
      double radius = MaxCoreRadius;
      ComplexNumber outside = n5;
      if ( z < Z1 ) outside = n1;
      else if ( z < Z2 ) { outside = n2; radius = MaxCoreRadius + ( MinCoreRadius - MaxCoreRadius ) * ( z - Z1 ) / ( Z2 - Z1 ); }
      else if ( z < Z3 ) { outside = n3; radius = MinCoreRadius; }
      else if ( z < Z4 ) { outside = n4; radius = MinCoreRadius + ( MaxCoreRadius - MinCoreRadius ) * ( z - Z3 ) / ( Z4 - Z3 ); }
      ComplexNumber core = new ComplexNumber( Core_Index[0], 0 );
      Fill( index, R, delta, ( X, Y ) => Inside( X, Y, radius, 0, 0 ) ? core : outside );
      GainDistributionCartesian.Circular( ref gain, 0, R, new double[] { radius }, new double[] { Core_Gain[0] }, 0, true, null, null, delta );
    }

    /// <summary>
    /// True when (X, Y) lies in or on the circle of the given radius centred at polar (dist, angle).
    /// </summary>
    private static bool Inside( double X, double Y, double radius, double dist, double angle )
    {
      return GainDistributionCartesian.Circle( Math.Sqrt( X * X + Y * Y ), Math.Atan2( Y, X ), radius, dist, angle, 1 ) != 0;
    }

    private static void Fill( ComplexNumber[,] index, int R, double delta, Func<double, double, ComplexNumber> n )
    {
      int size = 2 * R - 1;
      for ( int i = 0; i < size; i++ )
        for ( int j = 0; j < size; j++ )
          index[i, j] = n( ( i - R + 1 ) * delta, ( j - R + 1 ) * delta );
    }
  }
}
