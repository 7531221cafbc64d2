/*
 * Computes beta_1 = (t + 2*s)/d_c for the column-web case, optionally scaled by a factor, and logs
 * the formula with substituted numbers when logging is active. The arithmetic and log layout
 * mirror the column-wall beta step, with t and d_c in place of t_p and b_0. Both overloads compute
 * before logging, so logging never alters the returned value.
 */
using ConnectionDesignFramework.Design;
using General.Data;
using General.DataRepository;
using MathExtensions;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqDesignFinPColumnWebTyingBeta1 : EqEquation
    {
        #region "Private Methods"

        /// <summary>
        /// The array entries before the beta_1 symbol fill {0} to {5}. Each display name and value
        /// after it must keep its position so it matches its placeholder in both format strings.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t, double s, double d_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor)) 
                AddEquationToLog("{6} = {7} * (({8} + 2*{9})/{10}) = {7} * (({11} + 2*{12})/{13}) = {5}{14}{5}",
                                  new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(ECProperty.E101_Schema_beta_1),
                                        TimesFactor.ToSmartString(), Nomenclature.DisplayName(ECProperty.E101_Schema_t),
                                        Nomenclature.DisplayName(ECProperty.E101_Schema_s), Nomenclature.DisplayName(ECProperty.E101_Schema_d_c), t.ToSmartString("~math~"),
                                      s.ToSmartString("~math~"), d_c.ToSmartString("~math~"), Result.ToSmartString()}, "SCI P358 p.133",EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = ({7} + 2*{8})/{9} = ({10} + 2*{11})/{12} = {5}{13}{5}",
                                  new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(ECProperty.E101_Schema_beta_1),
                                        Nomenclature.DisplayName(ECProperty.E101_Schema_t),
                                        Nomenclature.DisplayName(ECProperty.E101_Schema_s), Nomenclature.DisplayName(ECProperty.E101_Schema_d_c), t.ToSmartString("~math~"),
                                      s.ToSmartString("~math~"), d_c.ToSmartString("~math~"), Result.ToSmartString()}, "SCI P358 p.133",EQuationPriority.Medium);
        }

        #endregion

        #region "Public Methods"

        public static double Calc(double TimesFactor, double t, double s, double d_c)
        {
            // For t = 8, s = 6 and d_c = 160 the result is (8 + 12)/160 = 0.125. d_c = 0 gives
            // infinity or NaN, not an exception.
            double Result = TimesFactor * ((t + 2 * s) / d_c);
            if (IsLogginActive()) WriteToLog(TimesFactor, t, s, d_c, Result);
            return Result;
        }

        public static double Calc(double t, double s, double d_c)
        {
            double Result = (t + 2 * s) / d_c;
            if (IsLogginActive()) WriteToLog(1, t, s, d_c, Result);
            return Result;
        }

        #endregion
    }
}
