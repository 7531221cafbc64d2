/*
 * Provides two alternative bolt-group ratios, each with an optional times factor, plus a Condition
 * step that returns its boolean input. CalcTrue builds its ratio from s_pw, n_pw and e_bolt, while
 * CalcFalse divides I_bpw by a product of e_bolt, n_pw and s_pw. Every public method computes its
 * value first and then, when IsLogginActive is true, passes inputs and result to a matching
 * Write…ToLog helper. That helper writes the equation with symbols and with numbers. Nothing in
 * the class ties Condition to CalcTrue or CalcFalse, so the caller chooses which one to call.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using General.DataRepository;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// NZS 3404:1997 
    /// Determination of polar moment of inertia for a group of identical 
    /// blots subject to torsion in eccentric connection/Vertical distance
    /// between bolts
    /// </summary> 
    public class EqCABolts_Z_elw : EqEquation
    {
        #region Vecotrs
        /// <summary>
        /// Logs the flag and the outcome as strings. Unlike the calculation lines, it passes no
        /// reference text.
        /// </summary>
        private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
            AddEquationToLog(
          "{6}{3} ® {3}{5}{8}{5}",
          new string[] {
            "~*s~",
            "~*S~",
            "~Unit1~",
            "~symbol~",
            "~*I~",
            "~*B~",
            NomenclatureCleatAngle.DisplayName(32),
            IsSingleLineOfBolts.ToString(),
            System.Convert.ToString(Result)
          }
          );
        }
        /// <summary>
        /// The parameter order here (factor, s_pw, n_pw, e_bolt) differs from WriteCalcFalseToLog,
        /// so each caller must match its own helper's order.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double s_pw, double n_pw, double e_bolt, double Result)
        {
            // Both CalcTrue overloads route through here. The one without a factor passes 1.0,
            // which leaves the layout choice to MustApplyTimesFactor.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (({8}*({9} + 1))/(6*{10})) = {7} * (({11}*({12} + 1))/(6*{13})) = {5}{14}{5}",
                    new string[] {
                          "~*s~",
                          "~*S~",
                          "~Unit1~",
                          "~symbol~",
                          "~*I~",
                          "~*B~",
                        NomenclatureCleatAngle.DisplayName(56),
                        TimesFactor.ToSmartString(DataType.Proportion),
                        NomenclatureCleatAngle.DisplayName(103),
                        NomenclatureCleatAngle.DisplayName(102),
                        NomenclatureCleatAngle.DisplayName(24),
                        s_pw.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        n_pw.ToSmartString(DataType.Proportion),
                        e_bolt.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Proportion)
                    },
                    "SCNZ 14.1 VII"
                );
            else
                AddEquationToLog(
                    "{6} = ({7}*({8} + 1))/(6*{9}) = ({10}*({11} + 1))/(6*{12}) = {5}{13}{5}",
                    new string[] {
                          "~*s~",
                          "~*S~",
                          "~Unit1~",
                          "~symbol~",
                          "~*I~",
                          "~*B~",
                        NomenclatureCleatAngle.DisplayName(56),
                        NomenclatureCleatAngle.DisplayName(103),
                        NomenclatureCleatAngle.DisplayName(102),
                        NomenclatureCleatAngle.DisplayName(24),
                        s_pw.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        n_pw.ToSmartString(DataType.Proportion),
                        e_bolt.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Proportion)
                    },
                    "SCNZ 14.1 VII"
                );
        }
        /// <summary>
        /// The denominator layout repeats the slot at n_pw's position and its value slot, matching
        /// the two n_pw factors in e_bolt*(n_pw - 1)*s_pw*n_pw.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double I_bpw, double e_bolt, double n_pw, double s_pw, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Here {10} and {14} each appear twice for n_pw, and in the unfactored layout
                // below the same role falls to {9} and {13}. Adding or removing an array entry
                // shifts every later index, so the template must be renumbered to match.
                AddEquationToLog(
              "{6} = {7} * ({8}/({9}*({10} - 1)*{11}*{10})) = {7} * ({12}/({13}*({14} - 1)*{15}*{14})) = {5}{16}{5}",
              new string[] {
            "~*s~",
            "~*S~",
            "~Unit1~",
            "~symbol~",
            "~*I~",
            "~*B~",
            NomenclatureCleatAngle.DisplayName(56),
            TimesFactor.ToSmartString(DataType.Proportion),
                NomenclatureCleatAngle.DisplayName(30),
                NomenclatureCleatAngle.DisplayName(24),
                NomenclatureCleatAngle.DisplayName(102),
                NomenclatureCleatAngle.DisplayName(103),
                    I_bpw.ToSmartString(DataType.Other, "{2}[", "]{2}"),
                    e_bolt.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    n_pw.ToSmartString(DataType.Proportion),
                    s_pw.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Proportion)
              },
              "SCNZ 14.1 VII"
              );
            }
            else
            {
                AddEquationToLog(
              "{6} = {7}/({8}*({9} - 1)*{10}*{9}) = {11}/({12}*({13} - 1)*{14}*{13}) = {5}{15}{5}",
              new string[] {
            "~*s~",
            "~*S~",
            "~Unit1~",
            "~symbol~",
            "~*I~",
            "~*B~",
            NomenclatureCleatAngle.DisplayName(56),
                NomenclatureCleatAngle.DisplayName(30),
                NomenclatureCleatAngle.DisplayName(24),
                NomenclatureCleatAngle.DisplayName(102),
                NomenclatureCleatAngle.DisplayName(103),
                    I_bpw.ToSmartString(DataType.Other, "{2}[", "]{2}"),
                    e_bolt.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    n_pw.ToSmartString(DataType.Proportion),
                    s_pw.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Proportion)
              },
              "SCNZ 14.1 VII"
              );
            }
        }
        #endregion
        #region Calculations
        /// <summary>
        /// Determining if there is a single vertical line of bolts
        /// </summary>
        /// <param name="IsSingleLineOfBolts">True if there is only 1 line of bolts</param>
        /// <returns>true if there is only 1 line of bolts</returns>
        public static bool Condition(bool IsSingleLineOfBolts)
        {
            // The flag passes through unchanged, so the only effect beyond returning it is the log
            // line.
            bool result = IsSingleLineOfBolts;
            if (IsLogginActive())
                WriteConditionToLog(IsSingleLineOfBolts, result);
            return result;
        }

        /// <summary>
        /// Calculate moment of inertia V2
        /// </summary>
        /// <param name="s_pw">Accumulated spacing</param>
        /// <param name="n_pw">Pitch bolts in bolted leg</param>
        /// <param name="e_bolt">Distance between bolts</param>
        /// <returns>Moment of inertia V2</returns>
        public static double CalcTrue(double s_pw, double n_pw, double e_bolt)
        {
            // For example, s_pw = 70, n_pw = 3 and e_bolt = 100 give 70*4/600 ≈ 0.4667. Because
            // s_pw and e_bolt are both lengths, the result is logged as a proportion. An e_bolt of
            // 0 gives an infinite or NaN double rather than an exception.
            double result = s_pw * (n_pw + 1.0) / (6.0 * e_bolt);
            if (IsLogginActive())
                WriteCalcTrueToLog(1.0, s_pw, n_pw, e_bolt, result);
            return result;
        }

        /// <summary>
        /// Calculate moment of inertia V2
        /// </summary>
        /// <param name="s_pw">Accumulated spacing</param>
        /// <param name="n_pw">Pitch bolts in bolted leg</param>
        /// <param name="e_bolt">Distance between bolts</param>
        /// <returns>Moment of inertia V2</returns>
        public static double CalcTrue(
            double TimesFactor,
            double s_pw, double n_pw, double e_bolt)
        {
            // The factor multiplies the numerator before the division, which gives factor times
            // the quotient up to rounding. A factor of 0.5 with the numbers above gives about
            // 0.2333.
            double result = TimesFactor * (s_pw * (n_pw + 1.0)) / (6.0 * e_bolt);
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, s_pw, n_pw, e_bolt, result);
            // A factor of 0 returns 0 for any nonzero e_bolt.
            return result;
        }

        /// <summary>
        /// Calculate moment of inertia V2
        /// </summary>
        /// <param name="I_bpw">Bolts group perpendicular load</param>
        /// <param name="e_bolt">Distance between bolts</param>
        /// <param name="n_pw">Pitch bolts in bolted leg</param>
        /// <param name="s_pw">Accumulated spacing</param>
        /// <returns>Moment of inertia V2</returns>
        public static double CalcFalse(double I_bpw, double e_bolt, double n_pw, double s_pw)
        {
            // For example, e_bolt = 100, n_pw = 3 and s_pw = 70 give a denominator of 100*2*70*3 =
            // 42000, so I_bpw = 84000 gives 2.0. An n_pw of 1 zeroes the denominator and yields an
            // infinite or NaN result instead of throwing.
            double result = I_bpw / (e_bolt * (n_pw - 1.0) * s_pw * n_pw);
            // Arguments go in the same order CalcFalse takes them, which is also
            // WriteCalcFalseToLog's order after the factor.
            if (IsLogginActive())
                WriteCalcFalseToLog(1.0, I_bpw, e_bolt, n_pw, s_pw, result);
            return result;
        }

        /// <summary>
        /// Calculate moment of inertia V2
        /// </summary>
        /// <param name="I_bpw">Bolts group perpendicular load</param>
        /// <param name="e_bolt">Distance between bolts</param>
        /// <param name="n_pw">Pitch bolts in bolted leg</param>
        /// <param name="s_pw">Accumulated spacing</param>
        /// <returns>Moment of inertia V2</returns>
        public static double CalcFalse(
            double TimesFactor,
            double I_bpw, double e_bolt, double n_pw, double s_pw)
        {
            // This is the same formula scaled by TimesFactor, which multiplies I_bpw before the
            // division.
            double result = TimesFactor * I_bpw / (e_bolt * (n_pw - 1.0) * s_pw * n_pw);
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, I_bpw, e_bolt, n_pw, s_pw, result);
            return result;
        }
        #endregion
    }
}
