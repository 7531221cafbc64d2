/*
 * Computes beta = (t_p + 2*s)/b_0 and can scale it by a factor the caller supplies. When logging
 * is active, it writes the formula with symbols and then with the substituted numbers. Both Calc
 * overloads compute first and log second, so the log shows the value being returned. Switching
 * logging off leaves the result unchanged.
 */
using ConnectionDesignFramework.Design;
using General.Data;
using General.DataRepository;
using MathExtensions;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqDesignFinPColumnWallTyingBeta : EqEquation
    {
        #region "Private Methods"

        /// <summary>
        /// The first six array entries fill placeholders {0} to {5}, so the named symbols start at
        /// {6}. Inserting or removing an entry shifts every later index in both format strings.
        /// MustApplyTimesFactor decides which variant is written, the one with the factor or the
        /// one without.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_p, double s, double b_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor)) 
                AddEquationToLog("{6} = {7} * (({8} + 2*{9})/{10}) = {7} * (({11} + 2*{12})/{13}) = {5}{14}{5}",
                                  new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(ECProperty.E101_Schema_beta),
                                        TimesFactor.ToSmartString(), Nomenclature.DisplayName(ECProperty.E101_Schema_t_p),
                                        Nomenclature.DisplayName(ECProperty.E101_Schema_s), Nomenclature.DisplayName(ECProperty.E101_Schema_b_0), t_p.ToSmartString("~math~"),
                                      s.ToSmartString("~math~"), b_0.ToSmartString("~math~"), Result.ToSmartString()}, "SCI P358 p.134",EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = ({7} + 2*{8})/{9} = ({10} + 2*{11})/{12} = {5}{13}{5}",
                                  new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(ECProperty.E101_Schema_beta),
                                        Nomenclature.DisplayName(ECProperty.E101_Schema_t_p),
                                        Nomenclature.DisplayName(ECProperty.E101_Schema_s), Nomenclature.DisplayName(ECProperty.E101_Schema_b_0), t_p.ToSmartString("~math~"),
                                      s.ToSmartString("~math~"), b_0.ToSmartString("~math~"), Result.ToSmartString()}, "SCI P358 p.134", EQuationPriority.Medium);
        }

        #endregion

        #region "Public Methods"

        public static double Calc(double TimesFactor, double t_p, double s, double b_0)
        {
            // This is plain double arithmetic. For t_p = 10, s = 6 and b_0 = 200 it gives (10 +
            // 12)/200 = 0.11. If b_0 = 0 the result is infinity, or NaN when t_p + 2*s is also 0;
            // nothing throws.
            double Result = TimesFactor * ((t_p + 2 * s) / b_0);
            if (IsLogginActive()) WriteToLog(TimesFactor, t_p, s, b_0, Result);
            return Result;
        }

        public static double Calc(double t_p, double s, double b_0)
        {
            double Result = (t_p + 2 * s) / b_0;
            if (IsLogginActive()) WriteToLog(1, t_p, s, b_0, Result);
            return Result;
        }

        #endregion
    }
}
