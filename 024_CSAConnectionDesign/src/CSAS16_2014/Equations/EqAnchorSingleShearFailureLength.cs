/*
 * Adds the left and right edge distances to give the loaded edge length used for the horizontal
 * component of the shear failure cone's projected area, optionally scaled by TimesFactor. Its log
 * names the result with the display entry that EqAnchorSingleShearFailureArea uses for its L_Vc
 * input. The two inputs are named with the entries the left and right edge distance classes use,
 * so the sum links those results to the area calculation. The value is computed before any
 * logging, and the overload without a factor logs with 1.0.
 */
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// This class provides methods to calculate the horizontal component of project area
    /// of failure cone of anchor oriented in single shear.
    /// Calculation context is provided by Figure D.13
    /// </summary>
    public class EqAnchorSingleShearFailureLength
        : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// Writes the equation to log report.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double c_a2Left, double c_a2Right, double Result)
        {
            // MustApplyTimesFactor decides whether the factor appears in the log line. Returning
            // after the factored entry keeps exactly one form logged per call.
            if (ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureAnchors.DisplayName(39),
                    General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.Number),
                    NomenclatureAnchors.DisplayName(14),
                    NomenclatureAnchors.DisplayName(15),
                    General.Core.DoubleExtension.ToSmartString(c_a2Left, General.Core.DataType.Distance3, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(c_a2Right, General.Core.DataType.Distance3, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Distance3, "{2}[", "]{2}")
                }, "Fig. D.13", ConnectionDesignFramework.Design.EQuationPriority.Medium);
                return;
            }
            // Plain form: the sum is shown with symbols, then with the formatted distances, then
            // the result.
            ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}", new string[]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureAnchors.DisplayName(39),
                NomenclatureAnchors.DisplayName(14),
                NomenclatureAnchors.DisplayName(15),
                General.Core.DoubleExtension.ToSmartString(c_a2Left, General.Core.DataType.Distance3, "{2}[", "]{2}"),
                General.Core.DoubleExtension.ToSmartString(c_a2Right, General.Core.DataType.Distance3, "{2}[", "]{2}"),
                General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Distance3, "{2}[", "]{2}")
            }, "Fig. D.13", ConnectionDesignFramework.Design.EQuationPriority.Medium);
        }

        /// <summary>
        /// Calculates the horizontal component of project area
        /// of failure cone of anchor oriented in single shear.
        /// </summary>
        /// <param name="c_a2Left">Left edge distance [mm]</param>
        /// <param name="c_a2Right">Right edge distance [mm]</param>
        public static double Calc(double TimesFactor, double c_a2Left, double c_a2Right)
        {
            // The factor multiplies the whole sum: TimesFactor = 2 with c_a2Left = 100 and
            // c_a2Right = 120 gives 2*(100 + 120) = 440.
            double num = TimesFactor * (c_a2Left + c_a2Right);
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqAnchorSingleShearFailureLength.WriteToLog(TimesFactor, c_a2Left, c_a2Right, num);
            }
            return num;
        }

        public static double Calc(double c_a2Left, double c_a2Right)
        {
            // The distances are summed as given, with no cap or sign check here; 100 + 120 = 220.
            // Capping at 1.5*c_a1 happens only if the caller first passes each side through the
            // edge distance classes.
            double num = c_a2Left + c_a2Right;
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqAnchorSingleShearFailureLength.WriteToLog(1.0, c_a2Left, c_a2Right, num);
            }
            return num;
        }
    }
}
