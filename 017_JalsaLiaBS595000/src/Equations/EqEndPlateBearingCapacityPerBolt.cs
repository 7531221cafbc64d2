/*
 * Computes a bearing capacity per bolt as the product k_bs·d·t_p·p_bs, with an overload that
 * multiplies it by a factor. After computing, each Calc logs the equation only if logging is
 * active, at high priority and with the result formatted as a force.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqEndPlateBearingCapacityPerBolt : EqEquation
    {
        /// <summary>
        /// With a factor, the log reads factor * (product) on both the symbolic and the numeric
        /// side, using slot 7 twice. Without it, the symbols sit in 7–10, the values in 11–14 and
        /// the result in 15. The inputs are formatted by kind: k_bs unitless, d and t_p as lengths,
        /// p_bs as a stress.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double k_bs, double d, double t_p, double p_bs, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                string format = "{6} = {7} * ({8}*{9}*{10}*{11}) = {7} * ({12}*{13}*{14}*{15}) = {5}{16}{5}";
                string[] values = new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BearingCapacityPerBolt),
                    TimesFactor.ToSmartString(DataType.Unitless),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BearingCoefficient_kbs),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BoltNominalMajorDiameter),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.PlateThickness),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BearingStrength_pbs),
                    k_bs.ToSmartString(DataType.Unitless),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    p_bs.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                };

                AddEquationToLog(format, values, "Cl. 6.3.3.3", EQuationPriority.High);
            }
            else
            {
                string format = "{6} = {7}*{8}*{9}*{10} = {11}*{12}*{13}*{14} = {5}{15}{5}";
                string[] values = new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BearingCapacityPerBolt),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BearingCoefficient_kbs),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BoltNominalMajorDiameter),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.PlateThickness),
                    Nomenclature.DisplayName(NomenlaturePropertyConnection.BearingStrength_pbs),
                    k_bs.ToSmartString(DataType.Unitless),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    p_bs.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                };

                AddEquationToLog(format, values, "Cl. 6.3.3.3", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double k_bs, double d, double t_p, double p_bs)
        {
            // A plain product, so any zero input gives zero. Example: k_bs = 1, d = 20, t_p = 10,
            // p_bs = 460 gives 92 000 in the units of the inputs, which is then multiplied by
            // TimesFactor.
            double r = TimesFactor * (k_bs * d * t_p * p_bs);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, k_bs, d, t_p, p_bs, r);
            }

            return r;
        }

        public static double Calc(double k_bs, double d, double t_p, double p_bs)
        {
            // Same product without scaling, logged with factor 1.0.
            double r = k_bs * d * t_p * p_bs;

            if (IsLogginActive())
            {
                WriteToLog(1.0, k_bs, d, t_p, p_bs, r);
            }

            return r;
        }
    }
}
