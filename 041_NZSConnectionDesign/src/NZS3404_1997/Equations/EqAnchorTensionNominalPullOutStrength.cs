/*
 * Computes the nominal pull-out strength of a single anchor as the product of the modification
 * factor PSI_4 and the basic pull-out strength N_p. The optional multiplier scales the product.
 * The caller supplies both inputs already computed. The result is in the same force units as N_p,
 * and it is logged only when logging is active.
 */
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Design of Bearing and Hold-Down Anchors (Cast-in)
    /// Eq. 17-10
    /// </summary>
    public class EqAnchorTensionNominalPullOutStrength : EqEquation
    {
        #region Static Methods

        /// <summary>
        /// Logs the product with the display names psi4 and N_p, then with their values. The form
        /// that shows the multiplier is chosen by MustApplyTimesFactor. PSI_4 is formatted as a
        /// plain argument, and N_p and the result as forces.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PSI_4, double N_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.N_pn),
                        TimesFactor.ToSmartString(DataType.Args),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.psi4),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.N_p),
                        PSI_4.ToSmartString(DataType.Args),
                        N_p.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "Eq. 17-10",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.N_pn),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.psi4),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.N_p),
                        PSI_4.ToSmartString(DataType.Args),
                        N_p.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "Eq. 17-10",
                    EQuationPriority.Medium);
            }

            return;
        }

        /// <summary>
        /// The multiplier is applied to the whole product. For example, TimesFactor 0.5 with PSI_4
        /// 1.4 and N_p 50 gives 35.
        /// </summary>
        public static double Calc(double TimesFactor, double PSI_4, double N_p)
        {
            double R = TimesFactor * (PSI_4 * N_p);

            if (IsLogginActive())
                WriteToLog(TimesFactor, PSI_4, N_p, R);

            return R;
        }

        /// <summary>
        /// Plain product. For example, 1.4 * 50 = 70. It logs with a neutral multiplier of 1.0.
        /// </summary>
        public static double Calc(double PSI_4, double N_p)
        {
            double R = PSI_4 * N_p;

            if (IsLogginActive())
                WriteToLog(1.0, PSI_4, N_p, R);

            return R;
        }

        #endregion
    }
}
