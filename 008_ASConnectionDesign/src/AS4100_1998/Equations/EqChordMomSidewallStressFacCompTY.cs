/*
 * Multiplies phi_m by the chord yield stress f_y0, optionally scaled by TimesFactor, and logs the
 * substituted formula under design-guide section 4.11.10 when logging is active. Both log calls in
 * this class pass no priority argument.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqChordMomSidewallStressFacCompTY : EqEquation
    {
#region Log
        /// <summary>
        /// Only f_y0 is formatted with StressHighPrec inside the {2}[ ]{2} wrapper. phi_m and the
        /// result use the default ToSmartString format.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi_m, double f_y0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(82),    //PhiM
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(159),   //f_y0
                        Nomenclature.DisplayName(88),    //Sidewall factor
                        phi_m.ToSmartString(),
                        f_y0.ToSmartString(DataType.StressHighPrec, "{2}[", "]{2}"),
                        Result.ToSmartString()
                    },
                    "ASI DG25 Sec. 4.11.10");
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(82),    //PhiM
                        Nomenclature.DisplayName(159),   //f_y0
                        Nomenclature.DisplayName(88),    //Sidewall factor
                        phi_m.ToSmartString(),
                        f_y0.ToSmartString(DataType.StressHighPrec, "{2}[", "]{2}"),
                        Result.ToSmartString()
                    },
                    "ASI DG25 Sec. 4.11.10");
        }
#endregion

#region Calc
        /// <summary>
        /// Chord moment connection, sidewall stress.
        /// </summary>
        /// <param name="TimesFactor">times factor, default 1.0</param>
        /// <param name="phi_m">moment connection parameter</param>
        /// <param name="f_y0">yield stress of chord</param>
        /// <returns>.</returns>
        public static double Calc(double TimesFactor, double phi_m, double f_y0)
        {
            // Example: phi_m = 0.9 and f_y0 = 350 give 315, and a TimesFactor of 2 doubles that to
            // 630.
            double Result = TimesFactor * (phi_m * f_y0);
            if (IsLogginActive()) WriteToLog(TimesFactor, phi_m, f_y0, Result);
            return Result;
        }

        public static double Calc(double phi_m, double f_y0)
        {
            double Result = phi_m * f_y0;
            // A factor of 1 is passed so the log describes the unscaled result.
            if (IsLogginActive()) WriteToLog(1, phi_m, f_y0, Result);
            return Result;
        }
#endregion
    }
}
