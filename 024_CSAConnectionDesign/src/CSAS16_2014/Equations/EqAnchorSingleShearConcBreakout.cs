namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// This class provides methods to calculate the concrete breakout resistance in the case
    /// of an anchor oriented in single shear.
    /// Calculation context is provided by Equation D.32
    /// </summary>
    public class EqAnchorSingleShearConcBreakout
        : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// Writes the equation to the log file.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_Vc, double A_Vco, double PSI_edV, double PSI_cV, double PSI_hV, double V_br, double Result)
        {
            // Both templates print the six symbols and then the same six values, so the report can
            // be checked term by term against Eq. D.32. Priority is High, unlike the Low and
            // Medium steps that feed into it.
            if (ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * (({8}/{9})*{10}*{11}*{12}*{13}) = {7} * (({14}/{15})*{16}*{17}*{18}*{19}) = {5}{20}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureAnchors.DisplayName(72),
                    General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.Number),
                    NomenclatureAnchors.DisplayName(7),
                    NomenclatureAnchors.DisplayName(8),
                    NomenclatureAnchors.DisplayName(64),
                    NomenclatureAnchors.DisplayName(58),
                    NomenclatureAnchors.DisplayName(65),
                    NomenclatureAnchors.DisplayName(70),
                    General.Core.DoubleExtension.ToSmartString(A_Vc, General.Core.DataType.Area, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(A_Vco, General.Core.DataType.Area, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(PSI_edV, General.Core.DataType.Number),
                    General.Core.DoubleExtension.ToSmartString(PSI_cV, General.Core.DataType.Number),
                    General.Core.DoubleExtension.ToSmartString(PSI_hV, General.Core.DataType.Number),
                    General.Core.DoubleExtension.ToSmartString(V_br, General.Core.DataType.Force, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Force, "{2}[", "]{2}")
                }, "Eq. D.32", ConnectionDesignFramework.Design.EQuationPriority.High);
                // Returning here skips the unfactored template, so only one line is written per
                // call.
                return;
            }
            ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = ({7}/{8})*{9}*{10}*{11}*{12} = ({13}/{14})*{15}*{16}*{17}*{18} = {5}{19}{5}", new string[]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureAnchors.DisplayName(72),
                NomenclatureAnchors.DisplayName(7),
                NomenclatureAnchors.DisplayName(8),
                NomenclatureAnchors.DisplayName(64),
                NomenclatureAnchors.DisplayName(58),
                NomenclatureAnchors.DisplayName(65),
                NomenclatureAnchors.DisplayName(70),
                General.Core.DoubleExtension.ToSmartString(A_Vc, General.Core.DataType.Area, "{2}[", "]{2}"),
                General.Core.DoubleExtension.ToSmartString(A_Vco, General.Core.DataType.Area, "{2}[", "]{2}"),
                General.Core.DoubleExtension.ToSmartString(PSI_edV, General.Core.DataType.Number),
                General.Core.DoubleExtension.ToSmartString(PSI_cV, General.Core.DataType.Number),
                General.Core.DoubleExtension.ToSmartString(PSI_hV, General.Core.DataType.Number),
                General.Core.DoubleExtension.ToSmartString(V_br, General.Core.DataType.Force, "{2}[", "]{2}"),
                General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Force, "{2}[", "]{2}")
            }, "Eq. D.32", ConnectionDesignFramework.Design.EQuationPriority.High);
        }

        /// <summary>
        /// Calculates the concrete breakout resistance in the case
        /// of an anchor oriented in single shear.
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor for the result</param>
        /// <param name="A_Vc">Projected area of side face of the concrete cone [mm2]</param>
        /// <param name="A_Vco">Max projected area of single anchor in shear, towards free edge [mm2]</param>
        /// <param name="PSI_edV">Modification factor for shear for anchors located in a region
        /// where the concrete member edge distance is less than 10×da [-]</param>
        /// <param name="PSI_cV">Modification factor for shear for conditions of cracked or
        /// uncracked concrete at service load levels [-]</param>
        /// <param name="PSI_hV">Modification factor for anchors located in concrete members where
        /// ha is less than 1.5*c_a1 [-]</param>
        /// <param name="V_br">Concrete breakout resistance in shear of a single anchor reinforced
        /// based on edge distance, c_a1, in the direction of the shear loading [N]</param>
        /// <returns>Concrete breakout resistance in shear of an anchor influenced by one edge [N]</returns>
        public static double Calc(double TimesFactor, double A_Vc, double A_Vco, double PSI_edV, double PSI_cV, double PSI_hV, double V_br)
        {
            // A_Vc / A_Vco is evaluated first and then scaled by the three modification factors
            // and V_br. With doubles, A_Vco = 0 gives infinity or NaN instead of an exception.
            // Example: c_a1 = 100 gives A_Vco = 45000. Left 150 plus right 80 gives L_Vc = 230,
            // and with h_a = 120, A_Vc = 230*120 = 27600. The ratio is 0.613, so V_br = 20000 with
            // all factors at 1.0 gives about 12267.
            double num = TimesFactor * (A_Vc / A_Vco * PSI_edV * PSI_cV * PSI_hV * V_br);
            // Logging follows the computation and never alters the returned value.
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqAnchorSingleShearConcBreakout.WriteToLog(TimesFactor, A_Vc, A_Vco, PSI_edV, PSI_cV, PSI_hV, V_br, num);
            }
            return num;
        }

        public static double Calc(double A_Vc, double A_Vco, double PSI_edV, double PSI_cV, double PSI_hV, double V_br)
        {
            // Same product without scaling. When both areas come from the equations in this
            // folder, each edge side and the depth are at most 1.5*c_a1. That keeps A_Vc at most
            // 3*c_a1 * 1.5*c_a1 = A_Vco, so the ratio stays at or below 1.
            double num = A_Vc / A_Vco * PSI_edV * PSI_cV * PSI_hV * V_br;
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                // The report receives 1.0 as the factor for the unscaled form.
                EqAnchorSingleShearConcBreakout.WriteToLog(1.0, A_Vc, A_Vco, PSI_edV, PSI_cV, PSI_hV, V_br, num);
            }
            return num;
        }
    }
}
