/*
 * Computes the ratio of d_0 to t_0, with an optional multiplier, and logs the working when
 * IsLogginActive is true. Both Calc overloads return the ratio whether or not logging runs.
 * WriteToLog picks the scaled or plain template with MustApplyTimesFactor.
 */
using System;

using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Web depth to thickness ratio
    /// </summary>
    /// <param name="d_0">web depth</param>
    /// <param name="t_0">web thickness</param>
    public class EqMemberWebDepthToThickness : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// d_0 and t_0 are printed with the LengthUnits data type. The result is printed without a
        /// unit because a ratio of two lengths is dimensionless.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_0,
            double t_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog(
                    "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new String[] { "~*s~", "~*S~",
                    "~Unit1~", "~symbol~",
                    "~*I~", "~*B~",
                    NomenclatureTubular.DisplayName(55),
                        TimesFactor.ToSmartString(),
                        NomenclatureTubular.DisplayName(43), NomenclatureTubular.DisplayName(178),
                        d_0.ToSmartString(DataType.LengthUnits, "{2}[", "]{2}"), t_0.ToSmartString(DataType.LengthUnits, "{2}[", "]{2}"),
                        Result.ToSmartString()},
                        "DG25 App. A",
                    ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
            else
            {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog(
                    "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new String[] { "~*s~", "~*S~",
                    "~Unit1~", "~symbol~",
                    "~*I~", "~*B~",
                    NomenclatureTubular.DisplayName(55),
                        NomenclatureTubular.DisplayName(43), NomenclatureTubular.DisplayName(178),
                        d_0.ToSmartString(DataType.LengthUnits, "{2}[", "]{2}"), t_0.ToSmartString(DataType.LengthUnits, "{2}[", "]{2}"),
                        Result.ToSmartString()},
                        "DG25 App. A",
                    ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }

        }

        public static double Calc(double TimesFactor, double d_0, double t_0)
        {
            // Example: d_0 300 and t_0 8 give 37.5. Both lengths must be in the same unit for the
            // ratio to hold. A zero t_0 gives infinity, or NaN when d_0 is also zero, rather than
            // an exception.
            var Result = TimesFactor * (d_0 / t_0);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_0, t_0, Result);
            }
            return Result;
        }

        /// <summary>
        /// Logs with factor 1, so the output follows the same branch test as the scaled overload.
        /// </summary>
        public static double Calc(double d_0, double t_0)
        {
            var Result = d_0 / t_0;
            if (IsLogginActive())
            {
                WriteToLog(1, d_0, t_0, Result);
            }
            return Result;
        }
    }
}
