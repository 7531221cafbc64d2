/*
 * Supplies the maximum ductility ratio 0.8 from Table K3.2A for rectangular gap K-joints,
 * optionally multiplied by a factor. Each Calc overload computes the constant first. When logging
 * is active it then calls WriteToLog, which records either the factored product or the bare
 * constant and leaves the result untouched.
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
    /// Ductility ratio requirements of Section K3.2(c) of AISC 360-16.
    /// </summary>
    [ConnectionDesignFramework.Design.Category("Equations")]
    [ConnectionDesignFramework.Design.DisplayName("Table K3.2A Allowable Uniplanar Gap K-joint Limitations for RHS Chords - Ductility Ratio")]
    [ConnectionDesignFramework.Design.Description("Allowable Uniplanar Gap K-joint Limitations for RHS Chords with filler plates.")]
    [ConnectionDesignFramework.Design.ResourceReference("AISC360-2016_EQ_K_JointMaximumDuctilityRatio")]
    public class EqRectangularMaximumDuctilityRatio : EqEquation
        {

        /// <summary>
        /// Chooses between the factored template with its product and the plain constant, both
        /// tagged Table K3.2A.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double Result)
            {
            if (MustApplyTimesFactor(TimesFactor))
                {
                // The constant 0.8 is written into the text and must match the value used in Calc.
                AddEquationToLog("{6} = {7} * (0.8) = {7} * (0.8) = {5}{8}{5}",
                                new [] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.DR_Max), TimesFactor.ToSmartString(), Result.ToSmartString() }, "Table K3.2A");
                }
            else
                {
                AddEquationToLog("{6} = 0.8",
                                new [] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.DR_Max) }, "Table K3.2A");
                }
            }



        #region EqEquation Members

        public static double Calc(double TimesFactor)
            {
            // Example: a factor of 1.25 gives 1.0, and a factor of 1.0 returns 0.8.
            double value = TimesFactor * 0.8;

            if (IsLogginActive())
                {
                WriteToLog(TimesFactor, value);
                }

            return value;
            }

        public static double Calc()
            {
            double value = 0.8;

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
