using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using static ASConnectionDesign.AS4100_1998.Nomenclature;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>The method will calculate the result of the following equation. <see cref="Calc"/></summary>
    /// <para>Symbols represent the following quantities and are in brackets:- </para>
    /// <para>t<sub>w</sub> = Connection Geometry Branch Minor WebThickness (Constant) [Length]</para>
    /// <para>b<sub>fb</sub> = Connection Geometry Branch Flange Width (Constant) [Length]</para>
    /// <para>r<sub>c</sub> = Connection Geometry Branch AbsFlange And Web Fillet Radius (Variable) [Length]</para>
    /// <para>b<sub>f</sub> = Minimum Flange Doubler Width (Constant) </para>

    public class EqMinFlangeDoublerWidth : EqEquation
    {
        #region Private Methods

        /// <summary>Writes the times factor equation log.</summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="b_fb">The b_fb.</param>
        /// <param name="t_wc">The t_wc.</param>
        /// <param name="r_c">The r_c.</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(double TimesFactor, double b_fb, double t_wc, double r_c, double Result)
        {
            // Template placeholders index the array: the first six entries are markup tokens, so
            // {6} onward are names and values. Each value is formatted as a length before it is
            // logged.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8} - ({9} + 2.0*{10}))/2.0) = {7} * (({11} - ({12} + 2.0*{13}))/2.0) = {5}{14}{5}",
                                                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                    DisplayName(90), General.Core.DoubleExtension.ToSmartString(TimesFactor), DisplayName(71), DisplayName(602), DisplayName(527),
                                                    General.Core.DoubleExtension.ToSmartString(b_fb, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(t_wc, General.Core.DataType.Length, "{2}[", "]{2}"),
                                                    General.Core.DoubleExtension.ToSmartString(r_c, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Length, "{2}[", "]{2}")
                                                }, "DG. 12 p. 51",
                                                 EQuationPriority.Medium);
            else AddEquationToLog("{6} = ({7} - ({8} + 2.0*{9}))/2.0 = ({10} - ({11} + 2.0*{12}))/2.0 = {5}{13}{5}",
                                                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                    DisplayName(90), DisplayName(71), DisplayName(602), DisplayName(527),
                                                    General.Core.DoubleExtension.ToSmartString(b_fb, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(t_wc, General.Core.DataType.Length, "{2}[", "]{2}"),
                                                    General.Core.DoubleExtension.ToSmartString(r_c, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Length, "{2}[", "]{2}")
                                                }, "DG. 12 p. 51",
                                                 EQuationPriority.Medium);
        }

        #endregion Private Methods

        #region Public Methods

        /// <summary>Calculates the result of the equations. </summary>
        /// <param name="TimesFactor">This value is multiplied by the result of the equation.&lt;see cref="EqMinFlangeDoublerWidth" /&gt;.</param>
        /// <param name="b_fb">The connection geometry branch flange width.</param>
        /// <param name="t_wc">The connection geometry column minor web thickness.</param>
        /// <param name="r_c">The connection geometry column abs flange and web fillet radius.</param>
        /// <returns>Minimum Flange Doubler Width</returns>
        public static double Calc(double TimesFactor, double b_fb, double t_wc, double r_c)
        {
            // This is half of the flange width left after the web and two fillet radii. Example:
            // b_fb 200, t_wc 10, r_c 15 gives (200 - 40) / 2 = 80, and a factor of 1.2 gives 96.
            // Nothing clamps the result, so when t_wc + 2·r_c exceeds b_fb the width comes out
            // negative.
            double result = TimesFactor * ((b_fb - (t_wc + (2.0 * r_c))) / 2.0);
            // The result is fixed before logging, and the log only receives copies, so turning
            // logging off never changes the returned value.
            if (IsLogginActive()) WriteToLog(TimesFactor, b_fb, t_wc, r_c, result);
            return result;
        }

        /// <summary>Calculates the result of the equations. </summary>
        /// <param name="b_fb">The connection geometry branch flange width.</param>
        /// <param name="t_wc">The connection geometry column minor web thickness.</param>
        /// <param name="r_c">The connection geometry column abs flange and web fillet radius.</param>
        /// <returns>Minimum Flange Doubler Width</returns>
        public static double Calc(double b_fb, double t_wc, double r_c)
        {
            // Same expression as the factored overload with the factor left out; keep the two in
            // step when the equation changes.
            double result = (b_fb - (t_wc + (2.0 * r_c))) / 2.0;
            // The log is given a factor of 1 so the recorded equation matches this unscaled
            // result.
            if (IsLogginActive()) WriteToLog(1, b_fb, t_wc, r_c, result);
            return result;
        }

        #endregion Public Methods
    }
}
