/*
 * Edits the total propagation distance and the step size as text, filled with round-trip ("R")
 * formatting and read by the caller from the two public text boxes.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
  /// <summary>
  /// Step 4 dialog: the propagation distance and the step size, both in metres.
  /// </summary>
  public partial class Propagate : Form
  {
    public Propagate( double Z, double deltaZ )
    {
      InitializeComponent();
      // The text follows the current culture's decimal separator, so it must be parsed back under
      // the same culture.
      textBox_Prop_Distance.Text = Z.ToString( "R" );
      textBox_Prop_Step_Size.Text = deltaZ.ToString( "R" );
    }

    private void InitializeComponent()
    {
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.textBox_Prop_Distance = new System.Windows.Forms.TextBox();
      this.textBox_Prop_Step_Size = new System.Windows.Forms.TextBox();
      this.button_OK = new System.Windows.Forms.Button();
      this.button_Cancel = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point( 12, 15 );
      this.label1.Name = "label1";
      this.label1.Text = "Propagation distance (m)";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point( 12, 41 );
      this.label2.Name = "label2";
      this.label2.Text = "Step size (m)";
      // 
      // textBox_Prop_Distance
      // 
      this.textBox_Prop_Distance.Location = new System.Drawing.Point( 160, 12 );
      this.textBox_Prop_Distance.Name = "textBox_Prop_Distance";
      this.textBox_Prop_Distance.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_Prop_Distance.TabIndex = 0;
      // 
      // textBox_Prop_Step_Size
      // 
      this.textBox_Prop_Step_Size.Location = new System.Drawing.Point( 160, 38 );
      this.textBox_Prop_Step_Size.Name = "textBox_Prop_Step_Size";
      this.textBox_Prop_Step_Size.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_Prop_Step_Size.TabIndex = 1;
      // 
      // button_OK
      // 
      this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.button_OK.Location = new System.Drawing.Point( 124, 72 );
      this.button_OK.Name = "button_OK";
      this.button_OK.Size = new System.Drawing.Size( 75, 23 );
      this.button_OK.TabIndex = 2;
      this.button_OK.Text = "OK";
      // 
      // button_Cancel
      // 
      this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.button_Cancel.Location = new System.Drawing.Point( 205, 72 );
      this.button_Cancel.Name = "button_Cancel";
      this.button_Cancel.Size = new System.Drawing.Size( 75, 23 );
      this.button_Cancel.TabIndex = 3;
      this.button_Cancel.Text = "Cancel";
      // 
      // Propagate
      // 
      this.AcceptButton = this.button_OK;
      this.CancelButton = this.button_Cancel;
      this.ClientSize = new System.Drawing.Size( 292, 107 );
      this.Controls.Add( this.label1 );
      this.Controls.Add( this.label2 );
      this.Controls.Add( this.textBox_Prop_Distance );
      this.Controls.Add( this.textBox_Prop_Step_Size );
      this.Controls.Add( this.button_OK );
      this.Controls.Add( this.button_Cancel );
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "Propagate";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Step 4: Propagation Distance";
      this.ResumeLayout( false );
      this.PerformLayout();
    }

    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    public System.Windows.Forms.TextBox textBox_Prop_Distance;
    public System.Windows.Forms.TextBox textBox_Prop_Step_Size;
    private System.Windows.Forms.Button button_OK;
    private System.Windows.Forms.Button button_Cancel;
  }
}
