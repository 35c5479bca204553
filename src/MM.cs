/*
 * Provides static element-by-element arithmetic on real and ComplexNumber vectors and matrices,
 * plus routines for fields sampled on a radius-by-angle grid: power and effective-index sums, and
 * conversions between a square Cartesian grid and that polar grid. Most operations come in two
 * forms. One allocates and returns a new array sized from one operand. The other writes into a
 * result array the caller has already allocated at a big enough size. No member keeps state, and
 * no method reassigns an array passed by ref, so ref only requires an assignable variable and
 * picks between overloads that differ only in ref. Shapes are never checked: an operand smaller
 * than the one that sets the loop bounds throws IndexOutOfRangeException, and extra entries in a
 * larger one are ignored.
 */
using System;
using System.Linq;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// All methods are static and touch no shared fields, so calls need no setup and can run in any
    /// order.
    /// </summary>
    static class MM
    {

       /// <summary>
       /// Scales the Xc and Yc of each point into a new array of the same length and never writes
       /// to Vector1; for example, a point (2, −1) times 1.5 becomes (3, −1.5).
       /// </summary>
       public static Hex_Coordinate[] Mult(Hex_Coordinate[] Vector1, double  Multiplier)
        {
            //this returns the multiple of a vector and a double
            int countRow = Vector1.Length;
            Hex_Coordinate[] OutArray = new Hex_Coordinate[countRow];
             for (int i = 0; i < countRow; i++)
             {
                 OutArray[i].Xc = Vector1[i].Xc * Multiplier;
                 OutArray[i].Yc = Vector1[i].Yc * Multiplier;
             }
             return OutArray;
        }

        /// <summary>
        /// The loop bounds come from Matrix1, so Matrix2 and MatrixResult need at least its rows
        /// and columns. MatrixResult may be the same array as either input, because each cell reads
        /// both inputs before it is written. That allows in-place accumulation such as Add(ref A,
        /// ref B, ref A).
        /// </summary>
        public static void Add(ref ComplexNumber[,] Matrix1, ref ComplexNumber[,] Matrix2, ref ComplexNumber[,] MatrixResult)
        {
            //this returns the addition of 2 matrices

            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    MatrixResult[i, j] = Matrix1[i, j] + Matrix2[i, j];
                }
            }
        }
        /// <summary>
        /// Unlike the overloads around it, this one takes the output size and the loop bounds from
        /// Matrix2, so Matrix1 must have at least Matrix2's shape. A 2×2 Matrix2 with a 3×3 Matrix1
        /// returns the sum of the top-left 2×2 blocks.
        /// </summary>
        public static ComplexNumber[,] Add(ref ComplexNumber[,] Matrix1, ref ComplexNumber[,] Matrix2)
        {
            //this returns the addition of 2 matrices

            int countRow = Matrix2.GetLength(0);
            int countCol = Matrix2.GetLength(1);
            ComplexNumber[,] OutArray = new ComplexNumber[countRow, countCol];
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    OutArray[i, j] = Matrix1[i, j] + Matrix2[i, j];
                }
            }
            return OutArray;
        }
       
        /// <summary>
        /// Gives the same result as the ref form above, but without ref, so callers can pass
        /// expressions such as the result of another MM call. Sizing again follows Matrix2.
        /// </summary>
        public static ComplexNumber[,] Add(ComplexNumber[,] Matrix1, ComplexNumber[,] Matrix2)
        {
            //this returns the addition of 2 matrices

            int countRow = Matrix2.GetLength(0);
            int countCol = Matrix2.GetLength(1);
            ComplexNumber[,] OutArray = new ComplexNumber[countRow, countCol];
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    OutArray[i, j] =  Matrix1[i, j] + Matrix2[i, j];
                }
            }
            return OutArray;
        }

        /// <summary>
        /// Adds a real matrix to a complex one through ComplexNumber-plus-double addition. The
        /// result takes Matrix1's shape, and Matrix2 must cover it.
        /// </summary>
        public static ComplexNumber[,] Add(ComplexNumber[,] Matrix1, double[,] Matrix2) 
        {
            //this returns the addition of 2 matrices
            
            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            ComplexNumber[,] OutArray = new ComplexNumber[countRow, countCol];
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    OutArray[i, j] = Matrix1[i,j] + Matrix2[i,j] ;
                }
            }
            return OutArray;
        }

        /// <summary>
        /// Computes the same as the overload above. Only the use of ref at the call site decides
        /// which of the two runs.
        /// </summary>
        public static ComplexNumber[,] Add(ref ComplexNumber[,] Matrix1, ref double[,] Matrix2)
        {
            //this returns the addition of 2 matrices

            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            ComplexNumber[,] OutArray = new ComplexNumber[countRow, countCol];
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    OutArray[i, j] = Matrix1[i, j] + Matrix2[i, j];
                }
            }
            return OutArray;
        }

        /// <summary>
        /// The result length is Vector1.Length, so Vector2 must be at least that long and any extra
        /// entries in it are ignored. A zero-length Vector1 returns an empty array.
        /// </summary>
        public static ComplexNumber[] Add(ComplexNumber[] Vector1, ComplexNumber[] Vector2)
        {
            //this returns the addition of 2 vectors

            int countRow = Vector1.Length;
            ComplexNumber[] OutArray = new ComplexNumber[countRow ];
            for (int i = 0; i < countRow; i++)
            {
                OutArray[i] = Vector1[i] + Vector2[i];
            }

            return OutArray;
        }

        /// <summary>
        /// Computes Vector1 minus Vector2 entry by entry, so swapping the arguments negates the
        /// result. The length comes from Vector1.
        /// </summary>
        public static ComplexNumber[] Sub(ComplexNumber[] Vector1, ComplexNumber[] Vector2)
        {
            //this returns the difference between 2 vectors

            int countRow = Vector1.Length;
            ComplexNumber[] OutArray = new ComplexNumber[countRow];
            for (int i = 0; i < countRow; i++)
            {
                OutArray[i] = Vector1[i] - Vector2[i];
            }

            return OutArray;
        }

        /// <summary>
        /// Computes the same as the non-ref Sub above. Ref only changes how the call is written and
        /// which overload is chosen.
        /// </summary>
        public static ComplexNumber[] Sub(ref ComplexNumber[] Vector1, ref ComplexNumber[] Vector2)
        {
            //this returns the difference between 2 vectors

            int countRow = Vector1.Length;
            ComplexNumber[] OutArray = new ComplexNumber[countRow];
            for (int i = 0; i < countRow; i++)
            {
                OutArray[i] = Vector1[i] - Vector2[i];
            }

            return OutArray;
        }
        
        /// <summary>
        /// Real-plus-complex form in which each cell is a double plus a ComplexNumber. The size
        /// comes from the real Matrix1.
        /// </summary>
        public static ComplexNumber[,] Add(double[,] Matrix1, ComplexNumber[,] Matrix2)
        {
            //this returns the addition of 2 matrices

            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            ComplexNumber[,] OutArray = new ComplexNumber[countRow, countCol];
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    OutArray[i, j] = Matrix1[i, j] + Matrix2[i, j];
                }
            }
            return OutArray;
        }

        /// <summary>
        /// Plain real matrix sum. By IEEE double arithmetic, a NaN or an infinity in either input
        /// carries through to the matching output cell.
        /// </summary>
        public static double[,] Add(double[,] Matrix1, double[,] Matrix2) 
        {
            //this returns the addition of 2 matrices

            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            double[,] OutArray = new double[countRow, countCol];
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    OutArray[i, j] = Matrix1[i, j] + Matrix2[i, j]; 
                }
            }
            return OutArray;
        }

        /// <summary>
        /// Same sum as the non-ref real overload. The inputs are only read.
        /// </summary>
        public static double[,] Add(ref double[,] Matrix1, ref double[,] Matrix2) 
        {
            //this returns the addition of 2 matrices

            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            double[,] OutArray = new double[countRow, countCol];
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    OutArray[i, j] = Matrix1[i, j] + Matrix2[i, j];
                }
            }
            return OutArray;
        }

        /// <summary>
        /// Adds one real scalar to every entry and writes into MatrixResult, which needs at least
        /// Matrix1's shape. NumberToAdd is never assigned, so its ref changes nothing for the
        /// caller.
        /// </summary>
        public static void Add(ref ComplexNumber[,] Matrix1, ref double NumberToAdd, ref ComplexNumber[,] MatrixResult)
        {
            //this returns the addition of a matrix and a double

            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    MatrixResult[i, j] = Matrix1[i, j] + NumberToAdd; 
                }
            }
        }

        /// <summary>
        /// Returns a new matrix with the scalar added to every cell; [[1,2],[3,4]] plus 0.5 gives
        /// [[1.5,2.5],[3.5,4.5]].
        /// </summary>
        public static double[,] Add(ref double[,] Matrix1, double NumberToAdd) 
        {
            //this returns the addition of a matrix and a double

            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            double[,] OutArray = new double[countRow, countCol];
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    OutArray[i, j] = Matrix1[i, j] + NumberToAdd;
                }
            }
            return OutArray;
        }

        /// <summary>
        /// Allocating complex form: each entry is shifted by the real scalar through
        /// ComplexNumber-plus-double addition.
        /// </summary>
        public static ComplexNumber[,] Add(ref ComplexNumber[,] Matrix1, double NumberToAdd)
        {
            //this returns the addition of a matrix and a double

            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            ComplexNumber[,] OutArray = new ComplexNumber[countRow, countCol];
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    OutArray[i, j] = Matrix1[i, j] + NumberToAdd;
                }
            }
            return OutArray;
        }

        /// <summary>
        /// Returns a new vector; {1, −2} plus 3 gives {4, 1}. Vector1 is not modified.
        /// </summary>
        public static double[] Add(ref double[] Vector1, double NumberToAdd) 
        {
            //this returns the addition of a vector and a double

            int countRow = Vector1.Length;
            double[] OutArray = new double[countRow];
            for (int i = 0; i < countRow; i++)
                OutArray[i] = Vector1[i] + NumberToAdd;
            return OutArray;
        }

        /// <summary>
        /// Writes Matrix1 minus Matrix2 into MatrixResult. In-place use with MatrixResult set to
        /// Matrix1 works, because each cell is read before it is written.
        /// </summary>
        public static void Sub(ref ComplexNumber[,] Matrix1, ref ComplexNumber[,] Matrix2, ref ComplexNumber[,] MatrixResult)
        {
            //this returns the subtraction of 2 matrices (Matrix1 - Matrix2)

            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    MatrixResult[i, j] = Matrix1[i, j] - Matrix2[i, j];
                }
            }
        }
        
        /// <summary>
        /// Subtracts the same real value from every entry into MatrixResult. That array needs at
        /// least Matrix1's shape and may be Matrix1 itself.
        /// </summary>
        public static void Sub(ref ComplexNumber[,] Matrix1, double NumberToSubtract, ref ComplexNumber[,] MatrixResult)
        {
            //this returns the subtraction a matrix (Matrix1-NumberToSubtract) and a double

            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    MatrixResult[i, j] = Matrix1[i, j] - NumberToSubtract;
                }
            }
        }

        /// <summary>
        /// Returns a new matrix; [[5,1]] minus 2 gives [[3,−1]].
        /// </summary>
        public static double[,] Sub(ref double[,] Matrix1, double NumberToSubtract)
        {
            //this returns the subtraction a matrix (Matrix1-NumberToSubtract) and a double

            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            double[,] OutArray = new double[countRow, countCol];
            for (int i = 0; i < countRow; ++i)
            {
                for (int j = 0; j < countCol; ++j)
                {
                    OutArray[i, j] = Matrix1[i, j] - NumberToSubtract;
                }
            }

            return OutArray;
        }

        /// <summary>
        /// Complex counterpart of the real scalar subtraction. The result shape matches Matrix1.
        /// </summary>
        public static ComplexNumber[,] Sub(ref ComplexNumber[,] Matrix1, double NumberToSubtract)
        {
            //this returns the subtraction a matrix (Matrix1-NumberToSubtract) and a double

            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            ComplexNumber[,] OutArray = new ComplexNumber[countRow, countCol];
            for (int i = 0; i < countRow; ++i)
            {
                for (int j = 0; j < countCol; ++j)
                {
                    OutArray[i, j] = Matrix1[i, j] - NumberToSubtract;
                }
            }

            return OutArray;
        }

        /// <summary>
        /// The operand order is reversed, so each cell becomes NumberToSubtract minus the entry: 10
        /// with [[3,12]] gives [[7,−2]]. Use Sub(ref m, x) for m minus x.
        /// </summary>
        public static double[,] Sub(double NumberToSubtract, ref double[,] Matrix1) 
        {
            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            double[,] OutArray = new double[countRow, countCol];
            for (int i = 0; i < countRow; ++i)
            {
                for (int j = 0; j < countCol; ++j)
                {
                    OutArray[i, j] = NumberToSubtract - Matrix1[i, j];
                }
            }

            return OutArray;
        }

        /// <summary>
        /// Real Matrix1 minus Matrix2, sized from Matrix1. Matrix2 must have at least Matrix1's
        /// rows and columns.
        /// </summary>
        public static double[,] Sub(ref double[,] Matrix1, ref double[,] Matrix2) 
        {
            //this returns the subtraction of 2 matrices (Matrix1 - Matrix2)

            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            double[,] OutArray = new double[countRow, countCol];
            for (int i = 0; i < countRow; ++i)
            {
                for (int j = 0; j < countCol; ++j)
                {
                    OutArray[i, j] = Matrix1[i, j] - Matrix2[i, j];
                }
            }

            return OutArray;
        }

        /// <summary>
        /// Writes the entrywise product, where cell (i,j) is Matrix1[i,j] times Matrix2[i,j]. The
        /// operands must have the same shape rather than shapes suited to a matrix product.
        /// </summary>
        public static void MultEbyE(ref ComplexNumber[,] Matrix1, ref ComplexNumber[,] Matrix2, ref ComplexNumber[,] MatrixResult)
        {
            //this returns the multiplication of 2 entries de matrix. This is different than mulitiplying 2 matrices

            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    MatrixResult[i, j] = Matrix1[i, j] * Matrix2 [i,j];
                }
            }
        }

        /// <summary>
        /// For example, [[1,2],[3,4]] and [[5,6],[7,8]] give [[5,12],[21,32]], not the matrix
        /// product [[19,22],[43,50]].
        /// </summary>
        public static double[,] MultEbyE(ref double[,] Matrix1, ref double[,] Matrix2) 
        {
            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            double[,] OutArray = new double[countRow, countCol];
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    OutArray[i, j] = Matrix1[i, j] * Matrix2[i, j];
                }
            }
            return OutArray;
        }

        /// <summary>
        /// Entrywise complex-times-real product. The size comes from Matrix1, so Matrix2 must cover
        /// it.
        /// </summary>
        public static ComplexNumber[,] MultEbyE(ComplexNumber[,] Matrix1, double[,] Matrix2) 
        {
            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            ComplexNumber[,] OutArray = new ComplexNumber[countRow, countCol];
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    OutArray[i, j] = Matrix1[i, j] * Matrix2[i, j];
                }
            }
            return OutArray;
        }

        
        /// <summary>
        /// Entrywise real-times-complex product. The shape is taken from the real Matrix1.
        /// </summary>
        public static ComplexNumber[,] MultEbyE(double[,] Matrix1, ComplexNumber[,] Matrix2)
        {
            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            ComplexNumber[,] OutArray = new ComplexNumber[countRow, countCol];
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    OutArray[i, j] = Matrix1[i, j] * Matrix2[i, j];
                }
            }
            return OutArray;
        }

        
        /// <summary>
        /// Scales a real matrix by a complex constant into a new complex matrix of the same shape.
        /// The constant is the left operand of each product.
        /// </summary>
        public static ComplexNumber[,] Mult(ComplexNumber  NumberToMultiplyBy, double[,] Matrix1)
        {
            //this returns the multiple of a matrix and a double (complex constant) valued number
            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            ComplexNumber[,] OutArray = new ComplexNumber[countRow, countCol];
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    OutArray[i, j] = NumberToMultiplyBy * Matrix1[i, j];
                }
            }
            return OutArray;
        }

        /// <summary>
        /// Gives the same result as the overload above with the arguments swapped. Both compute
        /// NumberToMultiplyBy times each entry.
        /// </summary>
        public static ComplexNumber[,] Mult(double[,] Matrix1, ComplexNumber NumberToMultiplyBy)
        {
            //this returns the multiple of a matrix and a double (complex constant) valued number

            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            ComplexNumber[,] OutArray = new ComplexNumber[countRow, countCol];
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    OutArray[i, j] = NumberToMultiplyBy * Matrix1[i, j];
                }
            }
            return OutArray;
        }

        /// <summary>
        /// Expands the complex product by hand: real part ac − bd, imaginary part bc + ad. An entry
        /// 1+2i times 3+4i becomes −5+10i.
        /// </summary>
        public static void Mult(ref ComplexNumber[,] Matrix1, ComplexNumber NumberToMult, ref ComplexNumber[,] MatrixResult)
        {
            //this returns the multiple of a matrix and a double (complex constant) valued number

            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    // Re is stored before Im is computed from Matrix1[i,j].Re, so MatrixResult
                    // must be a different array from Matrix1. Otherwise the imaginary part would
                    // be computed from the new real part.
                    MatrixResult[i, j].Re = Matrix1[i, j].Re * NumberToMult.Re - Matrix1[i, j].Im * NumberToMult.Im;
                    MatrixResult[i, j].Im = Matrix1[i, j].Im * NumberToMult.Re + Matrix1[i, j].Re * NumberToMult.Im;
                }
            }
        }

        /// <summary>
        /// Allocating complex-matrix-times-complex-constant form. Each cell is computed as entry
        /// times NumberToMult.
        /// </summary>
        public static ComplexNumber[,] Mult(ComplexNumber[,] Matrix1, ComplexNumber NumberToMult) 
        {
            //this returns the multiple of a matrix and a double (complex constant) valued number

            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            ComplexNumber[,] OutArray = new ComplexNumber[countRow, countCol];
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    OutArray[i, j] = Matrix1[i, j] * NumberToMult;
                }
            }
            return OutArray;
        }

        /// <summary>
        /// Scales every complex entry by a real factor into a new array of Matrix1's shape.
        /// </summary>
        public static ComplexNumber[,] Mult(ComplexNumber[,] Matrix1, double NumberToMult) 
        {
            //this returns the multiple of a matrix and a double (complex constant) valued number

            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            ComplexNumber[,] OutArray = new ComplexNumber[countRow, countCol];
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    OutArray[i, j] = Matrix1[i, j]*NumberToMult;
                }
            }
            return OutArray;
        }

        /// <summary>
        /// Same as the non-ref overload above. Matrix1 is only read.
        /// </summary>
        public static ComplexNumber[,] Mult(ref ComplexNumber[,] Matrix1, double NumberToMult) 
        {
            //this returns the multiple of a matrix and a double (complex constant) valued number

            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            ComplexNumber[,] OutArray = new ComplexNumber[countRow, countCol];
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    OutArray[i, j] = Matrix1[i, j] * NumberToMult;
                }
            }
            return OutArray;
        }

        /// <summary>
        /// The scalar comes first in the parameter list, but each cell is still computed as entry
        /// times NumberToMult.
        /// </summary>
        public static ComplexNumber[,] Mult(double NumberToMult, ref ComplexNumber[,] Matrix1)
        {
            //this returns the multiple of a matrix and a double (complex constant) valued number

            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            ComplexNumber[,] OutArray = new ComplexNumber[countRow, countCol];
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    OutArray[i, j] = Matrix1[i, j] *NumberToMult;
                }
            }
            return OutArray;
        }

        /// <summary>
        /// GetLength(0) equals Length for a one-dimensional array, so the result has Vector's
        /// length.
        /// </summary>
        public static ComplexNumber[] Mult(double NumberToMult, ComplexNumber[] Vector)
        {
            //this returns the multiple of a vector and a double (complex constant) valued number

            int countRow = Vector.GetLength(0);
            ComplexNumber[] OutArray = new ComplexNumber[countRow];
            for (int i = 0; i < countRow; i++)
            {

                OutArray[i] = Vector[i]*NumberToMult;
            }
            return OutArray;
        }

        /// <summary>
        /// ArrayResult must be at least as long as Vector1. Entries past that length keep their old
        /// values.
        /// </summary>
        public static void Mult(ref ComplexNumber[] Vector1, ComplexNumber NumberToMult, ref ComplexNumber[] ArrayResult)
        {
            //this returns the multiple of a vector and a double (complex constant) valued number
            int countRow = Vector1.Length;
            for (int i = 0; i < countRow; i++)
            {
                ArrayResult[i] = Vector1[i] * NumberToMult;
            }

        }

        /// <summary>
        /// Allocating vector-times-complex-constant form. The length comes from Vector1.
        /// </summary>
        public static ComplexNumber[] Mult(ComplexNumber[] Vector1, ComplexNumber NumberToMult) 
        {
            //this returns the multiple of a vector and a double (complex constant) valued number
            int countRow = Vector1.Length;
            ComplexNumber[] OutArray = new ComplexNumber[countRow];
            for (int i = 0; i < countRow; i++)
            {
                OutArray[i] = Vector1[i] * NumberToMult;
            }
            return OutArray;
        }

        /// <summary>
        /// Same product as the overload above with the parameters swapped. Each entry is still
        /// multiplied on the right by the constant.
        /// </summary>
        public static ComplexNumber[] Mult(ComplexNumber NumberToMult, ComplexNumber[] Vector1) 
        {
            //this returns the multiple of a vector and a double (complex constant) valued number
            int countRow = Vector1.Length;
            ComplexNumber[] OutArray = new ComplexNumber[countRow];
            for (int i = 0; i < countRow; i++)
            {
                OutArray[i] = Vector1[i] * NumberToMult;
            }

            return OutArray;
        }

        /// <summary>
        /// Multiplies each real entry by a complex constant, so a real vector becomes a complex one
        /// of the same length.
        /// </summary>
        public static ComplexNumber[] Mult(ComplexNumber NumberToMult, double[] Vector1) 
        {
            //this returns the multiple of a vector (real numbers) and a double (complex constant) valued number
            int countRow = Vector1.Length;
            ComplexNumber[] OutArray = new ComplexNumber[countRow];
            for (int i = 0; i < countRow; i++)
                OutArray[i] = Vector1[i] * NumberToMult;
            return OutArray;
        }


        /// <summary>
        /// Parameter-swapped twin of the overload above, with the same double-times-ComplexNumber
        /// product for each entry.
        /// </summary>
        public static ComplexNumber[] Mult(double[] Vector1, ComplexNumber NumberToMult) 
        {
            //this returns the multiple of a vector (real numbers) and a double (complex constant) valued number
            int countRow = Vector1.Length;
            ComplexNumber[] OutArray = new ComplexNumber[countRow];
            for (int i = 0; i < countRow; i++)
                OutArray[i] = Vector1[i] * NumberToMult;
            return OutArray;
        }

        /// <summary>
        /// Real-scalar form writing into MatrixResult. In-place use with MatrixResult set to
        /// Matrix1 is fine, because each cell is read once before it is written.
        /// </summary>
        public static void Mult(ref ComplexNumber[,] Matrix1, double NumberToMult, ref ComplexNumber[,] MatrixResult)
        {
            //this returns the multiple of a matrix and a real valued number

            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    MatrixResult[i, j] = Matrix1[i, j] * NumberToMult;
                }
            }
        }

        /// <summary>
        /// Returns a new real matrix; [[2,−3]] times 0.5 gives [[1,−1.5]].
        /// </summary>
        public static double[,] Mult(ref double[,] Matrix1, double NumberToMult) 
        {
            //this returns the multiple of a matrix and a real valued number

            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            double[,] OutArray = new double[countRow, countCol];
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    OutArray[i, j] = Matrix1[i, j] * NumberToMult;
                }
            }
            return OutArray;
        }

        /// <summary>
        /// Same computation as the ref overload, for callers that pass an expression rather than a
        /// variable.
        /// </summary>
        public static double[,] Mult(double[,] Matrix1, double NumberToMult) 
        {
            //this returns the multiple of a matrix and a real valued number

            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            double[,] OutArray = new double[countRow, countCol];
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    OutArray[i, j] = Matrix1[i, j] * NumberToMult;
                }
            }
            return OutArray;
        }

        /// <summary>
        /// VectorResult must be at least as long as Vector1. It may be Vector1 itself for in-place
        /// scaling.
        /// </summary>
        public static void Mult(ref ComplexNumber[] Vector1, double NumberToMult, ref ComplexNumber[] VectorResult)
        {
            //this returns the multiple of a vector and a real valued  number

            int countRow = Vector1.Length;
            for (int i = 0; i < countRow; i++)
            {
                VectorResult[i] = Vector1[i] * NumberToMult;
            }
        }

        /// <summary>
        /// Allocating complex-vector-times-real form. The length comes from Vector1.
        /// </summary>
        public static ComplexNumber[] Mult(ComplexNumber[] Vector1, double NumberToMult)
        {
            //this returns the multiple of a vector and a real valued number
            int countRow = Vector1.Length;
            ComplexNumber[] OutArray = new ComplexNumber[countRow];
            for (int i = 0; i < countRow; i++)
            {
                OutArray[i] = Vector1[i] * NumberToMult;
            }
            return OutArray;
        }

        /// <summary>
        /// Integer factor applied to each complex entry through ComplexNumber's multiplication.
        /// </summary>
        public static ComplexNumber[] Mult(ComplexNumber[] Vector1, int NumberToMult) 
        {
            //this returns the multiple of a vector and an integer  number
            int countRow = Vector1.Length;
            ComplexNumber[] OutArray = new ComplexNumber[countRow];
            for (int i = 0; i < countRow; i++)
            {
                OutArray[i] = Vector1[i] * NumberToMult;
            }
            return OutArray;
        }

        /// <summary>
        /// In double times int, the int is promoted to double, so {0.5, 1.5} times 3 gives {1.5,
        /// 4.5}.
        /// </summary>
        public static double[] Mult(double[] Vector1, int NumberToMult) 
        {
            //this returns the multiple of a vector and an integer  number
            int countRow = Vector1.Length;
            double[] OutArray = new double[countRow];
            for (int i = 0; i < countRow; i++)
            {
                OutArray[i] = Vector1[i] * NumberToMult;
            }
            return OutArray;
        }

        /// <summary>
        /// Real vector times real scalar into a new array; an empty input gives an empty output.
        /// </summary>
        public static double[] Mult(double[] Vector1, double NumberToMult) 
        {
            //this returns the multiple of a vector and a real valued number
            int countRow = Vector1.Length;
            double[] OutArray = new double[countRow];
            for (int i = 0; i < countRow; i++)
            {
                OutArray[i] = Vector1[i] * NumberToMult;
            }
            return OutArray;
        }

        /// <summary>
        /// The integer factor comes first in the parameter list, but each entry is still computed
        /// as entry times NumberToMult.
        /// </summary>
        public static ComplexNumber[] Mult(int NumberToMult, ComplexNumber[] Vector1) 
        {
            //this returns the multiple of a vector and an integer  number

            int countRow = Vector1.Length;
            ComplexNumber[] OutArray = new ComplexNumber[countRow];
            for (int i = 0; i < countRow; i++)
            {
                OutArray[i] = Vector1[i] * NumberToMult;
            }
            return OutArray;
        }

        /// <summary>
        /// Computes the matrix product, where MatrixResult[i,j] is the sum over k of
        /// Matrix1[i,k]·Matrix2[k,j] across Matrix1's columns. Matrix2 needs at least that many
        /// rows, and MatrixResult needs at least Matrix1's rows by Matrix2's columns.
        /// </summary>
        public static void Mult(ref ComplexNumber[,] Matrix1, ref ComplexNumber[,] Matrix2, ref ComplexNumber[,] MatrixResult)
        {
            //this returns the multiplication of 2 matrices.

            int countRow = Matrix1.GetLength(0);
            int countCol1 = Matrix1.GetLength(1);
            int countCol = Matrix2.GetLength(1);

            // Each cell is set to 0+0i before it is accumulated. Because of that reset,
            // MatrixResult must be a different array from both inputs, or their entries would be
            // zeroed before they are read.
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                    MatrixResult[i, j] =  new ComplexNumber (0.0,0.0);
            }

            // The triple loop does rows × result columns × inner-dimension multiply-adds, so a
            // pair of n×n inputs costs n³ products.
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    for (int k = 0; k < countCol1; k++)
                    {
                        MatrixResult[i, j] =  MatrixResult[i, j] + Matrix1[i, k] * Matrix2[k, j];
                    }
                }
            }
        }

        /// <summary>
        /// Allocating form of the matrix product. The output is new, so the inputs cannot alias it.
        /// The shape is Matrix1's rows by Matrix2's columns.
        /// </summary>
        public static ComplexNumber[,] Mult(ref ComplexNumber[,] Matrix1, ref ComplexNumber[,] Matrix2) 
        {
       
            //this returns the multiplication of 2 matrices
            int countRow = Matrix1.GetLength(0);
            int countCol1 = Matrix1.GetLength(1);
            int countCol = Matrix2.GetLength(1);
            ComplexNumber[,] OutArray = new ComplexNumber[countRow, countCol];

            // Every sum starts from an explicit 0+0i before the accumulation loop.
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                    OutArray[i, j] = new ComplexNumber(0.0, 0.0);
            }
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    for (int k = 0; k < countCol1; k++)
                    {
                        OutArray[i, j] = OutArray[i, j] + Matrix1[i, k] * Matrix2[k, j];
                    }
                }
            }
            return OutArray;
        }

        

        /// <summary>
        /// Computes the matrix-vector product, where OutArray[i] is the sum over j of
        /// Matrix[i,j]·Vector[j]. Vector needs at least Matrix's column count. The sums start from
        /// the default value of the new array's elements, not from an explicit zero.
        /// </summary>
        public static ComplexNumber[] Mult(ref ComplexNumber[,] Matrix, ref ComplexNumber[] Vector)
        {
            //this returns the multiplication of a matrix and a vector.

            int cols = Matrix.GetLength(1);
            int rows = Matrix.GetLength(0);

            ComplexNumber[] OutArray = new ComplexNumber[rows];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    OutArray[i] = OutArray[i] + Matrix[i, j] * Vector[j];
                }
            }
            return OutArray;
        }

        /// <summary>
        /// Complex matrix times real vector, giving one complex entry per matrix row.
        /// </summary>
        public static ComplexNumber[] Mult(ref ComplexNumber[,] Matrix, ref double[] Vector) 
        {
            //this returns the multiplication of a matrix and a vector.

            int cols = Matrix.GetLength(1);
            int rows = Matrix.GetLength(0);

            ComplexNumber[] OutArray = new ComplexNumber[rows];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    OutArray[i] = OutArray[i] + Matrix[i, j] * Vector[j];
                }
            }
            return OutArray;
        }

        /// <summary>
        /// Real form. The new double array starts at 0.0, so [[1,2],[3,4]] times {1,1} gives {3,7}.
        /// </summary>
        public static double[] Mult(ref double[,] Matrix, ref double[] Vector) 
        {
            //this returns the multiplication of a matrix and a vector.

            int cols = Matrix.GetLength(1);
            int rows = Matrix.GetLength(0);

            double[] OutArray = new double[rows];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    OutArray[i] = OutArray[i] + Matrix[i, j] * Vector[j];
                }
            }
            return OutArray;
        }

        /// <summary>
        /// Writes the entrywise product into VectorResult, which needs Vector1's length and may be
        /// either input.
        /// </summary>
        public static void MultEbyE(ref ComplexNumber[] Vector1, ref ComplexNumber[] Vector2, ref ComplexNumber[] VectorResult)
        {
            //this returns the multiplication of 2 vectors entrywise

            int countRow = Vector1.Length;
            for (int i = 0; i < countRow; i++)
            {
                VectorResult[i] = Vector1[i]*Vector2[i];
            }
        }

        /// <summary>
        /// Allocating entrywise product. The length comes from Vector1.
        /// </summary>
        public static ComplexNumber[] MultEbyE(ComplexNumber[] Vector1, ComplexNumber[] Vector2) 
        {
            //this returns the multiplication of 2 vectors entrywise

            int countRow = Vector1.Length;
            ComplexNumber[] OutArray = new ComplexNumber[countRow];
            for (int i = 0; i < countRow; i++)
            {
                OutArray[i] = Vector1[i] * Vector2[i];
            }
            return OutArray;
        }

        /// <summary>
        /// Entrywise real-times-complex product, with the length taken from the real Vector1.
        /// </summary>
        public static ComplexNumber[] MultEbyE(double[] Vector1, ComplexNumber[] Vector2) 
        {
            //this returns the multiplication of 2 vectors entrywise

            int countRow = Vector1.Length;
            ComplexNumber[] OutArray = new ComplexNumber[countRow];
            for (int i = 0; i < countRow; i++)
            {
                OutArray[i] = Vector1[i] * Vector2[i];
            }
            return OutArray;
        }

        /// <summary>
        /// Computes the same result as MultEbyE on two complex vectors, under another name and
        /// taking the vectors by ref.
        /// </summary>
        public static ComplexNumber[] EbyEMult(ref ComplexNumber[] Vector1, ref ComplexNumber[] Vector2)
        {
            //this returns the multiplication of 2 vectors entrywise

            int countRow = Vector1.Length;
            ComplexNumber[] OutArray = new ComplexNumber[countRow];
            for (int i = 0; i < countRow; i++)
            {
                OutArray[i] = Vector1[i] * Vector2[i];
            }
            return OutArray;
        }

        /// <summary>
        /// Divides each entry by a real scalar into MatrixResult. The ComplexNumber division
        /// operator decides what a zero divisor yields.
        /// </summary>
        public static void Div(ref ComplexNumber[,] Matrix1, double NumberToDiv, ref ComplexNumber[,] MatrixResult)
        {
            //This returns the matrix-double division
            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    MatrixResult[i, j] = Matrix1[i, j] / NumberToDiv;
                }
            }
        }

        /// <summary>
        /// Double division: a zero divisor gives infinities or NaN rather than throwing, so [[1,0]]
        /// divided by 0 gives [[+∞, NaN]].
        /// </summary>
        public static double[,] Div(ref double[,] Matrix1, double NumberToDiv) 
        {
            //This returns the matrix-double division
            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            double[,] OutArray = new double[countRow, countCol];
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    OutArray[i, j] = Matrix1[i, j] / NumberToDiv;
                }
            }
            return OutArray;
        }

        /// <summary>
        /// Divides the single scalar numerator by each entry: 1.0 over [[2,4]] gives [[0.5,0.25]].
        /// A zero entry yields infinity.
        /// </summary>
        public static double[,] DivEbyE(double numerator, ref double[,] Matrix1)
        {
            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            double[,] OutArray = new double[countRow, countCol];
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    OutArray[i, j] = numerator / Matrix1[i, j];
                }
            }
            return OutArray;
        }

        /// <summary>
        /// Dividing a double by an int promotes the int, so nothing is truncated: 5.0 divided by 2
        /// gives 2.5. A divisor of 0 gives infinities or NaN instead of DivideByZeroException.
        /// </summary>
        public static double[,] Div(ref double[,] Matrix1, int NumberToDiv)
        {
            //This returns the matrix-integer division
            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            double[,] OutArray = new double[countRow, countCol];
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    OutArray[i, j] = Matrix1[i, j] / NumberToDiv;
                }
            }
            return OutArray;
        }

        /// <summary>
        /// Divides each complex entry by an integer through the ComplexNumber division operator,
        /// into a new array.
        /// </summary>
        public static ComplexNumber[,] Div(ref ComplexNumber[,] Matrix1, int NumberToDiv) 
        {
            //This returns the matrix-integer division
            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            ComplexNumber[,] OutArray = new ComplexNumber[countRow, countCol];
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    OutArray[i, j] = Matrix1[i, j] / NumberToDiv;
                }
            }
            return OutArray;
        }

        /// <summary>
        /// Writes each entry divided by the real scalar into VectorResult, which needs at least
        /// Vector1's length.
        /// </summary>
        public static void Div(ref ComplexNumber[] Vector1, double NumberToDiv, ref ComplexNumber[] VectorResult)
        {
            //This returns the vector-double division
            int countRow = Vector1.Length;
            for (int i = 0; i < countRow; i++)
            {
                VectorResult[i] = Vector1[i] / NumberToDiv;
            }
        }

        /// <summary>
        /// Entrywise quotient Matrix1[i,j] / Matrix2[i,j] written into MatrixResult. The loop
        /// bounds come from Matrix1.
        /// </summary>
        public static void DivEbyE(ref ComplexNumber[,] Matrix1, ref ComplexNumber[,] Matrix2, ref ComplexNumber[,] MatrixResult)
        {
            int countRow = Matrix1.GetLength (0);
            int countCol = Matrix1.GetLength(1);
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    MatrixResult[i, j] = Matrix1[i, j] / Matrix2[i, j];
                }
            }
        }

        /// <summary>
        /// Real entrywise quotient; [[6,1]] over [[3,4]] gives [[2,0.25]], and a zero in Matrix2
        /// gives infinity or NaN.
        /// </summary>
        public static double[,] DivEbyE(ref double[,] Matrix1, ref double[,] Matrix2) 
        {
            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            double[,] OutArray = new double[countRow, countCol];
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    OutArray[i, j] = Matrix1[i, j] / Matrix2[i, j];
                }
            }
            return OutArray;
        }

        /// <summary>
        /// Divides each entry by the scalar into a new array of the same length.
        /// </summary>
        public static double[] Div(ref double[] Vector1, double NumberToDiv) 
        {
            int countRow = Vector1.Length;
            double[] OutArray = new double[countRow];
            for (int i = 0; i < countRow; i++)
            {
                OutArray[i] = Vector1[i] / NumberToDiv;
            }
            return OutArray;
        }

        /// <summary>
        /// Entrywise complex-over-real quotient. Vector2 must be at least as long as Vector1.
        /// </summary>
        public static ComplexNumber[] DivEbyE(ComplexNumber[] Vector1, double[] Vector2) 
        {
            int countRow = Vector1.Length;
            ComplexNumber[] OutArray = new ComplexNumber[countRow];
            for (int i = 0; i < countRow; i++)
            {
                OutArray[i] = Vector1[i] / Vector2[i];
            }
            return OutArray;
        }

        /// <summary>
        /// Writes the entrywise complex quotient into VectorResult, which may be Vector1 for
        /// in-place division.
        /// </summary>
        public static void DivEbyE(ref ComplexNumber[] Vector1, ref ComplexNumber[] Vector2, ref ComplexNumber[] VectorResult)
        {
            int countRow = Vector1.Length;
            for (int i = 0; i < countRow; i++)
            {
                VectorResult[i] = Vector1[i] / Vector2[i];
            }
        }

        /// <summary>
        /// Allocating ref form of the entrywise complex quotient.
        /// </summary>
        public static ComplexNumber[] DivEbyE(ref ComplexNumber[] Vector1, ref ComplexNumber[] Vector2) 
        {
            int countRow = Vector1.Length;
            ComplexNumber[] OutArray = new ComplexNumber[countRow];
            for (int i = 0; i < countRow; i++)
            {
                OutArray[i] = Vector1[i] / Vector2[i];
            }
            return OutArray;
        }

        /// <summary>
        /// Non-ref twin of the overload above, for callers passing expressions.
        /// </summary>
        public static ComplexNumber[] DivEbyE(ComplexNumber[] Vector1, ComplexNumber[] Vector2) 
        {
            int countRow = Vector1.Length;
            ComplexNumber[] OutArray = new ComplexNumber[countRow];
            for (int i = 0; i < countRow; i++)
            {
                OutArray[i] = Vector1[i] / Vector2[i];
            }
            return OutArray;
        }

        /// <summary>
        /// Complex entries divided by matching real entries into a new array.
        /// </summary>
        public static ComplexNumber[] DivEbyE(ref ComplexNumber[] Vector1, ref double[] Vector2) 
        {
            int countRow = Vector1.Length;
            ComplexNumber[] OutArray = new ComplexNumber[countRow];
            for (int i = 0; i < countRow; i++)
            {
                OutArray[i] = Vector1[i] / Vector2[i];
            }
            return OutArray;
        }

        /// <summary>
        /// Writes entry (i,j) to (j,i), so MatrixResult needs at least Matrix1's columns as rows
        /// and its rows as columns. It must be a separate array: done in place on a square matrix,
        /// one triangle would be overwritten before it is read.
        /// </summary>
        public static void Transpose(ref ComplexNumber[,] Matrix1, ref ComplexNumber[,] MatrixResult)
        {
            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    MatrixResult[j, i] = Matrix1[i, j];
                }
            }
        }
        /// <summary>
        /// Copies column Col into Vector1, one value per matrix row. Vector1 needs at least that
        /// many slots, and Col must be a valid column index or indexing throws.
        /// </summary>
        public static void ColumnOf(ref ComplexNumber[,] Matrix1, ref ComplexNumber[] Vector1, int Col)
        {
            int countRow = Matrix1.GetLength(0);
            for (int i = 0; i < countRow; i++)
            {
                Vector1[i] = Matrix1[i, Col];
            }
        }

        /// <summary>
        /// Allocating form: returns a new array holding column Col.
        /// </summary>
        public static ComplexNumber[] ColumnOf(ref ComplexNumber[,] Matrix1, int Col) 
        {
            int countRow = Matrix1.GetLength(0);
            ComplexNumber[] OutArray = new ComplexNumber[countRow];
            for (int i = 0; i < countRow; i++)
            {
                OutArray[i] = Matrix1[i, Col];
            }
            return OutArray;
        }

        /// <summary>
        /// Real version of the column extraction. The result length is Matrix1's row count.
        /// </summary>
        public static double[] ColumnOf(ref double[,] Matrix1, int Col) 
        {
            int countRow = Matrix1.GetLength(0);
            double[] OutArray = new double[countRow];
            for (int i = 0; i < countRow; i++)
                OutArray[i] =  Matrix1[i, Col];

            return OutArray;
        }

        /// <summary>
        /// The row count comes from vector1, so a shorter vector fills only the top of the column
        /// and leaves the rest unchanged. A longer one throws.
        /// </summary>
        public static void InsertColumn(ref ComplexNumber[,] matrix1, ref ComplexNumber[] vector1, int column) 
        {
            int countRow = vector1.Length;
            for (int i = 0; i < countRow; i++)
                matrix1[i, column] = vector1[i];
        }

        /// <summary>
        /// Real counterpart, with the same length rule as the complex form: vector1's length
        /// decides how many rows are written.
        /// </summary>
        public static void InsertColumn(ref double[,] matrix1, ref double[] vector1, int column) 
        {
            int countRow = vector1.Length;
            for (int i = 0; i < countRow; i++)
                matrix1[i, column] = vector1[i];
        }

        /// <summary>
        /// Arrays are reference types, so this also writes into the caller's matrix and returns
        /// that same array, not a copy.
        /// </summary>
        public static ComplexNumber[,] InsertColumn(ComplexNumber[,] matrix1, ComplexNumber[] vector1, int column) 
        {
            int countRow = vector1.Length;
            for (int i = 0; i < countRow; i++)
                matrix1[i, column] = vector1[i];
            return matrix1;
        }

        /// <summary>
        /// Overwrites row `row` from the start, for as many columns as vector1 has. The remaining
        /// cells of that row are left unchanged.
        /// </summary>
        public static void InsertRow(ref ComplexNumber[,] matrix1, ref ComplexNumber[] vector1, int row) 
        {
            int countCol = vector1.Length;
            for (int i = 0; i < countCol; i++)
                matrix1[row, i] = vector1[i];
        }

        /// <summary>
        /// The loop runs over the matrix's column count, so Array1 must be at least that long.
        /// </summary>
        public static void RowOf(ref ComplexNumber[,] Matrix1, ref ComplexNumber[] Array1, int Row) 
        {
            int cols = Matrix1.GetLength(1);
            for (int i = 0; i < cols; i++)
            {
                Array1[i] = Matrix1[Row,i];
            }
        }

        /// <summary>
        /// Both bounds are inclusive, so (1, 2, 0, 2) copies rows 1–2 and columns 0–2 into a new
        /// 2×3 array. row2 equal to row1−1 gives an empty result, and anything lower makes a
        /// negative size, which throws OverflowException at allocation.
        /// </summary>
        public static ComplexNumber[,] SubMatrix(ref ComplexNumber[,] Matrix1, int row1, int row2, int col1, int col2)
        {
            //gets the submatrix from Row1,Col1 to row2,Col2

            int Rows =row2-row1+1;
            int Cols =col2-col1+1;

            ComplexNumber[,] OutArray = new ComplexNumber[Rows, Cols];

            for (int i = 0; i < Rows; i++)
            {
                for (int j = 0; j < Cols; j++)
                {
                    // Offsetting by row1 and col1 maps each output cell back to its place in the
                    // source.
                    OutArray[i, j] = Matrix1[i + row1, j + col1];
                }
            }
            return OutArray;
        }

        /// <summary>
        /// Applies CM.Exp to every entry into MatrixResult, which needs Matrix1's shape and may be
        /// Matrix1 itself.
        /// </summary>
        public static void Exp(ref ComplexNumber[,] Matrix1, ref ComplexNumber[,] MatrixResult)
        {   
            int Rows = Matrix1.GetLength(0);
            int Cols = Matrix1.GetLength(1);
            for (int i = 0; i < Rows; i++)
            {
                for (int j = 0; j < Cols; j++)
                {
                    MatrixResult[i,j] = CM.Exp(Matrix1[i,j]);
                }
            }
        }

        /// <summary>
        /// Entry-by-entry CM.Exp into VectorResult, which must be at least as long as Vector1.
        /// </summary>
        public static void Exp(ref ComplexNumber[] Vector1, ref ComplexNumber[] VectorResult) 
        {
             int Rows = Vector1.Length;            
            for (int i = 0; i < Rows; i++)
            {
                    VectorResult[i] = CM.Exp(Vector1[i]);
            }
        }

        /// <summary>
        /// Allocating form returning CM.Exp of each entry.
        /// </summary>
        public static ComplexNumber[] Exp(ComplexNumber[] Vector1)
        {
            int Rows = Vector1.Length;
            ComplexNumber[] OutArray = new ComplexNumber[Rows];
            for (int i = 0; i < Rows; i++)
            {
                OutArray[i] = CM.Exp(Vector1[i]);
            }
            return OutArray ;
        }

        /// <summary>
        /// Passes each entry with a real exponent to CM.Pow and stores the result in ArrayResult.
        /// </summary>
        public static void Pow(ref ComplexNumber[] Vector1, double exponent, ref ComplexNumber[] ArrayResult)
        {
            int countRow = Vector1.Length;
            for (int i = 0; i < countRow; i++)
            {
                ArrayResult[i] = CM.Pow(Vector1[i],exponent);
            }
        }


        /// <summary>
        /// Integer-exponent variant. The CM.Pow overload chosen depends on the int argument.
        /// </summary>
        public static void Pow(ref ComplexNumber[] Vector1, int exponent, ref ComplexNumber[] ArrayResult) 
        {
            int countRow = Vector1.Length;
            for (int i = 0; i < countRow; i++)
            {
                ArrayResult[i] = CM.Pow(Vector1[i], exponent);
            }
        }

        /// <summary>
        /// Allocating form of the integer-exponent vector power.
        /// </summary>
        public static ComplexNumber[] Pow(ComplexNumber[] Vector1, int exponent)
        {
            int countRow = Vector1.Length;
            ComplexNumber[] OutArray = new ComplexNumber[countRow] ;
            for (int i = 0; i < countRow; i++)
            {
                OutArray[i] = CM.Pow(Vector1[i], exponent);
            }
            return OutArray;
        }

        /// <summary>
        /// Matrix form with a real exponent, writing into MatrixResult cell by cell.
        /// </summary>
        public static void Pow(ref ComplexNumber[,] Matrix1, double exponent, ref ComplexNumber[,] MatrixResult) 
        {
            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    MatrixResult[i, j] = CM.Pow(Matrix1[i, j],exponent);
                }
            }
        }

        /// <summary>
        /// Matrix form with an integer exponent, writing into MatrixResult.
        /// </summary>
        public static void Pow(ref ComplexNumber[,] Matrix1, int exponent, ref ComplexNumber[,] MatrixResult) 
        {
            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    MatrixResult[i, j] = CM.Pow(Matrix1[i, j],exponent);
                }
            }
        }

        /// <summary>
        /// Allocating matrix form with an integer exponent.
        /// </summary>
        public static ComplexNumber[,] Pow(ref ComplexNumber[,] Matrix1, int exponent) 
        {
            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            ComplexNumber[,] OutArray = new ComplexNumber[countRow, countCol];
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    OutArray[i, j] = CM.Pow(Matrix1[i, j], exponent);
                }
            }
            return OutArray;
        }

        /// <summary>
        /// Math.Pow receives the int converted to double. Negative bases work for whole exponents,
        /// so −2 cubed gives −8.
        /// </summary>
        public static double[,] Pow(ref double[,] Matrix1, int exponent) 
        {
            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            double[,] OutArray = new double[countRow, countCol];
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    OutArray[i, j] = Math.Pow(Matrix1[i, j], exponent);
                }
            }
            return OutArray;
        }

        /// <summary>
        /// With a fractional exponent, Math.Pow returns NaN for negative entries; −4 to the 0.5
        /// gives NaN.
        /// </summary>
        public static double[,] Pow(ref double[,] Matrix1, double exponent) 
        {
            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            double[,] OutArray = new double[countRow, countCol];
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    OutArray[i, j] = Math.Pow(Matrix1[i, j], exponent);
                }
            }
            return OutArray;
        }

        /// <summary>
        /// Non-ref twin of the integer-exponent real power.
        /// </summary>
        public static double[,] Pow(double[,] Matrix1, int exponent)
        {
            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            double[,] OutArray = new double[countRow, countCol];
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    OutArray[i, j] = Math.Pow(Matrix1[i, j], exponent);
                }
            }
            return OutArray;
        }

        /// <summary>
        /// Returns the entry with the greatest CM.Magnitude, starting from 0+0i. Strict &gt; keeps
        /// the first of several tied entries, and an empty matrix returns 0+0i.
        /// </summary>
        public static ComplexNumber Max(ref ComplexNumber[,] Matrix1) 
        {
            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            ComplexNumber result = new ComplexNumber(0.0, 0.0);
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    if (CM.Magnitude(Matrix1[i, j]) > CM.Magnitude(result)) result = Matrix1[i, j];
                }
            }
            return result;
        }

        /// <summary>
        /// The search starts at 0.0, so the result is never below zero: [[−3,−1]] and an empty
        /// matrix both return 0.0.
        /// </summary>
        public static double Max(ref double[,] Matrix1) 
        {
            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            double result = 0.0;
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    if (Matrix1[i, j] > result) result = Matrix1[i, j];
                }
            }
            return result;
        }

        /// <summary>
        /// Vector form with the same 0.0 starting point; {−2, 5, 3} gives 5.
        /// </summary>
        public static double Max(ref double[] Vector1) 
        {
            int countRow = Vector1.Length;
            double result = 0.0;
            for (int i = 0; i < countRow; i++)
            {
                    if (Vector1[i] > result) result = Vector1[i];
            }
            return result;
        }

        /// <summary>
        /// Returns the largest CM.Magnitude value, a double, rather than the entry itself as the
        /// complex-matrix form does. The result is never below 0.0.
        /// </summary>
        public static double Max(ref ComplexNumber[] Vector1) 
        {
            int countRow = Vector1.Length;
            double result = 0.0;
            for (int i = 0; i < countRow; i++)
            {
                    if (CM.Magnitude(Vector1[i]) > result ) result = CM.Magnitude(Vector1[i]);
            }
            return result;
        }

        /// <summary>
        /// MaxValue seeds the search, so the result never exceeds it: [[4,7]] with MaxValue 5 gives
        /// 4, and with MaxValue 3 gives 3. An empty matrix returns MaxValue.
        /// </summary>
        public static double Min(ref double[,] Matrix1, double MaxValue) 
        {
            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            double result = MaxValue;
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    if (Matrix1[i, j] < result) result = Matrix1[i, j];
                }
            }
            return result;
        }

        /// <summary>
        /// Vector form of the seeded minimum; {6, 2} with MaxValue 10 gives 2.
        /// </summary>
        public static double Min(ref double[] Vector1, double MaxValue) 
        {
            int countRow = Vector1.Length;
            double result = MaxValue;
            for (int i = 0; i < countRow; i++)
            {
                if (Vector1[i] < result) result = Vector1[i];
            }
            return result;
        }

        /// <summary>
        /// Overwrites every cell of the caller's matrix in place.
        /// </summary>
        public static void Initialize(ref double[,] Matrix1, double initialValue) 
        {
            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    Matrix1[i,j] = initialValue;
                }
            }
        }

        /// <summary>
        /// Fills every slot of an int array with one value; an empty array is left as is.
        /// </summary>
        public static void Initialize(ref int[] Vector1, int initialValue) 
        {
            int countRow = Vector1.GetLength(0);
            for (int i = 0; i < countRow; i++)
                    Vector1[i] = initialValue;
        }

        /// <summary>
        /// Fills every slot of a double array with initialValue.
        /// </summary>
        public static void Initialize(ref double[] Vector1, double initialValue) 
        {
            int countRow = Vector1.GetLength(0);
            for (int i = 0; i < countRow; i++)
                    Vector1[i] = initialValue;
        }

        /// <summary>
        /// Sets the Re and Im fields directly on each element, in place.
        /// </summary>
        public static void Initialize(ref ComplexNumber[] Vector, double initialValue_re, double initialValue_im)
        {
            int countRow = Vector.Length;
            for (int i = 0; i < countRow; i++)
            {
                Vector[i].Re = initialValue_re;
                Vector[i].Im = initialValue_im;
            }
        }

        /// <summary>
        /// Gives every Mode element the same Beta and L values.
        /// </summary>
        public static void Initialize(ref Mode[] Vector, double initialValue_beta, int initialValue_L)
        {
            int countRow = Vector.Length;
            for (int i = 0; i < countRow; i++)
            {
                Vector[i].Beta = initialValue_beta;
                Vector[i].L = initialValue_L;
            }
        }

        /// <summary>
        /// Sets every cell's Re and Im fields in place.
        /// </summary>
        public static void Initialize(ref ComplexNumber[,] Matrix1, double initialValue_Re, double initialValue_Im)
        {
            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    Matrix1[i, j].Re = initialValue_Re;
                    Matrix1[i, j].Im = initialValue_Im;
                }
            }
        }

        /// <summary>
        /// Sums CM.Intensity over a polar grid, treating row i as radius (i+1)·delta_r and each
        /// column as one angular step of 2π/(Cols−1). The (i+1)·delta_r² weight is r·dr, so the
        /// result is a Riemann sum over r dr dθ.
        /// </summary>
        public static double PowerInCylBeam2(ref ComplexNumber[,] Matrix1, double delta_r, double maxRadius)
        {
            // The ring count is maxRadius/delta_r rounded to the nearest integer by
            // Convert.ToInt32, with ties going to even; 1.0 over 0.1 gives 10. It must not exceed
            // Matrix1's row count, or indexing throws.
            int Rows = Convert.ToInt32(maxRadius / delta_r);
            int Cols = Matrix1.GetLength(1);
            double power = 0;

            for (int i = 0; i < Rows; i++)
            {
                for (int j = 0; j < Cols; j++)
                {
                    power += CM.Intensity(Matrix1[i, j])*(i+1);
                }
            }
            // With delta_r 0.1 and Cols 9, the factor is 0.01·2π/8 ≈ 0.00785, applied to the
            // weighted sum.
            power = power * delta_r * delta_r * 2.0 * Math.PI / (Cols - 1);
            return power;
        }

        /// <summary>
        /// Like PowerInCylBeam2, except that row i stands for radius i·delta_r, so row 0 is the
        /// centre. The ring loop starts at 1, and the centre is added separately as a disc.
        /// </summary>
        public static double PowerInCylBeam(ref ComplexNumber[,] Matrix1, double delta_r, double maxRadius)
        {
            int Rows = Convert.ToInt32(maxRadius / delta_r);
            int Cols = Matrix1.GetLength(1);
            double power = 0;
            for (int i = 1; i < Rows; i++)
            {
                for (int j = 0; j < Cols; j++)
                {
                    power += CM.Intensity(Matrix1[i, j])*i;
                }
            }
            power = power * delta_r * delta_r * 2.0 * Math.PI /(Cols-1);
            // The centre disc of radius delta_r has area π·delta_r² and uses only Matrix1[0,0];
            // with delta_r 0.1 the area is about 0.0314. It is added after the angular scaling, so
            // it is not divided by Cols−1.
            power += CM.Intensity(Matrix1[0, 0]) * Math.PI * delta_r * delta_r;
            return power;
        }

        /// <summary>
        /// Accumulates k²·n.Re²·CM.Intensity(E), minus CM.Intensity of the forward radial
        /// difference, minus that of the forward angular difference over r², weighted by (i+1) and
        /// scaled like PowerInCylBeam2. Only the real part of n enters the sum, and n must have at
        /// least E's shape.
        /// </summary>
        public static double EffectiveIndexNumerator(ref ComplexNumber[,] E, ref ComplexNumber[,] n, double delta_r, double maxRadius, double wavelength)
        {
            int Nelem = E.GetLength(0);
            int NTheta = E.GetLength(1);
            // The wavenumber is 2π/wavelength; a wavelength of 1.0 gives about 6.283, so k² is
            // about 39.48.
            double k = 2.0 * Math.PI / wavelength;
            double k_square = k * k;
            double result = 0;
            ComplexNumber grad_r = new ComplexNumber(0.0, 0.0);
            ComplexNumber grad_theta = new ComplexNumber(0.0, 0.0);
            // The angular step uses NTheta−1 intervals, matching grids whose last column is a full
            // turn; NTheta 9 gives π/4.
            double delta_Theta = 2.0 * Math.PI / (NTheta - 1);
            double r_square;
            for (int i = 0; i < Nelem; i++)
            {
                // r_square is r² with r = (i+1)*delta_r. It divides the angular gradient term,
                // turning dθ into an arc length. Example: i=0 and delta_r=0.1 give 0.01.
                r_square = (i + 1) * (i + 1) * delta_r * delta_r;
                for (int j = 0; j < NTheta; j++)
                {
                    // Forward differences need a next row and a next column. The test covers both
                    // at once, so on the last row or the last column both gradients are zero, not
                    // only the one that would run off the grid.
                    if ((j < NTheta - 1) && (i < Nelem - 1))
                    {
                        // Each gradient is the difference between neighbouring samples divided by
                        // the step size, kept as a ComplexNumber.
                        grad_r = (E[i + 1, j] - E[i, j]) / delta_r;
                        grad_theta = (E[i, j + 1] - E[i, j]) / delta_Theta;
                    }
                    else
                    {
                        // grad_r and grad_theta are reused across cells, so they are reset here to
                        // keep the previous cell's values from leaking into boundary cells.
                        grad_theta.Re = 0; grad_theta.Im = 0;
                        grad_r.Re = 0; grad_r.Im = 0;
                    }

                    // The (i+1) factor is r/delta_r; the remaining delta_r² and angular step are
                    // applied once after the loops.
                    result += (k_square * n[i, j].Re * n[i, j].Re * CM.Intensity(E[i, j]) - CM.Intensity(grad_r) - CM.Intensity(grad_theta) / r_square) * (i + 1);

                }
            }
            // Applies the same delta_r²·2π/(NTheta−1) scaling as PowerInCylBeam2, turning the
            // weighted sum into an area sum.
            result = result * delta_r * delta_r * 2.0 * Math.PI / (NTheta - 1);

            return result;
        }

        /// <summary>
        /// Inten must have at least Matrix1's shape. Each cell gets CM.Intensity of the matching
        /// entry.
        /// </summary>
        public static void Intensity(ref ComplexNumber[,] Matrix1, ref double[,] Inten) 
        {
            int countRow = Matrix1.GetLength(0);
            int countCol = Matrix1.GetLength(1);
            for (int i = 0; i < countRow; i++)
            {
                for (int j = 0; j < countCol; j++)
                {
                    Inten[i, j] = CM.Intensity(Matrix1[i, j]);
                }
            }
        }

        /// <summary>
        /// Allocating form returning a new real matrix of CM.Intensity values.
        /// </summary>
        public static double[,] Intensity(ref ComplexNumber[,] Matrix1) 
        {
            int Rows = Matrix1.GetLength(0);
            int Cols = Matrix1.GetLength(1);
            double[,] OutArray = new double[Rows, Cols];
            for (int i = 0; i < Rows; i++)
            {
                for (int j = 0; j < Cols; j++)
                {
                    OutArray[i, j] = CM.Intensity(Matrix1[i, j]);
                }
            }
            return OutArray;
        }

        /// <summary>
        /// Inten must be at least as long as Vector1. Later slots are left unchanged.
        /// </summary>
        public static void Intensity(ref ComplexNumber[] Vector1, ref double[] Inten) 
        {
            int Rows = Vector1.Length;
            
            for (int i = 0; i < Rows; i++)
            {
                    Inten[i] = CM.Intensity(Vector1[i]);
            }
        }

        /// <summary>
        /// Allocating vector form of CM.Intensity.
        /// </summary>
        public static double[] Intensity(ref ComplexNumber[] Vector1) 
        {
            int Rows = Vector1.Length;
            double[] OutArray = new double[Rows];
            for (int i = 0; i < Rows; i++)
            {
                OutArray[i] = CM.Intensity(Vector1[i]);
            }
            return OutArray;
        }

        /// <summary>
        /// Magnitudes must already have Matrix1's shape.
        /// </summary>
        public static void Magnitude(ref ComplexNumber[,] Matrix1, ref double[,] Magnitudes) 
        {
            int Rows = Matrix1.GetLength(0);
            int Cols = Matrix1.GetLength(1);
            for (int i = 0; i < Rows; i++)
            {
                for (int j = 0; j < Cols; j++)
                {
                    Magnitudes[i,j] = CM.Magnitude(Matrix1[i, j]);
                }
            }
        }

        /// <summary>
        /// Magnitudes must be at least as long as Vector1.
        /// </summary>
        public static void Magnitude(ref ComplexNumber[] Vector1, ref double[] Magnitudes) 
        {
            int Rows = Vector1.Length;

            for (int i = 0; i < Rows; i++)
            {
                Magnitudes[i] = CM.Magnitude(Vector1[i]);
            }
        }

        /// <summary>
        /// Returns a new real vector holding CM.Magnitude of each entry.
        /// </summary>
        public static double[] Magnitude(ref ComplexNumber[] Vector1) 
        {
            int Rows = Vector1.Length;
            double[] OutArray = new double[Rows];
            for (int i = 0; i < Rows; i++)
            {
                OutArray[i] = CM.Magnitude(Vector1[i]);
            }
            return OutArray;
        }

        /// <summary>
        /// This copies vector1 into vector2 element by element, and vector2 must be at least as
        /// long.
        /// </summary>
        public static void Copy(ref ComplexNumber[] vector1, ref ComplexNumber[] vector2) 
        {
            int Rows = vector1.Length;
            for (int i = 0; i < Rows; i++)
            {
                vector2[i].Re = vector1[i].Re;
                vector2[i].Im = vector1[i].Im;
            }
        }

        /// <summary>
        /// Copies field by field, so Matrix2 needs at least Matrix1's rows and columns. Extra cells
        /// keep their values.
        /// </summary>
        public static void Copy(ref ComplexNumber[,] Matrix1, ref ComplexNumber[,] Matrix2) 
        {
            int Rows = Matrix1.GetLength(0);
            int Cols = Matrix1.GetLength(1);
            for (int i = 0; i < Rows; i++)
            {
                for (int j = 0; j < Cols; j++)
                {
                    Matrix2[i,j].Re = Matrix1[i, j].Re;
                    Matrix2[i,j].Im = Matrix1[i, j].Im;
                }
            }
        }

        /// <summary>
        /// Compares with 0 exactly, so even a tiny rounding residue counts as nonzero. The loop
        /// scans every entry instead of stopping at the first nonzero one, and an empty matrix
        /// returns true.
        /// </summary>
        public static bool IsZero(ref ComplexNumber[,] Matrix1) 
        {
            bool outBool  = true;
            int Rows = Matrix1.GetLength(0);
            int Cols = Matrix1.GetLength(1);
            for (int i = 0; i < Rows; i++)
            {
                for (int j = 0; j < Cols; j++)
                {
                    if ((Matrix1[i, j].Re != 0) || (Matrix1[i, j].Im != 0)) outBool  =false;
                }
            }

            return outBool ;
        }

        /// <summary>
        /// Vector form of the exact-zero test; an empty vector returns true.
        /// </summary>
        public static bool IsZero(ref ComplexNumber[] Vector1) 
        {
            bool outBool  = true;
            int Rows = Vector1.GetLength(0);
            for (int i = 0; i < Rows; i++)
            {
                    if ((Vector1[i].Re != 0) || (Vector1[i].Im != 0)) outBool  =false;
            }

            return outBool ;
        }

        /// <summary>
        /// Reads only column 0, which is angle index 0 of each row, giving one CM.Intensity value
        /// per radius row.
        /// </summary>
        public static double[] getIVersusRadius(ref ComplexNumber[,] field)
        {
            int rowCount = field.GetLength(0);
            double[] Inten = new double[rowCount];
            for (int i = 0; i < rowCount; i++)
                Inten[i] = CM.Intensity(field[i, 0]);
            return Inten;
        }

        /// <summary>
        /// Copies the Re field of each entry into a new double array, dropping Im.
        /// </summary>
        public static double[] Real(ref ComplexNumber[] Vector1)
        {
            int Rows = Vector1.Length;
            double[] OutArray = new double[Rows];
            for (int i = 0; i < Rows; i++)
            {
                OutArray[i] = Vector1[i].Re;
            }
            return OutArray;
        }

        /// <summary>
        /// Samples a square Cartesian grid along rays from its centre. For radius i and angle
        /// j·2π/(angle_dimension−1), it rounds i·cos and i·sin to the nearest grid point, using the
        /// first index of cart_matrix as x and the second as y. The last angle column is a full
        /// turn, so its samples match column 0.
        /// </summary>
        public static ComplexNumber[,] cart_to_cyl(ComplexNumber[,] cart_matrix, int angle_dimension)
        {
            int Nelem = cart_matrix.GetLength(0);
            // Uses integer division: Nelem 11 gives 6 radii with the centre at index 5, and Nelem
            // 10 gives 5 radii with the centre at 4.
            int radial_dimension = (Nelem - 1) / 2 + 1;
            double delta_ang = 2.0 * Math.PI / (angle_dimension - 1);
            ComplexNumber[,] OutArray = new ComplexNumber[radial_dimension, angle_dimension];
            for (int i = 0; i < radial_dimension; i++)
            {
                for (int j = 0; j < angle_dimension; j++)
                {
                    double angle = j * delta_ang;
                    // Convert.ToInt32 rounds to nearest with ties to even. At i = 3 and π/4, 3·cos
                    // gives 2.12, so x = y = 2 and the sample for Nelem 11 is cart_matrix[7,7].
                    int x = Convert.ToInt32(i * Math.Cos(angle));
                    int y = Convert.ToInt32(i * Math.Sin(angle));
                    int xIndex = x+radial_dimension-1;
                    // Caps the index at the last row. No lower cap is needed, because |x| ≤ i ≤
                    // radial_dimension−1 keeps the index at 0 or above.
                    if (xIndex >= Nelem -1) xIndex = Nelem - 1;
                    int yIndex = y+radial_dimension-1;
                    if (yIndex >=Nelem - 1) yIndex =Nelem-1;
                    OutArray[i,j] = cart_matrix[xIndex,yIndex];
                }
            }
            return OutArray;
        }
        /// <summary>
        /// Real-valued version with the same centre, angle step, rounding and capping as the
        /// complex cart_to_cyl.
        /// </summary>
        public static double[,] cart_to_cyl(double[,] cart_matrix, int angle_dimension)
        {
            int Nelem = cart_matrix.GetLength(0);
            int radial_dimension = (Nelem - 1) / 2 + 1;
            double delta_ang = 2.0 * Math.PI / (angle_dimension - 1);
            double[,] OutArray = new double[radial_dimension, angle_dimension];
            for (int i = 0; i < radial_dimension; i++)
            {
                for (int j = 0; j < angle_dimension; j++)
                {

                    double angle = j * delta_ang;
                    int x;
                    int y;
                    for (int ii = 0; ii < 10; ii++)
                    {
                        x = Convert.ToInt32(i * Math.Cos(angle));
                        y = Convert.ToInt32(i * Math.Sin(angle));
                        int xIndex = x + radial_dimension - 1;
                        if (xIndex >= Nelem - 1) xIndex = Nelem - 1;
                        int yIndex = y + radial_dimension - 1;
                        if (yIndex >= Nelem - 1) yIndex = Nelem - 1;
                        OutArray[i, j] = cart_matrix[xIndex, yIndex];
                    }
                }
            }
            return OutArray;
        }

        /// <summary>
        /// Builds a (2·Rad−1)-square grid centred at Rad−1. For each cell it rounds the distance
        /// from the centre to a radius row and the angle to an angle column. Cells whose rounded
        /// radius reaches Rad stay 0.0, the default of a new double array, so the corners outside
        /// the disc are zero.
        /// </summary>
        public static double[,] cyl_To_Cart(ref double[,] cyl_matrix)
        {
            int Rad = cyl_matrix.GetLength(0);
            int NTheta = cyl_matrix.GetLength(1);
            int xx, yy, rIndex, thetaIndex;
            double rr, theta;
            double[,] Elemcart = new double[2 * Rad - 1, 2 * Rad - 1];
            for (int i = 0; i < 2 * Rad - 1; i++)
            {
                xx = i - (Rad - 1);
                for (int j = 0; j < 2 * Rad - 1; j++)
                {
                    yy = j - (Rad - 1);

                    // With Rad 4 the grid is 7×7. Cell (6,3) has xx = 3 and yy = 0, so rr = 3 and
                    // theta = 0, and it takes cyl_matrix[3,0]. Corner (6,6) has rr ≈ 4.24, which
                    // rounds to 4 and stays 0.
                    rr = Math.Sqrt(xx * xx + yy * yy);
                    // Rounding to nearest makes ring r cover distances from about r−0.5 to r+0.5;
                    // a distance of 1.414 lands in ring 1.
                    rIndex = Convert.ToInt32(rr);
                    // Atan2(yy, xx) measures the angle from the first-index axis, the same
                    // orientation cart_to_cyl uses when it puts cos in the first index. At the
                    // centre, Atan2(0,0) is 0, so that cell reads cyl_matrix[0,0].
                    theta = Math.Atan2(yy, xx);
                    if (theta < 0)
                        theta += 2.0 * Math.PI;
                    // Angle bins are 2π/(NTheta-1) wide, as in cart_to_cyl, where the last column
                    // is one full turn. An angle close to 2π rounds to that last column.
                    thetaIndex = Convert.ToInt32(theta * (NTheta - 1) / (2.0 * Math.PI));
                    // This single check bounds both indices, because rIndex and thetaIndex can
                    // never be negative.
                    if ((rIndex < Rad) && (thetaIndex < NTheta))
                    {
                        Elemcart[i, j] = cyl_matrix[rIndex, thetaIndex];
                    }
                }
            }
            return Elemcart;
        }

        
    }    
}
