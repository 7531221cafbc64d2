using ConnectionDesignFramework.Design;
using AISCSpecifications.AISC360._2005;
using General.Core;
using static MathExtensions.MathEx;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Maximum length of outstanding angle legs. It is the beam depth less, at the top and at the
    /// bottom, the larger of the fillet dimension and that leg's distance.
    /// </summary>
    public class EqAngleMaximumLength : EqEquation
    {
        /// <summary>
        /// Write To Log.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double k_radious, double d_ct, double d_cb, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The fillet symbol {9} and its value {13} appear in both max terms, so the same k
                // is substituted at the top and at the bottom.
                AddEquationToLog(
                    "{6} = {7} * ({8} - max({9}, {10}) - max({9}, {11})) = {7} * ({12} - max({13}, {14}) - max({13}, {15})) = {5}{16}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_max),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.beam_d),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.angle_FilletRadius),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.angle_d_ct),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.angle_d_cb),
                        d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        k_radious.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_ct.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        d_cb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "p. 10-8",EQuationPriority.Low);
                return;
            }
            AddEquationToLog(
                "{6} = {7} - max({8}, {9}) - max({8}, {10}) = {11} - max({12}, {13}) - max({12}, {14}) = {5}{15}{5}",
                new[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_max),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.beam_d),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.angle_FilletRadius),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.angle_d_ct),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.angle_d_cb),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    k_radious.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_ct.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_cb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                }, "p. 10-8",EQuationPriority.Low);
        }
        /// <summary>
        /// Maximum length of outstanding angle legs.
        /// </summary>
        /// <param name="TimesFactor">Multiplier</param>
        /// <param name="d">Depth of the supporting beam</param>
        /// <param name="k_radious">Fillet length</param>
        /// <param name="d_ct">Top outstanding angle leg distance from back of fillet to the end of the leg</param>
        /// <param name="d_cb">Bottom outstanding angle leg distance from back of fillet to the end of the leg</param>
        public static double Calc(double TimesFactor, double d, double k_radious, double d_ct, double d_cb)
        {
            // Each Max keeps the deduction at each end at least k_radious, so a leg distance
            // shorter than the fillet never lowers it. Example: d = 18, k = 1.25, d_ct = 1.0 and
            // d_cb = 1.5 give 18 − 1.25 − 1.5 = 15.25. Nothing clamps the result, so deductions
            // larger than d give a negative length.
            var Result = TimesFactor * (d - Max(new[]{k_radious, d_ct}) - Max(new[]{k_radious, d_cb}));
            if (IsLogginActive())
                WriteToLog(TimesFactor, d, k_radious, d_ct, d_cb, Result);
            return Result;
        }
        /// <summary>
        /// Maximum length of outstanding angle legs.
        /// </summary>
        /// <param name="d">Depth of the supporting beam</param>
        /// <param name="k_radious">Fillet length</param>
        /// <param name="d_ct">Top outstanding angle leg distance from back of fillet to the end of the leg</param>
        /// <param name="d_cb">Bottom outstanding angle leg distance from back of fillet to the end of the leg</param>
        public static double Calc(double d, double k_radious, double d_ct, double d_cb)
        {
            // This is the same expression without a multiplier, and it logs with a factor of 1.
            var Result = d - Max(new[]{k_radious, d_ct}) - Max(new[]{k_radious, d_cb});
            if (IsLogginActive())
                WriteToLog(1, d, k_radious, d_ct, d_cb, Result);
            return Result;
        }
    }
}
