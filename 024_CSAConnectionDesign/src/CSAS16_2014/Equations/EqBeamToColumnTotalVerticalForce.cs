/*
 * Combines three vertical forces as V_Beam − V_Top + V_Bot, optionally scaled by a multiplier, and
 * logs the worked equation when logging is active. The overload without a multiplier passes 1.0 to
 * both the arithmetic and the shared private writer.
 */
using General.Core;
using General.DataRepository;
using ConnectionDesignFramework.Design;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBeamToColumnTotalVerticalForce : EqEquation
    {
        /// <summary>
        /// In the log, V_Top appears under the V_lower symbol and V_Bot under the V_higher symbol.
        /// The minus sign in each format string must stay in step with the subtraction in Calc. The
        /// factored format holds the multiplier at {7}, which moves later indices by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_Beam, double V_Top, double V_Bot, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} - {9} + {10}) = {7} * ({11} - {12} + {13}) = {5}" +
                         "{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                         NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.V_f), 
                         TimesFactor.ToSmartString(), 
                         NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.V_beam),
                         NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.V_lower),
                         NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.V_higher),
                         V_Beam.ToSmartString(DataType.DT_INT_2_RND_Force, "{2}[", "]{2}"),
                         V_Top.ToSmartString(DataType.DT_INT_2_RND_Force, "{2}[", "]{2}"), 
                         V_Bot.ToSmartString(DataType.DT_INT_2_RND_Force, "{2}[", "]{2}"),
                         Result.ToSmartString(DataType.DT_INT_2_RND_Force, "{2}[", "]{2}") }, 2, EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7} - {8} + {9} = {10} - {11} + {12} = {5}" +
                         "{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                         NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.V_f), 
                         NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.V_beam),
                         NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.V_lower),
                         NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.V_higher),
                         V_Beam.ToSmartString(DataType.DT_INT_2_RND_Force, "{2}[", "]{2}"),
                         V_Top.ToSmartString(DataType.DT_INT_2_RND_Force, "{2}[", "]{2}"), 
                         V_Bot.ToSmartString(DataType.DT_INT_2_RND_Force, "{2}[", "]{2}"),
                         Result.ToSmartString(DataType.DT_INT_2_RND_Force, "{2}[", "]{2}") }, 2, EQuationPriority.Low);
            }
        }


        /// <summary>
        /// Only V_Top is subtracted. Example: V_Beam 100, V_Top 30 and V_Bot 20 give 90, and
        /// TimesFactor 1.2 makes it 108.
        /// </summary>
        public static double Calc(double TimesFactor, double V_Beam, double V_Top, double V_Bot)
        {
            // Assign values
            var result = TimesFactor * (V_Beam - V_Top + V_Bot);

            // The result is fixed before this check, so logging never changes the returned value.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, V_Beam, V_Top, V_Bot, result);
            }

            return result;
        }

        /// <summary>
        /// Same arithmetic with a factor of 1.0. A negative V_Top therefore increases the result:
        /// 100, -30 and 20 give 150.
        /// </summary>
        public static double Calc(double V_Beam, double V_Top, double V_Bot)
        {
            // Assign values
            var result = 1.0 * (V_Beam - V_Top + V_Bot);

            if (IsLogginActive())
            {
                WriteToLog(1.0, V_Beam, V_Top, V_Bot, result);
            }

            return result;
        }
    }
}
