/*
 * Computes a_exi for a bolt group by the same two-branch scheme as a_exb, but with spacings a_e7
 * and a_e2. Condition reports whether the bolts are in a single line. CalcTrue then uses a_e7 by
 * itself, while CalcFalse takes the smaller of a_e2 and a_e7. Each public method computes its
 * result before any logging and, while IsLogginActive is true, hands inputs and result to a
 * private writer that formats one equation line. Overloads with TimesFactor scale the result; the
 * others pass 1.0 and leave it unscaled.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using static General.Core.DoubleExtension;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Holds no fields, so the Condition answer is not stored; the caller must carry it to the
    /// choice of CalcTrue or CalcFalse.
    /// </summary>
    public class EqWSPBoltGroup_aexi : EqEquation
    {
        /// <summary>
        /// Records the branch decision using the same template as the a_exb class; only the
        /// condition Result is shown as a value, and no reference string is attached.
        /// </summary>
        private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
            // Template placeholders are positional indices into the array below, so the array
            // order must stay in step with the template text.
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
        /// Writes the single-line rule a_exi = a_e7 (optionally scaled). a_e7 and Result share
        /// DataType.Type8 formatting and markers.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double a_e7, double Result)
        {
            // The factor appears in the log only if MustApplyTimesFactor accepts it. That decision
            // is separate from which overload the caller used.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Factored form: the factor sits at entry 7 and is written twice, once beside the
                // symbolic a_e7 and once beside its value.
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
                        NomenclatureMembers.DisplayName(19),                                            // 6:  "a_exi" (web capacity reduction factor)
                        TimesFactor.ToSmartString(),                                                    // 7:  1.000   (*x: no phi)
                        NomenclatureMembers.DisplayName(16),                                            // 8:  "a_e7"  (web spacing in line of bolts)
                        a_e7.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                             // 9:  minimum characteristic spacing in loading direction
                        Result.ToSmartString(DataType.Type8, "{2}[", "]{2}")                            // 10: a_exi = a_e7
                    
                    }
                    , // external equation display
                    "ASI DG3 Sec. 10.3.1" // reference number
                );
                // Exits so only the factored line is written.
                return;
            }
            // Unfactored form: without a factor entry, the a_e7 name is entry 7, its value entry 8
            // and the result entry 9.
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
                    NomenclatureMembers.DisplayName(19),                                        // 6:  "a_exi" (web capacity reduction factor) 
                    NomenclatureMembers.DisplayName(16),                                        // 7:  "a_e7"  (web spacing in line of bolts) 
                    a_e7.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                         // 8:  minimum characteristic spacing in loading direction
                    Result.ToSmartString(DataType.Type8, "{2}[", "]{2}")                        // 9:  adjusted characteristic spacing in loading direction
                }
                , // external equation display
                "ASI DG3 Sec. 10.3.1" // reference number
            );
        }
        /// <summary>
        /// Writes the multi-line rule. Its parameter order is a_e2 then a_e7, matching CalcFalse,
        /// which is the reverse of the a_exb writer where a_e1 comes first.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double a_e2, double a_e7, double Result)
        {
            // The same gate on TimesFactor chooses between the factored and plain min(...)
            // layouts.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Entries 8 and 9 are the a_e2 and a_e7 names, and 10 and 11 their values.
                // Swapping parameters at the call site would swap the displayed values but not the
                // names.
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
                        NomenclatureMembers.DisplayName(19),                                            // 6:  "a_exi" (web capacity reduction factor)
                        TimesFactor.ToSmartString(),                                                    // 7:  1.000   (*x: no phi)
                        NomenclatureMembers.DisplayName(9),                                             // 8:  "a_e2"  (web spacing between rows) 
                        NomenclatureMembers.DisplayName(16),                                            // 9:  "a_e7"  (web spacing in line of bolts)
                        a_e2.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                             // 10: minimum characteristic spacing between rows
                        a_e7.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                             // 11: minimum characteristic spacing in loading direction
                        Result.ToSmartString(DataType.Type8, "{2}[", "]{2}")                            // 12: a_exi = min(a_e2, a_e7)
                    
                    }
                    , // external equation display
                    "ASI DG3 Sec. 10.3.2" // reference number
                );
                // Prevents a second, unfactored line for the same call.
                return;
            }
            // Unfactored layout: names at 7–8, values at 9–10, result at 11.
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
                    NomenclatureMembers.DisplayName(19),                                      // 6:  "a_exi" (web capacity reduction factor) 
                    NomenclatureMembers.DisplayName(9),                                       // 7:  "a_e2"  (web spacing between rows) 
                    NomenclatureMembers.DisplayName(16),                                      // 8:  "a_e7"  (web spacing in line of bolts)
                    a_e2.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                       // 9:  minimum characteristic spacing between rows
                    a_e7.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                       // 10: minimum characteristic spacing in loading direction
                    Result.ToSmartString(DataType.Type8, "{2}[", "]{2}")                      // 11: adjusted characteristic spacing in loading direction
                }
                , // external equation display
                "ASI DG3 Sec. 10.3.2" // reference number
            );
        }
        
        /// <summary>
        /// Returns IsSingleLineOfBolts as the branch selector. It adds only the log entry, so
        /// repeated calls with the same input give the same answer and one log line each.
        /// </summary>
        public static bool Condition(bool IsSingleLineOfBolts)
        {
            bool Result = IsSingleLineOfBolts;
            // The logging check comes after Result is set and does not affect what is returned.
            if (IsLogginActive())
            {
                WriteConditionToLog(IsSingleLineOfBolts, Result);
            }
            
            return Result; // true or false
        }
        
        /// <summary>
        /// Unfactored single-line rule: a_exi is a_e7 itself, e.g. 38 gives 38.
        /// </summary>
        public static double CalcTrue(double a_e7)
        {
            double Result = a_e7;
            if (IsLogginActive())
            {
                // The constant 1.0 lets the factored writer be reused. The numeric result was
                // already fixed on the line above.
                WriteCalcTrueToLog(1.0, a_e7, Result);
            }
            
            return Result; // a_exi = a_e7
        }
        
        /// <summary>
        /// Factored single-line rule, with no bounds check on TimesFactor: 0.9 * 38 = 34.2, and a
        /// negative factor would give a negative result.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double a_e7)
        {
            double Result = TimesFactor * a_e7;
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, a_e7, Result);
            }
            
            return Result; // a_exi = TimesFactor * a_e7
        }
        
        /// <summary>
        /// Unfactored multi-line rule. Argument order is (a_e2, a_e7); the minimum does not depend
        /// on order, but the log labels do.
        /// </summary>
        public static double CalcFalse(double a_e2, double a_e7)
        {
            // a_e2 = 35 and a_e7 = 42 give 35.
            double Result = MathExtensions.MathEx.Min(a_e2, a_e7);
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, a_e2, a_e7, Result);
            }
            
            return Result; // a_exi = min(a_e2, a_e7)
        }
        
        /// <summary>
        /// Factored multi-line rule.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double a_e2, double a_e7)
        {
            // The minimum is taken first and then scaled: 0.9 with 35 and 42 gives 0.9 * 35 =
            // 31.5.
            double Result = TimesFactor * MathExtensions.MathEx.Min(a_e2, a_e7);
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, a_e2, a_e7, Result);
            }
            
            return Result; // a_exi = TimesFactor * min(a_e2, a_e7)
        }
        
    }
}
