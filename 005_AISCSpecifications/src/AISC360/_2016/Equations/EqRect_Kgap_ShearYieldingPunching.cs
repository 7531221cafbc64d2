/*
 * Computes a strength value as 0.6·F_y·t·B·(2η + β + β_eop) divided by MathEx.SinDeg(theta),
 * optionally multiplied by a factor, and records the computation in the equation log under "Eq.
 * K3-8". Each Calc overload evaluates the expression itself. Only when IsLogginActive() is true
 * does it pass all inputs and the result to WriteToLog, which writes a symbolic and a numeric form
 * of the same expression. No state is kept between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqRect_Kgap_ShearYieldingPunching : EqEquation
    {
        /// <summary>
        /// The two branches differ only in whether the factor slot is written out. In the factored
        /// branch the factor takes index 7 and pushes every later symbol and value up by one, so
        /// the placeholder numbers and the array order must change together.
        /// </summary>
        static void WriteToLog(
            double TimesFactor, double F_y, double t, double B, double eta, double beta, double beta_eop, double theta, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.6*{8}*{9}*{10}*(2*{11} + {12} + {13})/SinDeg({14})) = {7} * (0.6*{15}*{16}*{17}*(2*{18} + {19} + {20})/SinDeg({21})) = {5}{22}{5}",
                    new string[] {
                     "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                    , (EquationNomenclatureAISC360Truss.DisplayName(116))
                    , (TimesFactor.ToSmartString())
                    , (EquationNomenclatureAISC360Truss.DisplayName(57))
                    , (EquationNomenclatureAISC360Truss.DisplayName(160))
                    , (EquationNomenclatureAISC360Truss.DisplayName(4))
                    , (EquationNomenclatureAISC360Truss.DisplayName(51))
                    , (EquationNomenclatureAISC360Truss.DisplayName(23))
                    , (EquationNomenclatureAISC360Truss.DisplayName(26))
                    , (EquationNomenclatureAISC360Truss.DisplayName(174))
                    , (F_y.ToSmartString(DataType.ForceOrLengthPerAreaNormal, "{2}[", "]{2}"))
                    , (t.ToSmartString(DataType.LengthNormal, "{2}[", "]{2}"))
                    , (B.ToSmartString(DataType.LengthNormal, "{2}[", "]{2}"))
                    , (eta.ToSmartString())
                    , (beta.ToSmartString())
                    , (beta_eop.ToSmartString())
                    , (theta.ToSmartString())
                    , (Result.ToSmartString(DataType.ForceNormal, "{2}[", "]{2}"))
                    },
                    "Eq. K3-8",
                    EQuationPriority.High
                    );
            }
            else
            {

                // Without the factor, the symbols occupy slots 6 to 13 and the values occupy 14 to
                // 21, so {5}{21}{5} wraps the result in the sixth leading token. Each value's unit
                // text is wrapped in the {2} token.
                AddEquationToLog("{6} = 0.6*{7}*{8}*{9}*(2*{10} + {11} + {12})/SinDeg({13}) = 0.6*{14}*{15}*{16}*(2*{17} + {18} + {19})/SinDeg({20}) = {5}{21}{5}",
                    new string[] {
                     "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                    , (EquationNomenclatureAISC360Truss.DisplayName(116))
                    , (EquationNomenclatureAISC360Truss.DisplayName(57))
                    , (EquationNomenclatureAISC360Truss.DisplayName(160))
                    , (EquationNomenclatureAISC360Truss.DisplayName(4))
                    , (EquationNomenclatureAISC360Truss.DisplayName(51))
                    , (EquationNomenclatureAISC360Truss.DisplayName(23))
                    , (EquationNomenclatureAISC360Truss.DisplayName(26))
                    , (EquationNomenclatureAISC360Truss.DisplayName(174))
                    , (F_y.ToSmartString(DataType.ForceOrLengthPerAreaNormal, "{2}[", "]{2}"))
                    , (t.ToSmartString(DataType.LengthNormal, "{2}[", "]{2}"))
                    , (B.ToSmartString(DataType.LengthNormal, "{2}[", "]{2}"))
                    , (eta.ToSmartString())
                    , (beta.ToSmartString())
                    , (beta_eop.ToSmartString())
                    , (theta.ToSmartString())
                    , (Result.ToSmartString(DataType.ForceNormal, "{2}[", "]{2}"))
                    },
                    "Eq. K3-8",
                    EQuationPriority.High
                    );
            }
        }

        /// <summary>
        /// Example: F_y = 50, t = 0.5, B = 10, η = 0.5, β = 0.6, β_eop = 0.3 and SinDeg(theta) = 1
        /// give 0.6·50·0.5·10 = 150, times 1.9 = 285. With TimesFactor 0.75 the result is 213.75.
        /// </summary>
        public static double Calc(double TimesFactor, double F_y, double t, double B, double eta, double beta, double beta_eop, double theta)
        {
            // If SinDeg(theta) returns zero, the double division yields infinity or NaN instead of
            // throwing, and that value is returned and logged as is.
            var Result = TimesFactor * (0.6 * F_y * t * B * (2 * eta + beta + beta_eop) / MathEx.SinDeg(theta));

            // The check comes first so that the format strings and ToSmartString conversions are
            // built only while a log is being recorded.
            if (IsLogginActive()) WriteToLog(TimesFactor, F_y, t, B, eta, beta, beta_eop, theta, Result);

            return Result;
        }

        public static double Calc(double F_y, double t, double B, double eta, double beta, double beta_eop, double theta)
        {
            var Result = (0.6 * F_y * t * B * (2 * eta + beta + beta_eop) / MathEx.SinDeg(theta));

            // Passes 1 as the factor, leaving MustApplyTimesFactor inside WriteToLog to decide
            // which branch is written.
            if (IsLogginActive()) WriteToLog(1, F_y, t, B, eta, beta, beta_eop, theta, Result);

            return Result;
        }
         
    }
}
