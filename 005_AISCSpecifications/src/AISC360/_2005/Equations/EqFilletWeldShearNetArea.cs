/*
 * Returns the net shear area of the weld as the gross shear area itself, with no deduction,
 * optionally multiplied by TimesFactor. When logging is active, it logs the step with a "Sec.
 * J4.3" reference. The A_gv input is labelled with the Agv symbol that EqFilletWeldShearGrossArea
 * uses for its result.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System.Linq;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>Calculate shear area (net) of the weld</summary>
    public class EqFilletWeldShearNetArea : EqEquation
    {
        /// <summary>
        /// Only the gross area is taken because the result needs nothing else; the Anv symbol names
        /// the output.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_gv, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In this template {8} is the Agv name, {9} its formatted value and {10} the
                // result.
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Anv),
                        TimesFactor.ToSmartString(DataType.Coefficient),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Agv),
                        A_gv.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}"),},
                "Sec. J4.3", EQuationPriority.High);
                
            }
            else
            {
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Anv),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Agv),
                        A_gv.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}"),},
                "Sec. J4.3", EQuationPriority.High);
            }
        }
    
    
        /// <summary>
        /// Calculate shear area (net) of the weld
        /// </summary>
        /// <param name="TimesFactor">Factor by which the result will be multiplied. In the case the option has to be added from outside</param>
        /// <param name="A_gv">Gross shear area</param>
        /// <returns>Calculation result</returns>
        public static double Calc(double TimesFactor, double A_gv)
        {
            // Example: A_gv 12 with factor 0.8 gives 9.6. The factor is the only place a reduction
            // can enter in this class.
            double Result = TimesFactor * A_gv;
            if (IsLogginActive()) { WriteToLog(TimesFactor, A_gv, Result); }
            return Result;
        }
        /// <summary>
        /// Unscaled overload: the net area equals the gross area exactly, so A_gv 12 returns 12.
        /// </summary>
        public static double Calc(double A_gv)
        {
            double Result = A_gv;
            if (IsLogginActive()) { WriteToLog(1.0, A_gv, Result); }
            return Result;
        }
    }
}
