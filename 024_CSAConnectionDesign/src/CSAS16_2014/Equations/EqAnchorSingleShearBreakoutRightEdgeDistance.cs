/*
 * Works out the right edge distance for shear breakout of the loaded edge, mirroring the left-edge
 * calculation with the right-edge symbol in every log line. Condition reports whether c_a2Right is
 * below 1.5*c_a1. Choosing CalcTrue on true and CalcFalse on false keeps the actual distance when
 * it is smaller, and otherwise caps it at 1.5*c_a1. Every public method finishes its arithmetic
 * before checking whether logging is active, and the overloads without a factor log with 1.0.
 */
using System;
using System.Linq;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqAnchorSingleShearBreakoutRightEdgeDistance
        : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// Records the test symbolically, then with numbers, then its boolean result. No clause
        /// reference is attached to this entry.
        /// </summary>
        private static void WriteConditionToLog(double c_a2Right, double c_a1, bool Result)
        {
            ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6}<1.5*{7}{3} ® {3}{8}<1.5*{9}{3} ® {3}{5}{10}{5}", new string[]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureAnchors.DisplayName(15),
                NomenclatureAnchors.DisplayName(9),
                General.Core.DoubleExtension.ToSmartString(c_a2Right, General.Core.DataType.Distance3, "{2}[", "]{2}"),
                General.Core.DoubleExtension.ToSmartString(c_a1, General.Core.DataType.Distance3, "{2}[", "]{2}"),
                Convert.ToString(Result)
            }, "", ConnectionDesignFramework.Design.EQuationPriority.Low);
        }

        private static void WriteCalcTrueToLog(double TimesFactor, double c_a2Right, double Result)
        {
            // When MustApplyTimesFactor accepts the factor, only the factored expression is logged
            // and the method returns. Otherwise the plain expression below is logged.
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
                    NomenclatureAnchors.DisplayName(15),
                    General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.Number),
                    NomenclatureAnchors.DisplayName(15),
                    General.Core.DoubleExtension.ToSmartString(c_a2Right, General.Core.DataType.Distance3, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Distance3, "{2}[", "]{2}")
                }, "Cl. D.7.2.1", ConnectionDesignFramework.Design.EQuationPriority.Low);
                return;
            }
            // The symbol appears twice because the unfactored result is just c_a2Right itself.
            ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} = {5}{9}{5}", new string[]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureAnchors.DisplayName(15),
                NomenclatureAnchors.DisplayName(15),
                General.Core.DoubleExtension.ToSmartString(c_a2Right, General.Core.DataType.Distance3, "{2}[", "]{2}"),
                General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Distance3, "{2}[", "]{2}")
            }, "Cl. D.7.2.1", ConnectionDesignFramework.Design.EQuationPriority.Low);
        }

        private static void WriteCalcFalseToLog(double TimesFactor, double c_a1, double Result)
        {
            if (ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The factor multiplies the capped value 1.5*c_a1, and the log shows both the
                // symbolic and the numeric form.
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * (1.5*{8}) = {7} * (1.5*{9}) = {5}{10}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureAnchors.DisplayName(15),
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
                NomenclatureAnchors.DisplayName(15),
                NomenclatureAnchors.DisplayName(9),
                General.Core.DoubleExtension.ToSmartString(c_a1, General.Core.DataType.Distance3, "{2}[", "]{2}"),
                General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Distance3, "{2}[", "]{2}")
            }, "Cl. D.7.2.1", ConnectionDesignFramework.Design.EQuationPriority.Low);
        }

        /// <summary>
        /// Calculates if applicable based on Clause D.7.2.1.
        /// </summary>
        /// <param name="c_a2Right">Edge distance to the right [m]</param>
        /// <param name="c_a1">Distance from free edge to center of anchor perpendicular to edge direction [m]</param>
        /// <returns>True when c_a2Right&lt;1.5*c_a1</returns>
        public static bool Condition(double c_a2Right, double c_a1)
        {
            // The comparison is strict and reduced by MathEx.ZERO, so values at or just under
            // 1.5*c_a1 are treated as not smaller and go to the cap. For c_a2Right = 150 and c_a1
            // = 80 the limit is 120, the test is false, and CalcFalse would give 120.
            bool flag = c_a2Right < 1.5*c_a1 - MathExtensions.MathEx.ZERO;
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqAnchorSingleShearBreakoutRightEdgeDistance.WriteConditionToLog(c_a2Right, c_a1, flag);
            }
            return flag;
        }

        public static double CalcTrue(double c_a2Right)
        {
            // Used when Condition is true: the real right edge distance is kept unchanged.
            double result = c_a2Right;
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqAnchorSingleShearBreakoutRightEdgeDistance.WriteCalcTrueToLog(1.0, c_a2Right, result);
            }
            return result;
        }

        public static double CalcTrue(double TimesFactor, double c_a2Right)
        {
            // Scales the uncapped right distance; TimesFactor = 2 with c_a2Right = 60 gives 120.
            double num = TimesFactor * c_a2Right;
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqAnchorSingleShearBreakoutRightEdgeDistance.WriteCalcTrueToLog(TimesFactor, c_a2Right, num);
            }
            return num;
        }

        /// <param name="c_a1">Distance from free edge to center of anchor perpendicular to edge direction</param>
        /// <returns>1.5*c_a1 [m]​​</returns>
        public static double CalcFalse(double c_a1)
        {
            // Used when Condition is false: the distance is replaced by 1.5*c_a1, so c_a1 = 100
            // gives 150.
            double result = 1.5 * c_a1;
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqAnchorSingleShearBreakoutRightEdgeDistance.WriteCalcFalseToLog(1.0, c_a1, result);
            }
            return result;
        }

        public static double CalcFalse(double TimesFactor, double c_a1)
        {
            // Scaled cap: TimesFactor = 0.5 with c_a1 = 100 gives 0.5*1.5*100 = 75.
            double num = TimesFactor * 1.5 * c_a1;
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqAnchorSingleShearBreakoutRightEdgeDistance.WriteCalcFalseToLog(TimesFactor, c_a1, num);
            }
            return num;
        }
    }
}
