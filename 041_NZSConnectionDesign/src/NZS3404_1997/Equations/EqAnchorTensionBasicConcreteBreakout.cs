/*
 * Computes the basic concrete breakout strength in tension, tagged Eq. 17-9, as k · √f_c ·
 * h_ef^1.5, with f_c read in MPa, h_ef in mm and the result in newtons, optionally scaled by a
 * TimesFactor. Unit constants from GlobalUnitSystem turn the inputs into plain numbers before the
 * root and power are taken, then give the result force units again. The log writer shows the same
 * expression with its units and runs only when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using static System.Math;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqAnchorTensionBasicConcreteBreakout : EqEquation
    {
        /// <summary>
        /// Formats the result as a ForceShear value and k with no data type. The factored layout is
        /// chosen through MustApplyTimesFactor.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double k, double f_c, double h_ef, double Result)
        {
            //Results
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} {2}[N]{2}*({9}/(1.0 {2}[MPa]{2})){1}1/2{1}*({10}/(1.0 {2}[mm]{2})){1}1.5{1}) = {7} * ({11} {2}[N]{2}*({12}/(1.0 {2}[MPa]{2})){1}1/2{1}*({13}/(1.0 {2}[mm]{2})){1}1.5{1}) = {5}{14}{5}",
                                ["~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.BasicBreakoutStrength),
                        TimesFactor.ToSmartString(),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.k),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.f_c),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.EmbedmentLengthScaled),
                        k.ToSmartString(),
                        f_c.ToSmartString(DataType.MaterialStressGeneral),
                        h_ef.ToSmartString(DataType.DimensionGeneral),
                        Result.ToSmartString(DataType.ForceShear)], "Eq. 17-9");
            else
                AddEquationToLog("{6} = {7} {2}[N]{2}*({8}/(1.0 {2}[MPa]{2})){1}1/2{1}*({9}/(1.0 {2}[mm]{2})){1}1.5{1} = {10} {2}[N]{2}*({11}/(1.0 {2}[MPa]{2})){1}1/2{1}*({12}/(1.0 {2}[mm]{2})){1}1.5{1} = {5}{13}{5}",
                                ["~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.BasicBreakoutStrength),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.k),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.f_c),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.EmbedmentLengthScaled),
                        k.ToSmartString(),
                        f_c.ToSmartString(DataType.MaterialStressGeneral),
                        h_ef.ToSmartString(DataType.DimensionGeneral),
                        Result.ToSmartString(DataType.ForceShear)], "Eq. 17-9");
        }
        /// <summary>
        /// Clause 17.5.7.3 <para/>
        /// Equation 17-9<para/>
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="k">k</param>
        /// <param name="f_c">Concrete Strength</param>
        /// <param name="h_ef">Embedment Depth</param>
        public static double Calc(double TimesFactor, double k, double f_c, double h_ef)
        {
            // Dividing f_c by one N/mm² and h_ef by one mm makes both ratios unitless, so Sqrt and
            // Pow act on numbers in MPa and mm whatever internal units are in use. Multiplying by
            // GlobalUnitSystem.Force.N restores force units. A negative f_c or h_ef makes the
            // result NaN.
            var Result = TimesFactor * k * GlobalUnitSystem.Force.N * Sqrt(f_c/(1 * GlobalUnitSystem.Force.N/GlobalUnitSystem.Length.mm/GlobalUnitSystem.Length.mm)) * Pow(h_ef/(1*GlobalUnitSystem.Length.mm), (1.5));

            //Results
            if (IsLogginActive())
                WriteToLog(TimesFactor, k, f_c, h_ef, Result);

            return Result;
        }

        public static double Calc(double k, double f_c, double h_ef)
        {
            // Example with inputs in MPa and mm: k = 10, f_c = 25 and h_ef = 100 give 10 × 5 ×
            // 1000 = 50 000 N.
            var Result = k * GlobalUnitSystem.Force.N * Sqrt(f_c / (1 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm)) * Pow(h_ef / (1 * GlobalUnitSystem.Length.mm), (1.5));

            //Results
            if (IsLogginActive())
                WriteToLog(1, k, f_c, h_ef, Result);

            return Result;
        }
    }
}
