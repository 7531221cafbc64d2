using MathExtensions;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Class for an object of type EqMaxMomentCapPlasticHinge.
    /// </summary>
    public class EqMaxMomentCapPlasticHinge : EqEquation
    {
        #region Logging

        /// <summary>
        /// Method for writing the calculations performed in this EqMaxMomentCapPlasticHinge to the log string.
        /// </summary>
        /// <param name="TimesFactor"> The TimesFactor of the calculation. </param>
        /// <param name="C_pr"> The C_pr property from an object of type BEP. </param>
        /// <param name="R_yF_y"> The R_yF_y property from an object of type BEP. </param>
        /// <param name="Z_e"> The Z_e property from an object of type BEP. </param>
        /// <param name="Result"> The result from the calculation. </param>
        private static void WriteToLog(double TimesFactor, double C_pr, double R_yF_y, double Z_e, double Result)
        {
            // Only the printed form depends on the factor, because the Result passed in is already
            // scaled.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} repeats the factor on both sides of the working. The names take {8} to {10}
                // and the values {11} to {13}, so the array order must follow these indices.
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                   new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(35), TimesFactor.ToSmartString(DataType.Integer), NomenclatureBEP.DisplayName(5), NomenclatureBEP.DisplayName(63), NomenclatureBEP.DisplayName(84), C_pr.ToSmartString(DataType.Integer), R_yF_y.ToSmartString(DataType.MomentPerRotation, "{2}[", "]{2}"), Z_e.ToSmartString(DataType.Volume, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "MCSA Eq. 2.1", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                   new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(35), NomenclatureBEP.DisplayName(5), NomenclatureBEP.DisplayName(63), NomenclatureBEP.DisplayName(84), C_pr.ToSmartString(DataType.Integer), R_yF_y.ToSmartString(DataType.MomentPerRotation, "{2}[", "]{2}"), Z_e.ToSmartString(DataType.Volume, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "MCSA Eq. 2.1", EQuationPriority.High);
            }
        }
        #endregion Logging

        #region Equation
        /// <summary>
        /// Method for calculating the equation.
        /// </summary>
        /// <param name="TimesFactor"> The TimesFactor of the calculation. </param>
        /// <param name="C_pr"> The C_pr property from an object of type BEP. </param>
        /// <param name="R_yF_y"> The R_yF_y property from an object of type BEP. </param>
        /// <param name="Z_e"> The Z_e property from an object of type BEP. </param>
        /// <returns>The variable Result.</returns>
        public static double Calc(double TimesFactor, double C_pr, double R_yF_y, double Z_e)
        {
            // Example: C_pr = 1.1, R_yF_y = 385 MPa and Z_e = 1.0e6 mm³ give 423.5e6 N·mm, which
            // is 423.5 kN·m, before TimesFactor is applied.
            var Result = TimesFactor * (C_pr * R_yF_y * Z_e);

            if (IsLogginActive()) WriteToLog(TimesFactor, C_pr, R_yF_y, Z_e, Result);

            return Result;
        }

        /// <summary>
        /// Method for calculating the equation. This overload allways uses a TimesFactor value of 1
        /// </summary>
        /// <param name="C_pr"> The C_pr property from an object of type BEP. </param>
        /// <param name="R_yF_y"> The R_yF_y property from an object of type BEP. </param>
        /// <param name="Z_e"> The Z_e property from an object of type BEP. </param>
        /// <returns>The variable Result.</returns>
        public static double Calc(double C_pr, double R_yF_y, double Z_e)
        {
            // No input is checked. Any zero input makes the moment zero, and a negative input
            // flips its sign.
            var Result = C_pr * R_yF_y * Z_e;

            // Passing 1 makes the log match this unfactored result.
            if (IsLogginActive()) WriteToLog(1, C_pr, R_yF_y, Z_e, Result);

            return Result;
        }
        #endregion Equation
    }
}
