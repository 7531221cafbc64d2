/*
 * Computes the design concrete side-face blowout strength for a tension anchor group from the
 * strength reduction factor phi and the nominal group strength N_sbg. Condition passes the
 * seismic-reduction flag through and logs it. Callers then use CalcTrue, which applies an extra
 * 0.75 reduction, or CalcFalse, which uses phi*N_sbg directly. Every log line in this equation
 * uses High priority, unlike the Medium priority used by the factor equations. The two branches
 * cite different clauses in their log text.
 */
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    using System;
    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Design of Bearing and Hold-Down Anchors (Cast-in)
    /// Cl. 17.6.4, 17.5.7.4
    /// </summary>
    public class EqAnchorTensionGroupConcreteBlowoutStrength : EqEquation
    {
        #region Static Methods

        /// <summary>
        /// Logs the flag under the ANu_CIPB display name, followed by the result, with no clause
        /// reference.
        /// </summary>
        private static void WriteConditionToLog(bool SeismicReductionToRemainElastic, bool Result)
        {
            AddEquationToLog(
                "{6}{3} ® {3}{5}{8}{5}",
                new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureAnchor.DisplayName(NomenclatureAnchor.ANu_CIPB),
                    SeismicReductionToRemainElastic.ToString(),
                    Convert.ToString(Result)
                },
                "",
                EQuationPriority.High);

            return;
        }

        /// <summary>
        /// Logs the reduced form 0.75*phi*N_sbg with the Cl. 17.6.4 reference. Force values are
        /// formatted with DataType.Force and bracketed affixes, while phi is formatted as a plain
        /// argument.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double phi, double N_sbg, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (0.75*{8}*{9}) = {7} * (0.75*{10}*{11}) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.phiC_s),
                        TimesFactor.ToSmartString(DataType.Args),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.phiC),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.ANc),
                        phi.ToSmartString(DataType.Args),
                        N_sbg.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "Cl. 17.6.4",
                    EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 0.75*{7}*{8} = 0.75*{9}*{10} = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.phiC_s),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.phiC),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.ANc),
                        phi.ToSmartString(DataType.Args),
                        N_sbg.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "Cl. 17.6.4",
                    EQuationPriority.High);
            }

            return;
        }

        private static void WriteCalcFalseToLog(double TimesFactor, double phi, double N_sbg, double Result)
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
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.phiC_s),
                        TimesFactor.ToSmartString(DataType.Args),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.phiC),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.ANc),
                        phi.ToSmartString(DataType.Args),
                        N_sbg.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "Cl. 17.5.7.4",
                    EQuationPriority.High);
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
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.phiC_s),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.phiC),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.ANc),
                        phi.ToSmartString(DataType.Args),
                        N_sbg.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "Cl. 17.5.7.4",
                    EQuationPriority.High);
            }

            return;
        }

        /// <summary>
        /// Returns the flag unchanged. A true value leads the caller to CalcTrue and its extra 0.75
        /// reduction.
        /// </summary>
        public static bool Condition(bool SeismicReductionToRemainElastic)
        {
            bool R = SeismicReductionToRemainElastic;

            if (IsLogginActive())
                WriteConditionToLog(SeismicReductionToRemainElastic, R);

            return R;
        }

        /// <summary>
        /// For example, phi 0.75 and N_sbg 200 give 0.75*0.75*200 = 112.5. The result is in the
        /// same force units as N_sbg.
        /// </summary>
        public static double CalcTrue(double phi, double N_sbg)
        {
            double R = 0.75 * phi * N_sbg;

            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, phi, N_sbg, R);

            return R;
        }

        /// <summary>
        /// Multiplies TimesFactor, 0.75, phi and N_sbg in that order. The multiplier may be chosen
        /// by the caller, for example to apply a load share.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double phi, double N_sbg)
        {
            double R = TimesFactor * 0.75 * phi * N_sbg;

            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, phi, N_sbg, R);

            return R;
        }

        /// <summary>
        /// Without seismic reduction, the same inputs give 0.75*200 = 150, so this branch is 1/0.75
        /// times the reduced branch.
        /// </summary>
        public static double CalcFalse(double phi, double N_sbg)
        {
            double R = phi * N_sbg;

            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, phi, N_sbg, R);

            return R;
        }

        /// <summary>
        /// Multiplied result of the unreduced branch. The log writer is passed the actual
        /// multiplier so it can decide whether to show it.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double phi, double N_sbg)
        {
            double R = TimesFactor * phi * N_sbg;

            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, phi, N_sbg, R);

            return R;
        }

        #endregion
    }
}
