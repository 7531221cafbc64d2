/*
 * Works out the long-joint reduction factor for bolts. Condition tests whether the joint length
 * L_j exceeds fifteen bolt diameters, and the caller then uses CalcTrue for the reduced factor or
 * CalcFalse for 1. The reduced factor is 1.075 - L_j/(200d), clamped to the range 0.75 to 1.0. Its
 * result carries the nomenclature entry that the grip-length, shear and slip equations take as
 * beta_Lf. The log is written only when IsLogginActive is true, and the TimesFactor overloads
 * scale the result.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqBoltLongJointReductionFactor : EqEquation
    {
        private static void WriteConditionToLog(double L_j, double d, bool Result)
        {
            AddEquationToLog("{6}>15.0*{7}{3} ® {3}{8}>15.0*{9}{3} ® {3}{5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                , Nomenclature.DisplayName(191), Nomenclature.DisplayName(72), L_j.ToSmartString(DataType.Distance, "{2}[", "]{2}"), d.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Convert.ToString(Result) }
               , Priority: EQuationPriority.Medium
               );
        }

        /// <summary>
        /// Logs the clamped expression twice, first with symbols and then with L_j and d
        /// substituted, under clause 10.3.3.1.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double L_j, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Max(Min(1.075 - {8}/(200.0*{9}), 1.0), 0.75)) = {7} * (Max(Min(1.075 - {10}/(200.0*{11}), 1.0), 0.75)) = {5}{12}{5}"
                  , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  Nomenclature.DisplayName(60), TimesFactor.ToSmartString(), Nomenclature.DisplayName(191), Nomenclature.DisplayName(72), L_j.ToSmartString(DataType.Distance, "{2}[", "]{2}"), d.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString() }
                  , Priority: EQuationPriority.Medium,
                    Reference: "Cl. 10.3.3.1"
                  );
            }
            else
            {
                AddEquationToLog("{6} = Max(Min(1.075 - {7}/(200.0*{8}), 1.0), 0.75) = Max(Min(1.075 - {9}/(200.0*{10}), 1.0), 0.75) = {5}{11}{5}"
                 , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                  Nomenclature.DisplayName(60), Nomenclature.DisplayName(191), Nomenclature.DisplayName(72), L_j.ToSmartString(DataType.Distance, "{2}[", "]{2}"), d.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString() }
                 , Priority: EQuationPriority.Medium,
                    Reference: "Cl. 10.3.3.1"
                 );
            }
        }

        /// <summary>
        /// Handles the factor the same way as WriteCalcTrueToLog but shows the constant 1.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}"
                   , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                   , Nomenclature.DisplayName(60), TimesFactor.ToSmartString(), Result.ToSmartString() }
                    , Priority: EQuationPriority.Medium,
                    Reference: "Cl. 10.3.3.1"
                   );
            }
            else
            {
                AddEquationToLog("{6} = 1"
                  , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                  , Nomenclature.DisplayName(60) }
                   , Priority: EQuationPriority.Medium,
                    Reference: "Cl. 10.3.3.1"
                  );
            }
        }

        public static bool Condition(double L_j, double d)
        {
            // Adding MathEx.ZERO means L_j must exceed 15*d by more than that margin, so an L_j
            // equal to 15*d gives false and a factor of 1. With d = 20, L_j = 400 exceeds 300 and
            // gives true.
            bool Result = L_j > 15 * d + MathEx.ZERO;
            if (IsLogginActive()) WriteConditionToLog(L_j, d, Result); return Result;
        }

        public static double CalcTrue(double L_j, double d)
        {
            // Min caps the value at 1.0 and Max floors it at 0.75. Example: L_j = 400 and d = 20
            // give 1.075 - 400/4000 = 0.975. L_j = 8000 gives 1.075 - 2 = -0.925, which is raised
            // to 0.75.
            double Result = MathEx.Max(MathEx.Min(1.075 - L_j / (200.0 * d), 1.0), 0.75);
            if (IsLogginActive()) WriteCalcTrueToLog(1, L_j, d, Result); return Result;
        }
        public static double CalcTrue(double TimesFactor, double L_j, double d)
        {
            double Result = TimesFactor * MathEx.Max(MathEx.Min(1.075 - L_j / (200.0 * d), 1.0), 0.75);
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, L_j, d, Result); return Result;
        }

        /// <summary>
        /// Used when Condition is false, so a short joint takes no reduction.
        /// </summary>
        public static double CalcFalse()
        {
            double Result = 1.00;
            if (IsLogginActive()) WriteCalcFalseToLog(1, Result); return Result;
        }
        public static double CalcFalse(double TimesFactor)
        {
            double Result = TimesFactor * (1.00);
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, Result); return Result;
        }
    }
}
