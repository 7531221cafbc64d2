/*
 * Computes a bolt shear capacity from phi, a fixed 0.62 coefficient, f_uf, k_r and the product
 * n_x·A_o, with an optional outer factor. Each Calc overload returns the value it computes. When
 * IsLogginActive is true, each overload also calls WriteToLog, which formats the symbolic and
 * numeric forms of the equation and records them at High priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqSingleBoltShearCapacityThreadsExcluded : EqEquation
    {
        public static double Calc(double TimesFactor, double phi, double f_uf, double k_r, double n_x, double A_o)
        {
            // n_x and A_o are grouped as one product, which mirrors the parenthesised group
            // written to the log. For example, phi=0.8, f_uf=830, k_r=1, n_x=1 and A_o=314 give
            // 0.8·0.62·830·1·314 = 129267.52.
            double Result = TimesFactor * (phi * 0.62 * f_uf * k_r * (n_x * A_o));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi, f_uf, k_r, n_x, A_o, Result);
            }

            return Result;
        }

        public static double Calc(double phi, double f_uf, double k_r, double n_x, double A_o)
        {
            // The same expression without TimesFactor is used here. Since multiplication is
            // commutative, a count n_x of 2 exactly doubles the result.
            double Result = phi * 0.62 * f_uf * k_r * (n_x * A_o);

            if (IsLogginActive())
            {
                // Passing 1 for the factor keeps the result unchanged and uses the same formatting
                // code as the factored overload.
                WriteToLog(1, phi, f_uf, k_r, n_x, A_o, Result);
            }

            return Result;
        }

        private static void WriteToLog(double TimesFactor, double phi, double f_uf, double k_r, double n_x, double A_o, double Result)
        {
            // The 0.62 coefficient is written literally into both format strings, so changing it
            // in the calculation also requires changing it in the log text.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} is the formatted TimesFactor and appears twice. The five symbol names take
                // {8} to {12}, their values take {13} to {17}, and the result takes {18}.
                AddEquationToLog("{6} = {7} * ({8}*0.62*{9}*{10}*({11}*{12})) = {7} * ({13}*0.62*{14}*{15}*({16}*{17})) = {5}{18}{5}",
                    new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureEPSpliceEN.DisplayName(94),
                TimesFactor.ToSmartString(DataType.Factor),
                NomenclatureEPSpliceEN.DisplayName(71),
                NomenclatureEPSpliceEN.DisplayName(80),
                NomenclatureEPSpliceEN.DisplayName(84),
                NomenclatureEPSpliceEN.DisplayName(92),
                NomenclatureEPSpliceEN.DisplayName(93),
                phi.ToSmartString(DataType.Factor),
                f_uf.ToSmartString(DataType.Pressure_PerYieldStrength, "{2}[", "]{2}"),
                k_r.ToSmartString(DataType.Factor),
                n_x.ToSmartString(DataType.Factor),
                A_o.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "ASI Cl. 9.3.2.1", EQuationPriority.High);
                return;
            }

            // n_x is formatted as a dimensionless factor, A_o as an area and f_uf as a strength,
            // each with unit text referring to placeholder {2}.
            AddEquationToLog("{6} = {7}*0.62*{8}*{9}*({10}*{11}) = {12}*0.62*{13}*{14}*({15}*{16}) = {5}{17}{5}",
                new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureEPSpliceEN.DisplayName(94),
                NomenclatureEPSpliceEN.DisplayName(71),
                NomenclatureEPSpliceEN.DisplayName(80),
                NomenclatureEPSpliceEN.DisplayName(84),
                NomenclatureEPSpliceEN.DisplayName(92),
                NomenclatureEPSpliceEN.DisplayName(93),
                phi.ToSmartString(DataType.Factor),
                f_uf.ToSmartString(DataType.Pressure_PerYieldStrength, "{2}[", "]{2}"),
                k_r.ToSmartString(DataType.Factor),
                n_x.ToSmartString(DataType.Factor),
                A_o.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                }, "ASI Cl. 9.3.2.1", EQuationPriority.High);
        }
    }
}
