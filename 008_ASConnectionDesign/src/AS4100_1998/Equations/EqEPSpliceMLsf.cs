using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqEPSpliceMLsf : EqEquation
    {
        #region Methods

#if LOGGING
        private static void WriteToLog(double TimesFactor, double d, double t, double t_weld, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} - 5*{9} + π/2*(2.5*{9} + {10} - {11}/2.0)) = {7} * ({12} - 5*{13} + π/2*(2.5*{13} + {14} - {15}/2.0)) = {5}{16}{5}",
                    MakeParametersList(Nomenclature.DisplayName(62),
                    TimesFactor.ToSmartString(DataType.Times),
                    Nomenclature.DisplayName(87),
                    Nomenclature.DisplayName(75),
                    Nomenclature.DisplayName(60),
                    Nomenclature.DisplayName(72),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_weld.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")), "ASI DG24 Sec. 4.11.6", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7} - 5*{8} + π/2*(2.5*{8} + {9} - {10}/2.0) = {11} - 5*{12} + π/2*(2.5*{12} + {13} - {14}/2.0) = {5}{15}{5}",
                    MakeParametersList(Nomenclature.DisplayName(62),
                    Nomenclature.DisplayName(87),
                    Nomenclature.DisplayName(75),
                    Nomenclature.DisplayName(60),
                    Nomenclature.DisplayName(72),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_weld.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")), "ASI DG24 Sec. 4.11.6", EQuationPriority.Medium);
        }
#endif

        public static double Calc(double TimesFactor, double d, double t, double t_weld, double t_p)
        {
            double result = TimesFactor * (d - 5 * t + (Math.PI / 2) * ((2.5 * t) + t_weld - (t_p / 2)));

#if LOGGING
            if (IsLogginActive())
                WriteToLog(TimesFactor, d, t, t_weld, t_p, result);
#endif

            return result;
        }

        public static double Calc(double d, double t, double t_weld, double t_p)
        {
            double result = d - 5 * t + (Math.PI / 2) * ((2.5 *t) + t_weld - (t_p / 2));

#if LOGGING
            if (IsLogginActive())
                WriteToLog(1, d, t, t_weld, t_p, result);
#endif

            return result;
        }

        #endregion Methods
    }
}
