/*
 * Opens the main window with no setup and checks its default state: the fibre is drawn, the input
 * is Gaussian with about unit power, and licensed items are disabled. One propagation must then
 * finish without any message.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
  public class MainWindowTests
  {
    [Fact]
    public void StartsUnregisteredWithTheDefaultFibreDrawn_AndPropagates()
    {
      Ui.Run( ui =>
      {
        Main_Window w = ui.Window;
        Assert.NotNull( w.PictureBox1.Image );
        Assert.NotNull( w.PictureBox3.Image );
        Assert.Equal( "Circular", w.label_CD.Text );
        Assert.Equal( "Gaussian", w.label_Input_Type.Text );
        Assert.InRange( w.InputPower, 0.98, 1.02 );
        Assert.False( w.nonlinearIndexToolStripMenuItem.Enabled );
        Assert.False( w.manualReferenceIndexToolStripMenuItem.Enabled );
        ui.Propagate();
        Assert.Equal( "Done", w.label_Status.Text );
        // A passive fibre may lose up to 5% of the power but must not gain more than 0.1%.
        Assert.True( w.OutputPower > 0.95 * w.InputPower && w.OutputPower <= 1.001 * w.InputPower, w.OutputPower + " vs " + w.InputPower );
        Assert.NotEqual( "", w.label_power_gain.Text );
        Assert.Empty( ui.Messages );
      } );
    }
  }
}
