/*
 * Holds the main window's shared state and the steps that turn it into pictures. Constants name
 * the message captions, cladding designs and input types that are compared as strings. Fields keep
 * the step 1 to 4 settings in SI units, along with the polar and Cartesian arrays. On load the
 * arrays are sized, the radial and angle grids filled and the licence checked, and then DrawImages
 * rebuilds index, gain and input before anything is shown. Input power is set by scaling the
 * field, and each irradiance image is MM.Intensity divided by 2·Impedance on the polar grid,
 * converted to Cartesian only for display.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using MathNet.Numerics;

namespace WindowsFormsApplication1
{
    public partial class Main_Window : Form
    {
        // Message box captions and messages.
        internal const string Notice = "Notice";
        internal const string Warning = "Warning";
        internal const string Information = "Information";
        internal const string Confirm = "Confirm";
        internal const string TurnOffAPMessage = "You must turn off auto propagation first.";
        internal const string PauseAPMessage = "You must pause auto propagation first.";

        // Cladding designs (CD). HC_Tools and the handlers compare these literals.
        internal const string Rectangle = "Rectangle";
        internal const string Hexagonal = "Hexagonal";
        internal const string SegmentedHex = "Segmented Hexagonal";
        internal const string Circular = "Circular";
        internal const string TaperedFiberType = "Tapered Fiber";
        internal const string Concentric = "Concentric";
        internal const string GradedIndex = "Graded Index";

        // Input types, shown as they are on label_Input_Type (except CalculatedMode).
        internal const string Gaussian = "Gaussian";
        internal const string FieldFile = "Field File";
        internal const string CalculatedMode = "CalculatedMode";
        internal const string CurrentOutput = "Current Output";

        internal const int MaxQValue = 40;
        internal const int MaxModes = 20;
        internal const string LicenseCodeFile = "License";
        internal const string LicenseCodeEnd = "-WG";

        // The beam profile along z is always recorded, saved as .pgx and shown by the Peak I dialog.
        internal const bool RecordBeamProfile = true;

        internal Propagation Prop = new Propagation();
        internal DrawImage DI = new DrawImage();
        internal BinaryFormatter formatter = new BinaryFormatter();
        /// <summary>
        /// generateInputField indexes this array with Mode_to_Propagate and Mode_to_Propagate2, so
        /// both must stay below MaxModes.
        /// </summary>
        internal Mode[] modes = new Mode[MaxModes];

        // Grid and fields, sized by DimensionArrays.
        internal int RadialVectorLen = 101, AngleVectorLen = 401;
        internal double[] RadialVector, AngleVector;
        internal ComplexNumber[,] InputField, TempInputField, OutputField, AveOutputField, IndexMatrix, IndexMatrixCartesian;
        internal double[,] IndexMatrix2, GainMatrix, GainMatrix2, OutputIntensity, GainMatrixCartesian, XYconvertedImage;
        internal ComplexNumber[] E_center = new ComplexNumber[201];
        internal double[,] BeamProfileMatrix = new double[201, 201];

        // Step 1: initial values (SI units).
        internal double Wavelength = 1.064e-6, Bend_Radius = 1000, Max_Radius = 25e-6, Impedance = 377, Power = 1;
        internal double Max_Rad_for_Power = 25e-6;
        internal bool ManualPowerRadius;

        // Step 2: the waveguide, a single-core circular step-index fibre to start with.
        internal string CD = Circular;
        internal ComplexNumber Silica_Index = new ComplexNumber(1.45, 0);
        internal double Silica_Loss;
        internal int Core_Rings, Seg_Core_Rings = 1;
        /// <summary>
        /// Entry 0 of each ring array is the central core and entries 1 to 6 are the rings.
        /// Core_Ring_Radius[0] is 0, and ring k holds 6k cores by default.
        /// </summary>
        internal double[] Core_Radius = { 5e-6, 2e-6, 2e-6, 2e-6, 2e-6, 2e-6, 2e-6 };
        internal double[] Core_Index = { 1.455, 1.455, 1.455, 1.455, 1.455, 1.455, 1.455 };
        internal double[] Core_Gain = new double[7];
        internal double[] Core_Ring_Radius = { 0, 12e-6, 20e-6, 28e-6, 36e-6, 44e-6, 52e-6 };
        internal int[] Cores_in_Ring = { 0, 6, 12, 18, 24, 30, 36 };
        internal double Pitch = 10e-6, Seg_Pitch = 5e-6;
        /// <summary>
        /// 19 entries are the centre plus cores 1 to 18, which is ring 2's last core 3·2·3 in the
        /// hexagonal numbering used by the index maps.
        /// </summary>
        internal double[] Seg_HexCoreIndex = new double[19], Seg_HexCoreGain = new double[19];
        internal double Rect_Width = 8e-6, Rect_Height = 4e-6, D_R = 2e-6, Rect_Waveguide_Gain;
        internal double Rect_Index0 = 1.46, Rect_Index1 = 1.45, Rect_Index2 = 1.45, Rect_Index3 = 1.0;
        internal bool TaperedFiber;
        /// <summary>
        /// The taper needs Z1 &lt; Z2 &lt; Z3 &lt; Z4. With these defaults, at z = 3e-4 the radius
        /// is 5e-6 + (2.5e-6 − 5e-6)·(1e-4/2e-4) = 3.75e-6.
        /// </summary>
        internal double Z1 = 2e-4, Z2 = 4e-4, Z3 = 6e-4, Z4 = 8e-4, MaxCoreRadius = 5e-6, MinCoreRadius = 2.5e-6;
        internal ComplexNumber n1 = new ComplexNumber(1.45, 0), n2 = new ComplexNumber(1.45, 0), n3 = new ComplexNumber(1.45, 0),
            n4 = new ComplexNumber(1.45, 0), n5 = new ComplexNumber(1.45, 0);
        /// <summary>
        /// For the graded-index core the index is np·sqrt(1 − Ce·r²). At r = 5e-6, Ce·r² = 0.0136,
        /// which gives about 1.450, the cladding value.
        /// </summary>
        internal double np = 1.46, Ce = 5.45e8;
        internal double NA, V;

        // Step 3: the input.
        internal string InputType = Gaussian;
        internal double Waist_Radius = 5e-6, Waist_Location, X_Offset, Y_Offset, Tilt_Angle_X, Tilt_Angle_Z, GaussianSpacing = 10e-6;
        internal int NumberOfGaussians = 1;
        internal bool AdjustPhases;
        internal double[] Waist_Radius2 = new double[6], Waist_Location2 = new double[6], X_Offset2 = new double[6],
            Y_Offset2 = new double[6], GaussianPhase2 = new double[6], GaussianRelPwr2 = new double[6];
        internal int Mode_to_Propagate, Mode_to_Propagate2, EF_to_Propagate;

        // Step 4 and the propagation.
        internal double Z = 1e-3, Delta_z = 1e-5, Acc_Z, OnAxisIradSteps = 1;
        internal int Q, Nz;
        internal bool Manual_Q;
        internal ComplexNumber ReferenceIndex = new ComplexNumber(1.45, 0);
        internal bool ManualRefIndex;
        internal double InputPower, OutputPower, PeakInIntensity, PeakOutIntensity, FirstInputPower, FirstPeakInIntensity;
        internal double neff, neff_last;
        internal int ModeCounter;

        // Advanced options.
        internal bool NI, NI2, GS, GS2, HGS;
        internal double nSquared = 2.6e-20, Isat = 1e10;
        internal bool Imag_Z;
        internal double ImagZStepIncrement = 1e-6, TempZ = 1e-3, TempDelta_z = 1e-5;
        internal bool AutoPropagate, CheckBoxWithoutAction, SaveImages, SaveAllImages, DisplayDataOnImages;
        internal int AutoPropCounts, AutoPropTo = 10, NI2RunCount;

        // Display and project.
        internal string DisplayType = "Color";
        internal bool LinearIntensity = true;
        internal string ProjectDirectoryAndFileName = "none", FileTitle = "";
        internal bool ProjectSaved = true, Registered;

        /// <summary>
        /// The images use PeakIntensity times this value as their upper display limit, so a scroll
        /// value of 50 gives half the peak.
        /// </summary>
        internal double DisplayThreshold
        {
            get { return hScrollBar_display_threshold.Value / 100.0; }
        }

        public Main_Window()
        {
            InitializeComponent();
        }

        private void Main_Menu_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < 19; i++) Seg_HexCoreIndex[i] = 1.455;
            // This must come first, because the two Create methods fill the arrays it allocates.
            DimensionArrays();
            CreateRadialVector();
            CreateAngleVector();

            // The licence file must hold the code derived from this computer's drive serial.
            try
            {
                Hard_Drive hard_Drive = new Hard_Drive();
                string stored = File.ReadAllText(LicenseCodeFile + ".TXT").Trim();
                Registered = stored == hard_Drive.getHDSerialCode(hard_Drive.GetHDDSerialNumber("C")) + LicenseCodeEnd;
            }
            catch
            {
                Registered = false;
            }
            // Any exception while reading the file or the serial leaves Registered false, and
            // these six menu items are then disabled.
            if (!Registered)
            {
                nonlinearIndexToolStripMenuItem.Enabled = false;
                gainSaturationToolStripMenuItem.Enabled = false;
                chooseResolutionToolStripMenuItem.Enabled = false;
                findFundamentalModeUsingImagZPropagationToolStripMenuItem.Enabled = false;
                videoFramesToolStripMenuItem.Enabled = false;
                manualReferenceIndexToolStripMenuItem.Enabled = false;
            }
            linkLabel1.Links[0].LinkData = "http://www.optics.example";

            // Z is replaced by CalculateZandDeltaZ's result before the first draw.
            Z = CalculateZandDeltaZ(Z, Delta_z);
            DrawImages();
            displayTextOnMainWindow();
            statusInfo("", Color.White, Color.PowderBlue);
            // This is set after the startup drawing, so closing straight away raises no
            // unsaved-project prompt.
            ProjectSaved = true;
        }

        private void Main_Window_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only when ProjectSaved is false; answering No cancels the close.
            if (!ProjectSaved && MessageBox.Show("You have not saved your current project. Are you sure you want to exit?",
                Confirm, MessageBoxButtons.YesNo) == DialogResult.No)
                e.Cancel = true;
        }

        private void DimensionArrays()
        {
            // C = 2R − 1, so Cartesian cell (i, j) is at x = (i − R + 1)·delta, as in
            // IndexDistributionCartesian.Fill, with the centre at i = R − 1.
            int R = RadialVectorLen, A = AngleVectorLen, C = 2 * RadialVectorLen - 1;
            RadialVector = new double[R];
            AngleVector = new double[A];
            InputField = new ComplexNumber[R, A];
            TempInputField = new ComplexNumber[R, A];
            OutputField = new ComplexNumber[R, A];
            AveOutputField = new ComplexNumber[R, A];
            IndexMatrix = new ComplexNumber[R, A];
            IndexMatrix2 = new double[R, A];
            GainMatrix = new double[R, A];
            GainMatrix2 = new double[R, A];
            OutputIntensity = new double[R, A];
            IndexMatrixCartesian = new ComplexNumber[C, C];
            GainMatrixCartesian = new double[C, C];
            XYconvertedImage = new double[C, C];
        }

        private void CreateRadialVector()
        {
            // The grid runs from 0 to Max_Radius inclusive. At the defaults the step is 25e-6/100
            // = 0.25e-6, and RadialVector[1] is the step passed to PowerInCylBeam.
            for (int i = 0; i < RadialVectorLen; i++)
                RadialVector[i] = i * Max_Radius / (RadialVectorLen - 1);
        }

        // The last angle closes the circle: it is one full turn from the first.
        private void CreateAngleVector()
        {
            // The step is 2π/400 at the default length, so the last entry, 2π, duplicates the
            // direction of the first.
            for (int j = 0; j < AngleVectorLen; j++)
                AngleVector[j] = j * 2 * Math.PI / (AngleVectorLen - 1);
        }

        /// <summary>
        /// Builds the input for the present input type; a field file or the current output is kept
        /// as it is. The new input is copied to TempInputField, which auto propagation restores.
        /// </summary>
        private void generateInputField()
        {
            // A field file or Current Output falls through both branches untouched.
            if (InputType == Gaussian)
                gaussianField(Waist_Radius, Waist_Location, X_Offset, Y_Offset, NumberOfGaussians, GaussianSpacing, AdjustPhases);
            else if (InputType == CalculatedMode)
            {
                GetModes();
                // InputField is zeroed because addModeField adds to it rather than overwriting it.
                MM.Initialize(ref InputField, 0, 0);
                addModeField(modes[Mode_to_Propagate]);
                // When both mode indices are equal, the mode is added once, not twice.
                if (Mode_to_Propagate2 != Mode_to_Propagate)
                    addModeField(modes[Mode_to_Propagate2]);
                AdjustInputPowerLevel();
            }
            MM.Copy(ref InputField, ref TempInputField);
        }

        /// <summary>
        /// Adds the LP mode's field, J_L(u r/a)/J_L(u) in the core and K_L(w r/a)/K_L(w) outside,
        /// times cos(L theta).
        /// </summary>
        private void addModeField(Mode mode)
        {
            // Because u² + w² = a²k²(nCore² − nClad²), u and w split V² according to the mode's
            // Beta.
            double k = 2 * Math.PI / Wavelength, a = effectiveCoreRadius(), nCore = coreIndex(), nClad = clad_index();
            double u = a * Math.Sqrt(k * k * nCore * nCore - mode.Beta * mode.Beta);
            double w = a * Math.Sqrt(mode.Beta * mode.Beta - k * k * nClad * nClad);
            for (int i = 0; i < RadialVectorLen; i++)
            {
                double x = RadialVector[i] / a;
                // Both pieces equal 1 at x = 1, so the field is continuous at the core edge. For L
                // = 0 the cos factor is 1 at every angle.
                double radial = x <= 1 ? SpecialFunctions.BesselJ(mode.L, u * x) / SpecialFunctions.BesselJ(mode.L, u)
                    : SpecialFunctions.BesselK(mode.L, w * x) / SpecialFunctions.BesselK(mode.L, w);
                for (int j = 0; j < AngleVectorLen; j++)
                    InputField[i, j].Re += radial * Math.Cos(mode.L * AngleVector[j]);
            }
        }

        private void AdjustInputPowerLevel()
        {
            scaleToPower(ref InputField);
        }

        private void AdjustOutputPowerLevel()
        {
            scaleToPower(ref OutputField);
        }

        private void scaleToPower(ref ComplexNumber[,] field)
        {
            // Power scales with amplitude squared, hence the square root. For example, 4 W
            // measured with Power = 1 gives a factor of 0.5. A field with zero power is left
            // unchanged.
            double present = MM.PowerInCylBeam(ref field, RadialVector[1], Max_Rad_for_Power) / (2 * Impedance);
            if (present > 0)
                field = MM.Mult(ref field, Math.Sqrt(Power / present));
        }

        /// <summary>
        /// Rebuilds index, gain and input after a resolution change and draws them, the output
        /// cleared.
        /// </summary>
        private void DrawImages()
        {
            // The maps are built before CalculateNAandV and before they are drawn. The input is
            // generated before Q is computed and before the input is drawn, and the output is
            // cleared last.
            generateGainAndIndexFiles();
            CalculateNAandV(coreIndex(), clad_index(), effectiveCoreRadius());
            DrawGainIndexImages();
            generateInputField();
            Q = CalculateQ();
            DrawInputImage();
            clearOutput();
        }

        private void DrawGainIndexImages()
        {
            // Only the real part of the index is shown, with its colour range stretched from the
            // map's minimum to its maximum.
            int size = IndexMatrixCartesian.GetLength(0);
            double[,] index = new double[size, size];
            for (int i = 0; i < size; i++)
                for (int j = 0; j < size; j++)
                    index[i, j] = IndexMatrixCartesian[i, j].Re;
            PictureBox1.Image = drawFromMinToMax(ref index);
            PictureBox2.Image = drawFromMinToMax(ref GainMatrixCartesian);
        }

        private Bitmap drawFromMinToMax(ref double[,] map)
        {
            double max = MM.Max(ref map);
            return DI.DrawMatrix(ref map, "", MM.Min(ref map, max), max, DisplayType, 1, true);
        }

        private void DrawInputImage()
        {
            double[,] intensity = MM.Intensity(ref InputField);
            intensity = MM.Div(ref intensity, 2 * Impedance);
            // The peak is taken on the polar grid before conversion, and the image spans 0 to peak
            // × DisplayThreshold.
            PeakInIntensity = MM.Max(ref intensity);
            InputPower = MM.PowerInCylBeam(ref InputField, RadialVector[1], Max_Rad_for_Power) / (2 * Impedance);
            double[,] image = MM.cyl_To_Cart(ref intensity);
            PictureBox3.Image = DI.DrawMatrix(ref image, "", 0, PeakInIntensity * DisplayThreshold, DisplayType, 1, LinearIntensity);
        }

        /// <summary>
        /// Draws the output irradiance. With setPower the output power is measured as the input
        /// power is; the imaginary-z path keeps the power calculateEffIndex set.
        /// </summary>
        private void DrawOutputImage(bool setPower)
        {
            OutputIntensity = MM.Intensity(ref OutputField);
            OutputIntensity = MM.Div(ref OutputIntensity, 2 * Impedance);
            PeakOutIntensity = MM.Max(ref OutputIntensity);
            if (setPower)
                OutputPower = MM.PowerInCylBeam(ref OutputField, RadialVector[1], Max_Rad_for_Power) / (2 * Impedance);
            XYconvertedImage = MM.cyl_To_Cart(ref OutputIntensity);
            string label = "";
            if (DisplayDataOnImages)
                label = string.Format("{0:0.000E0}", InputType == CurrentOutput ? Acc_Z : Nz * Delta_z);
            PictureBox4.Image = DI.DrawMatrix(ref XYconvertedImage, label, 0, PeakOutIntensity * DisplayThreshold, DisplayType, 1, LinearIntensity);
        }

        /// <summary>
        /// These redraw the existing maps and fields without regenerating them.
        /// </summary>
        private void reDrawImages()
        {
            DrawGainIndexImages();
            reDrawIrradianceImages();
        }

        private void reDrawIrradianceImages()
        {
            DrawInputImage();
            // false keeps OutputPower as it was last set.
            DrawOutputImage(false);
        }
    }
}
