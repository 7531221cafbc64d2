/*
 * Divides a y-direction force V_xx over N_wcp weld planes, optionally scaled by TimesFactor, and
 * writes the substituted equation to the calculation log when logging is active. Both Calc
 * overloads compute the result before handing it and the inputs to WriteToLog, so the logged value
 * is the returned one; the two-argument overload uses a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Class EqWCPWeldGroupActingFy
    /// </summary>
    public class EqWCPWeldGroupActingFy : EqEquation
    {
        /// <summary>
        /// Array entries 0 to 5 are style tokens addressed as {0} to {5}, so {5} wraps the result
        /// and {2} brackets each value with its unit marker.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_xx, double N_wcp, double Result)
        {
            // MustApplyTimesFactor decides whether the factor is shown in the template or left
            // out.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        "Vwxx",
                        TimesFactor.ToSmartString(DataType.Integer),
                        "Vxx",
                        "NwcpWx",
                        V_xx.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_wcp.ToSmartString(DataType.Integer),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, 
                    "SCNZ 14.1 XIII.F.2", EQuationPriority.High);
            }
            else
            {
                // With no factor entry in the array, the placeholders for the names, values and
                // result each move down by one.
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                                new[]
                                {
                                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    "Vwxx",
                                    "Vxx",
                                    "NwcpWx",
                                    V_xx.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_wcp.ToSmartString(DataType.Integer),
                                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                }, 
                                "SCNZ 14.1 XIII.F.2", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Calcs the weld force in y per weld plane
        /// </summary>
        /// <param name="TimesFactor">factor that the equation must be times with</param>
        /// <param name="V_xx">force</param>
        /// <param name="N_wcp">number of weld planes</param>
        /// <returns>force</returns>
        public static double Calc(double TimesFactor, double V_xx, double N_wcp)
        {
            // Example: V_xx = 60, N_wcp = 2 and TimesFactor = 1.5 give 1.5 * 30 = 45. N_wcp of
            // zero gives infinity or NaN from double division, not an exception.
            double Result = TimesFactor * (V_xx / N_wcp);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, V_xx, N_wcp, Result);
            }

            return Result;
        }
        /// <summary>
        /// Calcs the weld force in y per weld plane
        /// </summary>
        /// <param name="V_xx">force</param>
        /// <param name="N_wcp">number of weld planes</param>
        /// <returns>force</returns>
        public static double Calc(double V_xx, double N_wcp)
        {
            double Result = V_xx / N_wcp;
            if (IsLogginActive())
            {
                // Passing 1 keeps this overload on the same logging path.
                WriteToLog(1, V_xx, N_wcp, Result);
            }

            return Result;
        }
    }
}
