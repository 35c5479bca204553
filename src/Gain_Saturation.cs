/*
 * Edits a saturation intensity and three two-way choices in a fixed-size dialog. The constructor
 * copies the passed values into the controls. The public text box and Yes/Homogeneous buttons let
 * outside code read the edited state back once OK or Cancel sets the form's DialogResult.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
  /// <summary>
  /// Gain saturation dialog: saturation intensity in W/m^2, its two modes and the saturation type.
  /// </summary>
  public partial class Gain_Saturation : Form
  {
    public Gain_Saturation( double Isat, bool GS, bool GS2, bool HGS )
    {
      // InitializeComponent must run first, because the controls assigned below are only created
      // there.
      InitializeComponent();
      // The "R" format gives round-trip text, so parsing it back yields the same double.
      textBox_Isat.Text = Isat.ToString( "R" );
      // Each pair gets complementary states, so exactly one button per group starts checked; for
      // example, GS false checks only No.
      radioButton_Isat_Yes.Checked = GS;
      radioButton_Isat_No.Checked = !GS;
      radioButton_Isat2_Yes.Checked = GS2;
      radioButton_Isat2_No.Checked = !GS2;
      radioButton_Homo.Checked = HGS;
      radioButton_Inhomo.Checked = !HGS;
    }

    private void InitializeComponent()
    {
      this.label1 = new System.Windows.Forms.Label();
      this.textBox_Isat = new System.Windows.Forms.TextBox();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.radioButton_Isat_Yes = new System.Windows.Forms.RadioButton();
      this.radioButton_Isat_No = new System.Windows.Forms.RadioButton();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.radioButton_Isat2_Yes = new System.Windows.Forms.RadioButton();
      this.radioButton_Isat2_No = new System.Windows.Forms.RadioButton();
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.radioButton_Homo = new System.Windows.Forms.RadioButton();
      this.radioButton_Inhomo = new System.Windows.Forms.RadioButton();
      this.button_OK = new System.Windows.Forms.Button();
      this.button_Cancel = new System.Windows.Forms.Button();
      this.groupBox1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.groupBox3.SuspendLayout();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point( 12, 15 );
      this.label1.Name = "label1";
      this.label1.Text = "Saturation intensity (W/m^2)";
      // 
      // textBox_Isat
      // 
      this.textBox_Isat.Location = new System.Drawing.Point( 208, 12 );
      this.textBox_Isat.Name = "textBox_Isat";
      this.textBox_Isat.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_Isat.TabIndex = 0;
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add( this.radioButton_Isat_Yes );
      this.groupBox1.Controls.Add( this.radioButton_Isat_No );
      this.groupBox1.Location = new System.Drawing.Point( 12, 42 );
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size( 316, 45 );
      this.groupBox1.TabIndex = 1;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Gain saturation, mode 0 (regenerated each step)";
      // 
      // radioButton_Isat_Yes
      // 
      this.radioButton_Isat_Yes.AutoSize = true;
      this.radioButton_Isat_Yes.Location = new System.Drawing.Point( 10, 19 );
      this.radioButton_Isat_Yes.Name = "radioButton_Isat_Yes";
      this.radioButton_Isat_Yes.Size = new System.Drawing.Size( 43, 17 );
      this.radioButton_Isat_Yes.TabIndex = 0;
      this.radioButton_Isat_Yes.Text = "Yes";
      // 
      // radioButton_Isat_No
      // 
      this.radioButton_Isat_No.AutoSize = true;
      this.radioButton_Isat_No.Location = new System.Drawing.Point( 70, 19 );
      this.radioButton_Isat_No.Name = "radioButton_Isat_No";
      this.radioButton_Isat_No.Size = new System.Drawing.Size( 36, 17 );
      this.radioButton_Isat_No.TabIndex = 1;
      this.radioButton_Isat_No.Text = "No";
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add( this.radioButton_Isat2_Yes );
      this.groupBox2.Controls.Add( this.radioButton_Isat2_No );
      this.groupBox2.Location = new System.Drawing.Point( 12, 93 );
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size( 316, 45 );
      this.groupBox2.TabIndex = 2;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Gain saturation, mode 1 (from the previous run)";
      // 
      // radioButton_Isat2_Yes
      // 
      this.radioButton_Isat2_Yes.AutoSize = true;
      this.radioButton_Isat2_Yes.Location = new System.Drawing.Point( 10, 19 );
      this.radioButton_Isat2_Yes.Name = "radioButton_Isat2_Yes";
      this.radioButton_Isat2_Yes.Size = new System.Drawing.Size( 43, 17 );
      this.radioButton_Isat2_Yes.TabIndex = 0;
      this.radioButton_Isat2_Yes.Text = "Yes";
      // 
      // radioButton_Isat2_No
      // 
      this.radioButton_Isat2_No.AutoSize = true;
      this.radioButton_Isat2_No.Location = new System.Drawing.Point( 70, 19 );
      this.radioButton_Isat2_No.Name = "radioButton_Isat2_No";
      this.radioButton_Isat2_No.Size = new System.Drawing.Size( 36, 17 );
      this.radioButton_Isat2_No.TabIndex = 1;
      this.radioButton_Isat2_No.Text = "No";
      // 
      // groupBox3
      // 
      this.groupBox3.Controls.Add( this.radioButton_Homo );
      this.groupBox3.Controls.Add( this.radioButton_Inhomo );
      this.groupBox3.Location = new System.Drawing.Point( 12, 144 );
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size( 316, 45 );
      this.groupBox3.TabIndex = 3;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "Broadening";
      // 
      // radioButton_Homo
      // 
      this.radioButton_Homo.AutoSize = true;
      this.radioButton_Homo.Location = new System.Drawing.Point( 10, 19 );
      this.radioButton_Homo.Name = "radioButton_Homo";
      this.radioButton_Homo.Size = new System.Drawing.Size( 99, 17 );
      this.radioButton_Homo.TabIndex = 0;
      this.radioButton_Homo.Text = "Homogeneous";
      // 
      // radioButton_Inhomo
      // 
      this.radioButton_Inhomo.AutoSize = true;
      this.radioButton_Inhomo.Location = new System.Drawing.Point( 130, 19 );
      this.radioButton_Inhomo.Name = "radioButton_Inhomo";
      this.radioButton_Inhomo.Size = new System.Drawing.Size( 113, 17 );
      this.radioButton_Inhomo.TabIndex = 1;
      this.radioButton_Inhomo.Text = "Inhomogeneous";
      // 
      // button_OK
      // 
      this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.button_OK.Location = new System.Drawing.Point( 172, 201 );
      this.button_OK.Name = "button_OK";
      this.button_OK.Size = new System.Drawing.Size( 75, 23 );
      this.button_OK.TabIndex = 4;
      this.button_OK.Text = "OK";
      // 
      // button_Cancel
      // 
      this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.button_Cancel.Location = new System.Drawing.Point( 253, 201 );
      this.button_Cancel.Name = "button_Cancel";
      this.button_Cancel.Size = new System.Drawing.Size( 75, 23 );
      this.button_Cancel.TabIndex = 5;
      this.button_Cancel.Text = "Cancel";
      // 
      // Gain_Saturation
      // 
      this.AcceptButton = this.button_OK;
      this.CancelButton = this.button_Cancel;
      this.ClientSize = new System.Drawing.Size( 340, 236 );
      this.Controls.Add( this.label1 );
      this.Controls.Add( this.textBox_Isat );
      this.Controls.Add( this.groupBox1 );
      this.Controls.Add( this.groupBox2 );
      this.Controls.Add( this.groupBox3 );
      this.Controls.Add( this.button_OK );
      this.Controls.Add( this.button_Cancel );
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "Gain_Saturation";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Gain Saturation";
      this.groupBox1.ResumeLayout( false );
      this.groupBox1.PerformLayout();
      this.groupBox2.ResumeLayout( false );
      this.groupBox2.PerformLayout();
      this.groupBox3.ResumeLayout( false );
      this.groupBox3.PerformLayout();
      this.ResumeLayout( false );
      this.PerformLayout();
    }

    private System.Windows.Forms.Label label1;
    public System.Windows.Forms.TextBox textBox_Isat;
    private System.Windows.Forms.GroupBox groupBox1;
    /// <summary>
    /// Only the Yes button of each pair is public, since with two buttons per group its Checked
    /// state alone settles the choice.
    /// </summary>
    public System.Windows.Forms.RadioButton radioButton_Isat_Yes;
    private System.Windows.Forms.RadioButton radioButton_Isat_No;
    private System.Windows.Forms.GroupBox groupBox2;
    public System.Windows.Forms.RadioButton radioButton_Isat2_Yes;
    private System.Windows.Forms.RadioButton radioButton_Isat2_No;
    private System.Windows.Forms.GroupBox groupBox3;
    public System.Windows.Forms.RadioButton radioButton_Homo;
    private System.Windows.Forms.RadioButton radioButton_Inhomo;
    private System.Windows.Forms.Button button_OK;
    private System.Windows.Forms.Button button_Cancel;
  }
}
