/*
 * Supplies the maximum aspect ratio limit 2 under Table K4.2A for rectangular chords, optionally
 * multiplied by a factor. Each Calc overload computes the constant and passes it to WriteToLog
 * only when logging is active. The log entry carries the K4.2A reference, and formatting it does
 * not alter the returned value.
 */
#region Using directives

using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

#endregion;

namespace AISCSpecifications.AISC360._2016.Equations
    {
    /// <summary>
    /// Table K4.2A  Allowable Uniplanar Gap K-joint Limitations for HSS Chords
    /// </summary>
    [ConnectionDesignFramework.Design.Category("Equations")]
    [ConnectionDesignFramework.Design.DisplayName("Table K4.2A Allowable Uniplanar Gap K-joint Limitations for RHS Chords - Maximum Aspect Ratio")]
    [ConnectionDesignFramework.Design.Description("Allowable Uniplanar Gap K-joint Limitations for RHS Chords with filler plates.")]
    [ConnectionDesignFramework.Design.ResourceReference("AISC360-2016_EQ_MaximumAspectRatio")]
    public class EqRectangularMemberMomentMaximumAspectRatio : EqEquation
        {
        /// <summary>
        /// Chooses the factored template with its product, or only the constant, tagged Table
        /// K4.2A.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double Result)
            {
            if (MustApplyTimesFactor(TimesFactor))
                {
                // The constant 2 appears literally here and must match the value in Calc.
                AddEquationToLog("{6} = {7} * (2) = {7} * (2) = {5}{8}{5}",
                                new [] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.hs_wp_Max), TimesFactor.ToSmartString(), Result.ToSmartString() }, "Table K4.2A");
                }
            else
                {
                AddEquationToLog("{6} = 2",
                                new [] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.hs_wp_Max) }, "Table K4.2A");
                }
            }
        #region EqEquation Members

        public static double Calc(double TimesFactor)
            {
            // Example: a factor of 1.5 gives 3.
            double value = TimesFactor * 2;

            if (IsLogginActive())
                {
                WriteToLog(TimesFactor, value);
                }

            return value;
            }

        public static double Calc()
            {
            double value = 2;

            if (IsLogginActive())
                {
                // Passes 1.0 as the factor, matching the unscaled constant.
                WriteToLog(1.0, value);
                }

            return value;
            }

        #endregion
        }
    }
