/*
 * Holds the input data of one column-to-base-plate connection: column, plate, weld, concrete
 * support, grout and anchor values, plus a separate loads object. The constructor fills every
 * value with defaults, some of them taken from the connection database. Save and Load move the
 * same keys to and from an IData store, CopyDataTo and EqualData copy and compare them between
 * instances, and AssignModelData overwrites the column values from a model joint. AssingData turns
 * stored names and quantities into database entries and plain numbers on a BasePlateJoint and ends
 * with UpdateData. The _Visible methods choose a plate picture from the column shape and the plate
 * type.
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
    /// The GB BasePlate connection (ColumnToBase, base plate): the data its report and view model read, after the class of
    /// the same family of the other codes. GB holds no design of it: its designer builder yields none.
    /// </summary>
    [Connection("Bentley.GB.BasePlate", "CB", "BasePlate.html", "")]
    [GBConnection("Combined", "ColumnToBase", "Base plate")]
    [Model(typeof(IModelJointColumnBase), typeof(IModelJointDesignColumnBaseAISC))]
    [Design(typeof(BasePlateJoint), typeof(DesignParametersGB))]
    public class BasePlate : BaseConnection
    {
        /// <summary>
        /// Database given to the constructor. The default names and AssingData's section, material,
        /// weld and anchor lookups read from it, so it has to be assigned before
        /// AssignDefaultVariablesValue runs.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Builds a connection whose properties all hold a default, so Load later reads each key
        /// over a value that is already set. The ID and the database also go to the base class.
        /// </summary>
        public BasePlate(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            // Loads is created only here, because its setter is private. CopyDataTo and Load write
            // into this one instance and never replace it.
            Loads = new LoadsAxV2V3M2M3("Loads");
            // Runs after mDatabase is set because the default section, material, weld and anchor
            // names come from the database's default entries.
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// The loads are handled apart from the descriptor properties. They are saved and read
        /// under their own "Loads" key and copied through their own CopyDataTo, not in the property
        /// lists below.
        /// </summary>
        public LoadsAxV2V3M2M3 Loads { get; private set; }

        /// <summary>
        /// Each [Descriptor] property below is one input value. Each one appears in the defaults,
        /// EqualData, CopyDataTo, Save and Load, and most also appear in AssingData. A property
        /// that is added must be added to all of these, or it will not be kept on copy or save and
        /// will not count in comparison.
        /// </summary>
        [Descriptor]
        public MemberSectionType ColumnType { get; set; }
        [Descriptor]
        public string ColumnSection { get; set; }
        [Descriptor]
        public string ColumnTaperedSection { get; set; }
        /// <summary>
        /// The initial and final depths come from the model only when the column has tapered-member
        /// parameters. Otherwise they keep their defaults of 10 in and 20 in.
        /// </summary>
        [Descriptor]
        public Quantity ColumnInitialDepth { get; set; }
        [Descriptor]
        public Quantity ColumnFinalDepth { get; set; }
        [Descriptor]
        public Quantity ColumnLength { get; set; }
        [Descriptor]
        public string ColumnMaterial { get; set; }
        /// <summary>
        /// Together with the column section's shape, this value decides which _Visible check is
        /// true: Plain, PlateStiffened or ChannelStiffened.
        /// </summary>
        [Descriptor]
        public BasePlateType BasePlateConnectionType { get; set; }
        /// <summary>
        /// AssingData resolves this channel name through the section table whatever the plate type
        /// is, not only for ChannelStiffened.
        /// </summary>
        [Descriptor]
        public string StiffenerChannelSection { get; set; }
        [Descriptor]
        public BasePlateLocationOnSupport BasePlateLocation { get; set; }
        [Descriptor]
        public Quantity BasePlateLongitudinalOffset { get; set; }
        [Descriptor]
        public Quantity BasePlateTransversalOffset { get; set; }
        [Descriptor]
        public Quantity BasePlateLongitudinalDim { get; set; }
        [Descriptor]
        public Quantity BasePlateTransversalDim { get; set; }
        [Descriptor]
        public Quantity BasePlateThickness { get; set; }
        [Descriptor]
        public string BasePlateMaterial { get; set; }
        [Descriptor]
        public string BasePlateWeld { get; set; }
        /// <summary>
        /// Plain integer, stored and passed to the joint unchanged. It defaults to 3.
        /// </summary>
        [Descriptor]
        public int BasePlateWeldD { get; set; }
        /// <summary>
        /// The flag and the ratio go to the joint as a pair. By default the flag is off and the
        /// ratio is 1.0.
        /// </summary>
        [Descriptor]
        public bool OverrideConcreteAreaPlateAreaRatio { get; set; }
        [Descriptor]
        public double ConcreteAreaPlateAreaRatio { get; set; }
        [Descriptor]
        public bool SupportWithPedestal { get; set; }
        [Descriptor]
        public Quantity SupportPedestalLongitudinalDim { get; set; }
        [Descriptor]
        public Quantity SupportPedestalTransversalDim { get; set; }
        [Descriptor]
        public Quantity SupportLongitudinalDim { get; set; }
        [Descriptor]
        public Quantity SupportTransversalDim { get; set; }
        [Descriptor]
        public Quantity SupportThickness { get; set; }
        [Descriptor]
        public string SupportMaterial { get; set; }
        [Descriptor]
        public bool SupportConsiderGrout { get; set; }
        [Descriptor]
        public Quantity SupportGroutThickness { get; set; }
        [Descriptor]
        public BasePlateAnchorsGeometry AnchorGeometry { get; set; }
        /// <summary>
        /// The row count and the count per row go to the joint as they are. The default is 1 row of
        /// 2, so 2 anchors.
        /// </summary>
        [Descriptor]
        public int AnchorsNrRows { get; set; }
        [Descriptor]
        public int AnchorsNrPerRow { get; set; }
        [Descriptor]
        public Quantity AnchorsLeV { get; set; }
        [Descriptor]
        public Quantity AnchorsLeH { get; set; }
        [Descriptor]
        public Quantity AnchorsSpa { get; set; }
        [Descriptor]
        public AnchorTypes AnchorType { get; set; }
        [Descriptor]
        public bool AnchorLockNutProvided { get; set; }
        [Descriptor]
        public string Anchor { get; set; }
        [Descriptor]
        public Quantity AnchorsLength { get; set; }
        [Descriptor]
        public string AnchorMaterial { get; set; }

        public bool BasePlateShapeIWithoutStiffener_Visible()
        {
			return ( MatchesShape( ColumnSection, SectionShapes.I ) || MatchesShape( ColumnSection, SectionShapes.Capped ) ) && BasePlateConnectionType == BasePlateType.Plain;
		}

        public bool BasePlateShapeIWithPlateStiffener_Visible()
        {
			return ( MatchesShape( ColumnSection, SectionShapes.I ) || MatchesShape( ColumnSection, SectionShapes.Capped ) ) && BasePlateConnectionType == BasePlateType.PlateStiffened;
		}

        public bool BasePlateShapeIWithChannelStiffener_Visible()
        {
			return ( MatchesShape( ColumnSection, SectionShapes.I ) || MatchesShape( ColumnSection, SectionShapes.Capped ) ) && BasePlateConnectionType == BasePlateType.ChannelStiffened;
		}

        /// <summary>
        /// The rectangular hollow section is split the same way by plate type. For example, an
        /// HSS_RECT column with ChannelStiffened makes only
        /// BasePlateShapeHSSRectWithChannelStiffener_Visible true among these three.
        /// </summary>
        public bool BasePlateShapeHSSRectWithoutStiffener_Visible()
        {
			return MatchesShape( ColumnSection, SectionShapes.HSS_RECT ) && BasePlateConnectionType == BasePlateType.Plain;
		}

        public bool BasePlateShapeHSSRectWithPlateStiffener_Visible()
        {
			return MatchesShape( ColumnSection, SectionShapes.HSS_RECT ) && BasePlateConnectionType == BasePlateType.PlateStiffened;
		}

        public bool BasePlateShapeHSSRectWithChannelStiffener_Visible()
        {
			return MatchesShape( ColumnSection, SectionShapes.HSS_RECT ) && BasePlateConnectionType == BasePlateType.ChannelStiffened;
		}

        /// <summary>
        /// A circular column gets one picture whatever the plate type.
        /// </summary>
        public bool BasePlateShapeHSSCirc_Visible()
        {
			return MatchesShape( ColumnSection, SectionShapes.Circular );
		}

        public bool BasePlateShapeBuiltUpI_Visible()
        {
			return MatchesShape( ColumnSection, SectionShapes.I );
		}

        /// <summary>
        /// Defaults after the same family's class of the other codes.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Calls the base reset directly. Calling this class's ResetToDefaults override would
            // come back into this method and never end.
            base.ResetToDefaults();
            ColumnType = MemberSectionType.IShape;
            // Section, material, weld and anchor names are the database's default entries, so a
            // different database gives different starting names.
            ColumnSection = mDatabase.Sections.DefaultI.Name;
            ColumnTaperedSection = mDatabase.Sections.DefaultI.Name;
            // Lengths are parsed from persistence strings that carry their unit, for example "10
            // in" for the initial depth and "10 ft" for the column length.
            ColumnInitialDepth = Quantity.ParsePersistenceString( "10 in" );
            ColumnFinalDepth = Quantity.ParsePersistenceString( "20 in" );
            ColumnLength = Quantity.ParsePersistenceString( "10 ft" );
            ColumnMaterial = mDatabase.Materials.DefaultSteel.Name;
            BasePlateConnectionType = BasePlateType.Plain;
            StiffenerChannelSection = mDatabase.Sections.DefaultC.Name;
            BasePlateLocation = BasePlateLocationOnSupport.Centered;
            // The offsets start at 1 in. The plate starts Centered on the support, 30 in by 20 in
            // and 1.5 in thick.
            BasePlateLongitudinalOffset = Quantity.ParsePersistenceString( "1 in" );
            BasePlateTransversalOffset = Quantity.ParsePersistenceString( "1 in" );
            BasePlateLongitudinalDim = Quantity.ParsePersistenceString( "30 in" );
            BasePlateTransversalDim = Quantity.ParsePersistenceString( "20 in" );
            BasePlateThickness = Quantity.ParsePersistenceString( "1.5 in" );
            BasePlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            BasePlateWeld = mDatabase.Welds.Default.Name;
            BasePlateWeldD = 3;
            OverrideConcreteAreaPlateAreaRatio = false;
            ConcreteAreaPlateAreaRatio = 1.0;
            SupportWithPedestal = false;
            // The pedestal and the support both default to 80 in by 40 in. The support is 20 in
            // thick, and the pedestal is off by default.
            SupportPedestalLongitudinalDim = Quantity.ParsePersistenceString( "80 in" );
            SupportPedestalTransversalDim = Quantity.ParsePersistenceString( "40 in" );
            SupportLongitudinalDim = Quantity.ParsePersistenceString( "80 in" );
            SupportTransversalDim = Quantity.ParsePersistenceString( "40 in" );
            SupportThickness = Quantity.ParsePersistenceString( "20 in" );
            SupportMaterial = mDatabase.Materials.DefaultConcrete.Name;
            // Grout is considered by default, with a thickness of 2 in.
            SupportConsiderGrout = true;
            SupportGroutThickness = Quantity.ParsePersistenceString( "2 in" );
            // Rectangular anchor geometry, 1 row × 2 per row = 2 hooked anchors, with lock nuts
            // and a length of 8 in.
            AnchorGeometry = BasePlateAnchorsGeometry.Rect;
            AnchorsNrRows = 1;
            AnchorsNrPerRow = 2;
            AnchorsLeV = Quantity.ParsePersistenceString( "2 in" );
            AnchorsLeH = Quantity.ParsePersistenceString( "2 in" );
            AnchorsSpa = Quantity.ParsePersistenceString( "3 in" );
            AnchorType = AnchorTypes.Hooked;
            AnchorLockNutProvided = true;
            Anchor = mDatabase.Anchors.Default.Name;
            AnchorsLength = Quantity.ParsePersistenceString( "8 in" );
            AnchorMaterial = mDatabase.Materials.DefaultSteel.Name;
        }

        /// <summary>
        /// The public reset goes through the private helper, so the base state is also reset, just
        /// as in the constructor.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Number of variable IDs that VariableName maps, 1 through 40.
        /// </summary>
        protected override int GetDataCount()
        {
            return 40;
        }

        /// <summary>
        /// Maps a variable ID to a label from the GB string table. Any ID outside 1..40 gives an
        /// empty string. Some IDs share a label: 7, 16, 27 and 40 all return the same one, and 15
        /// and 26 return another shared one.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return LanguageStrings.GBStrings.LABEL_RCL_00000019;
                case 2: return LanguageStrings.GBStrings.LABEL_RCL_0000001A;
                case 3: return LanguageStrings.GBStrings.LABEL_RCL_0000001B;
                case 4: return LanguageStrings.GBStrings.LABEL_RCL_0000001C;
                case 5: return LanguageStrings.GBStrings.LABEL_RCL_0000001D;
                case 6: return LanguageStrings.GBStrings.LABEL_RCL_0000001E;
                case 7: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 8: return LanguageStrings.GBStrings.LABEL_RCL_00000020;
                case 9: return LanguageStrings.GBStrings.LABEL_RCL_00000021;
                case 10: return LanguageStrings.GBStrings.LABEL_RCL_00000022;
                case 11: return LanguageStrings.GBStrings.LABEL_RCL_00000023;
                case 12: return LanguageStrings.GBStrings.LABEL_RCL_00000024;
                case 13: return LanguageStrings.GBStrings.LABEL_RCL_00000025;
                case 14: return LanguageStrings.GBStrings.LABEL_RCL_00000026;
                case 15: return LanguageStrings.GBStrings.LABEL_RCL_00000027;
                case 16: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 17: return LanguageStrings.GBStrings.LABEL_RCL_00000028;
                case 18: return LanguageStrings.GBStrings.LABEL_RCL_000001DD;
                case 19: return LanguageStrings.GBStrings.LABEL_RCL_0000002A;
                case 20: return LanguageStrings.GBStrings.LABEL_RCL_0000002B;
                case 21: return LanguageStrings.GBStrings.LABEL_RCL_0000002C;
                case 22: return LanguageStrings.GBStrings.LABEL_RCL_0000002D;
                case 23: return LanguageStrings.GBStrings.LABEL_RCL_0000002E;
                case 24: return LanguageStrings.GBStrings.LABEL_RCL_0000002F;
                case 25: return LanguageStrings.GBStrings.LABEL_RCL_00000030;
                case 26: return LanguageStrings.GBStrings.LABEL_RCL_00000027;
                case 27: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 28: return LanguageStrings.GBStrings.LABEL_RCL_00000031;
                case 29: return LanguageStrings.GBStrings.LABEL_RCL_00000032;
                case 30: return LanguageStrings.GBStrings.LABEL_RCL_00000033;
                case 31: return LanguageStrings.GBStrings.LABEL_RCL_00000034;
                case 32: return LanguageStrings.GBStrings.LABEL_RCL_00000035;
                case 33: return LanguageStrings.GBStrings.LABEL_RCL_00000036;
                case 34: return LanguageStrings.GBStrings.LABEL_RCL_00000037;
                case 35: return LanguageStrings.GBStrings.LABEL_RCL_00000038;
                case 36: return LanguageStrings.GBStrings.LABEL_RCL_00000039;
                case 37: return LanguageStrings.GBStrings.LABEL_RCL_0000003A;
                case 38: return LanguageStrings.GBStrings.LABEL_RCL_0000003B;
                case 39: return LanguageStrings.GBStrings.LABEL_RCL_0000003C;
                case 40: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Compares field by field with object.Equals and returns false at the first difference.
        /// Doubles are compared exactly, so a ratio of 1.0 and one of 1.0000001 count as different.
        /// Quantity and string values compare through their own Equals.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // A null Other, or an object of another class, fails the type pattern and gives false.
            if (!(Other is BasePlate other))
                return false;
            if (!Equals(other.ColumnType, ColumnType)) return false;
            if (!Equals(other.ColumnSection, ColumnSection)) return false;
            if (!Equals(other.ColumnTaperedSection, ColumnTaperedSection)) return false;
            if (!Equals(other.ColumnInitialDepth, ColumnInitialDepth)) return false;
            if (!Equals(other.ColumnFinalDepth, ColumnFinalDepth)) return false;
            if (!Equals(other.ColumnLength, ColumnLength)) return false;
            if (!Equals(other.ColumnMaterial, ColumnMaterial)) return false;
            if (!Equals(other.BasePlateConnectionType, BasePlateConnectionType)) return false;
            if (!Equals(other.StiffenerChannelSection, StiffenerChannelSection)) return false;
            if (!Equals(other.BasePlateLocation, BasePlateLocation)) return false;
            if (!Equals(other.BasePlateLongitudinalOffset, BasePlateLongitudinalOffset)) return false;
            if (!Equals(other.BasePlateTransversalOffset, BasePlateTransversalOffset)) return false;
            if (!Equals(other.BasePlateLongitudinalDim, BasePlateLongitudinalDim)) return false;
            if (!Equals(other.BasePlateTransversalDim, BasePlateTransversalDim)) return false;
            if (!Equals(other.BasePlateThickness, BasePlateThickness)) return false;
            if (!Equals(other.BasePlateMaterial, BasePlateMaterial)) return false;
            if (!Equals(other.BasePlateWeld, BasePlateWeld)) return false;
            if (!Equals(other.BasePlateWeldD, BasePlateWeldD)) return false;
            if (!Equals(other.OverrideConcreteAreaPlateAreaRatio, OverrideConcreteAreaPlateAreaRatio)) return false;
            if (!Equals(other.ConcreteAreaPlateAreaRatio, ConcreteAreaPlateAreaRatio)) return false;
            if (!Equals(other.SupportWithPedestal, SupportWithPedestal)) return false;
            if (!Equals(other.SupportPedestalLongitudinalDim, SupportPedestalLongitudinalDim)) return false;
            if (!Equals(other.SupportPedestalTransversalDim, SupportPedestalTransversalDim)) return false;
            if (!Equals(other.SupportLongitudinalDim, SupportLongitudinalDim)) return false;
            if (!Equals(other.SupportTransversalDim, SupportTransversalDim)) return false;
            if (!Equals(other.SupportThickness, SupportThickness)) return false;
            if (!Equals(other.SupportMaterial, SupportMaterial)) return false;
            if (!Equals(other.SupportConsiderGrout, SupportConsiderGrout)) return false;
            if (!Equals(other.SupportGroutThickness, SupportGroutThickness)) return false;
            if (!Equals(other.AnchorGeometry, AnchorGeometry)) return false;
            if (!Equals(other.AnchorsNrRows, AnchorsNrRows)) return false;
            if (!Equals(other.AnchorsNrPerRow, AnchorsNrPerRow)) return false;
            if (!Equals(other.AnchorsLeV, AnchorsLeV)) return false;
            if (!Equals(other.AnchorsLeH, AnchorsLeH)) return false;
            if (!Equals(other.AnchorsSpa, AnchorsSpa)) return false;
            if (!Equals(other.AnchorType, AnchorType)) return false;
            if (!Equals(other.AnchorLockNutProvided, AnchorLockNutProvided)) return false;
            if (!Equals(other.Anchor, Anchor)) return false;
            if (!Equals(other.AnchorsLength, AnchorsLength)) return false;
            if (!Equals(other.AnchorMaterial, AnchorMaterial)) return false;
            // Reached only when all forty descriptor values are equal.
            return true;
        }

        public override void CopyDataTo(IConnection Target)
        {
            // The base data is copied first, then this class's own properties.
            base.CopyDataTo(Target);
            // The cast throws InvalidCastException when Target is not a BasePlate, so the caller
            // must pass an instance of the same class.
            BasePlate t = (BasePlate)Target;
            t.ColumnType = ColumnType;
            t.ColumnSection = ColumnSection;
            t.ColumnTaperedSection = ColumnTaperedSection;
            t.ColumnInitialDepth = ColumnInitialDepth;
            t.ColumnFinalDepth = ColumnFinalDepth;
            t.ColumnLength = ColumnLength;
            t.ColumnMaterial = ColumnMaterial;
            t.BasePlateConnectionType = BasePlateConnectionType;
            t.StiffenerChannelSection = StiffenerChannelSection;
            t.BasePlateLocation = BasePlateLocation;
            t.BasePlateLongitudinalOffset = BasePlateLongitudinalOffset;
            t.BasePlateTransversalOffset = BasePlateTransversalOffset;
            t.BasePlateLongitudinalDim = BasePlateLongitudinalDim;
            t.BasePlateTransversalDim = BasePlateTransversalDim;
            t.BasePlateThickness = BasePlateThickness;
            t.BasePlateMaterial = BasePlateMaterial;
            t.BasePlateWeld = BasePlateWeld;
            t.BasePlateWeldD = BasePlateWeldD;
            t.OverrideConcreteAreaPlateAreaRatio = OverrideConcreteAreaPlateAreaRatio;
            t.ConcreteAreaPlateAreaRatio = ConcreteAreaPlateAreaRatio;
            t.SupportWithPedestal = SupportWithPedestal;
            t.SupportPedestalLongitudinalDim = SupportPedestalLongitudinalDim;
            t.SupportPedestalTransversalDim = SupportPedestalTransversalDim;
            t.SupportLongitudinalDim = SupportLongitudinalDim;
            t.SupportTransversalDim = SupportTransversalDim;
            t.SupportThickness = SupportThickness;
            t.SupportMaterial = SupportMaterial;
            t.SupportConsiderGrout = SupportConsiderGrout;
            t.SupportGroutThickness = SupportGroutThickness;
            t.AnchorGeometry = AnchorGeometry;
            t.AnchorsNrRows = AnchorsNrRows;
            t.AnchorsNrPerRow = AnchorsNrPerRow;
            t.AnchorsLeV = AnchorsLeV;
            t.AnchorsLeH = AnchorsLeH;
            t.AnchorsSpa = AnchorsSpa;
            t.AnchorType = AnchorType;
            t.AnchorLockNutProvided = AnchorLockNutProvided;
            t.Anchor = Anchor;
            t.AnchorsLength = AnchorsLength;
            t.AnchorMaterial = AnchorMaterial;
            // The loads go into the target's own Loads object, because the target's property
            // cannot be reassigned from here.
            Loads.CopyDataTo(t.Loads);
        }

        /// <summary>
        /// The joint that the data report reads: the members' sections and materials.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // The joint must be a BasePlateJoint, or the cast throws. DesignParameters is not
            // read.
            BasePlateJoint joint = (BasePlateJoint)Joint;
            joint.BasePlateLocation = this.BasePlateLocation;
            joint.BasePlateLongitudinalOffset = this.BasePlateLongitudinalOffset.ToDouble();
            joint.BasePlateTransversalOffset = this.BasePlateTransversalOffset.ToDouble();
            joint.BasePlateLongitudinalDim = this.BasePlateLongitudinalDim.ToDouble();
            joint.BasePlateTransversalDim = this.BasePlateTransversalDim.ToDouble();
            joint.BasePlateThickness = this.BasePlateThickness.ToDouble();
            // Names are looked up through the database indexers. The joint receives the material,
            // weld, anchor and section entries rather than their names.
            joint.BasePlateMaterial = mDatabase.Materials[this.BasePlateMaterial];
            joint.BasePlateWeld = mDatabase.Welds[this.BasePlateWeld];
            joint.BasePlateWeldD = this.BasePlateWeldD;
            joint.OverrideConcreteAreaPlateAreaRatio = this.OverrideConcreteAreaPlateAreaRatio;
            joint.ConcreteAreaPlateAreaRatio = this.ConcreteAreaPlateAreaRatio;
            joint.SupportWithPedestal = this.SupportWithPedestal;
            joint.SupportPedestalLongitudinalDim = this.SupportPedestalLongitudinalDim.ToDouble();
            joint.SupportPedestalTransversalDim = this.SupportPedestalTransversalDim.ToDouble();
            joint.SupportLongitudinalDim = this.SupportLongitudinalDim.ToDouble();
            joint.SupportTransversalDim = this.SupportTransversalDim.ToDouble();
            joint.SupportThickness = this.SupportThickness.ToDouble();
            joint.SupportMaterial = mDatabase.Materials[this.SupportMaterial];
            joint.SupportConsiderGrout = this.SupportConsiderGrout;
            joint.SupportGroutThickness = this.SupportGroutThickness.ToDouble();
            joint.AnchorGeometry = this.AnchorGeometry;
            joint.AnchorsNrRows = this.AnchorsNrRows;
            joint.AnchorsNrPerRow = this.AnchorsNrPerRow;
            joint.AnchorsLeV = this.AnchorsLeV.ToDouble();
            joint.AnchorsLeH = this.AnchorsLeH.ToDouble();
            joint.AnchorsSpa = this.AnchorsSpa.ToDouble();
            joint.AnchorType = this.AnchorType;
            joint.AnchorLockNutProvided = this.AnchorLockNutProvided;
            joint.AnchorsLength = this.AnchorsLength.ToDouble();
            joint.AnchorMaterial = mDatabase.Materials[this.AnchorMaterial];
            joint.Anchor = mDatabase.Anchors[this.Anchor];
            joint.ColumnType = this.ColumnType;
            // Both the plain and the tapered column section are resolved every time, whether or
            // not the column type is tapered.
            joint.ColumnSection = mDatabase.Sections[this.ColumnSection];
            joint.ColumnTaperedSection = mDatabase.Sections[this.ColumnTaperedSection];
            joint.ColumnInitialDepth = this.ColumnInitialDepth.ToDouble();
            joint.ColumnFinalDepth = this.ColumnFinalDepth.ToDouble();
            joint.ColumnLength = this.ColumnLength.ToDouble();
            joint.ColumnMaterial = mDatabase.Materials[this.ColumnMaterial];
            joint.BasePlateConnectionType = this.BasePlateConnectionType;
            joint.StiffenerChannelSection = mDatabase.Sections[this.StiffenerChannelSection];
            // Runs after every joint field has been assigned, so UpdateData sees the full set of
            // values.
            joint.UpdateData();
        }

        /// <summary>
        /// The members' sections and materials, from the model joint.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // Expects an IModelJointColumnBase. For any other object the as-cast yields null and
            // the next line throws NullReferenceException. ModelDesignParameters and Conversors
            // are not read.
            var mjnt = ModelJoint as IModelJointColumnBase;
            // Every line checks Column for null, so a model joint without a column leaves all
            // column values as they were.
            if( mjnt.Column != null ) this.ColumnType = mjnt.Column.MemberType;
            if( mjnt.Column != null ) this.ColumnSection = mjnt.Column.Section;
            // The tapered section and both depths change only when the column has tapered-member
            // parameters.
            if( mjnt.Column != null && mjnt.Column.TaperedMemberParameters != null ) this.ColumnTaperedSection = mjnt.Column.TaperedMemberParameters.SectionTapered;
            // FromSample is given the current quantity as its sample, for example the 10 in
            // default when the initial depth has not yet been set from a model.
            if( mjnt.Column != null && mjnt.Column.TaperedMemberParameters != null ) this.ColumnInitialDepth = Quantity.FromSample( mjnt.Column.TaperedMemberParameters.InitialDepth, this.ColumnInitialDepth );
            if( mjnt.Column != null && mjnt.Column.TaperedMemberParameters != null ) this.ColumnFinalDepth = Quantity.FromSample( mjnt.Column.TaperedMemberParameters.FinalDepth, this.ColumnFinalDepth );
            if( mjnt.Column != null ) this.ColumnLength = Quantity.FromSample( mjnt.Column.Length, this.ColumnLength );
            if( mjnt.Column != null ) this.ColumnMaterial = mjnt.Column.Material;
        }

        /// <summary>
        /// No design changes the data, so the joint gives nothing back.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
        }

        /// <summary>
        /// Writes the base data first, then the loads under "Loads", then one key per property. The
        /// key names must match the ones Load reads, or the stored values will not be found.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            // Enum values are stored as their int value and cast back in Load.
            Data.Write("ColumnType", (int)ColumnType);
            Data.Write("ColumnSection", ColumnSection);
            Data.Write("ColumnTaperedSection", ColumnTaperedSection);
            Data.Write("ColumnInitialDepth", ColumnInitialDepth);
            Data.Write("ColumnFinalDepth", ColumnFinalDepth);
            Data.Write("ColumnLength", ColumnLength);
            Data.Write("ColumnMaterial", ColumnMaterial);
            Data.Write("BasePlateConnectionType", (int)BasePlateConnectionType);
            Data.Write("StiffenerChannelSection", StiffenerChannelSection);
            Data.Write("BasePlateLocation", (int)BasePlateLocation);
            Data.Write("BasePlateLongitudinalOffset", BasePlateLongitudinalOffset);
            Data.Write("BasePlateTransversalOffset", BasePlateTransversalOffset);
            Data.Write("BasePlateLongitudinalDim", BasePlateLongitudinalDim);
            Data.Write("BasePlateTransversalDim", BasePlateTransversalDim);
            Data.Write("BasePlateThickness", BasePlateThickness);
            Data.Write("BasePlateMaterial", BasePlateMaterial);
            Data.Write("BasePlateWeld", BasePlateWeld);
            Data.Write("BasePlateWeldD", BasePlateWeldD);
            Data.Write("OverrideConcreteAreaPlateAreaRatio", OverrideConcreteAreaPlateAreaRatio);
            Data.Write("ConcreteAreaPlateAreaRatio", ConcreteAreaPlateAreaRatio);
            Data.Write("SupportWithPedestal", SupportWithPedestal);
            Data.Write("SupportPedestalLongitudinalDim", SupportPedestalLongitudinalDim);
            Data.Write("SupportPedestalTransversalDim", SupportPedestalTransversalDim);
            Data.Write("SupportLongitudinalDim", SupportLongitudinalDim);
            Data.Write("SupportTransversalDim", SupportTransversalDim);
            Data.Write("SupportThickness", SupportThickness);
            Data.Write("SupportMaterial", SupportMaterial);
            Data.Write("SupportConsiderGrout", SupportConsiderGrout);
            Data.Write("SupportGroutThickness", SupportGroutThickness);
            Data.Write("AnchorGeometry", (int)AnchorGeometry);
            Data.Write("AnchorsNrRows", AnchorsNrRows);
            Data.Write("AnchorsNrPerRow", AnchorsNrPerRow);
            Data.Write("AnchorsLeV", AnchorsLeV);
            Data.Write("AnchorsLeH", AnchorsLeH);
            Data.Write("AnchorsSpa", AnchorsSpa);
            Data.Write("AnchorType", (int)AnchorType);
            Data.Write("AnchorLockNutProvided", AnchorLockNutProvided);
            Data.Write("Anchor", Anchor);
            Data.Write("AnchorsLength", AnchorsLength);
            Data.Write("AnchorMaterial", AnchorMaterial);
        }

        /// <summary>
        /// Reads in the same order as Save. Each read passes the property's current value, which
        /// the constructor has set from the defaults, as the second argument.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            // The loads are read into the existing Loads object under the same "Loads" key that
            // Save uses.
            Loads.ReadFromRepository(Data, "Loads");
            // The int read back is cast to the enum without a range check, so an unknown stored
            // number becomes an enum value outside the named ones.
            ColumnType = (MemberSectionType)Data.Read("ColumnType", (int)ColumnType);
            ColumnSection = Data.Read("ColumnSection", ColumnSection);
            ColumnTaperedSection = Data.Read("ColumnTaperedSection", ColumnTaperedSection);
            ColumnInitialDepth = Data.Read("ColumnInitialDepth", ColumnInitialDepth);
            ColumnFinalDepth = Data.Read("ColumnFinalDepth", ColumnFinalDepth);
            ColumnLength = Data.Read("ColumnLength", ColumnLength);
            ColumnMaterial = Data.Read("ColumnMaterial", ColumnMaterial);
            BasePlateConnectionType = (BasePlateType)Data.Read("BasePlateConnectionType", (int)BasePlateConnectionType);
            StiffenerChannelSection = Data.Read("StiffenerChannelSection", StiffenerChannelSection);
            BasePlateLocation = (BasePlateLocationOnSupport)Data.Read("BasePlateLocation", (int)BasePlateLocation);
            BasePlateLongitudinalOffset = Data.Read("BasePlateLongitudinalOffset", BasePlateLongitudinalOffset);
            BasePlateTransversalOffset = Data.Read("BasePlateTransversalOffset", BasePlateTransversalOffset);
            BasePlateLongitudinalDim = Data.Read("BasePlateLongitudinalDim", BasePlateLongitudinalDim);
            BasePlateTransversalDim = Data.Read("BasePlateTransversalDim", BasePlateTransversalDim);
            BasePlateThickness = Data.Read("BasePlateThickness", BasePlateThickness);
            BasePlateMaterial = Data.Read("BasePlateMaterial", BasePlateMaterial);
            BasePlateWeld = Data.Read("BasePlateWeld", BasePlateWeld);
            BasePlateWeldD = Data.Read("BasePlateWeldD", BasePlateWeldD);
            OverrideConcreteAreaPlateAreaRatio = Data.Read("OverrideConcreteAreaPlateAreaRatio", OverrideConcreteAreaPlateAreaRatio);
            ConcreteAreaPlateAreaRatio = Data.Read("ConcreteAreaPlateAreaRatio", ConcreteAreaPlateAreaRatio);
            SupportWithPedestal = Data.Read("SupportWithPedestal", SupportWithPedestal);
            SupportPedestalLongitudinalDim = Data.Read("SupportPedestalLongitudinalDim", SupportPedestalLongitudinalDim);
            SupportPedestalTransversalDim = Data.Read("SupportPedestalTransversalDim", SupportPedestalTransversalDim);
            SupportLongitudinalDim = Data.Read("SupportLongitudinalDim", SupportLongitudinalDim);
            SupportTransversalDim = Data.Read("SupportTransversalDim", SupportTransversalDim);
            SupportThickness = Data.Read("SupportThickness", SupportThickness);
            SupportMaterial = Data.Read("SupportMaterial", SupportMaterial);
            SupportConsiderGrout = Data.Read("SupportConsiderGrout", SupportConsiderGrout);
            SupportGroutThickness = Data.Read("SupportGroutThickness", SupportGroutThickness);
            AnchorGeometry = (BasePlateAnchorsGeometry)Data.Read("AnchorGeometry", (int)AnchorGeometry);
            AnchorsNrRows = Data.Read("AnchorsNrRows", AnchorsNrRows);
            AnchorsNrPerRow = Data.Read("AnchorsNrPerRow", AnchorsNrPerRow);
            AnchorsLeV = Data.Read("AnchorsLeV", AnchorsLeV);
            AnchorsLeH = Data.Read("AnchorsLeH", AnchorsLeH);
            AnchorsSpa = Data.Read("AnchorsSpa", AnchorsSpa);
            AnchorType = (AnchorTypes)Data.Read("AnchorType", (int)AnchorType);
            AnchorLockNutProvided = Data.Read("AnchorLockNutProvided", AnchorLockNutProvided);
            Anchor = Data.Read("Anchor", Anchor);
            AnchorsLength = Data.Read("AnchorsLength", AnchorsLength);
            AnchorMaterial = Data.Read("AnchorMaterial", AnchorMaterial);
        }
    }
}
