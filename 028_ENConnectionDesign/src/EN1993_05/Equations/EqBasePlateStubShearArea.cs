/*
 * Computes the shear area of the stub web as its depth times its web thickness, optionally
 * multiplied by a factor, and writes the working to the log when logging is active. The value is
 * computed before logging, and the same value is both returned and logged. The two-argument
 * overload is the unscaled form and logs a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBasePlateStubShearArea : EqEquation
    {
        #region Methods
        #region WriteToLog
        /// <summary>
        /// Both templates log at low priority with an empty reference label. The result is
        /// formatted as an area, while h_s and t_ws use the default format.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h_s, double t_ws, double Result)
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
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.A_vs),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.h_s),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.t_ws),
                        h_s.ToSmartString(),
                        t_ws.ToSmartString(),
                        Result.ToSmartString(DataType.Area)
                    }, "", Priority: EQuationPriority.Low);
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
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.A_vs),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.h_s),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.t_ws),
                        h_s.ToSmartString(),
                        t_ws.ToSmartString(),
                        Result.ToSmartString(DataType.Area)
                    }, "", Priority: EQuationPriority.Low);
        }
        #endregion /WriteToLog
        #region Static
        /// <summary>
        /// Example: h_s 300 and t_ws 10 give 3000, and TimesFactor 2 gives 6000. There is no sign
        /// or range check, so a negative depth gives a negative area.
        /// </summary>
        public static double Calc(double TimesFactor, double h_s, double t_ws)
        {
            //Body
            var Result = TimesFactor * (h_s * t_ws);

            if (IsLogginActive())
                WriteToLog(TimesFactor, h_s, t_ws, Result);

            return Result;
        }
        /// <summary>
        /// Unscaled product, logged with a factor of 1.
        /// </summary>
        public static double Calc(double h_s, double t_ws)
        {
            //Body
            var Result = h_s * t_ws;

            if (IsLogginActive())
                WriteToLog(1, h_s, t_ws, Result);

            return Result;
        }
        #endregion /Static
        #endregion /Methods
    }
}
