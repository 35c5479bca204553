/*
 * Each test checks a typed design against the refractive indices read back at chosen points in
 * metres and against fields and labels of the main window. Most tests then propagate the design,
 * so a layout that draws but cannot be propagated also fails. Points are picked inside a core, on
 * a ring, or between structures, where the cladding value 1.45 is expected although it is never
 * typed here. Later tests check the corrections the window makes to impossible inputs and the
 * message each one raises.
 */
using System;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
  /// <summary>
  /// Step 2: each design from its menu item with typed values draws its index map and propagates.
  /// </summary>
  public class DesignTests
  {
    [Fact]
    public void Rectangular_GuideOnSubstrateUnderTwoCovers()
    {
      Ui.Run( ui =>
      {
        ui.Click( ui.Window.step2ToolStripMenuItem );
        Assert.Equal( System.Drawing.Color.DarkGray, ui.Window.step2ToolStripMenuItem.BackColor );
        ui.Then<RectangularWaveguide>( d =>
        {
          // The expected values place the guide at |x| < 5 um and |y| < 2 um, with n2 beside it
          // and from y = -2 um up to 2 + 3 = 5 um, substrate n1 below and cover n3 above.
          d.textBox_X.Text = "10e-6"; d.textBox_Y.Text = "4e-6"; d.textBox_D.Text = "3e-6";
          d.textBox_n0.Text = "1.5"; d.textBox_n1.Text = "1.45"; d.textBox_n2.Text = "1.4"; d.textBox_n3.Text = "1.0";
        } ).Click( ui.Window.rectangularToolStripMenuItem );
        Assert.Equal( "Rectangle", ui.Window.label_CD.Text );
        Assert.Equal( 1.5, ui.IndexAt( 0, 0 ) );
        Assert.Equal( 1.45, ui.IndexAt( 0, -5e-6 ) );
        Assert.Equal( 1.4, ui.IndexAt( 0, 4e-6 ) );
        Assert.Equal( 1.0, ui.IndexAt( 0, 6e-6 ) );
        // At x = 7 um the point lies past the guide's half-width of 5 um and reads n2.
        Assert.Equal( 1.4, ui.IndexAt( 7e-6, 0 ) );
        ui.Propagate();
      } );
    }

    [Fact]
    public void Circular_RingOfSixCoresAroundTheCentre()
    {
      Ui.Run( ui =>
      {
        ui.Then<CircularWaveguide>( d =>
        {
          // Six cores of radius 2 um sit 12 um from the centre, one every 60 degrees, and each is
          // checked at its centre below.
          d.numericUpDown_Rings.Value = 1; d.textBox_Radius_of_Ring_1.Text = "12e-6"; d.textBox_Cores_in_Ring_1.Text = "6";
          d.textBox_Radius_of_Cores_Ring_0.Text = "3e-6"; d.textBox_Radius_of_Cores_Ring_1.Text = "2e-6";
          d.textBox_Ref_Index_Ring_0.Text = "1.46"; d.textBox_Ref_Index_Ring_1.Text = "1.47";
        } ).Click( ui.Window.circularToolStripMenuItem );
        for ( int k = 0; k < 6; k++ )
          Assert.Equal( 1.47, ui.IndexAt( 12e-6 * Math.Cos( k * Math.PI / 3 ), 12e-6 * Math.Sin( k * Math.PI / 3 ) ) );
        Assert.Equal( 1.46, ui.IndexAt( 0, 0 ) );
        // At 30 degrees the point falls midway between two ring cores and reads the cladding
        // index.
        Assert.Equal( 1.45, ui.IndexAt( 12e-6 * Math.Cos( Math.PI / 6 ), 12e-6 * Math.Sin( Math.PI / 6 ) ) );
        Assert.Equal( "True", ui.Window.label_MCF.Text );
        Assert.True( ui.Window.Q > 0 );
        ui.Propagate();

        // Two rings of air holes around a silica core: the window shows d/pitch and nFSM.
        ui.Then<CircularWaveguide>( d =>
        {
          d.numericUpDown_Rings.Value = 2; d.textBox_Radius_of_Ring_1.Text = "2.3e-6"; d.textBox_Radius_of_Ring_2.Text = "4.6e-6";
          d.textBox_Cores_in_Ring_2.Text = "12"; d.textBox_Radius_of_Cores_Ring_0.Text = "1e-6";
          d.textBox_Radius_of_Cores_Ring_1.Text = "0.5e-6"; d.textBox_Radius_of_Cores_Ring_2.Text = "0.5e-6";
          d.textBox_Ref_Index_Ring_0.Text = "1.45"; d.textBox_Ref_Index_Ring_1.Text = "1"; d.textBox_Ref_Index_Ring_2.Text = "1";
        } ).Click( ui.Window.circularToolStripMenuItem );
        Assert.Equal( "False", ui.Window.label_Leaky.Text );
        Assert.True( ui.Window.label_nSFM_value.Visible );
        // nFSM must lie strictly between the hole index 1 and the silica index 1.45.
        Assert.InRange( double.Parse( ui.Window.label_nSFM_value.Text ), 1.0001, 1.4499 );
        // Holes of radius 0.5 um at pitch 2.3 um give d/pitch = 2 * 0.5 / 2.3 = 0.4348, shown as
        // 0.435.
        Assert.Equal( "0.435", ui.Window.label_d_over_pitch.Text );
      } );
    }

    [Fact]
    public void Circular_RingTooCloseToTheCentreIsMovedOut()
    {
      Ui.Run( ui =>
      {
        ui.Then<CircularWaveguide>( d =>
        {
          // A ring of radius 4 um cannot hold cores of radius 4 um around a centre core of radius
          // 5 um.
          d.numericUpDown_Rings.Value = 1; d.textBox_Radius_of_Ring_1.Text = "4e-6";
          d.textBox_Radius_of_Cores_Ring_0.Text = "5e-6"; d.textBox_Radius_of_Cores_Ring_1.Text = "4e-6";
        } ).Click( ui.Window.circularToolStripMenuItem );
        // The moved ring radius is 1.1 times the centre core radius plus the ring core radius: 5.5
        // + 4 = 9.5 um, compared to 12 decimal places.
        Assert.Equal( 1.1 * 5e-6 + 4e-6, ui.Window.Core_Ring_Radius[1], 12 );
        Assert.Contains( ui.Messages, m => m.Contains( "1st ring radius was too small" ) );
      } );
    }

    [Fact]
    public void Hexagonal_NineteenCores_AndAnAirHoleLatticeIsAPcf()
    {
      Ui.Run( ui =>
      {
        ui.Then<HexagonalWaveguide>( d =>
        {
          // Ring 1 holds cores 8 um from the centre and ring 2 holds cores 16 um out, all of
          // radius 2 um.
          d.numericUpDown_Rings.Value = 2; d.textBox_Pitch.Text = "8e-6";
          d.textBox_Radius_of_Cores_Ring_0.Text = "2e-6"; d.textBox_radius_of_remaining_cores.Text = "2e-6";
          d.textBox_Ref_Index_Ring_0.Text = "1.46"; d.textBox_Ref_Index_Ring_1.Text = "1.46"; d.textBox_Ref_Index_Ring_2.Text = "1.47";
        } ).Click( ui.Window.hexagonalToolStripMenuItem );
        Assert.Equal( 1.46, ui.IndexAt( 8e-6, 0 ) );
        Assert.Equal( 1.47, ui.IndexAt( 16e-6, 0 ) );
        // The point (-8, 8*sqrt 3) um is 16 um away at 120 degrees, a corner of ring 2.
        Assert.Equal( 1.47, ui.IndexAt( -8e-6, 8e-6 * Math.Sqrt( 3 ) ) );
        // Midway between the centre core and the first ring core, 4 um out, lies cladding.
        Assert.Equal( 1.45, ui.IndexAt( 4e-6, 0 ) );
        ui.Propagate();

        // Holes of index 1 around a silica core: the window shows d/pitch, nFSM, NA and V.
        ui.Then<HexagonalWaveguide>( d =>
        {
          // The ring count is not typed again here; only the pitch, hole radius and indices
          // change.
          d.textBox_Pitch.Text = "2.3e-6"; d.textBox_radius_of_remaining_cores.Text = "0.5e-6";
          d.textBox_Ref_Index_Ring_0.Text = "1.45"; d.textBox_Ref_Index_Ring_1.Text = "1"; d.textBox_Ref_Index_Ring_2.Text = "1";
        } ).Click( ui.Window.hexagonalToolStripMenuItem );
        Assert.Equal( "True", ui.Window.label_PCF.Text );
        Assert.True( ui.Window.label_nSFM_value.Visible );
        double nfsm = double.Parse( ui.Window.label_nSFM_value.Text );
        Assert.InRange( nfsm, 1.0001, 1.4499 );
        // The reference index takes the nFSM value, compared to 4 decimal places.
        Assert.Equal( nfsm, ui.Window.ReferenceIndex.Re, 4 );
        // As above, 2 * 0.5 / 2.3 rounds to 0.435.
        Assert.Equal( "0.435", ui.Window.label_d_over_pitch.Text );
        Assert.True( double.Parse( ui.Window.label_V.Text ) > 0 );
      } );
    }

    [Fact]
    public void Concentric_ThreeLayers()
    {
      Ui.Run( ui =>
      {
        ui.Then<ConcentricWaveguide>( d =>
        {
          // The three layers end at 3, 6 and 9 um; each check below lies 1 um inside its layer,
          // and 10 um lies outside all of them.
          d.numericUpDown_Rings.Value = 2;
          d.textBox_Radius_of_Cores_Ring_0.Text = "3e-6"; d.textBox_Radius_of_Cores_Ring_1.Text = "6e-6"; d.textBox_Radius_of_Cores_Ring_2.Text = "9e-6";
          d.textBox_Ref_Index_Ring_0.Text = "1.47"; d.textBox_Ref_Index_Ring_1.Text = "1.46"; d.textBox_Ref_Index_Ring_2.Text = "1.455";
        } ).Click( ui.Window.concentricToolStripMenuItem );
        Assert.Equal( 1.47, ui.IndexAt( 2e-6, 0 ) );
        Assert.Equal( 1.46, ui.IndexAt( 0, 5e-6 ) );
        Assert.Equal( 1.455, ui.IndexAt( -8e-6, 0 ) );
        Assert.Equal( 1.45, ui.IndexAt( 10e-6, 0 ) );
        Assert.Equal( "Concentric", ui.Window.label_CD.Text );
        ui.Propagate();
      } );
    }

    [Fact]
    public void SegmentedHexagonal_CentreSegmentAndUnusedSlotsAtCladding()
    {
      Ui.Run( ui =>
      {
        ui.Then<SegmentedHexagonal>( d =>
        {
          // At pitch 6 um with one ring, segment 0 is the centre and segment 3 sits at +x, while
          // segment 10 lies beyond the first ring.
          d.numericUpDown_Rings.Value = 1; d.textBox_Pitch.Text = "6e-6";
          d.textBox_Ref_Index_Core_0.Text = "1.47";
          d.textBox_Ref_Index_Core_3.Text = "1.46";
          d.textBox_Ref_Index_Core_10.Text = "1.49";
        } ).Click( ui.Window.segmentedHexToolStripMenuItem );
        Assert.Equal( "Segmented Hexagonal", ui.Window.label_CD.Text );
        Assert.Equal( 1.47, ui.IndexAt( 0, 0 ) );
        Assert.Equal( 1.46, ui.IndexAt( 6e-6, 0 ) );
        Assert.Equal( 1.455, ui.IndexAt( -6e-6, 0 ) );
        // Segment 10 belongs to a ring this design does not have, so its typed 1.49 is replaced by
        // the cladding value 1.45.
        Assert.Equal( 1.45, ui.Window.Seg_HexCoreIndex[10] );
        ui.Propagate();

        // No rings: the first and second rings of segments are both cladding.
        ui.Then<SegmentedHexagonal>( d =>
        {
          d.numericUpDown_Rings.Value = 0; d.textBox_Ref_Index_Core_3.Text = "1.46"; d.textBox_Ref_Index_Core_10.Text = "1.49";
        } ).Click( ui.Window.segmentedHexToolStripMenuItem );
        Assert.Equal( 1.45, ui.Window.Seg_HexCoreIndex[3] );
        Assert.Equal( 1.45, ui.Window.Seg_HexCoreIndex[10] );
      } );
    }

    [Fact]
    public void TaperedFiber_CoreNarrowsWithZ_AndZsAreOrdered()
    {
      Ui.Run( ui =>
      {
        ui.Then<TaperedFiber>( d =>
        {
          // Z2 = 5e-5 is below Z1 = 1e-4, which the window reports and corrects; the test expects
          // the corrected Z2 to be 1.5e-4.
          d.textBox_Z1.Text = "1e-4"; d.textBox_Z2.Text = "5e-5"; d.textBox_Z3.Text = "3e-4"; d.textBox_Z4.Text = "4e-4";
          d.textBox_InitialTaperedCoreRadius.Text = "6e-6"; d.textBox_FinalTaperedCoreRadius.Text = "3e-6";
          d.textBox_CoreIndex.Text = "1.46"; d.textBox_n1.Text = "1.45"; d.textBox_n2.Text = "1.44";
        } ).Click( ui.Window.taperedFiberToolStripMenuItem );
        Assert.Contains( ui.Messages, m => m.Contains( "Z2 less than or equal to Z1" ) );
        Assert.Equal( 1.5e-4, ui.Window.Z2, 12 );
        Assert.Equal( "Tapered Fiber", ui.Window.label_CD.Text );
        Assert.True( ui.Window.label_FinalCoreRadius.Visible );
        // At z = 1e-3 (the default distance, beyond Z4) the core is back to 6 um in n5 = 1.45.
        Assert.Equal( 1.46, ui.IndexAt( 5.5e-6, 0 ) );
        // The point at 7 um lies outside the 6 um core.
        Assert.Equal( 1.45, ui.IndexAt( 7e-6, 0 ) );
        ui.Propagate();
      } );
    }

    [Fact]
    public void QuadraticIndex_GradedCentre_AndCeIsCappedByTheRadius()
    {
      Ui.Run( ui =>
      {
        ui.Then<QuadraticIndex>( d =>
        {
          // Inside the 5 um core the profile is np * sqrt(1 - Ce r^2).
          d.textBox_np.Text = "1.47"; d.textBox_Ce.Text = "1e9"; d.textBox_CoreRadius.Text = "5e-6";
        } ).Click( ui.Window.quadraticIndexToolStripMenuItem );
        Assert.Equal( 1.47, ui.IndexAt( 0, 0 ), 12 );
        // At r = 4 um, Ce r^2 = 1e9 * 16e-12 = 0.016, giving 1.47 * sqrt(0.984).
        Assert.Equal( 1.47 * Math.Sqrt( 1 - 1e9 * 16e-12 ), ui.IndexAt( 4e-6, 0 ), 12 );
        Assert.Equal( 1.45, ui.IndexAt( 6e-6, 0 ) );
        ui.Propagate();

        ui.Then<QuadraticIndex>( d => d.textBox_Ce.Text = "1e11" ).Click( ui.Window.quadraticIndexToolStripMenuItem );
        // Ce = 1e11 would make Ce a^2 = 1e11 * 25e-12 = 2.5 at the core edge, so Ce is capped at
        // 0.99 / a^2 = 3.96e10, which leaves 1 - 0.99 = 0.01 under the root at the edge.
        Assert.Equal( 0.99 / 25e-12, ui.Window.Ce, 0 );
        Assert.Contains( ui.Messages, m => m.Contains( "Ce was too large" ) );
      } );
    }

    [Fact]
    public void ADesignEntryThatIsNotANumberIsReported_AndTheProgramGoesOn()
    {
      Ui.Run( ui =>
      {
        ui.Then<HexagonalWaveguide>( d => d.textBox_Pitch.Text = "wide" ).Click( ui.Window.hexagonalToolStripMenuItem );
        // The bad entry gives exactly one message and leaves the earlier circular design in place.
        Assert.Single( ui.Messages );
        Assert.Equal( "Circular", ui.Window.label_CD.Text );
        Assert.True( ui.Window.button_Propagate.Enabled );
        // Cancel leaves the pitch at its earlier 10e-6 even though 1 was typed.
        ui.Then<HexagonalWaveguide>( d => d.textBox_Pitch.Text = "1" , System.Windows.Forms.DialogResult.Cancel ).Click( ui.Window.hexagonalToolStripMenuItem );
        Assert.Equal( 10e-6, ui.Window.Pitch );
        ui.Propagate();
      } );
    }
  }
}
