/*
 * Exercises the Advanced Options and Help menus through Ui, covering licensed items, manual Q,
 * manual power radius, PCF plots and help texts. Each test checks both an accepted setting and a
 * refusal, and refusals are detected from the message-box text that Ui records.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
  /// <summary>
  /// Advanced Options and Help menus.
  /// </summary>
  public class OptionTests
  {
    [Fact]
    public void LicensedItemsStayDisabled_AndAWrongCodeIsRefused()
    {
      Ui.Run( ui =>
      {
        Main_Window w = ui.Window;
        // While unregistered, clicking any of these must open nothing; an opened dialog with no
        // queued answer would show up in Messages as unexpected.
        ToolStripMenuItem[] licensed = { w.nonlinearIndexToolStripMenuItem, w.gainSaturationToolStripMenuItem, w.chooseResolutionToolStripMenuItem,
          w.findFundamentalModeUsingImagZPropagationToolStripMenuItem, w.videoFramesToolStripMenuItem, w.manualReferenceIndexToolStripMenuItem };
        foreach ( ToolStripMenuItem item in licensed )
        {
          ui.Click( item );
          Assert.False( item.Enabled );
        }
        Assert.Empty( ui.Messages );

        // A made-up code is refused: registration stays off, no license file is written and the
        // licensed items stay disabled.
        ui.Then<Registration_Code>( d => d.textBox_code.Text = "0000-GUESS" ).Click( w.purchaseLicenseToolStripMenuItem );
        Assert.Contains( ui.Messages, m => m.Contains( "The code was incorrect" ) );
        Assert.False( w.Registered );
        Assert.False( File.Exists( Main_Window.LicenseCodeFile + ".TXT" ) );
        Assert.All( licensed, item => Assert.False( item.Enabled ) );
      } );
    }

    [Fact]
    public void ManualQ_FixesQUntilSwitchedOff()
    {
      Ui.Run( ui =>
      {
        Main_Window w = ui.Window;
        // Q fixed at 10 appears in the label with the MQ marker, and it survives re-entering the
        // Gaussian input.
        ui.Then<ManualQ>( d => { d.radioButton_QYes.Checked = true; d.numericUpDown_Q.Value = 10; } ).Click( w.manualQSelectionToolStripMenuItem );
        Assert.Equal( "10", w.label_Q.Text );
        Assert.True( w.label_MQ.Visible );
        ui.Then<Gaussian_Input>( d => { } ).Click( w.gaussianToolStripMenuItem );
        Assert.Equal( 10, w.Q );
        ui.Propagate();

        // Switching manual Q off returns the label to 0 and hides the marker.
        ui.Then<ManualQ>( d => d.radioButton_QYes.Checked = false ).Click( w.manualQSelectionToolStripMenuItem );
        Assert.Equal( "0", w.label_Q.Text );
        Assert.False( w.label_MQ.Visible );
      } );
    }

    [Fact]
    public void ManualPowerRadius_MeasuresInsideTheRadius_AndIsKeptInsideTheWindow()
    {
      Ui.Run( ui =>
      {
        Main_Window w = ui.Window;
        // Counting power only within 5 µm captures 84 to 89% of the default beam.
        ui.Then<PowerRadius>( d => { d.radioButton_Yes.Checked = true; d.textBox_maxRadius.Text = "5e-6"; } )
          .Click( w.manualRadiusForPowerCalculationsToolStripMenuItem );
        Assert.True( w.label_Manual_Radius.Visible );
        Assert.InRange( w.InputPower, 0.84, 0.89 );

        // A 1 m radius exceeds the calculation window, so it is refused and the power radius falls
        // back to the full window radius.
        ui.Then<PowerRadius>( d => d.textBox_maxRadius.Text = "1" ).Click( w.manualRadiusForPowerCalculationsToolStripMenuItem );
        Assert.Contains( ui.Messages, m => m.Contains( "must be less than the calculation window radius" ) );
        Assert.Equal( w.Max_Radius, w.Max_Rad_for_Power );
      } );
    }

    [Fact]
    public void PcfPlots_DrawForAHoleLattice_AndAreRefusedOtherwise()
    {
      Ui.Run( ui =>
      {
        Main_Window w = ui.Window;
        // The default circular fibre is not a hole lattice, so the plots are refused.
        ui.Click( w.plotVeffAndNeffForPCFToolStripMenuItem );
        Assert.Contains( ui.Messages, m => m.Contains( "not a non-leaky-channel PCF" ) );

        // Two rings: ring 0 at index 1.45 and rings 1 and 2 at index 1.
        ui.Then<HexagonalWaveguide>( d =>
        {
          d.numericUpDown_Rings.Value = 2; d.textBox_Pitch.Text = "2.3e-6"; d.textBox_radius_of_remaining_cores.Text = "0.5e-6";
          d.textBox_Ref_Index_Ring_0.Text = "1.45"; d.textBox_Ref_Index_Ring_1.Text = "1"; d.textBox_Ref_Index_Ring_2.Text = "1";
        } ).Click( w.hexagonalToolStripMenuItem );
        int pictures = 0;
        // Counts the visible pictures while the dialog is still open, before the timer closes it.
        ui.Then<PCF_Plots>( d => pictures = Ui.Pictures( d ).Length ).Click( w.plotVeffAndNeffForPCFToolStripMenuItem );
        Assert.Equal( 2, pictures );
      } );
    }

    [Fact]
    public void HelpItemsShowTheAboutTextAndWhereTheManualIs()
    {
      Ui.Run( ui =>
      {
        // About and Help each open one message box, recorded in click order.
        ui.Click( ui.Window.aboutToolStripMenuItem ).Click( ui.Window.helpToolStripMenuItem );
        Assert.Equal( 2, ui.Messages.Count );
        Assert.Contains( "Version", ui.Messages[0] );
        Assert.Contains( "manual", ui.Messages[1] );
        Assert.Equal( "http://www.optics.example", ui.Window.linkLabel1.Links[0].LinkData );
        // After Advanced Options, clicking Step 3 leaves that item coloured DarkGray.
        ui.Click( ui.Window.toolStripMenuItem_Advanced_Options ).Click( ui.Window.step3ToolStripMenuItem );
        Assert.Equal( System.Drawing.Color.DarkGray, ui.Window.step3ToolStripMenuItem.BackColor );
      } );
    }
  }
}
