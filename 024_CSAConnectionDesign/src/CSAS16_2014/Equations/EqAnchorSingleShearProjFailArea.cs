using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// This class provides methods to calculate the maximum projected contact area of when
    /// not influenced by the presence of adjacent concrete edges in the case of an anchor
    /// oriented in single shear.
    /// Calculation context is provided by Equation D.34
    /// </summary>
    public class EqAnchorSingleShearProjFailArea
        : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// Writes the equation to the log file.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double c_a1, double Result)
        {
            // c_a1 is shown squared in the printed formula, with the exponent placed between slot
            // {1} tokens. Priority is Medium, like the other area and length steps.
            if (ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * (4.5*{8}{1}2{1}) = {7} * (4.5*{9}{1}2{1}) = {5}{10}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureAnchors.DisplayName(8),
                    General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.Number),
                    NomenclatureAnchors.DisplayName(9),
                    General.Core.DoubleExtension.ToSmartString(c_a1, General.Core.DataType.Distance3, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Area, "{2}[", "]{2}")
                }, "Eq. D.34", ConnectionDesignFramework.Design.EQuationPriority.Medium);
                // Returning here keeps the unfactored template from being written as well.
                return;
            }
            ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = 4.5*{7}{1}2{1} = 4.5*{8}{1}2{1} = {5}{9}{5}", new string[]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureAnchors.DisplayName(8),
                NomenclatureAnchors.DisplayName(9),
                General.Core.DoubleExtension.ToSmartString(c_a1, General.Core.DataType.Distance3, "{2}[", "]{2}"),
                General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Area, "{2}[", "]{2}")
            }, "Eq. D.34", ConnectionDesignFramework.Design.EQuationPriority.Medium);
        }

        /// <summary>
        /// Calculates the maximum projected contact area of when
        /// not influenced by the presence of adjacent concrete edges in the case of an anchor
        /// oriented in single shear.
        /// </summary>
        /// <param name="c_a1">Edge distance in the direction of the load [mm]</param>
        /// <returns>Maximum projected area of anchor</returns>
        public static double Calc(double TimesFactor, double c_a1)
        {
            // 4.5*c_a1² equals a width of 3*c_a1 times a depth of 1.5*c_a1, the unbounded
            // counterpart of A_Vc. Example: c_a1 = 100 gives 45000. Because the value is squared,
            // a negative c_a1 still gives a positive area, and c_a1 = 0 gives 0, which leaves the
            // breakout ratio undefined.
            double num = TimesFactor * (4.5 * Math.Pow(c_a1, 2.0));
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqAnchorSingleShearProjFailArea.WriteToLog(TimesFactor, c_a1, num);
            }
            return num;
        }

        public static double Calc(double c_a1)
        {
            // Unscaled form. Doubling c_a1 makes the area four times larger, so 200 gives 180000.
            double num = 4.5 * Math.Pow(c_a1, 2.0);
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                // The factor is reported as 1.0 for the unscaled form.
                EqAnchorSingleShearProjFailArea.WriteToLog(1.0, c_a1, num);
            }
            return num;
        }
    }
}
