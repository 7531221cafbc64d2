using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using static General.Core.DoubleExtension;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    //
    // bolt group web: tearout in connected material 
    // 
    public class EqWSPBoltGroup_aeyi : EqEquation
    {
        /// <summary>
        /// Writes a_eyi = min(a_e3, a_e6) under Sec. 10.3 at High priority. There is no Condition
        /// step in this equation, because one form covers every bolt layout.
        /// </summary>
        private static void WriteToLog(double TimesFactor, 
                                       double a_e3, double a_e6, double Result)
        {
            // The factored layout is written only when MustApplyTimesFactor accepts the factor.
            // The unfactored overload passes 1.0.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Format indices must match array positions. The symbol order in slots 8 and 9
                // must follow the value order in slots 10 and 11.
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
                        NomenclatureMembers.DisplayName(22),                                            // 6:  "a_eyi" (capacity reduction factor)
                        TimesFactor.ToSmartString(),                                                    // 7:  1.000   (*x: no phi)
                        NomenclatureMembers.DisplayName(11),                                            // 8:  "a_e3"  (spacing in line of bolts)
                        NomenclatureMembers.DisplayName(15),                                            // 9:  "a_e6"  (spacing from line in bolts to nearest edge of web)
                        a_e3.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                             // 10: minimum characteristic spacing in loading direction
                        a_e6.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                             // 11: minimum characteristic spacing from line in bolts to nearest edge of web
                        Result.ToSmartString(DataType.Type8, "{2}[", "]{2}")                            // 12: a_eyi = min(a_e3, a_e6)
                    
                    }
                    , // external equation display
                    "ASI DG3 Sec. 10.3", // reference number
                    EQuationPriority.High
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
                    NomenclatureMembers.DisplayName(22),                                      // 6:  "a_eyi" (capacity reduction factor) 
                    NomenclatureMembers.DisplayName(11),                                      // 7:  "a_e3"  (spacing in line of bolts)
                    NomenclatureMembers.DisplayName(15),                                      // 8:  "a_e6"  (spacing from line in bolts to nearest edge of web) 
                    a_e3.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                       // 9:  minimum characteristic spacing in loading direction
                    a_e6.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                       // 10: minimum characteristic spacing from line in bolts to nearest edge of web
                    Result.ToSmartString(DataType.Type8, "{2}[", "]{2}")                      // 11: adjusted spacing conditioned by min(a_e3, a_e6)
                }
                , // external equation display
                "ASI DG3 Sec. 10.3", // reference number
                EQuationPriority.High
            );
        }
        /// <summary>
        /// The factor multiplies the minimum, not each operand. For example, 0.9 * min(50, 42) =
        /// 37.8.
        /// </summary>
        public static double Calc(double TimesFactor, 
                                  double a_e3, double a_e6)
        {
            double Result = TimesFactor * MathExtensions.MathEx.Min(a_e3, a_e6);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, 
                           a_e3, a_e6, Result);
            }
            
            return Result; // a_eyi = TimesFactor * min(a_e3, a_e6)
        }
        
        /// <summary>
        /// The unfactored form takes the smaller of the two spacings. For example, min(50, 42) =
        /// 42.
        /// </summary>
        public static double Calc(double a_e3, double a_e6)
        {
            double Result = MathExtensions.MathEx.Min(a_e3, a_e6); 
            if (IsLogginActive())
            {
                WriteToLog(1.0, 
                           a_e3, a_e6, Result);
            }
            
            return Result; // a_eyi = min(a_e3, a_e6)
        }
        
    }
}
