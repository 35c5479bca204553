/*
 * Calls the fibre mode solver and the effective cladding index finder directly, without the
 * window. findFiberModes is expected to fill an array of the requested length with guided modes
 * first, in falling β, and to leave unused entries zero.
 */
using System;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
  public class MCTests
  {
    const double Wavelength = 1.55e-6;
    const double CoreIndex = 1.45;
    const double CoreRadius = 4e-6;

    [Fact]
    public void V35_GivesLP01ThenLP11_GuidedAndSorted()
    {
      double k = 2 * Math.PI / Wavelength;
      double V = 3.5;
      // Solves V = k·a·sqrt(n1² − n2²) for the cladding index, so guided β must lie between k·n2
      // and k·n1.
      double n2 = Math.Sqrt( CoreIndex * CoreIndex - Math.Pow( V / ( k * CoreRadius ), 2 ) );

      Mode[] modes = MC.findFiberModes( Wavelength, 10, CoreIndex, CoreRadius, V );

      Assert.Equal( 10, modes.Length );
      Assert.Equal( 0, modes[0].L );
      Assert.Equal( 1, modes[1].L );
      Assert.True( modes[0].Beta > modes[1].Beta );
      for ( int i = 0; i < 2; i++ )
        Assert.InRange( modes[i].Beta, k * n2, k * CoreIndex );
      for ( int i = 2; i < modes.Length; i++ )
      {
        Assert.Equal( 0.0, modes[i].Beta );
        Assert.Equal( 0, modes[i].L );
      }
    }

    [Fact]
    public void V2_GivesOnlyLP01()
    {
      Mode[] modes = MC.findFiberModes( Wavelength, 10, CoreIndex, CoreRadius, 2.0 );

      Assert.Equal( 0, modes[0].L );
      Assert.True( modes[0].Beta > 0 );
      Assert.Equal( 0.0, modes[1].Beta );
    }

    [Fact]
    public void nFSM_LiesBetweenHoleAndSilica_AndRisesAsWavelengthShrinks()
    {
      // The same geometry at two wavelengths: the index must stay between the hole index 1 and
      // silica's 1.45, and must be higher at the shorter wavelength.
      double nLong = MC.find_nFSM( 1.55e-6, 1.45, 0.5e-6, 2.3e-6, 1, 2000 );
      double nShort = MC.find_nFSM( 0.5e-6, 1.45, 0.5e-6, 2.3e-6, 1, 2000 );

      Assert.True( nLong > 1 && nLong < 1.45, "nFSM = " + nLong );
      Assert.True( nShort > nLong && nShort < 1.45, "nFSM = " + nShort );
    }
  }
}
