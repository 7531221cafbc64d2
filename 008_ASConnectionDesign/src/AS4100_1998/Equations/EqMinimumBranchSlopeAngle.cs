using ConnectionDesignFramework.Design;
using General.Core;
using static ASConnectionDesign.AS4100_1998.NomenclatureTubular;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>This method will calculate the result of the following equation. <see cref="Calc"/></summary>
    /// <para>Symbols represent the following quantities and are in brackets:- </para>
    /// <para>Θ = Minimum Branch Slop Angle (Constant) </para>

    public class EqMinimumBranchSlopeAngle : EqEquation
    {
        #region Private Methods

        /// <summary>Writes the times factor equation log.</summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            // The result is logged without the length data type used by the other minimums,
            // because this value is an angle.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (30) = {7} * (30) = {5}{8}{5}",
                                                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                    DisplayName(188), General.Core.DoubleExtension.ToSmartString(TimesFactor),
                                                    General.Core.DoubleExtension.ToSmartString(Result)
                                                }, "DG25 T.4.1, DG26 T.3.1",
                                                 EQuationPriority.High);
            else AddEquationToLog("{6} = 30",
                                                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                    DisplayName(188)
                                                }, "DG25 T.4.1, DG26 T.3.1",
                                                 EQuationPriority.High);
        }

        #endregion Private Methods

        #region Public Methods

        /// <summary>Calculates the result of the equations. </summary>
        /// <param name="TimesFactor">This value is multiplied by the result of the equation.&lt;see cref="EqMinimumBranchSlopeAngle" /&gt;.</param>
        /// <returns>Minimum Branch Slop Angle</returns>
        public static double Calc(double TimesFactor)
        {
            // 30 is a bare number with no unit conversion, so callers must compare it in the angle
            // measure they already use. A factor of 1.5 gives 45.
            double result = TimesFactor * 30;
            if (IsLogginActive()) WriteToLog(TimesFactor, result);
            return result;
        }

        /// <summary>Calculates the result of the equations. </summary>
        /// <returns>Minimum Branch Slop Angle</returns>
        public static double Calc()
        {
            // Matches the factored overload with a factor of 1. Logging is passed 1 accordingly,
            // and the result is the same whether logging is on or off.
            double result = 30;
            if (IsLogginActive()) WriteToLog(1, result);
            return result;
        }

        #endregion Public Methods
    }
}
