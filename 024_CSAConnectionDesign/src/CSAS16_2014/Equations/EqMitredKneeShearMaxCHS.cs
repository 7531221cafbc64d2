/*
 * Computes a shear force limit for a circular hollow section mitred knee as 0.3 times a yield
 * stress times 2A/π, optionally scaled by a factor, and logs the substitution when logging is
 * active. Calc always finishes the number before calling WriteToLog. WriteToLog then selects the
 * factored or plain template depending on MustApplyTimesFactor, so the logging path cannot alter
 * the returned value.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using static MathExtensions.MathEx;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqMitredKneeShearMaxCHS : EqEquation
    {

        #region Log

        private static void WriteToLog(double TimesFactor, double F_yi, double A_i, double Result)
        {


            // Both templates print the symbol π instead of a number, so the log shows the symbolic
            // form while the arithmetic uses Math.PI.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (0.3*{8}*(2*{9}/π)) = {7} * (0.3*{10}*(2*{11}/π)) = {5}{12}{5}",
                    new[] { "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            EquationNomenclatureHSSMitredKnee.DisplayName(47),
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
                    "{6} = 0.3*{7}*(2*{8}/π) = 0.3*{9}*(2*{10}/π) = {5}{11}{5}",
                    new[] { "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            EquationNomenclatureHSSMitredKnee.DisplayName(47),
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
        /// 0.3*{F_yi}*(2*{A_i}/π)
        /// </summary>
        public static double Calc(
            double TimesFactor,
            double F_yi,
            double A_i)
        {

            // 2*A_i/π is the effective area term. With F_yi = 350 MPa and A_i = 2000 mm² it equals
            // 1273.24 mm², and 0.3*350*1273.24 ≈ 133690 N, about 133.7 kN, before the factor is
            // applied.
            double Result = TimesFactor * (0.3 * F_yi * (2 * A_i / Math.PI));

            if (IsLogginActive()) { WriteToLog(TimesFactor, F_yi, A_i, Result); }

            return Result;

        }


        /// <summary>
        /// 0.3*{F_yi}*(2*{A_i}/π)
        /// </summary>
        public static double Calc(
            double F_yi,
            double A_i)
        {

            // Identical to the overload above with a factor of 1, and it passes that 1 to the log
            // so the plain template can be chosen.
            double Result = 0.3 * F_yi * (2 * A_i / Math.PI);

            if (IsLogginActive()) { WriteToLog(1, F_yi, A_i, Result); }

            return Result;

        }

    }
}
