/*
 * Computes the branch depth-to-thickness ratio d_i/t_i, optionally scaled by a factor, and when
 * logging is on records it under lambda2 in both symbolic and numeric form. Both Calc overloads
 * compute the value before they log, so the result never depends on logging. The private writer
 * picks its template by whether the factor is to appear in the log.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Branch depth-to-thickness ratio, reported under lambda2 with SuperFluous priority. It is
    /// dimensionless.
    /// </summary>
    public class EqRHSBranchDepthToThickness : EqEquation
    {
        /// <summary>
        /// In both templates slots 0 to 5 hold the six fixed tokens, so the symbol sits at slot 6
        /// and the values follow it. Slot 5 wraps the result and slot 2 wraps each length.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_i, double t_i, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            { 
                // Example: factor 2, d_i 150 and t_i 6 are logged as lambda2 = 2 * (d_i/t_i) = 2 *
                // (150/6) = 50. Slot 7 is reused so the factor shows in both halves.
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                 "lambda2",
                                                 TimesFactor.ToSmartString(DataType.None),
                                                 "d_i",
                                                 "t_i",
                                                 d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                 t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                 Result.ToSmartString(DataType.None) },
                                  "ASI DG25 T.4.1, DG26 T.3.1", EQuationPriority.Low);
            }
            else 
            { 
                // With no factor, every later slot moves down by one, so these indices differ from
                // the template above.
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                 "lambda2",
                                                 "d_i",
                                                 "t_i",
                                                 d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                 t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                 Result.ToSmartString(DataType.None) },
                                  "ASI DG25 T.4.1, DG26 T.3.1", EQuationPriority.Low);
            }
        }
        
        /// <summary>
        /// Example: d_i = 150 mm and t_i = 6 mm give 25.
        /// </summary>
        public static double Calc(double TimesFactor, double d_i, double t_i)
        {   
            // A zero wall thickness gives infinity, not an exception. d_i and t_i must share a
            // unit.
            double Result = TimesFactor * (d_i / t_i);
            if (IsLogginActive()) WriteToLog(TimesFactor, d_i, t_i, Result);
            return Result;
        }
        /// <summary>
        /// Passes 1 as the factor so the shared writer can be reused.
        /// </summary>
        public static double Calc(double d_i, double t_i)
        {   
            double Result = d_i / t_i;
            if (IsLogginActive()) WriteToLog(1, d_i, t_i, Result);
            return Result;
        }
    }
}
