using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations/*08-02-2021*/
{
    /// <summary>
    /// Transformation parameter beta, from the design bending moments at both sides of the web panel.
    ///
    /// Reference:
    ///		pt.1-8 Eq.5.4b
    /// </summary>
    public class EqTransformationParameter2 : EqEquation//03-09-2021
    {
        #region --- Protected methods ------------------------------------------
        /// <summary>
        /// Both templates must keep their placeholders aligned with the array. {0} to {5} are the
        /// six fixed markers and named values start at {6). Inserting the factor at {7} shifts
        /// every later index by one.
        /// </summary>
        private static void WriteToLog(/*in*/ double TimesFactor, /*in*/ double M_jb1Ed, /*in*/ double M_jb2Ed, /*out*/ double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * (Min(Abs(1 - {8}/{9}), 2)) = {7} * (Min(Abs(1 - {10}/{11}), 2)) = {5}{12}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureBEP.DisplayName(13),
                                    TimesFactor.ToSmartString(DataType.Double),
                                    NomenclatureBEP.DisplayName(60),
                                    NomenclatureBEP.DisplayName(61),
                                    M_jb1Ed.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                                    M_jb2Ed.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Double) },
                                    "pt.1-8 Eq.5.4b",
                                    EQuationPriority.High);
            else
                EqEquation.AddEquationToLog("{6} = Min(Abs(1 - {7}/{8}), 2) = Min(Abs(1 - {9}/{10}), 2) = {5}{11}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    NomenclatureBEP.DisplayName(13),
                                    NomenclatureBEP.DisplayName(60),
                                    NomenclatureBEP.DisplayName(61),
                                    M_jb1Ed.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                                    M_jb2Ed.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                                    Result.ToSmartString(DataType.Double) },
                                    "pt.1-8 Eq.5.4b",
                                    EQuationPriority.High);
        }
        #endregion

        #region --- Public methods ---------------------------------------------
        /// <summary>
        /// Calculation of beta transformation parameter.
        /// </summary>
        /// <param name="TimesFactor">Number of times this equation is on the code text (&lt;= 1 if not applicable)</param>
        /// <param name="M_jb1Ed">Design bending moment at the first side of the web panel</param>
        /// <param name="M_jb2Ed">Design bending moment at the second side of the web panel</param>
        /// <returns>Beta transformation parameter (-)</returns>
        public static double Calc(/*in*/ double TimesFactor, /*in*/ double M_jb1Ed, /*in*/ double M_jb2Ed)
        {
            // The cap of 2 is applied before scaling, so with TimesFactor 2 the result can reach
            // 4. Example: M_jb1Ed = 100 and M_jb2Ed = 50 give |1 - 2| = 1. M_jb1Ed = -100 gives |1
            // + 2| = 3, capped to 2. Equal moments give 0. M_jb2Ed = 0 does not throw, because
            // double division yields an infinite or NaN ratio instead.
            double internalResult = TimesFactor * MathEx.Min(Math.Abs(1 - (M_jb1Ed / M_jb2Ed)), 2);

            if (EqEquation.IsLogginActive())
                EqTransformationParameter2.WriteToLog(TimesFactor, M_jb1Ed, M_jb2Ed, internalResult);

            return internalResult;
        }

        /// <summary>
        /// Calculation of beta transformation parameter.
        /// </summary>
        /// <param name="M_jb1Ed">Design bending moment at the first side of the web panel</param>
        /// <param name="M_jb2Ed">Design bending moment at the second side of the web panel</param>
        /// <returns>Beta transformation parameter (-)</returns>
        public static double Calc(/*in*/ double M_jb1Ed, /*in*/ double M_jb2Ed)
        {
            // This is the same formula unscaled. The 1 passed to the log keeps the logged value in
            // line with the returned one.
            double internalResult = MathEx.Min(Math.Abs(1 - (M_jb1Ed / M_jb2Ed)), 2);

            if (EqEquation.IsLogginActive())
                EqTransformationParameter2.WriteToLog(1, M_jb1Ed, M_jb2Ed, internalResult);

            return internalResult;
        }
        #endregion
    }
}
