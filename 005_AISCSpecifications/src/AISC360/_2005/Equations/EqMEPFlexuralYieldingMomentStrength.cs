/*
 * Computes a design moment as a factor PhiOmega_b times M_pl divided by the ratio gamma_r,
 * optionally scaled, and records the worked equation in the equation log at high priority. Each
 * Calc overload evaluates the formula and, when logging is active, calls WriteToLog, which uses
 * MustApplyTimesFactor to pick the factored or the plain template.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqMEPFlexuralYieldingMomentStrength : EqEquation
    {
        /// <summary>
        /// Symbol names fill the indices from 6 onward and the values follow them. The two ratios
        /// are formatted as Ratio without the bracket wrappers that the moment values get.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega_b, double M_pl, double gamma_r, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_dp),
                        TimesFactor.ToSmartString(DataType.Ratio),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiOmega_b),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_pl),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.gamma_r),
                        PhiOmega_b.ToSmartString(DataType.Ratio),
                        M_pl.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                        gamma_r.ToSmartString(DataType.Ratio),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    }, "DG16 Sec 2.5", EQuationPriority.High);

                return;
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_dp),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiOmega_b),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_pl),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.gamma_r),
                        PhiOmega_b.ToSmartString(DataType.Ratio),
                        M_pl.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                        gamma_r.ToSmartString(DataType.Ratio),
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    }, "DG16 Sec 2.5", EQuationPriority.High);
                return;
            }
        }

        public static double Calc(double TimesFactor, double PhiOmega_b, double M_pl, double gamma_r)
        {
            // Example: PhiOmega_b=0.9, M_pl=100 and gamma_r=1.25 give 0.9*100/1.25 = 72, and a
            // factor of 0.5 gives 36. Because these are doubles, a gamma_r of zero gives an
            // infinite value, or NaN when the numerator is also zero, rather than an exception.
            double Result = TimesFactor*(PhiOmega_b * M_pl /gamma_r);
            if (EqEquation.IsLogginActive()) { WriteToLog(TimesFactor, PhiOmega_b, M_pl, gamma_r, Result); }
            return Result;
        }

        public static double Calc(double PhiOmega_b, double M_pl, double gamma_r)
        {
            double Result = PhiOmega_b * M_pl / gamma_r;
            // Logs with a factor of 1 so both overloads share the same logging path.
            if (EqEquation.IsLogginActive()) { WriteToLog(1d, PhiOmega_b, M_pl, gamma_r, Result); }
            return Result;
        }
    }
}
