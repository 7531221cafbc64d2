/*
 * Computes a weld length as 2(H_b − 1.2t_b)/SinDeg(theta) + 2(B_b − 1.2t_b), optionally scaled by
 * a factor, and logs it under "Eq. K5-8". Both Calc overloads evaluate the expression directly.
 * They call WriteToLog only while IsLogginActive() is true, and WriteToLog renders a symbolic line
 * and a numeric line from the same inputs. The class holds no state.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqRect_Kgap_WeldEffectiveLength_Case1 : EqEquation
    {
        static void WriteToLog(
            double TimesFactor, double H_b, double t_b, double theta, double B_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The t_b symbol {9} and its value {13} each appear twice because 1.2·t_b is
                // subtracted from both H_b and B_b. The factor at {7} shifts the remaining indices
                // up by one compared with the other branch.
                AddEquationToLog("{6} = {7} * (2*({8} - 1.2*{9})/SinDeg({10}) + 2*({11} - 1.2*{9})) = {7} * (2*({12} - 1.2*{13})/SinDeg({14}) + 2*({15} - 1.2*{13})) = {5}{16}{5}",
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
                    "Eq. K5-8",
                    EQuationPriority.Low
                    );
            }
            else
            {

                // Without the factor, symbols run from 6 to 10 and values from 11 to 15, and the
                // result is wrapped in the {5} token on both sides.
                AddEquationToLog("{6} = 2*({7} - 1.2*{8})/SinDeg({9}) + 2*({10} - 1.2*{8}) = 2*({11} - 1.2*{12})/SinDeg({13}) + 2*({14} - 1.2*{12}) = {5}{15}{5}",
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
                    "Eq. K5-8",
                    EQuationPriority.Low
                    );
            }
        }

        public static double Calc(double TimesFactor, double H_b, double t_b, double theta, double B_b)
        {
            // Example: H_b = 6, t_b = 0.25, B_b = 4 and SinDeg(theta) = 0.5 give 2·5.7/0.5 = 22.8
            // plus 2·3.7 = 7.4, so 30.2. If 1.2·t_b exceeds H_b or B_b, that term turns negative
            // and is not clamped.
            var Result = TimesFactor * ( 2 * (H_b - 1.2 * t_b) / MathEx.SinDeg(theta) + 2 * (B_b - 1.2 * t_b)  );

            if (IsLogginActive()) WriteToLog(TimesFactor, H_b, t_b, theta, B_b, Result);

            return Result;
        }

        /// <summary>
        /// Calls WriteToLog with a factor of 1, leaving MustApplyTimesFactor to decide which branch
        /// is written.
        /// </summary>
        public static double Calc(double H_b, double t_b, double theta, double B_b)
        {
            var Result = 2 * (H_b - 1.2 * t_b) / MathEx.SinDeg(theta) + 2 * (B_b - 1.2 * t_b);

            if (IsLogginActive()) WriteToLog(1, H_b, t_b, theta, B_b, Result);

            return Result;
        }
         
    }
}
