/*
 * Computes the tension capacity of the beam web as the product L_e*t_w*p_y, optionally scaled by a
 * factor. While logging is active it records the formula with names and values. Both Calc
 * overloads compute before calling the single private writer. The entries pass no priority
 * argument. The display name used for L_e, 180, is the same one used for the result of
 * EqBeamWebEffectiveNetLengthForTension.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqBeamWebNetTensionCapacity : EqEquation
    {
        #region Logging Methods
        /// <summary>
        /// With the factor, names sit in {8}-{10], values in {11}-{13} and the result in {14}. The
        /// plain template starts the names at {7} and shifts the rest down by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_e, double t_w, double p_y, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        // Tension Capacity of Web = ...
                        Nomenclature.DisplayName(380),
                        TimesFactor.ToSmartString(DataType.None),
                        // L_e*t_w*p_y = ...
                        Nomenclature.DisplayName(180),
                        Nomenclature.DisplayName(374),
                        Nomenclature.DisplayName(323),
                        L_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        p_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p170"
                    );
            }
            else
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        // Tension Capacity of Web = ...
                        Nomenclature.DisplayName(380),
                        // L_e*t_w*p_y = ...
                        Nomenclature.DisplayName(180),
                        Nomenclature.DisplayName(374),
                        Nomenclature.DisplayName(323),
                        L_e.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        p_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "BCSA-JSCSC p170"
                    );
            }
        }
        #endregion

        #region Methods
        public static double Calc(double TimesFactor, double L_e, double t_w, double p_y)
        {
            // Example: L_e = 154, t_w = 10, p_y = 275 gives 423500, and factor 0.9 makes it
            // 381150. A negative L_e gives a negative capacity, since nothing is checked.
            double retValue = TimesFactor * (L_e * t_w * p_y);

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, L_e, t_w, p_y, retValue);
            }

            return retValue;
        }

        public static double Calc(double L_e, double t_w, double p_y)
        {
            double retValue = (L_e * t_w * p_y);

            if (EqEquation.IsLogginActive())
            {
                // Factor 1.0 leaves the choice of template to MustApplyTimesFactor; the logged
                // result is the product already computed.
                WriteToLog(1.0, L_e, t_w, p_y, retValue);
            }

            return retValue;
        }
        #endregion
    }
}
