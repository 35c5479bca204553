/*
 * Represents a complex number as a mutable value type with public real and imaginary parts.
 * Operator overloads combine it with another complex number, a double or an int. Every operator
 * builds and returns a new value. Scalars act as real numbers: addition and subtraction change
 * only the real part, while multiplication and division scale both parts.
 */
using System;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Being a struct, assignment and argument passing copy both parts. new ComplexNumber() starts
    /// at (0, 0), which the operators rely on before filling in Re and Im.
    /// </summary>
    [Serializable]
    public struct ComplexNumber// Класс комплексных чисел
    {
        public double Re;
        public double Im;

        public ComplexNumber(double Real, double Imag)
        {
            Re = Real;
            Im = Imag;
        }

        public override string ToString()
        {
            // Joins the parts with two spaces and an "i" before the imaginary part, so (3, -2)
            // prints as "3  i-2". Each part uses double.ToString, which follows the current
            // culture.
            return Re.ToString() + "  i" + Im.ToString();
        }

        public static ComplexNumber operator *(ComplexNumber a, ComplexNumber b)
        {
            ComplexNumber Result = new ComplexNumber();
            // When both operands are real, the cross terms are skipped and the imaginary part is
            // set to zero directly.
            if ((a.Im == 0) && (b.Im == 0))
            {
                Result.Re = a.Re * b.Re;
                Result.Im = 0;
            }
            else
            {
                // Computes (ac − bd) + (bc + ad)i, so (1, 2)·(3, 4) gives (-5, 10).
                Result.Re = a.Re * b.Re - a.Im * b.Im;
                Result.Im = a.Im * b.Re + a.Re * b.Im;
            }
            return Result;
        }
        public static ComplexNumber operator *(ComplexNumber a, double b)
        {
            ComplexNumber Result = new ComplexNumber();
            Result.Re = a.Re * b;
            Result.Im = a.Im * b;

            return Result;
        }
        public static ComplexNumber operator *(double b, ComplexNumber a)
        {
            return (new ComplexNumber(a.Re * b, a.Im * b));
        }
        public static ComplexNumber operator *(ComplexNumber a, int b)
        {
            return (new ComplexNumber(a.Re * b, a.Im * b));
        }
        public static ComplexNumber operator *(int b, ComplexNumber a)
        {
            return (new ComplexNumber(a.Re * b, a.Im * b));
        }

        public static ComplexNumber operator /(ComplexNumber a, ComplexNumber b)
        {
            ComplexNumber Result = new ComplexNumber();
            // Multiplies by the conjugate of b and divides by |b|², so (1, 2)/(3, 4) gives z = 25
            // and a result of (0.44, 0.08). A zero divisor makes z zero, and double division then
            // yields infinities or NaN rather than an exception.
            double z = Math.Pow(b.Re, 2) + Math.Pow(b.Im, 2);
            Result.Re = (a.Re * b.Re + a.Im * b.Im) / z;
            Result.Im = (a.Im * b.Re - a.Re * b.Im) / z;
            return Result;
        }
        public static ComplexNumber operator /(double a, ComplexNumber b)
        {
            ComplexNumber Result = new ComplexNumber();
            double z = Math.Pow(b.Re, 2) + Math.Pow(b.Im, 2);
            // Scales the conjugate of b by a/|b|², so 1/(0, 2) gives (0, -0.5).
            Result.Re = a * b.Re / z;
            Result.Im = -(a * b.Im) / z;
            return Result;
        }
        public static ComplexNumber operator /(int a, ComplexNumber b)
        {
            ComplexNumber Result = new ComplexNumber();
            double z = Math.Pow(b.Re, 2) + Math.Pow(b.Im, 2);
            // The int numerator is promoted to double by the multiplication, so the result matches
            // the double overload.
            Result.Re = a * b.Re / z;
            Result.Im = -(a * b.Im) / z;
            return Result;
        }
        public static ComplexNumber operator /(ComplexNumber a, double b)
        {
            ComplexNumber Result = new ComplexNumber();
            Result.Re = a.Re / b;
            Result.Im = a.Im / b;

            return Result;
        }
        /// <summary>
        /// Both parts are doubles, so the integer divisor gives no integer division.
        /// </summary>
        public static ComplexNumber operator /(ComplexNumber a, int b)
        {
            return (new ComplexNumber(a.Re / b, a.Im / b));
        }
        public static ComplexNumber operator +(ComplexNumber a, ComplexNumber b)
        {
            return (new ComplexNumber(a.Re + b.Re, a.Im + b.Im));
        }
        public static ComplexNumber operator +(ComplexNumber a, double b)
        {
            // A real scalar leaves the imaginary part untouched.
            return (new ComplexNumber(a.Re + b, a.Im));
        }
        public static ComplexNumber operator +(double b, ComplexNumber a)
        {
            return (new ComplexNumber(a.Re + b, a.Im));
        }
        public static ComplexNumber operator +(ComplexNumber a, int b)
        {
            return (new ComplexNumber(a.Re + b, a.Im));
        }
        public static ComplexNumber operator +(int b, ComplexNumber a)
        {
            return (new ComplexNumber(a.Re + b, a.Im));
        }
        public static ComplexNumber operator -(ComplexNumber a, ComplexNumber b)
        {
            return (new ComplexNumber(a.Re - b.Re, a.Im - b.Im));
        }
        public static ComplexNumber operator -(ComplexNumber a, double b)
        {
            return (new ComplexNumber(a.Re - b, a.Im));
        }
        public static ComplexNumber operator -(double a, ComplexNumber b)
        {
            // Subtracting from a scalar negates the imaginary part of b, so 5 − (2, 3) gives (3,
            // -3).
            return (new ComplexNumber(a - b.Re, -b.Im));
        }
        public static ComplexNumber operator -(ComplexNumber a, int b)
        {
            return (new ComplexNumber(a.Re - b, a.Im));
        }
        public static ComplexNumber operator -(int a, ComplexNumber b)
        {
            return (new ComplexNumber(a - b.Re, -b.Im));
        }

    }
}
