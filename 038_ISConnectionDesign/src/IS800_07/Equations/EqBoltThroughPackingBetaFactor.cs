/*
 * Works out the packing factor for bolts that pass through packing plates. Condition tests whether
 * the packing thickness t_pa is under 6 mm, and the caller then uses CalcTrue for 1 or CalcFalse
 * for 1 - 0.0125 per millimetre of packing. Lengths are compared and divided through
 * GlobalUnitSystem.Length.mm, so the rule holds in whatever length unit t_pa is stored in. The
 * result carries the nomenclature entry that the splice shear capacity uses as beta_p. The log is
 * written only when IsLogginActive is true.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqBoltThroughPackingBetaFactor : EqEquation
    {
        private static void WriteConditionToLog(double t_pa, bool Result)
        {
            // The 6 mm limit is written into the log text literally rather than formatted from the
            // unit system.
            AddEquationToLog("{6}<6.0 {2}[mm]{2}{3} ® {3}{7}<6.0 {2}[mm]{2}{3} ® {3}{5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                , Nomenclature.DisplayName(319), t_pa.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Convert.ToString(Result) }
               , Priority: EQuationPriority.Medium
               );
        }

        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}"
                   , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                   , Nomenclature.DisplayName(62), TimesFactor.ToSmartString(), Result.ToSmartString() }
                    , Priority: EQuationPriority.Medium,
                    Reference: "Cl. 10.3.3.3"
                   );
            }
            else
            {
                AddEquationToLog("{6} = 1"
                  , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                  , Nomenclature.DisplayName(62) }
                   , Priority: EQuationPriority.Medium,
                    Reference: "Cl. 10.3.3.3"
                  );
            }
        }

        private static void WriteCalcFalseToLog(double TimesFactor, double t_pa, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Shows t_pa divided by 1 mm in the log, matching the unit conversion done in
                // CalcFalse.
                AddEquationToLog("{6} = {7} * (1 - 0.0125*{8}/(1 {2}[mm]{2})) = {7} * (1 - 0.0125*{9}/(1 {2}[mm]{2})) = {5}{10}{5}"
                  , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  Nomenclature.DisplayName(62), TimesFactor.ToSmartString(), Nomenclature.DisplayName(319), t_pa.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString() }
                  , Priority: EQuationPriority.Medium,
                    Reference: "Cl. 10.3.3.3"
                  );
            }
            else
            {
                AddEquationToLog("{6} = 1 - 0.0125*{7}/(1 {2}[mm]{2}) = 1 - 0.0125*{8}/(1 {2}[mm]{2}) = {5}{9}{5}"
                 , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                  , Nomenclature.DisplayName(62), Nomenclature.DisplayName(319), t_pa.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString() }
                 , Priority: EQuationPriority.Medium,
                    Reference: "Cl. 10.3.3.3"
                 );
            }
        }

        public static bool Condition(double t_pa)
        {
            // 6 * GlobalUnitSystem.Length.mm is 6 mm in the current unit. Because MathEx.ZERO is
            // subtracted, a packing of exactly 6 mm gives false and takes the reduced factor.
            bool Result = t_pa < 6 * GlobalUnitSystem.Length.mm - MathEx.ZERO;
            if (IsLogginActive()) WriteConditionToLog(t_pa, Result); return Result;
        }

        public static double CalcTrue()
        {
            // Used when Condition is true, so thin packing takes no reduction.
            double Result = 1.00;
            if (IsLogginActive()) WriteCalcTrueToLog(1, Result); return Result;
        }
        public static double CalcTrue(double TimesFactor)
        {
            double Result = TimesFactor * (1.00);
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, Result); return Result;
        }

        public static double CalcFalse(double t_pa)
        {
            // Dividing by one millimetre turns t_pa into a plain count of millimetres. Example:
            // t_pa = 8 mm gives 1 - 0.0125*8 = 0.9, and 12 mm gives 0.85.
            double Result = 1 - 0.0125 * t_pa / (1 * GlobalUnitSystem.Length.mm); if (IsLogginActive()) WriteCalcFalseToLog(1, t_pa, Result);
            return Result;
        }
        public static double CalcFalse(double TimesFactor, double t_pa)
        {
            double Result = TimesFactor * (1.00 - 0.0125 * t_pa / (1 * GlobalUnitSystem.Length.mm));
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, t_pa, Result); return Result;
        }
    }
}
