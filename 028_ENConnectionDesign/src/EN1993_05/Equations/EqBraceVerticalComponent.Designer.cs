using System;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Plates;

using General.Core;

using MathExtensions;

using CoreEntities = General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBraceVerticalComponent : EqEquation
    {
        #region Methods

        public static Double Calc(Double TimesFactor, Double N_Ed, Double sintheta)
        {
            Double Result = TimesFactor * (N_Ed * sintheta);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, N_Ed, sintheta, Result);
            }

            return Result;
        }

        public static Double Calc(Double N_Ed, Double sintheta)
        {
            Double Result = N_Ed * sintheta;

            if (IsLogginActive())
            {
                WriteToLog(1, N_Ed, sintheta, Result);
            }

            return Result;
        }

        private static void WriteToLog(Double TimesFactor, Double N_Ed, Double sintheta, Double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("RequiredVerticalCapacityInBrace"), DoubleExtension.ToSmartString(TimesFactor), Nomenclature.DisplayName("ForceSlabMax"), Nomenclature.DisplayName("Phi"), DoubleExtension.ToSmartString(N_Ed, DataType.Force, "{2}[", "]{2}"), DoubleExtension.ToSmartString(sintheta), DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}") },
                    "SCI P358 Ch.8", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("RequiredVerticalCapacityInBrace"), Nomenclature.DisplayName("ForceSlabMax"), Nomenclature.DisplayName("Phi"), DoubleExtension.ToSmartString(N_Ed, DataType.Force, "{2}[", "]{2}"), DoubleExtension.ToSmartString(sintheta), DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}") },
                    "SCI P358 Ch.8", EQuationPriority.Medium);
            }
        }

        #endregion
    }
}
