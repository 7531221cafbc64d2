/*
 * Computes the end-plate edge distance by taking MathEx.Min of a_e1 reduced by 1 mm and a_e2_ep,
 * with an optional multiplying factor. Each Calc overload builds a two-element array for
 * MathEx.Min, applies the factor where one is given, and calls WriteToLog only while
 * IsLogginActive reports true. In the log the result is labelled with the a_e symbol, and the two
 * inputs are labelled a_e1 and a_e2.
 */
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    using Design = ConnectionDesignFramework.Design;
    /// <summary>
    /// a_ey = F * Min(a_e1 - 1 [mm], a_e2_ep)
    /// </summary>
    public class EqEndPlateAey : Design.EqEquation
    {
        /// <summary>
        /// The factored template shows the factor at {7} and repeats it in the numeric half. The
        /// plain template drops that entry, so all later indices are one lower. Both templates
        /// write the 1 mm deduction as literal text.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double a_e1, double a_e2_ep, double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
                Design.EqEquation.AddEquationToLog("{6} = {7} * (Min({8} - 1 {2}[mm]{2}, {9})) = {7} * (Min({10} - 1 {2}[mm]{2}, {11})) = {5}{12}{5}",
                    new string[]
                    {
                    "~*s~", // 0
                    "~*S~", // 1
                    "~Unit1~", // 2
                    "~symbol~", // 3
                    "~*I~", // 4
                    "~*B~", // 5
                    Nomenclature.DisplayName( (int)NomenclatureCommon.a_e ), // 6
                    DoubleExtension.ToSmartString( TimesFactor, DataType.DefaultLarge), // 7
                    Nomenclature.DisplayName( (int)NomenclatureDG10BACB2FullCover.a_e1 ), // 8
                    Nomenclature.DisplayName( (int)NomenclatureASSpecional.a_e2 ), // 9
                    DoubleExtension.ToSmartString( a_e1, DataType.Thickness, "{2}[", "]{2}"), // 10
                    DoubleExtension.ToSmartString( a_e2_ep, DataType.Thickness, "{2}[", "]{2}"), // 11
                    DoubleExtension.ToSmartString( Result, DataType.Thickness, "{2}[", "]{2}") // 12
                    }, "DG4 Sec. 10.3", Design.EQuationPriority.Low);
            else
                Design.EqEquation.AddEquationToLog("{6} = Min({7} - 1 {2}[mm]{2}, {8}) = Min({9} - 1 {2}[mm]{2}, {10}) = {5}{11}{5}",
                    new string[]
                    {
                    "~*s~", // 0
                    "~*S~", // 1
                    "~Unit1~", // 2
                    "~symbol~", // 3
                    "~*I~", // 4
                    "~*B~", // 5
                    Nomenclature.DisplayName( (int)NomenclatureCommon.a_e ), // 6
                    Nomenclature.DisplayName( (int)NomenclatureDG10BACB2FullCover.a_e1 ), // 7
                    Nomenclature.DisplayName( (int)NomenclatureASSpecional.a_e2 ), // 8
                    DoubleExtension.ToSmartString( a_e1, DataType.Thickness, "{2}[", "]{2}"), // 9
                    DoubleExtension.ToSmartString( a_e2_ep, DataType.Thickness, "{2}[", "]{2}"), // 10
                    DoubleExtension.ToSmartString( Result, DataType.Thickness, "{2}[", "]{2}") // 11
                    }, "DG4 Sec. 10.3", Design.EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double a_e1, double a_e2_ep)
        {
            // Only a_e1 is reduced by the unit-system 1 mm, and a_e2_ep enters as given. The
            // factor scales the selected value. Example: a_e1 = 40 mm and a_e2_ep = 35 mm give
            // Min(39, 35) = 35 mm. a_e1 = 30 mm gives 29 mm.
            var result = TimesFactor * MathEx.Min( new double[]{a_e1 - 1 * GlobalUnitSystem.Length.mm, a_e2_ep });
            if (IsLogginActive())
                WriteToLog(TimesFactor, a_e1, a_e2_ep, result);
            return result;
        }

        public static double Calc(double a_e1, double a_e2_ep)
        {
            // Same selection with no factor. WriteToLog receives 1 as the factor.
            var result = MathEx.Min( new double[]{a_e1 - 1 * GlobalUnitSystem.Length.mm, a_e2_ep });
            if (IsLogginActive())
                WriteToLog(1, a_e1, a_e2_ep, result);
            return result;
        }
    }
}
