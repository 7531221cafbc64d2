/*
 * Computes an effective weld length as 2*(l - 2*s), with an optional scaling factor, and logs the
 * working when logging is active. Calc evaluates the value first and then passes the same result
 * to the private WriteToLog. The two-argument overload is the unscaled form and logs a factor of
 * 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBasePlateWeldEffectiveLength : EqEquation
    {
        #region Methods
        #region WriteToLog
        /// <summary>
        /// Logs at low priority with its reference label. l, s and the result all use the default
        /// format.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double l, double s, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (2.0*({8} - 2.0*{9})) = {7} * (2.0*({10} - 2.0*{11})) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.L_w),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.l),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.s),
                        l.ToSmartString(),
                        s.ToSmartString(),
                        Result.ToSmartString()
                    }, "SCI P358 p.239", Priority: EQuationPriority.Low);
            else
                AddEquationToLog(
                    "{6} = 2.0*({7} - 2.0*{8}) = 2.0*({9} - 2.0*{10}) = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.L_w),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.l),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.s),
                        l.ToSmartString(),
                        s.ToSmartString(),
                        Result.ToSmartString()
                    }, "SCI P358 p.239", Priority: EQuationPriority.Low);
        }
        #endregion /WriteToLog
        #region Static
        /// <summary>
        /// Example: l 300 and s 10 give 2*(300 - 20) = 560, and TimesFactor 0.5 gives 280. Nothing
        /// clamps the value, so when l is less than 2*s the result is negative.
        /// </summary>
        public static double Calc(double TimesFactor, double l, double s)
        {
            //Body
            var Result = TimesFactor * (2 * (l - 2 * s));

            if (IsLogginActive())
                WriteToLog(TimesFactor, l, s, Result);

            return Result;
        }
        /// <summary>
        /// Unscaled form, logged with a factor of 1.
        /// </summary>
        public static double Calc(double l, double s)
        {
            //Body
            var Result = 2 * (l - 2 * s);

            if (IsLogginActive())
                WriteToLog(1, l, s, Result);

            return Result;
        }
        #endregion /Static
        #endregion /Methods
    }
}
