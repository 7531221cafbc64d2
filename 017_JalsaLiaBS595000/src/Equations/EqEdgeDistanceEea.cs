/*
 * Works with two candidate edge distances, e_1 and e_2. Condition tests whether e_1 is no larger
 * than e_2; CalcTrue returns e_1 and CalcFalse returns e_2, each optionally multiplied by a
 * factor. If the caller picks the branch from Condition's result, the pair yields the smaller of
 * the two distances. Nothing here links the calls, so the caller must carry Condition's outcome
 * into the branch choice. Each public method logs its step only when logging is active, so a full
 * trace shows the comparison followed by the chosen value.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using DigitConvertor = General.Core.DoubleExtension;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqEdgeDistanceEea : EqEquation
    {
        #region Condition

        /// <summary>
        /// Logs the comparison first with symbol names, then with substituted values, and then the
        /// boolean result converted with Convert.ToString.
        /// </summary>
        private static void WriteConditionToLog(double e_1, double e_2, bool Result)
        {
            AddEquationToLog(
                "{6}<={7}{3} ® {3}{8}<={9}{3} ® {3}{5}{10}{5}",
                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.Edge_Distance_End),//6
                    Nomenclature.DisplayName(Nomenclature.Edge_Distance_Side),//7
                    
                    e_1.ToSmartString(General.Core.DataType.Length,"{2}[","]{2}"),//8
                    e_2.ToSmartString(General.Core.DataType.Length,"{2}[","]{2}"),//9
                    
                    Convert.ToString(Result)
                }, 
                "", EQuationPriority.Low);
        }

        /// <summary>
        /// Logs the true branch, where the chosen distance equals e_1, multiplied by the factor
        /// when MustApplyTimesFactor says so.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double e_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.Optimum_Vertical_Edge_Distance),//6
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(Nomenclature.Edge_Distance_End),//8
                    
                    e_1.ToSmartString(General.Core.DataType.Length,"{2}[","]{2}"),//9
                    Result.ToSmartString(General.Core.DataType.Length,"{2}[","]{2}")},
                    "BCSA-JSCSC p97", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.Optimum_Vertical_Edge_Distance),//6
                    Nomenclature.DisplayName(Nomenclature.Edge_Distance_End),//7
                    
                    e_1.ToSmartString(General.Core.DataType.Length,"{2}[","]{2}"),//8
                    Result.ToSmartString(General.Core.DataType.Length,"{2}[","]{2}")},
                    "BCSA-JSCSC p97", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Mirror of WriteCalcTrueToLog for the false branch, naming the side edge distance and e_2
        /// instead of e_1.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double e_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.Optimum_Vertical_Edge_Distance),//6
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(Nomenclature.Edge_Distance_Side),//8
                    
                    e_2.ToSmartString(General.Core.DataType.Length,"{2}[","]{2}"),//9
                    Result.ToSmartString(General.Core.DataType.Length,"{2}[","]{2}")},
                    "BCSA-JSCSC p97", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.Optimum_Vertical_Edge_Distance),//6
                    Nomenclature.DisplayName(Nomenclature.Edge_Distance_Side),//7
                    
                    e_2.ToSmartString(General.Core.DataType.Length,"{2}[","]{2}"),//8
                    Result.ToSmartString(General.Core.DataType.Length,"{2}[","]{2}")},
                    "BCSA-JSCSC p97", EQuationPriority.Low);
            }
        }

        public static bool Condition(double e_1, double e_2) 
        {
            // MathEx.ZERO is added to e_2, so e_1 may exceed e_2 by up to that amount and still
            // count as true. Example: e_1=30 and e_2=35 give true, while e_1=40 and e_2=35 give
            // false.
            bool Result = e_1 <= e_2 + MathEx.ZERO;

            if (IsLogginActive()) WriteConditionToLog(e_1, e_2, Result);

            return Result;
        }
        #endregion

        #region CalcTrue

        /// <summary>
        /// True-branch value: e_1 unchanged, logged with a factor of 1.0.
        /// </summary>
        public static double CalcTrue(double e_1)
        {
            var R = e_1;

            if (IsLogginActive()) WriteCalcTrueToLog(1.00000000000, e_1, R);

            return R;
        }

        public static double CalcTrue(double TimesFactor, double e_1)
        {
            // Example: TimesFactor 1.5 and e_1=30 give 45.
            var R = TimesFactor * e_1;

            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, e_1, R);

            return R;
        }
        #endregion

        #region CalcFalse

        /// <summary>
        /// False-branch value: e_2 unchanged, logged with a factor of 1.0.
        /// </summary>
        public static double CalcFalse(double e_2)
        {
            var R = e_2;

            if (IsLogginActive()) WriteCalcFalseToLog(1.00000000000, e_2, R);

            return R;
        }

        public static double CalcFalse(double TimesFactor, double e_2)
        {
            // Example: TimesFactor 2 and e_2=35 give 70. Scaling happens after the choice, so a
            // factor never changes which candidate Condition selects.
            var R = TimesFactor * e_2;

            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, e_2, R);

            return R;
        }
        #endregion

    }
}
