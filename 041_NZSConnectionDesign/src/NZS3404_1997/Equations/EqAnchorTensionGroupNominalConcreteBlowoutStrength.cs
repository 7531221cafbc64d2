/*
 * Computes the nominal side-face blowout strength of an anchor group by scaling the single-anchor
 * strength N_sb by 1 + s/(6*c_1). Here s is the spacing between anchors and c_1 is the edge
 * distance. Wider spacing relative to the edge distance raises the group strength linearly. The
 * optional multiplier scales the result. The calculation logs only when logging is active.
 */
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Design of Bearing and Hold-Down Anchors (Cast-in)
    /// ACI 318-08 Eq. D-18
    /// </summary>
    public class EqAnchorTensionGroupNominalConcreteBlowoutStrength : EqEquation
    {
        #region Static Methods

        /// <summary>
        /// Logs the formula symbolically, using the s_ParallelAnchor, c_x1 and N_sb display names,
        /// then with values, and tags the line with the ACI reference. The force values and the
        /// result are formatted as forces.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double s_anchor, double c_1, double N_sb, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ((1 + {8}/(6*{9}))*{10}) = {7} * ((1 + {11}/(6*{12}))*{13}) = {5}{14}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.ANc),
                        TimesFactor.ToSmartString(DataType.Args),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.s_ParallelAnchor),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.c_x1),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.N_sb),
                        s_anchor.ToSmartString(DataType.General, "{2}[", "]{2}"),
                        c_1.ToSmartString(DataType.General, "{2}[", "]{2}"),
                        N_sb.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "ACI 318-08 Eq. D-18",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = (1 + {7}/(6*{8}))*{9} = (1 + {10}/(6*{11}))*{12} = {5}{13}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.ANc),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.s_ParallelAnchor),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.c_x1),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.N_sb),
                        s_anchor.ToSmartString(DataType.General, "{2}[", "]{2}"),
                        c_1.ToSmartString(DataType.General, "{2}[", "]{2}"),
                        N_sb.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "ACI 318-08 Eq. D-18",
                    EQuationPriority.Medium);
            }

            return;
        }

        /// <summary>
        /// The multiplier scales the whole group strength after the spacing factor has been
        /// applied.
        /// </summary>
        public static double Calc(double TimesFactor, double s_anchor, double c_1, double N_sb)
        {
            // For example, s 120 and c_1 100 give 1 + 120/600 = 1.2. With N_sb 100 the result is
            // 120. A spacing of 0 leaves N_sb unchanged, and a c_1 of 0 produces an infinite
            // double rather than an exception.
            double R = TimesFactor * ((1 + s_anchor / (6 * c_1)) * N_sb);

            if (IsLogginActive())
                WriteToLog(TimesFactor, s_anchor, c_1, N_sb, R);

            return R;
        }

        /// <summary>
        /// Same formula without a multiplier. It logs with a neutral multiplier of 1.0.
        /// </summary>
        public static double Calc(double s_anchor, double c_1, double N_sb)
        {
            double R = (1 + s_anchor / (6 * c_1)) * N_sb;

            if (IsLogginActive())
                WriteToLog(1.0, s_anchor, c_1, N_sb, R);

            return R;
        }

        #endregion
    }
}
