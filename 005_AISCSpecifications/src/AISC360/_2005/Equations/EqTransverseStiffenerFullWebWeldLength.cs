/*
 * Computes a stiffener-to-web weld length by deducting two clips and two weld sizes from a length,
 * optionally scaled by a multiplier, and logs the calculation citing Comm. J10.8. Each Calc
 * overload computes first and logs afterward only when logging is active, so logging has no effect
 * on the returned value. The log shows l under the W-shape depth symbol, clip under the k_6 symbol
 * and the result under the link web length symbol.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqTransverseStiffenerFullWebWeldLength : EqEquation
    {
        /// <summary>
        /// Both templates format every value, including the result, as a length bracketed by the
        /// {2} token. In the factor branch the multiplier sits at {7}, so every later index is one
        /// higher than in the else branch.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double l, double clip, double w_size, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8} - 2.0*{9} - 2.0*{10}) = " +
                    "{7} * ({11} - 2.0*{12} - 2.0*{13}) = " +
                    "{5}{14}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.l_web_length_of_link),
                    TimesFactor.ToSmartString(DataType.NoDimension),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_depth_of_W_shape),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.k_6_design_dimension),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.w_size),
                    l.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    clip.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    w_size.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "Comm. J10.8", EQuationPriority.High);
            else
                AddEquationToLog(
                    "{6} = {7} - 2.0*{8} - 2.0*{9} = " +
                    "{10} - 2.0*{11} - 2.0*{12} = " +
                    "{5}{13}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.l_web_length_of_link),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d_depth_of_W_shape),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.k_6_design_dimension),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.w_size),
                    l.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    clip.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    w_size.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "Comm. J10.8", EQuationPriority.High);
        }

        /// <summary>
        /// Both ends lose a clip and a weld size. Example: l 12, clip 0.75, w_size 0.25 gives 12 -
        /// 1.5 - 0.5 = 10 before the factor. Nothing clamps the result, so large clips or welds
        /// give zero or a negative length.
        /// </summary>
        public static double Calc(double TimesFactor, double l, double clip, double w_size)
        {
            double Result = TimesFactor * (l - 2.0 * clip - 2.0 * w_size);
            if (IsLogginActive())
                WriteToLog(TimesFactor, l, clip, w_size, Result);

            return Result;
        }

        /// <summary>
        /// Unscaled form; it logs with a factor of 1.0.
        /// </summary>
        public static double Calc(double l, double clip, double w_size)
        {
            double Result = l - 2.0 * clip - 2.0 * w_size;
            if (IsLogginActive())
                WriteToLog(1.0, l, clip, w_size, Result);

            return Result;
        }
    }
}
