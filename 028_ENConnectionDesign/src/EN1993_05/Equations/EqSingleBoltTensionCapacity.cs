/*
 * Computes a bolt tension capacity as phi·A_s·f_uf, with an optional outer multiplier. Each Calc
 * overload returns the product and, if IsLogginActive is true, passes the inputs and the result to
 * WriteToLog, which records the equation with High priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqSingleBoltTensionCapacity : EqEquation
    {
        public static double Calc(double TimesFactor, double phi, double A_s, double f_uf)
        {
            // This is a pure product, so the result scales linearly with each input. For example,
            // phi=0.8, A_s=245 and f_uf=830 give 196·830 = 162680, and a TimesFactor of 1.5 gives
            // 244020.
            double Result = TimesFactor * (phi * A_s * f_uf);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi, A_s, f_uf, Result);
            }

            return Result;
        }

        public static double Calc(double phi, double A_s, double f_uf)
        {
            // If A_s or f_uf is 0, the capacity is 0, and negative inputs carry their sign through
            // to the result.
            double Result = phi * A_s * f_uf;

            if (IsLogginActive())
            {
                // Passing the literal 1 leaves the numeric value alone and lets
                // MustApplyTimesFactor choose the log layout.
                WriteToLog(1, phi, A_s, f_uf, Result);
            }

            return Result;
        }

        private static void WriteToLog(double TimesFactor, double phi, double A_s, double f_uf, double Result)
        {
            // The formatted factor in {7} appears once on each side of the equation. This shifts
            // the value placeholders to {11} to {13} and the result to {14}.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureEPSpliceEN.DisplayName(81),
                TimesFactor.ToSmartString(DataType.Factor),
                NomenclatureEPSpliceEN.DisplayName(71),
                NomenclatureEPSpliceEN.DisplayName(79),
                NomenclatureEPSpliceEN.DisplayName(80),
                phi.ToSmartString(DataType.Factor),
                A_s.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                f_uf.ToSmartString(DataType.Pressure_PerYieldStrength, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                }, "ASI Cl. 9.3.2.2", EQuationPriority.High);
                return;
            }

            // phi is formatted as a factor, A_s as an area and f_uf as a strength, so each value
            // carries unit text tied to placeholder {2}.
            AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                NomenclatureEPSpliceEN.DisplayName(81),
                NomenclatureEPSpliceEN.DisplayName(71),
                NomenclatureEPSpliceEN.DisplayName(79),
                NomenclatureEPSpliceEN.DisplayName(80),
                phi.ToSmartString(DataType.Factor),
                A_s.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                f_uf.ToSmartString(DataType.Pressure_PerYieldStrength, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                }, "ASI Cl. 9.3.2.2", EQuationPriority.High);
        }
    }
}
