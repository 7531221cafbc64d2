using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /** <name>Rectangular End Plate - CS - Maximum Bolt Spacing</name>
     * <summary>Calculate the Rectangular End Plate - CS - Maximum Bolt Spacing</summary>
     * <returns>The Rectangular End Plate - CS - Maximum Bolt Spacing</returns>
     * <param name="TimesFactor">{int.} Multiply the result with this factor.</param>
     * <param name="B_HSS">{B<sub>HSS</sub>} (in.) Width of the hss-section.</param>
     * <reference>HSS-1711 p. 98</reference>
     */
    public class EqRectangularEndPlateCSMaximumBoltSpacing : EqEquation
    {
        /// <summary>
        /// Both templates show the divisor 2 in text. If the divisor in Calc changes, the templates
        /// must change with it.
        /// </summary>
        private static void WriteToLog(double TimesFactor, 
            double B_HSS,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/2) = {7} * ({9}/2) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(541),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(76),
                    B_HSS.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "HSS-1711 p. 98", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}/2 = {8}/2 = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(541),
                    EquationNomenclatureAISC360.DisplayName(76),
                    B_HSS.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "HSS-1711 p. 98", EQuationPriority.Low);
            }
        }

        /** <name>Rectangular End Plate - CS - Maximum Bolt Spacing</name>
         * <summary>Calculate the Rectangular End Plate - CS - Maximum Bolt Spacing</summary>
         * <returns>The Rectangular End Plate - CS - Maximum Bolt Spacing</returns>
         * <param name="TimesFactor">{int.} Multiply the result with this factor.</param>
         * <param name="B_HSS">{B<sub>HSS</sub>} (in.) Width of the hss-section.</param>
         * <reference>HSS-1711 p. 98</reference>
         */
        public static double Calc(double TimesFactor, 
            double B_HSS)
        {
            // B_HSS is a double, so this is floating-point division and an odd width keeps its
            // half: B_HSS = 7 gives 3.5, not 3. A zero or negative width passes through unchecked.
            double Result = TimesFactor * (B_HSS / 2);

            if (IsLogginActive())
                WriteToLog(TimesFactor, B_HSS, Result);

            return Result;}

        /** <name>Rectangular End Plate - CS - Maximum Bolt Spacing</name>
         * <summary>Calculate the Rectangular End Plate - CS - Maximum Bolt Spacing</summary>
         * <returns>The Rectangular End Plate - CS - Maximum Bolt Spacing</returns>
         * <param name="B_HSS">{B<sub>HSS</sub>} (in.) Width of the hss-section.</param>
         * <reference>HSS-1711 p. 98</reference>
         */
        public static double Calc(
            double B_HSS)
        {
            // Same halving without the factor. Keep it in step with the scaled overload.
            double Result = B_HSS / 2;

            // Logged with a factor of 1, matching this overload's scaling.
            if (IsLogginActive())
                WriteToLog(1, B_HSS, Result);

            return Result;}
    }
}
