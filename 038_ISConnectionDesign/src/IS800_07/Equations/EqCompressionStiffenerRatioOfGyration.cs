/*
 * Derives the radius of gyration of the stiffener section from its second moment of area and its
 * effective area, optionally scaled. Each Calc overload evaluates the square root first. It then
 * logs the inputs and result through WriteCalcToLog only when IsLogginActive is true.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Radius of gyration of the stiffener section, (I_q/A_s,eff)^0.5. Example: I = 1e6, A = 2500 give
    /// 20.
    /// </summary>
    public class EqCompressionStiffenerRatioOfGyration : EqEquation
    {
        /// <summary>
        /// Logs I_q as SecondMomentArea, A_seff as Area and the result as Length, matching the
        /// square root of length^4 over length^2.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double I_q, double A_seff, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}/{9}){1}0.5{1}) = {7} * (({10}/{11}){1}0.5{1}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("r_q"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("I_q"), Nomenclature.DisplayName("A_seff"), I_q.ToSmartString(DataType.SecondMomentArea, "{2}[", "]{2}"), A_seff.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "Cl. 8.7.1.2", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = ({7}/{8}){1}0.5{1} = ({9}/{10}){1}0.5{1} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("r_q"), Nomenclature.DisplayName("I_q"), Nomenclature.DisplayName("A_seff"), I_q.ToSmartString(DataType.SecondMomentArea, "{2}[", "]{2}"), A_seff.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "Cl. 8.7.1.2", EQuationPriority.Medium);
        }

        /// <summary>
        /// Neither bad case is checked: Math.Sqrt returns NaN for a negative ratio, and a zero
        /// A_seff gives infinity (or NaN when I_q is also zero). Example: I_q = 4.5e6, A_seff =
        /// 2000 give sqrt(2250) = 47.43; a factor of 2 gives 94.87.
        /// </summary>
        public static double Calc(double TimesFactor, double I_q, double A_seff)
        {
            double Result = TimesFactor * (Math.Sqrt(I_q / A_seff));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, I_q, A_seff, Result);
            return Result;
        }

        /// <summary>
        /// Unscaled form, logging with a factor of 1.0.
        /// </summary>
        public static double Calc(double I_q, double A_seff)
        {
            double Result = Math.Sqrt(I_q / A_seff);
            if (IsLogginActive())
                WriteCalcToLog(1.0, I_q, A_seff, Result);
            return Result;
        }
    }
}
