/*
 * Supplies the minimum aspect ratio limit 0.5 under Table K4.2A for rectangular chords, optionally
 * multiplied by a factor. Each Calc overload computes the constant first. When logging is active
 * it then calls WriteToLog, which records the factored product or the bare constant with the K4.2A
 * reference and leaves the result unchanged.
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
    [ConnectionDesignFramework.Design.DisplayName("Table K4.2A Allowable Uniplanar Gap K-joint Limitations for RHS Chords - Minimum Aspect Ratio")]
    [ConnectionDesignFramework.Design.Description("Allowable Uniplanar Gap K-joint Limitations for RHS Chords with filler plates.")]
    [ConnectionDesignFramework.Design.ResourceReference("AISC360-2016_EQ_MinimumAspectRatio")]
    public class EqRectangularMemberMomentMinimumAspectRatio : EqEquation
        {
        /// <summary>
        /// Chooses the factored template with its product, or only the constant, tagged Table
        /// K4.2A.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double Result)
            {
            if (MustApplyTimesFactor(TimesFactor))
                {
                // The constant 0.5 is written into the text and must match the value in Calc.
                AddEquationToLog("{6} = {7} * (0.5) = {7} * (0.5) = {5}{8}{5}",
                                new [] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.hs_wp_Min), TimesFactor.ToSmartString(), Result.ToSmartString() }, "Table K4.2A");
                }
            else
                {
                AddEquationToLog("{6} = 0.5",
                                new [] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.hs_wp_Min) }, "Table K4.2A");
                }
            }


        #region EqEquation Members

        public static double Calc(double TimesFactor)
            {
            // Example: a factor of 3 gives 1.5.
            double value = TimesFactor * 0.5;

            if (IsLogginActive())
                {
                WriteToLog(TimesFactor, value);
                }

            return value;
            }

        public static double Calc()
            {
            double value = 0.5;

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
