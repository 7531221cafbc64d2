using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations/*13-09-2022*/
{
    /// <summary>
    /// Angle constant of the weld group second inertia, as a function of the weld angle.
    ///
    /// Reference:
    ///		SCI P398 pg.38
    /// </summary>
    public class EqWeldAngleConstant : EqEquation
    {
        #region --- Protected methods ------------------------------------------
        /// <summary>
        /// theta is printed as a plain number with DataType.Double, so the report shows it without
        /// an angle unit.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double theta, /*out*/ double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
                EqEquation.AddEquationToLog("{6} = {7} * ((3/(1 + 2*cos({8}){1}2{1})){1}1/2{1}) = {7} * ((3/(1 + 2*cos({9}){1}2{1})){1}1/2{1}) = {5}{10}{5}",
                                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                            NomenclatureBEP.DisplayName(99),
                                            TimesFactor.ToSmartString(DataType.Double),
                                            NomenclatureBEP.DisplayName(104),
                                            theta.ToSmartString(DataType.Double),
                                            Result.ToSmartString(DataType.Double) },
                                            "SCI P398 pg.38",
                                            EQuationPriority.High);
            else
                EqEquation.AddEquationToLog("{6} = (3/(1 + 2*cos({7}){1}2{1})){1}1/2{1} = (3/(1 + 2*cos({8}){1}2{1})){1}1/2{1} = {5}{9}{5}",
                                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                            NomenclatureBEP.DisplayName(99),
                                            NomenclatureBEP.DisplayName(104),
                                            theta.ToSmartString(DataType.Double),
                                            Result.ToSmartString(DataType.Double) },
                                            "SCI P398 pg.38",
                                            EQuationPriority.High);
        }
        #endregion

        #region --- Public methods ---------------------------------------------
        /// <summary>
        /// Calculate the angle constant of the weld group second inertia.
        /// </summary>
        /// <param name="TimesFactor">Number of times this equation is on the code text (&lt;= 1 if not applicable)</param>
        public static double Calc(/*in*/ double TimesFactor, /*in*/ double theta)
        {
            // Math.Cos takes radians, so theta must be given in radians. Because cos² lies in
            // 0..1, the denominator lies in 1..3 and is never zero. The result therefore lies
            // between 1 (theta = 0) and √3 ≈ 1.732 (theta = π/2). Example: theta = π/3 gives cos²
            // = 0.25 and 3/1.5 = 2, so the result is ≈ 1.414.
            double internalResult = TimesFactor * Math.Sqrt(3 / (1 + (2 * Math.Pow(Math.Cos(theta), 2))));

            if (EqEquation.IsLogginActive())
                EqWeldAngleConstant.WriteToLog(TimesFactor, theta, internalResult);

            return internalResult;
        }

        /// <summary>
        /// Calculate the angle constant of the weld group second inertia.
        /// </summary>
        public static double Calc(/*in*/ double theta)
        {
            // This is the unscaled form and must match the factor overload term for term.
            double internalResult = Math.Sqrt(3 / (1 + (2 * Math.Pow(Math.Cos(theta), 2))));

            if (EqEquation.IsLogginActive())
                EqWeldAngleConstant.WriteToLog(1, theta, internalResult);

            return internalResult;
        }
        #endregion
    }
}
