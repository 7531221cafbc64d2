using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqCircularHollowElementSlenderness : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_o, double t, double f_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The log prints the divisor as the literal 250 with an MPa unit label,
                // independent of the unit system used in the calculation. Symbols fill {8} to {10}
                // and their values {11} to {13}.
                AddEquationToLog("{6} = {7} * ({8}/{9}*({10}/(250 {2}[MPa]{2}))) = {7} * ({11}/{12}*({13}/(250 {2}[MPa]{2}))) = {5}{14}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.K__66),
                                        TimesFactor.ToSmartString(),
                                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.d_o__51),
                                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.t__97),
                                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.f_y__54),
                                        d_o.ToSmartString(DataType.PLAIN,"{2}[","]{2}"),
                                        t.ToSmartString(DataType.PLAIN,"{2}[","]{2}"),
                                        f_y.ToSmartString(DataType.FORCE_PER_LENGTH,"{2}[","]{2}"),
                                        Result.ToSmartString()
                                    },
                                    "Cl. 6.2.3.1",
                                    EQuationPriority.Medium);
            }
            else
            {
                // Without the factor each index shifts down by one, so the values are {10} to {12}
                // and the result is {13}.
                AddEquationToLog("{6} = {7}/{8}*({9}/(250 {2}[MPa]{2})) = {10}/{11}*({12}/(250 {2}[MPa]{2})) = {5}{13}{5}",
                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.K__66),
                                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.d_o__51),
                                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.t__97),
                                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.f_y__54),
                                        d_o.ToSmartString(DataType.PLAIN,"{2}[","]{2}"),
                                        t.ToSmartString(DataType.PLAIN,"{2}[","]{2}"),
                                        f_y.ToSmartString(DataType.FORCE_PER_LENGTH,"{2}[","]{2}"),
                                        Result.ToSmartString()
                                    },
                                    "Cl. 6.2.3.1",
                                    EQuationPriority.Medium);
            }
        }
        #region Trace methods
        #endregion
        #region Micro methods
        public static double Calc(double TimesFactor, double d_o, double t, double f_y)
        {
            // Example: d_o = 100 mm, t = 5 mm and f_y = 350 MPa give 20 × 1.4 = 28 before scaling.
            // A zero t makes the double division return infinity, or NaN if d_o is also zero,
            // instead of throwing.
            double result = TimesFactor * (((d_o / t) * (f_y / (250.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm))));
            if (IsLogginActive()) WriteToLog(TimesFactor, d_o, t, f_y, result);

            return result;
        }
        /// <summary>
        /// Unscaled overload; it logs with a factor of 1.
        /// </summary>
        public static double Calc(double d_o, double t, double f_y)
        {
            double result = (((d_o / t) * (f_y / (250.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm))));
            if (IsLogginActive()) WriteToLog(1, d_o, t, f_y, result);

            return result;
        }
        #endregion
    }
}
