/*
 * Holds the settings of a bolted end-plate connection between a beam and a column flange as a set
 * of values. Each value has an integer ID from 0 to 110, and the list in VariableName gives the
 * mapping. IsActive decides from the current values which IDs apply, and EqualData, AcquireData
 * and ObtainEditionVariableData all follow that decision. HasError checks one ID at a time, using
 * the database kept in mDatabase. Values come in from a model joint through AssignModelData or
 * back from a design joint through AcquireData, go out to a BoltedEndPlateJoint and
 * DesignParametersAS through AssingData, and are stored by Save and Load under their property
 * names. The constructor must store the database before the defaults are assigned, because most
 * defaults are default names taken from it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.Eventing.Reader;
using System.Linq;

using System.Dynamic;

using General.DataRepository;
using General.Core;
using MathExtensions;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;

using Bentley.Structural.Units;

using SteelFrameConnectionElements;


using ASConnectionDesign.LanguageStrings;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// The Model and Design attributes name IModelJointBeamColumnFlange, BoltedEndPlateJoint and
    /// DesignParametersAS. These are the same types that AssignModelData, AssingData and
    /// AcquireData cast their untyped arguments to, so changing an attribute type without changing
    /// those casts would make the casts give null.
    /// </summary>
    [Connection("Bentley.AS.BoltedEndPlateBCF", "BEP", "BoltedEndPlateBCF.html", "{41B0F03C-90AE-49E9-9449-60F4A9B8E914}")]
    [ASConnection("Combined", "BeamToColumnFlange", "Bolted end plate")]
    [Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamAS))]
    [Design(typeof(BoltedEndPlateJoint), typeof(DesignParametersAS))]
    public class BoltedEndPlateBCF : SteelConnectionElements.SteelConnection, IBoltedEndPlateBCF
    {
        //Campos.........................................................................
        private readonly IConnectionDatabase mDatabase;

        #region Funciones de inicializacion

        /// <summary>
        /// Pushes this connection's loads into the spreadsheet the target already holds, using
        /// Loads.CopyDataTo. Loads has a private setter, so the data is written into the existing
        /// object instead of replacing it. CopyDataTo calls this last, after every other value has
        /// been copied.
        /// </summary>
        private void CopySpreadsheetsTo(IBoltedEndPlateBCF Target)
        {
            this.Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Puts every editable value back to its starting state. Both the constructor and
        /// ResetToDefaults call it. Most section, material, bolt and weld values are default entry
        /// names read from mDatabase, so mDatabase must already be set. Loads is not touched here,
        /// so a reset keeps the current load data.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // The call goes through base, so the base class implementation runs directly. A plain
            // ResetToDefaults() call would dispatch to this class's override, which calls this
            // method again, and the two would recurse without end.
            base.ResetToDefaults();

            //Initialize parameters foreach project


            EdgeType = ElementEdgeType.Sheared;
            // These first values are IDs 2 to 6, the design options. AssingData copies them onto
            // DesignParametersAS only, and AcquireData never reads them back from a joint.
            IsCorrosionExposed = false;
            ThreadsIncludedInShearPlane = true;
            WeldCategory = WeldingCategory.SP;
            CheckRecommendedLimits = true;


            // While there is no opposite connection, IsActive hides the whole left-beam group, IDs
            // 19 to 28. The left-beam defaults below only take effect once HasOppositeConnection
            // is switched on.
            HasOppositeConnection = false;
                        CenteredBeamMembers = false;
                        // A prismatic beam makes the skew angle (ID 12) active. It hides the
                        // haunch values 15 to 18, the stitch bolts (38) and the haunch flange weld
                        // (62 to 64), so the haunch defaults below only matter once BeamType
                        // becomes Haunched.
                        BeamType = MemberSectionType.Prismatic;
                        // Every section, material, bolt and weld default is the Name of the
                        // database's default entry. This keeps the stored values as plain strings
                        // that HasError and AssingData look up again later.
                        BeamSection = mDatabase.Sections.DefaultI.Name;
                        BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
                        SkewAngle = 0;
                        SlopeAngle = 0;
                        BeamFlangePosition = BuiltUpIFlangePosition.CenteredOnWeb;
                        HaunchSection = mDatabase.Sections.DefaultI.Name;
                        HaunchInitialDepth = Quantity.ParsePersistenceString("200 mm");
                        // A final depth of 0 mm is valid: HasError only rejects a negative final
                        // depth (code 7). The initial depth and the length must be strictly
                        // positive (code 5).
                        HaunchFinalDepth = Quantity.ParsePersistenceString("0 mm");
                        HaunchLength = Quantity.ParsePersistenceString("300 mm");
                        LeftBeamType = MemberSectionType.Prismatic;
                        LeftBeamSection = mDatabase.Sections.DefaultI.Name;
                        LeftBeamMaterial = mDatabase.Materials.DefaultSteel.Name;
                        LeftBeamSkewAngle = 0;
                        LeftBeamSlopeAngle = 0;
                        LeftBeamConnectorType = MomentConnectorTypes.Default;
                        LeftHaunchSection = mDatabase.Sections.DefaultI.Name;
                        LeftHaunchInitialDepth = Quantity.ParsePersistenceString("200 mm");
                        LeftHaunchFinalDepth = Quantity.ParsePersistenceString("0 mm");
                        LeftHaunchLength = Quantity.ParsePersistenceString("300 mm");
                        SupportSection = mDatabase.Sections.DefaultI.Name;
                        SupportMaterial = mDatabase.Materials.DefaultSteel.Name;
                        // ColumnEnd set to true makes ColumnEndDistance (ID 32) active. Together
                        // with full-depth transverse stiffeners, it is also one of the conditions
                        // for the cap plate option (ID 82).
                        ColumnEnd = true;
                        ColumnEndDistance = Quantity.ParsePersistenceString("200 mm");
                        SupportFlangePosition = BuiltUpIFlangePosition.CenteredOnWeb;
                        // The end plate values that start here are IDs 34 to 45. Apart from SpaH2
                        // (41), which needs four bolt columns, and the slot direction (45), which
                        // needs slotted or oversize holes, IsActive defers all of them to the base
                        // class.
                        EndplateMaterial = mDatabase.Materials.DefaultSteel.Name;
                        PlateComponentType = PlateComponentType.Plate;
                        Tp = Quantity.ParsePersistenceString("28 mm");
                        Bolt = mDatabase.Bolts.Default.Name;
                        // IncludeStitchBolts is compared and read back from a joint only while the
                        // beam is haunched (ID 38). It stays true here but has no effect on a
                        // prismatic beam.
                        IncludeStitchBolts = true;
                        SpaH = Quantity.ParsePersistenceString("140 mm");
                        // With two bolt columns, SpaH2 (ID 41) is inactive. It becomes active only
                        // when BoltColumns is exactly 4.
                        BoltColumns = 2;
                        SpaH2 = Quantity.ParsePersistenceString("2 in");
                        LeV = Quantity.ParsePersistenceString("40 mm");
                        LeH = Quantity.ParsePersistenceString("35 mm");
                        EndPlateBoltsBoltHT = HoleTypes.Standard;
                        EndPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
                        // The unstiffened 4-bolt form makes both flange distances (IDs 48 and 49)
                        // active. It leaves both vertical spacings (47 and 50) hidden: they need
                        // an 8-bolt form, or, for the inner spacing 50, also the unstiffened
                        // 6-bolt form.
                        ExtendedEndPlateFormTop = ExtendedEndPlateForms.Unstiffened4Bolts;
                        OuterTopBoltSpaV = Quantity.ParsePersistenceString("70 mm");
                        OuterTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("65 mm");
                        InnerTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("65 mm");
                        InnerTopBoltSpaV = Quantity.ParsePersistenceString("70 mm");
                        // Groove is the only flange weld type that makes the weld name and size
                        // active. For the top flange these are IDs 52 and 53, and for the bottom
                        // flange IDs 60 and 61.
                        BeamTopFlangeWeldType = WeldTypeDraw.Groove;
                        // Weld names are checked in the same three steps as section names: blank
                        // gives 0, unknown to mDatabase.Welds gives 1, and rejected by ValidWelds
                        // gives 9.
                        BeamTopFlangeWeld = mDatabase.Welds.Default.Name;
                        BeamTopFlangeWeldSize = Quantity.ParsePersistenceString("10 mm");
                        // The bottom end-plate form starts out the same as the top one. The two
                        // forms are set independently, and each one controls its own four spacing
                        // values.
                        ExtendedEndPlateFormBottom = ExtendedEndPlateForms.Unstiffened4Bolts;
                        OuterBottomBoltSpaV = Quantity.ParsePersistenceString("70 mm");
                        OuterBottomBoltBeamFlangeDistance = Quantity.ParsePersistenceString("65 mm");
                        InnerBottomBoltBeamFlangeDistance = Quantity.ParsePersistenceString("65 mm");
                        InnerBottomBoltSpaV = Quantity.ParsePersistenceString("70 mm");
                        BeamBottomFlangeWeldType = WeldTypeDraw.Groove;
                        BeamBottomFlangeWeld = mDatabase.Welds.Default.Name;
                        BeamBottomFlangeWeldSize = Quantity.ParsePersistenceString("10 mm");
                        HaunchFlangeWeldType = WeldTypeDraw.Groove;
                        HaunchFlangeWeld = mDatabase.Welds.Default.Name;
                        HaunchFlangeWeldSize = Quantity.ParsePersistenceString("10 mm");
                        WebShearWeld = mDatabase.Welds.Default.Name;
                        // The web shear weld has no weld type and no activity condition of its own
                        // in IsActive, so whether it applies is left to the base class.
                        WebShearWeldSize = Quantity.ParsePersistenceString("8 mm");
                        ColumnPlateBoltsBoltHT = HoleTypes.Standard;
                        ColumnPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
                        // The beam stiffener values (IDs 69 to 74) apply only when the top or the
                        // bottom form is a stiffened 4 or 8 bolt form. The unstiffened defaults
                        // above leave them all hidden.
                        ThicknessOfStiffener = Quantity.ParsePersistenceString("10 mm");
                        BeamStiffenerWeldType = WeldTypeDraw.Groove;
                        BeamStiffenerWeld = mDatabase.Welds.Default.Name;
                        BeamStiffenerWeldSize = Quantity.ParsePersistenceString("5 mm");
                        BeamStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
                        BeamStiffenerPlateType = PlateComponentType.Plate;
                        // With no column flange doubler, its thickness, material and plate type
                        // (IDs 76 to 78) are inactive.
                        ColumnFlangeDoublerLocation = ColumnFlangeDoublerLocation.None;
                        ColumnFlangeDoublerThickness = Quantity.ParsePersistenceString("20 mm");
                        ColumnFlangeDoublerMaterial = mDatabase.Materials.DefaultSteel.Name;
                        ColumnFlangeDoublerPlateType = PlateComponentType.Plate;
                        // With no transverse stiffener location, IDs 80 to 92 are all hidden. The
                        // stiffener values that follow are starting values for when a location is
                        // chosen.
                        TransverseStiffenersLocation = TransverseStiffenerLocation.None;                        
                        // IsFullDepth false keeps the stiffener length Ls (ID 83) in play once
                        // stiffeners exist. It also keeps the sloped option (81) and the cap plate
                        // option (82) hidden, since both require full depth.
                        IsFullDepth = false;
                        IsSloped = false;
                        IsCapPlate = false;
                        // Ls, Bs, CcLength, CcWidth and Ts are IDs 83 to 87. HasError requires
                        // each of them to be strictly positive, including the corner clip values.
                        Ls = Quantity.ParsePersistenceString("150 mm");
                        Bs = Quantity.ParsePersistenceString("120 mm");
                        CcLength = Quantity.ParsePersistenceString("25 mm");
                        CcWidth = Quantity.ParsePersistenceString("25 mm");
                        Ts = Quantity.ParsePersistenceString("10 mm");
                        StiffenersMaterial = mDatabase.Materials.DefaultSteel.Name;
                        StiffenersPlateType = PlateComponentType.Plate;
                        StiffenerWeldType = WeldTypeDraw.Groove;
                        StiffenersWeld = mDatabase.Welds.Default.Name;
                        StiffenersWeldSize = Quantity.ParsePersistenceString("3 mm");
                        WebPanelZoneStiffenersType = WebStiffenerType.None;
                        DoublerLocation = WebDoublerLocation.Right;
            // The web stiffener dimensions apply to different panel-zone types. The width (95) and
            // the corner clips (97, 98) apply to Diagonal only, while the thickness (96) applies
            // to any type except None.
            WebStiffenerWidth = Quantity.ParsePersistenceString("75 mm");
            WebStiffenerTp = Quantity.ParsePersistenceString("10 mm");
            WebStiffenerCcLength = Quantity.ParsePersistenceString("25 mm");
            WebStiffenerCcWidth = Quantity.ParsePersistenceString("25 mm");
            // DoublersFlush false keeps DoublersExtensionLength (ID 100) active once doublers are
            // chosen. Setting it to true hides that length.
            DoublersFlush = false;
            DoublersExtensionLength = Quantity.ParsePersistenceString("75 mm");
            WebStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
            WebStiffenerPlateType = PlateComponentType.Plate;
            WebStiffenerWeldType = WeldTypeDraw.Groove;
            WebStiffenerWeld = mDatabase.Welds.Default.Name;
            WebStiffenerWeldSize = Quantity.ParsePersistenceString("3 mm");
            WebStiffenerWebWeldType = WeldTypeDraw.Groove;
            WebStiffenerWebWeld = mDatabase.Welds.Default.Name;
            WebStiffenerWebWeldSize = Quantity.ParsePersistenceString("3 mm");
            // Welding the full length hides WebStiffenerWeldLength (ID 110). That length is used
            // only for diagonal stiffeners with a groove weld that is not welded over the full
            // length.
            WebShearStiffenerWeldedFullLength = true;
            WebStiffenerWeldLength = Quantity.ParsePersistenceString("100 mm");
        }

        #endregion


        #region Implementacion CDFConnection

        /// <summary>
        /// The count covers IDs 0 to 110 inclusive, which is 111 entries. ID 0 stands for the
        /// connection itself. Adding a value means raising this count and extending VariableName,
        /// HasError, IsActive, EqualData, AcquireData, AssingData, CopyDataTo, Save and Load
        /// together, because they all share the same numbering.
        /// </summary>
        protected override int GetDataCount() { return 111; }

        /// <summary>
        /// Maps an ID to its display label in ASStrings. ID 0 and any ID outside 1 to 110 fall to
        /// the default and get an empty string. The left-beam IDs 19 to 28 reuse the labels of 9 to
        /// 18 one for one, except ID 24, which has its own label where ID 14 has another.
        /// </summary>
        protected override string VariableName(int ID)
        {
            // 0=Es la propia conexion
			// Secciones
			// 1=Loads
			// 2= OptionsBeamEndPlateBolted
			// 3= BeamPlateBoltedCorrosionExposed
			// 4= BeamPlateThreadsIncludedShearPlane
			// 5= BeamPlateWeldingCategory
			// 6= BeamPlateRecommendedLimits
			// 7=IncludeConnectionToColumnWebParameters
			// 8=IncludeConnectionToColumnWebBeamAlignement (solo ser mira si 7 esta a true)
			// 9=BeamPlateBeamType
			// 10=BeamPlateBeamSection
			// 11=BeamPlateMaterial
			// 12=SkewAngle
			// 13=SlopeAngle
			// 14=AlignementType (solo ser mira si Beamseccion en UP)
			// 15= AlignementBeamSection
			// 16=AlignementInitialDepth
			// 17=AlignementFinalDepth
			// 18=AlignementLength
			// 19= SecondBeamType
			// 20=SecondBeamSection
			// 21=SecondBeamMaterial
			// 22=SecondBeamSkewAngle
			// 23= SecondBeamSlopeAngle
			// 24= BeamOrientation
			// 25= SecondAlignmentBeamSection
			// 26= SecondAlignementInitialDepth
			// 27= SecondAlignementFinalDepth
			// 28= SecondAlignementLength
			// 29=SupportSection
			// 30= SupportMaterial
			// 31= IncludeColumnEndTransverseParameters
			// 32= IncludeColumnEndDistanceToEndPlate
			// 33= SupportFlangePosition
			// 34= EndplateMaterial
			// 35= PlateComponentType
			// 36= Tp
			// 37= BoltsEndplate
			// 38= IncludeStichBolts
			// 39= SpaH
			// 40= BoltColumns
			// 41= SpaH2
			// 42= LeV
			// 43= LeH
			// 44= HolesType
			// 45= VertSlot
			// 46= ExtendedEndPlateForm
			// 47= OuterTopBoltSpaV
			// 48= SpaVOuterTopBoltBeamFlange
			// 49= SpaVInnerTopBoltBeamFlange
			// 50= InnerTopBoltSpaV
			// 51= BeamTopFlangeType
			// 52= BeamTopFlangeWeld
			// 53= BeamTopFlangeWeldSize
			// 54= ExtendedEndPlateFormBottom
			// 55= OuterBottomBoltSpaV
			// 56= SpaVOuterBottomBoltBeamFlange
			// 57= SpaVInnerBottomBoltBeamFlange
			// 58= InnerBottomBoltSpaV
			// 59= BeamBottomFlangeType
			// 60= BeamBottomFlangeWeld
			// 61= BeamBottomFlangeWeldSize
			// 62= HaunchFlangeType
			// 63= HaunchFlangeWeld
			// 64= HaunchFlangeWeldSize
			// 65= WebShearWeld
			// 66= WebShearWeldSize
			// 67= ColumnPlateBoltsType
			// 68= ColumnPlateBoltsHoleSlotOrientation
			// 69= ThicknessOfstiffener
			// 70= BeamStiffenerWeldType
			// 71= BeamStiffenerWeld
			// 72= BeamStiffenerWeldSize
			// 73= BeamStiffenerMaterial
			// 74= BeamStiffenerPlateType
			// 75= ColumnFlangeDoubler
			// 76= ColumnFlangeDoublerThickness
			// 77= ColumnFlangeDoublerMaterial
			// 78= ColumnFlangeDoublerPlateType
			// 79= TransverseStiffenersLocation
			// 80= TransverseStiffenerParameters
			// 81= ColumnTransverseStiffenersSloped
			// 82= ColumnTransverseStiffenersIsCapPlate
			// 83= TransverseStiffenerLength
			// 84= TransverseStiffenerWidth
			// 85= TransverseStiffenerCornerClipLength
			// 86= TransverseStiffenerCornerClipWidth
			// 87= TransverseStiffenerTp
			// 88= StiffenerMaterial
			// 89= TransverseStiffenerPlateType
			// 90= TransverseStiffenerFinalSeam
			// 91= TransverseStiffenerWeld
			// 92= TransverseStiffenerWeldSize
			// 93= ColumnPanelZoneStiffeners
			// 94= DoublerLocation
			// 95= DWidth
			// 96= DTp
			// 97= DNotchLength
			// 98= DNotchWidth
			// 99= DFlush
			// 100= DExtensionLength
			// 101= DMaterial
			// 102= DPlateType
			// 103= DWeldType
			// 104= DWeld
			// 105= DWeldSize
			// 106= DShearWeldType
			// 107= DShearWeld
			// 108= DShearWeldSize
			// 109= BSShearStiffenerWeldFULength
			// 110= BSShearStiffenerWeldLength
			
            switch (ID)
            {
                case 1: return ASStrings.LABEL_SER_0000001E;
                case 2: return ASStrings.LABEL_SER_0000001F;
                case 3: return ASStrings.LABEL_SER_00000020;
                case 4: return ASStrings.LABEL_SER_00000021;
                case 5: return ASStrings.LABEL_SER_00000022;
                case 6: return ASStrings.LABEL_SER_000000CE;
                case 7: return ASStrings.LABEL_SER_0000005C;
                case 8: return ASStrings.LABEL_SER_000000ED;
                case 9: return ASStrings.LABEL_SER_000000EE;
                case 10: return ASStrings.LABEL_SER_00000023;
                case 11: return ASStrings.LABEL_SER_00000024;
                case 12: return ASStrings.LABEL_SER_00000025;
                case 13: return ASStrings.LABEL_SER_00000026;
                case 14: return ASStrings.LABEL_SER_00000029;
                case 15: return ASStrings.LABEL_SER_00000076;
                case 16: return ASStrings.LABEL_SER_000000D0;
                case 17: return ASStrings.LABEL_SER_000000D1;
                case 18: return ASStrings.LABEL_SER_000000BD;
                case 19: return ASStrings.LABEL_SER_000000EE;
                case 20: return ASStrings.LABEL_SER_00000023;
                case 21: return ASStrings.LABEL_SER_00000024;
                case 22: return ASStrings.LABEL_SER_00000025;
                case 23: return ASStrings.LABEL_SER_00000026;
                case 24: return ASStrings.LABEL_SER_000000EF;
                case 25: return ASStrings.LABEL_SER_00000076;
                case 26: return ASStrings.LABEL_SER_000000D0;
                case 27: return ASStrings.LABEL_SER_000000D1;
                case 28: return ASStrings.LABEL_SER_000000BD;
                case 29: return ASStrings.LABEL_SER_0000002E;
                case 30: return ASStrings.LABEL_SER_0000002F;
                case 31: return ASStrings.LABEL_SER_000000F0;
                case 32: return ASStrings.LABEL_SER_000000F1;
                case 33: return ASStrings.LABEL_SER_00000031;
                case 34: return ASStrings.LABEL_SER_000000D2;
                case 35: return ASStrings.LABEL_SER_000000C1;
                case 36: return ASStrings.LABEL_SER_000000D3;
                case 37: return ASStrings.LABEL_SER_0000003A;
                case 38: return ASStrings.LABEL_SER_000000F2;
                case 39: return ASStrings.LABEL_SER_000000D6;
                case 40: return ASStrings.LABEL_MAR_00000013;
                case 41: return ASStrings.LABEL_MAR_00000026;
                case 42: return ASStrings.LABEL_SER_000000D4;
                case 43: return ASStrings.LABEL_SER_000000D5;
                case 44: return ASStrings.LABEL_SER_000000D7;
                case 45: return ASStrings.LABEL_SER_000000D8;
                case 46: return ASStrings.LABEL_SER_000000D9;
                case 47: return ASStrings.LABEL_SER_000000DA;
                case 48: return ASStrings.LABEL_SER_000000DB;
                case 49: return ASStrings.LABEL_SER_000000DC;
                case 50: return ASStrings.LABEL_SER_000000DD;
                case 51: return ASStrings.LABEL_SER_000000F3;
                case 52: return ASStrings.LABEL_SER_000000F4;
                case 53: return ASStrings.LABEL_SER_000000F5;
                // The bottom end-plate group, IDs 54 to 61, reuses the labels of the top group,
                // IDs 46 to 53, in the same order.
                case 54: return ASStrings.LABEL_SER_000000D9;
                case 55: return ASStrings.LABEL_SER_000000DA;
                case 56: return ASStrings.LABEL_SER_000000DB;
                case 57: return ASStrings.LABEL_SER_000000DC;
                case 58: return ASStrings.LABEL_SER_000000DD;
                case 59: return ASStrings.LABEL_SER_000000F3;
                case 60: return ASStrings.LABEL_SER_000000F4;
                case 61: return ASStrings.LABEL_SER_000000F5;
                case 62: return ASStrings.LABEL_SER_000000F6;
                case 63: return ASStrings.LABEL_SER_000000F7;
                case 64: return ASStrings.LABEL_SER_000000F8;
                case 65: return ASStrings.LABEL_SER_000000F9;
                case 66: return ASStrings.LABEL_SER_000000FA;
                case 67: return ASStrings.LABEL_SER_00000049;
                case 68: return ASStrings.LABEL_SER_0000004A;
                case 69: return ASStrings.LABEL_SER_000000DE;
                case 70: return ASStrings.LABEL_SER_000000DF;
                case 71: return ASStrings.LABEL_SER_000000E0;
                case 72: return ASStrings.LABEL_SER_000000E1;
                case 73: return ASStrings.LABEL_SER_000000E2;
                // The plate-type IDs 35, 74, 78, 89 and 102 all share one label. The material IDs
                // 77, 88 and 101 also share one label with each other.
                case 74: return ASStrings.LABEL_SER_000000C1;
                case 75: return ASStrings.LABEL_SER_000000FB;
                case 76: return ASStrings.LABEL_SER_00000095;
                case 77: return ASStrings.LABEL_SER_00000033;
                case 78: return ASStrings.LABEL_SER_000000C1;
                case 79:
                    return ASStrings.LABEL_SER_000000FC;
                case 80:
                    return ASStrings.LABEL_SER_000000FD;
                case 81:
                    return ASStrings.LABEL_SER_000000FE;
                case 82:
                    return ASStrings.LABEL_SER_000000FF;
                case 83:
                    return ASStrings.LABEL_SER_00000100;
                case 84:
                    return ASStrings.LABEL_SER_00000101;
                case 85:
                    return ASStrings.LABEL_SER_00000102;

                case 86:
                    return ASStrings.LABEL_SER_00000103;

                case 87:
                    return ASStrings.LABEL_SER_00000104;

                case 88:
                    return ASStrings.LABEL_SER_00000033;

                case 89:
                    return ASStrings.LABEL_SER_000000C1;

                case 90:
                    return ASStrings.LABEL_SER_0000008D;

                case 91:
                    return ASStrings.LABEL_SER_0000004B;

                case 92:
                    return ASStrings.LABEL_SER_00000105;

                case 93:
                    return ASStrings.LABEL_SER_00000106;

                // ID 94 shares its label with ID 79. ID 97 and ID 98 below share the labels of the
                // transverse corner clip IDs 85 and 86.
                case 94:
                    return ASStrings.LABEL_SER_000000FC;

                case 95:
                    return ASStrings.LABEL_SER_00000107;

                case 96:
                    return ASStrings.LABEL_SER_00000108;

                case 97:
                    return ASStrings.LABEL_SER_00000102;

                case 98:
                    return ASStrings.LABEL_SER_00000103;

                case 99:
                    return ASStrings.LABEL_SER_00000109;

                case 100:
                    return ASStrings.LABEL_SER_0000010A;

                case 101:
                    return ASStrings.LABEL_SER_00000033;

                case 102:
                    return ASStrings.LABEL_SER_000000C1;

                case 103:
                    // IDs 103 and 106 return the same label. IDs 104 and 105 reuse the labels of
                    // the transverse stiffener weld IDs 91 and 92.
                    return ASStrings.LABEL_SER_0000013B;

                case 104:
                    return ASStrings.LABEL_SER_0000004B;

                case 105:
                    return ASStrings.LABEL_SER_00000105;

                case 106:
                    return ASStrings.LABEL_SER_0000013B;

                case 107:
                    return ASStrings.LABEL_SER_0000010C;

                case 108:
                    return ASStrings.LABEL_SER_0000010D;

                case 109:
                    return ASStrings.LABEL_SER_0000010E;

                case 110:
                    return ASStrings.LABEL_SER_0000010F;
                default: return String.Empty;

            }

        }
        /// <summary>
        /// Returns an error code for one ID, or null when the value passes or the ID has no checks.
        /// Within a case the tests run in order and the first failure returns, so a blank name
        /// reports 0 before any lookup (code 1) or shape or validity test runs. Codes used below: 0
        /// blank name, 1 name missing from the database, 2, 12 and 21 shape not accepted, 4
        /// material, 9 weld, 10 bolt, 5 not strictly positive, 7 negative, 6 angle out of range, 20
        /// the two-angle test failed, 60 beam not prismatic.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 10:
                    // The blank test comes first, so the database indexer is never asked for an
                    // empty or whitespace name. A null BeamSection also ends here, because
                    // IsNullOrWhiteSpace accepts null.
                    if (string.IsNullOrWhiteSpace(BeamSection)) return 0;
                    if (mDatabase.Sections[BeamSection] == null) return 1;
                    if (!MatchesShape(BeamSection, SectionShapes.I)) return 12;

                    break;
                case 11:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return 0;
                    if (mDatabase.Materials[BeamPlateMaterial] == null) return 1;
                    if (!ValidMaterial(BeamPlateMaterial)) return 4;
                    break;
                case 12:
                    // ID 12 carries three rules in order. A non-prismatic beam gives 60 whatever
                    // the angles. Then HasOnlyOneOrNoneAngle failing for the skew and slope pair
                    // gives 20. Finally, a skew that IsAngleLessThan rejects against 60 gives 6.
                    if (BeamType != MemberSectionType.Prismatic) return 60;
                    if (!HasOnlyOneOrNoneAngle(SkewAngle, SlopeAngle)) return 20;
                    if (!IsAngleLessThan(SkewAngle, 60)) return 6;
                    break;
                case 13:
                    // The limit is 45 plus MathEx.ZERO, the same tolerance that EqualData uses for
                    // angles. Math.Abs makes the test symmetric, so a slope of -30 passes just
                    // like +30.
                    if (!(Math.Abs(SlopeAngle) < 45 + MathEx.ZERO)) return 6;
                    break;
                case 14:
                    if (!MatchesShape(BeamSection, SectionShapes.I)) return 2;
                    break;
                case 15:
                    if (string.IsNullOrWhiteSpace(HaunchSection)) return 0;
                    if (mDatabase.Sections[HaunchSection] == null) return 1;
                    if (!MatchesShape(HaunchSection, SectionShapes.I) && !MatchesShape(HaunchSection, SectionShapes.C)) return 21;

                    break;
                case 16:
                    // The test is written as !(x > 0), so zero, negative and NaN values all fail,
                    // because any comparison with NaN is false. Example: 0 mm gives 5, while the
                    // default 200 mm passes.
                    if (!(HaunchInitialDepth.ToDouble() > 0)) return 5;
                    break;
                case 17:
                    // The final depth uses >= 0, so the default 0 mm passes. Only a negative
                    // value, or NaN, returns 7.
                    if (!(HaunchFinalDepth.ToDouble() >= 0)) return 7;
                    break;
                case 18:
                    if (!(HaunchLength.ToDouble() > 0)) return 5;
                    break;
                // IDs 20 to 28 repeat the right-beam checks of IDs 10 to 18 for the left beam,
                // with the same codes. ID 24 has no check.
                case 20:
                    if (string.IsNullOrWhiteSpace(LeftBeamSection)) return 0;
                    if (mDatabase.Sections[LeftBeamSection] == null) return 1;
                    if (!MatchesShape(LeftBeamSection, SectionShapes.I)) return 12;
                    break;
                case 21:
                    if (string.IsNullOrWhiteSpace(LeftBeamMaterial)) return 0;
                    if (mDatabase.Materials[LeftBeamMaterial] == null) return 1;
                    if (!ValidMaterial(LeftBeamMaterial)) return 4;
                    break;
                case 22:
                    if (LeftBeamType != MemberSectionType.Prismatic) return 60;
                    if (!HasOnlyOneOrNoneAngle(LeftBeamSkewAngle, LeftBeamSlopeAngle)) return 20;
                    if (!IsAngleLessThan(LeftBeamSkewAngle, 60)) return 6;
                    break;
                case 23:
                    if (!(Math.Abs(LeftBeamSlopeAngle) < 45 + MathEx.ZERO)) return 6;
                    break;
                case 25:
                    if (string.IsNullOrWhiteSpace(LeftHaunchSection)) return 0;
                    if (mDatabase.Sections[LeftHaunchSection] == null) return 1;
                    if (!MatchesShape(LeftHaunchSection, SectionShapes.I) && !MatchesShape(LeftHaunchSection, SectionShapes.C)) return 21;

                    break;
                case 26:
                    if (!(LeftHaunchInitialDepth.ToDouble() > 0)) return 5;
                    break;
                case 27:
                    if (!(LeftHaunchFinalDepth.ToDouble() >= 0)) return 7;
                    break;
                case 28:
                    if (!(LeftHaunchLength.ToDouble() > 0)) return 5;
                    break;
                case 29:
                    if (string.IsNullOrWhiteSpace(SupportSection)) return 0;
                    if (mDatabase.Sections[SupportSection] == null) return 1;
                    if (!MatchesShape(SupportSection, SectionShapes.I)) return 12;
                    break;
                case 30:
                    if (string.IsNullOrWhiteSpace(SupportMaterial)) return 0;
                    if (mDatabase.Materials[SupportMaterial] == null) return 1;
                    if (!ValidMaterial(SupportMaterial)) return 4;
                    break;
                case 32:
                    // ColumnEndDistance must be strictly positive. It is checked here whether or
                    // not ColumnEnd makes ID 32 active.
                    if (!(ColumnEndDistance.ToDouble() > 0)) return 5;
                    break;
                case 34:
                    if (string.IsNullOrWhiteSpace(EndplateMaterial)) return 0;
                    if (mDatabase.Materials[EndplateMaterial] == null) return 1;
                    if (!ValidMaterial(EndplateMaterial)) return 4;
                    break;
                case 36:
                    if (!(Tp.ToDouble() > 0)) return 5;
                    break;
                case 37:
                    // A bolt name goes through the same blank and lookup steps. ValidBolt then
                    // decides, and a failure there returns code 10.
                    if (string.IsNullOrWhiteSpace(Bolt)) return 0;
                    if (mDatabase.Bolts[Bolt] == null) return 1;
                    if (!ValidBolt(Bolt)) return 10;
                    break;
                case 41:
                    if (!(SpaH2.ToDouble() > 0)) return 5;
                    break;
                case 42:
                    if (!(LeV.ToDouble() > 0)) return 5;
                    break;
                case 43:
                    if (!(LeH.ToDouble() > 0)) return 5;
                    break;
                case 47:
                    if (!(OuterTopBoltSpaV.ToDouble() > 0)) return 5;
                    break;
                case 48:
                    if (!(OuterTopBoltBeamFlangeDistance.ToDouble() > 0)) return 5;
                    break;
                case 49:
                    if (!(InnerTopBoltBeamFlangeDistance.ToDouble() > 0)) return 5;
                    break;
                case 50:
                    if (!(InnerTopBoltSpaV.ToDouble() > 0)) return 5;
                    break;
                case 52:
                    if (string.IsNullOrWhiteSpace(BeamTopFlangeWeld)) return 0;
                    if (mDatabase.Welds[BeamTopFlangeWeld] == null) return 1;
                    // Weld cases end with break on the same line as the ValidWelds test. The case
                    // still finishes only after all three checks.
                    if (!ValidWelds(BeamTopFlangeWeld)) return 9; break;
                case 53:
                    if (!(BeamTopFlangeWeldSize.ToDouble() > 0)) return 5;
                    break;
                case 55:
                    if (!(OuterBottomBoltSpaV.ToDouble() > 0)) return 5;
                    break;
                case 56:
                    if (!(OuterBottomBoltBeamFlangeDistance.ToDouble() > 0)) return 5;
                    break;
                case 57:
                    if (!(InnerBottomBoltBeamFlangeDistance.ToDouble() > 0)) return 5;
                    break;
                case 58:
                    if (!(InnerBottomBoltSpaV.ToDouble() > 0)) return 5;
                    break;
                case 60:
                    if (string.IsNullOrWhiteSpace(BeamBottomFlangeWeld)) return 0;
                    if (mDatabase.Welds[BeamBottomFlangeWeld] == null) return 1;
                    if (!ValidWelds(BeamBottomFlangeWeld)) return 9; break;
                case 61:
                    if (!(BeamBottomFlangeWeldSize.ToDouble() > 0)) return 5;
                    break;
                case 63:
                    if (string.IsNullOrWhiteSpace(HaunchFlangeWeld)) return 0;
                    if (mDatabase.Welds[HaunchFlangeWeld] == null) return 1;
                    if (!ValidWelds(HaunchFlangeWeld)) return 9; break;
                case 64:
                    if (!(HaunchFlangeWeldSize.ToDouble() > 0)) return 5;
                    break;
                case 65:
                    if (string.IsNullOrWhiteSpace(WebShearWeld)) return 0;
                    if (mDatabase.Welds[WebShearWeld] == null) return 1;
                    if (!ValidWelds(WebShearWeld)) return 9; break;
                case 66:
                    if (!(WebShearWeldSize.ToDouble() > 0)) return 5;
                    break;
                case 71:
                    if (string.IsNullOrWhiteSpace(BeamStiffenerWeld)) return 0;
                    if (mDatabase.Welds[BeamStiffenerWeld] == null) return 1;
                    if (!ValidWelds(BeamStiffenerWeld)) return 9; break;
                case 72:
                    if (!(BeamStiffenerWeldSize.ToDouble() > 0)) return 5;
                    break;
                case 73:
                    if (string.IsNullOrWhiteSpace(BeamStiffenerMaterial)) return 0;
                    if (mDatabase.Materials[BeamStiffenerMaterial] == null) return 1;
                    if (!ValidMaterial(BeamStiffenerMaterial)) return 4;
                    break;
                case 76:
                    // The doubler thickness is checked even while ColumnFlangeDoublerLocation is
                    // None, when IsActive hides it.
                    if (!(ColumnFlangeDoublerThickness.ToDouble() > 0)) return 5;
                    break;
                case 77:
                    if (string.IsNullOrWhiteSpace(ColumnFlangeDoublerMaterial)) return 0;
                    if (mDatabase.Materials[ColumnFlangeDoublerMaterial] == null) return 1;
                    if (!ValidMaterial(ColumnFlangeDoublerMaterial)) return 4;
                    break;
                case 83:
                    // Each transverse stiffener dimension from 83 to 87 follows the strictly
                    // positive rule. With the defaults 150, 120, 25, 25 and 10 mm, none of them
                    // fails.
                    if (!(Ls.ToDouble() > 0)) return 5;
                    break;
                case 84:
                    if (!(Bs.ToDouble() > 0)) return 5;
                    break;
                case 85:
                    if (!(CcLength.ToDouble() > 0)) return 5;
                    break;
                case 86:
                    if (!(CcWidth.ToDouble() > 0)) return 5;
                    break;
                case 87:
                    if (!(Ts.ToDouble() > 0)) return 5;
                    break;
                case 88:
                    if (string.IsNullOrWhiteSpace(StiffenersMaterial)) return 0;
                    if (mDatabase.Materials[StiffenersMaterial] == null) return 1;
                    if (!ValidMaterial(StiffenersMaterial)) return 4;
                    break;
                case 91:
                    if (string.IsNullOrWhiteSpace(StiffenersWeld)) return 0;
                    if (mDatabase.Welds[StiffenersWeld] == null) return 1;
                    if (!ValidWelds(StiffenersWeld)) return 9; break;
                case 92:
                    if (!(StiffenersWeldSize.ToDouble() > 0)) return 5;
                    break;
                case 95:
                    if (!(WebStiffenerWidth.ToDouble() > 0)) return 5;
                    break;
                case 96:
                    if (!(WebStiffenerTp.ToDouble() > 0)) return 5;
                    break;
                case 97:
                    if (!(WebStiffenerCcLength.ToDouble() > 0)) return 5;
                    break;
                case 98:
                    if (!(WebStiffenerCcWidth.ToDouble() > 0)) return 5;
                    break;
                case 100:
                    // The extension length must be positive even when DoublersFlush is true and
                    // IsActive hides ID 100.
                    if (!(DoublersExtensionLength.ToDouble() > 0)) return 5;
                    break;
                case 101:
                    if (string.IsNullOrWhiteSpace(WebStiffenerMaterial)) return 0;
                    if (mDatabase.Materials[WebStiffenerMaterial] == null) return 1;
                    if (!ValidMaterial(WebStiffenerMaterial)) return 4;
                    break;
                case 104:
                    if (string.IsNullOrWhiteSpace(WebStiffenerWeld)) return 0;
                    if (mDatabase.Welds[WebStiffenerWeld] == null) return 1;
                    if (!ValidWelds(WebStiffenerWeld)) return 9; break;
                case 105:
                    if (!(WebStiffenerWeldSize.ToDouble() > 0)) return 5;
                    break;
                case 107:
                    if (string.IsNullOrWhiteSpace(WebStiffenerWebWeld)) return 0;
                    if (mDatabase.Welds[WebStiffenerWebWeld] == null) return 1;
                    if (!ValidWelds(WebStiffenerWebWeld)) return 9; break;
                case 108:
                    if (!(WebStiffenerWebWeldSize.ToDouble() > 0)) return 5;
                    break;
                case 110:
                    // WebStiffenerWeldLength must be strictly positive, just like the other
                    // lengths and weld sizes above.
                    if (!(WebStiffenerWeldLength.ToDouble() > 0)) return 5;
                    break;


                // IDs without a case are not checked here and return null. This includes every
                // enum and boolean value and some quantities, such as SpaH (39) and
                // ThicknessOfStiffener (69).
                default:
                    break;
            }

            // Null means no error. Callers must tell it apart from 0, which is a real code
            // returned for a blank name.
            return null;
        }

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ID">Identificador unico que diferencia a las conexiones y los modelos</param>
        public BoltedEndPlateBCF(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            // The database is stored before AssignDefaultVariablesValue runs, because the defaults
            // read mDatabase.Sections, Materials, Bolts and Welds. Swapping these two lines would
            // read those members from a null field.
            mDatabase = Database;
                        AssignDefaultVariablesValue();
                        // Loads is created after the defaults and is never replaced afterwards.
                        // Save, Load and CopyDataTo all work on this same object.
                        this.Loads = new LoadsStiffenerE("Loads");
                    }

        /// <summary>
        /// Copiar datos a otra conexion
        /// </summary>
        /// <param name="Target"></param>
        public override void CopyDataTo(IConnection Target)
        {
            // Base data is copied first, and only then this class's values.
            base.CopyDataTo(Target);
            // Target must implement IBoltedEndPlateBCF. For any other type, the as cast gives null
            // and the first assignment below throws NullReferenceException.
            IBoltedEndPlateBCF c = Target as IBoltedEndPlateBCF;

            // Every value is copied whether or not IsActive reports it. Hidden values, such as the
            // left beam when there is no opposite connection, travel to the target too.
            c.EdgeType = EdgeType;
            c.IsCorrosionExposed = IsCorrosionExposed;
            c.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            c.WeldCategory = WeldCategory;
            c.CheckRecommendedLimits = CheckRecommendedLimits;
            c.HasOppositeConnection = HasOppositeConnection;
            c.CenteredBeamMembers = CenteredBeamMembers;
            c.BeamType = BeamType;
            c.BeamSection = BeamSection;
            c.BeamPlateMaterial = BeamPlateMaterial;
            c.SkewAngle = SkewAngle;
            c.SlopeAngle = SlopeAngle;
            c.BeamFlangePosition = BeamFlangePosition;
            c.HaunchSection = HaunchSection;
            c.HaunchInitialDepth = HaunchInitialDepth;
            c.HaunchFinalDepth = HaunchFinalDepth;
            c.HaunchLength = HaunchLength;
            c.LeftBeamType = LeftBeamType;
            c.LeftBeamSection = LeftBeamSection;
            c.LeftBeamMaterial = LeftBeamMaterial;
            c.LeftBeamSkewAngle = LeftBeamSkewAngle;
            c.LeftBeamSlopeAngle = LeftBeamSlopeAngle;
            c.LeftBeamConnectorType = LeftBeamConnectorType;
            c.LeftHaunchSection = LeftHaunchSection;
            c.LeftHaunchInitialDepth = LeftHaunchInitialDepth;
            c.LeftHaunchFinalDepth = LeftHaunchFinalDepth;
            c.LeftHaunchLength = LeftHaunchLength;
            c.SupportSection = SupportSection;
            c.SupportMaterial = SupportMaterial;
            c.ColumnEnd = ColumnEnd;
            c.ColumnEndDistance = ColumnEndDistance;
            c.SupportFlangePosition = SupportFlangePosition;
            c.EndplateMaterial = EndplateMaterial;
            c.PlateComponentType = PlateComponentType;
            c.Tp = Tp;
            c.Bolt = Bolt;
            c.IncludeStitchBolts = IncludeStitchBolts;
            c.SpaH = SpaH;
            c.BoltColumns = BoltColumns;
            c.SpaH2 = SpaH2;
            c.LeV = LeV;
            c.LeH = LeH;
            c.EndPlateBoltsBoltHT = EndPlateBoltsBoltHT;
            c.EndPlateBoltsBoltVertSlot = EndPlateBoltsBoltVertSlot;
            c.ExtendedEndPlateFormTop = ExtendedEndPlateFormTop;
            c.OuterTopBoltSpaV = OuterTopBoltSpaV;
            c.OuterTopBoltBeamFlangeDistance = OuterTopBoltBeamFlangeDistance;
            c.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance;
            c.InnerTopBoltSpaV = InnerTopBoltSpaV;
            c.BeamTopFlangeWeldType = BeamTopFlangeWeldType;
            c.BeamTopFlangeWeld = BeamTopFlangeWeld;
            c.BeamTopFlangeWeldSize = BeamTopFlangeWeldSize;
            c.ExtendedEndPlateFormBottom = ExtendedEndPlateFormBottom;
            c.OuterBottomBoltSpaV = OuterBottomBoltSpaV;
            c.OuterBottomBoltBeamFlangeDistance = OuterBottomBoltBeamFlangeDistance;
            c.InnerBottomBoltBeamFlangeDistance = InnerBottomBoltBeamFlangeDistance;
            c.InnerBottomBoltSpaV = InnerBottomBoltSpaV;
            c.BeamBottomFlangeWeldType = BeamBottomFlangeWeldType;
            c.BeamBottomFlangeWeld = BeamBottomFlangeWeld;
            c.BeamBottomFlangeWeldSize = BeamBottomFlangeWeldSize;
            c.HaunchFlangeWeldType = HaunchFlangeWeldType;
            c.HaunchFlangeWeld = HaunchFlangeWeld;
            c.HaunchFlangeWeldSize = HaunchFlangeWeldSize;
            c.WebShearWeld = WebShearWeld;
            c.WebShearWeldSize = WebShearWeldSize;
            c.ColumnPlateBoltsBoltHT = ColumnPlateBoltsBoltHT;
            c.ColumnPlateBoltsBoltVertSlot = ColumnPlateBoltsBoltVertSlot;
            c.ThicknessOfStiffener = ThicknessOfStiffener;
            c.BeamStiffenerWeldType = BeamStiffenerWeldType;
            c.BeamStiffenerWeld = BeamStiffenerWeld;
            c.BeamStiffenerWeldSize = BeamStiffenerWeldSize;
            c.BeamStiffenerMaterial = BeamStiffenerMaterial;
            c.BeamStiffenerPlateType = BeamStiffenerPlateType;
            c.ColumnFlangeDoublerLocation = ColumnFlangeDoublerLocation;
            c.ColumnFlangeDoublerThickness = ColumnFlangeDoublerThickness;
            c.ColumnFlangeDoublerMaterial = ColumnFlangeDoublerMaterial;
            c.ColumnFlangeDoublerPlateType = ColumnFlangeDoublerPlateType;
            c.TransverseStiffenersLocation = TransverseStiffenersLocation;
            c.IsFullDepth = IsFullDepth;
            c.IsSloped = IsSloped;
            c.IsCapPlate = IsCapPlate;
            c.Ls = Ls;
            c.Bs = Bs;
            c.CcLength = CcLength;
            c.CcWidth = CcWidth;
            c.Ts = Ts;
            c.StiffenersMaterial = StiffenersMaterial;
            c.StiffenersPlateType = StiffenersPlateType;
            c.StiffenerWeldType = StiffenerWeldType;
            c.StiffenersWeld = StiffenersWeld;
            c.StiffenersWeldSize = StiffenersWeldSize;
            c.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
            c.DoublerLocation = DoublerLocation;
            c.WebStiffenerWidth = WebStiffenerWidth;
            c.WebStiffenerTp = WebStiffenerTp;
            c.WebStiffenerCcLength = WebStiffenerCcLength;
            c.WebStiffenerCcWidth = WebStiffenerCcWidth;
            c.DoublersFlush = DoublersFlush;
            c.DoublersExtensionLength = DoublersExtensionLength;
            c.WebStiffenerMaterial = WebStiffenerMaterial;
            c.WebStiffenerPlateType = WebStiffenerPlateType;
            c.WebStiffenerWeldType = WebStiffenerWeldType;
            c.WebStiffenerWeld = WebStiffenerWeld;
            c.WebStiffenerWeldSize = WebStiffenerWeldSize;
            c.WebStiffenerWebWeldType = WebStiffenerWebWeldType;
            c.WebStiffenerWebWeld = WebStiffenerWebWeld;
            c.WebStiffenerWebWeldSize = WebStiffenerWebWeldSize;
            c.WebShearStiffenerWeldedFullLength = WebShearStiffenerWeldedFullLength;
            c.WebStiffenerWeldLength = WebStiffenerWeldLength;

            // Loads is copied last, into the spreadsheet the target already owns.
            CopySpreadsheetsTo(c);
        }

        #region Campos

        #region Loads Spreadsheet

        /// <summary>
        /// ID 1. A LoadsStiffenerE spreadsheet named "Loads", created once in the constructor. Save
        /// and Load store it under that same key.
        /// </summary>
        [Descriptor]
        public LoadsStiffenerE Loads { get; private set; }

        #endregion

        #region Options Variables

        /// <summary>
        /// IDs 2 to 6 are design options. AssingData sends them only to DesignParametersAS, not to
        /// the joint, and AcquireData does not read them back.
        /// </summary>
        [Descriptor]
        public ElementEdgeType EdgeType { get; set; }

        [Descriptor]
        public bool IsCorrosionExposed { get; set; }

        [Descriptor]
        public bool ThreadsIncludedInShearPlane { get; set; }

        [Descriptor]
        public WeldingCategory WeldCategory { get; set; }

        [Descriptor]
        public bool CheckRecommendedLimits { get; set; }

        /// <summary>
        /// ID 7, the switch for the left beam. IsActive shows IDs 8 and 19 to 28 only while it is
        /// true, and the sloped stiffener option (81) needs it too. AssignModelData sets it from
        /// the model unconditionally. AssingData sends it to the design parameters and also to the
        /// joint as HasOppositeBeam.
        /// </summary>
        [Descriptor]
        public bool HasOppositeConnection { get; set; }

        /// <summary>
        /// ID 8, active only with an opposite connection. When there is none, EqualData ignores it
        /// and AcquireData does not update it.
        /// </summary>
        [Descriptor]
        public bool CenteredBeamMembers { get; set; }

        /// <summary>
        /// ID 9. Prismatic makes SkewAngle (12) active. Haunched makes the haunch group 15 to 18,
        /// the stitch bolts (38) and the haunch flange weld values (62 to 64) active. HasError
        /// rejects a non-prismatic beam at ID 12 with code 60.
        /// </summary>
        [Descriptor]
        public MemberSectionType BeamType { get; set; }

        [Descriptor]
        public string BeamSection { get; set; }

        [Descriptor]
        public string BeamPlateMaterial { get; set; }

        /// <summary>
        /// ID 12, a plain double rather than a Quantity. EqualData compares it within MathEx.ZERO,
        /// and HasError tests it against 60 with IsAngleLessThan.
        /// </summary>
        [Descriptor]
        public double SkewAngle { get; set; }

        /// <summary>
        /// ID 13. Its magnitude must stay under 45 plus MathEx.ZERO. IsActive has no case for it,
        /// so whether it applies is decided by the base class.
        /// </summary>
        [Descriptor]
        public double SlopeAngle { get; set; }

        /// <summary>
        /// ID 14, which IsActive never reports as active. EqualData and AcquireData therefore skip
        /// it, while CopyDataTo, AssingData, Save and Load still carry it.
        /// </summary>
        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        [Descriptor]
        public string HaunchSection { get; set; }

        [Descriptor]
        public Quantity HaunchInitialDepth { get; set; }

        [Descriptor]
        public Quantity HaunchFinalDepth { get; set; }

        [Descriptor]
        public Quantity HaunchLength { get; set; }

        /// <summary>
        /// ID 19. It controls the left-beam values in the same way BeamType controls the main beam:
        /// prismatic makes 22 active, and haunched makes 25 to 28 active.
        /// </summary>
        [Descriptor]
        public MemberSectionType LeftBeamType { get; set; }

        [Descriptor]
        public string LeftBeamSection { get; set; }

        [Descriptor]
        public string LeftBeamMaterial { get; set; }

        [Descriptor]
        public double LeftBeamSkewAngle { get; set; }

        [Descriptor]
        public double LeftBeamSlopeAngle { get; set; }

        /// <summary>
        /// ID 24. AssignModelData takes no connector type from the opposite beam, so this value
        /// keeps what it had when a model joint is assigned.
        /// </summary>
        [Descriptor]
        public MomentConnectorTypes LeftBeamConnectorType { get; set; }

        [Descriptor]
        public string LeftHaunchSection { get; set; }

        [Descriptor]
        public Quantity LeftHaunchInitialDepth { get; set; }

        [Descriptor]
        public Quantity LeftHaunchFinalDepth { get; set; }

        [Descriptor]
        public Quantity LeftHaunchLength { get; set; }

        /// <summary>
        /// ID 29. A non-I name hides IDs 33, 79 and 93 to 110, because their IsActive cases start
        /// with MatchesShape on this section.
        /// </summary>
        [Descriptor]
        public string SupportSection { get; set; }

        [Descriptor]
        public string SupportMaterial { get; set; }

        /// <summary>
        /// ID 31. It makes ColumnEndDistance (32) active and is one of the conditions for the cap
        /// plate (82). AssignModelData takes it from the column's IsTop flag, and AssingData sends
        /// it to both the design parameters and the joint. AcquireData never reads it back.
        /// </summary>
        [Descriptor]
        public bool ColumnEnd { get; set; }

        [Descriptor]
        public Quantity ColumnEndDistance { get; set; }

        [Descriptor]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }


        /// <summary>
        /// ID 34. It is sent to the joint as Material and read back from Material.
        /// </summary>
        [Descriptor]
        public string EndplateMaterial { get; set; }

        [Descriptor]
        public PlateComponentType PlateComponentType { get; set; }

        /// <summary>
        /// ID 36. It is sent to the joint as PlateThickness, and HasError requires it to be
        /// strictly positive.
        /// </summary>
        [Descriptor]
        public Quantity Tp { get; set; }

        /// <summary>
        /// ID 37, a bolt name. AssingData resolves it through mDatabase.Bolts into the joint's
        /// BoltsSupport.
        /// </summary>
        [Descriptor]
        public string Bolt { get; set; }

        [Descriptor]
        public bool IncludeStitchBolts { get; set; }

        /// <summary>
        /// ID 39, sent as SupportSpaH. HasError has no case for it.
        /// </summary>
        [Descriptor]
        public Quantity SpaH { get; set; }

        /// <summary>
        /// ID 40. Only the value 4 makes SpaH2 (41) active. The *_Visible helpers test for exactly
        /// 2 or exactly 4, and only for their bottom-form term.
        /// </summary>
        [Descriptor]
        public int BoltColumns { get; set; }

        /// <summary>
        /// ID 41, active only with four bolt columns. It is sent as SupportSpaH2 and must be
        /// strictly positive.
        /// </summary>
        [Descriptor]
        public Quantity SpaH2 { get; set; }

        [Descriptor]
        public Quantity LeV { get; set; }

        [Descriptor]
        public Quantity LeH { get; set; }

        /// <summary>
        /// ID 44, sent as PlateHoleType. Slotted or Oversize makes the slot direction (45) active.
        /// </summary>
        [Descriptor]
        public HoleTypes EndPlateBoltsBoltHT { get; set; }

        [Descriptor]
        public SlotDirection EndPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// ID 46. The 8-bolt forms make the outer spacing (47) active. The 8-bolt forms and the
        /// unstiffened 6-bolt form make the inner spacing (50) active. Only the 2-bolt forms hide a
        /// flange distance: Unstiffened2Bolts_in hides 48 and Unstiffened2Bolts_out hides 49.
        /// </summary>
        [Descriptor]
        public ExtendedEndPlateForms ExtendedEndPlateFormTop { get; set; }

        [Descriptor]
        public Quantity OuterTopBoltSpaV { get; set; }

        [Descriptor]
        public Quantity OuterTopBoltBeamFlangeDistance { get; set; }

        [Descriptor]
        public Quantity InnerTopBoltBeamFlangeDistance { get; set; }

        [Descriptor]
        public Quantity InnerTopBoltSpaV { get; set; }

        /// <summary>
        /// ID 51. Only Groove makes the top flange weld name and size (52, 53) active.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw BeamTopFlangeWeldType { get; set; }

        [Descriptor]
        public string BeamTopFlangeWeld { get; set; }

        [Descriptor]
        public Quantity BeamTopFlangeWeldSize { get; set; }

        /// <summary>
        /// ID 54, the bottom counterpart of ID 46. It controls IDs 55 to 58 in the same way and
        /// shares the beam stiffener group 69 to 74 with the top form.
        /// </summary>
        [Descriptor]
        public ExtendedEndPlateForms ExtendedEndPlateFormBottom { get; set; }

        [Descriptor]
        public Quantity OuterBottomBoltSpaV { get; set; }

        [Descriptor]
        public Quantity OuterBottomBoltBeamFlangeDistance { get; set; }

        [Descriptor]
        public Quantity InnerBottomBoltBeamFlangeDistance { get; set; }

        [Descriptor]
        public Quantity InnerBottomBoltSpaV { get; set; }

        [Descriptor]
        public WeldTypeDraw BeamBottomFlangeWeldType { get; set; }

        [Descriptor]
        public string BeamBottomFlangeWeld { get; set; }

        [Descriptor]
        public Quantity BeamBottomFlangeWeldSize { get; set; }

        /// <summary>
        /// ID 62, active for haunched beams. With Groove it also makes the haunch flange weld and
        /// size (63, 64) active.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw HaunchFlangeWeldType { get; set; }

        [Descriptor]
        public string HaunchFlangeWeld { get; set; }

        [Descriptor]
        public Quantity HaunchFlangeWeldSize { get; set; }

        /// <summary>
        /// ID 65. It is sent to the joint as BeamWebWeld and read back from it.
        /// </summary>
        [Descriptor]
        public string WebShearWeld { get; set; }

        [Descriptor]
        public Quantity WebShearWeldSize { get; set; }

        /// <summary>
        /// ID 67, sent as SupportHoleType. Slotted or Oversize makes the slot direction (68)
        /// active.
        /// </summary>
        [Descriptor]
        public HoleTypes ColumnPlateBoltsBoltHT { get; set; }

        [Descriptor]
        public SlotDirection ColumnPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// ID 69, active with any stiffened 4 or 8 bolt form at the top or bottom. HasError has no
        /// case for it.
        /// </summary>
        [Descriptor]
        public Quantity ThicknessOfStiffener { get; set; }

        [Descriptor]
        public WeldTypeDraw BeamStiffenerWeldType { get; set; }

        [Descriptor]
        public string BeamStiffenerWeld { get; set; }

        [Descriptor]
        public Quantity BeamStiffenerWeldSize { get; set; }

        [Descriptor]
        public string BeamStiffenerMaterial { get; set; }

        [Descriptor]
        public PlateComponentType BeamStiffenerPlateType { get; set; }

        /// <summary>
        /// ID 75. Any value other than None makes the doubler thickness, material and plate type
        /// (76 to 78) active.
        /// </summary>
        [Descriptor]
        public ColumnFlangeDoublerLocation ColumnFlangeDoublerLocation { get; set; }

        [Descriptor]
        public Quantity ColumnFlangeDoublerThickness { get; set; }

        [Descriptor]
        public string ColumnFlangeDoublerMaterial { get; set; }

        [Descriptor]
        public PlateComponentType ColumnFlangeDoublerPlateType { get; set; }

        [Descriptor]
        public TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }

        /// <summary>
        /// ID 80. True enables the sloped option (81), which also needs an opposite connection, and
        /// the cap plate (82), which also needs ColumnEnd. True also hides the length Ls (83).
        /// </summary>
        [Descriptor]
        public bool IsFullDepth { get; set; }

        [Descriptor]
        public bool IsSloped { get; set; }

        [Descriptor]
        public bool IsCapPlate { get; set; }

        /// <summary>
        /// ID 83, sent as StiffenersLength. Bs, CcLength, CcWidth and Ts follow as IDs 84 to 87 and
        /// are sent under StiffenersWidth, the two StiffenersCornerClip names and StiffenersTp.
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
        public PlateComponentType StiffenersPlateType { get; set; }

        /// <summary>
        /// ID 90. Groove makes the stiffener weld name and size (91, 92) active.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw StiffenerWeldType { get; set; }

        [Descriptor]
        public string StiffenersWeld { get; set; }

        [Descriptor]
        public Quantity StiffenersWeldSize { get; set; }

        /// <summary>
        /// ID 93. Doubler makes 94, 99, 100 and 106 to 108 active. Diagonal makes 95, 97, 98, 109
        /// and 110 active. Any value other than None makes 96 and 101 to 105 active. Transverse is
        /// tested only by PanelZoneStiffenerWidth_Visible and PanelZoneStiffenerLength_Visible.
        /// </summary>
        [Descriptor]
        public WebStiffenerType WebPanelZoneStiffenersType { get; set; }

        [Descriptor]
        public WebDoublerLocation DoublerLocation { get; set; }

        [Descriptor]
        public Quantity WebStiffenerWidth { get; set; }

        [Descriptor]
        public Quantity WebStiffenerTp { get; set; }

        /// <summary>
        /// IDs 97 and 98 are active only for diagonal stiffeners. They are sent as the joint's
        /// WebStiffenerCornerClipLength and WebStiffenerCornerClipWidth.
        /// </summary>
        [Descriptor]
        public Quantity WebStiffenerCcLength { get; set; }

        [Descriptor]
        public Quantity WebStiffenerCcWidth { get; set; }

        /// <summary>
        /// ID 99. False makes DoublersExtensionLength (100) active.
        /// </summary>
        [Descriptor]
        public bool DoublersFlush { get; set; }

        [Descriptor]
        public Quantity DoublersExtensionLength { get; set; }

        [Descriptor]
        public string WebStiffenerMaterial { get; set; }

        [Descriptor]
        public PlateComponentType WebStiffenerPlateType { get; set; }

        [Descriptor]
        public WeldTypeDraw WebStiffenerWeldType { get; set; }

        [Descriptor]
        public string WebStiffenerWeld { get; set; }

        [Descriptor]
        public Quantity WebStiffenerWeldSize { get; set; }

        /// <summary>
        /// ID 106, used only with doublers. Groove makes the web weld name and size (107, 108)
        /// active.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw WebStiffenerWebWeldType { get; set; }

        [Descriptor]
        public string WebStiffenerWebWeld { get; set; }

        [Descriptor]
        public Quantity WebStiffenerWebWeldSize { get; set; }

        /// <summary>
        /// ID 109, used for diagonal stiffeners with a groove weld. False makes
        /// WebStiffenerWeldLength (110) active.
        /// </summary>
        [Descriptor]
        public bool WebShearStiffenerWeldedFullLength { get; set; }

        [Descriptor]
        public Quantity WebStiffenerWeldLength { get; set; }


        #endregion

        #region Visibilidad

        /// <summary>
        /// ID= 8 Mostrar Modelo o Conexión Opuesta.
        /// </summary>
        public override bool IsActive(int ID)
        {
            // IDs without a case defer to base.IsActive. These include the options 2 to 7, the
            // beam type, section and material (9 to 11), the slope (13) and the support section
            // (29). Because each answer reads other values, changing a switch such as BeamType or
            // HasOppositeConnection changes the active set at once, and EqualData, AcquireData and
            // ObtainEditionVariableData all follow it.
            switch (ID)
            {
                
                case 8:
                    return HasOppositeConnection;
                case 12:
                    return BeamType == MemberSectionType.Prismatic;
                // ID 14 is hidden in every case, whatever the beam section.
                case 14:
                    return false;
                case 15:
                    return BeamType == MemberSectionType.Haunched;
                case 16:
                    return BeamType == MemberSectionType.Haunched;
                case 17:
                    return BeamType == MemberSectionType.Haunched;
                case 18:
                    return BeamType == MemberSectionType.Haunched;
                // The doc comment's ID 8 is one of many values that follow HasOppositeConnection;
                // IDs 19 to 28 do too.
                case 19:
                    return HasOppositeConnection;
                case 20:
                    return HasOppositeConnection;
                case 21:
                    return HasOppositeConnection;
                // The left beam's skew needs both a prismatic left beam and an opposite
                // connection, which mirrors ID 12 for the main beam.
                case 22:
                    return LeftBeamType == MemberSectionType.Prismatic && HasOppositeConnection; 
                
                case 23:
                    return HasOppositeConnection;
                case 24:
                    return HasOppositeConnection;
                case 25:
					return HasOppositeConnection && LeftBeamType == MemberSectionType.Haunched; 
					
                case 26:
					return HasOppositeConnection && LeftBeamType == MemberSectionType.Haunched; 
					
                case 27:
					return HasOppositeConnection && LeftBeamType == MemberSectionType.Haunched; 
					
                case 28:
					return HasOppositeConnection && LeftBeamType == MemberSectionType.Haunched; 
					
                
                case 32:
                    return ColumnEnd;
                case 33:
                    return MatchesShape(SupportSection, SectionShapes.I) && !IsBuiltUpSectionSymmetric(SupportSection);
                case 38:
					return BeamType == MemberSectionType.Haunched; 
				
                // Only exactly 4 columns shows SpaH2; 2 or any other count hides it.
                case 41:
                    return BoltColumns == 4;
                
                case 45:
                    return EndPlateBoltsBoltHT == HoleTypes.Slotted || EndPlateBoltsBoltHT ==
             HoleTypes.Oversize;
                // Example: the top form Unstiffened6Bolts gives 47 false, 48 true, 49 true and 50
                // true.
                case 47:
                    return ExtendedEndPlateFormTop == ExtendedEndPlateForms.Unstiffened8Bolts ||
                ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened8Bolts;
                case 48:
                    // Only the Unstiffened2Bolts_in form hides 48. Every other form, including
                    // Unstiffened2Bolts_out, keeps it.
                    return ExtendedEndPlateFormTop != ExtendedEndPlateForms.Unstiffened2Bolts_in;
                case 49:
                    return ExtendedEndPlateFormTop != ExtendedEndPlateForms.Unstiffened2Bolts_out;
                case 50:
                    return ExtendedEndPlateFormTop == ExtendedEndPlateForms.Unstiffened8Bolts ||
             ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened8Bolts ||
            ExtendedEndPlateFormTop == ExtendedEndPlateForms.Unstiffened6Bolts;
                case 52:
                    return BeamTopFlangeWeldType == WeldTypeDraw.Groove;
                case 53:
                    return BeamTopFlangeWeldType == WeldTypeDraw.Groove;
                case 55:
                    return ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Unstiffened8Bolts ||
          ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened8Bolts;
                case 56:
                    return ExtendedEndPlateFormBottom != ExtendedEndPlateForms.Unstiffened2Bolts_in;
                case 57:
                    return ExtendedEndPlateFormBottom != ExtendedEndPlateForms.Unstiffened2Bolts_out;
                case 58:
                    return ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Unstiffened8Bolts ||
          ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened8Bolts ||
            ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Unstiffened6Bolts;
                case 60:
                    return BeamBottomFlangeWeldType == WeldTypeDraw.Groove;
                case 61:
                    return BeamBottomFlangeWeldType == WeldTypeDraw.Groove;
                case 62:
                    return BeamType == MemberSectionType.Haunched;
                case 63:
                    return BeamType == MemberSectionType.Haunched && HaunchFlangeWeldType == WeldTypeDraw.Groove;
                case 64:
                    return BeamType == MemberSectionType.Haunched && HaunchFlangeWeldType == WeldTypeDraw.Groove;

                // IDs 69 to 74 share one test: a stiffened 4 or 8 bolt form at either the top or
                // the bottom. IDs 71 and 72 also need BeamStiffenerWeldType to be Groove.
                case 69:
                    return ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened4Bolts ||
                           ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened8Bolts ||
                            ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened4Bolts ||
                           ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened8Bolts;

                case 70:
                    return ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened4Bolts ||
                           ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened8Bolts ||
                            ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened4Bolts ||
                           ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened8Bolts;

                case 71:
                    return BeamStiffenerWeldType == WeldTypeDraw.Groove && 
                          (ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened4Bolts ||
                           ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened8Bolts ||
                            ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened4Bolts ||
                           ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened8Bolts);
                case 72:
                    return BeamStiffenerWeldType == WeldTypeDraw.Groove && 
                          (ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened4Bolts ||
                           ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened8Bolts ||
                            ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened4Bolts ||
                           ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened8Bolts);
                case 73:
                    return ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened4Bolts ||
                           ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened8Bolts ||
                            ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened4Bolts ||
                           ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened8Bolts;

                case 74:
                    return ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened4Bolts ||
                           ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened8Bolts ||
                            ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened4Bolts ||
                           ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened8Bolts;
                // Case 68 sits out of numeric order but follows the same rule as 45: it applies to
                // slotted or oversize column-plate holes.
                case 68:
					return ColumnPlateBoltsBoltHT == HoleTypes.Slotted || ColumnPlateBoltsBoltHT ==
         HoleTypes.Oversize; 
                case 76:
                    return ColumnFlangeDoublerLocation != ColumnFlangeDoublerLocation.None;
                case 77:
                    return ColumnFlangeDoublerLocation != ColumnFlangeDoublerLocation.None;
                case 78:
                    return ColumnFlangeDoublerLocation != ColumnFlangeDoublerLocation.None;
                case 79:
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 80:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 81:
					// Example: with a location set, IsFullDepth true and no opposite connection,
					// 81 stays hidden, while 82 shows only if ColumnEnd is also true.
					return TransverseStiffenersLocation != TransverseStiffenerLocation.None && HasOppositeConnection && IsFullDepth; 	
				case 82:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None && IsFullDepth && ColumnEnd;
			
				case 83:
                    // The length applies only to stiffeners that are not full depth.
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None && !IsFullDepth;
				case 84:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
				case 85:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
				case 86:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
				case 87:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
				case 88:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
				case 89:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
				case 90:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 91:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None && StiffenerWeldType ==
WeldTypeDraw.Groove;
				case 92:
                    return TransverseStiffenersLocation != TransverseStiffenerLocation.None && StiffenerWeldType ==
WeldTypeDraw.Groove;
				// Every panel-zone case from 93 to 110 starts with the I-section test on
				// SupportSection.
				case 93:
				return MatchesShape(SupportSection, SectionShapes.I); 
				case 94:
				return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType ==
WebStiffenerType.Doubler; 
				case 95:
				return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType ==
WebStiffenerType.Diagonal; 
                case 96:
                    return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType !=
WebStiffenerType.None;
				case 97:
				return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType ==
WebStiffenerType.Diagonal; 
				case 98:
				return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType ==
WebStiffenerType.Diagonal; 
				case 99:
				return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType ==
WebStiffenerType.Doubler; 
				// Example: Doubler with DoublersFlush true shows 94, 96, 99, 101 to 103 and 106,
				// but hides the extension length 100.
				case 100:
				return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType ==
WebStiffenerType.Doubler && !DoublersFlush; 
				case 101:
				return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType !=
WebStiffenerType.None; 
				case 102:
				return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType !=
WebStiffenerType.None; 
				case 103:
				return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType !=
WebStiffenerType.None; 
				case 104:
				return MatchesShape(SupportSection, SectionShapes.I) &&
WebPanelZoneStiffenersType != WebStiffenerType.None && WebStiffenerWeldType == WeldTypeDraw.Groove; 
				case 105:
				return MatchesShape(SupportSection, SectionShapes.I) &&
WebPanelZoneStiffenersType != WebStiffenerType.None && WebStiffenerWeldType == WeldTypeDraw.Groove; 
				case 106:
				return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler; 
				case 107:
				return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler && WebStiffenerWebWeldType == WeldTypeDraw.Groove; 
				case 108:
				return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler && WebStiffenerWebWeldType == WeldTypeDraw.Groove; 
				case 109:
				return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal && WebStiffenerWeldType ==
WeldTypeDraw.Groove; 
				case 110:
				return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal && WebStiffenerWeldType ==
WeldTypeDraw.Groove && !WebShearStiffenerWeldedFullLength; 
			
					
                default:
                    return base.IsActive(ID);
            }
        }

        #endregion

        /// <summary>
        /// Compares only the IDs that are active on this instance; the other connection's active
        /// set is never asked. Values hidden here, such as the whole left beam when
        /// HasOppositeConnection is false, never make two connections unequal. Names compare with
        /// OrdinalIgnoreCase, angles within MathEx.ZERO, and other values with !=. Base data and
        /// Loads are not compared here.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // Any other type, and null, return false before the cast, because the is test fails
            // for both.
            if (!(Other is BoltedEndPlateBCF)) return false;
            BoltedEndPlateBCF c = Other as BoltedEndPlateBCF;

            // IDs 2 to 7 have no case of their own in IsActive, so base.IsActive decides whether
            // they are compared.
            if (IsActive(2) &&
               c.EdgeType != EdgeType) return false;
            if (IsActive(3) &&
               c.IsCorrosionExposed != IsCorrosionExposed) return false;
            if (IsActive(4) &&
               c.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane) return false;
            if (IsActive(5) &&
               c.WeldCategory != WeldCategory) return false;
            if (IsActive(6) &&
               c.CheckRecommendedLimits != CheckRecommendedLimits) return false;
            if (IsActive(7) &&
               c.HasOppositeConnection != HasOppositeConnection) return false;
            // Example: with HasOppositeConnection false, ID 8 is inactive, so two connections that
            // differ only in CenteredBeamMembers compare as equal.
            if (IsActive(8) &&
               c.CenteredBeamMembers != CenteredBeamMembers) return false;
            if (IsActive(9) &&
               c.BeamType != BeamType) return false;
            // The other connection's BeamSection is the receiver of Equals, so it must not be null
            // while ID 10 is active here. The same applies to every name comparison below.
            if (IsActive(10) &&
               !c.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(11) &&
               !c.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            // Angles are doubles, so a difference no larger than MathEx.ZERO counts as equal.
            // Example: 10 against 10 plus half that tolerance is treated as unchanged.
            if (IsActive(12) &&
               Math.Abs(c.SkewAngle - SkewAngle) > MathEx.ZERO) return false;
            if (IsActive(13) &&
               Math.Abs(c.SlopeAngle - SlopeAngle) > MathEx.ZERO) return false;
            if (IsActive(14) &&
               c.BeamFlangePosition != BeamFlangePosition) return false;
            if (IsActive(15) &&
               !c.HaunchSection.Equals(HaunchSection, StringComparison.OrdinalIgnoreCase)) return false;
            // Quantity values compare with the != operator of Quantity.
            if (IsActive(16) &&
               c.HaunchInitialDepth != HaunchInitialDepth) return false;
            if (IsActive(17) &&
               c.HaunchFinalDepth != HaunchFinalDepth) return false;
            if (IsActive(18) &&
               c.HaunchLength != HaunchLength) return false;
            if (IsActive(19) &&
               c.LeftBeamType != LeftBeamType) return false;
            if (IsActive(20) &&
               !c.LeftBeamSection.Equals(LeftBeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(21) &&
               !c.LeftBeamMaterial.Equals(LeftBeamMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(22) &&
               Math.Abs(c.LeftBeamSkewAngle - LeftBeamSkewAngle) > MathEx.ZERO) return false;
            if (IsActive(23) &&
               Math.Abs(c.LeftBeamSlopeAngle - LeftBeamSlopeAngle) > MathEx.ZERO) return false;
            if (IsActive(24) &&
               c.LeftBeamConnectorType != LeftBeamConnectorType) return false;
            if (IsActive(25) &&
               !c.LeftHaunchSection.Equals(LeftHaunchSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(26) &&
               c.LeftHaunchInitialDepth != LeftHaunchInitialDepth) return false;
            if (IsActive(27) &&
               c.LeftHaunchFinalDepth != LeftHaunchFinalDepth) return false;
            if (IsActive(28) &&
               c.LeftHaunchLength != LeftHaunchLength) return false;
            if (IsActive(29) &&
               !c.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(30) &&
               !c.SupportMaterial.Equals(SupportMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(31) &&
               c.ColumnEnd != ColumnEnd) return false;
            if (IsActive(32) &&
               c.ColumnEndDistance != ColumnEndDistance) return false;
            if (IsActive(33) &&
               c.SupportFlangePosition != SupportFlangePosition) return false;
            if (IsActive(34) &&
               !c.EndplateMaterial.Equals(EndplateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(35) &&
               c.PlateComponentType != PlateComponentType) return false;
            if (IsActive(36) &&
               c.Tp != Tp) return false;
            if (IsActive(37) &&
               !c.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(38) &&
               c.IncludeStitchBolts != IncludeStitchBolts) return false;
            if (IsActive(39) &&
               c.SpaH != SpaH) return false;
            // BoltColumns is a plain int and compares exactly; 2 against 4 is a difference even
            // though both show the same spacing values apart from 41.
            if (IsActive(40) &&
               c.BoltColumns != BoltColumns) return false;
            if (IsActive(41) &&
               c.SpaH2 != SpaH2) return false;
            if (IsActive(42) &&
               c.LeV != LeV) return false;
            if (IsActive(43) &&
               c.LeH != LeH) return false;
            if (IsActive(44) &&
               c.EndPlateBoltsBoltHT != EndPlateBoltsBoltHT) return false;
            if (IsActive(45) &&
               c.EndPlateBoltsBoltVertSlot != EndPlateBoltsBoltVertSlot) return false;
            if (IsActive(46) &&
               c.ExtendedEndPlateFormTop != ExtendedEndPlateFormTop) return false;
            if (IsActive(47) &&
               c.OuterTopBoltSpaV != OuterTopBoltSpaV) return false;
            if (IsActive(48) &&
               c.OuterTopBoltBeamFlangeDistance != OuterTopBoltBeamFlangeDistance) return false;
            if (IsActive(49) &&
               c.InnerTopBoltBeamFlangeDistance != InnerTopBoltBeamFlangeDistance) return false;
            if (IsActive(50) &&
               c.InnerTopBoltSpaV != InnerTopBoltSpaV) return false;
            if (IsActive(51) &&
               c.BeamTopFlangeWeldType != BeamTopFlangeWeldType) return false;
            if (IsActive(52) &&
               !c.BeamTopFlangeWeld.Equals(BeamTopFlangeWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(53) &&
               c.BeamTopFlangeWeldSize != BeamTopFlangeWeldSize) return false;
            if (IsActive(54) &&
               c.ExtendedEndPlateFormBottom != ExtendedEndPlateFormBottom) return false;
            if (IsActive(55) &&
               c.OuterBottomBoltSpaV != OuterBottomBoltSpaV) return false;
            if (IsActive(56) &&
               c.OuterBottomBoltBeamFlangeDistance != OuterBottomBoltBeamFlangeDistance) return false;
            if (IsActive(57) &&
               c.InnerBottomBoltBeamFlangeDistance != InnerBottomBoltBeamFlangeDistance) return false;
            if (IsActive(58) &&
               c.InnerBottomBoltSpaV != InnerBottomBoltSpaV) return false;
            if (IsActive(59) &&
               c.BeamBottomFlangeWeldType != BeamBottomFlangeWeldType) return false;
            if (IsActive(60) &&
               !c.BeamBottomFlangeWeld.Equals(BeamBottomFlangeWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(61) &&
               c.BeamBottomFlangeWeldSize != BeamBottomFlangeWeldSize) return false;
            if (IsActive(62) &&
               c.HaunchFlangeWeldType != HaunchFlangeWeldType) return false;
            if (IsActive(63) &&
               !c.HaunchFlangeWeld.Equals(HaunchFlangeWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(64) &&
               c.HaunchFlangeWeldSize != HaunchFlangeWeldSize) return false;
            if (IsActive(65) &&
               !c.WebShearWeld.Equals(WebShearWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(66) &&
               c.WebShearWeldSize != WebShearWeldSize) return false;
            if (IsActive(67) &&
               c.ColumnPlateBoltsBoltHT != ColumnPlateBoltsBoltHT) return false;
            if (IsActive(68) &&
               c.ColumnPlateBoltsBoltVertSlot != ColumnPlateBoltsBoltVertSlot) return false;
            if (IsActive(69) &&
               c.ThicknessOfStiffener != ThicknessOfStiffener) return false;
            if (IsActive(70) &&
               c.BeamStiffenerWeldType != BeamStiffenerWeldType) return false;
            if (IsActive(71) &&
               !c.BeamStiffenerWeld.Equals(BeamStiffenerWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(72) &&
               c.BeamStiffenerWeldSize != BeamStiffenerWeldSize) return false;
            if (IsActive(73) &&
               !c.BeamStiffenerMaterial.Equals(BeamStiffenerMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(74) &&
               c.BeamStiffenerPlateType != BeamStiffenerPlateType) return false;
            if (IsActive(75) &&
               c.ColumnFlangeDoublerLocation != ColumnFlangeDoublerLocation) return false;
            if (IsActive(76) &&
               c.ColumnFlangeDoublerThickness != ColumnFlangeDoublerThickness) return false;
            if (IsActive(77) &&
               !c.ColumnFlangeDoublerMaterial.Equals(ColumnFlangeDoublerMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(78) &&
               c.ColumnFlangeDoublerPlateType != ColumnFlangeDoublerPlateType) return false;
            if (IsActive(79) &&
               c.TransverseStiffenersLocation != TransverseStiffenersLocation) return false;
            if (IsActive(80) &&
               c.IsFullDepth != IsFullDepth) return false;
            if (IsActive(81) &&
               c.IsSloped != IsSloped) return false;
            if (IsActive(82) &&
               c.IsCapPlate != IsCapPlate) return false;
            if (IsActive(83) &&
               c.Ls != Ls) return false;
            if (IsActive(84) &&
               c.Bs != Bs) return false;
            if (IsActive(85) &&
               c.CcLength != CcLength) return false;
            if (IsActive(86) &&
               c.CcWidth != CcWidth) return false;
            if (IsActive(87) &&
               c.Ts != Ts) return false;
            if (IsActive(88) &&
               !c.StiffenersMaterial.Equals(StiffenersMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(89) &&
               c.StiffenersPlateType != StiffenersPlateType) return false;
            if (IsActive(90) &&
               c.StiffenerWeldType != StiffenerWeldType) return false;
            if (IsActive(91) &&
               !c.StiffenersWeld.Equals(StiffenersWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(92) &&
               c.StiffenersWeldSize != StiffenersWeldSize) return false;
            if (IsActive(93) &&
               c.WebPanelZoneStiffenersType != WebPanelZoneStiffenersType) return false;
            if (IsActive(94) &&
               c.DoublerLocation != DoublerLocation) return false;
            if (IsActive(95) &&
               c.WebStiffenerWidth != WebStiffenerWidth) return false;
            if (IsActive(96) &&
               c.WebStiffenerTp != WebStiffenerTp) return false;
            if (IsActive(97) &&
               c.WebStiffenerCcLength != WebStiffenerCcLength) return false;
            if (IsActive(98) &&
               c.WebStiffenerCcWidth != WebStiffenerCcWidth) return false;
            if (IsActive(99) &&
               c.DoublersFlush != DoublersFlush) return false;
            if (IsActive(100) &&
               c.DoublersExtensionLength != DoublersExtensionLength) return false;
            if (IsActive(101) &&
               !c.WebStiffenerMaterial.Equals(WebStiffenerMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(102) &&
               c.WebStiffenerPlateType != WebStiffenerPlateType) return false;
            if (IsActive(103) &&
               c.WebStiffenerWeldType != WebStiffenerWeldType) return false;
            if (IsActive(104) &&
               !c.WebStiffenerWeld.Equals(WebStiffenerWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(105) &&
               c.WebStiffenerWeldSize != WebStiffenerWeldSize) return false;
            if (IsActive(106) &&
               c.WebStiffenerWebWeldType != WebStiffenerWebWeldType) return false;
            if (IsActive(107) &&
               !c.WebStiffenerWebWeld.Equals(WebStiffenerWebWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(108) &&
               c.WebStiffenerWebWeldSize != WebStiffenerWebWeldSize) return false;
            if (IsActive(109) &&
               c.WebShearStiffenerWeldedFullLength != WebShearStiffenerWeldedFullLength) return false;
            if (IsActive(110) &&
               c.WebStiffenerWeldLength != WebStiffenerWeldLength) return false;
            // Reaching this line means every active ID matched.
            return true;
        }

        /// <summary>
        /// Traspasar datos desde la conexion hasta el resto de la aplicaci?n
        /// </summary>
        /// <param name="Joint"></param>
        /// <param name="DesignParameters"></param>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Joint must be a BoltedEndPlateJoint, because Joints is used below without a null
            // check. DesignParameters may be another type or null, in which case the dp lines are
            // skipped.
            BoltedEndPlateJoint Joints = Joint as BoltedEndPlateJoint;
            DesignParametersAS dp = DesignParameters as DesignParametersAS;
            // Each dp line repeats its own null test, so a missing DesignParametersAS never stops
            // the joint assignments.
            if (dp != null) dp.EdgeType = EdgeType;
            if (dp != null) dp.IsCorrosionExposed = IsCorrosionExposed;
            if (dp != null) dp.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            if (dp != null) dp.WeldCategory = WeldCategory;
            if (dp != null) dp.CheckRecommendedLimits = CheckRecommendedLimits;
            //option
            if (dp != null) dp.HasOppositeConnection = HasOppositeConnection;
            // The same switch is sent twice: to the design parameters on the line above, and here
            // to the joint as HasOppositeBeam.
            Joints.HasOppositeBeam = HasOppositeConnection;
            Joints.CenteredBeamMembers = CenteredBeamMembers;

            // Every value is sent whether or not IsActive reports it. The haunch and left-beam
            // data reach the joint even when they are hidden.
            Joints.BeamType = BeamType;
            // Names are resolved through the mDatabase indexers here. A name that HasError would
            // report as code 1 makes the indexer return null, and that null is what the joint
            // receives.
            Joints.BeamSection = mDatabase.Sections[BeamSection];
            Joints.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];

            Joints.SkewAngle = SkewAngle;
            Joints.SlopeAngle = SlopeAngle;

            Joints.BeamFlangePosition = BeamFlangePosition;

            Joints.HaunchSection = mDatabase.Sections[HaunchSection];
            Joints.HaunchInitialDepth = HaunchInitialDepth.ToDouble();
            Joints.HaunchFinalDepth = HaunchFinalDepth.ToDouble();
            Joints.HaunchLength = HaunchLength.ToDouble();

            Joints.LeftBeamType = LeftBeamType;
            Joints.LeftBeamSection = mDatabase.Sections[LeftBeamSection];
            Joints.LeftBeamMaterial = mDatabase.Materials[LeftBeamMaterial];
            Joints.LeftBeamSkewAngle = LeftBeamSkewAngle;
            Joints.LeftBeamSlopeAngle = LeftBeamSlopeAngle;
            Joints.LeftBeamConnectorType = LeftBeamConnectorType;
            Joints.LeftHaunchSection = mDatabase.Sections[LeftHaunchSection];
            Joints.LeftHaunchInitialDepth = LeftHaunchInitialDepth.ToDouble();
            Joints.LeftHaunchFinalDepth = LeftHaunchFinalDepth.ToDouble();
            Joints.LeftHaunchLength = LeftHaunchLength.ToDouble();

            Joints.SupportSection = mDatabase.Sections[SupportSection];
            Joints.SupportMaterial = mDatabase.Materials[SupportMaterial];
            if (dp != null) dp.IsColumnEnd = ColumnEnd;
            Joints.IsColumnEnd = ColumnEnd;
            Joints.ColumnEndDistance = ColumnEndDistance.ToDouble();
            Joints.SupportFlangePosition = SupportFlangePosition;


            // The names differ between the two sides. EndplateMaterial becomes Material, Tp
            // becomes PlateThickness, Bolt becomes BoltsSupport, and LeV and LeH become PlateLeV
            // and PlateLeH. AcquireData reads the same joint members back.
            Joints.Material = mDatabase.Materials[EndplateMaterial];
            Joints.PlateComponentType = PlateComponentType;
            Joints.PlateThickness = Tp.ToDouble();

            Joints.BoltsSupport = mDatabase.Bolts[Bolt];
            Joints.IncludeStitchBolts = IncludeStitchBolts;
            Joints.SupportSpaH = SpaH.ToDouble();
            Joints.BoltColumns = BoltColumns;

            Joints.SupportSpaH2 = SpaH2.ToDouble();
            Joints.PlateLeV = LeV.ToDouble();
            Joints.PlateLeH = LeH.ToDouble();

            Joints.PlateHoleType = EndPlateBoltsBoltHT;
            Joints.PlateVertSlot = EndPlateBoltsBoltVertSlot;
            Joints.ExtendedEndPlateFormTop = ExtendedEndPlateFormTop;
            Joints.OuterTopBoltSpaV = OuterTopBoltSpaV.ToDouble();
            Joints.OuterTopBoltBeamFlangeDistance = OuterTopBoltBeamFlangeDistance.ToDouble();
            Joints.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance.ToDouble();
            Joints.InnerTopBoltSpaV = InnerTopBoltSpaV.ToDouble();
            Joints.BeamTopFlangeWeldType = BeamTopFlangeWeldType;
            Joints.BeamTopFlangeWeld = mDatabase.Welds[BeamTopFlangeWeld];
            Joints.BeamTopFlangeWeldSize = BeamTopFlangeWeldSize.ToDouble();
            Joints.ExtendedEndPlateFormBottom = ExtendedEndPlateFormBottom;
            Joints.OuterBottomBoltSpaV = OuterBottomBoltSpaV.ToDouble();
            Joints.OuterBottomBoltBeamFlangeDistance = OuterBottomBoltBeamFlangeDistance.ToDouble();
            Joints.InnerBottomBoltBeamFlangeDistance = InnerBottomBoltBeamFlangeDistance.ToDouble();
            Joints.InnerBottomBoltSpaV = InnerBottomBoltSpaV.ToDouble();
            Joints.BeamBottomFlangeWeldType = BeamBottomFlangeWeldType;
            Joints.BeamBottomFlangeWeld = mDatabase.Welds[BeamBottomFlangeWeld];
            Joints.BeamBottomFlangeWeldSize = BeamBottomFlangeWeldSize.ToDouble();
            Joints.HaunchFlangeWeldType = HaunchFlangeWeldType;
            Joints.HaunchFlangeWeld = mDatabase.Welds[HaunchFlangeWeld];
            Joints.HaunchFlangeWeldSize = HaunchFlangeWeldSize.ToDouble();
            // WebShearWeld maps to BeamWebWeld, and the ColumnPlateBolts hole settings map to
            // SupportHoleType and SupportVertSlot.
            Joints.BeamWebWeld = mDatabase.Welds[WebShearWeld];
            Joints.BeamWebWeldSize = WebShearWeldSize.ToDouble();
            Joints.SupportHoleType = ColumnPlateBoltsBoltHT;
            Joints.SupportVertSlot = ColumnPlateBoltsBoltVertSlot;
            Joints.ThicknessOfStiffener = ThicknessOfStiffener.ToDouble();
            Joints.BeamStiffenerWeldType = BeamStiffenerWeldType;
            Joints.BeamStiffenerWeld = mDatabase.Welds[BeamStiffenerWeld];
            Joints.BeamStiffenerWeldSize = BeamStiffenerWeldSize.ToDouble();
            Joints.BeamStiffenerMaterial = mDatabase.Materials[BeamStiffenerMaterial];
            Joints.BeamStiffenerPlateType = BeamStiffenerPlateType;
            Joints.ColumnFlangeDoublerLocation = ColumnFlangeDoublerLocation;
            Joints.ColumnFlangeDoublerThickness = ColumnFlangeDoublerThickness.ToDouble();
            Joints.ColumnFlangeDoublerMaterial = mDatabase.Materials[ColumnFlangeDoublerMaterial];
            Joints.ColumnFlangeDoublerPlateType = ColumnFlangeDoublerPlateType;
            Joints.TransverseStiffenersLocation = TransverseStiffenersLocation;            
            Joints.IsStiffenersFullDepth = IsFullDepth;
            Joints.IsStiffenersSloped = IsSloped;
            Joints.IsStiffenerCapPlate = IsCapPlate;
            Joints.StiffenersLength = Ls.ToDouble();
            Joints.StiffenersWidth = Bs.ToDouble();
            Joints.StiffenersCornerClipLength = CcLength.ToDouble();
            Joints.StiffenersCornerClipWidth = CcWidth.ToDouble();
            Joints.StiffenersTp = Ts.ToDouble();
            Joints.StiffenersMaterial = mDatabase.Materials[StiffenersMaterial];
            Joints.StiffenersPlateType = StiffenersPlateType;
            Joints.StiffenerWeldType = StiffenerWeldType;
            Joints.StiffenersWeld = mDatabase.Welds[StiffenersWeld];
            Joints.StiffenersWeldSize = StiffenersWeldSize.ToDouble();
            Joints.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
            Joints.DoublerLocation = DoublerLocation;
            Joints.WebStiffenerWidth = WebStiffenerWidth.ToDouble();
            Joints.WebStiffenerTp = WebStiffenerTp.ToDouble();
            Joints.WebStiffenerCornerClipLength = WebStiffenerCcLength.ToDouble();
            Joints.WebStiffenerCornerClipWidth = WebStiffenerCcWidth.ToDouble();
            Joints.DoublersFlush = DoublersFlush;
            Joints.DoublersExtensionLength = DoublersExtensionLength.ToDouble();
            Joints.WebStiffenerMaterial = mDatabase.Materials[WebStiffenerMaterial];
            Joints.WebStiffenerPlateType = WebStiffenerPlateType;
            Joints.WebStiffenerWeldType = WebStiffenerWeldType;
            Joints.WebStiffenerWeld = mDatabase.Welds[WebStiffenerWeld];
            Joints.WebStiffenerWeldSize = WebStiffenerWeldSize.ToDouble();
            Joints.WebStiffenerWebWeldType = WebStiffenerWebWeldType;
            Joints.WebStiffenerWebWeld = mDatabase.Welds[WebStiffenerWebWeld];
            Joints.WebStiffenerWebWeldSize = WebStiffenerWebWeldSize.ToDouble();
            Joints.WebShearStiffenerWeldedFullLength = WebShearStiffenerWeldedFullLength;
            Joints.WebStiffenerWeldLength = WebStiffenerWeldLength.ToDouble();
            // These are fixed settings for this connection type, not editable values: a
            // column-flange support position, AS plate behaviour, no mini haunch, the extended
            // doubler length, and doubler top and bottom welds.
            Joints.SupportPositionType = JointType.BeamToColumnFlange;
            Joints.PlateBehaviour = MEPConnectionDesignType.AS;
            Joints.IncludeMiniHaunch = false;
            Joints.UseDoublerPlateExtendedLength = true;
            Joints.ConsiderDoublerTopBottomWelds = true;
            // UpdateData comes last, so the joint works from the complete set of values assigned
            // above. Moving it earlier would let it run on a joint that is only partly updated.
            Joints.UpdateData();
        }

        /// <summary>
        /// Traspasar datos desde el resto de la aplicacion hasta la conexion
        /// </summary>
        /// <param name="Joint"></param>
        /// <param name="DesignParameters"></param>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // Reads values back from a BoltedEndPlateJoint, but only for IDs active at the moment
            // each one is tested. DesignParameters is not used. The options 2 to 7 and ColumnEnd
            // (31) are never read back.
            BoltedEndPlateJoint Joints = Joint as BoltedEndPlateJoint;
            
            // IsActive reads the current state, so order matters: each switch is read before the
            // values it controls. Moving a switch below the values that depend on it would test
            // them against its old value.
            if (IsActive(8)) CenteredBeamMembers = Joints.CenteredBeamMembers;
            // BeamType (9) is set here, before 12 and 15 to 18 are tested. Example: if the joint
            // now holds Haunched, the haunch values are read in this same call.
            if (IsActive(9)) BeamType = Joints.BeamType;
            // Object values are copied only when the joint holds one. A null section or material
            // leaves the stored name unchanged.
            if (IsActive(10) && Joints.BeamSection != null) BeamSection = Joints.BeamSection.Name;
            if (IsActive(11) && Joints.BeamMaterial != null) BeamPlateMaterial = Joints.BeamMaterial.Name;
            if (IsActive(12)) SkewAngle = Joints.SkewAngle;
            if (IsActive(13)) SlopeAngle = Joints.SlopeAngle;
            if (IsActive(14)) BeamFlangePosition = Joints.BeamFlangePosition;
            if (IsActive(15) && Joints.HaunchSection != null) HaunchSection = Joints.HaunchSection.Name;
            // FromSample turns the joint's double back into a Quantity, with the current value
            // passed as the sample.
            if (IsActive(16)) HaunchInitialDepth = Quantity.FromSample(Joints.HaunchInitialDepth, HaunchInitialDepth);
            if (IsActive(17)) HaunchFinalDepth = Quantity.FromSample(Joints.HaunchFinalDepth, HaunchFinalDepth);
            if (IsActive(18)) HaunchLength = Quantity.FromSample(Joints.HaunchLength, HaunchLength);
            // LeftBeamType (19) is read before 22 and 25 to 28, for the same ordering reason as
            // BeamType.
            if (IsActive(19)) LeftBeamType = Joints.LeftBeamType;
            if (IsActive(20) && Joints.LeftBeamSection != null) LeftBeamSection = Joints.LeftBeamSection.Name;
            if (IsActive(21) && Joints.LeftBeamMaterial != null) LeftBeamMaterial = Joints.LeftBeamMaterial.Name;
            if (IsActive(22)) LeftBeamSkewAngle = Joints.LeftBeamSkewAngle;
            if (IsActive(23)) LeftBeamSlopeAngle = Joints.LeftBeamSlopeAngle;
            if (IsActive(24)) LeftBeamConnectorType = Joints.LeftBeamConnectorType;
            if (IsActive(25) && Joints.LeftHaunchSection != null) LeftHaunchSection = Joints.LeftHaunchSection.Name;
            if (IsActive(26)) LeftHaunchInitialDepth = Quantity.FromSample(Joints.LeftHaunchInitialDepth, LeftHaunchInitialDepth);
            if (IsActive(27)) LeftHaunchFinalDepth = Quantity.FromSample(Joints.LeftHaunchFinalDepth, LeftHaunchFinalDepth);
            if (IsActive(28)) LeftHaunchLength = Quantity.FromSample(Joints.LeftHaunchLength, LeftHaunchLength);

            if (IsActive(29) && Joints.SupportSection != null) SupportSection = Joints.SupportSection.Name;
            if (IsActive(30) && Joints.SupportMaterial != null) SupportMaterial = Joints.SupportMaterial.Name;
            // ID 32 depends on ColumnEnd, which this method never updates, so it follows the
            // ColumnEnd value already held here.
            if (IsActive(32)) ColumnEndDistance = Quantity.FromSample(Joints.ColumnEndDistance, ColumnEndDistance);
            if (IsActive(33)) SupportFlangePosition = Joints.SupportFlangePosition;

            if (IsActive(34) && Joints.Material != null) EndplateMaterial = Joints.Material.Name;
            if (IsActive(35)) PlateComponentType = Joints.PlateComponentType;
            if (IsActive(36)) Tp = Quantity.FromSample(Joints.PlateThickness, Tp);

            if (IsActive(37) && Joints.BoltsSupport != null) Bolt = Joints.BoltsSupport.Name;
            if (IsActive(38)) IncludeStitchBolts = Joints.IncludeStitchBolts;
            if (IsActive(39)) SpaH = Quantity.FromSample(Joints.SupportSpaH, SpaH);
            if (IsActive(40)) BoltColumns = Joints.BoltColumns;

            if (IsActive(41)) SpaH2 = Quantity.FromSample(Joints.SupportSpaH2, SpaH2);
            if (IsActive(42)) LeV = Quantity.FromSample(Joints.PlateLeV, LeV);
            if (IsActive(43)) LeH = Quantity.FromSample(Joints.PlateLeH, LeH);

            if (IsActive(44)) EndPlateBoltsBoltHT = Joints.PlateHoleType;
            if (IsActive(45)) EndPlateBoltsBoltVertSlot = Joints.PlateVertSlot;
            // The top form (46) is read before 47 to 50, and the bottom form (54) later before 55
            // to 58. Both forms are known by the time 69 to 74 test them.
            if (IsActive(46)) ExtendedEndPlateFormTop = Joints.ExtendedEndPlateFormTop;
            if (IsActive(47)) OuterTopBoltSpaV = Quantity.FromSample(Joints.OuterTopBoltSpaV, OuterTopBoltSpaV);
            if (IsActive(48)) OuterTopBoltBeamFlangeDistance = Quantity.FromSample(Joints.OuterTopBoltBeamFlangeDistance, OuterTopBoltBeamFlangeDistance);
            if (IsActive(49)) InnerTopBoltBeamFlangeDistance = Quantity.FromSample(Joints.InnerTopBoltBeamFlangeDistance, InnerTopBoltBeamFlangeDistance);
            if (IsActive(50)) InnerTopBoltSpaV = Quantity.FromSample(Joints.InnerTopBoltSpaV, InnerTopBoltSpaV);

            // The weld type (51) comes before the weld name and size it controls (52, 53). The
            // same pattern repeats for 59, 62 and 70.
            if (IsActive(51)) BeamTopFlangeWeldType = Joints.BeamTopFlangeWeldType;
            if (IsActive(52) && Joints.BeamTopFlangeWeld != null) BeamTopFlangeWeld = Joints.BeamTopFlangeWeld.Name;
            if (IsActive(53)) BeamTopFlangeWeldSize = Quantity.FromSample(Joints.BeamTopFlangeWeldSize, BeamTopFlangeWeldSize);

            if (IsActive(54)) ExtendedEndPlateFormBottom = Joints.ExtendedEndPlateFormBottom;
            if (IsActive(55)) OuterBottomBoltSpaV = Quantity.FromSample(Joints.OuterBottomBoltSpaV, OuterBottomBoltSpaV);
            if (IsActive(56)) OuterBottomBoltBeamFlangeDistance = Quantity.FromSample(Joints.OuterBottomBoltBeamFlangeDistance, OuterBottomBoltBeamFlangeDistance);
            if (IsActive(57)) InnerBottomBoltBeamFlangeDistance = Quantity.FromSample(Joints.InnerBottomBoltBeamFlangeDistance, InnerBottomBoltBeamFlangeDistance);
            if (IsActive(58)) InnerBottomBoltSpaV = Quantity.FromSample(Joints.InnerBottomBoltSpaV, InnerBottomBoltSpaV);

            if (IsActive(59)) BeamBottomFlangeWeldType = Joints.BeamBottomFlangeWeldType;
            if (IsActive(60) && Joints.BeamBottomFlangeWeld != null) BeamBottomFlangeWeld = Joints.BeamBottomFlangeWeld.Name;
            if (IsActive(61)) BeamBottomFlangeWeldSize = Quantity.FromSample(Joints.BeamBottomFlangeWeldSize, BeamBottomFlangeWeldSize);

            if (IsActive(62)) HaunchFlangeWeldType = Joints.HaunchFlangeWeldType;
            if (IsActive(63) && Joints.HaunchFlangeWeld != null) HaunchFlangeWeld = Joints.HaunchFlangeWeld.Name;
            if (IsActive(64)) HaunchFlangeWeldSize = Quantity.FromSample(Joints.HaunchFlangeWeldSize, HaunchFlangeWeldSize);

            if (IsActive(65) && Joints.BeamWebWeld != null) WebShearWeld = Joints.BeamWebWeld.Name;
            if (IsActive(66)) WebShearWeldSize = Quantity.FromSample(Joints.BeamWebWeldSize, WebShearWeldSize);

            if (IsActive(67)) ColumnPlateBoltsBoltHT = Joints.SupportHoleType;
            if (IsActive(68)) ColumnPlateBoltsBoltVertSlot = Joints.SupportVertSlot;

            if (IsActive(69)) ThicknessOfStiffener = Quantity.FromSample(Joints.ThicknessOfStiffener, ThicknessOfStiffener);

            if (IsActive(70)) BeamStiffenerWeldType = Joints.BeamStiffenerWeldType;
            if (IsActive(71) && Joints.BeamStiffenerWeld != null) BeamStiffenerWeld = Joints.BeamStiffenerWeld.Name;
            if (IsActive(72)) BeamStiffenerWeldSize = Quantity.FromSample(Joints.BeamStiffenerWeldSize, BeamStiffenerWeldSize);
            if (IsActive(73) && Joints.BeamStiffenerMaterial != null) BeamStiffenerMaterial = Joints.BeamStiffenerMaterial.Name;
            if (IsActive(74)) BeamStiffenerPlateType = Joints.BeamStiffenerPlateType;

            // The doubler location (75) is read before the thickness, material and plate type that
            // depend on it.
            if (IsActive(75)) ColumnFlangeDoublerLocation = Joints.ColumnFlangeDoublerLocation;
            if (IsActive(76)) ColumnFlangeDoublerThickness = Quantity.FromSample(Joints.ColumnFlangeDoublerThickness, ColumnFlangeDoublerThickness);
            if (IsActive(77) && Joints.ColumnFlangeDoublerMaterial != null) ColumnFlangeDoublerMaterial = Joints.ColumnFlangeDoublerMaterial.Name;
            if (IsActive(78)) ColumnFlangeDoublerPlateType = Joints.ColumnFlangeDoublerPlateType;

            // The location (79), then IsFullDepth (80), then StiffenerWeldType (90) are read ahead
            // of the values they control: 81 to 83 and 91 to 92.
            if (IsActive(79)) TransverseStiffenersLocation = Joints.TransverseStiffenersLocation;
            if (IsActive(80)) IsFullDepth = Joints.IsStiffenersFullDepth;
            if (IsActive(81)) IsSloped = Joints.IsStiffenersSloped;
            if (IsActive(82)) IsCapPlate = Joints.IsStiffenerCapPlate;
            if (IsActive(83)) Ls = Quantity.FromSample(Joints.StiffenersLength, Ls);
            if (IsActive(84)) Bs = Quantity.FromSample(Joints.StiffenersWidth, Bs);
            if (IsActive(85)) CcLength = Quantity.FromSample(Joints.StiffenersCornerClipLength, CcLength);
            if (IsActive(86)) CcWidth = Quantity.FromSample(Joints.StiffenersCornerClipWidth, CcWidth);
            if (IsActive(87)) Ts = Quantity.FromSample(Joints.StiffenersTp, Ts);
            if (IsActive(88) && Joints.StiffenersMaterial != null) StiffenersMaterial = Joints.StiffenersMaterial.Name;
            if (IsActive(89)) StiffenersPlateType = Joints.StiffenersPlateType;
            if (IsActive(90)) StiffenerWeldType = Joints.StiffenerWeldType;
            if (IsActive(91) && Joints.StiffenersWeld != null) StiffenersWeld = Joints.StiffenersWeld.Name;
            if (IsActive(92)) StiffenersWeldSize = Quantity.FromSample(Joints.StiffenersWeldSize, StiffenersWeldSize);

            // The panel type (93) is read before 94 to 110. DoublersFlush (99) comes before 100,
            // the two weld types 103 and 106 come before their welds, and the full-length flag
            // (109) comes before 110.
            if (IsActive(93)) WebPanelZoneStiffenersType = Joints.WebPanelZoneStiffenersType;
            if (IsActive(94)) DoublerLocation = Joints.DoublerLocation;
            if (IsActive(95)) WebStiffenerWidth = Quantity.FromSample(Joints.WebStiffenerWidth, WebStiffenerWidth);
            if (IsActive(96)) WebStiffenerTp = Quantity.FromSample(Joints.WebStiffenerTp, WebStiffenerTp);
            if (IsActive(97)) WebStiffenerCcLength = Quantity.FromSample(Joints.WebStiffenerCornerClipLength, WebStiffenerCcLength);
            if (IsActive(98)) WebStiffenerCcWidth = Quantity.FromSample(Joints.WebStiffenerCornerClipWidth, WebStiffenerCcWidth);
            if (IsActive(99)) DoublersFlush = Joints.DoublersFlush;
            if (IsActive(100)) DoublersExtensionLength = Quantity.FromSample(Joints.DoublersExtensionLength, DoublersExtensionLength);
            if (IsActive(101) && Joints.WebStiffenerMaterial != null) WebStiffenerMaterial = Joints.WebStiffenerMaterial.Name;
            if (IsActive(102)) WebStiffenerPlateType = Joints.WebStiffenerPlateType;
            if (IsActive(103)) WebStiffenerWeldType = Joints.WebStiffenerWeldType;
            if (IsActive(104) && Joints.WebStiffenerWeld != null) WebStiffenerWeld = Joints.WebStiffenerWeld.Name;
            if (IsActive(105)) WebStiffenerWeldSize = Quantity.FromSample(Joints.WebStiffenerWeldSize, WebStiffenerWeldSize);
            if (IsActive(106)) WebStiffenerWebWeldType = Joints.WebStiffenerWebWeldType;
            if (IsActive(107) && Joints.WebStiffenerWebWeld != null) WebStiffenerWebWeld = Joints.WebStiffenerWebWeld.Name;
            if (IsActive(108)) WebStiffenerWebWeldSize = Quantity.FromSample(Joints.WebStiffenerWebWeldSize, WebStiffenerWebWeldSize);

            if (IsActive(109)) WebShearStiffenerWeldedFullLength = Joints.WebShearStiffenerWeldedFullLength;
            if (IsActive(110)) WebStiffenerWeldLength = Quantity.FromSample(Joints.WebStiffenerWeldLength, WebStiffenerWeldLength);
        }

        /// <summary>
        /// Resetear valores
        /// </summary>
        public override void ResetToDefaults()
        {
            // Resets the values but not Loads. The base reset runs from inside
            // AssignDefaultVariablesValue.
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Guardar datos en un repositorio
        /// </summary>
        /// <param name="Data"></param>
        public override void Save(IData Data)
        {
            // Base data is written first, then the Loads spreadsheet under the key "Loads", then
            // each value under its own property name.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);

            // Enums are written as Int32 and the angles as Double. Load must use the same key
            // strings and casts, so a key renamed on one side only would no longer pair up.
            Data.Write("EdgeType", (Int32)EdgeType);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            Data.Write("WeldCategory", (Int32)WeldCategory);
            Data.Write("CheckRecommendedLimits", CheckRecommendedLimits);
            Data.Write("HasOppositeConnection", HasOppositeConnection);
            Data.Write("CenteredBeamMembers", CenteredBeamMembers);
            Data.Write("BeamType", (Int32)BeamType);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("SkewAngle", (Double)SkewAngle);
            Data.Write("SlopeAngle", (Double)SlopeAngle);
            Data.Write("BeamFlangePosition", (Int32)BeamFlangePosition);
            Data.Write("HaunchSection", HaunchSection);
            Data.Write("HaunchInitialDepth", HaunchInitialDepth);
            Data.Write("HaunchFinalDepth", HaunchFinalDepth);
            Data.Write("HaunchLength", HaunchLength);
            Data.Write("LeftBeamType", (Int32)LeftBeamType);
            Data.Write("LeftBeamSection", LeftBeamSection);
            Data.Write("LeftBeamMaterial", LeftBeamMaterial);
            Data.Write("LeftBeamSkewAngle", (Double)LeftBeamSkewAngle);
            Data.Write("LeftBeamSlopeAngle", (Double)LeftBeamSlopeAngle);
            Data.Write("LeftBeamConnectorType", (Int32)LeftBeamConnectorType);
            Data.Write("LeftHaunchSection", LeftHaunchSection);
            Data.Write("LeftHaunchInitialDepth", LeftHaunchInitialDepth);
            Data.Write("LeftHaunchFinalDepth", LeftHaunchFinalDepth);
            Data.Write("LeftHaunchLength", LeftHaunchLength);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportMaterial", SupportMaterial);
            Data.Write("ColumnEnd", ColumnEnd);
            Data.Write("ColumnEndDistance", ColumnEndDistance);
            Data.Write("SupportFlangePosition", (Int32)SupportFlangePosition);
            Data.Write("EndplateMaterial", EndplateMaterial);
            Data.Write("PlateComponentType", (Int32)PlateComponentType);
            Data.Write("Tp", Tp);
            Data.Write("Bolt", Bolt);
            Data.Write("IncludeStitchBolts", IncludeStitchBolts);
            Data.Write("SpaH", SpaH);
            Data.Write("BoltColumns", BoltColumns);
            Data.Write("SpaH2", SpaH2);
            Data.Write("LeV", LeV);
            Data.Write("LeH", LeH);
            Data.Write("EndPlateBoltsBoltHT", (Int32)EndPlateBoltsBoltHT);
            Data.Write("EndPlateBoltsBoltVertSlot", (Int32)EndPlateBoltsBoltVertSlot);
            Data.Write("ExtendedEndPlateFormTop", (Int32)ExtendedEndPlateFormTop);
            Data.Write("OuterTopBoltSpaV", OuterTopBoltSpaV);
            Data.Write("OuterTopBoltBeamFlangeDistance", OuterTopBoltBeamFlangeDistance);
            Data.Write("InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
            Data.Write("InnerTopBoltSpaV", InnerTopBoltSpaV);
            Data.Write("BeamTopFlangeWeldType", (Int32)BeamTopFlangeWeldType);
            Data.Write("BeamTopFlangeWeld", BeamTopFlangeWeld);
            Data.Write("BeamTopFlangeWeldSize", BeamTopFlangeWeldSize);
            Data.Write("ExtendedEndPlateFormBottom", (Int32)ExtendedEndPlateFormBottom);
            Data.Write("OuterBottomBoltSpaV", OuterBottomBoltSpaV);
            Data.Write("OuterBottomBoltBeamFlangeDistance", OuterBottomBoltBeamFlangeDistance);
            Data.Write("InnerBottomBoltBeamFlangeDistance", InnerBottomBoltBeamFlangeDistance);
            Data.Write("InnerBottomBoltSpaV", InnerBottomBoltSpaV);
            Data.Write("BeamBottomFlangeWeldType", (Int32)BeamBottomFlangeWeldType);
            Data.Write("BeamBottomFlangeWeld", BeamBottomFlangeWeld);
            Data.Write("BeamBottomFlangeWeldSize", BeamBottomFlangeWeldSize);
            Data.Write("HaunchFlangeWeldType", (Int32)HaunchFlangeWeldType);
            Data.Write("HaunchFlangeWeld", HaunchFlangeWeld);
            Data.Write("HaunchFlangeWeldSize", HaunchFlangeWeldSize);
            Data.Write("WebShearWeld", WebShearWeld);
            Data.Write("WebShearWeldSize", WebShearWeldSize);
            Data.Write("ColumnPlateBoltsBoltHT", (Int32)ColumnPlateBoltsBoltHT);
            Data.Write("ColumnPlateBoltsBoltVertSlot", (Int32)ColumnPlateBoltsBoltVertSlot);
            Data.Write("ThicknessOfStiffener", ThicknessOfStiffener);
            Data.Write("BeamStiffenerWeldType", (Int32)BeamStiffenerWeldType);
            Data.Write("BeamStiffenerWeld", BeamStiffenerWeld);
            Data.Write("BeamStiffenerWeldSize", BeamStiffenerWeldSize);
            Data.Write("BeamStiffenerMaterial", BeamStiffenerMaterial);
            Data.Write("BeamStiffenerPlateType", (Int32)BeamStiffenerPlateType);
            Data.Write("ColumnFlangeDoublerLocation", (Int32)ColumnFlangeDoublerLocation);
            Data.Write("ColumnFlangeDoublerThickness", ColumnFlangeDoublerThickness);
            Data.Write("ColumnFlangeDoublerMaterial", ColumnFlangeDoublerMaterial);
            Data.Write("ColumnFlangeDoublerPlateType", (Int32)ColumnFlangeDoublerPlateType);
            Data.Write("TransverseStiffenersLocation", (Int32)TransverseStiffenersLocation);
            Data.Write("IsFullDepth", IsFullDepth);
            Data.Write("IsSloped", IsSloped);
            Data.Write("IsCapPlate", IsCapPlate);
            Data.Write("Ls", Ls);
            Data.Write("Bs", Bs);
            Data.Write("CcLength", CcLength);
            Data.Write("CcWidth", CcWidth);
            Data.Write("Ts", Ts);
            Data.Write("StiffenersMaterial", StiffenersMaterial);
            Data.Write("StiffenersPlateType", (Int32)StiffenersPlateType);
            Data.Write("StiffenerWeldType", (Int32)StiffenerWeldType);
            Data.Write("StiffenersWeld", StiffenersWeld);
            Data.Write("StiffenersWeldSize", StiffenersWeldSize);
            Data.Write("WebPanelZoneStiffenersType", (Int32)WebPanelZoneStiffenersType);
            Data.Write("DoublerLocation", (Int32)DoublerLocation);
            Data.Write("WebStiffenerWidth", WebStiffenerWidth);
            Data.Write("WebStiffenerTp", WebStiffenerTp);
            Data.Write("WebStiffenerCcLength", WebStiffenerCcLength);
            Data.Write("WebStiffenerCcWidth", WebStiffenerCcWidth);
            Data.Write("DoublersFlush", DoublersFlush);
            Data.Write("DoublersExtensionLength", DoublersExtensionLength);
            Data.Write("WebStiffenerMaterial", WebStiffenerMaterial);
            Data.Write("WebStiffenerPlateType", (Int32)WebStiffenerPlateType);
            Data.Write("WebStiffenerWeldType", (Int32)WebStiffenerWeldType);
            Data.Write("WebStiffenerWeld", WebStiffenerWeld);
            Data.Write("WebStiffenerWeldSize", WebStiffenerWeldSize);
            Data.Write("WebStiffenerWebWeldType", (Int32)WebStiffenerWebWeldType);
            Data.Write("WebStiffenerWebWeld", WebStiffenerWebWeld);
            Data.Write("WebStiffenerWebWeldSize", WebStiffenerWebWeldSize);
            Data.Write("WebShearStiffenerWeldedFullLength", WebShearStiffenerWeldedFullLength);
            Data.Write("WebStiffenerWeldLength", WebStiffenerWeldLength);
        }

        /// <summary>
        /// Cargar datos desde un repositorio
        /// </summary>
        /// <param name="Data"></param>
        public override void Load(IData Data)
        {
            // Mirrors Save in the same order: base data, then Loads, then each key. Each Read is
            // given the key together with the current value, and its result replaces the property.
            base.Load(Data);
            // The argument order is the reverse of SaveToRepository, with Data first, but the key
            // "Loads" is the same.
            Loads.ReadFromRepository(Data,"Loads");

            // Stored integers go back through an enum cast, which does not validate. A number with
            // no matching member still becomes a value of that enum type.
            EdgeType = (ElementEdgeType)Data.Read("EdgeType", (Int32)EdgeType);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (Int32)WeldCategory);
            CheckRecommendedLimits = Data.Read("CheckRecommendedLimits", CheckRecommendedLimits);
            HasOppositeConnection = Data.Read("HasOppositeConnection", HasOppositeConnection);
            CenteredBeamMembers = Data.Read("CenteredBeamMembers", CenteredBeamMembers);
            BeamType = (MemberSectionType)Data.Read("BeamType", (Int32)BeamType);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            SkewAngle = Data.Read("SkewAngle", (Double)SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", (Double)SlopeAngle);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (Int32)BeamFlangePosition);
            HaunchSection = Data.Read("HaunchSection", HaunchSection);
            HaunchInitialDepth = Data.Read("HaunchInitialDepth", HaunchInitialDepth);
            HaunchFinalDepth = Data.Read("HaunchFinalDepth", HaunchFinalDepth);
            HaunchLength = Data.Read("HaunchLength", HaunchLength);
            LeftBeamType = (MemberSectionType)Data.Read("LeftBeamType", (Int32)LeftBeamType);
            LeftBeamSection = Data.Read("LeftBeamSection", LeftBeamSection);
            LeftBeamMaterial = Data.Read("LeftBeamMaterial", LeftBeamMaterial);
            LeftBeamSkewAngle = Data.Read("LeftBeamSkewAngle", (Double)LeftBeamSkewAngle);
            LeftBeamSlopeAngle = Data.Read("LeftBeamSlopeAngle", (Double)LeftBeamSlopeAngle);
            LeftBeamConnectorType = (MomentConnectorTypes)Data.Read("LeftBeamConnectorType", (Int32)LeftBeamConnectorType);
            LeftHaunchSection = Data.Read("LeftHaunchSection", LeftHaunchSection);
            LeftHaunchInitialDepth = Data.Read("LeftHaunchInitialDepth", LeftHaunchInitialDepth);
            LeftHaunchFinalDepth = Data.Read("LeftHaunchFinalDepth", LeftHaunchFinalDepth);
            LeftHaunchLength = Data.Read("LeftHaunchLength", LeftHaunchLength);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportMaterial = Data.Read("SupportMaterial", SupportMaterial);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            ColumnEndDistance = Data.Read("ColumnEndDistance", ColumnEndDistance);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (Int32)SupportFlangePosition);
            EndplateMaterial = Data.Read("EndplateMaterial", EndplateMaterial);
            PlateComponentType = (PlateComponentType)Data.Read("PlateComponentType", (Int32)PlateComponentType);
            Tp = Data.Read("Tp", Tp);
            Bolt = Data.Read("Bolt", Bolt);
            IncludeStitchBolts = Data.Read("IncludeStitchBolts", IncludeStitchBolts);
            SpaH = Data.Read("SpaH", SpaH);
            BoltColumns = Data.Read("BoltColumns", BoltColumns);
            SpaH2 = Data.Read("SpaH2", SpaH2);
            LeV = Data.Read("LeV", LeV);
            LeH = Data.Read("LeH", LeH);
            EndPlateBoltsBoltHT = (HoleTypes)Data.Read("EndPlateBoltsBoltHT", (Int32)EndPlateBoltsBoltHT);
            EndPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltsBoltVertSlot", (Int32)EndPlateBoltsBoltVertSlot);
            ExtendedEndPlateFormTop = (ExtendedEndPlateForms)Data.Read("ExtendedEndPlateFormTop", (Int32)ExtendedEndPlateFormTop);
            OuterTopBoltSpaV = Data.Read("OuterTopBoltSpaV", OuterTopBoltSpaV);
            OuterTopBoltBeamFlangeDistance = Data.Read("OuterTopBoltBeamFlangeDistance", OuterTopBoltBeamFlangeDistance);
            InnerTopBoltBeamFlangeDistance = Data.Read("InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
            InnerTopBoltSpaV = Data.Read("InnerTopBoltSpaV", InnerTopBoltSpaV);
            BeamTopFlangeWeldType = (WeldTypeDraw)Data.Read("BeamTopFlangeWeldType", (Int32)BeamTopFlangeWeldType);
            BeamTopFlangeWeld = Data.Read("BeamTopFlangeWeld", BeamTopFlangeWeld);
            BeamTopFlangeWeldSize = Data.Read("BeamTopFlangeWeldSize", BeamTopFlangeWeldSize);
            ExtendedEndPlateFormBottom = (ExtendedEndPlateForms)Data.Read("ExtendedEndPlateFormBottom", (Int32)ExtendedEndPlateFormBottom);
            OuterBottomBoltSpaV = Data.Read("OuterBottomBoltSpaV", OuterBottomBoltSpaV);
            OuterBottomBoltBeamFlangeDistance = Data.Read("OuterBottomBoltBeamFlangeDistance", OuterBottomBoltBeamFlangeDistance);
            InnerBottomBoltBeamFlangeDistance = Data.Read("InnerBottomBoltBeamFlangeDistance", InnerBottomBoltBeamFlangeDistance);
            InnerBottomBoltSpaV = Data.Read("InnerBottomBoltSpaV", InnerBottomBoltSpaV);
            BeamBottomFlangeWeldType = (WeldTypeDraw)Data.Read("BeamBottomFlangeWeldType", (Int32)BeamBottomFlangeWeldType);
            BeamBottomFlangeWeld = Data.Read("BeamBottomFlangeWeld", BeamBottomFlangeWeld);
            BeamBottomFlangeWeldSize = Data.Read("BeamBottomFlangeWeldSize", BeamBottomFlangeWeldSize);
            HaunchFlangeWeldType = (WeldTypeDraw)Data.Read("HaunchFlangeWeldType", (Int32)HaunchFlangeWeldType);
            HaunchFlangeWeld = Data.Read("HaunchFlangeWeld", HaunchFlangeWeld);
            HaunchFlangeWeldSize = Data.Read("HaunchFlangeWeldSize", HaunchFlangeWeldSize);
            WebShearWeld = Data.Read("WebShearWeld", WebShearWeld);
            WebShearWeldSize = Data.Read("WebShearWeldSize", WebShearWeldSize);
            ColumnPlateBoltsBoltHT = (HoleTypes)Data.Read("ColumnPlateBoltsBoltHT", (Int32)ColumnPlateBoltsBoltHT);
            ColumnPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("ColumnPlateBoltsBoltVertSlot", (Int32)ColumnPlateBoltsBoltVertSlot);
            ThicknessOfStiffener = Data.Read("ThicknessOfStiffener", ThicknessOfStiffener);
            BeamStiffenerWeldType = (WeldTypeDraw)Data.Read("BeamStiffenerWeldType", (Int32)BeamStiffenerWeldType);
            BeamStiffenerWeld = Data.Read("BeamStiffenerWeld", BeamStiffenerWeld);
            BeamStiffenerWeldSize = Data.Read("BeamStiffenerWeldSize", BeamStiffenerWeldSize);
            BeamStiffenerMaterial = Data.Read("BeamStiffenerMaterial", BeamStiffenerMaterial);
            BeamStiffenerPlateType = (PlateComponentType)Data.Read("BeamStiffenerPlateType", (Int32)BeamStiffenerPlateType);
            ColumnFlangeDoublerLocation = (ColumnFlangeDoublerLocation)Data.Read("ColumnFlangeDoublerLocation", (Int32)ColumnFlangeDoublerLocation);
            ColumnFlangeDoublerThickness = Data.Read("ColumnFlangeDoublerThickness", ColumnFlangeDoublerThickness);
            ColumnFlangeDoublerMaterial = Data.Read("ColumnFlangeDoublerMaterial", ColumnFlangeDoublerMaterial);
            ColumnFlangeDoublerPlateType = (PlateComponentType)Data.Read("ColumnFlangeDoublerPlateType", (Int32)ColumnFlangeDoublerPlateType);
            TransverseStiffenersLocation = (TransverseStiffenerLocation)Data.Read("TransverseStiffenersLocation", (Int32)TransverseStiffenersLocation);
            IsFullDepth = Data.Read("IsFullDepth", IsFullDepth);
            IsSloped = Data.Read("IsSloped", IsSloped);
            IsCapPlate = Data.Read("IsCapPlate", IsCapPlate);
            Ls = Data.Read("Ls", Ls);
            Bs = Data.Read("Bs", Bs);
            CcLength = Data.Read("CcLength", CcLength);
            CcWidth = Data.Read("CcWidth", CcWidth);
            Ts = Data.Read("Ts", Ts);
            StiffenersMaterial = Data.Read("StiffenersMaterial", StiffenersMaterial);
            StiffenersPlateType = (PlateComponentType)Data.Read("StiffenersPlateType", (Int32)StiffenersPlateType);
            StiffenerWeldType = (WeldTypeDraw)Data.Read("StiffenerWeldType", (Int32)StiffenerWeldType);
            StiffenersWeld = Data.Read("StiffenersWeld", StiffenersWeld);
            StiffenersWeldSize = Data.Read("StiffenersWeldSize", StiffenersWeldSize);
            WebPanelZoneStiffenersType = (WebStiffenerType)Data.Read("WebPanelZoneStiffenersType", (Int32)WebPanelZoneStiffenersType);
            DoublerLocation = (WebDoublerLocation)Data.Read("DoublerLocation", (Int32)DoublerLocation);
            WebStiffenerWidth = Data.Read("WebStiffenerWidth", WebStiffenerWidth);
            WebStiffenerTp = Data.Read("WebStiffenerTp", WebStiffenerTp);
            WebStiffenerCcLength = Data.Read("WebStiffenerCcLength", WebStiffenerCcLength);
            WebStiffenerCcWidth = Data.Read("WebStiffenerCcWidth", WebStiffenerCcWidth);
            DoublersFlush = Data.Read("DoublersFlush", DoublersFlush);
            DoublersExtensionLength = Data.Read("DoublersExtensionLength", DoublersExtensionLength);
            WebStiffenerMaterial = Data.Read("WebStiffenerMaterial", WebStiffenerMaterial);
            WebStiffenerPlateType = (PlateComponentType)Data.Read("WebStiffenerPlateType", (Int32)WebStiffenerPlateType);
            WebStiffenerWeldType = (WeldTypeDraw)Data.Read("WebStiffenerWeldType", (Int32)WebStiffenerWeldType);
            WebStiffenerWeld = Data.Read("WebStiffenerWeld", WebStiffenerWeld);
            WebStiffenerWeldSize = Data.Read("WebStiffenerWeldSize", WebStiffenerWeldSize);
            WebStiffenerWebWeldType = (WeldTypeDraw)Data.Read("WebStiffenerWebWeldType", (Int32)WebStiffenerWebWeldType);
            WebStiffenerWebWeld = Data.Read("WebStiffenerWebWeld", WebStiffenerWebWeld);
            WebStiffenerWebWeldSize = Data.Read("WebStiffenerWebWeldSize", WebStiffenerWebWeldSize);
            WebShearStiffenerWeldedFullLength = Data.Read("WebShearStiffenerWeldedFullLength", WebShearStiffenerWeldedFullLength);
            WebStiffenerWeldLength = Data.Read("WebStiffenerWeldLength", WebStiffenerWeldLength);
        }

        /// <summary>
        /// Obtener datos de restricciones de lectura y escritura
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Translates an outside variable number into one of this connection's IDs and returns
            // that ID with its current value as text. An invalid result comes back when the target
            // ID is inactive. Only Location 0 is handled, and any other location throws
            // ArgumentException. The outside numbers follow their own scheme: 15 maps to ID 10, 16
            // to 11, 105 to 15, 50 to 36, 26 to 39, and so on.
            switch (Location)
            {
                case 0:
                    switch (VariableName)
                    {
                        
                        // Example: VariableName 15 while ID 10 is active returns ID 10 with the
                        // BeamSection name. If ID 10 is inactive, the break leads to
                        // CreateAsInvalid.
                        case 15:
                            if (IsActive(10)) return new EditionVariableData(10, BeamSection);
                            break;
                        case 16:
                            if (IsActive(11)) return new EditionVariableData(11, BeamPlateMaterial);
                            break;
                        case 12:
                            // Angles are plain doubles and go straight to ToSmartString. Quantity
                            // values below are passed through ToUnitSystem first.
                            if (IsActive(12)) return new EditionVariableData(12, SkewAngle.ToSmartString());
							break;
						case 13:
                            if (IsActive(13)) return new EditionVariableData(13, SlopeAngle.ToSmartString());
							break;

						 case 105:
                            if (IsActive(15)) return new EditionVariableData(15, HaunchSection);
							break;
						 case 101:
                            if (IsActive(16)) return new EditionVariableData(16, HaunchInitialDepth.ToUnitSystem().ToSmartString());
							break;
						case 104:
                            if (IsActive(18)) return new EditionVariableData(18, HaunchLength.ToUnitSystem().ToSmartString());
							break;

						case 35:
                            if (IsActive(29)) return new EditionVariableData(29, SupportSection);
							break;
						case 36:
                            if (IsActive(30)) return new EditionVariableData(30, SupportMaterial);
							break;

						 // VariableName 54 is shared. It returns the end plate material while ID
						 // 34 is active, otherwise the beam stiffener material when ID 73 is
						 // active, and otherwise an invalid result.
						 case 54:
                            if (IsActive(34)) return new EditionVariableData(34, EndplateMaterial);								
							if (IsActive(73)) return new EditionVariableData(73, BeamStiffenerMaterial);	
							break;						
						 case 50:
                            if (IsActive(36)) return new EditionVariableData(36, Tp.ToUnitSystem().ToSmartString());
							break;
						case 30:
                            if (IsActive(37)) return new EditionVariableData(37, Bolt);
							break;
						case 26:
                            if (IsActive(39)) return new EditionVariableData(39, SpaH.ToUnitSystem().ToSmartString());
							break;
						case 231:
                            if (IsActive(41)) return new EditionVariableData(41, SpaH2.ToUnitSystem().ToSmartString());
							break;


						case 33:
                            // Enum values are returned as their LanguageReport.Description text,
                            // not as numbers.
                            if (IsActive(44)) return new EditionVariableData(44, LanguageReport.Description(EndPlateBoltsBoltHT));
							break;
						case 34:
                            if (IsActive(45)) return new EditionVariableData(45, LanguageReport.Description(EndPlateBoltsBoltVertSlot));
							break;
						 case 91:
                            if (IsActive(47)) return new EditionVariableData(47, OuterTopBoltSpaV.ToUnitSystem().ToSmartString());
							break;
						 case 87:
                            if (IsActive(48)) return new EditionVariableData(48, OuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
							break;
						case 88:
                            if (IsActive(49)) return new EditionVariableData(49, InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
							break;
						case 92:
                            if (IsActive(50)) return new EditionVariableData(50, InnerTopBoltSpaV.ToUnitSystem().ToSmartString());
							break;
						
						 case 41:
                            if (IsActive(53)) return new EditionVariableData(53, BeamTopFlangeWeldSize.ToUnitSystem().ToSmartString());
							break;
						
						 case 94:
                            if (IsActive(55)) return new EditionVariableData(55, OuterBottomBoltSpaV.ToUnitSystem().ToSmartString());
							break;
						 case 90:
                            if (IsActive(56)) return new EditionVariableData(56, OuterBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
							break;
						 case 89:
                            if (IsActive(57)) return new EditionVariableData(57, InnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
							break;
						case 93:
                            if (IsActive(58)) return new EditionVariableData(58, InnerBottomBoltSpaV.ToUnitSystem().ToSmartString());
							break;
						
						 case 42:
                            if (IsActive(61)) return new EditionVariableData(61, BeamBottomFlangeWeldSize.ToUnitSystem().ToSmartString());
							break;

						 case 102:
                            if (IsActive(64)) return new EditionVariableData(64, HaunchFlangeWeldSize.ToUnitSystem().ToSmartString());
							break;

						case 43:
                            if (IsActive(66)) return new EditionVariableData(66, WebShearWeldSize.ToUnitSystem().ToSmartString());
							break;

						case 31:
                            if (IsActive(67)) return new EditionVariableData(67, LanguageReport.Description(ColumnPlateBoltsBoltHT));
							break;
						case 32:
                            if (IsActive(68)) return new EditionVariableData(68, LanguageReport.Description(ColumnPlateBoltsBoltVertSlot));
							break;


						case 602:
                            if (IsActive(72)) return new EditionVariableData(72, BeamStiffenerWeldSize.ToUnitSystem().ToSmartString());
							break;

						case 67:
                            if (IsActive(83)) return new EditionVariableData(83, Ls.ToUnitSystem().ToSmartString());
							break;
						case 68:
                            if (IsActive(84)) return new EditionVariableData(84, Bs.ToUnitSystem().ToSmartString());
							break;
						case 69:
                            if (IsActive(85)) return new EditionVariableData(85, CcLength.ToUnitSystem().ToSmartString());
							break;
						
						case 66:
                            if (IsActive(87)) return new EditionVariableData(87, Ts.ToUnitSystem().ToSmartString());
							break;

						case 70:
                            if (IsActive(92)) return new EditionVariableData(92, StiffenersWeldSize.ToUnitSystem().ToSmartString());
							break;
						case 71:
                            if (IsActive(96)) return new EditionVariableData(96, WebStiffenerTp.ToUnitSystem().ToSmartString());
							break;
						case 72:
                            if (IsActive(100)) return new EditionVariableData(100, DoublersExtensionLength.ToUnitSystem().ToSmartString());
							break;
						case 73:
                            if (IsActive(105)) return new EditionVariableData(105, WebStiffenerWeldSize.ToUnitSystem().ToSmartString());
							break;
						default:
							// An unknown VariableName throws instead of returning an invalid
							// result, so every number the caller may send needs a case here.
							throw new ArgumentException();
                    }
                    break;
                default:
                    throw new ArgumentException();
            }
            // Reached only through a break, when the matched case's ID is inactive.
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Copies geometry from a model joint into this connection. ModelDesignParameters and
        /// Conversors are not used.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // ModelJoint must implement IModelJointBeamColumnFlange, because moConn is
            // dereferenced on the next line without a check.
            IModelJointBeamColumnFlange moConn = ModelJoint as IModelJointBeamColumnFlange;
            HasOppositeConnection = moConn.HasOppositeConnection;

            // Each beam value has its own guard. With no model beam, the main-beam values keep
            // what they had.
            if (moConn.Beam != null) BeamType = moConn.Beam.MemberType;
            if (moConn.Beam != null) BeamSection = moConn.Beam.Section;
            if (moConn.Beam != null) BeamPlateMaterial = moConn.Beam.Material;
            if (moConn.Beam != null) SkewAngle = moConn.Beam.SkewAngle;
            if (moConn.Beam != null) SlopeAngle = moConn.Beam.SlopeAngle;
            if (moConn.Beam != null) BeamFlangePosition = moConn.Beam.FlangePosition;
            // Haunch values also need HaunchMemberParameters. Without it, the previous or default
            // haunch values stay.
            if (moConn.Beam != null && moConn.Beam.HaunchMemberParameters != null) HaunchSection = moConn.Beam.HaunchMemberParameters.HaunchSection;
            if (moConn.Beam != null && moConn.Beam.HaunchMemberParameters != null) HaunchInitialDepth = Quantity.FromSample(moConn.Beam.HaunchMemberParameters.InitialDepth, HaunchInitialDepth);
            if (moConn.Beam != null && moConn.Beam.HaunchMemberParameters != null) HaunchFinalDepth = Quantity.FromSample(moConn.Beam.HaunchMemberParameters.FinalDepth, HaunchFinalDepth);
            if (moConn.Beam != null && moConn.Beam.HaunchMemberParameters != null) HaunchLength = Quantity.FromSample(moConn.Beam.HaunchMemberParameters.Length, HaunchLength);

            // The opposite-beam values mirror the beam block, except that no flange position or
            // connector type is taken. LeftBeamConnectorType is therefore kept as it was.
            if (moConn.OppositeBeam != null) LeftBeamType = moConn.OppositeBeam.MemberType;
            if (moConn.OppositeBeam != null) LeftBeamSection = moConn.OppositeBeam.Section;
            if (moConn.OppositeBeam != null) LeftBeamMaterial = moConn.OppositeBeam.Material;
            if (moConn.OppositeBeam != null) LeftBeamSkewAngle = moConn.OppositeBeam.SkewAngle;
            if (moConn.OppositeBeam != null) LeftBeamSlopeAngle = moConn.OppositeBeam.SlopeAngle;
            if (moConn.OppositeBeam != null && moConn.OppositeBeam.HaunchMemberParameters != null) LeftHaunchSection = moConn.OppositeBeam.HaunchMemberParameters.HaunchSection;
            if (moConn.OppositeBeam != null && moConn.OppositeBeam.HaunchMemberParameters != null) LeftHaunchInitialDepth = Quantity.FromSample(moConn.OppositeBeam.HaunchMemberParameters.InitialDepth, LeftHaunchInitialDepth);
            if (moConn.OppositeBeam != null && moConn.OppositeBeam.HaunchMemberParameters != null) LeftHaunchFinalDepth = Quantity.FromSample(moConn.OppositeBeam.HaunchMemberParameters.FinalDepth, LeftHaunchFinalDepth);
            if (moConn.OppositeBeam != null && moConn.OppositeBeam.HaunchMemberParameters != null) LeftHaunchLength = Quantity.FromSample(moConn.OppositeBeam.HaunchMemberParameters.Length, LeftHaunchLength);

            if (moConn.Column != null) SupportSection = moConn.Column.Section;
            if (moConn.Column != null) SupportMaterial = moConn.Column.Material;
            // ColumnEnd comes from the column's IsTop flag.
            if (moConn.Column != null) ColumnEnd = moConn.Column.IsTop;
            if (moConn.Column != null) SupportFlangePosition = moConn.Column.FlangePosition;
        }

        /// <summary>
        /// Each *_Visible helper for an end-plate form is true when the top form matches, whatever
        /// BoltColumns is. It is also true when the bottom form matches and BoltColumns is exactly
        /// 2 here, or 4 in the 4Col versions. Example: a top form of Unstiffened4Bolts with 4
        /// columns makes both ASBEPBCFUnstiffened4Bolts_Visible and
        /// ASBEPBCFUnstiffened4Bolts4Col_Visible true.
        /// </summary>
        public bool ASBEPBCFUnstiffened2BoltsOut_Visible()
        {
            return (ExtendedEndPlateFormTop == ExtendedEndPlateForms.Unstiffened2Bolts_out) || (ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Unstiffened2Bolts_out && BoltColumns == 2);
        }
        public bool ASBEPBCFUnstiffened2BoltsIn_Visible()
        {
            return (ExtendedEndPlateFormTop == ExtendedEndPlateForms.Unstiffened2Bolts_in) || (ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Unstiffened2Bolts_in && BoltColumns == 2);
        }
        public bool ASBEPBCFUnstiffened4Bolts_Visible()
        {
            return (ExtendedEndPlateFormTop == ExtendedEndPlateForms.Unstiffened4Bolts) || (ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Unstiffened4Bolts && BoltColumns == 2);
        }
        public bool ASBEPBCFstiffened4Bolts_Visible()
        {
            return (ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened4Bolts) || (ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened4Bolts && BoltColumns == 2);
        }
        public bool ASBEPBCFstiffened8Bolts_Visible()
        {
            return (ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened8Bolts) || (ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened8Bolts && BoltColumns == 2);
        }
        public bool ASBEPBCFUnstiffened6Bolts_Visible()
        {
            return (ExtendedEndPlateFormTop == ExtendedEndPlateForms.Unstiffened6Bolts) || (ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Unstiffened6Bolts && BoltColumns == 2);
        }
        public bool ASBEPBCFUnstiffened8Bolts_Visible()
        {
            return (ExtendedEndPlateFormTop == ExtendedEndPlateForms.Unstiffened8Bolts) || (ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Unstiffened8Bolts && BoltColumns == 2);
        }

        /// <summary>
        /// The haunched variants split on the column count alone, with no end-plate form test.
        /// </summary>
        public bool ASBEPBCFHaunched_Visible()
        {
            return (BeamType == MemberSectionType.Haunched && BoltColumns == 2);
        }

        /// <summary>
        /// The 4Col variants repeat the seven forms above, with the bottom-form term requiring
        /// exactly 4 columns.
        /// </summary>
        public bool ASBEPBCFUnstiffened2BoltsOut4Col_Visible()
        {
            return (ExtendedEndPlateFormTop == ExtendedEndPlateForms.Unstiffened2Bolts_out) || (ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Unstiffened2Bolts_out && BoltColumns == 4);
        }
        public bool ASBEPBCFUnstiffened2BoltsIn4Col_Visible()
        {
            return (ExtendedEndPlateFormTop == ExtendedEndPlateForms.Unstiffened2Bolts_in) || (ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Unstiffened2Bolts_in && BoltColumns == 4);
        }
        public bool ASBEPBCFUnstiffened4Bolts4Col_Visible()
        {
            return (ExtendedEndPlateFormTop == ExtendedEndPlateForms.Unstiffened4Bolts) || (ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Unstiffened4Bolts && BoltColumns == 4);
        }
        public bool ASBEPBCFstiffened4Bolts4Col_Visible()
        {
            return (ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened4Bolts) || (ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened4Bolts && BoltColumns == 4);
        }
        public bool ASBEPBCFstiffened8Bolts4Col_Visible()
        {
            return (ExtendedEndPlateFormTop == ExtendedEndPlateForms.Stiffened8Bolts) || (ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Stiffened8Bolts && BoltColumns == 4);
        }
        public bool ASBEPBCFUnstiffened6Bolts4Col_Visible()
        {
            return (ExtendedEndPlateFormTop == ExtendedEndPlateForms.Unstiffened6Bolts) || (ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Unstiffened6Bolts && BoltColumns == 4);
        }
        public bool ASBEPBCFUnstiffened8Bolts4Col_Visible()
        {
            return (ExtendedEndPlateFormTop == ExtendedEndPlateForms.Unstiffened8Bolts) || (ExtendedEndPlateFormBottom == ExtendedEndPlateForms.Unstiffened8Bolts && BoltColumns == 4);
        }
        public bool ASBEPBCFHaunched4Col_Visible()
        {
            return (BeamType == MemberSectionType.Haunched && BoltColumns == 4);
        }

        /// <summary>
        /// True for any transverse stiffener location, without the I-section test that the two
        /// description helpers below add.
        /// </summary>
        public bool ASTransverseStiffeners_Visible()
        {
            return (TransverseStiffenersLocation != TransverseStiffenerLocation.None);
        }
        public bool TransStiffenerDescription_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I) && (TransverseStiffenersLocation != TransverseStiffenerLocation.None);
        }
        public bool TransStiffenerLength_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I) && (TransverseStiffenersLocation != TransverseStiffenerLocation.None);
        }
        public bool ASDiagonalStiffener_Visible()
        {
            return (WebPanelZoneStiffenersType == WebStiffenerType.Diagonal);
        }
        public bool ASDoubler_Visible()
        {
            return (WebPanelZoneStiffenersType == WebStiffenerType.Doubler);
        }
        public bool PanelZoneStiffenerDescription_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
        }
        public bool PanelZoneBSDiagonalStiffenerDescription_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
        }
        /// <summary>
        /// Transverse is a WebStiffenerType value that IsActive never tests; in this class only
        /// these two helpers depend on it.
        /// </summary>
        public bool PanelZoneStiffenerWidth_Visible()
        {
            return WebPanelZoneStiffenersType == WebStiffenerType.Transverse;
        }
        public bool PanelZoneStiffenerLength_Visible()
        {
            return WebPanelZoneStiffenersType == WebStiffenerType.Transverse;
        }

        /// <summary>
        /// Refuses model joints whose column is haunched (22) or U-shaped (17), or whose beam is
        /// U-shaped (36). Every matching code is collected, and assignment is allowed only when the
        /// list is empty. The column is dereferenced without a null check.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out Int32[] Errors)
        {
            IModelJointBeamColumnFlange moConn = ModelJoint as IModelJointBeamColumnFlange;

            // Codes are added in a fixed order: column haunched, then column Combined, then beam
            // Combined. One joint can therefore return up to three codes.
            List<int> Lista = new List<int>();
            if (moConn.Column.MemberType == MemberSectionType.Haunched) Lista.Add(22);
            if (moConn.Column.MemberType == MemberSectionType.Combined) Lista.Add(17);
            // Unlike the column tests, the beam test tolerates a missing beam and adds nothing in
            // that case.
            if (moConn.Beam != null && moConn.Beam.MemberType == MemberSectionType.Combined) Lista.Add(36);
            Errors = Lista.ToArray();

            return Lista.Count == 0;
        }

        #endregion
    }
}
