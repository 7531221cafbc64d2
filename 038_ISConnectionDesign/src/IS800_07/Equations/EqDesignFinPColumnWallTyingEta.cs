/*
 * Computes eta = h_p/b_0, optionally multiplied by a factor, and logs the formula and values when
 * logging is active. It has the same compute-then-log shape and placeholder layout as the beta
 * calculation beside it, with b_0 as the shared denominator.
 */
using ConnectionDesignFramework.Design;
using General.Data;
using General.DataRepository;
using MathExtensions;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqDesignFinPColumnWallTyingEta : EqEquation
    {
        #region "Private Methods"

        private static void WriteToLog(double TimesFactor, double h_p, double b_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor)) 
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                                  new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(ECProperty.E101_Schema_eta),
                                        TimesFactor.ToSmartString(), Nomenclature.DisplayName(ECProperty.E101_Schema_h_p), Nomenclature.DisplayName(ECProperty.E101_Schema_b_0), h_p.ToSmartString("~math~"), b_0.ToSmartString("~math~"), Result.ToSmartString()}, "SCI P358 p.134",EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(ECProperty.E101_Schema_eta),
                                        Nomenclature.DisplayName(ECProperty.E101_Schema_h_p), Nomenclature.DisplayName(ECProperty.E101_Schema_b_0), h_p.ToSmartString("~math~"), b_0.ToSmartString("~math~"), Result.ToSmartString()}, "SCI P358 p.134", EQuationPriority.Medium);
        }

        #endregion

        #region "Public Methods"

        public static double Calc(double TimesFactor, double h_p, double b_0)
        {
            // For h_p = 230 and b_0 = 200, eta = 1.15. A zero b_0 gives infinity or NaN instead of
            // an exception.
            double Result = TimesFactor * ( h_p / b_0 );
            if (IsLogginActive()) WriteToLog(TimesFactor, h_p, b_0, Result);
            return Result;
        }

        public static double Calc(double h_p, double b_0)
        {
            double Result =  h_p / b_0 ;
            // The factor-free overload passes 1 to WriteToLog so that one logger serves both
            // overloads. MustApplyTimesFactor then decides which layout is written.
            if (IsLogginActive()) WriteToLog(1, h_p, b_0, Result);
            return Result;
        }

        #endregion
    }
}
