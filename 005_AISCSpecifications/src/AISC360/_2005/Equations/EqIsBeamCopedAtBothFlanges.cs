/*
 * Decides whether a beam's copes at both flanges fall within limits tied to the beam depth d. Each
 * cope length must be at most 2d and each cope depth at most 0.2d. The boolean result is logged,
 * when logging is on, with the four comparisons shown first in symbols and then in values.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqIsBeamCopedAtBothFlanges : EqEquation
    {
        static void WriteToLog(double c_t, double d, double d_ct, double c_b, double d_cb, bool Result)
        {
            // Slots 12 to 16 repeat the five lengths in the same order as symbol slots 7 to 11,
            // and slot 8 and slot 13 stand for d in every comparison.
            AddEquationToLog("{6} = ({7}<=2*{8}) and ({9}<=0.2*{8}) and ({10}<=2*{8}) and ({11}<=0.2*{8}) = ({12}<=2*{13}) and ({14}<=0.2*{13}) and ({15}<=2*{13}) and ({16}<=0.2*{13}) = {5}{17}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.IsBeamCopedAtBothFlanges),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c_t),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.dct),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c_b),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.dcb),
                    c_t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_ct.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    c_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_cb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToString()
                },
                "p. 9-8", EQuationPriority.Low);
        }

        public static bool Calc(double c_t, double d, double d_ct, double c_b, double d_cb)
        {
            // All four conditions must hold, and MathEx.ZERO is added to each limit before
            // comparing. Example with d = 18: c_t = 30 ≤ 36, d_ct = 3 ≤ 3.6 and c_b = 36 ≤ 36 all
            // pass, but d_cb = 4 > 3.6, so the result is false.
            bool result = c_t <= 2 * d + MathEx.ZERO && d_ct <= 0.2 * d + MathEx.ZERO &&
                          c_b <= 2 * d + MathEx.ZERO && d_cb <= 0.2 * d + MathEx.ZERO;
            if (IsLogginActive())
                WriteToLog(c_t, d, d_ct, c_b, d_cb, result);
            return result;
        }

    }
}
