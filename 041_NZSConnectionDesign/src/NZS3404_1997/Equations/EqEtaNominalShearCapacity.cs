using System;
using ConnectionDesignFramework.Design;
using General.Core;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqEtaNominalShearCapacity : EqEquation
    {

        #region Methods

#if LOGGING
        private static void WriteToLog(double TimesFactor, double ratio_compr, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ((1.15 - ({8}){1}2{1}){1}(1/2){1}) = {7} * ((1.15 - ({9}){1}2{1}){1}(1/2){1}) = {5}{10}{5}",
                    MakeParametersList(NomenclatureStiffeners.DisplayName(57),
                    TimesFactor.ToSmartString(DataType.Times),
                    NomenclatureStiffeners.DisplayName(127),
                    ratio_compr.ToSmartString(DataType.Times),
                    Result.ToSmartString(DataType.Times)), "Cl. 12.9.5.3.2", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = (1.15 - ({7}){1}2{1}){1}(1/2){1} = (1.15 - ({8}){1}2{1}){1}(1/2){1} = {5}{9}{5}",
                    MakeParametersList(NomenclatureStiffeners.DisplayName(57),
                    NomenclatureStiffeners.DisplayName(127),
                    ratio_compr.ToSmartString(DataType.Times),
                    Result.ToSmartString(DataType.Times)), "Cl. 12.9.5.3.2", EQuationPriority.Medium);
        }
#endif

        public static double Calc(double TimesFactor, double ratio_compr)
        {
            double result = TimesFactor * Math.Pow(1.15 - Math.Pow(ratio_compr, 2), 0.5);

#if LOGGING
            if (IsLogginActive())
                WriteToLog(TimesFactor, ratio_compr, result);
#endif

            return result;
        }

        public static double Calc(double ratio_compr)
        {
            double result = Math.Pow(1.15 - Math.Pow(ratio_compr, 2), 0.5);

#if LOGGING
            if (IsLogginActive())
                WriteToLog(1, ratio_compr, result);
#endif

            return result;
        }

        #endregion Methods
    }
}
