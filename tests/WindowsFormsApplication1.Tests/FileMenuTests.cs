/*
 * Each test works in a fresh temporary folder, uses the main window's File menu items, and checks
 * the files written and the window's fields and labels. Saving a project to a .txt path also
 * leaves files beside it with the same base name; one test expects them and another deletes them
 * before reopening. Opening is checked for restoring settings and results, for refusing other
 * text, for dropping options an unregistered copy may not use, and for rebuilding the grid at
 * another resolution.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
  /// <summary>
  /// File menu: save and open a project, save the four images, exit.
  /// </summary>
  public class FileMenuTests
  {
    private static string NewFolder()
    {
      // A GUID name gives each test its own folder, so tests do not share files.
      return Directory.CreateDirectory( Path.Combine( Path.GetTempPath(), Guid.NewGuid().ToString( "N" ) ) ).FullName;
    }

    [Fact]
    public void SaveThenOpen_RestoresTheProjectAfterConfirmingTheUnsavedChange()
    {
      string dir = NewFolder();
      Ui.Run( ui =>
      {
        Main_Window w = ui.Window;
        ui.Then<Initial_Values>( d => d.textBox_impedance.Text = "376.73" ).Click( w.step1ToolStripMenuItem );
        ui.Then<CircularWaveguide>( d => d.textBox_Radius_of_Cores_Ring_0.Text = "4e-6" ).Click( w.circularToolStripMenuItem );
        ui.Propagate();
        // One sample of the output field is kept so that the test can check that opening restores
        // the propagated result, not just the settings.
        ComplexNumber output = w.OutputField[3, 7];
        ui.ThenFile( Path.Combine( dir, "fibre.txt" ) ).Click( w.saveFileToolStripMenuItem );
        Assert.True( w.ProjectSaved );
        // Saving fibre.txt also writes fibre.ogx and fibre.pgx beside it.
        Assert.True( File.Exists( Path.Combine( dir, "fibre.ogx" ) ) && File.Exists( Path.Combine( dir, "fibre.pgx" ) ) );

        // These edits after the save leave the project unsaved, which is why opening must first
        // ask for confirmation.
        ui.Then<Initial_Values>( d => { d.textBox_wavelength.Text = "1.3e-6"; d.textBox_impedance.Text = "377"; } ).Click( w.step1ToolStripMenuItem );
        ui.Then<CircularWaveguide>( d => d.textBox_Radius_of_Cores_Ring_0.Text = "6e-6" ).Click( w.circularToolStripMenuItem );
        ui.Messages.Clear();
        ui.ThenFile( Path.Combine( dir, "fibre.txt" ) ).Click( w.openToolStripMenuItem );
        Assert.Contains( ui.Messages, m => m.StartsWith( "Confirm" ) );
        // 1.064e-6 was never typed: it is the wavelength at save time, restored over the 1.3e-6
        // typed afterwards.
        Assert.Equal( 1.064e-6, w.Wavelength );
        Assert.Equal( 376.73, w.Impedance );
        Assert.Equal( 4e-6, w.Core_Radius[0] );
        Assert.Equal( "1.064E-6", w.label_wavelength.Text );
        Assert.Equal( output, w.OutputField[3, 7] );
        Assert.True( w.button_Peak_I.Enabled );
        Assert.True( w.ProjectSaved );
      } );
    }

    [Fact]
    public void Open_RefusesAFileThatIsNotAProject_AndDropsLicensedOptionsWhenUnregistered()
    {
      string dir = NewFolder();
      Ui.Run( ui =>
      {
        Main_Window w = ui.Window;
        // Plain text in Key: value lines that is not a project.
        File.WriteAllText( Path.Combine( dir, "notes.txt" ), "Title: shopping list\nMilk: 2\n" );
        ui.ThenFile( Path.Combine( dir, "notes.txt" ) ).Click( w.openToolStripMenuItem );
        Assert.Contains( ui.Messages, m => m.Contains( "This is not a" ) );

        ui.ThenFile( Path.Combine( dir, "p.txt" ) ).Click( w.saveFileToolStripMenuItem );
        string project = File.ReadAllText( Path.Combine( dir, "p.txt" ) );
        // The saved project is edited to turn on the nonlinear index, which this copy is not
        // licensed to use.
        File.WriteAllText( Path.Combine( dir, "p.txt" ), project.Replace( "Nonlinear Index: False", "Nonlinear Index: True" ) );
        ui.Messages.Clear();
        ui.ThenFile( Path.Combine( dir, "p.txt" ) ).Click( w.openToolStripMenuItem );
        Assert.Contains( ui.Messages, m => m.Contains( "not yet licensed" ) );
        // Opening goes on but leaves the option off and its label hidden.
        Assert.False( w.NI );
        Assert.False( w.label_ni.Visible );
      } );
    }

    [Fact]
    public void Open_AProjectOfAnotherResolutionResizesTheGrid()
    {
      string dir = NewFolder();
      Ui.Run( ui =>
      {
        Main_Window w = ui.Window;
        ui.ThenFile( Path.Combine( dir, "p.txt" ) ).Click( w.saveFileToolStripMenuItem );
        // With the companion files removed, only the text file is left to open.
        foreach ( string f in Directory.GetFiles( dir, "p.?gx" ) ) File.Delete( f );
        File.Delete( Path.Combine( dir, "p.itx" ) );
        string project = File.ReadAllText( Path.Combine( dir, "p.txt" ) );
        // 201 radial points give an input field of 201 rows and a Cartesian index map of 2 * 201 -
        // 1 = 401.
        File.WriteAllText( Path.Combine( dir, "p.txt" ), project.Replace( "RadialVectorLength: 101", "RadialVectorLength: 201" ) );
        ui.ThenFile( Path.Combine( dir, "p.txt" ) ).Click( w.openToolStripMenuItem );
        Assert.Equal( "High", w.label_Res.Text );
        Assert.Equal( 201, w.InputField.GetLength( 0 ) );
        Assert.Equal( 401, w.IndexMatrixCartesian.GetLength( 0 ) );
        // Input power is expected within 2% of 1, and after propagation the output power from 5%
        // below to 2% above it.
        Assert.InRange( w.InputPower, 0.98, 1.02 );
        ui.Propagate();
        Assert.InRange( w.OutputPower, 0.95, 1.02 );
      } );
    }

    [Fact]
    public void SaveImages_WritesTheFourPictures()
    {
      string dir = NewFolder();
      Ui.Run( ui =>
      {
        ui.Propagate();
        ui.ThenFile( Path.Combine( dir, "run" ) ).Click( ui.Window.saveImagesToolStripMenuItem );
        // Each picture is saved as the chosen name plus a suffix and .bmp.
        foreach ( string part in new[] { "_Index", "_Gain", "_Input", "_Output" } )
          Assert.True( new FileInfo( Path.Combine( dir, "run" + part + ".bmp" ) ).Length > 0 );
      } );
    }

    [Fact]
    public void Exit_AsksFirstWhenTheProjectIsNotSaved()
    {
      Ui.Run( ui =>
      {
        Main_Window w = ui.Window;
        // Changing the distance and propagating leaves the project unsaved.
        ui.Then<Propagate>( d => d.textBox_Prop_Distance.Text = "2e-4" ).Click( w.step4ToolStripMenuItem );
        ui.Propagate();
        // Answering No keeps the window open; answering Yes afterwards lets it close.
        ui.MessageAnswer = DialogResult.No;
        ui.Click( w.exitToolStripMenuItem );
        Assert.Contains( ui.Messages, m => m.StartsWith( "Confirm" ) );
        Assert.True( w.Visible );
        ui.MessageAnswer = DialogResult.Yes;
        ui.Click( w.exitToolStripMenuItem );
        Assert.False( w.Visible );
      } );
    }
  }
}
