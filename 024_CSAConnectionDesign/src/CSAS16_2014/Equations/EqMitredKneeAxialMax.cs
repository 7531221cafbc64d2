/*
 * Computes an axial force limit for a mitred knee as 0.2 times a yield stress times an area,
 * optionally scaled by a factor, and records the substitution in the equation log. Each Calc
 * overload calculates the value first. Only when logging is active does it hand the inputs and
 * result to WriteToLog, which chooses a factored or a plain template, so the logging state never
 * affects the result.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static MathExtensions.MathEx;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqMitredKneeAxialMax : EqEquation
    {

        #region Log

        private static void WriteToLog(double TimesFactor, double F_yi, double A_i, double Result)
        {


            // Template placeholders index into the array that follows. The six fixed tokens fill
            // {0} to {5}, {6} is the result symbol, and the later entries supply symbols and then
            // formatted values in template order. Inserting a term means renumbering every later
            // placeholder.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (0.2*{8}*{9}) = {7} * (0.2*{10}*{11}) = {5}{12}{5}",
                    new[] { "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            EquationNomenclatureHSSMitredKnee.DisplayName(36),
                            TimesFactor.ToSmartString(),
                            EquationNomenclatureHSSMitredKnee.DisplayName(25),
                            EquationNomenclatureHSSMitredKnee.DisplayName(1),
                            F_yi.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                            A_i.ToSmartString(DataType.CrossSectionalArea, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    6,
                    EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 0.2*{7}*{8} = 0.2*{9}*{10} = {5}{11}{5}",
                    new[] { "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            EquationNomenclatureHSSMitredKnee.DisplayName(36),
                            EquationNomenclatureHSSMitredKnee.DisplayName(25),
                            EquationNomenclatureHSSMitredKnee.DisplayName(1),
                            F_yi.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                            A_i.ToSmartString(DataType.CrossSectionalArea, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    6,
                    EQuationPriority.High);


            }
        }

        #endregion Log


        /// <summary>
        /// 0.2*{F_yi}*{A_i}
        /// </summary>
        public static double Calc(
            double TimesFactor,
            double F_yi,
            double A_i)
        {

            // Example: F_yi = 350 MPa and A_i = 2000 mm² give 0.2*350*2000 = 140000 N, or 140 kN,
            // before the factor. No sign or range check is made, so any input passes straight into
            // the product.
            double Result = TimesFactor * (0.2 * F_yi * A_i);

            if (IsLogginActive()) { WriteToLog(TimesFactor, F_yi, A_i, Result); }

            return Result;

        }


        /// <summary>
        /// 0.2*{F_yi}*{A_i}
        /// </summary>
        public static double Calc(
            double F_yi,
            double A_i)
        {

            // Unfactored form. It passes 1 as the factor to the log, so the log helper chooses the
            // template for an unscaled value.
            double Result = 0.2 * F_yi * A_i;

            if (IsLogginActive()) { WriteToLog(1, F_yi, A_i, Result); }

            return Result;

        }

    }
}
