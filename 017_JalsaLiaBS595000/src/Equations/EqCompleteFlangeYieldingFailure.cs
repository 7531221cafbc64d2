/*
 * Computes a flange yielding force as 4*M_p/m, optionally scaled by a factor, and logs the
 * derivation when logging is active. Calc does the division, then passes the inputs and result to
 * WriteToLog, which writes a factored or unfactored template chosen by MustApplyTimesFactor. M_p
 * is formatted as force times length and m as length, so the result is logged as a force.
 */
using ConnectionDesignFramework.Design;
using General.Core;

// BCSA-JSCMC p18

namespace JalsaLia.BS5950_00.Equations
{
    public class EqCompleteFlangeYieldingFailure : EqEquation
    {
        /// <summary>
        /// Logs a variable
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_p, double m, double Result)
        {
            // Both branches log at low priority with the same reference text; only the presence of
            // the factor differs.
            if (MustApplyTimesFactor(TimesFactor) == true)
            {
                EqEquation.AddEquationToLog("{6} = {7} * (4*{8}/{9}) = {7} * (4*{10}/{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.P_v),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.M_pb),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.m),
                    M_p.ToSmartString(DataType.typeForceLength, "{2}[", "]{2}"), 
                    m.ToSmartString(DataType.typeExtLength, "{2}[", "]{2}"), 
                    Result.ToSmartString(DataType.typeForce, "{2}[", "]{2}") },                
                    "BCSA-JSCMC p18",
                    EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 4*{7}/{8} = 4*{9}/{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.P_v),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.M_pb),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.m),
                    M_p.ToSmartString(DataType.typeForceLength, "{2}[", "]{2}"),
                    m.ToSmartString(DataType.typeExtLength, "{2}[", "]{2}"), 
                    Result.ToSmartString(DataType.typeForce, "{2}[", "]{2}") },
                    "BCSA-JSCMC p18",
                    EQuationPriority.Low);
            }
            
        }

        /// <summary>
        /// Calculous function
        /// </summary>
        /// <param name="TimesFactor">all factors will be "times" that factor.</param>
        public static double Calc(double TimesFactor, double M_p, double m)
        {
            // Example: M_p = 50000 and m = 40 give 4 * 50000 / 40 = 5000; TimesFactor 1.2 gives
            // 6000. Because double division does not throw, m = 0 yields an infinity when M_p is
            // nonzero, or NaN when M_p is also zero.
            double F_v = TimesFactor * (4 * M_p / m);
            if (EqEquation.IsLogginActive() == true) WriteToLog(TimesFactor, M_p, m, F_v);
            return F_v;
        }

        /// <summary>
        /// Calculous function
        /// </summary>
        public static double Calc(double M_p, double m)
        {
            // Factor-free version; 1.0 goes to the log as the neutral multiplier.
            double F_v = 4 * M_p / m;
            if (EqEquation.IsLogginActive() == true) WriteToLog(1.0, M_p, m, F_v);
            return F_v;
        }
    }
}
