/*
 * Holds every user input of a moment end-plate beam splice and moves it between the input form,
 * the saved file, the analysis model and the design joint. All inputs share one numeric ID scheme:
 * IsActive decides which IDs apply for the current plate type, beam types and apex flag, and
 * EqualData, AcquireData and ObtainEditionVariableData all gate on it. AssingData resolves stored
 * names through the connection database into a BEPlateBeamSpliceJoint, and AcquireData reads the
 * joint back. Save and Load mirror each other key by key, and the database must be set before
 * defaults are assigned.
 */
using System;
using System.Collections.Generic;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using Bentley.Structural.Units;
using General.Core;
using General.DataRepository;
using SteelFrameConnectionElements;
using AISCConnectionDesign.LanguageStrings;
using MathExtensions;
using SteelConnectionElements;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The Model attribute names the two interfaces that AssignModelData and CanAssignModelJoint
    /// cast their arguments to, and the Design attribute names BEPlateBeamSpliceJoint and
    /// DesignParametersAISC, the types AssingData and AcquireData cast to. A change to any of these
    /// types has to be matched by the casts in those methods, because a mismatched cast through
    /// "as" yields null rather than an exception at the cast.
    /// </summary>
    [Connection("Bentley.AISC.MEPlateBeamSplice", "MEPBS", "MEPlateBeamSplice.html", "{0EFA09DD-5EF6-48B6-88B3-B8C6986C49F5}"),
     AISCConnection("Combined", "BeamSplice", "Moment end plate"),
     Model(typeof(IModelJointBeamSplice), typeof(IModelJointDesignSupportBeamMomentAISC)),
     Design(typeof(BEPlateBeamSpliceJoint), typeof(DesignParametersAISC))]
    public class MEPlateBeamSplice : SteelConnection, IMEPlateBeamSplice
    {
        /// <summary>
        /// Set once in the constructor and used wherever a stored name must become an object: the
        /// defaults take the database's default section, material, weld and bolt names, HasError
        /// reports a name the indexer returns null for as code 55, and AssingData resolves every
        /// stored name through the same Sections, Materials, Welds and Bolts indexers.
        /// </summary>
        readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Load spreadsheet for the splice. It is created in the constructor after the defaults,
        /// written and read under the key "Loads" by Save and Load, and copied into the target's
        /// own Loads by CopySpreadsheetsTo at the end of CopyDataTo. The private setter means only
        /// this class can replace the object; other instances only receive its data.
        /// </summary>
        [Descriptor] public LoadsV2M3Ax Loads { get; private set; }
        /// <summary>
        /// Input ID 2. Together with FrameStability, HoleDef, SnugTightBolts and ShearedEdges (IDs
        /// 3 to 6) it is the only input AssingData writes to the design parameters rather than the
        /// joint, and AssignModelData overwrites it from the model's design parameters.
        /// </summary>
        [Descriptor] public AISCDesignCode DesignCode { get; set; }
        [Descriptor] public bool FrameStability { get; set; }
        [Descriptor] public bool HoleDef { get; set; }
        [Descriptor] public bool SnugTightBolts { get; set; }
        [Descriptor] public bool ShearedEdges { get; set; }
        /// <summary>
        /// Input ID 7. When false, the left beam inputs (IDs 23 to 34, except the never-active 30
        /// and 33) apply as IsActive allows, and a non-zero slope becomes error 54. When true, the
        /// slope (ID 8) becomes active and every left beam input is hidden, so EqualData and
        /// AcquireData skip them.
        /// </summary>
        [Descriptor] public bool IsApex { get; set; }
        /// <summary>
        /// Input ID 8, active only when IsApex is true. HasError rejects a magnitude at or above 30
        /// + MathEx.ZERO with code 34, EqualData compares it within MathEx.ZERO,
        /// ObtainEditionVariableData formats it as an angle, and AssignModelData takes it from the
        /// right beam of the model.
        /// </summary>
        [Descriptor] public double SlopeAngle { get; set; }
        [Descriptor] public bool IncludeStiffener { get; set; }
        [Descriptor] public Quantity StiffenerThickness { get; set; }
        /// <summary>
        /// Input ID 11 for the right beam. Tapered activates BeamSectionTapered and the three
        /// tapered dimensions (IDs 12, 14 to 16); any other type activates BeamSection (13)
        /// instead, and Haunched adds the haunch inputs (19, 20, 22) and the haunch welds and
        /// bolts. It also picks which drawing predicate near the end of the class returns true.
        /// </summary>
        [Descriptor] public MemberSectionType BeamType { get; set; }
        [Descriptor] public string BeamSectionTapered { get; set; }
        [Descriptor] public string BeamSection { get; set; }
        [Descriptor] public Quantity BeamInitialDepth { get; set; }
        [Descriptor] public Quantity BeamFinalDepth { get; set; }
        [Descriptor] public Quantity BeamLength { get; set; }
        [Descriptor] public string BeamPlateMaterial { get; set; }
        /// <summary>
        /// Input ID 18. IsActive returns false for 18, so EqualData ignores this value even though
        /// Save, Load, CopyDataTo, AssingData and AssignModelData all carry it.
        /// </summary>
        [Descriptor] public BuiltUpIFlangePosition RightBeamFlangePosition { get; set; }
        [Descriptor] public string HaunchSection { get; set; }
        [Descriptor] public Quantity HaunchInitialDepth { get; set; }
        [Descriptor] public Quantity HaunchFinalDepth { get; set; }
        [Descriptor] public Quantity HaunchLength { get; set; }
        /// <summary>
        /// Input ID 23, the left-hand counterpart of BeamType. It drives IDs 24 to 34 the same way
        /// BeamType drives 12 to 22, but each of those also requires IsApex to be false.
        /// </summary>
        [Descriptor] public MemberSectionType LeftBeamType { get; set; }
        [Descriptor] public string LeftBeamSectionTapered { get; set; }
        [Descriptor] public string LeftBeamSection { get; set; }
        [Descriptor] public Quantity LeftBeamInitialDepth { get; set; }
        [Descriptor] public Quantity LeftBeamFinalDepth { get; set; }
        [Descriptor] public Quantity LeftBeamLength { get; set; }
        [Descriptor] public string LeftBeamMaterial { get; set; }
        [Descriptor] public BuiltUpIFlangePosition LeftBeamFlangePosition { get; set; }
        [Descriptor] public string LeftHaunchSection { get; set; }
        [Descriptor] public Quantity LeftHaunchInitialDepth { get; set; }
        [Descriptor] public Quantity LeftHaunchFinalDepth { get; set; }
        [Descriptor] public Quantity LeftHaunchLength { get; set; }
        /// <summary>
        /// Input ID 35. It is saved as an int and tested against the numeric casts 0 to 3
        /// throughout IsActive and the drawing predicates, so those numbers and this enum's values
        /// have to stay in step. The default is the value cast from 3.
        /// </summary>
        [Descriptor] public ExtendedPlateConfiguration BEPlateType { get; set; }
        /// <summary>
        /// Input ID 36, sent to the joint as PlateThickness; HasError requires it to be above zero
        /// with code 27 otherwise.
        /// </summary>
        [Descriptor] public Quantity Tp { get; set; }
        [Descriptor] public string EndplateMaterial { get; set; }
        [Descriptor] public HoleTypes EndPlateBoltsBoltHT { get; set; }
        [Descriptor] public SlotDirection EndPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// Input ID 40, active for every plate type except the one cast from 3, which is the
        /// default, so it starts hidden. AssingData also sends this same value as
        /// BottomFlushExtensionDistance.
        /// </summary>
        [Descriptor] public Quantity FlushExtensionDistance { get; set; }
        [Descriptor] public WeldTypeDraw BeamTopFlangeWeldType { get; set; }
        [Descriptor] public string BeamTopFlangeWeld { get; set; }
        /// <summary>
        /// Integer weld size; ObtainEditionVariableData shows it with the text "/16" beside it, so
        /// the default 4 appears as 4 next to "/16". HasError reports zero or a negative size as
        /// code 27, and IsActive enables it only for Fillet welds.
        /// </summary>
        [Descriptor] public int BeamTopFlangeWeldD { get; set; }
        [Descriptor] public WeldTypeDraw BeamBottomFlangeWeldType { get; set; }
        [Descriptor] public string BeamBottomFlangeWeld { get; set; }
        [Descriptor] public int BeamBottomFlangeWeldD { get; set; }
        [Descriptor] public string WebShearWeld { get; set; }
        [Descriptor] public int WebShearWeldD { get; set; }
        [Descriptor] public WeldTypeDraw HaunchFlangeWeldType { get; set; }
        [Descriptor] public string HaunchFlangeWeld { get; set; }
        [Descriptor] public int HaunchFlangeWeldD { get; set; }
        [Descriptor] public string HaunchToBeamWeld { get; set; }
        [Descriptor] public int HaunchToBeamWeldD { get; set; }
        [Descriptor] public string Bolt { get; set; }
        /// <summary>
        /// Input ID 55, whose activity comes from the base class. The value 4 activates SpaH2 (ID
        /// 56), and the drawing predicates only match 2 or 4, so any other count selects no
        /// drawing.
        /// </summary>
        [Descriptor] public int BoltColumns { get; set; }
        [Descriptor] public Quantity SpaH2 { get; set; }
        [Descriptor] public Quantity SpaH { get; set; }
        [Descriptor] public Quantity Lev { get; set; }
        [Descriptor] public Quantity Leh { get; set; }
        [Descriptor] public Quantity OuterTopBoltBeamFlangeDistance { get; set; }
        /// <summary>
        /// InnerTopBoltRow (61) is active for plate types 1 and 3 and InnerTopBoltRowFlushed (62)
        /// for the other types, so exactly one of the two applies at a time. The top spacing (64)
        /// reads the flushed count for type 0 and this count otherwise, becoming active at a
        /// flushed count of 2 or a row count above 1.
        /// </summary>
        [Descriptor] public int InnerTopBoltRow { get; set; }
        [Descriptor] public int InnerTopBoltRowFlushed { get; set; }
        [Descriptor] public Quantity InnerTopBoltBeamFlangeDistance { get; set; }
        [Descriptor] public Quantity InnerTopBoltSpaV { get; set; }
        [Descriptor] public int InnerBottomBoltRow { get; set; }
        [Descriptor] public int InnerBottomBoltRowFlushed { get; set; }
        [Descriptor] public Quantity InnerBottomBoltBeamFlangeDistance { get; set; }
        [Descriptor] public Quantity InnerBottomBoltSpaV { get; set; }
        [Descriptor] public Quantity OuterBottomBeamFlangeDistance { get; set; }
        /// <summary>
        /// The haunch row pair (70 and 71) follows the same split on plate type as the bottom pair
        /// (65 and 66): types 2 and 3 use the row count, the others the flushed count, and both
        /// also require a haunched right beam.
        /// </summary>
        [Descriptor] public int InnerHaunchBoltRow { get; set; }
        [Descriptor] public int InnerHaunchBoltRowFlushed { get; set; }
        [Descriptor] public Quantity InnerHaunchBoltBeamFlangeDistance { get; set; }
        [Descriptor] public Quantity InnerHaunchBoltSpaV { get; set; }
        [Descriptor] public Quantity OuterHaunchBoltBeamFlangeDistance { get; set; }
        /// <summary>
        /// Input ID 75, active for plate types 0 and 2 when InnerTopBoltRowFlushed is 2. Thickness
        /// (76) adds the include flag, position (77) adds a non-haunched beam, and distance (78)
        /// needs the flag and a non-haunched beam but not the flushed count.
        /// </summary>
        [Descriptor] public bool IncludeInnerTopWebGussetPlate { get; set; }
        [Descriptor] public Quantity InnerTopWebGussetPlateThickness { get; set; }
        [Descriptor] public MEPBeamWebGussetPosition InnerTopWebGussetPlatePosition { get; set; }
        [Descriptor] public Quantity InnerTopWebGussetPlateDistance { get; set; }
        /// <summary>
        /// Input ID 79, the bottom counterpart of ID 75, active for plate types 0 and 1 with
        /// InnerBottomBoltRowFlushed of 2 and a non-haunched beam; IDs 80 to 82 further require
        /// this flag to be true.
        /// </summary>
        [Descriptor] public bool IncludeInnerBottomWebGussetPlate { get; set; }
        [Descriptor] public Quantity InnerBottomWebGussetPlateThickness { get; set; }
        [Descriptor] public MEPBeamWebGussetPosition InnerBottomWebGussetPlatePosition { get; set; }
        [Descriptor] public Quantity InnerBottomWebGussetPlateDistance { get; set; }

        /// <summary>
        /// Copies the load data into the target's existing Loads object; CopyDataTo calls it last,
        /// after every scalar input has been copied.
        /// </summary>
        private void CopySpreadsheetsTo(IMEPlateBeamSplice Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Writes every default in declaration order after letting the base class reset its own
        /// state. It reads default names from mDatabase, so it must not run before that field is
        /// set, and it leaves Loads untouched. It calls base.ResetToDefaults rather than the
        /// override, because the override in this class calls back into this method and would
        /// otherwise recurse without end.
        /// </summary>
        void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();

            DesignCode = AISCDesignCode.AISC_16_LRFD;
            FrameStability = false;
            HoleDef = true;
            SnugTightBolts = false;
            ShearedEdges = true;
            IsApex = false;
            SlopeAngle = 0.0;
            IncludeStiffener = false;
            // Length defaults are parsed from persistence strings with explicit units, such as
            // "0.25 in" here and "10 ft" for the beam lengths, so each Quantity carries its own
            // unit.
            StiffenerThickness = Quantity.ParsePersistenceString("0.25 in");
            BeamType = MemberSectionType.Prismatic;
            // Both beams and both haunches start from the same database default I-section name.
            // Only names are stored here; AssingData turns them into section objects each time it
            // runs.
            BeamSectionTapered = mDatabase.Sections.DefaultI.Name;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamInitialDepth = Quantity.ParsePersistenceString("20 in");
            BeamFinalDepth = Quantity.ParsePersistenceString("10 in");
            BeamLength = Quantity.ParsePersistenceString("10 ft");
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            RightBeamFlangePosition = BuiltUpIFlangePosition.TopFlange;
            HaunchSection = mDatabase.Sections.DefaultI.Name;
            HaunchInitialDepth = Quantity.ParsePersistenceString("10 in");
            // The haunch final depth defaults to zero; HasError has no case for ID 21 and IsActive
            // never enables it, so this zero is never reported.
            HaunchFinalDepth = Quantity.ParsePersistenceString("0 in");
            HaunchLength = Quantity.ParsePersistenceString("1 ft");
            LeftBeamType = MemberSectionType.Prismatic;
            LeftBeamSectionTapered = mDatabase.Sections.DefaultI.Name;
            LeftBeamSection = mDatabase.Sections.DefaultI.Name;
            LeftBeamInitialDepth = Quantity.ParsePersistenceString("20 in");
            LeftBeamFinalDepth = Quantity.ParsePersistenceString("10 in");
            LeftBeamLength = Quantity.ParsePersistenceString("10 ft");
            LeftBeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            LeftBeamFlangePosition = BuiltUpIFlangePosition.TopFlange;
            LeftHaunchSection = mDatabase.Sections.DefaultI.Name;
            LeftHaunchInitialDepth = Quantity.ParsePersistenceString("10 in");
            LeftHaunchFinalDepth = Quantity.ParsePersistenceString("0 in");
            LeftHaunchLength = Quantity.ParsePersistenceString("1 ft");
            // With the default plate type cast from 3, IsActive hides FlushExtensionDistance (40),
            // the flushed row counts (62, 66) and all gusset inputs (75 to 82), and shows
            // InnerTopBoltRow (61) and InnerBottomBoltRow (65).
            BEPlateType = (ExtendedPlateConfiguration)3;
            Tp = Quantity.ParsePersistenceString("1.0 in");
            EndplateMaterial = mDatabase.Materials.DefaultSteel.Name;
            EndPlateBoltsBoltHT = HoleTypes.Standard;
            EndPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
            FlushExtensionDistance = Quantity.ParsePersistenceString("1.0 in");
            BeamTopFlangeWeldType = WeldTypeDraw.Fillet;
            BeamTopFlangeWeld = mDatabase.Welds.Default.Name;
            BeamTopFlangeWeldD = 4;
            BeamBottomFlangeWeldType = WeldTypeDraw.Fillet;
            BeamBottomFlangeWeld = mDatabase.Welds.Default.Name;
            BeamBottomFlangeWeldD = 4;
            // WebShearWeld takes the database default name, like the other welds.
            WebShearWeld = mDatabase.Welds.Default.Name;
            WebShearWeldD = 4;
            HaunchFlangeWeldType = WeldTypeDraw.Fillet;
            HaunchFlangeWeld = mDatabase.Welds.Default.Name;
            HaunchFlangeWeldD = 4;
            HaunchToBeamWeld = mDatabase.Welds.Default.Name;
            HaunchToBeamWeldD = 4;
            Bolt = mDatabase.Bolts.Default.Name;
            // Two columns select the 2-column drawing predicates and keep SpaH2 (ID 56) inactive
            // until the count is changed to 4.
            BoltColumns = 2;
            SpaH2 = Quantity.ParsePersistenceString("2 in");
            SpaH = Quantity.ParsePersistenceString("5.5 in");
            Lev = Quantity.ParsePersistenceString("1.75 in");
            Leh = Quantity.ParsePersistenceString("1.25 in");
            OuterTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("1.5 in");
            // Every row count starts at 1, so the spacing inputs 64, 68 and 73, which need a row
            // count above 1 or a flushed count of 2, are inactive by default.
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
            InnerHaunchBoltRowFlushed = 1;
            InnerHaunchBoltBeamFlangeDistance = Quantity.ParsePersistenceString("1.5 in");
            InnerHaunchBoltSpaV = Quantity.ParsePersistenceString("2.5 in");
            OuterHaunchBoltBeamFlangeDistance = Quantity.ParsePersistenceString("1.5 in");
            // The gussets start excluded, and with the default plate type their inputs are hidden
            // in any case, since IDs 75 to 82 require plate types 0 and 2 for the top or 0 and 1
            // for the bottom.
            IncludeInnerTopWebGussetPlate = false;
            InnerTopWebGussetPlateThickness = Quantity.ParsePersistenceString("0.5 in");
            InnerTopWebGussetPlatePosition = MEPBeamWebGussetPosition.Web;
            InnerTopWebGussetPlateDistance = Quantity.ParsePersistenceString("1.5 in");
            IncludeInnerBottomWebGussetPlate = false;
            InnerBottomWebGussetPlateThickness = Quantity.ParsePersistenceString("0.5 in");
            InnerBottomWebGussetPlatePosition = MEPBeamWebGussetPosition.Web;
            InnerBottomWebGussetPlateDistance = Quantity.ParsePersistenceString("1.5 in");
        }

        /// <summary>
        /// mDatabase is assigned before AssignDefaultVariablesValue, because that method reads the
        /// default names from it. Loads is created only after the defaults, so the base reset
        /// called inside that method runs before Loads exists.
        /// </summary>
        public MEPlateBeamSplice(System.Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;

            AssignDefaultVariablesValue();

            Loads = new LoadsV2M3Ax("Loads");
        }

        /// <summary>
        /// 83 is one more than 82, the highest input ID handled by VariableName, IsActive,
        /// EqualData and AcquireData.
        /// </summary>
        protected override int GetDataCount()
        {
            return 83;
        }

        /// <summary>
        /// Maps an input ID to its label constant. The right beam group (IDs 11 to 22) and the left
        /// beam group (23 to 34) use the same labels in the same order. IDs 12 and 13 share a
        /// label, and IsActive never shows both at once; the same holds for 24 and 25. IDs 61, 62,
        /// 65, 66, 70 and 71 all share one label, and within each pair (61/62, 65/66, 70/71)
        /// IsActive never shows both members at once.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1:
                    return AISCStrings.LABEL_SCR_00000014;
                case 2:
                    return AISCStrings.LABEL_SCR_00000018;
                case 3:
                    return AISCStrings.LABEL_SCR_000000FF;
                case 4:
                    return AISCStrings.LABEL_SCR_0000006B;
                case 5:
                    return AISCStrings.LABEL_SCR_000001BE;
                case 6:
                    return AISCStrings.LABEL_SCR_0000006C;
                case 7:
                    return AISCStrings.LABEL_SCR_000001BF;
                case 8:
                    return AISCStrings.LABEL_SCR_000000E8;
                case 9:
                    return AISCStrings.LABEL_SCR_000001C0;
                case 10:
                    return AISCStrings.LABEL_SCR_000001C1;
                case 11:
                    return AISCStrings.LABEL_SCR_000001C2;
                case 12:
                    return AISCStrings.LABEL_SCR_0000006D;
                case 13:
                    return AISCStrings.LABEL_SCR_0000006D;
                case 14:
                    return AISCStrings.LABEL_SCR_000001C3;
                case 15:
                    return AISCStrings.LABEL_SCR_000001C4;
                case 16:
                    return AISCStrings.LABEL_SCR_000001C5;
                case 17:
                    return AISCStrings.LABEL_SCR_0000006E;
                case 18:
                    return AISCStrings.LABEL_SCR_0000029E;
                case 19:
                    return AISCStrings.LABEL_SCR_00000028;
                case 20:
                    return AISCStrings.LABEL_SCR_00000279;
                case 21:
                    return AISCStrings.LABEL_SCR_000001C7;
                case 22:
                    return AISCStrings.LABEL_SCR_0000027A;
                case 23:
                    return AISCStrings.LABEL_SCR_000001C2;
                case 24:
                    return AISCStrings.LABEL_SCR_0000006D;
                case 25:
                    return AISCStrings.LABEL_SCR_0000006D;
                case 26:
                    return AISCStrings.LABEL_SCR_000001C3;
                case 27:
                    return AISCStrings.LABEL_SCR_000001C4;
                case 28:
                    return AISCStrings.LABEL_SCR_000001C5;
                case 29:
                    return AISCStrings.LABEL_SCR_0000006E;
                case 30:
                    return AISCStrings.LABEL_SCR_0000029E;
                case 31:
                    return AISCStrings.LABEL_SCR_00000028;
                case 32:
                    return AISCStrings.LABEL_SCR_00000279;
                case 33:
                    return AISCStrings.LABEL_SCR_000001C7;
                case 34:
                    return AISCStrings.LABEL_SCR_0000027A;
                case 35:
                    return AISCStrings.LABEL_SCR_000001C8;
                case 36:
                    return AISCStrings.LABEL_SCR_0000007B;
                case 37:
                    return AISCStrings.LABEL_SCR_000000A6;
                case 38:
                    return AISCStrings.LABEL_SCR_0000008A;
                case 39:
                    return AISCStrings.LABEL_SCR_000000D1;
                case 40:
                    return AISCStrings.LABEL_SCR_000001C9;
                case 41:
                    return AISCStrings.LABEL_SCR_000001CA;
                case 42:
                    return AISCStrings.LABEL_SCR_000001CB;
                case 43:
                    return AISCStrings.LABEL_SCR_000001CC;
                case 44:
                    return AISCStrings.LABEL_SCR_000001CD;
                case 45:
                    return AISCStrings.LABEL_SCR_000001CE;
                case 46:
                    return AISCStrings.LABEL_SCR_000001CF;
                case 47:
                    return AISCStrings.LABEL_SCR_000001D0;
                case 48:
                    return AISCStrings.LABEL_SCR_000001D1;
                case 49:
                    return AISCStrings.LABEL_SCR_000001D2;
                case 50:
                    return AISCStrings.LABEL_SCR_000001D3;
                case 51:
                    return AISCStrings.LABEL_SCR_000001D4;
                case 52:
                    return AISCStrings.LABEL_SCR_000001D5;
                case 53:
                    return AISCStrings.LABEL_SCR_000001D6;
                case 54:
                    return AISCStrings.LABEL_SCR_0000007F;
                case 55:
                    return AISCStrings.LABEL_MAR_0000005C;
                case 56:
                    return AISCStrings.LABEL_MAR_00000066;
                case 57:
                    return AISCStrings.LABEL_SCR_00000082;
                case 58:
                    return AISCStrings.LABEL_SCR_00000084;
                case 59:
                    return AISCStrings.LABEL_SCR_00000085;
                case 60:
                    return AISCStrings.LABEL_SCR_0000027E;
                case 61:
                    return AISCStrings.LABEL_SCR_000001D8;
                case 62:
                    return AISCStrings.LABEL_SCR_000001D8;
                case 63:
                    return AISCStrings.LABEL_SCR_0000027F;
                case 64:
                    return AISCStrings.LABEL_SCR_00000280;
                case 65:
                    return AISCStrings.LABEL_SCR_000001D8;
                case 66:
                    return AISCStrings.LABEL_SCR_000001D8;
                case 67:
                    return AISCStrings.LABEL_SCR_00000281;
                case 68:
                    return AISCStrings.LABEL_SCR_00000287;
                case 69:
                    return AISCStrings.LABEL_SCR_00000288;
                case 70:
                    return AISCStrings.LABEL_SCR_000001D8;
                case 71:
                    return AISCStrings.LABEL_SCR_000001D8;
                case 72:
                    return AISCStrings.LABEL_SCR_00000284;
                case 73:
                    return AISCStrings.LABEL_SCR_00000285;
                case 74:
                    return AISCStrings.LABEL_SCR_00000286;
                case 75:
                    return AISCStrings.LABEL_SCR_000001DA;
                case 76:
                    return AISCStrings.LABEL_SCR_00000037;
                case 77:
                    return AISCStrings.LABEL_SCR_000001DB;
                case 78:
                    return AISCStrings.LABEL_SCR_000001DC;
                case 79:
                    return AISCStrings.LABEL_SCR_000001DA;
                case 80:
                    return AISCStrings.LABEL_SCR_00000037;
                case 81:
                    return AISCStrings.LABEL_SCR_000001DB;
                case 82:
                    return AISCStrings.LABEL_SCR_000001DC;
                // IDs not listed, including 0 and any above 82, get an empty label.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns the error code for one input ID, or null when the value passes or the ID has no
        /// rule. For name-based inputs the order is fixed: an empty or whitespace name gives 56, a
        /// name the database returns null for gives 55, and only then is the kind of object
        /// checked. The first failing test wins, so an empty bolt name reports 56 and never reaches
        /// the bolt validity check.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 7:
                    // A slope is only allowed at an apex. With IsApex false and SlopeAngle 5, the
                    // magnitude 5 is not below MathEx.ZERO, so code 54 is returned; with IsApex
                    // true, the slope range check on ID 8 applies instead.
                    if (!IsApex && !(Math.Abs(SlopeAngle) < MathEx.ZERO))
                        return 54;
                    break;
                case 8:
                    // The range is symmetric: 25 and -25 both pass, while 35 and -35 both return
                    // code 34.
                    if (Math.Abs(SlopeAngle) >= 30.0 + MathEx.ZERO)
                        return 34;
                    break;
                case 11:
                    // Pairing a haunched beam on one side with a prismatic or tapered beam on the
                    // other gives code 59 unless IsApex is true. Haunched with haunched and
                    // prismatic with tapered pass this check and are handled by the section depth
                    // checks in cases 12 and 13.
                    if (((BeamType == MemberSectionType.Prismatic && LeftBeamType == MemberSectionType.Haunched) || (LeftBeamType == MemberSectionType.Prismatic && BeamType == MemberSectionType.Haunched) || (BeamType == MemberSectionType.Tapered && LeftBeamType == MemberSectionType.Haunched) || (LeftBeamType == MemberSectionType.Tapered && BeamType == MemberSectionType.Haunched)) && !IsApex)
                        return 59;
                    break;
                case 12:
                    // Cases 12 and 13 run the same cross-beam test after their own name and shape
                    // checks, and IsActive shows ID 12 only for a tapered right beam and ID 13
                    // otherwise.
                    if (string.IsNullOrWhiteSpace(BeamSectionTapered))
                        return 56;
                    if (mDatabase.Sections[BeamSectionTapered] == null)
                        return 55;
                    if (!MatchesShape(BeamSectionTapered, SectionShapes.I))
                        return 25;
                    // When both sides share a pairing the helper can compare (haunched with
                    // haunched, tapered with tapered, or prismatic with tapered in either order),
                    // a true result from that helper breaks out with no error. Any case that falls
                    // through reaches the final test below.
                    if (!IsApex && BeamType == MemberSectionType.Haunched && LeftBeamType == MemberSectionType.Haunched)
                    {
                        if (IsDepthEqualHaunchedHaunched(BeamSection, LeftBeamSection, HaunchInitialDepth.ToDouble(), LeftHaunchInitialDepth.ToDouble()))
                            break;
                    }
                    if (!IsApex && BeamType == MemberSectionType.Tapered && LeftBeamType == MemberSectionType.Tapered)
                    {
                        if (IsDepthEqualTaperedTapered(BeamSectionTapered, LeftBeamSectionTapered, BeamInitialDepth.ToDouble(), LeftBeamInitialDepth.ToDouble()))
                            break;
                    }
                    if (!IsApex && BeamType == MemberSectionType.Prismatic && LeftBeamType == MemberSectionType.Tapered)
                    {
                        if (IsDepthEqualPrismaticTapered(BeamSection, LeftBeamSectionTapered, LeftBeamInitialDepth.ToDouble()))
                            break;
                    }
                    if (!IsApex && BeamType == MemberSectionType.Tapered && LeftBeamType == MemberSectionType.Prismatic)
                    {
                        if (IsDepthEqualPrismaticTapered(LeftBeamSection, BeamSectionTapered, BeamInitialDepth.ToDouble()))
                            break;
                    }
                    // The final test returns code 5 when IsApex is false, unless both beams are
                    // prismatic and PrismaticFlangesCoincide agrees. For example, two tapered
                    // beams whose helper returned false arrive here with BeamType not prismatic,
                    // so code 5 is returned. At an apex every test in this case is skipped.
                    if (!IsApex && (BeamType != MemberSectionType.Prismatic || LeftBeamType != MemberSectionType.Prismatic || !PrismaticFlangesCoincide(BeamSection, LeftBeamSection)))
                        return 5;
                    break;
                case 13:
                    // This mirrors case 12 for the prismatic or haunched right beam name,
                    // reporting code 33 instead of 25 when the section is not I-shaped, and then
                    // applies the same cross-beam depth test.
                    if (string.IsNullOrWhiteSpace(BeamSection))
                        return 56;
                    if (mDatabase.Sections[BeamSection] == null)
                        return 55;
                    if (!MatchesShape(BeamSection, SectionShapes.I))
                        return 33;
                    if (!IsApex && BeamType == MemberSectionType.Haunched && LeftBeamType == MemberSectionType.Haunched)
                    {
                        if (IsDepthEqualHaunchedHaunched(BeamSection, LeftBeamSection, HaunchInitialDepth.ToDouble(), LeftHaunchInitialDepth.ToDouble()))
                            break;
                    }
                    if (!IsApex && BeamType == MemberSectionType.Tapered && LeftBeamType == MemberSectionType.Tapered)
                    {
                        if (IsDepthEqualTaperedTapered(BeamSectionTapered, LeftBeamSectionTapered, BeamInitialDepth.ToDouble(), LeftBeamInitialDepth.ToDouble()))
                            break;
                    }
                    if (!IsApex && BeamType == MemberSectionType.Prismatic && LeftBeamType == MemberSectionType.Tapered)
                    {
                        if (IsDepthEqualPrismaticTapered(BeamSection, LeftBeamSectionTapered, LeftBeamInitialDepth.ToDouble()))
                            break;
                    }
                    if (!IsApex && BeamType == MemberSectionType.Tapered && LeftBeamType == MemberSectionType.Prismatic)
                    {
                        if (IsDepthEqualPrismaticTapered(LeftBeamSection, BeamSectionTapered, BeamInitialDepth.ToDouble()))
                            break;
                    }
                    if (!IsApex && (BeamType != MemberSectionType.Prismatic || LeftBeamType != MemberSectionType.Prismatic || !PrismaticFlangesCoincide(BeamSection, LeftBeamSection)))
                        return 5;
                    break;
                case 14:
                    // Tapered beam dimensions must exceed MathEx.ZERO, so a value that is positive
                    // but within that margin of zero still gives code 27.
                    if (BeamInitialDepth.ToDouble() <= MathEx.ZERO)
                        return 27;
                    break;
                case 15:
                    if (BeamFinalDepth.ToDouble() <= MathEx.ZERO)
                        return 27;
                    break;
                case 16:
                    if (BeamLength.ToDouble() <= MathEx.ZERO)
                        return 27;
                    break;
                case 17:
                    // Material inputs run the empty and unknown name checks and then
                    // ValidMaterial, which decides code 45; the same three steps repeat for the
                    // left beam material (29) and the end plate material (37).
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
                        return 56;
                    if (mDatabase.Materials[BeamPlateMaterial] == null)
                        return 55;
                    if (!ValidMaterial(BeamPlateMaterial))
                        return 45;
                    break;
                case 18:
                    if (!MatchesShape(BeamSection, SectionShapes.I))
                        return 22;
                    break;
                case 19:
                    if (string.IsNullOrWhiteSpace(HaunchSection))
                        return 56;
                    if (mDatabase.Sections[HaunchSection] == null)
                        return 55;
                    // A haunch section may be I-shaped or T-shaped; code 44 is returned only when
                    // it matches neither.
                    if (!MatchesShape(HaunchSection, SectionShapes.I) && !MatchesShape(HaunchSection, SectionShapes.T))
                        return 44;
                    break;
                case 20:
                    // The haunch depth and length (cases 20 and 22) compare against exactly zero,
                    // unlike the MathEx.ZERO margin used for the tapered beam dimensions.
                    if (HaunchInitialDepth.ToDouble() <= 0.0)
                        return 27;
                    break;
                case 22:
                    if (HaunchLength.ToDouble() <= 0.0)
                        return 27;
                    break;
                case 23:
                    if (((BeamType == MemberSectionType.Prismatic && LeftBeamType == MemberSectionType.Haunched) || (LeftBeamType == MemberSectionType.Prismatic && BeamType == MemberSectionType.Haunched) || (BeamType == MemberSectionType.Tapered && LeftBeamType == MemberSectionType.Haunched) || (LeftBeamType == MemberSectionType.Tapered && BeamType == MemberSectionType.Haunched)) && !IsApex)
                        return 59;
                    break;
                case 24:
                    // The left beam name cases only check the name, its presence in the database
                    // and its shape; the cross-beam depth test lives only in cases 12 and 13.
                    if (string.IsNullOrWhiteSpace(LeftBeamSectionTapered))
                        return 56;
                    if (mDatabase.Sections[LeftBeamSectionTapered] == null)
                        return 55;
                    if (!MatchesShape(LeftBeamSectionTapered, SectionShapes.I))
                        return 25;
                    break;
                case 25:
                    if (string.IsNullOrWhiteSpace(LeftBeamSection))
                        return 56;
                    if (mDatabase.Sections[LeftBeamSection] == null)
                        return 55;
                    if (!MatchesShape(LeftBeamSection, SectionShapes.I))
                        return 33;
                    break;
                case 26:
                    if (LeftBeamInitialDepth.ToDouble() <= MathEx.ZERO)
                        return 27;
                    break;
                case 27:
                    if (LeftBeamFinalDepth.ToDouble() <= MathEx.ZERO)
                        return 27;
                    break;
                case 28:
                    if (LeftBeamLength.ToDouble() <= MathEx.ZERO)
                        return 27;
                    break;
                case 29:
                    if (string.IsNullOrWhiteSpace(LeftBeamMaterial))
                        return 56;
                    if (mDatabase.Materials[LeftBeamMaterial] == null)
                        return 55;
                    if (!ValidMaterial(LeftBeamMaterial))
                        return 45;
                    break;
                case 30:
                    if (!MatchesShape(LeftBeamSection, SectionShapes.I))
                        return 22;
                    break;
                case 31:
                    if (string.IsNullOrWhiteSpace(LeftHaunchSection))
                        return 56;
                    if (mDatabase.Sections[LeftHaunchSection] == null)
                        return 55;
                    if (!MatchesShape(LeftHaunchSection, SectionShapes.I) && !MatchesShape(LeftHaunchSection, SectionShapes.T))
                        return 44;
                    break;
                case 32:
                    if (LeftHaunchInitialDepth.ToDouble() <= 0.0)
                        return 27;
                    break;
                case 34:
                    if (LeftHaunchLength.ToDouble() <= 0.0)
                        return 27;
                    break;
                case 36:
                    if (Tp.ToDouble() <= 0.0)
                        return 27;
                    break;
                case 37:
                    if (string.IsNullOrWhiteSpace(EndplateMaterial))
                        return 56;
                    if (mDatabase.Materials[EndplateMaterial] == null)
                        return 55;
                    if (!ValidMaterial(EndplateMaterial))
                        return 45;
                    break;
                case 40:
                    if (FlushExtensionDistance.ToDouble() <= 0.0)
                        return 27;
                    break;
                case 42:
                    // Weld name inputs follow the same three steps, with ValidWelds deciding code
                    // 47; cases 45, 47, 50 and 52 repeat this for the other welds.
                    if (string.IsNullOrWhiteSpace(BeamTopFlangeWeld))
                        return 56;
                    if (mDatabase.Welds[BeamTopFlangeWeld] == null)
                        return 55;
                    if (!ValidWelds(BeamTopFlangeWeld))
                        return 47;
                    break;
                case 43:
                    // Weld sizes are integers, so the test is against 0 rather than a margin: 1
                    // passes and 0 gives code 27.
                    if (BeamTopFlangeWeldD <= 0)
                        return 27;
                    break;
                case 45:
                    if (string.IsNullOrWhiteSpace(BeamBottomFlangeWeld))
                        return 56;
                    if (mDatabase.Welds[BeamBottomFlangeWeld] == null)
                        return 55;
                    if (!ValidWelds(BeamBottomFlangeWeld))
                        return 47;
                    break;
                case 46:
                    if (BeamBottomFlangeWeldD <= 0)
                        return 27;
                    break;
                // WebShearWeld starts from the database default name, so this check reports the
                // empty-name code only when the name has been cleared.
                case 47:
                    if (string.IsNullOrWhiteSpace(WebShearWeld))
                        return 56;
                    if (mDatabase.Welds[WebShearWeld] == null)
                        return 55;
                    if (!ValidWelds(WebShearWeld))
                        return 47;
                    break;
                case 48:
                    if (WebShearWeldD <= 0)
                        return 27;
                    break;
                case 50:
                    if (string.IsNullOrWhiteSpace(HaunchFlangeWeld))
                        return 56;
                    if (mDatabase.Welds[HaunchFlangeWeld] == null)
                        return 55;
                    if (!ValidWelds(HaunchFlangeWeld))
                        return 47;
                    break;
                case 51:
                    if (HaunchFlangeWeldD <= 0)
                        return 27;
                    break;
                case 52:
                    if (string.IsNullOrWhiteSpace(HaunchToBeamWeld))
                        return 56;
                    if (mDatabase.Welds[HaunchToBeamWeld] == null)
                        return 55;
                    if (!ValidWelds(HaunchToBeamWeld))
                        return 47;
                    break;
                case 53:
                    if (HaunchToBeamWeldD <= 0)
                        return 27;
                    break;
                case 54:
                    // The bolt name follows the same empty and unknown checks, with ValidBolt
                    // deciding code 37.
                    if (string.IsNullOrWhiteSpace(Bolt))
                        return 56;
                    if (mDatabase.Bolts[Bolt] == null)
                        return 55;
                    if (!ValidBolt(Bolt))
                        return 37;
                    break;
                case 56:
                    // Only SpaH2 is range checked among the horizontal spacings; SpaH (ID 57) has
                    // no case and so never reports an error.
                    if (SpaH2.ToDouble() <= 0.0)
                        return 27;
                    break;
                case 58:
                    // Both edge distances must exceed MathEx.ZERO, the same margin the tapered
                    // dimensions use.
                    if (Lev.ToDouble() <= MathEx.ZERO)
                        return 27;
                    break;
                case 59:
                    if (Leh.ToDouble() <= MathEx.ZERO)
                        return 27;
                    break;
                case 72:
                    if (InnerHaunchBoltBeamFlangeDistance.ToDouble() <= 0.0)
                        return 27;
                    break;
                case 73:
                    if (InnerHaunchBoltSpaV.ToDouble() <= 0.0)
                        return 27;
                    break;
            }

            // Any ID without a case, or a case whose checks all pass, returns null, which means no
            // error.
            return null;
        }

        public override void CopyDataTo(IConnection Target)
        {
            // The base class copies its own state first. The target must implement
            // IMEPlateBeamSplice; otherwise the cast below yields null and the first assignment
            // throws. Every input is copied whether or not IsActive currently enables it, unlike
            // EqualData, so hidden values survive the copy, and the load data is copied last.
            base.CopyDataTo(Target);

            IMEPlateBeamSplice target = Target as IMEPlateBeamSplice;

            target.DesignCode = DesignCode;
            target.FrameStability = FrameStability;
            target.HoleDef = HoleDef;
            target.SnugTightBolts = SnugTightBolts;
            target.ShearedEdges = ShearedEdges;
            target.IsApex = IsApex;
            target.SlopeAngle = SlopeAngle;
            target.IncludeStiffener = IncludeStiffener;
            target.StiffenerThickness = StiffenerThickness;
            target.BeamType = BeamType;
            target.BeamSectionTapered = BeamSectionTapered;
            target.BeamSection = BeamSection;
            target.BeamInitialDepth = BeamInitialDepth;
            target.BeamFinalDepth = BeamFinalDepth;
            target.BeamLength = BeamLength;
            target.BeamPlateMaterial = BeamPlateMaterial;
            target.RightBeamFlangePosition = RightBeamFlangePosition;
            target.HaunchSection = HaunchSection;
            target.HaunchInitialDepth = HaunchInitialDepth;
            target.HaunchFinalDepth = HaunchFinalDepth;
            target.HaunchLength = HaunchLength;
            target.LeftBeamType = LeftBeamType;
            target.LeftBeamSectionTapered = LeftBeamSectionTapered;
            target.LeftBeamSection = LeftBeamSection;
            target.LeftBeamInitialDepth = LeftBeamInitialDepth;
            target.LeftBeamFinalDepth = LeftBeamFinalDepth;
            target.LeftBeamLength = LeftBeamLength;
            target.LeftBeamMaterial = LeftBeamMaterial;
            target.LeftBeamFlangePosition = LeftBeamFlangePosition;
            target.LeftHaunchSection = LeftHaunchSection;
            target.LeftHaunchInitialDepth = LeftHaunchInitialDepth;
            target.LeftHaunchFinalDepth = LeftHaunchFinalDepth;
            target.LeftHaunchLength = LeftHaunchLength;
            target.BEPlateType = BEPlateType;
            target.Tp = Tp;
            target.EndplateMaterial = EndplateMaterial;
            target.EndPlateBoltsBoltHT = EndPlateBoltsBoltHT;
            target.EndPlateBoltsBoltVertSlot = EndPlateBoltsBoltVertSlot;
            target.FlushExtensionDistance = FlushExtensionDistance;
            target.BeamTopFlangeWeldType = BeamTopFlangeWeldType;
            target.BeamTopFlangeWeld = BeamTopFlangeWeld;
            target.BeamTopFlangeWeldD = BeamTopFlangeWeldD;
            target.BeamBottomFlangeWeldType = BeamBottomFlangeWeldType;
            target.BeamBottomFlangeWeld = BeamBottomFlangeWeld;
            target.BeamBottomFlangeWeldD = BeamBottomFlangeWeldD;
            target.WebShearWeld = WebShearWeld;
            target.WebShearWeldD = WebShearWeldD;
            target.HaunchFlangeWeldType = HaunchFlangeWeldType;
            target.HaunchFlangeWeld = HaunchFlangeWeld;
            target.HaunchFlangeWeldD = HaunchFlangeWeldD;
            target.HaunchToBeamWeld = HaunchToBeamWeld;
            target.HaunchToBeamWeldD = HaunchToBeamWeldD;
            target.Bolt = Bolt;
            target.BoltColumns = BoltColumns;
            target.SpaH2 = SpaH2;
            target.SpaH = SpaH;
            target.Lev = Lev;
            target.Leh = Leh;
            target.OuterTopBoltBeamFlangeDistance = OuterTopBoltBeamFlangeDistance;
            target.InnerTopBoltRow = InnerTopBoltRow;
            target.InnerTopBoltRowFlushed = InnerTopBoltRowFlushed;
            target.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance;
            target.InnerTopBoltSpaV = InnerTopBoltSpaV;
            target.InnerBottomBoltRow = InnerBottomBoltRow;
            target.InnerBottomBoltRowFlushed = InnerBottomBoltRowFlushed;
            target.InnerBottomBoltBeamFlangeDistance = InnerBottomBoltBeamFlangeDistance;
            target.InnerBottomBoltSpaV = InnerBottomBoltSpaV;
            target.OuterBottomBeamFlangeDistance = OuterBottomBeamFlangeDistance;
            target.InnerHaunchBoltRow = InnerHaunchBoltRow;
            target.InnerHaunchBoltRowFlushed = InnerHaunchBoltRowFlushed;
            target.InnerHaunchBoltBeamFlangeDistance = InnerHaunchBoltBeamFlangeDistance;
            target.InnerHaunchBoltSpaV = InnerHaunchBoltSpaV;
            target.OuterHaunchBoltBeamFlangeDistance = OuterHaunchBoltBeamFlangeDistance;
            target.IncludeInnerTopWebGussetPlate = IncludeInnerTopWebGussetPlate;
            target.InnerTopWebGussetPlateThickness = InnerTopWebGussetPlateThickness;
            target.InnerTopWebGussetPlatePosition = InnerTopWebGussetPlatePosition;
            target.InnerTopWebGussetPlateDistance = InnerTopWebGussetPlateDistance;
            target.IncludeInnerBottomWebGussetPlate = IncludeInnerBottomWebGussetPlate;
            target.InnerBottomWebGussetPlateThickness = InnerBottomWebGussetPlateThickness;
            target.InnerBottomWebGussetPlatePosition = InnerBottomWebGussetPlatePosition;
            target.InnerBottomWebGussetPlateDistance = InnerBottomWebGussetPlateDistance;

            CopySpreadsheetsTo(target);
        }

        /// <summary>
        /// Decides whether an input ID applies to the current configuration. EqualData, AcquireData
        /// and ObtainEditionVariableData all consult it, so an inactive ID is ignored when
        /// comparing, left unchanged when reading the joint, and reported as invalid for editing.
        /// IDs without a case fall through to the base class.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 8:
                    return IsApex;
                case 9:
                    // The stiffener options apply to every plate type except the one cast from 0,
                    // and the thickness (ID 10) also needs IncludeStiffener to be true.
                    return BEPlateType != 0;
                case 10:
                    return BEPlateType != 0 && IncludeStiffener;
                case 12:
                    return BeamType == MemberSectionType.Tapered;
                case 13:
                    return BeamType != MemberSectionType.Tapered;
                case 14:
                    return BeamType == MemberSectionType.Tapered;
                case 15:
                    return BeamType == MemberSectionType.Tapered;
                case 16:
                    return BeamType == MemberSectionType.Tapered;
                // IDs 18, 21, 30 and 33, the flange positions and haunch final depths, are never
                // active in this connection.
                case 18:
                    return false;
                case 19:
                    return BeamType == MemberSectionType.Haunched;
                case 20:
                    return BeamType == MemberSectionType.Haunched;
                case 21:
                    return false;
                case 22:
                    return BeamType == MemberSectionType.Haunched;
                case 23:
                    // The left beam group depends on IsApex first: with IsApex true, every ID from
                    // 23 to 34 returns false whatever LeftBeamType is.
                    return !IsApex;
                case 24:
                    return !IsApex && LeftBeamType == MemberSectionType.Tapered;
                case 25:
                    return !IsApex && LeftBeamType != MemberSectionType.Tapered;
                case 26:
                    return !IsApex && LeftBeamType == MemberSectionType.Tapered;
                case 27:
                    return !IsApex && LeftBeamType == MemberSectionType.Tapered;
                case 28:
                    return !IsApex && LeftBeamType == MemberSectionType.Tapered;
                case 29:
                    return !IsApex;
                case 30:
                    return false;
                case 31:
                    return !IsApex && LeftBeamType == MemberSectionType.Haunched;
                case 32:
                    return !IsApex && LeftBeamType == MemberSectionType.Haunched;
                case 33:
                    return false;
                case 34:
                    return !IsApex && LeftBeamType == MemberSectionType.Haunched;
                case 39:
                    // The slot direction only applies to the two slotted hole types tested here;
                    // with the default standard holes it is hidden.
                    return EndPlateBoltsBoltHT == HoleTypes.LongSlot || EndPlateBoltsBoltHT == HoleTypes.LSS;
                case 40:
                    // With the default plate type cast from 3 this returns false, so
                    // FlushExtensionDistance starts hidden.
                    return BEPlateType != ((ExtendedPlateConfiguration)3);
                case 42:
                    return BeamTopFlangeWeldType == WeldTypeDraw.Fillet;
                case 43:
                    return BeamTopFlangeWeldType == WeldTypeDraw.Fillet;
                case 45:
                    return BeamBottomFlangeWeldType == WeldTypeDraw.Fillet;
                case 46:
                    return BeamBottomFlangeWeldType == WeldTypeDraw.Fillet;
                case 49:
                    return BeamType == MemberSectionType.Haunched;
                case 50:
                    return BeamType == MemberSectionType.Haunched && HaunchFlangeWeldType == WeldTypeDraw.Fillet;
                case 51:
                    return BeamType == MemberSectionType.Haunched && HaunchFlangeWeldType == WeldTypeDraw.Fillet;
                case 52:
                    return BeamType == MemberSectionType.Haunched;
                case 53:
                    return BeamType == MemberSectionType.Haunched;
                case 56:
                    // The second horizontal spacing is only meaningful for a 4-column bolt
                    // pattern.
                    return BoltColumns == 4;
                case 60:
                    // The outer top bolt distance applies to plate types 1 and 3 only, the types
                    // this excludes being 0 and 2.
                    return BEPlateType != 0 && BEPlateType != ((ExtendedPlateConfiguration)2);
                case 61:
                    // Cases 61 and 62 are exact complements, so for any plate type exactly one of
                    // InnerTopBoltRow and InnerTopBoltRowFlushed is active.
                    return BEPlateType == (ExtendedPlateConfiguration)1 || BEPlateType == (ExtendedPlateConfiguration)3;
                case 62:
                    return BEPlateType != ((ExtendedPlateConfiguration)1) && BEPlateType != ((ExtendedPlateConfiguration)3);
                case 64:
                    // For plate type 0 the flushed count decides, so a flushed count of 2
                    // activates the spacing. For other types the row count decides, so a row count
                    // of 2 activates it; with the default row count of 1 it stays hidden.
                    return (BEPlateType == 0 && InnerTopBoltRowFlushed == 2) || (BEPlateType != 0 && InnerTopBoltRow > 1);
                case 65:
                    // The bottom bolt inputs (65 to 69) all require a right beam that is not
                    // haunched; for a haunched beam the haunch inputs (70 to 74) take their place.
                    return (BEPlateType == (ExtendedPlateConfiguration)2 || BEPlateType == (ExtendedPlateConfiguration)3) && BeamType != MemberSectionType.Haunched;
                case 66:
                    return BEPlateType != ((ExtendedPlateConfiguration)2) && BEPlateType != ((ExtendedPlateConfiguration)3) && BeamType != MemberSectionType.Haunched;
                case 67:
                    return BeamType != MemberSectionType.Haunched;
                case 68:
                    // This repeats the rule of case 64 with the bottom counts, plus the
                    // non-haunched condition.
                    return ((BEPlateType == 0 && InnerBottomBoltRowFlushed == 2) || (BEPlateType != 0 && InnerBottomBoltRow > 1)) && BeamType != MemberSectionType.Haunched;
                case 69:
                    return BEPlateType != 0 && BEPlateType != ((ExtendedPlateConfiguration)1) && BeamType != MemberSectionType.Haunched;
                case 70:
                    // For a haunched beam, plate types 2 and 3 use InnerHaunchBoltRow and the
                    // others InnerHaunchBoltRowFlushed, mirroring cases 65 and 66.
                    return BeamType == MemberSectionType.Haunched && (BEPlateType == (ExtendedPlateConfiguration)2 || BEPlateType == (ExtendedPlateConfiguration)3);
                case 71:
                    return BeamType == MemberSectionType.Haunched && (BEPlateType != (ExtendedPlateConfiguration)2 && BEPlateType != (ExtendedPlateConfiguration)3);
                case 72:
                    return BeamType == MemberSectionType.Haunched;
                case 73:
                    return BeamType == MemberSectionType.Haunched && InnerHaunchBoltRow > 1;
                case 74:
                    return BEPlateType != 0 && BEPlateType != ((ExtendedPlateConfiguration)1) && BeamType == MemberSectionType.Haunched;
                case 75:
                    // The top gusset inputs belong to plate types 0 and 2, and the bottom gusset
                    // inputs (79 to 82) to types 0 and 1.
                    return (BEPlateType == 0 || BEPlateType == (ExtendedPlateConfiguration)2) && InnerTopBoltRowFlushed == 2;
                case 76:
                    return (BEPlateType == 0 || BEPlateType == (ExtendedPlateConfiguration)2) && IncludeInnerTopWebGussetPlate && InnerTopBoltRowFlushed == 2;
                case 77:
                    return (BEPlateType == 0 || BEPlateType == (ExtendedPlateConfiguration)2) && IncludeInnerTopWebGussetPlate && InnerTopBoltRowFlushed == 2 && BeamType != MemberSectionType.Haunched;
                case 78:
                    return (BEPlateType == 0 || BEPlateType == (ExtendedPlateConfiguration)2) && IncludeInnerTopWebGussetPlate && BeamType != MemberSectionType.Haunched;
                case 79:
                    return (BEPlateType == 0 || BEPlateType == (ExtendedPlateConfiguration)1) && InnerBottomBoltRowFlushed == 2 && BeamType != MemberSectionType.Haunched;
                case 80:
                    return (BEPlateType == 0 || BEPlateType == (ExtendedPlateConfiguration)1) && IncludeInnerBottomWebGussetPlate && InnerBottomBoltRowFlushed == 2 && BeamType != MemberSectionType.Haunched;
                case 81:
                    return (BEPlateType == 0 || BEPlateType == (ExtendedPlateConfiguration)1) && IncludeInnerBottomWebGussetPlate && InnerBottomBoltRowFlushed == 2 && BeamType != MemberSectionType.Haunched;
                case 82:
                    return (BEPlateType == 0 || BEPlateType == (ExtendedPlateConfiguration)1) && IncludeInnerBottomWebGussetPlate && BeamType != MemberSectionType.Haunched;
            }

            // IDs with no case here, such as 1 to 7 and 55, take their activity from the base
            // class.
            return base.IsActive(ID);
        }

        /// <summary>
        /// Two splices are equal when every input active on this instance matches; activity is
        /// judged only from this instance's values, not from Other's, so inputs hidden here can
        /// differ freely. Any other connection type is never equal.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is MEPlateBeamSplice))
                return false;

            MEPlateBeamSplice other = Other as MEPlateBeamSplice;

            if (IsActive(2) && other.DesignCode != DesignCode)
                return false;

            if (IsActive(3) && other.FrameStability != FrameStability)
                return false;

            if (IsActive(4) && other.HoleDef != HoleDef)
                return false;

            if (IsActive(5) && other.SnugTightBolts != SnugTightBolts)
                return false;

            if (IsActive(6) && other.ShearedEdges != ShearedEdges)
                return false;

            if (IsActive(7) && other.IsApex != IsApex)
                return false;

            // The slope is a double and is compared within MathEx.ZERO rather than exactly.
            if (IsActive(8) && (Math.Abs(other.SlopeAngle - SlopeAngle) > MathEx.ZERO))
                return false;

            if (IsActive(9) && other.IncludeStiffener != IncludeStiffener)
                return false;

            if (IsActive(10) && other.StiffenerThickness != StiffenerThickness)
                return false;

            if (IsActive(11) && other.BeamType != BeamType)
                return false;

            // Names are compared ordinally ignoring case, so names that differ only in letter case
            // count as equal here, even though the database may resolve them separately.
            if (IsActive(12) && !other.BeamSectionTapered.Equals(BeamSectionTapered, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(13) && !other.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
                return false;

            // Quantities are compared with the Quantity inequality operator, while enums, flags
            // and integers are compared by value.
            if (IsActive(14) && other.BeamInitialDepth != BeamInitialDepth)
                return false;

            if (IsActive(15) && other.BeamFinalDepth != BeamFinalDepth)
                return false;

            if (IsActive(16) && other.BeamLength != BeamLength)
                return false;

            if (IsActive(17) && !other.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(18) && other.RightBeamFlangePosition != RightBeamFlangePosition)
                return false;

            if (IsActive(19) && !other.HaunchSection.Equals(HaunchSection, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(20) && other.HaunchInitialDepth != HaunchInitialDepth)
                return false;

            if (IsActive(21) && other.HaunchFinalDepth != HaunchFinalDepth)
                return false;

            if (IsActive(22) && other.HaunchLength != HaunchLength)
                return false;

            if (IsActive(23) && other.LeftBeamType != LeftBeamType)
                return false;

            if (IsActive(24) && !other.LeftBeamSectionTapered.Equals(LeftBeamSectionTapered, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(25) && !other.LeftBeamSection.Equals(LeftBeamSection, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(26) && other.LeftBeamInitialDepth != LeftBeamInitialDepth)
                return false;

            if (IsActive(27) && other.LeftBeamFinalDepth != LeftBeamFinalDepth)
                return false;

            if (IsActive(28) && other.LeftBeamLength != LeftBeamLength)
                return false;

            if (IsActive(29) && !other.LeftBeamMaterial.Equals(LeftBeamMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(30) && other.LeftBeamFlangePosition != LeftBeamFlangePosition)
                return false;

            if (IsActive(31) && !other.LeftHaunchSection.Equals(LeftHaunchSection, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(32) && other.LeftHaunchInitialDepth != LeftHaunchInitialDepth)
                return false;

            if (IsActive(33) && other.LeftHaunchFinalDepth != LeftHaunchFinalDepth)
                return false;

            if (IsActive(34) && other.LeftHaunchLength != LeftHaunchLength)
                return false;

            if (IsActive(35) && other.BEPlateType != BEPlateType)
                return false;

            if (IsActive(36) && other.Tp != Tp)
                return false;

            if (IsActive(37) && !other.EndplateMaterial.Equals(EndplateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(38) && other.EndPlateBoltsBoltHT != EndPlateBoltsBoltHT)
                return false;

            if (IsActive(39) && other.EndPlateBoltsBoltVertSlot != EndPlateBoltsBoltVertSlot)
                return false;

            if (IsActive(40) && other.FlushExtensionDistance != FlushExtensionDistance)
                return false;

            if (IsActive(41) && other.BeamTopFlangeWeldType != BeamTopFlangeWeldType)
                return false;

            if (IsActive(42) && !other.BeamTopFlangeWeld.Equals(BeamTopFlangeWeld, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(43) && other.BeamTopFlangeWeldD != BeamTopFlangeWeldD)
                return false;

            if (IsActive(44) && other.BeamBottomFlangeWeldType != BeamBottomFlangeWeldType)
                return false;

            if (IsActive(45) && !other.BeamBottomFlangeWeld.Equals(BeamBottomFlangeWeld, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(46) && other.BeamBottomFlangeWeldD != BeamBottomFlangeWeldD)
                return false;

            if (IsActive(47) && !other.WebShearWeld.Equals(WebShearWeld, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(48) && other.WebShearWeldD != WebShearWeldD)
                return false;

            if (IsActive(49) && other.HaunchFlangeWeldType != HaunchFlangeWeldType)
                return false;

            if (IsActive(50) && !other.HaunchFlangeWeld.Equals(HaunchFlangeWeld, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(51) && other.HaunchFlangeWeldD != HaunchFlangeWeldD)
                return false;

            if (IsActive(52) && !other.HaunchToBeamWeld.Equals(HaunchToBeamWeld, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(53) && other.HaunchToBeamWeldD != HaunchToBeamWeldD)
                return false;

            if (IsActive(54) && !other.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(55) && other.BoltColumns != BoltColumns)
                return false;

            if (IsActive(56) && other.SpaH2 != SpaH2)
                return false;

            if (IsActive(57) && other.SpaH != SpaH)
                return false;

            if (IsActive(58) && other.Lev != Lev)
                return false;

            if (IsActive(59) && other.Leh != Leh)
                return false;

            if (IsActive(60) && other.OuterTopBoltBeamFlangeDistance != OuterTopBoltBeamFlangeDistance)
                return false;

            if (IsActive(61) && other.InnerTopBoltRow != InnerTopBoltRow)
                return false;

            if (IsActive(62) && other.InnerTopBoltRowFlushed != InnerTopBoltRowFlushed)
                return false;

            if (IsActive(63) && other.InnerTopBoltBeamFlangeDistance != InnerTopBoltBeamFlangeDistance)
                return false;

            if (IsActive(64) && other.InnerTopBoltSpaV != InnerTopBoltSpaV)
                return false;

            if (IsActive(65) && other.InnerBottomBoltRow != InnerBottomBoltRow)
                return false;

            if (IsActive(66) && other.InnerBottomBoltRowFlushed != InnerBottomBoltRowFlushed)
                return false;

            if (IsActive(67) && other.InnerBottomBoltBeamFlangeDistance != InnerBottomBoltBeamFlangeDistance)
                return false;

            if (IsActive(68) && other.InnerBottomBoltSpaV != InnerBottomBoltSpaV)
                return false;

            if (IsActive(69) && other.OuterBottomBeamFlangeDistance != OuterBottomBeamFlangeDistance)
                return false;

            if (IsActive(70) && other.InnerHaunchBoltRow != InnerHaunchBoltRow)
                return false;

            if (IsActive(71) && other.InnerHaunchBoltRowFlushed != InnerHaunchBoltRowFlushed)
                return false;

            if (IsActive(72) && other.InnerHaunchBoltBeamFlangeDistance != InnerHaunchBoltBeamFlangeDistance)
                return false;

            if (IsActive(73) && other.InnerHaunchBoltSpaV != InnerHaunchBoltSpaV)
                return false;

            if (IsActive(74) && other.OuterHaunchBoltBeamFlangeDistance != OuterHaunchBoltBeamFlangeDistance)
                return false;

            if (IsActive(75) && other.IncludeInnerTopWebGussetPlate != IncludeInnerTopWebGussetPlate)
                return false;

            if (IsActive(76) && other.InnerTopWebGussetPlateThickness != InnerTopWebGussetPlateThickness)
                return false;

            if (IsActive(77) && other.InnerTopWebGussetPlatePosition != InnerTopWebGussetPlatePosition)
                return false;

            if (IsActive(78) && other.InnerTopWebGussetPlateDistance != InnerTopWebGussetPlateDistance)
                return false;

            if (IsActive(79) && other.IncludeInnerBottomWebGussetPlate != IncludeInnerBottomWebGussetPlate)
                return false;

            if (IsActive(80) && other.InnerBottomWebGussetPlateThickness != InnerBottomWebGussetPlateThickness)
                return false;

            if (IsActive(81) && other.InnerBottomWebGussetPlatePosition != InnerBottomWebGussetPlatePosition)
                return false;

            if (IsActive(82) && other.InnerBottomWebGussetPlateDistance != InnerBottomWebGussetPlateDistance)
                return false;

            // Reaching here means no active input differed.
            return true;
        }

        /// <summary>
        /// Pushes every input into the design joint and design parameters. Design parameters are
        /// optional and each write is guarded by a null check, but the joint is not, so Joint must
        /// be a BEPlateBeamSpliceJoint. Names are resolved through the database here, so a name
        /// that HasError reports with code 55 reaches the joint as a null object.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            BEPlateBeamSpliceJoint myModelJoint = Joint as BEPlateBeamSpliceJoint;
            DesignParametersAISC designParameters = DesignParameters as DesignParametersAISC;

            if (designParameters != null) designParameters.DesignCode = DesignCode;
            if (designParameters != null) designParameters.FrameStability = FrameStability;
            if (designParameters != null) designParameters.HoleDeformation = HoleDef;
            if (designParameters != null) designParameters.SnugTightBolts = SnugTightBolts;
            if (designParameters != null) designParameters.ShearedEdges = ShearedEdges;
            myModelJoint.IsApex = IsApex;
            myModelJoint.SlopeAngle = SlopeAngle;
            myModelJoint.IncludeStiffener = IncludeStiffener;
            myModelJoint.StiffenerThickness = StiffenerThickness.ToDouble();
            myModelJoint.BeamType = BeamType;
            // Every stored name is looked up again on each call, so a section, material, weld or
            // bolt changed in the database is picked up the next time this runs.
            myModelJoint.BeamSectionTapered = mDatabase.Sections[BeamSectionTapered];
            myModelJoint.BeamSection = mDatabase.Sections[BeamSection];
            myModelJoint.BeamInitialDepth = BeamInitialDepth.ToDouble();
            myModelJoint.BeamFinalDepth = BeamFinalDepth.ToDouble();
            myModelJoint.BeamLength = BeamLength.ToDouble();
            myModelJoint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            myModelJoint.RightBeamFlangePosition = RightBeamFlangePosition;
            myModelJoint.HaunchSection = mDatabase.Sections[HaunchSection];
            myModelJoint.HaunchInitialDepth = HaunchInitialDepth.ToDouble();
            myModelJoint.HaunchFinalDepth = HaunchFinalDepth.ToDouble();
            myModelJoint.HaunchLength = HaunchLength.ToDouble();
            myModelJoint.LeftBeamType = LeftBeamType;
            myModelJoint.LeftBeamSectionTapered = mDatabase.Sections[LeftBeamSectionTapered];
            myModelJoint.LeftBeamSection = mDatabase.Sections[LeftBeamSection];
            myModelJoint.LeftBeamInitialDepth = LeftBeamInitialDepth.ToDouble();
            myModelJoint.LeftBeamFinalDepth = LeftBeamFinalDepth.ToDouble();
            myModelJoint.LeftBeamLength = LeftBeamLength.ToDouble();
            myModelJoint.LeftBeamMaterial = mDatabase.Materials[LeftBeamMaterial];
            myModelJoint.LeftBeamFlangePosition = LeftBeamFlangePosition;
            myModelJoint.LeftHaunchSection = mDatabase.Sections[LeftHaunchSection];
            myModelJoint.LeftHaunchInitialDepth = LeftHaunchInitialDepth.ToDouble();
            myModelJoint.LeftHaunchFinalDepth = LeftHaunchFinalDepth.ToDouble();
            myModelJoint.LeftHaunchLength = LeftHaunchLength.ToDouble();
            myModelJoint.BEPlateType = BEPlateType;
            myModelJoint.PlateThickness = Tp.ToDouble();
            myModelJoint.Material = mDatabase.Materials[EndplateMaterial];
            myModelJoint.PlateHoleType = EndPlateBoltsBoltHT;
            myModelJoint.PlateVertSlot = EndPlateBoltsBoltVertSlot;
            myModelJoint.FlushExtensionDistance = FlushExtensionDistance.ToDouble();
            myModelJoint.BeamTopFlangeWeldType = BeamTopFlangeWeldType;
            myModelJoint.BeamTopFlangeWeld = mDatabase.Welds[BeamTopFlangeWeld];
            myModelJoint.BeamTopFlangeWeldD = BeamTopFlangeWeldD;
            myModelJoint.BeamBottomFlangeWeldType = BeamBottomFlangeWeldType;
            myModelJoint.BeamBottomFlangeWeld = mDatabase.Welds[BeamBottomFlangeWeld];
            myModelJoint.BeamBottomFlangeWeldD = BeamBottomFlangeWeldD;
            // The property names differ from the joint's here: WebShearWeld feeds BeamWebWeld,
            // Bolt feeds BoltsSupport, SpaH and SpaH2 feed the Support spacings, and Lev and Leh
            // feed the PlateLeV and PlateLeH edge distances. AcquireData reads the same joint
            // members back.
            myModelJoint.BeamWebWeld = mDatabase.Welds[WebShearWeld];
            myModelJoint.BeamWebWeldD = WebShearWeldD;
            myModelJoint.HaunchFlangeWeldType = HaunchFlangeWeldType;
            myModelJoint.HaunchFlangeWeld = mDatabase.Welds[HaunchFlangeWeld];
            myModelJoint.HaunchFlangeWeldD = HaunchFlangeWeldD;
            myModelJoint.HaunchToBeamWeld = mDatabase.Welds[HaunchToBeamWeld];
            myModelJoint.HaunchToBeamWeldD = HaunchToBeamWeldD;
            myModelJoint.BoltsSupport = mDatabase.Bolts[Bolt];
            myModelJoint.BoltColumns = BoltColumns;
            myModelJoint.SupportSpaH2 = SpaH2.ToDouble();
            myModelJoint.SupportSpaH = SpaH.ToDouble();
            myModelJoint.PlateLeV = Lev.ToDouble();
            myModelJoint.PlateLeH = Leh.ToDouble();
            myModelJoint.OuterTopBoltBeamFlangeDistance = OuterTopBoltBeamFlangeDistance.ToDouble();
            myModelJoint.InnerTopBoltRow = InnerTopBoltRow;
            myModelJoint.InnerTopBoltRowFlushed = InnerTopBoltRowFlushed;
            myModelJoint.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance.ToDouble();
            myModelJoint.InnerTopBoltSpaV = InnerTopBoltSpaV.ToDouble();
            myModelJoint.InnerBottomBoltRow = InnerBottomBoltRow;
            myModelJoint.InnerBottomBoltRowFlushed = InnerBottomBoltRowFlushed;
            myModelJoint.InnerBottomBoltBeamFlangeDistance = InnerBottomBoltBeamFlangeDistance.ToDouble();
            myModelJoint.InnerBottomBoltSpaV = InnerBottomBoltSpaV.ToDouble();
            myModelJoint.OuterBottomBeamFlangeDistance = OuterBottomBeamFlangeDistance.ToDouble();
            myModelJoint.InnerHaunchBoltRow = InnerHaunchBoltRow;
            myModelJoint.InnerHaunchBoltRowFlushed = InnerHaunchBoltRowFlushed;
            myModelJoint.InnerHaunchBoltBeamFlangeDistance = InnerHaunchBoltBeamFlangeDistance.ToDouble();
            myModelJoint.InnerHaunchBoltSpaV = InnerHaunchBoltSpaV.ToDouble();
            myModelJoint.OuterHaunchBoltBeamFlangeDistance = OuterHaunchBoltBeamFlangeDistance.ToDouble();
            myModelJoint.IncludeInnerTopWebGussetPlate = IncludeInnerTopWebGussetPlate;
            myModelJoint.InnerTopWebGussetPlateThickness = InnerTopWebGussetPlateThickness.ToDouble();
            myModelJoint.InnerTopWebGussetPlatePosition = InnerTopWebGussetPlatePosition;
            myModelJoint.InnerTopWebGussetPlateDistance = InnerTopWebGussetPlateDistance.ToDouble();
            myModelJoint.IncludeInnerBottomWebGussetPlate = IncludeInnerBottomWebGussetPlate;
            myModelJoint.InnerBottomWebGussetPlateThickness = InnerBottomWebGussetPlateThickness.ToDouble();
            myModelJoint.InnerBottomWebGussetPlatePosition = InnerBottomWebGussetPlatePosition;
            myModelJoint.InnerBottomWebGussetPlateDistance = InnerBottomWebGussetPlateDistance.ToDouble();
            // The plate behaviour is always the Design Guide 16 one the AISC splice design takes. The
            // bottom flush distance is always the same value as FlushExtensionDistance, so the user
            // has no separate input for either.
            myModelJoint.PlateBehaviour = MEPConnectionDesignType.AISC_DG16;
            myModelJoint.BottomFlushExtensionDistance = FlushExtensionDistance.ToDouble();
            // UpdateData runs only after every field, including the fixed behaviour and the bottom
            // flush distance, has been set.
            myModelJoint.UpdateData();
        }

        /// <summary>
        /// Reads the joint's values back into the inputs, but only for IDs IsActive enables at the
        /// moment each line runs, so the order of the lines matters. IsApex, BeamType,
        /// LeftBeamType, BEPlateType, the hole type, the weld types, the row counts and the gusset
        /// flags are each read before the inputs whose activity depends on them. Moving a line
        /// above its controlling value would test activity against the old value.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            BEPlateBeamSpliceJoint data = Joint as BEPlateBeamSpliceJoint;

            if (IsActive(7))
                IsApex = data.IsApex;
            if (IsActive(8))
                SlopeAngle = data.SlopeAngle;
            if (IsActive(9))
                IncludeStiffener = data.IncludeStiffener;
            // Each length is rebuilt with Quantity.FromSample, passing the current quantity as the
            // sample argument along with the joint's double.
            if (IsActive(10))
                StiffenerThickness = Quantity.FromSample(data.StiffenerThickness, StiffenerThickness);
            if (IsActive(11))
                BeamType = data.BeamType;
            // Object-valued members are only copied when the joint holds a non-null object, so a
            // missing section, material, weld or bolt leaves the stored name unchanged rather than
            // clearing it.
            if (IsActive(12) && data.BeamSectionTapered != null)
                BeamSectionTapered = data.BeamSectionTapered.Name;
            if (IsActive(13) && data.BeamSection != null)
                BeamSection = data.BeamSection.Name;
            if (IsActive(14))
                BeamInitialDepth = Quantity.FromSample(data.BeamInitialDepth, BeamInitialDepth);
            if (IsActive(15))
                BeamFinalDepth = Quantity.FromSample(data.BeamFinalDepth, BeamFinalDepth);
            if (IsActive(16))
                BeamLength = Quantity.FromSample(data.BeamLength, BeamLength);
            if (IsActive(17) && data.BeamMaterial != null)
                BeamPlateMaterial = data.BeamMaterial.Name;
            if (IsActive(18))
                RightBeamFlangePosition = data.RightBeamFlangePosition;
            if (IsActive(19) && data.HaunchSection != null)
                HaunchSection = data.HaunchSection.Name;
            if (IsActive(20))
                HaunchInitialDepth = Quantity.FromSample(data.HaunchInitialDepth, HaunchInitialDepth);
            if (IsActive(21))
                HaunchFinalDepth = Quantity.FromSample(data.HaunchFinalDepth, HaunchFinalDepth);
            if (IsActive(22))
                HaunchLength = Quantity.FromSample(data.HaunchLength, HaunchLength);
            if (IsActive(23))
                LeftBeamType = data.LeftBeamType;
            if (IsActive(24) && data.LeftBeamSectionTapered != null)
                LeftBeamSectionTapered = data.LeftBeamSectionTapered.Name;
            if (IsActive(25) && data.LeftBeamSection != null)
                LeftBeamSection = data.LeftBeamSection.Name;
            if (IsActive(26))
                LeftBeamInitialDepth = Quantity.FromSample(data.LeftBeamInitialDepth, LeftBeamInitialDepth);
            if (IsActive(27))
                LeftBeamFinalDepth = Quantity.FromSample(data.LeftBeamFinalDepth, LeftBeamFinalDepth);
            if (IsActive(28))
                LeftBeamLength = Quantity.FromSample(data.LeftBeamLength, LeftBeamLength);
            if (IsActive(29) && data.LeftBeamMaterial != null)
                LeftBeamMaterial = data.LeftBeamMaterial.Name;
            if (IsActive(30))
                LeftBeamFlangePosition = data.LeftBeamFlangePosition;
            if (IsActive(31) && data.LeftHaunchSection != null)
                LeftHaunchSection = data.LeftHaunchSection.Name;
            if (IsActive(32))
                LeftHaunchInitialDepth = Quantity.FromSample(data.LeftHaunchInitialDepth, LeftHaunchInitialDepth);
            if (IsActive(33))
                LeftHaunchFinalDepth = Quantity.FromSample(data.LeftHaunchFinalDepth, LeftHaunchFinalDepth);
            if (IsActive(34))
                LeftHaunchLength = Quantity.FromSample(data.LeftHaunchLength, LeftHaunchLength);
            // The plate type is read here, before the flush distance (40) and the bolt and gusset
            // inputs (60 to 82), whose activity depends on it.
            if (IsActive(35))
                BEPlateType = data.BEPlateType;
            if (IsActive(36))
                Tp = Quantity.FromSample(data.PlateThickness, Tp);
            if (IsActive(37) && data.Material != null)
                EndplateMaterial = data.Material.Name;
            if (IsActive(38))
                EndPlateBoltsBoltHT = data.PlateHoleType;
            if (IsActive(39))
                EndPlateBoltsBoltVertSlot = data.PlateVertSlot;
            if (IsActive(40))
                FlushExtensionDistance = Quantity.FromSample(data.FlushExtensionDistance, FlushExtensionDistance);
            if (IsActive(41))
                BeamTopFlangeWeldType = data.BeamTopFlangeWeldType;
            if (IsActive(42) && data.BeamTopFlangeWeld != null)
                BeamTopFlangeWeld = data.BeamTopFlangeWeld.Name;
            if (IsActive(43))
                BeamTopFlangeWeldD = data.BeamTopFlangeWeldD;
            if (IsActive(44))
                BeamBottomFlangeWeldType = data.BeamBottomFlangeWeldType;
            if (IsActive(45) && data.BeamBottomFlangeWeld != null)
                BeamBottomFlangeWeld = data.BeamBottomFlangeWeld.Name;
            if (IsActive(46))
                BeamBottomFlangeWeldD = data.BeamBottomFlangeWeldD;
            if (IsActive(47) && data.BeamWebWeld != null)
                WebShearWeld = data.BeamWebWeld.Name;
            if (IsActive(48))
                WebShearWeldD = data.BeamWebWeldD;
            if (IsActive(49))
                HaunchFlangeWeldType = data.HaunchFlangeWeldType;
            if (IsActive(50) && data.HaunchFlangeWeld != null)
                HaunchFlangeWeld = data.HaunchFlangeWeld.Name;
            if (IsActive(51))
                HaunchFlangeWeldD = data.HaunchFlangeWeldD;
            if (IsActive(52) && data.HaunchToBeamWeld != null)
                HaunchToBeamWeld = data.HaunchToBeamWeld.Name;
            if (IsActive(53))
                HaunchToBeamWeldD = data.HaunchToBeamWeldD;
            if (IsActive(54) && data.BoltsSupport != null)
                Bolt = data.BoltsSupport.Name;
            if (IsActive(55))
                BoltColumns = data.BoltColumns;
            if (IsActive(56))
                SpaH2 = Quantity.FromSample(data.SupportSpaH2, SpaH2);
            if (IsActive(57))
                SpaH = Quantity.FromSample(data.SupportSpaH, SpaH);
            if (IsActive(58))
                Lev = Quantity.FromSample(data.PlateLeV, Lev);
            if (IsActive(59))
                Leh = Quantity.FromSample(data.PlateLeH, Leh);
            if (IsActive(60))
                OuterTopBoltBeamFlangeDistance = Quantity.FromSample(data.OuterTopBoltBeamFlangeDistance, OuterTopBoltBeamFlangeDistance);
            if (IsActive(61))
                InnerTopBoltRow = data.InnerTopBoltRow;
            if (IsActive(62))
                InnerTopBoltRowFlushed = data.InnerTopBoltRowFlushed;
            if (IsActive(63))
                InnerTopBoltBeamFlangeDistance = Quantity.FromSample(data.InnerTopBoltBeamFlangeDistance, InnerTopBoltBeamFlangeDistance);
            if (IsActive(64))
                InnerTopBoltSpaV = Quantity.FromSample(data.InnerTopBoltSpaV, InnerTopBoltSpaV);
            if (IsActive(65))
                InnerBottomBoltRow = data.InnerBottomBoltRow;
            if (IsActive(66))
                InnerBottomBoltRowFlushed = data.InnerBottomBoltRowFlushed;
            if (IsActive(67))
                InnerBottomBoltBeamFlangeDistance = Quantity.FromSample(data.InnerBottomBoltBeamFlangeDistance, InnerBottomBoltBeamFlangeDistance);
            if (IsActive(68))
                InnerBottomBoltSpaV = Quantity.FromSample(data.InnerBottomBoltSpaV, InnerBottomBoltSpaV);
            if (IsActive(69))
                OuterBottomBeamFlangeDistance = Quantity.FromSample(data.OuterBottomBeamFlangeDistance, OuterBottomBeamFlangeDistance);
            if (IsActive(70))
                InnerHaunchBoltRow = data.InnerHaunchBoltRow;
            if (IsActive(71))
                InnerHaunchBoltRowFlushed = data.InnerHaunchBoltRowFlushed;
            if (IsActive(72))
                InnerHaunchBoltBeamFlangeDistance = Quantity.FromSample(data.InnerHaunchBoltBeamFlangeDistance, InnerHaunchBoltBeamFlangeDistance);
            if (IsActive(73))
                InnerHaunchBoltSpaV = Quantity.FromSample(data.InnerHaunchBoltSpaV, InnerHaunchBoltSpaV);
            if (IsActive(74))
                OuterHaunchBoltBeamFlangeDistance = Quantity.FromSample(data.OuterHaunchBoltBeamFlangeDistance, OuterHaunchBoltBeamFlangeDistance);
            // The gusset include flags are read before their thickness, position and distance so
            // that those lines see the flag just taken from the joint.
            if (IsActive(75))
                IncludeInnerTopWebGussetPlate = data.IncludeInnerTopWebGussetPlate;
            if (IsActive(76))
                InnerTopWebGussetPlateThickness = Quantity.FromSample(data.InnerTopWebGussetPlateThickness, InnerTopWebGussetPlateThickness);
            if (IsActive(77))
                InnerTopWebGussetPlatePosition = data.InnerTopWebGussetPlatePosition;
            if (IsActive(78))
                InnerTopWebGussetPlateDistance = Quantity.FromSample(data.InnerTopWebGussetPlateDistance, InnerTopWebGussetPlateDistance);
            if (IsActive(79))
                IncludeInnerBottomWebGussetPlate = data.IncludeInnerBottomWebGussetPlate;
            if (IsActive(80))
                InnerBottomWebGussetPlateThickness = Quantity.FromSample(data.InnerBottomWebGussetPlateThickness, InnerBottomWebGussetPlateThickness);
            if (IsActive(81))
                InnerBottomWebGussetPlatePosition = data.InnerBottomWebGussetPlatePosition;
            if (IsActive(82))
                InnerBottomWebGussetPlateDistance = Quantity.FromSample(data.InnerBottomWebGussetPlateDistance, InnerBottomWebGussetPlateDistance);
        }

        /// <summary>
        /// Restores the defaults by running the same routine the constructor uses; that routine
        /// calls the base reset first and does not recreate or clear Loads.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes the base state, then the load data under "Loads", then every input under a key
        /// equal to its property name. Load reads the same keys, so renaming a key here without the
        /// same change in Load breaks reading of files saved before and after the change.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);

            Loads.SaveToRepository("Loads", Data);

            // Enums are stored as their int values, so reordering or renumbering an enum changes
            // how existing files are read.
            Data.Write("DesignCode", (int)DesignCode);
            Data.Write("FrameStability", FrameStability);
            Data.Write("HoleDef", HoleDef);
            Data.Write("SnugTightBolts", SnugTightBolts);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("IsApex", IsApex);
            Data.Write("SlopeAngle", (double)SlopeAngle);
            Data.Write("IncludeStiffener", IncludeStiffener);
            // Quantities go through QuantityRepositoryTools rather than Data.Write, and Load reads
            // them back the same way.
            QuantityRepositoryTools.Write(Data, "StiffenerThickness", StiffenerThickness);
            Data.Write("BeamType", (int)BeamType);
            Data.Write("BeamSectionTapered", BeamSectionTapered);
            Data.Write("BeamSection", BeamSection);
            QuantityRepositoryTools.Write(Data, "BeamInitialDepth", BeamInitialDepth);
            QuantityRepositoryTools.Write(Data, "BeamFinalDepth", BeamFinalDepth);
            QuantityRepositoryTools.Write(Data, "BeamLength", BeamLength);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("RightBeamFlangePosition", (int)RightBeamFlangePosition);
            Data.Write("HaunchSection", HaunchSection);
            QuantityRepositoryTools.Write(Data, "HaunchInitialDepth", HaunchInitialDepth);
            QuantityRepositoryTools.Write(Data, "HaunchFinalDepth", HaunchFinalDepth);
            QuantityRepositoryTools.Write(Data, "HaunchLength", HaunchLength);
            Data.Write("LeftBeamType", (int)LeftBeamType);
            Data.Write("LeftBeamSectionTapered", LeftBeamSectionTapered);
            Data.Write("LeftBeamSection", LeftBeamSection);
            QuantityRepositoryTools.Write(Data, "LeftBeamInitialDepth", LeftBeamInitialDepth);
            QuantityRepositoryTools.Write(Data, "LeftBeamFinalDepth", LeftBeamFinalDepth);
            QuantityRepositoryTools.Write(Data, "LeftBeamLength", LeftBeamLength);
            Data.Write("LeftBeamMaterial", LeftBeamMaterial);
            Data.Write("LeftBeamFlangePosition", (int)LeftBeamFlangePosition);
            Data.Write("LeftHaunchSection", LeftHaunchSection);
            QuantityRepositoryTools.Write(Data, "LeftHaunchInitialDepth", LeftHaunchInitialDepth);
            QuantityRepositoryTools.Write(Data, "LeftHaunchFinalDepth", LeftHaunchFinalDepth);
            QuantityRepositoryTools.Write(Data, "LeftHaunchLength", LeftHaunchLength);
            Data.Write("BEPlateType", (int)BEPlateType);
            QuantityRepositoryTools.Write(Data, "Tp", Tp);
            Data.Write("EndplateMaterial", EndplateMaterial);
            Data.Write("EndPlateBoltsBoltHT", (int)EndPlateBoltsBoltHT);
            Data.Write("EndPlateBoltsBoltVertSlot", (int)EndPlateBoltsBoltVertSlot);
            QuantityRepositoryTools.Write(Data, "FlushExtensionDistance", FlushExtensionDistance);
            Data.Write("BeamTopFlangeWeldType", (int)BeamTopFlangeWeldType);
            Data.Write("BeamTopFlangeWeld", BeamTopFlangeWeld);
            Data.Write("BeamTopFlangeWeldD", BeamTopFlangeWeldD);
            Data.Write("BeamBottomFlangeWeldType", (int)BeamBottomFlangeWeldType);
            Data.Write("BeamBottomFlangeWeld", BeamBottomFlangeWeld);
            Data.Write("BeamBottomFlangeWeldD", BeamBottomFlangeWeldD);
            Data.Write("WebShearWeld", WebShearWeld);
            Data.Write("WebShearWeldD", WebShearWeldD);
            Data.Write("HaunchFlangeWeldType", (int)HaunchFlangeWeldType);
            Data.Write("HaunchFlangeWeld", HaunchFlangeWeld);
            Data.Write("HaunchFlangeWeldD", HaunchFlangeWeldD);
            Data.Write("HaunchToBeamWeld", HaunchToBeamWeld);
            Data.Write("HaunchToBeamWeldD", HaunchToBeamWeldD);
            Data.Write("Bolt", Bolt);
            Data.Write("BoltColumns", BoltColumns);
            QuantityRepositoryTools.Write(Data, "SpaH2", SpaH2);
            QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
            QuantityRepositoryTools.Write(Data, "Lev", Lev);
            QuantityRepositoryTools.Write(Data, "Leh", Leh);
            QuantityRepositoryTools.Write(Data, "OuterTopBoltBeamFlangeDistance", OuterTopBoltBeamFlangeDistance);
            Data.Write("InnerTopBoltRow", InnerTopBoltRow);
            Data.Write("InnerTopBoltRowFlushed", InnerTopBoltRowFlushed);
            QuantityRepositoryTools.Write(Data, "InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
            QuantityRepositoryTools.Write(Data, "InnerTopBoltSpaV", InnerTopBoltSpaV);
            Data.Write("InnerBottomBoltRow", InnerBottomBoltRow);
            Data.Write("InnerBottomBoltRowFlushed", InnerBottomBoltRowFlushed);
            QuantityRepositoryTools.Write(Data, "InnerBottomBoltBeamFlangeDistance", InnerBottomBoltBeamFlangeDistance);
            QuantityRepositoryTools.Write(Data, "InnerBottomBoltSpaV", InnerBottomBoltSpaV);
            QuantityRepositoryTools.Write(Data, "OuterBottomBeamFlangeDistance", OuterBottomBeamFlangeDistance);
            Data.Write("InnerHaunchBoltRow", InnerHaunchBoltRow);
            Data.Write("InnerHaunchBoltRowFlushed", InnerHaunchBoltRowFlushed);
            QuantityRepositoryTools.Write(Data, "InnerHaunchBoltBeamFlangeDistance", InnerHaunchBoltBeamFlangeDistance);
            QuantityRepositoryTools.Write(Data, "InnerHaunchBoltSpaV", InnerHaunchBoltSpaV);
            QuantityRepositoryTools.Write(Data, "OuterHaunchBoltBeamFlangeDistance", OuterHaunchBoltBeamFlangeDistance);
            Data.Write("IncludeInnerTopWebGussetPlate", IncludeInnerTopWebGussetPlate);
            QuantityRepositoryTools.Write(Data, "InnerTopWebGussetPlateThickness", InnerTopWebGussetPlateThickness);
            Data.Write("InnerTopWebGussetPlatePosition", (int)InnerTopWebGussetPlatePosition);
            QuantityRepositoryTools.Write(Data, "InnerTopWebGussetPlateDistance", InnerTopWebGussetPlateDistance);
            Data.Write("IncludeInnerBottomWebGussetPlate", IncludeInnerBottomWebGussetPlate);
            QuantityRepositoryTools.Write(Data, "InnerBottomWebGussetPlateThickness", InnerBottomWebGussetPlateThickness);
            Data.Write("InnerBottomWebGussetPlatePosition", (int)InnerBottomWebGussetPlatePosition);
            QuantityRepositoryTools.Write(Data, "InnerBottomWebGussetPlateDistance", InnerBottomWebGussetPlateDistance);
        }

        /// <summary>
        /// Reads the base state, the load data and then every input in the same order and under the
        /// same keys as Save. Each read passes the current value as its second argument, so when
        /// Load follows construction, a value the file does not hold stays at its constructor
        /// default.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);

            Loads.ReadFromRepository(Data, "Loads");

            // Enum values come back as ints and are cast without range checks, so an unknown
            // stored number becomes an enum value outside the declared members.
            DesignCode = (AISCDesignCode)Data.Read("DesignCode", (int)DesignCode);
            FrameStability = Data.Read("FrameStability", FrameStability);
            HoleDef = Data.Read("HoleDef", HoleDef);
            SnugTightBolts = Data.Read("SnugTightBolts", SnugTightBolts);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            IsApex = Data.Read("IsApex", IsApex);
            SlopeAngle = (double)Data.Read("SlopeAngle", (double)SlopeAngle);
            IncludeStiffener = Data.Read("IncludeStiffener", IncludeStiffener);
            StiffenerThickness = QuantityRepositoryTools.Read(Data, "StiffenerThickness", StiffenerThickness);
            BeamType = (MemberSectionType)Data.Read("BeamType", (int)BeamType);
            BeamSectionTapered = Data.Read("BeamSectionTapered", BeamSectionTapered);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamInitialDepth = QuantityRepositoryTools.Read(Data, "BeamInitialDepth", BeamInitialDepth);
            BeamFinalDepth = QuantityRepositoryTools.Read(Data, "BeamFinalDepth", BeamFinalDepth);
            BeamLength = QuantityRepositoryTools.Read(Data, "BeamLength", BeamLength);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            RightBeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("RightBeamFlangePosition", (int)RightBeamFlangePosition);
            HaunchSection = Data.Read("HaunchSection", HaunchSection);
            HaunchInitialDepth = QuantityRepositoryTools.Read(Data, "HaunchInitialDepth", HaunchInitialDepth);
            HaunchFinalDepth = QuantityRepositoryTools.Read(Data, "HaunchFinalDepth", HaunchFinalDepth);
            HaunchLength = QuantityRepositoryTools.Read(Data, "HaunchLength", HaunchLength);
            LeftBeamType = (MemberSectionType)Data.Read("LeftBeamType", (int)LeftBeamType);
            LeftBeamSectionTapered = Data.Read("LeftBeamSectionTapered", LeftBeamSectionTapered);
            LeftBeamSection = Data.Read("LeftBeamSection", LeftBeamSection);
            LeftBeamInitialDepth = QuantityRepositoryTools.Read(Data, "LeftBeamInitialDepth", LeftBeamInitialDepth);
            LeftBeamFinalDepth = QuantityRepositoryTools.Read(Data, "LeftBeamFinalDepth", LeftBeamFinalDepth);
            LeftBeamLength = QuantityRepositoryTools.Read(Data, "LeftBeamLength", LeftBeamLength);
            LeftBeamMaterial = Data.Read("LeftBeamMaterial", LeftBeamMaterial);
            LeftBeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("LeftBeamFlangePosition", (int)LeftBeamFlangePosition);
            LeftHaunchSection = Data.Read("LeftHaunchSection", LeftHaunchSection);
            LeftHaunchInitialDepth = QuantityRepositoryTools.Read(Data, "LeftHaunchInitialDepth", LeftHaunchInitialDepth);
            LeftHaunchFinalDepth = QuantityRepositoryTools.Read(Data, "LeftHaunchFinalDepth", LeftHaunchFinalDepth);
            LeftHaunchLength = QuantityRepositoryTools.Read(Data, "LeftHaunchLength", LeftHaunchLength);
            BEPlateType = (ExtendedPlateConfiguration)Data.Read("BEPlateType", (int)BEPlateType);
            Tp = QuantityRepositoryTools.Read(Data, "Tp", Tp);
            EndplateMaterial = Data.Read("EndplateMaterial", EndplateMaterial);
            EndPlateBoltsBoltHT = (HoleTypes)Data.Read("EndPlateBoltsBoltHT", (int)EndPlateBoltsBoltHT);
            EndPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltsBoltVertSlot", (int)EndPlateBoltsBoltVertSlot);
            FlushExtensionDistance = QuantityRepositoryTools.Read(Data, "FlushExtensionDistance", FlushExtensionDistance);
            BeamTopFlangeWeldType = (WeldTypeDraw)Data.Read("BeamTopFlangeWeldType", (int)BeamTopFlangeWeldType);
            BeamTopFlangeWeld = Data.Read("BeamTopFlangeWeld", BeamTopFlangeWeld);
            BeamTopFlangeWeldD = Data.Read("BeamTopFlangeWeldD", BeamTopFlangeWeldD);
            BeamBottomFlangeWeldType = (WeldTypeDraw)Data.Read("BeamBottomFlangeWeldType", (int)BeamBottomFlangeWeldType);
            BeamBottomFlangeWeld = Data.Read("BeamBottomFlangeWeld", BeamBottomFlangeWeld);
            BeamBottomFlangeWeldD = Data.Read("BeamBottomFlangeWeldD", BeamBottomFlangeWeldD);
            WebShearWeld = Data.Read("WebShearWeld", WebShearWeld);
            WebShearWeldD = Data.Read("WebShearWeldD", WebShearWeldD);
            HaunchFlangeWeldType = (WeldTypeDraw)Data.Read("HaunchFlangeWeldType", (int)HaunchFlangeWeldType);
            HaunchFlangeWeld = Data.Read("HaunchFlangeWeld", HaunchFlangeWeld);
            HaunchFlangeWeldD = Data.Read("HaunchFlangeWeldD", HaunchFlangeWeldD);
            HaunchToBeamWeld = Data.Read("HaunchToBeamWeld", HaunchToBeamWeld);
            HaunchToBeamWeldD = Data.Read("HaunchToBeamWeldD", HaunchToBeamWeldD);
            Bolt = Data.Read("Bolt", Bolt);
            BoltColumns = Data.Read("BoltColumns", BoltColumns);
            SpaH2 = QuantityRepositoryTools.Read(Data, "SpaH2", SpaH2);
            SpaH = QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
            Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
            Leh = QuantityRepositoryTools.Read(Data, "Leh", Leh);
            OuterTopBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "OuterTopBoltBeamFlangeDistance", OuterTopBoltBeamFlangeDistance);
            InnerTopBoltRow = Data.Read("InnerTopBoltRow", InnerTopBoltRow);
            InnerTopBoltRowFlushed = Data.Read("InnerTopBoltRowFlushed", InnerTopBoltRowFlushed);
            InnerTopBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
            InnerTopBoltSpaV = QuantityRepositoryTools.Read(Data, "InnerTopBoltSpaV", InnerTopBoltSpaV);
            InnerBottomBoltRow = Data.Read("InnerBottomBoltRow", InnerBottomBoltRow);
            InnerBottomBoltRowFlushed = Data.Read("InnerBottomBoltRowFlushed", InnerBottomBoltRowFlushed);
            InnerBottomBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "InnerBottomBoltBeamFlangeDistance", InnerBottomBoltBeamFlangeDistance);
            InnerBottomBoltSpaV = QuantityRepositoryTools.Read(Data, "InnerBottomBoltSpaV", InnerBottomBoltSpaV);
            OuterBottomBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "OuterBottomBeamFlangeDistance", OuterBottomBeamFlangeDistance);
            InnerHaunchBoltRow = Data.Read("InnerHaunchBoltRow", InnerHaunchBoltRow);
            InnerHaunchBoltRowFlushed = Data.Read("InnerHaunchBoltRowFlushed", InnerHaunchBoltRowFlushed);
            InnerHaunchBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "InnerHaunchBoltBeamFlangeDistance", InnerHaunchBoltBeamFlangeDistance);
            InnerHaunchBoltSpaV = QuantityRepositoryTools.Read(Data, "InnerHaunchBoltSpaV", InnerHaunchBoltSpaV);
            OuterHaunchBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "OuterHaunchBoltBeamFlangeDistance", OuterHaunchBoltBeamFlangeDistance);
            IncludeInnerTopWebGussetPlate = Data.Read("IncludeInnerTopWebGussetPlate", IncludeInnerTopWebGussetPlate);
            InnerTopWebGussetPlateThickness = QuantityRepositoryTools.Read(Data, "InnerTopWebGussetPlateThickness", InnerTopWebGussetPlateThickness);
            InnerTopWebGussetPlatePosition = (MEPBeamWebGussetPosition)Data.Read("InnerTopWebGussetPlatePosition", (int)InnerTopWebGussetPlatePosition);
            InnerTopWebGussetPlateDistance = QuantityRepositoryTools.Read(Data, "InnerTopWebGussetPlateDistance", InnerTopWebGussetPlateDistance);
            IncludeInnerBottomWebGussetPlate = Data.Read("IncludeInnerBottomWebGussetPlate", IncludeInnerBottomWebGussetPlate);
            InnerBottomWebGussetPlateThickness = QuantityRepositoryTools.Read(Data, "InnerBottomWebGussetPlateThickness", InnerBottomWebGussetPlateThickness);
            InnerBottomWebGussetPlatePosition = (MEPBeamWebGussetPosition)Data.Read("InnerBottomWebGussetPlatePosition", (int)InnerBottomWebGussetPlatePosition);
            InnerBottomWebGussetPlateDistance = QuantityRepositoryTools.Read(Data, "InnerBottomWebGussetPlateDistance", InnerBottomWebGussetPlateDistance);
        }

        /// <summary>
        /// Returns the value to show in the editable label identified by Location and VariableName,
        /// formatted for display. Location 2 covers the right beam, 1 the left beam and 0 the
        /// plate, welds and bolts. A known label whose input is inactive falls through to an
        /// invalid result, while an unknown label or location throws ArgumentException.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            switch (Location)
            {
                case 2:
                    // Label codes 13, 109, 15, 16, 105, 101 and 104 mean the same fields at
                    // locations 2 and 1, mapped to the right beam IDs here and the left beam IDs
                    // under location 1.
                    switch (VariableName)
                    {
                        case 13:
                            {
                                if (IsActive(8))
                                    return new EditionVariableData(8, SlopeAngle.ToSmartString(DataType.Angle), null, null);
                                break;
                            }

                        case 109:
                            {
                                if (IsActive(12))
                                    return new EditionVariableData(12, BeamSectionTapered, null, null);
                                break;
                            }

                        case 15:
                            {
                                if (IsActive(13))
                                    return new EditionVariableData(13, BeamSection, null, null);
                                break;
                            }

                        case 16:
                            {
                                if (IsActive(17))
                                    return new EditionVariableData(17, BeamPlateMaterial, null, null);
                                break;
                            }

                        case 105:
                            {
                                if (IsActive(19))
                                    return new EditionVariableData(19, HaunchSection, null, null);
                                break;
                            }

                        case 101:
                            {
                                // Lengths are converted to the current unit system before being
                                // formatted as text.
                                if (IsActive(20))
                                    return new EditionVariableData(20, HaunchInitialDepth.ToUnitSystem().ToSmartString(), null, null);
                                break;
                            }

                        case 104:
                            {
                                if (IsActive(22))
                                    return new EditionVariableData(22, HaunchLength.ToUnitSystem().ToSmartString(), null, null);
                                break;
                            }

                        default:
                            // Every label code for this location is listed above, so any other
                            // code is a caller error rather than an inactive input.
                            throw new ArgumentException();
                    }
                    break;
                case 1:
                    switch (VariableName)
                    {
                        case 13:
                            {
                                if (IsActive(8))
                                    return new EditionVariableData(8, SlopeAngle.ToSmartString(DataType.Angle), null, null);
                                break;
                            }

                        case 109:
                            {
                                if (IsActive(24))
                                    return new EditionVariableData(24, LeftBeamSectionTapered, null, null);
                                break;
                            }

                        case 15:
                            {
                                if (IsActive(25))
                                    return new EditionVariableData(25, LeftBeamSection, null, null);
                                break;
                            }

                        case 16:
                            {
                                if (IsActive(29))
                                    return new EditionVariableData(29, LeftBeamMaterial, null, null);
                                break;
                            }

                        case 105:
                            {
                                if (IsActive(31))
                                    return new EditionVariableData(31, LeftHaunchSection, null, null);
                                break;
                            }

                        case 101:
                            {
                                if (IsActive(32))
                                    return new EditionVariableData(32, LeftHaunchInitialDepth.ToUnitSystem().ToSmartString(), null, null);
                                break;
                            }

                        case 104:
                            {
                                if (IsActive(34))
                                    return new EditionVariableData(34, LeftHaunchLength.ToUnitSystem().ToSmartString(), null, null);
                                break;
                            }

                        default:
                            throw new ArgumentException();
                    }
                    break;
                case 0:
                    switch (VariableName)
                    {
                        case 63:
                            {
                                if (IsActive(10))
                                    return new EditionVariableData(10, StiffenerThickness.ToUnitSystem().ToSmartString(), null, null);
                                break;
                            }

                        case 50:
                            {
                                if (IsActive(36))
                                    return new EditionVariableData(36, Tp.ToUnitSystem().ToSmartString(), null, null);
                                break;
                            }

                        case 54:
                            {
                                if (IsActive(37))
                                    return new EditionVariableData(37, EndplateMaterial, null, null);
                                break;
                            }

                        case 33:
                            {
                                // Enum inputs are shown through LanguageReport.Description rather
                                // than their enum names.
                                if (IsActive(38))
                                    return new EditionVariableData(38, LanguageReport.Description(EndPlateBoltsBoltHT), null, null);
                                break;
                            }

                        case 34:
                            {
                                if (IsActive(39))
                                    return new EditionVariableData(39, LanguageReport.Description(EndPlateBoltsBoltVertSlot), null, null);
                                break;
                            }

                        case 95:
                            {
                                if (IsActive(40))
                                    return new EditionVariableData(40, FlushExtensionDistance.ToUnitSystem().ToSmartString(), null, null);
                                break;
                            }

                        case 41:
                            {
                                // Weld sizes are integers shown as text with "/16" passed as the
                                // extra display argument, so the default 4 is shown as 4 with
                                // "/16".
                                if (IsActive(43))
                                    return new EditionVariableData(43, BeamTopFlangeWeldD.ToString(), null, "/16");
                                break;
                            }

                        case 42:
                            {
                                if (IsActive(46))
                                    return new EditionVariableData(46, BeamBottomFlangeWeldD.ToString(), null, "/16");
                                break;
                            }

                        case 43:
                            {
                                if (IsActive(48))
                                    return new EditionVariableData(48, WebShearWeldD.ToString(), null, "/16");
                                break;
                            }

                        case 102:
                            {
                                if (IsActive(51))
                                    return new EditionVariableData(51, HaunchFlangeWeldD.ToString(), null, "/16");
                                break;
                            }

                        case 103:
                            {
                                if (IsActive(53))
                                    return new EditionVariableData(53, HaunchToBeamWeldD.ToString(), null, "/16");
                                break;
                            }

                        case 30:
                            {
                                if (IsActive(54))
                                    return new EditionVariableData(54, Bolt, null, null);
                                break;
                            }

                        case 231:
                            {
                                // SpaH2 is offered only when IsActive(56) holds, that is, with
                                // four bolt columns.
                                if (IsActive(56))
                                    return new EditionVariableData(56, SpaH2.ToUnitSystem().ToSmartString(), null, null);
                                break;
                            }

                        case 26:
                            {
                                if (IsActive(57))
                                    return new EditionVariableData(57, SpaH.ToUnitSystem().ToSmartString(), null, null);
                                break;
                            }

                        case 28:
                            {
                                if (IsActive(58))
                                    return new EditionVariableData(58, Lev.ToUnitSystem().ToSmartString(), null, null);
                                break;
                            }

                        case 29:
                            {
                                if (IsActive(59))
                                    return new EditionVariableData(59, Leh.ToUnitSystem().ToSmartString(), null, null);
                                break;
                            }

                        case 87:
                            {
                                if (IsActive(60))
                                    return new EditionVariableData(60, OuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null);
                                break;
                            }

                        case 88:
                            {
                                if (IsActive(63))
                                    return new EditionVariableData(63, InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null);
                                break;
                            }

                        case 92:
                            {
                                if (IsActive(64))
                                    return new EditionVariableData(64, InnerTopBoltSpaV.ToUnitSystem().ToSmartString(), null, null);
                                break;
                            }

                        case 89:
                            {
                                if (IsActive(67))
                                    return new EditionVariableData(67, InnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null);
                                break;
                            }

                        case 93:
                            {
                                if (IsActive(68))
                                    return new EditionVariableData(68, InnerBottomBoltSpaV.ToUnitSystem().ToSmartString(), null, null);
                                break;
                            }

                        case 90:
                            {
                                if (IsActive(69))
                                    return new EditionVariableData(69, OuterBottomBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null);
                                break;
                            }

                        case 97:
                            {
                                if (IsActive(72))
                                    return new EditionVariableData(72, InnerHaunchBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null);
                                break;
                            }

                        case 99:
                            {
                                if (IsActive(73))
                                    return new EditionVariableData(73, InnerHaunchBoltSpaV.ToUnitSystem().ToSmartString(), null, null);
                                break;
                            }

                        case 98:
                            {
                                if (IsActive(74))
                                    return new EditionVariableData(74, OuterHaunchBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null);
                                break;
                            }

                        default:
                            throw new ArgumentException();
                    }
                    break;
                default:
                    throw new ArgumentException();
            }

            // Reached when a known label's input is inactive, because every inner case breaks out
            // instead of returning.
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Copies member data from the analysis model into the inputs. Only design code, slope,
        /// beam and haunch data are taken; the plate, weld and bolt inputs keep their current
        /// values. The design parameters are not null-checked, while each beam and its tapered or
        /// haunch sub-parameters are, so a missing part leaves the matching inputs as they were.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamSplice modelJoint = ModelJoint as IModelJointBeamSplice;
            IModelJointDesignSupportBeamMomentAISC modelDesignParameters = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;

            // This cast result is used without a null check, so the model's design parameters must
            // implement IModelJointDesignSupportBeamMomentAISC.
            DesignCode = modelDesignParameters.DesignCode;

            // The slope is taken from the right beam only; the left beam has no slope input.
            if (modelJoint.RightBeam != null)
                SlopeAngle = modelJoint.RightBeam.SlopeAngle;
            if (modelJoint.RightBeam != null)
                BeamType = modelJoint.RightBeam.MemberType;
            if (modelJoint.RightBeam != null && modelJoint.RightBeam.TaperedMemberParameters != null)
                BeamSectionTapered = modelJoint.RightBeam.TaperedMemberParameters.SectionTapered;
            if (modelJoint.RightBeam != null)
                BeamSection = modelJoint.RightBeam.Section;
            // Depths are rebuilt with Quantity.FromSample, passing each current quantity as the
            // sample argument, as in AcquireData.
            if (modelJoint.RightBeam != null && modelJoint.RightBeam.TaperedMemberParameters != null)
                BeamInitialDepth = Quantity.FromSample(modelJoint.RightBeam.TaperedMemberParameters.InitialDepth, BeamInitialDepth);
            if (modelJoint.RightBeam != null && modelJoint.RightBeam.TaperedMemberParameters != null)
                BeamFinalDepth = Quantity.FromSample(modelJoint.RightBeam.TaperedMemberParameters.FinalDepth, BeamFinalDepth);
            if (modelJoint.RightBeam != null)
                BeamLength = Quantity.FromSample(modelJoint.RightBeam.Length, BeamLength);
            if (modelJoint.RightBeam != null)
                BeamPlateMaterial = modelJoint.RightBeam.Material;
            if (modelJoint.RightBeam != null)
                RightBeamFlangePosition = modelJoint.RightBeam.FlangePosition;
            if (modelJoint.RightBeam != null && modelJoint.RightBeam.HaunchMemberParameters != null)
                HaunchSection = modelJoint.RightBeam.HaunchMemberParameters.HaunchSection;
            if (modelJoint.RightBeam != null && modelJoint.RightBeam.HaunchMemberParameters != null)
                HaunchInitialDepth = Quantity.FromSample(modelJoint.RightBeam.HaunchMemberParameters.InitialDepth, HaunchInitialDepth);
            if (modelJoint.RightBeam != null && modelJoint.RightBeam.HaunchMemberParameters != null)
                HaunchFinalDepth = Quantity.FromSample(modelJoint.RightBeam.HaunchMemberParameters.FinalDepth, HaunchFinalDepth);
            if (modelJoint.RightBeam != null && modelJoint.RightBeam.HaunchMemberParameters != null)
                HaunchLength = Quantity.FromSample(modelJoint.RightBeam.HaunchMemberParameters.Length, HaunchLength);

            // The left beam is read regardless of IsApex, so its inputs update even while IsActive
            // hides them.
            if (modelJoint.LeftBeam != null)
                LeftBeamType = modelJoint.LeftBeam.MemberType;
            if (modelJoint.LeftBeam != null && modelJoint.LeftBeam.TaperedMemberParameters != null)
                LeftBeamSectionTapered = modelJoint.LeftBeam.TaperedMemberParameters.SectionTapered;
            if (modelJoint.LeftBeam != null)
                LeftBeamSection = modelJoint.LeftBeam.Section;
            if (modelJoint.LeftBeam != null && modelJoint.LeftBeam.TaperedMemberParameters != null)
                LeftBeamInitialDepth = Quantity.FromSample(modelJoint.LeftBeam.TaperedMemberParameters.InitialDepth, LeftBeamInitialDepth);
            if (modelJoint.LeftBeam != null && modelJoint.LeftBeam.TaperedMemberParameters != null)
                LeftBeamFinalDepth = Quantity.FromSample(modelJoint.LeftBeam.TaperedMemberParameters.FinalDepth, LeftBeamFinalDepth);
            if (modelJoint.LeftBeam != null)
                LeftBeamLength = Quantity.FromSample(modelJoint.LeftBeam.Length, LeftBeamLength);
            if (modelJoint.LeftBeam != null)
                LeftBeamMaterial = modelJoint.LeftBeam.Material;
            if (modelJoint.LeftBeam != null)
                LeftBeamFlangePosition = modelJoint.LeftBeam.FlangePosition;
            if (modelJoint.LeftBeam != null && modelJoint.LeftBeam.HaunchMemberParameters != null)
                LeftHaunchSection = modelJoint.LeftBeam.HaunchMemberParameters.HaunchSection;
            if (modelJoint.LeftBeam != null && modelJoint.LeftBeam.HaunchMemberParameters != null)
                LeftHaunchInitialDepth = Quantity.FromSample(modelJoint.LeftBeam.HaunchMemberParameters.InitialDepth, LeftHaunchInitialDepth);
            if (modelJoint.LeftBeam != null && modelJoint.LeftBeam.HaunchMemberParameters != null)
                LeftHaunchFinalDepth = Quantity.FromSample(modelJoint.LeftBeam.HaunchMemberParameters.FinalDepth, LeftHaunchFinalDepth);
            if (modelJoint.LeftBeam != null && modelJoint.LeftBeam.HaunchMemberParameters != null)
                LeftHaunchLength = Quantity.FromSample(modelJoint.LeftBeam.HaunchMemberParameters.Length, LeftHaunchLength);
        }

        /// <summary>
        /// These eighteen predicates pick the drawing to show. Each one tests a single combination
        /// of plate type group (0; 1 or 2; 3), right beam type and bolt column count (2 or 4). For
        /// plate types 0 to 3, the three beam types and 2 or 4 columns exactly one predicate is
        /// true, and any other column count makes all of them false.
        /// </summary>
        public bool cnxExtEPlateAISCMEPSpliceFlush_Visible()
        {
            return BEPlateType == 0 && BeamType == MemberSectionType.Prismatic && BoltColumns == 2;
        }

        public bool cnxExtEPlateAISCMEPSpliceOneWay_Visible()
        {
            return (BEPlateType == (ExtendedPlateConfiguration)1 || BEPlateType == (ExtendedPlateConfiguration)2) && BeamType == MemberSectionType.Prismatic && BoltColumns == 2;
        }

        public bool cnxExtEPlateAISCMEPSpliceBothWays_Visible()
        {
            return BEPlateType == (ExtendedPlateConfiguration)3 && BeamType == MemberSectionType.Prismatic && BoltColumns == 2;
        }

        public bool cnxMEPTaperedAISCMEPSpliceFlush_Visible()
        {
            return BEPlateType == 0 && BeamType == MemberSectionType.Tapered && BoltColumns == 2;
        }

        public bool cnxMEPTaperedAISCMEPSpliceOneWay_Visible()
        {
            return (BEPlateType == (ExtendedPlateConfiguration)1 || BEPlateType == (ExtendedPlateConfiguration)2) && BeamType == MemberSectionType.Tapered && BoltColumns == 2;
        }

        public bool cnxMEPTaperedAISCMEPSpliceBothWays_Visible()
        {
            return BEPlateType == (ExtendedPlateConfiguration)3 && BeamType == MemberSectionType.Tapered && BoltColumns == 2;
        }

        public bool cnxMEPHaunchedAISCMEPSpliceFlush_Visible()
        {
            return BEPlateType == 0 && BeamType == MemberSectionType.Haunched && BoltColumns == 2;
        }

        public bool cnxMEPHaunchedAISCMEPSpliceOneWay_Visible()
        {
            return (BEPlateType == (ExtendedPlateConfiguration)1 || BEPlateType == (ExtendedPlateConfiguration)2) && BeamType == MemberSectionType.Haunched && BoltColumns == 2;
        }

        public bool cnxMEPHaunchedAISCMEPSpliceBothWays_Visible()
        {
            return BEPlateType == (ExtendedPlateConfiguration)3 && BeamType == MemberSectionType.Haunched && BoltColumns == 2;
        }

        public bool cnxExtEPlateAISCMEPSpliceFlush4Col_Visible()
        {
            return BEPlateType == 0 && BeamType == MemberSectionType.Prismatic && BoltColumns == 4;
        }

        public bool cnxExtEPlateAISCMEPSpliceOneWay4Col_Visible()
        {
            return (BEPlateType == (ExtendedPlateConfiguration)1 || BEPlateType == (ExtendedPlateConfiguration)2) && BeamType == MemberSectionType.Prismatic && BoltColumns == 4;
        }

        public bool cnxExtEPlateAISCMEPSpliceBothWays4Col_Visible()
        {
            return BEPlateType == (ExtendedPlateConfiguration)3 && BeamType == MemberSectionType.Prismatic && BoltColumns == 4;
        }

        public bool cnxMEPTaperedAISCMEPSpliceFlush4Col_Visible()
        {
            return BEPlateType == 0 && BeamType == MemberSectionType.Tapered && BoltColumns == 4;
        }

        public bool cnxMEPTaperedAISCMEPSpliceOneWay4Col_Visible()
        {
            return (BEPlateType == (ExtendedPlateConfiguration)1 || BEPlateType == (ExtendedPlateConfiguration)2) && BeamType == MemberSectionType.Tapered && BoltColumns == 4;
        }

        public bool cnxMEPTaperedAISCMEPSpliceBothWays4Col_Visible()
        {
            return BEPlateType == (ExtendedPlateConfiguration)3 && BeamType == MemberSectionType.Tapered && BoltColumns == 4;
        }

        public bool cnxMEPHaunchedAISCMEPSpliceFlush4Col_Visible()
        {
            return BEPlateType == 0 && BeamType == MemberSectionType.Haunched && BoltColumns == 4;
        }

        public bool cnxMEPHaunchedAISCMEPSpliceOneWay4Col_Visible()
        {
            return (BEPlateType == (ExtendedPlateConfiguration)1 || BEPlateType == (ExtendedPlateConfiguration)2) && BeamType == MemberSectionType.Haunched && BoltColumns == 4;
        }

        public bool cnxMEPHaunchedAISCMEPSpliceBothWays4Col_Visible()
        {
            return BEPlateType == (ExtendedPlateConfiguration)3 && BeamType == MemberSectionType.Haunched && BoltColumns == 4;
        }

        /// <summary>
        /// These three visibility tests return true for weld types other than Fillet, and the
        /// haunch test also requires a haunched right beam.
        /// </summary>
        public bool BeamTopFlangeWeldD_Visible()
        {
            return BeamTopFlangeWeldType != WeldTypeDraw.Fillet;
        }

        public bool BeamBottomFlangeWeldD_Visible()
        {
            return BeamBottomFlangeWeldType != WeldTypeDraw.Fillet;
        }

        public bool HaunchFlangeWeldD_Visible()
        {
            return BeamType == MemberSectionType.Haunched && HaunchFlangeWeldType != WeldTypeDraw.Fillet;
        }

        /// <summary>
        /// Each skewed beam (positive or negative) adds code 8, so a joint with both beams skewed reports it
        /// twice. Both beams are dereferenced, so the model joint
        /// must have a left and a right beam.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointBeamSplice modelJoint = ModelJoint as IModelJointBeamSplice;
            IModelJointDesignSupportBeamMomentAISC designParameters = ModelJoint.DesignParameters as IModelJointDesignSupportBeamMomentAISC;
            List<int> errors = new List<int>();
            // Any non-zero skew counts, with no MathEx.ZERO margin, so even a tiny skew on either
            // beam blocks the assignment.
            if (Math.Abs(modelJoint.LeftBeam.SkewAngle) > 0.0)
                errors.Add(8);
            if (Math.Abs(modelJoint.RightBeam.SkewAngle) > 0.0)
                errors.Add(8);

            Errors = errors.ToArray();

            return errors.Count == 0;
        }
    }
}
