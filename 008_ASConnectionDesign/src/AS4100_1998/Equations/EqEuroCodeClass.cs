using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqEuroCodeClass : EqEquation
    {
        #region Methods

#if LOGGING
        private static void WriteToLog(double TimesFactor, double Class, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    MakeParametersList(Nomenclature.DisplayName(62),
                    TimesFactor.ToSmartString(DataType.Times),
                    Nomenclature.DisplayName(62),
                    Class.ToSmartString(DataType.Times),
                    Result.ToSmartString(DataType.Times)), "EN 1993-1-1 Table 5.2", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    MakeParametersList(Nomenclature.DisplayName(62),
                    Nomenclature.DisplayName(62),
                    Class.ToSmartString(DataType.Times),
                    Result.ToSmartString(DataType.Times)), "EN 1993-1-1 Table 5.2", EQuationPriority.Medium);
        }
#endif

        public static double Calc(double TimesFactor, double Class)
        {
            double result = TimesFactor * Class;

#if LOGGING
            if (IsLogginActive())
                WriteToLog(TimesFactor, Class, result);
#endif

            return result;
        }

        public static double Calc(double Class)
        {
            double result = Class;

#if LOGGING
            if (IsLogginActive())
                WriteToLog(1, Class, result);
#endif

            return result;
        }

        #endregion Methods
    }
}
