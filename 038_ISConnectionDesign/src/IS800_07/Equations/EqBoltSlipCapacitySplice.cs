using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqBoltSlipCapacitySplice : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double beta_Lf, double n, double V_dsf, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}"
                  , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                  , Nomenclature.DisplayName(342), TimesFactor.ToSmartString(), Nomenclature.DisplayName(60), Nomenclature.DisplayName(243), Nomenclature.DisplayName(341),
                  beta_Lf.ToSmartString(), n.ToSmartString(), V_dsf.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }
                  , Reference: "Cl. 10.4.3.1"
                  );
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}"
                  , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                  , Nomenclature.DisplayName(342), Nomenclature.DisplayName(60), Nomenclature.DisplayName(243), Nomenclature.DisplayName(341),
                  beta_Lf.ToSmartString(), n.ToSmartString(), V_dsf.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }
                  , Reference: "Cl. 10.4.3.1"
                  );
            }
        }

        public static double Calc(double TimesFactor, double beta_Lf, double n, double V_dsf)
        {
            // Example: beta_Lf = 0.975, n = 6 and V_dsf = 30 give 175.5. With TimesFactor = 0.5
            // the result is 87.75.
            double Result = TimesFactor * (beta_Lf * n * V_dsf);
            if (IsLogginActive()) WriteToLog(TimesFactor, beta_Lf, n, V_dsf, Result); return Result;
        }
        public static double Calc(double beta_Lf, double n, double V_dsf)
        {
            double Result = beta_Lf * n * V_dsf;
            if (IsLogginActive()) WriteToLog(1, beta_Lf, n, V_dsf, Result); return Result;
        }
    }
}
