using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// The EqColumnHSSWeldEffectiveWidth class, contains the method to calculate the effective weld width, from the top, bottom and web of the HSS.
    /// </summary>
    public class EqColumnHSSWeldEffectiveWidth : EqEquation
    {
        /// <summary>
        /// The report prints the 5 in cap as a literal, while Calc converts it through the unit
        /// system. Both therefore show the same bound.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_fastener, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (min(2*{8}, 5 {2}[in]{2})) = {7} * (min(2*{9}, 5 {2}[in]{2})) = {5}{10}{5}", new[]{
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",        //0, 1, 2, 3
                        "~*I~", "~*B~",                             //4, 5
                        NomenclatureBasePlate.DisplayName(11),  // 6
                        TimesFactor.ToSmartString(),                  // 7
                        NomenclatureBasePlate.DisplayName(105), // 8
                        L_fastener.ToSmartString(DataType.UnitLengthShortDouble, "{2}[", "]{2}"),               // 9
                        Result.ToSmartString(DataType.UnitLengthShortDouble, "{2}[", "]{2}")}, "HSS Manual p. 7-10", EQuationPriority.Low);     // 10
            }
            else
            {
                AddEquationToLog("{6} = min(2*{7}, 5 {2}[in]{2}) = min(2*{8}, 5 {2}[in]{2}) = {5}{9}{5}", new[]{ //0
                        "~*s~", "~*S~", "~Unit1~", "~symbol~",        //0, 1, 2, 3
                        "~*I~", "~*B~",                             //4, 5
                        NomenclatureBasePlate.DisplayName(11),  // 6
                        NomenclatureBasePlate.DisplayName(105), // 7
                        L_fastener.ToSmartString(DataType.UnitLengthShortDouble, "{2}[", "]{2}"),               // 8
                        Result.ToSmartString(DataType.UnitLengthShortDouble, "{2}[", "]{2}")}, "HSS Manual p. 7-10", EQuationPriority.Low);     // 9
            }
        }
        /// <summary>
        /// The method calculates the HSS Weld Effective Width, by the minimum of the fastener length, and 5 inches.
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="L_fastener"></param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double L_fastener)
        {
            // The cap is converted from inches into the internal length unit, so L_fastener must
            // be in that unit. The factor is applied after the minimum, so it scales whichever
            // bound governs. For example, a fastener length of 2 in gives 4 in, and 3 in hits the
            // 5 in cap.
            double Result = TimesFactor * MathEx.Min(2 * L_fastener, 5 * GlobalUnitSystem.Length.In);

            if (IsLogginActive()) WriteToLog(TimesFactor, L_fastener, Result);
            return Result;
        }
        /// <summary>
        /// The method calculates the HSS Weld Effective Width, by the minimum of the fastener length, and 5 inches.
        /// </summary>
        /// <param name="L_fastener"></param>
        /// <returns></returns>
        public static double Calc(double L_fastener)
        {
            // Twice the fastener length governs until it reaches 5 in. At exactly 2.5 in both
            // bounds are equal.
            double Result = MathEx.Min(2 * L_fastener, 5 * GlobalUnitSystem.Length.In);

            if (IsLogginActive()) WriteToLog(1, L_fastener, Result);
            return Result;
        }
    }
}
