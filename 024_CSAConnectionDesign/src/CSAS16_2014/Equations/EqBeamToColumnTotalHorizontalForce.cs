/*
 * Sums a beam horizontal force with a top force and a bottom force, optionally scaled by a
 * multiplier, and logs the worked equation when logging is active. The overload without a
 * multiplier passes 1.0 to both the arithmetic and the shared private writer.
 */
using General.Core;
using General.DataRepository;
using ConnectionDesignFramework.Design;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBeamToColumnTotalHorizontalForce : EqEquation
    {
        /// <summary>
        /// All three inputs and the result are formatted as forces wrapped in the {2} token. The
        /// factored format holds the multiplier at {7}, so its symbols and values sit one index
        /// later than in the plain format. Keep each array in step with its own format string.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double H_Beam, double H_Top, double H_Bot, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + {9} + {10}) = {7} * ({11} + {12} + {13}) = {5}" +
                         "{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                         NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.H_f), 
                         TimesFactor.ToSmartString(), 
                         NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.H_beam), 
                         NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.H_fT),
                         NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.H_fB),
                         H_Beam.ToSmartString(DataType.DT_INT_2_RND_Force, "{2}[", "]{2}"),
                         H_Top.ToSmartString(DataType.DT_INT_2_RND_Force, "{2}[", "]{2}"), 
                         H_Bot.ToSmartString(DataType.DT_INT_2_RND_Force, "{2}[", "]{2}"),
                         Result.ToSmartString(DataType.DT_INT_2_RND_Force, "{2}[", "]{2}") }, 2, EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7} + {8} + {9} = {10} + {11} + {12} = {5}" +
                         "{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                         NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.H_f), 
                         NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.H_beam),
                         NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.H_fT),
                         NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.H_fB),
                         H_Beam.ToSmartString(DataType.DT_INT_2_RND_Force, "{2}[", "]{2}"),
                         H_Top.ToSmartString(DataType.DT_INT_2_RND_Force, "{2}[", "]{2}"), 
                         H_Bot.ToSmartString(DataType.DT_INT_2_RND_Force, "{2}[", "]{2}"),
                         Result.ToSmartString(DataType.DT_INT_2_RND_Force, "{2}[", "]{2}") }, 2, EQuationPriority.Low);
            }
        }


        /// <summary>
        /// The multiplier applies to the whole sum. Example: TimesFactor 2.0 with forces 10, 5 and
        /// 5 gives 2.0 × 20 = 40.
        /// </summary>
        public static double Calc(double TimesFactor, double H_Beam, double H_Top, double H_Bot)
        {
            // Assign values
            var result = TimesFactor * (H_Beam + H_Top + H_Bot);

            // The value is computed before this check, so logging never alters what is returned.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, H_Beam, H_Top, H_Bot, result);
            }

            return result;
        }

        /// <summary>
        /// Signs of the inputs carry through the sum. Example: 10, -5 and 5 give 10.
        /// </summary>
        public static double Calc(double H_Beam, double H_Top, double H_Bot)
        {
            // Assign values
            var result = 1.0 * (H_Beam + H_Top + H_Bot);

            if (IsLogginActive())
            {
                WriteToLog(1.0, H_Beam, H_Top, H_Bot, result);
            }

            return result;
        }
    }
}
