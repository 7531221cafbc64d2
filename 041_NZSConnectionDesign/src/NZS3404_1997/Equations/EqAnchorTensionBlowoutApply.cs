using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using static System.Math;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqAnchorTensionBlowoutApply : EqEquation
    {
        private static void WriteToLog(double c_1, double h_ef, bool Result)
        {
            AddEquationToLog("{6} = {7}<0.4*{8} = {9}<0.4*{10} = {5}{11}{5}",
                            ["~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.BasicBlowoutStrength),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.DistanceAnchor),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.EmbedmentLengthScaled),
                        c_1.ToSmartString(DataType.DimensionGeneral),
                        h_ef.ToSmartString(DataType.DimensionGeneral),
                        Result.ToString()], "Cl. 17.5.7.4", EQuationPriority.Medium);
        }

        public static bool Calc(double c_1, double h_ef)
        {
            // The limit is lowered by MathEx.ZERO before the strict test. Example: h_ef = 200
            // gives a limit of 80, so c_1 = 60 returns true and c_1 = 100 returns false.
            var Result = c_1 < 0.4 * h_ef - MathEx.ZERO;

            //Results
            if (IsLogginActive())
                WriteToLog(c_1, h_ef, Result);

            return Result;
        }
    }
}
