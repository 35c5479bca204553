/*
 * Shows a fixed-size dialog that is prefilled with tapered-fibre parameters and returns the edited
 * values as text. The constructor builds the controls through InitializeComponent and then writes
 * each number into its box. The public text boxes are how values leave the form. OK and Cancel
 * close it through their DialogResult, and Enter and Esc map to those buttons.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
  /// <summary>
  /// Step 2 dialog for a tapered fibre: the four positions Z1 to Z4, the core, and the indices n1 to
  /// n5 (n3 complex).
  /// </summary>
  public partial class TaperedFiber : Form
  {
    public TaperedFiber( double Z1, double Z2, double Z3, double Z4, double coreIndex, double n1, double n2, ComplexNumber n3, double n4, double n5, double maxCoreRadius, double minCoreRadius, double coreGain )
    {
      // The controls must exist before the boxes are filled, because every text box field is null
      // until this call.
      InitializeComponent();
      // The "R" round-trip format writes enough digits that parsing the text back gives the same
      // double, so reopening the dialog does not slowly change the values.
      textBox_Z1.Text = Z1.ToString( "R" );
      textBox_Z2.Text = Z2.ToString( "R" );
      textBox_Z3.Text = Z3.ToString( "R" );
      textBox_Z4.Text = Z4.ToString( "R" );
      textBox_CoreIndex.Text = coreIndex.ToString( "R" );
      textBox_CoreGain.Text = coreGain.ToString( "R" );
      // The radii arrive as maxCoreRadius and minCoreRadius but are shown as the initial and final
      // radius. The core gain argument comes last yet sits in the sixth box.
      textBox_InitialTaperedCoreRadius.Text = maxCoreRadius.ToString( "R" );
      textBox_FinalTaperedCoreRadius.Text = minCoreRadius.ToString( "R" );
      textBox_n1.Text = n1.ToString( "R" );
      textBox_n2.Text = n2.ToString( "R" );
      // The complex n3 is split into two boxes, one for its real part and one for its imaginary
      // part.
      textBox_n3_Re.Text = n3.Re.ToString( "R" );
      textBox_n3_Im.Text = n3.Im.ToString( "R" );
      textBox_n4.Text = n4.ToString( "R" );
      textBox_n5.Text = n5.ToString( "R" );
    }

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
      this.label10 = new System.Windows.Forms.Label();
      this.label11 = new System.Windows.Forms.Label();
      this.label12 = new System.Windows.Forms.Label();
      this.label13 = new System.Windows.Forms.Label();
      this.label14 = new System.Windows.Forms.Label();
      this.textBox_Z1 = new System.Windows.Forms.TextBox();
      this.textBox_Z2 = new System.Windows.Forms.TextBox();
      this.textBox_Z3 = new System.Windows.Forms.TextBox();
      this.textBox_Z4 = new System.Windows.Forms.TextBox();
      this.textBox_CoreIndex = new System.Windows.Forms.TextBox();
      this.textBox_CoreGain = new System.Windows.Forms.TextBox();
      this.textBox_InitialTaperedCoreRadius = new System.Windows.Forms.TextBox();
      this.textBox_FinalTaperedCoreRadius = new System.Windows.Forms.TextBox();
      this.textBox_n1 = new System.Windows.Forms.TextBox();
      this.textBox_n2 = new System.Windows.Forms.TextBox();
      this.textBox_n3_Re = new System.Windows.Forms.TextBox();
      this.textBox_n3_Im = new System.Windows.Forms.TextBox();
      this.textBox_n4 = new System.Windows.Forms.TextBox();
      this.textBox_n5 = new System.Windows.Forms.TextBox();
      this.button_OK = new System.Windows.Forms.Button();
      this.button_Cancel = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point( 12, 15 );
      this.label1.Name = "label1";
      this.label1.Text = "Z1 (m)";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point( 12, 41 );
      this.label2.Name = "label2";
      this.label2.Text = "Z2 (m)";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point( 12, 67 );
      this.label3.Name = "label3";
      this.label3.Text = "Z3 (m)";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point( 12, 93 );
      this.label4.Name = "label4";
      this.label4.Text = "Z4 (m)";
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point( 12, 119 );
      this.label5.Name = "label5";
      this.label5.Text = "Core index";
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point( 12, 145 );
      this.label6.Name = "label6";
      this.label6.Text = "Core gain (1/m)";
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point( 12, 171 );
      this.label7.Name = "label7";
      this.label7.Text = "Initial core radius (m)";
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point( 12, 197 );
      this.label8.Name = "label8";
      this.label8.Text = "Final core radius (m)";
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point( 12, 223 );
      this.label9.Name = "label9";
      this.label9.Text = "n1 (cladding index)";
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point( 12, 249 );
      this.label10.Name = "label10";
      this.label10.Text = "n2";
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Location = new System.Drawing.Point( 12, 275 );
      this.label11.Name = "label11";
      this.label11.Text = "n3, real part";
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.label12.Location = new System.Drawing.Point( 12, 301 );
      this.label12.Name = "label12";
      this.label12.Text = "n3, imaginary part";
      // 
      // label13
      // 
      this.label13.AutoSize = true;
      this.label13.Location = new System.Drawing.Point( 12, 327 );
      this.label13.Name = "label13";
      this.label13.Text = "n4";
      // 
      // label14
      // 
      this.label14.AutoSize = true;
      this.label14.Location = new System.Drawing.Point( 12, 353 );
      this.label14.Name = "label14";
      this.label14.Text = "n5";
      // 
      // textBox_Z1
      // 
      this.textBox_Z1.Location = new System.Drawing.Point( 150, 12 );
      this.textBox_Z1.Name = "textBox_Z1";
      this.textBox_Z1.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_Z1.TabIndex = 0;
      // 
      // textBox_Z2
      // 
      this.textBox_Z2.Location = new System.Drawing.Point( 150, 38 );
      this.textBox_Z2.Name = "textBox_Z2";
      this.textBox_Z2.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_Z2.TabIndex = 1;
      // 
      // textBox_Z3
      // 
      this.textBox_Z3.Location = new System.Drawing.Point( 150, 64 );
      this.textBox_Z3.Name = "textBox_Z3";
      this.textBox_Z3.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_Z3.TabIndex = 2;
      // 
      // textBox_Z4
      // 
      this.textBox_Z4.Location = new System.Drawing.Point( 150, 90 );
      this.textBox_Z4.Name = "textBox_Z4";
      this.textBox_Z4.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_Z4.TabIndex = 3;
      // 
      // textBox_CoreIndex
      // 
      this.textBox_CoreIndex.Location = new System.Drawing.Point( 150, 116 );
      this.textBox_CoreIndex.Name = "textBox_CoreIndex";
      this.textBox_CoreIndex.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_CoreIndex.TabIndex = 4;
      // 
      // textBox_CoreGain
      // 
      this.textBox_CoreGain.Location = new System.Drawing.Point( 150, 142 );
      this.textBox_CoreGain.Name = "textBox_CoreGain";
      this.textBox_CoreGain.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_CoreGain.TabIndex = 5;
      // 
      // textBox_InitialTaperedCoreRadius
      // 
      this.textBox_InitialTaperedCoreRadius.Location = new System.Drawing.Point( 150, 168 );
      this.textBox_InitialTaperedCoreRadius.Name = "textBox_InitialTaperedCoreRadius";
      this.textBox_InitialTaperedCoreRadius.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_InitialTaperedCoreRadius.TabIndex = 6;
      // 
      // textBox_FinalTaperedCoreRadius
      // 
      this.textBox_FinalTaperedCoreRadius.Location = new System.Drawing.Point( 150, 194 );
      this.textBox_FinalTaperedCoreRadius.Name = "textBox_FinalTaperedCoreRadius";
      this.textBox_FinalTaperedCoreRadius.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_FinalTaperedCoreRadius.TabIndex = 7;
      // 
      // textBox_n1
      // 
      this.textBox_n1.Location = new System.Drawing.Point( 150, 220 );
      this.textBox_n1.Name = "textBox_n1";
      this.textBox_n1.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_n1.TabIndex = 8;
      // 
      // textBox_n2
      // 
      this.textBox_n2.Location = new System.Drawing.Point( 150, 246 );
      this.textBox_n2.Name = "textBox_n2";
      this.textBox_n2.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_n2.TabIndex = 9;
      // 
      // textBox_n3_Re
      // 
      this.textBox_n3_Re.Location = new System.Drawing.Point( 150, 272 );
      this.textBox_n3_Re.Name = "textBox_n3_Re";
      this.textBox_n3_Re.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_n3_Re.TabIndex = 10;
      // 
      // textBox_n3_Im
      // 
      this.textBox_n3_Im.Location = new System.Drawing.Point( 150, 298 );
      this.textBox_n3_Im.Name = "textBox_n3_Im";
      this.textBox_n3_Im.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_n3_Im.TabIndex = 11;
      // 
      // textBox_n4
      // 
      this.textBox_n4.Location = new System.Drawing.Point( 150, 324 );
      this.textBox_n4.Name = "textBox_n4";
      this.textBox_n4.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_n4.TabIndex = 12;
      // 
      // textBox_n5
      // 
      this.textBox_n5.Location = new System.Drawing.Point( 150, 350 );
      this.textBox_n5.Name = "textBox_n5";
      this.textBox_n5.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_n5.TabIndex = 13;
      // 
      // button_OK
      // 
      this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.button_OK.Location = new System.Drawing.Point( 114, 384 );
      this.button_OK.Name = "button_OK";
      this.button_OK.Size = new System.Drawing.Size( 75, 23 );
      this.button_OK.TabIndex = 14;
      this.button_OK.Text = "OK";
      // 
      // button_Cancel
      // 
      this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.button_Cancel.Location = new System.Drawing.Point( 195, 384 );
      this.button_Cancel.Name = "button_Cancel";
      this.button_Cancel.Size = new System.Drawing.Size( 75, 23 );
      this.button_Cancel.TabIndex = 15;
      this.button_Cancel.Text = "Cancel";
      // 
      // TaperedFiber
      // 
      this.AcceptButton = this.button_OK;
      this.CancelButton = this.button_Cancel;
      this.ClientSize = new System.Drawing.Size( 282, 419 );
      this.Controls.Add( this.label1 );
      this.Controls.Add( this.label2 );
      this.Controls.Add( this.label3 );
      this.Controls.Add( this.label4 );
      this.Controls.Add( this.label5 );
      this.Controls.Add( this.label6 );
      this.Controls.Add( this.label7 );
      this.Controls.Add( this.label8 );
      this.Controls.Add( this.label9 );
      this.Controls.Add( this.label10 );
      this.Controls.Add( this.label11 );
      this.Controls.Add( this.label12 );
      this.Controls.Add( this.label13 );
      this.Controls.Add( this.label14 );
      this.Controls.Add( this.textBox_Z1 );
      this.Controls.Add( this.textBox_Z2 );
      this.Controls.Add( this.textBox_Z3 );
      this.Controls.Add( this.textBox_Z4 );
      this.Controls.Add( this.textBox_CoreIndex );
      this.Controls.Add( this.textBox_CoreGain );
      this.Controls.Add( this.textBox_InitialTaperedCoreRadius );
      this.Controls.Add( this.textBox_FinalTaperedCoreRadius );
      this.Controls.Add( this.textBox_n1 );
      this.Controls.Add( this.textBox_n2 );
      this.Controls.Add( this.textBox_n3_Re );
      this.Controls.Add( this.textBox_n3_Im );
      this.Controls.Add( this.textBox_n4 );
      this.Controls.Add( this.textBox_n5 );
      this.Controls.Add( this.button_OK );
      this.Controls.Add( this.button_Cancel );
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "TaperedFiber";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Step 2: Tapered Fiber";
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
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.Label label14;
    /// <summary>
    /// These fields are public so that code outside the form can read what was typed. Nothing here
    /// checks that the text is a number.
    /// </summary>
    public System.Windows.Forms.TextBox textBox_Z1;
    public System.Windows.Forms.TextBox textBox_Z2;
    public System.Windows.Forms.TextBox textBox_Z3;
    public System.Windows.Forms.TextBox textBox_Z4;
    public System.Windows.Forms.TextBox textBox_CoreIndex;
    public System.Windows.Forms.TextBox textBox_CoreGain;
    public System.Windows.Forms.TextBox textBox_InitialTaperedCoreRadius;
    public System.Windows.Forms.TextBox textBox_FinalTaperedCoreRadius;
    public System.Windows.Forms.TextBox textBox_n1;
    public System.Windows.Forms.TextBox textBox_n2;
    public System.Windows.Forms.TextBox textBox_n3_Re;
    public System.Windows.Forms.TextBox textBox_n3_Im;
    public System.Windows.Forms.TextBox textBox_n4;
    public System.Windows.Forms.TextBox textBox_n5;
    private System.Windows.Forms.Button button_OK;
    private System.Windows.Forms.Button button_Cancel;
  }
}
