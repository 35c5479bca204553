/*
 * Step 2 dialog for a hexagonal lattice of cores. The constructor first builds the controls and
 * then fills them from the values passed in, with doubles in round-trip format. The edit boxes
 * stay public so the caller can read back what the user typed once the dialog closes with OK or
 * Cancel.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
  /// <summary>
  /// Step 2 dialog for cores on a hexagonal lattice: pitch, centre and outer core radii, and index
  /// and gain per ring.
  /// </summary>
  public partial class HexagonalWaveguide : Form
  {
    /// <summary>
    /// Needs coreRadius to have at least 2 elements and coreIndex and coreGain at least 7 each, or
    /// an IndexOutOfRangeException is thrown.
    /// </summary>
    public HexagonalWaveguide( double clad, int rings, double pitch, double[] coreRadius, double[] coreIndex, double[] coreGain, double silicaLoss, double[] radial, double[] angle, double maxRadius, string displayType, int[] coresInRing )
    {
      InitializeComponent();
      // "R" formatting means that parsing the text back yields the same double, so an unedited
      // field does not drift by rounding.
      textBox_Cladding_Index.Text = clad.ToString( "R" );
      textBox_Silica_Loss.Text = silicaLoss.ToString( "R" );
      // NumericUpDown throws when Value exceeds Maximum, so the ring count is capped at the
      // control's limit of 6 (for example, 9 shows as 6).
      numericUpDown_Rings.Value = Math.Min( rings, numericUpDown_Rings.Maximum );
      textBox_Pitch.Text = pitch.ToString( "R" );
      textBox_Radius_of_Cores_Ring_0.Text = coreRadius[0].ToString( "R" );
      textBox_radius_of_remaining_cores.Text = coreRadius[1].ToString( "R" );
      // The order ring 0 to ring 6 matters, because index i in the loop below must match ring i in
      // both arrays.
      TextBox[] indices = { textBox_Ref_Index_Ring_0, textBox_Ref_Index_Ring_1, textBox_Ref_Index_Ring_2,
        textBox_Ref_Index_Ring_3, textBox_Ref_Index_Ring_4, textBox_Ref_Index_Ring_5,
        textBox_Ref_Index_Ring_6 };
      TextBox[] gains = { textbox_Gain_of_Cores_Ring_0, textbox_Gain_of_Cores_Ring_1,
        textbox_Gain_of_Cores_Ring_2, textbox_Gain_of_Cores_Ring_3, textbox_Gain_of_Cores_Ring_4,
        textbox_Gain_of_Cores_Ring_5, textbox_Gain_of_Cores_Ring_6 };
      // All seven rows are filled whatever the ring count, so the rows for unused rings still show
      // their values.
      for ( int i = 0; i < 7; i++ )
      {
        indices[i].Text = coreIndex[i].ToString( "R" );
        gains[i].Text = coreGain[i].ToString( "R" );
      }
    }

    /// <summary>
    /// Runs before the constructor sets Value, so the Maximum of 6 is already in force when the
    /// ring count is assigned.
    /// </summary>
    private void InitializeComponent()
    {
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.label8 = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.label10 = new System.Windows.Forms.Label();
      this.label11 = new System.Windows.Forms.Label();
      this.label12 = new System.Windows.Forms.Label();
      this.label13 = new System.Windows.Forms.Label();
      this.label14 = new System.Windows.Forms.Label();
      this.label15 = new System.Windows.Forms.Label();
      this.textBox_Cladding_Index = new System.Windows.Forms.TextBox();
      this.textBox_Silica_Loss = new System.Windows.Forms.TextBox();
      this.numericUpDown_Rings = new System.Windows.Forms.NumericUpDown();
      this.textBox_Pitch = new System.Windows.Forms.TextBox();
      this.textBox_Radius_of_Cores_Ring_0 = new System.Windows.Forms.TextBox();
      this.textBox_radius_of_remaining_cores = new System.Windows.Forms.TextBox();
      this.textBox_Ref_Index_Ring_0 = new System.Windows.Forms.TextBox();
      this.textbox_Gain_of_Cores_Ring_0 = new System.Windows.Forms.TextBox();
      this.textBox_Ref_Index_Ring_1 = new System.Windows.Forms.TextBox();
      this.textbox_Gain_of_Cores_Ring_1 = new System.Windows.Forms.TextBox();
      this.textBox_Ref_Index_Ring_2 = new System.Windows.Forms.TextBox();
      this.textbox_Gain_of_Cores_Ring_2 = new System.Windows.Forms.TextBox();
      this.textBox_Ref_Index_Ring_3 = new System.Windows.Forms.TextBox();
      this.textbox_Gain_of_Cores_Ring_3 = new System.Windows.Forms.TextBox();
      this.textBox_Ref_Index_Ring_4 = new System.Windows.Forms.TextBox();
      this.textbox_Gain_of_Cores_Ring_4 = new System.Windows.Forms.TextBox();
      this.textBox_Ref_Index_Ring_5 = new System.Windows.Forms.TextBox();
      this.textbox_Gain_of_Cores_Ring_5 = new System.Windows.Forms.TextBox();
      this.textBox_Ref_Index_Ring_6 = new System.Windows.Forms.TextBox();
      this.textbox_Gain_of_Cores_Ring_6 = new System.Windows.Forms.TextBox();
      this.button_OK = new System.Windows.Forms.Button();
      this.button_Cancel = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Rings)).BeginInit();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point( 12, 15 );
      this.label1.Name = "label1";
      this.label1.Text = "Cladding index";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point( 12, 41 );
      this.label2.Name = "label2";
      this.label2.Text = "Silica loss (1/m)";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point( 12, 67 );
      this.label3.Name = "label3";
      this.label3.Text = "Number of rings";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point( 12, 93 );
      this.label4.Name = "label4";
      this.label4.Text = "Pitch (m)";
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point( 12, 119 );
      this.label5.Name = "label5";
      this.label5.Text = "Centre core radius (m)";
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point( 12, 145 );
      this.label6.Name = "label6";
      this.label6.Text = "Other core radius (m)";
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point( 110, 174 );
      this.label7.Name = "label7";
      this.label7.Text = "Core index";
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point( 206, 174 );
      this.label8.Name = "label8";
      this.label8.Text = "Core gain (1/m)";
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point( 12, 195 );
      this.label9.Name = "label9";
      this.label9.Text = "Ring 0 (centre)";
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point( 12, 221 );
      this.label10.Name = "label10";
      this.label10.Text = "Ring 1";
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Location = new System.Drawing.Point( 12, 247 );
      this.label11.Name = "label11";
      this.label11.Text = "Ring 2";
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.label12.Location = new System.Drawing.Point( 12, 273 );
      this.label12.Name = "label12";
      this.label12.Text = "Ring 3";
      // 
      // label13
      // 
      this.label13.AutoSize = true;
      this.label13.Location = new System.Drawing.Point( 12, 299 );
      this.label13.Name = "label13";
      this.label13.Text = "Ring 4";
      // 
      // label14
      // 
      this.label14.AutoSize = true;
      this.label14.Location = new System.Drawing.Point( 12, 325 );
      this.label14.Name = "label14";
      this.label14.Text = "Ring 5";
      // 
      // label15
      // 
      this.label15.AutoSize = true;
      this.label15.Location = new System.Drawing.Point( 12, 351 );
      this.label15.Name = "label15";
      this.label15.Text = "Ring 6";
      // 
      // textBox_Cladding_Index
      // 
      this.textBox_Cladding_Index.Location = new System.Drawing.Point( 150, 12 );
      this.textBox_Cladding_Index.Name = "textBox_Cladding_Index";
      this.textBox_Cladding_Index.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_Cladding_Index.TabIndex = 0;
      // 
      // textBox_Silica_Loss
      // 
      this.textBox_Silica_Loss.Location = new System.Drawing.Point( 150, 38 );
      this.textBox_Silica_Loss.Name = "textBox_Silica_Loss";
      this.textBox_Silica_Loss.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_Silica_Loss.TabIndex = 1;
      // 
      // numericUpDown_Rings
      // 
      this.numericUpDown_Rings.Location = new System.Drawing.Point( 150, 64 );
      this.numericUpDown_Rings.Maximum = new decimal( new int[] { 6, 0, 0, 0 } );
      this.numericUpDown_Rings.Name = "numericUpDown_Rings";
      this.numericUpDown_Rings.Size = new System.Drawing.Size( 50, 20 );
      this.numericUpDown_Rings.TabIndex = 2;
      // 
      // textBox_Pitch
      // 
      this.textBox_Pitch.Location = new System.Drawing.Point( 150, 90 );
      this.textBox_Pitch.Name = "textBox_Pitch";
      this.textBox_Pitch.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_Pitch.TabIndex = 3;
      // 
      // textBox_Radius_of_Cores_Ring_0
      // 
      this.textBox_Radius_of_Cores_Ring_0.Location = new System.Drawing.Point( 150, 116 );
      this.textBox_Radius_of_Cores_Ring_0.Name = "textBox_Radius_of_Cores_Ring_0";
      this.textBox_Radius_of_Cores_Ring_0.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_Radius_of_Cores_Ring_0.TabIndex = 4;
      // 
      // textBox_radius_of_remaining_cores
      // 
      this.textBox_radius_of_remaining_cores.Location = new System.Drawing.Point( 150, 142 );
      this.textBox_radius_of_remaining_cores.Name = "textBox_radius_of_remaining_cores";
      this.textBox_radius_of_remaining_cores.Size = new System.Drawing.Size( 120, 20 );
      this.textBox_radius_of_remaining_cores.TabIndex = 5;
      // 
      // textBox_Ref_Index_Ring_0
      // 
      this.textBox_Ref_Index_Ring_0.Location = new System.Drawing.Point( 110, 192 );
      this.textBox_Ref_Index_Ring_0.Name = "textBox_Ref_Index_Ring_0";
      this.textBox_Ref_Index_Ring_0.Size = new System.Drawing.Size( 90, 20 );
      this.textBox_Ref_Index_Ring_0.TabIndex = 6;
      // 
      // textbox_Gain_of_Cores_Ring_0
      // 
      this.textbox_Gain_of_Cores_Ring_0.Location = new System.Drawing.Point( 206, 192 );
      this.textbox_Gain_of_Cores_Ring_0.Name = "textbox_Gain_of_Cores_Ring_0";
      this.textbox_Gain_of_Cores_Ring_0.Size = new System.Drawing.Size( 90, 20 );
      this.textbox_Gain_of_Cores_Ring_0.TabIndex = 7;
      // 
      // textBox_Ref_Index_Ring_1
      // 
      this.textBox_Ref_Index_Ring_1.Location = new System.Drawing.Point( 110, 218 );
      this.textBox_Ref_Index_Ring_1.Name = "textBox_Ref_Index_Ring_1";
      this.textBox_Ref_Index_Ring_1.Size = new System.Drawing.Size( 90, 20 );
      this.textBox_Ref_Index_Ring_1.TabIndex = 8;
      // 
      // textbox_Gain_of_Cores_Ring_1
      // 
      this.textbox_Gain_of_Cores_Ring_1.Location = new System.Drawing.Point( 206, 218 );
      this.textbox_Gain_of_Cores_Ring_1.Name = "textbox_Gain_of_Cores_Ring_1";
      this.textbox_Gain_of_Cores_Ring_1.Size = new System.Drawing.Size( 90, 20 );
      this.textbox_Gain_of_Cores_Ring_1.TabIndex = 9;
      // 
      // textBox_Ref_Index_Ring_2
      // 
      this.textBox_Ref_Index_Ring_2.Location = new System.Drawing.Point( 110, 244 );
      this.textBox_Ref_Index_Ring_2.Name = "textBox_Ref_Index_Ring_2";
      this.textBox_Ref_Index_Ring_2.Size = new System.Drawing.Size( 90, 20 );
      this.textBox_Ref_Index_Ring_2.TabIndex = 10;
      // 
      // textbox_Gain_of_Cores_Ring_2
      // 
      this.textbox_Gain_of_Cores_Ring_2.Location = new System.Drawing.Point( 206, 244 );
      this.textbox_Gain_of_Cores_Ring_2.Name = "textbox_Gain_of_Cores_Ring_2";
      this.textbox_Gain_of_Cores_Ring_2.Size = new System.Drawing.Size( 90, 20 );
      this.textbox_Gain_of_Cores_Ring_2.TabIndex = 11;
      // 
      // textBox_Ref_Index_Ring_3
      // 
      this.textBox_Ref_Index_Ring_3.Location = new System.Drawing.Point( 110, 270 );
      this.textBox_Ref_Index_Ring_3.Name = "textBox_Ref_Index_Ring_3";
      this.textBox_Ref_Index_Ring_3.Size = new System.Drawing.Size( 90, 20 );
      this.textBox_Ref_Index_Ring_3.TabIndex = 12;
      // 
      // textbox_Gain_of_Cores_Ring_3
      // 
      this.textbox_Gain_of_Cores_Ring_3.Location = new System.Drawing.Point( 206, 270 );
      this.textbox_Gain_of_Cores_Ring_3.Name = "textbox_Gain_of_Cores_Ring_3";
      this.textbox_Gain_of_Cores_Ring_3.Size = new System.Drawing.Size( 90, 20 );
      this.textbox_Gain_of_Cores_Ring_3.TabIndex = 13;
      // 
      // textBox_Ref_Index_Ring_4
      // 
      this.textBox_Ref_Index_Ring_4.Location = new System.Drawing.Point( 110, 296 );
      this.textBox_Ref_Index_Ring_4.Name = "textBox_Ref_Index_Ring_4";
      this.textBox_Ref_Index_Ring_4.Size = new System.Drawing.Size( 90, 20 );
      this.textBox_Ref_Index_Ring_4.TabIndex = 14;
      // 
      // textbox_Gain_of_Cores_Ring_4
      // 
      this.textbox_Gain_of_Cores_Ring_4.Location = new System.Drawing.Point( 206, 296 );
      this.textbox_Gain_of_Cores_Ring_4.Name = "textbox_Gain_of_Cores_Ring_4";
      this.textbox_Gain_of_Cores_Ring_4.Size = new System.Drawing.Size( 90, 20 );
      this.textbox_Gain_of_Cores_Ring_4.TabIndex = 15;
      // 
      // textBox_Ref_Index_Ring_5
      // 
      this.textBox_Ref_Index_Ring_5.Location = new System.Drawing.Point( 110, 322 );
      this.textBox_Ref_Index_Ring_5.Name = "textBox_Ref_Index_Ring_5";
      this.textBox_Ref_Index_Ring_5.Size = new System.Drawing.Size( 90, 20 );
      this.textBox_Ref_Index_Ring_5.TabIndex = 16;
      // 
      // textbox_Gain_of_Cores_Ring_5
      // 
      this.textbox_Gain_of_Cores_Ring_5.Location = new System.Drawing.Point( 206, 322 );
      this.textbox_Gain_of_Cores_Ring_5.Name = "textbox_Gain_of_Cores_Ring_5";
      this.textbox_Gain_of_Cores_Ring_5.Size = new System.Drawing.Size( 90, 20 );
      this.textbox_Gain_of_Cores_Ring_5.TabIndex = 17;
      // 
      // textBox_Ref_Index_Ring_6
      // 
      this.textBox_Ref_Index_Ring_6.Location = new System.Drawing.Point( 110, 348 );
      this.textBox_Ref_Index_Ring_6.Name = "textBox_Ref_Index_Ring_6";
      this.textBox_Ref_Index_Ring_6.Size = new System.Drawing.Size( 90, 20 );
      this.textBox_Ref_Index_Ring_6.TabIndex = 18;
      // 
      // textbox_Gain_of_Cores_Ring_6
      // 
      this.textbox_Gain_of_Cores_Ring_6.Location = new System.Drawing.Point( 206, 348 );
      this.textbox_Gain_of_Cores_Ring_6.Name = "textbox_Gain_of_Cores_Ring_6";
      this.textbox_Gain_of_Cores_Ring_6.Size = new System.Drawing.Size( 90, 20 );
      this.textbox_Gain_of_Cores_Ring_6.TabIndex = 19;
      // 
      // button_OK
      // 
      this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.button_OK.Location = new System.Drawing.Point( 148, 382 );
      this.button_OK.Name = "button_OK";
      this.button_OK.Size = new System.Drawing.Size( 75, 23 );
      this.button_OK.TabIndex = 20;
      this.button_OK.Text = "OK";
      // 
      // button_Cancel
      // 
      this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.button_Cancel.Location = new System.Drawing.Point( 229, 382 );
      this.button_Cancel.Name = "button_Cancel";
      this.button_Cancel.Size = new System.Drawing.Size( 75, 23 );
      this.button_Cancel.TabIndex = 21;
      this.button_Cancel.Text = "Cancel";
      // 
      // HexagonalWaveguide
      // 
      this.AcceptButton = this.button_OK;
      this.CancelButton = this.button_Cancel;
      this.ClientSize = new System.Drawing.Size( 316, 417 );
      this.Controls.Add( this.label1 );
      this.Controls.Add( this.label2 );
      this.Controls.Add( this.label3 );
      this.Controls.Add( this.label4 );
      this.Controls.Add( this.label5 );
      this.Controls.Add( this.label6 );
      this.Controls.Add( this.label7 );
      this.Controls.Add( this.label8 );
      this.Controls.Add( this.label9 );
      this.Controls.Add( this.label10 );
      this.Controls.Add( this.label11 );
      this.Controls.Add( this.label12 );
      this.Controls.Add( this.label13 );
      this.Controls.Add( this.label14 );
      this.Controls.Add( this.label15 );
      this.Controls.Add( this.textBox_Cladding_Index );
      this.Controls.Add( this.textBox_Silica_Loss );
      this.Controls.Add( this.numericUpDown_Rings );
      this.Controls.Add( this.textBox_Pitch );
      this.Controls.Add( this.textBox_Radius_of_Cores_Ring_0 );
      this.Controls.Add( this.textBox_radius_of_remaining_cores );
      this.Controls.Add( this.textBox_Ref_Index_Ring_0 );
      this.Controls.Add( this.textbox_Gain_of_Cores_Ring_0 );
      this.Controls.Add( this.textBox_Ref_Index_Ring_1 );
      this.Controls.Add( this.textbox_Gain_of_Cores_Ring_1 );
      this.Controls.Add( this.textBox_Ref_Index_Ring_2 );
      this.Controls.Add( this.textbox_Gain_of_Cores_Ring_2 );
      this.Controls.Add( this.textBox_Ref_Index_Ring_3 );
      this.Controls.Add( this.textbox_Gain_of_Cores_Ring_3 );
      this.Controls.Add( this.textBox_Ref_Index_Ring_4 );
      this.Controls.Add( this.textbox_Gain_of_Cores_Ring_4 );
      this.Controls.Add( this.textBox_Ref_Index_Ring_5 );
      this.Controls.Add( this.textbox_Gain_of_Cores_Ring_5 );
      this.Controls.Add( this.textBox_Ref_Index_Ring_6 );
      this.Controls.Add( this.textbox_Gain_of_Cores_Ring_6 );
      this.Controls.Add( this.button_OK );
      this.Controls.Add( this.button_Cancel );
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "HexagonalWaveguide";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Step 2: Hexagonal Waveguide";
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Rings)).EndInit();
      this.ResumeLayout( false );
      this.PerformLayout();
    }

    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Label label15;
    /// <summary>
    /// Public so the caller can read these after ShowDialog returns.
    /// </summary>
    public System.Windows.Forms.TextBox textBox_Cladding_Index;
    public System.Windows.Forms.TextBox textBox_Silica_Loss;
    public System.Windows.Forms.NumericUpDown numericUpDown_Rings;
    public System.Windows.Forms.TextBox textBox_Pitch;
    public System.Windows.Forms.TextBox textBox_Radius_of_Cores_Ring_0;
    public System.Windows.Forms.TextBox textBox_radius_of_remaining_cores;
    public System.Windows.Forms.TextBox textBox_Ref_Index_Ring_0;
    public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_0;
    public System.Windows.Forms.TextBox textBox_Ref_Index_Ring_1;
    public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_1;
    public System.Windows.Forms.TextBox textBox_Ref_Index_Ring_2;
    public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_2;
    public System.Windows.Forms.TextBox textBox_Ref_Index_Ring_3;
    public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_3;
    public System.Windows.Forms.TextBox textBox_Ref_Index_Ring_4;
    public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_4;
    public System.Windows.Forms.TextBox textBox_Ref_Index_Ring_5;
    public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_5;
    public System.Windows.Forms.TextBox textBox_Ref_Index_Ring_6;
    public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_6;
    /// <summary>
    /// DialogResult on each button, together with AcceptButton and CancelButton, closes the dialog
    /// on Enter or Esc with the matching result.
    /// </summary>
    private System.Windows.Forms.Button button_OK;
    private System.Windows.Forms.Button button_Cancel;
  }
}
