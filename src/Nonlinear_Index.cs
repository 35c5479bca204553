/*
 * Edits n2 as text plus two independent Yes/No choices, all preloaded by the constructor and read
 * back through the public controls.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
  /// <summary>
  /// Nonlinear index dialog: n2 in m^2/W and its two modes.
  /// </summary>
  public partial class Nonlinear_Index : Form
  {
    public Nonlinear_Index( double n2, bool NI, bool NI2 )
    {
      InitializeComponent();
      // The "R" format gives text that parses back to the same double, so reopening the dialog
      // does not make n2 drift.
      textBox_n2.Text = n2.ToString( "R" );
      radioButton_n2Yes.Checked = NI;
      radioButton_n2No.Checked = !NI;
      radioButton_n22Yes.Checked = NI2;
      radioButton_n22No.Checked = !NI2;
    }

    private void InitializeComponent()
    {
      this.label1 = new System.Windows.Forms.Label();
      this.textBox_n2 = new System.Windows.Forms.TextBox();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.radioButton_n2Yes = new System.Windows.Forms.RadioButton();
      this.radioButton_n2No = new System.Windows.Forms.RadioButton();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.radioButton_n22Yes = new System.Windows.Forms.RadioButton();
      this.radioButton_n22No = new System.Windows.Forms.RadioButton();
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
      this.label1.Text = "Nonlinear index n2 (m^2/W)";
      // 
      // textBox_n2
      // 
      this.textBox_n2.Location = new System.Drawing.Point( 208, 12 );
      this.textBox_n2.Name = "textBox_n2";
      this.textBox_n2.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_n2.TabIndex = 0;
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add( this.radioButton_n2Yes );
      this.groupBox1.Controls.Add( this.radioButton_n2No );
      this.groupBox1.Location = new System.Drawing.Point( 12, 42 );
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size( 316, 45 );
      this.groupBox1.TabIndex = 1;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Nonlinear index, mode 0 (regenerated each step)";
      // 
      // radioButton_n2Yes
      // 
      this.radioButton_n2Yes.AutoSize = true;
      this.radioButton_n2Yes.Location = new System.Drawing.Point( 10, 19 );
      this.radioButton_n2Yes.Name = "radioButton_n2Yes";
      this.radioButton_n2Yes.Size = new System.Drawing.Size( 43, 17 );
      this.radioButton_n2Yes.TabIndex = 0;
      this.radioButton_n2Yes.Text = "Yes";
      // 
      // radioButton_n2No
      // 
      this.radioButton_n2No.AutoSize = true;
      this.radioButton_n2No.Location = new System.Drawing.Point( 70, 19 );
      this.radioButton_n2No.Name = "radioButton_n2No";
      this.radioButton_n2No.Size = new System.Drawing.Size( 36, 17 );
      this.radioButton_n2No.TabIndex = 1;
      this.radioButton_n2No.Text = "No";
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add( this.radioButton_n22Yes );
      this.groupBox2.Controls.Add( this.radioButton_n22No );
      this.groupBox2.Location = new System.Drawing.Point( 12, 93 );
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size( 316, 45 );
      this.groupBox2.TabIndex = 2;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Nonlinear index, mode 1 (from the previous run)";
      // 
      // radioButton_n22Yes
      // 
      this.radioButton_n22Yes.AutoSize = true;
      this.radioButton_n22Yes.Location = new System.Drawing.Point( 10, 19 );
      this.radioButton_n22Yes.Name = "radioButton_n22Yes";
      this.radioButton_n22Yes.Size = new System.Drawing.Size( 43, 17 );
      this.radioButton_n22Yes.TabIndex = 0;
      this.radioButton_n22Yes.Text = "Yes";
      // 
      // radioButton_n22No
      // 
      this.radioButton_n22No.AutoSize = true;
      this.radioButton_n22No.Location = new System.Drawing.Point( 70, 19 );
      this.radioButton_n22No.Name = "radioButton_n22No";
      this.radioButton_n22No.Size = new System.Drawing.Size( 36, 17 );
      this.radioButton_n22No.TabIndex = 1;
      this.radioButton_n22No.Text = "No";
      // 
      // button_OK
      // 
      this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.button_OK.Location = new System.Drawing.Point( 172, 150 );
      this.button_OK.Name = "button_OK";
      this.button_OK.Size = new System.Drawing.Size( 75, 23 );
      this.button_OK.TabIndex = 3;
      this.button_OK.Text = "OK";
      // 
      // button_Cancel
      // 
      this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.button_Cancel.Location = new System.Drawing.Point( 253, 150 );
      this.button_Cancel.Name = "button_Cancel";
      this.button_Cancel.Size = new System.Drawing.Size( 75, 23 );
      this.button_Cancel.TabIndex = 4;
      this.button_Cancel.Text = "Cancel";
      // 
      // Nonlinear_Index
      // 
      this.AcceptButton = this.button_OK;
      this.CancelButton = this.button_Cancel;
      this.ClientSize = new System.Drawing.Size( 340, 185 );
      this.Controls.Add( this.label1 );
      this.Controls.Add( this.textBox_n2 );
      this.Controls.Add( this.groupBox1 );
      this.Controls.Add( this.groupBox2 );
      this.Controls.Add( this.button_OK );
      this.Controls.Add( this.button_Cancel );
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "Nonlinear_Index";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Nonlinear Index";
      this.groupBox1.ResumeLayout( false );
      this.groupBox1.PerformLayout();
      this.groupBox2.ResumeLayout( false );
      this.groupBox2.PerformLayout();
      this.ResumeLayout( false );
      this.PerformLayout();
    }

    private System.Windows.Forms.Label label1;
    public System.Windows.Forms.TextBox textBox_n2;
    private System.Windows.Forms.GroupBox groupBox1;
    public System.Windows.Forms.RadioButton radioButton_n2Yes;
    private System.Windows.Forms.RadioButton radioButton_n2No;
    /// <summary>
    /// Each pair sits in its own group box, so checking a button clears only its partner and leaves
    /// the other pair alone.
    /// </summary>
    private System.Windows.Forms.GroupBox groupBox2;
    public System.Windows.Forms.RadioButton radioButton_n22Yes;
    private System.Windows.Forms.RadioButton radioButton_n22No;
    private System.Windows.Forms.Button button_OK;
    private System.Windows.Forms.Button button_Cancel;
  }
}
