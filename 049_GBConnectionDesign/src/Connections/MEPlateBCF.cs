/*
 * Holds the input data of one beam-to-column-flange moment end plate connection and moves it
 * between the connection model, a saved repository, another connection of the same type, and a
 * MomentEndPlateJointObsolete. AssignModelData takes member types, sections, materials, angles and
 * haunch sizes from a model joint. AssingData resolves the stored names through the connection
 * database, converts Quantities to doubles, writes them into the joint and then calls UpdateData.
 * Save and Load use one key per property, with enums stored as ints. The _Visible methods work
 * only from the current property values, and AcquireData writes nothing back from the joint.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using MathExtensions;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// The GB MEPlateBCF connection (BeamToColumnFlange, moment end plate): the data its report and view model read, after the class of
    /// the same family of the other codes. GB holds no design of it: its designer builder yields none.
    /// </summary>
    [Connection("Bentley.GB.MEPlateBCF", "MEP", "MEPlateBCF.html", "")]
    [GBConnection("Combined", "BeamToColumnFlange", "Moment end plate")]
    [Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [Design(typeof(MomentEndPlateJointObsolete), typeof(DesignParametersGB))]
    public class MEPlateBCF : SteelConnection
    {
        /// <summary>
        /// Kept from the constructor for two jobs: the defaults read names from its default
        /// section, material, weld and bolt records, and AssingData turns the stored names back
        /// into records through its indexers. The base class is handed the same database object.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// The base constructor runs before this body, so base state exists before the defaults
        /// below are applied.
        /// </summary>
        public MEPlateBCF(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            // Must come before AssignDefaultVariablesValue, which dereferences mDatabase for every
            // name-valued default. Swapping the two lines would throw a NullReferenceException on
            // the first mDatabase.Sections access.
            mDatabase = Database;
            // Loads is created only here, and its private setter stops other code from replacing
            // it. CopyDataTo and Load therefore fill this same object through its own CopyDataTo
            // and ReadFromRepository.
            Loads = new LoadsStiffenerE("Loads");
            // This also runs base.ResetToDefaults, so a new connection and one reset later start
            // from the same values.
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// This is not a descriptor. AssignDefaultVariablesValue does not reset it and EqualData
        /// does not compare it. It moves only through CopyDataTo, Save and Load.
        /// </summary>
        public LoadsStiffenerE Loads { get; private set; }

        /// <summary>
        /// AssignModelData always overwrites this from the model joint, with no null test, and
        /// AssingData hands it to the joint as HasOppositeBeam. The Left... properties describe
        /// that opposite beam.
        /// </summary>
        [Descriptor]
        public bool HasOppositeConnection { get; set; }
        /// <summary>
        /// AssignModelData never sets this. When model data arrives it keeps its default false or
        /// the value read by Load. It reaches the joint unchanged.
        /// </summary>
        [Descriptor]
        public bool CenteredBeamMembers { get; set; }
        /// <summary>
        /// Picks between the I-shape, tapered and haunched image groups in the _Visible methods.
        /// The default HSS_RectConc matches none of the three, so all twelve flange images start
        /// hidden.
        /// </summary>
        [Descriptor]
        public MemberSectionType BeamType { get; set; }
        [Descriptor]
        public string BeamSectionTapered { get; set; }
        /// <summary>
        /// Holds a section name, not a record. AssingData looks the record up through
        /// mDatabase.Sections each time it runs.
        /// </summary>
        [Descriptor]
        public string BeamSection { get; set; }
        /// <summary>
        /// Although named after a plate, this comes from Beam.Material in AssignModelData and goes
        /// to joint.BeamMaterial. The end plate's own material is EndplateMaterial.
        /// </summary>
        [Descriptor]
        public string BeamPlateMaterial { get; set; }
        /// <summary>
        /// A plain double with no unit object, unlike the Quantity properties. It passes to the
        /// joint unchanged, and EqualData compares it exactly.
        /// </summary>
        [Descriptor]
        public double SkewAngle { get; set; }
        [Descriptor]
        public double SlopeAngle { get; set; }
        /// <summary>
        /// Either this flag or an Eight bolt configuration is enough to show cnxEEPlateStiffener.
        /// </summary>
        [Descriptor]
        public bool IncludeStiffener { get; set; }
        [Descriptor]
        public Quantity StiffenerThickness { get; set; }
        /// <summary>
        /// This and the three haunch sizes below change in AssignModelData only when the model beam
        /// has HaunchMemberParameters. Otherwise they keep the defaults of 10 in, 0 in and 1 ft.
        /// </summary>
        [Descriptor]
        public string HaunchSection { get; set; }
        [Descriptor]
        public Quantity HaunchInitialDepth { get; set; }
        [Descriptor]
        public Quantity HaunchFinalDepth { get; set; }
        [Descriptor]
        public Quantity HaunchLength { get; set; }
        /// <summary>
        /// Starts the opposite-beam group, which AssignModelData fills from
        /// modelJoint.OppositeBeam. Each property mirrors the beam property with the same suffix
        /// and goes to the joint field with the Left prefix.
        /// </summary>
        [Descriptor]
        public MemberSectionType LeftBeamType { get; set; }
        [Descriptor]
        public string LeftBeamSection { get; set; }
        [Descriptor]
        public string LeftBeamSectionTapered { get; set; }
        /// <summary>
        /// Goes to joint.LeftBeamMaterial, which is resolved through mDatabase.Materials just like
        /// the beam's own material.
        /// </summary>
        [Descriptor]
        public string LeftBeamMaterial { get; set; }
        [Descriptor]
        public double LeftBeamSkewAngle { get; set; }
        [Descriptor]
        public double LeftBeamSlopeAngle { get; set; }
        /// <summary>
        /// The left haunch follows the same rule as the right one: it is updated only when the
        /// opposite beam has HaunchMemberParameters.
        /// </summary>
        [Descriptor]
        public string LeftHaunchSection { get; set; }
        [Descriptor]
        public Quantity LeftHaunchInitialDepth { get; set; }
        [Descriptor]
        public Quantity LeftHaunchFinalDepth { get; set; }
        [Descriptor]
        public Quantity LeftHaunchLength { get; set; }
        /// <summary>
        /// Several _Visible methods pass this name to MatchesShape, against HSS_RECT or against I.
        /// AssignModelData fills it from modelJoint.Column.Section.
        /// </summary>
        [Descriptor]
        public string SupportSection { get; set; }
        [Descriptor]
        public string SupportMaterial { get; set; }
        /// <summary>
        /// AssignModelData takes this from Column.IsTop, and AssingData passes it on as
        /// joint.IsColumnEnd.
        /// </summary>
        [Descriptor]
        public bool ColumnEnd { get; set; }
        /// <summary>
        /// The image checks compare this with Both, ExtendedTop, ExtendedBottom and ExtendedBoth.
        /// The default FourBoltUnStiffenedFin equals none of them, so on its own it keeps every
        /// flange image hidden.
        /// </summary>
        [Descriptor]
        public ExtendedPlateConfiguration BEPlateType { get; set; }
        /// <summary>
        /// Handed to the joint as PlateThickness, with the default of 1.0 in.
        /// </summary>
        [Descriptor]
        public Quantity Tp { get; set; }
        [Descriptor]
        public string EndplateMaterial { get; set; }
        /// <summary>
        /// This hole type and the slot direction below go to the joint as PlateHoleType and
        /// PlateVertSlot. The column-side pair goes to SupportHoleType and SupportVertSlot.
        /// </summary>
        [Descriptor]
        public HoleTypes EndPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection EndPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// Goes to joint.FlushExtensionDistance as a double, with the default of 1.0 in.
        /// </summary>
        [Descriptor]
        public Quantity FlushExtensionDistance { get; set; }
        /// <summary>
        /// A value of None hides BeamTopFlangeWeldD. The weld name and size next to it play no part
        /// in that test.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw BeamTopFlangeWeldType { get; set; }
        [Descriptor]
        public string BeamTopFlangeWeld { get; set; }
        [Descriptor]
        public Quantity BeamTopFlangeWeldSize { get; set; }
        /// <summary>
        /// The bottom-flange counterpart of BeamTopFlangeWeldType. None hides
        /// BeamBottomFlangeWeldD.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw BeamBottomFlangeWeldType { get; set; }
        [Descriptor]
        public string BeamBottomFlangeWeld { get; set; }
        [Descriptor]
        public Quantity BeamBottomFlangeWeldSize { get; set; }
        /// <summary>
        /// Stored under its own name here, but AssingData passes it to the joint as BeamWebWeld.
        /// </summary>
        [Descriptor]
        public string WebShearWeld { get; set; }
        [Descriptor]
        public Quantity WebShearWeldSize { get; set; }
        /// <summary>
        /// One of three conditions for HaunchFlangeWeldD. Setting it to None hides that item
        /// whatever the beam type or plate behaviour.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw HaunchFlangeWeldType { get; set; }
        [Descriptor]
        public string HaunchFlangeWeld { get; set; }
        [Descriptor]
        public Quantity HaunchFlangeWeldSize { get; set; }
        /// <summary>
        /// AssingData resolves this to joint.HaunchToBeamWeld. Its size property travels only
        /// through copy, compare, save and load.
        /// </summary>
        [Descriptor]
        public string HaunchToBeamWeld { get; set; }
        [Descriptor]
        public Quantity HaunchToBeamWeldSize { get; set; }
        /// <summary>
        /// A single bolt record name, which AssingData resolves into joint.BoltsSupport.
        /// </summary>
        [Descriptor]
        public string Bolt { get; set; }
        [Descriptor]
        public HoleTypes ColumnPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection ColumnPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// Goes to the joint as SupportSpaH. SpaV becomes SupportSpaV, but it is assigned much
        /// later in AssingData. The defaults are 5.5 in and 2.5 in.
        /// </summary>
        [Descriptor]
        public Quantity SpaH { get; set; }
        [Descriptor]
        public Quantity SpaV { get; set; }
        /// <summary>
        /// Lev and Leh go to the joint as PlateLeV and PlateLeH, with defaults of 1.75 in and 1.25
        /// in.
        /// </summary>
        [Descriptor]
        public Quantity Lev { get; set; }
        [Descriptor]
        public Quantity Leh { get; set; }
        /// <summary>
        /// Goes to the joint as ConnectionPlateThickness, with the default of 0.5 in.
        /// </summary>
        [Descriptor]
        public Quantity ColEndPlateTp { get; set; }
        /// <summary>
        /// Goes to the joint as HSSSupportWeld.
        /// </summary>
        [Descriptor]
        public string ColumnWeld { get; set; }
        [Descriptor]
        public Quantity OuterTopBoltBeamFlangeDistance { get; set; }
        /// <summary>
        /// The bolt-row counts here and below are plain ints, passed through without conversion.
        /// Each defaults to 1, and this class applies no range check.
        /// </summary>
        [Descriptor]
        public int InnerTopBoltRow { get; set; }
        [Descriptor]
        public int InnerTopBoltRowFlushed { get; set; }
        [Descriptor]
        public Quantity InnerTopBoltBeamFlangeDistance { get; set; }
        [Descriptor]
        public Quantity InnerTopBoltSpaV { get; set; }
        [Descriptor]
        public int InnerBottomBoltRow { get; set; }
        [Descriptor]
        public int InnerBottomBoltRowFlushed { get; set; }
        [Descriptor]
        public Quantity InnerBottomBoltBeamFlangeDistance { get; set; }
        [Descriptor]
        public Quantity InnerBottomBoltSpaV { get; set; }
        /// <summary>
        /// The spelling differs from the other Outer... distances, but it maps one to one onto
        /// joint.OuterBottomBeamFlangeDistance.
        /// </summary>
        [Descriptor]
        public Quantity OuterBottomBeamFlangeDistance { get; set; }
        [Descriptor]
        public int InnerHaunchBoltRow { get; set; }
        [Descriptor]
        public Quantity InnerHaunchBoltBeamFlangeDistance { get; set; }
        [Descriptor]
        public Quantity InnerHaunchBoltSpaV { get; set; }
        [Descriptor]
        public Quantity OuterHaunchBoltBeamFlangeDistance { get; set; }
        /// <summary>
        /// None hides cnxTransverseStiffeners, TransStiffenerDescription and TransStiffenerLength
        /// together. The default Top shows the first of these.
        /// </summary>
        [Descriptor]
        public TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }
        [Descriptor]
        public bool IsFullDepth { get; set; }
        [Descriptor]
        public bool IsSloped { get; set; }
        /// <summary>
        /// Ls, Bs and Ts become StiffenersLength, StiffenersWidth and StiffenersTp on the joint.
        /// The Cc pair becomes the corner clip length and width.
        /// </summary>
        [Descriptor]
        public Quantity Ls { get; set; }
        [Descriptor]
        public Quantity Bs { get; set; }
        [Descriptor]
        public Quantity CcLength { get; set; }
        [Descriptor]
        public Quantity CcWidth { get; set; }
        [Descriptor]
        public Quantity Ts { get; set; }
        [Descriptor]
        public string StiffenersMaterial { get; set; }
        [Descriptor]
        public WeldTypeDraw StiffenerWeldType { get; set; }
        [Descriptor]
        public string StiffenersWeld { get; set; }
        [Descriptor]
        public Quantity StiffenersWeldSize { get; set; }
        /// <summary>
        /// Doubler and Diagonal each turn on their own group of panel-zone items. The default
        /// Single turns on neither group but does not block TransStiffenerLength.
        /// </summary>
        [Descriptor]
        public WebStiffenerType WebPanelZoneStiffenersType { get; set; }
        /// <summary>
        /// This and DoublersFlush pass to the joint unchanged. None of the _Visible methods reads
        /// them.
        /// </summary>
        [Descriptor]
        public WebDoublerLocation DoublerLocation { get; set; }
        [Descriptor]
        public bool DoublersFlush { get; set; }
        [Descriptor]
        public Quantity WebStiffenerWidth { get; set; }
        [Descriptor]
        public Quantity WebStiffenerTp { get; set; }
        [Descriptor]
        public Quantity WebStiffenerCcLength { get; set; }
        [Descriptor]
        public Quantity WebStiffenerCcWidth { get; set; }
        [Descriptor]
        public string WebStiffenerMaterial { get; set; }
        [Descriptor]
        public WeldTypeDraw WebStiffenerWeldType { get; set; }
        [Descriptor]
        public string WebStiffenerWeld { get; set; }
        [Descriptor]
        public Quantity WebStiffenerWeldSize { get; set; }
        /// <summary>
        /// Every flange image requires exactly 2, so any other count hides all twelve. The HSS
        /// image ignores this value.
        /// </summary>
        [Descriptor]
        public int BoltColumns { get; set; }
        /// <summary>
        /// The HSS image requires Four. Eight shows cnxEEPlateStiffener even when IncludeStiffener
        /// is false.
        /// </summary>
        [Descriptor]
        public MEPBoltConfiguration FourBoltsEndPlate { get; set; }
        /// <summary>
        /// BeamToColumnFlange gates the twelve flange images and BeamToColumnWeb gates the HSS one.
        /// The default OneWayBendingButBoltTension matches neither, so no plate image is visible
        /// from the defaults.
        /// </summary>
        [Descriptor]
        public MEPConnectionDesignType PlateBehaviour { get; set; }

        /// <summary>
        /// All four conditions must hold. With BeamToColumnFlange, Both, IShape and 2 columns this
        /// returns true, and changing BoltColumns to 3 makes it false. The twelve flange checks
        /// differ only in the BEPlateType and BeamType pair, so at most one of them is true at a
        /// time.
        /// </summary>
        public bool cnxExtEPlateAISCFlush_Visible()
        {
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnFlange &&
                BEPlateType == ExtendedPlateConfiguration.Both &&
                BeamType == MemberSectionType.IShape &&
                BoltColumns == 2;
        }

        /// <summary>
        /// Same test as the flush I-shape check, with ExtendedTop in place of Both.
        /// </summary>
        public bool cnxExtEPlateAISCOneWayTop_Visible()
        {
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnFlange &&
                BEPlateType == ExtendedPlateConfiguration.ExtendedTop &&
                BeamType == MemberSectionType.IShape &&
                BoltColumns == 2;
        }

        /// <summary>
        /// Same test, with ExtendedBottom in place of Both.
        /// </summary>
        public bool cnxExtEPlateAISCOneWayBottom_Visible()
        {
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnFlange &&
                BEPlateType == ExtendedPlateConfiguration.ExtendedBottom &&
                BeamType == MemberSectionType.IShape &&
                BoltColumns == 2;
        }

        /// <summary>
        /// Same test, with ExtendedBoth. This completes the four I-shape images.
        /// </summary>
        public bool cnxExtEPlateAISCBothWay_Visible()
        {
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnFlange &&
                BEPlateType == ExtendedPlateConfiguration.ExtendedBoth &&
                BeamType == MemberSectionType.IShape &&
                BoltColumns == 2;
        }

        /// <summary>
        /// Unlike the flange checks, this one needs BeamToColumnWeb, an I-shaped beam, a support
        /// name that MatchesShape accepts as HSS_RECT, and the Four configuration. It ignores
        /// BEPlateType and BoltColumns. PlateBehaviour cannot hold two values at once, so it is
        /// never true together with a flange image.
        /// </summary>
        public bool cnxExtEPlateHSSDP_Visible()
        {
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnWeb &&
                BeamType == MemberSectionType.IShape &&
                MatchesShape(SupportSection, SectionShapes.HSS_RECT) &&
                FourBoltsEndPlate == MEPBoltConfiguration.Four;
        }

        /// <summary>
        /// Starts the tapered group: the same four plate-type cases as the I-shape group, with
        /// BeamType Tapered.
        /// </summary>
        public bool cnxMEPTaperedAISCFlush_Visible()
        {
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnFlange &&
                BEPlateType == ExtendedPlateConfiguration.Both &&
                BeamType == MemberSectionType.Tapered &&
                BoltColumns == 2;
        }

        /// <summary>
        /// Tapered beam with ExtendedTop. The other three conditions are as in the flush case.
        /// </summary>
        public bool cnxMEPTaperedAISCOneWayTop_Visible()
        {
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnFlange &&
                BEPlateType == ExtendedPlateConfiguration.ExtendedTop &&
                BeamType == MemberSectionType.Tapered &&
                BoltColumns == 2;
        }

        /// <summary>
        /// Tapered beam with ExtendedBottom.
        /// </summary>
        public bool cnxMEPTaperedAISCOneWayBottom_Visible()
        {
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnFlange &&
                BEPlateType == ExtendedPlateConfiguration.ExtendedBottom &&
                BeamType == MemberSectionType.Tapered &&
                BoltColumns == 2;
        }

        /// <summary>
        /// Tapered beam with ExtendedBoth.
        /// </summary>
        public bool cnxMEPTaperedAISCBothWay_Visible()
        {
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnFlange &&
                BEPlateType == ExtendedPlateConfiguration.ExtendedBoth &&
                BeamType == MemberSectionType.Tapered &&
                BoltColumns == 2;
        }

        /// <summary>
        /// Starts the haunched group: the same four plate-type cases, with BeamType Haunched.
        /// </summary>
        public bool cnxMEPHaunchedAISCFlush_Visible()
        {
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnFlange &&
                BEPlateType == ExtendedPlateConfiguration.Both &&
                BeamType == MemberSectionType.Haunched &&
                BoltColumns == 2;
        }

        /// <summary>
        /// Haunched beam with ExtendedTop.
        /// </summary>
        public bool cnxMEPHaunchedAISCOneWayTop_Visible()
        {
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnFlange &&
                BEPlateType == ExtendedPlateConfiguration.ExtendedTop &&
                BeamType == MemberSectionType.Haunched &&
                BoltColumns == 2;
        }

        /// <summary>
        /// Haunched beam with ExtendedBottom.
        /// </summary>
        public bool cnxMEPHaunchedAISCOneWayBottom_Visible()
        {
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnFlange &&
                BEPlateType == ExtendedPlateConfiguration.ExtendedBottom &&
                BeamType == MemberSectionType.Haunched &&
                BoltColumns == 2;
        }

        /// <summary>
        /// Haunched beam with ExtendedBoth.
        /// </summary>
        public bool cnxMEPHaunchedAISCBothWay_Visible()
        {
            return PlateBehaviour == MEPConnectionDesignType.BeamToColumnFlange &&
                BEPlateType == ExtendedPlateConfiguration.ExtendedBoth &&
                BeamType == MemberSectionType.Haunched &&
                BoltColumns == 2;
        }

        /// <summary>
        /// Either flag is enough. IncludeStiffener true returns true, and so does FourBoltsEndPlate
        /// Eight with IncludeStiffener false. With the defaults, false and Four, it returns false.
        /// PlateBehaviour and BEPlateType are not consulted.
        /// </summary>
        public bool cnxEEPlateStiffener_Visible()
        {
			//displayed	IncludeStiffener? or extended eight bolts?
			if (IncludeStiffener || (FourBoltsEndPlate == SteelFrameConnectionElements.MEPBoltConfiguration.Eight)) {
				return true;
			} else {
				return false;
			}
		}

        /// <summary>
        /// Only the weld type is tested, not the BeamTopFlangeWeld name. Any type other than None
        /// shows the item, so the default Fillet makes it visible.
        /// </summary>
        public bool BeamTopFlangeWeldD_Visible()
        {
			//displayed	BeamTopFlangeWeld is not empty
			if (BeamTopFlangeWeldType != SteelFrameConnectionElements.WeldTypeDraw.None) {
				return true;
			} else {
				return false;
			}
		}

        /// <summary>
        /// Works like the top-flange check, on BeamBottomFlangeWeldType. The default Fillet makes
        /// it visible.
        /// </summary>
        public bool BeamBottomFlangeWeldD_Visible()
        {
			//displayed	BeamBottomFlangeWeld is not empty
			if (BeamBottomFlangeWeldType != SteelFrameConnectionElements.WeldTypeDraw.None) {
				return true;
			} else {
				return false;
			}
		}

        /// <summary>
        /// All three tests must pass. The defaults OneWayBendingButBoltTension, HSS_RectConc and
        /// Fillet pass all three, so this item starts visible. Setting BeamType to ShapeCategory or
        /// the weld type to None hides it.
        /// </summary>
        public bool HaunchFlangeWeldD_Visible()
        {
			//displayed	PlateBehaviour not MomentEndPlateConnection
			//and	BeamType not ShapeCategory
			//and	HaunchFlangeWeld is not empty
			if (PlateBehaviour != SteelFrameConnectionElements.MEPConnectionDesignType.MomentEndPlateConnection && BeamType != SteelFrameConnectionElements.MemberSectionType.ShapeCategory && HaunchFlangeWeldType != SteelFrameConnectionElements.WeldTypeDraw.None) {
				return true;
			} else {
				return false;
			}
		}

        /// <summary>
        /// Depends on the location alone. The default Top makes it visible, and None hides it.
        /// </summary>
        public bool cnxTransverseStiffeners_Visible()
        {
			//displayed	TransverseStiffenerLocation is not None
			if (TransverseStiffenersLocation != SteelFrameConnectionElements.TransverseStiffenerLocation.None) {
				return true;
			} else {
				return false;
			}
		}

        /// <summary>
        /// Adds the support-shape test to the location test. MatchesShape receives the
        /// SupportSection name together with SectionShapes.I.
        /// </summary>
        public bool TransStiffenerDescription_Visible()
        {
			//displayed	SupportSection shape is W
			//and	TransverseStiffenerLocation is not None
			if (MatchesShape(SupportSection, ConnectionDesignFramework.Database.SectionShapes.I) && TransverseStiffenersLocation != SteelFrameConnectionElements.TransverseStiffenerLocation.None) {
				return true;
			} else {
				return false;
			}
		}

        /// <summary>
        /// Same as TransStiffenerDescription plus a Doubler exclusion. With a Doubler panel zone
        /// the description stays visible while the length is hidden. The default Single passes this
        /// third test.
        /// </summary>
        public bool TransStiffenerLength_Visible()
        {
			//displayed	SupportSection shape is W
			//and	TransverseStiffenerLocation is not None
			//and	WebPanelZoneStiffenersType is not Doubler
			if (MatchesShape(SupportSection, ConnectionDesignFramework.Database.SectionShapes.I) && TransverseStiffenersLocation != SteelFrameConnectionElements.TransverseStiffenerLocation.None && WebPanelZoneStiffenersType != SteelFrameConnectionElements.WebStiffenerType.Doubler) {
				return true;
			} else {
				return false;
			}
		}

        /// <summary>
        /// True only for Diagonal, so the default Single hides it.
        /// </summary>
        public bool cnxDiagonalStiffener_Visible()
        {
			//displayed	WebPanelZoneStiffenersType is Diagonal
			if (WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Diagonal) {
				return true;
			} else {
				return false;
			}
		}

        /// <summary>
        /// True only for Doubler. PanelZoneStiffenerWidth and PanelZoneStiffenerLength repeat
        /// exactly this test.
        /// </summary>
        public bool cnxDoubler_Visible()
        {
			//displayed	WebPanelZoneStiffenersType is Doubler
			if (WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Doubler) {
				return true;
			} else {
				return false;
			}
		}

        /// <summary>
        /// Doubler and Diagonal are separate values of one property, so this description and the
        /// diagonal one below are never shown together.
        /// </summary>
        public bool PanelZoneStiffenerDescription_Visible()
        {
			//displayed	SupportSection shape is W
			//and	WebPanelZoneStiffenersType is Doubler
			if (MatchesShape(SupportSection, ConnectionDesignFramework.Database.SectionShapes.I) && WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Doubler) {
				return true;
			} else {
				return false;
			}
		}

        /// <summary>
        /// The diagonal counterpart of PanelZoneStiffenerDescription, with the same support-shape
        /// test.
        /// </summary>
        public bool PanelZoneDiagonalStiffenerDescription_Visible()
        {
			//displayed	SupportSection shape is W
			//and	WebPanelZoneStiffenersType is Diagonal
			if (MatchesShape(SupportSection, ConnectionDesignFramework.Database.SectionShapes.I) && WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Diagonal) {
				return true;
			} else {
				return false;
			}
		}

        /// <summary>
        /// Follows the doubler choice alone. Unlike the description, it does not look at the
        /// support shape.
        /// </summary>
        public bool PanelZoneStiffenerWidth_Visible()
        {
			//displayed	WebPanelZoneStiffenersType is Doubler
			if (WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Doubler) {
				return true;
			} else {
				return false;
			}
		}

        /// <summary>
        /// Same test as the width, so both items appear and disappear together.
        /// </summary>
        public bool PanelZoneStiffenerLength_Visible()
        {
			//displayed	WebPanelZoneStiffenersType is Doubler
			if (WebPanelZoneStiffenersType == SteelFrameConnectionElements.WebStiffenerType.Doubler) {
				return true;
			} else {
				return false;
			}
		}

        /// <summary>
        /// Defaults after the same family's class of the other codes.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Runs first so the base class resets its own state before this class sets its
            // properties. ResetToDefaults routes here too, so one reset covers both levels.
            base.ResetToDefaults();
            HasOppositeConnection = false;
            CenteredBeamMembers = false;
            // With HSS_RectConc here, no I-shape, tapered or haunched image is visible until a
            // beam type comes from the model or from a file.
            BeamType = MemberSectionType.HSS_RectConc;
            // Stores the names of the database's default records, not the records. AssingData
            // looks them up again by name.
            BeamSectionTapered = mDatabase.Sections.DefaultI.Name;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SkewAngle = 0.0;
            SlopeAngle = 0.0;
            IncludeStiffener = false;
            StiffenerThickness = Quantity.ParsePersistenceString("0.25 in");
            HaunchSection = mDatabase.Sections.DefaultI.Name;
            // The haunch default runs 10 in at the start to 0 in at the end over 1 ft. It stands
            // until AssignModelData finds haunch parameters on the model beam.
            HaunchInitialDepth = Quantity.ParsePersistenceString("10 in");
            HaunchFinalDepth = Quantity.ParsePersistenceString("0 in");
            HaunchLength = Quantity.ParsePersistenceString("1 ft");
            // The opposite-beam defaults repeat the beam defaults one for one, so a connection
            // without an opposite beam still holds complete, valid names.
            LeftBeamType = MemberSectionType.HSS_RectConc;
            LeftBeamSection = mDatabase.Sections.DefaultI.Name;
            LeftBeamSectionTapered = mDatabase.Sections.DefaultI.Name;
            LeftBeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            LeftBeamSkewAngle = 0.0;
            LeftBeamSlopeAngle = 0.0;
            LeftHaunchSection = mDatabase.Sections.DefaultI.Name;
            LeftHaunchInitialDepth = Quantity.ParsePersistenceString("10 in");
            LeftHaunchFinalDepth = Quantity.ParsePersistenceString("0 in");
            LeftHaunchLength = Quantity.ParsePersistenceString("1 ft");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnEnd = false;
            // This plate type matches none of the four the image checks test, which is a second
            // reason the flange images start hidden.
            BEPlateType = ExtendedPlateConfiguration.FourBoltUnStiffenedFin;
            Tp = Quantity.ParsePersistenceString("1.0 in");
            EndplateMaterial = mDatabase.Materials.DefaultSteel.Name;
            EndPlateBoltsBoltHT = HoleTypes.Standard;
            EndPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
            FlushExtensionDistance = Quantity.ParsePersistenceString("1.0 in");
            BeamTopFlangeWeldType = WeldTypeDraw.Fillet;
            BeamTopFlangeWeld = mDatabase.Welds.Default.Name;
            // Weld sizes default in millimetres, while the plate and bolt geometry default in
            // inches.
            BeamTopFlangeWeldSize = Quantity.ParsePersistenceString("10 mm");
            BeamBottomFlangeWeldType = WeldTypeDraw.Fillet;
            BeamBottomFlangeWeld = mDatabase.Welds.Default.Name;
            BeamBottomFlangeWeldSize = Quantity.ParsePersistenceString("10 mm");
            WebShearWeld = mDatabase.Welds.Default.Name;
            WebShearWeldSize = Quantity.ParsePersistenceString("10 mm");
            HaunchFlangeWeldType = WeldTypeDraw.Fillet;
            HaunchFlangeWeld = mDatabase.Welds.Default.Name;
            HaunchFlangeWeldSize = Quantity.ParsePersistenceString("8 mm");
            HaunchToBeamWeld = mDatabase.Welds.Default.Name;
            HaunchToBeamWeldSize = Quantity.ParsePersistenceString("8 mm");
            Bolt = mDatabase.Bolts.Default.Name;
            ColumnPlateBoltsBoltHT = HoleTypes.Standard;
            ColumnPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
            // Column-side bolt spacing, 5.5 in horizontal and 2.5 in vertical, carried to the
            // joint as SupportSpaH and SupportSpaV.
            SpaH = Quantity.ParsePersistenceString("5.5 in");
            SpaV = Quantity.ParsePersistenceString("2.5 in");
            Lev = Quantity.ParsePersistenceString("1.75 in");
            Leh = Quantity.ParsePersistenceString("1.25 in");
            ColEndPlateTp = Quantity.ParsePersistenceString("0.5 in");
            ColumnWeld = mDatabase.Welds.Default.Name;
            OuterTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("1.5 in");
            // Every row count starts at 1, flushed and unflushed alike.
            InnerTopBoltRow = 1;
            InnerTopBoltRowFlushed = 1;
            InnerTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("2.5 in");
            InnerTopBoltSpaV = Quantity.ParsePersistenceString("1.5 in");
            InnerBottomBoltRow = 1;
            InnerBottomBoltRowFlushed = 1;
            InnerBottomBoltBeamFlangeDistance = Quantity.ParsePersistenceString("1.5 in");
            InnerBottomBoltSpaV = Quantity.ParsePersistenceString("2.5 in");
            OuterBottomBeamFlangeDistance = Quantity.ParsePersistenceString("1.5 in");
            InnerHaunchBoltRow = 1;
            InnerHaunchBoltBeamFlangeDistance = Quantity.ParsePersistenceString("1.5 in");
            InnerHaunchBoltSpaV = Quantity.ParsePersistenceString("2.5 in");
            OuterHaunchBoltBeamFlangeDistance = Quantity.ParsePersistenceString("1.5 in");
            // Top makes cnxTransverseStiffeners visible from the start. The two description items
            // also depend on MatchesShape.
            TransverseStiffenersLocation = TransverseStiffenerLocation.Top;
            IsFullDepth = false;
            IsSloped = false;
            Ls = Quantity.ParsePersistenceString("6 in");
            Bs = Quantity.ParsePersistenceString("5 in");
            CcLength = Quantity.ParsePersistenceString("1 in");
            CcWidth = Quantity.ParsePersistenceString("1 in");
            Ts = Quantity.ParsePersistenceString("0.5 in");
            StiffenersMaterial = mDatabase.Materials.DefaultSteel.Name;
            StiffenerWeldType = WeldTypeDraw.Fillet;
            StiffenersWeld = mDatabase.Welds.Default.Name;
            StiffenersWeldSize = Quantity.ParsePersistenceString("3 mm");
            // Single shows neither the doubler group nor the diagonal group.
            WebPanelZoneStiffenersType = WebStiffenerType.Single;
            DoublerLocation = WebDoublerLocation.OneSide;
            DoublersFlush = false;
            WebStiffenerWidth = Quantity.ParsePersistenceString("5 in");
            WebStiffenerTp = Quantity.ParsePersistenceString("0.5 in");
            WebStiffenerCcLength = Quantity.ParsePersistenceString("1 in");
            WebStiffenerCcWidth = Quantity.ParsePersistenceString("1 in");
            WebStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
            WebStiffenerWeldType = WeldTypeDraw.Fillet;
            WebStiffenerWeld = mDatabase.Welds.Default.Name;
            WebStiffenerWeldSize = Quantity.ParsePersistenceString("3 mm");
            // Two columns is the only count any flange image accepts.
            BoltColumns = 2;
            FourBoltsEndPlate = MEPBoltConfiguration.Four;
            // This value equals neither BeamToColumnFlange nor BeamToColumnWeb, so every plate
            // image check returns false until it changes.
            PlateBehaviour = MEPConnectionDesignType.OneWayBendingButBoltTension;
        }

        /// <summary>
        /// Replaces the base version. Because AssignDefaultVariablesValue calls
        /// base.ResetToDefaults first, the base reset still runs. Loads is left as it is.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// A fixed number, not counted from the properties. It equals the highest ID that
        /// VariableName answers.
        /// </summary>
        protected override int GetDataCount()
        {
            return 95;
        }

        /// <summary>
        /// Maps a numeric ID to a GB language label. Cases run from 4 to 95, and anything else,
        /// such as 0 to 3 or 96, falls through to the default. Several IDs share a label: 6 and 18
        /// return the same string, and so do 60, 61, 64, 65 and 69.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 4: return LanguageStrings.GBStrings.LABEL_RCL_00000072;
                case 5: return LanguageStrings.GBStrings.LABEL_RCL_000000FB;
                case 6: return LanguageStrings.GBStrings.LABEL_RCL_000000FC;
                case 7: return LanguageStrings.GBStrings.LABEL_RCL_000000FD;
                case 8: return LanguageStrings.GBStrings.LABEL_RCL_0000004E;
                case 9: return LanguageStrings.GBStrings.LABEL_RCL_0000004F;
                case 10: return LanguageStrings.GBStrings.LABEL_RCL_00000050;
                case 11: return LanguageStrings.GBStrings.LABEL_RCL_00000051;
                case 12: return LanguageStrings.GBStrings.LABEL_RCL_000000FE;
                case 13: return LanguageStrings.GBStrings.LABEL_RCL_000000FF;
                case 14: return LanguageStrings.GBStrings.LABEL_RCL_0000001A;
                case 15: return LanguageStrings.GBStrings.LABEL_RCL_00000100;
                case 16: return LanguageStrings.GBStrings.LABEL_RCL_00000101;
                case 17: return LanguageStrings.GBStrings.LABEL_RCL_00000102;
                case 18: return LanguageStrings.GBStrings.LABEL_RCL_000000FC;
                case 19: return LanguageStrings.GBStrings.LABEL_RCL_0000004E;
                case 20: return LanguageStrings.GBStrings.LABEL_RCL_0000004E;
                case 21: return LanguageStrings.GBStrings.LABEL_RCL_0000004F;
                case 22: return LanguageStrings.GBStrings.LABEL_RCL_00000050;
                case 23: return LanguageStrings.GBStrings.LABEL_RCL_00000051;
                case 24: return LanguageStrings.GBStrings.LABEL_RCL_0000001A;
                case 25: return LanguageStrings.GBStrings.LABEL_RCL_00000103;
                case 26: return LanguageStrings.GBStrings.LABEL_RCL_00000101;
                case 27: return LanguageStrings.GBStrings.LABEL_RCL_00000093;
                case 28: return LanguageStrings.GBStrings.LABEL_RCL_00000054;
                case 29: return LanguageStrings.GBStrings.LABEL_RCL_00000055;
                case 30: return LanguageStrings.GBStrings.LABEL_RCL_00000104;
                case 31: return LanguageStrings.GBStrings.LABEL_RCL_00000105;
                case 32: return LanguageStrings.GBStrings.LABEL_RCL_0000007C;
                case 33: return LanguageStrings.GBStrings.LABEL_RCL_000000DF;
                case 34: return LanguageStrings.GBStrings.LABEL_RCL_000000CB;
                case 35: return LanguageStrings.GBStrings.LABEL_RCL_000000CC;
                case 36: return LanguageStrings.GBStrings.LABEL_RCL_00000106;
                case 37: return LanguageStrings.GBStrings.LABEL_RCL_00000107;
                case 38: return LanguageStrings.GBStrings.LABEL_RCL_00000108;
                case 39: return LanguageStrings.GBStrings.LABEL_RCL_00000109;
                case 40: return LanguageStrings.GBStrings.LABEL_RCL_0000010A;
                case 41: return LanguageStrings.GBStrings.LABEL_RCL_0000010B;
                case 42: return LanguageStrings.GBStrings.LABEL_RCL_0000010C;
                case 43: return LanguageStrings.GBStrings.LABEL_RCL_0000010D;
                case 44: return LanguageStrings.GBStrings.LABEL_RCL_0000010E;
                case 45: return LanguageStrings.GBStrings.LABEL_RCL_0000010F;
                case 46: return LanguageStrings.GBStrings.LABEL_RCL_00000110;
                case 47: return LanguageStrings.GBStrings.LABEL_RCL_00000111;
                case 48: return LanguageStrings.GBStrings.LABEL_RCL_00000112;
                case 49: return LanguageStrings.GBStrings.LABEL_RCL_00000113;
                case 50: return LanguageStrings.GBStrings.LABEL_RCL_0000005D;
                case 51: return LanguageStrings.GBStrings.LABEL_RCL_00000069;
                case 52: return LanguageStrings.GBStrings.LABEL_RCL_0000006A;
                case 53: return LanguageStrings.GBStrings.LABEL_RCL_00000061;
                case 54: return LanguageStrings.GBStrings.LABEL_RCL_00000114;
                case 55: return LanguageStrings.GBStrings.LABEL_RCL_00000063;
                case 56: return LanguageStrings.GBStrings.LABEL_RCL_00000064;
                case 57: return LanguageStrings.GBStrings.LABEL_RCL_00000115;
                case 58: return LanguageStrings.GBStrings.LABEL_RCL_00000116;
                case 59: return LanguageStrings.GBStrings.LABEL_RCL_00000117;
                case 60: return LanguageStrings.GBStrings.LABEL_RCL_00000118;
                case 61: return LanguageStrings.GBStrings.LABEL_RCL_00000118;
                case 62: return LanguageStrings.GBStrings.LABEL_RCL_00000119;
                case 63: return LanguageStrings.GBStrings.LABEL_RCL_0000011A;
                case 64: return LanguageStrings.GBStrings.LABEL_RCL_00000118;
                case 65: return LanguageStrings.GBStrings.LABEL_RCL_00000118;
                case 66: return LanguageStrings.GBStrings.LABEL_RCL_0000011B;
                case 67: return LanguageStrings.GBStrings.LABEL_RCL_0000011C;
                case 68: return LanguageStrings.GBStrings.LABEL_RCL_0000011D;
                case 69: return LanguageStrings.GBStrings.LABEL_RCL_00000118;
                case 70: return LanguageStrings.GBStrings.LABEL_RCL_0000011E;
                case 71: return LanguageStrings.GBStrings.LABEL_RCL_0000011F;
                case 72: return LanguageStrings.GBStrings.LABEL_RCL_00000120;
                case 73: return LanguageStrings.GBStrings.LABEL_RCL_0000007D;
                case 74: return LanguageStrings.GBStrings.LABEL_RCL_0000007E;
                case 75: return LanguageStrings.GBStrings.LABEL_RCL_0000007F;
                case 76: return LanguageStrings.GBStrings.LABEL_RCL_00000080;
                case 77: return LanguageStrings.GBStrings.LABEL_RCL_00000081;
                case 78: return LanguageStrings.GBStrings.LABEL_RCL_00000082;
                case 79: return LanguageStrings.GBStrings.LABEL_RCL_00000083;
                case 80: return LanguageStrings.GBStrings.LABEL_RCL_00000084;
                case 81: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 82: return LanguageStrings.GBStrings.LABEL_RCL_00000085;
                case 83: return LanguageStrings.GBStrings.LABEL_RCL_00000086;
                case 84: return LanguageStrings.GBStrings.LABEL_RCL_00000087;
                case 85: return LanguageStrings.GBStrings.LABEL_RCL_00000088;
                case 86: return LanguageStrings.GBStrings.LABEL_RCL_0000007D;
                case 87: return LanguageStrings.GBStrings.LABEL_RCL_00000089;
                case 88: return LanguageStrings.GBStrings.LABEL_RCL_0000008A;
                case 89: return LanguageStrings.GBStrings.LABEL_RCL_0000008B;
                case 90: return LanguageStrings.GBStrings.LABEL_RCL_00000082;
                case 91: return LanguageStrings.GBStrings.LABEL_RCL_00000083;
                case 92: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 93: return LanguageStrings.GBStrings.LABEL_RCL_0000008C;
                case 94: return LanguageStrings.GBStrings.LABEL_RCL_00000086;
                case 95: return LanguageStrings.GBStrings.LABEL_RCL_00000087;
                // Returns an empty string, not null, for IDs without a label, so callers can use
                // the result without a null test.
                default: return string.Empty;
            }
        }

        /// <summary>
        /// The pattern match fails for null and for any other connection type, so both return
        /// false. The descriptor properties are then compared in declaration order, stopping at the
        /// first difference. Base class data and Loads take no part.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is MEPlateBCF other))
                return false;
            // The static object.Equals boxes value types. Doubles compare exactly, so 0.0 against
            // 1e-12 counts as a difference, while two NaN values count as equal.
            if (!Equals(other.HasOppositeConnection, HasOppositeConnection)) return false;
            if (!Equals(other.CenteredBeamMembers, CenteredBeamMembers)) return false;
            if (!Equals(other.BeamType, BeamType)) return false;
            // Strings compare by exact character value, so section names differing only in letter
            // case count as different. Null on both sides counts as equal, null on one side as
            // different.
            if (!Equals(other.BeamSectionTapered, BeamSectionTapered)) return false;
            if (!Equals(other.BeamSection, BeamSection)) return false;
            if (!Equals(other.BeamPlateMaterial, BeamPlateMaterial)) return false;
            if (!Equals(other.SkewAngle, SkewAngle)) return false;
            if (!Equals(other.SlopeAngle, SlopeAngle)) return false;
            if (!Equals(other.IncludeStiffener, IncludeStiffener)) return false;
            // Quantity comparison goes through Quantity's own Equals. The static helper still
            // treats two nulls as equal and a single null as a difference.
            if (!Equals(other.StiffenerThickness, StiffenerThickness)) return false;
            if (!Equals(other.HaunchSection, HaunchSection)) return false;
            if (!Equals(other.HaunchInitialDepth, HaunchInitialDepth)) return false;
            if (!Equals(other.HaunchFinalDepth, HaunchFinalDepth)) return false;
            if (!Equals(other.HaunchLength, HaunchLength)) return false;
            if (!Equals(other.LeftBeamType, LeftBeamType)) return false;
            if (!Equals(other.LeftBeamSection, LeftBeamSection)) return false;
            if (!Equals(other.LeftBeamSectionTapered, LeftBeamSectionTapered)) return false;
            if (!Equals(other.LeftBeamMaterial, LeftBeamMaterial)) return false;
            if (!Equals(other.LeftBeamSkewAngle, LeftBeamSkewAngle)) return false;
            if (!Equals(other.LeftBeamSlopeAngle, LeftBeamSlopeAngle)) return false;
            if (!Equals(other.LeftHaunchSection, LeftHaunchSection)) return false;
            if (!Equals(other.LeftHaunchInitialDepth, LeftHaunchInitialDepth)) return false;
            if (!Equals(other.LeftHaunchFinalDepth, LeftHaunchFinalDepth)) return false;
            if (!Equals(other.LeftHaunchLength, LeftHaunchLength)) return false;
            if (!Equals(other.SupportSection, SupportSection)) return false;
            if (!Equals(other.SupportMaterial, SupportMaterial)) return false;
            if (!Equals(other.ColumnEnd, ColumnEnd)) return false;
            if (!Equals(other.BEPlateType, BEPlateType)) return false;
            if (!Equals(other.Tp, Tp)) return false;
            if (!Equals(other.EndplateMaterial, EndplateMaterial)) return false;
            if (!Equals(other.EndPlateBoltsBoltHT, EndPlateBoltsBoltHT)) return false;
            if (!Equals(other.EndPlateBoltsBoltVertSlot, EndPlateBoltsBoltVertSlot)) return false;
            if (!Equals(other.FlushExtensionDistance, FlushExtensionDistance)) return false;
            if (!Equals(other.BeamTopFlangeWeldType, BeamTopFlangeWeldType)) return false;
            if (!Equals(other.BeamTopFlangeWeld, BeamTopFlangeWeld)) return false;
            if (!Equals(other.BeamTopFlangeWeldSize, BeamTopFlangeWeldSize)) return false;
            if (!Equals(other.BeamBottomFlangeWeldType, BeamBottomFlangeWeldType)) return false;
            if (!Equals(other.BeamBottomFlangeWeld, BeamBottomFlangeWeld)) return false;
            if (!Equals(other.BeamBottomFlangeWeldSize, BeamBottomFlangeWeldSize)) return false;
            if (!Equals(other.WebShearWeld, WebShearWeld)) return false;
            if (!Equals(other.WebShearWeldSize, WebShearWeldSize)) return false;
            if (!Equals(other.HaunchFlangeWeldType, HaunchFlangeWeldType)) return false;
            if (!Equals(other.HaunchFlangeWeld, HaunchFlangeWeld)) return false;
            if (!Equals(other.HaunchFlangeWeldSize, HaunchFlangeWeldSize)) return false;
            if (!Equals(other.HaunchToBeamWeld, HaunchToBeamWeld)) return false;
            if (!Equals(other.HaunchToBeamWeldSize, HaunchToBeamWeldSize)) return false;
            if (!Equals(other.Bolt, Bolt)) return false;
            if (!Equals(other.ColumnPlateBoltsBoltHT, ColumnPlateBoltsBoltHT)) return false;
            if (!Equals(other.ColumnPlateBoltsBoltVertSlot, ColumnPlateBoltsBoltVertSlot)) return false;
            if (!Equals(other.SpaH, SpaH)) return false;
            if (!Equals(other.SpaV, SpaV)) return false;
            if (!Equals(other.Lev, Lev)) return false;
            if (!Equals(other.Leh, Leh)) return false;
            if (!Equals(other.ColEndPlateTp, ColEndPlateTp)) return false;
            if (!Equals(other.ColumnWeld, ColumnWeld)) return false;
            if (!Equals(other.OuterTopBoltBeamFlangeDistance, OuterTopBoltBeamFlangeDistance)) return false;
            if (!Equals(other.InnerTopBoltRow, InnerTopBoltRow)) return false;
            if (!Equals(other.InnerTopBoltRowFlushed, InnerTopBoltRowFlushed)) return false;
            if (!Equals(other.InnerTopBoltBeamFlangeDistance, InnerTopBoltBeamFlangeDistance)) return false;
            if (!Equals(other.InnerTopBoltSpaV, InnerTopBoltSpaV)) return false;
            if (!Equals(other.InnerBottomBoltRow, InnerBottomBoltRow)) return false;
            if (!Equals(other.InnerBottomBoltRowFlushed, InnerBottomBoltRowFlushed)) return false;
            if (!Equals(other.InnerBottomBoltBeamFlangeDistance, InnerBottomBoltBeamFlangeDistance)) return false;
            if (!Equals(other.InnerBottomBoltSpaV, InnerBottomBoltSpaV)) return false;
            if (!Equals(other.OuterBottomBeamFlangeDistance, OuterBottomBeamFlangeDistance)) return false;
            if (!Equals(other.InnerHaunchBoltRow, InnerHaunchBoltRow)) return false;
            if (!Equals(other.InnerHaunchBoltBeamFlangeDistance, InnerHaunchBoltBeamFlangeDistance)) return false;
            if (!Equals(other.InnerHaunchBoltSpaV, InnerHaunchBoltSpaV)) return false;
            if (!Equals(other.OuterHaunchBoltBeamFlangeDistance, OuterHaunchBoltBeamFlangeDistance)) return false;
            if (!Equals(other.TransverseStiffenersLocation, TransverseStiffenersLocation)) return false;
            if (!Equals(other.IsFullDepth, IsFullDepth)) return false;
            if (!Equals(other.IsSloped, IsSloped)) return false;
            if (!Equals(other.Ls, Ls)) return false;
            if (!Equals(other.Bs, Bs)) return false;
            if (!Equals(other.CcLength, CcLength)) return false;
            if (!Equals(other.CcWidth, CcWidth)) return false;
            if (!Equals(other.Ts, Ts)) return false;
            if (!Equals(other.StiffenersMaterial, StiffenersMaterial)) return false;
            if (!Equals(other.StiffenerWeldType, StiffenerWeldType)) return false;
            if (!Equals(other.StiffenersWeld, StiffenersWeld)) return false;
            if (!Equals(other.StiffenersWeldSize, StiffenersWeldSize)) return false;
            if (!Equals(other.WebPanelZoneStiffenersType, WebPanelZoneStiffenersType)) return false;
            if (!Equals(other.DoublerLocation, DoublerLocation)) return false;
            if (!Equals(other.DoublersFlush, DoublersFlush)) return false;
            if (!Equals(other.WebStiffenerWidth, WebStiffenerWidth)) return false;
            if (!Equals(other.WebStiffenerTp, WebStiffenerTp)) return false;
            if (!Equals(other.WebStiffenerCcLength, WebStiffenerCcLength)) return false;
            if (!Equals(other.WebStiffenerCcWidth, WebStiffenerCcWidth)) return false;
            if (!Equals(other.WebStiffenerMaterial, WebStiffenerMaterial)) return false;
            if (!Equals(other.WebStiffenerWeldType, WebStiffenerWeldType)) return false;
            if (!Equals(other.WebStiffenerWeld, WebStiffenerWeld)) return false;
            if (!Equals(other.WebStiffenerWeldSize, WebStiffenerWeldSize)) return false;
            if (!Equals(other.BoltColumns, BoltColumns)) return false;
            if (!Equals(other.FourBoltsEndPlate, FourBoltsEndPlate)) return false;
            if (!Equals(other.PlateBehaviour, PlateBehaviour)) return false;
            // Reached only when every compared property matched.
            return true;
        }

        /// <summary>
        /// Base data is copied first, then comes a hard cast. A Target of another type throws
        /// InvalidCastException after the base copy has already run. Every descriptor property is
        /// assigned in declaration order.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            MEPlateBCF t = (MEPlateBCF)Target;
            t.HasOppositeConnection = HasOppositeConnection;
            t.CenteredBeamMembers = CenteredBeamMembers;
            t.BeamType = BeamType;
            t.BeamSectionTapered = BeamSectionTapered;
            t.BeamSection = BeamSection;
            t.BeamPlateMaterial = BeamPlateMaterial;
            t.SkewAngle = SkewAngle;
            t.SlopeAngle = SlopeAngle;
            t.IncludeStiffener = IncludeStiffener;
            t.StiffenerThickness = StiffenerThickness;
            t.HaunchSection = HaunchSection;
            t.HaunchInitialDepth = HaunchInitialDepth;
            t.HaunchFinalDepth = HaunchFinalDepth;
            t.HaunchLength = HaunchLength;
            t.LeftBeamType = LeftBeamType;
            t.LeftBeamSection = LeftBeamSection;
            t.LeftBeamSectionTapered = LeftBeamSectionTapered;
            t.LeftBeamMaterial = LeftBeamMaterial;
            t.LeftBeamSkewAngle = LeftBeamSkewAngle;
            t.LeftBeamSlopeAngle = LeftBeamSlopeAngle;
            t.LeftHaunchSection = LeftHaunchSection;
            t.LeftHaunchInitialDepth = LeftHaunchInitialDepth;
            t.LeftHaunchFinalDepth = LeftHaunchFinalDepth;
            t.LeftHaunchLength = LeftHaunchLength;
            t.SupportSection = SupportSection;
            t.SupportMaterial = SupportMaterial;
            t.ColumnEnd = ColumnEnd;
            t.BEPlateType = BEPlateType;
            t.Tp = Tp;
            t.EndplateMaterial = EndplateMaterial;
            t.EndPlateBoltsBoltHT = EndPlateBoltsBoltHT;
            t.EndPlateBoltsBoltVertSlot = EndPlateBoltsBoltVertSlot;
            t.FlushExtensionDistance = FlushExtensionDistance;
            t.BeamTopFlangeWeldType = BeamTopFlangeWeldType;
            t.BeamTopFlangeWeld = BeamTopFlangeWeld;
            t.BeamTopFlangeWeldSize = BeamTopFlangeWeldSize;
            t.BeamBottomFlangeWeldType = BeamBottomFlangeWeldType;
            t.BeamBottomFlangeWeld = BeamBottomFlangeWeld;
            t.BeamBottomFlangeWeldSize = BeamBottomFlangeWeldSize;
            t.WebShearWeld = WebShearWeld;
            t.WebShearWeldSize = WebShearWeldSize;
            t.HaunchFlangeWeldType = HaunchFlangeWeldType;
            t.HaunchFlangeWeld = HaunchFlangeWeld;
            t.HaunchFlangeWeldSize = HaunchFlangeWeldSize;
            t.HaunchToBeamWeld = HaunchToBeamWeld;
            t.HaunchToBeamWeldSize = HaunchToBeamWeldSize;
            t.Bolt = Bolt;
            t.ColumnPlateBoltsBoltHT = ColumnPlateBoltsBoltHT;
            t.ColumnPlateBoltsBoltVertSlot = ColumnPlateBoltsBoltVertSlot;
            t.SpaH = SpaH;
            t.SpaV = SpaV;
            t.Lev = Lev;
            t.Leh = Leh;
            t.ColEndPlateTp = ColEndPlateTp;
            t.ColumnWeld = ColumnWeld;
            t.OuterTopBoltBeamFlangeDistance = OuterTopBoltBeamFlangeDistance;
            t.InnerTopBoltRow = InnerTopBoltRow;
            t.InnerTopBoltRowFlushed = InnerTopBoltRowFlushed;
            t.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance;
            t.InnerTopBoltSpaV = InnerTopBoltSpaV;
            t.InnerBottomBoltRow = InnerBottomBoltRow;
            t.InnerBottomBoltRowFlushed = InnerBottomBoltRowFlushed;
            t.InnerBottomBoltBeamFlangeDistance = InnerBottomBoltBeamFlangeDistance;
            t.InnerBottomBoltSpaV = InnerBottomBoltSpaV;
            t.OuterBottomBeamFlangeDistance = OuterBottomBeamFlangeDistance;
            t.InnerHaunchBoltRow = InnerHaunchBoltRow;
            t.InnerHaunchBoltBeamFlangeDistance = InnerHaunchBoltBeamFlangeDistance;
            t.InnerHaunchBoltSpaV = InnerHaunchBoltSpaV;
            t.OuterHaunchBoltBeamFlangeDistance = OuterHaunchBoltBeamFlangeDistance;
            t.TransverseStiffenersLocation = TransverseStiffenersLocation;
            t.IsFullDepth = IsFullDepth;
            t.IsSloped = IsSloped;
            t.Ls = Ls;
            t.Bs = Bs;
            t.CcLength = CcLength;
            t.CcWidth = CcWidth;
            t.Ts = Ts;
            t.StiffenersMaterial = StiffenersMaterial;
            t.StiffenerWeldType = StiffenerWeldType;
            t.StiffenersWeld = StiffenersWeld;
            t.StiffenersWeldSize = StiffenersWeldSize;
            t.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
            t.DoublerLocation = DoublerLocation;
            t.DoublersFlush = DoublersFlush;
            t.WebStiffenerWidth = WebStiffenerWidth;
            t.WebStiffenerTp = WebStiffenerTp;
            t.WebStiffenerCcLength = WebStiffenerCcLength;
            t.WebStiffenerCcWidth = WebStiffenerCcWidth;
            t.WebStiffenerMaterial = WebStiffenerMaterial;
            t.WebStiffenerWeldType = WebStiffenerWeldType;
            t.WebStiffenerWeld = WebStiffenerWeld;
            t.WebStiffenerWeldSize = WebStiffenerWeldSize;
            t.BoltColumns = BoltColumns;
            t.FourBoltsEndPlate = FourBoltsEndPlate;
            t.PlateBehaviour = PlateBehaviour;
            // Loads cannot be assigned because its setter is private, so it is passed to its own
            // CopyDataTo. The target keeps its own Loads object, now filled from this one.
            Loads.CopyDataTo(t.Loads);
        }

        /// <summary>
        /// The joint that the data report reads: the members' sections and materials.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // A hard cast: any other Joint type throws InvalidCastException before any field is
            // set.
            MomentEndPlateJointObsolete joint = (MomentEndPlateJointObsolete)Joint;
            joint.PlateBehaviour = PlateBehaviour;
            // Section, material, weld and bolt properties hold names, and each is resolved through
            // an mDatabase indexer at this point. A name changed after loading therefore takes
            // effect at the next call.
            joint.BeamSection = mDatabase.Sections[BeamSection];
            joint.SupportSection = mDatabase.Sections[SupportSection];
            joint.FourBoltsEndPlate = FourBoltsEndPlate;
            joint.BoltsSupport = mDatabase.Bolts[Bolt];
            joint.IncludeStiffener = IncludeStiffener;
            joint.StiffenerThickness = StiffenerThickness.ToDouble();
            joint.IsColumnEnd = ColumnEnd;
            joint.BEPlateType = BEPlateType;
            // These two values are fixed rather than read from properties: the position type is
            // always MEP and the mini haunch is always off.
            joint.SupportPositionType = JointType.MEP;
            joint.IncludeMiniHaunch = false;
            joint.BeamType = BeamType;
            joint.BeamSectionTapered = mDatabase.Sections[BeamSectionTapered];
            joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            joint.HaunchSection = mDatabase.Sections[HaunchSection];
            joint.HaunchInitialDepth = HaunchInitialDepth.ToDouble();
            joint.HaunchFinalDepth = HaunchFinalDepth.ToDouble();
            joint.HaunchLength = HaunchLength.ToDouble();
            // Angles are plain doubles and pass through unchanged.
            joint.SkewAngle = SkewAngle;
            joint.SlopeAngle = SlopeAngle;
            // Renamed on the way: HasOppositeConnection becomes HasOppositeBeam.
            joint.HasOppositeBeam = HasOppositeConnection;
            joint.CenteredBeamMembers = CenteredBeamMembers;
            joint.SupportMaterial = mDatabase.Materials[SupportMaterial];
            joint.BeamTopFlangeWeldType = BeamTopFlangeWeldType;
            joint.BeamTopFlangeWeld = mDatabase.Welds[BeamTopFlangeWeld];
            joint.BeamBottomFlangeWeldType = BeamBottomFlangeWeldType;
            joint.BeamBottomFlangeWeld = mDatabase.Welds[BeamBottomFlangeWeld];
            // The web shear weld goes to the joint as BeamWebWeld.
            joint.BeamWebWeld = mDatabase.Welds[WebShearWeld];
            joint.HaunchFlangeWeldType = HaunchFlangeWeldType;
            joint.HaunchFlangeWeld = mDatabase.Welds[HaunchFlangeWeld];
            joint.HaunchToBeamWeld = mDatabase.Welds[HaunchToBeamWeld];
            // Only the horizontal spacing is set here. SupportSpaV is assigned further down, next
            // to the left-beam fields.
            joint.SupportSpaH = SpaH.ToDouble();
            // ColEndPlateTp and ColumnWeld become ConnectionPlateThickness and HSSSupportWeld on
            // the joint.
            joint.ConnectionPlateThickness = ColEndPlateTp.ToDouble();
            joint.HSSSupportWeld = mDatabase.Welds[ColumnWeld];
            joint.SupportHoleType = ColumnPlateBoltsBoltHT;
            joint.SupportVertSlot = ColumnPlateBoltsBoltVertSlot;
            // End plate data: Tp becomes PlateThickness and EndplateMaterial becomes
            // joint.Material.
            joint.PlateThickness = Tp.ToDouble();
            joint.Material = mDatabase.Materials[EndplateMaterial];
            joint.PlateHoleType = EndPlateBoltsBoltHT;
            joint.PlateVertSlot = EndPlateBoltsBoltVertSlot;
            joint.FlushExtensionDistance = FlushExtensionDistance.ToDouble();
            joint.PlateLeV = Lev.ToDouble();
            joint.PlateLeH = Leh.ToDouble();
            joint.OuterTopBoltBeamFlangeDistance = OuterTopBoltBeamFlangeDistance.ToDouble();
            joint.InnerTopBoltRow = InnerTopBoltRow;
            joint.InnerTopBoltRowFlushed = InnerTopBoltRowFlushed;
            joint.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance.ToDouble();
            joint.InnerTopBoltSpaV = InnerTopBoltSpaV.ToDouble();
            joint.InnerBottomBoltRow = InnerBottomBoltRow;
            joint.InnerBottomBoltRowFlushed = InnerBottomBoltRowFlushed;
            joint.InnerBottomBoltBeamFlangeDistance = InnerBottomBoltBeamFlangeDistance.ToDouble();
            joint.InnerBottomBoltSpaV = InnerBottomBoltSpaV.ToDouble();
            joint.OuterBottomBeamFlangeDistance = OuterBottomBeamFlangeDistance.ToDouble();
            joint.InnerHaunchBoltRow = InnerHaunchBoltRow;
            joint.InnerHaunchBoltBeamFlangeDistance = InnerHaunchBoltBeamFlangeDistance.ToDouble();
            joint.InnerHaunchBoltSpaV = InnerHaunchBoltSpaV.ToDouble();
            joint.OuterHaunchBoltBeamFlangeDistance = OuterHaunchBoltBeamFlangeDistance.ToDouble();
            joint.SupportSpaV = SpaV.ToDouble();
            // The opposite-beam fields are set whether or not HasOppositeConnection is true, so
            // the joint always receives a complete left-beam description.
            joint.LeftBeamType = LeftBeamType;
            joint.LeftBeamSection = mDatabase.Sections[LeftBeamSection];
            joint.LeftBeamSectionTapered = mDatabase.Sections[LeftBeamSectionTapered];
            joint.LeftBeamMaterial = mDatabase.Materials[LeftBeamMaterial];
            joint.LeftHaunchSection = mDatabase.Sections[LeftHaunchSection];
            joint.LeftHaunchInitialDepth = LeftHaunchInitialDepth.ToDouble();
            joint.LeftHaunchFinalDepth = LeftHaunchFinalDepth.ToDouble();
            joint.LeftHaunchLength = LeftHaunchLength.ToDouble();
            joint.LeftBeamSkewAngle = LeftBeamSkewAngle;
            joint.LeftBeamSlopeAngle = LeftBeamSlopeAngle;
            joint.BoltColumns = BoltColumns;
            // Stiffener names change here: IsFullDepth and IsSloped gain a Stiffeners prefix, and
            // Ls, Bs, Ts and the Cc pair become length, width, thickness and corner clip fields.
            joint.TransverseStiffenersLocation = TransverseStiffenersLocation;
            joint.IsStiffenersFullDepth = IsFullDepth;
            joint.IsStiffenersSloped = IsSloped;
            joint.StiffenersLength = Ls.ToDouble();
            joint.StiffenersWidth = Bs.ToDouble();
            joint.StiffenersCornerClipLength = CcLength.ToDouble();
            joint.StiffenersCornerClipWidth = CcWidth.ToDouble();
            joint.StiffenersTp = Ts.ToDouble();
            joint.StiffenersMaterial = mDatabase.Materials[StiffenersMaterial];
            joint.StiffenerWeldType = StiffenerWeldType;
            joint.StiffenersWeld = mDatabase.Welds[StiffenersWeld];
            joint.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
            joint.DoublerLocation = DoublerLocation;
            joint.DoublersFlush = DoublersFlush;
            joint.WebStiffenerWidth = WebStiffenerWidth.ToDouble();
            joint.WebStiffenerTp = WebStiffenerTp.ToDouble();
            joint.WebStiffenerCornerClipLength = WebStiffenerCcLength.ToDouble();
            joint.WebStiffenerCornerClipWidth = WebStiffenerCcWidth.ToDouble();
            joint.WebStiffenerMaterial = mDatabase.Materials[WebStiffenerMaterial];
            joint.WebStiffenerWeldType = WebStiffenerWeldType;
            joint.WebStiffenerWeld = mDatabase.Welds[WebStiffenerWeld];
            // Called last, once every assignment above has been made. Any field set after this
            // call would not be in place when it runs.
            joint.UpdateData();
        }

        /// <summary>
        /// The members' sections and materials, from the model joint.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // The as-cast yields null for a ModelJoint of any other type. The only parts of the
            // model joint read below are Beam, OppositeBeam, Column and the opposite-connection
            // flag.
            IModelJointBeamColumnFlange modelJoint = ModelJoint as IModelJointBeamColumnFlange;
            // Only this line applies unconditionally. Every property below changes only when the
            // model part it reads exists, and otherwise keeps its current value.
            this.HasOppositeConnection = modelJoint.HasOppositeConnection;
            // For example, a model joint with Beam set but OppositeBeam null updates BeamType
            // through SlopeAngle and leaves every Left... property at its default or loaded value.
            if (modelJoint.Beam != null) this.BeamType = modelJoint.Beam.MemberType;
            // The tapered section needs both the beam and its TaperedMemberParameters. Without
            // them the name set by the defaults or by Load stays.
            if (modelJoint.Beam != null && modelJoint.Beam.TaperedMemberParameters != null) this.BeamSectionTapered = modelJoint.Beam.TaperedMemberParameters.SectionTapered;
            if (modelJoint.Beam != null) this.BeamSection = modelJoint.Beam.Section;
            if (modelJoint.Beam != null) this.BeamPlateMaterial = modelJoint.Beam.Material;
            if (modelJoint.Beam != null) this.SkewAngle = modelJoint.Beam.SkewAngle;
            if (modelJoint.Beam != null) this.SlopeAngle = modelJoint.Beam.SlopeAngle;
            if (modelJoint.Beam != null && modelJoint.Beam.HaunchMemberParameters != null) this.HaunchSection = modelJoint.Beam.HaunchMemberParameters.HaunchSection;
            // FromSample receives the model's value together with the current Quantity as the
            // sample.
            if (modelJoint.Beam != null && modelJoint.Beam.HaunchMemberParameters != null) this.HaunchInitialDepth = Quantity.FromSample(modelJoint.Beam.HaunchMemberParameters.InitialDepth, this.HaunchInitialDepth);
            if (modelJoint.Beam != null && modelJoint.Beam.HaunchMemberParameters != null) this.HaunchFinalDepth = Quantity.FromSample(modelJoint.Beam.HaunchMemberParameters.FinalDepth, this.HaunchFinalDepth);
            if (modelJoint.Beam != null && modelJoint.Beam.HaunchMemberParameters != null) this.HaunchLength = Quantity.FromSample(modelJoint.Beam.HaunchMemberParameters.Length, this.HaunchLength);
            // The opposite-beam block repeats the beam block for OppositeBeam, with the same null
            // tests on the tapered and haunch parameter objects.
            if (modelJoint.OppositeBeam != null) this.LeftBeamType = modelJoint.OppositeBeam.MemberType;
            if (modelJoint.OppositeBeam != null) this.LeftBeamSection = modelJoint.OppositeBeam.Section;
            if (modelJoint.OppositeBeam != null && modelJoint.OppositeBeam.TaperedMemberParameters != null) this.LeftBeamSectionTapered = modelJoint.OppositeBeam.TaperedMemberParameters.SectionTapered;
            if (modelJoint.OppositeBeam != null) this.LeftBeamMaterial = modelJoint.OppositeBeam.Material;
            if (modelJoint.OppositeBeam != null) this.LeftBeamSkewAngle= modelJoint.OppositeBeam.SkewAngle;
            if (modelJoint.OppositeBeam != null) this.LeftBeamSlopeAngle = modelJoint.OppositeBeam.SlopeAngle;
            if (modelJoint.OppositeBeam != null && modelJoint.OppositeBeam.HaunchMemberParameters != null) this.LeftHaunchSection = modelJoint.OppositeBeam.HaunchMemberParameters.HaunchSection;
            if (modelJoint.OppositeBeam != null && modelJoint.OppositeBeam.HaunchMemberParameters != null) this.LeftHaunchInitialDepth = Quantity.FromSample(modelJoint.OppositeBeam.HaunchMemberParameters.InitialDepth, this.LeftHaunchInitialDepth);
            if (modelJoint.OppositeBeam != null && modelJoint.OppositeBeam.HaunchMemberParameters != null) this.LeftHaunchFinalDepth = Quantity.FromSample(modelJoint.OppositeBeam.HaunchMemberParameters.FinalDepth, this.LeftHaunchFinalDepth);
            if (modelJoint.OppositeBeam != null && modelJoint.OppositeBeam.HaunchMemberParameters != null) this.LeftHaunchLength = Quantity.FromSample(modelJoint.OppositeBeam.HaunchMemberParameters.Length, this.LeftHaunchLength);
            // The column gives only the support section, material and the column-end flag. Plate,
            // bolt, weld and stiffener properties are never touched by AssignModelData.
            if (modelJoint.Column != null) this.SupportSection = modelJoint.Column.Section;
            if (modelJoint.Column != null) this.SupportMaterial = modelJoint.Column.Material;
            // Column.IsTop becomes ColumnEnd, which AssingData then passes on as
            // joint.IsColumnEnd.
            if (modelJoint.Column != null) this.ColumnEnd = modelJoint.Column.IsTop;
        }

        /// <summary>
        /// No design changes the data, so the joint gives nothing back.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
        }

        /// <summary>
        /// Base data is written first, then Loads under the key "Loads", then one Write per
        /// property. Each key string here has to match the one Load reads for the same property.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("HasOppositeConnection", HasOppositeConnection);
            Data.Write("CenteredBeamMembers", CenteredBeamMembers);
            // The (int) cast writes the enum's underlying number. The numbers of the
            // MemberSectionType members therefore form part of the stored format, and renumbering
            // them changes how existing data reads back.
            Data.Write("BeamType", (int)BeamType);
            Data.Write("BeamSectionTapered", BeamSectionTapered);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            // Doubles are written directly, with no unit attached.
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            Data.Write("IncludeStiffener", IncludeStiffener);
            // Quantities go to Write as they are, unlike enums, which are converted to int first.
            Data.Write("StiffenerThickness", StiffenerThickness);
            Data.Write("HaunchSection", HaunchSection);
            Data.Write("HaunchInitialDepth", HaunchInitialDepth);
            Data.Write("HaunchFinalDepth", HaunchFinalDepth);
            Data.Write("HaunchLength", HaunchLength);
            Data.Write("LeftBeamType", (int)LeftBeamType);
            Data.Write("LeftBeamSection", LeftBeamSection);
            Data.Write("LeftBeamSectionTapered", LeftBeamSectionTapered);
            Data.Write("LeftBeamMaterial", LeftBeamMaterial);
            Data.Write("LeftBeamSkewAngle", LeftBeamSkewAngle);
            Data.Write("LeftBeamSlopeAngle", LeftBeamSlopeAngle);
            Data.Write("LeftHaunchSection", LeftHaunchSection);
            Data.Write("LeftHaunchInitialDepth", LeftHaunchInitialDepth);
            Data.Write("LeftHaunchFinalDepth", LeftHaunchFinalDepth);
            Data.Write("LeftHaunchLength", LeftHaunchLength);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportMaterial", SupportMaterial);
            Data.Write("ColumnEnd", ColumnEnd);
            Data.Write("BEPlateType", (int)BEPlateType);
            Data.Write("Tp", Tp);
            Data.Write("EndplateMaterial", EndplateMaterial);
            Data.Write("EndPlateBoltsBoltHT", (int)EndPlateBoltsBoltHT);
            Data.Write("EndPlateBoltsBoltVertSlot", (int)EndPlateBoltsBoltVertSlot);
            Data.Write("FlushExtensionDistance", FlushExtensionDistance);
            Data.Write("BeamTopFlangeWeldType", (int)BeamTopFlangeWeldType);
            Data.Write("BeamTopFlangeWeld", BeamTopFlangeWeld);
            Data.Write("BeamTopFlangeWeldSize", BeamTopFlangeWeldSize);
            Data.Write("BeamBottomFlangeWeldType", (int)BeamBottomFlangeWeldType);
            Data.Write("BeamBottomFlangeWeld", BeamBottomFlangeWeld);
            Data.Write("BeamBottomFlangeWeldSize", BeamBottomFlangeWeldSize);
            Data.Write("WebShearWeld", WebShearWeld);
            Data.Write("WebShearWeldSize", WebShearWeldSize);
            Data.Write("HaunchFlangeWeldType", (int)HaunchFlangeWeldType);
            Data.Write("HaunchFlangeWeld", HaunchFlangeWeld);
            Data.Write("HaunchFlangeWeldSize", HaunchFlangeWeldSize);
            Data.Write("HaunchToBeamWeld", HaunchToBeamWeld);
            Data.Write("HaunchToBeamWeldSize", HaunchToBeamWeldSize);
            Data.Write("Bolt", Bolt);
            Data.Write("ColumnPlateBoltsBoltHT", (int)ColumnPlateBoltsBoltHT);
            Data.Write("ColumnPlateBoltsBoltVertSlot", (int)ColumnPlateBoltsBoltVertSlot);
            Data.Write("SpaH", SpaH);
            Data.Write("SpaV", SpaV);
            Data.Write("Lev", Lev);
            Data.Write("Leh", Leh);
            Data.Write("ColEndPlateTp", ColEndPlateTp);
            Data.Write("ColumnWeld", ColumnWeld);
            Data.Write("OuterTopBoltBeamFlangeDistance", OuterTopBoltBeamFlangeDistance);
            Data.Write("InnerTopBoltRow", InnerTopBoltRow);
            Data.Write("InnerTopBoltRowFlushed", InnerTopBoltRowFlushed);
            Data.Write("InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
            Data.Write("InnerTopBoltSpaV", InnerTopBoltSpaV);
            Data.Write("InnerBottomBoltRow", InnerBottomBoltRow);
            Data.Write("InnerBottomBoltRowFlushed", InnerBottomBoltRowFlushed);
            Data.Write("InnerBottomBoltBeamFlangeDistance", InnerBottomBoltBeamFlangeDistance);
            Data.Write("InnerBottomBoltSpaV", InnerBottomBoltSpaV);
            Data.Write("OuterBottomBeamFlangeDistance", OuterBottomBeamFlangeDistance);
            Data.Write("InnerHaunchBoltRow", InnerHaunchBoltRow);
            Data.Write("InnerHaunchBoltBeamFlangeDistance", InnerHaunchBoltBeamFlangeDistance);
            Data.Write("InnerHaunchBoltSpaV", InnerHaunchBoltSpaV);
            Data.Write("OuterHaunchBoltBeamFlangeDistance", OuterHaunchBoltBeamFlangeDistance);
            Data.Write("TransverseStiffenersLocation", (int)TransverseStiffenersLocation);
            Data.Write("IsFullDepth", IsFullDepth);
            Data.Write("IsSloped", IsSloped);
            Data.Write("Ls", Ls);
            Data.Write("Bs", Bs);
            Data.Write("CcLength", CcLength);
            Data.Write("CcWidth", CcWidth);
            Data.Write("Ts", Ts);
            Data.Write("StiffenersMaterial", StiffenersMaterial);
            Data.Write("StiffenerWeldType", (int)StiffenerWeldType);
            Data.Write("StiffenersWeld", StiffenersWeld);
            Data.Write("StiffenersWeldSize", StiffenersWeldSize);
            Data.Write("WebPanelZoneStiffenersType", (int)WebPanelZoneStiffenersType);
            Data.Write("DoublerLocation", (int)DoublerLocation);
            Data.Write("DoublersFlush", DoublersFlush);
            Data.Write("WebStiffenerWidth", WebStiffenerWidth);
            Data.Write("WebStiffenerTp", WebStiffenerTp);
            Data.Write("WebStiffenerCcLength", WebStiffenerCcLength);
            Data.Write("WebStiffenerCcWidth", WebStiffenerCcWidth);
            Data.Write("WebStiffenerMaterial", WebStiffenerMaterial);
            Data.Write("WebStiffenerWeldType", (int)WebStiffenerWeldType);
            Data.Write("WebStiffenerWeld", WebStiffenerWeld);
            Data.Write("WebStiffenerWeldSize", WebStiffenerWeldSize);
            Data.Write("BoltColumns", BoltColumns);
            Data.Write("FourBoltsEndPlate", (int)FourBoltsEndPlate);
            // The last property written. Load reads the same keys in the same order.
            Data.Write("PlateBehaviour", (int)PlateBehaviour);
        }

        /// <summary>
        /// Mirrors Save: base first, then Loads, then each property under the same key. Each Read
        /// receives the property's current value next to its key, and enums pass through int in
        /// both directions.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            HasOppositeConnection = Data.Read("HasOppositeConnection", HasOppositeConnection);
            CenteredBeamMembers = Data.Read("CenteredBeamMembers", CenteredBeamMembers);
            // C# does not check the cast back from int. A stored number with no matching
            // MemberSectionType member gives an undefined value, which fails every equality test
            // in the _Visible methods and passes every inequality test.
            BeamType = (MemberSectionType)Data.Read("BeamType", (int)BeamType);
            BeamSectionTapered = Data.Read("BeamSectionTapered", BeamSectionTapered);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            IncludeStiffener = Data.Read("IncludeStiffener", IncludeStiffener);
            // Quantities are read directly, with no int conversion.
            StiffenerThickness = Data.Read("StiffenerThickness", StiffenerThickness);
            HaunchSection = Data.Read("HaunchSection", HaunchSection);
            HaunchInitialDepth = Data.Read("HaunchInitialDepth", HaunchInitialDepth);
            HaunchFinalDepth = Data.Read("HaunchFinalDepth", HaunchFinalDepth);
            HaunchLength = Data.Read("HaunchLength", HaunchLength);
            LeftBeamType = (MemberSectionType)Data.Read("LeftBeamType", (int)LeftBeamType);
            LeftBeamSection = Data.Read("LeftBeamSection", LeftBeamSection);
            LeftBeamSectionTapered = Data.Read("LeftBeamSectionTapered", LeftBeamSectionTapered);
            LeftBeamMaterial = Data.Read("LeftBeamMaterial", LeftBeamMaterial);
            LeftBeamSkewAngle = Data.Read("LeftBeamSkewAngle", LeftBeamSkewAngle);
            LeftBeamSlopeAngle = Data.Read("LeftBeamSlopeAngle", LeftBeamSlopeAngle);
            LeftHaunchSection = Data.Read("LeftHaunchSection", LeftHaunchSection);
            LeftHaunchInitialDepth = Data.Read("LeftHaunchInitialDepth", LeftHaunchInitialDepth);
            LeftHaunchFinalDepth = Data.Read("LeftHaunchFinalDepth", LeftHaunchFinalDepth);
            LeftHaunchLength = Data.Read("LeftHaunchLength", LeftHaunchLength);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportMaterial = Data.Read("SupportMaterial", SupportMaterial);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            // Like BeamType, this is cast from a stored int. An unknown number fails all four
            // plate-type tests in the image checks.
            BEPlateType = (ExtendedPlateConfiguration)Data.Read("BEPlateType", (int)BEPlateType);
            Tp = Data.Read("Tp", Tp);
            EndplateMaterial = Data.Read("EndplateMaterial", EndplateMaterial);
            EndPlateBoltsBoltHT = (HoleTypes)Data.Read("EndPlateBoltsBoltHT", (int)EndPlateBoltsBoltHT);
            EndPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltsBoltVertSlot", (int)EndPlateBoltsBoltVertSlot);
            FlushExtensionDistance = Data.Read("FlushExtensionDistance", FlushExtensionDistance);
            BeamTopFlangeWeldType = (WeldTypeDraw)Data.Read("BeamTopFlangeWeldType", (int)BeamTopFlangeWeldType);
            BeamTopFlangeWeld = Data.Read("BeamTopFlangeWeld", BeamTopFlangeWeld);
            BeamTopFlangeWeldSize = Data.Read("BeamTopFlangeWeldSize", BeamTopFlangeWeldSize);
            BeamBottomFlangeWeldType = (WeldTypeDraw)Data.Read("BeamBottomFlangeWeldType", (int)BeamBottomFlangeWeldType);
            BeamBottomFlangeWeld = Data.Read("BeamBottomFlangeWeld", BeamBottomFlangeWeld);
            BeamBottomFlangeWeldSize = Data.Read("BeamBottomFlangeWeldSize", BeamBottomFlangeWeldSize);
            WebShearWeld = Data.Read("WebShearWeld", WebShearWeld);
            WebShearWeldSize = Data.Read("WebShearWeldSize", WebShearWeldSize);
            HaunchFlangeWeldType = (WeldTypeDraw)Data.Read("HaunchFlangeWeldType", (int)HaunchFlangeWeldType);
            HaunchFlangeWeld = Data.Read("HaunchFlangeWeld", HaunchFlangeWeld);
            HaunchFlangeWeldSize = Data.Read("HaunchFlangeWeldSize", HaunchFlangeWeldSize);
            HaunchToBeamWeld = Data.Read("HaunchToBeamWeld", HaunchToBeamWeld);
            HaunchToBeamWeldSize = Data.Read("HaunchToBeamWeldSize", HaunchToBeamWeldSize);
            Bolt = Data.Read("Bolt", Bolt);
            ColumnPlateBoltsBoltHT = (HoleTypes)Data.Read("ColumnPlateBoltsBoltHT", (int)ColumnPlateBoltsBoltHT);
            ColumnPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("ColumnPlateBoltsBoltVertSlot", (int)ColumnPlateBoltsBoltVertSlot);
            SpaH = Data.Read("SpaH", SpaH);
            SpaV = Data.Read("SpaV", SpaV);
            Lev = Data.Read("Lev", Lev);
            Leh = Data.Read("Leh", Leh);
            ColEndPlateTp = Data.Read("ColEndPlateTp", ColEndPlateTp);
            ColumnWeld = Data.Read("ColumnWeld", ColumnWeld);
            OuterTopBoltBeamFlangeDistance = Data.Read("OuterTopBoltBeamFlangeDistance", OuterTopBoltBeamFlangeDistance);
            InnerTopBoltRow = Data.Read("InnerTopBoltRow", InnerTopBoltRow);
            InnerTopBoltRowFlushed = Data.Read("InnerTopBoltRowFlushed", InnerTopBoltRowFlushed);
            InnerTopBoltBeamFlangeDistance = Data.Read("InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
            InnerTopBoltSpaV = Data.Read("InnerTopBoltSpaV", InnerTopBoltSpaV);
            InnerBottomBoltRow = Data.Read("InnerBottomBoltRow", InnerBottomBoltRow);
            InnerBottomBoltRowFlushed = Data.Read("InnerBottomBoltRowFlushed", InnerBottomBoltRowFlushed);
            InnerBottomBoltBeamFlangeDistance = Data.Read("InnerBottomBoltBeamFlangeDistance", InnerBottomBoltBeamFlangeDistance);
            InnerBottomBoltSpaV = Data.Read("InnerBottomBoltSpaV", InnerBottomBoltSpaV);
            OuterBottomBeamFlangeDistance = Data.Read("OuterBottomBeamFlangeDistance", OuterBottomBeamFlangeDistance);
            InnerHaunchBoltRow = Data.Read("InnerHaunchBoltRow", InnerHaunchBoltRow);
            InnerHaunchBoltBeamFlangeDistance = Data.Read("InnerHaunchBoltBeamFlangeDistance", InnerHaunchBoltBeamFlangeDistance);
            InnerHaunchBoltSpaV = Data.Read("InnerHaunchBoltSpaV", InnerHaunchBoltSpaV);
            OuterHaunchBoltBeamFlangeDistance = Data.Read("OuterHaunchBoltBeamFlangeDistance", OuterHaunchBoltBeamFlangeDistance);
            TransverseStiffenersLocation = (TransverseStiffenerLocation)Data.Read("TransverseStiffenersLocation", (int)TransverseStiffenersLocation);
            IsFullDepth = Data.Read("IsFullDepth", IsFullDepth);
            IsSloped = Data.Read("IsSloped", IsSloped);
            Ls = Data.Read("Ls", Ls);
            Bs = Data.Read("Bs", Bs);
            CcLength = Data.Read("CcLength", CcLength);
            CcWidth = Data.Read("CcWidth", CcWidth);
            Ts = Data.Read("Ts", Ts);
            StiffenersMaterial = Data.Read("StiffenersMaterial", StiffenersMaterial);
            StiffenerWeldType = (WeldTypeDraw)Data.Read("StiffenerWeldType", (int)StiffenerWeldType);
            StiffenersWeld = Data.Read("StiffenersWeld", StiffenersWeld);
            StiffenersWeldSize = Data.Read("StiffenersWeldSize", StiffenersWeldSize);
            WebPanelZoneStiffenersType = (WebStiffenerType)Data.Read("WebPanelZoneStiffenersType", (int)WebPanelZoneStiffenersType);
            DoublerLocation = (WebDoublerLocation)Data.Read("DoublerLocation", (int)DoublerLocation);
            DoublersFlush = Data.Read("DoublersFlush", DoublersFlush);
            WebStiffenerWidth = Data.Read("WebStiffenerWidth", WebStiffenerWidth);
            WebStiffenerTp = Data.Read("WebStiffenerTp", WebStiffenerTp);
            WebStiffenerCcLength = Data.Read("WebStiffenerCcLength", WebStiffenerCcLength);
            WebStiffenerCcWidth = Data.Read("WebStiffenerCcWidth", WebStiffenerCcWidth);
            WebStiffenerMaterial = Data.Read("WebStiffenerMaterial", WebStiffenerMaterial);
            WebStiffenerWeldType = (WeldTypeDraw)Data.Read("WebStiffenerWeldType", (int)WebStiffenerWeldType);
            WebStiffenerWeld = Data.Read("WebStiffenerWeld", WebStiffenerWeld);
            WebStiffenerWeldSize = Data.Read("WebStiffenerWeldSize", WebStiffenerWeldSize);
            BoltColumns = Data.Read("BoltColumns", BoltColumns);
            FourBoltsEndPlate = (MEPBoltConfiguration)Data.Read("FourBoltsEndPlate", (int)FourBoltsEndPlate);
            // Restored last. Until it equals BeamToColumnFlange or BeamToColumnWeb, no plate image
            // check can return true.
            PlateBehaviour = (MEPConnectionDesignType)Data.Read("PlateBehaviour", (int)PlateBehaviour);
        }
    }
}
