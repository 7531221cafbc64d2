/*
 * Supplies the lower limit −0.55 on the K-joint eccentricity ratio from Table K3.2A, optionally
 * multiplied by a factor. Each Calc overload computes the constant first. When logging is active,
 * the value is then passed to WriteToLog, which only records the text and does not affect the
 * return value.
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
    [ConnectionDesignFramework.Design.DisplayName("Table K3.2A Allowable Uniplanar Gap K-joint Limitations for RHS Chords - Minimum Eccentricity Ratio")]
    [ConnectionDesignFramework.Design.Description("Allowable Uniplanar Gap K-joint Limitations for RHS Chords with filler plates.")]
    [ConnectionDesignFramework.Design.ResourceReference("AISC360-2016_EQ_K_JointMinimumEccentricityRatio")]
    public class EqRectangularK_JointMinimumEccentricityRatio : EqEquation
        {
        /// <summary>
        /// Logs the factored form with its product, or the bare constant, under the table
        /// reference.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double Result)
            {
            if (MustApplyTimesFactor(TimesFactor))
                {
                // The constant −0.55 appears literally here and must match the value in Calc.
                AddEquationToLog("{6} = {7} * (-0.55) = {7} * (-0.55) = {5}{8}{5}",
                                new [] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.e_DH_Min), TimesFactor.ToSmartString(), Result.ToSmartString() }, "Table K3.2A");
                }
            else
                {
                AddEquationToLog("{6} = -0.55",
                                new [] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.e_DH_Min) }, "Table K3.2A");
                }
            }


        #region EqEquation Members

        public static double Calc(double TimesFactor)
            {
            // The limit is negative, so a factor above 1 moves it further from zero: a factor of 2
            // gives −1.1. A negative factor flips its sign.
            double value = TimesFactor * -0.55;

            if (IsLogginActive())
                {
                WriteToLog(TimesFactor, value);
                }

            return value;
            }
        public static double Calc()
            {
            double value = -0.55;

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
