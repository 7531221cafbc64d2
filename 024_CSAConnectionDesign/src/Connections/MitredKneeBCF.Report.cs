/*
 * Decides which inputs and which end-plate sketches a report of this connection shows, from the
 * same state that drives the editor. ShowFlags gives report-facing names to the input IDs. The
 * *_Visible methods turn on one sketch for each bolt configuration in use, reading whichever top
 * and bottom configuration pair SeismicProvisions makes active.
 */
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.Connections
{
    // What part 025's MitredKneeBCF_Report reads: the variable IDs its rows are gated on, under the
    // names the report uses (numbered as this class's EqualData/AcquireData number its inputs), and
    // the sketch flags, one per bolt configuration as BoltedEndPlateBCF's CSABEP*_Visible.
    public partial class MitredKneeBCF
    {
        /// <summary>
        /// Each member's value is the ID that VariableName, HasError, IsActive and EqualData use
        /// for the property of the same name, so any renumbering there must be repeated here. IDs 1
        /// to 6 have no member.
        /// </summary>
        public enum ShowFlags
        {
            ContactSurfaceClass = 7,
            BeamType = 8,
            BeamSection = 9,
            BeamPlateMaterial = 10,
            BeamInitialDepth = 11,
            BeamFinalDepth = 12,
            BeamSlopeAngle = 13,
            BeamFlangePosition = 14,
            LengthBetweenSupports = 15,
            HaunchSection = 16,
            HaunchInitialDepth = 17,
            HaunchFinalDepth = 18,
            HaunchLength = 19,
            GravityPlasticHingeShear = 20,
            ColumnType = 21,
            ColumnSection = 22,
            ColumnMaterial = 23,
            ColumnInitialDepth = 24,
            ColumnFinalDepth = 25,
            ColumnLength = 26,
            ColumnFlangePosition = 27,
            Bolt = 28,
            IncludeStitchBolts = 29,
            EndPlateMaterial = 30,
            EndPlateThickness = 31,
            EndPlateLeV = 32,
            EndPlateLeH = 33,
            EndPlateSpaH = 34,
            EndPlateHoleType = 35,
            EndPlateVertSlot = 36,
            FlangeWeldType = 37,
            FlangeWeld = 38,
            FlangeWeldSize = 39,
            WebWeldType = 40,
            WebWeld = 41,
            WebWeldSize = 42,
            TopBoltConfiguration = 43,
            TopBoltConfigurationSeismic = 44,
            TopBoltSpaV = 45,
            OuterTopBoltBeamFlangeDistance = 46,
            InnerTopBoltBeamFlangeDistance = 47,
            BottomBoltConfiguration = 48,
            BottomBoltConfigurationSeismic = 49,
            BottomBoltSpaV = 50,
            OuterBottomBoltBeamFlangeDistance = 51,
            InnerBottomBoltBeamFlangeDistance = 52,
            ColumnHoleType = 53,
            ColumnBoltsVertSlot = 54,
            ThicknessOfStiffener = 55,
            StiffenerWeldType = 56,
            StiffenerWeld = 57,
            StiffenerWeldSize = 58,
            BeamStiffenerMaterial = 59
        }

        /// <summary>
        /// True when the top or the bottom bolt group uses Configuration, so a knee with different
        /// top and bottom groups shows two sketches. With the defaults, both groups are
        /// Unstiffened4Extended in either mode, so only that sketch is shown.
        /// </summary>
        private bool ShowsBoltConfiguration(BEPBoltConfiguration Configuration)
        {
            // Reads the same pair that IsActive enables: IDs 44 and 49 under seismic provisions,
            // 43 and 48 otherwise. A value left in the inactive pair therefore never shows a
            // sketch.
            if (SeismicProvisions)
                return TopBoltConfigurationSeismic == Configuration || BottomBoltConfigurationSeismic == Configuration;
            return TopBoltConfiguration == Configuration || BottomBoltConfiguration == Configuration;
        }

        public bool CSAMitredBEPUnstiffened2Flush_Visible() => ShowsBoltConfiguration(BEPBoltConfiguration.Unstiffened2Flush);
        public bool CSAMitredBEPUnstiffened4Flush_Visible() => ShowsBoltConfiguration(BEPBoltConfiguration.Unstiffened4Flush);
        public bool CSAMitredBEPUnstiffened4Extended_Visible() => ShowsBoltConfiguration(BEPBoltConfiguration.Unstiffened4Extended);
        public bool CSAMitredBEPStiffened4Extended_Visible() => ShowsBoltConfiguration(BEPBoltConfiguration.Stiffened4Extended);
        public bool CSAMitredBEPUnstiffened6Extended_Visible() => ShowsBoltConfiguration(BEPBoltConfiguration.Unstiffened6Extended);
        public bool CSAMitredBEPUnstiffened8Extended_Visible() => ShowsBoltConfiguration(BEPBoltConfiguration.Unstiffened8Extended);
        // The stiffened-eight sketch is split by SeismicProvisions, as BoltedEndPlateBCF's.
        public bool CSAMitredBEPStiffened8Extended_Visible() => !SeismicProvisions && ShowsBoltConfiguration(BEPBoltConfiguration.Stiffened8Extended);
        /// <summary>
        /// SeismicProvisions also chooses the configuration pair, so this one tests the seismic top
        /// and bottom fields.
        /// </summary>
        public bool CSAMitredBEPStiffened8ExtendedSeismic_Visible() => SeismicProvisions && ShowsBoltConfiguration(BEPBoltConfiguration.Stiffened8Extended);
        /// <summary>
        /// Depends on the beam type alone, the same test that activates the haunch inputs 16 to 19,
        /// and can be true together with any bolt-configuration sketch.
        /// </summary>
        public bool CSAMitredBEPHaunched_Visible() => BeamType == MemberSectionType.Haunched;
    }
}
