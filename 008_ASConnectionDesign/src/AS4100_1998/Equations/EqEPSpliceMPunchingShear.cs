using System.Linq;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqEPSpliceMPunchingShear : EqEquation
    {

        #region Methods

#if LOGGING
        private static void WriteToLog(double TimesFactor, double phi, double f_tp, double t_p, double l_sf, double d, double t, double l_sw, double g_ep, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}*({11}*({12} - {13}) + {14}*({12} - {15}))) = {7} * ({16}*{17}*{18}*({19}*({20} - {21}) + {22}*({20} - {23}))) = {5}{24}{5}",
                    MakeParametersList(Nomenclature.DisplayName(58),
                    TimesFactor.ToSmartString(DataType.Times),
                    Nomenclature.DisplayName(83),
                    Nomenclature.DisplayName(59),
                    Nomenclature.DisplayName(72),
                    Nomenclature.DisplayName(62),
                    Nomenclature.DisplayName(87),
                    Nomenclature.DisplayName(75),
                    Nomenclature.DisplayName(61),
                    Nomenclature.DisplayName(53),
                    phi.ToSmartString(DataType.Times),
                    f_tp.ToSmartString(DataType.CommonStress, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    l_sf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    l_sw.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    g_ep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")), "ASI DG24 Sec. 4.11.6", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8}*{9}*({10}*({11} - {12}) + {13}*({11} - {14})) = {15}*{16}*{17}*({18}*({19} - {20}) + {21}*({19} - {22})) = {5}{23}{5}",
                    MakeParametersList(Nomenclature.DisplayName(58),
                    Nomenclature.DisplayName(83),
                    Nomenclature.DisplayName(59),
                    Nomenclature.DisplayName(72),
                    Nomenclature.DisplayName(62),
                    Nomenclature.DisplayName(87),
                    Nomenclature.DisplayName(75),
                    Nomenclature.DisplayName(61),
                    Nomenclature.DisplayName(53),
                    phi.ToSmartString(DataType.Times),
                    f_tp.ToSmartString(DataType.CommonStress, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    l_sf.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    l_sw.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    g_ep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")), "ASI DG24 Sec. 4.11.6", EQuationPriority.High);
        }
#endif

        public static double Calc(double TimesFactor, double phi, double f_tp, double t_p, double l_sf, double d, double t, double l_sw, double g_ep)
        {
            double result = TimesFactor * (phi * f_tp * t_p * ((l_sf * (d - t)) + (l_sw * (d - g_ep))));

#if LOGGING
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, f_tp, t_p, l_sf, d, t, l_sw, g_ep, result);
#endif

            return result;
        }

        public static double Calc(double phi, double f_tp, double t_p, double l_sf, double d, double t, double l_sw, double g_ep)
        {
            double result = phi * f_tp * t_p * ((l_sf * (d - t)) + (l_sw * (d - g_ep)));

#if LOGGING
            if (IsLogginActive())
                WriteToLog(1, phi, f_tp, t_p, l_sf, d, t, l_sw, g_ep, result);
#endif

            return result;
        }

        #endregion Methods
    }
}
