/*
 * Computes the net tension area of a flange plate as plate thickness times a net width, and
 * chooses between two width expressions with a spacing test. Callers first call Condition(p_2,
 * e_2), then call CalcTrue when it returns true or CalcFalse when it returns false. The class
 * itself does not link these calls. Each calculation returns its value whether or not logging is
 * on. Only when IsLogginActive() holds does it write the matching symbolic and numeric equation
 * through AddEquationToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFlangePlateNetTensionArea : EqEquation
    {
        /// <summary>
        /// Logs the test as the symbolic inequality, then its numeric form and the boolean result.
        /// Placeholders {6} to {10} take the array elements after the six fixed markers in array
        /// order, so reordering the array changes the printed text.
        /// </summary>
        private static void WriteConditionToLog(double p_2, double e_2, bool Result)
        {
            AddEquationToLog("{6}<2.0*{7}{3} ® {3}{8}<2.0*{9}{3} ® {3}{5}{10}{5}", new string[]
            {
            "~*s~",
            "~*S~",
            "~Unit1~",
            "~symbol~",
            "~*I~",
            "~*B~",
            Nomenclature.DisplayName(409),
            Nomenclature.DisplayName(119),
            p_2.ToSmartString(DataType.Length),
            e_2.ToSmartString(DataType.Length),
            Convert.ToString(Result)
            }, "", EQuationPriority.High);
        }
        private static void WriteCalcTrueToLog(double TimesFactor, double t_p, double p_2, double d_0, double Result)
        {
            // Overloads without a factor pass 1.0, so MustApplyTimesFactor decides whether the
            // factor is printed, not the public overload that was used. The early return keeps
            // both forms from being logged.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*({9} - {10})) = {7} * ({11}*({12} - {13})) = {5}{14}{5}", new string[]
                {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                Nomenclature.DisplayName(6),
                TimesFactor.ToSmartString(DataType.Number),
                Nomenclature.DisplayName(460),
                Nomenclature.DisplayName(409),
                Nomenclature.DisplayName(94),
                t_p.ToSmartString(DataType.Length),
                p_2.ToSmartString(DataType.Length),
                d_0.ToSmartString(DataType.Length),
                Result.ToSmartString(DataType.Area)
                }, @"SCI P358 p.188", EQuationPriority.High);
                return;
            }
            AddEquationToLog("{6} = {7}*({8} - {9}) = {10}*({11} - {12}) = {5}{13}{5}", new string[]
            {
            "~*s~",
            "~*S~",
            "~Unit1~",
            "~symbol~",
            "~*I~",
            "~*B~",
            Nomenclature.DisplayName(6),
            Nomenclature.DisplayName(460),
            Nomenclature.DisplayName(409),
            Nomenclature.DisplayName(94),
            t_p.ToSmartString(DataType.Length),
            p_2.ToSmartString(DataType.Length),
            d_0.ToSmartString(DataType.Length),
            Result.ToSmartString(DataType.Area)
            }, @"SCI P358 p.188", EQuationPriority.High);
        }
        /// <summary>
        /// Mirrors WriteCalcTrueToLog with 2.0 times the edge value in place of the spacing, so the
        /// printed expression matches CalcFalse.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double t_p, double e_2, double d_0, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*(2.0*{9} - {10})) = {7} * ({11}*(2.0*{12} - {13})) = {5}{14}{5}", new string[]
                {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                Nomenclature.DisplayName(6),
                TimesFactor.ToSmartString(DataType.Number),
                Nomenclature.DisplayName(460),
                Nomenclature.DisplayName(119),
                Nomenclature.DisplayName(94),
                t_p.ToSmartString(DataType.Length),
                e_2.ToSmartString(DataType.Length),
                d_0.ToSmartString(DataType.Length),
                Result.ToSmartString(DataType.Area)
                }, @"SCI P358 p.188", EQuationPriority.High);
                return;
            }
            AddEquationToLog("{6} = {7}*(2.0*{8} - {9}) = {10}*(2.0*{11} - {12}) = {5}{13}{5}", new string[]
            {
            "~*s~",
            "~*S~",
            "~Unit1~",
            "~symbol~",
            "~*I~",
            "~*B~",
            Nomenclature.DisplayName(6),
            Nomenclature.DisplayName(460),
            Nomenclature.DisplayName(119),
            Nomenclature.DisplayName(94),
            t_p.ToSmartString(DataType.Length),
            e_2.ToSmartString(DataType.Length),
            d_0.ToSmartString(DataType.Length),
            Result.ToSmartString(DataType.Area)
            }, @"SCI P358 p.188", EQuationPriority.High);
        }

        public static bool Condition(double p_2, double e_2)
        {
            // Subtracting MathEx.ZERO makes a spacing equal to twice the edge distance, within
            // that tolerance, count as false. Example: p_2 = 60 and e_2 = 30 give 60 < 60 - ZERO,
            // which is false, so the 2.0*e_2 width applies; p_2 = 50 gives true. Either way, the
            // smaller of p_2 and 2.0*e_2 becomes the gross width.
            bool isTrue = p_2 < 2.0 * e_2 - MathExtensions.MathEx.ZERO;
            if (IsLogginActive())
            WriteConditionToLog(p_2, e_2, isTrue);
            return isTrue;
        }
        public static double CalcTrue(double t_p, double p_2, double d_0)
        {
            // Example: t_p = 10, p_2 = 50 and d_0 = 22 give 10*(50 - 22) = 280. Nothing clamps the
            // result, so a d_0 larger than p_2 returns a negative area.
            double result = t_p * (p_2 - d_0);
            
            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, t_p, p_2, d_0, result);
            return result;
        }
        public static double CalcTrue(double TimesFactor, double t_p, double p_2, double d_0)
        {
            // The factor scales the whole product, so passing 1.0 gives the same value as the
            // three-argument overload.
            double result = TimesFactor * t_p * (p_2 - d_0);

            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, t_p, p_2, d_0, result);
            return result;
        }
        public static double CalcFalse(double t_p, double e_2, double d_0)
        {
            // Example: t_p = 10, e_2 = 30 and d_0 = 22 give 10*(2*30 - 22) = 10*38 = 380.
            double result = t_p * (2.0 * e_2 - d_0);

            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, t_p, e_2, d_0, result);
            return result;
        }
        public static double CalcFalse(double TimesFactor, double t_p, double e_2, double d_0)
        {
            double result = TimesFactor * t_p * (2.0 * e_2 - d_0);

            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, t_p, e_2, d_0, result);
            return result;
        }
    }
}
