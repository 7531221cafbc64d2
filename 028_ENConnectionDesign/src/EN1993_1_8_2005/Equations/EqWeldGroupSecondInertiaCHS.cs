using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations /*08-02-2021*/
{
    /// <summary>
    /// Circular hollow section: Weld group second inertia.
    ///
    /// Reference:
    ///		ASI DG25 Sec. 3.11.5
    /// </summary>
    public class EqWeldGroupSecondInertiaCHS : EqEquation
    {
        #region --- Protected methods ------------------------------------------
        /// <summary>
        /// The result is logged as Area4, a length to the fourth power. r_max, r_min and R share
        /// symbol indices 26 to 28 with EqWeldCircunLength. K_2 is logged from
        /// NomenclatureHSSMitredKnee, not under the NomenclatureBEP symbol that EqWeldAngleConstant
        /// uses for its result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double r_max, double r_min, double K_2, double R, /*out*/ double Result)
        {
            // The name and value of r_max are each referenced twice in the template, once squared
            // and once in the sum. Both references must move together whenever the indices change.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * ((π/4)*{8}{1}2{1}*({8} + 3*{9})*(1 + {10}*{11}{1}2{1})) = {7} * ((π/4)*{12}{1}2{1}*({12} + 3*{13})*(1 + {14}*{15}{1}2{1})) = {5}{16}{5}",
                                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                            NomenclatureHSSMitredKnee.DisplayName(29),
                                            TimesFactor.ToSmartString(DataType.Double),
                                            NomenclatureHSSMitredKnee.DisplayName(26),
                                            NomenclatureHSSMitredKnee.DisplayName(27),
                                            NomenclatureHSSMitredKnee.DisplayName(30),
                                            NomenclatureHSSMitredKnee.DisplayName(28),
                                            r_max.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                            r_min.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                            K_2.ToSmartString(DataType.Double),
                                            R.ToSmartString(DataType.Double),
                                            Result.ToSmartString(DataType.Area4, "{2}[", "]{2}") },
                                            "ASI DG25 Sec. 3.11.5",
                                            EQuationPriority.High);
            else
                EqEquation.AddEquationToLog("{6} = (π/4)*{7}{1}2{1}*({7} + 3*{8})*(1 + {9}*{10}{1}2{1}) = (π/4)*{11}{1}2{1}*({11} + 3*{12})*(1 + {13}*{14}{1}2{1}) = {5}{15}{5}",
                                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                            NomenclatureHSSMitredKnee.DisplayName(29),
                                            NomenclatureHSSMitredKnee.DisplayName(26),
                                            NomenclatureHSSMitredKnee.DisplayName(27),
                                            NomenclatureHSSMitredKnee.DisplayName(30),
                                            NomenclatureHSSMitredKnee.DisplayName(28),
                                            r_max.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                            r_min.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                            K_2.ToSmartString(DataType.Double),
                                            R.ToSmartString(DataType.Double),
                                            Result.ToSmartString(DataType.Area4, "{2}[", "]{2}") },
                                            "ASI DG25 Sec. 3.11.5",
                                            EQuationPriority.High);
        }
        #endregion

        #region --- Public methods ---------------------------------------------
        /// <summary>
        /// Calculate weld group second inertia, for a Circular Hollow Section (CHS)
        /// </summary>
        /// <param name="TimesFactor">Number of times this equation is on the code text (&lt;= 1 if not applicable)</param>
        /// <param name="r_max">Greater radius of the CHS (mm)</param>
        /// <param name="r_min">Smaller radius of the CHS (mm)</param>
        /// <param name="K_2">Angle constant of the weld group second inertia (-)</param>
        /// <param name="R">Slenderness parameter (-)</param>
        public static double Calc(/*in*/ double TimesFactor, /*in*/ double r_max, /*in*/ double r_min, /*in*/ double K_2, /*in*/ double R)
        {
            // The radii are not interchangeable, because r_max is squared and r_min is tripled, so
            // swapping them changes the result. With r_max = r_min = r and R = 0 the formula
            // reduces to π·r³. Example: r_max = 60, r_min = 40, K_2 = 1.414 and R = 0.2 give
            // 0.7854 * 3600 * 180 * 1.0566 ≈ 5.38e5 mm⁴.
            double internalResult = TimesFactor * (((Math.PI / 4) * (Math.Pow(r_max, 2)) * (r_max + (3 * r_min)) * (1 + (K_2 * Math.Pow(R, 2)))));

            if (EqEquation.IsLogginActive())
                EqWeldGroupSecondInertiaCHS.WriteToLog(TimesFactor, r_max, r_min, K_2, R, internalResult);

            return internalResult;
        }

        /// <summary>
        /// Calculate weld group second inertia, for a Circular Hollow Section (CHS)
        /// </summary>
        /// <param name="r_max">Greater radius of the CHS (mm)</param>
        /// <param name="r_min">Smaller radius of the CHS (mm)</param>
        /// <param name="K_2">Angle constant of the weld group second inertia (-)</param>
        /// <param name="R">Slenderness parameter (-)</param>
        public static double Calc(/*in*/ double r_max, /*in*/ double r_min, /*in*/ double K_2, /*in*/ double R)
        {
            // This is the unscaled form. K_2 multiplies only R², so K_2 = 0 or R = 0 leaves that
            // bracket at 1 and the angle then has no effect.
            double internalResult = ((Math.PI / 4) * (Math.Pow(r_max, 2)) * (r_max + (3 * r_min)) * (1 + (K_2 * Math.Pow(R, 2))));

            if (EqEquation.IsLogginActive())
                EqWeldGroupSecondInertiaCHS.WriteToLog(1, r_max, r_min, K_2, R, internalResult);

            return internalResult;
        }
        #endregion
    }
}
