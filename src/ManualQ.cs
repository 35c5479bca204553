/*
 * Edits a Q setting with a Yes/No pair and a whole-number spinner, both preloaded by the
 * constructor; the caller reads the public Yes button and spinner once OK or Cancel has set
 * DialogResult.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
  /// <summary>
  /// Manual Q dialog: whether Q is set by hand and its value, from 0 to the largest allowed.
  /// </summary>
  public partial class ManualQ : Form
  {
    public ManualQ( int Q, bool manual, int max )
    {
      InitializeComponent();
      radioButton_QYes.Checked = manual;
      radioButton_QNo.Checked = !manual;
      numericUpDown_Q.Minimum = 0;
      numericUpDown_Q.Maximum = max;
      // Maximum is set before Value because NumericUpDown throws on a value outside its range;
      // Math.Min caps Q only from above, so Q 12 with max 8 shows 8.
      numericUpDown_Q.Value = Math.Min( Q, max );
    }

    private void InitializeComponent()
    {
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.radioButton_QYes = new System.Windows.Forms.RadioButton();
      this.radioButton_QNo = new System.Windows.Forms.RadioButton();
      this.label1 = new System.Windows.Forms.Label();
      this.numericUpDown_Q = new System.Windows.Forms.NumericUpDown();
      this.button_OK = new System.Windows.Forms.Button();
      this.button_Cancel = new System.Windows.Forms.Button();
      this.groupBox1.SuspendLayout();
      ( (System.ComponentModel.ISupportInitialize)( this.numericUpDown_Q ) ).BeginInit();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add( this.radioButton_QYes );
      this.groupBox1.Controls.Add( this.radioButton_QNo );
      this.groupBox1.Location = new System.Drawing.Point( 12, 12 );
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size( 316, 45 );
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Set Q manually";
      // 
      // radioButton_QYes
      // 
      this.radioButton_QYes.AutoSize = true;
      this.radioButton_QYes.Location = new System.Drawing.Point( 10, 19 );
      this.radioButton_QYes.Name = "radioButton_QYes";
      this.radioButton_QYes.Size = new System.Drawing.Size( 43, 17 );
      this.radioButton_QYes.TabIndex = 0;
      this.radioButton_QYes.Text = "Yes";
      // 
      // radioButton_QNo
      // 
      this.radioButton_QNo.AutoSize = true;
      this.radioButton_QNo.Location = new System.Drawing.Point( 70, 19 );
      this.radioButton_QNo.Name = "radioButton_QNo";
      this.radioButton_QNo.Size = new System.Drawing.Size( 36, 17 );
      this.radioButton_QNo.TabIndex = 1;
      this.radioButton_QNo.Text = "No";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point( 12, 72 );
      this.label1.Name = "label1";
      this.label1.Text = "Q (highest angular order)";
      // 
      // numericUpDown_Q
      // 
      this.numericUpDown_Q.Location = new System.Drawing.Point( 208, 69 );
      this.numericUpDown_Q.Name = "numericUpDown_Q";
      this.numericUpDown_Q.Size = new System.Drawing.Size( 120, 20 );
      this.numericUpDown_Q.TabIndex = 1;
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
      // ManualQ
      // 
      this.AcceptButton = this.button_OK;
      this.CancelButton = this.button_Cancel;
      this.ClientSize = new System.Drawing.Size( 340, 138 );
      this.Controls.Add( this.groupBox1 );
      this.Controls.Add( this.label1 );
      this.Controls.Add( this.numericUpDown_Q );
      this.Controls.Add( this.button_OK );
      this.Controls.Add( this.button_Cancel );
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ManualQ";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Manual Q Selection";
      ( (System.ComponentModel.ISupportInitialize)( this.numericUpDown_Q ) ).EndInit();
      this.groupBox1.ResumeLayout( false );
      this.groupBox1.PerformLayout();
      this.ResumeLayout( false );
      this.PerformLayout();
    }

    private System.Windows.Forms.GroupBox groupBox1;
    public System.Windows.Forms.RadioButton radioButton_QYes;
    private System.Windows.Forms.RadioButton radioButton_QNo;
    private System.Windows.Forms.Label label1;
    public System.Windows.Forms.NumericUpDown numericUpDown_Q;
    private System.Windows.Forms.Button button_OK;
    private System.Windows.Forms.Button button_Cancel;
  }
}
