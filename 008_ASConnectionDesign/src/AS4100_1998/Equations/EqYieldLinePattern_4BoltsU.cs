/*
 * Computes a yield-line expression from nine lengths and can scale it by a multiplier. The terms
 * are: ratios d_11/s_pi, d_12/a_h and d_10/s_po scaled by b_i; a bending term in which s_p3 is
 * split 0.75 to d_11 and 0.25 to d_12; and a constant 0.5*s_g. Both Calc overloads compute first
 * and only log through WriteToLog when equation logging is active. Entries carry the eqBmc display
 * name and "DG12 Sec. 9.6".
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqYieldLinePattern_4BoltsU : EqEquation
    {
        /// <summary>
        /// Renders the formula and the numbers of the already computed Result; the argument order
        /// here must match the order of the placeholders in both format strings.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_i, double d_11, double s_pi, double d_12, double a_h,
            double d_10, double s_po, double s_g, double s_p3, double Result)
        {
            // With the factor printed, {7} is the multiplier, so the symbols run from {8} to {16}
            // and the values from {17} to {26}. In the else branch each of these indices is one
            // lower.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Unlike the inputs, Result is formatted with the plain ToSmartString(), without
                // the length type and the {2} wrappers.
                EqEquation.AddEquationToLog(
                    "{6} = {7} * (0.5*{8}*({9}/{10} + {11}/{12} + {13}/{14} - 0.5) + 2/{15}*({9}*({10} + 0.75*{16}) + {11}*({12} + 0.25*{16})) + 0.5*{15}) = " +
                    "{7} * (0.5*{17}*({18}/{19} + {20}/{21} + {22}/{23} - 0.5) + 2/{24}*({18}*({19} + 0.75*{25}) + {20}*({21} + 0.25*{25})) + 0.5*{24}) = " +
                    "{5}{26}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(nomenclatureID.eqBmc), TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(nomenclatureID.b_i), Nomenclature.DisplayName(nomenclatureID.d_11),
                    Nomenclature.DisplayName(nomenclatureID.s_pi), Nomenclature.DisplayName(nomenclatureID.d_12),
                    Nomenclature.DisplayName(nomenclatureID.a_h), Nomenclature.DisplayName(nomenclatureID.d_10),
                    Nomenclature.DisplayName(nomenclatureID.s_po), Nomenclature.DisplayName(nomenclatureID.s_g),
                    Nomenclature.DisplayName(nomenclatureID.s_p3),
                    b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_11.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    s_pi.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_12.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    a_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_10.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    s_po.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    s_p3.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() },
                    "DG12 Sec. 9.6", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog(
                    "{6} = 0.5*{7}*({8}/{9} + {10}/{11} + {12}/{13} - 0.5) + 2/{14}*({8}*({9} + 0.75*{15}) + {10}*({11} + 0.25*{15})) + 0.5*{14} = " +
                    "0.5*{16}*({17}/{18} + {19}/{20} + {21}/{22} - 0.5) + 2/{23}*({17}*({18} + 0.75*{24}) + {19}*({20} + 0.25*{24})) + 0.5*{23} = {5}{25}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(nomenclatureID.eqBmc),
                    Nomenclature.DisplayName(nomenclatureID.b_i), Nomenclature.DisplayName(nomenclatureID.d_11),
                    Nomenclature.DisplayName(nomenclatureID.s_pi), Nomenclature.DisplayName(nomenclatureID.d_12),
                    Nomenclature.DisplayName(nomenclatureID.a_h), Nomenclature.DisplayName(nomenclatureID.d_10),
                    Nomenclature.DisplayName(nomenclatureID.s_po), Nomenclature.DisplayName(nomenclatureID.s_g),
                    Nomenclature.DisplayName(nomenclatureID.s_p3),
                    b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_11.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    s_pi.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_12.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    a_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_10.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    s_po.ToSmartString(DataType.Length, "{2}[", "]{2}"), s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    s_p3.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() },
                    "DG12 Sec. 9.6", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: take b_i=100, d_11=d_12=d_10=50, s_pi=a_h=s_po=25, s_g=100 and s_p3=40. The
        /// first part is 0.5*100*(2+2+2-0.5) = 275. The second is 0.02*(50*55 + 50*35) = 90. Adding
        /// 0.5*100 = 50 gives 415, and a TimesFactor of 2 gives 830.
        /// </summary>
        public static double Calc(double TimesFactor, double b_i, double d_11, double s_pi, double d_12, double a_h, 
                                  double d_10, double s_po, double s_g, double s_p3)
        {
            double RetVal;

            // d_10 appears only in the b_i ratio group; the 2/s_g group uses only d_11 and d_12. A
            // zero s_pi, a_h, s_po or s_g makes the double result infinite or NaN instead of
            // throwing.
            RetVal = TimesFactor * (0.5 * b_i * (d_11 / s_pi + d_12 / a_h + d_10 / s_po - 0.5) + 2 / s_g * (d_11 * (s_pi + 0.75 * s_p3) + d_12 * (a_h  + 0.25 * s_p3)) + 0.5 * s_g);

            if (EqEquation.IsLogginActive())
                EqYieldLinePattern_4BoltsU.WriteToLog(TimesFactor, b_i, d_11, s_pi, d_12, a_h, d_10, s_po, s_g, s_p3, RetVal);

            return RetVal;
        }

        /// <summary>
        /// Unscaled form of the same expression; it logs with a factor of 1.
        /// </summary>
        public static double Calc(double b_i, double d_11, double s_pi, double d_12, double a_h,
                                  double d_10, double s_po, double s_g, double s_p3)
        {
            double RetVal;

            // This must stay term-for-term identical to the scaled overload, since the two are
            // kept in step by hand.
            RetVal = 0.5 * b_i * (d_11 / s_pi + d_12 / a_h + d_10 / s_po - 0.5) + 2 / s_g * (d_11 * (s_pi + 0.75 * s_p3) + d_12 * (a_h + 0.25 * s_p3)) + 0.5 * s_g;

            // The logging check comes after the value is computed, so turning logging on or off
            // never changes the result.
            if (EqEquation.IsLogginActive())
                EqYieldLinePattern_4BoltsU.WriteToLog(1, b_i, d_11, s_pi, d_12, a_h, d_10, s_po, s_g, s_p3, RetVal);

            return RetVal;
        }
    }
}
