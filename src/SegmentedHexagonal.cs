/*
 * Shows a modal dialog of editable text fields for a core made of 19 segments: cladding index,
 * silica loss, ring count, pitch, and a refractive index and gain for each segment, all prefilled
 * from the constructor arguments. The constructor builds the controls through InitializeComponent
 * and then writes each value into its field. The input controls are public fields, so the caller
 * can read the edited values after the dialog closes. OK and Cancel set the dialog result, and
 * Enter and Escape trigger them as the form's accept and cancel buttons.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
  /// <summary>
  /// Step 2 dialog for a segmented hexagonal core: pitch, and index and gain of each of the 19
  /// segments.
  /// </summary>
  public partial class SegmentedHexagonal : Form
  {
    /// <summary>
    /// segIndex and segGain must each hold at least 19 elements, because the fill loop reads
    /// indices 0 to 18 without checking length; a shorter array throws IndexOutOfRangeException
    /// partway through, after some boxes are already filled.
    /// </summary>
    public SegmentedHexagonal( double clad, int rings, double pitch, double[] segIndex, double[] segGain, double silicaLoss, int[] coresInRing, ref double[] radial, ref double[] angle, double maxRadius, string displayType )
    {
      // Must run first, because every control field is null until InitializeComponent creates it.
      InitializeComponent();
      // The "R" round-trip format writes enough digits that parsing the text back yields the same
      // double, so values the user leaves unchanged do not drift.
      textBox_Cladding_Index.Text = clad.ToString( "R" );
      textBox_Silica_Loss.Text = silicaLoss.ToString( "R" );
      // Only the upper bound is clamped, to the Maximum of 2 set in InitializeComponent, so rings
      // = 5 shows as 2. A negative value is not clamped, and the NumericUpDown Value setter throws
      // for anything below its Minimum of 0.
      numericUpDown_Rings.Value = Math.Min( rings, numericUpDown_Rings.Maximum );
      textBox_Pitch.Text = pitch.ToString( "R" );
      // Position in this array is the segment number, so box i receives segIndex[i]; the order
      // must match the "Core n" labels laid out in InitializeComponent.
      TextBox[] indices = { textBox_Ref_Index_Core_0, textBox_Ref_Index_Core_1, textBox_Ref_Index_Core_2,
        textBox_Ref_Index_Core_3, textBox_Ref_Index_Core_4, textBox_Ref_Index_Core_5,
        textBox_Ref_Index_Core_6, textBox_Ref_Index_Core_7, textBox_Ref_Index_Core_8,
        textBox_Ref_Index_Core_9, textBox_Ref_Index_Core_10, textBox_Ref_Index_Core_11,
        textBox_Ref_Index_Core_12, textBox_Ref_Index_Core_13, textBox_Ref_Index_Core_14,
        textBox_Ref_Index_Core_15, textBox_Ref_Index_Core_16, textBox_Ref_Index_Core_17,
        textBox_Ref_Index_Core_18 };
      // These boxes are indexed by segment in the same way as indices, one per core label, so
      // gains[i] receives segGain[i].
      TextBox[] gains = { textbox_Gain_of_Cores_Ring_0, textbox_Gain_of_Cores_Ring_1,
        textbox_Gain_of_Cores_Ring_2, textbox_Gain_of_Cores_Ring_3, textbox_Gain_of_Cores_Ring_4,
        textbox_Gain_of_Cores_Ring_5, textbox_Gain_of_Cores_Ring_6, textbox_Gain_of_Cores_Ring_7,
        textbox_Gain_of_Cores_Ring_8, textbox_Gain_of_Cores_Ring_9, textbox_Gain_of_Cores_Ring_10,
        textbox_Gain_of_Cores_Ring_11, textbox_Gain_of_Cores_Ring_12, textbox_Gain_of_Cores_Ring_13,
        textbox_Gain_of_Cores_Ring_14, textbox_Gain_of_Cores_Ring_15, textbox_Gain_of_Cores_Ring_16,
        textbox_Gain_of_Cores_Ring_17, textbox_Gain_of_Cores_Ring_18 };
      // The bound is fixed at 19, the number of segment boxes, and does not depend on the rings
      // value.
      for ( int i = 0; i < 19; i++ )
      {
        indices[i].Text = segIndex[i].ToString( "R" );
        gains[i].Text = segGain[i].ToString( "R" );
      }
    }

    /// <summary>
    /// Lays out cores 0 to 9 in a left column and cores 10 to 18 in a right column, with rows 26
    /// pixels apart. TabIndex alternates index then gain for each core, so Tab moves across each
    /// row before moving down. BeginInit and EndInit wrap the NumericUpDown setup so its Maximum is
    /// in place before the constructor assigns a value.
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
      this.label16 = new System.Windows.Forms.Label();
      this.label17 = new System.Windows.Forms.Label();
      this.label18 = new System.Windows.Forms.Label();
      this.label19 = new System.Windows.Forms.Label();
      this.label20 = new System.Windows.Forms.Label();
      this.label21 = new System.Windows.Forms.Label();
      this.label22 = new System.Windows.Forms.Label();
      this.label23 = new System.Windows.Forms.Label();
      this.label24 = new System.Windows.Forms.Label();
      this.label25 = new System.Windows.Forms.Label();
      this.label26 = new System.Windows.Forms.Label();
      this.label27 = new System.Windows.Forms.Label();
      this.textBox_Cladding_Index = new System.Windows.Forms.TextBox();
      this.textBox_Silica_Loss = new System.Windows.Forms.TextBox();
      this.numericUpDown_Rings = new System.Windows.Forms.NumericUpDown();
      this.textBox_Pitch = new System.Windows.Forms.TextBox();
      this.textBox_Ref_Index_Core_0 = new System.Windows.Forms.TextBox();
      this.textbox_Gain_of_Cores_Ring_0 = new System.Windows.Forms.TextBox();
      this.textBox_Ref_Index_Core_1 = new System.Windows.Forms.TextBox();
      this.textbox_Gain_of_Cores_Ring_1 = new System.Windows.Forms.TextBox();
      this.textBox_Ref_Index_Core_2 = new System.Windows.Forms.TextBox();
      this.textbox_Gain_of_Cores_Ring_2 = new System.Windows.Forms.TextBox();
      this.textBox_Ref_Index_Core_3 = new System.Windows.Forms.TextBox();
      this.textbox_Gain_of_Cores_Ring_3 = new System.Windows.Forms.TextBox();
      this.textBox_Ref_Index_Core_4 = new System.Windows.Forms.TextBox();
      this.textbox_Gain_of_Cores_Ring_4 = new System.Windows.Forms.TextBox();
      this.textBox_Ref_Index_Core_5 = new System.Windows.Forms.TextBox();
      this.textbox_Gain_of_Cores_Ring_5 = new System.Windows.Forms.TextBox();
      this.textBox_Ref_Index_Core_6 = new System.Windows.Forms.TextBox();
      this.textbox_Gain_of_Cores_Ring_6 = new System.Windows.Forms.TextBox();
      this.textBox_Ref_Index_Core_7 = new System.Windows.Forms.TextBox();
      this.textbox_Gain_of_Cores_Ring_7 = new System.Windows.Forms.TextBox();
      this.textBox_Ref_Index_Core_8 = new System.Windows.Forms.TextBox();
      this.textbox_Gain_of_Cores_Ring_8 = new System.Windows.Forms.TextBox();
      this.textBox_Ref_Index_Core_9 = new System.Windows.Forms.TextBox();
      this.textbox_Gain_of_Cores_Ring_9 = new System.Windows.Forms.TextBox();
      this.textBox_Ref_Index_Core_10 = new System.Windows.Forms.TextBox();
      this.textbox_Gain_of_Cores_Ring_10 = new System.Windows.Forms.TextBox();
      this.textBox_Ref_Index_Core_11 = new System.Windows.Forms.TextBox();
      this.textbox_Gain_of_Cores_Ring_11 = new System.Windows.Forms.TextBox();
      this.textBox_Ref_Index_Core_12 = new System.Windows.Forms.TextBox();
      this.textbox_Gain_of_Cores_Ring_12 = new System.Windows.Forms.TextBox();
      this.textBox_Ref_Index_Core_13 = new System.Windows.Forms.TextBox();
      this.textbox_Gain_of_Cores_Ring_13 = new System.Windows.Forms.TextBox();
      this.textBox_Ref_Index_Core_14 = new System.Windows.Forms.TextBox();
      this.textbox_Gain_of_Cores_Ring_14 = new System.Windows.Forms.TextBox();
      this.textBox_Ref_Index_Core_15 = new System.Windows.Forms.TextBox();
      this.textbox_Gain_of_Cores_Ring_15 = new System.Windows.Forms.TextBox();
      this.textBox_Ref_Index_Core_16 = new System.Windows.Forms.TextBox();
      this.textbox_Gain_of_Cores_Ring_16 = new System.Windows.Forms.TextBox();
      this.textBox_Ref_Index_Core_17 = new System.Windows.Forms.TextBox();
      this.textbox_Gain_of_Cores_Ring_17 = new System.Windows.Forms.TextBox();
      this.textBox_Ref_Index_Core_18 = new System.Windows.Forms.TextBox();
      this.textbox_Gain_of_Cores_Ring_18 = new System.Windows.Forms.TextBox();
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
      this.label5.Location = new System.Drawing.Point( 70, 122 );
      this.label5.Name = "label5";
      this.label5.Text = "Index";
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point( 166, 122 );
      this.label6.Name = "label6";
      this.label6.Text = "Gain (1/m)";
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point( 12, 143 );
      this.label7.Name = "label7";
      this.label7.Text = "Core 0";
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point( 12, 169 );
      this.label8.Name = "label8";
      this.label8.Text = "Core 1";
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point( 12, 195 );
      this.label9.Name = "label9";
      this.label9.Text = "Core 2";
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point( 12, 221 );
      this.label10.Name = "label10";
      this.label10.Text = "Core 3";
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Location = new System.Drawing.Point( 12, 247 );
      this.label11.Name = "label11";
      this.label11.Text = "Core 4";
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.label12.Location = new System.Drawing.Point( 12, 273 );
      this.label12.Name = "label12";
      this.label12.Text = "Core 5";
      // 
      // label13
      // 
      this.label13.AutoSize = true;
      this.label13.Location = new System.Drawing.Point( 12, 299 );
      this.label13.Name = "label13";
      this.label13.Text = "Core 6";
      // 
      // label14
      // 
      this.label14.AutoSize = true;
      this.label14.Location = new System.Drawing.Point( 12, 325 );
      this.label14.Name = "label14";
      this.label14.Text = "Core 7";
      // 
      // label15
      // 
      this.label15.AutoSize = true;
      this.label15.Location = new System.Drawing.Point( 12, 351 );
      this.label15.Name = "label15";
      this.label15.Text = "Core 8";
      // 
      // label16
      // 
      this.label16.AutoSize = true;
      this.label16.Location = new System.Drawing.Point( 12, 377 );
      this.label16.Name = "label16";
      this.label16.Text = "Core 9";
      // 
      // label17
      // 
      this.label17.AutoSize = true;
      this.label17.Location = new System.Drawing.Point( 340, 122 );
      this.label17.Name = "label17";
      this.label17.Text = "Index";
      // 
      // label18
      // 
      this.label18.AutoSize = true;
      this.label18.Location = new System.Drawing.Point( 436, 122 );
      this.label18.Name = "label18";
      this.label18.Text = "Gain (1/m)";
      // 
      // label19
      // 
      this.label19.AutoSize = true;
      this.label19.Location = new System.Drawing.Point( 270, 143 );
      this.label19.Name = "label19";
      this.label19.Text = "Core 10";
      // 
      // label20
      // 
      this.label20.AutoSize = true;
      this.label20.Location = new System.Drawing.Point( 270, 169 );
      this.label20.Name = "label20";
      this.label20.Text = "Core 11";
      // 
      // label21
      // 
      this.label21.AutoSize = true;
      this.label21.Location = new System.Drawing.Point( 270, 195 );
      this.label21.Name = "label21";
      this.label21.Text = "Core 12";
      // 
      // label22
      // 
      this.label22.AutoSize = true;
      this.label22.Location = new System.Drawing.Point( 270, 221 );
      this.label22.Name = "label22";
      this.label22.Text = "Core 13";
      // 
      // label23
      // 
      this.label23.AutoSize = true;
      this.label23.Location = new System.Drawing.Point( 270, 247 );
      this.label23.Name = "label23";
      this.label23.Text = "Core 14";
      // 
      // label24
      // 
      this.label24.AutoSize = true;
      this.label24.Location = new System.Drawing.Point( 270, 273 );
      this.label24.Name = "label24";
      this.label24.Text = "Core 15";
      // 
      // label25
      // 
      this.label25.AutoSize = true;
      this.label25.Location = new System.Drawing.Point( 270, 299 );
      this.label25.Name = "label25";
      this.label25.Text = "Core 16";
      // 
      // label26
      // 
      this.label26.AutoSize = true;
      this.label26.Location = new System.Drawing.Point( 270, 325 );
      this.label26.Name = "label26";
      this.label26.Text = "Core 17";
      // 
      // label27
      // 
      this.label27.AutoSize = true;
      this.label27.Location = new System.Drawing.Point( 270, 351 );
      this.label27.Name = "label27";
      this.label27.Text = "Core 18";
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
      this.numericUpDown_Rings.Maximum = new decimal( new int[] { 2, 0, 0, 0 } );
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
      // textBox_Ref_Index_Core_0
      // 
      this.textBox_Ref_Index_Core_0.Location = new System.Drawing.Point( 70, 140 );
      this.textBox_Ref_Index_Core_0.Name = "textBox_Ref_Index_Core_0";
      this.textBox_Ref_Index_Core_0.Size = new System.Drawing.Size( 90, 20 );
      this.textBox_Ref_Index_Core_0.TabIndex = 4;
      // 
      // textbox_Gain_of_Cores_Ring_0
      // 
      this.textbox_Gain_of_Cores_Ring_0.Location = new System.Drawing.Point( 166, 140 );
      this.textbox_Gain_of_Cores_Ring_0.Name = "textbox_Gain_of_Cores_Ring_0";
      this.textbox_Gain_of_Cores_Ring_0.Size = new System.Drawing.Size( 90, 20 );
      this.textbox_Gain_of_Cores_Ring_0.TabIndex = 5;
      // 
      // textBox_Ref_Index_Core_1
      // 
      this.textBox_Ref_Index_Core_1.Location = new System.Drawing.Point( 70, 166 );
      this.textBox_Ref_Index_Core_1.Name = "textBox_Ref_Index_Core_1";
      this.textBox_Ref_Index_Core_1.Size = new System.Drawing.Size( 90, 20 );
      this.textBox_Ref_Index_Core_1.TabIndex = 6;
      // 
      // textbox_Gain_of_Cores_Ring_1
      // 
      this.textbox_Gain_of_Cores_Ring_1.Location = new System.Drawing.Point( 166, 166 );
      this.textbox_Gain_of_Cores_Ring_1.Name = "textbox_Gain_of_Cores_Ring_1";
      this.textbox_Gain_of_Cores_Ring_1.Size = new System.Drawing.Size( 90, 20 );
      this.textbox_Gain_of_Cores_Ring_1.TabIndex = 7;
      // 
      // textBox_Ref_Index_Core_2
      // 
      this.textBox_Ref_Index_Core_2.Location = new System.Drawing.Point( 70, 192 );
      this.textBox_Ref_Index_Core_2.Name = "textBox_Ref_Index_Core_2";
      this.textBox_Ref_Index_Core_2.Size = new System.Drawing.Size( 90, 20 );
      this.textBox_Ref_Index_Core_2.TabIndex = 8;
      // 
      // textbox_Gain_of_Cores_Ring_2
      // 
      this.textbox_Gain_of_Cores_Ring_2.Location = new System.Drawing.Point( 166, 192 );
      this.textbox_Gain_of_Cores_Ring_2.Name = "textbox_Gain_of_Cores_Ring_2";
      this.textbox_Gain_of_Cores_Ring_2.Size = new System.Drawing.Size( 90, 20 );
      this.textbox_Gain_of_Cores_Ring_2.TabIndex = 9;
      // 
      // textBox_Ref_Index_Core_3
      // 
      this.textBox_Ref_Index_Core_3.Location = new System.Drawing.Point( 70, 218 );
      this.textBox_Ref_Index_Core_3.Name = "textBox_Ref_Index_Core_3";
      this.textBox_Ref_Index_Core_3.Size = new System.Drawing.Size( 90, 20 );
      this.textBox_Ref_Index_Core_3.TabIndex = 10;
      // 
      // textbox_Gain_of_Cores_Ring_3
      // 
      this.textbox_Gain_of_Cores_Ring_3.Location = new System.Drawing.Point( 166, 218 );
      this.textbox_Gain_of_Cores_Ring_3.Name = "textbox_Gain_of_Cores_Ring_3";
      this.textbox_Gain_of_Cores_Ring_3.Size = new System.Drawing.Size( 90, 20 );
      this.textbox_Gain_of_Cores_Ring_3.TabIndex = 11;
      // 
      // textBox_Ref_Index_Core_4
      // 
      this.textBox_Ref_Index_Core_4.Location = new System.Drawing.Point( 70, 244 );
      this.textBox_Ref_Index_Core_4.Name = "textBox_Ref_Index_Core_4";
      this.textBox_Ref_Index_Core_4.Size = new System.Drawing.Size( 90, 20 );
      this.textBox_Ref_Index_Core_4.TabIndex = 12;
      // 
      // textbox_Gain_of_Cores_Ring_4
      // 
      this.textbox_Gain_of_Cores_Ring_4.Location = new System.Drawing.Point( 166, 244 );
      this.textbox_Gain_of_Cores_Ring_4.Name = "textbox_Gain_of_Cores_Ring_4";
      this.textbox_Gain_of_Cores_Ring_4.Size = new System.Drawing.Size( 90, 20 );
      this.textbox_Gain_of_Cores_Ring_4.TabIndex = 13;
      // 
      // textBox_Ref_Index_Core_5
      // 
      this.textBox_Ref_Index_Core_5.Location = new System.Drawing.Point( 70, 270 );
      this.textBox_Ref_Index_Core_5.Name = "textBox_Ref_Index_Core_5";
      this.textBox_Ref_Index_Core_5.Size = new System.Drawing.Size( 90, 20 );
      this.textBox_Ref_Index_Core_5.TabIndex = 14;
      // 
      // textbox_Gain_of_Cores_Ring_5
      // 
      this.textbox_Gain_of_Cores_Ring_5.Location = new System.Drawing.Point( 166, 270 );
      this.textbox_Gain_of_Cores_Ring_5.Name = "textbox_Gain_of_Cores_Ring_5";
      this.textbox_Gain_of_Cores_Ring_5.Size = new System.Drawing.Size( 90, 20 );
      this.textbox_Gain_of_Cores_Ring_5.TabIndex = 15;
      // 
      // textBox_Ref_Index_Core_6
      // 
      this.textBox_Ref_Index_Core_6.Location = new System.Drawing.Point( 70, 296 );
      this.textBox_Ref_Index_Core_6.Name = "textBox_Ref_Index_Core_6";
      this.textBox_Ref_Index_Core_6.Size = new System.Drawing.Size( 90, 20 );
      this.textBox_Ref_Index_Core_6.TabIndex = 16;
      // 
      // textbox_Gain_of_Cores_Ring_6
      // 
      this.textbox_Gain_of_Cores_Ring_6.Location = new System.Drawing.Point( 166, 296 );
      this.textbox_Gain_of_Cores_Ring_6.Name = "textbox_Gain_of_Cores_Ring_6";
      this.textbox_Gain_of_Cores_Ring_6.Size = new System.Drawing.Size( 90, 20 );
      this.textbox_Gain_of_Cores_Ring_6.TabIndex = 17;
      // 
      // textBox_Ref_Index_Core_7
      // 
      this.textBox_Ref_Index_Core_7.Location = new System.Drawing.Point( 70, 322 );
      this.textBox_Ref_Index_Core_7.Name = "textBox_Ref_Index_Core_7";
      this.textBox_Ref_Index_Core_7.Size = new System.Drawing.Size( 90, 20 );
      this.textBox_Ref_Index_Core_7.TabIndex = 18;
      // 
      // textbox_Gain_of_Cores_Ring_7
      // 
      this.textbox_Gain_of_Cores_Ring_7.Location = new System.Drawing.Point( 166, 322 );
      this.textbox_Gain_of_Cores_Ring_7.Name = "textbox_Gain_of_Cores_Ring_7";
      this.textbox_Gain_of_Cores_Ring_7.Size = new System.Drawing.Size( 90, 20 );
      this.textbox_Gain_of_Cores_Ring_7.TabIndex = 19;
      // 
      // textBox_Ref_Index_Core_8
      // 
      this.textBox_Ref_Index_Core_8.Location = new System.Drawing.Point( 70, 348 );
      this.textBox_Ref_Index_Core_8.Name = "textBox_Ref_Index_Core_8";
      this.textBox_Ref_Index_Core_8.Size = new System.Drawing.Size( 90, 20 );
      this.textBox_Ref_Index_Core_8.TabIndex = 20;
      // 
      // textbox_Gain_of_Cores_Ring_8
      // 
      this.textbox_Gain_of_Cores_Ring_8.Location = new System.Drawing.Point( 166, 348 );
      this.textbox_Gain_of_Cores_Ring_8.Name = "textbox_Gain_of_Cores_Ring_8";
      this.textbox_Gain_of_Cores_Ring_8.Size = new System.Drawing.Size( 90, 20 );
      this.textbox_Gain_of_Cores_Ring_8.TabIndex = 21;
      // 
      // textBox_Ref_Index_Core_9
      // 
      this.textBox_Ref_Index_Core_9.Location = new System.Drawing.Point( 70, 374 );
      this.textBox_Ref_Index_Core_9.Name = "textBox_Ref_Index_Core_9";
      this.textBox_Ref_Index_Core_9.Size = new System.Drawing.Size( 90, 20 );
      this.textBox_Ref_Index_Core_9.TabIndex = 22;
      // 
      // textbox_Gain_of_Cores_Ring_9
      // 
      this.textbox_Gain_of_Cores_Ring_9.Location = new System.Drawing.Point( 166, 374 );
      this.textbox_Gain_of_Cores_Ring_9.Name = "textbox_Gain_of_Cores_Ring_9";
      this.textbox_Gain_of_Cores_Ring_9.Size = new System.Drawing.Size( 90, 20 );
      this.textbox_Gain_of_Cores_Ring_9.TabIndex = 23;
      // 
      // textBox_Ref_Index_Core_10
      // 
      this.textBox_Ref_Index_Core_10.Location = new System.Drawing.Point( 340, 140 );
      this.textBox_Ref_Index_Core_10.Name = "textBox_Ref_Index_Core_10";
      this.textBox_Ref_Index_Core_10.Size = new System.Drawing.Size( 90, 20 );
      this.textBox_Ref_Index_Core_10.TabIndex = 24;
      // 
      // textbox_Gain_of_Cores_Ring_10
      // 
      this.textbox_Gain_of_Cores_Ring_10.Location = new System.Drawing.Point( 436, 140 );
      this.textbox_Gain_of_Cores_Ring_10.Name = "textbox_Gain_of_Cores_Ring_10";
      this.textbox_Gain_of_Cores_Ring_10.Size = new System.Drawing.Size( 90, 20 );
      this.textbox_Gain_of_Cores_Ring_10.TabIndex = 25;
      // 
      // textBox_Ref_Index_Core_11
      // 
      this.textBox_Ref_Index_Core_11.Location = new System.Drawing.Point( 340, 166 );
      this.textBox_Ref_Index_Core_11.Name = "textBox_Ref_Index_Core_11";
      this.textBox_Ref_Index_Core_11.Size = new System.Drawing.Size( 90, 20 );
      this.textBox_Ref_Index_Core_11.TabIndex = 26;
      // 
      // textbox_Gain_of_Cores_Ring_11
      // 
      this.textbox_Gain_of_Cores_Ring_11.Location = new System.Drawing.Point( 436, 166 );
      this.textbox_Gain_of_Cores_Ring_11.Name = "textbox_Gain_of_Cores_Ring_11";
      this.textbox_Gain_of_Cores_Ring_11.Size = new System.Drawing.Size( 90, 20 );
      this.textbox_Gain_of_Cores_Ring_11.TabIndex = 27;
      // 
      // textBox_Ref_Index_Core_12
      // 
      this.textBox_Ref_Index_Core_12.Location = new System.Drawing.Point( 340, 192 );
      this.textBox_Ref_Index_Core_12.Name = "textBox_Ref_Index_Core_12";
      this.textBox_Ref_Index_Core_12.Size = new System.Drawing.Size( 90, 20 );
      this.textBox_Ref_Index_Core_12.TabIndex = 28;
      // 
      // textbox_Gain_of_Cores_Ring_12
      // 
      this.textbox_Gain_of_Cores_Ring_12.Location = new System.Drawing.Point( 436, 192 );
      this.textbox_Gain_of_Cores_Ring_12.Name = "textbox_Gain_of_Cores_Ring_12";
      this.textbox_Gain_of_Cores_Ring_12.Size = new System.Drawing.Size( 90, 20 );
      this.textbox_Gain_of_Cores_Ring_12.TabIndex = 29;
      // 
      // textBox_Ref_Index_Core_13
      // 
      this.textBox_Ref_Index_Core_13.Location = new System.Drawing.Point( 340, 218 );
      this.textBox_Ref_Index_Core_13.Name = "textBox_Ref_Index_Core_13";
      this.textBox_Ref_Index_Core_13.Size = new System.Drawing.Size( 90, 20 );
      this.textBox_Ref_Index_Core_13.TabIndex = 30;
      // 
      // textbox_Gain_of_Cores_Ring_13
      // 
      this.textbox_Gain_of_Cores_Ring_13.Location = new System.Drawing.Point( 436, 218 );
      this.textbox_Gain_of_Cores_Ring_13.Name = "textbox_Gain_of_Cores_Ring_13";
      this.textbox_Gain_of_Cores_Ring_13.Size = new System.Drawing.Size( 90, 20 );
      this.textbox_Gain_of_Cores_Ring_13.TabIndex = 31;
      // 
      // textBox_Ref_Index_Core_14
      // 
      this.textBox_Ref_Index_Core_14.Location = new System.Drawing.Point( 340, 244 );
      this.textBox_Ref_Index_Core_14.Name = "textBox_Ref_Index_Core_14";
      this.textBox_Ref_Index_Core_14.Size = new System.Drawing.Size( 90, 20 );
      this.textBox_Ref_Index_Core_14.TabIndex = 32;
      // 
      // textbox_Gain_of_Cores_Ring_14
      // 
      this.textbox_Gain_of_Cores_Ring_14.Location = new System.Drawing.Point( 436, 244 );
      this.textbox_Gain_of_Cores_Ring_14.Name = "textbox_Gain_of_Cores_Ring_14";
      this.textbox_Gain_of_Cores_Ring_14.Size = new System.Drawing.Size( 90, 20 );
      this.textbox_Gain_of_Cores_Ring_14.TabIndex = 33;
      // 
      // textBox_Ref_Index_Core_15
      // 
      this.textBox_Ref_Index_Core_15.Location = new System.Drawing.Point( 340, 270 );
      this.textBox_Ref_Index_Core_15.Name = "textBox_Ref_Index_Core_15";
      this.textBox_Ref_Index_Core_15.Size = new System.Drawing.Size( 90, 20 );
      this.textBox_Ref_Index_Core_15.TabIndex = 34;
      // 
      // textbox_Gain_of_Cores_Ring_15
      // 
      this.textbox_Gain_of_Cores_Ring_15.Location = new System.Drawing.Point( 436, 270 );
      this.textbox_Gain_of_Cores_Ring_15.Name = "textbox_Gain_of_Cores_Ring_15";
      this.textbox_Gain_of_Cores_Ring_15.Size = new System.Drawing.Size( 90, 20 );
      this.textbox_Gain_of_Cores_Ring_15.TabIndex = 35;
      // 
      // textBox_Ref_Index_Core_16
      // 
      this.textBox_Ref_Index_Core_16.Location = new System.Drawing.Point( 340, 296 );
      this.textBox_Ref_Index_Core_16.Name = "textBox_Ref_Index_Core_16";
      this.textBox_Ref_Index_Core_16.Size = new System.Drawing.Size( 90, 20 );
      this.textBox_Ref_Index_Core_16.TabIndex = 36;
      // 
      // textbox_Gain_of_Cores_Ring_16
      // 
      this.textbox_Gain_of_Cores_Ring_16.Location = new System.Drawing.Point( 436, 296 );
      this.textbox_Gain_of_Cores_Ring_16.Name = "textbox_Gain_of_Cores_Ring_16";
      this.textbox_Gain_of_Cores_Ring_16.Size = new System.Drawing.Size( 90, 20 );
      this.textbox_Gain_of_Cores_Ring_16.TabIndex = 37;
      // 
      // textBox_Ref_Index_Core_17
      // 
      this.textBox_Ref_Index_Core_17.Location = new System.Drawing.Point( 340, 322 );
      this.textBox_Ref_Index_Core_17.Name = "textBox_Ref_Index_Core_17";
      this.textBox_Ref_Index_Core_17.Size = new System.Drawing.Size( 90, 20 );
      this.textBox_Ref_Index_Core_17.TabIndex = 38;
      // 
      // textbox_Gain_of_Cores_Ring_17
      // 
      this.textbox_Gain_of_Cores_Ring_17.Location = new System.Drawing.Point( 436, 322 );
      this.textbox_Gain_of_Cores_Ring_17.Name = "textbox_Gain_of_Cores_Ring_17";
      this.textbox_Gain_of_Cores_Ring_17.Size = new System.Drawing.Size( 90, 20 );
      this.textbox_Gain_of_Cores_Ring_17.TabIndex = 39;
      // 
      // textBox_Ref_Index_Core_18
      // 
      this.textBox_Ref_Index_Core_18.Location = new System.Drawing.Point( 340, 348 );
      this.textBox_Ref_Index_Core_18.Name = "textBox_Ref_Index_Core_18";
      this.textBox_Ref_Index_Core_18.Size = new System.Drawing.Size( 90, 20 );
      this.textBox_Ref_Index_Core_18.TabIndex = 40;
      // 
      // textbox_Gain_of_Cores_Ring_18
      // 
      this.textbox_Gain_of_Cores_Ring_18.Location = new System.Drawing.Point( 436, 348 );
      this.textbox_Gain_of_Cores_Ring_18.Name = "textbox_Gain_of_Cores_Ring_18";
      this.textbox_Gain_of_Cores_Ring_18.Size = new System.Drawing.Size( 90, 20 );
      this.textbox_Gain_of_Cores_Ring_18.TabIndex = 41;
      // 
      // button_OK
      // 
      this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.button_OK.Location = new System.Drawing.Point( 370, 408 );
      this.button_OK.Name = "button_OK";
      this.button_OK.Size = new System.Drawing.Size( 75, 23 );
      this.button_OK.TabIndex = 42;
      this.button_OK.Text = "OK";
      // 
      // button_Cancel
      // 
      this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.button_Cancel.Location = new System.Drawing.Point( 451, 408 );
      this.button_Cancel.Name = "button_Cancel";
      this.button_Cancel.Size = new System.Drawing.Size( 75, 23 );
      this.button_Cancel.TabIndex = 43;
      this.button_Cancel.Text = "Cancel";
      // 
      // SegmentedHexagonal
      // 
      this.AcceptButton = this.button_OK;
      this.CancelButton = this.button_Cancel;
      this.ClientSize = new System.Drawing.Size( 538, 443 );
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
      this.Controls.Add( this.label16 );
      this.Controls.Add( this.label17 );
      this.Controls.Add( this.label18 );
      this.Controls.Add( this.label19 );
      this.Controls.Add( this.label20 );
      this.Controls.Add( this.label21 );
      this.Controls.Add( this.label22 );
      this.Controls.Add( this.label23 );
      this.Controls.Add( this.label24 );
      this.Controls.Add( this.label25 );
      this.Controls.Add( this.label26 );
      this.Controls.Add( this.label27 );
      this.Controls.Add( this.textBox_Cladding_Index );
      this.Controls.Add( this.textBox_Silica_Loss );
      this.Controls.Add( this.numericUpDown_Rings );
      this.Controls.Add( this.textBox_Pitch );
      this.Controls.Add( this.textBox_Ref_Index_Core_0 );
      this.Controls.Add( this.textbox_Gain_of_Cores_Ring_0 );
      this.Controls.Add( this.textBox_Ref_Index_Core_1 );
      this.Controls.Add( this.textbox_Gain_of_Cores_Ring_1 );
      this.Controls.Add( this.textBox_Ref_Index_Core_2 );
      this.Controls.Add( this.textbox_Gain_of_Cores_Ring_2 );
      this.Controls.Add( this.textBox_Ref_Index_Core_3 );
      this.Controls.Add( this.textbox_Gain_of_Cores_Ring_3 );
      this.Controls.Add( this.textBox_Ref_Index_Core_4 );
      this.Controls.Add( this.textbox_Gain_of_Cores_Ring_4 );
      this.Controls.Add( this.textBox_Ref_Index_Core_5 );
      this.Controls.Add( this.textbox_Gain_of_Cores_Ring_5 );
      this.Controls.Add( this.textBox_Ref_Index_Core_6 );
      this.Controls.Add( this.textbox_Gain_of_Cores_Ring_6 );
      this.Controls.Add( this.textBox_Ref_Index_Core_7 );
      this.Controls.Add( this.textbox_Gain_of_Cores_Ring_7 );
      this.Controls.Add( this.textBox_Ref_Index_Core_8 );
      this.Controls.Add( this.textbox_Gain_of_Cores_Ring_8 );
      this.Controls.Add( this.textBox_Ref_Index_Core_9 );
      this.Controls.Add( this.textbox_Gain_of_Cores_Ring_9 );
      this.Controls.Add( this.textBox_Ref_Index_Core_10 );
      this.Controls.Add( this.textbox_Gain_of_Cores_Ring_10 );
      this.Controls.Add( this.textBox_Ref_Index_Core_11 );
      this.Controls.Add( this.textbox_Gain_of_Cores_Ring_11 );
      this.Controls.Add( this.textBox_Ref_Index_Core_12 );
      this.Controls.Add( this.textbox_Gain_of_Cores_Ring_12 );
      this.Controls.Add( this.textBox_Ref_Index_Core_13 );
      this.Controls.Add( this.textbox_Gain_of_Cores_Ring_13 );
      this.Controls.Add( this.textBox_Ref_Index_Core_14 );
      this.Controls.Add( this.textbox_Gain_of_Cores_Ring_14 );
      this.Controls.Add( this.textBox_Ref_Index_Core_15 );
      this.Controls.Add( this.textbox_Gain_of_Cores_Ring_15 );
      this.Controls.Add( this.textBox_Ref_Index_Core_16 );
      this.Controls.Add( this.textbox_Gain_of_Cores_Ring_16 );
      this.Controls.Add( this.textBox_Ref_Index_Core_17 );
      this.Controls.Add( this.textbox_Gain_of_Cores_Ring_17 );
      this.Controls.Add( this.textBox_Ref_Index_Core_18 );
      this.Controls.Add( this.textbox_Gain_of_Cores_Ring_18 );
      this.Controls.Add( this.button_OK );
      this.Controls.Add( this.button_Cancel );
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "SegmentedHexagonal";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Step 2: Segmented Hexagonal Core";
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
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.Label label18;
    private System.Windows.Forms.Label label19;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.Label label21;
    private System.Windows.Forms.Label label22;
    private System.Windows.Forms.Label label23;
    private System.Windows.Forms.Label label24;
    private System.Windows.Forms.Label label25;
    private System.Windows.Forms.Label label26;
    private System.Windows.Forms.Label label27;
    /// <summary>
    /// The input fields are public so the code that opens the dialog can read the edited text and
    /// ring count back after it closes; parsing that text is left to the caller.
    /// </summary>
    public System.Windows.Forms.TextBox textBox_Cladding_Index;
    public System.Windows.Forms.TextBox textBox_Silica_Loss;
    public System.Windows.Forms.NumericUpDown numericUpDown_Rings;
    public System.Windows.Forms.TextBox textBox_Pitch;
    public System.Windows.Forms.TextBox textBox_Ref_Index_Core_0;
    public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_0;
    public System.Windows.Forms.TextBox textBox_Ref_Index_Core_1;
    public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_1;
    public System.Windows.Forms.TextBox textBox_Ref_Index_Core_2;
    public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_2;
    public System.Windows.Forms.TextBox textBox_Ref_Index_Core_3;
    public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_3;
    public System.Windows.Forms.TextBox textBox_Ref_Index_Core_4;
    public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_4;
    public System.Windows.Forms.TextBox textBox_Ref_Index_Core_5;
    public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_5;
    public System.Windows.Forms.TextBox textBox_Ref_Index_Core_6;
    public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_6;
    public System.Windows.Forms.TextBox textBox_Ref_Index_Core_7;
    public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_7;
    public System.Windows.Forms.TextBox textBox_Ref_Index_Core_8;
    public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_8;
    public System.Windows.Forms.TextBox textBox_Ref_Index_Core_9;
    public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_9;
    public System.Windows.Forms.TextBox textBox_Ref_Index_Core_10;
    public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_10;
    public System.Windows.Forms.TextBox textBox_Ref_Index_Core_11;
    public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_11;
    public System.Windows.Forms.TextBox textBox_Ref_Index_Core_12;
    public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_12;
    public System.Windows.Forms.TextBox textBox_Ref_Index_Core_13;
    public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_13;
    public System.Windows.Forms.TextBox textBox_Ref_Index_Core_14;
    public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_14;
    public System.Windows.Forms.TextBox textBox_Ref_Index_Core_15;
    public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_15;
    public System.Windows.Forms.TextBox textBox_Ref_Index_Core_16;
    public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_16;
    public System.Windows.Forms.TextBox textBox_Ref_Index_Core_17;
    public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_17;
    public System.Windows.Forms.TextBox textBox_Ref_Index_Core_18;
    public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_18;
    /// <summary>
    /// The buttons need no click handlers, because their DialogResult property closes the modal
    /// dialog and returns OK or Cancel to the caller.
    /// </summary>
    private System.Windows.Forms.Button button_OK;
    private System.Windows.Forms.Button button_Cancel;
  }
}
