/*
 * Computes a bending stress in a weld as M_f * cWeld / Iweld, optionally multiplied by a factor,
 * and logs the result under the f_bWeld symbol. That symbol matches the input name used by the
 * combined and resultant weld stress equations. Calc computes first and calls WriteToLog only when
 * IsLogginActive is true. MustApplyTimesFactor then decides which of the two templates is written.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBasePlateWeldBendingStress : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double M_f, double cWeld, double Iweld, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // M_f is formatted with DataType.Moment, cWeld with DataType.Distance and Iweld
                // with DataType.IShear, so each value is printed in its own unit in the
                // substituted expression.
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}",
                    new[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.f_bWeld),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.M_f),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.C_weld),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.I_weld),
                        
                        M_f.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                        cWeld.ToSmartString(DataType.Distance, "{2}[", "]{2}"), 
                        Iweld.ToSmartString(DataType.IShear, "{2}[", "]{2}"), 
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    }, "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}",
                    new[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.f_bWeld),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.M_f),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.C_weld),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.I_weld),

                        M_f.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                        cWeld.ToSmartString(DataType.Distance, "{2}[", "]{2}"), 
                        Iweld.ToSmartString(DataType.IShear, "{2}[", "]{2}"), 
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    }, "", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double M_f, double cWeld, double Iweld)
        {
            // The product M_f * cWeld is formed before the division. Example: M_f = 20,000,000,
            // cWeld = 150 and Iweld = 10,000,000 give 300, or 150 with TimesFactor = 0.5. Iweld =
            // 0 gives infinity or NaN rather than an exception.
            double Result = TimesFactor * (M_f * cWeld / Iweld);

            if (IsLogginActive())
                WriteToLog(TimesFactor, M_f, cWeld, Iweld, Result);

            return Result;
        }

        public static double Calc(double M_f, double cWeld, double Iweld)
        {
            // Unscaled form of the same expression, logged with a factor of 1.
            double Result = M_f * cWeld / Iweld;

            if (IsLogginActive())
                WriteToLog(1, M_f, cWeld, Iweld, Result);

            return Result;
        }
    }
}
