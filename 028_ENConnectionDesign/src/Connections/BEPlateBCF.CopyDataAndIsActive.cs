namespace ENConnectionDesign.Connections
{
    using System;
    using System.Linq;
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Joint;
    using ConnectionDesignFramework.Model;
    using ConnectionDesignFramework.Registry;
    using SteelFrameConnectionElements;
    using SteelConnectionElements;

    public partial class BEPlateBCF : SteelConnection, IBEPlateBCF
    {
        /// <summary>
        /// Copies every connection setting from this connection onto Target, then copies the
        /// attached spreadsheets last. Target must implement IBEPlateBCF. The "as" cast yields null
        /// for any other connection type, and the first assignment would then throw a
        /// NullReferenceException after the base copy has already run.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            // The base settings are copied first so that the values assigned below overwrite
            // anything the base copy also touches.
            base.CopyDataTo(Target);
            // The cast is done after the base copy, so a mismatched Target still receives the base
            // settings before the failure.
            var trg = Target as IBEPlateBCF;

            //Flags
            trg.ShearPlanePassesThroughBoltThreads = this.ShearPlanePassesThroughBoltThreads;
            trg.IsCorrosionExposed = this.IsCorrosionExposed;

            //Advanced properties
            trg.AssumePryingForces = this.AssumePryingForces;
            trg.PryingActionMethod = this.PryingActionMethod;
            trg.NationalAnnexDescription = this.NationalAnnexDescription;
            // This is a plain assignment. If AllowedBoltGrades is a reference type, both
            // connections hold the same instance afterwards, and a later change made through one
            // of them is seen by the other.
            trg.AllowedBoltGrades = this.AllowedBoltGrades;
            trg.TriangularLimitCalculationMethod = this.TriangularLimitCalculationMethod;
            trg.BoltPreloadReductionFactor = this.BoltPreloadReductionFactor;
            // This is a plain assignment. If BucklingCurveLimits is a reference type, both
            // connections share the same instance afterwards.
            trg.BucklingCurveLimits = this.BucklingCurveLimits;
            trg.AlphaCCFactor = this.AlphaCCFactor;
            trg.PartialSafetyFactorsGammaM0 = this.PartialSafetyFactorsGammaM0;
            trg.PartialSafetyFactorsGammaM1 = this.PartialSafetyFactorsGammaM1;
            trg.PartialSafetyFactorsGammaM2 = this.PartialSafetyFactorsGammaM2;
            trg.PartialSafetyFactorsGammaM3 = this.PartialSafetyFactorsGammaM3;
            trg.PartialSafetyFactorsGammaM3Ser = this.PartialSafetyFactorsGammaM3Ser;
            trg.PartialSafetyFactorsGammaM4 = this.PartialSafetyFactorsGammaM4;
            trg.PartialSafetyFactorsGammaM5 = this.PartialSafetyFactorsGammaM5;
            trg.PartialSafetyFactorsGammaM6Ser = this.PartialSafetyFactorsGammaM6Ser;
            trg.PartialSafetyFactorsGammaM7 = this.PartialSafetyFactorsGammaM7;
            trg.PartialSafetyFactorsGammaM2Section = this.PartialSafetyFactorsGammaM2Section;
            trg.PartialSafetyFactorsGammaMc = this.PartialSafetyFactorsGammaMc;
            trg.PartialSafetyFactorsGammaMu = this.PartialSafetyFactorsGammaMu;
            trg.PartialSafetyFactorsGammaMsre = this.PartialSafetyFactorsGammaMsre;
            trg.PartialSafetyFactorsGammaMp = this.PartialSafetyFactorsGammaMp;
            trg.FastenersTensionPartialSafetyFactorsType = this.FastenersTensionPartialSafetyFactorsType;
            trg.FastenersPartialSafetyFactorsGammaMsTension = this.FastenersPartialSafetyFactorsGammaMsTension;
            trg.FastenersShearPartialSafetyFactorsType = this.FastenersShearPartialSafetyFactorsType;
            trg.FastenersPartialSafetyFactorsGammaMsShear = this.FastenersPartialSafetyFactorsGammaMsShear;
            trg.LateralTorsionBucklingLambdaLT_x1 = this.LateralTorsionBucklingLambdaLT_x1;
            trg.LateralTorsionBucklingLambdaLT_x2 = this.LateralTorsionBucklingLambdaLT_x2; 
            trg.LateralTorsionBucklingAlphaLTFactorType = this.LateralTorsionBucklingAlphaLTFactorType;
            trg.LateralTorsionBucklingAlphaLT_x1 = this.LateralTorsionBucklingAlphaLT_x1;
            trg.LateralTorsionBucklingAlphaLT_x2 = this.LateralTorsionBucklingAlphaLT_x2;
            trg.LateralTorsionBucklingModificationFactorType = this.LateralTorsionBucklingModificationFactorType;
            trg.LateralTorsionBucklingModificationFactor = this.LateralTorsionBucklingModificationFactor;
            trg.LateralTorsionBucklingBetaFactor = this.LateralTorsionBucklingBetaFactor;


            // context selection
            trg.HasOppositeConnection = this.HasOppositeConnection;
            // The opposite-connection flag is copied before the left-beam values. The left-beam
            // inputs only become active in IsActive when HasOppositeConnection is true.
            trg.CenteredBeamMembers = this.CenteredBeamMembers;

            //beam selection
            trg.BeamType = this.BeamType;
            // Section, material and angles are copied together with BeamType. Otherwise the
            // target's Prismatic or Tapered switch would enable inputs whose values came from a
            // different beam.
            trg.BeamSection = this.BeamSection;
            trg.BeamPlateMaterial = this.BeamPlateMaterial;
            trg.SkewAngle = this.SkewAngle;
            trg.SlopeAngle = this.SlopeAngle;
            trg.IncludeMiniHaunch = this.IncludeMiniHaunch;
            trg.BeamFlangePosition = this.BeamFlangePosition;

            // bottom haunch selector
            trg.MiniHaunchSection = this.MiniHaunchSection;
            trg.MiniHaunchInitialDepth = this.MiniHaunchInitialDepth;
            trg.MiniHaunchLength = this.MiniHaunchLength;

            //beam haunch selector
            trg.HaunchSection = this.HaunchSection;
            trg.HaunchInitialDepth = this.HaunchInitialDepth;
            trg.HaunchFinalDepth = this.HaunchFinalDepth;
            trg.HaunchLength = this.HaunchLength;

            //left beam selection
            trg.LeftBeamType = this.LeftBeamType;
            trg.LeftBeamSection = this.LeftBeamSection;
            trg.LeftBeamMaterial = this.LeftBeamMaterial;
            trg.LeftBeamSkewAngle = this.LeftBeamSkewAngle;
            trg.LeftBeamSlopeAngle = this.LeftBeamSlopeAngle;
            trg.IncludeLeftMiniHaunch = this.IncludeLeftMiniHaunch;
            trg.LeftBeamConnectorType = this.LeftBeamConnectorType;

            // left bottom haunch selector
            trg.LeftMiniHaunchSection = this.LeftMiniHaunchSection;
            trg.LeftMiniHaunchInitialDepth = this.LeftMiniHaunchInitialDepth;
            trg.LeftMiniHaunchLength = this.LeftMiniHaunchLength;

            //left beam haunch selector
            trg.LeftHaunchSection = this.LeftHaunchSection;
            trg.LeftHaunchInitialDepth = this.LeftHaunchInitialDepth;
            trg.LeftHaunchFinalDepth = this.LeftHaunchFinalDepth;
            trg.LeftHaunchLength = this.LeftHaunchLength;

            //support beam selection
            trg.SupportSection = this.SupportSection;
            trg.SupportMaterial = this.SupportMaterial;

            //plate selection
            trg.ColumnEnd = this.ColumnEnd;
            trg.ColumnFlangePosition = this.ColumnFlangePosition;
            // BEPlateType decides whether the flush distances and the bolt table are active. It is
            // copied alongside the values it governs so the target shows the same enabled set.
            trg.BEPlateType = this.BEPlateType;
            trg.EndplateMaterial = this.EndplateMaterial;
            trg.Tp = this.Tp;
            trg.FlushExtensionDistance = this.FlushExtensionDistance;
            trg.BottomFlushExtensionDistance = this.BottomFlushExtensionDistance;

            //bottom haunch welds
            trg.BeamTopFlangeWeldType = this.BeamTopFlangeWeldType;
            trg.BeamTopFlangeWeld = this.BeamTopFlangeWeld;
            trg.BeamTopFlangeWeldSize = this.BeamTopFlangeWeldSize;
            trg.BeamBottomFlangeWeldType = this.BeamBottomFlangeWeldType;
            trg.BeamBottomFlangeWeld = this.BeamBottomFlangeWeld;
            trg.BeamBottomFlangeWeldSize = this.BeamBottomFlangeWeldSize;
            trg.WebShearWeld = this.WebShearWeld;
            trg.WebShearWeldSize = this.WebShearWeldSize;

            //beam haunch welds
            trg.HaunchFlangeWeldType = this.HaunchFlangeWeldType;
            trg.HaunchFlangeWeld = this.HaunchFlangeWeld;
            trg.HaunchFlangeWeldSize = this.HaunchFlangeWeldSize;
            trg.HaunchToBeamWeld = this.HaunchToBeamWeld;
            trg.HaunchToBeamWeldSize = this.HaunchToBeamWeldSize;

            //bolt selection table
            trg.Bolt = this.Bolt;
            trg.BoltColumns = this.BoltColumns;
            trg.SpaH2 = this.SpaH2;
            trg.SpaH = this.SpaH;
            trg.Lev = this.Lev;
            trg.Leh = this.Leh;
            trg.ColumnPlateBoltsBoltHT = this.ColumnPlateBoltsBoltHT;
            trg.ColumnPlateBoltsBoltVertSlot = this.ColumnPlateBoltsBoltVertSlot;

            //End Plate bolt selection table
            trg.EndPlateBoltsBoltHT = this.EndPlateBoltsBoltHT;
            trg.EndPlateBoltsBoltVertSlot = this.EndPlateBoltsBoltVertSlot;

            //bolt spacing table
            trg.OuterTopBoltBeamFlangeDistance = this.OuterTopBoltBeamFlangeDistance;
            // Row counts are copied along with their distances and spacings. The row counts drive
            // which spacing cells are active (cases 103, 105, 106, 110 and 126 to 130).
            trg.InnerTopBoltRow = this.InnerTopBoltRow;
            trg.InnerTopBoltBeamFlangeDistance = this.InnerTopBoltBeamFlangeDistance;
            trg.InnerTopBoltSpaV = this.InnerTopBoltSpaV;
            trg.InnerBottomBoltRow = this.InnerBottomBoltRow;
            trg.InnerBottomBoltBeamFlangeDistance = this.InnerBottomBoltBeamFlangeDistance;
            trg.InnerBottomBoltSpaV = this.InnerBottomBoltSpaV;
            trg.OuterBottomBeamFlangeDistance = this.OuterBottomBeamFlangeDistance;
            trg.InnerHaunchBoltRow = this.InnerHaunchBoltRow;
            trg.InnerHaunchBoltBeamFlangeDistance = this.InnerHaunchBoltBeamFlangeDistance;
            trg.InnerHaunchBoltSpaV = this.InnerHaunchBoltSpaV;
            trg.OuterHaunchBoltBeamFlangeDistance = this.OuterHaunchBoltBeamFlangeDistance;

            //stiffeners location
            trg.TransverseStiffenersLocation = this.TransverseStiffenersLocation;
            trg.IsFullDepth = this.IsFullDepth;
            trg.IsSloped = this.IsSloped;
            trg.IsCapPlate = this.IsCapPlate;
            trg.Ls = this.Ls;
            trg.Bs = this.Bs;
            trg.CcLength = this.CcLength;
            trg.CcWidth = this.CcWidth;
            trg.Ts = this.Ts;

            //stiffeners welds
            trg.StiffenersMaterial = this.StiffenersMaterial;
            trg.StiffenerWeldType = this.StiffenerWeldType;
            trg.StiffenersWeld = this.StiffenersWeld;
            trg.StiffenersWeldSize = this.StiffenersWeldSize;

            //continuity plates location
            trg.RibMaterial = this.RibMaterial;
            trg.RibStiffenerLocation1 = this.RibStiffenerLocation1;
            trg.RibStiffenerLocation2 = this.RibStiffenerLocation2;
            trg.RibStiffenerLocation3 = this.RibStiffenerLocation3;
            trg.RibStiffenerLocation4 = this.RibStiffenerLocation4;
            trg.RibStiffenerLocation5 = this.RibStiffenerLocation5;
            trg.IsRibStiffenersFullDepth = this.IsRibStiffenersFullDepth;
            trg.RibLength = this.RibLength;
            trg.RibWidth = this.RibWidth;
            trg.RibCornerClips = this.RibCornerClips;
            trg.RibTp = this.RibTp;

            //continuity plates to support column web welds
            trg.RibWeldType = this.RibWeldType;
            trg.RibWeld = this.RibWeld;
            trg.RibWeldSize = this.RibWeldSize;

            //web panel zone stiffeners location
            trg.WebPanelZoneStiffenersType = this.WebPanelZoneStiffenersType;
            trg.MorrisStiffenerLocation = this.MorrisStiffenerLocation;
            trg.DoublerLocation = this.DoublerLocation;
            trg.WebStiffenerWidth = this.WebStiffenerWidth;
            trg.WebStiffenerTp = this.WebStiffenerTp;
            trg.WebStiffenerCcLength = this.WebStiffenerCcLength;
            trg.WebStiffenerCcWidth = this.WebStiffenerCcWidth;
            trg.DoublersFlush = this.DoublersFlush;
            trg.DoublersExtensionLength = this.DoublersExtensionLength;
            trg.MorrisStiffenerHorizontalLength = this.MorrisStiffenerHorizontalLength;

            //web panel zone stiffeners welds
            trg.WebStiffenerMaterial = this.WebStiffenerMaterial;
            trg.WebStiffenerWeldType = this.WebStiffenerWeldType;
            trg.WebStiffenerWeld = this.WebStiffenerWeld;
            trg.WebStiffenerWeldSize = this.WebStiffenerWeldSize;

            // Spreadsheets are copied last, after every property above has been assigned on the
            // target.
            CopySpreadsheetsTo(trg);
        }

        /// <summary>
        /// Returns whether the input field with this ID should be enabled for the current choices.
        /// IDs not listed here fall through to the base class. These IDs must match the ones the
        /// dialogs use, so renumbering a field means updating its case here.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // tension specific
                case 27:
                    // The constant tension factor field is enabled only while the tension factor
                    // type is Constant.
                    return FastenersTensionPartialSafetyFactorsType == ModificationFactor.Constant;
                // shear specific
                case 29:
                    return FastenersShearPartialSafetyFactorsType == ModificationFactor.Constant;
                case 33:
                case 34:
                    // Both alpha LT bounds (33 and 34) are entered only when the alpha LT factor
                    // comes from an equation.
                    return LateralTorsionBucklingAlphaLTFactorType == ModificationFactor.Equation;
                case 36:
                    return LateralTorsionBucklingModificationFactorType == ModificationFactor.Constant;
                case 39:
                    return HasOppositeConnection;

                // supporting column section left
                case 43:
                    return MatchesShape(SupportSection, SectionShapes.I) && BeamType == MemberSectionType.Prismatic;
                // beam section 
                case 45:
                    return BeamType == MemberSectionType.Prismatic;
                // beam plate material
                case 46:
                    // Always returns false, so this material field can never be edited. The same
                    // applies to cases 52, 60 and 66.
                    return false;
                // include mini haunch
                case 47:
                    // The check of BeamType comes first. While the beam is Tapered, the
                    // IncludeMiniHaunch flag has no effect on this field.
                    return BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch;
                // mini haunch section
                case 48:
                // mini haunch initial depth
                case 49:
                    return BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch;
                // uniform thickness
                case 50:
                    // Cases 50, 51 and 53 are enabled only for Tapered beams. This is the opposite
                    // of cases 45 to 49, which need a Prismatic beam.
                    return BeamType == MemberSectionType.Tapered;
                case 51:
                    return BeamType == MemberSectionType.Tapered;
                // plate material
                case 52:
                    return false;
                case 53:
                    return BeamType == MemberSectionType.Tapered;

                // left beam section
                case 54:
                    // Cases 54 to 58 need an opposite connection on an I-shaped support section.
                    // Case 57 additionally needs the left beam to be Prismatic.
                    return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
                // left beam section select
                case 55:
                    return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
                // left beam slope angle (in DialogSectionLeft.xaml)
                case 56:
                    return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
                // left lff angle
                case 57:
                    return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && LeftBeamType == MemberSectionType.Prismatic;
                // left beam endplate thickness
                case 58:
                    return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
                // left beam typology
                case 59:
                    // Unlike cases 54 to 58, this field does not check the shape of the support
                    // section.
                    return HasOppositeConnection && LeftBeamType == MemberSectionType.Prismatic;
                // left beam plate material
                case 60:
                    return false;
                // left beam include mini haunch
                case 61:
                    // Cases 61 to 63 apply the same three conditions, Prismatic, opposite connection
                    // and mini haunch, to the left beam.
                    return HasOppositeConnection && LeftBeamType == MemberSectionType.Prismatic && IncludeLeftMiniHaunch;
                // left beam mini haunch section
                case 62:
                    return HasOppositeConnection && LeftBeamType == MemberSectionType.Prismatic && IncludeLeftMiniHaunch;
                // left beam mini haunch initial depth
                case 63:
                    return HasOppositeConnection && LeftBeamType == MemberSectionType.Prismatic && IncludeLeftMiniHaunch;
                // left beam uniform thickness
                case 64:
                    return HasOppositeConnection && LeftBeamType == MemberSectionType.Tapered;
                case 65:
                    return HasOppositeConnection && LeftBeamType == MemberSectionType.Tapered;
                //beam left material
                case 66:
                    return false;
                case 67:
                    return HasOppositeConnection && LeftBeamType == MemberSectionType.Tapered;

                // supporting column material
                case 71:
                    // Enabled only for an I-shaped support section that IsBuiltUpSectionSymmetric
                    // reports as not symmetric.
                    return MatchesShape(SupportSection, SectionShapes.I) && !IsBuiltUpSectionSymmetric(SupportSection);
                // plate thickness
                case 75:
                    return BEPlateType == ExtendedPlateConfiguration.Flush;
                // flush distance
                case 76:
                    // Enabled for both flush configurations, plain Flush and FlushCompressionRow.
                    // Case 75 enables only plain Flush.
                    return BEPlateType == ExtendedPlateConfiguration.Flush || BEPlateType == ExtendedPlateConfiguration.FlushCompressionRow;
                // Top flange weld leg size
                case 78:
                    return BeamTopFlangeWeldType != WeldTypeDraw.FlangesOnly;
                // Bottom flange weld leg size
                case 79:
                    // Cases 78 and 79 both depend on the top flange weld type. Cases 81 and 82
                    // both depend on the bottom flange weld type.
                    return BeamTopFlangeWeldType != WeldTypeDraw.FlangesOnly;
                // Top flange weld leg size
                case 81:
                    return BeamBottomFlangeWeldType != WeldTypeDraw.FlangesOnly;
                // Bottom flange weld leg size
                case 82:
                    return BeamBottomFlangeWeldType != WeldTypeDraw.FlangesOnly;
                // Haunch web weld type
                case 85:
                    // "Has a haunch" means the beam is Tapered, or it is Prismatic with a mini haunch.
                    // Cases 85 to 89 and 108 to 111 all repeat this test.
                    return BeamType == MemberSectionType.Tapered || (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch);
                // Web weld leg size
                case 86:
                    // The weld leg size is entered only when all welds are drawn and the beam has
                    // a haunch as defined in case 85.
                    return HaunchFlangeWeldType == WeldTypeDraw.All && (BeamType == MemberSectionType.Tapered || (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch));
                // Haunch weld size (disabled if welded radces are not considered)
                case 87:
                    return HaunchFlangeWeldType == WeldTypeDraw.All && (BeamType == MemberSectionType.Tapered || (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch));
                // Haunch web weld type
                case 88:
                    return BeamType == MemberSectionType.Tapered || (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch);
                // Web weld leg size
                case 89:
                    return BeamType == MemberSectionType.Tapered || (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch);
                // Bolt table
                case 94:
                    // The bolt table is disabled only for plain Flush plates. FlushCompressionRow
                    // and EPS both keep it enabled.
                    return BEPlateType != ExtendedPlateConfiguration.Flush;
                // Edge distance
                case 97:
                    // Cases 97 and 99 are enabled only for Slotted or OverSlotted holes in the end
                    // plate. The column plate hole type is not consulted here.
                    return EndPlateBoltsBoltHT == HoleTypes.Slotted || EndPlateBoltsBoltHT == HoleTypes.OverSlotted;
                // Slot angle parallel
                case 99:
                    return EndPlateBoltsBoltHT == HoleTypes.Slotted || EndPlateBoltsBoltHT == HoleTypes.OverSlotted;
                // Slot angle flush bottom
                case 100:
                    return BEPlateType != ExtendedPlateConfiguration.Flush;
                // Edge distance bottom
                case 101:
                    // Cases 101, 102 and 104 are always enabled, whatever the other choices are.
                    return true;
                // Edge distance bottom
                case 102:
                    return true;
                //row2 cell
                case 103:
                    // The thresholds for the row cells differ. Case 103 needs more than 1 inner
                    // top row. Case 105 needs at least 1 inner bottom row and case 106 needs more
                    // than 1. For example, with InnerBottomBoltRow = 1 only case 105 is enabled.
                    return InnerTopBoltRow > 1;
                // Spacing bottom
                case 104:
                    return true;
                //row2 cell
                case 105:
                    return InnerBottomBoltRow > 0;
                //row3 cell
                case 106:
                    return InnerBottomBoltRow > 1;
                // flush to bottom (extension to compression flange)
                case 107:
                    // Enabled only for an EPS plate on a beam without a haunch. In other words,
                    // the beam must be Prismatic without a mini haunch, or of any type other than
                    // Tapered or Prismatic.
                    return BEPlateType == ExtendedPlateConfiguration.EPS && BeamType != MemberSectionType.Tapered && !(BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch);
                // slot angle haunch /parallel
                case 108:
                    return BeamType == MemberSectionType.Tapered || (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch);
                // edge distance haunch /perpendicular
                case 109:
                    return BeamType == MemberSectionType.Tapered || (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch);
                // x spacing row 2
                case 110:
                    // The second haunch row spacing needs a haunch and at least 2 inner haunch
                    // rows.
                    return (BeamType == MemberSectionType.Tapered || (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch)) && InnerHaunchBoltRow > 1;
                // spacing outer haunch
                case 111:
                    // The outer haunch spacing needs both an EPS plate and a haunch.
                    return BEPlateType == ExtendedPlateConfiguration.EPS && (BeamType == MemberSectionType.Tapered || (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch));

                // Stiffeners top flange outer bevel angle
                case 112:
                    return MatchesShape(SupportSection, SectionShapes.I);
                // Stiffener Welds weld leg size
                case 113:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                // Stiffeners web flush distance (only if web stiffeners (doublers) are flush with column web)
                case 114:
                    // Case 114 requires an opposite connection and case 115 requires a column end.
                    // Both also need full-depth transverse stiffeners.
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None && HasOppositeConnection && IsFullDepth;
                // Stiffeners web flush distance (only if web stiffeners (doublers) are flush with column web)
                case 115:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None && IsFullDepth && ColumnEnd;
                // Web stiffeners distance below sloped bottom flange
                case 116:
                    // Enabled for partial-depth stiffeners only, the opposite of the full-depth
                    // cases 114 and 115.
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None && !IsFullDepth;
                //height
                case 117:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                //width
                case 118:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                // cc horizontal
                case 119:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                // cc vertical
                case 120:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                // horizontal offset from flange
                case 121:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                // tp
                case 122:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                // Web stiffener weld leg size
                case 123:
                    // Cases 123 and 124 also require the stiffener weld type to be All.
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None && StiffenerWeldType == WeldTypeDraw.All;
                // Tp weld size
                case 124:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None && StiffenerWeldType == WeldTypeDraw.All;
                // Rib stiffener top flange outer bevel angle
                case 125:
                    // Enabled when at least one of the five rib stiffener locations is selected.
                    // Cases 131 and 133 to 138 use the same test.
                    return RibStiffenerLocation1 || RibStiffenerLocation2 || RibStiffenerLocation3 || RibStiffenerLocation4 || RibStiffenerLocation5;
                // Rib stiffener weld leg size
                case 126:
                    // These cells are enabled by the number of inner top bolt rows. Case 126 needs
                    // more than 1 row and each following case needs one more. For example, with
                    // InnerTopBoltRow = 3, cases 126 and 127 are enabled and cases 128 to 130 are
                    // not.
                    return InnerTopBoltRow > 1;
                case 127:
                    return InnerTopBoltRow > 2;
                case 128:
                    return InnerTopBoltRow > 3;
                case 129:
                    return InnerTopBoltRow > 4;
                case 130:
                    return InnerTopBoltRow > 5;
                // Rib stiffener length
                case 131:
                    return RibStiffenerLocation1 || RibStiffenerLocation2 || RibStiffenerLocation3 || RibStiffenerLocation4 || RibStiffenerLocation5;
                // Rib stiffener length
                case 132:
                    // The rib length is entered only when the ribs are not full depth and at least
                    // one rib location is selected.
                    return !IsRibStiffenersFullDepth && (RibStiffenerLocation1 || RibStiffenerLocation2 || RibStiffenerLocation3 || RibStiffenerLocation4 || RibStiffenerLocation5);
                // Rib stiffener width
                case 133:
                    return RibStiffenerLocation1 || RibStiffenerLocation2 || RibStiffenerLocation3 || RibStiffenerLocation4 || RibStiffenerLocation5;
                // Rib corner clips
                case 134:
                    return RibStiffenerLocation1 || RibStiffenerLocation2 || RibStiffenerLocation3 || RibStiffenerLocation4 || RibStiffenerLocation5;
                // Rib stiffener thickness
                case 135:
                    return RibStiffenerLocation1 || RibStiffenerLocation2 || RibStiffenerLocation3 || RibStiffenerLocation4 || RibStiffenerLocation5;
                // Rib weld top
                case 136:
                    return RibStiffenerLocation1 || RibStiffenerLocation2 || RibStiffenerLocation3 || RibStiffenerLocation4 || RibStiffenerLocation5;
                // Rib weld bottom
                case 137:
                    return RibStiffenerLocation1 || RibStiffenerLocation2 || RibStiffenerLocation3 || RibStiffenerLocation4 || RibStiffenerLocation5;
                // Rib web weld type
                case 138:
                    return RibStiffenerLocation1 || RibStiffenerLocation2 || RibStiffenerLocation3 || RibStiffenerLocation4 || RibStiffenerLocation5;
                // Web stiffeners type
                case 139:
                    // Every web panel zone case from 139 to 152 requires an I-shaped support
                    // section. Most of them also depend on WebPanelZoneStiffenersType.
                    return MatchesShape(SupportSection, SectionShapes.I);
                // Flush to flanges offset
                case 140:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Morris;
                // Flush to flanges offset
                case 141:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Single;
                // Doublers offset from near bolt lines
                case 142:
                    // Cases 142, 144 and 145 are enabled for both DoubleDoubler and MorrisTop.
                    return MatchesShape(SupportSection, SectionShapes.I) && (WebPanelZoneStiffenersType == WebStiffenerType.Double || WebPanelZoneStiffenersType == WebStiffenerType.Morris);
                // Flush to bolt lines
                case 143:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;
                // "Doublers offset from bolt lines
                case 144:
                    return MatchesShape(SupportSection, SectionShapes.I) && (WebPanelZoneStiffenersType == WebStiffenerType.Double || WebPanelZoneStiffenersType == WebStiffenerType.Morris);
                // Doublers bolt distance spacing
                case 145:
                    return MatchesShape(SupportSection, SectionShapes.I) && (WebPanelZoneStiffenersType == WebStiffenerType.Double || WebPanelZoneStiffenersType == WebStiffenerType.Morris);
                // Upper doubler horizontal length of the Morris Type  stiffener
                case 146:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Single;
                //flush selection
                case 147:
                    // Enabled only for SingleDoubler when the doublers are not flush.
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Single && !DoublersFlush;
                // Doublers extension length
                case 148:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Morris;
                // Upper doubler horizontal length of the Morris Type  stiffener
                case 149:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;
                // Flush to top bolt rows offset
                case 150:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Single;
                // Web stiffeners weld leg size
                case 151:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;
                // Doublers weld type
                case 152:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;
            }

            // IDs not handled above are decided by the base class.
            return base.IsActive(ID);
        }
    }
}
