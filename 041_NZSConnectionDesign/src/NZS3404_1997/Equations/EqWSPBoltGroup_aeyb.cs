using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using static General.Core.DoubleExtension;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Equation a_eyb for the bolt group. Unlike a_exb and a_exi, both branches take a minimum:
    /// min(a_e3, a_e4) for a single line and min(a_e3, a_e4, a_e5) otherwise. Logging happens after
    /// the value is computed and does not change it.
    /// </summary>
    public class EqWSPBoltGroup_aeyb : EqEquation
    {
        /// <summary>
        /// Logs the branch decision. Slots 0 to 5 are positional formatting tokens, and the format
        /// string reads slots 3, 5, 6 and 8.
        /// </summary>
        private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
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
        /// Logs the single-line branch, min(a_e3, a_e4), under Sec. 10.3.1.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double a_e3, double a_e4, double Result)
        {
            // The factored layout is written only when MustApplyTimesFactor accepts the factor.
            // The unfactored overloads pass 1.0.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Format indices must match array positions. The symbols in slots 8 and 9 must
                // stay in the same order as the values in slots 10 and 11, or the report pairs a
                // symbol with the other value.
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
                        NomenclatureMembers.DisplayName(20),                                            // 6:  "a_eyb" (capacity reduction factor)
                        TimesFactor.ToSmartString(),                                                    // 7:  1.000   (*x: no phi)
                        NomenclatureMembers.DisplayName(11),                                            // 8:  "a_e3"  (spacing in line of bolts)
                        NomenclatureMembers.DisplayName(13),                                            // 9:  "a_e4"  (spacing from line in bolts to nearest edge of plate) 
                        a_e3.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                             // 10: minimum characteristic spacing in loading direction
                        a_e4.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                             // 11: minimum characteristic spacing from line in bolts to nearest edge of plate
                        Result.ToSmartString(DataType.Type8, "{2}[", "]{2}")                            // 12: a_eyb = min(a_e3, a_e4)
                    
                    }
                    , // external equation display
                    "ASI DG3 Sec. 10.3.1" // reference number
                );
                // Returning keeps the call to a single logged equation.
                return;
            }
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
                    NomenclatureMembers.DisplayName(20),                                      // 6:  "a_eyb" (capacity reduction factor) 
                    NomenclatureMembers.DisplayName(11),                                      // 7:  "a_e3"  (spacing in line of bolts)
                    NomenclatureMembers.DisplayName(13),                                      // 8:  "a_e4"  (spacing from line in bolts to nearest edge of plate) 
                    a_e3.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                       // 9:  minimum characteristic spacing in loading direction
                    a_e4.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                       // 10: minimum characteristic spacing from line in bolts to nearest edge of plate
                    Result.ToSmartString(DataType.Type8, "{2}[", "]{2}")                      // 11: adjusted spacing conditioned by min(a_e3, a_e4)
                }
                , // external equation display
                "ASI DG3 Sec. 10.3.1" // reference number
            );
        }
        /// <summary>
        /// Logs the multi-line branch under Sec. 10.3.2. It adds a_e5 as a third operand, which
        /// moves the value and result slots two places later than in the two-operand writer.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double a_e3, double a_e4, double a_e5, double Result)
        {
            // The factored layout is written only when MustApplyTimesFactor accepts the factor.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Symbols in slots 8 to 10 pair by order with values in slots 11 to 13. Reordering
                // one group without the other mislabels the report.
                AddEquationToLog
                (
                    "{6} = {7} * (min({8}, {9}, {10})) = {7} * (min({11}, {12}, {13})) = {5}{14}{5}",
                    new []
                    {
                        "~*s~",                                                                         // 0
                        "~*S~",                                                                         // 1
                        "~Unit1~",                                                                      // 2
                        "~symbol~",                                                                     // 3
                        "~*I~",                                                                         // 4
                        "~*B~",                                                                         // 5
                        NomenclatureMembers.DisplayName(20),                                            // 6:  "a_eyb" (capacity reduction factor)
                        TimesFactor.ToSmartString(),                                                    // 7:  1.000   (*x: no phi)
                        NomenclatureMembers.DisplayName(11),                                            // 8:  "a_e3"  (spacing in line of bolts)
                        NomenclatureMembers.DisplayName(13),                                            // 9:  "a_e4"  (spacing from line in bolts to nearest edge of plate) 
                        NomenclatureMembers.DisplayName(14),                                            // 10: "a_e5"  (tearout spacing in row/web/plate) 
                        a_e3.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                             // 11: minimum characteristic spacing in loading direction
                        a_e4.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                             // 12: minimum characteristic spacing from line in bolts to nearest edge of plate
                        a_e5.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                             // 13: minimum characteristic spacing from line in in row/web/plate
                        Result.ToSmartString(DataType.Type8, "{2}[", "]{2}")                            // 14: a_eyb = min(a_e3, a_e4, a_e5)
                    
                    }
                    , // external equation display
                    "ASI DG3 Sec. 10.3.2" // reference number
                );
                return;
            }
            AddEquationToLog
            (
                "{6} = min({7}, {8}, {9}) = min({10}, {11}, {12}) = {5}{13}{5}",
                new []
                {
                    "~*s~",                                                                   // 0 
                    "~*S~",                                                                   // 1
                    "~Unit1~",                                                                // 2
                    "~symbol~",                                                               // 3
                    "~*I~",                                                                   // 4
                    "~*B~",                                                                   // 5
                    NomenclatureMembers.DisplayName(20),                                      // 6:  "a_eyb" (capacity reduction factor) 
                    NomenclatureMembers.DisplayName(11),                                      // 7:  "a_e3"  (spacing in line of bolts)
                    NomenclatureMembers.DisplayName(13),                                      // 8:  "a_e4"  (spacing from line in bolts to nearest edge of plate) 
                    NomenclatureMembers.DisplayName(14),                                      // 9:  "a_e5"  (tearout spacing in row/web/plate) 
                    a_e3.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                       // 10: minimum characteristic spacing in loading direction
                    a_e4.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                       // 11: minimum characteristic spacing from line in bolts to nearest edge of plate
                    a_e5.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                       // 12: minimum characteristic spacing from line in in row/web/plate
                    Result.ToSmartString(DataType.Type8, "{2}[", "]{2}")                      // 13: adjusted spacing conditioned by min(a_e3, a_e4, a_e5)
                }
                , // external equation display
                "ASI DG3 Sec. 10.3.2" // reference number
            );
        }
        
        /// <summary>
        /// Returns the flag unchanged so the branch decision appears in the report.
        /// </summary>
        public static bool Condition(bool IsSingleLineOfBolts)
        {
            bool Result = IsSingleLineOfBolts;
            if (IsLogginActive())
            {
                WriteConditionToLog(IsSingleLineOfBolts, Result);
            }
            
            return Result; // true or false
        }
        
        public static double CalcTrue(double a_e3, double a_e4)
        {
            // Takes the smaller of two spacings. For example, a_e3 50 and a_e4 45 give 45.
            double Result = MathExtensions.MathEx.Min(a_e3, a_e4);
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1.0, a_e3, a_e4, Result);
            }
            
            return Result; // a_eyb = min(a_e3, a_e4)
        }
        
        public static double CalcTrue(double TimesFactor, double a_e3, double a_e4)
        {
            // The factor is applied after the minimum: 0.9 * min(50, 45) = 40.5.
            double Result = TimesFactor * MathExtensions.MathEx.Min(a_e3, a_e4);
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, a_e3, a_e4, Result);
            }
            
            return Result; // a_eyb = TimesFactor * min(a_e3, a_e4)
        }
        
        public static double CalcFalse(double a_e3, double a_e4, double a_e5)
        {
            // Takes the smallest of three spacings. For example, min(50, 45, 38) = 38. A zero in
            // any operand gives zero when the others are positive.
            double Result = MathExtensions.MathEx.Min(a_e3, a_e4, a_e5);
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, a_e3, a_e4, a_e5, Result);
            }
            
            return Result; // a_eyb = min(a_e3, a_e4, a_e5)
        }
        
        public static double CalcFalse(double TimesFactor, double a_e3, double a_e4, double a_e5)
        {
            // The factor is applied to the three-way minimum: 0.9 * 38 = 34.2.
            double Result = TimesFactor * MathExtensions.MathEx.Min(a_e3, a_e4, a_e5);
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, a_e3, a_e4, a_e5, Result);
            }
            
            return Result; // a_eyb = TimesFactor * min(a_e3, a_e4, a_e5)
        }
        
    }
}
