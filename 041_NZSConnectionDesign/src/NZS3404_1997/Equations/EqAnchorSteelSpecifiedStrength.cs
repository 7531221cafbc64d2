using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqAnchorSteelSpecifiedStrength : EqEquation
    {
        /// <summary>
        /// Writes the min expression with all three stresses formatted as material stress, at
        /// Medium priority. MustApplyTimesFactor chooses whether the factor appears in the line.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_ut, double f_ya, double Result)
        {
            //Results
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (min({8}, 1.9*{9})) = {7} * (min({10}, 1.9*{11})) = {5}{12}{5}",
                                ["~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.AnchorSpecifiedStrength),
                        TimesFactor.ToSmartString(),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.AnchorSpecifiedStrength),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.AnchorSpecifiedYieldStrength),
                        f_ut.ToSmartString(DataType.MaterialStressGeneral),
                        f_ya.ToSmartString(DataType.MaterialStressGeneral),
                        Result.ToSmartString(DataType.MaterialStressGeneral)], "Cl. 17.5.7.1", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = min({7}, 1.9*{8}) = min({9}, 1.9*{10}) = {5}{11}{5}",
                                ["~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.AnchorSpecifiedStrength),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.AnchorSpecifiedStrength),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.AnchorSpecifiedYieldStrength),
                        f_ut.ToSmartString(DataType.MaterialStressGeneral),
                        f_ya.ToSmartString(DataType.MaterialStressGeneral),
                        Result.ToSmartString(DataType.MaterialStressGeneral)], "Cl. 17.5.7.1", EQuationPriority.Medium);
        }

        /// <summary>
        /// Clause 17.5.7.1
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="f_ut"></param>
        /// <param name="f_ya"></param>
        public static double Calc(double TimesFactor, double f_ut, double f_ya)
        {
            // Only the min term is scaled: TimesFactor = 0.9, f_ut = 500 and f_ya = 250 give 0.9 ×
            // min(500, 475) = 427.5.
            var Result = TimesFactor * MathEx.Min(f_ut, 1.9 * f_ya);

            //Results
            if (IsLogginActive())
                WriteToLog(TimesFactor, f_ut, f_ya, Result);

            return Result;
        }

        public static double Calc(double f_ut, double f_ya)
        {
            // Example: f_ut = 800 and f_ya = 640 give min(800, 1216) = 800, so the ultimate
            // strength governs. With f_ut = 500 and f_ya = 250 the result is 475, so the yield
            // term governs.
            var Result = MathEx.Min(f_ut, 1.9 * f_ya);

            //Results
            if (IsLogginActive())
                WriteToLog(1, f_ut, f_ya, Result);

            return Result;
        }

    }
}
