/*
 * Computes a shear force limit for a rectangular hollow section mitred knee as 0.3 times a yield
 * stress times twice the product of a height and a thickness, optionally scaled by a factor. Each
 * Calc overload computes the result first and then, only when logging is active, calls WriteToLog.
 * WriteToLog writes the symbolic formula, the substituted values with their units, and the result
 * in one entry.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static MathExtensions.MathEx;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqMitredKneeShearMaxRHS : EqEquation
    {

        #region Log

        private static void WriteToLog(double TimesFactor, double F_yi, double H, double t, double Result)
        {


            // The factored template references {7} to {14}: the factor sits at index 7 and Result
            // is last. The plain template drops the factor, so every later index shifts down by
            // one. Keeping array order and placeholder numbers aligned is what pairs each symbol
            // with its value.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (0.3*{8}*(2*{9}*{10})) = {7} * (0.3*{11}*(2*{12}*{13})) = {5}{14}{5}",
                    new[] { "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            EquationNomenclatureHSSMitredKnee.DisplayName(47),
                            TimesFactor.ToSmartString(),
                            EquationNomenclatureHSSMitredKnee.DisplayName(25),
                            EquationNomenclatureHSSMitredKnee.DisplayName(26),
                            EquationNomenclatureHSSMitredKnee.DisplayName(42),
                            F_yi.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                            H.ToSmartString(DataType.LengthLarge, "{2}[", "]{2}"),
                            t.ToSmartString(DataType.LengthLarge, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    6,
                    EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 0.3*{7}*(2*{8}*{9}) = 0.3*{10}*(2*{11}*{12}) = {5}{13}{5}",
                    new[] { "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            EquationNomenclatureHSSMitredKnee.DisplayName(47),
                            EquationNomenclatureHSSMitredKnee.DisplayName(25),
                            EquationNomenclatureHSSMitredKnee.DisplayName(26),
                            EquationNomenclatureHSSMitredKnee.DisplayName(42),
                            F_yi.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                            H.ToSmartString(DataType.LengthLarge, "{2}[", "]{2}"),
                            t.ToSmartString(DataType.LengthLarge, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    6,
                    EQuationPriority.High);


            }
        }

        #endregion Log

        /// <summary>
        /// 0.3*{F_yi}*(2*{H}*{t})
        /// </summary>
        public static double Calc(
            double TimesFactor,
            double F_yi,
            double H,
            double t)
        {

            // 2*H*t is the shear area of the two walls. Example: F_yi = 350 MPa, H = 200 mm and t
            // = 8 mm give 2*200*8 = 3200 mm², then 0.3*350*3200 = 336000 N, or 336 kN, before the
            // factor.
            double Result = TimesFactor * (0.3 * F_yi * (2 * H * t));

            if (IsLogginActive()) { WriteToLog(TimesFactor, F_yi, H, t, Result); }

            return Result;

        }


        /// <summary>
        /// 0.3*{F_yi}*(2*{H}*{t})
        /// </summary>
        public static double Calc(
            double F_yi,
            double H,
            double t)
        {

            // Unfactored form, equal to the overload above with a factor of 1, and it logs with
            // that factor of 1.
            double Result = 0.3 * F_yi * (2 * H * t);

            if (IsLogginActive()) { WriteToLog(1, F_yi, H, t, Result); }

            return Result;

        }

    }
}
