/*
 * Sets the tensile stress capacity of a weld equal to p_y times 1.0, optionally scaled by a
 * factor, and logs the working when logging is active. Calc computes the value before WriteToLog
 * uses MustApplyTimesFactor to choose between a template that shows the factor and one that does
 * not. Example: p_y = 275 gives 275, and with TimesFactor 0.9 it gives 247.5.
 */
using System;

using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// Equation Cl. 6.8.7.1 for the tensile stress capacity of a weld
    /// </summary>
    public class EqWeldTensileStressCapacity : ConnectionDesignFramework.Design.EqEquation
    {
        private static void WriteToLog(Double TimesFactor, Double p_y, Double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The literal 1.0 in both templates matches the 1.0 multiplier in Calc, so the
                // logged expression shows the same coefficient as the arithmetic.
                AddEquationToLog("{6} = {7} * (1.0*{8}) = {7} * (1.0*{9}) = {5}{10}{5}",
                                  new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                  Nomenclature.DisplayName(NomenclatureKeys.BS_SIGMA_WP),
                                  TimesFactor.ToSmartString(),
                                  Nomenclature.DisplayName(NomenclatureKeys.BS_PY),
                                  p_y.ToSmartString(DataType.DATA_STRESS, "{2}[", "]{2}"),
                                  Result.ToSmartString(DataType.DATA_STRESS, "{2}[", "]{2}") },
                                  "Cl. 6.8.7.1",
                                  ConnectionDesignFramework.Design.EQuationPriority.Medium);
                return;
            }
            AddEquationToLog("{6} = 1.0*{7} = 1.0*{8} = {5}{9}{5}",
                              new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                              Nomenclature.DisplayName(NomenclatureKeys.BS_SIGMA_WP),
                              Nomenclature.DisplayName(NomenclatureKeys.BS_PY),
                              p_y.ToSmartString(DataType.DATA_STRESS, "{2}[", "]{2}"),
                              Result.ToSmartString(DataType.DATA_STRESS, "{2}[", "]{2}") },
                              "Cl. 6.8.7.1",
                              ConnectionDesignFramework.Design.EQuationPriority.Medium);
        }

        public static Double Calc(Double TimesFactor, Double p_y)
        {
            Double Result = TimesFactor * (1.0 * p_y);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, p_y, Result);
            }

            return Result;
        }

        public static Double Calc( Double p_y)
        {
            // The 1.0 multiplier leaves p_y unchanged; this single-argument overload logs with a
            // factor of 1.0.
            Double Result = 1.0 * p_y;

            if (IsLogginActive())
            {
                WriteToLog(1.0, p_y, Result);
            }

            return Result;
        }


    }
}
