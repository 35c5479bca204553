/*
 * Checks three drawing steps on small inputs whose expected output can be worked out by hand: each
 * cell of the Cartesian grid against the polar column nearest its angle, chosen pixel colours of a
 * drawn matrix, and one point of a flat plot at its exact pixel.
 */
using System;
using System.Drawing;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
  /// <summary>
  /// What every picture goes through: the polar grid laid on a square one, a matrix drawn as a
  /// bitmap, and the plots of the Other Plots and PCF dialogs.
  /// </summary>
  public class DrawingTests
  {
    [Fact]
    public void CylToCart_FillsEveryCellInsideTheRadiusFromTheColumnOfItsAngle()
    {
      int rad = 101, theta = 401;
      double[,] cyl = new double[rad, theta];
      for ( int i = 0; i < rad; i++ )
        for ( int j = 0; j < theta; j++ )
          cyl[i, j] = j + 1;
      double[,] cart = MM.cyl_To_Cart( ref cyl );
      for ( int x = 0; x < 2 * rad - 1; x++ )
        for ( int y = 0; y < 2 * rad - 1; y++ )
        {
          // Grid index rad - 1 = 100 is the centre, so x = 200, y = 100 is the point (100, 0) at
          // angle 0, which must hold column 0, the value 1.
          int xx = x - ( rad - 1 ), yy = y - ( rad - 1 );
          // Corner cells whose rounded radius reaches rad fall outside the polar grid and are not
          // checked.
          if ( Math.Round( Math.Sqrt( xx * xx + yy * yy ) ) >= rad ) continue;
          double angle = Math.Atan2( yy, xx );
          if ( angle < 0 ) angle += 2 * Math.PI;
          double column = angle * ( theta - 1 ) / ( 2 * Math.PI );
          // Each cell may take either neighbouring column, so half a column of slack is allowed.
          Assert.InRange( cart[x, y] - 1, column - 0.5, column + 0.5 );
        }
    }

    [Fact]
    public void DrawMatrix_DrawsASmallGridCellByCell_AndValuesBelowTheFloorAsTheFloor()
    {
      double[,] map = new double[101, 101];
      map[10, 10] = -5;
      map[20, 20] = 1;
      foreach ( bool linear in new[] { true, false } )
      {
        // Floor 0 and ceiling 1: the cell at -5 must come out black like the floor, and the cell
        // at 1 white, on both the linear and the log scale.
        Bitmap image = new DrawImage().DrawMatrix( ref map, "", 0, 1, "Grayscale", 1, linear );
        Assert.Equal( 101, image.Width );
        Assert.Equal( Color.FromArgb( 0, 0, 0 ).ToArgb(), image.GetPixel( 10, 10 ).ToArgb() );
        Assert.Equal( Color.FromArgb( 255, 255, 255 ).ToArgb(), image.GetPixel( 20, 20 ).ToArgb() );
      }
    }

    [Fact]
    public void DrawPlot_FlatDataLiesAlongTheFloorOfTheBox()
    {
      Bitmap image = new Bitmap( 500, 250 );
      double[] data = { 2, 2, 2, 2, 2 };
      // Five points across a 400 px box starting at x = 60 are 100 px apart, so point 2 sits at x
      // = 260; with Ymax equal to Ymin, flat data lies on the box floor at y = 215.
      new DrawImage().drawPlot( data, data.Length, 60, 15, 400, 200, 1, Color.Blue, ref image, 2, 2, 1e-3, 0, false );
      Assert.Equal( Color.Blue.ToArgb(), image.GetPixel( 60 + 2 * 100, 15 + 200 ).ToArgb() );
    }
  }
}
