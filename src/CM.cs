/*
 * Provides static complex-number helpers on top of ComplexNumber: the squared modulus and the
 * modulus, the exponential, the conjugate, and powers with a real or an integer exponent. Each
 * method takes its operands by value and returns a ComplexNumber. The reciprocal and the repeated
 * product come from the struct's own operators. Both Pow overloads share one chain of special
 * cases, but in the general case the double exponent goes through polar form and the int exponent
 * through repeated multiplication.
 */
using System;

namespace WindowsFormsApplication1
{
    static class CM
    {
        /// <summary>
        /// Holds the imaginary unit (0, 1). The field is not readonly, so any code can assign it a
        /// new value.
        /// </summary>
        static public ComplexNumber i = new ComplexNumber(0, 1);

        public static double Intensity(ComplexNumber a)
        {
            // Returns the squared modulus without a square root, so (3, 4) gives 25 and Magnitude
            // then gives 5.
            return Math.Pow(a.Re, 2) + Math.Pow(a.Im, 2);
        }

        public static double Magnitude(ComplexNumber a)
        {
            return Math.Sqrt(Intensity(a));
        }

        /// <summary>
        /// Uses Euler's formula e^Re·(cos Im + i·sin Im), so (0, π) gives about (-1, 0).
        /// </summary>
        public static ComplexNumber Exp(ComplexNumber a)
        {
            ComplexNumber r = new ComplexNumber();
            double l = Math.Exp(a.Re);
            r.Re = l * Math.Cos(a.Im);
            r.Im = l * Math.Sin(a.Im);

            return r;
        }

        /// <summary>
        /// Checks the cases in order: an exponent of 1 returns a unchanged, and a real base uses
        /// Math.Pow on the real part only. Other bases use polar form.
        /// </summary>
        public static ComplexNumber Pow(ComplexNumber a, double b)
        {
            ComplexNumber d = new ComplexNumber();
            if (b == 1)
            {
                d = a;
            }
            else
            {
                if ((b == -1) && (a.Im != 0) && (a.Re != 0))
                {
                    // The literal 1 picks the int-by-complex division operator. A purely imaginary
                    // base with b = -1 skips this branch and goes through polar form.
                    d = 1 / a;
                }
                else
                {
                    if (a.Im == 0)
                    {
                        d.Re = Math.Pow(a.Re, b);
                        d.Im = 0;
                    }
                    else
                    {
                        if ((a.Im == 0) && (a.Re == 0))
                        {
                            d = a;
                        }
                        else
                        {
                            if (b == 0)
                            {
                                // An exponent of 0 gives 1 for any non-real base.
                                d.Re = 1;
                                d.Im = 0;
                            }
                            else
                            {
                                // Raises the modulus to b and multiplies the angle by b, so (0, 1)
                                // with b = 2 has angle π/2 → π and length 1, giving about (-1, 0).
                                double Angle = Math.Atan2(a.Im, a.Re);
                                double Length = Math.Sqrt(Math.Pow(a.Re, 2) + Math.Pow(a.Im, 2));
                                Length = Math.Pow(Length, b);
                                Angle *= b;

                                d.Re = Length * Math.Cos(Angle);
                                d.Im = Length * Math.Sin(Angle);
                            }
                        }
                    }
                }
            }
            return d;
        }

        public static ComplexNumber Pow(ComplexNumber a, int b)
        {
            // Starts from 1 so that the loop below builds the product by multiplying into it.
            ComplexNumber d = new ComplexNumber(1, 0);
            if (b == 1)
            {
                d = a;
            }
            else
            {
                if ((b == -1) && (a.Im != 0) && (a.Re != 0))
                {
                    d = 1 / a;
                }
                else
                {
                    if (a.Im == 0)
                    {
                        d.Re = Math.Pow(a.Re, b);
                        d.Im = 0;
                    }
                    else
                    {
                        if ((a.Im == 0) && (a.Re == 0))
                        {
                            d = a;
                        }
                        else
                        {
                            if (b == 0)
                            {
                                d.Re = 1;
                                d.Im = 0;
                            }
                            else
                            {
                                // Multiplies |b| copies of a, then takes the reciprocal for a
                                // negative b. For example, (1, 1) with b = -2 gives (0, 2) and
                                // then 1/(0, 2) = (0, -0.5).
                                int c = Math.Abs(b);
                                for (int k = 1; k <= c; k++)
                                    d *= a;
                                if (b < 0)
                                    d = 1 / d;
                            }
                        }
                    }
                }
            }
            return d;
        }
        public static ComplexNumber Conj(ComplexNumber a)
        {
            // Negates only the imaginary part.
            return (new ComplexNumber(a.Re, -a.Im));
        }
    }
}
