/*
 * Drives the main window's own controls by setting their values in code, and raises protected
 * event methods by reflection where no public trigger exists. Covers the peak-intensity plots,
 * automatic repeated propagation, reporting of a failing pass, display choices, and clicks on the
 * output pictures.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
  /// <summary>
  /// The main window's own buttons, radio buttons, scroll bar and pictures.
  /// </summary>
  public class WindowControlTests
  {
    /// <summary>
    /// Calls a protected On… method by name so the control raises its event as a user action would.
    /// An unknown name makes GetMethod return null, so the call then throws.
    /// </summary>
    private static void Raise( Control control, string method, EventArgs e )
    {
      control.GetType().GetMethod( method, BindingFlags.NonPublic | BindingFlags.Instance ).Invoke( control, new object[] { e } );
    }

    [Fact]
    public void PeakI_ShowsTheOnAxisAndRadialPlotsAndTheBeamProfile()
    {
      Ui.Run( ui =>
      {
        // The peak plots need an output, so the button stays off until a propagation has run.
        Assert.False( ui.Window.button_Peak_I.Enabled );
        ui.Propagate();
        Image[] pictures = null;
        // Grabs the dialog's pictures while it is open; four are expected.
        ui.Then<peak_I_versus_distance>( d => pictures = Ui.Pictures( d ) ).Click( ui.Window.button_Peak_I );
        Assert.Equal( 4, pictures.Length );
        // The 100 steps give 101 samples over 0..Z: near Z the curve stays above the zero line
        // (row 215) and the profile is drawn on the axis (column 100) as well as off it.
        Bitmap onAxis = (Bitmap)pictures[0], profile = (Bitmap)pictures[3];
        int top = 0;
        while ( onAxis.GetPixel( 440, top ).ToArgb() != Color.Blue.ToArgb() ) top++;
        Assert.True( top < 200 );
        // Column 100 on row 190 must differ from the edge column, showing the profile is drawn on
        // axis.
        Assert.NotEqual( profile.GetPixel( 0, 190 ), profile.GetPixel( 100, 190 ) );
        Assert.True( ui.Window.button_Propagate.Enabled );
      } );
    }

    [Fact]
    public void AutoPropagation_RunsTheSetNumberOfSteps_ThenResetsAndTurnsOff()
    {
      Ui.Run( ui =>
      {
        Main_Window w = ui.Window;
        // Sets 2e-4 per pass, so three automatic passes add up to 6e-4.
        ui.Then<Propagate>( d => d.textBox_Prop_Distance.Text = "2e-4" ).Click( w.step4ToolStripMenuItem );
        w.numericUpDown_AutoPropTo.Value = 3;
        // Turning auto mode on with no output yet brings the no-output message, switches the input
        // to Current Output and labels the button Start.
        w.radioButton_Auto_Yes.Checked = true;
        ui.Pump();
        Assert.Contains( ui.Messages, m => m.Contains( "No output currently exists" ) );
        Assert.Equal( "Current Output", w.label_Input_Type.Text );
        Assert.Equal( "Start", w.button_Pause.Text );

        ui.Click( w.button_Pause );
        ui.WaitFor( () => w.button_Pause.Text == "Continue" );
        Assert.Equal( 3, w.AutoPropCounts );
        Assert.Equal( 6e-4, w.Acc_Z, 9 );
        Assert.Equal( "Done", w.label_Status.Text );

        // A target lowered below the count: Continue starts a new run of the new length.
        w.numericUpDown_AutoPropTo.Value = 2;
        // The second run adds two passes of 2e-4 to 6e-4, giving 1e-3 with the count restarted at
        // 2.
        ui.Click( w.button_Pause );
        ui.WaitFor( () => w.label_Status.Text == "Done", 30 );
        Assert.Equal( 2, w.AutoPropCounts );
        Assert.Equal( 1e-3, w.Acc_Z, 9 );
        Assert.True( w.button_Propagate.Enabled );

        // Reset clears the pass counter and its label.
        ui.Click( w.button_Reset );
        Assert.Equal( 0, w.AutoPropCounts );
        Assert.Equal( "0", w.label_AutoProbCount.Text );
        // Switching auto mode off clears the flag and hides the progress bar.
        w.radioButton_Auto_No.Checked = true;
        ui.Pump();
        Assert.False( w.AutoPropagate );
        Assert.False( w.progressBar1.Visible );
      } );
    }

    [Fact]
    public void APassThatFails_IsReportedOnce_AndTheButtonsComeBack()
    {
      Ui.Run( ui =>
      {
        Main_Window w = ui.Window;
        // A one-element E_center makes the pass fail; the failure must come as a message, and
        // Propagate must be re-enabled.
        w.E_center = new ComplexNumber[1];
        ui.Click( w.button_Propagate );
        ui.WaitFor( () => ui.Messages.Count > 0, 30 );
        ui.Pump();
        Assert.True( w.button_Propagate.Enabled );

        w.numericUpDown_AutoPropTo.Value = 3;
        w.radioButton_Auto_Yes.Checked = true;
        ui.Pump();
        ui.Messages.Clear();
        ui.Click( w.button_Pause );
        // In auto mode a failing pass must stop the run after a single message, not one per pass,
        // and leave the button reading Continue.
        ui.WaitFor( () => ui.Messages.Count > 0 && w.button_Propagate.Enabled, 30 );
        ui.Pump();
        Assert.Single( ui.Messages );
        Assert.Equal( "Continue", w.button_Pause.Text );
      } );
    }

    [Fact]
    public void DisplayChoicesRedrawThePictures()
    {
      Ui.Run( ui =>
      {
        Main_Window w = ui.Window;
        w.radioButton1.Checked = true;
        ui.Pump();
        Assert.Equal( "Grayscale", w.DisplayType );
        Color centre = ( (Bitmap)w.PictureBox3.Image ).GetPixel( 100, 100 );
        // In grayscale the bright centre pixel has equal red, green and blue, each above 200.
        Assert.True( centre.R == centre.G && centre.G == centre.B && centre.R > 200 );

        // Nonlinear intensity must brighten a pixel 12 px off centre compared with linear.
        Color before = ( (Bitmap)w.PictureBox3.Image ).GetPixel( 112, 100 );
        w.radioButton_NonLinearI.Checked = true;
        ui.Pump();
        Assert.False( w.LinearIntensity );
        Assert.True( ( (Bitmap)w.PictureBox3.Image ).GetPixel( 112, 100 ).R > before.R );

        w.radioButton2.Checked = true;
        w.radioButton_LinearI.Checked = true;
        w.hScrollBar_display_threshold.Value = 50;
        // Setting Value alone raises no Scroll event, so EndScroll is raised by hand to apply the
        // threshold of 50 before the colour pixel is checked.
        Raise( w.hScrollBar_display_threshold, "OnScroll", new ScrollEventArgs( ScrollEventType.EndScroll, 50 ) );
        Assert.Equal( "Color", w.DisplayType );
        Assert.Equal( Color.FromArgb( 255, 0, 0 ), ( (Bitmap)w.PictureBox3.Image ).GetPixel( 105, 100 ) );
      } );
    }

    [Fact]
    public void ClickingTheOutputShowsItsIrradianceAndPhase_AndDoubleClickSavesAPicture()
    {
      string file = Path.Combine( Path.GetTempPath(), Guid.NewGuid().ToString( "N" ) + ".bmp" );
      Ui.Run( ui =>
      {
        Main_Window w = ui.Window;
        ui.Propagate();
        // Clicking the output at (100, 100) fills the text box with irradiance and phase, ending
        // in radians.
        Raise( w.PictureBox4, "OnMouseClick", new MouseEventArgs( MouseButtons.Left, 1, 100, 100, 0 ) );
        Assert.EndsWith( " radians", w.textBox_IandPhase.Text );

        // The save dialog opens inside the double-click handler, so its answer must be queued
        // first for the timer to use.
        ui.ThenFile( file );
        Raise( w.PictureBox1, "OnDoubleClick", EventArgs.Empty );
        // A non-empty file proves the picture was written.
        Assert.True( new FileInfo( file ).Length > 0 );
      } );
    }
  }
}
