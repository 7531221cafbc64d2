/*
 * Multiplies a resistance factor by a lateral-torsional buckling moment to give a bending
 * strength, optionally scaled by an extra factor. When logging is active, it records the step with
 * a "Sec. F11" reference. Each Calc overload computes Result before calling WriteToLog, so the
 * logged text carries the final number. The return value does not depend on logging.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System.Linq;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>Calculate factored bending strength</summary>
    public class EqFactoredBendingStrength : EqEquation
    {
        /// <summary>
        /// Uses the same placeholder scheme as the other equation classes. {0}–{5} are the fixed
        /// markers; from {6} on come symbol names, then formatted values. PhiOmega is shown as a
        /// coefficient, and M_LTB and the result as moments.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double M_LTB, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {8} and {9} are the φ and Ω display names and {10}, {11} are the numbers
                // PhiOmega and M_LTB. The factor {7} is repeated in both halves of the printed
                // equation.
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ϕb),
                        TimesFactor.ToSmartString(DataType.Coefficient),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.phi),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Ω),
                        PhiOmega.ToSmartString(DataType.Coefficient),
                        M_LTB.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}"),},
                "Sec. F11", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.ϕb),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.phi),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Ω),
                        PhiOmega.ToSmartString(DataType.Coefficient),
                        M_LTB.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}"),},
                "Sec. F11", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Calculate factored bending strength
        /// </summary>
        /// <param name="TimesFactor">Factor by which the result will be multiplied. In the case the option has to be added from outside</param>
        /// <param name="PhiOmega">Factor φb or Ω</param>
        /// <param name="M_LTB">Critical Lateral Torsional Buckling Moment</param>
        /// <returns>Calculation result</returns>
        public static double Calc(double TimesFactor, double PhiOmega, double M_LTB)
        {
            // Example: PhiOmega 0.9 and M_LTB 100 give 90; a TimesFactor of 2 doubles that to 180.
            // PhiOmega is only ever multiplied, so whatever is passed scales the moment directly.
            double Result = TimesFactor * (PhiOmega * M_LTB);
            if (IsLogginActive()) { WriteToLog(TimesFactor, PhiOmega, M_LTB, Result); }
            return Result;
        }
        /// <summary>
        /// Unscaled overload. Because every argument is a double, only the count picks the
        /// overload, and a misplaced argument is not caught by the compiler.
        /// </summary>
        public static double Calc(double PhiOmega, double M_LTB)
        {
            double Result = PhiOmega * M_LTB;
            if (IsLogginActive()) { WriteToLog(1.0, PhiOmega, M_LTB, Result); }
            return Result;
        }
    }
}
