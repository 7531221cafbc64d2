using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqEPSpliceMLsw : EqEquation
    {

        #region Methods

#if LOGGING
        private static void WriteToLog(double TimesFactor, double g_ep, double t, double d_bh, double t_weld, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (2*({8} - 2.5*{9} + {10}/2.0 + π/4*(2.5*{9} + {11} - {12}/2.0))) = {7} * (2*({13} - 2.5*{14} + {15}/2.0 + π/4*(2.5*{14} + {16} - {17}/2.0))) = {5}{18}{5}",
                    MakeParametersList(Nomenclature.DisplayName(61),
                    TimesFactor.ToSmartString(DataType.Times),
                    Nomenclature.DisplayName(53),
                    Nomenclature.DisplayName(75),
                    Nomenclature.DisplayName(63),
                    Nomenclature.DisplayName(60),
                    Nomenclature.DisplayName(72),
                    g_ep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_bh.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_weld.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")), "ASI DG24 Sec. 4.11.6", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 2*({7} - 2.5*{8} + {9}/2.0 + π/4*(2.5*{8} + {10} - {11}/2.0)) = 2*({12} - 2.5*{13} + {14}/2.0 + π/4*(2.5*{13} + {15} - {16}/2.0)) = {5}{17}{5}",
                    MakeParametersList(Nomenclature.DisplayName(61),
                    Nomenclature.DisplayName(53),
                    Nomenclature.DisplayName(75),
                    Nomenclature.DisplayName(63),
                    Nomenclature.DisplayName(60),
                    Nomenclature.DisplayName(72),
                    g_ep.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_bh.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_weld.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")), "ASI DG24 Sec. 4.11.6", EQuationPriority.Medium);
        }
#endif

        public static double Calc(double TimesFactor, double g_ep, double t, double d_bh, double t_weld, double t_p)
        {
            double result = TimesFactor * (2 * (g_ep - 2.5 * t + ((d_bh) / 2) + (Math.PI / 4) * ((2.5 * t) + t_weld - (t_p / 2))));

#if LOGGING
            if (IsLogginActive())
                WriteToLog(TimesFactor, g_ep, t, d_bh, t_weld, t_p, result);
#endif

            return result;
        }

        public static double Calc(double g_ep, double t, double d_bh, double t_weld, double t_p)
        {
            double result = 2 * (g_ep - 2.5 * t + ((d_bh) / 2) + (Math.PI / 4) * ((2.5 * t) + t_weld - (t_p / 2)));

#if LOGGING
            if (IsLogginActive())
                WriteToLog(1, g_ep, t, d_bh, t_weld, t_p, result);
#endif

            return result;
        }

        #endregion Methods
    }
}
