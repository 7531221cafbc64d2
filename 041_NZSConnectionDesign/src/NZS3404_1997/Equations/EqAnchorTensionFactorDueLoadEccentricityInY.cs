/*
 * Computes the load-eccentricity factor for the Y direction using the same clamped formula as the
 * X equation, min(1/(1 + 2*e_n/(3*h_ef)), 1). Only the symbol written to the log (psi1y) differs.
 * The caller supplies the eccentricity measured in this direction. Logging happens only when it is
 * active and never changes the returned value.
 */
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;
    using MathExtensions;

    /// <summary>
    /// Design of Bearing and Hold-Down Anchors (Cast-in)
    /// Eq. 17-8
    /// </summary>
    public class EqAnchorTensionFactorDueLoadEccentricityInY : EqEquation
    {
        #region Static Methods

        /// <summary>
        /// Logs the Y factor symbolically and then with values. The form with the multiplier is
        /// chosen by MustApplyTimesFactor.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double e_n, double h_ef, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (min(1/(1 + 2*{8}/(3*{9})), 1)) = {7} * (min(1/(1 + 2*{10}/(3*{11})), 1)) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.psi1y),
                        TimesFactor.ToSmartString(DataType.Args),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.e_n),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.h_ef),
                        e_n.ToSmartString(DataType.General, "{2}[", "]{2}"),
                        h_ef.ToSmartString(DataType.General, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Args)
                    },
                    "Eq. 17-8",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = min(1/(1 + 2*{7}/(3*{8})), 1) = min(1/(1 + 2*{9}/(3*{10})), 1) = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.psi1y),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.e_n),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.h_ef),
                        e_n.ToSmartString(DataType.General, "{2}[", "]{2}"),
                        h_ef.ToSmartString(DataType.General, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Args)
                    },
                    "Eq. 17-8",
                    EQuationPriority.Medium);
            }

            return;
        }

        /// <summary>
        /// The multiplier is applied after clamping. For example, e_n 100 and h_ef 150 give
        /// 2*100/450 ≈ 0.444, so 1/1.444 ≈ 0.692, and TimesFactor 0.5 makes it ≈ 0.346.
        /// </summary>
        public static double Calc(double TimesFactor, double e_n, double h_ef)
        {
            double R = TimesFactor * MathEx.Min(1.0 / (1.0 + 2.0 * e_n / (3.0 * h_ef)), 1.0);

            if (IsLogginActive())
                WriteToLog(TimesFactor, e_n, h_ef, R);

            return R;
        }

        /// <summary>
        /// A negative e_n makes the raw value exceed 1, and the Min brings it back to 1. It logs
        /// with a neutral multiplier of 1.0.
        /// </summary>
        public static double Calc(double e_n, double h_ef)
        {
            double R = MathEx.Min(1.0 / (1.0 + 2.0 * e_n / (3.0 * h_ef)), 1.0);

            if (IsLogginActive())
                WriteToLog(1.0, e_n, h_ef, R);

            return R;
        }

        #endregion
    }
}
