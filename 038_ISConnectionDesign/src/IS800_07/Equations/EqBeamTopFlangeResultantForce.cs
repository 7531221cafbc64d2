/*
 * Computes the top-flange resultant force as the axial component minus the moment component,
 * optionally scaled by a factor. When logging is active, it records the result with the reference
 * SCI P398 p.53. It mirrors the bottom-flange resultant, except that it subtracts where that one
 * adds.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using General.Core;
    using ConnectionDesignFramework.Design;

    public class EqBeamTopFlangeResultantForce : EqEquation
    {
        /// <summary>
        /// The log labels the total as the top-flange force. The template shows a subtraction that
        /// matches the sign used in Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_fN, double F_fM, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                string[] Parameters = new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Gu.TotalForceAtTopFlange), DoubleExtension.ToSmartString(TimesFactor, DataType.DOUBLE), Nomenclature.DisplayName(Gu.AxialForceAtBottomFlange), Nomenclature.DisplayName(Gu.MomentForceAtBottomFlange), DoubleExtension.ToSmartString<double>(F_fN, DataType.FORCE, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(F_fM, DataType.FORCE, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(Result, DataType.FORCE, "{2}[", "]{2}") };
                EqEquation.AddEquationToLog("{6} = {7} * ({8} - {9}) = {7} * ({10} - {11}) = {5}{12}{5}", Parameters, "SCI P398 p.53", EQuationPriority.High);
            }
            else
            {
                string[] Parameters = new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Gu.TotalForceAtTopFlange), Nomenclature.DisplayName(Gu.AxialForceAtBottomFlange), Nomenclature.DisplayName(Gu.MomentForceAtBottomFlange), DoubleExtension.ToSmartString<double>(F_fN, DataType.FORCE, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(F_fM, DataType.FORCE, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(Result, DataType.FORCE, "{2}[", "]{2}") };
                EqEquation.AddEquationToLog("{6} = {7} - {8} = {9} - {10} = {5}{11}{5}", Parameters, "SCI P398 p.53", EQuationPriority.High);
            }
        }

        /// <summary>
        /// The result is negative whenever F_fM is larger than F_fN. For example, F_fN = 10, F_fM =
        /// 40 and TimesFactor = 2 give 2 × (−30) = −60.
        /// </summary>
        public static double Calc(double TimesFactor, double F_fN, double F_fM)
        {
            double result = TimesFactor * (F_fN - F_fM);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, F_fN, F_fM, result);
            }
            return result;
        }

        /// <summary>
        /// This overload returns the plain difference, so F_fN = 10 and F_fM = 40 give −30. It logs
        /// with factor 1.0.
        /// </summary>
        public static double Calc(double F_fN, double F_fM)
        {
            double result = F_fN - F_fM;
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, F_fN, F_fM, result);
            }
            return result;
        }
    }
}
