/*
 * Computes a bearing capacity as half the product of a coefficient k_bs, a distance e, a plate
 * thickness t_p and a bearing strength p_bs, optionally factored, and logs it under a clause
 * reference. Each Calc does the arithmetic before any logging. It calls WriteToLog only while
 * logging is active, and WriteToLog prints the formula with symbol names and then with values.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqMaximumBearingCapacityOfConnectedPart : EqEquation
    {
        /// <summary>
        /// k_bs is formatted as a plain number, e and t_p as lengths, p_bs as a pressure and the
        /// result as a force. Both templates write the 0.5 constant literally.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double k_bs, double e, double t_p, double p_bs, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.5*{8}*{9}*{10}*{11}) = {7} * (0.5*{12}*{13}*{14}*{15}) = {5}{16}{5}",
                new[] 
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Nomenclatures.P_brst),
                    TimesFactor.ToSmartString(DataType.Number),
                    Nomenclature.DisplayName(Nomenclatures.k_bs),
                    Nomenclature.DisplayName(Nomenclatures.emin),
                    Nomenclature.DisplayName(Nomenclatures.t_p),
                    Nomenclature.DisplayName(Nomenclatures.pbs),
                    k_bs.ToSmartString(DataType.Number), 
                    e.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                    p_bs.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), 
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    }, "Cl. 6.3.3.3", EQuationPriority.High);
                // Returning here gives one log entry per calculation.
                return;
            }
            AddEquationToLog("{6} = 0.5*{7}*{8}*{9}*{10} = 0.5*{11}*{12}*{13}*{14} = {5}{15}{5}",
            new[] 
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                Nomenclature.DisplayName(Nomenclatures.P_brst),
                Nomenclature.DisplayName(Nomenclatures.k_bs),
                Nomenclature.DisplayName(Nomenclatures.emin),
                Nomenclature.DisplayName(Nomenclatures.t_p),
                Nomenclature.DisplayName(Nomenclatures.pbs),
                k_bs.ToSmartString(DataType.Number), 
                e.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                p_bs.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), 
                Result.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                }, "Cl. 6.3.3.3", EQuationPriority.High);
        }

        /// <summary>
        /// Example: k_bs = 1.0, e = 40 mm, t_p = 10 mm and p_bs = 460 N/mm² give 0.5 × 1 × 40 × 10
        /// × 460 = 92,000 N. A factor of 0.9 gives 82,800 N.
        /// </summary>
        public static double Calc(double TimesFactor, double k_bs, double e, double t_p, double p_bs)
        {
            var result = TimesFactor * (0.5 * k_bs * e * t_p * p_bs);
            if (IsLogginActive()) {WriteToLog(TimesFactor, k_bs, e, t_p, p_bs, result); }
            return result;
        }
        /// <summary>
        /// Any zero input makes the capacity zero. Because both log templates also print 0.5, a
        /// change to the constant here must be made there too.
        /// </summary>
        public static double Calc(double k_bs, double e, double t_p, double p_bs)
        {
            var result = 0.5 * k_bs * e * t_p * p_bs;
            if (IsLogginActive()) { WriteToLog( 1,  k_bs, e, t_p, p_bs, result); }
            return result;
        }
    }
}
