/*
 * Shows a fixed modal dialog whose three grouped radio buttons stand for 101, 201 and 401 radial
 * points; the caller reads the public buttons after it closes.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
  /// <summary>
  /// Resolution dialog: the number of radial points, 101, 201 or 401.
  /// </summary>
  public partial class Resolution : Form
  {
    public Resolution( int radialVectorLen )
    {
      InitializeComponent();
      // Any other length leaves all three unchecked; for example, 301 matches none of them.
      radioButton1.Checked = radialVectorLen == 101;
      radioButton2.Checked = radialVectorLen == 201;
      radioButton3.Checked = radialVectorLen == 401;
    }

    private void InitializeComponent()
    {
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.radioButton1 = new System.Windows.Forms.RadioButton();
      this.radioButton2 = new System.Windows.Forms.RadioButton();
      this.radioButton3 = new System.Windows.Forms.RadioButton();
      this.button_OK = new System.Windows.Forms.Button();
      this.button_Cancel = new System.Windows.Forms.Button();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add( this.radioButton1 );
      this.groupBox1.Controls.Add( this.radioButton2 );
      this.groupBox1.Controls.Add( this.radioButton3 );
      this.groupBox1.Location = new System.Drawing.Point( 12, 12 );
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size( 316, 93 );
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Resolution";
      // 
      // radioButton1
      // 
      this.radioButton1.AutoSize = true;
      this.radioButton1.Location = new System.Drawing.Point( 10, 19 );
      this.radioButton1.Name = "radioButton1";
      this.radioButton1.Size = new System.Drawing.Size( 204, 17 );
      this.radioButton1.TabIndex = 0;
      this.radioButton1.Text = "Normal (101 radial points)";
      // 
      // radioButton2
      // 
      this.radioButton2.AutoSize = true;
      this.radioButton2.Location = new System.Drawing.Point( 10, 42 );
      this.radioButton2.Name = "radioButton2";
      this.radioButton2.Size = new System.Drawing.Size( 190, 17 );
      this.radioButton2.TabIndex = 1;
      this.radioButton2.Text = "High (201 radial points)";
      // 
      // radioButton3
      // 
      this.radioButton3.AutoSize = true;
      this.radioButton3.Location = new System.Drawing.Point( 10, 65 );
      this.radioButton3.Name = "radioButton3";
      this.radioButton3.Size = new System.Drawing.Size( 225, 17 );
      this.radioButton3.TabIndex = 2;
      this.radioButton3.Text = "Very High (401 radial points)";
      // 
      // button_OK
      // 
      this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.button_OK.Location = new System.Drawing.Point( 172, 117 );
      this.button_OK.Name = "button_OK";
      this.button_OK.Size = new System.Drawing.Size( 75, 23 );
      this.button_OK.TabIndex = 1;
      this.button_OK.Text = "OK";
      // 
      // button_Cancel
      // 
      this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.button_Cancel.Location = new System.Drawing.Point( 253, 117 );
      this.button_Cancel.Name = "button_Cancel";
      this.button_Cancel.Size = new System.Drawing.Size( 75, 23 );
      this.button_Cancel.TabIndex = 2;
      this.button_Cancel.Text = "Cancel";
      // 
      // Resolution
      // 
      this.AcceptButton = this.button_OK;
      this.CancelButton = this.button_Cancel;
      this.ClientSize = new System.Drawing.Size( 340, 152 );
      this.Controls.Add( this.groupBox1 );
      this.Controls.Add( this.button_OK );
      this.Controls.Add( this.button_Cancel );
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "Resolution";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Resolution";
      this.groupBox1.ResumeLayout( false );
      this.groupBox1.PerformLayout();
      this.ResumeLayout( false );
      this.PerformLayout();
    }

    private System.Windows.Forms.GroupBox groupBox1;
    public System.Windows.Forms.RadioButton radioButton1;
    public System.Windows.Forms.RadioButton radioButton2;
    public System.Windows.Forms.RadioButton radioButton3;
    private System.Windows.Forms.Button button_OK;
    private System.Windows.Forms.Button button_Cancel;
  }
}
