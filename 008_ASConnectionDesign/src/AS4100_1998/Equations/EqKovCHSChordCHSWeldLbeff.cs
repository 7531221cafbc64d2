/*
 * Computes a length as twice d_side plus d_e1 plus d_eov minus four times t_1, optionally scaled
 * by a multiplier. When logging is active, it also records the worked equation against "DG27 Sec.
 * 3.11.6". Both Calc overloads compute the value first and only then pass every input and the
 * result to WriteToLog, so the returned number never depends on logging.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKovCHSChordCHSWeldLbeff : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_side, double d_e1, double d_eov, double t_1, double Result)
        {
            // MustApplyTimesFactor decides whether the multiplier is printed; the else branch
            // drops the "{7} *" term, so every later placeholder index there is one lower.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2*{8} + {9} + {10} - 4*{11}) = {7} * (2*{12} + {13} + {14} - 4*{15}) = {5}{16}{5}",
            new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",

            (Nomenclature.DisplayName(117)),
            TimesFactor.ToSmartString(),
            (Nomenclature.DisplayName(215)), Nomenclature.DisplayName(47), Nomenclature.DisplayName(48), Nomenclature.DisplayName(179),
            d_side.ToSmartString(DataType.Double, "{2}[", "]{2}"),
            d_e1.ToSmartString(DataType.Double, "{2}[", "]{2}"),
            d_eov.ToSmartString(DataType.Double, "{2}[", "]{2}"),
            t_1.ToSmartString(DataType.Double, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Double, "{2}[", "]{2}") }, "DG27 Sec. 3.11.6", EQuationPriority.Medium);

            }
            else
            {
                AddEquationToLog("{6} = 2*{7} + {8} + {9} - 4*{10} = 2*{11} + {12} + {13} - 4*{14} = {5}{15}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",

            (Nomenclature.DisplayName(117)),
            (Nomenclature.DisplayName(215)), Nomenclature.DisplayName(47), Nomenclature.DisplayName(48), Nomenclature.DisplayName(179),
            d_side.ToSmartString(DataType.Double, "{2}[", "]{2}"),
            d_e1.ToSmartString(DataType.Double, "{2}[", "]{2}"),
            d_eov.ToSmartString(DataType.Double, "{2}[", "]{2}"),
            t_1.ToSmartString(DataType.Double, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Double, "{2}[", "]{2}") }, "DG27 Sec. 3.11.6", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double d_side, double d_e1, double d_eov, double t_1)
        {
            // Example: d_side 100, d_e1 80, d_eov 90 and t_1 5 give 200 + 80 + 90 - 20 = 350, and
            // a TimesFactor of 2 gives 700. Nothing clamps the result, so a large t_1 can drive it
            // to zero or below.
            double result = TimesFactor * (2 * d_side + d_e1 + d_eov - 4 * t_1);
            if (IsLogginActive())
                WriteToLog(TimesFactor, d_side, d_e1, d_eov, t_1, result);

            return result;
        }
        public static double Calc(double d_side, double d_e1, double d_eov, double t_1)
        {
            // Passes 1 to WriteToLog, so the log goes through the same multiplier check as the
            // scaled overload.
            double result = (2 * d_side + d_e1 + d_eov - 4 * t_1);
            if (IsLogginActive())
                WriteToLog(1, d_side, d_e1, d_eov, t_1, result);

            return result;
        }
    }
}
