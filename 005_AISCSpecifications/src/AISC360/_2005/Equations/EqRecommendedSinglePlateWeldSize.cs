using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /** <param name="TimesFactor">{int.} Multiply the result with this factor.</param>
     * <param name="t_p">{t<sub>p</sub>} (in.) Thickness of the plate.</param>
     * <reference>AISC DG 13 p. 87</reference>
     */
    public class EqRecommendedSinglePlateWeldSize : EqEquation
    {
        /// <summary>
        /// Both templates write the multiplier as the fraction 5/8, while Calc uses the decimal
        /// 0.625.
        /// </summary>
        private static void WriteToLog(double TimesFactor, 
            double t_p,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ((5/8)*{8}) = {7} * ((5/8)*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(781),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(726),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "p. 10-101", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = (5/8)*{7} = (5/8)*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(781),
                    EquationNomenclatureAISC360.DisplayName(726),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "p. 10-101", EQuationPriority.High);
            }
        }

        /** <param name="TimesFactor">{int.} Multiply the result with this factor.</param>
         * <param name="t_p">{t<sub>p</sub>} (in.) Thickness of the plate.</param>
         * <reference>AISC DG 13 p. 87</reference>
         */
        public static double Calc(double TimesFactor, 
            double t_p)
        {
            // 0.625 is exactly 5/8 in binary floating point, so the logged fraction and the
            // computed value agree. t_p = 0.5 gives 0.3125. The weld size scales linearly with
            // t_p, and zero thickness gives zero.
            double Result = TimesFactor * (0.625 * t_p);

            if (IsLogginActive())
                WriteToLog(TimesFactor, t_p, Result);

            return Result;}

        /** <param name="t_p">{t<sub>p</sub>} (in.) Thickness of the plate.</param>
         * <reference>AISC DG 13 p. 87</reference>
         */
        public static double Calc(
            double t_p)
        {
            // Unscaled duplicate of the formula above, so change both together.
            double Result = 0.625 * t_p;

            // Logged with a factor of 1, matching this overload's scaling.
            if (IsLogginActive())
                WriteToLog(1, t_p, Result);

            return Result;}
    }
}
