/*
 * Sets three yes/no options for saving and labelling auto-propagation images. Each option is a
 * pair of radio buttons in its own group box, so checking one button clears only its partner.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
  /// <summary>
  /// Video frames dialog: saving and labelling the output images of auto propagation.
  /// </summary>
  public partial class Video_Frames : Form
  {
    public Video_Frames( bool save, bool showData, bool saveAll )
    {
      InitializeComponent();
      // Both buttons of each pair are set from one bool, so exactly one of them starts checked.
      radioButton_Video_Yes.Checked = save;
      radioButton_Video_No.Checked = !save;
      radioButton_Dist_Yes.Checked = showData;
      radioButton_Dist_No.Checked = !showData;
      radioButton_SaveAll.Checked = saveAll;
      radioButton_SaveAll_No.Checked = !saveAll;
    }

    private void InitializeComponent()
    {
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.radioButton_Video_Yes = new System.Windows.Forms.RadioButton();
      this.radioButton_Video_No = new System.Windows.Forms.RadioButton();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.radioButton_Dist_Yes = new System.Windows.Forms.RadioButton();
      this.radioButton_Dist_No = new System.Windows.Forms.RadioButton();
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.radioButton_SaveAll = new System.Windows.Forms.RadioButton();
      this.radioButton_SaveAll_No = new System.Windows.Forms.RadioButton();
      this.button_OK = new System.Windows.Forms.Button();
      this.button_Cancel = new System.Windows.Forms.Button();
      this.groupBox1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.groupBox3.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add( this.radioButton_Video_Yes );
      this.groupBox1.Controls.Add( this.radioButton_Video_No );
      this.groupBox1.Location = new System.Drawing.Point( 12, 12 );
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size( 316, 45 );
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Save output images during auto propagation";
      // 
      // radioButton_Video_Yes
      // 
      this.radioButton_Video_Yes.AutoSize = true;
      this.radioButton_Video_Yes.Location = new System.Drawing.Point( 10, 19 );
      this.radioButton_Video_Yes.Name = "radioButton_Video_Yes";
      this.radioButton_Video_Yes.Size = new System.Drawing.Size( 43, 17 );
      this.radioButton_Video_Yes.TabIndex = 0;
      this.radioButton_Video_Yes.Text = "Yes";
      // 
      // radioButton_Video_No
      // 
      this.radioButton_Video_No.AutoSize = true;
      this.radioButton_Video_No.Location = new System.Drawing.Point( 70, 19 );
      this.radioButton_Video_No.Name = "radioButton_Video_No";
      this.radioButton_Video_No.Size = new System.Drawing.Size( 36, 17 );
      this.radioButton_Video_No.TabIndex = 1;
      this.radioButton_Video_No.Text = "No";
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add( this.radioButton_Dist_Yes );
      this.groupBox2.Controls.Add( this.radioButton_Dist_No );
      this.groupBox2.Location = new System.Drawing.Point( 12, 63 );
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size( 316, 45 );
      this.groupBox2.TabIndex = 1;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Display the distance on the output image";
      // 
      // radioButton_Dist_Yes
      // 
      this.radioButton_Dist_Yes.AutoSize = true;
      this.radioButton_Dist_Yes.Location = new System.Drawing.Point( 10, 19 );
      this.radioButton_Dist_Yes.Name = "radioButton_Dist_Yes";
      this.radioButton_Dist_Yes.Size = new System.Drawing.Size( 43, 17 );
      this.radioButton_Dist_Yes.TabIndex = 0;
      this.radioButton_Dist_Yes.Text = "Yes";
      // 
      // radioButton_Dist_No
      // 
      this.radioButton_Dist_No.AutoSize = true;
      this.radioButton_Dist_No.Location = new System.Drawing.Point( 70, 19 );
      this.radioButton_Dist_No.Name = "radioButton_Dist_No";
      this.radioButton_Dist_No.Size = new System.Drawing.Size( 36, 17 );
      this.radioButton_Dist_No.TabIndex = 1;
      this.radioButton_Dist_No.Text = "No";
      // 
      // groupBox3
      // 
      this.groupBox3.Controls.Add( this.radioButton_SaveAll );
      this.groupBox3.Controls.Add( this.radioButton_SaveAll_No );
      this.groupBox3.Location = new System.Drawing.Point( 12, 114 );
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size( 316, 45 );
      this.groupBox3.TabIndex = 2;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "Save all images";
      // 
      // radioButton_SaveAll
      // 
      this.radioButton_SaveAll.AutoSize = true;
      this.radioButton_SaveAll.Location = new System.Drawing.Point( 10, 19 );
      this.radioButton_SaveAll.Name = "radioButton_SaveAll";
      this.radioButton_SaveAll.Size = new System.Drawing.Size( 43, 17 );
      this.radioButton_SaveAll.TabIndex = 0;
      this.radioButton_SaveAll.Text = "Yes";
      // 
      // radioButton_SaveAll_No
      // 
      this.radioButton_SaveAll_No.AutoSize = true;
      this.radioButton_SaveAll_No.Location = new System.Drawing.Point( 70, 19 );
      this.radioButton_SaveAll_No.Name = "radioButton_SaveAll_No";
      this.radioButton_SaveAll_No.Size = new System.Drawing.Size( 36, 17 );
      this.radioButton_SaveAll_No.TabIndex = 1;
      this.radioButton_SaveAll_No.Text = "No";
      // 
      // button_OK
      // 
      this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.button_OK.Location = new System.Drawing.Point( 172, 171 );
      this.button_OK.Name = "button_OK";
      this.button_OK.Size = new System.Drawing.Size( 75, 23 );
      this.button_OK.TabIndex = 3;
      this.button_OK.Text = "OK";
      // 
      // button_Cancel
      // 
      this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.button_Cancel.Location = new System.Drawing.Point( 253, 171 );
      this.button_Cancel.Name = "button_Cancel";
      this.button_Cancel.Size = new System.Drawing.Size( 75, 23 );
      this.button_Cancel.TabIndex = 4;
      this.button_Cancel.Text = "Cancel";
      // 
      // Video_Frames
      // 
      this.AcceptButton = this.button_OK;
      this.CancelButton = this.button_Cancel;
      this.ClientSize = new System.Drawing.Size( 340, 206 );
      this.Controls.Add( this.groupBox1 );
      this.Controls.Add( this.groupBox2 );
      this.Controls.Add( this.groupBox3 );
      this.Controls.Add( this.button_OK );
      this.Controls.Add( this.button_Cancel );
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "Video_Frames";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Video Frames";
      this.groupBox1.ResumeLayout( false );
      this.groupBox1.PerformLayout();
      this.groupBox2.ResumeLayout( false );
      this.groupBox2.PerformLayout();
      this.groupBox3.ResumeLayout( false );
      this.groupBox3.PerformLayout();
      this.ResumeLayout( false );
      this.PerformLayout();
    }

    private System.Windows.Forms.GroupBox groupBox1;
    /// <summary>
    /// Only the Yes button of each pair is public. Its Checked state carries the whole option,
    /// since No is always its opposite.
    /// </summary>
    public System.Windows.Forms.RadioButton radioButton_Video_Yes;
    private System.Windows.Forms.RadioButton radioButton_Video_No;
    private System.Windows.Forms.GroupBox groupBox2;
    public System.Windows.Forms.RadioButton radioButton_Dist_Yes;
    private System.Windows.Forms.RadioButton radioButton_Dist_No;
    private System.Windows.Forms.GroupBox groupBox3;
    public System.Windows.Forms.RadioButton radioButton_SaveAll;
    private System.Windows.Forms.RadioButton radioButton_SaveAll_No;
    private System.Windows.Forms.Button button_OK;
    private System.Windows.Forms.Button button_Cancel;
  }
}
