/*
 * Shows the five step 1 values in a fixed-size dialog. The constructor fills the text boxes, and
 * OK or Cancel (also Enter and Esc through AcceptButton and CancelButton) closes it with the
 * matching DialogResult. The text boxes are public, so a caller can read the edited strings after
 * the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
  /// <summary>
  /// Step 1 dialog: wavelength, bend radius, grid radius, impedance and input power.
  /// </summary>
  public partial class Initial_Values : Form
  {
    public Initial_Values( double wavelength, double bendRadius, double maxRadius, double impedance, double power )
    {
      InitializeComponent();
      // The "R" round-trip format writes each double so that parsing the text gives back the same
      // value.
      textBox_wavelength.Text = wavelength.ToString( "R" );
      textBox_Bend_Radius.Text = bendRadius.ToString( "R" );
      textBox_r_max.Text = maxRadius.ToString( "R" );
      textBox_impedance.Text = impedance.ToString( "R" );
      textBox_Power.Text = power.ToString( "R" );
    }

    private void InitializeComponent()
    {
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.textBox_wavelength = new System.Windows.Forms.TextBox();
      this.textBox_Bend_Radius = new System.Windows.Forms.TextBox();
      this.textBox_r_max = new System.Windows.Forms.TextBox();
      this.textBox_impedance = new System.Windows.Forms.TextBox();
      this.textBox_Power = new System.Windows.Forms.TextBox();
      this.button_OK = new System.Windows.Forms.Button();
      this.button_Cancel = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point( 12, 15 );
      this.label1.Name = "label1";
      this.label1.Text = "Wavelength (m)";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point( 12, 41 );
      this.label2.Name = "label2";
      this.label2.Text = "Bend radius (m)";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point( 12, 67 );
      this.label3.Name = "label3";
      this.label3.Text = "Maximum radius (m)";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point( 12, 93 );
      this.label4.Name = "label4";
      this.label4.Text = "Impedance (ohm)";
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point( 12, 119 );
      this.label5.Name = "label5";
      this.label5.Text = "Input power (W)";
      // 
      // textBox_wavelength
      // 
      this.textBox_wavelength.Location = new System.Drawing.Point( 130, 12 );
      this.textBox_wavelength.Name = "textBox_wavelength";
      this.textBox_wavelength.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_wavelength.TabIndex = 0;
      // 
      // textBox_Bend_Radius
      // 
      this.textBox_Bend_Radius.Location = new System.Drawing.Point( 130, 38 );
      this.textBox_Bend_Radius.Name = "textBox_Bend_Radius";
      this.textBox_Bend_Radius.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_Bend_Radius.TabIndex = 1;
      // 
      // textBox_r_max
      // 
      this.textBox_r_max.Location = new System.Drawing.Point( 130, 64 );
      this.textBox_r_max.Name = "textBox_r_max";
      this.textBox_r_max.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_r_max.TabIndex = 2;
      // 
      // textBox_impedance
      // 
      this.textBox_impedance.Location = new System.Drawing.Point( 130, 90 );
      this.textBox_impedance.Name = "textBox_impedance";
      this.textBox_impedance.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_impedance.TabIndex = 3;
      // 
      // textBox_Power
      // 
      this.textBox_Power.Location = new System.Drawing.Point( 130, 116 );
      this.textBox_Power.Name = "textBox_Power";
      this.textBox_Power.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_Power.TabIndex = 4;
      // 
      // button_OK
      // 
      this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.button_OK.Location = new System.Drawing.Point( 94, 150 );
      this.button_OK.Name = "button_OK";
      this.button_OK.Size = new System.Drawing.Size( 75, 23 );
      this.button_OK.TabIndex = 5;
      this.button_OK.Text = "OK";
      // 
      // button_Cancel
      // 
      this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.button_Cancel.Location = new System.Drawing.Point( 175, 150 );
      this.button_Cancel.Name = "button_Cancel";
      this.button_Cancel.Size = new System.Drawing.Size( 75, 23 );
      this.button_Cancel.TabIndex = 6;
      this.button_Cancel.Text = "Cancel";
      // 
      // Initial_Values
      // 
      this.AcceptButton = this.button_OK;
      this.CancelButton = this.button_Cancel;
      this.ClientSize = new System.Drawing.Size( 262, 185 );
      this.Controls.Add( this.label1 );
      this.Controls.Add( this.label2 );
      this.Controls.Add( this.label3 );
      this.Controls.Add( this.label4 );
      this.Controls.Add( this.label5 );
      this.Controls.Add( this.textBox_wavelength );
      this.Controls.Add( this.textBox_Bend_Radius );
      this.Controls.Add( this.textBox_r_max );
      this.Controls.Add( this.textBox_impedance );
      this.Controls.Add( this.textBox_Power );
      this.Controls.Add( this.button_OK );
      this.Controls.Add( this.button_Cancel );
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "Initial_Values";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Step 1: Initial Values";
      this.ResumeLayout( false );
      this.PerformLayout();
    }

    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label5;
    public System.Windows.Forms.TextBox textBox_wavelength;
    public System.Windows.Forms.TextBox textBox_Bend_Radius;
    public System.Windows.Forms.TextBox textBox_r_max;
    public System.Windows.Forms.TextBox textBox_impedance;
    public System.Windows.Forms.TextBox textBox_Power;
    private System.Windows.Forms.Button button_OK;
    private System.Windows.Forms.Button button_Cancel;
  }
}
