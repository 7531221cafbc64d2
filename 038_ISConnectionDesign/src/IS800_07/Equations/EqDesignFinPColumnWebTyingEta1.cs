/*
 * Computes eta_1 = h_p/d_c, the column-web counterpart of the wall eta step, with an optional
 * factor. It logs the formula and values when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Data;
using General.DataRepository;
using MathExtensions;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqDesignFinPColumnWebTyingEta1 : EqEquation
    {
        #region "Private Methods"

        private static void WriteToLog(double TimesFactor, double h_p, double d_c, double Result)
        {
            // With a factor, the entry reads symbol = factor * (h_p/d_c) twice, first in symbols
            // and then in numbers. Without a factor that entry is absent, so every later value
            // index drops by one.
            if (MustApplyTimesFactor(TimesFactor)) 
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                                  new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(ECProperty.E101_Schema_eta_1),
                                        TimesFactor.ToSmartString(), Nomenclature.DisplayName(ECProperty.E101_Schema_h_p), Nomenclature.DisplayName(ECProperty.E101_Schema_d_c), h_p.ToSmartString("~math~"), d_c.ToSmartString("~math~"), Result.ToSmartString()}, "SCI P358 p.133",EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(ECProperty.E101_Schema_eta_1),
                                        Nomenclature.DisplayName(ECProperty.E101_Schema_h_p), Nomenclature.DisplayName(ECProperty.E101_Schema_d_c), h_p.ToSmartString("~math~"), d_c.ToSmartString("~math~"), Result.ToSmartString()}, "SCI P358 p.133", EQuationPriority.Medium);
        }

        #endregion

        #region "Public Methods"

        public static double Calc(double TimesFactor, double h_p, double d_c)
        {
            // For h_p = 230 and d_c = 160, eta_1 ≈ 1.44. d_c = 0 returns infinity or NaN.
            double Result = TimesFactor * ( h_p / d_c );
            if (IsLogginActive()) WriteToLog(TimesFactor, h_p, d_c, Result);
            return Result;
        }

        public static double Calc(double h_p, double d_c)
        {
            // Passing 1 to WriteToLog lets this overload share the logger; the result itself is
            // not multiplied.
            double Result =  h_p / d_c ;
            if (IsLogginActive()) WriteToLog(1, h_p, d_c, Result);
            return Result;
        }

        #endregion
    }
}
