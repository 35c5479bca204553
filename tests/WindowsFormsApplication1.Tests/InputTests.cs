/*
 * Drives the initial-values, input-beam and propagation-distance dialogs through Ui: each dialog's
 * answer is queued with Then or ThenFile before the menu item that opens it is clicked, and the
 * main window's state is checked afterwards. Beam shapes are judged by sampling the input field
 * with Irradiance, which maps a Cartesian point onto the polar grid of InputField. Within one
 * Ui.Run the window keeps its state, so later steps in a test build on the inputs and outputs of
 * earlier ones.
 */
using System;
using System.IO;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
  /// <summary>
  /// Steps 1, 3 and 4: the initial values, the input beams and the propagation distance.
  /// </summary>
  public class InputTests
  {
    /// <summary>
    /// Converts (x, y) metres to radius and angle, picks the nearest grid indices, and turns the
    /// field there into irradiance by dividing its intensity by twice the impedance.
    /// </summary>
    private static double Irradiance( Main_Window w, double x, double y )
    {
      double r = Math.Sqrt( x * x + y * y ), theta = Math.Atan2( y, x );
      // Atan2 gives -π..π; adding 2π folds the angle into 0..2π so that j runs from 0 up to
      // AngleVectorLen - 1.
      if ( theta < 0 ) theta += 2 * Math.PI;
      // RadialVector[2] is treated as two radial steps, so i is r divided by one step: r equal to
      // RadialVector[2] gives i = 2.
      int i = (int)Math.Round( r / w.RadialVector[2] * 2 ), j = (int)Math.Round( theta / ( 2 * Math.PI ) * ( w.AngleVectorLen - 1 ) );
      return CM.Intensity( w.InputField[i, j] ) / ( 2 * w.Impedance );
    }

    [Fact]
    public void InitialValues_NewWavelengthAndPowerRebuildTheInput()
    {
      Ui.Run( ui =>
      {
        ui.Then<Initial_Values>( d => { d.textBox_wavelength.Text = "1.55e-6"; d.textBox_Power.Text = "2"; } )
          .Click( ui.Window.step1ToolStripMenuItem );
        // The label shows the wavelength in three-decimal exponent form.
        Assert.Equal( "1.550E-6", ui.Window.label_wavelength.Text );
        Assert.InRange( ui.Window.InputPower, 1.96, 2.04 );
        // V is expected to equal 2π·a/λ·NA with a taken as 5e-6 m, matched to nine decimal places.
        Assert.Equal( 2 * Math.PI * 5e-6 / 1.55e-6 * ui.Window.NA, ui.Window.V, 9 );
        Assert.False( ui.Window.ProjectSaved );

        // A non-numeric impedance brings exactly one message box, and the window stays usable with
        // Propagate still enabled.
        ui.Then<Initial_Values>( d => d.textBox_impedance.Text = "ohm" ).Click( ui.Window.step1ToolStripMenuItem );
        Assert.Single( ui.Messages );
        Assert.True( ui.Window.button_Propagate.Enabled );
      } );
    }

    [Fact]
    public void Gaussian_FourBeamsOnASquare_AndTheCountIsKeptWhenNoneIsChosen()
    {
      Ui.Run( ui =>
      {
        ui.Then<Gaussian_Input>( d => { d.radioButton_4.Checked = true; d.textBox_Spacing.Text = "10e-6"; d.textBox_waist_radius.Text = "2e-6"; } )
          .Click( ui.Window.gaussianToolStripMenuItem );
        Main_Window w = ui.Window;
        Assert.Equal( 4, w.NumberOfGaussians );
        // With 10e-6 spacing the beams sit at (±5e-6, ±5e-6), so a corner must be over 100 times
        // brighter than the centre and opposite corners must match to six places.
        double corner = Irradiance( w, 5e-6, 5e-6 );
        Assert.True( corner > 100 * Irradiance( w, 0, 0 ) );
        Assert.Equal( corner, Irradiance( w, -5e-6, -5e-6 ), 6 );
        Assert.Equal( "Gaussian", w.label_Input_Type.Text );
        ui.Propagate();

        // Clearing the four-beam choice without picking another keeps the count at 4, while the
        // 0.01 tilt must add phase, giving a nonzero imaginary part at [50, 0].
        ui.Then<Gaussian_Input>( d => { d.radioButton_4.Checked = false; d.textBox_Tilt_Relative_to_z_axis.Text = "0.01"; } )
          .Click( w.gaussianToolStripMenuItem );
        Assert.Equal( 4, w.NumberOfGaussians );
        Assert.NotEqual( 0, w.InputField[50, 0].Im );
      } );
    }

    [Fact]
    public void Gaussian2_AddsTheExtraBeamsAtTheirOffsetsAndPowers()
    {
      Ui.Run( ui =>
      {
        ui.Then<Gaussian_Input2>( d =>
        {
          d.textBox_waist_radius.Text = "2e-6";
          // The first extra beam is shifted 10 µm along y with relative power -1; the asserts
          // expect it stored as 1 and as bright as the centre beam.
          d.textBox_waist_radius0.Text = "2e-6"; d.textBox_y_axis_waist_shift0.Text = "10e-6"; d.textBox_Rel_Pow0.Text = "-1";
        } ).Click( ui.Window.gaussian2ToolStripMenuItem );
        Main_Window w = ui.Window;
        Assert.Equal( 7, w.NumberOfGaussians );
        Assert.Equal( 1, w.GaussianRelPwr2[0] );
        Assert.Equal( 1, Irradiance( w, 0, 10e-6 ) / Irradiance( w, 0, 0 ), 2 );
        // About 2 is twice the near-1 power the window starts with.
        Assert.InRange( w.InputPower, 1.96, 2.04 );
      } );
    }

    [Fact]
    public void CalculatedMode_OffersTheGuidedModes_Mode0IsRoundAndKeepsItsPower_Mode1HasTwoLobes()
    {
      Ui.Run( ui =>
      {
        decimal offered = -1;
        // Reads the highest offered mode number while the dialog is open, before the timer closes
        // it.
        ui.Then<SIF_Mode_Input>( d => offered = d.numericUpDown_Mode_to_Propagate.Maximum )
          .Click( ui.Window.calculatedModeForSingleCoreSIFToolStripMenuItem );
        Main_Window w = ui.Window;
        Assert.Equal( 1, offered );
        Assert.Equal( "Calculated Mode", w.label_Input_Type.Text );
        // Mode 0 must be round, giving equal irradiance 3 µm out along x and along y, and must
        // peak on axis.
        Assert.Equal( Irradiance( w, 3e-6, 0 ), Irradiance( w, 0, 3e-6 ), 6 );
        Assert.Equal( w.PeakInIntensity, Irradiance( w, 0, 0 ), 6 );
        ui.Propagate();
        Assert.InRange( w.OutputPower / w.InputPower, 0.97, 1.01 );

        // Mode 1 in both selectors must give two lobes on x: the x sample is a thousand times the
        // y sample, and the centre is nearly dark.
        ui.Then<SIF_Mode_Input>( d => { d.numericUpDown_Mode_to_Propagate.Value = 1; d.numericUpDown_Mode_to_Propagate2.Value = 1; } )
          .Click( w.calculatedModeForSingleCoreSIFToolStripMenuItem );
        Assert.True( Irradiance( w, 3e-6, 0 ) > 1000 * Irradiance( w, 0, 3e-6 ) );
        Assert.True( Irradiance( w, 0, 0 ) < 1e-3 * w.PeakInIntensity );

        // Below V = 2.405 only the fundamental mode is offered.
        ui.Then<CircularWaveguide>( d => d.textBox_Radius_of_Cores_Ring_0.Text = "3e-6" ).Click( w.circularToolStripMenuItem );
        ui.Then<SIF_Mode_Input>( d => offered = d.numericUpDown_Mode_to_Propagate.Maximum )
          .Click( w.calculatedModeForSingleCoreSIFToolStripMenuItem );
        Assert.Equal( 0, offered );
      } );
    }

    [Fact]
    public void CalculatedMode_IsRefusedWhereNoModeCanBeCalculated()
    {
      Ui.Run( ui =>
      {
        // Accepting the rectangular dialog unchanged switches the device, after which the
        // calculated-mode item is refused and the input type stays Gaussian.
        ui.Then<RectangularWaveguide>( d => { } ).Click( ui.Window.rectangularToolStripMenuItem );
        ui.Click( ui.Window.calculatedModeForSingleCoreSIFToolStripMenuItem );
        Assert.Contains( ui.Messages, m => m.Contains( "I cannot calculate modes for this device" ) );
        Assert.Equal( "Gaussian", ui.Window.label_Input_Type.Text );
      } );
    }

    [Fact]
    public void FieldFile_LoadsASavedInput_AndRefusesAnotherResolution()
    {
      // A fresh temporary folder per run keeps the saved files apart from other runs.
      string dir = Directory.CreateDirectory( Path.Combine( Path.GetTempPath(), Guid.NewGuid().ToString( "N" ) ) ).FullName;
      Ui.Run( ui =>
      {
        Main_Window w = ui.Window;
        // The later load of beam.igx from this folder relies on this save having written it beside
        // beam.txt.
        ui.ThenFile( Path.Combine( dir, "beam.txt" ) ).Click( w.saveFileToolStripMenuItem );
        ComplexNumber saved = w.InputField[0, 0];
        // Shifting the waist changes InputField[0, 0], so the reload can be told apart from the
        // current field.
        ui.Then<Gaussian_Input>( d => d.textBox_x_axis_waist_shift.Text = "5e-6" ).Click( w.gaussianToolStripMenuItem );
        Assert.NotEqual( saved, w.InputField[0, 0] );

        ui.ThenFile( Path.Combine( dir, "beam.igx" ) ).Click( w.FieldFileToolStripMenuItem );
        Assert.Equal( "Field File", w.label_Input_Type.Text );
        Assert.Equal( 1, w.InputField[0, 0].Re / saved.Re, 2 );
        Assert.InRange( w.InputPower, 0.99, 1.01 );

        // high.txt declares a radial length of 201 next to a copy of the saved field, so loading
        // high.igx is refused as high resolution.
        File.WriteAllText( Path.Combine( dir, "high.txt" ), "Title: x\nRadialVectorLength: 201\n" );
        File.Copy( Path.Combine( dir, "beam.igx" ), Path.Combine( dir, "high.igx" ) );
        ui.ThenFile( Path.Combine( dir, "high.igx" ) ).Click( w.FieldFileToolStripMenuItem );
        Assert.Contains( ui.Messages, m => m.Contains( "This file has High resolution" ) );
      } );
    }

    [Fact]
    public void UseExistingOutput_TheOutputBecomesTheInput_AndDistanceAccumulates()
    {
      Ui.Run( ui =>
      {
        Main_Window w = ui.Window;
        // With no output yet, a message appears, but the input type still switches to Current
        // Output.
        ui.Click( w.useExistingOutputForInputToolStripMenuItem );
        Assert.Contains( ui.Messages, m => m.Contains( "No output currently exists" ) );
        Assert.Equal( "Current Output", w.label_Input_Type.Text );
        ui.Propagate();
        ComplexNumber first = w.OutputField[5, 0];
        // Each pass takes the previous output as its input, so the second pass starts from the
        // first pass's output, and two passes of 1e-3 add up to 2e-3.
        ui.Propagate();
        Assert.Equal( first, w.InputField[5, 0] );
        Assert.Equal( 2e-3, w.Acc_Z, 9 );
        Assert.Equal( "2.000E-3", w.label_Acc_Z.Text );

        // The wavelength of a carried-over field cannot change.
        ui.Then<Initial_Values>( d => d.textBox_wavelength.Text = "1.3e-6" ).Click( w.step1ToolStripMenuItem );
        Assert.Contains( ui.Messages, m => m.Contains( "Cannot change wavelength" ) );
        Assert.Equal( 1.064e-6, w.Wavelength );
      } );
    }

    [Fact]
    public void Step4_SetsDistanceAndStep_AndPullsAStepOutOfRangeBackIn()
    {
      Ui.Run( ui =>
      {
        Main_Window w = ui.Window;
        // 2e-4 divided by 5e-6 gives 40 steps.
        ui.Then<Propagate>( d => { d.textBox_Prop_Distance.Text = "2e-4"; d.textBox_Prop_Step_Size.Text = "5e-6"; } )
          .Click( w.step4ToolStripMenuItem );
        Assert.Equal( "40", w.label_Steps.Text );
        Assert.Empty( ui.Messages );
        ui.Propagate();
        Assert.Equal( "2.000E-4", w.label_distance.Text );

        // A step of 1e-3 is larger than the 2e-4 distance, so it is replaced by 1e-5, giving 20
        // steps and a message reporting the change.
        ui.Then<Propagate>( d => d.textBox_Prop_Step_Size.Text = "1e-3" ).Click( w.step4ToolStripMenuItem );
        Assert.Equal( 1e-5, w.Delta_z );
        Assert.Equal( "20", w.label_Steps.Text );
        Assert.Contains( ui.Messages, m => m.Contains( "I made some necessary changes" ) );
      } );
    }
  }
}
