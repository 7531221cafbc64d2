/*
 * Finds the fin plate moment resistance M_Rd in two steps. Condition compares z_p with t_p/0.15
 * and returns a bool, and the caller then picks CalcTrue or CalcFalse from it. Nothing here links
 * the two calls, so the caller must keep that order and call the matching branch. Each method logs
 * its own entry when logging is active, so the log shows a condition line followed by a result
 * line.
 */
using ConnectionDesignFramework.Design;
using General.Data;
using General.DataRepository;
using MathExtensions;
using System;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
   /// <summary>
   /// Fin plate lateral-torsional buckling resistance with two cases chosen by Condition. When
   /// Condition holds, M_Rd = Min(M_bd/kappa, M_cd); otherwise M_Rd = M_cd. Its log entries use
   /// EQuationPriority.High, unlike the other steps here.
   /// </summary>
   public class EqDesignFinPlateLTBResistance : EqEquation
    {
        #region "Private Methods"

        /// <summary>
        /// The entry prints the test twice, in symbols and then in numbers, followed by the bool.
        /// Convert.ToString turns the bool into True or False. The entry has an empty reference
        /// string.
        /// </summary>
        private static void WriteConditionToLog(double z_p, double t_p, bool Result)
        {
            AddEquationToLog("{6}>{7}/0.15{3} ® {3}{8}>{9}/0.15{3} ® {3}{5}{10}{5}",
                                  new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(ECProperty.E101_Schema_z_p), Nomenclature.DisplayName(ECProperty.E101_Schema_t_p), z_p.ToSmartString("~math~"), t_p.ToSmartString("~math~"),Convert.ToString(Result)}, "", EQuationPriority.High);
        }
        /// <summary>
        /// kappa is shown under the k symbol with default formatting, while both moments and the
        /// result use the math24 format.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double M_bd, double kappa, double M_cd, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min({8}/{9}, {10})) = {7} * (Min({11}/{12}, {13})) = {5}{14}{5}",
                                  new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(ECProperty.E101_Schema_M_Rd),
                                        TimesFactor.ToSmartString(), Nomenclature.DisplayName(ECProperty.E101_Schema_M_bd),
                                        Nomenclature.DisplayName(ECProperty.E101_Schema_k), Nomenclature.DisplayName(ECProperty.E101_Schema_M_cd), M_bd.ToSmartString("~math24~"),
                                      kappa.ToSmartString(), M_cd.ToSmartString("~math24~"), Result.ToSmartString("~math24~")}, "SCI P358 p.119",EQuationPriority.High);
            else
                AddEquationToLog("{6} = Min({7}/{8}, {9}) = Min({10}/{11}, {12}) = {5}{13}{5}",
                                  new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(ECProperty.E101_Schema_M_Rd),
                                        Nomenclature.DisplayName(ECProperty.E101_Schema_M_bd),
                                        Nomenclature.DisplayName(ECProperty.E101_Schema_k), Nomenclature.DisplayName(ECProperty.E101_Schema_M_cd), M_bd.ToSmartString("~math24~"),
                                      kappa.ToSmartString(), M_cd.ToSmartString("~math24~"), Result.ToSmartString("~math24~")}, "SCI P358 p.119",EQuationPriority.High);
        }

        /// <summary>
        /// The factor variant shows factor * (M_cd) in symbols and then in numbers. The plain
        /// variant states that M_Rd equals M_cd and shows the result.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double M_cd, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                                  new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(ECProperty.E101_Schema_M_Rd),
                                        TimesFactor.ToSmartString(),Nomenclature.DisplayName(ECProperty.E101_Schema_M_cd), M_cd.ToSmartString("~math24~"), Result.ToSmartString("~math24~")}, "SCI P358 p.119",EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                               new[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(ECProperty.E101_Schema_M_Rd),
                                        Nomenclature.DisplayName(ECProperty.E101_Schema_M_cd), M_cd.ToSmartString("~math24~"), Result.ToSmartString("~math24~")}, "SCI P358 p.119",EQuationPriority.High);
        }
        #endregion
        #region "Public Methods"

        /// <summary>
        /// For t_p = 10 the base bound is 10/0.15 ≈ 66.7. MathEx.ZERO is added to it before the
        /// strict &gt; test. With t_p = 0 the test reduces to z_p &gt; MathEx.ZERO.
        /// </summary>
        public static bool Condition(double z_p, double t_p)
        {
            bool Result = z_p > t_p / 0.15 + MathEx.ZERO;
            if (IsLogginActive()) WriteConditionToLog(z_p, t_p, Result);
            return Result;
        }

        public static double CalcTrue(double M_bd, double kappa, double M_cd)
        {
            // Takes the smaller of M_bd/kappa and M_cd. With M_bd = 30, kappa = 0.6 and M_cd = 40
            // it returns Min(50, 40) = 40. kappa = 0 makes the quotient infinite, or NaN when M_bd
            // is also 0, before Min is applied.
            double Result = MathEx.Min(M_bd / kappa, M_cd);
            if (IsLogginActive()) WriteCalcTrueToLog(1, M_bd, kappa, M_cd, Result);
            return Result;
        }
        public static double CalcTrue(double TimesFactor, double M_bd, double kappa, double M_cd)
        {
            // The factor multiplies the chosen minimum, not each operand; factor 2 on the example
            // above gives 80.
            double Result = TimesFactor * MathEx.Min(M_bd / kappa, M_cd);
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, M_bd, kappa, M_cd, Result);
            return Result;
        }

        public static double CalcFalse(double M_cd)
        {
            // M_cd is returned unchanged; this branch never reads M_bd or kappa.
            double Result = M_cd;
            if (IsLogginActive()) WriteCalcFalseToLog(1, M_cd, Result);
            return Result;
        }

        public static double CalcFalse(double TimesFactor, double M_cd)
        {
            // Scales M_cd directly; for example, factor 1.5 on M_cd = 40 gives 60.
            double Result = TimesFactor * M_cd;
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, M_cd, Result);
            return Result;
        }

        #endregion
    }
}
