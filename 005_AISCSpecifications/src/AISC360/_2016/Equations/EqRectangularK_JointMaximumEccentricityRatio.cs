/*
 * Supplies the upper limit 0.25 on the K-joint eccentricity ratio from Table K3.2A, optionally
 * multiplied by a factor. Each Calc overload computes the constant before it logs anything. When
 * logging is active, the value is handed to WriteToLog, so the log text never alters the result.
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
    [ConnectionDesignFramework.Design.DisplayName("Table K3.2A Allowable Uniplanar Gap K-joint Limitations for RHS Chords - Maximum Eccentricity Ratio")]
    [ConnectionDesignFramework.Design.Description("Allowable Uniplanar Gap K-joint Limitations for RHS Chords with filler plates.")]
    [ConnectionDesignFramework.Design.ResourceReference("AISC360-2016_EQ_K_JointMaximumEccentricityRatio")]
    public class EqRectangularK_JointMaximumEccentricityRatio : EqEquation
        {

        /// <summary>
        /// Logs either the factored form, showing the factor and the product, or only the bare
        /// constant, tagged with the table reference.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double Result)
            {
            if (MustApplyTimesFactor(TimesFactor))
                {
                // The constant is written into the template text, so it must be kept in step with
                // the value used in Calc.
                AddEquationToLog("{6} = {7} * (0.25) = {7} * (0.25) = {5}{8}{5}",
                                new [] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.e_DH_Max), TimesFactor.ToSmartString(), Result.ToSmartString() }, "Table K3.2A");
                }
            else
                {
                AddEquationToLog("{6} = 0.25",
                                new [] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.e_DH_Max) }, "Table K3.2A");
                }
            }


        #region EqEquation Members

        public static double Calc(double TimesFactor)
            {
            // Example: a factor of 2 gives 0.5, and a factor of 1.0 returns 0.25 unchanged.
            double value = TimesFactor * 0.25;

            if (IsLogginActive())
                {
                WriteToLog(TimesFactor, value);
                }

            return value;
            }
        public static double Calc()
            {
            double value = 0.25;

            if (IsLogginActive())
                {
                // Passes 1.0 as the factor, which matches the unscaled value just computed.
                WriteToLog(1.0, value);
                }

            return value;
            }

        #endregion
        }
    }
