/*
 * Edits six numbers of a quadratic-index core, each in a text box that the constructor preloads
 * and that is read back through the public boxes.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
  /// <summary>
  /// Step 2 dialog for a graded core with a quadratic index profile.
  /// </summary>
  public partial class QuadraticIndex : Form
  {
    public QuadraticIndex( double np, double Ce, double clad, double coreGain, double coreRadius, double[] radial, double[] angle, double maxRadius, string displayType, double silicaLoss )
    {
      InitializeComponent();
      // Each box gets the "R" round-trip form, so a value left untouched parses back to exactly
      // the same double.
      textBox_np.Text = np.ToString( "R" );
      textBox_Ce.Text = Ce.ToString( "R" );
      textBox_CladdingIndex.Text = clad.ToString( "R" );
      textBox_CoreGain.Text = coreGain.ToString( "R" );
      textBox_CoreRadius.Text = coreRadius.ToString( "R" );
      textBox_Silica_Loss.Text = silicaLoss.ToString( "R" );
    }

    /// <summary>
    /// Rows step 26 px down from y 12, with labels at x 12 and boxes at x 150; adding a row means
    /// moving the buttons below y 176, enlarging ClientSize, and keeping TabIndex 0 to 5 on the
    /// boxes, then OK and Cancel.
    /// </summary>
    private void InitializeComponent()
    {
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.textBox_np = new System.Windows.Forms.TextBox();
      this.textBox_Ce = new System.Windows.Forms.TextBox();
      this.textBox_CladdingIndex = new System.Windows.Forms.TextBox();
      this.textBox_CoreGain = new System.Windows.Forms.TextBox();
      this.textBox_CoreRadius = new System.Windows.Forms.TextBox();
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
      this.label1.Text = "Peak index np";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point( 12, 41 );
      this.label2.Name = "label2";
      this.label2.Text = "Curvature Ce (1/m^2)";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point( 12, 67 );
      this.label3.Name = "label3";
      this.label3.Text = "Cladding index";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point( 12, 93 );
      this.label4.Name = "label4";
      this.label4.Text = "Core gain (1/m)";
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point( 12, 119 );
      this.label5.Name = "label5";
      this.label5.Text = "Core radius (m)";
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point( 12, 145 );
      this.label6.Name = "label6";
      this.label6.Text = "Silica loss (1/m)";
      // 
      // textBox_np
      // 
      this.textBox_np.Location = new System.Drawing.Point( 150, 12 );
      this.textBox_np.Name = "textBox_np";
      this.textBox_np.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_np.TabIndex = 0;
      // 
      // textBox_Ce
      // 
      this.textBox_Ce.Location = new System.Drawing.Point( 150, 38 );
      this.textBox_Ce.Name = "textBox_Ce";
      this.textBox_Ce.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_Ce.TabIndex = 1;
      // 
      // textBox_CladdingIndex
      // 
      this.textBox_CladdingIndex.Location = new System.Drawing.Point( 150, 64 );
      this.textBox_CladdingIndex.Name = "textBox_CladdingIndex";
      this.textBox_CladdingIndex.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_CladdingIndex.TabIndex = 2;
      // 
      // textBox_CoreGain
      // 
      this.textBox_CoreGain.Location = new System.Drawing.Point( 150, 90 );
      this.textBox_CoreGain.Name = "textBox_CoreGain";
      this.textBox_CoreGain.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_CoreGain.TabIndex = 3;
      // 
      // textBox_CoreRadius
      // 
      this.textBox_CoreRadius.Location = new System.Drawing.Point( 150, 116 );
      this.textBox_CoreRadius.Name = "textBox_CoreRadius";
      this.textBox_CoreRadius.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_CoreRadius.TabIndex = 4;
      // 
      // textBox_Silica_Loss
      // 
      this.textBox_Silica_Loss.Location = new System.Drawing.Point( 150, 142 );
      this.textBox_Silica_Loss.Name = "textBox_Silica_Loss";
      this.textBox_Silica_Loss.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_Silica_Loss.TabIndex = 5;
      // 
      // button_OK
      // 
      this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.button_OK.Location = new System.Drawing.Point( 114, 176 );
      this.button_OK.Name = "button_OK";
      this.button_OK.Size = new System.Drawing.Size( 75, 23 );
      this.button_OK.TabIndex = 6;
      this.button_OK.Text = "OK";
      // 
      // button_Cancel
      // 
      this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.button_Cancel.Location = new System.Drawing.Point( 195, 176 );
      this.button_Cancel.Name = "button_Cancel";
      this.button_Cancel.Size = new System.Drawing.Size( 75, 23 );
      this.button_Cancel.TabIndex = 7;
      this.button_Cancel.Text = "Cancel";
      // 
      // QuadraticIndex
      // 
      this.AcceptButton = this.button_OK;
      this.CancelButton = this.button_Cancel;
      this.ClientSize = new System.Drawing.Size( 282, 211 );
      this.Controls.Add( this.label1 );
      this.Controls.Add( this.label2 );
      this.Controls.Add( this.label3 );
      this.Controls.Add( this.label4 );
      this.Controls.Add( this.label5 );
      this.Controls.Add( this.label6 );
      this.Controls.Add( this.textBox_np );
      this.Controls.Add( this.textBox_Ce );
      this.Controls.Add( this.textBox_CladdingIndex );
      this.Controls.Add( this.textBox_CoreGain );
      this.Controls.Add( this.textBox_CoreRadius );
      this.Controls.Add( this.textBox_Silica_Loss );
      this.Controls.Add( this.button_OK );
      this.Controls.Add( this.button_Cancel );
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "QuadraticIndex";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Step 2: Quadratic Index";
      this.ResumeLayout( false );
      this.PerformLayout();
    }

    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label6;
    public System.Windows.Forms.TextBox textBox_np;
    public System.Windows.Forms.TextBox textBox_Ce;
    public System.Windows.Forms.TextBox textBox_CladdingIndex;
    public System.Windows.Forms.TextBox textBox_CoreGain;
    public System.Windows.Forms.TextBox textBox_CoreRadius;
    public System.Windows.Forms.TextBox textBox_Silica_Loss;
    private System.Windows.Forms.Button button_OK;
    private System.Windows.Forms.Button button_Cancel;
  }
}
