/*
 * Returns a fixed length limit of 400 multiplied by GlobalUnitSystem.Length.mm, optionally scaled
 * by a times factor. When logging is active, it records the limit under display-name index 67. The
 * value takes no inputs, so every call with the same factor returns the same number.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqEPSpliceMaxMemberDepth : EqEquation
    {
        /// <summary>
        /// Because there are no symbolic inputs, the factor template repeats the literal 400 in
        /// both halves. The plain template prints only the constant and does not format Result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
                if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (400 {2}[mm]{2}) = {7} * (400 {2}[mm]{2}) = {5}{8}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",              
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        
                        NomenclatureEPSpliceCSA.DisplayName(67),
                        TimesFactor.ToSmartString(DataType.NODIM),
                        Result.ToSmartString(DataType.length, "{2}[", "]{2}")
                    }
                                    , "ASI DG24 Sect 4.11.2.6", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = 400 {2}[mm]{2}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",              
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        
                        NomenclatureEPSpliceCSA.DisplayName(67)
                    }
                                    , "ASI DG24 Sect 4.11.2.6", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor)
        {
            // Example: TimesFactor 0.5 returns 200 times the GlobalUnitSystem.Length.mm factor.
            double Result = TimesFactor * (400 * GlobalUnitSystem.Length.mm);
            if (IsLogginActive()) WriteToLog(TimesFactor, Result);
            return Result;
        }
        public static double Calc()
        {
            double Result = 400 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive()) WriteToLog(1, Result);
            return Result;
        }
    }
}
