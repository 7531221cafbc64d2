/*
 * Turns a circumferential weld length into an effective weld length by multiplying it by 6, with
 * an optional extra TimesFactor, and writes the step to the equation log when logging is active.
 * The L_circ input is labelled with the same L_circ symbol that EqWeldCircunLength logs its result
 * under, and the output is labelled L_we.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqWeldEffectiveLengthCHS : EqEquation
    {

        /// <summary>
        /// MustApplyTimesFactor chooses the template. With the factor, {7} is the factor and the
        /// values start at {9}; without it, {7} is already the L_circ symbol, so the indexes in
        /// each template must match its own array.
        /// </summary>
        static void WriteToLog(double TimesFactor, double L_circ, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(                   
                    "{6} = {7} * (6*{8}) = " +
                    "{7} * (6*{9}) = " +
                    "{5}{10}{5}",
                        new string[]
                        {
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.L_we),
                            TimesFactor.ToSmartString(),
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.L_circ),
                            L_circ.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                        },
                        "ASI DG25 Sec. 3.11.5",
                        EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(                    
                    "{6} = 6*{7} = " +
                    "6*{8} = " +
                    "{5}{9}{5}",
                        new string[]
                        {
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.L_we),
                            EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.L_circ),
                            L_circ.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                        },
                        "ASI DG25 Sec. 3.11.5",
                        EQuationPriority.Low);
            }
        }
        /// <summary>
        /// Weld effective length CHS to RHS mitred knee. ASI DG25 Sec. 3.11.5. 
        /// </summary>
        /// <param name="TimesFactor">Times multiply results</param>
        /// <param name="L_circ">Weld circumferential length</param>
        public static double Calc(double TimesFactor, double L_circ)
        {
            // Example: L_circ = 800 gives 4800, and with TimesFactor 0.5 the result is 2400. A
            // zero or negative length passes through unchecked.
            var vResult = TimesFactor * (6 * L_circ);

            if (IsLogginActive())
            {
                WriteToLog( TimesFactor,  L_circ,  vResult);
            }
            return vResult;
        }

        /// <summary>
        /// Weld effective length CHS to RHS mitred knee. ASI DG25 Sec. 3.11.5. 
        /// </summary>
        /// <param name="L_circ">Weld circumferential length</param>       
        public static double Calc(double L_circ)
        {
            var vResult = 6 * L_circ;

            if (IsLogginActive())
            {
                // This overload has no factor, so it logs with 1.0 and leaves the choice of
                // template to MustApplyTimesFactor.
                WriteToLog(1.0, L_circ, vResult);
            }
            return vResult;
        }
    }
}
