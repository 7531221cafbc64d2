/*
 * Models a flange-plate moment connection from a beam to a column flange: every user input is a
 * property, and a load table sits beside them. Each input has an integer ID, and VariableName,
 * HasError, IsActive, EqualData, AcquireData and ObtainEditionVariableData all key on that ID,
 * with IsActive deciding which inputs count under the current choices. AssingData pushes the
 * inputs into a FlangePlateSimpleJoint, resolving names through the connection database, and
 * AcquireData reads the active ones back. Save and Load persist each input under a string key, and
 * AssignModelData takes member data from an analysis model joint. The constructor must store the
 * database before defaults are assigned.
 */
using System;
using System.Collections.Generic;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using General.Core;
using General.DataRepository;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// Beam to column flange - Flange-plate connection
    /// </summary>
    [Connection("Bentley.AS.FlangePlateBCF",
                "FP",
                "FPlateBCF.html",
                "{BB2C0550-E334-40F9-9D14-4408D08C2343}")]
    [ASConnection("Moment", "BeamToColumnFlange", "Flange-plate")]
    [Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamAS))]
    [Design(typeof(FlangePlateSimpleJoint), typeof(DesignParametersAS))]
    public class FlangePlateBCF : SteelConnection, IFlangePlateBCF
    {
        /// <summary>
        /// The setter is private, so only this class assigns it, and the constructor does so once.
        /// CopyDataTo fills the target's existing table rather than assigning a new one. Save and
        /// Load store it under the key "Loads".
        /// </summary>
        [Descriptor] public LoadsStiffenerE Loads { get; private set; }

        /// <summary>
        /// These general options reach the design only through DesignParametersAS in AssingData.
        /// When no such parameters object is passed they are dropped, and AcquireData never reads
        /// them back.
        /// </summary>
        [Descriptor] public ElementEdgeType EdgeType { get; set; }
        [Descriptor] public Boolean IsCorrosionExposed { get; set; }
        [Descriptor] public Boolean ThreadsIncludedInShearPlane { get; set; }  
        [Descriptor] public WeldingCategory WeldCategory { get; set; }
        /// <summary>
        /// Controls the opposite-beam inputs (IDs 7 and 12 to 16) and, together with full-depth
        /// stiffeners, the sloped option (ID 57). AssignModelData always overwrites it from the
        /// model joint.
        /// </summary>
        [Descriptor] public Boolean HasOppositeConnection { get; set; }
        [Descriptor] public Boolean CenteredBeamMembers { get; set; }

        /// <summary>
        /// Section, material, bolt and weld inputs are stored as names, not objects. AssingData
        /// looks each one up in mDatabase on every call, and AcquireData stores back only the Name
        /// of the object the joint holds.
        /// </summary>
        [Descriptor] public String  BeamSection { get; set; }
        [Descriptor] public String  BeamPlateMaterial { get; set; }
        [Descriptor] public Quantity Setback { get; set; }
        /// <summary>
        /// IsActive returns false for ID 11, yet this value is still saved, loaded, copied, set
        /// from the model and written to the joint.
        /// </summary>
        [Descriptor] public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        /// <summary>
        /// Opposite-beam inputs. They are active only while HasOppositeConnection is true, and
        /// AssignModelData refreshes only the section and material from the model's opposite beam.
        /// </summary>
        [Descriptor] public String LeftBeamSection { get; set; }
        [Descriptor] public String LeftBeamMaterial { get; set; }
        [Descriptor] public MomentConnectorTypes LeftBeamConnectorType { get; set; }
        [Descriptor] public Quantity LeftConnectorThickness { get; set; }
        [Descriptor] public Quantity LeftConnectorWeldSize { get; set; }

        [Descriptor] public String SupportSection { get; set; }
        [Descriptor] public String SupportPlateMaterial { get; set; }
        [Descriptor] public BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        /// <summary>
        /// Enables ColumnEndDistance (ID 21) and, with full-depth stiffeners, the cap plate (ID
        /// 58). AssignModelData sets it from the model column's IsTop.
        /// </summary>
        [Descriptor] public Boolean ColumnEnd { get; set; }
        [Descriptor] public Quantity ColumnEndDistance { get; set; }

        /// <summary>
        /// Main switch for the plate inputs. Bolted enables the bolt, hole, slot, row, spacing and
        /// edge-distance inputs. Welded enables the plate length and width and the beam-side weld
        /// inputs of both plates.
        /// </summary>
        [Descriptor] public ConnectionTypes BeamConnectionType { get; set; }

        [Descriptor] public String FlangePlateMaterial { get; set; }
        [Descriptor] public PlateComponentType PlateType { get; set; }

        /// <summary>
        /// Bolt layout on the beam flange. The number of bolt columns is not an input: AssingData
        /// always sends 2.
        /// </summary>
        [Descriptor] public String BoltsBeam { get; set; }
        [Descriptor] public Quantity FlangePlateDistToBeamEdge { get; set; }
        [Descriptor] public HoleTypes BeamHoleType { get; set; }
        [Descriptor] public SlotDirection BeamVertSlot { get; set; }
        /// <summary>
        /// Integer row count. HasError rejects zero or less, and only values above 1 make the
        /// vertical spacing FlangePlateBeamSpaV active.
        /// </summary>
        [Descriptor] public int FlangePlateBeamNrow { get; set; }
        [Descriptor] public Quantity FlangePlateBeamSpaH { get; set; }
        [Descriptor] public Quantity FlangePlateBeamSpaV { get; set; }

        /// <summary>
        /// Top plate inputs take IDs 32 to 43 in declaration order. The bottom plate block repeats
        /// the layout as IDs 44 to 54, but has no WeldsBeamArrangeF of its own.
        /// </summary>
        [Descriptor] public Quantity TopFlangePlateLength { get; set; }
        [Descriptor] public Quantity TopFlangePlateWidth { get; set; }
        [Descriptor] public Quantity TopFlangePlateThickness { get; set; }
        [Descriptor] public Quantity TopFlangePlateBeamLeV { get; set; }
        [Descriptor] public Quantity TopFlangePlateBeamLeH { get; set; }
        [Descriptor] public HoleTypes TopFlangePlateBeamHoleType { get; set; }
        [Descriptor] public SlotDirection TopFlangePlateBeamVertSlot { get; set; }
        [Descriptor] public String TopFlangePlateWeld { get; set; }
        [Descriptor] public FilletArrangeType WeldsBeamArrangeF { get; set; }
        [Descriptor] public Quantity TopFlangePlateBeamWeldSize { get; set; }
        /// <summary>
        /// Fillet makes the support weld size (ID 43) active whatever the connection type.
        /// BottomFlangePlateWeldType does the same for ID 54.
        /// </summary>
        [Descriptor] public WeldTypeDraw TopFlangePlateWeldType { get; set; }
        [Descriptor] public Quantity TopFlangePlateSupportWeldSize { get; set; }

        [Descriptor] public Quantity BottomFlangePlateLength { get; set; }
        [Descriptor] public Quantity BottomFlangePlateWidth { get; set; }
        [Descriptor] public Quantity BottomFlangePlateThickness { get; set; }
        [Descriptor] public Quantity BottomFlangePlateBeamLeV { get; set; }
        [Descriptor] public Quantity BottomFlangePlateBeamLeH { get; set; }
        [Descriptor] public HoleTypes BottomFlangePlateBeamHoleType { get; set; }
        [Descriptor] public SlotDirection BottomFlangePlateBeamVertSlot { get; set; }
        [Descriptor] public String BottomFlangePlateWeld { get; set; }
        [Descriptor] public Quantity BottomFlangePlateBeamWeldSize { get; set; }
        [Descriptor] public WeldTypeDraw BottomFlangePlateWeldType { get; set; }
        [Descriptor] public Quantity BottomFlangePlateSupportWeldSize { get; set; }

        /// <summary>
        /// None turns off every transverse stiffener input, IDs 56 to 68. The location itself (ID
        /// 55) is active only for an I-shaped support.
        /// </summary>
        [Descriptor] public TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }
        [Descriptor] public Boolean IsFullDepth { get; set; }
        [Descriptor] public Boolean IsSloped { get; set; }
        [Descriptor] public Boolean IsCapPlate { get; set; }
        /// <summary>
        /// AssingData sends these to the joint as StiffenersLength, StiffenersWidth,
        /// StiffenersCornerClipLength, StiffenersCornerClipWidth and StiffenersTp, and AcquireData
        /// reads them back from the same names.
        /// </summary>
        [Descriptor] public Quantity Ls { get; set; }
        [Descriptor] public Quantity Bs { get; set; }
        [Descriptor] public Quantity CcLength { get; set; }
        [Descriptor] public Quantity CcWidth { get; set; }
        [Descriptor] public Quantity Ts { get; set; }
        [Descriptor] public String StiffenersMaterial { get; set; }
        [Descriptor] public PlateComponentType StiffenersPlateType { get; set; }
        [Descriptor] public WeldTypeDraw StiffenerWeldType { get; set; }
        [Descriptor] public String StiffenersWeld { get; set; }
        [Descriptor] public Quantity StiffenersWeldSize { get; set; }

        /// <summary>
        /// Selects the web inputs that apply. Transverse enables the doubler location, flush flag,
        /// extension and web-to-web weld inputs. Diagonal enables the width, clip sizes and
        /// diagonal weld length. Any type other than None enables the thickness, material, plate
        /// type and weld type.
        /// </summary>
        [Descriptor] public WebStiffenerType WebPanelZoneStiffenersType { get; set; }
        [Descriptor] public WebDoublerLocation DoublerLocation { get; set; }
        [Descriptor] public Quantity WebStiffenerWidth  { get; set; }
        [Descriptor] public Quantity WebStiffenerTp { get; set; }
        [Descriptor] public Quantity WebStiffenerCcLength { get; set; }
        [Descriptor] public Quantity WebStiffenerCcWidth { get; set; }
        /// <summary>
        /// When true, the doubler extension length (ID 76) is inactive, even with transverse web
        /// stiffeners.
        /// </summary>
        [Descriptor] public Boolean DoublersFlush { get; set; }
        [Descriptor] public Quantity DoublersExtensionLength { get; set; }
        [Descriptor] public String WebStiffenerMaterial { get; set; }
        [Descriptor] public PlateComponentType WebStiffenerPlateType { get; set; }
        [Descriptor] public WeldTypeDraw WebStiffenerWeldType { get; set; }
        [Descriptor] public String WebStiffenerWeld { get; set; }
        [Descriptor] public Quantity WebStiffenerWeldSize { get; set; }
        [Descriptor] public WeldTypeDraw WebStiffenerWebWeldType { get; set; }
        [Descriptor] public String WebStiffenerWebWeld { get; set; }
        [Descriptor] public Quantity WebStiffenerWebWeldSize { get; set; }
        /// <summary>
        /// Defaults to true, so the diagonal weld length (ID 86) starts inactive even after
        /// Diagonal is chosen.
        /// </summary>
        [Descriptor] public Boolean WebShearStiffenerWeldedFullLength { get; set; }
        [Descriptor] public Quantity WebStiffenerWeldLength { get; set; }

        /// <summary>
        /// Assigned once in the constructor and readonly afterwards. Every default name, every
        /// HasError lookup and every name resolved in AssingData goes through this database.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Copies the load table into the target's own Loads instance. Field values are handled by
        /// CopyDataTo, so this covers only the spreadsheet data.
        /// </summary>
        private void CopySpreadsheetsTo(IFlangePlateBCF Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Sets every input to its default. Section, material, bolt and weld names come from the
        /// connection database, so mDatabase must be assigned before this runs. Lengths are parsed
        /// from persistence strings in millimetres.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Calls the base version directly, not the ResetToDefaults override. That override
            // calls back into this method, so calling it here would recurse forever.
            base.ResetToDefaults();

            EdgeType = ElementEdgeType.Sheared;

            // With the default bolted type, ThreadsIncludedInShearPlane (ID 4) is active from the
            // start. IsCorrosionExposed (ID 3) is not listed in IsActive and follows the base
            // class.
            IsCorrosionExposed = false;
            ThreadsIncludedInShearPlane = true;
            WeldCategory = WeldingCategory.SP;
            HasOppositeConnection = false;
            CenteredBeamMembers = false;

            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Zero is an allowed setback (see HasError ID 10), but this default starts the beam 15
            // mm off the column face.
            Setback = Quantity.ParsePersistenceString("15 mm");
            BeamFlangePosition = BuiltUpIFlangePosition.TopFlange;

            LeftBeamSection = mDatabase.Sections.DefaultI.Name;
            LeftBeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            // With the Default connector type, both the connector thickness (ID 15) and its weld
            // size (ID 16) become active once HasOppositeConnection is set.
            LeftBeamConnectorType = MomentConnectorTypes.Default;
            LeftConnectorThickness = Quantity.ParsePersistenceString("16 mm");
            LeftConnectorWeldSize = Quantity.ParsePersistenceString("8 mm");

            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SupportFlangePosition = BuiltUpIFlangePosition.TopFlange;
            ColumnEnd = false;
            // ID 21 is inactive while ColumnEnd is false, but AssingData sends this distance to
            // the joint on every call regardless.
            ColumnEndDistance = Quantity.ParsePersistenceString("200 mm");

            // With Bolted as the starting type, IDs 25 to 27, 29 to 31 and 35 to 37 are active.
            // The slot directions (28, 38, 50) wait for a slotted hole, and the welded-only plate
            // inputs stay inactive.
            BeamConnectionType = ConnectionTypes.Bolted;
            FlangePlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            PlateType = PlateComponentType.Plate;

            // The bolt name comes from the database default, so HasError ID 25 checks it against
            // mDatabase.Bolts like any name the user picks.
            BoltsBeam = mDatabase.Bolts.Default.Name;
            FlangePlateDistToBeamEdge = Quantity.ParsePersistenceString("50 mm");
            BeamHoleType = HoleTypes.Standard;
            BeamVertSlot = SlotDirection.Vertical;
            // Starts with two rows. With more than one row the vertical spacing input (ID 31)
            // becomes active.
            FlangePlateBeamNrow = 2;
            FlangePlateBeamSpaH = Quantity.ParsePersistenceString("100 mm");
            FlangePlateBeamSpaV = Quantity.ParsePersistenceString("80 mm");

            // The top plate defaults to 380 x 170 x 16 mm and the bottom plate to 380 x 210 x 16
            // mm. Under the bolted default the lengths and widths (IDs 32, 33, 44, 45) are
            // inactive, but AssingData still sends them.
            TopFlangePlateLength = Quantity.ParsePersistenceString("380 mm");
            TopFlangePlateWidth = Quantity.ParsePersistenceString("170 mm");
            TopFlangePlateThickness = Quantity.ParsePersistenceString("16 mm");
            TopFlangePlateBeamLeV = Quantity.ParsePersistenceString("50 mm");
            TopFlangePlateBeamLeH = Quantity.ParsePersistenceString("50 mm");
            TopFlangePlateBeamHoleType = HoleTypes.Standard;
            TopFlangePlateBeamVertSlot = SlotDirection.Vertical;
            TopFlangePlateWeld = mDatabase.Welds.Default.Name;
            WeldsBeamArrangeF = FilletArrangeType.BothSides;
            TopFlangePlateBeamWeldSize = Quantity.ParsePersistenceString("8 mm");
            // Fillet makes the top support weld size (ID 43) active from the start. The bottom
            // plate's Fillet default does the same for ID 54.
            TopFlangePlateWeldType = WeldTypeDraw.Fillet;
            TopFlangePlateSupportWeldSize = Quantity.ParsePersistenceString("6 mm");

            BottomFlangePlateLength = Quantity.ParsePersistenceString("380 mm");
            BottomFlangePlateWidth = Quantity.ParsePersistenceString("210 mm");
            BottomFlangePlateThickness = Quantity.ParsePersistenceString("16 mm");
            BottomFlangePlateBeamLeV = Quantity.ParsePersistenceString("50 mm");
            BottomFlangePlateBeamLeH = Quantity.ParsePersistenceString("50 mm");
            BottomFlangePlateBeamHoleType = HoleTypes.Standard;
            BottomFlangePlateBeamVertSlot = SlotDirection.Vertical;
            BottomFlangePlateWeld = mDatabase.Welds.Default.Name;
            BottomFlangePlateBeamWeldSize = Quantity.ParsePersistenceString("8 mm");
            BottomFlangePlateWeldType = WeldTypeDraw.Fillet;
            BottomFlangePlateSupportWeldSize = Quantity.ParsePersistenceString("6 mm");

            // With no transverse stiffeners, IDs 56 to 68 start inactive, so their defaults below
            // are kept but ignored by EqualData and AcquireData.
            TransverseStiffenersLocation = TransverseStiffenerLocation.None;
            IsFullDepth = false;
            IsSloped = false;
            IsCapPlate = false;
            Ls = Quantity.ParsePersistenceString("150 mm");
            Bs = Quantity.ParsePersistenceString("120 mm");
            CcLength = Quantity.ParsePersistenceString("25 mm");
            CcWidth = Quantity.ParsePersistenceString("25 mm");
            Ts = Quantity.ParsePersistenceString("10 mm");
            StiffenersMaterial = mDatabase.Materials.DefaultSteel.Name;
            StiffenersPlateType = PlateComponentType.Plate;
            StiffenerWeldType = WeldTypeDraw.Fillet;
            StiffenersWeld = mDatabase.Welds.Default.Name;
            // The stiffener weld size must stay above zero to pass HasError ID 68, which checks it
            // even while the stiffeners are off.
            StiffenersWeldSize = Quantity.ParsePersistenceString("3 mm");

            // With no web stiffeners, IDs 70 to 86 start inactive, so their defaults below are
            // kept but ignored.
            WebPanelZoneStiffenersType= WebStiffenerType.None;
            DoublerLocation = WebDoublerLocation.BothSide;
            WebStiffenerWidth = Quantity.ParsePersistenceString("75 mm");
            WebStiffenerTp  = Quantity.ParsePersistenceString("10 mm");
            WebStiffenerCcLength = Quantity.ParsePersistenceString("25 mm");
            WebStiffenerCcWidth = Quantity.ParsePersistenceString("25 mm");
            DoublersFlush = false;
            DoublersExtensionLength = Quantity.ParsePersistenceString("75 mm");
            WebStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
            WebStiffenerPlateType = PlateComponentType.Plate;
            WebStiffenerWeldType = WeldTypeDraw.Fillet;
            WebStiffenerWeld = mDatabase.Welds.Default.Name;
            WebStiffenerWeldSize = Quantity.ParsePersistenceString("3 mm");
            WebStiffenerWebWeldType = WeldTypeDraw.Fillet;
            WebStiffenerWebWeld = mDatabase.Welds.Default.Name;
            WebStiffenerWebWeldSize = Quantity.ParsePersistenceString("3 mm");
            WebShearStiffenerWeldedFullLength = true;
            WebStiffenerWeldLength = Quantity.ParsePersistenceString("100 mm");
        }

        /// <summary>
        /// Returns 24 + 63 = 87, one more than the highest ID (86) handled in VariableName,
        /// HasError and IsActive. Adding an input means raising this count and adding a case to
        /// each of those switches.
        /// </summary>
        protected override Int32 GetDataCount()
        {
            return 24 + 63;
        }

        /// <summary>
        /// The variable ID of each input, as EqualData and AcquireData number them (the data report reads these).
        /// </summary>
        public enum eProperty
        {
            /// <summary>
            /// Each value equals the ID used for the same property by IsActive, EqualData and
            /// AcquireData; for example Setback is 10, and IsActive(10) guards the Setback
            /// comparison. No member has the value 1 or 4.
            /// </summary>
            EdgeType = 2,
            IsCorrosionExposed = 3,
            WeldCategory = 5,
            HasOppositeConnection = 6,
            CenteredBeamMembers = 7,
            BeamSection = 8,
            BeamPlateMaterial = 9,
            Setback = 10,
            BeamFlangePosition = 11,
            BeamLeftSection = 12,
            BeamLeftMaterial = 13,
            LeftBeamConnectorType = 14,
            LeftConnectorThickness = 15,
            LeftConnectorWeldSize = 16,
            SupportSection = 17,
            SupportPlateMaterial = 18,
            SupportFlangePosition = 19,
            ColumnEnd = 20,
            ColumnEndDistance = 21,
            BeamConnectionType = 22,
            FlangePlateMaterial = 23,
            PlateType = 24,
            BoltsBeam = 25,
            FlangePlateDistToBeamEdge = 26,
            BeamHoleType = 27,
            BeamVertSlot = 28,
            FlangePlateBeamNrow = 29,
            FlangePlateBeamSpaH = 30,
            FlangePlateBeamSpaV = 31,
            TopFlangePlateLength = 32,
            TopFlangePlateWidth = 33,
            TopFlangePlateThickness = 34,
            TopFlangePlateBeamLeV = 35,
            TopFlangePlateBeamLeH = 36,
            TopFlangePlateBeamHoleType = 37,
            TopFlangePlateBeamVertSlot = 38,
            TopFlangePlateWeld = 39,
            WeldsBeamArrangeF = 40,
            TopFlangePlateBeamWeldSize = 41,
            TopFlangePlateWeldType = 42,
            TopFlangePlateSupportWeldSize = 43,
            BottomFlangePlateLength = 44,
            BottomFlangePlateWidth = 45,
            BottomFlangePlateThickness = 46,
            BottomFlangePlateBeamLeV = 47,
            BottomFlangePlateBeamLeH = 48,
            BottomFlangePlateBeamHoleType = 49,
            BottomFlangePlateBeamVertSlot = 50,
            BottomFlangePlateWeld = 51,
            BottomFlangePlateBeamWeldSize = 52,
            BottomFlangePlateWeldType = 53,
            BottomFlangePlateSupportWeldSize = 54,
            TransverseStiffenersLocation = 55,
            IsFullDepth = 56,
            IsSloped = 57,
            IsCapPlate = 58,
            Ls = 59,
            Bs = 60,
            CcLength = 61,
            CcWidth = 62,
            Ts = 63,
            StiffenersMaterial = 64,
            StiffenersPlateType = 65,
            StiffenerWeldType = 66,
            StiffenersWeld = 67,
            StiffenersWeldSize = 68,
            WebPanelZoneStiffenersType = 69,
            DoublerLocation = 70,
            WebStiffenerWidth = 71,
            WebStiffenerTp = 72,
            WebStiffenerCcLength = 73,
            WebStiffenerCcWidth = 74,
            DoublersFlush = 75,
            DoublersExtensionLength = 76,
            WebStiffenerMaterial = 77,
            WebStiffenerPlateType = 78,
            WebStiffenerWeldType = 79,
            WebStiffenerWeld = 80,
            WebStiffenerWeldSize = 81,
            WebStiffenerWebWeldType = 82,
            WebStiffenerWebWeld = 83,
            WebStiffenerWebWeldSize = 84,
            WebShearStiffenerWeldedFullLength = 85,
            WebStiffenerWeldLength = 86
        }

        /// <summary>
        /// Maps an input ID to its display label. IDs not listed, including 0, get an empty string.
        /// Several IDs share one label (for example 35 and 47), so the ID, not the label, tells top
        /// and bottom plate inputs apart.
        /// </summary>
        protected override String VariableName(Int32 ID)
        {
            switch (ID)
            {
                // Every label comes from LanguageStrings.ASStrings, so the text shown depends on
                // that resource. The trailing notes give the English wording only as a reading
                // aid.
                case 1:
                    return LanguageStrings.ASStrings.LABEL_SER_0000001E;//Edge Type
                case 2:
                    return LanguageStrings.ASStrings.LABEL_SER_0000001F;//Is Corrosion Exposed
                case 3:
                    return LanguageStrings.ASStrings.LABEL_SER_00000020;
                case 4:
                    return LanguageStrings.ASStrings.LABEL_SER_00000021;//Weld Category
                case 5:
                    return LanguageStrings.ASStrings.LABEL_SER_00000022;//Has opposite connection
                case 6:
                    return LanguageStrings.ASStrings.LABEL_SER_0000005C;//Centered Beam Members
                case 7:
                    return LanguageStrings.ASStrings.LABEL_SER_000000ED;//Beam section
                case 8:
                    return LanguageStrings.ASStrings.LABEL_SER_00000023;//Material
                case 9:
                    return LanguageStrings.ASStrings.LABEL_SER_00000024;//Setback
                case 10:
                    return LanguageStrings.ASStrings.LABEL_SER_0000012A;//Beam flange position
                case 11:
                    return LanguageStrings.ASStrings.LABEL_SER_00000029;//Op. beam section
                case 12:
                    return LanguageStrings.ASStrings.LABEL_SER_00000076;//Material
                case 13:
                    return LanguageStrings.ASStrings.LABEL_SER_00000033;
                case 14:
                    return LanguageStrings.ASStrings.LABEL_SER_000000EF;//Thickness
                case 15:
                    return LanguageStrings.ASStrings.LABEL_SER_0000012B;
                case 16:
                    return LanguageStrings.ASStrings.LABEL_SER_0000012C;//Weld size
                case 17:
                    return LanguageStrings.ASStrings.LABEL_SER_0000002E;//Section
                case 18:
                    return LanguageStrings.ASStrings.LABEL_SER_0000002F;//Material
                case 19:
                    return LanguageStrings.ASStrings.LABEL_SER_00000031;//Support flange position
                case 20:
                    return LanguageStrings.ASStrings.LABEL_SER_00000030;//Column end
                case 21:
                    return LanguageStrings.ASStrings.LABEL_SER_000000F1;//Column end distance
                case 22:
                    return LanguageStrings.ASStrings.LABEL_SER_0000012D;//Beam connection type
                case 23:
                    return LanguageStrings.ASStrings.LABEL_SER_0000012E;//Flange Plate Material
                case 24:
                    return LanguageStrings.ASStrings.LABEL_SER_000000C1;//Type
                case 25:
                    return LanguageStrings.ASStrings.LABEL_SER_0000003A;//Beam bolts
                case 26:
                    return LanguageStrings.ASStrings.LABEL_SER_0000012F;//Dist beam-plate edge
                case 27:
                    return LanguageStrings.ASStrings.LABEL_SER_00000041;//Hole type
                case 28:
                    return LanguageStrings.ASStrings.LABEL_SER_00000042;//Vert slot
                case 29:
                    return LanguageStrings.ASStrings.LABEL_SER_00000130;//Rows NUMBER
                case 30:
                    return LanguageStrings.ASStrings.LABEL_MAR_00000001;//Horizontal spacing
                case 31:
                    return LanguageStrings.ASStrings.LABEL_MAR_00000002;//Vertical spacing
                case 32:
                    return LanguageStrings.ASStrings.LABEL_SER_00000133;//Plate length
                case 33:
                    return LanguageStrings.ASStrings.LABEL_SER_00000134;//Plate width
                case 34:
                    return LanguageStrings.ASStrings.LABEL_SER_00000135;//Thickness
                case 35:
                    return LanguageStrings.ASStrings.LABEL_MAR_00000003;//Vertical Le
                case 36:
                    return LanguageStrings.ASStrings.LABEL_MAR_00000004;//Horizontal Le 
                case 37:
                    return LanguageStrings.ASStrings.LABEL_SER_00000124;//Hole type
                case 38:
                    return LanguageStrings.ASStrings.LABEL_SER_00000125;//VertSlot
                case 39:
                    return LanguageStrings.ASStrings.LABEL_SER_00000138;//Weld rule
                case 40:
                    return LanguageStrings.ASStrings.LABEL_SER_00000139;//Plate weld
                case 41:
                    return LanguageStrings.ASStrings.LABEL_MAR_00000005;//Beam weld size
                case 42:
                    return LanguageStrings.ASStrings.LABEL_SER_0000013B;//Weld Size
                case 43:
                    return LanguageStrings.ASStrings.LABEL_MAR_00000006;//Support weld size
                case 44:
                    return LanguageStrings.ASStrings.LABEL_SER_0000013D;//Plate length
                case 45:
                    return LanguageStrings.ASStrings.LABEL_SER_0000013E;//Plate width
                case 46:
                    return LanguageStrings.ASStrings.LABEL_SER_0000013F;//Thickness
                case 47:
                    return LanguageStrings.ASStrings.LABEL_MAR_00000003;//Vertical Le
                case 48:
                    return LanguageStrings.ASStrings.LABEL_MAR_00000004;//Horizontal Le
                case 49:
                    return LanguageStrings.ASStrings.LABEL_SER_00000124;//Hole type
                case 50:
                    return LanguageStrings.ASStrings.LABEL_SER_00000125;//VertSlot
                case 51:
                    return LanguageStrings.ASStrings.LABEL_SER_00000138;//Weld rule
                case 52:
                    return LanguageStrings.ASStrings.LABEL_MAR_00000005;//Beam weld size
                case 53:
                    return LanguageStrings.ASStrings.LABEL_SER_0000013B;//Weld Size
                case 54:
                    return LanguageStrings.ASStrings.LABEL_MAR_00000006;//Support weld size
                case 55:
                    return LanguageStrings.ASStrings.LABEL_SER_000000FC;//Transverse Stiffeners Location
                case 56:
                    return LanguageStrings.ASStrings.LABEL_SER_000000FD;//Col. stiffeners full depth?
                case 57:
                    return LanguageStrings.ASStrings.LABEL_SER_000000FE;//Is sloped?
                case 58:
                    return LanguageStrings.ASStrings.LABEL_SER_000000FF;//Is Cap Plate
                case 59:
                    return LanguageStrings.ASStrings.LABEL_SER_00000100;//Stiffener Ls
                case 60:
                    return LanguageStrings.ASStrings.LABEL_SER_00000101;//Stiffener Bs
                case 61:
                    return LanguageStrings.ASStrings.LABEL_SER_00000102;//Corner Clip Length
                case 62:
                    return LanguageStrings.ASStrings.LABEL_SER_00000103;//Corner Clip Width
                case 63:
                    return LanguageStrings.ASStrings.LABEL_SER_00000104;//Stiffener Ts
                case 64:
                    return LanguageStrings.ASStrings.LABEL_SER_00000033;
                case 65:
                    return LanguageStrings.ASStrings.LABEL_SER_000000C1;//Plate Type
                case 66:
                    return LanguageStrings.ASStrings.LABEL_SER_0000008D;
                case 67:
                    return LanguageStrings.ASStrings.LABEL_SER_0000004B;//Stiffeners weld
                case 68:
                    return LanguageStrings.ASStrings.LABEL_SER_00000105;//Type
                case 69:
                    return LanguageStrings.ASStrings.LABEL_SER_00000106;//Panel zone strength
                case 70:
                    return LanguageStrings.ASStrings.LABEL_SER_000000FC;
                case 71:
                    return LanguageStrings.ASStrings.LABEL_SER_00000107;//Panel zone strength - Doubler
                case 72:
                    return LanguageStrings.ASStrings.LABEL_SER_00000108;//Web Stiffener Width
                case 73:
                    return LanguageStrings.ASStrings.LABEL_SER_00000102;//Corner Clip Length
                case 74:
                    return LanguageStrings.ASStrings.LABEL_SER_00000103;//Corner Clip Width 
                case 75:
                    return LanguageStrings.ASStrings.LABEL_SER_00000109;//Stiffeners Tp
                case 76:
                    return LanguageStrings.ASStrings.LABEL_SER_0000010A;
                case 77:
                    return LanguageStrings.ASStrings.LABEL_SER_00000033;
                case 78:
                    return LanguageStrings.ASStrings.LABEL_SER_000000C1;//Plate Type
                case 79:
                    return LanguageStrings.ASStrings.LABEL_SER_0000013B;//Weld Size 
                case 80:
                    return LanguageStrings.ASStrings.LABEL_SER_0000004B;//Weld
                case 81:
                    return LanguageStrings.ASStrings.LABEL_SER_00000105;//Type
                case 82:
                    return LanguageStrings.ASStrings.LABEL_SER_0000013B;//Weld Size
                case 83:
                    return LanguageStrings.ASStrings.LABEL_SER_0000010C;//Web - diagonal Stiffener Welded to Beam Web for Full Length
                case 84:
                    return LanguageStrings.ASStrings.LABEL_SER_0000010D;//Length
                case 85:
                    return LanguageStrings.ASStrings.LABEL_SER_0000010E;//Diagonal Stiffener Weld Length
                case 86:
                    return LanguageStrings.ASStrings.LABEL_SER_0000010F;//Length of Vertical Connector
            }

            // Every ID from 1 to 86 has a case, so this line is reached only for IDs outside that
            // range.
            return String.Empty;
        }

        /// <summary>
        /// Returns an error code for the input with this ID, or null when it passes or has no
        /// check. The codes are: 0 empty name, 1 name not found in the database, 4 unusable
        /// material, 9 unusable weld, 10 unusable bolt, 12 section not an HI shape, 2 beam section
        /// not HI for ID 11, 5 value not greater than zero, and 7 negative setback.
        /// </summary>
        protected override Int32? HasError(Int32 ID)
        {
            switch (ID)
            {
                case 8:
                    {
                        // The checks run in order and the first failure wins. An empty name
                        // returns 0 before any database lookup is tried.
                        if (String.IsNullOrWhiteSpace(BeamSection)) return 0;
                        // The database indexer is queried by name, and a null result means no such
                        // entry. MatchesShape runs only after the lookup has succeeded.
                        if (mDatabase.Sections[BeamSection] == null) return 1;
                        if (!MatchesShape(BeamSection, SectionShapes.I)) return 12;
                        break;
                    }
                case 9:
                    {
                        if (String.IsNullOrWhiteSpace(BeamPlateMaterial)) return 0;
                        if (mDatabase.Materials[BeamPlateMaterial] == null) return 1;
                        // A material that exists in the database but fails ValidMaterial still
                        // returns 4, so finding the name is not enough to pass.
                        if (!ValidMaterial(BeamPlateMaterial)) return 4;
                        break;
                    }
                case 10:
                    {
                        // Written as !(x >= 0), so a NaN value also fails. Zero is accepted here,
                        // while the other lengths must be strictly positive.
                        if (!(Setback.ToDouble() >= 0.0)) return 7;
                        break;
                    }
                case 11:
                    {
                        // Checks BeamSection and returns code 2 instead of 12. There is no
                        // empty-name step, so a blank BeamSection goes straight to MatchesShape.
                        if (!MatchesShape(BeamSection, SectionShapes.I)) return 2;
                        break;
                    }
                case 12:
                    {
                        // The same three checks as ID 8, in the same order, applied to the
                        // opposite beam section.
                        if (String.IsNullOrWhiteSpace(LeftBeamSection)) return 0;
                        if (mDatabase.Sections[LeftBeamSection] == null) return 1;
                        if (!MatchesShape(LeftBeamSection, SectionShapes.I)) return 12;
                        break;
                    }
                case 13:
                    {
                        if (String.IsNullOrWhiteSpace(LeftBeamMaterial)) return 0;
                        if (mDatabase.Materials[LeftBeamMaterial] == null) return 1;
                        if (!ValidMaterial(LeftBeamMaterial)) return 4;
                        break;
                    }
                case 15:
                    {
                        // Written as !(x > 0), so zero, negative values and NaN all return code 5.
                        // The same form is used by the other length checks below.
                        if (!(LeftConnectorThickness.ToDouble() > 0)) return 5;
                        break;
                    }
                case 16:
                    {
                        // The connector weld size follows the same positive-value rule as ID 15.
                        if (!(LeftConnectorWeldSize.ToDouble() > 0)) return 5;
                        break;
                    }
                case 17:
                    {
                        // The same three checks as ID 8, applied to the support section.
                        if (String.IsNullOrWhiteSpace(SupportSection)) return 0;
                        if (mDatabase.Sections[SupportSection] == null) return 1;
                        if (!MatchesShape(SupportSection, SectionShapes.I)) return 12;
                        break;
                    }
                case 18:
                    {
                        if (String.IsNullOrWhiteSpace(SupportPlateMaterial)) return 0;
                        if (mDatabase.Materials[SupportPlateMaterial] == null) return 1;
                        if (!ValidMaterial(SupportPlateMaterial)) return 4;
                        break;
                    }
                case 21:
                    {
                        // Checked whether or not ColumnEnd is set. A distance of 0 mm returns 5
                        // even while ID 21 is inactive.
                        if (!(ColumnEndDistance.ToDouble() > 0)) return 5;
                        break;
                    }
                case 23:
                    {
                        if (String.IsNullOrWhiteSpace(FlangePlateMaterial)) return 0;
                        if (mDatabase.Materials[FlangePlateMaterial] == null) return 1;
                        if (!ValidMaterial(FlangePlateMaterial)) return 4;
                        break;
                    }
                case 25:
                    {
                        // Bolt names go through the same empty, missing and unusable sequence,
                        // checked against mDatabase.Bolts. A bolt that exists but fails ValidBolt
                        // returns 10.
                        if (String.IsNullOrWhiteSpace(BoltsBeam)) return 0;
                        if (mDatabase.Bolts[BoltsBeam] == null) return 1;
                        if (!ValidBolt(BoltsBeam)) return 10;
                        break;
                    }
                case 26:
                    {
                        if (!(FlangePlateDistToBeamEdge.ToDouble() > 0)) return 5;
                        break;
                    }
                case 29:
                    {
                        // Row count is an integer, so no NaN case applies. Zero or negative rows
                        // return code 5.
                        if (FlangePlateBeamNrow <= 0) return 5;
                        break;
                    }
                case 30:
                    {
                        // Both spacings must be positive. The vertical spacing is checked even
                        // with one row, when ID 31 is inactive.
                        if (!(FlangePlateBeamSpaH.ToDouble() > 0)) return 5;
                        break;
                    }
                case 31:
                    {
                        if (!(FlangePlateBeamSpaV.ToDouble() > 0)) return 5;
                        break;
                    }

                case 32:
                    {
                        // The plate dimensions are checked for both connection types, so a
                        // welded-only length of 0 mm returns 5 even on a bolted connection.
                        if (!(TopFlangePlateLength.ToDouble() > 0)) return 5;
                        break;
                    }
                case 33:
                    {
                        if (!(TopFlangePlateWidth.ToDouble() > 0)) return 5;
                        break;
                    }
                case 34:
                    {
                        if (!(TopFlangePlateThickness.ToDouble() > 0)) return 5;
                        break;
                    }
                case 35:
                    {
                        if (!(TopFlangePlateBeamLeV.ToDouble() > 0)) return 5;
                        break;
                    }
                case 36:
                    {
                        if (!(TopFlangePlateBeamLeH.ToDouble() > 0)) return 5;
                        break;
                    }
                case 39:
                    {
                        // Weld names follow the same three-step order, with 9 for a weld that
                        // exists in mDatabase.Welds but fails ValidWelds.
                        if (String.IsNullOrWhiteSpace(TopFlangePlateWeld)) return 0;
                        if (mDatabase.Welds[TopFlangePlateWeld] == null) return 1;
                        if (!ValidWelds(TopFlangePlateWeld)) return 9;
                        break;
                    }
                case 41:
                    {
                        if (!(TopFlangePlateBeamWeldSize.ToDouble() > 0)) return 5;
                        break;
                    }
                case 43:
                    {
                        if (!(TopFlangePlateSupportWeldSize.ToDouble() > 0)) return 5;
                        break;
                    }
                case 44:
                    {
                        if (!(BottomFlangePlateLength.ToDouble() > 0)) return 5;
                        break;
                    }
                case 45:
                    {
                        if (!(BottomFlangePlateWidth.ToDouble() > 0)) return 5;
                        break;
                    }
                case 46:
                    {
                        if (!(BottomFlangePlateThickness.ToDouble() > 0)) return 5;
                        break;
                    }
                case 47:
                    {
                        if (!(BottomFlangePlateBeamLeV.ToDouble() > 0)) return 5;
                        break;
                    }
                case 48:
                    {
                        if (!(BottomFlangePlateBeamLeH.ToDouble() > 0)) return 5;
                        break;
                    }
                case 51:
                    {
                        if (String.IsNullOrWhiteSpace(BottomFlangePlateWeld)) return 0;
                        if (mDatabase.Welds[BottomFlangePlateWeld] == null) return 1;
                        if (!ValidWelds(BottomFlangePlateWeld)) return 9;
                        break;
                    }
                case 52:
                    {
                        if (!(BottomFlangePlateBeamWeldSize.ToDouble() > 0)) return 5;
                        break;
                    }
                case 54:
                    {
                        if (!(BottomFlangePlateSupportWeldSize.ToDouble() > 0)) return 5;
                        break;
                    }
                case 59:
                    {
                        // The stiffener dimensions are validated even when
                        // TransverseStiffenersLocation is None and IDs 59 to 63 are inactive.
                        if (!(Ls.ToDouble() > 0)) return 5;
                        break;
                    }
                case 60:
                    {
                        if (!(Bs.ToDouble() > 0)) return 5;
                        break;
                    }
                case 61:
                    {
                        if (!(CcLength.ToDouble() > 0)) return 5;
                        break;
                    }
                case 62:
                    {
                        if (!(CcWidth.ToDouble() > 0)) return 5;
                        break;
                    }
                case 63:
                    {
                        if (!(Ts.ToDouble() > 0)) return 5;
                        break;
                    }
                case 64:
                    {
                        // Stiffener material uses the same three-step check as the other
                        // materials, returning 4 for an unusable one.
                        if (String.IsNullOrWhiteSpace(StiffenersMaterial)) return 0;
                        if (mDatabase.Materials[StiffenersMaterial] == null) return 1;
                        if (!ValidMaterial(StiffenersMaterial)) return 4;
                        break;
                    }
                case 67:
                    {
                        if (String.IsNullOrWhiteSpace(StiffenersWeld)) return 0;
                        if (mDatabase.Welds[StiffenersWeld] == null) return 1;
                        if (!ValidWelds(StiffenersWeld)) return 9;
                        break;
                    }
                case 68:
                    {
                        if (!(StiffenersWeldSize.ToDouble() > 0)) return 5;
                        break;
                    }
                case 71:
                    {
                        // The web stiffener sizes are checked whatever WebPanelZoneStiffenersType
                        // holds, including None.
                        if (!(WebStiffenerWidth.ToDouble() > 0)) return 5;
                        break;
                    }
                case 72:
                    {
                        if (!(WebStiffenerTp.ToDouble() > 0)) return 5;
                        break;
                    }
                case 73:
                    {
                        if (!(WebStiffenerCcLength.ToDouble() > 0)) return 5;
                        break;
                    }
                case 74:
                    {
                        if (!(WebStiffenerCcWidth.ToDouble() > 0)) return 5;
                        break;
                    }
                case 76:
                    {
                        if (!(DoublersExtensionLength.ToDouble() > 0)) return 5;
                        break;
                    }
                case 77:
                    {
                        if (String.IsNullOrWhiteSpace(WebStiffenerMaterial)) return 0;
                        if (mDatabase.Materials[WebStiffenerMaterial] == null) return 1;
                        if (!ValidMaterial(WebStiffenerMaterial)) return 4;
                        break;
                    }
                case 80:
                    {
                        if (String.IsNullOrWhiteSpace(WebStiffenerWeld)) return 0;
                        if (mDatabase.Welds[WebStiffenerWeld] == null) return 1;
                        if (!ValidWelds(WebStiffenerWeld)) return 9;
                        break;
                    }
                case 81:
                    {
                        if (!(WebStiffenerWeldSize.ToDouble() > 0)) return 5;
                        break;
                    }
                case 83:
                    {
                        if (String.IsNullOrWhiteSpace(WebStiffenerWebWeld)) return 0;
                        if (mDatabase.Welds[WebStiffenerWebWeld] == null) return 1;
                        if (!ValidWelds(WebStiffenerWebWeld)) return 9;
                        break;
                    }
                case 84:
                    {
                        if (!(WebStiffenerWebWeldSize.ToDouble() > 0)) return 5;
                        break;
                    }
                case 86:
                    {
                        if (!(WebStiffenerWeldLength.ToDouble() > 0)) return 5;
                        break;
                    }
            }

            // Reached when no check fails. Enum and boolean inputs such as IDs 14, 22, 27 and 55
            // have no case at all and always land here.
            return null;
        }

        /// <summary>
        /// The database must be stored before the defaults are assigned, because
        /// AssignDefaultVariablesValue reads default names from it.
        /// </summary>
        public FlangePlateBCF(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            // The base constructor runs before this body, so mDatabase is still null while it
            // runs.
            mDatabase = Database;

            AssignDefaultVariablesValue();

            // Loads is created after the defaults, so ResetToDefaults never touches the load
            // table.
            Loads = new LoadsStiffenerE("Loads");
        }

        /// <summary>
        /// Copies every input to the target whether or not it is active. Target must implement
        /// IFlangePlateBCF, or the cast yields null and the first assignment throws. The load table
        /// is copied last.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            // Runs before the cast, so the base state is copied even when Target turns out to be
            // the wrong type and the next assignment throws.
            base.CopyDataTo(Target);

            var target = Target as IFlangePlateBCF;

            // Plain field-by-field assignment in declaration order. The target's own setters
            // receive each value, so any logic they hold runs for each one.
            target.EdgeType = EdgeType;

            target.IsCorrosionExposed = IsCorrosionExposed;
            target.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            target.WeldCategory = WeldCategory;
            target.HasOppositeConnection = HasOppositeConnection;
            target.CenteredBeamMembers = CenteredBeamMembers;

            target.BeamSection = BeamSection;
            target.BeamPlateMaterial = BeamPlateMaterial;
            target.Setback = Setback;
            target.BeamFlangePosition = BeamFlangePosition;

            target.LeftBeamSection = LeftBeamSection;
            target.LeftBeamMaterial = LeftBeamMaterial;
            target.LeftBeamConnectorType = LeftBeamConnectorType;
            target.LeftConnectorThickness = LeftConnectorThickness;
            target.LeftConnectorWeldSize = LeftConnectorWeldSize;

            target.SupportSection = SupportSection;
            target.SupportPlateMaterial = SupportPlateMaterial;
            target.SupportFlangePosition = SupportFlangePosition;
            target.ColumnEnd = ColumnEnd;
            target.ColumnEndDistance = ColumnEndDistance;

            target.BeamConnectionType = BeamConnectionType;
            target.FlangePlateMaterial = FlangePlateMaterial;
            target.PlateType = PlateType;
            target.BoltsBeam = BoltsBeam;
            target.FlangePlateDistToBeamEdge = FlangePlateDistToBeamEdge;

            target.BeamHoleType = BeamHoleType;
            target.BeamVertSlot = BeamVertSlot;

            target.FlangePlateBeamNrow = FlangePlateBeamNrow;
            target.FlangePlateBeamSpaH = FlangePlateBeamSpaH;
            target.FlangePlateBeamSpaV = FlangePlateBeamSpaV;

            target.TopFlangePlateLength = TopFlangePlateLength;
            target.TopFlangePlateWidth = TopFlangePlateWidth;
            target.TopFlangePlateThickness = TopFlangePlateThickness;
            target.TopFlangePlateBeamLeV = TopFlangePlateBeamLeV;
            target.TopFlangePlateBeamLeH = TopFlangePlateBeamLeH;
            target.TopFlangePlateBeamHoleType = TopFlangePlateBeamHoleType;
            target.TopFlangePlateBeamVertSlot = TopFlangePlateBeamVertSlot;
            target.TopFlangePlateWeld = TopFlangePlateWeld;
            target.WeldsBeamArrangeF = WeldsBeamArrangeF;
            target.TopFlangePlateBeamWeldSize = TopFlangePlateBeamWeldSize;
            target.TopFlangePlateWeldType = TopFlangePlateWeldType;
            target.TopFlangePlateSupportWeldSize = TopFlangePlateSupportWeldSize;

            target.BottomFlangePlateLength = BottomFlangePlateLength;
            target.BottomFlangePlateWidth = BottomFlangePlateWidth;
            target.BottomFlangePlateThickness = BottomFlangePlateThickness;
            target.BottomFlangePlateBeamLeV = BottomFlangePlateBeamLeV;
            target.BottomFlangePlateBeamLeH = BottomFlangePlateBeamLeH;
            target.BottomFlangePlateBeamHoleType = BottomFlangePlateBeamHoleType;
            target.BottomFlangePlateBeamVertSlot = BottomFlangePlateBeamVertSlot;
            target.BottomFlangePlateWeld = BottomFlangePlateWeld;
            target.BottomFlangePlateBeamWeldSize = BottomFlangePlateBeamWeldSize;
            target.BottomFlangePlateWeldType = BottomFlangePlateWeldType;
            target.BottomFlangePlateSupportWeldSize = BottomFlangePlateSupportWeldSize;

            target.TransverseStiffenersLocation = TransverseStiffenersLocation;
            target.IsFullDepth = IsFullDepth;
            target.IsSloped = IsSloped;
            target.IsCapPlate = IsCapPlate;
            target.Ls = Ls;
            target.Bs = Bs;
            target.CcLength = CcLength;
            target.CcWidth = CcWidth;
            target.Ts = Ts;
            target.StiffenersMaterial = StiffenersMaterial;
            target.StiffenersPlateType = StiffenersPlateType;
            target.StiffenerWeldType = StiffenerWeldType;
            target.StiffenersWeld = StiffenersWeld;
            target.StiffenersWeldSize = StiffenersWeldSize;

            target.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
            target.DoublerLocation = DoublerLocation;
            target.WebStiffenerWidth = WebStiffenerWidth;
            target.WebStiffenerTp = WebStiffenerTp;
            target.WebStiffenerCcLength = WebStiffenerCcLength;
            target.WebStiffenerCcWidth = WebStiffenerCcWidth;
            target.DoublersFlush = DoublersFlush;
            target.DoublersExtensionLength = DoublersExtensionLength;
            target.WebStiffenerMaterial = WebStiffenerMaterial;
            target.WebStiffenerPlateType = WebStiffenerPlateType;
            target.WebStiffenerWeldType = WebStiffenerWeldType;
            target.WebStiffenerWeld = WebStiffenerWeld;
            target.WebStiffenerWeldSize = WebStiffenerWeldSize;
            target.WebStiffenerWebWeldType = WebStiffenerWebWeldType;
            target.WebStiffenerWebWeld = WebStiffenerWebWeld;
            target.WebStiffenerWebWeldSize = WebStiffenerWebWeldSize;
            target.WebShearStiffenerWeldedFullLength = WebShearStiffenerWeldedFullLength;
            target.WebStiffenerWeldLength = WebStiffenerWeldLength;

            // Called after every field has been assigned, with the already cast target.
            CopySpreadsheetsTo(target);
        }

        /// <summary>
        /// Decides whether an input applies under the current choices. EqualData, AcquireData and
        /// ObtainEditionVariableData all consult it, so changing a condition here changes what is
        /// compared, read back from the design engine and offered for editing. IDs not listed fall
        /// through to the base class.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch(ID)
            {
                // EdgeType (ID 2) and ThreadsIncludedInShearPlane (ID 4) apply only to bolted
                // beams. ID 3 is not listed here, so the base class decides it.
                case 2: return BeamConnectionType == ConnectionTypes.Bolted;
                case 4: return BeamConnectionType == ConnectionTypes.Bolted;
                // ID 7 follows HasOppositeConnection alone, as do IDs 12 to 14 below.
                case 7: return HasOppositeConnection;
                // Beam flange position is never active here, so EqualData never compares it and
                // AcquireData never overwrites it.
                case 11: return false;
                case 12: return HasOppositeConnection;
                case 13: return HasOppositeConnection;
                case 14: return HasOppositeConnection;
                // Active with an opposite connection unless the connector type is BoltedAngle.
                // Every other type, Default included, keeps the thickness active.
                case 15: 
                    // Connector thickness applies for every opposite-beam connector type except
                    // ConnectorPlateAndAngles.
                    return HasOppositeConnection && (LeftBeamConnectorType != MomentConnectorTypes.BoltedAngle);
                // Needs both an opposite connection and exactly the Default connector type. Any
                // other connector type turns the weld size off.
                case 16:
                    return HasOppositeConnection && LeftBeamConnectorType == MomentConnectorTypes.Default;
                // Flange position only matters for an HI support section that is not symmetric.
                // For a symmetric built-up section both flanges are the same.
                case 19: return MatchesShape(SupportSection, SectionShapes.I) && !IsBuiltUpSectionSymmetric(SupportSection); 
                // The column end distance is active only while ColumnEnd is true.
                case 21: return ColumnEnd;
                case 25: return BeamConnectionType == ConnectionTypes.Bolted;
                case 26: return BeamConnectionType == ConnectionTypes.Bolted;
                case 27: return BeamConnectionType == ConnectionTypes.Bolted;
                // The slot direction is offered only for ShortSlot or LongSlot holes, so a
                // Standard hole turns ID 28 off. IDs 38 and 50 apply the same rule to the top and
                // bottom plates.
                case 28: return BeamConnectionType == ConnectionTypes.Bolted &&
                         (BeamHoleType == HoleTypes.ShortSlot || BeamHoleType == HoleTypes.LongSlot);
                case 29: return BeamConnectionType == ConnectionTypes.Bolted;
                case 30: return BeamConnectionType == ConnectionTypes.Bolted;
                // Vertical spacing needs at least two rows. With one row there is no spacing
                // between rows.
                case 31: return BeamConnectionType == ConnectionTypes.Bolted && FlangePlateBeamNrow > 1;
                // Plate length and width (IDs 32, 33, 44 and 45) are active only for welded beams.
                // The thicknesses (IDs 34 and 46) are not listed and go to the base class.
                case 32: return BeamConnectionType == ConnectionTypes.Welded;
                case 33: return BeamConnectionType == ConnectionTypes.Welded;
                // The top plate edge distances and hole type apply only to bolted beams. The weld
                // name and weld type (IDs 39 and 42) are not listed here.
                case 35: return BeamConnectionType == ConnectionTypes.Bolted;
                case 36: return BeamConnectionType == ConnectionTypes.Bolted;
                case 37: return BeamConnectionType == ConnectionTypes.Bolted;
                case 38: return BeamConnectionType == ConnectionTypes.Bolted &&
                         (TopFlangePlateBeamHoleType == HoleTypes.ShortSlot || TopFlangePlateBeamHoleType == HoleTypes.LongSlot);
                // The beam weld arrangement and beam weld size apply only to welded beams.
                case 40: return BeamConnectionType == ConnectionTypes.Welded;
                case 41: return BeamConnectionType == ConnectionTypes.Welded;
                // The support weld size applies only when the weld type is WeldAll. The same rule
                // holds for the bottom plate (ID 54).
                case 43: return TopFlangePlateWeldType == WeldTypeDraw.Fillet;
                case 44: return BeamConnectionType == ConnectionTypes.Welded;
                case 45: return BeamConnectionType == ConnectionTypes.Welded;
                case 47: return BeamConnectionType == ConnectionTypes.Bolted;
                case 48: return BeamConnectionType == ConnectionTypes.Bolted;
                case 49: return BeamConnectionType == ConnectionTypes.Bolted;
                case 50: return BeamConnectionType == ConnectionTypes.Bolted &&
                         (BottomFlangePlateBeamHoleType == HoleTypes.ShortSlot || BottomFlangePlateBeamHoleType == HoleTypes.LongSlot);
                case 52: return BeamConnectionType == ConnectionTypes.Welded;
                // Active only when the bottom plate weld type is Fillet, whatever the connection
                // type.
                case 54: return BottomFlangePlateWeldType == WeldTypeDraw.Fillet;
                // Depends only on the support being I-shaped. Its dependents, IDs 56 to 68, test
                // the location but do not test the shape again.
                case 55: return MatchesShape(SupportSection, SectionShapes.I);
                case 56: return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                // Sloped stiffeners are offered only for full-depth stiffeners with an opposite
                // connection.
                case 57: return TransverseStiffenersLocation != TransverseStiffenerLocation.None &&
                         HasOppositeConnection && IsFullDepth;
                // A cap plate is offered only for full-depth stiffeners at a column end.
                case 58: return TransverseStiffenersLocation != TransverseStiffenerLocation.None &&
                         IsFullDepth && ColumnEnd;
                // Stiffener length Ls applies only when the stiffeners are not full depth.
                case 59: return TransverseStiffenersLocation != TransverseStiffenerLocation.None &&
                         !IsFullDepth;
                case 60: return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 61: return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 62: return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 63: return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 64: return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 65: return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 66: return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                // The stiffener weld name and size need the Fillet weld type. The weld type itself
                // (ID 66) needs only a location.
                case 67: return TransverseStiffenersLocation != TransverseStiffenerLocation.None &&
                         StiffenerWeldType == WeldTypeDraw.Fillet;
                case 68: return TransverseStiffenersLocation != TransverseStiffenerLocation.None &&
                         StiffenerWeldType == WeldTypeDraw.Fillet;
                // The web type needs an I-shaped support, and every web input from 70 to 86
                // repeats that shape test.
                case 69: return MatchesShape(SupportSection, SectionShapes.I);
                case 70: return MatchesShape(SupportSection, SectionShapes.I) &&
                         WebPanelZoneStiffenersType == WebStiffenerType.Transverse;
                case 71: return MatchesShape(SupportSection, SectionShapes.I) &&
                         WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
                case 72: return MatchesShape(SupportSection, SectionShapes.I) &&
                         WebPanelZoneStiffenersType != WebStiffenerType.None;
                case 73: return MatchesShape(SupportSection, SectionShapes.I) &&
                         WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
                case 74: return MatchesShape(SupportSection, SectionShapes.I) &&
                         WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
                case 75: return MatchesShape(SupportSection, SectionShapes.I) &&
                         WebPanelZoneStiffenersType == WebStiffenerType.Transverse;
                case 76: return MatchesShape(SupportSection, SectionShapes.I) &&
                         WebPanelZoneStiffenersType == WebStiffenerType.Transverse && !DoublersFlush;
                case 77: return MatchesShape(SupportSection, SectionShapes.I) &&
                         WebPanelZoneStiffenersType != WebStiffenerType.None;
                case 78: return MatchesShape(SupportSection, SectionShapes.I) &&
                         WebPanelZoneStiffenersType != WebStiffenerType.None;
                case 79: return MatchesShape(SupportSection, SectionShapes.I) &&
                         WebPanelZoneStiffenersType != WebStiffenerType.None;
                // The web stiffener weld name and size need the Fillet weld type on top of any
                // stiffener type. ID 85 also needs Diagonal.
                case 80: return MatchesShape(SupportSection, SectionShapes.I) &&
                         WebPanelZoneStiffenersType != WebStiffenerType.None && WebStiffenerWeldType == WeldTypeDraw.Fillet;
                case 81: return MatchesShape(SupportSection, SectionShapes.I) &&
                         WebPanelZoneStiffenersType != WebStiffenerType.None && WebStiffenerWeldType == WeldTypeDraw.Fillet;
                case 82: return MatchesShape(SupportSection, SectionShapes.I) &&
                         WebPanelZoneStiffenersType == WebStiffenerType.Transverse;
                // The web-to-web weld name and size need transverse stiffeners and a Fillet web
                // weld type.
                case 83: return MatchesShape(SupportSection, SectionShapes.I) &&
                         WebPanelZoneStiffenersType == WebStiffenerType.Transverse && WebStiffenerWebWeldType == WeldTypeDraw.Fillet;
                case 84: return MatchesShape(SupportSection, SectionShapes.I) &&
                         WebPanelZoneStiffenersType == WebStiffenerType.Transverse && WebStiffenerWebWeldType == WeldTypeDraw.Fillet;
                case 85: return MatchesShape(SupportSection, SectionShapes.I) &&
                         WebPanelZoneStiffenersType == WebStiffenerType.Diagonal && WebStiffenerWeldType == WeldTypeDraw.Fillet;
                // The diagonal stiffener weld length applies only when that stiffener is not
                // welded for its full length.
                case 86: return MatchesShape(SupportSection, SectionShapes.I) &&
                         WebPanelZoneStiffenersType == WebStiffenerType.Diagonal && WebStiffenerWeldType == WeldTypeDraw.Fillet && !WebShearStiffenerWeldedFullLength;

                // IDs not listed, namely 1, 3, 5, 6, 8, 9, 10, 17, 18, 20, 22, 23, 24, 34, 39, 42,
                // 46, 51 and 53, plus any ID above 86, get the base class's answer.
                default: return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Two connections count as equal when every input that is active on this instance matches.
        /// Inactive inputs are skipped even if they differ. Section, material, bolt and weld names
        /// are compared case-insensitively.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // Any other connection type is never equal, even if its values would match.
            if (!(Other is FlangePlateBCF)) return false; // This is only for the same type, overloads provide further control

            // Activity is judged on this instance alone. When the two connections differ in a
            // switch that is not itself compared, a.EqualData(b) and b.EqualData(a) can give
            // different results.
            var other = Other as FlangePlateBCF;
            if (IsActive(2) && other.EdgeType != EdgeType) return false;
            if (IsActive(3) && other.IsCorrosionExposed != IsCorrosionExposed) return false;
            if (IsActive(4) && other.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane) return false;
            if (IsActive(5) && other.WeldCategory != WeldCategory) return false;
            if (IsActive(6) && other.HasOppositeConnection != HasOppositeConnection) return false;
            if (IsActive(7) && other.CenteredBeamMembers != CenteredBeamMembers) return false;
            // The name from Other is the receiver of Equals, so a null name on Other throws
            // whenever that ID is active here.
            if (IsActive(8) && !other.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(9) && !other.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;           
            // Quantities are compared with the != operator, whatever comparison Quantity defines
            // for it. This method adds no tolerance.
            if (IsActive(10) && other.Setback != Setback) return false;
            if (IsActive(11) && other.BeamFlangePosition != BeamFlangePosition) return false;

            if (IsActive(12) && !other.LeftBeamSection.Equals(LeftBeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(13) && !other.LeftBeamMaterial.Equals(LeftBeamMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(14) && other.LeftBeamConnectorType != LeftBeamConnectorType) return false;
            if (IsActive(15) && other.LeftConnectorThickness != LeftConnectorThickness) return false;
            if (IsActive(16) && other.LeftConnectorWeldSize != LeftConnectorWeldSize) return false;

            if (IsActive(17) && !other.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(18) && !other.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(19) && other.SupportFlangePosition != SupportFlangePosition) return false;
            if (IsActive(20) && other.ColumnEnd != ColumnEnd) return false;
            if (IsActive(21) && other.ColumnEndDistance != ColumnEndDistance) return false;

            if (IsActive(22) && other.BeamConnectionType != BeamConnectionType) return false;
            if (IsActive(23) && !other.FlangePlateMaterial.Equals(FlangePlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(24) && other.PlateType != PlateType) return false;
            if (IsActive(25) && !other.BoltsBeam.Equals(BoltsBeam, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(26) && other.FlangePlateDistToBeamEdge != FlangePlateDistToBeamEdge) return false;

            if (IsActive(27) && other.BeamHoleType != BeamHoleType) return false;
            if (IsActive(28) && other.BeamVertSlot != BeamVertSlot) return false;
            if (IsActive(29) && other.FlangePlateBeamNrow != FlangePlateBeamNrow) return false;
            if (IsActive(30) && other.FlangePlateBeamSpaH != FlangePlateBeamSpaH) return false;
            if (IsActive(31) && other.FlangePlateBeamSpaV != FlangePlateBeamSpaV) return false;

            if (IsActive(32) && other.TopFlangePlateLength != TopFlangePlateLength) return false;
            if (IsActive(33) && other.TopFlangePlateWidth != TopFlangePlateWidth) return false;
            if (IsActive(34) && other.TopFlangePlateThickness != TopFlangePlateThickness) return false;
            if (IsActive(35) && other.TopFlangePlateBeamLeV != TopFlangePlateBeamLeV) return false;
            if (IsActive(36) && other.TopFlangePlateBeamLeH != TopFlangePlateBeamLeH) return false;
            if (IsActive(37) && other.TopFlangePlateBeamHoleType != TopFlangePlateBeamHoleType) return false;
            if (IsActive(38) && other.TopFlangePlateBeamVertSlot != TopFlangePlateBeamVertSlot) return false;
            if (IsActive(39) && !other.TopFlangePlateWeld.Equals(TopFlangePlateWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(40) && other.WeldsBeamArrangeF != WeldsBeamArrangeF) return false;
            if (IsActive(41) && other.TopFlangePlateBeamWeldSize != TopFlangePlateBeamWeldSize) return false;
            if (IsActive(42) && other.TopFlangePlateWeldType != TopFlangePlateWeldType) return false;
            if (IsActive(43) && other.TopFlangePlateSupportWeldSize != TopFlangePlateSupportWeldSize) return false;

            if (IsActive(44) && other.BottomFlangePlateLength != BottomFlangePlateLength) return false;
            if (IsActive(45) && other.BottomFlangePlateWidth != BottomFlangePlateWidth) return false;
            if (IsActive(46) && other.BottomFlangePlateThickness != BottomFlangePlateThickness) return false;
            if (IsActive(47) && other.BottomFlangePlateBeamLeV != BottomFlangePlateBeamLeV) return false;
            if (IsActive(48) && other.BottomFlangePlateBeamLeH != BottomFlangePlateBeamLeH) return false;
            if (IsActive(49) && other.BottomFlangePlateBeamHoleType != BottomFlangePlateBeamHoleType) return false;
            if (IsActive(50) && other.BottomFlangePlateBeamVertSlot != BottomFlangePlateBeamVertSlot) return false;
            if (IsActive(51) && !other.BottomFlangePlateWeld.Equals(BottomFlangePlateWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(52) && other.BottomFlangePlateBeamWeldSize != BottomFlangePlateBeamWeldSize) return false;
            if (IsActive(53) && other.BottomFlangePlateWeldType != BottomFlangePlateWeldType) return false;
            if (IsActive(54) && other.BottomFlangePlateSupportWeldSize != BottomFlangePlateSupportWeldSize) return false;

            // Example: with the location None here, IDs 56 to 68 are all skipped, so two
            // connections with different stiffener sizes still compare equal.
            if (IsActive(55) && other.TransverseStiffenersLocation != TransverseStiffenersLocation) return false;
            if (IsActive(56) && other.IsFullDepth != IsFullDepth) return false;
            if (IsActive(57) && other.IsSloped != IsSloped) return false;
            if (IsActive(58) && other.IsCapPlate != IsCapPlate) return false;
            if (IsActive(59) && other.Ls != Ls) return false;
            if (IsActive(60) && other.Bs != Bs) return false;
            if (IsActive(61) && other.CcLength != CcLength) return false;
            if (IsActive(62) && other.CcWidth != CcWidth) return false;
            if (IsActive(63) && other.Ts != Ts) return false;
            if (IsActive(64) && !other.StiffenersMaterial.Equals(StiffenersMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(65) && other.StiffenersPlateType != StiffenersPlateType) return false;
            if (IsActive(66) && other.StiffenerWeldType != StiffenerWeldType) return false;
            if (IsActive(67) && !other.StiffenersWeld.Equals(StiffenersWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(68) && other.StiffenersWeldSize != StiffenersWeldSize) return false;

            if (IsActive(69) && other.WebPanelZoneStiffenersType != WebPanelZoneStiffenersType) return false;
            if (IsActive(70) && other.DoublerLocation != DoublerLocation) return false;
            if (IsActive(71) && other.WebStiffenerWidth != WebStiffenerWidth) return false;
            if (IsActive(72) && other.WebStiffenerTp != WebStiffenerTp) return false;
            if (IsActive(73) && other.WebStiffenerCcLength != WebStiffenerCcLength) return false;
            if (IsActive(74) && other.WebStiffenerCcWidth != WebStiffenerCcWidth) return false;
            if (IsActive(75) && other.DoublersFlush != DoublersFlush) return false;
            if (IsActive(76) && other.DoublersExtensionLength != DoublersExtensionLength) return false;
            if (IsActive(77) && !other.WebStiffenerMaterial.Equals(WebStiffenerMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(78) && other.WebStiffenerPlateType != WebStiffenerPlateType) return false;
            if (IsActive(79) && other.WebStiffenerWeldType != WebStiffenerWeldType) return false;
            if (IsActive(80) && !other.WebStiffenerWeld.Equals(WebStiffenerWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(81) && other.WebStiffenerWeldSize != WebStiffenerWeldSize) return false;
            if (IsActive(82) && other.WebStiffenerWebWeldType != WebStiffenerWebWeldType) return false;
            if (IsActive(83) && !other.WebStiffenerWebWeld.Equals(WebStiffenerWebWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(84) && other.WebStiffenerWebWeldSize != WebStiffenerWebWeldSize) return false;
            if (IsActive(85) && other.WebShearStiffenerWeldedFullLength != WebShearStiffenerWeldedFullLength) return false;
            if (IsActive(86) && other.WebStiffenerWeldLength != WebStiffenerWeldLength) return false;

            // Reached only when every active input matched. The Loads tables are not compared.
            return true;
        }

        /// <summary>
        /// Pushes the inputs into the design joint. Names are resolved through the database, and a
        /// name missing from the database yields whatever the indexer returns, so HasError should
        /// pass first. DesignParameters may be null or another type, so every write to it is
        /// guarded. Joint is not guarded and must be a FlangePlateSimpleJoint.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            var steel = Joint as FlangePlateSimpleJoint;
            var advanced = DesignParameters as DesignParametersAS;

            // These five settings go only to the design parameters. The joint receives
            // HasOppositeConnection separately below.
            if (advanced != null) advanced.EdgeType = EdgeType;
            if (advanced != null) advanced.IsCorrosionExposed = IsCorrosionExposed;
            if (advanced != null) advanced.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            if (advanced != null) advanced.WeldCategory = WeldCategory;
            if (advanced != null) advanced.HasOppositeConnection = HasOppositeConnection;

            // Every input is sent whether active or not, unlike AcquireData, so inactive defaults
            // such as the stiffener sizes still reach the joint.
            steel.HasOppositeConnection = HasOppositeConnection;
            steel.CenteredBeamMembers = CenteredBeamMembers;
            steel.BeamSection = mDatabase.Sections[BeamSection];
            // Several names differ between this class and the joint: BeamPlateMaterial becomes
            // BeamMaterial, SupportPlateMaterial becomes SupportMaterial, and PlateType becomes
            // FlangePlateType.
            steel.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            steel.Setback = Setback.ToDouble();
            steel.BeamFlangePosition = BeamFlangePosition;

            steel.LeftBeamSection = mDatabase.Sections[LeftBeamSection];
            steel.LeftBeamMaterial = mDatabase.Materials[LeftBeamMaterial];
            steel.LeftBeamConnectorType = LeftBeamConnectorType;
            steel.LeftConnectorThickness = LeftConnectorThickness.ToDouble();
            steel.LeftConnectorWeldSize = LeftConnectorWeldSize.ToDouble();

            steel.SupportSection = mDatabase.Sections[SupportSection];
            steel.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            steel.SupportFlangePosition = SupportFlangePosition;
            // Column end goes to both the design parameters and the joint.
            if (advanced != null) advanced.IsColumnEnd = ColumnEnd;
            steel.IsColumnEnd = ColumnEnd;
            steel.ColumnEndDistance = ColumnEndDistance.ToDouble();

            steel.BeamConnectionType = BeamConnectionType;
            steel.FlangePlateMaterial = mDatabase.Materials[FlangePlateMaterial];
            steel.FlangePlateType = PlateType;
            steel.BoltsBeam = mDatabase.Bolts[BoltsBeam];
            steel.FlangePlateDistToBeamEdge = FlangePlateDistToBeamEdge.ToDouble();

            steel.BeamHoleType = BeamHoleType;
            steel.BeamVertSlot = BeamVertSlot;

            // Only the row count is sent from the inputs. The bolt column count is set to a fixed
            // 2 further down.
            steel.FlangePlateBeamNrow = FlangePlateBeamNrow;
            steel.FlangePlateBeamSpaH = FlangePlateBeamSpaH.ToDouble();
            steel.FlangePlateBeamSpaV = FlangePlateBeamSpaV.ToDouble();

            steel.TopFlangePlateLength = TopFlangePlateLength.ToDouble();
            steel.TopFlangePlateWidth = TopFlangePlateWidth.ToDouble();
            steel.TopFlangePlateThickness = TopFlangePlateThickness.ToDouble();
            steel.TopFlangePlateBeamLeV = TopFlangePlateBeamLeV.ToDouble();
            steel.TopFlangePlateBeamLeH = TopFlangePlateBeamLeH.ToDouble();
            steel.TopFlangePlateBeamHoleType = TopFlangePlateBeamHoleType;
            steel.TopFlangePlateBeamVertSlot = TopFlangePlateBeamVertSlot;
            steel.TopFlangePlateWeld = mDatabase.Welds[TopFlangePlateWeld];
            steel.WeldsBeamArrangeF = WeldsBeamArrangeF;
            steel.TopFlangePlateBeamWeldSize = TopFlangePlateBeamWeldSize.ToDouble();
            steel.TopFlangePlateWeldType = TopFlangePlateWeldType;
            steel.TopFlangePlateSupportWeldSize = TopFlangePlateSupportWeldSize.ToDouble();

            steel.BottomFlangePlateLength = BottomFlangePlateLength.ToDouble();
            steel.BottomFlangePlateWidth = BottomFlangePlateWidth.ToDouble();
            steel.BottomFlangePlateThickness = BottomFlangePlateThickness.ToDouble();
            steel.BottomFlangePlateBeamLeV = BottomFlangePlateBeamLeV.ToDouble();
            steel.BottomFlangePlateBeamLeH = BottomFlangePlateBeamLeH.ToDouble();
            steel.BottomFlangePlateBeamHoleType = BottomFlangePlateBeamHoleType;
            steel.BottomFlangePlateBeamVertSlot = BottomFlangePlateBeamVertSlot;
            steel.BottomFlangePlateWeld = mDatabase.Welds[BottomFlangePlateWeld];
            steel.BottomFlangePlateBeamWeldSize = BottomFlangePlateBeamWeldSize.ToDouble();
            steel.BottomFlangePlateWeldType = BottomFlangePlateWeldType;
            steel.BottomFlangePlateSupportWeldSize = BottomFlangePlateSupportWeldSize.ToDouble();

            steel.TransverseStiffenersLocation = TransverseStiffenersLocation;
            // The stiffener flags go to differently named joint properties, such as IsFullDepth to
            // IsStiffenersFullDepth and IsCapPlate to IsStiffenerCapPlate.
            steel.IsStiffenersFullDepth = IsFullDepth;
            steel.IsStiffenersSloped = IsSloped;
            steel.IsStiffenerCapPlate = IsCapPlate;
            steel.StiffenersLength = Ls.ToDouble();
            steel.StiffenersWidth = Bs.ToDouble();
            steel.StiffenersCornerClipLength = CcLength.ToDouble();
            steel.StiffenersCornerClipWidth = CcWidth.ToDouble();
            steel.StiffenersTp = Ts.ToDouble();
            steel.StiffenersMaterial = mDatabase.Materials[StiffenersMaterial];
            steel.StiffenersPlateType = StiffenersPlateType;
            steel.StiffenerWeldType = StiffenerWeldType;
            steel.StiffenersWeld = mDatabase.Welds[StiffenersWeld];
            steel.StiffenersWeldSize = StiffenersWeldSize.ToDouble();

            steel.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
            steel.DoublerLocation = DoublerLocation;
            steel.WebStiffenerWidth = WebStiffenerWidth.ToDouble();
            steel.WebStiffenerTp = WebStiffenerTp.ToDouble();
            // The web clip sizes are sent as WebStiffenerCornerClipLength and
            // WebStiffenerCornerClipWidth, the names AcquireData reads them back from.
            steel.WebStiffenerCornerClipLength = WebStiffenerCcLength.ToDouble();
            steel.WebStiffenerCornerClipWidth = WebStiffenerCcWidth.ToDouble();
            steel.DoublersFlush = DoublersFlush;
            steel.DoublersExtensionLength = DoublersExtensionLength.ToDouble();
            steel.WebStiffenerMaterial = mDatabase.Materials[WebStiffenerMaterial];
            steel.WebStiffenerPlateType = WebStiffenerPlateType;
            steel.WebStiffenerWeldType = WebStiffenerWeldType;
            steel.WebStiffenerWeld = mDatabase.Welds[WebStiffenerWeld];
            steel.WebStiffenerWeldSize = WebStiffenerWeldSize.ToDouble();
            steel.WebStiffenerWebWeldType = WebStiffenerWebWeldType;
            steel.WebStiffenerWebWeld = mDatabase.Welds[WebStiffenerWebWeld];
            steel.WebStiffenerWebWeldSize = WebStiffenerWebWeldSize.ToDouble();
            steel.WebShearStiffenerWeldedFullLength = WebShearStiffenerWeldedFullLength;
            steel.WebStiffenerWeldLength = WebStiffenerWeldLength.ToDouble();  

            // These values are fixed for this connection and cannot be edited: the support
            // position, two bolt columns, and the doubler and column-end options for the design.
            steel.SupportPositionType = JointType.BeamToColumnFlange;
            steel.FlangePlateBeamNcol = 2;
            steel.ColumnEndDistanceApplyInDesign = true;
            steel.UseDoublerPlateExtendedLength = true;
            steel.ConsiderDoublerTopBottomWelds = true;
                          
            // Called once, after every assignment including the fixed values. Moving it earlier
            // would leave the later writes out of whatever it updates.
            steel.UpdateData();
        }

        /// <summary>
        /// Reads values back from the design joint, but only for inputs active at the moment each
        /// line runs. The order matters. BeamConnectionType (ID 22) is read before the bolt and
        /// plate inputs, so their IsActive checks follow the new type. IsFullDepth (ID 56) is read
        /// before Ls (ID 59) for the same reason. Moving a line can change which later inputs are
        /// read.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            var steel = Joint as FlangePlateSimpleJoint;

            // Only the inputs below are read back. HasOppositeConnection and ColumnEnd keep their
            // current values, so the activity of the IDs that depend on them stays fixed for the
            // whole call.
            if (IsActive(7)) CenteredBeamMembers = steel.CenteredBeamMembers;
            // A null object from the joint leaves the current name unchanged rather than clearing
            // it.
            if (IsActive(8) && steel.BeamSection != null) BeamSection = steel.BeamSection.Name;
            if (IsActive(9) && steel.BeamMaterial != null) BeamPlateMaterial = steel.BeamMaterial.Name;
            // The current value serves as the sample for the unit of the new Quantity.
            if (IsActive(10)) Setback = Quantity.FromSample(steel.Setback, Setback);
            if (IsActive(11)) BeamFlangePosition = steel.BeamFlangePosition;

            if (IsActive(12) && steel.LeftBeamSection != null) LeftBeamSection =  steel.LeftBeamSection.Name;
            if (IsActive(13) && steel.LeftBeamMaterial != null) LeftBeamMaterial =  steel.LeftBeamMaterial.Name;
            if (IsActive(14)) LeftBeamConnectorType = steel.LeftBeamConnectorType;
            if (IsActive(15)) LeftConnectorThickness = Quantity.FromSample(steel.LeftConnectorThickness, LeftConnectorThickness);
            if (IsActive(16)) LeftConnectorWeldSize = Quantity.FromSample(steel.LeftConnectorWeldSize, LeftConnectorWeldSize);

            if (IsActive(17) && steel.SupportSection != null) SupportSection =  steel.SupportSection.Name;
            if (IsActive(18) && steel.SupportMaterial != null) SupportPlateMaterial =  steel.SupportMaterial.Name;
            if (IsActive(19)) SupportFlangePosition = steel.SupportFlangePosition;
            if (IsActive(21)) ColumnEndDistance = Quantity.FromSample(steel.ColumnEndDistance, ColumnEndDistance);

            // Example: if the base reports ID 22 active and the joint returns Welded where the
            // connection was Bolted, IDs 25 to 31 and 35 to 38 read false after this line and keep
            // their old values, while 32, 33, 40, 41, 44, 45 and 52 take the joint's values.
            if (IsActive(22)) BeamConnectionType = steel.BeamConnectionType;
            if (IsActive(23) && steel.FlangePlateMaterial != null) FlangePlateMaterial =  steel.FlangePlateMaterial.Name;
            if (IsActive(24)) PlateType = steel.FlangePlateType;
            if (IsActive(25) && steel.BoltsBeam != null) BoltsBeam =  steel.BoltsBeam.Name;
            if (IsActive(26)) FlangePlateDistToBeamEdge = Quantity.FromSample(steel.FlangePlateDistToBeamEdge, FlangePlateDistToBeamEdge);

            if (IsActive(27)) BeamHoleType = steel.BeamHoleType;
            if (IsActive(28)) BeamVertSlot = steel.BeamVertSlot;
            // Rows are read before spacing, so reading a row count of 1 makes ID 31 inactive and
            // FlangePlateBeamSpaV keeps its previous value.
            if (IsActive(29)) FlangePlateBeamNrow = steel.FlangePlateBeamNrow;
            if (IsActive(30)) FlangePlateBeamSpaH = Quantity.FromSample(steel.FlangePlateBeamSpaH, FlangePlateBeamSpaH);
            if (IsActive(31)) FlangePlateBeamSpaV = Quantity.FromSample(steel.FlangePlateBeamSpaV, FlangePlateBeamSpaV);

            if (IsActive(32)) TopFlangePlateLength = Quantity.FromSample(steel.TopFlangePlateLength, TopFlangePlateLength);
            if (IsActive(33)) TopFlangePlateWidth = Quantity.FromSample(steel.TopFlangePlateWidth, TopFlangePlateWidth);
            if (IsActive(34)) TopFlangePlateThickness = Quantity.FromSample(steel.TopFlangePlateThickness, TopFlangePlateThickness);
            if (IsActive(35)) TopFlangePlateBeamLeV = Quantity.FromSample(steel.TopFlangePlateBeamLeV, TopFlangePlateBeamLeV);
            if (IsActive(36)) TopFlangePlateBeamLeH = Quantity.FromSample(steel.TopFlangePlateBeamLeH, TopFlangePlateBeamLeH);
            if (IsActive(37)) TopFlangePlateBeamHoleType = steel.TopFlangePlateBeamHoleType;
            if (IsActive(38)) TopFlangePlateBeamVertSlot = steel.TopFlangePlateBeamVertSlot;
            if (IsActive(39) && steel.TopFlangePlateWeld != null) TopFlangePlateWeld =  steel.TopFlangePlateWeld.Name;
            if (IsActive(40)) WeldsBeamArrangeF = steel.WeldsBeamArrangeF;
            if (IsActive(41)) TopFlangePlateBeamWeldSize = Quantity.FromSample(steel.TopFlangePlateBeamWeldSize, TopFlangePlateBeamWeldSize);
            // The weld type is read before ID 43, provided the base reports ID 42 active, so a
            // newly returned Fillet type makes the support weld size readable in the same pass.
            if (IsActive(42)) TopFlangePlateWeldType = steel.TopFlangePlateWeldType;
            if (IsActive(43)) TopFlangePlateSupportWeldSize = Quantity.FromSample(steel.TopFlangePlateSupportWeldSize, TopFlangePlateSupportWeldSize);

            if (IsActive(44)) BottomFlangePlateLength = Quantity.FromSample(steel.BottomFlangePlateLength, BottomFlangePlateLength);
            if (IsActive(45)) BottomFlangePlateWidth = Quantity.FromSample(steel.BottomFlangePlateWidth, BottomFlangePlateWidth);
            if (IsActive(46)) BottomFlangePlateThickness = Quantity.FromSample(steel.BottomFlangePlateThickness, BottomFlangePlateThickness);
            if (IsActive(47)) BottomFlangePlateBeamLeV = Quantity.FromSample(steel.BottomFlangePlateBeamLeV, BottomFlangePlateBeamLeV);
            if (IsActive(48)) BottomFlangePlateBeamLeH = Quantity.FromSample(steel.BottomFlangePlateBeamLeH, BottomFlangePlateBeamLeH);
            if (IsActive(49)) BottomFlangePlateBeamHoleType = steel.BottomFlangePlateBeamHoleType;
            if (IsActive(50)) BottomFlangePlateBeamVertSlot = steel.BottomFlangePlateBeamVertSlot;
            if (IsActive(51) && steel.BottomFlangePlateWeld != null) BottomFlangePlateWeld =  steel.BottomFlangePlateWeld.Name;
            if (IsActive(52)) BottomFlangePlateBeamWeldSize = Quantity.FromSample(steel.BottomFlangePlateBeamWeldSize, BottomFlangePlateBeamWeldSize);
            if (IsActive(53)) BottomFlangePlateWeldType = steel.BottomFlangePlateWeldType;
            if (IsActive(54)) BottomFlangePlateSupportWeldSize = Quantity.FromSample(steel.BottomFlangePlateSupportWeldSize, BottomFlangePlateSupportWeldSize);

            // The location is read before IDs 56 to 68, so a joint returning None stops all of
            // them from being read.
            if (IsActive(55)) TransverseStiffenersLocation = steel.TransverseStiffenersLocation;
            if (IsActive(56)) IsFullDepth = steel.IsStiffenersFullDepth;
            if (IsActive(57)) IsSloped = steel.IsStiffenersSloped;
            if (IsActive(58)) IsCapPlate = steel.IsStiffenerCapPlate;
            if (IsActive(59)) Ls = Quantity.FromSample(steel.StiffenersLength, Ls);
            if (IsActive(60)) Bs = Quantity.FromSample(steel.StiffenersWidth, Bs);
            if (IsActive(61)) CcLength = Quantity.FromSample(steel.StiffenersCornerClipLength, CcLength);
            if (IsActive(62)) CcWidth = Quantity.FromSample(steel.StiffenersCornerClipWidth, CcWidth);
            if (IsActive(63)) Ts = Quantity.FromSample(steel.StiffenersTp, Ts);
            if (IsActive(64) && steel.StiffenersMaterial != null) StiffenersMaterial =  steel.StiffenersMaterial.Name;
            if (IsActive(65)) StiffenersPlateType = steel.StiffenersPlateType;
            if (IsActive(66)) StiffenerWeldType = steel.StiffenerWeldType;
            if (IsActive(67) && steel.StiffenersWeld != null) StiffenersWeld =  steel.StiffenersWeld.Name;
            if (IsActive(68)) StiffenersWeldSize = Quantity.FromSample(steel.StiffenersWeldSize, StiffenersWeldSize);

            // The type is read before IDs 70 to 86. For example, a change from Transverse to
            // Diagonal makes 71, 73 and 74 readable and skips 70, 75 and 76.
            if (IsActive(69)) WebPanelZoneStiffenersType= steel.WebPanelZoneStiffenersType;
            if (IsActive(70)) DoublerLocation = steel.DoublerLocation;
            if (IsActive(71)) WebStiffenerWidth  = Quantity.FromSample(steel.WebStiffenerWidth, WebStiffenerWidth);
            if (IsActive(72)) WebStiffenerTp = Quantity.FromSample(steel.WebStiffenerTp, WebStiffenerTp);
            if (IsActive(73)) WebStiffenerCcLength = Quantity.FromSample(steel.WebStiffenerCornerClipLength, WebStiffenerCcLength);
            if (IsActive(74)) WebStiffenerCcWidth = Quantity.FromSample(steel.WebStiffenerCornerClipWidth, WebStiffenerCcWidth);
            if (IsActive(75)) DoublersFlush = steel.DoublersFlush;
            if (IsActive(76)) DoublersExtensionLength = Quantity.FromSample(steel.DoublersExtensionLength, DoublersExtensionLength);
            if (IsActive(77) && steel.WebStiffenerMaterial != null) WebStiffenerMaterial =  steel.WebStiffenerMaterial.Name;
            if (IsActive(78)) WebStiffenerPlateType = steel.WebStiffenerPlateType;
            // The weld type is read before IDs 80, 81, 85 and 86, which all require Fillet.
            if (IsActive(79)) WebStiffenerWeldType = steel.WebStiffenerWeldType;
            if (IsActive(80) && steel.WebStiffenerWeld != null) WebStiffenerWeld =  steel.WebStiffenerWeld.Name;
            if (IsActive(81)) WebStiffenerWeldSize = Quantity.FromSample(steel.WebStiffenerWeldSize, WebStiffenerWeldSize);
            if (IsActive(82)) WebStiffenerWebWeldType = steel.WebStiffenerWebWeldType;
            if (IsActive(83) && steel.WebStiffenerWebWeld != null) WebStiffenerWebWeld =  steel.WebStiffenerWebWeld.Name;
            if (IsActive(84)) WebStiffenerWebWeldSize = Quantity.FromSample(steel.WebStiffenerWebWeldSize, WebStiffenerWebWeldSize);
            // The full-length flag is read before ID 86, so a true value returned here leaves the
            // weld length unread.
            if (IsActive(85)) WebShearStiffenerWeldedFullLength = steel.WebShearStiffenerWeldedFullLength;
            if (IsActive(86)) WebStiffenerWeldLength = Quantity.FromSample(steel.WebStiffenerWeldLength, WebStiffenerWeldLength);            
        }

        /// <summary>
        /// Restores every input through AssignDefaultVariablesValue, which also runs the base
        /// reset. The Loads table is not touched.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Each key must match the key used in Load. Enums are stored as int, so renumbering an
        /// enum changes what older saved files load as.
        /// </summary>
        public override void Save(IData Data)
        {
            // The base data is written first, then the load table under "Loads", then each input.
            // Load reads them in the same order.
            base.Save(Data);

            Loads.SaveToRepository("Loads", Data);

            // Enums are cast to int. Booleans, strings, the integer row count and Quantity values
            // go to the matching Write overloads unchanged.
            Data.Write("EdgeType", (int)EdgeType);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            Data.Write("WeldCategory", (int)WeldCategory);
            Data.Write("HasOppositeConnection", HasOppositeConnection);
            Data.Write("CenteredBeamMembers", CenteredBeamMembers);

            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("Setback", Setback);
            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);

            Data.Write("LeftBeamSection", LeftBeamSection);
            Data.Write("LeftBeamMaterial", LeftBeamMaterial);
            Data.Write("LeftBeamConnectorType", (int)LeftBeamConnectorType);
            Data.Write("LeftConnectorThickness", LeftConnectorThickness);
            Data.Write("LeftConnectorWeldSize", LeftConnectorWeldSize);

            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
            Data.Write("ColumnEnd", ColumnEnd);
            Data.Write("ColumnEndDistance", ColumnEndDistance);
            Data.Write("BeamConnectionType", (int)BeamConnectionType);

            Data.Write("FlangePlateMaterial", FlangePlateMaterial);
            Data.Write("PlateType", (int)PlateType);
            Data.Write("BoltsBeam", BoltsBeam);
            Data.Write("FlangePlateDistToBeamEdge", FlangePlateDistToBeamEdge);
            Data.Write("BeamHoleType", (int)BeamHoleType);
            Data.Write("BeamVertSlot", (int)BeamVertSlot);
            Data.Write("FlangePlateBeamNrow", FlangePlateBeamNrow);
            Data.Write("FlangePlateBeamSpaH", FlangePlateBeamSpaH);
            Data.Write("FlangePlateBeamSpaV", FlangePlateBeamSpaV);

            Data.Write("TopFlangePlateLength", TopFlangePlateLength);
            Data.Write("TopFlangePlateWidth", TopFlangePlateWidth);
            Data.Write("TopFlangePlateThickness", TopFlangePlateThickness);
            Data.Write("TopFlangePlateBeamLeV", TopFlangePlateBeamLeV);
            Data.Write("TopFlangePlateBeamLeH", TopFlangePlateBeamLeH);
            Data.Write("TopFlangePlateBeamHoleType", (int)TopFlangePlateBeamHoleType);
            Data.Write("TopFlangePlateBeamVertSlot", (int)TopFlangePlateBeamVertSlot);
            Data.Write("TopFlangePlateWeld", TopFlangePlateWeld);
            Data.Write("WeldsBeamArrangeF", (int)WeldsBeamArrangeF);
            Data.Write("TopFlangePlateBeamWeldSize", TopFlangePlateBeamWeldSize);
            Data.Write("TopFlangePlateWeldType", (int)TopFlangePlateWeldType);
            Data.Write("TopFlangePlateSupportWeldSize", TopFlangePlateSupportWeldSize);

            Data.Write("BottomFlangePlateLength", BottomFlangePlateLength);
            Data.Write("BottomFlangePlateWidth", BottomFlangePlateWidth);
            Data.Write("BottomFlangePlateThickness", BottomFlangePlateThickness);
            Data.Write("BottomFlangePlateBeamLeV", BottomFlangePlateBeamLeV);
            Data.Write("BottomFlangePlateBeamLeH", BottomFlangePlateBeamLeH);
            Data.Write("BottomFlangePlateBeamHoleType", (int)BottomFlangePlateBeamHoleType);
            Data.Write("BottomFlangePlateBeamVertSlot", (int)BottomFlangePlateBeamVertSlot);
            Data.Write("BottomFlangePlateWeld", BottomFlangePlateWeld);
            Data.Write("BottomFlangePlateBeamWeldSize", BottomFlangePlateBeamWeldSize);
            Data.Write("BottomFlangePlateWeldType", (int)BottomFlangePlateWeldType);
            Data.Write("BottomFlangePlateSupportWeldSize", BottomFlangePlateSupportWeldSize);

            Data.Write("TransverseStiffenersLocation", (int)TransverseStiffenersLocation);
            Data.Write("IsFullDepth", IsFullDepth);
            Data.Write("IsSloped", IsSloped);
            Data.Write("IsCapPlate", IsCapPlate);
            Data.Write("Ls", Ls);
            Data.Write("Bs", Bs);
            Data.Write("CcLength", CcLength);
            Data.Write("CcWidth", CcWidth);
            Data.Write("Ts", Ts);
            Data.Write("StiffenersMaterial", StiffenersMaterial);
            Data.Write("StiffenersPlateType", (int)StiffenersPlateType);
            Data.Write("StiffenerWeldType", (int)StiffenerWeldType);
            Data.Write("StiffenersWeld", StiffenersWeld);
            Data.Write("StiffenersWeldSize", StiffenersWeldSize);

            Data.Write("WebPanelZoneStiffenersType", (int)WebPanelZoneStiffenersType);
            Data.Write("DoublerLocation", (int)DoublerLocation);
            Data.Write("WebStiffenerWidth", WebStiffenerWidth);
            Data.Write("WebStiffenerTp", WebStiffenerTp);
            Data.Write("WebStiffenerCcLength", WebStiffenerCcLength);
            Data.Write("WebStiffenerCcWidth", WebStiffenerCcWidth);
            Data.Write("DoublersFlush", DoublersFlush);
            Data.Write("DoublersExtensionLength", DoublersExtensionLength);
            Data.Write("WebStiffenerMaterial", WebStiffenerMaterial);
            Data.Write("WebStiffenerPlateType", (int)WebStiffenerPlateType);
            Data.Write("WebStiffenerWeldType", (int)WebStiffenerWeldType);
            Data.Write("WebStiffenerWeld", WebStiffenerWeld);
            Data.Write("WebStiffenerWeldSize", WebStiffenerWeldSize);
            Data.Write("WebStiffenerWebWeldType", (int)WebStiffenerWebWeldType);
            Data.Write("WebStiffenerWebWeld", WebStiffenerWebWeld);
            Data.Write("WebStiffenerWebWeldSize", WebStiffenerWebWeldSize);
            Data.Write("WebShearStiffenerWeldedFullLength", WebShearStiffenerWeldedFullLength);
            Data.Write("WebStiffenerWeldLength", WebStiffenerWeldLength);

        }

        /// <summary>
        /// Each read passes the current value as the fallback. A key missing from older data keeps
        /// the default set in the constructor instead of failing. The base data and the load table
        /// are read first, as in Save.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);

            // The key "Loads" must match the one Save uses for the load table.
            Loads.ReadFromRepository(Data, "Loads");

            // Example: if "EdgeType" is absent, Read returns (int)EdgeType and the cast gives back
            // the same value, so the field is unchanged.
            EdgeType = (ElementEdgeType)Data.Read("EdgeType", (int)EdgeType);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (int)WeldCategory);
            HasOppositeConnection = Data.Read("HasOppositeConnection", HasOppositeConnection);
            CenteredBeamMembers = Data.Read("CenteredBeamMembers", CenteredBeamMembers);

            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            Setback = Data.Read("Setback", Setback);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);

            LeftBeamSection = Data.Read("LeftBeamSection", LeftBeamSection);
            LeftBeamMaterial = Data.Read("LeftBeamMaterial", LeftBeamMaterial);
            LeftBeamConnectorType = (MomentConnectorTypes)Data.Read("LeftBeamConnectorType", (int)LeftBeamConnectorType);
            LeftConnectorThickness = Data.Read("LeftConnectorThickness", LeftConnectorThickness);
            LeftConnectorWeldSize = Data.Read("LeftConnectorWeldSize", LeftConnectorWeldSize);

            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            ColumnEndDistance = Data.Read("ColumnEndDistance", ColumnEndDistance);
            // Ints read back are cast to the enum without a range check, so an unknown number
            // stays as an undefined enum value.
            BeamConnectionType = (ConnectionTypes)Data.Read("BeamConnectionType", (int)BeamConnectionType);

            FlangePlateMaterial = Data.Read("FlangePlateMaterial", FlangePlateMaterial);
            PlateType = (PlateComponentType)Data.Read("PlateType", (int)PlateType);
            BoltsBeam = Data.Read("BoltsBeam", BoltsBeam);
            FlangePlateDistToBeamEdge = Data.Read("FlangePlateDistToBeamEdge", FlangePlateDistToBeamEdge);
            BeamHoleType = (HoleTypes)Data.Read("BeamHoleType", (int)BeamHoleType);
            BeamVertSlot = (SlotDirection)Data.Read("BeamVertSlot", (int)BeamVertSlot);
            // A saved row count of zero loads as 0, and HasError reports code 5 for it afterwards.
            FlangePlateBeamNrow = Data.Read("FlangePlateBeamNrow", FlangePlateBeamNrow);
            FlangePlateBeamSpaH = Data.Read("FlangePlateBeamSpaH", FlangePlateBeamSpaH);
            FlangePlateBeamSpaV = Data.Read("FlangePlateBeamSpaV", FlangePlateBeamSpaV);

            TopFlangePlateLength = Data.Read("TopFlangePlateLength", TopFlangePlateLength);
            TopFlangePlateWidth = Data.Read("TopFlangePlateWidth", TopFlangePlateWidth);
            TopFlangePlateThickness = Data.Read("TopFlangePlateThickness", TopFlangePlateThickness);
            TopFlangePlateBeamLeV = Data.Read("TopFlangePlateBeamLeV", TopFlangePlateBeamLeV);
            TopFlangePlateBeamLeH = Data.Read("TopFlangePlateBeamLeH", TopFlangePlateBeamLeH);
            TopFlangePlateBeamHoleType = (HoleTypes)Data.Read("TopFlangePlateBeamHoleType", (int)TopFlangePlateBeamHoleType);
            TopFlangePlateBeamVertSlot = (SlotDirection)Data.Read("TopFlangePlateBeamVertSlot", (int)TopFlangePlateBeamVertSlot);
            TopFlangePlateWeld = Data.Read("TopFlangePlateWeld", TopFlangePlateWeld);
            WeldsBeamArrangeF = (FilletArrangeType)Data.Read("WeldsBeamArrangeF", (int)WeldsBeamArrangeF);
            TopFlangePlateBeamWeldSize = Data.Read("TopFlangePlateBeamWeldSize", TopFlangePlateBeamWeldSize);
            TopFlangePlateWeldType = (WeldTypeDraw)Data.Read("TopFlangePlateWeldType", (int)TopFlangePlateWeldType);
            TopFlangePlateSupportWeldSize = Data.Read("TopFlangePlateSupportWeldSize", TopFlangePlateSupportWeldSize);

            BottomFlangePlateLength = Data.Read("BottomFlangePlateLength", BottomFlangePlateLength);
            BottomFlangePlateWidth = Data.Read("BottomFlangePlateWidth", BottomFlangePlateWidth);
            BottomFlangePlateThickness = Data.Read("BottomFlangePlateThickness", BottomFlangePlateThickness);
            BottomFlangePlateBeamLeV = Data.Read("BottomFlangePlateBeamLeV", BottomFlangePlateBeamLeV);
            BottomFlangePlateBeamLeH = Data.Read("BottomFlangePlateBeamLeH", BottomFlangePlateBeamLeH);
            BottomFlangePlateBeamHoleType = (HoleTypes)Data.Read("BottomFlangePlateBeamHoleType", (int)BottomFlangePlateBeamHoleType);
            BottomFlangePlateBeamVertSlot = (SlotDirection)Data.Read("BottomFlangePlateBeamVertSlot", (int)BottomFlangePlateBeamVertSlot);
            BottomFlangePlateWeld = Data.Read("BottomFlangePlateWeld", BottomFlangePlateWeld);
            BottomFlangePlateBeamWeldSize = Data.Read("BottomFlangePlateBeamWeldSize", BottomFlangePlateBeamWeldSize);
            BottomFlangePlateWeldType = (WeldTypeDraw)Data.Read("BottomFlangePlateWeldType", (int)BottomFlangePlateWeldType);
            BottomFlangePlateSupportWeldSize = Data.Read("BottomFlangePlateSupportWeldSize", BottomFlangePlateSupportWeldSize);

            TransverseStiffenersLocation = (TransverseStiffenerLocation)Data.Read("TransverseStiffenersLocation", (int)TransverseStiffenersLocation);
            IsFullDepth = Data.Read("IsFullDepth", IsFullDepth);
            IsSloped = Data.Read("IsSloped", IsSloped);
            IsCapPlate = Data.Read("IsCapPlate", IsCapPlate);
            Ls = Data.Read("Ls", Ls);
            Bs = Data.Read("Bs", Bs);
            CcLength = Data.Read("CcLength", CcLength);
            CcWidth = Data.Read("CcWidth", CcWidth);
            Ts = Data.Read("Ts", Ts);
            StiffenersMaterial = Data.Read("StiffenersMaterial", StiffenersMaterial);
            StiffenersPlateType = (PlateComponentType)Data.Read("StiffenersPlateType", (int)StiffenersPlateType);
            StiffenerWeldType = (WeldTypeDraw)Data.Read("StiffenerWeldType", (int)StiffenerWeldType);
            StiffenersWeld = Data.Read("StiffenersWeld", StiffenersWeld);
            StiffenersWeldSize = Data.Read("StiffenersWeldSize", StiffenersWeldSize);

            WebPanelZoneStiffenersType = (WebStiffenerType)Data.Read("WebPanelZoneStiffenersType", (int)WebPanelZoneStiffenersType);
            DoublerLocation = (WebDoublerLocation)Data.Read("DoublerLocation", (int)DoublerLocation);
            WebStiffenerWidth = Data.Read("WebStiffenerWidth", WebStiffenerWidth);
            WebStiffenerTp = Data.Read("WebStiffenerTp", WebStiffenerTp);
            WebStiffenerCcLength = Data.Read("WebStiffenerCcLength", WebStiffenerCcLength);
            WebStiffenerCcWidth = Data.Read("WebStiffenerCcWidth", WebStiffenerCcWidth);
            DoublersFlush = Data.Read("DoublersFlush", DoublersFlush);
            DoublersExtensionLength = Data.Read("DoublersExtensionLength", DoublersExtensionLength);
            WebStiffenerMaterial = Data.Read("WebStiffenerMaterial", WebStiffenerMaterial);
            WebStiffenerPlateType = (PlateComponentType)Data.Read("WebStiffenerPlateType", (int)WebStiffenerPlateType);
            WebStiffenerWeldType = (WeldTypeDraw)Data.Read("WebStiffenerWeldType", (int)WebStiffenerWeldType);
            WebStiffenerWeld = Data.Read("WebStiffenerWeld", WebStiffenerWeld);
            WebStiffenerWeldSize = Data.Read("WebStiffenerWeldSize", WebStiffenerWeldSize);
            WebStiffenerWebWeldType = (WeldTypeDraw)Data.Read("WebStiffenerWebWeldType", (int)WebStiffenerWebWeldType);
            WebStiffenerWebWeld = Data.Read("WebStiffenerWebWeld", WebStiffenerWebWeld);
            WebStiffenerWebWeldSize = Data.Read("WebStiffenerWebWeldSize", WebStiffenerWebWeldSize);
            WebShearStiffenerWeldedFullLength = Data.Read("WebShearStiffenerWeldedFullLength", WebShearStiffenerWeldedFullLength);
            WebStiffenerWeldLength = Data.Read("WebStiffenerWeldLength", WebStiffenerWeldLength);
        }

        /// <summary>
        /// Maps an edition location and variable code to the input ID, its display text and whether
        /// it can be edited. Only location 0 is handled. A variable code or location not listed
        /// throws ArgumentException, and an inactive input returns an invalid entry rather than
        /// throwing.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            switch (Location)
            {
                case 0:
                    switch (VariableName)
                    {
                        // The variable code and the returned ID differ: code 15 yields ID 8, with
                        // the raw BeamSection name as its text.
                        case 15: // Beam Section
                            return IsActive(8) ? new EditionVariableData(8, BeamSection, null, null) : EditionVariableData.CreateAsInvalid();
                        case 16: // Material
                            return IsActive(9) ? new EditionVariableData(9, BeamPlateMaterial, null, null) : EditionVariableData.CreateAsInvalid();

                        case 14: // Setback 
                            // Lengths are shown in the current unit system, not the stored
                            // millimetre value.
                            return IsActive(10) ? new EditionVariableData(10, Setback.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                     
                        case 35: // Support section
                            return IsActive(17) ? new EditionVariableData(17, SupportSection, null, null) : EditionVariableData.CreateAsInvalid();
                        case 36: // Support Material
                            return IsActive(18) ? new EditionVariableData(18, SupportPlateMaterial, null, null) : EditionVariableData.CreateAsInvalid();

                        case 54: // Material
                            return IsActive(23) ? new EditionVariableData(23, FlangePlateMaterial, null, null) : EditionVariableData.CreateAsInvalid();

                        case 6: // Beam bolts
                            return IsActive(25) ? new EditionVariableData(25, BoltsBeam, null, null) : EditionVariableData.CreateAsInvalid();
                        case 518: // Dist beam plate edge
                            return IsActive(26) ? new EditionVariableData(26, FlangePlateDistToBeamEdge.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                        // Enum inputs are shown through LanguageReport.Description, not as their
                        // numbers.
                        case 7: // Hole type
                            return IsActive(27) ? new EditionVariableData(27, LanguageStrings.LanguageReport.Description(BeamHoleType), null, null) : EditionVariableData.CreateAsInvalid();
                        case 8: // Vert slot
                            return IsActive(28) ? new EditionVariableData(28, LanguageStrings.LanguageReport.Description(BeamVertSlot), null, null) : EditionVariableData.CreateAsInvalid();

                        case 2: // Horizontal spacing
                            return IsActive(30) ? new EditionVariableData(30, FlangePlateBeamSpaH.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                        // Codes 1 and 2 map to IDs 31 and 30. With one bolt row, ID 31 is inactive
                        // and an invalid entry is returned.
                        case 1: // Vertical spacing
                            return IsActive(31) ? new EditionVariableData(31, FlangePlateBeamSpaV.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();

                        case 515: // Plate length
                            return IsActive(32) ? new EditionVariableData(32, TopFlangePlateLength.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                        case 516: // Plate width
                            return IsActive(33) ? new EditionVariableData(33, TopFlangePlateWidth.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                        case 517: // Plate thickness
                            return IsActive(34) ? new EditionVariableData(34, TopFlangePlateThickness.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                        case 506: // Vertical Le
                            return IsActive(35) ? new EditionVariableData(35, TopFlangePlateBeamLeV.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                        case 507: // Horizontal Le
                            return IsActive(36) ? new EditionVariableData(36, TopFlangePlateBeamLeH.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                        case 511: // Hole type
                            return IsActive(37) ? new EditionVariableData(37, LanguageStrings.LanguageReport.Description(TopFlangePlateBeamHoleType), null, null) : EditionVariableData.CreateAsInvalid();
                        case 512: // VertSlot
                            return IsActive(38) ? new EditionVariableData(38, LanguageStrings.LanguageReport.Description(TopFlangePlateBeamVertSlot), null, null) : EditionVariableData.CreateAsInvalid();

                        case 514: // Weld size
                            return IsActive(41) ? new EditionVariableData(41, TopFlangePlateBeamWeldSize.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                        // Codes 514 and 560 share the note "Weld size" but return IDs 41 and 43,
                        // the beam weld and the support weld.
                        case 560: // Weld size
                            return IsActive(43) ? new EditionVariableData(43, TopFlangePlateSupportWeldSize.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();

                        case 544: // Plate length
                            return IsActive(44) ? new EditionVariableData(44, BottomFlangePlateLength.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                        case 545: // Plate width
                            return IsActive(45) ? new EditionVariableData(45, BottomFlangePlateWidth.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                        case 546: // Plate thickness
                            return IsActive(46) ? new EditionVariableData(46, BottomFlangePlateThickness.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                        case 535: // Vertical Le
                            return IsActive(47) ? new EditionVariableData(47, BottomFlangePlateBeamLeV.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                        case 536: // Horizontal Le
                            return IsActive(48) ? new EditionVariableData(48, BottomFlangePlateBeamLeH.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                        case 540: // Hole type
                            return IsActive(49) ? new EditionVariableData(49, LanguageStrings.LanguageReport.Description(BottomFlangePlateBeamHoleType), null, null) : EditionVariableData.CreateAsInvalid();
                        case 541: // VertSlot
                            return IsActive(50) ? new EditionVariableData(50, LanguageStrings.LanguageReport.Description(BottomFlangePlateBeamVertSlot), null, null) : EditionVariableData.CreateAsInvalid();
                        case 543: // Weld size
                            return IsActive(52) ? new EditionVariableData(52, BottomFlangePlateBeamWeldSize.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                        case 570: // WeldSize
                            return IsActive(54) ? new EditionVariableData(54, BottomFlangePlateSupportWeldSize.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();

                        // Only some stiffener inputs have a code here. CcWidth (ID 62) and the web
                        // stiffener clip sizes do not.
                        case 67: // Ls
                            return IsActive(59) ? new EditionVariableData(59, Ls.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                        case 68: // Bs
                            return IsActive(60) ? new EditionVariableData(60, Bs.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                        case 69: // CcLength
                            return IsActive(61) ? new EditionVariableData(61, CcLength.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                        case 66: // Ts
                            return IsActive(63) ? new EditionVariableData(63, Ts.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                        case 70: // WeldSize
                            return IsActive(68) ? new EditionVariableData(68, StiffenersWeldSize.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();

                        case 71: // Web stiffener thickness
                            return IsActive(72) ? new EditionVariableData(72, WebStiffenerTp.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                        case 72: // Doubler extension length
                            return IsActive(76) ? new EditionVariableData(76, DoublersExtensionLength.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                        case 73: // Web stiffener weld size
                            return IsActive(81) ? new EditionVariableData(81, WebStiffenerWeldSize.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                    }
                    // Reached for any variable code not listed at location 0.
                    throw new ArgumentException();
            }
            // Reached for any location other than 0.
            throw new ArgumentException();
        }

        /// <summary>
        /// Takes geometry from the analysis model. HasOppositeConnection is always overwritten.
        /// Other values change only when the matching member exists, so a missing beam, opposite
        /// beam or column leaves the earlier inputs in place.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // The cast is unchecked, so a joint of another type gives null and the next line
            // throws.
            var modelJoint = ModelJoint as IModelJointBeamColumnFlange;

            // Assigned first and unconditionally, so the activity of the opposite-beam inputs
            // follows the model afterwards.
            HasOppositeConnection = modelJoint.HasOppositeConnection;

            if (modelJoint.Beam != null) BeamSection = modelJoint.Beam.Section;
            if (modelJoint.Beam != null) BeamPlateMaterial = modelJoint.Beam.Material;
            // The model's SetBack becomes a Quantity with the current Setback as its unit sample,
            // as in AcquireData.
            if (modelJoint.Beam != null) Setback = Quantity.FromSample(modelJoint.Beam.SetBack, Setback);
            if (modelJoint.Beam != null) BeamFlangePosition = modelJoint.Beam.FlangePosition;

            // Only the section and material come from the opposite beam. Connector type, thickness
            // and weld size stay as they were.
            if (modelJoint.OppositeBeam != null) LeftBeamSection = modelJoint.OppositeBeam.Section;
            if (modelJoint.OppositeBeam != null) LeftBeamMaterial = modelJoint.OppositeBeam.Material;

            // The support section, material and flange position each change only when the model
            // has a column.
            if (modelJoint.Column != null) SupportSection = modelJoint.Column.Section;
            if (modelJoint.Column != null) SupportPlateMaterial = modelJoint.Column.Material;
            if (modelJoint.Column != null) SupportFlangePosition = modelJoint.Column.FlangePosition;
            // Column end follows whether the model column ends at the top of the joint.
            if (modelJoint.Column != null) ColumnEnd = modelJoint.Column.IsTop;
        }

        /// <summary>
        /// The visibility flags below drive which drawings or panels are shown. Several depend only
        /// on the current enum choices, not on IsActive.
        /// </summary>
        public bool ASFlangePlateBoltedBCF_Visible()
        {
            // True only for an I-shaped support with a bolted beam. The welded version below tests
            // the same shape with Welded.
            return MatchesShape(SupportSection, SectionShapes.I) && BeamConnectionType == ConnectionTypes.Bolted;
        }

        public bool ASFlangePlateWeldedBCF_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I) && BeamConnectionType == ConnectionTypes.Welded;
        }

        public bool FlangePlateBeamNcol_Visible()
        {
            // Follows the connection type alone, even though AssingData fixes the column count at
            // 2.
            return BeamConnectionType == ConnectionTypes.Bolted;
        }

        public bool TopFlangePlateLength_Visible()
        {
            // Uses != Welded, so any type other than Welded, Bolted included, returns true. The
            // three flags below use the same test.
            return BeamConnectionType != ConnectionTypes.Welded;
        }

        public bool TopFlangePlateWidth_Visible()
        {
            return BeamConnectionType != ConnectionTypes.Welded;
        }

        public bool BottomFlangePlateLength_Visible()
        {
            return BeamConnectionType != ConnectionTypes.Welded;
        }

        public bool BottomFlangePlateWidth_Visible()
        {
            return BeamConnectionType != ConnectionTypes.Welded;
        }

        public bool ASTransverseStiffeners_Visible()
        {
            // Unlike the description and length flags below, this does not test the support shape.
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
            // The support shape is not tested here, unlike
            // PanelZoneBSDiagonalStiffenerDescription_Visible.
            return WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
        }

        public bool ASDoubler_Visible()
        {
            return WebPanelZoneStiffenersType == WebStiffenerType.Transverse;
        }

        public bool PanelZoneStiffenerDescription_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Transverse;
        }

        public bool PanelZoneBSDiagonalStiffenerDescription_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
        }

        public bool PanelZoneStiffenerWidth_Visible()
        {
            // Both panel zone size flags depend only on a transverse web stiffener type.
            return WebPanelZoneStiffenersType == WebStiffenerType.Transverse;
        }

        public bool PanelZoneStiffenerLength_Visible()
        {
            return WebPanelZoneStiffenersType == WebStiffenerType.Transverse;
        }

        /// <summary>
        /// Checks whether a model joint can use this connection. Every failing condition is
        /// collected, not just the first. Error 13 means the members are not prismatic, 14 means
        /// the joint is not fixed, and 15 means the beam has angles. The method returns true only
        /// when the list is empty.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // The cast is unchecked, so a joint that is not an IModelJointBeamColumnFlange gives
            // null and the first check throws.
            IModelJointBeamColumnFlange modelJoint = ModelJoint as IModelJointBeamColumnFlange;

            List<int> listOfErrors = new List<int>();

            if (!modelJoint.AreMembersPrismatic) listOfErrors.Add(13);
            if (!modelJoint.IsFixed) listOfErrors.Add(14);
            // A null Beam skips the angle check, and its absence adds no error code.
            if (modelJoint.Beam != null && modelJoint.Beam.HasAngles) listOfErrors.Add(15);

            // Errors is always assigned, as an empty array when every check passes.
            Errors = listOfErrors.ToArray();

            return (listOfErrors.Count == 0);
        }
    }
}
