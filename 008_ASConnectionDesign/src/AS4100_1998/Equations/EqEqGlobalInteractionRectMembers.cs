using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqEqGlobalInteractionRectMembers : EqEquation
    {
        #region Methods

#if LOGGING
        private static void WriteToLog(double TimesFactor, double R_truss, double R_mip, double R_mop, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} + {9} + {10}) = {7} * ({11} + {12} + {13}) = {5}{14}{5}",
                    MakeParametersList(Nomenclature.DisplayName(227),
                    TimesFactor.ToSmartString(DataType.Times),
                    Nomenclature.DisplayName(238),
                    Nomenclature.DisplayName(242),
                    Nomenclature.DisplayName(243),
                    R_truss.ToSmartString(DataType.Times),
                    R_mip.ToSmartString(DataType.Times),
                    R_mop.ToSmartString(DataType.Times),
                    Result.ToSmartString(DataType.Times)), "[3]", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7} + {8} + {9} = {10} + {11} + {12} = {5}{13}{5}",
                    MakeParametersList(Nomenclature.DisplayName(227),
                    Nomenclature.DisplayName(238),
                    Nomenclature.DisplayName(242),
                    Nomenclature.DisplayName(243),
                    R_truss.ToSmartString(DataType.Times),
                    R_mip.ToSmartString(DataType.Times),
                    R_mop.ToSmartString(DataType.Times),
                    Result.ToSmartString(DataType.Times)), "[3]", EQuationPriority.High);
        }
#endif

        public static double Calc(double TimesFactor, double R_truss, double R_mip, double R_mop)
        {
            double result = TimesFactor * (R_truss + R_mip + R_mop);

#if LOGGING
            if (IsLogginActive())
                WriteToLog(TimesFactor, R_truss, R_mip, R_mop, result);
#endif

            return result;
        }

        public static double Calc(double R_truss, double R_mip, double R_mop)
        {
            double result = R_truss + R_mip + R_mop;

#if LOGGING
            if (IsLogginActive())
                WriteToLog(1, R_truss, R_mip, R_mop, result);
#endif

            return result;
        }

        #endregion Methods
    }
}
