/*
 * Adds the axial and moment components of the bottom-flange force, optionally scaled by a factor.
 * When logging is active, it records the sum with the reference SCI P398 p.53. The calculation
 * happens in Calc, and WriteToLog only renders the inputs and the result it is handed.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using General.Core;
    using ConnectionDesignFramework.Design;

    public class EqBeamBottomFlangeResultantForce : EqEquation
    {
        /// <summary>
        /// The factor branch inserts the formatted factor at slot 7, so every later template index
        /// is one higher than in the plain branch.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_fN, double F_fM, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                string[] Parameters = new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Gu.TotalForceAtBottomFlange), DoubleExtension.ToSmartString(TimesFactor, DataType.DOUBLE), Nomenclature.DisplayName(Gu.AxialForceAtBottomFlange), Nomenclature.DisplayName(Gu.MomentForceAtBottomFlange), DoubleExtension.ToSmartString<double>(F_fN, DataType.FORCE, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(F_fM, DataType.FORCE, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(Result, DataType.FORCE, "{2}[", "]{2}") };
                EqEquation.AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}", Parameters, "SCI P398 p.53", EQuationPriority.High);
            }
            else
            {
                string[] Parameters = new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Gu.TotalForceAtBottomFlange), Nomenclature.DisplayName(Gu.AxialForceAtBottomFlange), Nomenclature.DisplayName(Gu.MomentForceAtBottomFlange), DoubleExtension.ToSmartString<double>(F_fN, DataType.FORCE, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(F_fM, DataType.FORCE, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(Result, DataType.FORCE, "{2}[", "]{2}") };
                EqEquation.AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}", Parameters, "SCI P398 p.53", EQuationPriority.High);
            }
        }

        /// <summary>
        /// The factor scales the whole sum. For example, TimesFactor = 1.5, F_fN = 10 and F_fM = 40
        /// give 1.5 × 50 = 75.
        /// </summary>
        public static double Calc(double TimesFactor, double F_fN, double F_fM)
        {
            double result = TimesFactor * (F_fN + F_fM);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, F_fN, F_fM, result);
            }
            return result;
        }

        /// <summary>
        /// This overload returns the plain sum, so F_fN = 10 and F_fM = 40 give 50. It passes 1.0
        /// as the factor so that the unfactored template can be chosen.
        /// </summary>
        public static double Calc(double F_fN, double F_fM)
        {
            double result = F_fN + F_fM;
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, F_fN, F_fM, result);
            }
            return result;
        }
    }
}
