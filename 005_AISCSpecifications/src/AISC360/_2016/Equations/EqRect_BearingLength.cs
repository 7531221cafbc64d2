using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// The legth of the bearing region of the brace on the cord.
    /// </summary>
    public class EqRect_BearingLength: EqEquation
    {
        #region Private Methods

        /// <summary>
        /// The first six array entries are fixed markers that fill {0} to {5}, so the equation's
        /// own symbols and values start at {6}. Adding or removing an entry shifts every later
        /// index in both format strings.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double H_b, double theta, double g, double Result)
        {
            // In the factored form, {7} holds the factor and is used in both the symbolic half and
            // the numeric half. Every later index is therefore one higher than in the plain
            // branch.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/SinDeg({9}) + {10}/2) = {7} * ({11}/SinDeg({12}) + {13}/2) = {5}{14}{5}",
                    new string[] 
                    {"~*s~", "~*S~","~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.l_b), 
                    TimesFactor.ToSmartString(DataType.Factor),
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H_b),
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta),
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.g),
                    H_b.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    theta.ToSmartString(DataType.Factor),
                    g.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    Result.ToSmartString(DataType.Length,"{2}[","]{2}")},
                    "",
                    EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/SinDeg({8}) + {9}/2 = {10}/SinDeg({11}) + {12}/2 = {5}{13}{5}",
                    new string[] 
                    {"~*s~", "~*S~","~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.l_b),
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.H_b),
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.theta),
                    EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.g),
                    H_b.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    theta.ToSmartString(DataType.Factor),
                    g.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    Result.ToSmartString(DataType.Length,"{2}[","]{2}")},
                    "",
                    EQuationPriority.Low);
            }
        }

        #endregion

        #region Calculations

        /// <summary>
        /// The legth of the bearing region of the brace on the cord.
        /// </summary>
        /// <param name="TimesFactor">If different from 1, a custom factor to apply.</param>
        /// <param name="H_b">Dimension of the brace parallel to the plane of the chord's face, perpendicular to the width of the brace (see Fig. 1) [Length].</param>
        /// <param name="theta">The acute angle between the branch and the chord (degrees) [double].</param>
        /// <param name="g">Gap between the braces at the connectio area of the chord [Length].</param>
        public static double Calc(double TimesFactor, double H_b, double theta, double g)
        {
            // theta is in degrees, and dividing by its sine makes l_b grow as the brace flattens.
            // Example: H_b = 100, theta = 60 and g = 20 give 100/0.866 + 10 ≈ 125.5. An angle
            // whose sine is zero makes the division yield infinity or NaN.
            double Result = TimesFactor * (H_b / MathEx.SinDeg(theta) + g / 2);
            // Logging happens after Result is computed and only records it, so turning logging off
            // never changes the returned value.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, H_b, theta, g, Result);
            }
            return Result;
        }

        /// <summary>
        /// The legth of the bearing region of the brace on the cord.
        /// </summary>
        /// <param name="H_b">Dimension of the brace parallel to the plane of the chord's face, perpendicular to the width of the brace (see Fig. 1) [Length].</param>
        /// <param name="theta">The acute angle between the branch and the chord (degrees) [double].</param>
        /// <param name="g">Gap between the braces at the connectio area of the chord [Length].</param>
        public static double Calc(double H_b, double theta, double g)
        {
            // This must stay the same expression as the factored overload with the factor set to
            // 1. Both overloads share one writer.
            double Result = H_b / MathEx.SinDeg(theta) + g / 2;
            if (IsLogginActive())
            {
                // Passing 1 lets MustApplyTimesFactor in the writer choose the report form, so no
                // separate unfactored writer is needed.
                WriteToLog(1, H_b, theta, g, Result);
            }
            return Result;
        }
        #endregion
    }
}
