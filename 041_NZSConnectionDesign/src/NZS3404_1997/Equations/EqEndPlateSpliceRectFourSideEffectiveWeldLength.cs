using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
#pragma warning disable CA2211 // Non-constant fields should not be visible
    /// <summary>
    /// ASI DG24 3.11.4
    ///
    /// Effective weld length of a four-sided end plate connection for determining Moments
    ///
    /// L_e = 2.0*((d+b) + 2*r_o*(π − 4))
    /// </summary>
    /// <param name="TimesFactor">Factor to evaluate multiple plate elements</param>
    /// <param name="d">Depth of the beam <see cref="Length"/></param>
    /// <param name="b">Beam flange width<see cref="Length"/></param>
    /// <param name="r_o">Outer corner radius <see cref="Length"/></param>
    /// <returns>Effective weld length in mm.</returns>
    public class EqEndPlateSpliceRectFourSideEffectiveWeldLength : EqEquation
    {

        #region EquationLog
        /// <summary>
        /// The log template shows 2.0·(d + b) + 2·r_o·(π − 4), which matches the code. The class
        /// summary bracket, 2.0·((d + b) + …), doubles the corner term differently.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double b, double r_o, double Result)
        {
            // The factored template wraps the whole length in "factor * (...)" to match the
            // scaling of the whole sum in Calc.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Symbols start at {8} because {7} is the factor. Values run from {11} to {13},
                // and the result is at {14}.
                AddEquationToLog(
                       "{6} = {7} * (2.0*({8} + {9}) + 2*{10}*(π - 4)) = {7} * (2.0*({11} + {12}) + 2*{13}*(π - 4)) = {5}{14}{5}",
                       new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureEPSplice.Le.DisplayName(),
                        TimesFactor.ToSmartString(),
                        NomenclatureEPSplice.d.DisplayName(),
                        NomenclatureEPSplice.b.DisplayName(),
                        NomenclatureEPSplice.r_o.DisplayName(),
                        d.ToSmartString(DataType.Length_Section, "{2}[", "]{2}"),
                        b.ToSmartString(DataType.Length_Section, "{2}[", "]{2}"),
                        r_o.ToSmartString(DataType.Length_Section, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length_Section, "{2}[", "]{2}")
                       },
                       "ASI DG24 Sec. 3.11.4",
                       EQuationPriority.Medium);
            }
            else
            {
                // In this form, {7} to {9} are symbols and {10} to {12} are values, so indices are
                // one lower than in the factored form.
                AddEquationToLog(
                        "{6} = 2.0*({7} + {8}) + 2*{9}*(π - 4) = 2.0*({10} + {11}) + 2*{12}*(π - 4) = {5}{13}{5}",
                        new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureEPSplice.Le.DisplayName(),
                        NomenclatureEPSplice.d.DisplayName(),
                        NomenclatureEPSplice.b.DisplayName(),
                        NomenclatureEPSplice.r_o.DisplayName(),
                        d.ToSmartString(DataType.Length_Section, "{2}[", "]{2}"),
                        b.ToSmartString(DataType.Length_Section, "{2}[", "]{2}"),
                        r_o.ToSmartString(DataType.Length_Section, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length_Section, "{2}[", "]{2}")
                        },
                        "ASI DG24 Sec. 3.11.4",
                        EQuationPriority.Medium);
            }
        }
        #endregion EquationLog
        /// <summary>
        /// ASI DG24 3.11.4
        ///
        /// Effective weld length of a four-sided end plate connection for determining Moments
        /// </summary>
        /// <param name="TimesFactor">Factor to evaluate multiple plate elements</param>
        /// <param name="d">Depth of the beam <see cref="Length"/></param>
        /// <param name="b">Beam flange width<see cref="Length"/></param>
        /// <param name="r_o">Outer corner radius <see cref="Length"/></param>
        /// <returns>Effective weld length in mm.</returns>
        public static double Calc(
            double TimesFactor,
            double d,
            double b,
            double r_o
        )
        {
            // Because π − 4 ≈ −0.858, the corner term shortens the length for each unit of radius.
            // For example, with d = 300, b = 150 and r_o = 10, the length is 900 − 17.17 ≈ 882.8.
            // A large r_o relative to d + b would drive the length negative, and nothing here
            // prevents that.
            var L_e = TimesFactor * (2.0 * (d + b) + (2 * r_o * (Math.PI - 4)));

            #region EquationLog

            // The value returned already includes the factor, and that same value is the one
            // logged.
            if (IsLogginActive())
                WriteToLog(TimesFactor, d, b, r_o, L_e);

            #endregion EquationLog
            return L_e;
        }
        /// <summary>
        /// ASI DG24 3.11.4
        ///
        /// Effective weld length of a four-sided end plate connection for determining Moments
        /// </summary>
        /// <param name="d">Depth of the beam <see cref="Length"/></param>
        /// <param name="b">Beam flange width<see cref="Length"/></param>
        /// <param name="r_o">Outer corner radius <see cref="Length"/></param>
        /// <returns>Effective weld length in mm.</returns>
        public static double Calc(
            double d,
            double b,
            double r_o
        )
        {
            // This matches the factored overload with the factor set to 1, and the two must be
            // edited together.
            var L_e = (2.0 * (d + b) + (2 * r_o * (Math.PI - 4)));

            #region EquationLog

            // Passing 1 keeps a single log writer for both overloads.
            if (IsLogginActive()) 
                WriteToLog(TimesFactor:1, d, b, r_o, L_e);

            #endregion EquationLog
            return L_e;
        }
    }
}
