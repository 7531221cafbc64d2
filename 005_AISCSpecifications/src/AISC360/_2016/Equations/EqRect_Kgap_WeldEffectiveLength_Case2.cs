/*
 * Computes a weld length like EqRect_Kgap_WeldEffectiveLength_Case1, but counts the B_b side once:
 * 2(H_b − 1.2t_b)/SinDeg(theta) + (B_b − 1.2t_b). The value is optionally scaled by a factor and
 * logged under "Eq. K5-9". Each Calc overload computes the value inline and calls WriteToLog only
 * while IsLogginActive() is true. Nothing is stored between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqRect_Kgap_WeldEffectiveLength_Case2 : EqEquation
    {
        static void WriteToLog(
            double TimesFactor, double H_b, double t_b, double theta, double B_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The format text must stay in step with the formula in Calc: only the B_b term
                // lacks the leading 2 here. The slots {9} and {13} repeat for t_b in both
                // subtractions.
                AddEquationToLog("{6} = {7} * (2*({8} - 1.2*{9})/SinDeg({10}) + ({11} - 1.2*{9})) = {7} * (2*({12} - 1.2*{13})/SinDeg({14}) + ({15} - 1.2*{13})) = {5}{16}{5}",
                    new string[] {
                     "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                    , (EquationNomenclatureAISC360Truss.DisplayName(87))
                    , (TimesFactor.ToSmartString())
                    , (EquationNomenclatureAISC360Truss.DisplayName(71))
                    , (EquationNomenclatureAISC360Truss.DisplayName(161))
                    , (EquationNomenclatureAISC360Truss.DisplayName(174))
                    , (EquationNomenclatureAISC360Truss.DisplayName(5))
                    , (H_b.ToSmartString(DataType.LengthNormal, "{2}[", "]{2}"))
                    , (t_b.ToSmartString(DataType.LengthNormal, "{2}[", "]{2}"))
                    , (theta.ToSmartString())
                    , (B_b.ToSmartString(DataType.LengthNormal, "{2}[", "]{2}"))
                    , (Result.ToSmartString(DataType.LengthNormal, "{2}[", "]{2}"))
                    },
                    "Eq. K5-9",
                    EQuationPriority.Low
                    );
            }
            else
            {

                // Unfactored layout: symbols fill slots 6 to 10 and values fill 11 to 15, with the
                // result at {15} wrapped in the {5} token.
                AddEquationToLog("{6} = 2*({7} - 1.2*{8})/SinDeg({9}) + ({10} - 1.2*{8}) = 2*({11} - 1.2*{12})/SinDeg({13}) + ({14} - 1.2*{12}) = {5}{15}{5}",
                    new string[] {
                     "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                    , (EquationNomenclatureAISC360Truss.DisplayName(87))
                    , (EquationNomenclatureAISC360Truss.DisplayName(71))
                    , (EquationNomenclatureAISC360Truss.DisplayName(161))
                    , (EquationNomenclatureAISC360Truss.DisplayName(174))
                    , (EquationNomenclatureAISC360Truss.DisplayName(5))
                    , (H_b.ToSmartString(DataType.LengthNormal, "{2}[", "]{2}"))
                    , (t_b.ToSmartString(DataType.LengthNormal, "{2}[", "]{2}"))
                    , (theta.ToSmartString())
                    , (B_b.ToSmartString(DataType.LengthNormal, "{2}[", "]{2}"))
                    , (Result.ToSmartString(DataType.LengthNormal, "{2}[", "]{2}"))
                    },
                    "Eq. K5-9",
                    EQuationPriority.Low
                    );
            }
        }

        public static double Calc(double TimesFactor, double H_b, double t_b, double theta, double B_b)
        {
            // Example: H_b = 6, t_b = 0.25, B_b = 4 and SinDeg(theta) = 0.5 give 22.8 + 3.7 =
            // 26.5. A zero SinDeg result produces infinity or NaN from the double division rather
            // than an exception.
            var Result = TimesFactor * ( 2 * (H_b - 1.2 * t_b) / MathEx.SinDeg(theta) + (B_b - 1.2 * t_b) );

            if (IsLogginActive()) WriteToLog(TimesFactor, H_b, t_b, theta, B_b, Result);

            return Result;
        }

        /// <summary>
        /// Same expression without a factor. It logs with a factor of 1, so MustApplyTimesFactor
        /// chooses which log layout is used.
        /// </summary>
        public static double Calc(double H_b, double t_b, double theta, double B_b)
        {
            var Result = 2 * (H_b - 1.2 * t_b) / MathEx.SinDeg(theta) + (B_b - 1.2 * t_b) ;

            if (IsLogginActive()) WriteToLog(1, H_b, t_b, theta, B_b, Result);

            return Result;
        }
         
    }
}
