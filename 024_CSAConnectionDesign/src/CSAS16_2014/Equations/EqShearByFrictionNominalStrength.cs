/*
 * Computes a friction shear value as the smaller of 0.2*f_c*A_c and a cap of 5.50 N/mm² times A_c,
 * optionally multiplied by TimesFactor, and logs it under the base-plate symbol PhiV_R when
 * logging is active. The cap is built from GlobalUnitSystem force and length units, so it is
 * expressed in the program's internal units, while the log prints it as the literal text "5.50
 * [MPa]". Unlike the seismic equations, these symbols come from NomenclatureBasePlate.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqShearByFrictionNominalStrength : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double f_c, double A_c, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (" +
                    "min(0.2*{8}*{9}, 5.50 {2}[MPa]{2}*{9})) = " +
                    "{7} * (min(0.2*{10}*{11}, 5.50 {2}[MPa]{2}*{11})) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.PhiV_R),
                        TimesFactor.ToSmartString(DataType.Scaling),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.f_c),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.A_c),
                        f_c.ToSmartString(DataType.ForcePerArea, "{2}[", "]{2}"),
                        A_c.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "", EQuationPriority.High);
            }
            else
            {
                // The MPa cap is typed into the template text, so changing the constant in Calc
                // means changing it in both templates as well.
                EqEquation.AddEquationToLog("{6} = min(0.2*{7}*{8}, 5.50 {2}[MPa]{2}*{8}) = min(0.2*" +
                    "{9}*{10}, 5.50 {2}[MPa]{2}*{10}) = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.PhiV_R),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.f_c),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.A_c),
                        f_c.ToSmartString(DataType.ForcePerArea, "{2}[", "]{2}"),
                        A_c.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double f_c, double A_c)
        {
            // 0.2*f_c passes the 5.50 N/mm² cap when f_c exceeds 27.5 N/mm². Example with A_c
            // 10000 mm²: f_c 25 gives min(50000, 55000) = 50000 N, and f_c 40 gives min(80000,
            // 55000) = 55000 N. For positive A_c both terms scale equally, so which term governs
            // depends only on f_c.
            double Result = TimesFactor * (MathEx.Min(0.2 * f_c * A_c, 5.50 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm /
                GlobalUnitSystem.Length.mm * A_c));
            if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, f_c, A_c, Result);
            return Result;
        }

        public static double Calc(double f_c, double A_c)
        {
            // Same minimum without scaling, logged with a multiplier of 1.
            double Result = (MathEx.Min(0.2 * f_c * A_c, 5.50 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm /
                GlobalUnitSystem.Length.mm * A_c));
            if (EqEquation.IsLogginActive()) WriteToLog(1, f_c, A_c, Result);
            return Result;
        }
    }
}
