/*
 * Renders numeric data into bitmaps pixel by pixel: a square matrix becomes a downsampled
 * intensity image, and a one-dimensional array becomes a line plot inside a box with axis labels
 * and tick marks. Nearly all drawing funnels through drawPoint. drawLine steps along a segment
 * calling it, drawCircle places 20 points, drawBox traces the edges, and drawString builds digit,
 * 'E', sign, dot and space glyphs from lines and circles. drawPlot draws in a fixed order: the
 * box, then the data via PlotDataPoints, then the labels and ticks. No state is kept between
 * calls; the target bitmap is passed in and changed in place.
 */
using System;
using System.Linq;
using System.Drawing;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Holds no fields, so every method works only on its arguments and on the bitmap it is given.
    /// </summary>
    public class DrawImage
    {
        /// <summary>
        /// Each sampled cell is scaled to a 0..1 fraction of the Imin..Imax range, optionally
        /// square-rooted, and clamped. It is then turned into an RGB triple by the color converter
        /// and written with SetPixel. Cells that are skipped keep the new bitmap's initial pixel
        /// value. The optional label is drawn in white on top.
        /// </summary>
        public Bitmap DrawMatrix(ref double[,] XYconvertedImage, string TextLabel, double Imin, double Imax, string displayType, int Scale, bool linearIntensity)
        {
            // Only the first dimension is read, and the same n bounds both indices, so the matrix
            // is handled as n by n.
            int n = XYconvertedImage.GetLength(0);

            //calculates new image size based on Scale of image
            int increment = Math.Max(1, (Scale * (n - 1)) / 200);
            // Sample every increment-th row and column so the output is roughly Scale*n/200 pixels
            // wide. Example: n=401, Scale=100 gives increment=200 and size=3. If Scale*(n-1) is
            // below 200, every cell is drawn.
            int size = ((n - 1) / increment) + 1;

            // With n of 1 the image is a single pixel. With n of 0 the size is 0, and the Bitmap
            // constructor rejects that with an exception.
            Bitmap imageBox = new Bitmap(size, size);

            if (Imax == 0 && Imin == 0) Imax = 1;

            double I;
            double temp_I;
            double I_range = Imax - Imin;
            int[] temprgb;
            // One converter instance is reused for every pixel.
            color convertRGB = new color();

            //modify pixel intensity for styles
            for (int x = 0; x < size; x++)
            {
                // X and Y are source indices, and x and y are output pixels. The largest X is
                // (size-1)*increment, which never exceeds n-1.
                int X = x * increment;
                for (int y = 0; y < size; y++)
                {
                    int Y = y * increment;

                    try
                    {
                        // The first array index is used as the horizontal pixel coordinate and the
                        // second as the vertical one.
                        I = XYconvertedImage[X, Y];
                        // NaN and infinite cells leave their pixel at the bitmap's initial value.
                        if (Double.IsInfinity(I) || Double.IsNaN(I)) continue;

                        // Values below Imin give negative fractions, clamped to zero below.
                        // Example: Imin=0, Imax=10, I=5 gives 0.5.
                        temp_I = (I - Imin) / I_range;
                        // The square root lifts low and middle values, for example 0.25 becomes
                        // 0.5. Negative fractions are excluded because Math.Sqrt of a negative
                        // number is NaN. They are clamped to 0 just below instead.
                        if (!linearIntensity && temp_I > 0)
                        {
                            temp_I = Math.Sqrt(temp_I);
                        }
                        // Clamping comes after the square root, so a fraction of 4 becomes 2 there
                        // and then 1 here.
                        if (temp_I > 1)
                        {
                            temp_I = 1;
                        }
                        else if (temp_I < 0)
                        {
                            temp_I = 0;
                        }

                        // This is an exact, case-sensitive match. Any other displayType value goes
                        // to the colour mapping.
                        if (displayType == "Grayscale")
                        {
                            temprgb = convertRGB.calculateGrayscaleRGB(temp_I);
                        }
                        else
                        {
                            temprgb = convertRGB.calculateColorRGB(temp_I);
                        }

                        // A negative component marks a value the converter declines to colour, and
                        // the pixel is left unset. Components above 255 would make Color.FromArgb
                        // throw, and the catch below handles that.
                        if (temprgb[0] < 0 || temprgb[1] < 0 || temprgb[2] < 0) continue;

                        // The first array dimension becomes x, so the matrix shows transposed
                        // relative to row-major reading.
                        imageBox.SetPixel(x, y, Color.FromArgb(temprgb[0], temprgb[1], temprgb[2]));

                    }
                    catch (Exception ex)
                    {
                        // After the message the loop carries on with the next cell, so each
                        // failing cell shows its own message box.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }

            //draws string on bottom of bitmap
            if (TextLabel.Length > 0)
            {
                // drawString advances 6*(scale+1) pixels per character, which is 6 at scale 0.
                // Starting at 101 minus 3 per character centres the text near x=101. For example,
                // a 5-character label starts at 86 and ends near 116. The baseline at 190 fits a
                // bitmap of about 200 pixels; on smaller images the strokes fall outside and
                // drawPoint discards them.
                int x_origin = 101 - TextLabel.Length * 3;
                drawString(x_origin, 190, TextLabel, 0, Color.White, ref imageBox);
            }

            //return image bitmap
            return imageBox;

        }

        /// <summary>
        /// Axis labels and tick positions use fixed pixel offsets such as 200, 215 and 400. They
        /// only line up when boxHeight is about 200 and boxWidth about 400. Flat data (Ymax equal
        /// to Ymin) gets no Y ticks. Xmax must exceed Xmin in linear mode, otherwise Log10 gets
        /// zero or a negative number.
        /// </summary>
        public void drawPlot(double[] data, int DataPoints, int x_origin, int y_origin, int boxWidth, int boxHeight, int scale, Color color, ref Bitmap image, double Ymax, double Ymin, double Xmax, double Xmin, bool logPlot)
        {
            //draw plot box
            drawBox(x_origin, y_origin, boxWidth, boxHeight, scale - 1, Color.Black, ref image);

            //draw the data points
            PlotDataPoints(ref data, DataPoints, boxHeight, boxWidth, Ymin, Ymax, x_origin, y_origin, scale, color, ref image);

            //draw axes labels
            drawString(x_origin - 15, y_origin + 215, String.Format("{0:0.00E0}", Xmin), scale - 1, color, ref image);

            // The Xmin and Xmax labels both use the data colour and sit 215 pixels below the box
            // top. The Xmax label is shifted 25 pixels left so it ends near the right edge.
            drawString(x_origin + boxWidth - 25, y_origin + 215, String.Format("{0:0.00E0}", Xmax), scale - 1, color, ref image);

            // For Ymax of 10 or more, labels use exponent form, for example 12345 becomes 1.23E4,
            // and sit 50 pixels left of the box. Smaller values use three decimals and a 40-pixel
            // offset. Glyphs rise upward from their baseline, so the Ymax label at +5 extends
            // above the box top.
            if (Ymax >= 10)
            {
                drawString(x_origin - 50, y_origin + 200, String.Format("{0:0.00E0}", Ymin), scale - 1, Color.Black, ref image);
                drawString(x_origin - 50, y_origin + 5, String.Format("{0:0.00E0}", Ymax), scale - 1, Color.Black, ref image);
            }
            else
            {
                drawString(x_origin - 40, y_origin + 200, String.Format("{0:0.000}", Ymin), scale - 1, Color.Black, ref image);
                drawString(x_origin - 40, y_origin + 5, String.Format("{0:0.000}", Ymax), scale - 1, Color.Black, ref image);
            }

            int log_max;
            int mult_max;
            double temp_min;
            string tick_label;

            // The tick step is 10^(log_max-1), where log_max is the rounded base-10 log of the
            // range. For example, Ymin=0 and Ymax=50 give log10(50)=1.70, rounded to 2, so the
            // step is 10, mult_max is 5 and temp_min is 0. Convert.ToInt32 rounds halves to even.
            log_max = Ymax > Ymin ? Convert.ToInt32(Math.Log10(Ymax - Ymin)) : 0;
            mult_max = Convert.ToInt32((Ymax - Ymin) / Math.Pow(10, log_max - 1));
            temp_min = (Ymin / Math.Pow(10, log_max - 1));

            //draw minor tickmarks along Y axis
            int m;
            int xi, yi; int delta_m; double tick_value;
            for (m = 1; m <= mult_max; m++)
            {
                // Large step counts thin out the ticks. For example, Ymin=0 and Ymax=25 give a
                // step of 1 and mult_max of 25, so delta_m is 4m. Candidates are 4, 8, ... 100,
                // and those beyond the range are dropped by the pixel test below.
                if (mult_max > 30)
                    delta_m = 6 * m;
                else if (mult_max > 20)
                    delta_m = 4 * m;
                else if (mult_max > 10)
                    delta_m = 2 * m;
                else
                    delta_m = m;

                // Ticks start from Ymin rounded to whole steps. With Ymin=0, Ymax=50 and a step of
                // 10, the candidates are 10, 20, 30, 40 and 50.
                tick_value = ((Convert.ToInt32(temp_min) + delta_m) * Math.Pow(10, log_max - 1));
                // The pixel offset is scaled to a fixed 200 rows from the box top, whatever
                // boxHeight is. In the 0..50 example, tick 10 maps to 200-40=160 and tick 50 to 0.
                yi = (200 - Convert.ToInt32(200.0 * (tick_value - Ymin) / (Ymax - Ymin)));

                // yi is an offset from the box top, while the bounds add y_origin. With y_origin
                // 0, only ticks 8 to 174 pixels down are kept, so they do not collide with the
                // Ymax label at 5 or the Ymin label at 200. In the example, tick 50 at 0 is
                // dropped.
                if (yi > y_origin + 7 && yi < y_origin + 175)
                {
                    // Each tick is a 5-pixel horizontal stroke inward from the left edge.
                    drawLine(x_origin, x_origin + 5, y_origin + yi, y_origin + yi, scale - 1, color, ref image);

                    if (Ymax >= 10)
                    {
                        tick_label = String.Format("{0:0.00E0}", tick_value);
                        // The label baseline sits 3 pixels below the tick, so the digits straddle
                        // it.
                        drawString(x_origin - 50, y_origin + yi + 3, tick_label, scale - 1, color, ref image);
                    }
                    else
                    {
                        tick_label = String.Format("{0:0.000}", tick_value);
                        drawString(x_origin - 40, y_origin + yi + 3, tick_label, scale - 1, color, ref image);
                    }
                }
            }

            // In log mode the X axis is treated as one decade starting at Xmin. Tick m sits at
            // log10(m) of the width, so with a width of 400, m=2 lands at 120 and m=9 at 382. Only
            // 2, 3 and 4 get labels, because higher ticks crowd together. Ticks are 5 pixels tall
            // on rows 194 to 199.
            if (logPlot)
            {
                for (m = 2; m < 10; m++)
                {
                    xi = Convert.ToInt32(Math.Log10(m) * boxWidth);
                    drawLine(x_origin + xi, x_origin + xi, y_origin + 194, y_origin + 199, scale - 1, color, ref image);

                    if (m < 5)
                    {
                        tick_label = String.Format("{0:0.0E0}", m * Xmin);
                        drawString(x_origin + xi - 20, y_origin + 215, tick_label, scale - 1, color, ref image);
                    }
                }
            }
            else
            {
                // This uses the same step calculation as the Y axis. For example, Xmin=0 and
                // Xmax=1000 give log10 of 3, a step of 100, mult_max of 10 and temp_min of 0.
                log_max = Convert.ToInt32(Math.Log10(Xmax - Xmin));
                mult_max = Convert.ToInt32((Xmax - Xmin) / Math.Pow(10, log_max - 1));
                temp_min = (Xmin / Math.Pow(10, log_max - 1));
                int delta_x;

                for (m = 1; m <= mult_max; m++)
                {
                    // The thresholds are half those of the Y axis, so X ticks thin out sooner. In
                    // the 0..1000 example, mult_max of 10 exceeds 5, so ticks fall every 200. With
                    // a width of 400 they map to xi of 80, 160, 240, 320 and so on.
                    if (mult_max > 15)
                        delta_x = 6 * m;
                    else if (mult_max > 10)
                        delta_x = 4 * m;
                    else if (mult_max > 5)
                        delta_x = 2 * m;
                    else
                        delta_x = m;

                    tick_value = ((Convert.ToInt32(temp_min) + delta_x) * Math.Pow(10, log_max - 1));
                    // The tick pixel spans the box width. Only ticks left of x_origin+300
                    // are drawn, which leaves room for the Xmax label.
                    xi = Convert.ToInt32(boxWidth * (tick_value - Xmin) / (Xmax - Xmin));
                    // xi is relative to the box, while the limit adds x_origin. With x_origin 0,
                    // only 80, 160 and 240 in the example pass.
                    if (xi < x_origin + 300)
                    {
                        drawLine(x_origin + xi, x_origin + xi, y_origin + 194, y_origin + 199, scale - 1, color, ref image);

                        tick_label = String.Format("{0:0.00E0}", tick_value);

                        // The label starts 20 pixels left of its tick, which roughly centres a
                        // six-character exponent string.
                        drawString(x_origin + xi - 20, y_origin + 215, tick_label, scale - 1, color, ref image);
                    }
                }
            }
        }

        /// <summary>
        /// Points are spaced by boxWidth/(DataPoints-1) in integer pixels. For example, a width of
        /// 400 with 101 points gives 4. With 150 points the spacing is 2, so the plot covers only
        /// 298 pixels. DataPoints of 1 divides by zero and throws. data must hold at least
        /// DataPoints entries.
        /// </summary>
        public void PlotDataPoints(ref double[] data, int DataPoints, int boxHeight, int boxWidth, double Ymin, double Ymax, int x_origin, int y_origin, int scale, Color color, ref Bitmap image)
        {
            //draws datapoints on image

            int deltaX = boxWidth / (DataPoints - 1);
            // These hold the previous point's pixel. Their starting value of 1 is never used,
            // because a segment needs valid_bool, which only a drawn point sets.
            int x_coord, y_coord; int x_coord1 = 1, y_coord1 = 1;
            int y_shift;
            // True when the last processed finite point was drawn inside the box.
            bool valid_bool = false;

            //Plots each data point
            for (int i = 0; i < DataPoints; i++)
            {

                //checks that valid base value
                if (Double.IsInfinity(data[i]) || Double.IsNaN(data[i])) continue;

                //moves data to fit inside axes
                if (Ymax > Ymin)
                    y_shift = Convert.ToInt32(boxHeight * (data[i] - Ymin) / (Ymax - Ymin));
                else //doesn't plot data
                    y_shift = 0;
                // Bitmap rows grow downward, so the offset is flipped. Ymax maps to the top edge
                // and Ymin to the bottom. For example, with a height of 200 and a range of 0..10,
                // the value 2.5 gives 50 and then 150 rows below the top. When Ymax is not above
                // Ymin, every point lands on the bottom edge.
                y_shift = boxHeight - y_shift;

                //Points must fit inside axes
                x_coord = i * deltaX + x_origin;
                y_coord = y_shift + y_origin;

                // Out-of-box points are not drawn and set valid_bool false, so no segment joins
                // across them; the first point drawn starts the line. Skipped NaN or infinite
                // points leave valid_bool unchanged, so the line bridges them.
                if ((x_coord >= x_origin && x_coord <= x_origin + boxWidth) && (y_coord >= y_origin && y_coord <= y_origin + boxHeight))
                {
                    // Data markers use the full scale, while the box, ticks and labels use
                    // scale-1, so the points draw one ring thicker.
                    drawPoint(x_coord, y_coord, scale, color, ref image);

                    //connect points from previous point, don't connect after a break
                    if (i > 0 && valid_bool)
                        drawLine(x_coord1, x_coord, y_coord1, y_coord, scale, color, ref image);

                    valid_bool = true;

                }
                else
                {
                    valid_bool = false;
                }

                // The previous position is stored even for an out-of-box point, but valid_bool
                // stays false, so no segment starts from it.
                x_coord1 = x_coord;
                y_coord1 = y_coord;
            }
        }

        /// <summary>
        /// Draws the centre pixel, then rings of radius 1 through scale, each sampled at 20 angles
        /// 18 degrees apart. A scale of 0 or less draws only the centre. SetPixel outside the
        /// bitmap throws, and both catches swallow that, so marks near the edge are simply clipped.
        /// At radius 4 and beyond, 20 samples no longer cover the circumference, so the rings show
        /// gaps.
        /// </summary>
        public void drawPoint(int x, int y, int scale, Color color, ref Bitmap image)
        {
            //draws a point on image

            try
            {
                image.SetPixel(x, y, color);
            }
            catch
            {
                //can occur if upsampling
            }

            //if point has a scale, will draw a circle of points
            for (int i = 1; i <= scale; i++)
            {
                for (int j = 0; j < 20; j++)
                {
                    // Multiplying by pi/10 gives 20 steps around the full circle.
                    double radians = j * (Math.PI / 10);
                    int x_coord = Convert.ToInt32(i * Math.Cos(radians));
                    int y_coord = Convert.ToInt32(i * Math.Sin(radians));

                    try
                    {
                        image.SetPixel((x + x_coord), (y + y_coord), color);
                    }
                    catch
                    {
                        //can occur if upsampling
                    }
                }
            }
        }

        /// <summary>
        /// Each of the 20 outline points is itself a drawPoint marker of the given scale, so the
        /// stroke thickens with scale. drawString uses a radius of 2*s for the loops of 6, 8 and 9.
        /// </summary>
        public void drawCircle(int x, int y, int radius, int scale, Color color, ref Bitmap image)
        {
            //draws a circle on image
            for (int j = 0; j < 20; j++)
            {
                double radians = j * (Math.PI / 10);
                int x_coord = Convert.ToInt32(radius * Math.Cos(radians));
                int y_coord = Convert.ToInt32(radius * Math.Sin(radians));

                drawPoint(x + x_coord, y + y_coord, scale, color, ref image);
            }
        }

        /// <summary>
        /// The arguments are both x values, then both y values. The method walks the direction
        /// angle in unit steps, rounding each position, and draws maxLength+1 points including the
        /// start. For example, (0,0) to (3,4) has length 5 and gives 6 points. Equal endpoints give
        /// Atan2(0,0)=0 and a single point.
        /// </summary>
        public void drawLine(int x_coord1, int x_coord2, int y_coord1, int y_coord2, int scale, Color color, ref Bitmap image)
        {
            //draws a line between two points
            int Y = (y_coord2 - y_coord1);
            int X = (x_coord2 - x_coord1);
            double theta = Math.Atan2(Y, X);

            // Convert.ToInt32 rounds to the nearest integer with halves going to even, so the last
            // point can fall up to half a pixel short of or beyond the endpoint.
            int maxLength = Convert.ToInt32(Math.Sqrt(Math.Pow(X, 2) + Math.Pow(Y, 2)));

            int j;
            for (j = 0; j <= maxLength; j++)
            {
                drawPoint(x_coord1 + Convert.ToInt32(j * Math.Cos(theta)), y_coord1 + Convert.ToInt32(j * Math.Sin(theta)), scale, color, ref image);
            }

        }

        /// <summary>
        /// The horizontal edges get width+1 points and the vertical edges height+1. The four
        /// corners are drawn twice, which does not change the result.
        /// </summary>
        public void drawBox(int xo, int yo, int width, int height, int scale, Color color, ref Bitmap image)
        {
            //draws a square box using a set of points
            int i;
            for (i = xo; i <= xo + width; i++)
            {
                drawPoint(i, yo, scale, color, ref image);
                drawPoint(i, yo + height, scale, color, ref image);

            }

            for (i = yo; i <= yo + height; i++)
            {
                drawPoint(xo, i, scale, color, ref image);
                drawPoint(xo + width, i, scale, color, ref image);
            }
        }

        /// <summary>
        /// Each glyph fills a cell 6*s wide and rises 8*s above the baseline y_coord, where
        /// s=scale+1. Strokes are drawn with thickness scale. A glyph is built from line segments
        /// chained end to end, each starting where the last ended. For example, '1' at s=1 from
        /// (10,100) draws a base from 11 to 13, a stem at x=12 up to y=92, and a flag to (11,93).
        /// Characters with an empty case or no case, including ',' and letters other than 'E', draw
        /// nothing and take no width.
        /// </summary>
        public void drawString(int x_coord, int y_coord, string NumberString, int scale, Color color, ref Bitmap image)
        {
            //draws a string on an image using a set of lines
            //used only to draws numbers and the exponent symbol

            int s = scale + 1;
            int x1, x2, y1, y2;
            string word = NumberString;
            int i = 0;

            while (i < word.Length)
            {
                switch (word[i])
                {
                    // A space only advances the pen by one cell.
                    case ' ':
                        x_coord = x_coord + 6 * s;
                        break;
                    case '1':
                        x1 = x_coord + s;
                        x2 = x_coord + s * 3;
                        y1 = y_coord;
                        y2 = y1;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x_coord + 2 * s;
                        x2 = x1;
                        y1 = y2;
                        y2 = y_coord - 8 * s;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x2;
                        x2 = x1 - s;
                        y1 = y2;
                        y2 = y1 + s;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x_coord = x_coord + 6 * s;
                        break;
                    // '2' and '3' share the same top arc. '2' then runs diagonally to the
                    // bottom-left and finishes with a base bar. '3' adds a middle inward stroke
                    // and a mirrored lower hook.
                    case '2':
                        x1 = x_coord;
                        x2 = x1 + s;
                        y1 = y_coord - 7 * s;
                        y2 = y1 - s;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x2;
                        x2 = x1 + 2 * s;
                        y1 = y2;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x2;
                        x2 = x1 + s;
                        y1 = y2;
                        y2 = y1 + s;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x2;
                        y1 = y2;
                        y2 = y1 + 2 * s;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x2;
                        x2 = x_coord;
                        y1 = y2;
                        y2 = y1 + 4 * s;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x2;
                        y1 = y2;
                        y2 = y1 + s;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x2;
                        x2 = x1 + 4 * s;
                        y1 = y2;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x_coord = x_coord + 6 * s;
                        break;
                    case '3':
                        x1 = x_coord;
                        x2 = x1 + s;
                        y1 = y_coord - 7 * s;
                        y2 = y1 - s;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x2;
                        x2 = x1 + 2 * s;
                        y1 = y2;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x2;
                        x2 = x1 + s;
                        y1 = y2;
                        y2 = y1 + s;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x2;
                        y1 = y2;
                        y2 = y1 + 2 * s;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x2;
                        x2 = x1 - s;
                        y1 = y2;
                        y2 = y1 + s;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x2;
                        x2 = x1 - 2 * s;
                        y1 = y2;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x_coord + 4 * s;
                        x2 = x1;
                        y1 = y_coord - 3 * s;
                        y2 = y1 + 2 * s;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x2;
                        x2 = x1 - s;
                        y1 = y2;
                        y2 = y1 + s;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x2;
                        x2 = x1 - 2 * s;
                        y1 = y2;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x2;
                        x2 = x1 - s;
                        y1 = y2;
                        y2 = y1 - s;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x_coord = x_coord + 6 * s;
                        break;
                    // '4' draws a full-height stem at 3*s, a diagonal down-left to mid-height, and
                    // a crossbar 4*s wide.
                    case '4':
                        x1 = x_coord + 3 * s;
                        x2 = x1;
                        y1 = y_coord;
                        y2 = y_coord - 8 * s;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x2;
                        x2 = x1 - 3 * s;
                        y1 = y2;
                        y2 = y1 + 5 * s;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x2;
                        x2 = x1 + 4 * s;
                        y1 = y2;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x_coord = x_coord + 6 * s;
                        break;
                    // '5' draws a top bar from right to left, a left stem to mid-height, then a
                    // bowl that curves back to the bottom-left corner.
                    case '5':
                        x1 = x_coord + 4 * s;
                        x2 = x_coord;
                        y1 = y_coord - 8 * s;
                        y2 = y1;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x2;
                        y1 = y2;
                        y2 = y1 + 4 * s;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x2;
                        x2 = x1 + 3 * s;
                        y1 = y2;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x2;
                        x2 = x1 + s;
                        y1 = y2;
                        y2 = y1 + s;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x2;
                        y1 = y2;
                        y2 = y1 + 2 * s;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x2;
                        x2 = x1 - s;
                        y1 = y2;
                        y2 = y1 + s;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x2;
                        x2 = x_coord;
                        y1 = y2;
                        y2 = y_coord;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x_coord = x_coord + 6 * s;
                        break;
                    // '6' draws a hooked top and a left stem, then closes with a circle centred
                    // 2*s above the baseline with radius 2*s, which touches the baseline.
                    case '6':
                        x1 = x_coord + 4 * s;
                        x2 = x1 - s;
                        y1 = y_coord - 7 * s;
                        y2 = y1 - s;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x2;
                        x2 = x1 - 2 * s;
                        y1 = y2;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x2;
                        x2 = x1 - s;
                        y1 = y2;
                        y2 = y1 + s;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x2;
                        y1 = y2;
                        y2 = y1 + 6 * s;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x_coord + 2 * s;
                        y1 = y_coord - 2 * s;
                        drawCircle(x1, y1, 2 * s, scale, color, ref image);
                        x_coord = x_coord + 6 * s;
                        break;
                    case '7':
                        x1 = x_coord;
                        x2 = x1 + 4 * s;
                        y1 = y_coord - 8 * s;
                        y2 = y1;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x2;
                        x2 = x_coord;
                        y1 = y2;
                        y2 = y_coord;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x_coord = x_coord + 6 * s;
                        break;
                    // '8' stacks two circles of radius 2*s, centred at 2*s and 6*s above the
                    // baseline.
                    case '8':
                        x1 = x_coord + 2 * s;
                        y1 = y_coord - 2 * s;
                        drawCircle(x1, y1, 2 * s, scale, color, ref image);
                        y1 = y1 - 4 * s;
                        drawCircle(x1, y1, 2 * s, scale, color, ref image);
                        x_coord = x_coord + 6 * s;
                        break;
                    // '9' puts a circle in the upper half and adds a right stem with a hook
                    // curling down to the left.
                    case '9':
                        x1 = x_coord + 2 * s;
                        y1 = y_coord - 6 * s;
                        drawCircle(x1, y1, 2 * s, scale, color, ref image);
                        x1 = x_coord + 4 * s;
                        x2 = x1;
                        y1 = y_coord - 4 * s;
                        y2 = y1 + 3 * s;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x2;
                        x2 = x1 - s;
                        y1 = y2;
                        y2 = y1 + s;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x2;
                        x2 = x1 - 2 * s;
                        y1 = y2;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x2;
                        x2 = x1 - s;
                        y1 = y2;
                        y2 = y1 - s;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x_coord = x_coord + 6 * s;
                        break;
                    // '0' draws four separate sides that stop one unit short of the corners, which
                    // gives it a rounded, rectangular look.
                    case '0':
                        x1 = x_coord + s;
                        x2 = x1 + 2 * s;
                        y1 = y_coord;
                        y2 = y1;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x_coord + 4 * s;
                        x2 = x1;
                        y1 = y_coord - s;
                        y2 = y1 - 6 * s;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x_coord + s;
                        x2 = x1 + 2 * s;
                        y1 = y_coord - 8 * s;
                        y2 = y1;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x_coord;
                        x2 = x1;
                        y1 = y_coord - s;
                        y2 = y1 - 6 * s;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x_coord = x_coord + 6 * s;
                        break;
                    // 'E' is a full-height stem with top and bottom bars 4*s long and a middle bar
                    // half that length. The exponent formats used in this class produce an
                    // uppercase 'E'.
                    case 'E':
                        x1 = x_coord;
                        x2 = x1;
                        y1 = y_coord;
                        y2 = y1 - 8 * s;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x2;
                        x2 = x1 + 4 * s;
                        y1 = y2;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x_coord;
                        x2 = x1 + 2 * s;
                        y1 = y_coord - 4 * s;
                        y2 = y1;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x_coord;
                        x2 = x1 + 4 * s;
                        y1 = y_coord;
                        y2 = y1;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x_coord = x_coord + 6 * s;
                        break;
                    // The minus sign is a bar at mid height, 4*s above the baseline. '+' uses the
                    // same bar plus a vertical stroke 4*s tall.
                    case '-':
                        x1 = x_coord;
                        x2 = x_coord + 4 * s;
                        y1 = y_coord - 4 * s;
                        y2 = y1;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x_coord = x_coord + 6 * s;
                        break;
                    case '+':
                        x1 = x_coord;
                        x2 = x_coord + 4 * s;
                        y1 = y_coord - 4 * s;
                        y2 = y1;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x1 = x_coord + 2 * s;
                        x2 = x1;
                        y1 = y_coord - 2 * s;
                        y2 = y1 - 4 * s;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);
                        x_coord = x_coord + 6 * s;
                        break;
                    // The decimal point is one marker on the baseline, centred in its cell.
                    case '.':
                        x1 = x_coord + 2 * s;
                        y1 = y_coord;
                        drawPoint(x1, y1, scale, color, ref image);
                        x_coord = x_coord + 6 * s;
                        break;
                    // These characters have empty cases, so they draw nothing and do not advance
                    // the pen.
                    case '!':
                        break;
                    case '"':
                        break;
                    case '#':
                        break;
                    case '$':
                        break;
                    case '%':
                        break;
                    case '&':
                        break;
                    case '\'':
                        break;
                    case '(':
                        break;
                    case ')':
                        break;
                    case '*':
                        break;
                    case ',':
                        break;
                    case '/':
                        break;
                }

                i++;
            }
        }

        /// <summary>
        /// The dialog is shown modally and its result is not checked. The file name alone decides
        /// whether a save happens.
        /// </summary>
        public void saveImageBPM(System.Drawing.Image imageBox)
        {
            //saves a bitmap image
            System.Windows.Forms.SaveFileDialog SaveImage = new System.Windows.Forms.SaveFileDialog();
            SaveImage.DefaultExt = "bmp";
            SaveImage.AddExtension = true;
            SaveImage.OverwritePrompt = true;
            SaveImage.ValidateNames = true;
            SaveImage.ShowDialog();

            // A newly created dialog starts with an empty FileName, so cancelling leaves it empty
            // and nothing is saved.
            if (SaveImage.FileName.Length > 0)
            {
                // The file is written in BMP format, whatever extension the user typed.
                imageBox.Save(SaveImage.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
            }
        }
    }
    
}
