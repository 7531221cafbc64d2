using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using System;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;
using Core = General.Core;
using SFCM = SteelFrameConnectionElements.MomentConnectorTypes;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// BEP bolted end plate connection between two beam member, or a single beam member and support.
    /// </summary>
    [ENConnection("Combined", "BeamToColumnFlange", "Moment bolted plate")]
    [ModelAttribute(typeof(ConnectionDesignFramework.Model.IModelJointBeamColumnFlange), typeof(ConnectionDesignFramework.Model.IModelJointDesignSupportBeam))]
    [DesignAttribute(typeof(ConnectionDesignFramework.Joint.BoltedEndPlateJoint), typeof(ConnectionDesignFramework.Joint.DesignParametersEN))]
    [Connection("Bentley.EN.BEPlateBCF", "BEP", "BEPlateENBCF.html", "{C6B18CDC-3E24-4FAD-8E82-4918A2B53F6D}")]
    public class BEPlateBCF : SteelConnectionElements.SteelConnection, IBEPlateBCF, ConnectionDesignFramework.Framework.IConnection
    {
        #region Properties
        /// <summary>
        /// Stored and restored under the key "ShearPlanePassesThroughBoltThreads", not under the
        /// trailing tag name.
        /// </summary>
        public bool ShearPlanePassesThroughBoltThreads { get; set; } // IsShearPlaneInBolts
        public bool IsCorrosionExposed { get; set; } // IsCorrosionExposed

        # region Design Method
        /// <summary>
        /// Holds whether prying forces are assumed. Its trailing tag is PlLimits, but it is stored
        /// under its own property name.
        /// </summary>
        public bool AssumePryingForces { get; set; } // PlLimits
        public PryingMethod PryingActionMethod { get; set; }
        public string NationalAnnexDescription { get; set; } // ChoiceOfNationalAnnex
        public string AllowedBoltGrades { get; set; } // AllowedBoltGrades
        /// <summary>
        /// Stored as the int value of TriangularLimitMethod.
        /// </summary>
        public TriangularLimitMethod TriangularLimitCalculationMethod { get; set; } // PlLimitsBasis
        public double BoltPreloadReductionFactor { get; set; }
        public string BucklingCurveLimits { get; set; } // BucklingCurveLimits
        # endregion

        #region Partial Factors
        public double AlphaCCFactor { get; set; }
        public double PartialSafetyFactorsGammaM0 { get; set; }
        public double PartialSafetyFactorsGammaM1 { get; set; }
        public double PartialSafetyFactorsGammaM2 { get; set; }
        public double PartialSafetyFactorsGammaM3 { get; set; }
        public double PartialSafetyFactorsGammaM3Ser { get; set; }
        public double PartialSafetyFactorsGammaM4 { get; set; }
        public double PartialSafetyFactorsGammaM5 { get; set; }
        public double PartialSafetyFactorsGammaM6Ser { get; set; }
        public double PartialSafetyFactorsGammaM7 { get; set; }
        public double PartialSafetyFactorsGammaM2Section { get; set; }
        public double PartialSafetyFactorsGammaMc { get; set; }
        public double PartialSafetyFactorsGammaMu { get; set; }
        public double PartialSafetyFactorsGammaMsre { get; set; }
        public double PartialSafetyFactorsGammaMp { get; set; }
        /// <summary>
        /// The type of partial factor for fastener tension.
        /// FastenersPartialSafetyFactorsGammaMsTension holds the matching gamma value.
        /// </summary>
        public ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }
        public double FastenersPartialSafetyFactorsGammaMsTension { get; set; }
        /// <summary>
        /// The type of partial factor for fastener shear. FastenersPartialSafetyFactorsGammaMsShear
        /// holds the matching gamma value.
        /// </summary>
        public ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }
        public double FastenersPartialSafetyFactorsGammaMsShear { get; set; }
        #endregion

        # region Beam Column for LTB
        public double LateralTorsionBucklingLambdaLT_x1 { get; set; }
        public double LateralTorsionBucklingLambdaLT_x2 { get; set; }
        /// <summary>
        /// The type of alpha LT factor. The x1 and x2 values below are stored separately.
        /// </summary>
        public ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }
        public double LateralTorsionBucklingAlphaLT_x1 { get; set; }
        public double LateralTorsionBucklingAlphaLT_x2 { get; set; }
        /// <summary>
        /// The type of LTB modification factor. LateralTorsionBucklingModificationFactor holds its
        /// value.
        /// </summary>
        public ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }
        public double LateralTorsionBucklingModificationFactor { get; set; }
        public double LateralTorsionBucklingBetaFactor { get; set; }
        #endregion

        # region Beam Member Data
        /// <summary>
        /// Determines whether left beam connection member exists or not
        /// </summary>
        public bool HasOppositeConnection { get; set; } // ConsiderLeftFinderType
        /// <summary>
        /// Determines whether left and right beam members are centered per column.
        /// </summary>
        public bool CenteredBeamMembers { get; set; } // BeamCentered
        /// <summary>
        /// Beam element type. If <see cref="SteelFrameConnectionElements.MemberSectionType.IMember"/> is chosen, the SDNF can specify an element type of
        /// MBRI, BMBC, BMWT. If <see cref="SteelFrameConnectionElements.MemberSectionType.BuiltUpSection"/> is chosen, the SDNF can specify an element type of MBRB.
        /// If <see cref="SteelFrameConnectionElements.MemberSectionType.TubeMember"/> is chosen, the SDNF can specify an element type of MBRT
        /// If <see cref="SteelFrameConnectionElements.MemberSectionType.ChannelMember"/> is chosen, the SDNF can specify an element type of MBRC.
        /// If <see cref="SteelFrameConnectionElements.MemberSectionType.LMember"/> is chosen, the SDNF can specify an element type of MBRL.
        /// </summary>
        public MemberSectionType BeamType { get; set; } // BeamType
        public string BeamSection { get; set; } // BeamSection
        public string BeamPlateMaterial { get; set; } // BeamMaterial
        /// <summary>
        /// Plain double, not a Quantity, so no unit travels with the stored value.
        /// </summary>
        public double SkewAngle { get; set; } // BeamSkewAngle
        public double SlopeAngle { get; set; } // BeamSlopeAngle
        /// <summary>
        /// Determines whether member includes haunches or not, which is quite usual if beam member is a plate girder.
        /// </summary>
        public bool IncludeMiniHaunch { get; set; } // HaunchType
        /// <summary>
        /// BeamFlangePosition specifies the location of the flange of a built-up I beam, plate girder, on which the
        /// connection is formed.
        /// </summary>
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; } // BeamFlangePosition
        public string MiniHaunchSection { get; set; } // HaunchSection
        /// <summary>
        /// Used with MiniHaunchLength. Both are stored as Quantity under their own keys.
        /// </summary>
        public Quantity MiniHaunchInitialDepth { get; set; } // HaunchInitialDepth
        public Quantity MiniHaunchLength { get; set; } // HaunchLength
        public string HaunchSection { get; set; } // HaunchSection
        /// <summary>
        /// The haunch depth at its start. HaunchFinalDepth is the depth at its other end, and both
        /// are stored separately.
        /// </summary>
        public Quantity HaunchInitialDepth { get; set; } // HaunchInitialDepth
        public Quantity HaunchFinalDepth { get; set; } // HaunchFinalDepth
        public Quantity HaunchLength { get; set; } // HaunchLength
        #endregion

        #region Left Beam Member Data
        /// <summary>
        /// Beam element type. If <see cref="SteelFrameConnectionElements.MemberSectionType.IMember"/> is chosen, the SDNF can specify an element type of
        /// MBRI, BMBC, BMWT. If <see cref="SteelFrameConnectionElements.MemberSectionType.BuiltUpSection"/> is chosen, the SDNF can specify an element type of MBRB.
        /// If <see cref="SteelFrameConnectionElements.MemberSectionType.TubeMember"/> is chosen, the SDNF can specify an element type of MBRT
        /// If <see cref="SteelFrameConnectionElements.MemberSectionType.ChannelMember"/> is chosen, the SDNF can specify an element type of MBRC.
        /// If <see cref="SteelFrameConnectionElements.MemberSectionType.LMember"/> is chosen, the SDNF can specify an element type of MBRL.
        /// </summary>
        public MemberSectionType LeftBeamType { get; set; } // LeftBeamType
        public string LeftBeamSection { get; set; } // LeftBeamSection
        public string LeftBeamMaterial { get; set; } // LeftBeamMaterial
        /// <summary>
        /// Plain double, not a Quantity, like SkewAngle on the right beam.
        /// </summary>
        public double LeftBeamSkewAngle { get; set; } // LeftBeamSkewAngle
        public double LeftBeamSlopeAngle { get; set; } // LeftBeamSlopeAngle
        /// <summary>
        /// Determines whether member includes haunches or not, which is quite usual if beam member is a plate girder.
        /// </summary>
        public bool IncludeLeftMiniHaunch { get; set; } // LeftHaunchType

        /// <summary>
        /// The LeftBeamConnectorType specifies the member type at the left end of the beam.
        /// </summary>
        public MomentConnectorTypes LeftBeamConnectorType { get; set; } // LeftBeamConnectorType

        public string LeftMiniHaunchSection { get; set; } // LeftHaunchSection
        /// <summary>
        /// Left side counterpart of MiniHaunchInitialDepth, stored under its own key.
        /// </summary>
        public Quantity LeftMiniHaunchInitialDepth { get; set; } // LeftHaunchInitialDepth
        public Quantity LeftMiniHaunchLength { get; set; } // LeftHaunchLength
        public string LeftHaunchSection { get; set; } // LeftHaunchSection
        /// <summary>
        /// Left side counterpart of HaunchInitialDepth, stored under its own key.
        /// </summary>
        public Quantity LeftHaunchInitialDepth { get; set; } // LeftHaunchInitialDepth
        public Quantity LeftHaunchFinalDepth { get; set; } // LeftHaunchFinalDepth
        public Quantity LeftHaunchLength { get; set; } // LeftHaunchLength
        #endregion

        #region Support Member Data
        /// <summary>
        /// Support element section. If <see cref="SteelFrameConnectionElements.BeamToColumnMemberType.Flange"/> is chosen, the SDNF can specify an element type of MBRI, BMBC, or
        /// BMWT. If <see cref="SteelFrameConnectionElements.BeamToColumnMemberType.Web"/> is chosen, the SDNF can specify an element type of MBRI and BMBC.
        /// </summary>
        public string SupportSection { get; set; } // SupportSection
        public string SupportMaterial { get; set; } // SupportMaterial

        /// <summary>
        /// When ColumnEnd is true, IT applies the values of the C (column) flange configuration and Web configuration on the
        /// ColumnFlangePosition/ColumnWebPosition attribute. When ColumnEnd is false, the end values on the 
        /// ColumnFlangePosition/ColumnWebPosition attribute are the actual input values.
        /// </summary>
        public bool ColumnEnd { get; set; } // SupportPlateNegativeEnd
        /// <summary>
        /// Stored as the int value of BuiltUpIFlangePosition under the key "ColumnFlangePosition".
        /// </summary>
        public BuiltUpIFlangePosition ColumnFlangePosition { get; set; }
        #endregion

        #region Plate Properties
        /// <summary>
        /// This is added to differentiate between Extended and Recessed Endplate using the same dialog
        /// </summary>
        public ExtendedPlateConfiguration BEPlateType { get; set; } // PlateType
        /// <summary>
        /// Material for the Endplate
        /// </summary>
        public string EndplateMaterial { get; set; } // PlateMaterial
        /// <summary>
        /// Thickness of the Endplate (Physical dimension)
        /// </summary>
        public Quantity Tp { get; set; } // PlateThickness
        /// <summary>
        /// The distance between the center of the top bolt and the top flange of the girder
        /// </summary>
        public Quantity FlushExtensionDistance { get; set; } // DistanceTopExtension
        /// <summary>
        /// The distance between the center of the bottom bolt and the bottom flange of the girder
        /// </summary>
        public Quantity BottomFlushExtensionDistance { get; set; } // DistanceBottomExtension
        #endregion

        #region Weld Properties
        /// <summary>
        /// Draw type for the top flange weld. BeamTopFlangeWeld and BeamTopFlangeWeldSize are
        /// stored under their own keys.
        /// </summary>
        public WeldTypeDraw BeamTopFlangeWeldType { get; set; }
        public string BeamTopFlangeWeld { get; set; } // BeamTopFlangeWeld
        public Quantity BeamTopFlangeWeldSize { get; set; } // BeamTopFlangeWeldSize
        /// <summary>
        /// Draw type for the bottom flange weld. The weld name and size are stored separately.
        /// </summary>
        public WeldTypeDraw BeamBottomFlangeWeldType { get; set; }
        public string BeamBottomFlangeWeld { get; set; } // BeamBottomFlangeWeld
        public Quantity BeamBottomFlangeWeldSize { get; set; } // BeamBottomFlangeWeldSize
        public string WebShearWeld { get; set; } // WebShearWeld
        public Quantity WebShearWeldSize { get; set; } // WebShearWeldSize

        /// <summary>
        /// Draw type for the haunch flange weld. The haunch-to-beam weld has a name and size but no
        /// draw type here.
        /// </summary>
        public WeldTypeDraw HaunchFlangeWeldType { get; set; }
        public string HaunchFlangeWeld { get; set; } // HaunchFlangeWeld
        public Quantity HaunchFlangeWeldSize { get; set; } // HaunchFlangeWeldSize
        public string HaunchToBeamWeld { get; set; } // HaunchToBeamWeld
        public Quantity HaunchToBeamWeldSize { get; set; } // HaunchToBeamWeldSize
        #endregion

        #region Bolt Properties
        /// <summary>
        /// Type of bolt.
        /// </summary>
        public string Bolt { get; set; } // Bolt
        /// <summary>
        /// Specifies number of bolt columns connected to the support.
        /// </summary>
        public int BoltColumns { get; set; } // ColumnBolts
        /// <summary>
        /// The second horizontal bolt spacing. It is stored separately from SpaH.
        /// </summary>
        public Quantity SpaH2 { get; set; } // ColBoltsSpaH2
        public Quantity SpaH { get; set; } // ColBoltsSpaH
        public Quantity Lev { get; set; } // ColBoltsLev
        public Quantity Leh { get; set; } // ColBoltsLeh
        /// <summary>
        /// Hole type for the bolts on the column side. The end plate side has its own hole type and
        /// slot direction.
        /// </summary>
        public HoleTypes ColumnPlateBoltsBoltHT { get; set; } // ColumnBoltsBoltHT
        public SlotDirection ColumnPlateBoltsBoltVertSlot { get; set; } // ColumnBoltsBoltVertSlot
        public HoleTypes EndPlateBoltsBoltHT { get; set; } // EndplateBoltsBoltHT
        public SlotDirection EndPlateBoltsBoltVertSlot { get; set; } // EndplateBoltsBoltVertSlot
        /// <summary>
        /// Specifies distance from the beam flange to the center of the topmost outer bolt
        /// </summary>
        public Quantity OuterTopBoltBeamFlangeDistance { get; set; } // EndplateBoltsLeT
        /// <summary>
        /// Defines if there is a second row of bolts on the beam endplate (1 = No, 2 = Yes)
        /// </summary>
        public int InnerTopBoltRow { get; set; } // EndplateBoltsTwoRows
        /// <summary>
        /// Specifies distance from the given flange to the center of the bolt.
        /// </summary>
        public Quantity InnerTopBoltBeamFlangeDistance { get; set; } // EndPlateBoltsLev
        /// <summary>
        /// Specifies vertical distance between two inner top bolts.
        /// </summary>
        public Quantity InnerTopBoltSpaV { get; set; } // EndPlateBoltsSpaV
        /// <summary>
        /// Defines if there is a second bottom row of bolts on the beam endplate (1 = No, 2 = Yes)
        /// </summary>
        public int InnerBottomBoltRow { get; set; } // EndplateInnerBoltsBottomTwoRows
        /// <summary>
        /// Specifies distance from the given flange to the center of the bolt.
        /// </summary>
        public Quantity InnerBottomBoltBeamFlangeDistance { get; set; } // EndPlateInnerBoltsBottomLev
        /// <summary>
        /// Specifies vertical distance between two inner bottom bolts.
        /// </summary>
        public Quantity InnerBottomBoltSpaV { get; set; } // EndPlateInnerBoltsBottomSpaV
        /// <summary>
        /// Specifies distance from the given flange to the center of the bolt.
        /// </summary>
        public Quantity OuterBottomBeamFlangeDistance { get; set; } // EndplateBoltsLeB
        /// <summary>
        /// Defines if there is a second inner haunch bolt rows on the beam endplate (1 = No, 2 = Yes)
        /// </summary>
        public int InnerHaunchBoltRow { get; set; } // EndplateInnerBoltsHaunchTwoRows
        /// <summary>
        /// Specifies distance from the given flange to the center of the bolt.
        /// </summary>
        public Quantity InnerHaunchBoltBeamFlangeDistance { get; set; } // EndPlateInnerBoltsHaunchLev
        /// <summary>
        /// Specifies vertical distance between two inner haunch bolts.
        /// </summary>
        public Quantity InnerHaunchBoltSpaV { get; set; } // EndPlateInnerBoltsHaunchSpaV
        /// <summary>
        /// Specifies distance from the given flange to the center of the bolt.
        /// </summary>
        public Quantity OuterHaunchBoltBeamFlangeDistance { get; set; } // EndPlateBoltsLeHaunch
        #endregion

        #region Transverse Stiffeners
        /// <summary>
        /// Stored as the int value of TransverseStiffenerLocation.
        /// </summary>
        public TransverseStiffenerLocation TransverseStiffenersLocation { get; set; } // Stiffener1

        public bool IsFullDepth { get; set; } // Stiffener1Option
        public bool IsSloped { get; set; } // Stiffener1Sloped
        public bool IsCapPlate { get; set; } // Stiffener1IsCapPlate
        /// <summary>
        /// Length of the transverse stiffener
        /// </summary>
        public Quantity Ls { get; set; } // Stiffener1Length
        /// <summary>
        /// Width of the transverse stiffener
        /// </summary>
        public Quantity Bs { get; set; } // Stiffener1Width
        /// <summary>
        /// Corner clip cut from the transverse stiffener; according to the SDNF, a
        /// horizontal length multiplied by the sloping length (Stiff1CornerClip1 x Stiff1CornerClip2)
        /// </summary>
        public Quantity CcLength { get; set; } // Stiffener1CornerClip1
        /// <summary>
        /// Corner clip cut from the transverse stiffener; according to the SDNF, a
        /// horizontal length multiplied by the sloping length (Stiff1CornerClip1 x Stiff1CornerClip2)
        /// </summary>
        public Quantity CcWidth { get; set; } // Stiffener1CornerClip2
        /// <summary>
        /// Thickness of the transverse stiffener
        /// </summary>
        public Quantity Ts { get; set; } // Stiffener1Thickness
        /// <summary>
        /// Material of the transverse stiffener
        /// </summary>
        public string StiffenersMaterial { get; set; } // Stiffener1Material
        /// <summary>
        /// Draw type for the stiffener weld. StiffenersWeld and StiffenersWeldSize are stored
        /// separately.
        /// </summary>
        public WeldTypeDraw StiffenerWeldType { get; set; } // Stiffener1WeldType
        public string StiffenersWeld { get; set; } // StiffenerWeld
        /// <summary>
        /// Size of the weld between transverse stiffener and beam
        /// </summary>
        public Quantity StiffenersWeldSize { get; set; } // Stiffener1WeldSize
        #endregion

        #region Backing Ribs
        /// <summary>
        /// Backing rib material
        /// </summary>
        public string RibMaterial { get; set; } // BackingRibsMaterial
        /// <summary>
        /// Specifies whether there are backing ribs (4) on the right beam side.
        /// </summary>
        public bool RibStiffenerLocation1 { get; set; } // BackingRibsLocation1
        /// <summary>
        /// Specifies whether there are backing ribs (4) on the left beam side.
        /// </summary>
        public bool RibStiffenerLocation2 { get; set; } // BackingRibsLocation2
        /// <summary>
        /// Specifies whether there are backing ribs (4) on the left haunch side.
        /// </summary>
        public bool RibStiffenerLocation3 { get; set; } // BackingRibsLocation3
        /// <summary>
        /// Specifies whether there are backing ribs (4) on the right haunch side.
        /// </summary>
        public bool RibStiffenerLocation4 { get; set; } // BackingRibsLocation4
        /// <summary>
        /// Specifies whether the backing ribs will extend to the full depth of the end plate. 
        /// Applicable to extended end plates; enables/disables the BackingRibsLoverheight property.
        /// </summary>
        public bool RibStiffenerLocation5 { get; set; } // BackingRibsLocation5
        /// <summary>
        /// Specifies whether the backing ribs (4) will extend to the full depth of the end plate.
        /// Applicable to extended end plates; enables/disables the BackingRibsLoverheight property.
        /// </summary>
        public bool IsRibStiffenersFullDepth { get; set; } // BackingRibsLoption
        /// <summary>
        /// The length of the backing ribs
        /// </summary>
        public Quantity RibLength { get; set; } // BackingRibsLength
        /// <summary>
        /// The width of the backing ribs
        /// </summary>
        public Quantity RibWidth { get; set; } // BackingRibsWidth
        /// <summary>
        /// Corner clips cut from the backing rib; according to the SDNF, a
        /// horizontal length multiplied by the sloping length (BackingRibsCornerClip1 x BackingRibsCornerClip2)
        /// </summary>
        public Quantity RibCornerClips { get; set; } // BackingRibsCornerClip1
        /// <summary>
        /// The thickness of the backing rib.
        /// </summary>
        public Quantity RibTp { get; set; } // BackingRibsThickness
        /// <summary>
        /// Draw type for the backing rib weld. It is stored under the key "RibWeldType".
        /// </summary>
        public WeldTypeDraw RibWeldType { get; set; } // BackingRibsWeldType
        public string RibWeld { get; set; } // RibWeld
        public Quantity RibWeldSize { get; set; } // BackingRibsWeldSize
        #endregion

        #region Web
        /// <summary>
        /// Stored as the int value of WebStiffenerType. The Morris stiffener and doubler locations
        /// are separate enums.
        /// </summary>
        public WebStiffenerType WebPanelZoneStiffenersType { get; set; } // WebStiffenerType
        public StiffenerLocation MorrisStiffenerLocation { get; set; } // MorrisStiffenerType
        public WebDoublerLocation DoublerLocation { get; set; } // DoublerType
        /// <summary>
        /// Specifies the width of the stiffener/doubler.
        /// </summary>
        public Quantity WebStiffenerWidth { get; set; } // WebStiffenerWidth
        /// <summary>
        /// Specifies the thickness of the stiffener/doubler.
        /// </summary>
        public Quantity WebStiffenerTp { get; set; } // WebStiffenerThickness
        /// <summary>
        /// Corner clip cut from the transverse stiffener; according to the SDNF, a
        /// horizontal length multiplied by the sloping length (WebStiffenerCornerClip1 x WebStiffenerCornerClip2)
        /// </summary>
        public Quantity WebStiffenerCcLength { get; set; } // WebStiffenerCornerClip1
        /// <summary>
        /// Corner clip cut from the transverse stiffener; according to the SDNF, a
        /// horizontal length multiplied by the sloping length (WebStiffenerCornerClip1 x WebStiffenerCornerClip2)
        /// </summary>
        public Quantity WebStiffenerCcWidth { get; set; } // WebStiffenerCornerClip2
        /// <summary>
        /// Specifies whether the web doubler would be flush with the endplate only, or extend to a specified distance below the end plate.
        /// </summary>
        public bool DoublersFlush { get; set; } // DoublerFlush
        /// <summary>
        /// Specifies the distance that the web doubler would extend below the endplate.
        /// </summary>
        public Quantity DoublersExtensionLength { get; set; } // DoublerLength
        /// <summary>
        /// Specifies the horizontal length of the Morris stiffener (LC).
        /// </summary>
        public Quantity MorrisStiffenerHorizontalLength { get; set; } // MorrisStiffenerHorizontalLength
        /// <summary>
        /// Web stiffener /doubler material
        /// </summary>
        public string WebStiffenerMaterial { get; set; } // WebStiffenerMaterial
        /// <summary>
        /// Draw type for the web stiffener or doubler weld. It is stored under
        /// "WebStiffenerWeldType".
        /// </summary>
        public WeldTypeDraw WebStiffenerWeldType { get; set; } // WebStiffenerWeldType
        public string WebStiffenerWeld { get; set; } // WebStiffenerWeld
        /// <summary>
        /// Size of the weld between the beam flange and web stiffener/doubler
        /// </summary>
        public Quantity WebStiffenerWeldSize { get; set; } // WebStiffenerWeldSize
        #endregion
        #endregion

        #region Read
        /// <summary>
        /// Restores every design setting from a saved project record. The base connection state is
        /// read first, then the loads, then each property under a key equal to its own property
        /// name. The names in the trailing comments are not the keys used here. Each read passes
        /// the property's current value with its key. No read depends on another property, so the
        /// order of the reads below only groups them by dialog section.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);

            // The loads are read from the "Loads" entry of the same record, after the base state
            // and before any design setting.
            Loads.ReadFromRepository(Data, "Loads");
            // Flags and settings on how the bolts and plates are treated in design.
            ShearPlanePassesThroughBoltThreads = Data.Read("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            AssumePryingForces = Data.Read("AssumePryingForces", AssumePryingForces);
            // Enum settings are stored as their underlying int and cast back on read. Renumbering
            // or reordering the members of PryingMethod, or of any other enum read this way,
            // changes the meaning of records already saved. A cast int that matches no defined
            // member is still accepted by the language without error.
            PryingActionMethod = (PryingMethod)Data.Read("PryingActionMethod", (int)PryingActionMethod);
            NationalAnnexDescription = Data.Read("NationalAnnexDescription", NationalAnnexDescription);
            AllowedBoltGrades = Data.Read("AllowedBoltGrades", AllowedBoltGrades);
            TriangularLimitCalculationMethod = (TriangularLimitMethod)Data.Read("TriangularLimitCalculationMethod", (int)TriangularLimitCalculationMethod);
            BoltPreloadReductionFactor = Data.Read("BoltPreloadReductionFactor", BoltPreloadReductionFactor);
            BucklingCurveLimits = Data.Read("BucklingCurveLimits", BucklingCurveLimits);

            // Partial safety factors, each stored as a plain double under its own property name.
            AlphaCCFactor = Data.Read("AlphaCCFactor", AlphaCCFactor);
            PartialSafetyFactorsGammaM0 = Data.Read("PartialSafetyFactorsGammaM0", PartialSafetyFactorsGammaM0);
            PartialSafetyFactorsGammaM1 = Data.Read("PartialSafetyFactorsGammaM1", PartialSafetyFactorsGammaM1);
            PartialSafetyFactorsGammaM2 = Data.Read("PartialSafetyFactorsGammaM2", PartialSafetyFactorsGammaM2);
            PartialSafetyFactorsGammaM3 = Data.Read("PartialSafetyFactorsGammaM3", PartialSafetyFactorsGammaM3);
            PartialSafetyFactorsGammaM3Ser = Data.Read("PartialSafetyFactorsGammaM3Ser", PartialSafetyFactorsGammaM3Ser);
            PartialSafetyFactorsGammaM4 = Data.Read("PartialSafetyFactorsGammaM4", PartialSafetyFactorsGammaM4);
            PartialSafetyFactorsGammaM5 = Data.Read("PartialSafetyFactorsGammaM5", PartialSafetyFactorsGammaM5);
            PartialSafetyFactorsGammaM6Ser = Data.Read("PartialSafetyFactorsGammaM6Ser", PartialSafetyFactorsGammaM6Ser);
            PartialSafetyFactorsGammaM7 = Data.Read("PartialSafetyFactorsGammaM7", PartialSafetyFactorsGammaM7);
            PartialSafetyFactorsGammaM2Section = Data.Read("PartialSafetyFactorsGammaM2Section", PartialSafetyFactorsGammaM2Section);
            PartialSafetyFactorsGammaMc = Data.Read("PartialSafetyFactorsGammaMc", PartialSafetyFactorsGammaMc);
            PartialSafetyFactorsGammaMu = Data.Read("PartialSafetyFactorsGammaMu", PartialSafetyFactorsGammaMu);
            PartialSafetyFactorsGammaMsre = Data.Read("PartialSafetyFactorsGammaMsre", PartialSafetyFactorsGammaMsre);
            PartialSafetyFactorsGammaMp = Data.Read("PartialSafetyFactorsGammaMp", PartialSafetyFactorsGammaMp);
            // The fastener factor type is read before its gamma value. Each is a separate key, and
            // neither read depends on the other.
            FastenersTensionPartialSafetyFactorsType = (ModificationFactor)Data.Read("FastenersTensionPartialSafetyFactorsType", (int)FastenersTensionPartialSafetyFactorsType);
            FastenersPartialSafetyFactorsGammaMsTension = Data.Read("FastenersPartialSafetyFactorsGammaMsTension", FastenersPartialSafetyFactorsGammaMsTension);
            FastenersShearPartialSafetyFactorsType = (ModificationFactor)Data.Read("FastenersShearPartialSafetyFactorsType", (int)FastenersShearPartialSafetyFactorsType);
            FastenersPartialSafetyFactorsGammaMsShear = Data.Read("FastenersPartialSafetyFactorsGammaMsShear", FastenersPartialSafetyFactorsGammaMsShear);

            // Lateral torsional buckling limits and factors, used for the beam-column check.
            LateralTorsionBucklingLambdaLT_x1 = Data.Read("LateralTorsionBucklingLambdaLT_x1", LateralTorsionBucklingLambdaLT_x1);
            LateralTorsionBucklingLambdaLT_x2 = Data.Read("LateralTorsionBucklingLambdaLT_x2", LateralTorsionBucklingLambdaLT_x2);
            LateralTorsionBucklingAlphaLTFactorType = (ModificationFactor)Data.Read("LateralTorsionBucklingAlphaLTFactorType", (int)LateralTorsionBucklingAlphaLTFactorType);
            LateralTorsionBucklingAlphaLT_x1 = Data.Read("LateralTorsionBucklingAlphaLT_x1", LateralTorsionBucklingAlphaLT_x1);
            LateralTorsionBucklingAlphaLT_x2 = Data.Read("LateralTorsionBucklingAlphaLT_x2", LateralTorsionBucklingAlphaLT_x2);
            LateralTorsionBucklingModificationFactorType = (ModificationFactor)Data.Read("LateralTorsionBucklingModificationFactorType", (int)LateralTorsionBucklingModificationFactorType);
            LateralTorsionBucklingModificationFactor = Data.Read("LateralTorsionBucklingModificationFactor", LateralTorsionBucklingModificationFactor);
            LateralTorsionBucklingBetaFactor = Data.Read("LateralTorsionBucklingBetaFactor", LateralTorsionBucklingBetaFactor);

            // These flags say whether a left beam exists and whether the two beams are centred on
            // the column. The left beam group further down is read either way.
            HasOppositeConnection = Data.Read("HasOppositeConnection", HasOppositeConnection);
            CenteredBeamMembers = Data.Read("CenteredBeamMembers", CenteredBeamMembers);

            // Settings for the main (right) beam.
            BeamType = (MemberSectionType)Data.Read("BeamType", (int)BeamType);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            IncludeMiniHaunch = Data.Read("IncludeMiniHaunch", IncludeMiniHaunch);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            // MiniHaunchSection and HaunchSection both carry the trailing tag HaunchSection, but
            // they are read under separate keys. Each keeps its own value.
            MiniHaunchSection = Data.Read("MiniHaunchSection", MiniHaunchSection);
            // Quantity values go through QuantityRepositoryTools rather than Data.Read. Changing a
            // property between double and Quantity therefore changes how it is stored, not only
            // its type.
            MiniHaunchInitialDepth = Core.QuantityRepositoryTools.Read(Data, "MiniHaunchInitialDepth", MiniHaunchInitialDepth);
            MiniHaunchLength = Core.QuantityRepositoryTools.Read(Data, "MiniHaunchLength", MiniHaunchLength);
            HaunchSection = Data.Read("HaunchSection", HaunchSection);
            HaunchInitialDepth = Core.QuantityRepositoryTools.Read(Data, "HaunchInitialDepth", HaunchInitialDepth);
            HaunchFinalDepth = Core.QuantityRepositoryTools.Read(Data, "HaunchFinalDepth", HaunchFinalDepth);
            HaunchLength = Core.QuantityRepositoryTools.Read(Data, "HaunchLength", HaunchLength);

            // Settings for the left beam. These are read whether or not HasOppositeConnection is
            // set.
            LeftBeamType = (MemberSectionType)Data.Read("LeftBeamType", (int)LeftBeamType);
            LeftBeamSection = Data.Read("LeftBeamSection", LeftBeamSection);
            LeftBeamMaterial = Data.Read("LeftBeamMaterial", LeftBeamMaterial);
            LeftBeamSkewAngle = Data.Read("LeftBeamSkewAngle", LeftBeamSkewAngle);
            LeftBeamSlopeAngle = Data.Read("LeftBeamSlopeAngle", LeftBeamSlopeAngle);
            IncludeLeftMiniHaunch = Data.Read("IncludeLeftMiniHaunch", IncludeLeftMiniHaunch);
            // SFCM is the alias for MomentConnectorTypes, the declared type of
            // LeftBeamConnectorType. The value is stored as an int and cast back like the other
            // enums.
            LeftBeamConnectorType = (SFCM)Data.Read("LeftBeamConnectorType", (int)LeftBeamConnectorType);
            // The left mini haunch and the left haunch section share the LeftHaunchSection tag.
            // They are still stored under separate keys, as on the right side.
            LeftMiniHaunchSection = Data.Read("LeftMiniHaunchSection", LeftMiniHaunchSection);
            LeftMiniHaunchInitialDepth = Core.QuantityRepositoryTools.Read(Data, "LeftMiniHaunchInitialDepth", LeftMiniHaunchInitialDepth);
            LeftMiniHaunchLength = Core.QuantityRepositoryTools.Read(Data, "LeftMiniHaunchLength", LeftMiniHaunchLength);
            LeftHaunchSection = Data.Read("LeftHaunchSection", LeftHaunchSection);
            LeftHaunchInitialDepth = Core.QuantityRepositoryTools.Read(Data, "LeftHaunchInitialDepth", LeftHaunchInitialDepth);
            LeftHaunchFinalDepth = Core.QuantityRepositoryTools.Read(Data, "LeftHaunchFinalDepth", LeftHaunchFinalDepth);
            LeftHaunchLength = Core.QuantityRepositoryTools.Read(Data, "LeftHaunchLength", LeftHaunchLength);

            // Settings for the supporting column.
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportMaterial = Data.Read("SupportMaterial", SupportMaterial);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            ColumnFlangePosition = (BuiltUpIFlangePosition)Data.Read("ColumnFlangePosition", (int)ColumnFlangePosition);

            // Settings for the end plate. BEPlateType picks the extended or recessed layout.
            BEPlateType = (ExtendedPlateConfiguration)Data.Read("BEPlateType", (int)BEPlateType);
            EndplateMaterial = Data.Read("EndplateMaterial", EndplateMaterial);
            Tp = Core.QuantityRepositoryTools.Read(Data, "Tp", Tp);
            FlushExtensionDistance = Core.QuantityRepositoryTools.Read(Data, "FlushExtensionDistance", FlushExtensionDistance);
            BottomFlushExtensionDistance = Core.QuantityRepositoryTools.Read(Data, "BottomFlushExtensionDistance", BottomFlushExtensionDistance);

            // Weld settings for the beam flanges, the beam web and the haunch. Each weld has a
            // draw type, a weld name and a size where one is defined.
            BeamTopFlangeWeldType = (WeldTypeDraw)Data.Read("BeamTopFlangeWeldType", (int)BeamTopFlangeWeldType);
            BeamTopFlangeWeld = Data.Read("BeamTopFlangeWeld", BeamTopFlangeWeld);
            BeamTopFlangeWeldSize = Core.QuantityRepositoryTools.Read(Data, "BeamTopFlangeWeldSize", BeamTopFlangeWeldSize);
            BeamBottomFlangeWeldType = (WeldTypeDraw)Data.Read("BeamBottomFlangeWeldType", (int)BeamBottomFlangeWeldType);
            BeamBottomFlangeWeld = Data.Read("BeamBottomFlangeWeld", BeamBottomFlangeWeld);
            BeamBottomFlangeWeldSize = Core.QuantityRepositoryTools.Read(Data, "BeamBottomFlangeWeldSize", BeamBottomFlangeWeldSize);
            WebShearWeld = Data.Read("WebShearWeld", WebShearWeld);
            WebShearWeldSize = Core.QuantityRepositoryTools.Read(Data, "WebShearWeldSize", WebShearWeldSize);
            HaunchFlangeWeldType = (WeldTypeDraw)Data.Read("HaunchFlangeWeldType", (int)HaunchFlangeWeldType);
            HaunchFlangeWeld = Data.Read("HaunchFlangeWeld", HaunchFlangeWeld);
            HaunchFlangeWeldSize = Core.QuantityRepositoryTools.Read(Data, "HaunchFlangeWeldSize", HaunchFlangeWeldSize);
            HaunchToBeamWeld = Data.Read("HaunchToBeamWeld", HaunchToBeamWeld);
            HaunchToBeamWeldSize = Core.QuantityRepositoryTools.Read(Data, "HaunchToBeamWeldSize", HaunchToBeamWeldSize);

            // Settings for the bolts and bolt holes, and the bolt rows measured from the beam
            // flanges.
            Bolt = Data.Read("Bolt", Bolt);
            // The bolt column count is read as a plain int with no lower bound enforced here. Zero
            // or a negative value is kept as stored.
            BoltColumns = Data.Read("BoltColumns", BoltColumns);
            SpaH2 = Core.QuantityRepositoryTools.Read(Data, "SpaH2", SpaH2);
            SpaH = Core.QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
            Lev = Core.QuantityRepositoryTools.Read(Data, "Lev", Lev);
            Leh = Core.QuantityRepositoryTools.Read(Data, "Leh", Leh);
            ColumnPlateBoltsBoltHT = (HoleTypes)Data.Read("ColumnPlateBoltsBoltHT", (int)ColumnPlateBoltsBoltHT);
            ColumnPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("ColumnPlateBoltsBoltVertSlot", (int)ColumnPlateBoltsBoltVertSlot);
            EndPlateBoltsBoltHT = (HoleTypes)Data.Read("EndPlateBoltsBoltHT", (int)EndPlateBoltsBoltHT);
            EndPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltsBoltVertSlot", (int)EndPlateBoltsBoltVertSlot);
            OuterTopBoltBeamFlangeDistance = Core.QuantityRepositoryTools.Read(Data, "OuterTopBoltBeamFlangeDistance", OuterTopBoltBeamFlangeDistance);
            // This is read as a plain int. The documented values are 1 for one row and 2 for two
            // rows, and no range check is applied here.
            InnerTopBoltRow = Data.Read("InnerTopBoltRow", InnerTopBoltRow);
            InnerTopBoltBeamFlangeDistance = Core.QuantityRepositoryTools.Read(Data, "InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
            InnerTopBoltSpaV = Core.QuantityRepositoryTools.Read(Data, "InnerTopBoltSpaV", InnerTopBoltSpaV);
            // Read as a plain int. The documented values are 1 or 2, and any other stored number
            // passes through unchanged.
            InnerBottomBoltRow = Data.Read("InnerBottomBoltRow", InnerBottomBoltRow);
            InnerBottomBoltBeamFlangeDistance = Core.QuantityRepositoryTools.Read(Data, "InnerBottomBoltBeamFlangeDistance", InnerBottomBoltBeamFlangeDistance);
            InnerBottomBoltSpaV = Core.QuantityRepositoryTools.Read(Data, "InnerBottomBoltSpaV", InnerBottomBoltSpaV);
            OuterBottomBeamFlangeDistance = Core.QuantityRepositoryTools.Read(Data, "OuterBottomBeamFlangeDistance", OuterBottomBeamFlangeDistance);
            // Read as a plain int. The documented values are 1 or 2, and any other stored number
            // passes through unchanged.
            InnerHaunchBoltRow = Data.Read("InnerHaunchBoltRow", InnerHaunchBoltRow);
            InnerHaunchBoltBeamFlangeDistance = Core.QuantityRepositoryTools.Read(Data, "InnerHaunchBoltBeamFlangeDistance", InnerHaunchBoltBeamFlangeDistance);
            InnerHaunchBoltSpaV = Core.QuantityRepositoryTools.Read(Data, "InnerHaunchBoltSpaV", InnerHaunchBoltSpaV);
            OuterHaunchBoltBeamFlangeDistance = Core.QuantityRepositoryTools.Read(Data, "OuterHaunchBoltBeamFlangeDistance", OuterHaunchBoltBeamFlangeDistance);

            // Settings for the transverse stiffeners.
            TransverseStiffenersLocation = (TransverseStiffenerLocation)Data.Read("TransverseStiffenersLocation", (int)TransverseStiffenersLocation);
            IsFullDepth = Data.Read("IsFullDepth", IsFullDepth);
            IsSloped = Data.Read("IsSloped", IsSloped);
            IsCapPlate = Data.Read("IsCapPlate", IsCapPlate);
            Ls = Core.QuantityRepositoryTools.Read(Data, "Ls", Ls);
            Bs = Core.QuantityRepositoryTools.Read(Data, "Bs", Bs);
            CcLength = Core.QuantityRepositoryTools.Read(Data, "CcLength", CcLength);
            CcWidth = Core.QuantityRepositoryTools.Read(Data, "CcWidth", CcWidth);
            Ts = Core.QuantityRepositoryTools.Read(Data, "Ts", Ts);
            StiffenersMaterial = Data.Read("StiffenersMaterial", StiffenersMaterial);
            StiffenerWeldType = (WeldTypeDraw)Data.Read("StiffenerWeldType", (int)StiffenerWeldType);
            StiffenersWeld = Data.Read("StiffenersWeld", StiffenersWeld);
            StiffenersWeldSize = Core.QuantityRepositoryTools.Read(Data, "StiffenersWeldSize", StiffenersWeldSize);

            // Settings for the backing ribs. Locations 1 to 5 are separate flags and are read
            // independently.
            RibMaterial = Data.Read("RibMaterial", RibMaterial);
            RibStiffenerLocation1 = Data.Read("RibStiffenerLocation1", RibStiffenerLocation1);
            RibStiffenerLocation2 = Data.Read("RibStiffenerLocation2", RibStiffenerLocation2);
            RibStiffenerLocation3 = Data.Read("RibStiffenerLocation3", RibStiffenerLocation3);
            RibStiffenerLocation4 = Data.Read("RibStiffenerLocation4", RibStiffenerLocation4);
            RibStiffenerLocation5 = Data.Read("RibStiffenerLocation5", RibStiffenerLocation5);
            IsRibStiffenersFullDepth = Data.Read("IsRibStiffenersFullDepth", IsRibStiffenersFullDepth);
            RibLength = Core.QuantityRepositoryTools.Read(Data, "RibLength", RibLength);
            RibWidth = Core.QuantityRepositoryTools.Read(Data, "RibWidth", RibWidth);
            RibCornerClips = Core.QuantityRepositoryTools.Read(Data, "RibCornerClips", RibCornerClips);
            RibTp = Core.QuantityRepositoryTools.Read(Data, "RibTp", RibTp);
            RibWeldType = (WeldTypeDraw)Data.Read("RibWeldType", (int)RibWeldType);
            RibWeld = Data.Read("RibWeld", RibWeld);
            RibWeldSize = Core.QuantityRepositoryTools.Read(Data, "RibWeldSize", RibWeldSize);

            // Settings for the web panel zone stiffeners and doublers.
            WebPanelZoneStiffenersType = (WebStiffenerType)Data.Read("WebPanelZoneStiffenersType", (int)WebPanelZoneStiffenersType);
            MorrisStiffenerLocation = (StiffenerLocation)Data.Read("MorrisStiffenerLocation", (int)MorrisStiffenerLocation);
            DoublerLocation = (WebDoublerLocation)Data.Read("DoublerLocation", (int)DoublerLocation);
            WebStiffenerWidth = Core.QuantityRepositoryTools.Read(Data, "WebStiffenerWidth", WebStiffenerWidth);
            WebStiffenerTp = Core.QuantityRepositoryTools.Read(Data, "WebStiffenerTp", WebStiffenerTp);
            WebStiffenerCcLength = Core.QuantityRepositoryTools.Read(Data, "WebStiffenerCcLength", WebStiffenerCcLength);
            WebStiffenerCcWidth = Core.QuantityRepositoryTools.Read(Data, "WebStiffenerCcWidth", WebStiffenerCcWidth);
            DoublersFlush = Data.Read("DoublersFlush", DoublersFlush);
            DoublersExtensionLength = Core.QuantityRepositoryTools.Read(Data, "DoublersExtensionLength", DoublersExtensionLength);
            MorrisStiffenerHorizontalLength = Core.QuantityRepositoryTools.Read(Data, "MorrisStiffenerHorizontalLength", MorrisStiffenerHorizontalLength);
            WebStiffenerMaterial = Data.Read("WebStiffenerMaterial", WebStiffenerMaterial);
            WebStiffenerWeldType = (WeldTypeDraw)Data.Read("WebStiffenerWeldType", (int)WebStiffenerWeldType);
            WebStiffenerWeld = Data.Read("WebStiffenerWeld", WebStiffenerWeld);
            WebStiffenerWeldSize = Core.QuantityRepositoryTools.Read(Data, "WebStiffenerWeldSize", WebStiffenerWeldSize);
        } 
        #endregion
    }
}
