/*
 * Displays the parameters of a main Gaussian beam and six additional beams in text boxes so the
 * user can edit them. The constructor builds the controls through InitializeComponent, then writes
 * each incoming value into its box as a round-trip string. The text boxes are public, so the
 * caller reads the edited text back after the dialog closes. OK and Cancel set the form's
 * DialogResult, and Enter and Escape trigger them through AcceptButton and CancelButton. Nothing
 * here parses or validates the entered text.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
  /// <summary>
  /// Step 3 dialog: a main Gaussian beam plus six more, each with its own waist, shift, phase (rad) and power relative to the main beam.
  /// </summary>
  public partial class Gaussian_Input2 : Form
  {
    /// <summary>
    /// Each per-beam array is read at indices 0 through 5, so every array needs at least six
    /// elements. A shorter array throws IndexOutOfRangeException partway through, after some boxes
    /// are already filled, and a null array throws NullReferenceException.
    /// </summary>
    public Gaussian_Input2( double power, double waistRadius, double waistLocation, double xOffset, double yOffset, double tiltX, double tiltZ, double[] waistRadius2, double[] waistLocation2, double[] xOffset2, double[] yOffset2, double[] phase2, double[] relPower2 )
    {
      // Must run first: the text box fields stay null until InitializeComponent creates them, so
      // setting Text before this call would throw NullReferenceException.
      InitializeComponent();
      // The "R" round-trip format writes enough digits that parsing the text gives back the same
      // double, so accepting the dialog unedited loses no precision. The text uses the current
      // culture's decimal separator, so it must be parsed with that same culture.
      textBox_waist_radius.Text = waistRadius.ToString( "R" );
      textBox_waist_location.Text = waistLocation.ToString( "R" );
      textBox_x_axis_waist_shift.Text = xOffset.ToString( "R" );
      textBox_y_axis_waist_shift.Text = yOffset.ToString( "R" );
      textBox_Tilt_Relative_to_x_axis.Text = tiltX.ToString( "R" );
      textBox_Tilt_Relative_to_z_axis.Text = tiltZ.ToString( "R" );
      // Index 0 fills the Beam 1 row, and index k fills Beam k+1. Each row takes radius, location,
      // x shift, y shift, phase and relative power in that order.
      textBox_waist_radius0.Text = waistRadius2[0].ToString( "R" );
      textBox_waist_location0.Text = waistLocation2[0].ToString( "R" );
      textBox_x_axis_waist_shift0.Text = xOffset2[0].ToString( "R" );
      textBox_y_axis_waist_shift0.Text = yOffset2[0].ToString( "R" );
      textBox_phase0.Text = phase2[0].ToString( "R" );
      textBox_Rel_Pow0.Text = relPower2[0].ToString( "R" );
      textBox_waist_radius1.Text = waistRadius2[1].ToString( "R" );
      textBox_waist_location1.Text = waistLocation2[1].ToString( "R" );
      textBox_x_axis_waist_shift1.Text = xOffset2[1].ToString( "R" );
      textBox_y_axis_waist_shift1.Text = yOffset2[1].ToString( "R" );
      textBox_phase1.Text = phase2[1].ToString( "R" );
      textBox_Rel_Pow1.Text = relPower2[1].ToString( "R" );
      textBox_waist_radius2.Text = waistRadius2[2].ToString( "R" );
      textBox_waist_location2.Text = waistLocation2[2].ToString( "R" );
      textBox_x_axis_waist_shift2.Text = xOffset2[2].ToString( "R" );
      textBox_y_axis_waist_shift2.Text = yOffset2[2].ToString( "R" );
      textBox_phase2.Text = phase2[2].ToString( "R" );
      textBox_Rel_Pow2.Text = relPower2[2].ToString( "R" );
      textBox_waist_radius3.Text = waistRadius2[3].ToString( "R" );
      textBox_waist_location3.Text = waistLocation2[3].ToString( "R" );
      textBox_x_axis_waist_shift3.Text = xOffset2[3].ToString( "R" );
      textBox_y_axis_waist_shift3.Text = yOffset2[3].ToString( "R" );
      textBox_phase3.Text = phase2[3].ToString( "R" );
      textBox_Rel_Pow3.Text = relPower2[3].ToString( "R" );
      textBox_waist_radius4.Text = waistRadius2[4].ToString( "R" );
      textBox_waist_location4.Text = waistLocation2[4].ToString( "R" );
      textBox_x_axis_waist_shift4.Text = xOffset2[4].ToString( "R" );
      textBox_y_axis_waist_shift4.Text = yOffset2[4].ToString( "R" );
      textBox_phase4.Text = phase2[4].ToString( "R" );
      textBox_Rel_Pow4.Text = relPower2[4].ToString( "R" );
      textBox_waist_radius5.Text = waistRadius2[5].ToString( "R" );
      textBox_waist_location5.Text = waistLocation2[5].ToString( "R" );
      textBox_x_axis_waist_shift5.Text = xOffset2[5].ToString( "R" );
      textBox_y_axis_waist_shift5.Text = yOffset2[5].ToString( "R" );
      textBox_phase5.Text = phase2[5].ToString( "R" );
      textBox_Rel_Pow5.Text = relPower2[5].ToString( "R" );
    }

    /// <summary>
    /// Places every control at absolute coordinates. The main beam's boxes stack in one column at
    /// 26-pixel steps, and each extra beam is a row 26 pixels below the previous one, with columns
    /// 106 pixels apart under the header labels. Tab order runs through the main boxes (0 to 5),
    /// then row by row with six boxes per row, so Beam n's first box has TabIndex 6n: Beam 3's
    /// waist radius is 18. Layout is suspended while controls are added and resumed once at the
    /// end.
    /// </summary>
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
      this.label8 = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.label10 = new System.Windows.Forms.Label();
      this.label11 = new System.Windows.Forms.Label();
      this.label12 = new System.Windows.Forms.Label();
      this.label13 = new System.Windows.Forms.Label();
      this.textBox_waist_radius0 = new System.Windows.Forms.TextBox();
      this.textBox_waist_location0 = new System.Windows.Forms.TextBox();
      this.textBox_x_axis_waist_shift0 = new System.Windows.Forms.TextBox();
      this.textBox_y_axis_waist_shift0 = new System.Windows.Forms.TextBox();
      this.textBox_phase0 = new System.Windows.Forms.TextBox();
      this.textBox_Rel_Pow0 = new System.Windows.Forms.TextBox();
      this.label14 = new System.Windows.Forms.Label();
      this.textBox_waist_radius1 = new System.Windows.Forms.TextBox();
      this.textBox_waist_location1 = new System.Windows.Forms.TextBox();
      this.textBox_x_axis_waist_shift1 = new System.Windows.Forms.TextBox();
      this.textBox_y_axis_waist_shift1 = new System.Windows.Forms.TextBox();
      this.textBox_phase1 = new System.Windows.Forms.TextBox();
      this.textBox_Rel_Pow1 = new System.Windows.Forms.TextBox();
      this.label15 = new System.Windows.Forms.Label();
      this.textBox_waist_radius2 = new System.Windows.Forms.TextBox();
      this.textBox_waist_location2 = new System.Windows.Forms.TextBox();
      this.textBox_x_axis_waist_shift2 = new System.Windows.Forms.TextBox();
      this.textBox_y_axis_waist_shift2 = new System.Windows.Forms.TextBox();
      this.textBox_phase2 = new System.Windows.Forms.TextBox();
      this.textBox_Rel_Pow2 = new System.Windows.Forms.TextBox();
      this.label16 = new System.Windows.Forms.Label();
      this.textBox_waist_radius3 = new System.Windows.Forms.TextBox();
      this.textBox_waist_location3 = new System.Windows.Forms.TextBox();
      this.textBox_x_axis_waist_shift3 = new System.Windows.Forms.TextBox();
      this.textBox_y_axis_waist_shift3 = new System.Windows.Forms.TextBox();
      this.textBox_phase3 = new System.Windows.Forms.TextBox();
      this.textBox_Rel_Pow3 = new System.Windows.Forms.TextBox();
      this.label17 = new System.Windows.Forms.Label();
      this.textBox_waist_radius4 = new System.Windows.Forms.TextBox();
      this.textBox_waist_location4 = new System.Windows.Forms.TextBox();
      this.textBox_x_axis_waist_shift4 = new System.Windows.Forms.TextBox();
      this.textBox_y_axis_waist_shift4 = new System.Windows.Forms.TextBox();
      this.textBox_phase4 = new System.Windows.Forms.TextBox();
      this.textBox_Rel_Pow4 = new System.Windows.Forms.TextBox();
      this.label18 = new System.Windows.Forms.Label();
      this.textBox_waist_radius5 = new System.Windows.Forms.TextBox();
      this.textBox_waist_location5 = new System.Windows.Forms.TextBox();
      this.textBox_x_axis_waist_shift5 = new System.Windows.Forms.TextBox();
      this.textBox_y_axis_waist_shift5 = new System.Windows.Forms.TextBox();
      this.textBox_phase5 = new System.Windows.Forms.TextBox();
      this.textBox_Rel_Pow5 = new System.Windows.Forms.TextBox();
      this.button_OK = new System.Windows.Forms.Button();
      this.button_Cancel = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point( 12, 15 );
      this.label1.Name = "label1";
      this.label1.Text = "Main beam waist radius (m)";
      // 
      // textBox_waist_radius
      // 
      this.textBox_waist_radius.Location = new System.Drawing.Point( 230, 12 );
      this.textBox_waist_radius.Name = "textBox_waist_radius";
      this.textBox_waist_radius.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_waist_radius.TabIndex = 0;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point( 12, 41 );
      this.label2.Name = "label2";
      this.label2.Text = "Main beam waist location (m)";
      // 
      // textBox_waist_location
      // 
      this.textBox_waist_location.Location = new System.Drawing.Point( 230, 38 );
      this.textBox_waist_location.Name = "textBox_waist_location";
      this.textBox_waist_location.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_waist_location.TabIndex = 1;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point( 12, 67 );
      this.label3.Name = "label3";
      this.label3.Text = "Main beam waist shift along x (m)";
      // 
      // textBox_x_axis_waist_shift
      // 
      this.textBox_x_axis_waist_shift.Location = new System.Drawing.Point( 230, 64 );
      this.textBox_x_axis_waist_shift.Name = "textBox_x_axis_waist_shift";
      this.textBox_x_axis_waist_shift.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_x_axis_waist_shift.TabIndex = 2;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point( 12, 93 );
      this.label4.Name = "label4";
      this.label4.Text = "Main beam waist shift along y (m)";
      // 
      // textBox_y_axis_waist_shift
      // 
      this.textBox_y_axis_waist_shift.Location = new System.Drawing.Point( 230, 90 );
      this.textBox_y_axis_waist_shift.Name = "textBox_y_axis_waist_shift";
      this.textBox_y_axis_waist_shift.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_y_axis_waist_shift.TabIndex = 3;
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point( 12, 119 );
      this.label5.Name = "label5";
      this.label5.Text = "Main beam tilt relative to x-axis (rad)";
      // 
      // textBox_Tilt_Relative_to_x_axis
      // 
      this.textBox_Tilt_Relative_to_x_axis.Location = new System.Drawing.Point( 230, 116 );
      this.textBox_Tilt_Relative_to_x_axis.Name = "textBox_Tilt_Relative_to_x_axis";
      this.textBox_Tilt_Relative_to_x_axis.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_Tilt_Relative_to_x_axis.TabIndex = 4;
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point( 12, 145 );
      this.label6.Name = "label6";
      this.label6.Text = "Main beam tilt relative to z-axis (rad)";
      // 
      // textBox_Tilt_Relative_to_z_axis
      // 
      this.textBox_Tilt_Relative_to_z_axis.Location = new System.Drawing.Point( 230, 142 );
      this.textBox_Tilt_Relative_to_z_axis.Name = "textBox_Tilt_Relative_to_z_axis";
      this.textBox_Tilt_Relative_to_z_axis.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_Tilt_Relative_to_z_axis.TabIndex = 5;
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point( 70, 178 );
      this.label7.Name = "label7";
      this.label7.Text = "Waist radius (m)";
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point( 176, 178 );
      this.label8.Name = "label8";
      this.label8.Text = "Waist location (m)";
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point( 282, 178 );
      this.label9.Name = "label9";
      this.label9.Text = "x shift (m)";
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point( 388, 178 );
      this.label10.Name = "label10";
      this.label10.Text = "y shift (m)";
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Location = new System.Drawing.Point( 494, 178 );
      this.label11.Name = "label11";
      this.label11.Text = "Phase (rad)";
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.label12.Location = new System.Drawing.Point( 600, 178 );
      this.label12.Name = "label12";
      this.label12.Text = "Relative power";
      // 
      // label13
      // 
      this.label13.AutoSize = true;
      this.label13.Location = new System.Drawing.Point( 12, 199 );
      this.label13.Name = "label13";
      this.label13.Text = "Beam 1";
      // 
      // textBox_waist_radius0
      // 
      this.textBox_waist_radius0.Location = new System.Drawing.Point( 70, 196 );
      this.textBox_waist_radius0.Name = "textBox_waist_radius0";
      this.textBox_waist_radius0.Size = new System.Drawing.Size( 100, 20 );
      this.textBox_waist_radius0.TabIndex = 6;
      // 
      // textBox_waist_location0
      // 
      this.textBox_waist_location0.Location = new System.Drawing.Point( 176, 196 );
      this.textBox_waist_location0.Name = "textBox_waist_location0";
      this.textBox_waist_location0.Size = new System.Drawing.Size( 100, 20 );
      this.textBox_waist_location0.TabIndex = 7;
      // 
      // textBox_x_axis_waist_shift0
      // 
      this.textBox_x_axis_waist_shift0.Location = new System.Drawing.Point( 282, 196 );
      this.textBox_x_axis_waist_shift0.Name = "textBox_x_axis_waist_shift0";
      this.textBox_x_axis_waist_shift0.Size = new System.Drawing.Size( 100, 20 );
      this.textBox_x_axis_waist_shift0.TabIndex = 8;
      // 
      // textBox_y_axis_waist_shift0
      // 
      this.textBox_y_axis_waist_shift0.Location = new System.Drawing.Point( 388, 196 );
      this.textBox_y_axis_waist_shift0.Name = "textBox_y_axis_waist_shift0";
      this.textBox_y_axis_waist_shift0.Size = new System.Drawing.Size( 100, 20 );
      this.textBox_y_axis_waist_shift0.TabIndex = 9;
      // 
      // textBox_phase0
      // 
      this.textBox_phase0.Location = new System.Drawing.Point( 494, 196 );
      this.textBox_phase0.Name = "textBox_phase0";
      this.textBox_phase0.Size = new System.Drawing.Size( 100, 20 );
      this.textBox_phase0.TabIndex = 10;
      // 
      // textBox_Rel_Pow0
      // 
      this.textBox_Rel_Pow0.Location = new System.Drawing.Point( 600, 196 );
      this.textBox_Rel_Pow0.Name = "textBox_Rel_Pow0";
      this.textBox_Rel_Pow0.Size = new System.Drawing.Size( 100, 20 );
      this.textBox_Rel_Pow0.TabIndex = 11;
      // 
      // label14
      // 
      this.label14.AutoSize = true;
      this.label14.Location = new System.Drawing.Point( 12, 225 );
      this.label14.Name = "label14";
      this.label14.Text = "Beam 2";
      // 
      // textBox_waist_radius1
      // 
      this.textBox_waist_radius1.Location = new System.Drawing.Point( 70, 222 );
      this.textBox_waist_radius1.Name = "textBox_waist_radius1";
      this.textBox_waist_radius1.Size = new System.Drawing.Size( 100, 20 );
      this.textBox_waist_radius1.TabIndex = 12;
      // 
      // textBox_waist_location1
      // 
      this.textBox_waist_location1.Location = new System.Drawing.Point( 176, 222 );
      this.textBox_waist_location1.Name = "textBox_waist_location1";
      this.textBox_waist_location1.Size = new System.Drawing.Size( 100, 20 );
      this.textBox_waist_location1.TabIndex = 13;
      // 
      // textBox_x_axis_waist_shift1
      // 
      this.textBox_x_axis_waist_shift1.Location = new System.Drawing.Point( 282, 222 );
      this.textBox_x_axis_waist_shift1.Name = "textBox_x_axis_waist_shift1";
      this.textBox_x_axis_waist_shift1.Size = new System.Drawing.Size( 100, 20 );
      this.textBox_x_axis_waist_shift1.TabIndex = 14;
      // 
      // textBox_y_axis_waist_shift1
      // 
      this.textBox_y_axis_waist_shift1.Location = new System.Drawing.Point( 388, 222 );
      this.textBox_y_axis_waist_shift1.Name = "textBox_y_axis_waist_shift1";
      this.textBox_y_axis_waist_shift1.Size = new System.Drawing.Size( 100, 20 );
      this.textBox_y_axis_waist_shift1.TabIndex = 15;
      // 
      // textBox_phase1
      // 
      this.textBox_phase1.Location = new System.Drawing.Point( 494, 222 );
      this.textBox_phase1.Name = "textBox_phase1";
      this.textBox_phase1.Size = new System.Drawing.Size( 100, 20 );
      this.textBox_phase1.TabIndex = 16;
      // 
      // textBox_Rel_Pow1
      // 
      this.textBox_Rel_Pow1.Location = new System.Drawing.Point( 600, 222 );
      this.textBox_Rel_Pow1.Name = "textBox_Rel_Pow1";
      this.textBox_Rel_Pow1.Size = new System.Drawing.Size( 100, 20 );
      this.textBox_Rel_Pow1.TabIndex = 17;
      // 
      // label15
      // 
      this.label15.AutoSize = true;
      this.label15.Location = new System.Drawing.Point( 12, 251 );
      this.label15.Name = "label15";
      this.label15.Text = "Beam 3";
      // 
      // textBox_waist_radius2
      // 
      this.textBox_waist_radius2.Location = new System.Drawing.Point( 70, 248 );
      this.textBox_waist_radius2.Name = "textBox_waist_radius2";
      this.textBox_waist_radius2.Size = new System.Drawing.Size( 100, 20 );
      this.textBox_waist_radius2.TabIndex = 18;
      // 
      // textBox_waist_location2
      // 
      this.textBox_waist_location2.Location = new System.Drawing.Point( 176, 248 );
      this.textBox_waist_location2.Name = "textBox_waist_location2";
      this.textBox_waist_location2.Size = new System.Drawing.Size( 100, 20 );
      this.textBox_waist_location2.TabIndex = 19;
      // 
      // textBox_x_axis_waist_shift2
      // 
      this.textBox_x_axis_waist_shift2.Location = new System.Drawing.Point( 282, 248 );
      this.textBox_x_axis_waist_shift2.Name = "textBox_x_axis_waist_shift2";
      this.textBox_x_axis_waist_shift2.Size = new System.Drawing.Size( 100, 20 );
      this.textBox_x_axis_waist_shift2.TabIndex = 20;
      // 
      // textBox_y_axis_waist_shift2
      // 
      this.textBox_y_axis_waist_shift2.Location = new System.Drawing.Point( 388, 248 );
      this.textBox_y_axis_waist_shift2.Name = "textBox_y_axis_waist_shift2";
      this.textBox_y_axis_waist_shift2.Size = new System.Drawing.Size( 100, 20 );
      this.textBox_y_axis_waist_shift2.TabIndex = 21;
      // 
      // textBox_phase2
      // 
      this.textBox_phase2.Location = new System.Drawing.Point( 494, 248 );
      this.textBox_phase2.Name = "textBox_phase2";
      this.textBox_phase2.Size = new System.Drawing.Size( 100, 20 );
      this.textBox_phase2.TabIndex = 22;
      // 
      // textBox_Rel_Pow2
      // 
      this.textBox_Rel_Pow2.Location = new System.Drawing.Point( 600, 248 );
      this.textBox_Rel_Pow2.Name = "textBox_Rel_Pow2";
      this.textBox_Rel_Pow2.Size = new System.Drawing.Size( 100, 20 );
      this.textBox_Rel_Pow2.TabIndex = 23;
      // 
      // label16
      // 
      this.label16.AutoSize = true;
      this.label16.Location = new System.Drawing.Point( 12, 277 );
      this.label16.Name = "label16";
      this.label16.Text = "Beam 4";
      // 
      // textBox_waist_radius3
      // 
      this.textBox_waist_radius3.Location = new System.Drawing.Point( 70, 274 );
      this.textBox_waist_radius3.Name = "textBox_waist_radius3";
      this.textBox_waist_radius3.Size = new System.Drawing.Size( 100, 20 );
      this.textBox_waist_radius3.TabIndex = 24;
      // 
      // textBox_waist_location3
      // 
      this.textBox_waist_location3.Location = new System.Drawing.Point( 176, 274 );
      this.textBox_waist_location3.Name = "textBox_waist_location3";
      this.textBox_waist_location3.Size = new System.Drawing.Size( 100, 20 );
      this.textBox_waist_location3.TabIndex = 25;
      // 
      // textBox_x_axis_waist_shift3
      // 
      this.textBox_x_axis_waist_shift3.Location = new System.Drawing.Point( 282, 274 );
      this.textBox_x_axis_waist_shift3.Name = "textBox_x_axis_waist_shift3";
      this.textBox_x_axis_waist_shift3.Size = new System.Drawing.Size( 100, 20 );
      this.textBox_x_axis_waist_shift3.TabIndex = 26;
      // 
      // textBox_y_axis_waist_shift3
      // 
      this.textBox_y_axis_waist_shift3.Location = new System.Drawing.Point( 388, 274 );
      this.textBox_y_axis_waist_shift3.Name = "textBox_y_axis_waist_shift3";
      this.textBox_y_axis_waist_shift3.Size = new System.Drawing.Size( 100, 20 );
      this.textBox_y_axis_waist_shift3.TabIndex = 27;
      // 
      // textBox_phase3
      // 
      this.textBox_phase3.Location = new System.Drawing.Point( 494, 274 );
      this.textBox_phase3.Name = "textBox_phase3";
      this.textBox_phase3.Size = new System.Drawing.Size( 100, 20 );
      this.textBox_phase3.TabIndex = 28;
      // 
      // textBox_Rel_Pow3
      // 
      this.textBox_Rel_Pow3.Location = new System.Drawing.Point( 600, 274 );
      this.textBox_Rel_Pow3.Name = "textBox_Rel_Pow3";
      this.textBox_Rel_Pow3.Size = new System.Drawing.Size( 100, 20 );
      this.textBox_Rel_Pow3.TabIndex = 29;
      // 
      // label17
      // 
      this.label17.AutoSize = true;
      this.label17.Location = new System.Drawing.Point( 12, 303 );
      this.label17.Name = "label17";
      this.label17.Text = "Beam 5";
      // 
      // textBox_waist_radius4
      // 
      this.textBox_waist_radius4.Location = new System.Drawing.Point( 70, 300 );
      this.textBox_waist_radius4.Name = "textBox_waist_radius4";
      this.textBox_waist_radius4.Size = new System.Drawing.Size( 100, 20 );
      this.textBox_waist_radius4.TabIndex = 30;
      // 
      // textBox_waist_location4
      // 
      this.textBox_waist_location4.Location = new System.Drawing.Point( 176, 300 );
      this.textBox_waist_location4.Name = "textBox_waist_location4";
      this.textBox_waist_location4.Size = new System.Drawing.Size( 100, 20 );
      this.textBox_waist_location4.TabIndex = 31;
      // 
      // textBox_x_axis_waist_shift4
      // 
      this.textBox_x_axis_waist_shift4.Location = new System.Drawing.Point( 282, 300 );
      this.textBox_x_axis_waist_shift4.Name = "textBox_x_axis_waist_shift4";
      this.textBox_x_axis_waist_shift4.Size = new System.Drawing.Size( 100, 20 );
      this.textBox_x_axis_waist_shift4.TabIndex = 32;
      // 
      // textBox_y_axis_waist_shift4
      // 
      this.textBox_y_axis_waist_shift4.Location = new System.Drawing.Point( 388, 300 );
      this.textBox_y_axis_waist_shift4.Name = "textBox_y_axis_waist_shift4";
      this.textBox_y_axis_waist_shift4.Size = new System.Drawing.Size( 100, 20 );
      this.textBox_y_axis_waist_shift4.TabIndex = 33;
      // 
      // textBox_phase4
      // 
      this.textBox_phase4.Location = new System.Drawing.Point( 494, 300 );
      this.textBox_phase4.Name = "textBox_phase4";
      this.textBox_phase4.Size = new System.Drawing.Size( 100, 20 );
      this.textBox_phase4.TabIndex = 34;
      // 
      // textBox_Rel_Pow4
      // 
      this.textBox_Rel_Pow4.Location = new System.Drawing.Point( 600, 300 );
      this.textBox_Rel_Pow4.Name = "textBox_Rel_Pow4";
      this.textBox_Rel_Pow4.Size = new System.Drawing.Size( 100, 20 );
      this.textBox_Rel_Pow4.TabIndex = 35;
      // 
      // label18
      // 
      this.label18.AutoSize = true;
      this.label18.Location = new System.Drawing.Point( 12, 329 );
      this.label18.Name = "label18";
      this.label18.Text = "Beam 6";
      // 
      // textBox_waist_radius5
      // 
      this.textBox_waist_radius5.Location = new System.Drawing.Point( 70, 326 );
      this.textBox_waist_radius5.Name = "textBox_waist_radius5";
      this.textBox_waist_radius5.Size = new System.Drawing.Size( 100, 20 );
      this.textBox_waist_radius5.TabIndex = 36;
      // 
      // textBox_waist_location5
      // 
      this.textBox_waist_location5.Location = new System.Drawing.Point( 176, 326 );
      this.textBox_waist_location5.Name = "textBox_waist_location5";
      this.textBox_waist_location5.Size = new System.Drawing.Size( 100, 20 );
      this.textBox_waist_location5.TabIndex = 37;
      // 
      // textBox_x_axis_waist_shift5
      // 
      this.textBox_x_axis_waist_shift5.Location = new System.Drawing.Point( 282, 326 );
      this.textBox_x_axis_waist_shift5.Name = "textBox_x_axis_waist_shift5";
      this.textBox_x_axis_waist_shift5.Size = new System.Drawing.Size( 100, 20 );
      this.textBox_x_axis_waist_shift5.TabIndex = 38;
      // 
      // textBox_y_axis_waist_shift5
      // 
      this.textBox_y_axis_waist_shift5.Location = new System.Drawing.Point( 388, 326 );
      this.textBox_y_axis_waist_shift5.Name = "textBox_y_axis_waist_shift5";
      this.textBox_y_axis_waist_shift5.Size = new System.Drawing.Size( 100, 20 );
      this.textBox_y_axis_waist_shift5.TabIndex = 39;
      // 
      // textBox_phase5
      // 
      this.textBox_phase5.Location = new System.Drawing.Point( 494, 326 );
      this.textBox_phase5.Name = "textBox_phase5";
      this.textBox_phase5.Size = new System.Drawing.Size( 100, 20 );
      this.textBox_phase5.TabIndex = 40;
      // 
      // textBox_Rel_Pow5
      // 
      this.textBox_Rel_Pow5.Location = new System.Drawing.Point( 600, 326 );
      this.textBox_Rel_Pow5.Name = "textBox_Rel_Pow5";
      this.textBox_Rel_Pow5.Size = new System.Drawing.Size( 100, 20 );
      this.textBox_Rel_Pow5.TabIndex = 41;
      // 
      // button_OK
      // 
      this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.button_OK.Location = new System.Drawing.Point( 544, 362 );
      this.button_OK.Name = "button_OK";
      this.button_OK.Size = new System.Drawing.Size( 75, 23 );
      this.button_OK.TabIndex = 42;
      this.button_OK.Text = "OK";
      // 
      // button_Cancel
      // 
      this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.button_Cancel.Location = new System.Drawing.Point( 625, 362 );
      this.button_Cancel.Name = "button_Cancel";
      this.button_Cancel.Size = new System.Drawing.Size( 75, 23 );
      this.button_Cancel.TabIndex = 43;
      this.button_Cancel.Text = "Cancel";
      // 
      // Gaussian_Input2
      // 
      this.AcceptButton = this.button_OK;
      this.CancelButton = this.button_Cancel;
      this.ClientSize = new System.Drawing.Size( 712, 397 );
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
      this.Controls.Add( this.label8 );
      this.Controls.Add( this.label9 );
      this.Controls.Add( this.label10 );
      this.Controls.Add( this.label11 );
      this.Controls.Add( this.label12 );
      this.Controls.Add( this.label13 );
      this.Controls.Add( this.textBox_waist_radius0 );
      this.Controls.Add( this.textBox_waist_location0 );
      this.Controls.Add( this.textBox_x_axis_waist_shift0 );
      this.Controls.Add( this.textBox_y_axis_waist_shift0 );
      this.Controls.Add( this.textBox_phase0 );
      this.Controls.Add( this.textBox_Rel_Pow0 );
      this.Controls.Add( this.label14 );
      this.Controls.Add( this.textBox_waist_radius1 );
      this.Controls.Add( this.textBox_waist_location1 );
      this.Controls.Add( this.textBox_x_axis_waist_shift1 );
      this.Controls.Add( this.textBox_y_axis_waist_shift1 );
      this.Controls.Add( this.textBox_phase1 );
      this.Controls.Add( this.textBox_Rel_Pow1 );
      this.Controls.Add( this.label15 );
      this.Controls.Add( this.textBox_waist_radius2 );
      this.Controls.Add( this.textBox_waist_location2 );
      this.Controls.Add( this.textBox_x_axis_waist_shift2 );
      this.Controls.Add( this.textBox_y_axis_waist_shift2 );
      this.Controls.Add( this.textBox_phase2 );
      this.Controls.Add( this.textBox_Rel_Pow2 );
      this.Controls.Add( this.label16 );
      this.Controls.Add( this.textBox_waist_radius3 );
      this.Controls.Add( this.textBox_waist_location3 );
      this.Controls.Add( this.textBox_x_axis_waist_shift3 );
      this.Controls.Add( this.textBox_y_axis_waist_shift3 );
      this.Controls.Add( this.textBox_phase3 );
      this.Controls.Add( this.textBox_Rel_Pow3 );
      this.Controls.Add( this.label17 );
      this.Controls.Add( this.textBox_waist_radius4 );
      this.Controls.Add( this.textBox_waist_location4 );
      this.Controls.Add( this.textBox_x_axis_waist_shift4 );
      this.Controls.Add( this.textBox_y_axis_waist_shift4 );
      this.Controls.Add( this.textBox_phase4 );
      this.Controls.Add( this.textBox_Rel_Pow4 );
      this.Controls.Add( this.label18 );
      this.Controls.Add( this.textBox_waist_radius5 );
      this.Controls.Add( this.textBox_waist_location5 );
      this.Controls.Add( this.textBox_x_axis_waist_shift5 );
      this.Controls.Add( this.textBox_y_axis_waist_shift5 );
      this.Controls.Add( this.textBox_phase5 );
      this.Controls.Add( this.textBox_Rel_Pow5 );
      this.Controls.Add( this.button_OK );
      this.Controls.Add( this.button_Cancel );
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "Gaussian_Input2";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Step 3: Multiple Gaussian Input";
      this.ResumeLayout( false );
      this.PerformLayout();
    }

    private System.Windows.Forms.Label label1;
    /// <summary>
    /// Labels stay private, while the text boxes are public because the caller reads their Text
    /// once the dialog returns.
    /// </summary>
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
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.Label label13;
    /// <summary>
    /// Suffixes 0 through 5 match the constructor's array index and the rows labelled Beam 1
    /// through Beam 6.
    /// </summary>
    public System.Windows.Forms.TextBox textBox_waist_radius0;
    public System.Windows.Forms.TextBox textBox_waist_location0;
    public System.Windows.Forms.TextBox textBox_x_axis_waist_shift0;
    public System.Windows.Forms.TextBox textBox_y_axis_waist_shift0;
    public System.Windows.Forms.TextBox textBox_phase0;
    public System.Windows.Forms.TextBox textBox_Rel_Pow0;
    private System.Windows.Forms.Label label14;
    public System.Windows.Forms.TextBox textBox_waist_radius1;
    public System.Windows.Forms.TextBox textBox_waist_location1;
    public System.Windows.Forms.TextBox textBox_x_axis_waist_shift1;
    public System.Windows.Forms.TextBox textBox_y_axis_waist_shift1;
    public System.Windows.Forms.TextBox textBox_phase1;
    public System.Windows.Forms.TextBox textBox_Rel_Pow1;
    private System.Windows.Forms.Label label15;
    public System.Windows.Forms.TextBox textBox_waist_radius2;
    public System.Windows.Forms.TextBox textBox_waist_location2;
    public System.Windows.Forms.TextBox textBox_x_axis_waist_shift2;
    public System.Windows.Forms.TextBox textBox_y_axis_waist_shift2;
    public System.Windows.Forms.TextBox textBox_phase2;
    public System.Windows.Forms.TextBox textBox_Rel_Pow2;
    private System.Windows.Forms.Label label16;
    public System.Windows.Forms.TextBox textBox_waist_radius3;
    public System.Windows.Forms.TextBox textBox_waist_location3;
    public System.Windows.Forms.TextBox textBox_x_axis_waist_shift3;
    public System.Windows.Forms.TextBox textBox_y_axis_waist_shift3;
    public System.Windows.Forms.TextBox textBox_phase3;
    public System.Windows.Forms.TextBox textBox_Rel_Pow3;
    private System.Windows.Forms.Label label17;
    public System.Windows.Forms.TextBox textBox_waist_radius4;
    public System.Windows.Forms.TextBox textBox_waist_location4;
    public System.Windows.Forms.TextBox textBox_x_axis_waist_shift4;
    public System.Windows.Forms.TextBox textBox_y_axis_waist_shift4;
    public System.Windows.Forms.TextBox textBox_phase4;
    public System.Windows.Forms.TextBox textBox_Rel_Pow4;
    private System.Windows.Forms.Label label18;
    public System.Windows.Forms.TextBox textBox_waist_radius5;
    public System.Windows.Forms.TextBox textBox_waist_location5;
    public System.Windows.Forms.TextBox textBox_x_axis_waist_shift5;
    public System.Windows.Forms.TextBox textBox_y_axis_waist_shift5;
    public System.Windows.Forms.TextBox textBox_phase5;
    public System.Windows.Forms.TextBox textBox_Rel_Pow5;
    /// <summary>
    /// Their DialogResult values close the form and report OK or Cancel without any click handler.
    /// </summary>
    private System.Windows.Forms.Button button_OK;
    private System.Windows.Forms.Button button_Cancel;
  }
}
