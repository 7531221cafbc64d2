/*
 * Computes a stiffener web weld length by deducting one clip and one weld size from a length,
 * optionally scaled, and logs it citing Comm. J10.8. It mirrors
 * EqTransverseStiffenerFullWebWeldLength except that each deduction is taken once rather than
 * twice. Calc computes first and logs only when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqTransverseStiffenerWebWeldLength : EqEquation
    {
        /// <summary>
        /// Labels match the full-web variant: l under the W-shape depth symbol, clip under k_6 and
        /// the result under the link web length symbol. With a factor, the multiplier sits at {7}
        /// and later indices move up by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double l, double clip, double w_size, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8} - {9} - {10}) = " +
                    "{7} * ({11} - {12} - {13}) = " +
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
                    "{6} = {7} - {8} - {9} = " +
                    "{10} - {11} - {12} = " +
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
        /// Example: l 12, clip 0.75, w_size 0.25 gives 11, against 10 from the full-web form with
        /// the same inputs. The result is not clamped and may be negative.
        /// </summary>
        public static double Calc(double TimesFactor, double l, double clip, double w_size)
        {
            double Result = TimesFactor * (l - clip - w_size);
            if (IsLogginActive())
                WriteToLog(TimesFactor, l, clip, w_size, Result);

            return Result;
        }

        /// <summary>
        /// Unscaled form; it logs with 1.0.
        /// </summary>
        public static double Calc(double l, double clip, double w_size)
        {
            double Result = l - clip - w_size;
            if (IsLogginActive())
                WriteToLog(1.0, l, clip, w_size, Result);

            return Result;
        }
    }
}
