/*
 * Partial LanguageReport extension methods that give labels for bracing and splice options: where
 * the UFM moment is applied, the HSS splice bolt layout, cap plate stiffeners and brace rotation
 * angle. Each switch returns an ENStrings resource for a listed value and otherwise ends at
 * string.Empty. Several keys are shared with other enums, so editing one resource text changes
 * more than one dropdown.
 */
namespace ENConnectionDesign.LanguageStrings
{
    public static partial class LanguageReport
    {

        /// <summary>
        /// CG reuses DROPDOWN_SCR_00000051, the same text as
        /// TransverseStiffenerLocation.TopFlange_BottomFlange_And_Interior. The other three values
        /// use DROPDOWN_SER keys.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.UFMMomentAppliedToInterface p)
        {
            // UFMMomentAppliedToInterface.None has no case, so it falls through to the empty
            // string. GussetLoadsEN tests for None and passes zero in place of dV in that case.
            switch (p)
            {

                case SteelFrameConnectionElements.

                    UFMMomentAppliedToInterface.
                    Top_Weld_Line:
                    {
                        return ENStrings.DROPDOWN_SER_00000005;
                    }
                case SteelFrameConnectionElements.

                    UFMMomentAppliedToInterface.
                    Bottom_Weld_Line:
                    {
                        return ENStrings.DROPDOWN_SER_00000006;
                    }
                // Unlike its neighbours, CG takes its text from the SCR range rather than from
                // SER.
                case SteelFrameConnectionElements.UFMMomentAppliedToInterface.CG:
                    {
                        return ENStrings.DROPDOWN_SCR_00000051;
                    }
                case SteelFrameConnectionElements.UFMMomentAppliedToInterface.IC:
                    {
                        return ENStrings.DROPDOWN_SER_00000007;
                    }

            }

            // Reached for None and for any other value without a case.
            return string.Empty;
        }

        public static string Description(this SteelFrameConnectionElements.HSSSpliceMomentBoltConfiguration p)
        {
            // Symmetrical and Asymmetrical use MAR keys 01 and 02, and no other value of this enum
            // has a label.
            switch (p)
            {

                case SteelFrameConnectionElements.HSSSpliceMomentBoltConfiguration.Symmetrical:
                    {
                        return ENStrings.DROPDOWN_MAR_00000001;
                    }
                case SteelFrameConnectionElements.HSSSpliceMomentBoltConfiguration.Asymmetrical:
                    {
                        return ENStrings.DROPDOWN_MAR_00000002;
                    }

            }

            return string.Empty;
        }

        //Input
        public static string Description(this SteelFrameConnectionElements.CapPlateStiffeners p)
        {
            // ZeroStiffener draws from the SCR range and Diagonal from the GON range, so the two
            // labels live in different key groups.
            switch (p)
            {

                case SteelFrameConnectionElements.CapPlateStiffeners.ZeroStiffener:
                    {
                        return ENStrings.DROPDOWN_SCR_0000001C;
                    }
                case SteelFrameConnectionElements.CapPlateStiffeners.Diagonal:
                    {
                        // Diagonal reuses DROPDOWN_GON_00000006, which is ShearPlanes.Two's
                        // label.
                        return ENStrings.DROPDOWN_GON_00000006;
                    }

            }

            // Any other stiffener value gives an empty label.
            return string.Empty;
        }

        /// <summary>
        /// Apart from None, whose label is DROPDOWN_JOA_00000001, the labels are the same SER keys
        /// used by SectionRotationAngle.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.BraceRotationAngle p)
        {
            // The four angles map in order to SER keys 01 to 04. SER 05 to 07 go to the UFM
            // interface labels above.
            switch (p)
            {

                case SteelFrameConnectionElements.BraceRotationAngle.None:
                    {
                        return ENStrings.DROPDOWN_JOA_00000001;
                    }
                case SteelFrameConnectionElements.BraceRotationAngle.Angle0:
                    {
                        return ENStrings.DROPDOWN_SER_00000001;
                    }
                case SteelFrameConnectionElements.BraceRotationAngle.Angle90:
                    {
                        return ENStrings.DROPDOWN_SER_00000002;
                    }
                case SteelFrameConnectionElements.BraceRotationAngle.Angle180:
                    {
                        return ENStrings.DROPDOWN_SER_00000003;
                    }
                case SteelFrameConnectionElements.BraceRotationAngle.Angle270:
                    {
                        return ENStrings.DROPDOWN_SER_00000004;
                    }

            }

            // A rotation value other than None and the four listed angles returns an empty string.
            return string.Empty;
        }




    }
}
