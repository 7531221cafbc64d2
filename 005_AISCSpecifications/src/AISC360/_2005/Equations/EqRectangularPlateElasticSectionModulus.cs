using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /** <name>Rectangular Plate - Elastic Section Modulus</name>
     * <summary>Calculate the Rectangular Plate - Elastic Section Modulus.</summary>
     * <returns>The Rectangular Plate - Elastic Section Modulus.</returns>
     * <param name="TimesFactor">{int.} Multiply the result with this factor.</param>
     * <param name="t">{t} (in.) Thickness of the bracket.</param>
     * <param name="L">{L} (in.) Length of the plate.</param>
     * <reference>HSS-1711 p. 98</reference>
     */
    public class EqRectangularPlateElasticSectionModulus : EqEquation
    {
        /// <summary>
        /// The two branches differ only by the factor prefix and one extra argument, which shifts
        /// later indices by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, 
            double t,
            double L,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}{1}2{1}/6) = {7} * ({10}*{11}{1}2{1}/6) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(674),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(697),
                    EquationNomenclatureAISC360.DisplayName(356),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    L.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.ShortLength, "{2}[", "]{2}")
                    },
                    14, EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}{1}2{1}/6 = {9}*{10}{1}2{1}/6 = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(674),
                    EquationNomenclatureAISC360.DisplayName(697),
                    EquationNomenclatureAISC360.DisplayName(356),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    L.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.ShortLength, "{2}[", "]{2}")
                    },
                    14, EQuationPriority.Medium);
            }
        }

        /** <name>Rectangular Plate - Elastic Section Modulus</name>
         * <summary>Calculate the Rectangular Plate - Elastic Section Modulus.</summary>
         * <returns>The Rectangular Plate - Elastic Section Modulus.</returns>
         * <param name="TimesFactor">{int.} Multiply the result with this factor.</param>
         * <param name="t">{t} (in.) Thickness of the bracket.</param>
         * <param name="L">{L} (in.) Length of the plate.</param>
         * <reference>HSS-1711 p. 98</reference>
         */
        public static double Calc(double TimesFactor, 
            double t, 
            double L)
        {
            // t·L²/6 is the elastic section modulus of a t by L rectangle, with L the squared
            // dimension, so argument order matters. t = 0.5 and L = 12 give 0.5 × 144 / 6 = 12.
            // Swapping them gives 12 × 0.25 / 6 = 0.5. The sign of L has no effect.
            double Result = TimesFactor * (t * Math.Pow(L, 2) / 6);

            if (IsLogginActive())
                WriteToLog(TimesFactor, t, L, Result);

            return Result;}

        /** <name>Rectangular Plate - Elastic Section Modulus</name>
         * <summary>Calculate the Rectangular Plate - Elastic Section Modulus.</summary>
         * <returns>The Rectangular Plate - Elastic Section Modulus.</returns>
         * <param name="t">{t} (in.) Thickness of the bracket.</param>
         * <param name="L">{L} (in.) Length of the plate.</param>
         * <reference>HSS-1711 p. 98</reference>
         */
        public static double Calc(
            double t, 
            double L)
        {
            // Same formula without the factor. Keep it identical to the scaled overload and both
            // log templates.
            double Result = t * Math.Pow(L, 2) / 6;

            // Logged with a factor of 1, matching this overload's scaling.
            if (IsLogginActive())
                WriteToLog(1, t, L, Result);

            return Result;}
    }
}
