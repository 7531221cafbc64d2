/*
 * Combines the two directional eccentricity factors into a single tension factor by multiplying
 * them. The optional multiplier is applied to the product. The inputs are expected to come from
 * the X and Y eccentricity equations, which clamp each value to at most 1, so the product also
 * stays at or below 1 for non-negative inputs. The log line is written only when logging is
 * active.
 */
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;
    using MathExtensions;

    /// <summary>
    /// Design of Bearing and Hold-Down Anchors (Cast-in)
    /// ACI 318-08 Sec. D.5.2.4
    /// </summary>
    public class EqAnchorTensionFactorDueLoadEccentricity : EqEquation
    {
        #region Static Methods

        /// <summary>
        /// Logs the product first with the symbols psi1x and psi1y, then with their values. The
        /// variant that shows the multiplier is chosen when MustApplyTimesFactor accepts it.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PSI_1x, double PSI_1y, double Result)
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
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.psi1),
                        TimesFactor.ToSmartString(DataType.Args),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.psi1x),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.psi1y),
                        PSI_1x.ToSmartString(DataType.Args),
                        PSI_1y.ToSmartString(DataType.Args),
                        Result.ToSmartString(DataType.Args)
                    },
                    "ACI 318-08 Sec. D.5.2.4",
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
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.psi1),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.psi1x),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.psi1y),
                        PSI_1x.ToSmartString(DataType.Args),
                        PSI_1y.ToSmartString(DataType.Args),
                        Result.ToSmartString(DataType.Args)
                    },
                    "ACI 318-08 Sec. D.5.2.4",
                    EQuationPriority.Medium);
            }

            return;
        }

        /// <summary>
        /// The multiplier scales the product. For example, TimesFactor 1.1 with factors 0.9 and 0.8
        /// gives 1.1 * 0.72 = 0.792.
        /// </summary>
        public static double Calc(double TimesFactor, double PSI_1x, double PSI_1y)
        {
            double R = TimesFactor * (PSI_1x * PSI_1y);

            if (IsLogginActive())
                WriteToLog(TimesFactor, PSI_1x, PSI_1y, R);

            return R;
        }

        /// <summary>
        /// Plain product. For example, 0.9 * 0.8 = 0.72. It passes 1.0 to the writer as a neutral
        /// multiplier.
        /// </summary>
        public static double Calc(double PSI_1x, double PSI_1y)
        {
            double R = PSI_1x * PSI_1y;

            if (IsLogginActive())
                WriteToLog(1.0, PSI_1x, PSI_1y, R);

            return R;
        }

        #endregion
    }
}
