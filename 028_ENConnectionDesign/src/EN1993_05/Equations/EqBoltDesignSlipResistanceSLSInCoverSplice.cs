using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements.Members;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// This class is responsible for performing equations defined in en 1993 part 1-8 clause 3.6a
    /// </summary>
    public class EqBoltDesignSlipResistanceSLSInCoverSplice : EqEquation
    {

        #region Logging
        /// <summary>
        /// Writes the calculation to log.
        /// </summary>
        /// <param name="TimesFactor">The calculated times factor if existing</param>
        /// <param name="beta_p">The variable beta_p</param>
        /// <param name="beta_Lf">The variable beta_Lf</param>
        /// <param name="F_sRdser">The variable F_sRdser</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(double TimesFactor, double beta_p, double beta_Lf, double F_sRdser, double Result)
        {
            // Only the log layout branches here. MustApplyTimesFactor decides whether the leading
            // TimesFactor term is shown, and Result is logged exactly as passed in.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Placeholders {0} to {5} are the markup tokens listed next, and {5} wraps the
                // result in bold. {7} is the times factor and appears in both the symbolic and the
                // numeric half, so the numeric values start at {11}.
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                                 "~*s~",               //<--Separator start
                                 "~*S~",               //<--Separator end
                                 "~Unit1~",            //<--Current units identifier
                                 "~symbol~",           //<--Symbol yes/no identifier
                                 "~*I~",               //<--Italic identifier
                                 "~*B~",               //<--Bold identifier
                                 Nomenclature.DisplayName(Symbol.F_sRdserps),
                                 TimesFactor.ToSmartString(),
                                 Nomenclature.DisplayName(Symbol.beta_p),
                                 Nomenclature.DisplayName(Symbol.beta_Lf),
                                 Nomenclature.DisplayName(Symbol.F_sRdser),
                                 beta_p.ToSmartString(), //{11}
                                 beta_Lf.ToSmartString(),//{12}
                                 F_sRdser.ToSmartString(DataType.FORCES_kN), //{13}
                                 Result.ToSmartString(DataType.FORCES_kN),//{14}
                                 "pt. 1-8 Eq. 3.6a",
                                 EQuationPriority.High);
            }
            else
            {
                // Without the times factor every value placeholder moves down by one, so this
                // argument list must stay in step with these lower numbers.
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                                "~*s~",               //<--Separator start
                                "~*S~",               //<--Separator end
                                "~Unit1~",            //<--Current units identifier
                                "~symbol~",           //<--Symbol yes/no identifier
                                "~*I~",               //<--Italic identifier
                                "~*B~",               //<--Bold identifier
                                Nomenclature.DisplayName(Symbol.F_sRdserps),
                                Nomenclature.DisplayName(Symbol.beta_p),
                                Nomenclature.DisplayName(Symbol.beta_Lf),
                                Nomenclature.DisplayName(Symbol.F_sRdser),
                                beta_p.ToSmartString(), //{10}
                                beta_Lf.ToSmartString(),//{11}
                                F_sRdser.ToSmartString(DataType.FORCES_kN), //{12}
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
        /// <param name="F_sRdser">The variable F_sRdser</param>
        /// <returns>The value of the calculated variable.</returns>
        public static double Calc(double TimesFactor, double beta_p, double beta_Lf, double F_sRdser)
        {
            // This multiplies three factors and then scales the product. Example: TimesFactor 1,
            // beta_p 1.0, beta_Lf 0.9 and F_sRdser 80 kN give 72 kN. A zero in any input gives
            // zero, and the inner parentheses do not change the value.
            double result = TimesFactor * ((beta_p * beta_Lf * F_sRdser));

            // Logging runs after the calculation, so the entry shows exactly the value returned.
            if (IsLogginActive())
                WriteToLog(TimesFactor, beta_p, beta_Lf, F_sRdser, result);

            return result;

        }

        /// <summary>
        /// Calculates the specified parameters using the equation defined in en 1993 part 1-8 clause 3.6a.
        /// </summary>
        /// <param name="beta_p">The variable beta_p</param>
        /// <param name="beta_Lf">The variable beta_Lf</param>
        /// <param name="F_sRdser">The variable F_sRdser</param>
        /// <returns>The value of the calculated variable.</returns>
        public static double Calc(double beta_p, double beta_Lf, double F_sRdser)
        {
            // This overload and the scaled one take only doubles and differ only in count. A call
            // with one extra value therefore binds to the scaled form, and its first value is read
            // as TimesFactor.
            double result = beta_p * beta_Lf * F_sRdser;

            // A factor of 1 is passed so the log matches this unscaled result.
            if (IsLogginActive())
                WriteToLog(1, beta_p, beta_Lf, F_sRdser, result);

            return result;

        }

        #endregion
    }
}
