using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /** <name>Rectangular End Plate - CS - Maximum Plate Thickness</name>
     * <summary>Calculate the Rectangular End Plate - CS - Maximum Plate Thickness</summary>
     * <returns>The Rectangular End Plate - CS - Maximum Plate Thickness</returns>
     * <param name="TimesFactor">{int.} Multiply the result with this factor.</param>
     * <param name="b">{b} (in.) Projection of the connecting wise from the face of the hss-section.</param>
     * <param name="d">{d} (in.) Length of the connecting wise.</param>
     * <param name="t">{t} (in.) Thickness of the bracket.</param>
     * <param name="P_r">{P<sub>r</sub> → xsd:decimal} (k) Required tensile strength</param>
     * <param name="PhiOmega">{φ} {Ω} The resistance factor for the strength.</param>
     * <param name="N_bolts">{m} n° The number of bolts belonging to the space downflange.</param>
     * <reference>HSS-1711 p. 98</reference>
     */
    public class EqRectangularEndPlateCSMaximumPlateThickness : EqEquation
    {
        /// <summary>
        /// The template lists seven symbols and then the same values in matching order. Adding a
        /// parameter means inserting a DisplayName entry and a value entry, then renumbering every
        /// later placeholder.
        /// </summary>
        private static void WriteToLog(double TimesFactor, 
            double b,
            double d,
            double t,
            double P_r,
            double PhiOmega,
            double N_bolts,
            double Result)
        {
            // The two branches differ only by the "factor *" prefix and one argument. The scaled
            // branch's indices run one higher.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (((({8} - ({9}/2) + {10})*({11}/{12}))/{13}){1}1/2{1}) = {7} * (((({14} - ({15}/2) + {16})*({17}/{18}))/{19}){1}1/2{1}) = {5}{20}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(728),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(57),
                    EquationNomenclatureAISC360.DisplayName(138),
                    EquationNomenclatureAISC360.DisplayName(697),
                    EquationNomenclatureAISC360.DisplayName(547),
                    EquationNomenclatureAISC360.DisplayName(568),
                    EquationNomenclatureAISC360.DisplayName(493),
                    b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    P_r.ToSmartString(DataType.ForseBigImperial, "{2}[", "]{2}"),
                    PhiOmega.ToSmartString(),
                    N_bolts.ToSmartString(),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = ((({7} - ({8}/2) + {9})*({10}/{11}))/{12}){1}1/2{1} = ((({13} - ({14}/2) + {15})*({16}/{17}))/{18}){1}1/2{1} = {5}{19}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(728),
                    EquationNomenclatureAISC360.DisplayName(57),
                    EquationNomenclatureAISC360.DisplayName(138),
                    EquationNomenclatureAISC360.DisplayName(697),
                    EquationNomenclatureAISC360.DisplayName(547),
                    EquationNomenclatureAISC360.DisplayName(568),
                    EquationNomenclatureAISC360.DisplayName(493),
                    b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    P_r.ToSmartString(DataType.ForseBigImperial, "{2}[", "]{2}"),
                    PhiOmega.ToSmartString(),
                    N_bolts.ToSmartString(),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "", EQuationPriority.Low);
            }
        }

        /** <name>Rectangular End Plate - CS - Maximum Plate Thickness</name>
         * <summary>Calculate the Rectangular End Plate - CS - Maximum Plate Thickness</summary>
         * <returns>The Rectangular End Plate - CS - Maximum Plate Thickness</returns>
         * <param name="TimesFactor">{int.} Multiply the result with this factor.</param>
         * <param name="b">{b} (in.) Projection of the connecting wise from the face of the hss-section.</param>
         * <param name="d">{d} (in.) Length of the connecting wise.</param>
         * <param name="t">{t} (in.) Thickness of the bracket.</param>
         * <param name="P_r">{P<sub>r</sub> → xsd:decimal} (k) Required tensile strength</param>
         * <param name="PhiOmega">{φ} {Ω} The resistance factor for the strength.</param>
         * <param name="N_bolts">{m} n° The number of bolts belonging to the space downflange.</param>
         * <reference>HSS-1711 p. 98</reference>
         */
        public static double Calc(double TimesFactor, 
            double b, 
            double d, 
            double t, 
            double P_r, 
            double PhiOmega, 
            double N_bolts)
        {
            // (b - d/2) + t is formed first, multiplied by P_r/PhiOmega, then divided by N_bolts,
            // the same grouping the log shows. Example: b = 3, d = 1, t = 0.5, P_r = 40, PhiOmega
            // = 0.9 and N_bolts = 4 give 3 × 44.44 / 4 ≈ 33.33, a thickness of about 5.77. If b +
            // t < d/2 the radicand is negative and Math.Sqrt returns NaN. N_bolts = 0 gives
            // infinity or NaN. Nothing throws.
            double Result = TimesFactor * (Math.Sqrt(((b - (d / 2)) + t) * (P_r / PhiOmega) / N_bolts));

            if (IsLogginActive())
                WriteToLog(TimesFactor, b, d, t, P_r, PhiOmega, N_bolts, Result);

            return Result;}

        /** <name>Rectangular End Plate - CS - Maximum Plate Thickness</name>
         * <summary>Calculate the Rectangular End Plate - CS - Maximum Plate Thickness</summary>
         * <returns>The Rectangular End Plate - CS - Maximum Plate Thickness</returns>
         * <param name="b">{b} (in.) Projection of the connecting wise from the face of the hss-section.</param>
         * <param name="d">{d} (in.) Length of the connecting wise.</param>
         * <param name="t">{t} (in.) Thickness of the bracket.</param>
         * <param name="P_r">{P<sub>r</sub> → xsd:decimal} (k) Required tensile strength</param>
         * <param name="PhiOmega">{φ} {Ω} The resistance factor for the strength.</param>
         * <param name="N_bolts">{m} n° The number of bolts belonging to the space downflange.</param>
         * <reference>HSS-1711 p. 98</reference>
         */
        public static double Calc(
            double b, 
            double d, 
            double t, 
            double P_r, 
            double PhiOmega, 
            double N_bolts)
        {
            // Same expression without the factor. Keep it in step with the scaled overload and
            // both templates.
            double Result = Math.Sqrt(((b - (d / 2)) + t) * (P_r / PhiOmega) / N_bolts);

            // Logged with a factor of 1, matching this overload's scaling.
            if (IsLogginActive())
                WriteToLog(1, b, d, t, P_r, PhiOmega, N_bolts, Result);

            return Result;}
    }
}
