/*
 * Gets the mode list from MC.findFiberModes, counts the modes with positive Beta, and shows NA, V
 * and that count. Two up-down boxes, bounded by the count, hold the indices of the modes to
 * launch; they are public and are read by the caller after the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
  /// <summary>
  /// Calculated-mode dialog: shows NA, V and the number of guided LP modes, and picks the two
  /// modes (indices into the mode list, sorted by Beta) to launch.
  /// </summary>
  public partial class SIF_Mode_Input : Form
  {
    public SIF_Mode_Input( int mode, int mode2, double NA, double V, double coreIndex, double clad, double coreRadius, double wavelength, double[] radial, bool isPCF, bool isSPCF, bool isMCF, bool isLeaky, double[] angle, double maxRadius, double impedance, double power, string CD )
    {
      InitializeComponent();

      Mode[] modes = MC.findFiberModes( wavelength, Main_Window.MaxModes, coreIndex, coreRadius, V );
      // A mode counts only when its Beta is above zero, so entries at zero or below are left out.
      int count = 0;
      foreach ( Mode m in modes )
        if ( m.Beta > 0 ) count++;

      label_NA_Value.Text = String.Format( "{0:0.000}", NA );
      label_V_Value.Text = String.Format( "{0:0.000}", V );
      label_Modes_Value.Text = count.ToString();

      // The main window keeps only the fundamental mode of a PCF or MCF.
      int maximum = ( isPCF || isMCF ) ? 0 : Math.Max( count - 1, 0 );
      // Indices start at 0, so 4 guided modes give a range of 0 to 3; with no guided modes,
      // Math.Max keeps the maximum at 0.
      numericUpDown_Mode_to_Propagate.Maximum = maximum;
      numericUpDown_Mode_to_Propagate2.Maximum = maximum;
      // Maximum is set first and the stored choice is clamped to it, since NumericUpDown rejects a
      // Value above its Maximum; for example, mode 5 with a maximum of 3 shows 3.
      numericUpDown_Mode_to_Propagate.Value = Math.Min( mode, maximum );
      numericUpDown_Mode_to_Propagate2.Value = Math.Min( mode2, maximum );
    }

    private void InitializeComponent()
    {
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.label_NA_Value = new System.Windows.Forms.Label();
      this.label_V_Value = new System.Windows.Forms.Label();
      this.label_Modes_Value = new System.Windows.Forms.Label();
      this.numericUpDown_Mode_to_Propagate = new System.Windows.Forms.NumericUpDown();
      this.numericUpDown_Mode_to_Propagate2 = new System.Windows.Forms.NumericUpDown();
      this.button_OK = new System.Windows.Forms.Button();
      this.button_Cancel = new System.Windows.Forms.Button();
      ( (System.ComponentModel.ISupportInitialize)( this.numericUpDown_Mode_to_Propagate ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize)( this.numericUpDown_Mode_to_Propagate2 ) ).BeginInit();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point( 12, 15 );
      this.label1.Name = "label1";
      this.label1.Text = "Numerical aperture (NA)";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point( 12, 38 );
      this.label2.Name = "label2";
      this.label2.Text = "Normalised frequency (V)";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point( 12, 61 );
      this.label3.Name = "label3";
      this.label3.Text = "Guided LP modes";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point( 12, 89 );
      this.label4.Name = "label4";
      this.label4.Text = "Mode to propagate";
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point( 12, 115 );
      this.label5.Name = "label5";
      this.label5.Text = "Second mode to propagate";
      // 
      // label_NA_Value
      // 
      this.label_NA_Value.AutoSize = true;
      this.label_NA_Value.Location = new System.Drawing.Point( 170, 15 );
      this.label_NA_Value.Name = "label_NA_Value";
      // 
      // label_V_Value
      // 
      this.label_V_Value.AutoSize = true;
      this.label_V_Value.Location = new System.Drawing.Point( 170, 38 );
      this.label_V_Value.Name = "label_V_Value";
      // 
      // label_Modes_Value
      // 
      this.label_Modes_Value.AutoSize = true;
      this.label_Modes_Value.Location = new System.Drawing.Point( 170, 61 );
      this.label_Modes_Value.Name = "label_Modes_Value";
      // 
      // numericUpDown_Mode_to_Propagate
      // 
      this.numericUpDown_Mode_to_Propagate.Location = new System.Drawing.Point( 170, 87 );
      this.numericUpDown_Mode_to_Propagate.Minimum = 0;
      this.numericUpDown_Mode_to_Propagate.Name = "numericUpDown_Mode_to_Propagate";
      this.numericUpDown_Mode_to_Propagate.Size = new System.Drawing.Size( 80, 20 );
      this.numericUpDown_Mode_to_Propagate.TabIndex = 0;
      // 
      // numericUpDown_Mode_to_Propagate2
      // 
      this.numericUpDown_Mode_to_Propagate2.Location = new System.Drawing.Point( 170, 113 );
      this.numericUpDown_Mode_to_Propagate2.Minimum = 0;
      this.numericUpDown_Mode_to_Propagate2.Name = "numericUpDown_Mode_to_Propagate2";
      this.numericUpDown_Mode_to_Propagate2.Size = new System.Drawing.Size( 80, 20 );
      this.numericUpDown_Mode_to_Propagate2.TabIndex = 1;
      // 
      // button_OK
      // 
      this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.button_OK.Location = new System.Drawing.Point( 94, 148 );
      this.button_OK.Name = "button_OK";
      this.button_OK.Size = new System.Drawing.Size( 75, 23 );
      this.button_OK.TabIndex = 2;
      this.button_OK.Text = "OK";
      // 
      // button_Cancel
      // 
      this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.button_Cancel.Location = new System.Drawing.Point( 175, 148 );
      this.button_Cancel.Name = "button_Cancel";
      this.button_Cancel.Size = new System.Drawing.Size( 75, 23 );
      this.button_Cancel.TabIndex = 3;
      this.button_Cancel.Text = "Cancel";
      // 
      // SIF_Mode_Input
      // 
      this.AcceptButton = this.button_OK;
      this.CancelButton = this.button_Cancel;
      this.ClientSize = new System.Drawing.Size( 262, 183 );
      this.Controls.Add( this.label1 );
      this.Controls.Add( this.label2 );
      this.Controls.Add( this.label3 );
      this.Controls.Add( this.label4 );
      this.Controls.Add( this.label5 );
      this.Controls.Add( this.label_NA_Value );
      this.Controls.Add( this.label_V_Value );
      this.Controls.Add( this.label_Modes_Value );
      this.Controls.Add( this.numericUpDown_Mode_to_Propagate );
      this.Controls.Add( this.numericUpDown_Mode_to_Propagate2 );
      this.Controls.Add( this.button_OK );
      this.Controls.Add( this.button_Cancel );
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "SIF_Mode_Input";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Calculated Mode";
      ( (System.ComponentModel.ISupportInitialize)( this.numericUpDown_Mode_to_Propagate ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize)( this.numericUpDown_Mode_to_Propagate2 ) ).EndInit();
      this.ResumeLayout( false );
      this.PerformLayout();
    }

    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label_NA_Value;
    private System.Windows.Forms.Label label_V_Value;
    private System.Windows.Forms.Label label_Modes_Value;
    public System.Windows.Forms.NumericUpDown numericUpDown_Mode_to_Propagate;
    public System.Windows.Forms.NumericUpDown numericUpDown_Mode_to_Propagate2;
    private System.Windows.Forms.Button button_OK;
    private System.Windows.Forms.Button button_Cancel;
  }
}
