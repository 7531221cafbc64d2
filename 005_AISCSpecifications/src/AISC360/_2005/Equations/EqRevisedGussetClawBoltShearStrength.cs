/*
 * Computes a revised bolt-group shear strength for a gusset claw: one bolt counted at
 * PhiOmegaR_nbe and the remaining n − 1 bolts at PhiOmegaR_ns, optionally scaled by TimesFactor.
 * Both Calc overloads compute the value and then, only if equation logging is active, pass it with
 * the inputs to WriteToLog. WriteToLog records the formula under Eq. J3-6 at low priority. The
 * inputs and the result are formatted as PureDimension values, while n prints as a plain double.
 */
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqRevisedGussetClawBoltShearStrength : EqEquation
    {
        /// <summary>
        /// Builds the logged formula with symbol names followed by substituted values. Fixed tokens
        /// occupy array slots 0 to 5, and the template refers to them only as {2} and {5}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmegaR_nbe, double n, double PhiOmegaR_ns, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (1*{8} + ({9} - 1)*{10}) = {7} * (1*{11} + ({12} - 1)*{13}) = {5}{14}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Revised_claw_bolt_strength),
                    TimesFactor.ToSmartString(DataType.Double),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.R_nbe),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.n),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.R_ns),
                    PhiOmegaR_nbe.ToSmartString(DataType.PureDimension, "{2}[", "]{2}"),
                    n.ToSmartString(DataType.Double),
                    PhiOmegaR_ns.ToSmartString(DataType.PureDimension, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.PureDimension, "{2}[", "]{2}") }
                    , "Eq. J3-6"
                    , EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 1*{7} + ({8} - 1)*{9} = 1*{10} + ({11} - 1)*{12} = {5}{13}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Revised_claw_bolt_strength),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.R_nbe),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.n),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.R_ns),
                    PhiOmegaR_nbe.ToSmartString(DataType.PureDimension, "{2}[", "]{2}"),
                    n.ToSmartString(DataType.Double),
                    PhiOmegaR_ns.ToSmartString(DataType.PureDimension, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.PureDimension, "{2}[", "]{2}") }
                    , "Eq. J3-6"
                    , EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double PhiOmegaR_nbe, double n, double PhiOmegaR_ns)
        {
            // The first bolt uses the PhiOmegaR_nbe strength and every other bolt uses
            // PhiOmegaR_ns. For example, PhiOmegaR_nbe=10, n=4 and PhiOmegaR_ns=15 give 10 + 3·15
            // = 55. n is a double and is not rounded. n=1 returns PhiOmegaR_nbe alone, and n below
            // 1 subtracts PhiOmegaR_ns, so the result can fall below PhiOmegaR_nbe or go negative.
            double result = TimesFactor * (1 * PhiOmegaR_nbe + (n - 1) * PhiOmegaR_ns);

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, PhiOmegaR_nbe, n, PhiOmegaR_ns, result);

            return result;
        }
        public static double Calc(double PhiOmegaR_nbe, double n, double PhiOmegaR_ns)
        {
            // Unfactored form. The literal 1* mirrors the logged template and does not change the
            // value.
            double result = 1 * PhiOmegaR_nbe + (n - 1) * PhiOmegaR_ns;

            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, PhiOmegaR_nbe, n, PhiOmegaR_ns, result);

            return result;
        }
    }
}
