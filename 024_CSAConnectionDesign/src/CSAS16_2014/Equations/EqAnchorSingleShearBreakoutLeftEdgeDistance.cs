/*
 * Works out the left edge distance used for shear breakout of the loaded edge, either keeping the
 * given distance or replacing it with 1.5*c_a1. Condition tests whether c_a2Left falls below
 * 1.5*c_a1. A caller that then uses CalcTrue on a true result and CalcFalse on a false one gets,
 * in effect, the smaller of c_a2Left and 1.5*c_a1. Each public method computes its value first and
 * writes to the equation log only when logging is active, so results are the same with or without
 * logging. The overloads without TimesFactor pass 1.0 to the log writers.
 */
using System;
using System.Linq;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// This class provides methods to calculate the left edge distance used for the
    /// shear breakout of the loaded edge, if applicable.
    /// Context is provided in Clause D.7.2.1
    /// </summary>
    public class EqAnchorSingleShearBreakoutLeftEdgeDistance
        : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// Logs the comparison twice, once with display names and once with formatted distances,
        /// and then the boolean outcome. It passes an empty clause reference, while the calculation
        /// logs cite Cl. D.7.2.1.
        /// </summary>
        private static void WriteConditionToLog(double c_a2Left, double c_a1, bool Result)
        {
            // The first six strings fill placeholders {0} to {5}, both in the template and in the
            // wrappers handed to ToSmartString. Symbol names and values start at {6}.
            ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6}<1.5*{7}{3} ® {3}{8}<1.5*{9}{3} ® {3}{5}{10}{5}", new string[]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureAnchors.DisplayName(14),
                NomenclatureAnchors.DisplayName(9),
                General.Core.DoubleExtension.ToSmartString(c_a2Left, General.Core.DataType.Distance3, "{2}[", "]{2}"),
                General.Core.DoubleExtension.ToSmartString(c_a1, General.Core.DataType.Distance3, "{2}[", "]{2}"),
                Convert.ToString(Result)
            }, "", ConnectionDesignFramework.Design.EQuationPriority.Low);
        }

        private static void WriteCalcTrueToLog(double TimesFactor, double c_a2Left, double Result)
        {
            // MustApplyTimesFactor chooses between the factored form, which shows the factor on
            // both sides, and the plain form. The early return below keeps both forms from being
            // logged.
            if (ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureAnchors.DisplayName(14),
                    General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.Number),
                    NomenclatureAnchors.DisplayName(14),
                    General.Core.DoubleExtension.ToSmartString(c_a2Left, General.Core.DataType.Distance3, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Distance3, "{2}[", "]{2}")
                }, "Cl. D.7.2.1", ConnectionDesignFramework.Design.EQuationPriority.Low);
                return;
            }
            // In the plain form the symbol is set equal to itself and then to the result, because
            // without a factor the value is the edge distance unchanged.
            ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} = {5}{9}{5}", new string[]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureAnchors.DisplayName(14),
                NomenclatureAnchors.DisplayName(14),
                General.Core.DoubleExtension.ToSmartString(c_a2Left, General.Core.DataType.Distance3, "{2}[", "]{2}"),
                General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Distance3, "{2}[", "]{2}")
            }, "Cl. D.7.2.1", ConnectionDesignFramework.Design.EQuationPriority.Low);
        }

        private static void WriteCalcFalseToLog(double TimesFactor, double c_a1, double Result)
        {
            if (ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Factored form of the capped value, written as factor times 1.5 times c_a1.
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * (1.5*{8}) = {7} * (1.5*{9}) = {5}{10}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureAnchors.DisplayName(14),
                    General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.Number),
                    NomenclatureAnchors.DisplayName(9),
                    General.Core.DoubleExtension.ToSmartString(c_a1, General.Core.DataType.Distance3, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Distance3, "{2}[", "]{2}")
                }, "Cl. D.7.2.1", ConnectionDesignFramework.Design.EQuationPriority.Low);
                return;
            }
            ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = 1.5*{7} = 1.5*{8} = {5}{9}{5}", new string[]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureAnchors.DisplayName(14),
                NomenclatureAnchors.DisplayName(9),
                General.Core.DoubleExtension.ToSmartString(c_a1, General.Core.DataType.Distance3, "{2}[", "]{2}"),
                General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Distance3, "{2}[", "]{2}")
            }, "Cl. D.7.2.1", ConnectionDesignFramework.Design.EQuationPriority.Low);
        }

        /// <summary>
        /// Calculates if applicable based on Clause D.7.2.1.
        /// </summary>
        /// <param name="c_a2Left">Edge distance to the left [m]</param>
        /// <param name="c_a1">Distance from free edge to center of anchor perpendicular to edge direction [m]</param>
        /// <returns>True when c_a2Left&lt;1.5*c_a1</returns>
        public static bool Condition(double c_a2Left, double c_a1)
        {
            // MathEx.ZERO is subtracted as a tolerance, so a distance equal to 1.5*c_a1, or less
            // than ZERO below it, counts as false and leads to the cap. Example: c_a2Left = 100
            // and c_a1 = 80 give 1.5*80 = 120, and 100 < 120 - ZERO holds whenever ZERO is under
            // 20.
            bool flag = c_a2Left < 1.5*c_a1 - MathExtensions.MathEx.ZERO;
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqAnchorSingleShearBreakoutLeftEdgeDistance.WriteConditionToLog(c_a2Left, c_a1, flag);
            }
            return flag;
        }

        public static double CalcTrue(double c_a2Left)
        {
            // Keeps the actual left edge distance, for the case where Condition is true.
            double result = c_a2Left;
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqAnchorSingleShearBreakoutLeftEdgeDistance.WriteCalcTrueToLog(1.0, c_a2Left, result);
            }
            return result;
        }

        public static double CalcTrue(double TimesFactor, double c_a2Left)
        {
            // Scales the uncapped distance by the factor; TimesFactor = 0.5 with c_a2Left = 100
            // gives 50.
            double num = TimesFactor * c_a2Left;
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqAnchorSingleShearBreakoutLeftEdgeDistance.WriteCalcTrueToLog(TimesFactor, c_a2Left, num);
            }
            return num;
        }

        /// <param name="c_a1">​Distance from free edge to center of anchor perpendicular to edge direction [m]</param>
        /// <returns>1.5*c_a1 [m]​​</returns>
        public static double CalcFalse(double c_a1)
        {
            // Caps the distance at 1.5*c_a1, for the case where Condition is false; c_a1 = 80
            // gives 120.
            double num = 1.5*c_a1;
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqAnchorSingleShearBreakoutLeftEdgeDistance.WriteCalcFalseToLog(1.0, c_a1, num);
            }
            return num;
        }

        public static double CalcFalse(double TimesFactor, double c_a1)
        {
            // The factor applies to the capped value: TimesFactor = 2 with c_a1 = 80 gives
            // 2*1.5*80 = 240.
            double num = TimesFactor * 1.5  * c_a1;
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqAnchorSingleShearBreakoutLeftEdgeDistance.WriteCalcFalseToLog(TimesFactor, c_a1, num);
            }
            return num;
        }
    }
}
