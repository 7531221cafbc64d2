using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;
using static ASConnectionDesign.AS4100_1998.Nomenclature;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>This method will calculate the result of the following equation. <see cref="Calc"/></summary>
    /// <para>Symbols represent the following quantities and are in brackets:- </para>
    /// <para>c = Minimum Cope Dimension (Variable) </para>
    /// <para>t<sub>f,top</sub> = Beam Flange Thickness Top (Variable) [Length]</para>
    /// <para>r = Beam Root Radius (Variable) [Length]</para>
    /// <para>t<sub>f,bot</sub> = Beam Flange Thickness Bottom (Variable) [Length]</para>

    public class EqMinimumCopeDimension : EqEquation
    {
        #region Private Methods

        /// <summary>Writes the times factor equation log.</summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="t_ftop">The t_ftop.</param>
        /// <param name="r">The r.</param>
        /// <param name="t_fbot">The t_fbot.</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(double TimesFactor, double t_ftop, double r, double t_fbot, double Result)
        {
            // The 50 mm cap is written as text in both templates, so it must be changed there too
            // if the constant in the calculation changes.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (min(max({8} + {9}, {10} + {9}), 50 {2}[mm]{2})) = {7} * (min(max({11} + {12}, {13} + {12}), 50 {2}[mm]{2})) = {5}{14}{5}",
                                                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                    DisplayName(125), General.Core.DoubleExtension.ToSmartString(TimesFactor),
                                                    DisplayName(583), DisplayName(525), DisplayName(577), General.Core.DoubleExtension.ToSmartString(t_ftop, General.Core.DataType.Length, "{2}[", "]{2}"),
                                                    General.Core.DoubleExtension.ToSmartString(r, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(t_fbot, General.Core.DataType.Length, "{2}[", "]{2}"),
                                                    General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Length, "{2}[", "]{2}")
                                                }, "DG4 Sec. 10.1",
                                                 EQuationPriority.Medium);
            else AddEquationToLog("{6} = min(max({7} + {8}, {9} + {8}), 50 {2}[mm]{2}) = min(max({10} + {11}, {12} + {11}), 50 {2}[mm]{2}) = {5}{13}{5}",
                                                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                    DisplayName(125), DisplayName(583), DisplayName(525), DisplayName(577),
                                                    General.Core.DoubleExtension.ToSmartString(t_ftop, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(r, General.Core.DataType.Length, "{2}[", "]{2}"),
                                                    General.Core.DoubleExtension.ToSmartString(t_fbot, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Length, "{2}[", "]{2}")
                                                }, "DG4 Sec. 10.1",
                                                 EQuationPriority.Medium);
        }

        #endregion Private Methods

        #region Public Methods

        /// <summary>Calculates the result of the equations. </summary>
        /// <param name="TimesFactor">This value is multiplied by the result of the equation.&lt;see cref="EqMinimumCopeDimension" /&gt;.</param>
        /// <param name="t_ftop">The beam flange thickness top.</param>
        /// <param name="r">The beam root radius.</param>
        /// <param name="t_fbot">The beam flange thickness bottom.</param>
        /// <returns>Minimum Cope Dimension</returns>
        public static double Calc(double TimesFactor, double t_ftop, double r, double t_fbot)
        {
            // The root radius is common to both terms, so the inner maximum is r plus the thicker
            // flange, which is then capped at 50 mm. Example: t_ftop 12, t_fbot 16, r 14 gives 30;
            // with r 40 it gives 56, capped to 50. The factor applies after the cap, so a factor
            // of 1.2 on a capped value gives 60, above the cap.
            double result = TimesFactor * MathExtensions.MathEx.Min(new double[] { MathExtensions.MathEx.Max(new double[] { (t_ftop + r), (t_fbot + r) }), (50.0 * GlobalUnitSystem.Length.mm) });
            // The result is final before logging, which receives copies and cannot change it.
            if (IsLogginActive()) WriteToLog(TimesFactor, t_ftop, r, t_fbot, result);
            return result;
        }

        /// <summary>Calculates the result of the equations. </summary>
        /// <param name="t_ftop">The beam flange thickness top.</param>
        /// <param name="r">The beam root radius.</param>
        /// <param name="t_fbot">The beam flange thickness bottom.</param>
        /// <returns>Minimum Cope Dimension</returns>
        public static double Calc(double t_ftop, double r, double t_fbot)
        {
            // Same expression as the factored overload. The 50 mm cap is converted to the global
            // length unit, so the flange and radius inputs must already be in that unit.
            double result = MathExtensions.MathEx.Min(new double[] { MathExtensions.MathEx.Max(new double[] { (t_ftop + r), (t_fbot + r) }), (50.0 * GlobalUnitSystem.Length.mm) });
            // The log receives a factor of 1 to match this unscaled result.
            if (IsLogginActive()) WriteToLog(1, t_ftop, r, t_fbot, result);
            return result;
        }

        #endregion Public Methods
    }
}
