using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /** <name>Rectangular End Plate - Fours Sides - CS - Minimum Plate Thickness</name>
     * <summary>Calculate the Rectangular End Plate - Fours Sides - CS - Minimum Plate Thickness</summary>
     * <returns>The Rectangular End Plate - Fours Sides - CS - Minimum Plate Thickness</returns>
     * <param name="TimesFactor">{int.} Multiply the result with this factor.</param>
     * <param name="P_r">{P<sub>r</sub> → xsd:decimal} (k) Required tensile strength</param>
     * <param name="b1Prying">{b'} (in.) Projection of the connecting wise from the face of the hss-section.</param>
     * <param name="PhiOmega">{φ} {Ω} The resistance factor for the strength.</param>
     * <param name="n">{n} The number of perpendicular connecting wises.</param>
     * <param name="p">{p} (in.) Length of the connecting wise.</param>
     * <param name="F_y">{F<sub>y</sub> → xsd:int}(ksi) Yield strength.</param>
     * <reference>AISC DG 13, p. 89</reference>
     */
    public class EqRectEndPlateFourSidesCSMinimumPlateThickness : EqEquation
    {
        /// <summary>
        /// The template writes 4·P_r·b' over the four-factor product, in the same order as Calc.
        /// Any change to the formula has to be repeated in both templates and both overloads.
        /// </summary>
        private static void WriteToLog(double TimesFactor, 
            double P_r,
            double b1Prying,
            double PhiOmega,
            double n,
            double p,
            double F_y,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (((4*{8}*{9})/({10}*{11}*{12}*{13})){1}1/2{1}) = {7} * (((4*{14}*{15})/({16}*{17}*{18}*{19})){1}1/2{1}) = {5}{20}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(729),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(547),
                    EquationNomenclatureAISC360.DisplayName(92),
                    EquationNomenclatureAISC360.DisplayName(568),
                    EquationNomenclatureAISC360.DisplayName(487),
                    EquationNomenclatureAISC360.DisplayName(528),
                    EquationNomenclatureAISC360.DisplayName(258),
                    P_r.ToSmartString(DataType.ForseBigImperial, "{2}[", "]{2}"),
                    b1Prying.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    PhiOmega.ToSmartString(),
                    n.ToSmartString(),
                    p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    F_y.ToSmartString(DataType.bStress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = ((4*{7}*{8})/({9}*{10}*{11}*{12})){1}1/2{1} = ((4*{13}*{14})/({15}*{16}*{17}*{18})){1}1/2{1} = {5}{19}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(729),
                    EquationNomenclatureAISC360.DisplayName(547),
                    EquationNomenclatureAISC360.DisplayName(92),
                    EquationNomenclatureAISC360.DisplayName(568),
                    EquationNomenclatureAISC360.DisplayName(487),
                    EquationNomenclatureAISC360.DisplayName(528),
                    EquationNomenclatureAISC360.DisplayName(258),
                    P_r.ToSmartString(DataType.ForseBigImperial, "{2}[", "]{2}"),
                    b1Prying.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    PhiOmega.ToSmartString(),
                    n.ToSmartString(),
                    p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    F_y.ToSmartString(DataType.bStress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "", EQuationPriority.Low);
            }
        }

        /** <name>Rectangular End Plate - Fours Sides - CS - Minimum Plate Thickness</name>
         * <summary>Calculate the Rectangular End Plate - Fours Sides - CS - Minimum Plate Thickness</summary>
         * <returns>The Rectangular End Plate - Fours Sides - CS - Minimum Plate Thickness</returns>
         * <param name="TimesFactor">{int.} Multiply the result with this factor.</param>
         * <param name="P_r">{P<sub>r</sub> → xsd:decimal} (k) Required tensile strength</param>
         * <param name="b1Prying">{b'} (in.) Projection of the connecting wise from the face of the hss-section.</param>
         * <param name="PhiOmega">{φ} {Ω} The resistance factor for the strength.</param>
         * <param name="n">{n} The number of perpendicular connecting wises.</param>
         * <param name="p">{p} (in.) Length of the connecting wise.</param>
         * <param name="F_y">{F<sub>y</sub> → xsd:int}(ksi) Yield strength.</param>
         * <reference>AISC DG 13, p. 89</reference>
         */
        public static double Calc(double TimesFactor, 
            double P_r, 
            double b1Prying, 
            double PhiOmega, 
            double n, 
            double p, 
            double F_y)
        {
            // A zero in any of PhiOmega, n, p or F_y makes the divisor zero. A positive numerator
            // then gives infinity, and a zero numerator gives NaN. A negative quotient under the
            // root also gives NaN. Example: P_r = 40, b' = 1.5, PhiOmega = 0.9, n = 4, p = 6 and
            // F_y = 36 give 240 / 777.6 ≈ 0.309, a thickness of about 0.556. The thickness grows
            // with √(P_r·b'), so doubling the load multiplies it by about 1.41.
            double Result = TimesFactor * (Math.Sqrt((4 * P_r * b1Prying) / (PhiOmega * n * p * F_y)));

            if (IsLogginActive())
                WriteToLog(TimesFactor, P_r, b1Prying, PhiOmega, n, p, F_y, Result);

            return Result;}

        /** <name>Rectangular End Plate - Fours Sides - CS - Minimum Plate Thickness</name>
         * <summary>Calculate the Rectangular End Plate - Fours Sides - CS - Minimum Plate Thickness</summary>
         * <returns>The Rectangular End Plate - Fours Sides - CS - Minimum Plate Thickness</returns>
         * <param name="P_r">{P<sub>r</sub> → xsd:decimal} (k) Required tensile strength</param>
         * <param name="b1Prying">{b'} (in.) Projection of the connecting wise from the face of the hss-section.</param>
         * <param name="PhiOmega">{φ} {Ω} The resistance factor for the strength.</param>
         * <param name="n">{n} The number of perpendicular connecting wises.</param>
         * <param name="p">{p} (in.) Length of the connecting wise.</param>
         * <param name="F_y">{F<sub>y</sub> → xsd:int}(ksi) Yield strength.</param>
         * <reference>AISC DG 13, p. 89</reference>
         */
        public static double Calc(
            double P_r, 
            double b1Prying, 
            double PhiOmega, 
            double n, 
            double p, 
            double F_y)
        {
            // Unscaled copy of the expression above, so edit both together.
            double Result = Math.Sqrt((4 * P_r * b1Prying) / (PhiOmega * n * p * F_y));

            // Logged with a factor of 1, matching this overload's scaling.
            if (IsLogginActive())
                WriteToLog(1, P_r, b1Prying, PhiOmega, n, p, F_y, Result);

            return Result;}
    }
}
