/*
 * Returns the fixed kappa factor 0.6, optionally scaled, and logs it under the k symbol when
 * logging is active. The LTB resistance step divides M_bd by a kappa value it receives and logs
 * that kappa under the same symbol.
 */
using ConnectionDesignFramework.Design;
using General.Data;
using General.DataRepository;
using MathExtensions;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqDesignFinPlateLTBKappaFactor : EqEquation
    {
        #region "Private Methods"

        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.6) = {7} * (0.6) = {5}{8}{5}",
                                  new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(ECProperty.E101_Schema_k), TimesFactor.ToSmartString(), Result.ToSmartString() }, "SCI P358 p.119", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 0.6", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(ECProperty.E101_Schema_k) }, "SCI P358 p.119", EQuationPriority.Medium);
        }

        #endregion

        #region "Public Methods"

        public static double Calc(double TimesFactor)
        {
            // With factor 2 this returns 1.2. The 0.6 here and the 0.6 in both log strings are
            // separate literals, so changing one means changing all three.
            double Result = TimesFactor * 0.6;
            if (IsLogginActive()) WriteToLog(TimesFactor, Result);
            return Result;
        }

        public static double Calc()
        {
            double Result = 0.6;
            if (IsLogginActive()) WriteToLog(1, Result);
            return Result;
        }

        #endregion
    }
}
