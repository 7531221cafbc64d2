/*
 * Computes the moment φ·f_tp·t_p·(l_sf·(d − t) + l_sw·(d − g_ep)), optionally scaled by a
 * multiplier, and logs it while logging is active. Its log names f_tp, l_sf and l_sw with the same
 * nomenclature entries that EqEPSpliceMFtp, EqEPSpliceMLsf and EqEPSpliceMLsw use for their
 * results, so in the log these inputs carry those results' symbols. Unlike those classes, which
 * log at low priority, this one logs at high priority and formats its result as a moment.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqEPSpliceMPunchingShear : EqEquation
    {
        #region Methods
        /// <summary>
        /// d appears in both lever arms, so the template reuses its placeholder ({12} when
        /// factored, {11} when plain) for both subtractions. φ is printed without a unit, while the
        /// other values carry stress or length units.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_tp, double t_p, double l_sf, double d, double t, double l_sw, double g_ep, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}*({11}*({12} - {13}) + {14}*({12} - {15}))) = {7} * ({16}*{17}*{18}*({19}*({20} - {21}) + {22}*({20} - {23}))) = {5}{24}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~", "~*I~", "~*B~",
                    NomenclatureEPSpliceAISC360.DisplayName(58), TimesFactor.ToSmartString(0),
                    NomenclatureEPSpliceAISC360.DisplayName(71), NomenclatureEPSpliceAISC360.DisplayName(59), NomenclatureEPSpliceAISC360.DisplayName(74), NomenclatureEPSpliceAISC360.DisplayName(62), NomenclatureEPSpliceAISC360.DisplayName(76), NomenclatureEPSpliceAISC360.DisplayName(77), NomenclatureEPSpliceAISC360.DisplayName(61), NomenclatureEPSpliceAISC360.DisplayName(53),
                    phi.ToSmartString(0), f_tp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), l_sf.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), l_sw.ToSmartString(DataType.Length, "{2}[", "]{2}"), g_ep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
                    "ASI DG24 Sec. 4.11.6", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*{9}*({10}*({11} - {12}) + {13}*({11} - {14})) = {15}*{16}*{17}*({18}*({19} - {20}) + {21}*({19} - {22})) = {5}{23}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~", "~*I~", "~*B~",
                    NomenclatureEPSpliceAISC360.DisplayName(58), NomenclatureEPSpliceAISC360.DisplayName(71), NomenclatureEPSpliceAISC360.DisplayName(59), NomenclatureEPSpliceAISC360.DisplayName(74), NomenclatureEPSpliceAISC360.DisplayName(62), NomenclatureEPSpliceAISC360.DisplayName(76), NomenclatureEPSpliceAISC360.DisplayName(77), NomenclatureEPSpliceAISC360.DisplayName(61), NomenclatureEPSpliceAISC360.DisplayName(53),
                    phi.ToSmartString(0), f_tp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), l_sf.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), l_sw.ToSmartString(DataType.Length, "{2}[", "]{2}"), g_ep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
                    "ASI DG24 Sec. 4.11.6", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double phi, double f_tp, double t_p, double l_sf, double d, double t, double l_sw, double g_ep)
        {
            // Each length term is weighted by its own lever arm: l_sf by d − t and l_sw by d −
            // g_ep. Example (N, mm): φ = 0.9, f_tp = 173.2, t_p = 20, l_sf = 283, d = 300, t = 10,
            // l_sw = 185, g_ep = 90 gives 283·290 + 185·210 = 120 920. Multiplying by 20, then
            // 173.2, then 0.9 gives about 3.77e8 N·mm.
            double Result = TimesFactor * (phi * f_tp * t_p * (l_sf * (d - t) + l_sw * (d - g_ep)));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi, f_tp, t_p, l_sf, d, t, l_sw, g_ep, Result);
            }

            return Result;
        }

        public static double Calc(double phi, double f_tp, double t_p, double l_sf, double d, double t, double l_sw, double g_ep)
        {
            double Result = (phi * f_tp * t_p * (l_sf * (d - t) + l_sw * (d - g_ep)));

            if (IsLogginActive())
            {
                WriteToLog(1, phi, f_tp, t_p, l_sf, d, t, l_sw, g_ep, Result);
            }

            return Result;
        }
        #endregion
    }
}
