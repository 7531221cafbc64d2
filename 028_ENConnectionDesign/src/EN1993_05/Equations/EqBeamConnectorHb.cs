/*
 * Multiplies an axial force N_Ed by a cosine value to get a force component, with an optional
 * scaling factor, and logs the product when logging is active. Display names come from
 * Nomenclature with Symbol values. Calc computes the value before logging and logs the same value
 * it returns. The two-argument overload logs a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBeamConnectorHb : EqEquation
    {
        #region Methods
        #region WriteToLog
        /// <summary>
        /// costheta is printed with the default format, while N_Ed and the result use the force
        /// format. The step is logged at low priority.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_Ed, double costheta, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Symbol.F_vyd),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(Symbol.H_b),
                        Nomenclature.DisplayName(Symbol.Cos_theta),
                        N_Ed.ToSmartString(DataType.Force),
                        costheta.ToSmartString(),
                        Result.ToSmartString(DataType.Force)
                    }, "SCI P358 Ch.8", Priority: EQuationPriority.Low);
            else
                AddEquationToLog(
                    "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        Nomenclature.DisplayName(Symbol.F_vyd),
                        Nomenclature.DisplayName(Symbol.H_b),
                        Nomenclature.DisplayName(Symbol.Cos_theta),
                        N_Ed.ToSmartString(DataType.Force),
                        costheta.ToSmartString(),
                        Result.ToSmartString(DataType.Force)
                    }, "SCI P358 Ch.8", Priority: EQuationPriority.Low);
        }
        #endregion /WriteToLog
        #region Static
        /// <summary>
        /// costheta must already be a cosine; there is no angle conversion or range check. Example:
        /// N_Ed 500 and costheta 0.8 give 400, and TimesFactor 2 gives 800.
        /// </summary>
        public static double Calc(double TimesFactor, double N_Ed, double costheta)
        {
            //Body
            var Result = TimesFactor * (N_Ed * costheta);

            if (IsLogginActive())
                WriteToLog(TimesFactor, N_Ed, costheta, Result);

            return Result;
        }
        /// <summary>
        /// Unscaled product, logged with a factor of 1.
        /// </summary>
        public static double Calc(double N_Ed, double costheta)
        {
            //Body
            var Result = N_Ed * costheta;

            if (IsLogginActive())
                WriteToLog(1, N_Ed, costheta, Result);

            return Result;
        }
        #endregion /Static
        #endregion /Methods
    }
}
