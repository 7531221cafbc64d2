/*
 * Computes a bolt group's bearing resistance as the bolt count times the single-bolt resistance,
 * optionally scaled by a factor. Each Calc overload computes the result first. Only if
 * IsLogginActive reports true does it pass the inputs and result to WriteToLog, which formats an
 * equation record through the base class. The overload without a factor passes 1 as the factor.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using System;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBoltGroupBearingResistanceEP : EqEquation
    {
        #region Private methods

        private static void WriteToLog(double TimesFactor, int n, double F_bRd, double Result)
        {
            // MustApplyTimesFactor picks the template: with the factor it shows around the
            // product, otherwise it is left out; the returned result is the same either way.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Entries 0 to 5 are fixed tokens that fill placeholders {0} to {5}, and the
                // result is wrapped in {5} on both sides. The integer 1 stands where the other
                // equations pass a reference text.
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
                          }, 1,
                               EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                         new string[]
                          {"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                              Nomenclature.DisplayName(Symbol.numberOfBearingBolts),
                              Nomenclature.DisplayName(Symbol.designBearingBoltResistanceEP),
                              Nomenclature.DisplayName(Symbol.n),
                              Convert.ToString(n),
                              F_bRd.ToSmartString(DataType.ForceResult, "{2}[", "]{2}"),
                              Result.ToSmartString(DataType.ForceResult, "{2}[", "]{2}")
                          }, 1,
                               EQuationPriority.Medium);
            }
        }

        #endregion

        #region Public methods

        public static double Calc(double TimesFactor, int n, double F_bRd)
        {
            // n is promoted to double before the multiplication. Example: TimesFactor 2, n 4,
            // F_bRd 30 gives 2*(4*30) = 240, and n = 0 gives 0.
            double Result = TimesFactor * (n * F_bRd);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, n, F_bRd, Result);
            }
            return Result;
        }

        public static double Calc(int n, double F_bRd)
        {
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
