/*
 * Computes the branch depth-to-width ratio d_i/b_i, optionally scaled by a factor, and when
 * logging is on records it under lambda0 in symbolic and numeric form. The value is worked out
 * before any logging, so logging never changes what is returned. The private writer chooses one of
 * two templates by whether the factor should be shown.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Branch depth-to-width ratio, reported under lambda0 with SuperFluous priority.
    /// </summary>
    public class EqRHSBranchDepthToWidth : EqEquation
    {
        /// <summary>
        /// Slots 0 to 5 are the six fixed tokens in both templates, so lambda0 is slot 6 and the
        /// named inputs follow. Slot 5 surrounds the result and slot 2 surrounds each length value.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_i, double b_i, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            { 
                // Example: factor 1.2, d_i 150 and b_i 100 log as lambda0 = 1.2 * (d_i/b_i) = 1.2
                // * (150/100) = 1.8.
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                 "lambda0",
                                                 TimesFactor.ToSmartString(DataType.None),
                                                 "d_i",
                                                 "b_i",
                                                 d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                 b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                 Result.ToSmartString(DataType.None) },
                                  "ASI DG25 T.4.1, DG26 T.3.1", EQuationPriority.Low);
            }
            else 
            { 
                // Dropping the factor shifts each later slot down by one, which is why these
                // indices differ from the branch above.
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                 "lambda0",
                                                 "d_i",
                                                 "b_i",
                                                 d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                 b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                 Result.ToSmartString(DataType.None) },
                                  "ASI DG25 T.4.1, DG26 T.3.1", EQuationPriority.Low);
            }
        }
        
        /// <summary>
        /// Example: d_i = 150 mm and b_i = 100 mm give 1.5. Swapping the arguments gives the
        /// reciprocal, 0.667, with no error, since both are plain lengths.
        /// </summary>
        public static double Calc(double TimesFactor, double d_i, double b_i)
        {   
            // b_i = 0 gives infinity or NaN rather than an exception.
            double Result = TimesFactor * (d_i / b_i);
            if (IsLogginActive()) WriteToLog(TimesFactor, d_i, b_i, Result);
            return Result;
        }
        /// <summary>
        /// Unscaled ratio; passes 1 so the same writer and templates serve both overloads.
        /// </summary>
        public static double Calc(double d_i, double b_i)
        {   
            double Result = d_i / b_i;
            if (IsLogginActive()) WriteToLog(1, d_i, b_i, Result);
            return Result;
        }
    }
}
