/*
 * Computes the end-plate edge distance a_e2 as s_p minus half of d_h minus 1 mm, with an optional
 * multiplying factor. Each Calc overload computes the value, then calls WriteToLog only while
 * IsLogginActive reports true. WriteToLog records the equation with symbol labels drawn from
 * several nomenclature enums and lengths formatted as thicknesses. The 1 mm appears as literal
 * text in the log and as a unit-system constant in Calc.
 */
using Bentley.Structural.Units;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    using Design = ConnectionDesignFramework.Design;
    /// <summary>
    /// a_e2 = F * s_p - d_h/2 - 1 [mm]
    /// </summary>
    public class EqEndPlateAe2 : Design.EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor picks the template. Only the factored one has an entry for the
        /// factor at {7}, so the plain one numbers its labels and values from {7}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double s_p, double d_h, double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))
                Design.EqEquation.AddEquationToLog("{6} = {7} * ({8} - {9}/2 - 1 {2}[mm]{2}) = {7} * ({10} - {11}/2 - 1 {2}[mm]{2}) = {5}{12}{5}",
                    new string[]
                    {
                    "~*s~", // 0
                    "~*S~", // 1
                    "~Unit1~", // 2
                    "~symbol~", // 3
                    "~*I~", // 4
                    "~*B~", // 5
                    Nomenclature.DisplayName( (int)NomenclatureASSpecional.a_e2 ), // 6
                    DoubleExtension.ToSmartString( TimesFactor, DataType.DefaultLarge), // 7
                    Nomenclature.DisplayName( (int)NomenclatureCommon.s_p ), // 8
                    Nomenclature.DisplayName( (int)NomenclatureGB300BoltCheck.d_h ), // 9
                    DoubleExtension.ToSmartString( s_p, DataType.Thickness, "{2}[", "]{2}"), // 10
                    DoubleExtension.ToSmartString( d_h, DataType.Thickness, "{2}[", "]{2}"), // 11
                    DoubleExtension.ToSmartString( Result, DataType.Thickness, "{2}[", "]{2}") // 12
                    }, "DG4 Sec. 10.3", Design.EQuationPriority.Low);
            else
                Design.EqEquation.AddEquationToLog("{6} = {7} - {8}/2 - 1 {2}[mm]{2} = {9} - {10}/2 - 1 {2}[mm]{2} = {5}{11}{5}",
                    new string[]
                    {
                    "~*s~", // 0
                    "~*S~", // 1
                    "~Unit1~", // 2
                    "~symbol~", // 3
                    "~*I~", // 4
                    "~*B~", // 5
                    Nomenclature.DisplayName( (int)NomenclatureASSpecional.a_e2 ), // 6
                    Nomenclature.DisplayName( (int)NomenclatureCommon.s_p ), // 7
                    Nomenclature.DisplayName( (int)NomenclatureGB300BoltCheck.d_h ), // 8
                    DoubleExtension.ToSmartString( s_p, DataType.Thickness, "{2}[", "]{2}"), // 9
                    DoubleExtension.ToSmartString( d_h, DataType.Thickness, "{2}[", "]{2}"), // 10
                    DoubleExtension.ToSmartString( Result, DataType.Thickness, "{2}[", "]{2}") // 11
                    }, "DG4 Sec. 10.3", Design.EQuationPriority.Low);

        }

        public static double Calc(double TimesFactor, double s_p, double d_h)
        {
            // The factor multiplies the whole difference, including the 1 mm. The 1 mm comes from
            // GlobalUnitSystem.Length.mm so it is in the same internal units as s_p and d_h.
            // Example: s_p = 35 mm and d_h = 22 mm give 35 − 11 − 1 = 23 mm. Nothing keeps the
            // result above zero, so s_p below d_h/2 + 1 mm gives a negative distance.
            var result = TimesFactor * (s_p - (d_h/2) - 1 * GlobalUnitSystem.Length.mm);
            if (IsLogginActive())
                WriteToLog(TimesFactor, s_p, d_h, result);
            return result;
        }

        public static double Calc(double s_p, double d_h)
        {
            // Same difference with no factor. WriteToLog receives 1 as the factor.
            var result = s_p - (d_h/2) - 1 * GlobalUnitSystem.Length.mm  ;
            if (IsLogginActive())
                WriteToLog(1, s_p, d_h, result);
            return result;
        }
    }
}
