/*
 * Computes the share of an axial force P that goes into one flange: the non-web fraction of the
 * section area, multiplied by half of P. The result can optionally be scaled by a factor and, when
 * logging is active, is recorded with the reference SCI P398 p.53. Calc computes the value, and
 * WriteToLog formats it with one of two templates.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using General.Core;
    using ConnectionDesignFramework.Design;

    public class EqBeamFlangeForceDueToAxial : EqEquation
    {
        /// <summary>
        /// The log label for the result is the bottom-flange axial-force quantity, and the areas
        /// and force are formatted with their unit types before being inserted.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_w, double A, double P, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                string[] Parameters = new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Gu.AxialForceAtBottomFlange), DoubleExtension.ToSmartString(TimesFactor, DataType.DOUBLE), Nomenclature.DisplayName(Gu.WebArea), Nomenclature.DisplayName(Gu.CrossSectionalArea), Nomenclature.DisplayName(Gu.AxialForce), DoubleExtension.ToSmartString<double>(A_w, DataType.AREA, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(A, DataType.AREA, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(P, DataType.FORCE, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(Result, DataType.FORCE, "{2}[", "]{2}") };
                EqEquation.AddEquationToLog("{6} = {7} * ((1.0 - {8}/{9})*{10}/2.0) = {7} * ((1.0 - {11}/{12})*{13}/2.0) = {5}{14}{5}", Parameters, "SCI P398 p.53", EQuationPriority.High);
            }
            else
            {
                string[] Parameters = new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Gu.AxialForceAtBottomFlange), Nomenclature.DisplayName(Gu.WebArea), Nomenclature.DisplayName(Gu.CrossSectionalArea), Nomenclature.DisplayName(Gu.AxialForce), DoubleExtension.ToSmartString<double>(A_w, DataType.AREA, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(A, DataType.AREA, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(P, DataType.FORCE, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(Result, DataType.FORCE, "{2}[", "]{2}") };
                EqEquation.AddEquationToLog("{6} = (1.0 - {7}/{8})*{9}/2.0 = (1.0 - {10}/{11})*{12}/2.0 = {5}{13}{5}", Parameters, "SCI P398 p.53", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Example: A_w = 2000, A = 5000, P = 100 gives (1 − 0.4) × 50 = 30, and a factor
        /// multiplies that value. If A_w exceeds A, the result flips sign. If A is zero, the result
        /// is infinity or NaN instead of an exception.
        /// </summary>
        public static double Calc(double TimesFactor, double A_w, double A, double P)
        {
            double result = TimesFactor * ((1.0 - (A_w / A)) * (P / 2.0));
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, A_w, A, P, result);
            }
            return result;
        }

        /// <summary>
        /// This is the unfactored form of the same expression. It logs with factor 1.0 so that the
        /// template without the factor is used.
        /// </summary>
        public static double Calc(double A_w, double A, double P)
        {
            double result = (1.0 - (A_w / A)) * (P / 2.0);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, A_w, A, P, result);
            }
            return result;
        }
    }
}
