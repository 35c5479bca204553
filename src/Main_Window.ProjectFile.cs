/*
 * Loads and saves the form's project settings as a text file of "key: value" lines. readData reads
 * each line, splits it at its first colon with findVariableInString and findNumberInString, and
 * assigns the value to the matching field. It then handles array entries whose key ends in a one-
 * or two-digit index. saveData writes the same keys, with the Title line first and arrays sized by
 * Core_Rings or fixed counts. Key order matters on load, because some keys also copy their value
 * into a companion field that a later key in the file overwrites.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace WindowsFormsApplication1
{
    public partial class Main_Window : Form
    {
        /// <summary>
        /// Loads settings from fileName into the form's fields, one "key: value" line at a time.
        /// Keys it does not know are ignored. A file that lacks a key leaves that field at its
        /// current value, so settings from before the load can survive.
        /// </summary>
        private void readData(string fileName)
        {
            // The using block disposes the reader even when a Parse call throws; such an exception
            // leaves readData, and fields already assigned keep their new values.
            using (StreamReader sr = new StreamReader(fileName))
            {
                while (true)
                {
                    String fileReadLine = sr.ReadLine();
                    // ReadLine returns null at the end of the stream, and that is the only normal
                    // way out of the loop besides the title check below.
                    if (fileReadLine == null)
                    {
                        break;
                    }

                    // Both helpers split at the first colon, so a value may itself contain colons.
                    // A line with no colon makes findVariableInString throw, since IndexOf returns
                    // -1.
                    string foundVariable = findVariableInString(fileReadLine);
                    string foundNumber = findNumberInString(fileReadLine);

                    //WARNING: if name of heading string is changed the file will not be able to load correctly. 
                    switch (foundVariable)
                    {
                        case "Title":
                            FileTitle = foundNumber;
                            break;
                        // AngleVectorLen gets a default here; saveData writes AngleVectorLength
                        // right after RadialVectorLength, so a saved file replaces this default
                        // straight away.
                        case "RadialVectorLength":
                            AngleVectorLen = 401;
                            RadialVectorLen = int.Parse(foundNumber);
                            break;
                        case "AngleVectorLength":
                            AngleVectorLen = int.Parse(foundNumber);
                            break;
                        case "Wavelength":
                            Wavelength = double.Parse(foundNumber);
                            break;
                        case "Q":
                            Q = int.Parse(foundNumber);
                            break;
                        // bool.Parse ignores case and surrounding white space, so "True", as
                        // written by bool.ToString in saveData, and "true" both load.
                        case "Manual Q":
                            Manual_Q = bool.Parse(foundNumber);
                            break;
                        case "Bend_Radius":
                            Bend_Radius = double.Parse(foundNumber);
                            break;
                        case "Impedance":
                            Impedance = double.Parse(foundNumber);
                            break;
                        case "Rect_Width":
                            Rect_Width = double.Parse(foundNumber);
                            break;
                        case "Rect_Height":
                            Rect_Height = double.Parse(foundNumber);
                            break;
                        case "Rect_Waveguide_Index":
                            Rect_Index0 = double.Parse(foundNumber);
                            break;
                        // This key sets the real part and clears the imaginary part. saveData
                        // instead writes the separate Cladding_Index.Im and Cladding_Index.Re keys
                        // handled next.
                        case "Cladding_Index":
                            Silica_Index.Re = double.Parse(foundNumber);
                            Silica_Index.Im = 0;
                            break;
                        case "Cladding_Index.Im":
                            Silica_Index.Im = double.Parse(foundNumber);
                            break;
                        case "Cladding_Index.Re":
                            Silica_Index.Re = double.Parse(foundNumber);
                            break;
                        case "Rect_Clad_Index1":
                            Rect_Index1 = double.Parse(foundNumber);
                            break;
                        // Rect_Index3 copies Rect_Index2 as a default; saveData writes "n3 for
                        // Rectangular Waveguides" after this key, so a saved file sets Rect_Index3
                        // to its own value.
                        case "Rect_Clad_Index2":
                            Rect_Index2 = double.Parse(foundNumber);
                            Rect_Index3 = Rect_Index2;
                            break;
                        case "n3 for Rectangular Waveguides":
                            Rect_Index3 = double.Parse(foundNumber);
                            break;
                        case "D for Rectangular Waveguides":
                            D_R = double.Parse(foundNumber);
                            break;
                        case "Rect_Waveguide_Gain":
                            Rect_Waveguide_Gain = double.Parse(foundNumber);
                            break;
                        case "Max_Radius":
                            Max_Radius = double.Parse(foundNumber);
                            break;
                        case "Manual Power Radius":
                            ManualPowerRadius = bool.Parse(foundNumber);
                            break;
                        case "Radius for Power":
                            Max_Rad_for_Power = double.Parse(foundNumber);
                            break;
                        // CD holds the core-design name as text; generateGainAndIndexFiles
                        // compares it with Rectangle, Circular, Hexagonal and the other design
                        // values to choose a branch.
                        case "CD":
                            CD = foundNumber;
                            break;
                        case "Rectangle":
                            // Only the exact lowercase text "true" switches CD here; unlike the
                            // bool.Parse cases, "True" does not match.
                            if (foundNumber == "true")
                                CD = Rectangle;
                            break;
                        // Seg_Core_Rings copies Core_Rings until "Segmented Hex Core Rings",
                        // written later by saveData, overrides it. The same copy-then-override
                        // order applies to Pitch and Hex Seg Pitch.
                        case "Core_Rings":
                            Core_Rings = int.Parse(foundNumber);
                            Seg_Core_Rings = Core_Rings;
                            break;
                        case "Segmented Hex Core Rings":
                            Seg_Core_Rings = int.Parse(foundNumber);
                            break;
                        case "Pitch":
                            Pitch = double.Parse(foundNumber);
                            Seg_Pitch = Pitch;
                            break;
                        case "Hex Seg Pitch":
                            Seg_Pitch = double.Parse(foundNumber);
                            break;
                        case "Silica_Loss":
                            Silica_Loss = double.Parse(foundNumber);
                            break;
                        case "Input_Type":
                            InputType = foundNumber;
                            // The stored text "Previous Output" is replaced by whatever text
                            // CurrentOutput holds, so InputType does not keep the literal file
                            // value for that option.
                            if (InputType == "Previous Output")
                                InputType = CurrentOutput;
                            break;
                        case "Power":
                            Power = double.Parse(foundNumber);
                            break;
                        case "Waist_Radius":
                            Waist_Radius = double.Parse(foundNumber);
                            break;
                        case "Waist_Location":
                            Waist_Location = double.Parse(foundNumber);
                            break;
                        case "X_Offset":
                            X_Offset = double.Parse(foundNumber);
                            break;
                        case "Y_Offset":
                            Y_Offset = double.Parse(foundNumber);
                            break;
                        case "Tilt_Angle_Z":
                            Tilt_Angle_Z = double.Parse(foundNumber);
                            break;
                        case "Tilt_Angle_X":
                            Tilt_Angle_X = double.Parse(foundNumber);
                            break;
                        // These plain keys fill only slot 0 of the second-Gaussian arrays; the
                        // indexed "_n" forms that saveData writes are handled after the switch.
                        case "Waist_Radius2":
                            Waist_Radius2[0] = double.Parse(foundNumber);
                            break;
                        case "Waist_Location2":
                            Waist_Location2[0] = double.Parse(foundNumber);
                            break;
                        case "X_Offset2":
                            X_Offset2[0] = double.Parse(foundNumber);
                            break;
                        case "Y_Offset2":
                            Y_Offset2[0] = double.Parse(foundNumber);
                            break;
                        case "Phase for 2nd Gaussian":
                            GaussianPhase2[0] = double.Parse(foundNumber);
                            break;
                        case "Number of Gaussians":
                            NumberOfGaussians = int.Parse(foundNumber);
                            break;
                        case "Gaussian Spacing":
                            GaussianSpacing = double.Parse(foundNumber);
                            break;
                        case "EF_to_Propagate":
                            EF_to_Propagate = int.Parse(foundNumber);
                            break;
                        case "Display_Type":
                            DisplayType = foundNumber;
                            break;
                        // Mode_to_Propagate2 copies the first mode as a default; saveData writes
                        // Mode_to_Propagate2 right after, so a saved file restores its own second
                        // value.
                        case "Mode_to_Propagate":
                            Mode_to_Propagate = int.Parse(foundNumber);
                            Mode_to_Propagate2 = Mode_to_Propagate;
                            break;
                        case "Mode_to_Propagate2":
                            Mode_to_Propagate2 = int.Parse(foundNumber);
                            break;
                        case "Propagation_Distance":
                            Z = double.Parse(foundNumber);
                            break;
                        case "Propagation_Step_Size":
                            Delta_z = double.Parse(foundNumber);
                            break;
                        case "Accumulated_Z":
                            Acc_Z = double.Parse(foundNumber);
                            break;
                        case "Nonlinear Index":
                            NI = bool.Parse(foundNumber);
                            break;
                        case "Nonlinear Index Mode 1":
                            NI2 = bool.Parse(foundNumber);
                            break;
                        case "Autopropagation Run Count":
                            NI2RunCount = int.Parse(foundNumber);
                            break;
                        case "n^2":
                            nSquared = double.Parse(foundNumber);
                            break;
                        case "Gain Saturation":
                            GS = bool.Parse(foundNumber);
                            break;
                        case "Gain Saturation Mode 1":
                            GS2 = bool.Parse(foundNumber);
                            break;
                        case "Homogeneous":
                            HGS = bool.Parse(foundNumber);
                            break;
                        case "Isat":
                            Isat = double.Parse(foundNumber);
                            break;
                        // Two keys feed SaveImages, and two feed DisplayDataOnImages below.
                        // saveData writes only "Save Images" and "Display Data on Images".
                        case "Save Frames":
                            SaveImages = bool.Parse(foundNumber);
                            break;
                        case "Save Images":
                            SaveImages = bool.Parse(foundNumber);
                            break;
                        case "Display Distance on Output":
                            DisplayDataOnImages = bool.Parse(foundNumber);
                            break;
                        case "Display Data on Images":
                            DisplayDataOnImages = bool.Parse(foundNumber);
                            break;
                        case "Save All Images":
                            SaveAllImages = bool.Parse(foundNumber);
                            break;
                        case "Auto Propagate":
                            AutoPropagate = bool.Parse(foundNumber);
                            break;
                        case "Auto Propagate Counts":
                            AutoPropCounts = int.Parse(foundNumber);
                            break;
                        case "Auto Propagate To":
                            AutoPropTo = int.Parse(foundNumber);
                            break;
                        case "Tapered Fiber":
                            TaperedFiber = bool.Parse(foundNumber);
                            break;
                        case "Max Core Radius":
                            MaxCoreRadius = double.Parse(foundNumber);
                            break;
                        case "Min Core Radius":
                            MinCoreRadius = double.Parse(foundNumber);
                            break;
                        case "Z1":
                            Z1 = double.Parse(foundNumber);
                            break;
                        case "Z2":
                            Z2 = double.Parse(foundNumber);
                            break;
                        case "Z3":
                            Z3 = double.Parse(foundNumber);
                            break;
                        case "Z4":
                            Z4 = double.Parse(foundNumber);
                            break;
                        // n1, n2, n4 and n5 store only a real part and zero the imaginary part,
                        // matching saveData, which writes only .Re for them. n3 keeps both parts
                        // through separate keys.
                        case "n1":
                            n1.Re = double.Parse(foundNumber);
                            n1.Im = 0;
                            break;
                        case "n2":
                            n2.Re = double.Parse(foundNumber);
                            n2.Im = 0;
                            break;
                        case "n3.Real":
                            n3.Re = double.Parse(foundNumber);
                            break;
                        case "n3.Imag":
                            n3.Im = double.Parse(foundNumber);
                            break;
                        case "n4":
                            n4.Re = double.Parse(foundNumber);
                            n4.Im = 0;
                            break;
                        case "n5":
                            n5.Re = double.Parse(foundNumber);
                            n5.Im = 0;
                            break;
                        case "np":
                            np = double.Parse(foundNumber);
                            break;
                        case "Ce":
                            Ce = double.Parse(foundNumber);
                            break;
                        case "AP_InputIntensity":
                            FirstPeakInIntensity = double.Parse(foundNumber);
                            break;
                        case "AP_InputPower":
                            FirstInputPower = double.Parse(foundNumber);
                            break;
                        case "Imaginary Z Propagation":
                            Imag_Z = bool.Parse(foundNumber);
                            break;
                        case "Imag Z Prop Step Increment":
                            ImagZStepIncrement = double.Parse(foundNumber);
                            break;
                        case "Effective Index":
                            neff = double.Parse(foundNumber);
                            break;
                        case "Adjust Phase for Re-imaging Waveguide":
                            AdjustPhases = bool.Parse(foundNumber);
                            break;
                        case "Linear Intensity":
                            LinearIntensity = bool.Parse(foundNumber);
                            break;
                        // ReferenceIndex is loaded with Im set to zero, because only its real part
                        // is saved.
                        case "Reference Index":
                            ReferenceIndex.Re = double.Parse(foundNumber);
                            ReferenceIndex.Im = 0;
                            break;
                        case "Manual Ref Index":
                            ManualRefIndex = bool.Parse(foundNumber);
                            break;
                        case "Temp Z":
                            TempZ = double.Parse(foundNumber);
                            break;
                        case "Temp Delta_z":
                            TempDelta_z = double.Parse(foundNumber);
                            break;
                        // Indexed keys such as "Core_Radius_2" match no case and fall through
                        // here; the Contains tests after the switch handle them.
                        default:
                            break;
                    }
                    // This test runs after every line, including the first, which has already gone
                    // through the switch. saveData writes the Title line first, so one of its
                    // files passes at once. A file whose first line gives no title, or another
                    // title, stops here unless FileTitle already held the expected text from
                    // before.
                    if (FileTitle != "Project file for BELTEMEX Waveguide Propagator")
                        break;

                    int index;

                    // Contains also matches the plain "Waist_Radius2" name, whose character before
                    // the colon is '2', so unless NumberOfGaussians is 2 that line also writes slot
                    // 2 after the switch has set slot 0.
                    if (foundVariable.Contains("Waist_Radius2"))
                    {
                        // saveData writes "Number of Gaussians" after every indexed Gaussian line,
                        // so while these lines load, this test sees NumberOfGaussians as it was
                        // before readData began, not the value in the file.
                        if (NumberOfGaussians != 2)
                        {
                            // The index is the single character just before the colon:
                            // "Waist_Radius2_3: 0.5" gives '3', so slot 3 gets 0.5. saveData
                            // writes indices 0 to 5, each one digit.
                            index = int.Parse(fileReadLine[fileReadLine.IndexOf(':') - 1].ToString());
                            Waist_Radius2[index] = double.Parse(foundNumber);
                        }
                    }
                    if (foundVariable.Contains("Waist_Location2"))
                    {
                        if (NumberOfGaussians != 2)
                        {
                            index = int.Parse(fileReadLine[fileReadLine.IndexOf(':') - 1].ToString());
                            Waist_Location2[index] = double.Parse(foundNumber);
                        }
                    }
                    if (foundVariable.Contains("X_Offset2"))
                    {
                        if (NumberOfGaussians != 2)
                        {
                            index = int.Parse(fileReadLine[fileReadLine.IndexOf(':') - 1].ToString());
                            X_Offset2[index] = double.Parse(foundNumber);
                        }
                    }
                    if (foundVariable.Contains("Y_Offset2"))
                    {
                        if (NumberOfGaussians != 2)
                        {
                            index = int.Parse(fileReadLine[fileReadLine.IndexOf(':') - 1].ToString());
                            Y_Offset2[index] = double.Parse(foundNumber);
                        }
                    }
                    if (foundVariable.Contains("X_Offset2"))
                    {
                        if (NumberOfGaussians != 2)
                        {
                            index = int.Parse(fileReadLine[fileReadLine.IndexOf(':') - 1].ToString());
                            X_Offset2[index] = double.Parse(foundNumber);
                        }
                    }
                    if (foundVariable.Contains("GaussianPhase2"))
                    {
                        if (NumberOfGaussians != 2)
                        {
                            index = int.Parse(fileReadLine[fileReadLine.IndexOf(':') - 1].ToString());
                            GaussianPhase2[index] = double.Parse(foundNumber);
                        }
                    }

                    // GaussianRelPwr2 has no case in the switch; its saved "_n" lines are read
                    // only here.
                    if (foundVariable.Contains("GaussianRelPwr2"))
                    {
                        if (NumberOfGaussians != 2)
                        {
                            index = int.Parse(fileReadLine[fileReadLine.IndexOf(':') - 1].ToString());
                            GaussianRelPwr2[index] = double.Parse(foundNumber);
                        }
                    }

                    int index2;

                    // None of these names contains another (Core_Ring_Radius does not contain
                    // "Core_Radius"), so a line matches at most one test and the order of the
                    // else-if chain does not change which array is written.
                    if (foundVariable.Contains("Core_Ring_Radius"))
                    {
                        // Only one character before the colon is read, so these core arrays take
                        // indices 0 to 9. "Core_Radius_4: 2.5" sets Core_Radius[4] to 2.5.
                        index = int.Parse(fileReadLine[fileReadLine.IndexOf(':') - 1].ToString());
                        Core_Ring_Radius[index] = double.Parse(foundNumber);
                    }
                    else if (foundVariable.Contains("Core_Radius"))
                    {
                        index = int.Parse(fileReadLine[fileReadLine.IndexOf(':') - 1].ToString());
                        Core_Radius[index] = double.Parse(foundNumber);
                    }
                    else if (foundVariable.Contains("Core_Index"))
                    {
                        index = int.Parse(fileReadLine[fileReadLine.IndexOf(':') - 1].ToString());
                        Core_Index[index] = double.Parse(foundNumber);
                    }
                    else if (foundVariable.Contains("Core_Gain"))
                    {
                        index = int.Parse(fileReadLine[fileReadLine.IndexOf(':') - 1].ToString());
                        Core_Gain[index] = double.Parse(foundNumber);
                    }
                    else if (foundVariable.Contains("Cores_in_Ring"))
                    {
                        index = int.Parse(fileReadLine[fileReadLine.IndexOf(':') - 1].ToString());
                        Cores_in_Ring[index] = int.Parse(foundNumber);
                    }
                    else if (foundVariable.Contains("Segment_Index"))
                    {
                        // A char plus a string concatenates as text, so the two characters before
                        // the colon form the index: "Segment_Index_07: 1.45" gives "07", which
                        // parses to 7. saveData zero-pads indices below 10 so every segment line
                        // has two digits here.
                        index2 = int.Parse(fileReadLine[fileReadLine.IndexOf(':') - 2] + fileReadLine[fileReadLine.IndexOf(':') - 1].ToString());
                        Seg_HexCoreIndex[index2] = double.Parse(foundNumber);
                    }
                    else if (foundVariable.Contains("Segment_Gain"))
                    {
                        index2 = int.Parse(fileReadLine[fileReadLine.IndexOf(':') - 2] + fileReadLine[fileReadLine.IndexOf(':') - 1].ToString());
                        Seg_HexCoreGain[index2] = double.Parse(foundNumber);
                    }
                }
            }
        }

        /// <summary>
        /// Returns everything after the first colon, skipping exactly one character past it, which
        /// saveData always writes as a space.
        /// </summary>
        private string findNumberInString(string fileLine)
        {
            String number = "";
            int index = fileLine.IndexOf(':');

            // For "Q: 5" the colon is at 1, so copying starts at 3 and returns "5". Extra spaces
            // after the colon would stay in the result, and int.Parse or double.Parse allow
            // leading white space.
            for (int i = index + 2; i < fileLine.Length; i++)
            {
                number = number + fileLine[i];
            }
            return number;
        }

        /// <summary>
        /// Returns the text before the first colon, which is the key the switch matches.
        /// "Rect_Width: 2" gives "Rect_Width".
        /// </summary>
        private string findVariableInString(string fileLine)
        {
            int index = fileLine.IndexOf(':');
            return fileLine.Remove(index);
        }

        /// <summary>
        /// Writes every setting as "key: value", which readData reads back. Key order is part of
        /// the format, because readData applies companion-field defaults in file order.
        /// StreamWriter creates or overwrites fileName.
        /// </summary>
        private void saveData(String fileName)
        {
            using (StreamWriter sw = new StreamWriter(fileName))
            {

                // Must stay the first line: readData checks FileTitle after each line and stops
                // reading if it does not hold this text.
                sw.WriteLine("Title: Project file for BELTEMEX Waveguide Propagator");
                // ToString and the Parse calls in readData both use the current culture, so
                // numbers load back as written only under the same culture settings.
                sw.WriteLine("RadialVectorLength: {0}", RadialVectorLen.ToString());
                sw.WriteLine("AngleVectorLength: {0}", AngleVectorLen.ToString());
                sw.WriteLine("Wavelength: {0}", Wavelength.ToString());
                sw.WriteLine("Q: {0}", Q.ToString());
                sw.WriteLine("Manual Q: {0}", Manual_Q.ToString());
                sw.WriteLine("Bend_Radius: {0}", Bend_Radius.ToString());
                sw.WriteLine("Impedance: {0}", Impedance.ToString());
                sw.WriteLine("Display_Type: {0}", DisplayType);


                sw.WriteLine("Rect_Width: {0}", Rect_Width.ToString());
                sw.WriteLine("Rect_Height: {0}", Rect_Height.ToString());
                sw.WriteLine("Rect_Waveguide_Index: {0}", Rect_Index0.ToString());
                // The imaginary part is written before the real part. readData assigns each one by
                // its own key, so the order between these two does not matter.
                sw.WriteLine("Cladding_Index.Im: {0}", Silica_Index.Im.ToString());
                sw.WriteLine("Cladding_Index.Re: {0}", Silica_Index.Re.ToString());
                sw.WriteLine("Rect_Clad_Index1: {0}", Rect_Index1.ToString());
                sw.WriteLine("Rect_Clad_Index2: {0}", Rect_Index2.ToString());
                sw.WriteLine("n3 for Rectangular Waveguides: {0}", Rect_Index3.ToString());
                sw.WriteLine("D for Rectangular Waveguides: {0}", D_R.ToString());
                sw.WriteLine("Max_Radius: {0}", Max_Radius.ToString());
                sw.WriteLine("Manual Power Radius: {0}", ManualPowerRadius.ToString());
                sw.WriteLine("Radius for Power: {0}", Max_Rad_for_Power.ToString());
                sw.WriteLine("CD: {0}", CD);
                // Written before "Segmented Hex Core Rings", because readData copies Core_Rings
                // into Seg_Core_Rings and needs the later key to override that copy.
                sw.WriteLine("Core_Rings: {0}", Core_Rings.ToString());
                sw.WriteLine("Segmented Hex Core Rings: {0}", Seg_Core_Rings.ToString());
                sw.WriteLine("Pitch: {0}", Pitch.ToString());
                sw.WriteLine("Hex Seg Pitch: {0}", Seg_Pitch.ToString());
                sw.WriteLine("Silica_Loss: {0}", Silica_Loss.ToString());


                sw.WriteLine("Power: {0}", Power.ToString());
                sw.WriteLine("Input_Type: {0}", InputType);


                // Ring radii and cores-per-ring start at index 1, while radius, index and gain
                // below start at 0 for the central core, so those arrays need Core_Rings + 1
                // slots. With Core_Rings 2, this writes Core_Ring_Radius_1 and _2.
                for (int i = 1; i <= Core_Rings; i++)
                {
                    sw.WriteLine("Core_Ring_Radius_{0}: {1}", i.ToString(), Core_Ring_Radius[i].ToString());
                }

                for (int i = 0; i <= Core_Rings; i++)
                {
                    sw.WriteLine("Core_Radius_{0}: {1}", i.ToString(), Core_Radius[i].ToString());
                }

                for (int i = 0; i <= Core_Rings; i++)
                {
                    sw.WriteLine("Core_Index_{0}: {1}", i.ToString(), Core_Index[i].ToString());
                }

                for (int i = 0; i <= Core_Rings; i++)
                {
                    sw.WriteLine("Core_Gain_{0}: {1}", i.ToString(), Core_Gain[i].ToString());
                }

                for (int i = 1; i <= Core_Rings; i++)
                {
                    sw.WriteLine("Cores_in_Ring_{0}: {1}", i.ToString(), Cores_in_Ring[i].ToString());
                }

                // Always writes 19 segments. Indices below 10 get a leading "0" so readData's
                // two-character index parse sees "00" to "09".
                for (int i = 0; i < 19; i++)
                {
                    if (i < 10)
                        sw.WriteLine("Segment_Index_0{0}: {1}", i.ToString(), Seg_HexCoreIndex[i].ToString());
                    else
                        sw.WriteLine("Segment_Index_{0}: {1}", i.ToString(), Seg_HexCoreIndex[i].ToString());
                }

                for (int i = 0; i < 19; i++)
                {
                    if (i < 10)
                        sw.WriteLine("Segment_Gain_0{0}: {1}", i.ToString(), Seg_HexCoreGain[i].ToString());
                    else
                        sw.WriteLine("Segment_Gain_{0}: {1}", i.ToString(), Seg_HexCoreGain[i].ToString());
                }

                // Six slots each, indices 0 to 5, so each index is one digit as readData's
                // single-character parse expects.
                for (int i = 0; i < 6; i++)
                {
                    sw.WriteLine("Waist_Radius2_{0}: {1}", i.ToString(), Waist_Radius2[i].ToString());
                }

                for (int i = 0; i < 6; i++)
                {
                    sw.WriteLine("Waist_Location2_{0}: {1}", i.ToString(), Waist_Location2[i].ToString());
                }
                for (int i = 0; i < 6; i++)
                {
                    sw.WriteLine("X_Offset2_{0}: {1}", i.ToString(), X_Offset2[i].ToString());
                }
                for (int i = 0; i < 6; i++)
                {
                    sw.WriteLine("Y_Offset2_{0}: {1}", i.ToString(), Y_Offset2[i].ToString());
                }
                for (int i = 0; i < 6; i++)
                {
                    sw.WriteLine("GaussianPhase2_{0}: {1}", i.ToString(), GaussianPhase2[i].ToString());
                }
                for (int i = 0; i < 6; i++)
                {
                    sw.WriteLine("GaussianRelPwr2_{0}: {1}", i.ToString(), GaussianRelPwr2[i].ToString());
                }

                sw.WriteLine("Waist_Radius: {0}", Waist_Radius.ToString());
                sw.WriteLine("Waist_Location: {0}", Waist_Location.ToString());
                sw.WriteLine("X_Offset: {0}", X_Offset.ToString());
                sw.WriteLine("Y_Offset: {0}", Y_Offset.ToString());
                sw.WriteLine("Tilt_Angle_Z: {0}", Tilt_Angle_Z.ToString());
                sw.WriteLine("Tilt_Angle_X: {0}", Tilt_Angle_X.ToString());
                // Written after the indexed Gaussian lines. As a result, readData's
                // NumberOfGaussians != 2 test on those lines uses the value from before the load.
                sw.WriteLine("Number of Gaussians: {0}", NumberOfGaussians.ToString());
                sw.WriteLine("Gaussian Spacing: {0}", GaussianSpacing.ToString());
                sw.WriteLine("EF_to_Propagate: {0}", EF_to_Propagate.ToString());
                sw.WriteLine("Mode_to_Propagate: {0}", Mode_to_Propagate.ToString());
                sw.WriteLine("Mode_to_Propagate2: {0}", Mode_to_Propagate2.ToString());
                sw.WriteLine("Propagation_Distance: {0}", Z.ToString());
                sw.WriteLine("Propagation_Step_Size: {0}", Delta_z.ToString());
                sw.WriteLine("Accumulated_Z: {0}", Acc_Z.ToString());
                sw.WriteLine("Nonlinear Index: {0}", NI.ToString());
                sw.WriteLine("Nonlinear Index Mode 1: {0}", NI2.ToString());
                sw.WriteLine("Autopropagation Run Count: {0}", NI2RunCount.ToString());
                sw.WriteLine("n^2: {0}", nSquared.ToString());
                sw.WriteLine("Gain Saturation: {0}", GS.ToString());
                sw.WriteLine("Gain Saturation Mode 1: {0}", GS2.ToString());
                sw.WriteLine("Isat: {0}", Isat.ToString());
                sw.WriteLine("Homogeneous: {0}", HGS.ToString());
                sw.WriteLine("Save Images: {0}", SaveImages.ToString());
                sw.WriteLine("Display Data on Images: {0}", DisplayDataOnImages.ToString());
                sw.WriteLine("Save All Images: {0}", SaveAllImages.ToString());
                sw.WriteLine("Auto Propagate: {0}", AutoPropagate.ToString());
                sw.WriteLine("Auto Propagate Counts: {0}", AutoPropCounts.ToString());
                sw.WriteLine("Auto Propagate To: {0}", AutoPropTo.ToString());
                sw.WriteLine("Tapered Fiber: {0}", TaperedFiber.ToString());
                sw.WriteLine("Max Core Radius: {0}", MaxCoreRadius.ToString());
                sw.WriteLine("Min Core Radius: {0}", MinCoreRadius.ToString());
                sw.WriteLine("Z1: {0}", Z1.ToString());
                sw.WriteLine("Z2: {0}", Z2.ToString());
                sw.WriteLine("Z3: {0}", Z3.ToString());
                sw.WriteLine("Z4: {0}", Z4.ToString());
                // Only real parts are written for n1, n2, n4 and n5; readData clears their
                // imaginary parts on load.
                sw.WriteLine("n1: {0}", n1.Re.ToString());
                sw.WriteLine("n2: {0}", n2.Re.ToString());
                sw.WriteLine("n3.Real: {0}", n3.Re.ToString());
                sw.WriteLine("n3.Imag: {0}", n3.Im.ToString());
                sw.WriteLine("n4: {0}", n4.Re.ToString());
                sw.WriteLine("n5: {0}", n5.Re.ToString());
                sw.WriteLine("np: {0}", np.ToString());
                sw.WriteLine("Ce: {0}", Ce.ToString());
                sw.WriteLine("AP_InputIntensity: {0}", FirstPeakInIntensity.ToString());
                sw.WriteLine("AP_InputPower: {0}", FirstInputPower.ToString());
                sw.WriteLine("Imaginary Z Propagation: {0}", Imag_Z.ToString());
                sw.WriteLine("Imag Z Prop Step Increment: {0}", ImagZStepIncrement.ToString());
                sw.WriteLine("Effective Index: {0}", neff.ToString());
                sw.WriteLine("Adjust Phase for Re-imaging Waveguide: {0}", AdjustPhases.ToString());
                sw.WriteLine("Linear Intensity: {0}", LinearIntensity.ToString());
                sw.WriteLine("Reference Index: {0}", ReferenceIndex.Re.ToString());
                sw.WriteLine("Manual Ref Index: {0}", ManualRefIndex.ToString());
                sw.WriteLine("Temp Z: {0}", TempZ.ToString());
                sw.WriteLine("Temp Delta_z: {0}", TempDelta_z.ToString());
                // The using block would also close the writer when it disposes it, so this
                // explicit Close only flushes and closes it slightly earlier.
                sw.Close();
            }
        }
    }
}
