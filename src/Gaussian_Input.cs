/*
 * Edits Gaussian input-beam settings in a fixed-size dialog. The constructor writes the given
 * waist radius, waist location, shifts, tilts and spacing into text boxes. It then selects the
 * beam-count and phase options from the remaining arguments. The public controls let outside code
 * read the edited values once OK or Cancel sets the form's DialogResult.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
  /// <summary>
  /// Step 3 dialog: one or several Gaussian input beams; lengths in metres, tilts in radians.
  /// </summary>
  public partial class Gaussian_Input : Form
  {
    public Gaussian_Input( double power, double waistRadius, double waistLocation, double xOffset, double yOffset, double tiltX, double tiltZ, double spacing, int number, bool adjustPhases )
    {
      // InitializeComponent must run first, because every control assigned below is created there.
      InitializeComponent();
      // The "R" format writes round-trip text, so a value left unedited parses back to the
      // identical double.
      textBox_waist_radius.Text = waistRadius.ToString( "R" );
      textBox_waist_location.Text = waistLocation.ToString( "R" );
      textBox_x_axis_waist_shift.Text = xOffset.ToString( "R" );
      textBox_y_axis_waist_shift.Text = yOffset.ToString( "R" );
      textBox_Tilt_Relative_to_x_axis.Text = tiltX.ToString( "R" );
      textBox_Tilt_Relative_to_z_axis.Text = tiltZ.ToString( "R" );
      textBox_Spacing.Text = spacing.ToString( "R" );
      // At most one of these five comparisons is true, so at most one count button starts checked.
      // A number of 6 checks only radioButton_6, while any value outside 1, 4, 6, 9 and 16, such
      // as 2, leaves the whole group unchecked.
      radioButton_1.Checked = number == 1;
      radioButton_4.Checked = number == 4;
      radioButton_6.Checked = number == 6;
      radioButton_9.Checked = number == 9;
      radioButton_16.Checked = number == 16;
      // Complementary states keep exactly one phase button checked.
      radioButton_adjustPhases_Yes.Checked = adjustPhases;
      radioButton_adjustPhases_No.Checked = !adjustPhases;
    }

    private void InitializeComponent()
    {
      this.label1 = new System.Windows.Forms.Label();
      this.textBox_waist_radius = new System.Windows.Forms.TextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.textBox_waist_location = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.textBox_x_axis_waist_shift = new System.Windows.Forms.TextBox();
      this.label4 = new System.Windows.Forms.Label();
      this.textBox_y_axis_waist_shift = new System.Windows.Forms.TextBox();
      this.label5 = new System.Windows.Forms.Label();
      this.textBox_Tilt_Relative_to_x_axis = new System.Windows.Forms.TextBox();
      this.label6 = new System.Windows.Forms.Label();
      this.textBox_Tilt_Relative_to_z_axis = new System.Windows.Forms.TextBox();
      this.label7 = new System.Windows.Forms.Label();
      this.textBox_Spacing = new System.Windows.Forms.TextBox();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.radioButton_1 = new System.Windows.Forms.RadioButton();
      this.radioButton_4 = new System.Windows.Forms.RadioButton();
      this.radioButton_6 = new System.Windows.Forms.RadioButton();
      this.radioButton_9 = new System.Windows.Forms.RadioButton();
      this.radioButton_16 = new System.Windows.Forms.RadioButton();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.radioButton_adjustPhases_Yes = new System.Windows.Forms.RadioButton();
      this.radioButton_adjustPhases_No = new System.Windows.Forms.RadioButton();
      this.button_OK = new System.Windows.Forms.Button();
      this.button_Cancel = new System.Windows.Forms.Button();
      this.groupBox1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point( 12, 15 );
      this.label1.Name = "label1";
      this.label1.Text = "Waist radius (m)";
      // 
      // textBox_waist_radius
      // 
      this.textBox_waist_radius.Location = new System.Drawing.Point( 208, 12 );
      this.textBox_waist_radius.Name = "textBox_waist_radius";
      this.textBox_waist_radius.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_waist_radius.TabIndex = 0;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point( 12, 41 );
      this.label2.Name = "label2";
      this.label2.Text = "Waist location (m)";
      // 
      // textBox_waist_location
      // 
      this.textBox_waist_location.Location = new System.Drawing.Point( 208, 38 );
      this.textBox_waist_location.Name = "textBox_waist_location";
      this.textBox_waist_location.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_waist_location.TabIndex = 1;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point( 12, 67 );
      this.label3.Name = "label3";
      this.label3.Text = "Waist shift along x (m)";
      // 
      // textBox_x_axis_waist_shift
      // 
      this.textBox_x_axis_waist_shift.Location = new System.Drawing.Point( 208, 64 );
      this.textBox_x_axis_waist_shift.Name = "textBox_x_axis_waist_shift";
      this.textBox_x_axis_waist_shift.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_x_axis_waist_shift.TabIndex = 2;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point( 12, 93 );
      this.label4.Name = "label4";
      this.label4.Text = "Waist shift along y (m)";
      // 
      // textBox_y_axis_waist_shift
      // 
      this.textBox_y_axis_waist_shift.Location = new System.Drawing.Point( 208, 90 );
      this.textBox_y_axis_waist_shift.Name = "textBox_y_axis_waist_shift";
      this.textBox_y_axis_waist_shift.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_y_axis_waist_shift.TabIndex = 3;
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point( 12, 119 );
      this.label5.Name = "label5";
      this.label5.Text = "Tilt relative to x-axis (rad)";
      // 
      // textBox_Tilt_Relative_to_x_axis
      // 
      this.textBox_Tilt_Relative_to_x_axis.Location = new System.Drawing.Point( 208, 116 );
      this.textBox_Tilt_Relative_to_x_axis.Name = "textBox_Tilt_Relative_to_x_axis";
      this.textBox_Tilt_Relative_to_x_axis.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_Tilt_Relative_to_x_axis.TabIndex = 4;
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point( 12, 145 );
      this.label6.Name = "label6";
      this.label6.Text = "Tilt relative to z-axis (rad)";
      // 
      // textBox_Tilt_Relative_to_z_axis
      // 
      this.textBox_Tilt_Relative_to_z_axis.Location = new System.Drawing.Point( 208, 142 );
      this.textBox_Tilt_Relative_to_z_axis.Name = "textBox_Tilt_Relative_to_z_axis";
      this.textBox_Tilt_Relative_to_z_axis.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_Tilt_Relative_to_z_axis.TabIndex = 5;
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point( 12, 171 );
      this.label7.Name = "label7";
      this.label7.Text = "Spacing between beams (m)";
      // 
      // textBox_Spacing
      // 
      this.textBox_Spacing.Location = new System.Drawing.Point( 208, 168 );
      this.textBox_Spacing.Name = "textBox_Spacing";
      this.textBox_Spacing.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_Spacing.TabIndex = 6;
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add( this.radioButton_1 );
      this.groupBox1.Controls.Add( this.radioButton_4 );
      this.groupBox1.Controls.Add( this.radioButton_6 );
      this.groupBox1.Controls.Add( this.radioButton_9 );
      this.groupBox1.Controls.Add( this.radioButton_16 );
      this.groupBox1.Location = new System.Drawing.Point( 12, 198 );
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size( 316, 45 );
      this.groupBox1.TabIndex = 7;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Number of Gaussian beams";
      // 
      // radioButton_1
      // 
      this.radioButton_1.AutoSize = true;
      this.radioButton_1.Location = new System.Drawing.Point( 10, 19 );
      this.radioButton_1.Name = "radioButton_1";
      this.radioButton_1.Size = new System.Drawing.Size( 29, 17 );
      this.radioButton_1.TabIndex = 0;
      this.radioButton_1.Text = "1";
      // 
      // radioButton_4
      // 
      this.radioButton_4.AutoSize = true;
      this.radioButton_4.Location = new System.Drawing.Point( 65, 19 );
      this.radioButton_4.Name = "radioButton_4";
      this.radioButton_4.Size = new System.Drawing.Size( 29, 17 );
      this.radioButton_4.TabIndex = 1;
      this.radioButton_4.Text = "4";
      // 
      // radioButton_6
      // 
      this.radioButton_6.AutoSize = true;
      this.radioButton_6.Location = new System.Drawing.Point( 120, 19 );
      this.radioButton_6.Name = "radioButton_6";
      this.radioButton_6.Size = new System.Drawing.Size( 29, 17 );
      this.radioButton_6.TabIndex = 2;
      this.radioButton_6.Text = "6";
      // 
      // radioButton_9
      // 
      this.radioButton_9.AutoSize = true;
      this.radioButton_9.Location = new System.Drawing.Point( 175, 19 );
      this.radioButton_9.Name = "radioButton_9";
      this.radioButton_9.Size = new System.Drawing.Size( 29, 17 );
      this.radioButton_9.TabIndex = 3;
      this.radioButton_9.Text = "9";
      // 
      // radioButton_16
      // 
      this.radioButton_16.AutoSize = true;
      this.radioButton_16.Location = new System.Drawing.Point( 230, 19 );
      this.radioButton_16.Name = "radioButton_16";
      this.radioButton_16.Size = new System.Drawing.Size( 36, 17 );
      this.radioButton_16.TabIndex = 4;
      this.radioButton_16.Text = "16";
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add( this.radioButton_adjustPhases_Yes );
      this.groupBox2.Controls.Add( this.radioButton_adjustPhases_No );
      this.groupBox2.Location = new System.Drawing.Point( 12, 249 );
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size( 316, 45 );
      this.groupBox2.TabIndex = 8;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Adjust the phases of the beams";
      // 
      // radioButton_adjustPhases_Yes
      // 
      this.radioButton_adjustPhases_Yes.AutoSize = true;
      this.radioButton_adjustPhases_Yes.Location = new System.Drawing.Point( 10, 19 );
      this.radioButton_adjustPhases_Yes.Name = "radioButton_adjustPhases_Yes";
      this.radioButton_adjustPhases_Yes.Size = new System.Drawing.Size( 43, 17 );
      this.radioButton_adjustPhases_Yes.TabIndex = 0;
      this.radioButton_adjustPhases_Yes.Text = "Yes";
      // 
      // radioButton_adjustPhases_No
      // 
      this.radioButton_adjustPhases_No.AutoSize = true;
      this.radioButton_adjustPhases_No.Location = new System.Drawing.Point( 70, 19 );
      this.radioButton_adjustPhases_No.Name = "radioButton_adjustPhases_No";
      this.radioButton_adjustPhases_No.Size = new System.Drawing.Size( 36, 17 );
      this.radioButton_adjustPhases_No.TabIndex = 1;
      this.radioButton_adjustPhases_No.Text = "No";
      // 
      // button_OK
      // 
      this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.button_OK.Location = new System.Drawing.Point( 172, 306 );
      this.button_OK.Name = "button_OK";
      this.button_OK.Size = new System.Drawing.Size( 75, 23 );
      this.button_OK.TabIndex = 9;
      this.button_OK.Text = "OK";
      // 
      // button_Cancel
      // 
      this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.button_Cancel.Location = new System.Drawing.Point( 253, 306 );
      this.button_Cancel.Name = "button_Cancel";
      this.button_Cancel.Size = new System.Drawing.Size( 75, 23 );
      this.button_Cancel.TabIndex = 10;
      this.button_Cancel.Text = "Cancel";
      // 
      // Gaussian_Input
      // 
      this.AcceptButton = this.button_OK;
      this.CancelButton = this.button_Cancel;
      this.ClientSize = new System.Drawing.Size( 340, 341 );
      this.Controls.Add( this.label1 );
      this.Controls.Add( this.textBox_waist_radius );
      this.Controls.Add( this.label2 );
      this.Controls.Add( this.textBox_waist_location );
      this.Controls.Add( this.label3 );
      this.Controls.Add( this.textBox_x_axis_waist_shift );
      this.Controls.Add( this.label4 );
      this.Controls.Add( this.textBox_y_axis_waist_shift );
      this.Controls.Add( this.label5 );
      this.Controls.Add( this.textBox_Tilt_Relative_to_x_axis );
      this.Controls.Add( this.label6 );
      this.Controls.Add( this.textBox_Tilt_Relative_to_z_axis );
      this.Controls.Add( this.label7 );
      this.Controls.Add( this.textBox_Spacing );
      this.Controls.Add( this.groupBox1 );
      this.Controls.Add( this.groupBox2 );
      this.Controls.Add( this.button_OK );
      this.Controls.Add( this.button_Cancel );
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "Gaussian_Input";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Step 3: Gaussian Input";
      this.groupBox1.ResumeLayout( false );
      this.groupBox1.PerformLayout();
      this.groupBox2.ResumeLayout( false );
      this.groupBox2.PerformLayout();
      this.ResumeLayout( false );
      this.PerformLayout();
    }

    private System.Windows.Forms.Label label1;
    public System.Windows.Forms.TextBox textBox_waist_radius;
    private System.Windows.Forms.Label label2;
    public System.Windows.Forms.TextBox textBox_waist_location;
    private System.Windows.Forms.Label label3;
    public System.Windows.Forms.TextBox textBox_x_axis_waist_shift;
    private System.Windows.Forms.Label label4;
    public System.Windows.Forms.TextBox textBox_y_axis_waist_shift;
    private System.Windows.Forms.Label label5;
    public System.Windows.Forms.TextBox textBox_Tilt_Relative_to_x_axis;
    private System.Windows.Forms.Label label6;
    public System.Windows.Forms.TextBox textBox_Tilt_Relative_to_z_axis;
    private System.Windows.Forms.Label label7;
    public System.Windows.Forms.TextBox textBox_Spacing;
    private System.Windows.Forms.GroupBox groupBox1;
    /// <summary>
    /// All five count buttons are public, since the count can only be known by finding the checked
    /// one, whereas a two-button group is settled by its Yes button alone.
    /// </summary>
    public System.Windows.Forms.RadioButton radioButton_1;
    public System.Windows.Forms.RadioButton radioButton_4;
    public System.Windows.Forms.RadioButton radioButton_6;
    public System.Windows.Forms.RadioButton radioButton_9;
    public System.Windows.Forms.RadioButton radioButton_16;
    private System.Windows.Forms.GroupBox groupBox2;
    public System.Windows.Forms.RadioButton radioButton_adjustPhases_Yes;
    private System.Windows.Forms.RadioButton radioButton_adjustPhases_No;
    private System.Windows.Forms.Button button_OK;
    private System.Windows.Forms.Button button_Cancel;
  }
}
