/*
 * Computes a length from a bolt size b_b, a ratio R_yb and the stresses F_yb and F_ub, and
 * optionally scales it by a factor. Both Calc overloads use the same formula and, when logging is
 * active, pass their inputs and result to WriteToLog. WriteToLog records the substituted equation
 * under the label "Seismic CSA eq 7.1".
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqSeismicMaxBoltDiameter : EqEquation
    {
        /// <summary>
        /// The six tokens at the start of each array fill indices 0–5. {2} wraps each unit, {5}
        /// wraps the result, and the values start at {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_b, double R_yb, double F_yb, double F_ub, double Result)
        {
            // The factor term appears in the logged text only when MustApplyTimesFactor accepts
            // the factor. Otherwise it is left out, so the indices shift down by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8}/2)*(1 - ({9}*{10})/(1.1*{11})) - 2 {2}[mm]{2}) = {7} * (({12}/2)*(1 - ({13}*{14})/(1.1*{15})) - 2 {2}[mm]{2}) = {5}{16}{5}",
                                 new string[]
                                 {
                                     "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                     NomenclatureSeismic.DisplayName(30),
                                     TimesFactor.ToSmartString(DataType.Unitless),
                                     NomenclatureSeismic.DisplayName(1),
                                     NomenclatureSeismic.DisplayName(18),
                                     NomenclatureSeismic.DisplayName(9),
                                     NomenclatureSeismic.DisplayName(5),
                                     b_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     R_yb.ToSmartString(DataType.Unitless),
                                     F_yb.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                     F_ub.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                     Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                 },
                                 "Seismic CSA eq 7.1", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = ({7}/2)*(1 - ({8}*{9})/(1.1*{10})) - 2 {2}[mm]{2} = ({11}/2)*(1 - ({12}*{13})/(1.1*{14})) - 2 {2}[mm]{2} = {5}{15}{5}",
                                 new string[]
                                 {
                                     "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                     NomenclatureSeismic.DisplayName(30),
                                     NomenclatureSeismic.DisplayName(1),
                                     NomenclatureSeismic.DisplayName(18),
                                     NomenclatureSeismic.DisplayName(9),
                                     NomenclatureSeismic.DisplayName(5),
                                     b_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     R_yb.ToSmartString(DataType.Unitless),
                                     F_yb.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                     F_ub.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                     Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                 },
                                 "Seismic CSA eq 7.1", EQuationPriority.Medium);
            }
        }

        
        public static double Calc(double TimesFactor, double b_b, double R_yb, double F_yb, double F_ub)
        {
            // The 2 mm deduction goes through GlobalUnitSystem, so b_b must use that system's
            // length unit. The stress ratio has no unit, so F_yb and F_ub only need to share a
            // unit. For example, b_b = 20 mm, R_yb = 1.1, F_yb = 350 and F_ub = 450 give 10 × (1 −
            // 385/495) − 2 ≈ 0.22 mm. A result can go negative. F_ub = 0 gives infinity or NaN
            // rather than an exception.
            double result = TimesFactor * (b_b / 2d * (1d - R_yb * F_yb / (1.1 * F_ub)) - 2 * GlobalUnitSystem.Length.mm);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_b, R_yb, F_yb, F_ub, result);
            }

            return result;
        }

        
        /// <summary>
        /// Same as the factored overload with the factor fixed at 1.
        /// </summary>
        public static double Calc(double b_b, double R_yb, double F_yb, double F_ub)
        {
            double result = b_b / 2d * (1d - R_yb * F_yb / (1.1 * F_ub)) - 2 * GlobalUnitSystem.Length.mm;

            if (IsLogginActive())
            {
                // Passes 1 as the factor, so which log format is used depends on
                // MustApplyTimesFactor(1).
                WriteToLog(1, b_b, R_yb, F_yb, F_ub, result);
            }

            return result;
        }
    }
}
