using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    class color
    {
        //calculate the three color channels for an image from its intensity:
        public int[] calculateColorRGB(double Ic)
        {
            // Element 0 is red, 1 is green and 2 is blue. If Ic is outside 0 to 1 or is NaN, no
            // branch matches and the result stays black (0, 0, 0).
            int[] rgb = new int[3];

            //project image
            if (Ic >= 0 && Ic < 0.25) // below quarter intensity, 0 red, 0 to 255 green, and 255 blue
            {
                rgb[2] = 255;
                rgb[1] = (int)Math.Truncate(4 * 255 * Ic);
                rgb[0] = 0;
            }
            else if (Ic >= 0.25 && Ic < 0.5) // between quarter and half: 0 to 127 red, 255 green, and 255 to 127 blue
            {
                // At Ic = 0.25 this gives 255 blue and 0 red, so the colour runs on continuously
                // from the previous band.
                rgb[2] = (int)Math.Truncate(2 * 255 * (.75 - Ic));
                rgb[1] = 255;
                rgb[0] = (int)Math.Truncate(2 * 255 * (Ic - .25));
            }
            else if (Ic >= 0.5 && Ic < 0.75) // between half and 3/4 intensity: 127 to 255 red, 255 green, 127 to 0 blue
            {
                rgb[2] = (int)Math.Truncate(2 * 255 * (0.75 - Ic));
                rgb[1] = 255;
                // At Ic = 0.5 this gives 2*255*0.25 = 127.5, truncated to 127 red, matching the
                // end of the previous band.
                rgb[0] = (int)Math.Truncate(2 * 255 * (Ic - 0.25));
            }
            else if (Ic >= 0.75 && Ic <= 1) // above 3/4 intensity: 255 red, 255 to 0 green, and 0 blue
            {
                rgb[2] = 0;
                rgb[1] = (int)Math.Truncate(4 * 255 * (1 - Ic));
                rgb[0] = 255;
            }

            return rgb;
        }

        //calculate the grayscale level, which is the same for all color channels:
        public int[] calculateGrayscaleRGB(double Ic)
        {
            int[] rgb = new int[3];

            // The value is not clamped, so Ic is expected to lie in 0 to 1. For example, Ic = 0.5
            // gives 127.
            rgb[0] = (int)Math.Truncate(255 * Ic);
            rgb[1] = rgb[0];
            rgb[2] = rgb[0];

            return rgb;
        }

    }
}
