using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
  public class DialogRoundTripTests
  {
    /// <summary>
    /// Each dialog shows the present values: OK without edits leaves every setting of the project
    /// file (written by the window's own saveData) as it was.
    /// </summary>
    [Fact]
    public void OkWithoutEditsLeavesEveryValue()
    {
      string dir = Directory.CreateDirectory( Path.Combine( Path.GetTempPath(), Guid.NewGuid().ToString( "N" ) ) ).FullName;
      Ui.Run( ui =>
      {
        Main_Window w = ui.Window;
        ToolStripMenuItem[] items = { w.step1ToolStripMenuItem, w.rectangularToolStripMenuItem, w.concentricToolStripMenuItem,
          w.segmentedHexToolStripMenuItem, w.taperedFiberToolStripMenuItem, w.quadraticIndexToolStripMenuItem,
          w.hexagonalToolStripMenuItem, w.circularToolStripMenuItem, w.gaussianToolStripMenuItem, w.gaussian2ToolStripMenuItem,
          w.calculatedModeForSingleCoreSIFToolStripMenuItem, w.step4ToolStripMenuItem, w.manualQSelectionToolStripMenuItem,
          w.manualRadiusForPowerCalculationsToolStripMenuItem };
        Func<string> save = () =>
        {
          string file = Path.Combine( dir, Guid.NewGuid().ToString( "N" ) + ".txt" );
          typeof( Main_Window ).GetMethod( "saveData", BindingFlags.NonPublic | BindingFlags.Instance ).Invoke( w, new object[] { file } );
          return File.ReadAllText( file );
        };
        // The first OK makes every value distinct by a tiny factor, so a box showing another
        // value than its own changes the project on the second OK.
        int k = 0;
        Action<Control> nudge = null;
        nudge = c =>
        {
          foreach ( Control box in c.Controls )
          {
            if ( box is TextBox && !int.TryParse( box.Text, out _ ) && double.TryParse( box.Text, out double v ) )
              box.Text = ( v * ( 1 - ++k * 1e-6 ) ).ToString( "R" );
            nudge( box );
          }
        };
        foreach ( ToolStripMenuItem item in items )
        {
          ui.Then<Form>( d => nudge( d ) ).Click( item );
          string before = save();
          ui.Then<Form>( d => { } ).Click( item );
          Assert.True( before == save(), item.Name );
        }
        Assert.Empty( ui.Messages );
      } );
    }
  }
}
