/*
 * Extension methods that turn bolt-group, pattern and fillet-weld-group enum values into display
 * labels taken from ENStrings resource keys, so callers write value.Description(). Each method is
 * a switch that returns one resource string per listed member and otherwise falls through to
 * string.Empty. A member with no case, including one made by casting an integer, therefore gets a
 * blank label and no exception. The methods keep no state and can be called in any order.
 */
using SteelFrameConnectionElements;

namespace ENConnectionDesign.LanguageStrings
{
    public static partial class LanguageReport
    {
        /// <summary>
        /// Labels for bolt-group, weld-group and pattern options. Each unmatched value returns an
        /// empty string, as in the other partial files.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.ArrangementType p)
        {
            // PatternA and PatternB are the only values with a label, and they use the consecutive
            // GON keys 03 and 04.
            switch (p)
            {
                case SteelFrameConnectionElements.ArrangementType.PatternA:
                    {
                        return ENStrings.DROPDOWN_GON_00000003;
                    }
                case SteelFrameConnectionElements.ArrangementType.PatternB:
                    {
                        return ENStrings.DROPDOWN_GON_00000004;
                    }

            }

            // Reached for any value not listed above, including an enum member added later without
            // a matching case here.
            return string.Empty;
        }

        public static string Description(this SteelFrameConnectionElements.ShearPlanes p)
        {
            // One and Two take GON keys 05 and 06, continuing the GON sequence used by the pattern
            // and analysis-method labels in this file.
            switch (p)
            {
                case SteelFrameConnectionElements.ShearPlanes.One:
                    {
                        return ENStrings.DROPDOWN_GON_00000005;
                    }
                // Double shares DROPDOWN_GON_00000006 with CapPlateStiffeners.Diagonal, so
                // changing that resource text changes both labels.
                case SteelFrameConnectionElements.ShearPlanes.Two:
                    {
                        return ENStrings.DROPDOWN_GON_00000006;
                    }

            }

            return string.Empty;
        }

        //Input
        public static string Description(this SteelFrameConnectionElements.BoltGroupAnalysisMethod p)
        {
            // Simple maps to GON 01 and Elastic to GON 02, so GON keys 01 to 06 are spread across
            // three enums in this file.
            switch (p)
            {
                case SteelFrameConnectionElements.BoltGroupAnalysisMethod.Simple: //METODO SIMPLIFICADO
                    {
                        return ENStrings.DROPDOWN_GON_00000001; //Simplified method
                    }
                case SteelFrameConnectionElements.BoltGroupAnalysisMethod.Elastic://// Método elástico
                    {
                        return ENStrings.DROPDOWN_GON_00000002; //Elastic method
                    }

            }

            // Any other analysis method value yields an empty label.
            return string.Empty;
        }

        //Input
        public static string Description(this SteelFrameConnectionElements.FilletWeldGroupType p)
        {
            // Line and the two Rectangular_C variants use keys 01, 0A and 0B, and the L variants
            // use 0C and 0D. The Box and Shape_T keys, 07 to 09, come before them numerically, so
            // the key order does not follow the enum order.
            switch (p)
            {
                case SteelFrameConnectionElements.FilletWeldGroupType.Line:
                    {
                        return ENStrings.DROPDOWN_CAR_00000001;
                    }
                case SteelFrameConnectionElements.FilletWeldGroupType.Rectangular_C:
                    {
                        return ENStrings.DROPDOWN_CAR_0000000A;
                    }
                case SteelFrameConnectionElements.FilletWeldGroupType.Rectangular_C_Reverse:
                    {
                        return ENStrings.DROPDOWN_CAR_0000000B;
                    }
                case SteelFrameConnectionElements.FilletWeldGroupType.Rectangular_L:
                    {
                        return ENStrings.DROPDOWN_CAR_0000000C;
                    }
                case SteelFrameConnectionElements.FilletWeldGroupType.Rectangular_L_Reverse:
                    {
                        return ENStrings.DROPDOWN_CAR_0000000D;
                    }
                case SteelFrameConnectionElements.FilletWeldGroupType.Rectangular_Box:
                    {
                        return ENStrings.DROPDOWN_CAR_00000007;
                    }
                case SteelFrameConnectionElements.FilletWeldGroupType.Rectangular_Box_Partial:
                    {
                        return ENStrings.DROPDOWN_CAR_00000008;
                    }
                case SteelFrameConnectionElements.FilletWeldGroupType.Shape_T:
                    {
                        return ENStrings.DROPDOWN_CAR_00000009;
                    }

            }

            // A weld group type without a case, such as a newly added shape, returns an empty
            // string here. CAR keys 02 to 06 are not used by this method.
            return string.Empty;
        }
    }
}
