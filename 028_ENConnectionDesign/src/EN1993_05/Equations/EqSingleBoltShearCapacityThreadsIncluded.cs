/*
 * Computes a bolt shear capacity using phi, the constant 0.62, f_uf, k_r and the product n_n·A_c,
 * optionally scaled by TimesFactor. The arithmetic and logging structure matches the
 * threads-excluded variant, but this file uses different input names and different nomenclature
 * entries for the result and for the last two symbols. Logging is optional and does not affect the
 * returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqSingleBoltShearCapacityThreadsIncluded : EqEquation
    {
        public static double Calc(double TimesFactor, double phi, double f_uf, double k_r, double n_n, double A_c)
        {
            // For example, phi=0.8, f_uf=830, k_r=1, n_n=2 and A_c=225 give 0.496·830 = 411.68,
            // multiplied by 450 for 185256. A TimesFactor of 0.5 would halve this to 92628.
            double Result = TimesFactor * (phi * 0.62 * f_uf * k_r * (n_n * A_c));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi, f_uf, k_r, n_n, A_c, Result);
            }

            return Result;
        }

        public static double Calc(double phi, double f_uf, double k_r, double n_n, double A_c)
        {
            // If n_n is 0, the result is 0 whatever the other inputs are, because every term is a
            // factor of one product.
            double Result = phi * 0.62 * f_uf * k_r * (n_n * A_c);

            if (IsLogginActive())
            {
                // The literal 1 makes this log call behave like a factored call with a neutral
                // multiplier, and MustApplyTimesFactor picks the layout.
                WriteToLog(1, phi, f_uf, k_r, n_n, A_c, Result);
            }

            return Result;
        }

        private static void WriteToLog(double TimesFactor, double phi, double f_uf, double k_r, double n_n, double A_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The display-name indices here differ from the threads-excluded file only for the
                // result (91) and for the count and area (89, 90). The shared symbols 71, 80 and
                // 84 are the same.
                AddEquationToLog("{6} = {7} * ({8}*0.62*{9}*{10}*({11}*{12})) = {7} * ({13}*0.62*{14}*{15}*({16}*{17})) = {5}{18}{5}",
                new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureEPSpliceEN.DisplayName(91),
                TimesFactor.ToSmartString(DataType.Factor),
                NomenclatureEPSpliceEN.DisplayName(71),
                NomenclatureEPSpliceEN.DisplayName(80),
                NomenclatureEPSpliceEN.DisplayName(84),
                NomenclatureEPSpliceEN.DisplayName(89),
                NomenclatureEPSpliceEN.DisplayName(90),
                phi.ToSmartString(DataType.Factor),
                f_uf.ToSmartString(DataType.Pressure_PerYieldStrength, "{2}[", "]{2}"),
                k_r.ToSmartString(DataType.Factor),
                n_n.ToSmartString(DataType.Factor),
                A_c.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                }, "ASI Cl. 9.3.2.1", EQuationPriority.High);
                return;
            }

            // In the plain layout, symbols occupy {7} to {11} and values occupy {12} to {16}, so
            // each value sits five places after its symbol.
            AddEquationToLog("{6} = {7}*0.62*{8}*{9}*({10}*{11}) = {12}*0.62*{13}*{14}*({15}*{16}) = {5}{17}{5}",
                new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureEPSpliceEN.DisplayName(91),
                NomenclatureEPSpliceEN.DisplayName(71),
                NomenclatureEPSpliceEN.DisplayName(80),
                NomenclatureEPSpliceEN.DisplayName(84),
                NomenclatureEPSpliceEN.DisplayName(89),
                NomenclatureEPSpliceEN.DisplayName(90),
                phi.ToSmartString(DataType.Factor),
                f_uf.ToSmartString(DataType.Pressure_PerYieldStrength, "{2}[", "]{2}"),
                k_r.ToSmartString(DataType.Factor),
                n_n.ToSmartString(DataType.Factor),
                A_c.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "ASI Cl. 9.3.2.1", EQuationPriority.High);
        }
    }
}
