/*
 * Dialog that toggles imaginary-z mode finding and edits the step size increment. The caller reads
 * the public Yes radio button and increment box once the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
  /// <summary>
  /// Imaginary-z propagation dialog: on or off, and the step size increment in metres.
  /// </summary>
  public partial class Imaginary_Z : Form
  {
    public Imaginary_Z( bool on, double increment )
    {
      InitializeComponent();
      // Both radio buttons are set explicitly, so exactly one starts checked whichever way on
      // goes.
      radioButton_ImagZ_Yes.Checked = on;
      radioButton_ImagZ_No.Checked = !on;
      textBox_StepIncrement.Text = increment.ToString( "R" );
    }

    private void InitializeComponent()
    {
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.radioButton_ImagZ_Yes = new System.Windows.Forms.RadioButton();
      this.radioButton_ImagZ_No = new System.Windows.Forms.RadioButton();
      this.label1 = new System.Windows.Forms.Label();
      this.textBox_StepIncrement = new System.Windows.Forms.TextBox();
      this.button_OK = new System.Windows.Forms.Button();
      this.button_Cancel = new System.Windows.Forms.Button();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add( this.radioButton_ImagZ_Yes );
      this.groupBox1.Controls.Add( this.radioButton_ImagZ_No );
      this.groupBox1.Location = new System.Drawing.Point( 12, 12 );
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size( 316, 45 );
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Find modes by imaginary-z propagation";
      // 
      // radioButton_ImagZ_Yes
      // 
      this.radioButton_ImagZ_Yes.AutoSize = true;
      this.radioButton_ImagZ_Yes.Location = new System.Drawing.Point( 10, 19 );
      this.radioButton_ImagZ_Yes.Name = "radioButton_ImagZ_Yes";
      this.radioButton_ImagZ_Yes.Size = new System.Drawing.Size( 43, 17 );
      this.radioButton_ImagZ_Yes.TabIndex = 0;
      this.radioButton_ImagZ_Yes.Text = "Yes";
      // 
      // radioButton_ImagZ_No
      // 
      this.radioButton_ImagZ_No.AutoSize = true;
      this.radioButton_ImagZ_No.Location = new System.Drawing.Point( 70, 19 );
      this.radioButton_ImagZ_No.Name = "radioButton_ImagZ_No";
      this.radioButton_ImagZ_No.Size = new System.Drawing.Size( 36, 17 );
      this.radioButton_ImagZ_No.TabIndex = 1;
      this.radioButton_ImagZ_No.Text = "No";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point( 12, 72 );
      this.label1.Name = "label1";
      this.label1.Text = "Step size increment (m)";
      // 
      // textBox_StepIncrement
      // 
      this.textBox_StepIncrement.Location = new System.Drawing.Point( 208, 69 );
      this.textBox_StepIncrement.Name = "textBox_StepIncrement";
      this.textBox_StepIncrement.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_StepIncrement.TabIndex = 1;
      // 
      // button_OK
      // 
      this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.button_OK.Location = new System.Drawing.Point( 172, 103 );
      this.button_OK.Name = "button_OK";
      this.button_OK.Size = new System.Drawing.Size( 75, 23 );
      this.button_OK.TabIndex = 2;
      this.button_OK.Text = "OK";
      // 
      // button_Cancel
      // 
      this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.button_Cancel.Location = new System.Drawing.Point( 253, 103 );
      this.button_Cancel.Name = "button_Cancel";
      this.button_Cancel.Size = new System.Drawing.Size( 75, 23 );
      this.button_Cancel.TabIndex = 3;
      this.button_Cancel.Text = "Cancel";
      // 
      // Imaginary_Z
      // 
      this.AcceptButton = this.button_OK;
      this.CancelButton = this.button_Cancel;
      this.ClientSize = new System.Drawing.Size( 340, 138 );
      this.Controls.Add( this.groupBox1 );
      this.Controls.Add( this.label1 );
      this.Controls.Add( this.textBox_StepIncrement );
      this.Controls.Add( this.button_OK );
      this.Controls.Add( this.button_Cancel );
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "Imaginary_Z";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Imaginary-z Propagation";
      this.groupBox1.ResumeLayout( false );
      this.groupBox1.PerformLayout();
      this.ResumeLayout( false );
      this.PerformLayout();
    }

    private System.Windows.Forms.GroupBox groupBox1;
    public System.Windows.Forms.RadioButton radioButton_ImagZ_Yes;
    private System.Windows.Forms.RadioButton radioButton_ImagZ_No;
    private System.Windows.Forms.Label label1;
    public System.Windows.Forms.TextBox textBox_StepIncrement;
    private System.Windows.Forms.Button button_OK;
    private System.Windows.Forms.Button button_Cancel;
  }
}
