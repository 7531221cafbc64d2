/*
 * Gives the web the part of the bending moment proportional to its share of the second moment of
 * area, (I_yweb/I_y)·M_Ed, optionally scaled, and logs the working when logging is active. The
 * I_yweb input is labelled in the log with the same symbol as the web-inertia equation's result.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqWebSpliceMoment : EqEquation
    {
        #region Methods

        /// <summary>
        /// The ratio inputs are formatted as Inertia and both M_Ed and the result as Moment. The
        /// factored array has one extra entry, which shifts the later placeholder indices by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double I_yweb, double I_y, double M_Ed, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor) == true)
                AddEquationToLog("{6} = {7} * (({8}/{9})*{10}) = {7} * (({11}/{12})*{13}) = {5}{14}{5}",
                                 new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.EM_M_w_Ed), TimesFactor.ToSmartString(DataType.CoeffVerySmall), Nomenclature.DisplayName(Symbol.EM_I_webSp), Nomenclature.DisplayName(Symbol.EM_I), Nomenclature.DisplayName(Symbol.EM_M_Ed), I_yweb.ToSmartString(DataType.Inertia, "{2}[", "]{2}"), I_y.ToSmartString(DataType.Inertia, "{2}[", "]{2}"), M_Ed.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "SCI P398 p.53", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = ({7}/{8})*{9} = ({10}/{11})*{12} = {5}{13}{5}",
                                 new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.EM_M_w_Ed), Nomenclature.DisplayName(Symbol.EM_I_webSp), Nomenclature.DisplayName(Symbol.EM_I), Nomenclature.DisplayName(Symbol.EM_M_Ed), I_yweb.ToSmartString(DataType.Inertia, "{2}[", "]{2}"), I_y.ToSmartString(DataType.Inertia, "{2}[", "]{2}"), M_Ed.ToSmartString(DataType.Moment, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "SCI P398 p.53", EQuationPriority.Low);
        }

        /// <summary>
        ///     (I_yweb/I_y)*M_Ed
        /// </summary>
        public static double Calc(double TimesFactor, double I_yweb, double I_y, double M_Ed)
        {
            // I_yweb = 2000, I_y = 8000, M_Ed = 120 give 0.25·120 = 30, and TimesFactor 1.1 gives
            // 33. An I_y of 0 yields infinity or NaN.
            double Result = TimesFactor * ((I_yweb / I_y) * M_Ed);
            if (IsLogginActive() == true)
                WriteToLog(TimesFactor, I_yweb, I_y, M_Ed, Result);
            return Result;
        }

        /// <summary>
        ///     (I_yweb/I_y)*M_Ed
        /// </summary>
        public static double Calc(double I_yweb, double I_y, double M_Ed)
        {
            // Unscaled form; if I_yweb equals I_y, the full M_Ed is returned.
            double Result = (I_yweb / I_y) * M_Ed;
            if (IsLogginActive() == true)
                WriteToLog(1, I_yweb, I_y, M_Ed, Result);
            return Result;
        }

        #endregion
    }
}
