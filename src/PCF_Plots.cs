/*
 * Computes n_FSM and V_eff at 51 points while the dialog is being built, then draws each series
 * into its own picture box through the shared plot routine.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
  /// <summary>
  /// Plots n_FSM and V_eff of the PCF against pitch/wavelength over one decade, 1 to 10.
  /// </summary>
  public partial class PCF_Plots : Form
  {
    public PCF_Plots( double nSilica, double holeRadius, double pitch, double coreRadius )
    {
      InitializeComponent();

      // 51 points, evenly spaced in log10(pitch/wavelength), so drawPlot's 400 px box gets a
      // whole 8 px per step.
      const int points = 51;
      double[] nFSM = new double[points];
      double[] Veff = new double[points];
      for ( int i = 0; i < points; i++ )
      {
        // pitch / 10^(i/50) sweeps pitch/wavelength from 1 at i=0 to 10 at i=50; at i=25 the ratio
        // is about 3.16.
        double wavelength = pitch / Math.Pow( 10, (double)i / ( points - 1 ) );
        nFSM[i] = MC.find_nFSM( wavelength, nSilica, holeRadius, pitch, 1, 2000 );
        // V_eff uses the NA built from this step's n_FSM, so nFSM[i] must be filled first.
        Veff[i] = MC.findVforPCF( wavelength, coreRadius, MC.findNAforPCF( nSilica, nFSM[i] ) );
      }

      // Both plots get the same arguments, so point i sits at the same ratio in each picture.
      pictureBox_nFSM.Image = peak_I_versus_distance.plot( nFSM, 1, 10, true );
      pictureBox_Veff.Image = peak_I_versus_distance.plot( Veff, 1, 10, true );
    }

    private void InitializeComponent()
    {
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.pictureBox_nFSM = new System.Windows.Forms.PictureBox();
      this.pictureBox_Veff = new System.Windows.Forms.PictureBox();
      this.button_OK = new System.Windows.Forms.Button();
      this.button_Cancel = new System.Windows.Forms.Button();
      ( (System.ComponentModel.ISupportInitialize)( this.pictureBox_nFSM ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize)( this.pictureBox_Veff ) ).BeginInit();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point( 12, 9 );
      this.label1.Name = "label1";
      this.label1.Text = "n_FSM versus pitch/wavelength";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point( 12, 297 );
      this.label2.Name = "label2";
      this.label2.Text = "V_eff versus pitch/wavelength";
      // 
      // pictureBox_nFSM
      // 
      this.pictureBox_nFSM.Location = new System.Drawing.Point( 12, 27 );
      this.pictureBox_nFSM.Name = "pictureBox_nFSM";
      this.pictureBox_nFSM.Size = new System.Drawing.Size( 480, 260 );
      // 
      // pictureBox_Veff
      // 
      this.pictureBox_Veff.Location = new System.Drawing.Point( 12, 315 );
      this.pictureBox_Veff.Name = "pictureBox_Veff";
      this.pictureBox_Veff.Size = new System.Drawing.Size( 480, 260 );
      // 
      // button_OK
      // 
      this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.button_OK.Location = new System.Drawing.Point( 336, 587 );
      this.button_OK.Name = "button_OK";
      this.button_OK.Size = new System.Drawing.Size( 75, 23 );
      this.button_OK.TabIndex = 0;
      this.button_OK.Text = "OK";
      // 
      // button_Cancel
      // 
      this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.button_Cancel.Location = new System.Drawing.Point( 417, 587 );
      this.button_Cancel.Name = "button_Cancel";
      this.button_Cancel.Size = new System.Drawing.Size( 75, 23 );
      this.button_Cancel.TabIndex = 1;
      this.button_Cancel.Text = "Cancel";
      // 
      // PCF_Plots
      // 
      this.AcceptButton = this.button_OK;
      this.CancelButton = this.button_Cancel;
      this.ClientSize = new System.Drawing.Size( 504, 622 );
      this.Controls.Add( this.label1 );
      this.Controls.Add( this.label2 );
      this.Controls.Add( this.pictureBox_nFSM );
      this.Controls.Add( this.pictureBox_Veff );
      this.Controls.Add( this.button_OK );
      this.Controls.Add( this.button_Cancel );
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "PCF_Plots";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "PCF: n_FSM and V_eff";
      ( (System.ComponentModel.ISupportInitialize)( this.pictureBox_nFSM ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize)( this.pictureBox_Veff ) ).EndInit();
      this.ResumeLayout( false );
      this.PerformLayout();
    }

    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.PictureBox pictureBox_nFSM;
    private System.Windows.Forms.PictureBox pictureBox_Veff;
    private System.Windows.Forms.Button button_OK;
    private System.Windows.Forms.Button button_Cancel;
  }
}
