/*
 * Supplies the cracking modification factor for cast-in anchor tension as a two-branch equation.
 * Condition passes the cracked-concrete flag through unchanged and logs it. The caller then picks
 * a branch: CalcTrue returns 1.0 when the flag is true, and CalcFalse returns 1.25 when it is
 * false. Each Calc overload can scale its result by an optional multiplier. Every public method
 * computes its result first and writes a log line only when IsLogginActive reports logging is on,
 * so the returned value never depends on logging.
 */
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    using System;
    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Design of Bearing and Hold-Down Anchors (Cast-in)
    /// Cl. 17.5.7.2
    /// </summary>
    public class EqAnchorTensionFactorDueCrackingCastIn : EqEquation
    {
        #region Static Methods

        /// <summary>
        /// Logs the branch decision with no clause reference. Placeholders {6} to {8} take the
        /// seventh to ninth array entries: the cracked-concrete display name, the input flag and
        /// the result. The first six entries are fixed tokens shared by every log line in these
        /// equations.
        /// </summary>
        private static void WriteConditionToLog(bool CrackedConcrete, bool Result)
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
                    NomenclatureAnchor.DisplayName(NomenclatureAnchor.CrackedConcrete),
                    CrackedConcrete.ToString(),
                    Convert.ToString(Result)
                },
                "",
                EQuationPriority.Medium);

            return;
        }

        /// <summary>
        /// Writes one of two log forms. If MustApplyTimesFactor accepts the multiplier, the line
        /// shows the multiplier times (1) followed by the product. Otherwise it records the factor
        /// simply as 1, with no computed value.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (1) = {7} * (1) = {5}{8}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.psi3),
                        TimesFactor.ToSmartString(DataType.Args),
                        Result.ToSmartString(DataType.Args)
                    },
                    "Cl. 17.5.7.2",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 1",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.psi3)
                    },
                    "Cl. 17.5.7.2",
                    EQuationPriority.Medium);
            }

            return;
        }

        /// <summary>
        /// Counterpart of WriteCalcTrueToLog for the uncracked branch. It has the same two forms,
        /// but with 1.25 in place of 1.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (1.25) = {7} * (1.25) = {5}{8}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.psi3),
                        TimesFactor.ToSmartString(DataType.Args),
                        Result.ToSmartString(DataType.Args)
                    },
                    "Cl. 17.5.7.2",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 1.25",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.psi3)
                    },
                    "Cl. 17.5.7.2",
                    EQuationPriority.Medium);
            }

            return;
        }

        /// <summary>
        /// Returns its input as is. Routing the flag through here makes the branch choice appear in
        /// the log ahead of the factor that CalcTrue or CalcFalse then reports.
        /// </summary>
        public static bool Condition(bool CrackedConcrete)
        {
            bool R = CrackedConcrete;

            if (IsLogginActive())
                WriteConditionToLog(CrackedConcrete, R);

            return R;
        }

        /// <summary>
        /// Cracked branch with no multiplier. It passes 1.0 to the writer as a neutral multiplier
        /// so the shared writer can choose its log form.
        /// </summary>
        public static double CalcTrue()
        {
            double R = 1.0;

            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, R);

            return R;
        }

        /// <summary>
        /// The result is just the multiplier, since the factor is 1. For example, TimesFactor 0.9
        /// returns 0.9.
        /// </summary>
        public static double CalcTrue(double TimesFactor)
        {
            double R = TimesFactor * 1.0;

            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, R);

            return R;
        }

        /// <summary>
        /// Uncracked branch. It returns the fixed 1.25 and logs with a neutral multiplier of 1.0.
        /// </summary>
        public static double CalcFalse()
        {
            double R = 1.25;

            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, R);

            return R;
        }

        /// <summary>
        /// Scales 1.25 by the multiplier. For example, TimesFactor 0.8 gives 0.8 * 1.25 = 1.0.
        /// </summary>
        public static double CalcFalse(double TimesFactor)
        {
            double R = TimesFactor * 1.25;

            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, R);

            return R;
        }

        #endregion
    }
}
