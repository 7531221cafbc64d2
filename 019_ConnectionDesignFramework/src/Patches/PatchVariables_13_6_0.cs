/*
 * For AISC base plate and gusset base plate data that includes friction, writes the friction
 * coefficient between base plate and concrete: 0.55 when grout is considered, otherwise 0.7.
 */
using ConnectionDesignFramework.Framework;
using General.DataRepository;
using System;

namespace ConnectionDesignFramework.Patches
{
    /// <summary>
    /// Patch done for Friction Coefficient data stream
    /// </summary>
    internal class PatchVariables_13_6_0 : PatchVariables
    {
        public static class VarNames
        {
            public const string BasePlate = "BasePlate";
            public const string GussetBasePlate = "GPlateBP";
            public const string AISC = "AISC";

            public const string IncludeFriction = "IncludeFrictionBetweenBasePlateAndConcrete";
            public const string ConsiderGrout = "SupportConsiderGrout";
            public const string FrictionCoefficient = "FrictionCoefficientBetweenBasePlateAndConcrete";

        }

        public PatchVariables_13_6_0(IData2 data) : base(data)
        {
        }

        protected override void ExecutePatch()
        {
            PatchFrictionCoefficient();
        }

        private void PatchFrictionCoefficient()
        {
            // Both the design code and the class name must match, or nothing is written.
            if (!(string.Equals(ClassInfo.DesignCode, VarNames.AISC)))
                return; 
            if (!(string.Equals(ClassInfo.ClassName, VarNames.BasePlate) ||
                string.Equals(ClassInfo.ClassName, VarNames.GussetBasePlate)))
                return;

            // ExistsVar is checked first because GetBoolValue throws on a missing variable; a
            // missing SupportConsiderGrout, however, still throws and ends in a
            // PatchVariablesException.
            if (ExistsVar(VarNames.IncludeFriction) && GetBoolValue(VarNames.IncludeFriction))
            {
                double val = GetBoolValue(VarNames.ConsiderGrout) ? 0.55 : 0.7;

                AddNewVar(VarNames.FrictionCoefficient, val, DataValueType.Double);
            }
        }
    }
}
