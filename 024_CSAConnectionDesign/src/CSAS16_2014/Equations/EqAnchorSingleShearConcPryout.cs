namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// This class provides methods to calculate the concrete pryout of an anchor
    /// oriented in single shear.
    /// Calculation context is provided by Equation D.44
    /// </summary>
    public class EqAnchorSingleShearConcPryout
        : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// Writes the equation to the log file.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double k_cp, double N_cbr, double Result)
        {
            // The first six entries are the shared token slots. The symbols follow, then the
            // values, so the report shows the formula, the substituted numbers and the result in
            // that order.
            if (ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureAnchors.DisplayName(74),
                    General.Core.DoubleExtension.ToSmartString(TimesFactor, General.Core.DataType.Number),
                    NomenclatureAnchors.DisplayName(37),
                    NomenclatureAnchors.DisplayName(44),
                    General.Core.DoubleExtension.ToSmartString(k_cp, General.Core.DataType.Number),
                    General.Core.DoubleExtension.ToSmartString(N_cbr, General.Core.DataType.Force, "{2}[", "]{2}"),
                    General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Force, "{2}[", "]{2}")
                }, "Eq. D.44", ConnectionDesignFramework.Design.EQuationPriority.High);
                // Returning here keeps the plain template from being written as well.
                return;
            }
            ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureAnchors.DisplayName(74),
                NomenclatureAnchors.DisplayName(37),
                NomenclatureAnchors.DisplayName(44),
                General.Core.DoubleExtension.ToSmartString(k_cp, General.Core.DataType.Number),
                General.Core.DoubleExtension.ToSmartString(N_cbr, General.Core.DataType.Force, "{2}[", "]{2}"),
                General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Force, "{2}[", "]{2}")
            }, "Eq. D.44", ConnectionDesignFramework.Design.EQuationPriority.High);
        }

        /// <summary>
        /// Calculates the concrete pryout of an anchor oriented in single shear.
        /// </summary>
        /// <param name="k_cp">Coefficient for pryout strength, 1.0 for ha<65 mm and 2.0 for ha>=65 mm [-]</param>
        /// <param name="N_cbr">Nominal concrete breakout strength in tension of an anchor
        /// or group of anchors [N]</param>
        /// <returns>Resistance is [N]</returns>
        public static double Calc(double TimesFactor, double k_cp, double N_cbr)
        {
            // No check is made on k_cp; the documented values of 1.0 or 2.0 are taken on trust
            // from the caller. Example: k_cp = 2.0 and N_cbr = 15000 give 30000, and a TimesFactor
            // of 0.5 brings that to 15000.
            double num = TimesFactor * (k_cp * N_cbr);
            // The report is written only after the result is fixed.
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqAnchorSingleShearConcPryout.WriteToLog(TimesFactor, k_cp, N_cbr, num);
            }
            return num;
        }

        public static double Calc(double k_cp, double N_cbr)
        {
            // Unscaled form: k_cp = 1.0 returns N_cbr unchanged.
            double num = k_cp * N_cbr;
            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                // The factor is reported as 1.0 for the unscaled form.
                EqAnchorSingleShearConcPryout.WriteToLog(1.0, k_cp, N_cbr, num);
            }
            return num;
        }
    }
}
