/*
 * Computes a weld stress on the gusset-to-column joint as V_c divided by l, optionally scaled by a
 * factor. The result is returned, and the calculation is written to the log only while logging is
 * active. The two Calc overloads share one private WriteToLog, which formats the equation either
 * with or without the factor term. No state is kept between calls.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqGussetColumnAxialStressOnWeld : EqEquation
    {
        
        /// <summary>
        /// Slots 0 to 4 of the argument array are filled but never referenced. Slot 5 surrounds the
        /// result value at the end of the logged line. The equation is labelled with the f_c
        /// symbol, and force over length is shown as an AreaForce quantity.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_c, double l, double Result)
        {
            // The factored format repeats the factor in both the symbolic and numeric parts.
            // Returning right after it ensures exactly one log line per call.
            if (MustApplyTimesFactor(TimesFactor))
            {
                //V_c / l = Result
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[]
                    { "~*s~", // 0                            
                      "~*S~", // 1
                      "~Unit1~", // 2
                      "~symbol~", // 3                                     
                      "~*I~", // 4
                      "~*B~", // 5
                      $"{NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.f_c)}", // 6
                      $"{TimesFactor.ToSmartString()}", // 7
                      $"{NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.V_c)}", // 8
                      $"{NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.l)}", // 9
                      $"{V_c.ToSmartString(DataType.Force)}", // 10                                    
                      $"{l.ToSmartString(DataType.Length)}", // 11
                      $"{Result.ToSmartString(DataType.AreaForce)}", // 12      
                    }, 3, EQuationPriority.Low);
                return;
            }

            //V_c / l = Result

            AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                new string[]
                { "~*s~", // 0
                      "~*S~", // 1
                      "~Unit1~", // 2
                      "~symbol~", // 3                                     
                      "~*I~", // 4
                      "~*B~", // 5
                      $"{NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.f_c)}", // 6
                      $"{NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.V_c)}", // 7
                      $"{NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.l)}", // 8
                      $"{V_c.ToSmartString(DataType.Force)}", // 9                                    
                      $"{l.ToSmartString(DataType.Length)}", // 10
                      $"{Result.ToSmartString(DataType.AreaForce)}", // 11      
                }, 3, EQuationPriority.Low);

        }
        public static double Calc(double TimesFactor, double V_c, double l)
        {
            // A zero l is not checked and produces infinity or NaN under double division. For
            // example, with factor 0.5, V_c 300 and l 150 the result is 0.5 * 2 = 1.
            double Result = TimesFactor * ( V_c / l);

            if (IsLogginActive()) { WriteToLog(TimesFactor, V_c, l, Result); }
            return Result;
        }
        /// <summary>
        /// This overload applies no scaling and gives the same value as calling the factored
        /// overload with 1.
        /// </summary>
        public static double Calc(double V_c, double l)
        {
            double Result = (V_c / l);
            // The logged factor is 1, so MustApplyTimesFactor decides whether the factor term
            // appears.
            if (IsLogginActive()) { WriteToLog(1d, V_c, l, Result); }
            return Result;
        }
    }
}
