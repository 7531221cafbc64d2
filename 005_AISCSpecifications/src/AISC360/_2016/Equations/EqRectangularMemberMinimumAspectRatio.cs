/*
 * Supplies the minimum aspect ratio limit 0.5 from Table K3.2A for rectangular gap K-joint
 * members, optionally multiplied by a factor. Each Calc overload computes the constant first. Only
 * when logging is active does it call WriteToLog, which formats the factored or plain equation and
 * does not change the result.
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
    /// Table K3.2A  Allowable Uniplanar Gap K-joint Limitations for HSS Chords
    /// </summary>
    [ConnectionDesignFramework.Design.Category("Equations")]
    [ConnectionDesignFramework.Design.DisplayName("Table K3.2A Allowable Uniplanar Gap K-joint Limitations for RHS Chords - Minimum Aspect Ratio")]
    [ConnectionDesignFramework.Design.Description("Allowable Uniplanar Gap K-joint Limitations for RHS Chords with filler plates.")]
    [ConnectionDesignFramework.Design.ResourceReference("AISC360-2016_EQ_MinimumAspectRatio")]
    public class EqRectangularMemberMinimumAspectRatio : EqEquation
        {

        /// <summary>
        /// Chooses the factored template with its product, or only the constant, under Table K3.2A.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double Result)
            {
            if (MustApplyTimesFactor(TimesFactor))
                {
                // The constant 0.5 is written into the text and must match the value in Calc.
                AddEquationToLog("{6} = {7} * (0.5) = {7} * (0.5) = {5}{8}{5}",
                                new [] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.hs_wp_Min), TimesFactor.ToSmartString(), Result.ToSmartString() }, "Table K3.2A");
                }
            else
                {
                AddEquationToLog("{6} = 0.5",
                                new [] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.hs_wp_Min) }, "Table K3.2A");
                }

            }

        #region EqEquation Members

        public static double Calc(double TimesFactor)
            {
            // Example: a factor of 2 gives 1.0.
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
