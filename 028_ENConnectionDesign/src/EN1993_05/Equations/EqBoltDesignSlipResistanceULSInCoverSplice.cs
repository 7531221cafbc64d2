using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements.Members;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// This class is responsible for performing equations defined in en 1993 part 1-8 clause 3.6a
    /// </summary>
    public class EqBoltDesignSlipResistanceULSInCoverSplice : EqEquation
    {

        #region Logging
        /// <summary>
        /// Writes the calculation to log.
        /// </summary>
        /// <param name="TimesFactor">The calculated times factor if existing</param>
        /// <param name="beta_p">The variable beta_p</param>
        /// <param name="beta_Lf">The variable beta_Lf</param>
        /// <param name="F_sRd">The variable F_sRd</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(double TimesFactor, double beta_p, double beta_Lf, double F_sRd, double Result)
        {
            // Only the displayed layout depends on MustApplyTimesFactor. Result is logged as
            // passed in.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The result symbol is F_sRdps, while the serviceability class uses F_sRdserps, so
                // the two entries can be told apart in the log. {7} repeats the times factor in
                // both halves.
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                                 "~*s~",               //<--Separator start
                                 "~*S~",               //<--Separator end
                                 "~Unit1~",            //<--Current units identifier
                                 "~symbol~",           //<--Symbol yes/no identifier
                                 "~*I~",               //<--Italic identifier
                                 "~*B~",               //<--Bold identifier
                                 Nomenclature.DisplayName(Symbol.F_sRdps),
                                 TimesFactor.ToSmartString(),
                                 Nomenclature.DisplayName(Symbol.beta_p),
                                 Nomenclature.DisplayName(Symbol.beta_Lf),
                                 Nomenclature.DisplayName(Symbol.F_sRd),
                                 beta_p.ToSmartString(), //{11}
                                 beta_Lf.ToSmartString(),//{12}
                                 F_sRd.ToSmartString(DataType.FORCES_kN), //{13}
                                 Result.ToSmartString(DataType.FORCES_kN),//{14}
                                 "pt. 1-8 Eq. 3.6a",
                                 EQuationPriority.High);
            }
            else
            {
                // In the unscaled layout the placeholders after {6} are one lower than in the
                // scaled layout, so the argument order must match these numbers.
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                                "~*s~",               //<--Separator start
                                "~*S~",               //<--Separator end
                                "~Unit1~",            //<--Current units identifier
                                "~symbol~",           //<--Symbol yes/no identifier
                                "~*I~",               //<--Italic identifier
                                "~*B~",               //<--Bold identifier
                                Nomenclature.DisplayName(Symbol.F_sRdps),
                                Nomenclature.DisplayName(Symbol.beta_p),
                                Nomenclature.DisplayName(Symbol.beta_Lf),
                                Nomenclature.DisplayName(Symbol.F_sRd),
                                beta_p.ToSmartString(), //{10}
                                beta_Lf.ToSmartString(),//{11}
                                F_sRd.ToSmartString(DataType.FORCES_kN), //{12}
                                Result.ToSmartString(DataType.FORCES_kN),//{13}
                                "pt. 1-8 Eq. 3.6a",
                                EQuationPriority.High);


            }
        }
        #endregion

        #region Calculation of equation
        /// <summary>
        /// Calculates the specified times factor using the specified parameters using the equation defined in en 1993 part 1-8 clause 3.6a.
        /// </summary>
        /// <param name="TimesFactor">The calculated times factor if existing</param>
        /// <param name="beta_p">The variable beta_p</param>
        /// <param name="beta_Lf">The variable beta_Lf</param>
        /// <param name="F_sRd">The variable F_sRd</param>
        /// <returns>The value of the calculated variable.</returns>
        public static double Calc(double TimesFactor, double beta_p, double beta_Lf, double F_sRd)
        {
            // The arithmetic is the same as the serviceability cover splice but uses the ultimate
            // F_sRd. Example: TimesFactor 1.1, beta_p 1.0, beta_Lf 0.9 and F_sRd 80 kN give 79.2
            // kN.
            double result = TimesFactor * ((beta_p * beta_Lf * F_sRd));

            // Logging follows the calculation so the entry shows the returned value.
            if (IsLogginActive())
                WriteToLog(TimesFactor, beta_p, beta_Lf, F_sRd, result);

            return result;

        }

        /// <summary>
        /// Calculates the specified parameters using the equation defined in en 1993 part 1-8 clause 3.6a.
        /// </summary>
        /// <param name="beta_p">The variable beta_p</param>
        /// <param name="beta_Lf">The variable beta_Lf</param>
        /// <param name="F_sRd">The variable F_sRd</param>
        /// <returns>The value of the calculated variable.</returns>
        public static double Calc(double beta_p, double beta_Lf, double F_sRd)
        {
            // The extra parentheses in the scaled overload change nothing, so both forms give the
            // same product. Both overloads take only doubles, so a call with four values silently
            // binds to the scaled form, with the first value read as TimesFactor.
            double result = beta_p * beta_Lf * F_sRd;

            // A factor of 1 is passed so the log matches the unscaled value.
            if (IsLogginActive())
                WriteToLog(1, beta_p, beta_Lf, F_sRd, result);

            return result;

        }

        #endregion
    }
}
