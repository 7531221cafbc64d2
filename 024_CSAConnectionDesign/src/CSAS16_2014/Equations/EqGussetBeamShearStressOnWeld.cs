/*
 * Computes a weld stress as an optional factor times a force divided by a length (H_b over l).
 * When logging is active, it also records the equation, first with symbols and then with values,
 * in the calculation log. Both Calc overloads do the arithmetic and then pass the inputs and
 * result to WriteToLog, which chooses one of two log formats. Nothing is stored between calls.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqGussetBeamShearStressOnWeld : EqEquation
    {
        
        /// <summary>
        /// Placeholders 0 to 4 are supplied but neither format string uses them. Only {5} appears,
        /// placed on both sides of the result. The left-hand label is the t symbol, and the result
        /// is formatted as an AreaForce value.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double H_b, double l, double Result)
        {
            // When the factor is to be shown, the line reads label = factor * (H_b/l), repeated
            // with values. The early return stops the plain form from also being logged.
            if (MustApplyTimesFactor(TimesFactor))
            {
                //H_b / l = Result
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[]
                { "~*s~",// 0
                "~*S~",// 1
                "~Unit1~", // 2
                "~symbol~", // 3                                     
                "~*I~", // 4
                "~*B~", // 5
                $"{NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.t)}", // 6
                $"{TimesFactor.ToSmartString()}", // 7
                $"{NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.H_b)}", // 8
                $"{NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.l)}", //9
                $"{H_b.ToSmartString(DataType.Force)}", // 10                                    
                $"{l.ToSmartString(DataType.Length)}", // 11
                $"{Result.ToSmartString(DataType.AreaForce)}" // 12                
                }, 3, EQuationPriority.Low);
                return;
            }
            //H_b / l = Result
            AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                new string[]
                { "~*s~",// 0
                "~*S~",// 1
                "~Unit1~", // 2
                "~symbol~", // 3                                     
                "~*I~", // 4
                "~*B~", // 5
                $"{NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.t)}", // 6
                $"{NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.H_b)}", // 7
                $"{NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.l)}", // 8
                $"{H_b.ToSmartString(DataType.Force)}", // 9
                $"{l.ToSmartString(DataType.Length)}", // 10
                $"{Result.ToSmartString(DataType.AreaForce)}" // 11      
                }, 3, EQuationPriority.Low);

        }
        public static double Calc(double TimesFactor, double H_b, double l)
        {
            // There is no guard on l, so l = 0 gives infinity or NaN by double arithmetic rather
            // than throwing. For example, TimesFactor 2, H_b 100 and l 200 give 2 * 0.5 = 1.
            double Result = TimesFactor * (H_b / l);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, H_b, l, Result);
            }
            return Result;
        }
        public static double Calc(double H_b, double l)
        {
            double Result = (H_b / l);
            if (IsLogginActive())
            {
                // Passing 1 as the factor leaves the choice of log format to MustApplyTimesFactor,
                // the same check the factored overload goes through.
                WriteToLog(1d, H_b, l, Result);
            }
            return Result;
        }
    }
}
