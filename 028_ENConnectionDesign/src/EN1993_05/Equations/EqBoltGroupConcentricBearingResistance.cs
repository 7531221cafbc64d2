/*
 * Computes the bearing resistance of a concentrically loaded bolt group as n bolts times the
 * per-bolt resistance F_bRd, with an optional factor on the product. Both Calc overloads compute
 * the result before any logging, so the returned value does not depend on whether IsLogginActive
 * reports true. When it does, WriteToLog records the formula, the substituted values and the
 * result with medium priority and a table reference.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBoltGroupConcentricBearingResistance : EqEquation
    {
        #region Private methods

        private static void WriteToLog(double TimesFactor, int n, double F_bRd, double Result)
        {
            // MustApplyTimesFactor decides only whether the factor appears in the logged formula;
            // the computed result is unaffected.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                         new string[]
                          {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                              Nomenclature.DisplayName(Symbol.numberOfBearingBolts),
                              TimesFactor.ToSmartString(DataType.Integer),
                              Nomenclature.DisplayName(Symbol.designBearingBoltResistanceEP),
                              Nomenclature.DisplayName(Symbol.n),
                              Convert.ToString(n),
                              F_bRd.ToSmartString(DataType.ForceResult, "{2}[", "]{2}"),
                              Result.ToSmartString(DataType.ForceResult, "{2}[", "]{2}")
                          }, "pt. 1-8 Table 3.4",
                               EQuationPriority.Medium);
            }
            else
            {
                // Without the factor entry the placeholders shift down by one: {9} is n, {10} is
                // F_bRd and {11} is the result.
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                         new string[]
                          {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                              Nomenclature.DisplayName(Symbol.numberOfBearingBolts),
                              Nomenclature.DisplayName(Symbol.designBearingBoltResistanceEP),
                              Nomenclature.DisplayName(Symbol.n),
                              Convert.ToString(n),
                              F_bRd.ToSmartString(DataType.ForceResult, "{2}[", "]{2}"),
                              Result.ToSmartString(DataType.ForceResult, "{2}[", "]{2}")
                          }, "pt. 1-8 Table 3.4",
                               EQuationPriority.Medium);
            }
        }

        #endregion

        #region Public methods

        public static double Calc(double TimesFactor, int n, double F_bRd)
        {
            // Example: factor 2, n 4, F_bRd 50 gives 2*(4*50) = 400.
            double Result = TimesFactor * (n * F_bRd);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, n, F_bRd, Result);
            }
            return Result;
        }

        public static double Calc(int n, double F_bRd)
        {
            // A zero or negative n is not rejected and gives a zero or negative resistance.
            double Result = n * F_bRd;
            if (IsLogginActive())
            {
                WriteToLog(1, n, F_bRd, Result);
            }
            return Result;
        }

        #endregion
    }
}
