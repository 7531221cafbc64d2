using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /** <name>Rectangular End Plate - CS - Minimum Plate Thickness</name>
     * <summary>Calculate the Rectangular End Plate - CS - Minimum Plate Thickness</summary>
     * <returns>The Rectangular End Plate - CS - Minimum Plate Thickness</returns>
     * <param name="TimesFactor">{int.} Multiply the result with this factor.</param>
     * <param name="b">{b} (in.) Projection of the connecting wise from the face of the hss-section.</param>
     * <param name="d">{d} (in.) Length of the connecting wise.</param>
     * <param name="t">{t} (in.) Thickness of the bracket.</param>
     * <param name="P_r">{P<sub>r</sub> → xsd:decimal} (k) Required tensile strength</param>
     * <param name="PhiOmega">{φ} {Ω} The resistance factor for the strength.</param>
     * <param name="delta">{δ} The plate bending parameter.</param>
     * <param name="N_bolts">{m} n° The number of bolts belonging to the space downflange.</param>
     * <reference>HSS-1711 p. 98</reference>
     */
    public class EqRectangularEndPlateCSMinimumPlateThickness : EqEquation
    {
        /// <summary>
        /// Same layout as the maximum-thickness log, with delta inserted before N_bolts. Indices
        /// from N_bolts onward therefore sit one higher than in that class.
        /// </summary>
        private static void WriteToLog(double TimesFactor, 
            double b,
            double d,
            double t,
            double P_r,
            double PhiOmega,
            double delta,
            double N_bolts,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (((({8} - ({9}/2) + {10})*({11}/{12}))/((1 + {13})*{14})){1}1/2{1}) = {7} * (((({15} - ({16}/2) + {17})*({18}/{19}))/((1 + {20})*{21})){1}1/2{1}) = {5}{22}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(729),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(57),
                    EquationNomenclatureAISC360.DisplayName(138),
                    EquationNomenclatureAISC360.DisplayName(697),
                    EquationNomenclatureAISC360.DisplayName(547),
                    EquationNomenclatureAISC360.DisplayName(568),
                    EquationNomenclatureAISC360.DisplayName(176),
                    EquationNomenclatureAISC360.DisplayName(493),
                    b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    P_r.ToSmartString(DataType.ForseBigImperial, "{2}[", "]{2}"),
                    PhiOmega.ToSmartString(),
                    delta.ToSmartString(),
                    N_bolts.ToSmartString(),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = ((({7} - ({8}/2) + {9})*({10}/{11}))/((1 + {12})*{13})){1}1/2{1} = ((({14} - ({15}/2) + {16})*({17}/{18}))/((1 + {19})*{20})){1}1/2{1} = {5}{21}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(729),
                    EquationNomenclatureAISC360.DisplayName(57),
                    EquationNomenclatureAISC360.DisplayName(138),
                    EquationNomenclatureAISC360.DisplayName(697),
                    EquationNomenclatureAISC360.DisplayName(547),
                    EquationNomenclatureAISC360.DisplayName(568),
                    EquationNomenclatureAISC360.DisplayName(176),
                    EquationNomenclatureAISC360.DisplayName(493),
                    b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    P_r.ToSmartString(DataType.ForseBigImperial, "{2}[", "]{2}"),
                    PhiOmega.ToSmartString(),
                    delta.ToSmartString(),
                    N_bolts.ToSmartString(),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "", EQuationPriority.Low);
            }
        }

        /** <name>Rectangular End Plate - CS - Minimum Plate Thickness</name>
         * <summary>Calculate the Rectangular End Plate - CS - Minimum Plate Thickness</summary>
         * <returns>The Rectangular End Plate - CS - Minimum Plate Thickness</returns>
         * <param name="TimesFactor">{int.} Multiply the result with this factor.</param>
         * <param name="b">{b} (in.) Projection of the connecting wise from the face of the hss-section.</param>
         * <param name="d">{d} (in.) Length of the connecting wise.</param>
         * <param name="t">{t} (in.) Thickness of the bracket.</param>
         * <param name="P_r">{P<sub>r</sub> → xsd:decimal} (k) Required tensile strength</param>
         * <param name="PhiOmega">{φ} {Ω} The resistance factor for the strength.</param>
         * <param name="delta">{δ} The plate bending parameter.</param>
         * <param name="N_bolts">{m} n° The number of bolts belonging to the space downflange.</param>
         * <reference>HSS-1711 p. 98</reference>
         */
        public static double Calc(double TimesFactor, 
            double b, 
            double d, 
            double t, 
            double P_r, 
            double PhiOmega, 
            double delta, 
            double N_bolts)
        {
            // This differs from the maximum thickness only by the extra (1 + delta) in the
            // divisor. For the same inputs the result is the maximum divided by √(1 + delta), so
            // for delta ≥ 0 it never exceeds the maximum. Example: b = 3, d = 1, t = 0.5, P_r =
            // 40, PhiOmega = 0.9, N_bolts = 4 and delta = 0.5 give 133.33 / 6 ≈ 22.22, about 4.71
            // against 5.77. delta = 0 gives exactly the maximum. delta = -1 makes the divisor
            // zero, and the result is infinite or NaN.
            double Result = TimesFactor * (Math.Sqrt(((b - (d / 2)) + t) * (P_r / PhiOmega) / ((1 + delta) * N_bolts)));

            if (IsLogginActive())
                WriteToLog(TimesFactor, b, d, t, P_r, PhiOmega, delta, N_bolts, Result);

            return Result;}

        /** <name>Rectangular End Plate - CS - Minimum Plate Thickness</name>
         * <summary>Calculate the Rectangular End Plate - CS - Minimum Plate Thickness</summary>
         * <returns>The Rectangular End Plate - CS - Minimum Plate Thickness</returns>
         * <param name="b">{b} (in.) Projection of the connecting wise from the face of the hss-section.</param>
         * <param name="d">{d} (in.) Length of the connecting wise.</param>
         * <param name="t">{t} (in.) Thickness of the bracket.</param>
         * <param name="P_r">{P<sub>r</sub> → xsd:decimal} (k) Required tensile strength</param>
         * <param name="PhiOmega">{φ} {Ω} The resistance factor for the strength.</param>
         * <param name="delta">{δ} The plate bending parameter.</param>
         * <param name="N_bolts">{m} n° The number of bolts belonging to the space downflange.</param>
         * <reference>HSS-1711 p. 98</reference>
         */
        public static double Calc(
            double b, 
            double d, 
            double t, 
            double P_r, 
            double PhiOmega, 
            double delta, 
            double N_bolts)
        {
            // Unscaled copy of the expression above. Both overloads and both templates must change
            // together.
            double Result = Math.Sqrt(((b - (d / 2)) + t) * (P_r / PhiOmega) / ((1 + delta) * N_bolts));

            // Logged with a factor of 1, matching this overload's scaling.
            if (IsLogginActive())
                WriteToLog(1, b, d, t, P_r, PhiOmega, delta, N_bolts, Result);

            return Result;}
    }
}
