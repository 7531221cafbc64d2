/*
 * Computes the shear resistance of a concentrically loaded bolt group as the bolt count n times
 * the per-bolt shear resistance F_vRd, optionally multiplied by a factor. It follows the same
 * pattern as the bearing equations above. Each Calc overload calculates the result, then calls
 * WriteToLog only if IsLogginActive reports true, recording the symbolic formula, the substituted
 * numbers and the result. The overload without a factor forwards 1 as the factor.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBoltGroupConcentricShearResistance : EqEquation
    {
        #region Private methods

        private static void WriteToLog(double TimesFactor, int n, double F_vRd, double Result)
        {
            // When MustApplyTimesFactor accepts the factor, its value fills {7} in both the
            // symbolic part and the numeric part of the template.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                         new string[]
                          {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                              Nomenclature.DisplayName(Symbol.numberOfBearingBolts),
                              TimesFactor.ToSmartString(DataType.Integer),
                              Nomenclature.DisplayName(Symbol.designBearingBoltResistanceEP),
                              Nomenclature.DisplayName(Symbol.numberOfBolts),
                              Convert.ToString(n),
                              F_vRd.ToSmartString(DataType.ForceResult, "{2}[", "]{2}"),
                              Result.ToSmartString(DataType.ForceResult, "{2}[", "]{2}")
                          }, "pt. 1-8 Table 3.4",
                               EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                         new string[]
                          {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                              Nomenclature.DisplayName(Symbol.numberOfBearingBolts),
                              Nomenclature.DisplayName(Symbol.designBearingBoltResistanceEP),
                              Nomenclature.DisplayName(Symbol.numberOfBolts),
                              Convert.ToString(n),
                              F_vRd.ToSmartString(DataType.ForceResult, "{2}[", "]{2}"),
                              Result.ToSmartString(DataType.ForceResult, "{2}[", "]{2}")
                          }, "pt. 1-8 Table 3.4",
                               EQuationPriority.Medium);
            }
        }

        #endregion

        #region Public methods

        public static double Calc(double TimesFactor, int n, double F_vRd)
        {
            // n is promoted to double before the product, and the factor is applied after it.
            // Example: n 6 and F_vRd 45 give 270, or 540 with factor 2.
            double Result = TimesFactor * (n * F_vRd);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, n, F_vRd, Result);
            }
            return Result;
        }

        public static double Calc(int n, double F_vRd)
        {
            // n = 0 is not rejected and gives 0; the log call still runs with factor 1 if logging
            // is active.
            double Result = n * F_vRd;
            if (IsLogginActive())
            {
                WriteToLog(1, n, F_vRd, Result);
            }
            return Result;
        }

        #endregion
    }
}
