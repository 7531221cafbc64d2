using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations /*08-02-2021*/
{
    /// <summary>
    /// Circular hollow section: Weld effective length.
    ///
    /// Reference:
    ///		ASI DG25 Sec. 3.11.5
    /// </summary>
    public class EqWeldEffectiveLengthCHS : EqEquation
    {
        #region --- Protected methods ------------------------------------------
        /// <summary>
        /// The input is logged under the same symbol that EqWeldCircunLength uses for its result,
        /// so the report ties this input to that circumference.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_circ, /*out*/ double Result)
        {
            // The factor branch moves the symbol of L_circ to {8} and its value to {9}.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * (6*{8}) = {7} * (6*{9}) = {5}{10}{5}",
                                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                            NomenclatureHSSMitredKnee.DisplayName(22),
                                            TimesFactor.ToSmartString(DataType.Double),
                                            NomenclatureHSSMitredKnee.DisplayName(23),
                                            L_circ.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                            "ASI DG25 Sec. 3.11.5",
                                            EQuationPriority.High);
            else
                EqEquation.AddEquationToLog("{6} = 6*{7} = 6*{8} = {5}{9}{5}",
                                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                            NomenclatureHSSMitredKnee.DisplayName(22),
                                            NomenclatureHSSMitredKnee.DisplayName(23),
                                            L_circ.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                                            "ASI DG25 Sec. 3.11.5",
                                            EQuationPriority.High);
        }
        #endregion

        #region --- Public methods ---------------------------------------------
        /// <summary>
        /// Calculate the weld effective length of a Circular Hollow Section (CHS)
        /// </summary>
        /// <param name="TimesFactor">Number of times this equation is on the code text (&lt;= 1 if not applicable)</param>
        /// <param name="L_circ">Circumference of a rough sweep bend extradoss (i.e. 1,5*d), ellipse of semiaxes R_max and R_min (mm)</param>
        public static double Calc(/*in*/ double TimesFactor, /*in*/ double L_circ)
        {
            // Example: L_circ = 317.3 mm gives 6 * 317.3 = 1903.8 mm, which TimesFactor then
            // scales. The multiplier 6 is also printed literally in both templates and must change
            // there too. L_circ is not checked: zero gives zero and a negative value passes
            // through.
            double internalResult = TimesFactor * (6 * L_circ);

            if (EqEquation.IsLogginActive())
                EqWeldEffectiveLengthCHS.WriteToLog(TimesFactor, L_circ, internalResult);

            return internalResult;
        }

        /// <summary>
        /// Calculate the weld effective length of a Circular Hollow Section (CHS)
        /// </summary>
        /// <param name="L_circ">Circumference of a rough sweep bend extradoss (i.e. 1,5*d), ellipse of semiaxes R_max and R_min (mm)</param>
        public static double Calc(/*in*/ double L_circ)
        {
            // This is the unscaled form. The 1 passed to the log matches the unscaled result.
            double internalResult = 6 * L_circ;

            if (EqEquation.IsLogginActive())
                EqWeldEffectiveLengthCHS.WriteToLog(1, L_circ, internalResult);

            return internalResult;
        }
        #endregion
    }
}
