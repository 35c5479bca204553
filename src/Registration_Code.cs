/*
 * Shows a fixed modal dialog with one empty, public text box for a licence code; the caller reads
 * it after OK, and nothing here checks the code.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
  /// <summary>
  /// Licence dialog: the code the user types in.
  /// </summary>
  public partial class Registration_Code : Form
  {
    public Registration_Code()
    {
      InitializeComponent();
    }

    private void InitializeComponent()
    {
      this.label1 = new System.Windows.Forms.Label();
      this.textBox_code = new System.Windows.Forms.TextBox();
      this.button_OK = new System.Windows.Forms.Button();
      this.button_Cancel = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point( 12, 15 );
      this.label1.Name = "label1";
      this.label1.Text = "Licence code";
      // 
      // textBox_code
      // 
      this.textBox_code.Location = new System.Drawing.Point( 100, 12 );
      this.textBox_code.Name = "textBox_code";
      this.textBox_code.Size = new System.Drawing.Size( 228, 20 );
      this.textBox_code.TabIndex = 0;
      // 
      // button_OK
      // 
      this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.button_OK.Location = new System.Drawing.Point( 172, 46 );
      this.button_OK.Name = "button_OK";
      this.button_OK.Size = new System.Drawing.Size( 75, 23 );
      this.button_OK.TabIndex = 1;
      this.button_OK.Text = "OK";
      // 
      // button_Cancel
      // 
      this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.button_Cancel.Location = new System.Drawing.Point( 253, 46 );
      this.button_Cancel.Name = "button_Cancel";
      this.button_Cancel.Size = new System.Drawing.Size( 75, 23 );
      this.button_Cancel.TabIndex = 2;
      this.button_Cancel.Text = "Cancel";
      // 
      // Registration_Code
      // 
      this.AcceptButton = this.button_OK;
      this.CancelButton = this.button_Cancel;
      this.ClientSize = new System.Drawing.Size( 340, 81 );
      this.Controls.Add( this.label1 );
      this.Controls.Add( this.textBox_code );
      this.Controls.Add( this.button_OK );
      this.Controls.Add( this.button_Cancel );
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "Registration_Code";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Licence Code";
      this.ResumeLayout( false );
      this.PerformLayout();
    }

    private System.Windows.Forms.Label label1;
    public System.Windows.Forms.TextBox textBox_code;
    private System.Windows.Forms.Button button_OK;
    private System.Windows.Forms.Button button_Cancel;
  }
}
