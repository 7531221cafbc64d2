/*
 * Sums a beam moment with a top moment and a bottom moment, optionally scaled by a multiplier, and
 * logs the worked equation when logging is active. The overload without a multiplier uses 1.0 for
 * both the arithmetic and the log. Both overloads share one private writer.
 */
using General.Core;
using General.DataRepository;
using ConnectionDesignFramework.Design;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBeamToColumnMoment : EqEquation
    {
        /// <summary>
        /// All three inputs and the result are formatted as moments wrapped in the {2} token. The
        /// factored format puts the multiplier at {7} and the symbols at {8}–{10}, while the plain
        /// format starts the symbols at {7}. Indices therefore differ by one between the branches.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_Beam, double M_Top, double M_Bot, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + {9} + {10}) = {7} * ({11} + {12} + {13}) = {5}" +
                         "{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                         NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.M_f),
                         TimesFactor.ToSmartString(), NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.M_beam), 
                         NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.M_fT),
                         NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.M_fB),
                         M_Beam.ToSmartString(DataType.DT_INT_2_RND_Moment, "{2}[", "]{2}"),
                         M_Top.ToSmartString(DataType.DT_INT_2_RND_Moment, "{2}[", "]{2}"), 
                         M_Bot.ToSmartString(DataType.DT_INT_2_RND_Moment, "{2}[", "]{2}"),
                         Result.ToSmartString(DataType.DT_INT_2_RND_Moment, "{2}[", "]{2}") }, 2, EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7} + {8} + {9} = {10} + {11} + {12} = {5}" +
                         "{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                         NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.M_f), 
                         NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.M_beam),
                         NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.M_fT),
                         NomenclatureBracingLoads.DisplayName(NomenclatureBracingLoads.Symbol.M_fB),
                         M_Beam.ToSmartString(DataType.DT_INT_2_RND_Moment, "{2}[", "]{2}"),
                         M_Top.ToSmartString(DataType.DT_INT_2_RND_Moment, "{2}[", "]{2}"), 
                         M_Bot.ToSmartString(DataType.DT_INT_2_RND_Moment, "{2}[", "]{2}"),
                         Result.ToSmartString(DataType.DT_INT_2_RND_Moment, "{2}[", "]{2}") }, 2, EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The multiplier scales the whole sum, not one term. Example: TimesFactor 1.5 with moments
        /// 100, 40 and -20 gives 1.5 × 120 = 180.
        /// </summary>
        public static double Calc(double TimesFactor, double M_Beam, double M_Top, double M_Bot)
        {
            // Assign values
            var result = TimesFactor * (M_Beam + M_Top + M_Bot);

            // The result is fixed before this check, so turning logging off never changes the
            // returned value.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, M_Beam, M_Top, M_Bot, result);
            }

            return result;
        }

        /// <summary>
        /// Input signs carry through, so opposing moments cancel. Example: 100, 40 and -20 give
        /// 120.
        /// </summary>
        public static double Calc(double M_Beam, double M_Top, double M_Bot)
        {
            // Assign values
            var result = 1.0 * (M_Beam + M_Top + M_Bot);

            if (IsLogginActive())
            {
                WriteToLog(1.0, M_Beam, M_Top, M_Bot, result);
            }

            return result;
        }
    }
}
