using ConnectionDesignFramework.Design;
using General.Core;
namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqEuroCodeClass : EqEquation
    {
        #region Methods

#if LOGGING
        private static void WriteToLog(double TimesFactor, double Class, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    MakeParametersList(NomenclatureHSSMitredKnee.DisplayName(62),
                    TimesFactor.ToSmartString(DataType.Times),
                    NomenclatureHSSMitredKnee.DisplayName(62),
                    Class.ToSmartString(DataType.Times),
                    Result.ToSmartString(DataType.Times)), "EN 1993-1-1 Table 5.2", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    MakeParametersList(NomenclatureHSSMitredKnee.DisplayName(62),
                    NomenclatureHSSMitredKnee.DisplayName(62),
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
