/*
 * Returns a fixed thickness limit of 24 multiplied by GlobalUnitSystem.Length.mm, optionally
 * scaled by a times factor. When logging is active, it records the limit under display-name index
 * 68, citing a table rather than a section. Calls with equal factors return equal values.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqEPSpliceMaxPlateThickness : EqEquation
    {
        /// <summary>
        /// The plain template shows just the constant 24 mm, so Result is formatted only in the
        /// factor branch.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
                if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (24 {2}[mm]{2}) = {7} * (24 {2}[mm]{2}) = {5}{8}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",              
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        
                        NomenclatureEPSpliceCSA.DisplayName(68),
                        TimesFactor.ToSmartString(DataType.NODIM),
                        Result.ToSmartString(DataType.length, "{2}[", "]{2}")
                    }
                                    , "ASI DG24 Table 3.1", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = 24 {2}[mm]{2}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",              
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        
                        NomenclatureEPSpliceCSA.DisplayName(68)
                    }
                                    , "ASI DG24 Table 3.1", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor)
        {
            // Example: TimesFactor 1.5 returns 36 times the GlobalUnitSystem.Length.mm factor.
            double Result = TimesFactor * (24 * GlobalUnitSystem.Length.mm);
            if (IsLogginActive()) WriteToLog(TimesFactor, Result);
            return Result;
        }
        public static double Calc()
        {
            double Result = 24 * GlobalUnitSystem.Length.mm;
            // The factorless overload passes 1 so the same WriteToLog chooses its template through
            // MustApplyTimesFactor.
            if (IsLogginActive()) WriteToLog(1, Result);
            return Result;
        }
    }
}
