/*
 * Computes the load-eccentricity factor for the X direction as min(1/(1 + 2*e_n/(3*h_ef)), 1). The
 * larger the eccentricity e_n relative to the embedment h_ef, the smaller the factor. Clamping to
 * 1 means a negative e_n cannot raise the factor above 1. Each overload computes the value and
 * then logs it only when logging is active.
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
    public class EqAnchorTensionFactorDueLoadEccentricityInX : EqEquation
    {
        #region Static Methods

        /// <summary>
        /// Logs the clamped formula symbolically and then numerically. The multiplier is shown only
        /// in the form that MustApplyTimesFactor selects.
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
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.psi1x),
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
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.psi1x),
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
        /// The multiplier applies after the clamp. A TimesFactor of 1.2 with an unclamped value of
        /// 1 therefore yields 1.2, not 1.
        /// </summary>
        public static double Calc(double TimesFactor, double e_n, double h_ef)
        {
            // For example, with e_n 60 and h_ef 200: 2*60/600 = 0.2, so 1/1.2 ≈ 0.833, which is
            // below 1 and kept. With e_n 0 the ratio is exactly 1.
            double R = TimesFactor * MathEx.Min(1.0 / (1.0 + 2.0 * e_n / (3.0 * h_ef)), 1.0);

            if (IsLogginActive())
                WriteToLog(TimesFactor, e_n, h_ef, R);

            return R;
        }

        /// <summary>
        /// Same formula without a multiplier. It logs with a neutral multiplier of 1.0.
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
