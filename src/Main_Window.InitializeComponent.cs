/*
 * Builds the main window's menus, buttons, image panels, readout labels and timers, and wires
 * their events to handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Security.Cryptography;

namespace WindowsFormsApplication1
{
  public partial class Main_Window : Form
  {
    /// <summary>
    /// Layout is suspended on the containers before their children are set up and resumed at the
    /// end, so positions are applied together.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( Main_Window ) );
      this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.saveFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.saveImagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.step1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.step2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.rectangularToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.circularToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.hexagonalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.concentricToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.segmentedHexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.taperedFiberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.quadraticIndexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.step3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.gaussianToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.gaussian2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.FieldFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.calculatedModeForSingleCoreSIFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.useExistingOutputForInputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.step4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.menuStrip1 = new System.Windows.Forms.MenuStrip();
      this.toolStripMenuItem_Advanced_Options = new System.Windows.Forms.ToolStripMenuItem();
      this.nonlinearIndexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.manualQSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.videoFramesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.gainSaturationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.plotVeffAndNeffForPCFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.findFundamentalModeUsingImagZPropagationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.manualRadiusForPowerCalculationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.chooseResolutionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.manualReferenceIndexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.purchaseLicenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      button_Propagate = new System.Windows.Forms.Button();
      textBox_Project_Name = new System.Windows.Forms.TextBox();
      PictureBox1 = new System.Windows.Forms.PictureBox();
      PictureBox2 = new System.Windows.Forms.PictureBox();
      PictureBox3 = new System.Windows.Forms.PictureBox();
      PictureBox4 = new System.Windows.Forms.PictureBox();
      radioButton1 = new System.Windows.Forms.RadioButton();
      radioButton2 = new System.Windows.Forms.RadioButton();
      groupBox1 = new System.Windows.Forms.GroupBox();
      groupBox4 = new System.Windows.Forms.GroupBox();
      radioButton_NonLinearI = new System.Windows.Forms.RadioButton();
      radioButton_LinearI = new System.Windows.Forms.RadioButton();
      label17 = new System.Windows.Forms.Label();
      hScrollBar_display_threshold = new System.Windows.Forms.HScrollBar();
      groupBox_Status_Info = new System.Windows.Forms.GroupBox();
      progressBar1 = new System.Windows.Forms.ProgressBar();
      label_Status = new System.Windows.Forms.Label();
      label_AutoSaveON = new System.Windows.Forms.Label();
      groupBox3 = new System.Windows.Forms.GroupBox();
      label21 = new System.Windows.Forms.Label();
      label20 = new System.Windows.Forms.Label();
      label1 = new System.Windows.Forms.Label();
      groupBox_OtherInfo = new System.Windows.Forms.GroupBox();
      groupBox5 = new System.Windows.Forms.GroupBox();
      label_Mode = new System.Windows.Forms.Label();
      label_IorH = new System.Windows.Forms.Label();
      label_Isat = new System.Windows.Forms.Label();
      label_GS = new System.Windows.Forms.Label();
      label_n2 = new System.Windows.Forms.Label();
      label_ni = new System.Windows.Forms.Label();
      label_Eff_Core_Index = new System.Windows.Forms.Label();
      label32 = new System.Windows.Forms.Label();
      label_RefIndex = new System.Windows.Forms.Label();
      label33 = new System.Windows.Forms.Label();
      label31 = new System.Windows.Forms.Label();
      label_Res = new System.Windows.Forms.Label();
      label_Res_l = new System.Windows.Forms.Label();
      label_Time = new System.Windows.Forms.Label();
      label_time_l = new System.Windows.Forms.Label();
      label_Mode_eff_index = new System.Windows.Forms.Label();
      label_Mode_Index = new System.Windows.Forms.Label();
      label_Silica_Index = new System.Windows.Forms.Label();
      label_SilicaIndex = new System.Windows.Forms.Label();
      groupBox10 = new System.Windows.Forms.GroupBox();
      label_NormalizeWavelength = new System.Windows.Forms.Label();
      label_pitchOverWavelength = new System.Windows.Forms.Label();
      label_nSFM_value = new System.Windows.Forms.Label();
      label_nFSM = new System.Windows.Forms.Label();
      label_d_over_pitch = new System.Windows.Forms.Label();
      label_dOverPitch = new System.Windows.Forms.Label();
      label_NA_estimate = new System.Windows.Forms.Label();
      label_V_estimate = new System.Windows.Forms.Label();
      label_V = new System.Windows.Forms.Label();
      label_V_title = new System.Windows.Forms.Label();
      label_NA = new System.Windows.Forms.Label();
      label_NA_title = new System.Windows.Forms.Label();
      groupBox_Prop = new System.Windows.Forms.GroupBox();
      label_Imag_Z = new System.Windows.Forms.Label();
      label29 = new System.Windows.Forms.Label();
      label_Acc_Z = new System.Windows.Forms.Label();
      label27 = new System.Windows.Forms.Label();
      label_Steps = new System.Windows.Forms.Label();
      label_Step_Size = new System.Windows.Forms.Label();
      label_distance = new System.Windows.Forms.Label();
      label11 = new System.Windows.Forms.Label();
      label9 = new System.Windows.Forms.Label();
      label8 = new System.Windows.Forms.Label();
      groupBox8 = new System.Windows.Forms.GroupBox();
      label_core_gain = new System.Windows.Forms.Label();
      label28 = new System.Windows.Forms.Label();
      label_FinalCoreRadius = new System.Windows.Forms.Label();
      label_final_core_radius = new System.Windows.Forms.Label();
      label_effective_core_radius = new System.Windows.Forms.Label();
      label_ECR = new System.Windows.Forms.Label();
      label_core_radius = new System.Windows.Forms.Label();
      label_CR = new System.Windows.Forms.Label();
      groupBox7 = new System.Windows.Forms.GroupBox();
      label_Leaky = new System.Windows.Forms.Label();
      label26 = new System.Windows.Forms.Label();
      label_PCF = new System.Windows.Forms.Label();
      label25 = new System.Windows.Forms.Label();
      label_MCF = new System.Windows.Forms.Label();
      label24 = new System.Windows.Forms.Label();
      label_CD = new System.Windows.Forms.Label();
      label6 = new System.Windows.Forms.Label();
      groupBox2 = new System.Windows.Forms.GroupBox();
      label_Manual_Radius = new System.Windows.Forms.Label();
      groupBox12 = new System.Windows.Forms.GroupBox();
      label19 = new System.Windows.Forms.Label();
      label_output_power = new System.Windows.Forms.Label();
      label15 = new System.Windows.Forms.Label();
      label_peak_output_intensity = new System.Windows.Forms.Label();
      groupBox11 = new System.Windows.Forms.GroupBox();
      label14 = new System.Windows.Forms.Label();
      label_input_power = new System.Windows.Forms.Label();
      label18 = new System.Windows.Forms.Label();
      label_peak_input_intensity = new System.Windows.Forms.Label();
      label13 = new System.Windows.Forms.Label();
      label_power_gain = new System.Windows.Forms.Label();
      shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
      lineShape8 = new Microsoft.VisualBasic.PowerPacks.LineShape();
      lineShape7 = new Microsoft.VisualBasic.PowerPacks.LineShape();
      lineShape6 = new Microsoft.VisualBasic.PowerPacks.LineShape();
      label_MQ = new System.Windows.Forms.Label();
      label_Q = new System.Windows.Forms.Label();
      label_Input_Type = new System.Windows.Forms.Label();
      label_Bend_Radius = new System.Windows.Forms.Label();
      label_wavelength = new System.Windows.Forms.Label();
      label16 = new System.Windows.Forms.Label();
      label12 = new System.Windows.Forms.Label();
      label10 = new System.Windows.Forms.Label();
      timer_Propagation = new System.Windows.Forms.Timer( this.components );
      button_Peak_I = new System.Windows.Forms.Button();
      timer_Auto_Propagate = new System.Windows.Forms.Timer( this.components );
      groupBox6 = new System.Windows.Forms.GroupBox();
      label7 = new System.Windows.Forms.Label();
      label_run_count = new System.Windows.Forms.Label();
      label23 = new System.Windows.Forms.Label();
      button_Reset = new System.Windows.Forms.Button();
      button_Pause = new System.Windows.Forms.Button();
      label_AutoProbCount = new System.Windows.Forms.Label();
      label22 = new System.Windows.Forms.Label();
      numericUpDown_AutoPropTo = new System.Windows.Forms.NumericUpDown();
      radioButton_Auto_No = new System.Windows.Forms.RadioButton();
      radioButton_Auto_Yes = new System.Windows.Forms.RadioButton();
      pictureBox5 = new System.Windows.Forms.PictureBox();
      this.timer_pre_propagate = new System.Windows.Forms.Timer( this.components );
      pictureBox6 = new System.Windows.Forms.PictureBox();
      groupBox_output = new System.Windows.Forms.GroupBox();
      linkLabel1 = new System.Windows.Forms.LinkLabel();
      textBox_IandPhase = new System.Windows.Forms.TextBox();
      label_dimension = new System.Windows.Forms.Label();
      groupBox9 = new System.Windows.Forms.GroupBox();
      groupBox13 = new System.Windows.Forms.GroupBox();
      groupBox14 = new System.Windows.Forms.GroupBox();
      groupBox15 = new System.Windows.Forms.GroupBox();
      lineShape14 = new Microsoft.VisualBasic.PowerPacks.LineShape();
      lineShape13 = new Microsoft.VisualBasic.PowerPacks.LineShape();
      lineShape11 = new Microsoft.VisualBasic.PowerPacks.LineShape();
      lineShape10 = new Microsoft.VisualBasic.PowerPacks.LineShape();
      lineShape12 = new Microsoft.VisualBasic.PowerPacks.LineShape();
      lineShape3 = new Microsoft.VisualBasic.PowerPacks.LineShape();
      shapeContainer2 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
      textBox1 = new System.Windows.Forms.TextBox();
      this.menuStrip1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(PictureBox1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(PictureBox2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(PictureBox3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(PictureBox4)).BeginInit();
      groupBox1.SuspendLayout();
      groupBox4.SuspendLayout();
      groupBox_Status_Info.SuspendLayout();
      groupBox3.SuspendLayout();
      groupBox_OtherInfo.SuspendLayout();
      groupBox5.SuspendLayout();
      groupBox10.SuspendLayout();
      groupBox_Prop.SuspendLayout();
      groupBox8.SuspendLayout();
      groupBox7.SuspendLayout();
      groupBox2.SuspendLayout();
      groupBox12.SuspendLayout();
      groupBox11.SuspendLayout();
      groupBox6.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(numericUpDown_AutoPropTo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(pictureBox5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(pictureBox6)).BeginInit();
      groupBox_output.SuspendLayout();
      groupBox9.SuspendLayout();
      groupBox13.SuspendLayout();
      groupBox14.SuspendLayout();
      groupBox15.SuspendLayout();
      this.SuspendLayout();
      // 
      // FileToolStripMenuItem
      // 
      this.FileToolStripMenuItem.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveFileToolStripMenuItem,
            this.saveImagesToolStripMenuItem,
            this.exitToolStripMenuItem} );
      this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
      this.FileToolStripMenuItem.Size = new System.Drawing.Size( 37, 20 );
      this.FileToolStripMenuItem.Text = "&File";
      // 
      // openToolStripMenuItem
      // 
      this.openToolStripMenuItem.Name = "openToolStripMenuItem";
      this.openToolStripMenuItem.Size = new System.Drawing.Size( 346, 22 );
      this.openToolStripMenuItem.Text = "&Open Project";
      this.openToolStripMenuItem.Click += new System.EventHandler( this.openToolStripMenuItem_Click );
      // 
      // saveFileToolStripMenuItem
      // 
      this.saveFileToolStripMenuItem.Name = "saveFileToolStripMenuItem";
      this.saveFileToolStripMenuItem.Size = new System.Drawing.Size( 346, 22 );
      this.saveFileToolStripMenuItem.Text = "Save &Project";
      this.saveFileToolStripMenuItem.Click += new System.EventHandler( this.saveFileToolStripMenuItem_Click );
      // 
      // saveImagesToolStripMenuItem
      // 
      this.saveImagesToolStripMenuItem.Name = "saveImagesToolStripMenuItem";
      this.saveImagesToolStripMenuItem.Size = new System.Drawing.Size( 346, 22 );
      this.saveImagesToolStripMenuItem.Text = "Save all &Images as BMP files using Same Base Name";
      this.saveImagesToolStripMenuItem.Click += new System.EventHandler( this.Save_Images_ToolStripMenuItem_Click );
      // 
      // exitToolStripMenuItem
      // 
      this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
      this.exitToolStripMenuItem.Size = new System.Drawing.Size( 346, 22 );
      this.exitToolStripMenuItem.Text = "E&xit";
      this.exitToolStripMenuItem.Click += new System.EventHandler( this.exitToolStripMenuItem_Click );
      // 
      // step1ToolStripMenuItem
      // 
      this.step1ToolStripMenuItem.Name = "step1ToolStripMenuItem";
      this.step1ToolStripMenuItem.Size = new System.Drawing.Size( 128, 20 );
      this.step1ToolStripMenuItem.Text = "Step &1 (Initial Values)";
      this.step1ToolStripMenuItem.Click += new System.EventHandler( this.step1ToolStripMenuItem_Click );
      // 
      // step2ToolStripMenuItem
      // 
      this.step2ToolStripMenuItem.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.rectangularToolStripMenuItem,
            this.circularToolStripMenuItem,
            this.hexagonalToolStripMenuItem,
            this.concentricToolStripMenuItem,
            this.segmentedHexToolStripMenuItem,
            this.taperedFiberToolStripMenuItem,
            this.quadraticIndexToolStripMenuItem} );
      this.step2ToolStripMenuItem.Name = "step2ToolStripMenuItem";
      this.step2ToolStripMenuItem.Size = new System.Drawing.Size( 110, 20 );
      this.step2ToolStripMenuItem.Text = "Step &2 (Structure)";
      this.step2ToolStripMenuItem.Click += new System.EventHandler( this.step2ToolStripMenuItem_Click );
      // 
      // rectangularToolStripMenuItem
      // 
      this.rectangularToolStripMenuItem.Name = "rectangularToolStripMenuItem";
      this.rectangularToolStripMenuItem.Size = new System.Drawing.Size( 179, 22 );
      this.rectangularToolStripMenuItem.Text = "Rectangular (or Rib)";
      this.rectangularToolStripMenuItem.Click += new System.EventHandler( this.rectangularToolStripMenuItem_Click );
      // 
      // circularToolStripMenuItem
      // 
      this.circularToolStripMenuItem.Name = "circularToolStripMenuItem";
      this.circularToolStripMenuItem.Size = new System.Drawing.Size( 179, 22 );
      this.circularToolStripMenuItem.Text = "Circular";
      this.circularToolStripMenuItem.Click += new System.EventHandler( this.circularToolStripMenuItem_Click );
      // 
      // hexagonalToolStripMenuItem
      // 
      this.hexagonalToolStripMenuItem.Name = "hexagonalToolStripMenuItem";
      this.hexagonalToolStripMenuItem.Size = new System.Drawing.Size( 179, 22 );
      this.hexagonalToolStripMenuItem.Text = "Hexagonal";
      this.hexagonalToolStripMenuItem.Click += new System.EventHandler( this.hexagonalToolStripMenuItem_Click );
      // 
      // concentricToolStripMenuItem
      // 
      this.concentricToolStripMenuItem.Name = "concentricToolStripMenuItem";
      this.concentricToolStripMenuItem.Size = new System.Drawing.Size( 179, 22 );
      this.concentricToolStripMenuItem.Text = "Concentric";
      this.concentricToolStripMenuItem.Click += new System.EventHandler( this.concentricToolStripMenuItem_Click );
      // 
      // segmentedHexToolStripMenuItem
      // 
      this.segmentedHexToolStripMenuItem.Name = "segmentedHexToolStripMenuItem";
      this.segmentedHexToolStripMenuItem.Size = new System.Drawing.Size( 179, 22 );
      this.segmentedHexToolStripMenuItem.Text = "Segmented Hex";
      this.segmentedHexToolStripMenuItem.Click += new System.EventHandler( this.segmentedHexToolStripMenuItem_Click );
      // 
      // taperedFiberToolStripMenuItem
      // 
      this.taperedFiberToolStripMenuItem.Name = "taperedFiberToolStripMenuItem";
      this.taperedFiberToolStripMenuItem.Size = new System.Drawing.Size( 179, 22 );
      this.taperedFiberToolStripMenuItem.Text = "Tapered Fiber";
      this.taperedFiberToolStripMenuItem.Click += new System.EventHandler( this.taperedFiberToolStripMenuItem_Click );
      // 
      // quadraticIndexToolStripMenuItem
      // 
      this.quadraticIndexToolStripMenuItem.Name = "quadraticIndexToolStripMenuItem";
      this.quadraticIndexToolStripMenuItem.Size = new System.Drawing.Size( 179, 22 );
      this.quadraticIndexToolStripMenuItem.Text = "Graded Index";
      this.quadraticIndexToolStripMenuItem.Click += new System.EventHandler( this.quadraticIndexToolStripMenuItem_Click );
      // 
      // step3ToolStripMenuItem
      // 
      this.step3ToolStripMenuItem.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.gaussianToolStripMenuItem,
            this.gaussian2ToolStripMenuItem,
            this.FieldFileToolStripMenuItem,
            this.calculatedModeForSingleCoreSIFToolStripMenuItem,
            this.useExistingOutputForInputToolStripMenuItem} );
      this.step3ToolStripMenuItem.Name = "step3ToolStripMenuItem";
      this.step3ToolStripMenuItem.Size = new System.Drawing.Size( 90, 20 );
      this.step3ToolStripMenuItem.Text = "Step &3 (Input)";
      this.step3ToolStripMenuItem.Click += new System.EventHandler( this.step3ToolStripMenuItem_Click );
      // 
      // gaussianToolStripMenuItem
      // 
      this.gaussianToolStripMenuItem.Name = "gaussianToolStripMenuItem";
      this.gaussianToolStripMenuItem.Size = new System.Drawing.Size( 226, 22 );
      this.gaussianToolStripMenuItem.Text = "&Gaussian";
      this.gaussianToolStripMenuItem.Click += new System.EventHandler( this.gaussianToolStripMenuItem_Click );
      // 
      // gaussian2ToolStripMenuItem
      // 
      this.gaussian2ToolStripMenuItem.Name = "gaussian2ToolStripMenuItem";
      this.gaussian2ToolStripMenuItem.Size = new System.Drawing.Size( 226, 22 );
      this.gaussian2ToolStripMenuItem.Text = "Gaussian 2";
      this.gaussian2ToolStripMenuItem.Click += new System.EventHandler( this.gaussian2ToolStripMenuItem_Click );
      // 
      // FieldFileToolStripMenuItem
      // 
      this.FieldFileToolStripMenuItem.Name = "FieldFileToolStripMenuItem";
      this.FieldFileToolStripMenuItem.Size = new System.Drawing.Size( 226, 22 );
      this.FieldFileToolStripMenuItem.Text = "Field File (.ogx or .igx)";
      this.FieldFileToolStripMenuItem.Click += new System.EventHandler( this.FieldFileToolStripMenuItem_Click );
      // 
      // calculatedModeForSingleCoreSIFToolStripMenuItem
      // 
      this.calculatedModeForSingleCoreSIFToolStripMenuItem.Name = "calculatedModeForSingleCoreSIFToolStripMenuItem";
      this.calculatedModeForSingleCoreSIFToolStripMenuItem.Size = new System.Drawing.Size( 226, 22 );
      this.calculatedModeForSingleCoreSIFToolStripMenuItem.Text = "Calculated SIF &Mode";
      this.calculatedModeForSingleCoreSIFToolStripMenuItem.Click += new System.EventHandler( this.calculatedModeForSingleCoreSIFToolStripMenuItem_Click );
      // 
      // useExistingOutputForInputToolStripMenuItem
      // 
      this.useExistingOutputForInputToolStripMenuItem.Name = "useExistingOutputForInputToolStripMenuItem";
      this.useExistingOutputForInputToolStripMenuItem.Size = new System.Drawing.Size( 226, 22 );
      this.useExistingOutputForInputToolStripMenuItem.Text = "Use Current Output for Input";
      this.useExistingOutputForInputToolStripMenuItem.Click += new System.EventHandler( this.useExistingOutputForInputToolStripMenuItem_Click );
      // 
      // step4ToolStripMenuItem
      // 
      this.step4ToolStripMenuItem.Name = "step4ToolStripMenuItem";
      this.step4ToolStripMenuItem.Size = new System.Drawing.Size( 127, 20 );
      this.step4ToolStripMenuItem.Text = "Step &4 (Propagation)";
      this.step4ToolStripMenuItem.Click += new System.EventHandler( this.step4ToolStripMenuItem_Click );
      // 
      // menuStrip1
      // 
      this.menuStrip1.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.FileToolStripMenuItem,
            this.step1ToolStripMenuItem,
            this.step2ToolStripMenuItem,
            this.step3ToolStripMenuItem,
            this.step4ToolStripMenuItem,
            this.toolStripMenuItem_Advanced_Options,
            this.aboutToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.purchaseLicenseToolStripMenuItem} );
      this.menuStrip1.Location = new System.Drawing.Point( 0, 0 );
      this.menuStrip1.Name = "menuStrip1";
      this.menuStrip1.Size = new System.Drawing.Size( 1012, 24 );
      this.menuStrip1.TabIndex = 0;
      this.menuStrip1.Text = "menuStrip1";
      // 
      // toolStripMenuItem_Advanced_Options
      // 
      this.toolStripMenuItem_Advanced_Options.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.nonlinearIndexToolStripMenuItem,
            this.manualQSelectionToolStripMenuItem,
            this.videoFramesToolStripMenuItem,
            this.gainSaturationToolStripMenuItem,
            this.plotVeffAndNeffForPCFToolStripMenuItem,
            this.findFundamentalModeUsingImagZPropagationToolStripMenuItem,
            this.manualRadiusForPowerCalculationsToolStripMenuItem,
            this.chooseResolutionToolStripMenuItem,
            this.manualReferenceIndexToolStripMenuItem} );
      this.toolStripMenuItem_Advanced_Options.Name = "toolStripMenuItem_Advanced_Options";
      this.toolStripMenuItem_Advanced_Options.Size = new System.Drawing.Size( 117, 20 );
      this.toolStripMenuItem_Advanced_Options.Text = "&Advanced Options";
      this.toolStripMenuItem_Advanced_Options.Click += new System.EventHandler( this.toolStripMenuItem_Advanced_Options_Click );
      // 
      // nonlinearIndexToolStripMenuItem
      // 
      this.nonlinearIndexToolStripMenuItem.Name = "nonlinearIndexToolStripMenuItem";
      this.nonlinearIndexToolStripMenuItem.Size = new System.Drawing.Size( 274, 22 );
      this.nonlinearIndexToolStripMenuItem.Text = "&Nonlinear Index";
      this.nonlinearIndexToolStripMenuItem.Click += new System.EventHandler( this.nonlinearIndexToolStripMenuItem_Click );
      // 
      // manualQSelectionToolStripMenuItem
      // 
      this.manualQSelectionToolStripMenuItem.Name = "manualQSelectionToolStripMenuItem";
      this.manualQSelectionToolStripMenuItem.Size = new System.Drawing.Size( 274, 22 );
      this.manualQSelectionToolStripMenuItem.Text = "&Manual Q Selection";
      this.manualQSelectionToolStripMenuItem.Click += new System.EventHandler( this.manualQSelectionToolStripMenuItem_Click );
      // 
      // videoFramesToolStripMenuItem
      // 
      this.videoFramesToolStripMenuItem.Name = "videoFramesToolStripMenuItem";
      this.videoFramesToolStripMenuItem.Size = new System.Drawing.Size( 274, 22 );
      this.videoFramesToolStripMenuItem.Text = "&Auto Image Save";
      this.videoFramesToolStripMenuItem.Click += new System.EventHandler( this.videoFramesToolStripMenuItem_Click );
      // 
      // gainSaturationToolStripMenuItem
      // 
      this.gainSaturationToolStripMenuItem.Name = "gainSaturationToolStripMenuItem";
      this.gainSaturationToolStripMenuItem.Size = new System.Drawing.Size( 274, 22 );
      this.gainSaturationToolStripMenuItem.Text = "&Gain Saturation";
      this.gainSaturationToolStripMenuItem.Click += new System.EventHandler( this.gainSaturationToolStripMenuItem_Click );
      // 
      // plotVeffAndNeffForPCFToolStripMenuItem
      // 
      this.plotVeffAndNeffForPCFToolStripMenuItem.Name = "plotVeffAndNeffForPCFToolStripMenuItem";
      this.plotVeffAndNeffForPCFToolStripMenuItem.Size = new System.Drawing.Size( 274, 22 );
      this.plotVeffAndNeffForPCFToolStripMenuItem.Text = "&Plot V and n(FSM) for PCF";
      this.plotVeffAndNeffForPCFToolStripMenuItem.Click += new System.EventHandler( this.plotVeffAndNeffForPCFToolStripMenuItem_Click );
      // 
      // findFundamentalModeUsingImagZPropagationToolStripMenuItem
      // 
      this.findFundamentalModeUsingImagZPropagationToolStripMenuItem.Name = "findFundamentalModeUsingImagZPropagationToolStripMenuItem";
      this.findFundamentalModeUsingImagZPropagationToolStripMenuItem.Size = new System.Drawing.Size( 274, 22 );
      this.findFundamentalModeUsingImagZPropagationToolStripMenuItem.Text = "&Imaginary Z-axis Propagation";
      this.findFundamentalModeUsingImagZPropagationToolStripMenuItem.Click += new System.EventHandler( this.findFundamentalModeUsingImagZPropagationToolStripMenuItem_Click );
      // 
      // manualRadiusForPowerCalculationsToolStripMenuItem
      // 
      this.manualRadiusForPowerCalculationsToolStripMenuItem.Name = "manualRadiusForPowerCalculationsToolStripMenuItem";
      this.manualRadiusForPowerCalculationsToolStripMenuItem.Size = new System.Drawing.Size( 274, 22 );
      this.manualRadiusForPowerCalculationsToolStripMenuItem.Text = "&Choose Radius for Power Calculations";
      this.manualRadiusForPowerCalculationsToolStripMenuItem.Click += new System.EventHandler( this.manualRadiusForPowerCalculationsToolStripMenuItem_Click );
      // 
      // chooseResolutionToolStripMenuItem
      // 
      this.chooseResolutionToolStripMenuItem.Name = "chooseResolutionToolStripMenuItem";
      this.chooseResolutionToolStripMenuItem.Size = new System.Drawing.Size( 274, 22 );
      this.chooseResolutionToolStripMenuItem.Text = "&Resolution";
      this.chooseResolutionToolStripMenuItem.Click += new System.EventHandler( this.chooseResolutionToolStripMenuItem_Click );
      // 
      // manualReferenceIndexToolStripMenuItem
      // 
      this.manualReferenceIndexToolStripMenuItem.Name = "manualReferenceIndexToolStripMenuItem";
      this.manualReferenceIndexToolStripMenuItem.Size = new System.Drawing.Size( 274, 22 );
      this.manualReferenceIndexToolStripMenuItem.Text = "Manual Reference Index";
      this.manualReferenceIndexToolStripMenuItem.Click += new System.EventHandler( this.manualReferenceIndexToolStripMenuItem_Click );
      // 
      // aboutToolStripMenuItem
      // 
      this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
      this.aboutToolStripMenuItem.Size = new System.Drawing.Size( 52, 20 );
      this.aboutToolStripMenuItem.Text = "&About";
      this.aboutToolStripMenuItem.Click += new System.EventHandler( this.aboutToolStripMenuItem_Click );
      // 
      // helpToolStripMenuItem
      // 
      this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
      this.helpToolStripMenuItem.Size = new System.Drawing.Size( 44, 20 );
      this.helpToolStripMenuItem.Text = "&Help";
      this.helpToolStripMenuItem.Click += new System.EventHandler( this.helpToolStripMenuItem_Click );
      // 
      // purchaseLicenseToolStripMenuItem
      // 
      this.purchaseLicenseToolStripMenuItem.Name = "purchaseLicenseToolStripMenuItem";
      this.purchaseLicenseToolStripMenuItem.Size = new System.Drawing.Size( 109, 20 );
      this.purchaseLicenseToolStripMenuItem.Text = "Purchase License";
      this.purchaseLicenseToolStripMenuItem.Click += new System.EventHandler( this.purchaseLicenseToolStripMenuItem_Click );
      // 
      // button_Propagate
      // 
      this.button_Propagate.BackColor = System.Drawing.Color.Red;
      this.button_Propagate.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      this.button_Propagate.ForeColor = System.Drawing.SystemColors.MenuText;
      this.button_Propagate.Location = new System.Drawing.Point( 7, 22 );
      this.button_Propagate.Name = "button_Propagate";
      this.button_Propagate.Size = new System.Drawing.Size( 100, 77 );
      this.button_Propagate.TabIndex = 5;
      this.button_Propagate.Text = "Propagate  or Solve";
      this.button_Propagate.UseVisualStyleBackColor = false;
      this.button_Propagate.EnabledChanged += new System.EventHandler( this.button_Propagate_EnabledChanged );
      this.button_Propagate.Click += new System.EventHandler( this.button_Propagate_Click );
      // 
      // textBox_Project_Name
      // 
      this.textBox_Project_Name.BackColor = System.Drawing.SystemColors.Menu;
      this.textBox_Project_Name.Font = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      this.textBox_Project_Name.Location = new System.Drawing.Point( 9, 19 );
      this.textBox_Project_Name.Name = "textBox_Project_Name";
      this.textBox_Project_Name.Size = new System.Drawing.Size( 398, 26 );
      this.textBox_Project_Name.TabIndex = 0;
      // 
      // PictureBox1
      // 
      PictureBox1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
      PictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      PictureBox1.Location = new System.Drawing.Point( 5, 16 );
      PictureBox1.Margin = new System.Windows.Forms.Padding( 2 );
      PictureBox1.Name = "PictureBox1";
      PictureBox1.Size = new System.Drawing.Size( 201, 201 );
      PictureBox1.TabIndex = 22;
      PictureBox1.TabStop = false;
      PictureBox1.DoubleClick += new System.EventHandler( this.PictureBox1_DoubleClick );
      // 
      // PictureBox2
      // 
      PictureBox2.BackColor = System.Drawing.SystemColors.ControlDarkDark;
      PictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      PictureBox2.Location = new System.Drawing.Point( 6, 16 );
      PictureBox2.Margin = new System.Windows.Forms.Padding( 2 );
      PictureBox2.Name = "PictureBox2";
      PictureBox2.Size = new System.Drawing.Size( 201, 201 );
      PictureBox2.TabIndex = 23;
      PictureBox2.TabStop = false;
      PictureBox2.DoubleClick += new System.EventHandler( this.PictureBox2_DoubleClick );
      // 
      // PictureBox3
      // 
      PictureBox3.BackColor = System.Drawing.SystemColors.ControlDarkDark;
      PictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      PictureBox3.Location = new System.Drawing.Point( 6, 16 );
      PictureBox3.Margin = new System.Windows.Forms.Padding( 2 );
      PictureBox3.Name = "PictureBox3";
      PictureBox3.Size = new System.Drawing.Size( 201, 201 );
      PictureBox3.TabIndex = 24;
      PictureBox3.TabStop = false;
      PictureBox3.DoubleClick += new System.EventHandler( this.PictureBox3_DoubleClick );
      // 
      // PictureBox4
      // 
      PictureBox4.BackColor = System.Drawing.SystemColors.ControlDarkDark;
      PictureBox4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      PictureBox4.Location = new System.Drawing.Point( 6, 16 );
      PictureBox4.Margin = new System.Windows.Forms.Padding( 2 );
      PictureBox4.Name = "PictureBox4";
      PictureBox4.Size = new System.Drawing.Size( 201, 201 );
      PictureBox4.TabIndex = 25;
      PictureBox4.TabStop = false;
      PictureBox4.DoubleClick += new System.EventHandler( this.PictureBox4_DoubleClick );
      PictureBox4.MouseClick += new System.Windows.Forms.MouseEventHandler( this.PictureBox4_MouseClick );
      // 
      // radioButton1
      // 
      radioButton1.AutoSize = true;
      radioButton1.ForeColor = System.Drawing.Color.Black;
      radioButton1.Location = new System.Drawing.Point( 13, 18 );
      radioButton1.Name = "radioButton1";
      radioButton1.Size = new System.Drawing.Size( 72, 17 );
      radioButton1.TabIndex = 0;
      radioButton1.Text = "Grayscale";
      radioButton1.UseVisualStyleBackColor = true;
      radioButton1.CheckedChanged += new System.EventHandler( this.radioButton1_CheckedChanged );
      // 
      // radioButton2
      // 
      radioButton2.AutoSize = true;
      radioButton2.Checked = true;
      radioButton2.ForeColor = System.Drawing.Color.Black;
      radioButton2.Location = new System.Drawing.Point( 13, 39 );
      radioButton2.Name = "radioButton2";
      radioButton2.Size = new System.Drawing.Size( 49, 17 );
      radioButton2.TabIndex = 1;
      radioButton2.TabStop = true;
      radioButton2.Text = "Color";
      radioButton2.UseVisualStyleBackColor = true;
      radioButton2.CheckedChanged += new System.EventHandler( this.radioButton2_CheckedChanged );
      // 
      // groupBox1
      // 
      groupBox1.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192))))  );
      groupBox1.Controls.Add( groupBox4 );
      groupBox1.Controls.Add( label17 );
      groupBox1.Controls.Add( hScrollBar_display_threshold );
      groupBox1.Controls.Add( radioButton1 );
      groupBox1.Controls.Add( radioButton2 );
      groupBox1.ForeColor = System.Drawing.Color.Black;
      groupBox1.Location = new System.Drawing.Point( 710, 34 );
      groupBox1.Name = "groupBox1";
      groupBox1.Size = new System.Drawing.Size( 294, 100 );
      groupBox1.TabIndex = 1;
      groupBox1.TabStop = false;
      groupBox1.Text = "Display";
      // 
      // groupBox4
      // 
      groupBox4.Controls.Add( radioButton_NonLinearI );
      groupBox4.Controls.Add( radioButton_LinearI );
      groupBox4.Location = new System.Drawing.Point( 122, 0 );
      groupBox4.Name = "groupBox4";
      groupBox4.Size = new System.Drawing.Size( 172, 56 );
      groupBox4.TabIndex = 2;
      groupBox4.TabStop = false;
      // 
      // radioButton_NonLinearI
      // 
      radioButton_NonLinearI.AutoSize = true;
      radioButton_NonLinearI.Location = new System.Drawing.Point( 12, 33 );
      radioButton_NonLinearI.Name = "radioButton_NonLinearI";
      radioButton_NonLinearI.Size = new System.Drawing.Size( 112, 17 );
      radioButton_NonLinearI.TabIndex = 1;
      radioButton_NonLinearI.Text = "Nonlinear Intensity";
      radioButton_NonLinearI.UseVisualStyleBackColor = true;
      radioButton_NonLinearI.CheckedChanged += new System.EventHandler( this.radioButton_NonLinearI_CheckedChanged );
      // 
      // radioButton_LinearI
      // 
      radioButton_LinearI.AutoSize = true;
      radioButton_LinearI.Checked = true;
      radioButton_LinearI.Location = new System.Drawing.Point( 12, 12 );
      radioButton_LinearI.Name = "radioButton_LinearI";
      radioButton_LinearI.Size = new System.Drawing.Size( 96, 17 );
      radioButton_LinearI.TabIndex = 0;
      radioButton_LinearI.TabStop = true;
      radioButton_LinearI.Text = "Linear Intensity";
      radioButton_LinearI.UseVisualStyleBackColor = true;
      radioButton_LinearI.CheckedChanged += new System.EventHandler( this.radioButton_LinearI_CheckedChanged );
      // 
      // label17
      // 
      label17.AutoSize = true;
      label17.ForeColor = System.Drawing.Color.Black;
      label17.Location = new System.Drawing.Point( 69, 59 );
      label17.Name = "label17";
      label17.Size = new System.Drawing.Size( 119, 13 );
      label17.TabIndex = 30;
      label17.Text = "Peak Display Threshold";
      // 
      // hScrollBar_display_threshold
      // 
      hScrollBar_display_threshold.AccessibleName = "PDT";
      hScrollBar_display_threshold.Location = new System.Drawing.Point( 6, 73 );
      hScrollBar_display_threshold.Minimum = 10;
      hScrollBar_display_threshold.Name = "hScrollBar_display_threshold";
      hScrollBar_display_threshold.Size = new System.Drawing.Size( 274, 20 );
      hScrollBar_display_threshold.TabIndex = 3;
      hScrollBar_display_threshold.TabStop = true;
      hScrollBar_display_threshold.Value = 100;
      hScrollBar_display_threshold.Scroll += new System.Windows.Forms.ScrollEventHandler( this.hScrollBar_display_threshold_Scroll );
      // 
      // groupBox_Status_Info
      // 
      groupBox_Status_Info.BackColor = System.Drawing.Color.PowderBlue;
      groupBox_Status_Info.Controls.Add( progressBar1 );
      groupBox_Status_Info.Controls.Add( label_Status );
      groupBox_Status_Info.Controls.Add( label_AutoSaveON );
      groupBox_Status_Info.ForeColor = System.Drawing.Color.Black;
      groupBox_Status_Info.Location = new System.Drawing.Point( 11, 34 );
      groupBox_Status_Info.Name = "groupBox_Status_Info";
      groupBox_Status_Info.Size = new System.Drawing.Size( 283, 100 );
      groupBox_Status_Info.TabIndex = 30;
      groupBox_Status_Info.TabStop = false;
      groupBox_Status_Info.Text = "Status Information";
      // 
      // progressBar1
      // 
      progressBar1.Location = new System.Drawing.Point( 11, 64 );
      progressBar1.Name = "progressBar1";
      progressBar1.Size = new System.Drawing.Size( 266, 29 );
      progressBar1.TabIndex = 95;
      progressBar1.Visible = false;
      // 
      // label_Status
      // 
      label_Status.AutoSize = true;
      label_Status.Font = new System.Drawing.Font( "Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      label_Status.ForeColor = System.Drawing.Color.Black;
      label_Status.Location = new System.Drawing.Point( 8, 15 );
      label_Status.Name = "label_Status";
      label_Status.Size = new System.Drawing.Size( 214, 24 );
      label_Status.TabIndex = 94;
      label_Status.Text = "Processing--Please Wait";
      // 
      // label_AutoSaveON
      // 
      label_AutoSaveON.AutoSize = true;
      label_AutoSaveON.Font = new System.Drawing.Font( "Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      label_AutoSaveON.ForeColor = System.Drawing.Color.Black;
      label_AutoSaveON.Location = new System.Drawing.Point( 6, 39 );
      label_AutoSaveON.Name = "label_AutoSaveON";
      label_AutoSaveON.Size = new System.Drawing.Size( 197, 24 );
      label_AutoSaveON.TabIndex = 93;
      label_AutoSaveON.Text = "Image Autosave is ON";
      label_AutoSaveON.Visible = false;
      // 
      // groupBox3
      // 
      groupBox3.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192))))  );
      groupBox3.Controls.Add( label21 );
      groupBox3.Controls.Add( label20 );
      groupBox3.Controls.Add( textBox_Project_Name );
      groupBox3.ForeColor = System.Drawing.Color.Black;
      groupBox3.Location = new System.Drawing.Point( 294, 34 );
      groupBox3.Name = "groupBox3";
      groupBox3.Size = new System.Drawing.Size( 416, 100 );
      groupBox3.TabIndex = 0;
      groupBox3.TabStop = false;
      groupBox3.Text = "Project Name:";
      // 
      // label21
      // 
      label21.AutoSize = true;
      label21.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      label21.ForeColor = System.Drawing.Color.Black;
      label21.Location = new System.Drawing.Point( 5, 71 );
      label21.Name = "label21";
      label21.Size = new System.Drawing.Size( 388, 16 );
      label21.TabIndex = 3;
      label21.Text = "units are W/m^2.  Double click image to save as BMP image file.";
      // 
      // label20
      // 
      label20.AutoSize = true;
      label20.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      label20.ForeColor = System.Drawing.Color.Black;
      label20.Location = new System.Drawing.Point( 6, 52 );
      label20.Name = "label20";
      label20.Size = new System.Drawing.Size( 383, 16 );
      label20.TabIndex = 2;
      label20.Text = "Distance units are meters, power units are Watts, and irradiance";
      // 
      // label1
      // 
      label1.AutoSize = true;
      label1.Location = new System.Drawing.Point( 424, 53 );
      label1.Name = "label1";
      label1.Size = new System.Drawing.Size( 134, 13 );
      label1.TabIndex = 32;
      label1.Text = "Harmonic Exp.Terms (Q) = ";
      // 
      // groupBox_OtherInfo
      // 
      groupBox_OtherInfo.BackColor = System.Drawing.Color.PowderBlue;
      groupBox_OtherInfo.Controls.Add( groupBox5 );
      groupBox_OtherInfo.Controls.Add( label_Eff_Core_Index );
      groupBox_OtherInfo.Controls.Add( label32 );
      groupBox_OtherInfo.Controls.Add( label_RefIndex );
      groupBox_OtherInfo.Controls.Add( label33 );
      groupBox_OtherInfo.Controls.Add( label31 );
      groupBox_OtherInfo.Controls.Add( label_Res );
      groupBox_OtherInfo.Controls.Add( label_Res_l );
      groupBox_OtherInfo.Controls.Add( label_Time );
      groupBox_OtherInfo.Controls.Add( label_time_l );
      groupBox_OtherInfo.Controls.Add( label_Mode_eff_index );
      groupBox_OtherInfo.Controls.Add( label_Mode_Index );
      groupBox_OtherInfo.Controls.Add( label_Silica_Index );
      groupBox_OtherInfo.Controls.Add( label_SilicaIndex );
      groupBox_OtherInfo.Controls.Add( groupBox10 );
      groupBox_OtherInfo.Controls.Add( groupBox_Prop );
      groupBox_OtherInfo.Controls.Add( groupBox8 );
      groupBox_OtherInfo.Controls.Add( groupBox7 );
      groupBox_OtherInfo.Controls.Add( groupBox2 );
      groupBox_OtherInfo.Controls.Add( label_MQ );
      groupBox_OtherInfo.Controls.Add( label_Q );
      groupBox_OtherInfo.Controls.Add( label_Input_Type );
      groupBox_OtherInfo.Controls.Add( label_Bend_Radius );
      groupBox_OtherInfo.Controls.Add( label_wavelength );
      groupBox_OtherInfo.Controls.Add( label16 );
      groupBox_OtherInfo.Controls.Add( label12 );
      groupBox_OtherInfo.Controls.Add( label10 );
      groupBox_OtherInfo.Controls.Add( label1 );
      groupBox_OtherInfo.ForeColor = System.Drawing.Color.Black;
      groupBox_OtherInfo.Location = new System.Drawing.Point( 124, 395 );
      groupBox_OtherInfo.Name = "groupBox_OtherInfo";
      groupBox_OtherInfo.Size = new System.Drawing.Size( 880, 290 );
      groupBox_OtherInfo.TabIndex = 33;
      groupBox_OtherInfo.TabStop = false;
      groupBox_OtherInfo.Text = "Other Info";
      // 
      // groupBox5
      // 
      groupBox5.Controls.Add( label_Mode );
      groupBox5.Controls.Add( label_IorH );
      groupBox5.Controls.Add( label_Isat );
      groupBox5.Controls.Add( label_GS );
      groupBox5.Controls.Add( label_n2 );
      groupBox5.Controls.Add( label_ni );
      groupBox5.Location = new System.Drawing.Point( 426, 92 );
      groupBox5.Name = "groupBox5";
      groupBox5.Size = new System.Drawing.Size( 233, 61 );
      groupBox5.TabIndex = 123;
      groupBox5.TabStop = false;
      groupBox5.Text = "Nonlinear Effects";
      // 
      // label_Mode
      // 
      label_Mode.AutoSize = true;
      label_Mode.Font = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      label_Mode.ForeColor = System.Drawing.Color.Red;
      label_Mode.Location = new System.Drawing.Point( 137, 23 );
      label_Mode.Name = "label_Mode";
      label_Mode.Size = new System.Drawing.Size( 62, 20 );
      label_Mode.TabIndex = 103;
      label_Mode.Text = "Mode 0";
      label_Mode.Visible = false;
      // 
      // label_IorH
      // 
      label_IorH.AutoSize = true;
      label_IorH.Font = new System.Drawing.Font( "Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      label_IorH.ForeColor = System.Drawing.Color.Red;
      label_IorH.Location = new System.Drawing.Point( 100, 37 );
      label_IorH.Name = "label_IorH";
      label_IorH.Size = new System.Drawing.Size( 15, 14 );
      label_IorH.TabIndex = 102;
      label_IorH.Text = "H";
      // 
      // label_Isat
      // 
      label_Isat.AutoSize = true;
      label_Isat.ForeColor = System.Drawing.Color.Red;
      label_Isat.Location = new System.Drawing.Point( 39, 37 );
      label_Isat.Name = "label_Isat";
      label_Isat.Size = new System.Drawing.Size( 13, 13 );
      label_Isat.TabIndex = 101;
      label_Isat.Text = "0";
      // 
      // label_GS
      // 
      label_GS.AutoSize = true;
      label_GS.ForeColor = System.Drawing.Color.Red;
      label_GS.Location = new System.Drawing.Point( 8, 37 );
      label_GS.Name = "label_GS";
      label_GS.Size = new System.Drawing.Size( 36, 13 );
      label_GS.TabIndex = 100;
      label_GS.Text = "Isat = ";
      // 
      // label_n2
      // 
      label_n2.AutoSize = true;
      label_n2.ForeColor = System.Drawing.Color.Red;
      label_n2.Location = new System.Drawing.Point( 34, 18 );
      label_n2.Name = "label_n2";
      label_n2.Size = new System.Drawing.Size( 13, 13 );
      label_n2.TabIndex = 84;
      label_n2.Text = "0";
      // 
      // label_ni
      // 
      label_ni.AutoSize = true;
      label_ni.ForeColor = System.Drawing.Color.Red;
      label_ni.Location = new System.Drawing.Point( 8, 18 );
      label_ni.Name = "label_ni";
      label_ni.Size = new System.Drawing.Size( 31, 13 );
      label_ni.TabIndex = 83;
      label_ni.Text = "n2 = ";
      // 
      // label_Eff_Core_Index
      // 
      label_Eff_Core_Index.AutoSize = true;
      label_Eff_Core_Index.Location = new System.Drawing.Point( 125, 73 );
      label_Eff_Core_Index.Name = "label_Eff_Core_Index";
      label_Eff_Core_Index.Size = new System.Drawing.Size( 22, 13 );
      label_Eff_Core_Index.TabIndex = 122;
      label_Eff_Core_Index.Text = "1.4";
      // 
      // label32
      // 
      label32.AutoSize = true;
      label32.Location = new System.Drawing.Point( 9, 73 );
      label32.Name = "label32";
      label32.Size = new System.Drawing.Size( 115, 13 );
      label32.TabIndex = 121;
      label32.Text = "Effective Core Index = ";
      // 
      // label_RefIndex
      // 
      label_RefIndex.AutoSize = true;
      label_RefIndex.Location = new System.Drawing.Point( 103, 111 );
      label_RefIndex.Name = "label_RefIndex";
      label_RefIndex.Size = new System.Drawing.Size( 22, 13 );
      label_RefIndex.TabIndex = 120;
      label_RefIndex.Text = "1.4";
      // 
      // label33
      // 
      label33.AutoSize = true;
      label33.Location = new System.Drawing.Point( 9, 111 );
      label33.Name = "label33";
      label33.Size = new System.Drawing.Size( 98, 13 );
      label33.TabIndex = 119;
      label33.Text = "Reference Index = ";
      // 
      // label31
      // 
      label31.AutoSize = true;
      label31.Location = new System.Drawing.Point( 8, 260 );
      label31.Name = "label31";
      label31.Size = new System.Drawing.Size( 379, 13 );
      label31.TabIndex = 118;
      label31.Text = "Double click on any of the four graphic windows above to save as BMP image.";
      // 
      // label_Res
      // 
      label_Res.AutoSize = true;
      label_Res.Location = new System.Drawing.Point( 488, 36 );
      label_Res.Name = "label_Res";
      label_Res.Size = new System.Drawing.Size( 40, 13 );
      label_Res.TabIndex = 117;
      label_Res.Text = "Normal";
      // 
      // label_Res_l
      // 
      label_Res_l.AutoSize = true;
      label_Res_l.Location = new System.Drawing.Point( 424, 36 );
      label_Res_l.Name = "label_Res_l";
      label_Res_l.Size = new System.Drawing.Size( 66, 13 );
      label_Res_l.TabIndex = 116;
      label_Res_l.Text = "Resolution =";
      // 
      // label_Time
      // 
      label_Time.AutoSize = true;
      label_Time.Location = new System.Drawing.Point( 506, 72 );
      label_Time.Name = "label_Time";
      label_Time.Size = new System.Drawing.Size( 16, 13 );
      label_Time.TabIndex = 115;
      label_Time.Text = " 0";
      // 
      // label_time_l
      // 
      label_time_l.AutoSize = true;
      label_time_l.Location = new System.Drawing.Point( 424, 72 );
      label_time_l.Name = "label_time_l";
      label_time_l.Size = new System.Drawing.Size( 89, 13 );
      label_time_l.TabIndex = 114;
      label_time_l.Text = "Calculate Time = ";
      // 
      // label_Mode_eff_index
      // 
      label_Mode_eff_index.AutoSize = true;
      label_Mode_eff_index.Location = new System.Drawing.Point( 125, 92 );
      label_Mode_eff_index.Name = "label_Mode_eff_index";
      label_Mode_eff_index.Size = new System.Drawing.Size( 22, 13 );
      label_Mode_eff_index.TabIndex = 113;
      label_Mode_eff_index.Text = "1.4";
      // 
      // label_Mode_Index
      // 
      label_Mode_Index.AutoSize = true;
      label_Mode_Index.Location = new System.Drawing.Point( 9, 92 );
      label_Mode_Index.Name = "label_Mode_Index";
      label_Mode_Index.Size = new System.Drawing.Size( 120, 13 );
      label_Mode_Index.TabIndex = 112;
      label_Mode_Index.Text = "Mode Effective Index = ";
      // 
      // label_Silica_Index
      // 
      label_Silica_Index.AutoSize = true;
      label_Silica_Index.Location = new System.Drawing.Point( 84, 56 );
      label_Silica_Index.Name = "label_Silica_Index";
      label_Silica_Index.Size = new System.Drawing.Size( 22, 13 );
      label_Silica_Index.TabIndex = 111;
      label_Silica_Index.Text = "1.4";
      // 
      // label_SilicaIndex
      // 
      label_SilicaIndex.AutoSize = true;
      label_SilicaIndex.Location = new System.Drawing.Point( 9, 56 );
      label_SilicaIndex.Name = "label_SilicaIndex";
      label_SilicaIndex.Size = new System.Drawing.Size( 73, 13 );
      label_SilicaIndex.TabIndex = 110;
      label_SilicaIndex.Text = "Silica Index = ";
      // 
      // groupBox10
      // 
      groupBox10.Controls.Add( label_NormalizeWavelength );
      groupBox10.Controls.Add( label_pitchOverWavelength );
      groupBox10.Controls.Add( label_nSFM_value );
      groupBox10.Controls.Add( label_nFSM );
      groupBox10.Controls.Add( label_d_over_pitch );
      groupBox10.Controls.Add( label_dOverPitch );
      groupBox10.Controls.Add( label_NA_estimate );
      groupBox10.Controls.Add( label_V_estimate );
      groupBox10.Controls.Add( label_V );
      groupBox10.Controls.Add( label_V_title );
      groupBox10.Controls.Add( label_NA );
      groupBox10.Controls.Add( label_NA_title );
      groupBox10.Location = new System.Drawing.Point( 8, 131 );
      groupBox10.Name = "groupBox10";
      groupBox10.Size = new System.Drawing.Size( 174, 123 );
      groupBox10.TabIndex = 109;
      groupBox10.TabStop = false;
      groupBox10.Text = "Numeric Aperture and V#";
      // 
      // label_NormalizeWavelength
      // 
      label_NormalizeWavelength.AutoSize = true;
      label_NormalizeWavelength.Location = new System.Drawing.Point( 103, 74 );
      label_NormalizeWavelength.Name = "label_NormalizeWavelength";
      label_NormalizeWavelength.Size = new System.Drawing.Size( 22, 13 );
      label_NormalizeWavelength.TabIndex = 93;
      label_NormalizeWavelength.Text = "1.4";
      label_NormalizeWavelength.Visible = false;
      // 
      // label_pitchOverWavelength
      // 
      label_pitchOverWavelength.AutoSize = true;
      label_pitchOverWavelength.Location = new System.Drawing.Point( 5, 74 );
      label_pitchOverWavelength.Name = "label_pitchOverWavelength";
      label_pitchOverWavelength.Size = new System.Drawing.Size( 99, 13 );
      label_pitchOverWavelength.TabIndex = 92;
      label_pitchOverWavelength.Text = "pitch/wavelength =";
      label_pitchOverWavelength.Visible = false;
      // 
      // label_nSFM_value
      // 
      label_nSFM_value.AutoSize = true;
      label_nSFM_value.Location = new System.Drawing.Point( 55, 93 );
      label_nSFM_value.Name = "label_nSFM_value";
      label_nSFM_value.Size = new System.Drawing.Size( 22, 13 );
      label_nSFM_value.TabIndex = 91;
      label_nSFM_value.Text = "1.4";
      label_nSFM_value.Visible = false;
      // 
      // label_nFSM
      // 
      label_nFSM.AutoSize = true;
      label_nFSM.Location = new System.Drawing.Point( 6, 93 );
      label_nFSM.Name = "label_nFSM";
      label_nFSM.Size = new System.Drawing.Size( 53, 13 );
      label_nFSM.TabIndex = 90;
      label_nFSM.Text = "n(FSM) = ";
      label_nFSM.Visible = false;
      // 
      // label_d_over_pitch
      // 
      label_d_over_pitch.AutoSize = true;
      label_d_over_pitch.Location = new System.Drawing.Point( 54, 57 );
      label_d_over_pitch.Name = "label_d_over_pitch";
      label_d_over_pitch.Size = new System.Drawing.Size( 22, 13 );
      label_d_over_pitch.TabIndex = 89;
      label_d_over_pitch.Text = "0.5";
      label_d_over_pitch.Visible = false;
      // 
      // label_dOverPitch
      // 
      label_dOverPitch.AutoSize = true;
      label_dOverPitch.Location = new System.Drawing.Point( 5, 57 );
      label_dOverPitch.Name = "label_dOverPitch";
      label_dOverPitch.Size = new System.Drawing.Size( 53, 13 );
      label_dOverPitch.TabIndex = 88;
      label_dOverPitch.Text = "d/pitch = ";
      label_dOverPitch.Visible = false;
      // 
      // label_NA_estimate
      // 
      label_NA_estimate.AutoSize = true;
      label_NA_estimate.Location = new System.Drawing.Point( 86, 23 );
      label_NA_estimate.Name = "label_NA_estimate";
      label_NA_estimate.Size = new System.Drawing.Size( 14, 13 );
      label_NA_estimate.TabIndex = 87;
      label_NA_estimate.Text = "E";
      label_NA_estimate.Visible = false;
      // 
      // label_V_estimate
      // 
      label_V_estimate.AutoSize = true;
      label_V_estimate.Location = new System.Drawing.Point( 86, 40 );
      label_V_estimate.Name = "label_V_estimate";
      label_V_estimate.Size = new System.Drawing.Size( 14, 13 );
      label_V_estimate.TabIndex = 86;
      label_V_estimate.Text = "E";
      label_V_estimate.Visible = false;
      // 
      // label_V
      // 
      label_V.AutoSize = true;
      label_V.Location = new System.Drawing.Point( 27, 40 );
      label_V.Name = "label_V";
      label_V.Size = new System.Drawing.Size( 22, 13 );
      label_V.TabIndex = 82;
      label_V.Text = "1.4";
      // 
      // label_V_title
      // 
      label_V_title.AutoSize = true;
      label_V_title.Location = new System.Drawing.Point( 5, 40 );
      label_V_title.Name = "label_V_title";
      label_V_title.Size = new System.Drawing.Size( 26, 13 );
      label_V_title.TabIndex = 81;
      label_V_title.Text = "V = ";
      // 
      // label_NA
      // 
      label_NA.AutoSize = true;
      label_NA.Location = new System.Drawing.Point( 35, 23 );
      label_NA.Name = "label_NA";
      label_NA.Size = new System.Drawing.Size( 22, 13 );
      label_NA.TabIndex = 80;
      label_NA.Text = "0.1";
      // 
      // label_NA_title
      // 
      label_NA_title.AutoSize = true;
      label_NA_title.Location = new System.Drawing.Point( 5, 23 );
      label_NA_title.Name = "label_NA_title";
      label_NA_title.Size = new System.Drawing.Size( 34, 13 );
      label_NA_title.TabIndex = 79;
      label_NA_title.Text = "NA = ";
      // 
      // groupBox_Prop
      // 
      groupBox_Prop.Controls.Add( label_Imag_Z );
      groupBox_Prop.Controls.Add( label29 );
      groupBox_Prop.Controls.Add( label_Acc_Z );
      groupBox_Prop.Controls.Add( label27 );
      groupBox_Prop.Controls.Add( label_Steps );
      groupBox_Prop.Controls.Add( label_Step_Size );
      groupBox_Prop.Controls.Add( label_distance );
      groupBox_Prop.Controls.Add( label11 );
      groupBox_Prop.Controls.Add( label9 );
      groupBox_Prop.Controls.Add( label8 );
      groupBox_Prop.Location = new System.Drawing.Point( 670, 19 );
      groupBox_Prop.Name = "groupBox_Prop";
      groupBox_Prop.Size = new System.Drawing.Size( 204, 109 );
      groupBox_Prop.TabIndex = 108;
      groupBox_Prop.TabStop = false;
      groupBox_Prop.Text = "Propagation Information";
      // 
      // label_Imag_Z
      // 
      label_Imag_Z.AutoSize = true;
      label_Imag_Z.Location = new System.Drawing.Point( 76, 92 );
      label_Imag_Z.Name = "label_Imag_Z";
      label_Imag_Z.Size = new System.Drawing.Size( 29, 13 );
      label_Imag_Z.TabIndex = 106;
      label_Imag_Z.Text = "false";
      // 
      // label29
      // 
      label29.AutoSize = true;
      label29.Location = new System.Drawing.Point( 6, 92 );
      label29.Name = "label29";
      label29.Size = new System.Drawing.Size( 71, 13 );
      label29.TabIndex = 105;
      label29.Text = "Imaginary Z =";
      // 
      // label_Acc_Z
      // 
      label_Acc_Z.AutoSize = true;
      label_Acc_Z.Location = new System.Drawing.Point( 127, 74 );
      label_Acc_Z.Name = "label_Acc_Z";
      label_Acc_Z.Size = new System.Drawing.Size( 29, 13 );
      label_Acc_Z.TabIndex = 104;
      label_Acc_Z.Text = "1E-2";
      // 
      // label27
      // 
      label27.AutoSize = true;
      label27.Location = new System.Drawing.Point( 6, 74 );
      label27.Name = "label27";
      label27.Size = new System.Drawing.Size( 126, 13 );
      label27.TabIndex = 103;
      label27.Text = "Accumulated Distance = ";
      // 
      // label_Steps
      // 
      label_Steps.AutoSize = true;
      label_Steps.Location = new System.Drawing.Point( 99, 36 );
      label_Steps.Name = "label_Steps";
      label_Steps.Size = new System.Drawing.Size( 31, 13 );
      label_Steps.TabIndex = 74;
      label_Steps.Text = "1000";
      // 
      // label_Step_Size
      // 
      label_Step_Size.AutoSize = true;
      label_Step_Size.Location = new System.Drawing.Point( 64, 17 );
      label_Step_Size.Name = "label_Step_Size";
      label_Step_Size.Size = new System.Drawing.Size( 29, 13 );
      label_Step_Size.TabIndex = 73;
      label_Step_Size.Text = "1E-6";
      // 
      // label_distance
      // 
      label_distance.AutoSize = true;
      label_distance.Location = new System.Drawing.Point( 122, 55 );
      label_distance.Name = "label_distance";
      label_distance.Size = new System.Drawing.Size( 29, 13 );
      label_distance.TabIndex = 72;
      label_distance.Text = "1E-2";
      // 
      // label11
      // 
      label11.AutoSize = true;
      label11.Location = new System.Drawing.Point( 6, 36 );
      label11.Name = "label11";
      label11.Size = new System.Drawing.Size( 95, 13 );
      label11.TabIndex = 50;
      label11.Text = "Number of Steps =";
      // 
      // label9
      // 
      label9.AutoSize = true;
      label9.Location = new System.Drawing.Point( 6, 17 );
      label9.Name = "label9";
      label9.Size = new System.Drawing.Size( 61, 13 );
      label9.TabIndex = 48;
      label9.Text = "Step Size =";
      // 
      // label8
      // 
      label8.AutoSize = true;
      label8.Location = new System.Drawing.Point( 6, 55 );
      label8.Name = "label8";
      label8.Size = new System.Drawing.Size( 121, 13 );
      label8.TabIndex = 38;
      label8.Text = "Propagation Distance = ";
      // 
      // groupBox8
      // 
      groupBox8.Controls.Add( label_core_gain );
      groupBox8.Controls.Add( label28 );
      groupBox8.Controls.Add( label_FinalCoreRadius );
      groupBox8.Controls.Add( label_final_core_radius );
      groupBox8.Controls.Add( label_effective_core_radius );
      groupBox8.Controls.Add( label_ECR );
      groupBox8.Controls.Add( label_core_radius );
      groupBox8.Controls.Add( label_CR );
      groupBox8.Location = new System.Drawing.Point( 198, 19 );
      groupBox8.Name = "groupBox8";
      groupBox8.Size = new System.Drawing.Size( 218, 109 );
      groupBox8.TabIndex = 107;
      groupBox8.TabStop = false;
      groupBox8.Text = "Core Information";
      // 
      // label_core_gain
      // 
      label_core_gain.AutoSize = true;
      label_core_gain.Location = new System.Drawing.Point( 123, 43 );
      label_core_gain.Name = "label_core_gain";
      label_core_gain.Size = new System.Drawing.Size( 13, 13 );
      label_core_gain.TabIndex = 95;
      label_core_gain.Text = "0";
      // 
      // label28
      // 
      label28.AutoSize = true;
      label28.Location = new System.Drawing.Point( 8, 43 );
      label28.Name = "label28";
      label28.Size = new System.Drawing.Size( 111, 13 );
      label28.TabIndex = 94;
      label28.Text = "Gain of Central Core =";
      // 
      // label_FinalCoreRadius
      // 
      label_FinalCoreRadius.AutoSize = true;
      label_FinalCoreRadius.Location = new System.Drawing.Point( 123, 88 );
      label_FinalCoreRadius.Name = "label_FinalCoreRadius";
      label_FinalCoreRadius.Size = new System.Drawing.Size( 29, 13 );
      label_FinalCoreRadius.TabIndex = 93;
      label_FinalCoreRadius.Text = "1E-6";
      label_FinalCoreRadius.Visible = false;
      // 
      // label_final_core_radius
      // 
      label_final_core_radius.AutoSize = true;
      label_final_core_radius.Location = new System.Drawing.Point( 8, 87 );
      label_final_core_radius.Name = "label_final_core_radius";
      label_final_core_radius.Size = new System.Drawing.Size( 116, 13 );
      label_final_core_radius.TabIndex = 92;
      label_final_core_radius.Text = "Smallest Core Radius =";
      label_final_core_radius.Visible = false;
      // 
      // label_effective_core_radius
      // 
      label_effective_core_radius.AutoSize = true;
      label_effective_core_radius.Location = new System.Drawing.Point( 124, 65 );
      label_effective_core_radius.Name = "label_effective_core_radius";
      label_effective_core_radius.Size = new System.Drawing.Size( 29, 13 );
      label_effective_core_radius.TabIndex = 91;
      label_effective_core_radius.Text = "1E-6";
      // 
      // label_ECR
      // 
      label_ECR.AutoSize = true;
      label_ECR.Location = new System.Drawing.Point( 8, 65 );
      label_ECR.Name = "label_ECR";
      label_ECR.Size = new System.Drawing.Size( 119, 13 );
      label_ECR.TabIndex = 90;
      label_ECR.Text = "Effective Core Radius =";
      // 
      // label_core_radius
      // 
      label_core_radius.AutoSize = true;
      label_core_radius.Location = new System.Drawing.Point( 79, 22 );
      label_core_radius.Name = "label_core_radius";
      label_core_radius.Size = new System.Drawing.Size( 29, 13 );
      label_core_radius.TabIndex = 89;
      label_core_radius.Text = "1E-6";
      // 
      // label_CR
      // 
      label_CR.AutoSize = true;
      label_CR.Location = new System.Drawing.Point( 8, 22 );
      label_CR.Name = "label_CR";
      label_CR.Size = new System.Drawing.Size( 74, 13 );
      label_CR.TabIndex = 88;
      label_CR.Text = "Core Radius =";
      // 
      // groupBox7
      // 
      groupBox7.Controls.Add( label_Leaky );
      groupBox7.Controls.Add( label26 );
      groupBox7.Controls.Add( label_PCF );
      groupBox7.Controls.Add( label25 );
      groupBox7.Controls.Add( label_MCF );
      groupBox7.Controls.Add( label24 );
      groupBox7.Controls.Add( label_CD );
      groupBox7.Controls.Add( label6 );
      groupBox7.Location = new System.Drawing.Point( 196, 131 );
      groupBox7.Name = "groupBox7";
      groupBox7.Size = new System.Drawing.Size( 220, 123 );
      groupBox7.TabIndex = 106;
      groupBox7.TabStop = false;
      groupBox7.Text = "Fiber Type";
      // 
      // label_Leaky
      // 
      label_Leaky.AutoSize = true;
      label_Leaky.Location = new System.Drawing.Point( 125, 89 );
      label_Leaky.Name = "label_Leaky";
      label_Leaky.Size = new System.Drawing.Size( 29, 13 );
      label_Leaky.TabIndex = 99;
      label_Leaky.Text = "false";
      // 
      // label26
      // 
      label26.AutoSize = true;
      label26.Location = new System.Drawing.Point( 7, 88 );
      label26.Name = "label26";
      label26.Size = new System.Drawing.Size( 110, 13 );
      label26.TabIndex = 98;
      label26.Text = "Leaky Channel Fiber?";
      // 
      // label_PCF
      // 
      label_PCF.AutoSize = true;
      label_PCF.Location = new System.Drawing.Point( 125, 66 );
      label_PCF.Name = "label_PCF";
      label_PCF.Size = new System.Drawing.Size( 29, 13 );
      label_PCF.TabIndex = 97;
      label_PCF.Text = "false";
      // 
      // label25
      // 
      label25.AutoSize = true;
      label25.Location = new System.Drawing.Point( 7, 66 );
      label25.Name = "label25";
      label25.Size = new System.Drawing.Size( 115, 13 );
      label25.TabIndex = 96;
      label25.Text = "Photonic Crystal Fiber?";
      // 
      // label_MCF
      // 
      label_MCF.AutoSize = true;
      label_MCF.Location = new System.Drawing.Point( 125, 44 );
      label_MCF.Name = "label_MCF";
      label_MCF.Size = new System.Drawing.Size( 29, 13 );
      label_MCF.TabIndex = 95;
      label_MCF.Text = "false";
      // 
      // label24
      // 
      label24.AutoSize = true;
      label24.Location = new System.Drawing.Point( 7, 44 );
      label24.Name = "label24";
      label24.Size = new System.Drawing.Size( 86, 13 );
      label24.TabIndex = 94;
      label24.Text = "Multi-Core Fiber?";
      // 
      // label_CD
      // 
      label_CD.AutoSize = true;
      label_CD.Location = new System.Drawing.Point( 107, 22 );
      label_CD.Name = "label_CD";
      label_CD.Size = new System.Drawing.Size( 42, 13 );
      label_CD.TabIndex = 66;
      label_CD.Text = "Circular";
      // 
      // label6
      // 
      label6.AutoSize = true;
      label6.Location = new System.Drawing.Point( 7, 22 );
      label6.Name = "label6";
      label6.Size = new System.Drawing.Size( 94, 13 );
      label6.TabIndex = 44;
      label6.Text = "Core Distribution is";
      // 
      // groupBox2
      // 
      groupBox2.Controls.Add( label_Manual_Radius );
      groupBox2.Controls.Add( groupBox12 );
      groupBox2.Controls.Add( groupBox11 );
      groupBox2.Controls.Add( label13 );
      groupBox2.Controls.Add( label_power_gain );
      groupBox2.Controls.Add( shapeContainer1 );
      groupBox2.Location = new System.Drawing.Point( 426, 166 );
      groupBox2.Name = "groupBox2";
      groupBox2.Size = new System.Drawing.Size( 390, 114 );
      groupBox2.TabIndex = 105;
      groupBox2.TabStop = false;
      groupBox2.Text = "Power and Irradiance";
      // 
      // label_Manual_Radius
      // 
      label_Manual_Radius.AutoSize = true;
      label_Manual_Radius.Location = new System.Drawing.Point( 318, 92 );
      label_Manual_Radius.Name = "label_Manual_Radius";
      label_Manual_Radius.Size = new System.Drawing.Size( 16, 13 );
      label_Manual_Radius.TabIndex = 86;
      label_Manual_Radius.Text = "M";
      // 
      // groupBox12
      // 
      groupBox12.Controls.Add( label19 );
      groupBox12.Controls.Add( label_output_power );
      groupBox12.Controls.Add( label15 );
      groupBox12.Controls.Add( label_peak_output_intensity );
      groupBox12.Location = new System.Drawing.Point( 215, 20 );
      groupBox12.Name = "groupBox12";
      groupBox12.Size = new System.Drawing.Size( 168, 61 );
      groupBox12.TabIndex = 84;
      groupBox12.TabStop = false;
      groupBox12.Text = "Output";
      // 
      // label19
      // 
      label19.AutoSize = true;
      label19.Location = new System.Drawing.Point( 6, 18 );
      label19.Name = "label19";
      label19.Size = new System.Drawing.Size( 49, 13 );
      label19.TabIndex = 64;
      label19.Text = "Power = ";
      // 
      // label_output_power
      // 
      label_output_power.AutoSize = true;
      label_output_power.Location = new System.Drawing.Point( 52, 18 );
      label_output_power.Name = "label_output_power";
      label_output_power.Size = new System.Drawing.Size( 13, 13 );
      label_output_power.TabIndex = 76;
      label_output_power.Text = "0";
      // 
      // label15
      // 
      label15.AutoSize = true;
      label15.Location = new System.Drawing.Point( 6, 39 );
      label15.Name = "label15";
      label15.Size = new System.Drawing.Size( 91, 13 );
      label15.TabIndex = 58;
      label15.Text = "Peak Irradiance =";
      // 
      // label_peak_output_intensity
      // 
      label_peak_output_intensity.AutoSize = true;
      label_peak_output_intensity.Location = new System.Drawing.Point( 96, 39 );
      label_peak_output_intensity.Name = "label_peak_output_intensity";
      label_peak_output_intensity.Size = new System.Drawing.Size( 13, 13 );
      label_peak_output_intensity.TabIndex = 77;
      label_peak_output_intensity.Text = "0";
      // 
      // groupBox11
      // 
      groupBox11.Controls.Add( label14 );
      groupBox11.Controls.Add( label_input_power );
      groupBox11.Controls.Add( label18 );
      groupBox11.Controls.Add( label_peak_input_intensity );
      groupBox11.Location = new System.Drawing.Point( 45, 20 );
      groupBox11.Name = "groupBox11";
      groupBox11.Size = new System.Drawing.Size( 164, 61 );
      groupBox11.TabIndex = 83;
      groupBox11.TabStop = false;
      groupBox11.Text = "Input";
      // 
      // label14
      // 
      label14.AutoSize = true;
      label14.Location = new System.Drawing.Point( 6, 18 );
      label14.Name = "label14";
      label14.Size = new System.Drawing.Size( 46, 13 );
      label14.TabIndex = 56;
      label14.Text = "Power =";
      // 
      // label_input_power
      // 
      label_input_power.AutoSize = true;
      label_input_power.Location = new System.Drawing.Point( 51, 18 );
      label_input_power.Name = "label_input_power";
      label_input_power.Size = new System.Drawing.Size( 13, 13 );
      label_input_power.TabIndex = 70;
      label_input_power.Text = "0";
      // 
      // label18
      // 
      label18.AutoSize = true;
      label18.Location = new System.Drawing.Point( 6, 39 );
      label18.Name = "label18";
      label18.Size = new System.Drawing.Size( 91, 13 );
      label18.TabIndex = 62;
      label18.Text = "Peak Irradiance =";
      // 
      // label_peak_input_intensity
      // 
      label_peak_input_intensity.AutoSize = true;
      label_peak_input_intensity.Location = new System.Drawing.Point( 96, 39 );
      label_peak_input_intensity.Name = "label_peak_input_intensity";
      label_peak_input_intensity.Size = new System.Drawing.Size( 13, 13 );
      label_peak_input_intensity.TabIndex = 71;
      label_peak_input_intensity.Text = "0";
      // 
      // label13
      // 
      label13.AutoSize = true;
      label13.Location = new System.Drawing.Point( 151, 97 );
      label13.Name = "label13";
      label13.Size = new System.Drawing.Size( 54, 13 );
      label13.TabIndex = 54;
      label13.Text = "dB Gain =";
      // 
      // label_power_gain
      // 
      label_power_gain.AutoSize = true;
      label_power_gain.Location = new System.Drawing.Point( 203, 97 );
      label_power_gain.Name = "label_power_gain";
      label_power_gain.Size = new System.Drawing.Size( 13, 13 );
      label_power_gain.TabIndex = 78;
      label_power_gain.Text = "0";
      // 
      // shapeContainer1
      // 
      shapeContainer1.Location = new System.Drawing.Point( 3, 16 );
      shapeContainer1.Margin = new System.Windows.Forms.Padding( 0 );
      shapeContainer1.Name = "shapeContainer1";
      shapeContainer1.Shapes.AddRange( new Microsoft.VisualBasic.PowerPacks.Shape[] {
            lineShape8,
            lineShape7,
            lineShape6} );
      shapeContainer1.Size = new System.Drawing.Size( 384, 95 );
      shapeContainer1.TabIndex = 85;
      shapeContainer1.TabStop = false;
      // 
      // lineShape8
      // 
      lineShape8.BorderColor = System.Drawing.Color.White;
      lineShape8.BorderWidth = 2;
      lineShape8.Name = "lineShape8";
      lineShape8.X1 = 129;
      lineShape8.X2 = 291;
      lineShape8.Y1 = 86;
      lineShape8.Y2 = 85;
      // 
      // lineShape7
      // 
      lineShape7.BorderColor = System.Drawing.Color.White;
      lineShape7.BorderWidth = 2;
      lineShape7.Name = "lineShape7";
      lineShape7.X1 = 127;
      lineShape7.X2 = 128;
      lineShape7.Y1 = 64;
      lineShape7.Y2 = 86;
      // 
      // lineShape6
      // 
      lineShape6.BorderColor = System.Drawing.Color.White;
      lineShape6.BorderWidth = 2;
      lineShape6.Name = "lineShape6";
      lineShape6.X1 = 289;
      lineShape6.X2 = 289;
      lineShape6.Y1 = 64;
      lineShape6.Y2 = 86;
      // 
      // label_MQ
      // 
      label_MQ.AutoSize = true;
      label_MQ.Location = new System.Drawing.Point( 589, 53 );
      label_MQ.Name = "label_MQ";
      label_MQ.Size = new System.Drawing.Size( 16, 13 );
      label_MQ.TabIndex = 85;
      label_MQ.Text = "M";
      // 
      // label_Q
      // 
      label_Q.AutoSize = true;
      label_Q.Location = new System.Drawing.Point( 554, 53 );
      label_Q.Name = "label_Q";
      label_Q.Size = new System.Drawing.Size( 13, 13 );
      label_Q.TabIndex = 75;
      label_Q.Text = "0";
      // 
      // label_Input_Type
      // 
      label_Input_Type.AutoSize = true;
      label_Input_Type.Font = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      label_Input_Type.ForeColor = System.Drawing.Color.Red;
      label_Input_Type.Location = new System.Drawing.Point( 515, 14 );
      label_Input_Type.Name = "label_Input_Type";
      label_Input_Type.Size = new System.Drawing.Size( 77, 20 );
      label_Input_Type.TabIndex = 69;
      label_Input_Type.Text = "Gaussian";
      // 
      // label_Bend_Radius
      // 
      label_Bend_Radius.AutoSize = true;
      label_Bend_Radius.Location = new System.Drawing.Point( 84, 38 );
      label_Bend_Radius.Name = "label_Bend_Radius";
      label_Bend_Radius.Size = new System.Drawing.Size( 31, 13 );
      label_Bend_Radius.TabIndex = 68;
      label_Bend_Radius.Text = "3000";
      // 
      // label_wavelength
      // 
      label_wavelength.AutoSize = true;
      label_wavelength.Location = new System.Drawing.Point( 83, 21 );
      label_wavelength.Name = "label_wavelength";
      label_wavelength.Size = new System.Drawing.Size( 29, 13 );
      label_wavelength.TabIndex = 65;
      label_wavelength.Text = "1E-6";
      // 
      // label16
      // 
      label16.AutoSize = true;
      label16.Location = new System.Drawing.Point( 8, 38 );
      label16.Name = "label16";
      label16.Size = new System.Drawing.Size( 80, 13 );
      label16.TabIndex = 60;
      label16.Text = "Bend Radius = ";
      // 
      // label12
      // 
      label12.AutoSize = true;
      label12.Location = new System.Drawing.Point( 8, 21 );
      label12.Name = "label12";
      label12.Size = new System.Drawing.Size( 74, 13 );
      label12.TabIndex = 52;
      label12.Text = "Wavelength =";
      // 
      // label10
      // 
      label10.AutoSize = true;
      label10.Font = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      label10.ForeColor = System.Drawing.Color.Red;
      label10.Location = new System.Drawing.Point( 422, 14 );
      label10.Name = "label10";
      label10.Size = new System.Drawing.Size( 97, 20 );
      label10.TabIndex = 42;
      label10.Text = "Input Type =";
      // 
      // timer_Propagation
      // 
      this.timer_Propagation.Tick += new System.EventHandler( this.timer_Propagation_Tick );
      // 
      // button_Peak_I
      // 
      this.button_Peak_I.BackColor = System.Drawing.SystemColors.Control;
      this.button_Peak_I.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      this.button_Peak_I.ForeColor = System.Drawing.SystemColors.MenuText;
      this.button_Peak_I.Location = new System.Drawing.Point( 7, 105 );
      this.button_Peak_I.Name = "button_Peak_I";
      this.button_Peak_I.Size = new System.Drawing.Size( 100, 52 );
      this.button_Peak_I.TabIndex = 6;
      this.button_Peak_I.Text = "Other Plots";
      this.button_Peak_I.UseVisualStyleBackColor = true;
      this.button_Peak_I.Click += new System.EventHandler( this.button_Peak_I_Click );
      // 
      // timer_Auto_Propagate
      // 
      this.timer_Auto_Propagate.Tick += new System.EventHandler( this.timer_Auto_Propagate_Tick );
      // 
      // groupBox6
      // 
      groupBox6.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192))))  );
      groupBox6.Controls.Add( label7 );
      groupBox6.Controls.Add( label_run_count );
      groupBox6.Controls.Add( label23 );
      groupBox6.Controls.Add( button_Reset );
      groupBox6.Controls.Add( button_Pause );
      groupBox6.Controls.Add( label_AutoProbCount );
      groupBox6.Controls.Add( label22 );
      groupBox6.Controls.Add( numericUpDown_AutoPropTo );
      groupBox6.Controls.Add( radioButton_Auto_No );
      groupBox6.Controls.Add( radioButton_Auto_Yes );
      groupBox6.ForeColor = System.Drawing.Color.Black;
      groupBox6.Location = new System.Drawing.Point( 11, 395 );
      groupBox6.Name = "groupBox6";
      groupBox6.Size = new System.Drawing.Size( 115, 290 );
      groupBox6.TabIndex = 2;
      groupBox6.TabStop = false;
      groupBox6.Text = "Auto Propagate?";
      // 
      // label7
      // 
      label7.AutoSize = true;
      label7.ForeColor = System.Drawing.Color.Black;
      label7.Location = new System.Drawing.Point( 7, 118 );
      label7.Name = "label7";
      label7.Size = new System.Drawing.Size( 67, 13 );
      label7.TabIndex = 14;
      label7.Text = "Run Count =";
      // 
      // label_run_count
      // 
      label_run_count.AutoSize = true;
      label_run_count.ForeColor = System.Drawing.Color.Black;
      label_run_count.Location = new System.Drawing.Point( 76, 118 );
      label_run_count.Name = "label_run_count";
      label_run_count.Size = new System.Drawing.Size( 25, 13 );
      label_run_count.TabIndex = 13;
      label_run_count.Text = "000";
      label_run_count.Visible = false;
      // 
      // label23
      // 
      label23.AutoSize = true;
      label23.ForeColor = System.Drawing.Color.Black;
      label23.Location = new System.Drawing.Point( 7, 91 );
      label23.Name = "label23";
      label23.Size = new System.Drawing.Size( 69, 13 );
      label23.TabIndex = 12;
      label23.Text = "Step Count =";
      // 
      // button_Reset
      // 
      this.button_Reset.BackColor = System.Drawing.SystemColors.Control;
      this.button_Reset.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      this.button_Reset.ForeColor = System.Drawing.SystemColors.MenuText;
      this.button_Reset.Location = new System.Drawing.Point( 9, 143 );
      this.button_Reset.Name = "button_Reset";
      this.button_Reset.Size = new System.Drawing.Size( 98, 40 );
      this.button_Reset.TabIndex = 3;
      this.button_Reset.Text = "Reset step count to zero";
      this.button_Reset.UseVisualStyleBackColor = false;
      this.button_Reset.Click += new System.EventHandler( this.button_Reset_Click );
      // 
      // button_Pause
      // 
      this.button_Pause.BackColor = System.Drawing.SystemColors.Control;
      this.button_Pause.Font = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      this.button_Pause.ForeColor = System.Drawing.SystemColors.MenuText;
      this.button_Pause.Location = new System.Drawing.Point( 9, 193 );
      this.button_Pause.Name = "button_Pause";
      this.button_Pause.Size = new System.Drawing.Size( 98, 41 );
      this.button_Pause.TabIndex = 4;
      this.button_Pause.Text = "Pause";
      this.button_Pause.UseVisualStyleBackColor = false;
      this.button_Pause.Click += new System.EventHandler( this.button_Pause_Click );
      // 
      // label_AutoProbCount
      // 
      label_AutoProbCount.AutoSize = true;
      label_AutoProbCount.ForeColor = System.Drawing.Color.Black;
      label_AutoProbCount.Location = new System.Drawing.Point( 76, 91 );
      label_AutoProbCount.Name = "label_AutoProbCount";
      label_AutoProbCount.Size = new System.Drawing.Size( 25, 13 );
      label_AutoProbCount.TabIndex = 9;
      label_AutoProbCount.Text = "000";
      label_AutoProbCount.Visible = false;
      // 
      // label22
      // 
      label22.AutoSize = true;
      label22.ForeColor = System.Drawing.Color.Black;
      label22.Location = new System.Drawing.Point( 4, 61 );
      label22.Name = "label22";
      label22.Size = new System.Drawing.Size( 57, 13 );
      label22.TabIndex = 8;
      label22.Text = "Max Steps";
      // 
      // numericUpDown_AutoPropTo
      // 
      numericUpDown_AutoPropTo.Location = new System.Drawing.Point( 62, 59 );
      numericUpDown_AutoPropTo.Maximum = new decimal( new int[] {
            9999,
            0,
            0,
            0} );
      numericUpDown_AutoPropTo.Minimum = new decimal( new int[] {
            1,
            0,
            0,
            0} );
      numericUpDown_AutoPropTo.Name = "numericUpDown_AutoPropTo";
      numericUpDown_AutoPropTo.Size = new System.Drawing.Size( 47, 20 );
      numericUpDown_AutoPropTo.TabIndex = 2;
      numericUpDown_AutoPropTo.Value = new decimal( new int[] {
            10,
            0,
            0,
            0} );
      numericUpDown_AutoPropTo.ValueChanged += new System.EventHandler( this.numericUpDown_AutoPropTo_ValueChanged );
      // 
      // radioButton_Auto_No
      // 
      radioButton_Auto_No.AutoSize = true;
      radioButton_Auto_No.Checked = true;
      radioButton_Auto_No.ForeColor = System.Drawing.Color.Black;
      radioButton_Auto_No.Location = new System.Drawing.Point( 62, 26 );
      radioButton_Auto_No.Name = "radioButton_Auto_No";
      radioButton_Auto_No.Size = new System.Drawing.Size( 39, 17 );
      radioButton_Auto_No.TabIndex = 1;
      radioButton_Auto_No.TabStop = true;
      radioButton_Auto_No.Text = "No";
      radioButton_Auto_No.UseVisualStyleBackColor = true;
      radioButton_Auto_No.CheckedChanged += new System.EventHandler( this.radioButton_Auto_No_CheckedChanged );
      // 
      // radioButton_Auto_Yes
      // 
      radioButton_Auto_Yes.AutoSize = true;
      radioButton_Auto_Yes.ForeColor = System.Drawing.Color.Black;
      radioButton_Auto_Yes.Location = new System.Drawing.Point( 10, 26 );
      radioButton_Auto_Yes.Name = "radioButton_Auto_Yes";
      radioButton_Auto_Yes.Size = new System.Drawing.Size( 43, 17 );
      radioButton_Auto_Yes.TabIndex = 0;
      radioButton_Auto_Yes.Text = "Yes";
      radioButton_Auto_Yes.UseVisualStyleBackColor = true;
      radioButton_Auto_Yes.CheckedChanged += new System.EventHandler( this.radioButton_Auto_Yes_CheckedChanged );
      // 
      // pictureBox5
      // 
      pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject( "pictureBox5.Image" )));
      pictureBox5.Location = new System.Drawing.Point( 879, 0 );
      pictureBox5.Name = "pictureBox5";
      pictureBox5.Size = new System.Drawing.Size( 125, 24 );
      pictureBox5.TabIndex = 39;
      pictureBox5.TabStop = false;
      // 
      // timer_pre_propagate
      // 
      this.timer_pre_propagate.Tick += new System.EventHandler( this.timer_pre_propagate_Tick );
      // 
      // pictureBox6
      // 
      pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject( "pictureBox6.Image" )));
      pictureBox6.Location = new System.Drawing.Point( 759, 198 );
      pictureBox6.Name = "pictureBox6";
      pictureBox6.Size = new System.Drawing.Size( 32, 121 );
      pictureBox6.TabIndex = 40;
      pictureBox6.TabStop = false;
      // 
      // groupBox_output
      // 
      groupBox_output.BackColor = System.Drawing.Color.White;
      groupBox_output.Controls.Add( linkLabel1 );
      groupBox_output.Controls.Add( this.button_Peak_I );
      groupBox_output.Controls.Add( this.button_Propagate );
      groupBox_output.Location = new System.Drawing.Point( 11, 135 );
      groupBox_output.Name = "groupBox_output";
      groupBox_output.Size = new System.Drawing.Size( 115, 256 );
      groupBox_output.TabIndex = 41;
      groupBox_output.TabStop = false;
      // 
      // linkLabel1
      // 
      linkLabel1.AutoSize = true;
      linkLabel1.Font = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
      linkLabel1.Location = new System.Drawing.Point( 4, 173 );
      linkLabel1.Name = "linkLabel1";
      linkLabel1.Size = new System.Drawing.Size( 107, 20 );
      linkLabel1.TabIndex = 89;
      linkLabel1.TabStop = true;
      linkLabel1.Text = "Example Optics";
      linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.linkLabel1_LinkClicked );
      // 
      // textBox_IandPhase
      // 
      textBox_IandPhase.Location = new System.Drawing.Point( 33, 224 );
      textBox_IandPhase.Name = "textBox_IandPhase";
      textBox_IandPhase.ReadOnly = true;
      textBox_IandPhase.Size = new System.Drawing.Size( 142, 20 );
      textBox_IandPhase.TabIndex = 87;
      textBox_IandPhase.TabStop = false;
      // 
      // label_dimension
      // 
      label_dimension.AutoSize = true;
      label_dimension.Location = new System.Drawing.Point( 81, 227 );
      label_dimension.Name = "label_dimension";
      label_dimension.Size = new System.Drawing.Size( 13, 13 );
      label_dimension.TabIndex = 42;
      label_dimension.Text = "1";
      // 
      // groupBox9
      // 
      groupBox9.Controls.Add( PictureBox4 );
      groupBox9.Controls.Add( textBox_IandPhase );
      groupBox9.Location = new System.Drawing.Point( 794, 135 );
      groupBox9.Name = "groupBox9";
      groupBox9.Size = new System.Drawing.Size( 210, 256 );
      groupBox9.TabIndex = 42;
      groupBox9.TabStop = false;
      groupBox9.Text = "Output Irradiance";
      // 
      // groupBox13
      // 
      groupBox13.Controls.Add( textBox1 );
      groupBox13.Controls.Add( PictureBox3 );
      groupBox13.Location = new System.Drawing.Point( 546, 135 );
      groupBox13.Name = "groupBox13";
      groupBox13.Size = new System.Drawing.Size( 211, 256 );
      groupBox13.TabIndex = 89;
      groupBox13.TabStop = false;
      groupBox13.Text = "Input Irradiance";
      // 
      // groupBox14
      // 
      groupBox14.Controls.Add( PictureBox2 );
      groupBox14.Location = new System.Drawing.Point( 336, 135 );
      groupBox14.Name = "groupBox14";
      groupBox14.Size = new System.Drawing.Size( 210, 256 );
      groupBox14.TabIndex = 90;
      groupBox14.TabStop = false;
      groupBox14.Text = "Gain Distribution";
      // 
      // groupBox15
      // 
      groupBox15.Controls.Add( PictureBox1 );
      groupBox15.Controls.Add( label_dimension );
      groupBox15.Controls.Add( shapeContainer2 );
      groupBox15.Location = new System.Drawing.Point( 126, 135 );
      groupBox15.Name = "groupBox15";
      groupBox15.Size = new System.Drawing.Size( 210, 256 );
      groupBox15.TabIndex = 91;
      groupBox15.TabStop = false;
      groupBox15.Text = "Index Distribution";
      // 
      // lineShape14
      // 
      lineShape14.BorderColor = System.Drawing.Color.Black;
      lineShape14.BorderWidth = 2;
      lineShape14.Name = "lineShape14";
      lineShape14.SelectionColor = System.Drawing.Color.Black;
      lineShape14.X1 = 200;
      lineShape14.X2 = 191;
      lineShape14.Y1 = 218;
      lineShape14.Y2 = 222;
      // 
      // lineShape13
      // 
      lineShape13.BorderColor = System.Drawing.Color.Black;
      lineShape13.BorderWidth = 2;
      lineShape13.Name = "lineShape13";
      lineShape13.SelectionColor = System.Drawing.Color.Black;
      lineShape13.X1 = 191;
      lineShape13.X2 = 200;
      lineShape13.Y1 = 213;
      lineShape13.Y2 = 218;
      // 
      // lineShape11
      // 
      lineShape11.BorderColor = System.Drawing.Color.Black;
      lineShape11.BorderWidth = 2;
      lineShape11.Name = "lineShape11";
      lineShape11.SelectionColor = System.Drawing.Color.Black;
      lineShape11.X1 = 2;
      lineShape11.X2 = 12;
      lineShape11.Y1 = 218;
      lineShape11.Y2 = 222;
      // 
      // lineShape10
      // 
      lineShape10.BorderColor = System.Drawing.Color.Black;
      lineShape10.BorderWidth = 2;
      lineShape10.Name = "lineShape10";
      lineShape10.SelectionColor = System.Drawing.Color.Black;
      lineShape10.X1 = 3;
      lineShape10.X2 = 12;
      lineShape10.Y1 = 218;
      lineShape10.Y2 = 214;
      // 
      // lineShape12
      // 
      lineShape12.BorderColor = System.Drawing.Color.Black;
      lineShape12.BorderWidth = 2;
      lineShape12.Name = "lineShape12";
      lineShape12.SelectionColor = System.Drawing.Color.Black;
      lineShape12.X1 = 127;
      lineShape12.X2 = 198;
      lineShape12.Y1 = 218;
      lineShape12.Y2 = 218;
      // 
      // lineShape3
      // 
      lineShape3.BorderColor = System.Drawing.Color.Black;
      lineShape3.BorderWidth = 2;
      lineShape3.Name = "lineShape3";
      lineShape3.SelectionColor = System.Drawing.Color.Black;
      lineShape3.X1 = 3;
      lineShape3.X2 = 85;
      lineShape3.Y1 = 218;
      lineShape3.Y2 = 218;
      // 
      // shapeContainer2
      // 
      shapeContainer2.Location = new System.Drawing.Point( 3, 16 );
      shapeContainer2.Margin = new System.Windows.Forms.Padding( 0 );
      shapeContainer2.Name = "shapeContainer2";
      shapeContainer2.Shapes.AddRange( new Microsoft.VisualBasic.PowerPacks.Shape[] {
            lineShape3,
            lineShape12,
            lineShape10,
            lineShape11,
            lineShape13,
            lineShape14} );
      shapeContainer2.Size = new System.Drawing.Size( 204, 237 );
      shapeContainer2.TabIndex = 43;
      shapeContainer2.TabStop = false;
      // 
      // textBox1
      // 
      textBox1.Location = new System.Drawing.Point( 9, 217 );
      textBox1.Multiline = true;
      textBox1.Name = "textBox1";
      textBox1.ReadOnly = true;
      textBox1.Size = new System.Drawing.Size( 195, 34 );
      textBox1.TabIndex = 25;
      textBox1.TabStop = false;
      textBox1.Text = "Click on output image to see irradiance and phase angle at that location.";
      // 
      // Main_Window
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.ClientSize = new System.Drawing.Size( 1012, 693 );
      this.Controls.Add( groupBox15 );
      this.Controls.Add( groupBox14 );
      this.Controls.Add( groupBox13 );
      this.Controls.Add( groupBox9 );
      this.Controls.Add( groupBox_output );
      this.Controls.Add( pictureBox6 );
      this.Controls.Add( pictureBox5 );
      this.Controls.Add( groupBox6 );
      this.Controls.Add( groupBox_Status_Info );
      this.Controls.Add( groupBox_OtherInfo );
      this.Controls.Add( groupBox3 );
      this.Controls.Add( groupBox1 );
      this.Controls.Add( this.menuStrip1 );
      this.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject( "$this.Icon" )));
      this.MainMenuStrip = this.menuStrip1;
      this.Name = "Main_Window";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Harmonic Expansion Wave-optics Propagator for Waveguides (HeWoP-W)";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.Main_Window_FormClosing );
      this.Load += new System.EventHandler( this.Main_Menu_Load );
      this.menuStrip1.ResumeLayout( false );
      this.menuStrip1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(PictureBox1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(PictureBox2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(PictureBox3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(PictureBox4)).EndInit();
      groupBox1.ResumeLayout( false );
      groupBox1.PerformLayout();
      groupBox4.ResumeLayout( false );
      groupBox4.PerformLayout();
      groupBox_Status_Info.ResumeLayout( false );
      groupBox_Status_Info.PerformLayout();
      groupBox3.ResumeLayout( false );
      groupBox3.PerformLayout();
      groupBox_OtherInfo.ResumeLayout( false );
      groupBox_OtherInfo.PerformLayout();
      groupBox5.ResumeLayout( false );
      groupBox5.PerformLayout();
      groupBox10.ResumeLayout( false );
      groupBox10.PerformLayout();
      groupBox_Prop.ResumeLayout( false );
      groupBox_Prop.PerformLayout();
      groupBox8.ResumeLayout( false );
      groupBox8.PerformLayout();
      groupBox7.ResumeLayout( false );
      groupBox7.PerformLayout();
      groupBox2.ResumeLayout( false );
      groupBox2.PerformLayout();
      groupBox12.ResumeLayout( false );
      groupBox12.PerformLayout();
      groupBox11.ResumeLayout( false );
      groupBox11.PerformLayout();
      groupBox6.ResumeLayout( false );
      groupBox6.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(numericUpDown_AutoPropTo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(pictureBox5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(pictureBox6)).EndInit();
      groupBox_output.ResumeLayout( false );
      groupBox_output.PerformLayout();
      groupBox9.ResumeLayout( false );
      groupBox9.PerformLayout();
      groupBox13.ResumeLayout( false );
      groupBox13.PerformLayout();
      groupBox14.ResumeLayout( false );
      groupBox15.ResumeLayout( false );
      groupBox15.PerformLayout();
      this.ResumeLayout( false );
      this.PerformLayout();

    }
  }
}
