/*
 * Computes a minimum bolt edge or end distance as 1.75 times a fastener diameter, optionally
 * scaled by a multiplier, and logs it. Both Calc overloads compute the product and call WriteToLog
 * while IsLogginActive is on. The unscaled overload passes 1.0 so the log can omit the multiplier.
 * The display names come from NomenclatureBEP.
 */
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqMinBoltEdgeEndDist : EqEquation
    {
        /// <summary>
        /// Both the diameter and the result use the length format with unit affixes. The 1.75
        /// coefficient is written into the templates as text, not substituted.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_f, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (1.75*{8}) = {7} * (1.75*{9}) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        NomenclatureBEP.DisplayName(NomenclatureBEP.EPropName.MinBoltEdgeEndDist),
                        General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.SlvFormat),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.EPropName.d_f),
                        General.Core.DoubleExtension.ToSmartString(d_f, General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}")
                    },
                    "SCNZ X.D.1",
                    EQuationPriority.High);
            }
            else
            {
                // Without the multiplier the slots shift down: the d_f name is {7}, its value is
                // {8} and the result is {9}.
                AddEquationToLog(
                    "{6} = 1.75*{7} = 1.75*{8} = {5}{9}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        NomenclatureBEP.DisplayName(NomenclatureBEP.EPropName.MinBoltEdgeEndDist),
                        NomenclatureBEP.DisplayName(NomenclatureBEP.EPropName.d_f),
                        General.Core.DoubleExtension.ToSmartString(d_f, General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}"),
                        General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.D_SmallStepSizeSharp, "{2}[", "]{2}")
                    },
                    "SCNZ X.D.1",
                    EQuationPriority.High);
            }
        }

        public static double Calc(
            double TimesFactor,
            double d_f)
        {
            // Example: d_f = 20 gives 1.75·20 = 35, and TimesFactor 1.1 gives 38.5.
            var Result = TimesFactor * (1.75 * d_f);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_f, Result);
            }

            return Result;
        }

        public static double Calc(
            double d_f)
        {
            // Unscaled form. The result carries whatever length unit d_f was given in.
            var Result = 1.75 * d_f;

            if (IsLogginActive())
            {
                WriteToLog(1.0, d_f, Result);
            }

            return Result;
        }
    }
}
