using System.Linq;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// This class provides methods to calculate the horizontal component of project area
    /// of failure cone of anchor oriented in single shear.
    /// Calculation context is provided by Figure D.13
    /// </summary>
    public class EqAnchorSingleShearFailureArea
        : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// Writes the equation to log report.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_Vc, double h_a, double c_a1, double Result)
        {
            // The report prints min(h_a, 1.5*c_a1) explicitly, so the reader can see which bound
            // set the depth.
            if (ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * ({8}*min({9}, 1.5*{10})) = {7} * ({11}*min({12}, 1.5*{13})) = {5}{14}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(7),
                    General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.Number),
                    Nomenclature.DisplayName(39),
                    Nomenclature.DisplayName(29),
                    Nomenclature.DisplayName(9),
                    General.Core.DoubleExtension.ToSmartString(L_Vc, General.Core.DataType.Distance3, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(h_a, General.Core.DataType.Distance3, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(c_a1, General.Core.DataType.Distance3, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Area, "{2}[", "]{2}")
                }, "Fig. D.13", ConnectionDesignFramework.Design.EQuationPriority.Medium);
                // Returning here prevents the unfactored line from being written too.
                return;
            }
            ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7}*min({8}, 1.5*{9}) = {10}*min({11}, 1.5*{12}) = {5}{13}{5}", new string[]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                Nomenclature.DisplayName(7),
                Nomenclature.DisplayName(39),
                Nomenclature.DisplayName(29),
                Nomenclature.DisplayName(9),
                General.Core.DoubleExtension.ToSmartString(L_Vc, General.Core.DataType.Distance3, "{2}[", "]{2}"),
                General.Core.DoubleExtension.ToSmartString(h_a, General.Core.DataType.Distance3, "{2}[", "]{2}"),
                General.Core.DoubleExtension.ToSmartString(c_a1, General.Core.DataType.Distance3, "{2}[", "]{2}"),
                General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Area, "{2}[", "]{2}")
            }, "Fig. D.13", ConnectionDesignFramework.Design.EQuationPriority.Medium);
        }

        /// <summary>
        /// Calculates the horizontal component of project area
        /// of failure cone of anchor oriented in single shear.
        /// </summary>
        /// <param name="L_Vc">Loaded edge length parallel to perimeter edge [mm]</param>
        /// <param name="h_a">Thickness of member in the direction parallel to the axis of the anchor [mm]</param>
        /// <param name="c_a1">Edge distance in the direction of the load [mm]</param>
        /// <returns>Projected area of the failure cone</returns>
        public static double Calc(double TimesFactor, double L_Vc, double h_a, double c_a1)
        {
            // The depth of the projected area is the smaller of h_a and 1.5*c_a1, so a thick
            // member never adds area beyond 1.5*c_a1. Example: L_Vc = 230, h_a = 200 and c_a1 =
            // 100 give 230*min(200, 150) = 34500. With h_a = 120, the result is 27600.
            double num = TimesFactor * (L_Vc * MathExtensions.MathEx.Min(new double[]
            {
                h_a,
                1.5 * c_a1
            }));
            // Logging comes after the value is computed, so disabling it leaves the area
            // unchanged.
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqAnchorSingleShearFailureArea.WriteToLog(TimesFactor, L_Vc, h_a, c_a1, num);
            }
            return num;
        }

        public static double Calc(double L_Vc, double h_a, double c_a1)
        {
            // Unscaled form of the same rule. When h_a is the smaller value, the area depends on
            // h_a and not on c_a1.
            double num = L_Vc * MathExtensions.MathEx.Min(new double[]
            {
                h_a,
                1.5 * c_a1
            });
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                // The factor is reported as 1.0 for the unscaled form.
                EqAnchorSingleShearFailureArea.WriteToLog(1.0, L_Vc, h_a, c_a1, num);
            }
            return num;
        }
    }
}
