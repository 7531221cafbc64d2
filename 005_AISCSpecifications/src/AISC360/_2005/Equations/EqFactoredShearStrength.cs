/*
 * Produces a shear strength as PhiOmega times the nominal shear strength V_n, optionally scaled by
 * TimesFactor. When logging is active, it writes the equation with a "Sec. G1" reference. Calc
 * computes first and logs afterwards. The logged values are formatted as one coefficient and two
 * forces.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System.Linq;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>Calculate factored shear strength</summary>
    public class EqFactoredShearStrength : EqEquation
    {
        /// <summary>
        /// Both templates share the fixed marker entries at indices 0–5. The factor takes {7} only
        /// in the scaled template, which pushes the remaining names and values up by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double V_n, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiVn),
                        TimesFactor.ToSmartString(DataType.Coefficient),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.phi),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Vn),
                        PhiOmega.ToSmartString(DataType.Coefficient),
                        V_n.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}"),},
                "Sec. G1", EQuationPriority.Medium);
            }
            else
            {
                // Here {7} and {8} are the φ and Vn symbol names, {9} and {10} the numbers
                // PhiOmega and V_n, and {11} the result.
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiVn),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.phi),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Vn),
                        PhiOmega.ToSmartString(DataType.Coefficient),
                        V_n.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}"),},
                "Sec. G1", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Calculate factored shear strength
        /// </summary>
        /// <param name="TimesFactor">Factor by which the result will be multiplied. In the case the option has to be added from outside</param>
        /// <param name="PhiOmega">Factor φv or Ω</param>
        /// <param name="V_n">Nominal shear strength</param>
        /// <returns>Calculation result</returns>
        public static double Calc(double TimesFactor, double PhiOmega, double V_n)
        {
            // Example: PhiOmega 0.75 and V_n 200 give 150, and TimesFactor 0.5 then gives 75. The
            // factor is only multiplied, never divided, so it scales V_n directly.
            double Result = TimesFactor * (PhiOmega * V_n);
            if (IsLogginActive()) { WriteToLog(TimesFactor, PhiOmega, V_n, Result); }
            return Result;
        }
        /// <summary>
        /// Logs with factor 1.0 so the single WriteToLog serves both overloads.
        /// </summary>
        public static double Calc(double PhiOmega, double V_n)
        {
            double Result = PhiOmega * V_n;
            if (IsLogginActive()) { WriteToLog(1.0, PhiOmega, V_n, Result); }
            return Result;
        }
    }
}
