/*
 * Calls the static IndexDistributionCartesian builders directly on a small unit-spaced grid with
 * cladding index 1, and reads the real part of the index back at points in grid units. Each test
 * gives every layer, ring or segment a distinct integer index, so each read names the structure
 * covering that point. Many reads sit on a boundary to fix whether edges count as inside.
 */
using System;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
  public class IndexDistributionCartesianTests
  {
    // Grid of 21 x 21 points with unit spacing, so X and Y run over the integers -10..10.
    private const int R = 11;
    private static readonly ComplexNumber Clad = new ComplexNumber( 1.0, 0 );

    private static ComplexNumber[,] NewMap()
    {
      return new ComplexNumber[2 * R - 1, 2 * R - 1];
    }

    private static double At( ComplexNumber[,] m, double X, double Y )
    {
      // Coordinates are rounded to the nearest grid point and shifted by R - 1 = 10, so X = -10
      // reads index 0 and X = 10 reads index 20.
      return m[(int)Math.Round( X ) + R - 1, (int)Math.Round( Y ) + R - 1].Re;
    }

    [Fact]
    public void Circular_RingCoresSitOnTheirRingWithCladdingBetween()
    {
      ComplexNumber[,] m = NewMap();
      // A centre core of index 2 and radius 2, and one ring of six cores of index 3 and radius 1
      // at radius 7.
      IndexDistributionCartesian.Circular( Clad, ref m, new double[] { 2, 3 }, 1, new double[] { 2, 1 }, false, new int[] { 0, 6 }, new double[] { 0, 7 }, R, 1.0 );
      for ( int k = 0; k < 6; k++ )
      {
        double a = k * Math.PI / 3;
        Assert.Equal( 3, At( m, 7 * Math.Cos( a ), 7 * Math.Sin( a ) ) );
        // A point on the ring 30 degrees from a core is 2 * 7 * sin 15 = 3.6 from that core's
        // centre, outside its radius of 1.
        Assert.Equal( 1, At( m, 7 * Math.Cos( a + Math.PI / 6 ), 7 * Math.Sin( a + Math.PI / 6 ) ) );
      }
      // Edge points of the centre core and of the ring core on +X count as inside.
      Assert.Equal( 2, At( m, 2, 0 ) );
      Assert.Equal( 2, At( m, 0, -2 ) );
      Assert.Equal( 1, At( m, 3, 0 ) );
      // (8, 0) is the outer edge of the ring core centred at (7, 0).
      Assert.Equal( 3, At( m, 8, 0 ) );
      Assert.Equal( 1, At( m, 9, 0 ) );

      // With the flag set, the ring core at (7, 0) is no longer drawn; since m still holds the
      // first layout, reading cladding there shows this call rewrote that cell.
      IndexDistributionCartesian.Circular( Clad, ref m, new double[] { 2, 3 }, 1, new double[] { 2, 1 }, true, new int[] { 0, 6 }, new double[] { 0, 7 }, R, 1.0 );
      Assert.Equal( 2, At( m, 0, 0 ) );
      Assert.Equal( 1, At( m, 7, 0 ) );
    }

    [Fact]
    public void Hexagonal_RingsSitAtMultiplesOfPitch()
    {
      ComplexNumber[,] m = NewMap();
      // Two rings at pitch 4, all cores of radius 1, with index 3 for ring 1 and 4 for ring 2
      // around a centre of index 2.
      IndexDistributionCartesian.Hexagonal( 2, Clad, new double[] { 2, 3, 4 }, ref m, new double[] { 1, 1, 1 }, 4, R, "Hexagonal", false, new int[] { 0, 6, 12 }, 1.0 );
      Assert.Equal( 2, At( m, 0, 0 ) );
      Assert.Equal( 3, At( m, 4, 0 ) );
      // 2*sqrt 3 rounds to 3, so this reads grid point (-2, 3), 0.46 from the ring-1 core at 120
      // degrees and within its radius.
      Assert.Equal( 3, At( m, -2, 2 * Math.Sqrt( 3 ) ) );
      Assert.Equal( 3, At( m, -4, 0 ) );
      Assert.Equal( 1, At( m, 6, 0 ) );
      Assert.Equal( 4, At( m, 8, 0 ) );
      Assert.Equal( 4, At( m, -8, 0 ) );
      Assert.Equal( 4, At( m, 4, 4 * Math.Sqrt( 3 ) ) );
      // (0, 4*sqrt 3) is midway between the corners (4, 4*sqrt 3) and (-4, 4*sqrt 3), so ring 2
      // lies on a hexagon, not a circle of radius 8.
      Assert.Equal( 4, At( m, 0, 4 * Math.Sqrt( 3 ) ) );
      Assert.Equal( 4, At( m, -6, 2 * Math.Sqrt( 3 ) ) );
    }

    [Fact]
    public void Concentric_LayersEndAtTheirRadii()
    {
      ComplexNumber[,] m = NewMap();
      IndexDistributionCartesian.Concentric( ref m, Clad, new double[] { 2, 3, 4 }, 2, new double[] { 2, 5, 8 }, R, 1.0 );
      // Each layer's outer radius counts as inside: (2, 0), (3, 4) at radius 5 and (8, 0) all take
      // the inner layer.
      Assert.Equal( 2, At( m, 2, 0 ) );
      Assert.Equal( 3, At( m, 3, 0 ) );
      Assert.Equal( 3, At( m, 3, 4 ) );
      Assert.Equal( 4, At( m, 0, -6 ) );
      Assert.Equal( 4, At( m, 8, 0 ) );
      Assert.Equal( 1, At( m, 9, 0 ) );
    }

    [Fact]
    public void SegHex_FirstSegmentWinsOnASharedFace()
    {
      ComplexNumber[,] m = NewMap();
      // Pitch 6 with one ring of six segments around the centre, using indices 2 to 8 in array
      // order.
      IndexDistributionCartesian.SegHex( 6, new double[] { 2, 3, 4, 5, 6, 7, 8 }, 1, new int[] { 0, 6 }, ref m, Clad, R, 1.0 );
      Assert.Equal( 2, At( m, 0, 0 ) );
      // x = 3 is half the pitch, the face shared by the centre and the +x segment; the centre,
      // built first, keeps it.
      Assert.Equal( 2, At( m, 3, 0 ) );
      // The segment at +x holds the fourth entry, 5.
      Assert.Equal( 5, At( m, 4, 0 ) );
      Assert.Equal( 3, At( m, -3, 5 ) );
      Assert.Equal( 1, At( m, 0, 10 ) );
    }

    [Fact]
    public void Rectangle_GuideSubstrateAndTwoUpperLayers()
    {
      ComplexNumber[,] m = NewMap();
      // The reads place index 5 inside |x| < 4 and |y| < 2, index 3 beside the guide and from y =
      // -2 up to y = 5, index 2 below and index 4 above.
      IndexDistributionCartesian.Rectangle( ref m, R, 1.0, 8, 4, 3, 5, 2, 3, 4 );
      Assert.Equal( 5, At( m, 3, 1 ) );
      Assert.Equal( 3, At( m, 4, 0 ) );
      Assert.Equal( 2, At( m, 0, -3 ) );
      Assert.Equal( 3, At( m, 0, -2 ) );
      Assert.Equal( 3, At( m, 0, 4 ) );
      Assert.Equal( 4, At( m, 0, 5 ) );
      // The corner cell carries no imaginary part.
      Assert.Equal( 0, m[0, 0].Im );
    }

    [Fact]
    public void Quadratic_FollowsTheProfileInsideTheCore()
    {
      ComplexNumber[,] m = NewMap();
      IndexDistributionCartesian.Quadratic( R, 1.0, ref m, Clad, 6, 2, 0.01 );
      // With np = 2, Ce = 0.01 and core radius 6, r = 5 gives 2 * sqrt(1 - 0.01 * 25) = 2 * sqrt
      // 0.75.
      Assert.Equal( 2 * Math.Sqrt( 0.75 ), At( m, 3, 4 ), 12 );
      // r = 6 is the core edge and still follows the profile: 2 * sqrt(1 - 0.36) = 1.6.
      Assert.Equal( 1.6, At( m, 0, 6 ), 12 );
      Assert.Equal( 1, At( m, 0, 7 ) );
    }

    // Core radius 8 narrows to 2 over z = 1..2 and widens back over z = 3..4, so z = 1.25 and
    // z = 3.75 give radius 6.5; lastIn is the outermost grid point inside the core.
    [Theory]
    [InlineData( 0.0, 8, 1.0, 0.0 )]
    [InlineData( 1.25, 6, 2.0, 0.0 )]
    [InlineData( 2.5, 2, 3.0, 0.5 )]
    [InlineData( 3.75, 6, 4.0, 0.0 )]
    [InlineData( 5.0, 8, 5.0, 0.0 )]
    public void Tapered_RadiusAndOutsideIndexFollowTheZone( double z, int lastIn, double outRe, double outIm )
    {
      ComplexNumber[,] m = NewMap();
      double[,] g = new double[2 * R - 1, 2 * R - 1];
      // Core index 9 and g value 7 inside the core; the outside takes 1 to 5 for the zones before
      // Z1, Z1 to Z2, Z2 to Z3, Z3 to Z4 and past Z4, while the core radius tapers from 8 to 2.
      IndexDistributionCartesian.Tapered( z, ref m, ref g, new double[] { 9 }, new double[] { 7 }, R, 1, 2, 3, 4,
        new ComplexNumber( 1, 0 ), new ComplexNumber( 2, 0 ), new ComplexNumber( 3, 0.5 ), new ComplexNumber( 4, 0 ), new ComplexNumber( 5, 0 ), 8, 2, 1.0 );
      Assert.Equal( 9, At( m, 0, lastIn ) );
      Assert.Equal( 7, g[R - 1, R - 1 + lastIn] );
      // z = 2.5 lies between Z2 and Z3, where the outside index 3 + 0.5i keeps its imaginary part.
      Assert.Equal( outRe, At( m, 0, lastIn + 1 ) );
      Assert.Equal( outIm, m[R - 1, R + lastIn].Im );
      Assert.Equal( 0, g[R - 1, R + lastIn] );
    }
  }
}
