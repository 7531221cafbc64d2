/*
 * Computes a ratio l / (B - 3*t_w), optionally scaled by a multiplying factor, and records the
 * equation with substituted values in the calculation log. Each public Calc overload computes its
 * result first and calls WriteToLog only when logging is active, so logging never changes the
 * returned value. The overload without a factor passes 1.0 to WriteToLog. WriteToLog picks one of
 * two log formats according to MustApplyTimesFactor.
 */
namespace JalsaLia.BS5950_00.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqFactorEtaWall : EqEquation
    {
        //used when in settings we want to also show the multiplying factor in the log
        static private void WriteToLog(double TimesFactor, double l, double B, double t_w, double Result)
        {
            // The two branches differ only in whether the factor appears in the template: with it,
            // the factor takes slot {7} and every later slot moves up by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The first six array entries fill slots {0} to {5}, which the template uses as
                // markers: {2} wraps each numeric value and {5} wraps the result.
                AddEquationToLog
                (
                    "{6} = {7} * ({8}/({9} - 3*{10})) = {7} * ({11}/({12} - 3*{13})) = {5}{14}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        Nomenclature.DisplayName(Nomenclature.TypeID.SHEAR_BUCKLING_SLENDERNESS),
                        TimesFactor.ToSmartString(DataType.Double),

                        Nomenclature.DisplayName(Nomenclature.TypeID.EFFECTIVE_LENGTH),
                        Nomenclature.DisplayName(Nomenclature.TypeID.STIFFENER_DIMENSION),
                        Nomenclature.DisplayName(Nomenclature.TypeID.STIFFENER_THICKNESS),
                        l.ToSmartString(DataType.Double_store_eng, "{2}[", "]{2}"),
                        B.ToSmartString(DataType.Double_store_eng, "{2}[", "]{2}"),
                        t_w.ToSmartString(DataType.Double_store_eng, "{2}[", "]{2}"),

                        Result.ToSmartString(DataType.Double),
                    },
                    "BCSA-JSCSC p172",
                    EQuationPriority.High
                );
            }
            else
            {
                // Without the factor entry, the result lands in slot {13} instead of {14}.
                AddEquationToLog
                (
                    "{6} = {7}/({8} - 3*{9}) = {10}/({11} - 3*{12}) = {5}{13}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",

                        Nomenclature.DisplayName(Nomenclature.TypeID.SHEAR_BUCKLING_SLENDERNESS),

                        Nomenclature.DisplayName(Nomenclature.TypeID.EFFECTIVE_LENGTH),
                        Nomenclature.DisplayName(Nomenclature.TypeID.STIFFENER_DIMENSION),
                        Nomenclature.DisplayName(Nomenclature.TypeID.STIFFENER_THICKNESS),
                        l.ToSmartString(DataType.Double_store_eng, "{2}[", "]{2}"),
                        B.ToSmartString(DataType.Double_store_eng, "{2}[", "]{2}"),
                        t_w.ToSmartString(DataType.Double_store_eng, "{2}[", "]{2}"),

                        Result.ToSmartString(DataType.Double),
                    },
                    "BCSA-JSCSC p172",
                    EQuationPriority.High
                );
            }
        }

        /// <summary>
        /// Example: l = 1000, B = 200, t_w = 10 gives 1000 / (200 - 30) ≈ 5.88, and a factor of 2
        /// gives ≈ 11.76. When B equals 3*t_w, the double division yields infinity or NaN rather
        /// than throwing.
        /// </summary>
        static public double Calc(double TimesFactor,double l, double B, double t_w)
        {
            double Result = TimesFactor * (l / (B - 3 * t_w));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, l, B, t_w, Result);
            }

            return Result;
        }

        /// <summary>
        /// Equivalent to the other overload with a factor of 1.0, which is also what is passed on
        /// for logging.
        /// </summary>
        static public double Calc(double l, double B, double t_w)
        {
            double Result = (l / (B - 3 * t_w));

            if (IsLogginActive())
            {
                WriteToLog(1.0, l, B, t_w, Result);
            }

            return Result;
        }
    }
}
