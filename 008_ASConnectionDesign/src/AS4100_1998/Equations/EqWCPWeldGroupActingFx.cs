using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Class EqWCPWeldGroupActingFx
    /// </summary>
    public class EqWCPWeldGroupActingFx : EqEquation
    {
        /// <summary>
        /// Logged at Highest priority, while the two direction force steps use Default.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_wx, double N_wcp, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        "ActingStatusFx",
                        TimesFactor.ToSmartString(DataType.Integer),
                        "Nwx",
                        "NwcpWx",
                        N_wx.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_wcp.ToSmartString(DataType.Integer),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, 
                    "SCNZ 14.1 XIII.F.2", EQuationPriority.High);
            }
            else
            {
                // Without the factor, names start at {7} and values at {9}.
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                                new[]
                                {
                                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    "ActingStatusFx",
                                    "Nwx",
                                    "NwcpWx",
                                    N_wx.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_wcp.ToSmartString(DataType.Integer),
                                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                }, 
                                "SCNZ 14.1 XIII.F.2", EQuationPriority.High);
            }
        }
        /// <summary>
        /// Calcs the weld force in x per weld plane
        /// </summary>
        /// <param name="TimesFactor">factor that the equation must be times with</param>
        /// <param name="N_wx">x direction weld force</param>
        /// <param name="N_wcp">number of weld planes</param>
        /// <returns>force</returns>
        public static double Calc(double TimesFactor, double N_wx, double N_wcp)
        {
            // Splits the x weld force evenly among the weld planes. Example: N_wx 12 over 2 planes
            // gives 6, and a factor of 2 gives 12. A zero N_wcp gives an infinity or NaN, not an
            // exception. A negative count flips the sign.
            double Result = TimesFactor * (N_wx / N_wcp);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, N_wx, N_wcp, Result);
            }

            return Result;
        }

        /// <summary>
        /// Calcs the weld force in x per weld plane
        /// </summary>
        /// <param name="N_wx">x direction weld force</param>
        /// <param name="N_wcp">number of weld planes</param>
        /// <returns>force</returns>
        public static double Calc(double N_wx, double N_wcp)
        {
            // Same division as the factored overload. Keep both in step with the report strings.
            double Result = N_wx / N_wcp;
            if (IsLogginActive())
            {
                WriteToLog(1, N_wx , N_wcp , Result);
            }

            return Result;
        }
    }
}
