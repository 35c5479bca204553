/*
 * Shows a fixed modal dialog whose nine text boxes start out filled from the constructor's
 * numbers. The boxes are public so the caller can read the edited text once the dialog closes. OK
 * and Cancel only set DialogResult and close it, and nothing here parses or checks the text.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
  /// <summary>
  /// Step 2 dialog for a rectangular guide: its size, the four indices around it, its gain and the
  /// silica loss.
  /// </summary>
  public partial class RectangularWaveguide : Form
  {
    public RectangularWaveguide( double width, double height, double D, double n0, double n1, double n2, double n3, double gain, double silicaLoss, string displayType, double maxRadius, ref double[] angle, ref double[] radial )
    {
      InitializeComponent();
      // The "R" round-trip format writes enough digits that parsing the text back gives the same
      // double, so a field left unedited does not drift.
      textBox_X.Text = width.ToString( "R" );
      textBox_Y.Text = height.ToString( "R" );
      textBox_D.Text = D.ToString( "R" );
      textBox_n0.Text = n0.ToString( "R" );
      textBox_n1.Text = n1.ToString( "R" );
      textBox_n2.Text = n2.ToString( "R" );
      textBox_n3.Text = n3.ToString( "R" );
      textBox_Rect_Waveguide_Gain.Text = gain.ToString( "R" );
      textBox_Silica_Loss.Text = silicaLoss.ToString( "R" );
    }

    /// <summary>
    /// Rows are 26 pixels apart and the tab order follows them down to OK and Cancel; AcceptButton
    /// and CancelButton let Enter and Escape press those buttons.
    /// </summary>
    private void InitializeComponent()
    {
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.label8 = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.textBox_X = new System.Windows.Forms.TextBox();
      this.textBox_Y = new System.Windows.Forms.TextBox();
      this.textBox_D = new System.Windows.Forms.TextBox();
      this.textBox_n0 = new System.Windows.Forms.TextBox();
      this.textBox_n1 = new System.Windows.Forms.TextBox();
      this.textBox_n2 = new System.Windows.Forms.TextBox();
      this.textBox_n3 = new System.Windows.Forms.TextBox();
      this.textBox_Rect_Waveguide_Gain = new System.Windows.Forms.TextBox();
      this.textBox_Silica_Loss = new System.Windows.Forms.TextBox();
      this.button_OK = new System.Windows.Forms.Button();
      this.button_Cancel = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point( 12, 15 );
      this.label1.Name = "label1";
      this.label1.Text = "Width (m)";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point( 12, 41 );
      this.label2.Name = "label2";
      this.label2.Text = "Height (m)";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point( 12, 67 );
      this.label3.Name = "label3";
      this.label3.Text = "Cover depth D (m)";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point( 12, 93 );
      this.label4.Name = "label4";
      this.label4.Text = "Guide index n0";
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point( 12, 119 );
      this.label5.Name = "label5";
      this.label5.Text = "Substrate index n1 (below)";
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point( 12, 145 );
      this.label6.Name = "label6";
      this.label6.Text = "Cover index n2 (within D)";
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point( 12, 171 );
      this.label7.Name = "label7";
      this.label7.Text = "Cover index n3 (beyond D)";
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point( 12, 197 );
      this.label8.Name = "label8";
      this.label8.Text = "Guide gain (1/m)";
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point( 12, 223 );
      this.label9.Name = "label9";
      this.label9.Text = "Silica loss (1/m)";
      // 
      // textBox_X
      // 
      this.textBox_X.Location = new System.Drawing.Point( 180, 12 );
      this.textBox_X.Name = "textBox_X";
      this.textBox_X.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_X.TabIndex = 0;
      // 
      // textBox_Y
      // 
      this.textBox_Y.Location = new System.Drawing.Point( 180, 38 );
      this.textBox_Y.Name = "textBox_Y";
      this.textBox_Y.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_Y.TabIndex = 1;
      // 
      // textBox_D
      // 
      this.textBox_D.Location = new System.Drawing.Point( 180, 64 );
      this.textBox_D.Name = "textBox_D";
      this.textBox_D.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_D.TabIndex = 2;
      // 
      // textBox_n0
      // 
      this.textBox_n0.Location = new System.Drawing.Point( 180, 90 );
      this.textBox_n0.Name = "textBox_n0";
      this.textBox_n0.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_n0.TabIndex = 3;
      // 
      // textBox_n1
      // 
      this.textBox_n1.Location = new System.Drawing.Point( 180, 116 );
      this.textBox_n1.Name = "textBox_n1";
      this.textBox_n1.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_n1.TabIndex = 4;
      // 
      // textBox_n2
      // 
      this.textBox_n2.Location = new System.Drawing.Point( 180, 142 );
      this.textBox_n2.Name = "textBox_n2";
      this.textBox_n2.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_n2.TabIndex = 5;
      // 
      // textBox_n3
      // 
      this.textBox_n3.Location = new System.Drawing.Point( 180, 168 );
      this.textBox_n3.Name = "textBox_n3";
      this.textBox_n3.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_n3.TabIndex = 6;
      // 
      // textBox_Rect_Waveguide_Gain
      // 
      this.textBox_Rect_Waveguide_Gain.Location = new System.Drawing.Point( 180, 194 );
      this.textBox_Rect_Waveguide_Gain.Name = "textBox_Rect_Waveguide_Gain";
      this.textBox_Rect_Waveguide_Gain.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_Rect_Waveguide_Gain.TabIndex = 7;
      // 
      // textBox_Silica_Loss
      // 
      this.textBox_Silica_Loss.Location = new System.Drawing.Point( 180, 220 );
      this.textBox_Silica_Loss.Name = "textBox_Silica_Loss";
      this.textBox_Silica_Loss.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_Silica_Loss.TabIndex = 8;
      // 
      // button_OK
      // 
      this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.button_OK.Location = new System.Drawing.Point( 144, 254 );
      this.button_OK.Name = "button_OK";
      this.button_OK.Size = new System.Drawing.Size( 75, 23 );
      this.button_OK.TabIndex = 9;
      this.button_OK.Text = "OK";
      // 
      // button_Cancel
      // 
      this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.button_Cancel.Location = new System.Drawing.Point( 225, 254 );
      this.button_Cancel.Name = "button_Cancel";
      this.button_Cancel.Size = new System.Drawing.Size( 75, 23 );
      this.button_Cancel.TabIndex = 10;
      this.button_Cancel.Text = "Cancel";
      // 
      // RectangularWaveguide
      // 
      this.AcceptButton = this.button_OK;
      this.CancelButton = this.button_Cancel;
      this.ClientSize = new System.Drawing.Size( 312, 289 );
      this.Controls.Add( this.label1 );
      this.Controls.Add( this.label2 );
      this.Controls.Add( this.label3 );
      this.Controls.Add( this.label4 );
      this.Controls.Add( this.label5 );
      this.Controls.Add( this.label6 );
      this.Controls.Add( this.label7 );
      this.Controls.Add( this.label8 );
      this.Controls.Add( this.label9 );
      this.Controls.Add( this.textBox_X );
      this.Controls.Add( this.textBox_Y );
      this.Controls.Add( this.textBox_D );
      this.Controls.Add( this.textBox_n0 );
      this.Controls.Add( this.textBox_n1 );
      this.Controls.Add( this.textBox_n2 );
      this.Controls.Add( this.textBox_n3 );
      this.Controls.Add( this.textBox_Rect_Waveguide_Gain );
      this.Controls.Add( this.textBox_Silica_Loss );
      this.Controls.Add( this.button_OK );
      this.Controls.Add( this.button_Cancel );
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "RectangularWaveguide";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Step 2: Rectangular Waveguide";
      this.ResumeLayout( false );
      this.PerformLayout();
    }

    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label9;
    public System.Windows.Forms.TextBox textBox_X;
    public System.Windows.Forms.TextBox textBox_Y;
    public System.Windows.Forms.TextBox textBox_D;
    public System.Windows.Forms.TextBox textBox_n0;
    public System.Windows.Forms.TextBox textBox_n1;
    public System.Windows.Forms.TextBox textBox_n2;
    public System.Windows.Forms.TextBox textBox_n3;
    public System.Windows.Forms.TextBox textBox_Rect_Waveguide_Gain;
    public System.Windows.Forms.TextBox textBox_Silica_Loss;
    private System.Windows.Forms.Button button_OK;
    private System.Windows.Forms.Button button_Cancel;
  }
}
