/*
 * Computes the square of a dimension F less an area A_g, optionally scaled by a TimesFactor, and
 * logs the working when logging is active. Both overloads share one log writer, with the unscaled
 * one passing 1 as the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using static System.Math;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqAnchorSquareBearingArea : EqEquation
    {
        /// <summary>
        /// Formats F as a general dimension but A_g and the result with DimensionThickness.
        /// MustApplyTimesFactor picks between the layout that shows the factor and the one that
        /// omits it.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F, double A_g, double Result)
        {
            //Results
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}{1}2{1} - {9}) = {7} * ({10}{1}2{1} - {11}) = {5}{12}{5}",
                                ["~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.FreedomMeasure),
                        TimesFactor.ToSmartString(),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.SquareDimension),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.Exponent),
                        F.ToSmartString(DataType.DimensionGeneral),
                        A_g.ToSmartString(DataType.DimensionThickness),
                        Result.ToSmartString(DataType.DimensionThickness)]);
            else
                AddEquationToLog("{6} = {7}{1}2{1} - {8} = {9}{1}2{1} - {10} = {5}{11}{5}"
                    , ["~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.FreedomMeasure),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.SquareDimension),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.Exponent),
                        F.ToSmartString(DataType.DimensionGeneral),
                        A_g.ToSmartString(DataType.DimensionThickness),
                        Result.ToSmartString(DataType.DimensionThickness)]);
        }


        public static double Calc(double TimesFactor, double F, double A_g)
        {
            // The factor scales the difference, not F alone: TimesFactor = 0.5, F = 30 and A_g =
            // 200 give 0.5 × (900 − 200) = 350.
            var Result = TimesFactor * (Pow(F, 2) - A_g);

            //Results
            if (IsLogginActive())
                WriteToLog(TimesFactor, F, A_g, Result);

            return Result;
        }

        public static double Calc(double F, double A_g)
        {
            // Example: F = 30 and A_g = 200 give 900 − 200 = 700. Nothing stops the result going
            // negative when A_g exceeds F squared, e.g. F = 10 and A_g = 150 give −50.
            var Result = Pow(F, 2) - A_g;

            //Results
            if (IsLogginActive())
                WriteToLog(1, F, A_g, Result);

            return Result;
        }

    }
}
