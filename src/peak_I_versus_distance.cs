/*
 * Shows four irradiance pictures in a fixed dialog. The constructor cuts the on-axis series down
 * to the samples that propagation recorded and draws it through the static plot helper, along with
 * the input and output radial series. When a profile was recorded, it resamples the beam-profile
 * matrix column by column and draws it with DrawImage.DrawMatrix. plot scales each series between
 * its own lowest and highest value on a 480 by 260 white bitmap, the size of the three plot boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
  /// <summary>
  /// Plots the on-axis irradiance against distance and the input and output irradiance against
  /// radius; shows the recorded beam profile when there is one.
  /// </summary>
  public partial class peak_I_versus_distance : Form
  {
    public peak_I_versus_distance( double Z, double deltaZ, double[] onAxis, double[] outVsRadius, double[] inVsRadius, double maxRadius, double onAxisSteps, ref ComplexNumber[,] input, ref double[,] beamProfile, ref ComplexNumber[,] output, bool recordProfile, ref double[] radial, ref double[] angle, string displayType, double threshold, bool linear )
    {
      InitializeComponent();

      // Propagation records sample k at k * onAxisSteps * deltaZ, at most 201 of them; the
      // entries after the last recorded one are zero or left from an earlier, longer run.
      int samples = (int)Math.Min( 201, Math.Round( Z / ( deltaZ * onAxisSteps ) ) + 1 );
      double[] recorded = new double[samples];
      // Array.Copy throws if onAxis holds fewer than samples values.
      Array.Copy( onAxis, recorded, samples );
      // The axis ends at the last recorded position, (101 - 1) * 10 * 1e-6 = 1e-3 in that example.
      pictureBox_On_Axis.Image = plot( recorded, 0, ( samples - 1 ) * onAxisSteps * deltaZ, false );
      pictureBox_Input.Image = plot( inVsRadius, 0, maxRadius, false );
      pictureBox_Output.Image = plot( outVsRadius, 0, maxRadius, false );

      label4.Visible = recordProfile;
      pictureBox_Profile.Visible = recordProfile;
      if ( recordProfile )
      {
        // DrawMatrix draws a square matrix, so each of its columns takes the nearest recorded one.
        int columns = beamProfile.GetLength( 1 );
        double[,] profile = new double[beamProfile.GetLength( 0 ), columns];
        for ( int j = 0; j < columns; j++ )
        {
          // Maps column j onto the recorded range: with 201 columns and 101 samples, j = 200 reads
          // recorded column 100, and j = 1 rounds 0.5 to column 0 under banker's rounding.
          double[] column = MM.ColumnOf( ref beamProfile, (int)Math.Round( j * ( samples - 1 ) / ( columns - 1.0 ) ) );
          MM.InsertColumn( ref profile, ref column, j );
        }
        double max = MM.Max( ref profile );
        // The colour scale runs from 0 up to threshold times the profile's peak.
        pictureBox_Profile.Image = new DrawImage().DrawMatrix( ref profile, "", 0, max * threshold, displayType, 1, linear );
      }
    }

    /// <summary>
    /// The data on a white bitmap, against an axis from Xmin to Xmax (one decade when logPlot).
    /// </summary>
    internal static Bitmap plot( double[] data, double Xmin, double Xmax, bool logPlot )
    {
      // An empty array throws here.
      double Ymin = data[0];
      double Ymax = data[0];
      foreach ( double y in data )
      {
        Ymin = Math.Min( Ymin, y );
        Ymax = Math.Max( Ymax, y );
      }
      // Flat data would give a zero span, so the span is widened to one unit; for example, all 2s
      // plot between 2 and 3.
      if ( Ymax <= Ymin ) Ymax = Ymin + 1;

      Bitmap image = new Bitmap( 480, 260 );
      using ( Graphics g = Graphics.FromImage( image ) )
        g.Clear( Color.White );
      new DrawImage().drawPlot( data, data.Length, 60, 15, 400, 200, 1, Color.Blue, ref image, Ymax, Ymin, Xmax, Xmin, logPlot );
      return image;
    }

    private void InitializeComponent()
    {
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.pictureBox_On_Axis = new System.Windows.Forms.PictureBox();
      this.pictureBox_Input = new System.Windows.Forms.PictureBox();
      this.pictureBox_Output = new System.Windows.Forms.PictureBox();
      this.pictureBox_Profile = new System.Windows.Forms.PictureBox();
      this.button_OK = new System.Windows.Forms.Button();
      this.button_Cancel = new System.Windows.Forms.Button();
      ( (System.ComponentModel.ISupportInitialize)( this.pictureBox_On_Axis ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize)( this.pictureBox_Input ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize)( this.pictureBox_Output ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize)( this.pictureBox_Profile ) ).BeginInit();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point( 12, 9 );
      this.label1.Name = "label1";
      this.label1.Text = "On-axis irradiance (W/m^2) versus distance (m)";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point( 12, 297 );
      this.label2.Name = "label2";
      this.label2.Text = "Input irradiance (W/m^2) versus radius (m)";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point( 504, 297 );
      this.label3.Name = "label3";
      this.label3.Text = "Output irradiance (W/m^2) versus radius (m)";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point( 504, 9 );
      this.label4.Name = "label4";
      this.label4.Text = "Beam profile";
      // 
      // pictureBox_On_Axis
      // 
      this.pictureBox_On_Axis.Location = new System.Drawing.Point( 12, 27 );
      this.pictureBox_On_Axis.Name = "pictureBox_On_Axis";
      this.pictureBox_On_Axis.Size = new System.Drawing.Size( 480, 260 );
      // 
      // pictureBox_Input
      // 
      this.pictureBox_Input.Location = new System.Drawing.Point( 12, 315 );
      this.pictureBox_Input.Name = "pictureBox_Input";
      this.pictureBox_Input.Size = new System.Drawing.Size( 480, 260 );
      // 
      // pictureBox_Output
      // 
      this.pictureBox_Output.Location = new System.Drawing.Point( 504, 315 );
      this.pictureBox_Output.Name = "pictureBox_Output";
      this.pictureBox_Output.Size = new System.Drawing.Size( 480, 260 );
      // 
      // pictureBox_Profile
      // 
      this.pictureBox_Profile.Location = new System.Drawing.Point( 504, 27 );
      this.pictureBox_Profile.Name = "pictureBox_Profile";
      this.pictureBox_Profile.Size = new System.Drawing.Size( 260, 260 );
      this.pictureBox_Profile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      // 
      // button_OK
      // 
      this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.button_OK.Location = new System.Drawing.Point( 828, 587 );
      this.button_OK.Name = "button_OK";
      this.button_OK.Size = new System.Drawing.Size( 75, 23 );
      this.button_OK.TabIndex = 0;
      this.button_OK.Text = "OK";
      // 
      // button_Cancel
      // 
      this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.button_Cancel.Location = new System.Drawing.Point( 909, 587 );
      this.button_Cancel.Name = "button_Cancel";
      this.button_Cancel.Size = new System.Drawing.Size( 75, 23 );
      this.button_Cancel.TabIndex = 1;
      this.button_Cancel.Text = "Cancel";
      // 
      // peak_I_versus_distance
      // 
      this.AcceptButton = this.button_OK;
      this.CancelButton = this.button_Cancel;
      this.ClientSize = new System.Drawing.Size( 996, 622 );
      this.Controls.Add( this.label1 );
      this.Controls.Add( this.label2 );
      this.Controls.Add( this.label3 );
      this.Controls.Add( this.label4 );
      this.Controls.Add( this.pictureBox_On_Axis );
      this.Controls.Add( this.pictureBox_Input );
      this.Controls.Add( this.pictureBox_Output );
      this.Controls.Add( this.pictureBox_Profile );
      this.Controls.Add( this.button_OK );
      this.Controls.Add( this.button_Cancel );
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "peak_I_versus_distance";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Irradiance Plots";
      ( (System.ComponentModel.ISupportInitialize)( this.pictureBox_On_Axis ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize)( this.pictureBox_Input ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize)( this.pictureBox_Output ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize)( this.pictureBox_Profile ) ).EndInit();
      this.ResumeLayout( false );
      this.PerformLayout();
    }

    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.PictureBox pictureBox_On_Axis;
    private System.Windows.Forms.PictureBox pictureBox_Input;
    private System.Windows.Forms.PictureBox pictureBox_Output;
    private System.Windows.Forms.PictureBox pictureBox_Profile;
    private System.Windows.Forms.Button button_OK;
    private System.Windows.Forms.Button button_Cancel;
  }
}
