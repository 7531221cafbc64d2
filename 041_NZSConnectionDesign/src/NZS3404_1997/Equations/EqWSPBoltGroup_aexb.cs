/*
 * Computes a_exb for a bolt group by one of two rules and can record each step in the calculation
 * log. The caller asks Condition whether the bolts form a single line, and that answer picks the
 * rule. CalcTrue uses a_e1 alone. CalcFalse takes the smaller of a_e1 and a_e2. Every public
 * method works out its result first and only then, if IsLogginActive reports true, passes the
 * inputs and the result to a private writer that builds one formatted equation line. The overloads
 * that take TimesFactor multiply the result by it; the others pass 1.0 to the writer and return
 * the value unscaled.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using static General.Core.DoubleExtension;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Has no fields, so calls share nothing but the log that the unqualified helpers write to.
    /// Calling Condition before CalcTrue or CalcFalse is left to the caller; no method here
    /// enforces it or remembers the answer.
    /// </summary>
    public class EqWSPBoltGroup_aexb : EqEquation
    {
        /// <summary>
        /// Logs the branch decision. The template shows the nomenclature name and the condition
        /// Result. The reference argument is an empty string, so no clause is attached to this
        /// line, unlike the Calc writers.
        /// </summary>
        private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
            // Each {n} in the template indexes the array that follows. Adding or removing an entry
            // shifts every later index, and each template that uses those positions must be
            // renumbered to match.
            AddEquationToLog
            (
                "{6}{3} ® {3}{5}{8}{5}",
                new []
                {
                    "~*s~",                                                                         // 0
                    "~*S~",                                                                         // 1
                    "~Unit1~",                                                                      // 2
                    "~symbol~",                                                                     // 3
                    "~*I~",                                                                         // 4
                    "~*B~",                                                                         // 5
                    NomenclatureMembers.DisplayName(138),                                           // 6:  "one_bolt_in_row" (one bolt in loading direction | no shear lag)
                    IsSingleLineOfBolts.ToString(),                                                 // 7:  true vs false 
                    Convert.ToString(Result)                                                        // 8:  condition result
                    
                }
                , // external equation display
                ""
            );
        
        }
        /// <summary>
        /// Writes the single-line rule. a_e1 and Result are both formatted with DataType.Type8 and
        /// wrapped in the same markers, so input and output display alike. Both branches carry the
        /// same reference string.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double a_e1, double Result)
        {
            // The form is chosen by MustApplyTimesFactor alone, not by which public overload was
            // called. Whether the 1.0 passed by the unfactored overloads shows a factor depends on
            // that helper.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Factored form: the name expression, then the value expression, then the result,
                // with the factor at entry 7 repeated in both halves.
                AddEquationToLog
                (
                    "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new [] 
                    {
                        "~*s~",                                                                         // 0
                        "~*S~",                                                                         // 1
                        "~Unit1~",                                                                      // 2
                        "~symbol~",                                                                     // 3
                        "~*I~",                                                                         // 4
                        "~*B~",                                                                         // 5
                        NomenclatureMembers.DisplayName(18),                                            // 6:  "a_exb" (tearout capacity reduction factor)
                        TimesFactor.ToSmartString(),                                                    // 7:  1.000   (*x: no phi)
                        NomenclatureMembers.DisplayName(7),                                             // 8:  "a_e1"  (tearout spacing in row)
                        a_e1.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                             // 9:  minimum characteristic spacing in loading direction
                        Result.ToSmartString(DataType.Type8, "{2}[", "]{2}")                            // 10: a_exb = a_e1
                    
                    }
                    , // external equation display
                    "ASI DG3 Sec. 10.3.1" // reference number
                );
                // Returning here stops the unfactored form below from also being written, so
                // exactly one equation line is logged per call.
                return;
            }
            // With no factor, entry 7 becomes the a_e1 name and entry 8 its value. The indices
            // differ from the factored branch above, so the two templates cannot share an array.
            AddEquationToLog
            (
                "{6} = {7} = {5}{9}{5}",
                new []
                {
                    "~*s~",                                                                     // 0 
                    "~*S~",                                                                     // 1
                    "~Unit1~",                                                                  // 2
                    "~symbol~",                                                                 // 3
                    "~*I~",                                                                     // 4
                    "~*B~",                                                                     // 5
                    NomenclatureMembers.DisplayName(18),                                        // 6:  "a_exb" (tearout capacity reduction factor) 
                    NomenclatureMembers.DisplayName(7),                                         // 7:  "a_e1"  (tearout spacing in row) 
                    a_e1.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                         // 8:  minimum characteristic spacing in loading direction
                    Result.ToSmartString(DataType.Type8, "{2}[", "]{2}")                        // 9:  adjusted characteristic spacing in loading direction
                }
                , // external equation display
                "ASI DG3 Sec. 10.3.1" // reference number
            );
        }
        /// <summary>
        /// Logs the multi-line rule as min(a_e1, a_e2). It uses the same factored/unfactored split
        /// as WriteCalcTrueToLog, but with a different reference string.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double a_e1, double a_e2, double Result)
        {
            // Same gate as the single-line writer. Only the helper's answer about TimesFactor
            // decides whether "factor * (min(...))" or plain "min(...)" is shown.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factored template uses thirteen entries (0–12). Entries 8 and 9 are the
                // names and 10 and 11 the values, in the order a_e1 then a_e2, matching
                // CalcFalse's parameters.
                AddEquationToLog
                (
                    "{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}",
                    new []
                    {
                        "~*s~",                                                                         // 0
                        "~*S~",                                                                         // 1
                        "~Unit1~",                                                                      // 2
                        "~symbol~",                                                                     // 3
                        "~*I~",                                                                         // 4
                        "~*B~",                                                                         // 5
                        NomenclatureMembers.DisplayName(18),                                            // 6:  "a_exb" (tearout capacity reduction factor)
                        TimesFactor.ToSmartString(),                                                    // 7:  1.000   (*x: no phi)
                        NomenclatureMembers.DisplayName(7),                                             // 8:  "a_e1"  (tearout spacing in row)
                        NomenclatureMembers.DisplayName(9),                                             // 9:  "a_e2"  (tearout spacing between rows)
                        a_e1.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                             // 10: minimum characteristic spacing in loading direction
                        a_e2.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                             // 11: minimum characteristic spacing between rows
                        Result.ToSmartString(DataType.Type8, "{2}[", "]{2}")                            // 12: a_exb = min(a_e1, a_e2)
                    
                    }
                    , // external equation display
                    "ASI DG3 Sec. 10.3.2" // reference number
                );
                // Prevents the unfactored line from being appended after the factored one.
                return;
            }
            // Unfactored template: the names move down to entries 7 and 8 and the values to 9 and
            // 10, because there is no factor entry.
            AddEquationToLog
            (
                "{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}",
                new []
                {
                    "~*s~",                                                                   // 0 
                    "~*S~",                                                                   // 1
                    "~Unit1~",                                                                // 2
                    "~symbol~",                                                               // 3
                    "~*I~",                                                                   // 4
                    "~*B~",                                                                   // 5
                    NomenclatureMembers.DisplayName(18),                                      // 6:  "a_exb" (tearout capacity reduction factor) 
                    NomenclatureMembers.DisplayName(7),                                       // 7:  "a_e1"  (tearout spacing in row) 
                    NomenclatureMembers.DisplayName(9),                                       // 8:  "a_e2"  (tearout spacing between rows)
                    a_e1.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                       // 9:  minimum characteristic spacing in loading direction
                    a_e2.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                       // 10: minimum characteristic spacing between rows
                    Result.ToSmartString(DataType.Type8, "{2}[", "]{2}")                      // 11: adjusted characteristic spacing in loading direction
                }
                , // external equation display
                "ASI DG3 Sec. 10.3.2" // reference number
            );
        }
        
        /// <summary>
        /// Returns IsSingleLineOfBolts unchanged. A true answer means the caller should use
        /// CalcTrue and false means CalcFalse; this method only puts that decision into the log.
        /// </summary>
        public static bool Condition(bool IsSingleLineOfBolts)
        {
            bool Result = IsSingleLineOfBolts;
            // Logging is optional and runs after Result is set, so the returned value is the same
            // whether or not logging is active.
            if (IsLogginActive())
            {
                WriteConditionToLog(IsSingleLineOfBolts, Result);
            }
            
            return Result; // true or false
        }
        
        /// <summary>
        /// Unfactored single-line rule. It returns a_e1 as given, e.g. a_e1 = 45 gives 45.
        /// </summary>
        public static double CalcTrue(double a_e1)
        {
            double Result = a_e1;
            if (IsLogginActive())
            {
                // 1.0 is passed as the factor so the shared writer can be reused. It does not
                // change the returned number.
                WriteCalcTrueToLog(1.0, a_e1, Result);
            }
            
            return Result; // a_exb = a_e1
        }
        
        /// <summary>
        /// Factored single-line rule. There is no range check on TimesFactor: 0.9 with a_e1 = 45
        /// gives 40.5, and a zero factor gives 0.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double a_e1)
        {
            double Result = TimesFactor * a_e1;
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, a_e1, Result);
            }
            
            return Result; // a_exb = TimesFactor * a_e1
        }
        
        /// <summary>
        /// Unfactored multi-line rule: the smaller of the two spacings wins. a_e1 = 50 and a_e2 =
        /// 40 give 40; equal inputs give that shared value.
        /// </summary>
        public static double CalcFalse(double a_e1, double a_e2)
        {
            double Result = MathExtensions.MathEx.Min(a_e1, a_e2);
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, a_e1, a_e2, Result);
            }
            
            return Result; // a_exb = min(a_e1, a_e2)
        }
        
        /// <summary>
        /// Factored multi-line rule.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double a_e1, double a_e2)
        {
            // The factor is applied after the minimum is taken. TimesFactor = 0.9 with 50 and 40
            // gives 0.9 * 40 = 36; scaling before or after gives the same value for a positive
            // factor.
            double Result = TimesFactor * MathExtensions.MathEx.Min(a_e1, a_e2);
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, a_e1, a_e2, Result);
            }
            
            return Result; // a_exb = TimesFactor * min(a_e1, a_e2)
        }
        
    }
}
