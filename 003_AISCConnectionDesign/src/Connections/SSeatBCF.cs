/*
 * Holds the inputs of a stiffened seated beam-to-column-flange shear connection, each numbered by
 * a descriptor ID from 1 to 56, and moves them between storage, other connection objects, a
 * StiffenedSeatedJoint and a model joint. The constructor fills defaults from the connection
 * database. Load and Save round-trip every value under its property name, and CopyDataTo and
 * EqualData copy or compare them. IsActive decides from the support shape, stiffener type and shop
 * or field choices which IDs apply, and that decision gates EqualData, AcquireData and
 * ObtainEditionVariableData, while HasError checks IDs without asking it. AssingData pushes every
 * value into the design joint and ends with UpdateData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using AISCConnectionDesign.LanguageStrings;
using Bentley.GeometryNET;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using SteelFrameConnectionElements;
using SteelConnectionElements;
using DesignParameters = ConnectionDesignFramework.Joint.DesignParametersAISC;
namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The attributes register the class under its key and bind it to IModelJointBeamColumnFlange
    /// with IModelJointDesignSupportBeamMomentAISC as model types, and to StiffenedSeatedJoint with
    /// DesignParametersAISC as design types. AssignModelData, AssingData and AcquireData cast their
    /// arguments to exactly these types.
    /// </summary>
    [ConnectionAttribute("Bentley.AISC.SSeatBCF", "SS", "SSeatBCF.html", "{882855D2-A776-4604-8149-3D95A8A81AA8}")]
    [AISCConnection("Shear", "BeamToColumnFlange", "Stiffened Seated")]
    [ModelAttribute(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [DesignAttribute(typeof(StiffenedSeatedJoint), typeof(DesignParameters))]
    public class SSeatBCF : SteelConnection, ISSeatBCF
    {
        /// <summary>
        /// Set once in the constructor, before the defaults are assigned. Section, material, bolt
        /// and weld properties store only a name, and this database turns names into objects in the
        /// defaults, in HasError and in AssingData.
        /// </summary>
        readonly IConnectionDatabase mDatabase;
        /// <summary>
        /// Only the constructor assigns it, after the defaults, and AssignDefaultVariablesValue
        /// never touches it. It is persisted under the key Loads and copied by CopySpreadsheetsTo.
        /// It has no part in IsActive, EqualData or HasError.
        /// </summary>
        [DescriptorAttribute]
        public LoadsV2 Loads { get; private set; }
        /// <summary>
        /// ID 2, default AISC_16_LRFD. It reaches the design only through DesignParametersAISC in
        /// AssingData, and only when those parameters are non-null. AssignModelData overwrites it
        /// from the model's design parameters. base.IsActive decides whether it applies.
        /// </summary>
        [DescriptorAttribute]
        public AISCDesignCode DesignCode { get; set; }
        /// <summary>
        /// ID 3. It is active when either top-angle connection type, PlateBoltsBolted or
        /// TopABoltsbeamBolted, is Shop. With both set to Field, EqualData skips it. AssingData
        /// writes it to the design parameters, not to the joint.
        /// </summary>
        [DescriptorAttribute]
        public bool IsCorrosionExposed { get; set; }
        /// <summary>
        /// ID 4, default true, written to DesignParametersAISC.HoleDeformation. AcquireData never
        /// reads IDs 2 to 5 back, so this changes only through its setter, Load, a copy or a reset.
        /// </summary>
        [DescriptorAttribute]
        public bool HoleDef { get; set; }
        /// <summary>
        /// ID 5, default false. Like HoleDef, it goes only to the design parameters.
        /// </summary>
        [DescriptorAttribute]
        public bool ShearedEdges { get; set; }
        /// <summary>
        /// ID 6, a section name. HasError returns 56 when it is blank, 55 when the database has no
        /// such section, and 33 when the section is not I-shaped. AssignModelData and AcquireData
        /// replace it only when their source object is present.
        /// </summary>
        [DescriptorAttribute]
        public string BeamSection { get; set; }
        /// <summary>
        /// ID 7, a material name. HasError rejects it as blank (56), unknown (55) or refused by
        /// ValidMaterial (45). AssingData looks it up into the joint's BeamMaterial.
        /// </summary>
        [DescriptorAttribute]
        public string BeamPlateMaterial { get; set; }
        [DescriptorAttribute]
        public Quantity ConnEccHrz { get; set; }
        /// <summary>
        /// ID 9, default 0.5 in. HasError allows zero here and returns 26 for anything that is not
        /// &gt;= 0. AssignModelData takes it from the model beam's SetBack.
        /// </summary>
        [DescriptorAttribute]
        public Quantity Setback { get; set; }
        [DescriptorAttribute]
        public string SupportSection { get; set; }
        /// <summary>
        /// ID 11. It is checked like BeamPlateMaterial, and AssignModelData takes it from the model
        /// column.
        /// </summary>
        [DescriptorAttribute]
        public string SupportPlateMaterial { get; set; }
        [DescriptorAttribute]
        public StiffenerTypes Stiffener { get; set; }
        [DescriptorAttribute]
        public ConnectionTypes Bolted { get; set; }
        /// <summary>
        /// ID 14, the material name passed to the joint's Material. HasError checks it for blank
        /// (56), unknown (55) and ValidMaterial (45).
        /// </summary>
        [DescriptorAttribute]
        public string AttMat { get; set; }
        /// <summary>
        /// ID 15, passed as StiffenerPlateLength. It is active with DoubleStiffened or any C
        /// support, and HasError returns 27 unless it is above zero.
        /// </summary>
        [DescriptorAttribute]
        public Quantity SplateL { get; set; }
        /// <summary>
        /// ID 16, passed as StiffenerPlateWidth. It has the same activity and above-zero rule as
        /// SplateL.
        /// </summary>
        [DescriptorAttribute]
        public Quantity B { get; set; }
        /// <summary>
        /// ID 17, passed as StiffenerPlateThickness. It has the same activity and above-zero rule
        /// as SplateL.
        /// </summary>
        [DescriptorAttribute]
        public Quantity Tp { get; set; }
        [DescriptorAttribute]
        public string SangleAngle { get; set; }
        /// <summary>
        /// ID 19, passed as the joint's ShortSideonBeam. It is active under the same rule as
        /// SangleAngle.
        /// </summary>
        [DescriptorAttribute]
        public bool SangleShortSideOnBeam { get; set; }
        [DescriptorAttribute]
        public string Tee { get; set; }
        [DescriptorAttribute]
        public Quantity SteeL { get; set; }
        /// <summary>
        /// ID 22, passed as SeatPlateLength. It is active with DoubleStiffened or a C support, and
        /// it must be above zero.
        /// </summary>
        [DescriptorAttribute]
        public Quantity SeatPlateL { get; set; }
        /// <summary>
        /// ID 23, passed as SeatPlateWidth. It has the same activity and rule as SeatPlateL.
        /// </summary>
        [DescriptorAttribute]
        public Quantity SeatPlateW { get; set; }
        /// <summary>
        /// ID 24, passed as SeatPlateThickness. It applies more widely than the other seat plate
        /// values: with DoubleStiffened, with None, with a Shop SingleStiffenedKnee, or with any C
        /// support.
        /// </summary>
        [DescriptorAttribute]
        public Quantity SeatPlateTp { get; set; }
        [DescriptorAttribute]
        public int Nrow { get; set; }
        /// <summary>
        /// ID 26, passed as StiffenerSupportSpaH. It has the same activity as Nrow and must be
        /// above zero. AssingData fixes the matching StiffenerSupportNcol at 2 instead of taking it
        /// from a property.
        /// </summary>
        [DescriptorAttribute]
        public Quantity SupportPlateBoltsSpah { get; set; }
        /// <summary>
        /// ID 27, passed as StiffenerSupportSpaV. It has the same activity and above-zero rule as
        /// Nrow.
        /// </summary>
        [DescriptorAttribute]
        public Quantity Spav { get; set; }
        /// <summary>
        /// ID 28, a bolt name passed as BoltsStiffenerSupport. HasError checks only that it is
        /// non-blank (56) and known to the database (55).
        /// </summary>
        [DescriptorAttribute]
        public string SupportPlateBoltsBolt { get; set; }
        /// <summary>
        /// ID 29, passed as StiffenerLeV. Its activity rule differs from that of IDs 25 to 28; see
        /// IsActive.
        /// </summary>
        [DescriptorAttribute]
        public Quantity SangleLev { get; set; }
        /// <summary>
        /// ID 30, passed as StiffenerHoleType. Choosing NotchedLongSlotBacktoback or
        /// NotchedLongSlotJustified turns on SangleVertSlot.
        /// </summary>
        [DescriptorAttribute]
        public HoleTypes SangleHT { get; set; }
        /// <summary>
        /// ID 31, passed as StiffenerVertSlot. It is active only while SangleHT is one of the two
        /// notched long slot types and ID 30's own rule holds.
        /// </summary>
        [DescriptorAttribute]
        public SlotDirection SangleVertSlot { get; set; }
        /// <summary>
        /// ID 32, passed as SupportStiffenerHoleType. It gates BoltsBoltVertSlot the same way
        /// SangleHT gates ID 31.
        /// </summary>
        [DescriptorAttribute]
        public HoleTypes BoltsBoltHT { get; set; }
        /// <summary>
        /// ID 33, passed as SupportStiffenerVertSlot. It is active only with a notched long slot
        /// BoltsBoltHT.
        /// </summary>
        [DescriptorAttribute]
        public SlotDirection BoltsBoltVertSlot { get; set; }
        /// <summary>
        /// ID 34, a weld name passed as WeldStifennerSupport. It is active with DoubleStiffened, or
        /// with a C support unless the knee is Field. HasError checks it as blank (56), unknown
        /// (55) or refused by ValidWelds (47).
        /// </summary>
        [DescriptorAttribute]
        public string SupportPlateWeldsWeld { get; set; }
        /// <summary>
        /// ID 35, an integer weld size passed as StiffenerSupportWeldD, with the same activity as
        /// ID 34. HasError returns 27 for zero or less.
        /// </summary>
        [DescriptorAttribute]
        public int SupportPlateWeldsWeldD { get; set; }
        /// <summary>
        /// ID 36, default Bottom, passed as the joint's TopAngleLocation. base.IsActive decides
        /// whether it applies.
        /// </summary>
        [DescriptorAttribute]
        public AngleLocation TopAngleLocation { get; set; }
        /// <summary>
        /// ID 37, a section name passed as TopAngleSection. It is checked like SangleAngle.
        /// </summary>
        [DescriptorAttribute]
        public string TopAAngle { get; set; }
        /// <summary>
        /// ID 38, a material name passed as TopAngleMaterial. It is checked like the other material
        /// names.
        /// </summary>
        [DescriptorAttribute]
        public string TopAPlateMaterial { get; set; }
        /// <summary>
        /// ID 39, passed as the joint's TopAngleLength. It is active when both top-angle connection
        /// types are Field, or when the support is a C shape and TopABoltsbeamBolted is Field. It
        /// must be above zero.
        /// </summary>
        [DescriptorAttribute]
        public Quantity C { get; set; }
        /// <summary>
        /// ID 40, passed as TopAngleShortSideOnBeam. base.IsActive decides whether it applies.
        /// </summary>
        [DescriptorAttribute]
        public bool TopAShortSideOnBeam { get; set; }
        /// <summary>
        /// ID 41, passed as TopAngleSupportConnectionType. Shop turns on IDs 42 to 46 and Field
        /// turns on IDs 47 and 48. HasError returns 49 unless the support is I-shaped, or is a C
        /// shape with this value Field.
        /// </summary>
        [DescriptorAttribute]
        public ConnectionTypes PlateBoltsBolted { get; set; }
        /// <summary>
        /// ID 42. Despite the beam in its name, it is passed as BoltsTopAngleSupport. After the
        /// blank and unknown checks, HasError returns 37 when ValidBolt refuses it.
        /// </summary>
        [DescriptorAttribute]
        public string PlateBoltsbeamBolt { get; set; }
        /// <summary>
        /// ID 43, passed as TopAngleSupportNcol. It must be at least 2 (code 31). The matching row
        /// count is fixed at 1 in AssingData.
        /// </summary>
        [DescriptorAttribute]
        public int PlateBoltsbeamNcol { get; set; }
        /// <summary>
        /// ID 44, passed as TopAngleSupportSpaH. It is active only with PlateBoltsBolted Shop and
        /// must be above zero.
        /// </summary>
        [DescriptorAttribute]
        public Quantity PlateBoltsbeamSpah { get; set; }
        /// <summary>
        /// ID 45, passed as TopAngleSupportLeH. It has the same activity and above-zero rule as ID
        /// 44.
        /// </summary>
        [DescriptorAttribute]
        public Quantity TopAPlateLeh { get; set; }
        /// <summary>
        /// ID 46, passed as TopAngleSupportLeV. It has the same activity and above-zero rule as ID
        /// 44.
        /// </summary>
        [DescriptorAttribute]
        public Quantity TopLev { get; set; }
        /// <summary>
        /// ID 47, a weld name passed as WeldTopAngleSupport. It is active only with
        /// PlateBoltsBolted Field and is checked for blank, unknown and ValidWelds.
        /// </summary>
        [DescriptorAttribute]
        public string TopAPlateWeldsWeld { get; set; }
        /// <summary>
        /// ID 48, an integer weld size passed as WeldTopAngleSupportD. It is active with
        /// PlateBoltsBolted Field and must be above zero.
        /// </summary>
        [DescriptorAttribute]
        public int TopAPlateWeldsWeldD { get; set; }
        /// <summary>
        /// ID 49, passed as TopAngleBeamConnectionType. Shop turns on IDs 50 to 54 and Field turns
        /// on IDs 55 and 56. Field also takes part in activating C (ID 39) and stops this value
        /// from activating IsCorrosionExposed.
        /// </summary>
        [DescriptorAttribute]
        public ConnectionTypes TopABoltsbeamBolted { get; set; }
        /// <summary>
        /// ID 50, a bolt name passed as BoltsTopAngleBeam. It is checked for blank (56), unknown
        /// (55) and ValidBolt (37).
        /// </summary>
        [DescriptorAttribute]
        public string TopABoltsbeamBolt { get; set; }
        /// <summary>
        /// ID 51. Although it lacks the TopA prefix, it is passed as TopAngleBeamNcol. It must be
        /// at least 2.
        /// </summary>
        [DescriptorAttribute]
        public int BoltsbeamNcol { get; set; }
        /// <summary>
        /// ID 52, passed as TopAngleBeamSpaH. It is active with TopABoltsbeamBolted Shop and must
        /// be above zero.
        /// </summary>
        [DescriptorAttribute]
        public Quantity TopABoltsbeamSpah { get; set; }
        /// <summary>
        /// ID 53, passed as TopAngleBeamLeH. It has the same activity and rule as ID 52.
        /// </summary>
        [DescriptorAttribute]
        public Quantity TopABeamLeh { get; set; }
        /// <summary>
        /// ID 54, passed as TopAngleBeamLeV. It has the same activity and rule as ID 52.
        /// </summary>
        [DescriptorAttribute]
        public Quantity TopABeamLev { get; set; }
        /// <summary>
        /// ID 55, a weld name passed as WeldTopAngleBeam. It is active with TopABoltsbeamBolted
        /// Field.
        /// </summary>
        [DescriptorAttribute]
        public string TopAWeldsbeamWeld { get; set; }
        /// <summary>
        /// ID 56, an integer weld size passed as WeldTopAngleBeamD. It is active with
        /// TopABoltsbeamBolted Field and must be above zero.
        /// </summary>
        [DescriptorAttribute]
        public int WeldsbeamWeldD { get; set; }
        /// <summary>
        /// Carries over Loads, the one value that the property assignments in CopyDataTo do not
        /// cover. CopyDataTo calls it last.
        /// </summary>
        private void CopySpreadsheetsTo(ISSeatBCF Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }
        /// <summary>
        /// Resets the base state and then every descriptor property, but not Loads. Name defaults
        /// come from the database's default section, material, bolt and weld, so mDatabase must be
        /// set before this runs. Lengths are parsed from persistence strings such as "0.5 in".
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Calls the base version explicitly. Calling ResetToDefaults on this class would come
            // straight back here and recurse without end.
            base.ResetToDefaults();
            
        DesignCode = AISCDesignCode.AISC_16_LRFD;
            
        IsCorrosionExposed = false;
            
        HoleDef = true;
            
        ShearedEdges = false;
            
        BeamSection = mDatabase.Sections.DefaultI.Name;
            
        BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            
        ConnEccHrz = Quantity.ParsePersistenceString("0 in");
            
        Setback = Quantity.ParsePersistenceString("0.5 in");
            
        SupportSection = mDatabase.Sections.DefaultI.Name;
            
        SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            
        Stiffener = StiffenerTypes.None;
            
        Bolted = ConnectionTypes.Shop;
            
        AttMat = mDatabase.Materials.DefaultSteel.Name;
            
        SplateL = Quantity.ParsePersistenceString("12 in");
            
        B = Quantity.ParsePersistenceString("4 in");
            
        Tp = Quantity.ParsePersistenceString("0.5 in");
            
        SangleAngle = mDatabase.Sections.DefaultL.Name;
            
        SangleShortSideOnBeam = true;
            
        Tee = mDatabase.Sections.DefaultT.Name;
            
        SteeL = Quantity.ParsePersistenceString("12 in");
            
        SeatPlateL = Quantity.ParsePersistenceString("8 in");
            
        SeatPlateW = Quantity.ParsePersistenceString("4 in");
            
        SeatPlateTp = Quantity.ParsePersistenceString("0.5 in");
            
        // Four rows clears HasError's rule for ID 25, which needs more than one.
        Nrow = 4;
            
        SupportPlateBoltsSpah = Quantity.ParsePersistenceString("3.0 in");
            
        Spav = Quantity.ParsePersistenceString("3 in");
            
        SupportPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            
        SangleLev = Quantity.ParsePersistenceString("1.5 in");
            
        SangleHT = HoleTypes.Standard;
            
        SangleVertSlot = SlotDirection.PerpendicularToConsection;
            
        BoltsBoltHT = HoleTypes.Standard;
            
        BoltsBoltVertSlot = SlotDirection.PerpendicularToConsection;
            
        SupportPlateWeldsWeld = mDatabase.Welds.Default.Name;
            
        // A positive integer, so it passes the zero-or-less test on ID 35. The other default weld
        // sizes below use the same value.
        SupportPlateWeldsWeldD = 2;
            
        TopAngleLocation = AngleLocation.Bottom;
            
        TopAAngle = mDatabase.Sections.DefaultL.Name;
            
        TopAPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            
        C = Quantity.ParsePersistenceString("4 in");
            
        TopAShortSideOnBeam = true;
            
        PlateBoltsBolted = ConnectionTypes.Shop;
            
        PlateBoltsbeamBolt = mDatabase.Bolts.Default.Name;
            
        PlateBoltsbeamNcol = 2;
            
        PlateBoltsbeamSpah = Quantity.ParsePersistenceString("3.0 in");
            
        TopAPlateLeh = Quantity.ParsePersistenceString("1.5 in");
            
        TopLev = Quantity.ParsePersistenceString("1.5 in");
            
        TopAPlateWeldsWeld = mDatabase.Welds.Default.Name;
            
        TopAPlateWeldsWeldD = 2;
            
        TopABoltsbeamBolted = ConnectionTypes.Shop;
            
        TopABoltsbeamBolt = mDatabase.Bolts.Default.Name;
            
        BoltsbeamNcol = 2;
            
        TopABoltsbeamSpah = Quantity.ParsePersistenceString("3.0 in");
            
        TopABeamLeh = Quantity.ParsePersistenceString("1.5 in");
            
        TopABeamLev = Quantity.ParsePersistenceString("1.5 in");
            
        TopAWeldsbeamWeld = mDatabase.Welds.Default.Name;
            
        WeldsbeamWeldD = 2;
            
        }
        /// <summary>
        /// 57 is one more than 56, the highest descriptor ID used by VariableName, IsActive and
        /// EqualData. Adding a property means raising this count and extending every ID switch in
        /// the class.
        /// </summary>
        protected override int GetDataCount()
        {
            return 57;
        }
        /// <summary>
        /// Maps a descriptor ID to its label text. Several IDs share a label, for example 19 and
        /// 40, or 13, 41 and 49, so a label alone does not identify a property. Any ID outside 1 to
        /// 56, 0 included, gives an empty string.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                
                case 1: return AISCStrings.LABEL_SCR_00000014;
                
                case 2: return AISCStrings.LABEL_SCR_00000018;
                
                case 3: return AISCStrings.LABEL_SCR_0000006A;
                
                case 4: return AISCStrings.LABEL_SCR_0000006B;
                
                case 5: return AISCStrings.LABEL_SCR_0000006C;
                
                case 6: return AISCStrings.LABEL_SCR_0000006D;
                
                case 7: return AISCStrings.LABEL_SCR_0000006E;
                
                case 8: return AISCStrings.LABEL_SCR_00000070;
                
                case 9: return AISCStrings.LABEL_SCR_00000071;
                
                case 10: return AISCStrings.LABEL_SCR_00000076;
                
                case 11: return AISCStrings.LABEL_SCR_00000077;
                
                case 12: return AISCStrings.LABEL_SCR_00000233;
                
                case 13: return AISCStrings.LABEL_SCR_00000030;
                
                case 14: return AISCStrings.LABEL_SCR_0000002D;
                
                case 15: return AISCStrings.LABEL_SCR_00000234;
                
                case 16: return AISCStrings.LABEL_SCR_00000235;
                
                case 17: return AISCStrings.LABEL_SCR_00000236;
                
                case 18: return AISCStrings.LABEL_SCR_00000237;
                
                case 19: return AISCStrings.LABEL_SCR_000000C1;
                
                case 20: return AISCStrings.LABEL_SCR_000000B4;
                
                case 21: return AISCStrings.LABEL_SCR_00000238;
                
                case 22: return AISCStrings.LABEL_SCR_00000239;
                
                case 23: return AISCStrings.LABEL_SCR_0000023A;
                
                case 24: return AISCStrings.LABEL_SCR_0000023B;
                
                case 25: return AISCStrings.LABEL_SCR_00000081;
                
                case 26: return AISCStrings.LABEL_SCR_00000082;
                
                case 27: return AISCStrings.LABEL_SCR_00000083;
                
                case 28: return AISCStrings.LABEL_SCR_0000007F;
                
                case 29: return AISCStrings.LABEL_SCR_00000084;
                
                case 30: return AISCStrings.LABEL_SCR_0000023C;
                
                case 31: return AISCStrings.LABEL_SCR_0000023D;
                
                case 32: return AISCStrings.LABEL_SCR_00000091;
                
                case 33: return AISCStrings.LABEL_SCR_00000092;
                
                case 34: return AISCStrings.LABEL_SCR_00000093;
                
                case 35: return AISCStrings.LABEL_SCR_0000023E;
                
                case 36: return AISCStrings.LABEL_SCR_0000023F;
                
                case 37: return AISCStrings.LABEL_SCR_00000240;
                
                case 38: return AISCStrings.LABEL_SCR_00000241;
                
                case 39: return AISCStrings.LABEL_SCR_00000242;
                
                case 40: return AISCStrings.LABEL_SCR_000000C1;
                
                case 41: return AISCStrings.LABEL_SCR_00000030;
                
                case 42: return AISCStrings.LABEL_SCR_0000007F;
                
                case 43: return AISCStrings.LABEL_SCR_00000080;
                
                case 44: return AISCStrings.LABEL_SCR_00000082;
                
                case 45: return AISCStrings.LABEL_SCR_000000DA;
                
                case 46: return AISCStrings.LABEL_SCR_000000D9;
                
                case 47: return AISCStrings.LABEL_SCR_00000093;
                
                case 48: return AISCStrings.LABEL_SCR_00000094;
                
                case 49: return AISCStrings.LABEL_SCR_00000030;
                
                case 50: return AISCStrings.LABEL_SCR_0000007F;
                
                case 51: return AISCStrings.LABEL_SCR_00000080;
                
                case 52: return AISCStrings.LABEL_SCR_00000082;
                
                case 53: return AISCStrings.LABEL_SCR_00000085;
                
                case 54: return AISCStrings.LABEL_SCR_000000D9;
                
                case 55: return AISCStrings.LABEL_SCR_0000008D;
                
                case 56: return AISCStrings.LABEL_SCR_000000C8;
                
                default: return string.Empty;
            }
        }
        /// <summary>
        /// Returns an error code for one descriptor ID, or null when it passes. Tests run in a
        /// fixed order and the first failure is returned. For a name, blank gives 56 before the
        /// database lookup can give 55, and only a found item reaches the shape or validity test.
        /// It does not consult IsActive, and IDs with no case always pass.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 6:
                    if (string.IsNullOrWhiteSpace(BeamSection)) return 56;
                    if (mDatabase.Sections[BeamSection] == null) return 55;
                    if (!MatchesShape(BeamSection, SectionShapes.I))
                        return 33;
                    break;
                case 7:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return 56;
                    if (mDatabase.Materials[BeamPlateMaterial] == null) return 55;
                    if (!ValidMaterial(BeamPlateMaterial))
                        return 45;
                    break;
                case 9:
                    // Written as !(x >= 0), so zero passes here while negatives and NaN return 26.
                    if (!(Setback.ToDouble() >= 0))
                        return 26;
                    break;
                case 10:
                    if (string.IsNullOrWhiteSpace(SupportSection)) return 56;
                    if (mDatabase.Sections[SupportSection] == null) return 55;
                    if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.C))
                        return 32;
                    break;
                case 11:
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial)) return 56;
                    if (mDatabase.Materials[SupportPlateMaterial] == null) return 55;
                    if (!ValidMaterial(SupportPlateMaterial))
                        return 45;
                    break;
                case 14:
                    if (string.IsNullOrWhiteSpace(AttMat)) return 56;
                    if (mDatabase.Materials[AttMat] == null) return 55;
                    if (!ValidMaterial(AttMat))
                        return 45;
                    break;
                case 15:
                    // The !(x > 0) form returns 27 for zero, negatives and NaN. Every length check
                    // below uses the same form.
                    if (!(SplateL.ToDouble() > 0))
                        return 27;
                    break;
                case 16:
                    if (!(B.ToDouble() > 0))
                        return 27;
                    break;
                case 17:
                    if (!(Tp.ToDouble() > 0))
                        return 27;
                    break;
                case 18:
                    if (string.IsNullOrWhiteSpace(SangleAngle)) return 56;
                    if (mDatabase.Sections[SangleAngle] == null) return 55;
                    if (!ValidSection(SangleAngle))
                        return 46;
                    break;
                case 20:
                    if (string.IsNullOrWhiteSpace(Tee)) return 56;
                    if (mDatabase.Sections[Tee] == null) return 55;
                    if (!ValidSection(Tee))
                        return 46;
                    break;
                case 21:
                    if (!(SteeL.ToDouble() > 0))
                        return 27;
                    break;
                case 22:
                    if (!(SeatPlateL.ToDouble() > 0))
                        return 27;
                    break;
                case 23:
                    if (!(SeatPlateW.ToDouble() > 0))
                        return 27;
                    break;
                case 24:
                    if (!(SeatPlateTp.ToDouble() > 0))
                        return 27;
                    break;
                case 25:
                    // For example, Nrow 1 returns 31 and Nrow 2 passes.
                    if (Nrow <= 1)
                        return 31;
                    break;
                case 26:
                    if (!(SupportPlateBoltsSpah.ToDouble() > 0))
                        return 27;
                    break;
                case 27:
                    if (!(Spav.ToDouble() > 0))
                        return 27;
                    break;
                case 28:
                    if (string.IsNullOrWhiteSpace(SupportPlateBoltsBolt)) return 56;
                    if (mDatabase.Bolts[SupportPlateBoltsBolt] == null) return 55;
                    break;
                case 29:
                    if (!(SangleLev.ToDouble() > 0))
                        return 27;
                    break;
                case 34:
                    if (string.IsNullOrWhiteSpace(SupportPlateWeldsWeld)) return 56;
                    if (mDatabase.Welds[SupportPlateWeldsWeld] == null) return 55;
                    if (!ValidWelds(SupportPlateWeldsWeld))
                        return 47;
                    break;
                case 35:
                    if (SupportPlateWeldsWeldD <= 0)
                        return 27;
                    break;
                case 37:
                    if (string.IsNullOrWhiteSpace(TopAAngle)) return 56;
                    if (mDatabase.Sections[TopAAngle] == null) return 55;
                    if (!ValidSection(TopAAngle))
                        return 46;
                    break;
                case 38:
                    if (string.IsNullOrWhiteSpace(TopAPlateMaterial)) return 56;
                    if (mDatabase.Materials[TopAPlateMaterial] == null) return 55;
                    if (!ValidMaterial(TopAPlateMaterial))
                        return 45;
                    break;
                case 39:
                    if (!(C.ToDouble() > 0))
                        return 27;
                    break;
                case 41:
                    if (((!MatchesShape(SupportSection, SectionShapes.C)) || (PlateBoltsBolted != ConnectionTypes.Field)))
                        if (!MatchesShape(SupportSection, SectionShapes.I))
                        return 49;
                    break;
                case 42:
                    if (string.IsNullOrWhiteSpace(PlateBoltsbeamBolt)) return 56;
                    if (mDatabase.Bolts[PlateBoltsbeamBolt] == null) return 55;
                    if (!ValidBolt(PlateBoltsbeamBolt))
                        return 37;
                    break;
                case 43:
                    // A single column returns 31, and two or more pass. BoltsbeamNcol in case 51
                    // follows the same rule.
                    if (PlateBoltsbeamNcol < 2)
                        return 31;
                    break;
                case 44:
                    if (!(PlateBoltsbeamSpah.ToDouble() > 0))
                        return 27;
                    break;
                case 45:
                    if (!(TopAPlateLeh.ToDouble() > 0))
                        return 27;
                    break;
                case 46:
                    if (!(TopLev.ToDouble() > 0))
                        return 27;
                    break;
                case 47:
                    if (string.IsNullOrWhiteSpace(TopAPlateWeldsWeld)) return 56;
                    if (mDatabase.Welds[TopAPlateWeldsWeld] == null) return 55;
                    if (!ValidWelds(TopAPlateWeldsWeld))
                        return 47;
                    break;
                case 48:
                    if (TopAPlateWeldsWeldD <= 0)
                        return 27;
                    break;
                case 50:
                    if (string.IsNullOrWhiteSpace(TopABoltsbeamBolt)) return 56;
                    if (mDatabase.Bolts[TopABoltsbeamBolt] == null) return 55;
                    if (!ValidBolt(TopABoltsbeamBolt))
                        return 37;
                    break;
                case 51:
                    if (BoltsbeamNcol < 2)
                        return 31;
                    break;
                case 52:
                    if (!(TopABoltsbeamSpah.ToDouble() > 0))
                        return 27;
                    break;
                case 53:
                    if (!(TopABeamLeh.ToDouble() > 0))
                        return 27;
                    break;
                case 54:
                    if (!(TopABeamLev.ToDouble() > 0))
                        return 27;
                    break;
                case 55:
                    if (string.IsNullOrWhiteSpace(TopAWeldsbeamWeld)) return 56;
                    if (mDatabase.Welds[TopAWeldsbeamWeld] == null) return 55;
                    if (!ValidWelds(TopAWeldsbeamWeld))
                        return 47;
                    break;
                case 56:
                    if (WeldsbeamWeldD <= 0)
                        return 27;
                    break;
                }
            // Reached by every ID that passed, or that has no case.
            return null;
        }
        /// <summary>
        /// The order matters. mDatabase must be stored before the defaults, because they read
        /// database defaults. Loads is created afterwards, since AssignDefaultVariablesValue does
        /// not create it.
        /// </summary>
        public SSeatBCF(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            Loads = new LoadsV2("Loads");
        }
        /// <summary>
        /// Copies the base data, then every property, then Loads through CopySpreadsheetsTo. Target
        /// is cast with as and used directly, so it must implement ISSeatBCF. Unlike EqualData, the
        /// copy ignores IsActive and carries inactive values too.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            ISSeatBCF target = Target as ISSeatBCF;
            target.DesignCode = DesignCode;
            
            target.IsCorrosionExposed = IsCorrosionExposed;
            
            target.HoleDef = HoleDef;
            
            target.ShearedEdges = ShearedEdges;
            
            target.BeamSection = BeamSection;
            
            target.BeamPlateMaterial = BeamPlateMaterial;
            
            target.ConnEccHrz = ConnEccHrz;
            
            target.Setback = Setback;
            
            target.SupportSection = SupportSection;
            
            target.SupportPlateMaterial = SupportPlateMaterial;
            
            target.Stiffener = Stiffener;
            
            target.Bolted = Bolted;
            
            target.AttMat = AttMat;
            
            target.SplateL = SplateL;
            
            target.B = B;
            
            target.Tp = Tp;
            
            target.SangleAngle = SangleAngle;
            
            target.SangleShortSideOnBeam = SangleShortSideOnBeam;
            
            target.Tee = Tee;
            
            target.SteeL = SteeL;
            
            target.SeatPlateL = SeatPlateL;
            
            target.SeatPlateW = SeatPlateW;
            
            target.SeatPlateTp = SeatPlateTp;
            
            target.Nrow = Nrow;
            
            target.SupportPlateBoltsSpah = SupportPlateBoltsSpah;
            
            target.Spav = Spav;
            
            target.SupportPlateBoltsBolt = SupportPlateBoltsBolt;
            
            target.SangleLev = SangleLev;
            
            target.SangleHT = SangleHT;
            
            target.SangleVertSlot = SangleVertSlot;
            
            target.BoltsBoltHT = BoltsBoltHT;
            
            target.BoltsBoltVertSlot = BoltsBoltVertSlot;
            
            target.SupportPlateWeldsWeld = SupportPlateWeldsWeld;
            
            target.SupportPlateWeldsWeldD = SupportPlateWeldsWeldD;
            
            target.TopAngleLocation = TopAngleLocation;
            
            target.TopAAngle = TopAAngle;
            
            target.TopAPlateMaterial = TopAPlateMaterial;
            
            target.C = C;
            
            target.TopAShortSideOnBeam = TopAShortSideOnBeam;
            
            target.PlateBoltsBolted = PlateBoltsBolted;
            
            target.PlateBoltsbeamBolt = PlateBoltsbeamBolt;
            
            target.PlateBoltsbeamNcol = PlateBoltsbeamNcol;
            
            target.PlateBoltsbeamSpah = PlateBoltsbeamSpah;
            
            target.TopAPlateLeh = TopAPlateLeh;
            
            target.TopLev = TopLev;
            
            target.TopAPlateWeldsWeld = TopAPlateWeldsWeld;
            
            target.TopAPlateWeldsWeldD = TopAPlateWeldsWeldD;
            
            target.TopABoltsbeamBolted = TopABoltsbeamBolted;
            
            target.TopABoltsbeamBolt = TopABoltsbeamBolt;
            
            target.BoltsbeamNcol = BoltsbeamNcol;
            
            target.TopABoltsbeamSpah = TopABoltsbeamSpah;
            
            target.TopABeamLeh = TopABeamLeh;
            
            target.TopABeamLev = TopABeamLev;
            
            target.TopAWeldsbeamWeld = TopAWeldsbeamWeld;
            
            target.WeldsbeamWeldD = WeldsbeamWeldD;
            
        CopySpreadsheetsTo(target);
        }
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
            
            case 3: return ((PlateBoltsBolted == ConnectionTypes.Shop) || (TopABoltsbeamBolted == ConnectionTypes.Shop));
                      
            case 8: return (MatchesShape(SupportSection, SectionShapes.I));
                      
            case 12: return (MatchesShape(SupportSection, SectionShapes.I));
                      
            case 13: return (((Stiffener == StiffenerTypes.SingleStiffenedKnee)) && (MatchesShape(SupportSection, SectionShapes.I)));
                      
            case 15: return ((Stiffener == StiffenerTypes.DoubleStiffened) || (MatchesShape(SupportSection, SectionShapes.C)));
                      
            case 16: return ((Stiffener == StiffenerTypes.DoubleStiffened) || (MatchesShape(SupportSection, SectionShapes.C)));
                      
            case 17: return ((Stiffener == StiffenerTypes.DoubleStiffened) || (MatchesShape(SupportSection, SectionShapes.C)));
                      
            case 18: return ((Stiffener == StiffenerTypes.None) && (MatchesShape(SupportSection, SectionShapes.I)));
                      
            case 19: return ((Stiffener == StiffenerTypes.None) && (MatchesShape(SupportSection, SectionShapes.I)));
                      
            case 20: return ((Stiffener == StiffenerTypes.SingleStiffenedKnee) && (MatchesShape(SupportSection, SectionShapes.I)));
                      
            case 21: return (((Stiffener == StiffenerTypes.SingleStiffenedKnee) && (Bolted == ConnectionTypes.Field)) && (MatchesShape(SupportSection, SectionShapes.I)));
                      
            case 22: return ((Stiffener == StiffenerTypes.DoubleStiffened) || (MatchesShape(SupportSection, SectionShapes.C)));
                      
            case 23: return ((Stiffener == StiffenerTypes.DoubleStiffened) || (MatchesShape(SupportSection, SectionShapes.C)));
                      
            case 24:
                return ((((Stiffener == StiffenerTypes.DoubleStiffened) || (Stiffener == StiffenerTypes.None)) 
                                || ((Stiffener == StiffenerTypes.SingleStiffenedKnee) && (Bolted == ConnectionTypes.Shop))) 
                                || (MatchesShape(SupportSection, SectionShapes.C)));
                      
            case 25: return (((Stiffener == StiffenerTypes.None) || ((Stiffener == StiffenerTypes.SingleStiffenedKnee) && (Bolted == ConnectionTypes.Shop))) && (MatchesShape(SupportSection, SectionShapes.I)));
                      
            case 26: return (((Stiffener == StiffenerTypes.None) || ((Stiffener == StiffenerTypes.SingleStiffenedKnee) && (Bolted == ConnectionTypes.Shop))) && (MatchesShape(SupportSection, SectionShapes.I)));
                      
            case 27: return (((Stiffener == StiffenerTypes.None) || ((Stiffener == StiffenerTypes.SingleStiffenedKnee) && (Bolted == ConnectionTypes.Shop))) && (MatchesShape(SupportSection, SectionShapes.I)));
                      
            case 28: return (((Stiffener == StiffenerTypes.None) || ((Stiffener == StiffenerTypes.SingleStiffenedKnee) && (Bolted == ConnectionTypes.Shop))) && (MatchesShape(SupportSection, SectionShapes.I)));
                      
            case 29: return (((Stiffener != StiffenerTypes.DoubleStiffened)) && (MatchesShape(SupportSection, SectionShapes.I)) && (Bolted == ConnectionTypes.Shop));
                      
            case 30: return (((Stiffener == StiffenerTypes.None) || ((Stiffener == StiffenerTypes.SingleStiffenedKnee) && (Bolted == ConnectionTypes.Shop))) && (MatchesShape(SupportSection, SectionShapes.I)));
                      
            // The rule of ID 30 with one more condition: the hole type must be one of the two
            // notched long slot types. A Standard hole, the default, keeps ID 31 off.
            case 31:
                return (((Stiffener == StiffenerTypes.None) 
                            || ((Stiffener == StiffenerTypes.SingleStiffenedKnee) && (Bolted == ConnectionTypes.Shop))) 
                            && ((SangleHT == HoleTypes.NotchedLongSlotBacktoback) || (SangleHT == HoleTypes.NotchedLongSlotJustified)) 
                            && (MatchesShape(SupportSection, SectionShapes.I)));
                      
            case 32: return (((Stiffener == StiffenerTypes.None) || ((Stiffener == StiffenerTypes.SingleStiffenedKnee) && (Bolted == ConnectionTypes.Shop))) && (MatchesShape(SupportSection, SectionShapes.I)));
                      
            case 33:
                return (((Stiffener == StiffenerTypes.None) 
                            || ((Stiffener == StiffenerTypes.SingleStiffenedKnee) && (Bolted == ConnectionTypes.Shop))) 
                            && ((BoltsBoltHT == HoleTypes.NotchedLongSlotBacktoback) || (BoltsBoltHT == HoleTypes.NotchedLongSlotJustified)) 
                            && (MatchesShape(SupportSection, SectionShapes.I)));
                      
            case 34: return ((Stiffener == StiffenerTypes.DoubleStiffened) || (((Stiffener != StiffenerTypes.SingleStiffenedKnee) || (Bolted != ConnectionTypes.Field)) && (MatchesShape(SupportSection, SectionShapes.C))));
                      
            case 35: return ((Stiffener == StiffenerTypes.DoubleStiffened) || (((Stiffener != StiffenerTypes.SingleStiffenedKnee) || (Bolted != ConnectionTypes.Field)) && (MatchesShape(SupportSection, SectionShapes.C))));
                      
            case 39: return (((PlateBoltsBolted == ConnectionTypes.Field) && (TopABoltsbeamBolted == ConnectionTypes.Field)) 
                                || ((MatchesShape(SupportSection, SectionShapes.C)) && (TopABoltsbeamBolted == ConnectionTypes.Field)));
                      
            case 42: return (PlateBoltsBolted == ConnectionTypes.Shop);
                      
            case 43: return (PlateBoltsBolted == ConnectionTypes.Shop);
                      
            case 44: return (PlateBoltsBolted == ConnectionTypes.Shop);
                      
            case 45: return (PlateBoltsBolted == ConnectionTypes.Shop);
                      
            case 46: return (PlateBoltsBolted == ConnectionTypes.Shop);
                      
            case 47: return (PlateBoltsBolted == ConnectionTypes.Field);
                      
            case 48: return (PlateBoltsBolted == ConnectionTypes.Field);
                      
            case 50: return (TopABoltsbeamBolted == ConnectionTypes.Shop);
                      
            case 51: return (TopABoltsbeamBolted == ConnectionTypes.Shop);
                      
            case 52: return (TopABoltsbeamBolted == ConnectionTypes.Shop);
                      
            case 53: return (TopABoltsbeamBolted == ConnectionTypes.Shop);
                      
            case 54: return (TopABoltsbeamBolted == ConnectionTypes.Shop);
                      
            case 55: return (TopABoltsbeamBolted == ConnectionTypes.Field);
                      
            case 56: return (TopABoltsbeamBolted == ConnectionTypes.Field);
                      
            // Covers every ID not listed above, including the ones no switch here names.
            default: return base.IsActive(ID);
            }
        }
        /// <summary>
        /// Returns false for anything that is not an SSeatBCF. Otherwise it compares only the IDs
        /// active on this instance, so values the current configuration ignores may differ. Names
        /// compare ordinally without case, so "abc" equals "ABC"; quantities use !=. Activity is
        /// judged on this object alone, so a.EqualData(b) and b.EqualData(a) can disagree when
        /// their configurations differ. Loads is not compared.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is SSeatBCF))
                return false;
            SSeatBCF so = Other as SSeatBCF;
            if (IsActive(2) && (so.DesignCode != DesignCode))
                return false;
            
            if (IsActive(3) && (so.IsCorrosionExposed != IsCorrosionExposed))
                return false;
            
            if (IsActive(4) && (so.HoleDef != HoleDef))
                return false;
            
            if (IsActive(5) && (so.ShearedEdges != ShearedEdges))
                return false;
            
            if (IsActive(6) && (!so.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)))
                return false;
            
            if (IsActive(7) && (!so.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)))
                return false;
            
            if (IsActive(8) && (so.ConnEccHrz != ConnEccHrz))
                return false;
            
            if (IsActive(9) && (so.Setback != Setback))
                return false;
            
            if (IsActive(10) && (!so.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)))
                return false;
            
            if (IsActive(11) && (!so.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)))
                return false;
            
            if (IsActive(12) && (so.Stiffener != Stiffener))
                return false;
            
            if (IsActive(13) && (so.Bolted != Bolted))
                return false;
            
            if (IsActive(14) && (!so.AttMat.Equals(AttMat, StringComparison.OrdinalIgnoreCase)))
                return false;
            
            if (IsActive(15) && (so.SplateL != SplateL))
                return false;
            
            if (IsActive(16) && (so.B != B))
                return false;
            
            if (IsActive(17) && (so.Tp != Tp))
                return false;
            
            if (IsActive(18) && (!so.SangleAngle.Equals(SangleAngle, StringComparison.OrdinalIgnoreCase)))
                return false;
            
            if (IsActive(19) && (so.SangleShortSideOnBeam != SangleShortSideOnBeam))
                return false;
            
            if (IsActive(20) && (!so.Tee.Equals(Tee, StringComparison.OrdinalIgnoreCase)))
                return false;
            
            if (IsActive(21) && (so.SteeL != SteeL))
                return false;
            
            if (IsActive(22) && (so.SeatPlateL != SeatPlateL))
                return false;
            
            if (IsActive(23) && (so.SeatPlateW != SeatPlateW))
                return false;
            
            if (IsActive(24) && (so.SeatPlateTp != SeatPlateTp))
                return false;
            
            if (IsActive(25) && (so.Nrow != Nrow))
                return false;
            
            if (IsActive(26) && (so.SupportPlateBoltsSpah != SupportPlateBoltsSpah))
                return false;
            
            if (IsActive(27) && (so.Spav != Spav))
                return false;
            
            if (IsActive(28) && (!so.SupportPlateBoltsBolt.Equals(SupportPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)))
                return false;
            
            if (IsActive(29) && (so.SangleLev != SangleLev))
                return false;
            
            if (IsActive(30) && (so.SangleHT != SangleHT))
                return false;
            
            if (IsActive(31) && (so.SangleVertSlot != SangleVertSlot))
                return false;
            
            if (IsActive(32) && (so.BoltsBoltHT != BoltsBoltHT))
                return false;
            
            if (IsActive(33) && (so.BoltsBoltVertSlot != BoltsBoltVertSlot))
                return false;
            
            if (IsActive(34) && (!so.SupportPlateWeldsWeld.Equals(SupportPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)))
                return false;
            
            if (IsActive(35) && (so.SupportPlateWeldsWeldD != SupportPlateWeldsWeldD))
                return false;
            
            if (IsActive(36) && (so.TopAngleLocation != TopAngleLocation))
                return false;
            
            if (IsActive(37) && (!so.TopAAngle.Equals(TopAAngle, StringComparison.OrdinalIgnoreCase)))
                return false;
            
            if (IsActive(38) && (!so.TopAPlateMaterial.Equals(TopAPlateMaterial, StringComparison.OrdinalIgnoreCase)))
                return false;
            
            if (IsActive(39) && (so.C != C))
                return false;
            
            if (IsActive(40) && (so.TopAShortSideOnBeam != TopAShortSideOnBeam))
                return false;
            
            if (IsActive(41) && (so.PlateBoltsBolted != PlateBoltsBolted))
                return false;
            
            if (IsActive(42) && (!so.PlateBoltsbeamBolt.Equals(PlateBoltsbeamBolt, StringComparison.OrdinalIgnoreCase)))
                return false;
            
            if (IsActive(43) && (so.PlateBoltsbeamNcol != PlateBoltsbeamNcol))
                return false;
            
            if (IsActive(44) && (so.PlateBoltsbeamSpah != PlateBoltsbeamSpah))
                return false;
            
            if (IsActive(45) && (so.TopAPlateLeh != TopAPlateLeh))
                return false;
            
            if (IsActive(46) && (so.TopLev != TopLev))
                return false;
            
            if (IsActive(47) && (!so.TopAPlateWeldsWeld.Equals(TopAPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)))
                return false;
            
            if (IsActive(48) && (so.TopAPlateWeldsWeldD != TopAPlateWeldsWeldD))
                return false;
            
            if (IsActive(49) && (so.TopABoltsbeamBolted != TopABoltsbeamBolted))
                return false;
            
            if (IsActive(50) && (!so.TopABoltsbeamBolt.Equals(TopABoltsbeamBolt, StringComparison.OrdinalIgnoreCase)))
                return false;
            
            if (IsActive(51) && (so.BoltsbeamNcol != BoltsbeamNcol))
                return false;
            
            if (IsActive(52) && (so.TopABoltsbeamSpah != TopABoltsbeamSpah))
                return false;
            
            if (IsActive(53) && (so.TopABeamLeh != TopABeamLeh))
                return false;
            
            if (IsActive(54) && (so.TopABeamLev != TopABeamLev))
                return false;
            
            if (IsActive(55) && (!so.TopAWeldsbeamWeld.Equals(TopAWeldsbeamWeld, StringComparison.OrdinalIgnoreCase)))
                return false;
            
            if (IsActive(56) && (so.WeldsbeamWeldD != WeldsbeamWeldD))
                return false;
            return true;

        
        }
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            StiffenedSeatedJoint stiffeneSeated = (Joint as StiffenedSeatedJoint);
            DesignParametersAISC aiscDesPars = (DesignParameters as DesignParametersAISC);
            stiffeneSeated.TopAngleBeamConnectionType = TopABoltsbeamBolted;
            stiffeneSeated.TopAngleSupportConnectionType = PlateBoltsBolted;
            stiffeneSeated.SupportConnectionType = Bolted;
            stiffeneSeated.TopAngleShortSideOnBeam = TopAShortSideOnBeam;
            stiffeneSeated.SectionL = mDatabase.Sections[SangleAngle];
            stiffeneSeated.ShortSideonBeam = SangleShortSideOnBeam;
            stiffeneSeated.SectionT = mDatabase.Sections[Tee];
            stiffeneSeated.Stiffener = Stiffener;
            stiffeneSeated.SupportSection = mDatabase.Sections[SupportSection];
            stiffeneSeated.BeamSection = mDatabase.Sections[BeamSection];
            // The position and these three counts do not come from properties. The joint type is
            // fixed to beam to column flange, both top-angle row counts to 1, and the stiffener
            // support columns to 2.
            stiffeneSeated.SupportPositionType = JointType.BeamToColumnFlange;
            stiffeneSeated.TopAngleBeamNrow = 1;
            stiffeneSeated.TopAngleSupportNrow = 1;
            stiffeneSeated.StiffenerSupportNcol = 2;
            stiffeneSeated.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            stiffeneSeated.HorizontalEccentricity = ConnEccHrz.ToDouble();
            stiffeneSeated.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            stiffeneSeated.Setback = Setback.ToDouble();
            
            // Each design-parameter assignment has its own null check, so a missing parameter
            // object skips only these values while the joint data below is still written.
            if (aiscDesPars != null)
                aiscDesPars.HoleDeformation = HoleDef;
            
            if (aiscDesPars != null)
                aiscDesPars.ShearedEdges = ShearedEdges;
            
            if (aiscDesPars != null)
                aiscDesPars.IsCorrosionExposed = IsCorrosionExposed;
            
            stiffeneSeated.Material = mDatabase.Materials[AttMat];
            
            stiffeneSeated.StiffenerPlateLength = SplateL.ToDouble();
            
            stiffeneSeated.StiffenerPlateWidth = B.ToDouble();
            
            stiffeneSeated.StiffenerPlateThickness = Tp.ToDouble();
            
            stiffeneSeated.TeeLength = SteeL.ToDouble();
            
            stiffeneSeated.SeatPlateLength = SeatPlateL.ToDouble();
            
            stiffeneSeated.SeatPlateWidth = SeatPlateW.ToDouble();
            
            stiffeneSeated.SeatPlateThickness = SeatPlateTp.ToDouble();
            
            stiffeneSeated.StiffenerSupportNrow = Nrow;
            
            stiffeneSeated.StiffenerSupportSpaH = SupportPlateBoltsSpah.ToDouble();
            
            stiffeneSeated.StiffenerSupportSpaV = Spav.ToDouble();
            
            stiffeneSeated.BoltsStiffenerSupport = mDatabase.Bolts[SupportPlateBoltsBolt];
            
            stiffeneSeated.StiffenerLeV = SangleLev.ToDouble();
            
            stiffeneSeated.StiffenerHoleType = SangleHT;
            
            stiffeneSeated.StiffenerVertSlot = SangleVertSlot;
            
            stiffeneSeated.SupportStiffenerHoleType = BoltsBoltHT;
            
            stiffeneSeated.SupportStiffenerVertSlot = BoltsBoltVertSlot;
            
            stiffeneSeated.WeldStifennerSupport = mDatabase.Welds[SupportPlateWeldsWeld];
            
            stiffeneSeated.StiffenerSupportWeldD = SupportPlateWeldsWeldD;
            
            stiffeneSeated.TopAngleSupportNcol = PlateBoltsbeamNcol;
            
            stiffeneSeated.TopAngleSupportSpaH = PlateBoltsbeamSpah.ToDouble();
            
            stiffeneSeated.TopAngleSupportLeH = TopAPlateLeh.ToDouble();
            
            stiffeneSeated.TopAngleSupportLeV = TopLev.ToDouble();
            
            stiffeneSeated.BoltsTopAngleSupport = mDatabase.Bolts[PlateBoltsbeamBolt];
            
            stiffeneSeated.WeldTopAngleSupport = mDatabase.Welds[TopAPlateWeldsWeld];
            
            stiffeneSeated.WeldTopAngleSupportD = TopAPlateWeldsWeldD;
            
            stiffeneSeated.TopAngleBeamNcol = BoltsbeamNcol;
            
            stiffeneSeated.TopAngleBeamSpaH = TopABoltsbeamSpah.ToDouble();
            
            stiffeneSeated.TopAngleBeamLeH = TopABeamLeh.ToDouble();
            
            stiffeneSeated.TopAngleBeamLeV = TopABeamLev.ToDouble();
            
            stiffeneSeated.BoltsTopAngleBeam = mDatabase.Bolts[TopABoltsbeamBolt];
            
            stiffeneSeated.WeldTopAngleBeam = mDatabase.Welds[TopAWeldsbeamWeld];
            
            stiffeneSeated.WeldTopAngleBeamD = WeldsbeamWeldD;
            
            stiffeneSeated.TopAngleLocation = TopAngleLocation;
            
            stiffeneSeated.TopAngleSection = mDatabase.Sections[TopAAngle];
            
            stiffeneSeated.TopAngleMaterial = mDatabase.Materials[TopAPlateMaterial];
            
            stiffeneSeated.TopAngleLength = C.ToDouble();
            if (aiscDesPars != null)
                aiscDesPars.DesignCode = DesignCode;
            // Must stay after every assignment above so that the joint works from the complete set
            // of inputs.
            stiffeneSeated.UpdateData();
        }
        /// <summary>
        /// Reads active IDs 6 to 56 back from the joint; inactive properties keep their values.
        /// Object references are null-checked, so a missing section or bolt leaves the stored name.
        /// Quantities come from Quantity.FromSample, with the current property as the sample
        /// argument. IDs 2 to 5 and the fixed counts are not read back, and DesignParameters is
        /// never used.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            StiffenedSeatedJoint stiffeneSeated = (Joint as StiffenedSeatedJoint);
            // The inner if has no braces and guards the assignment only when the outer activity
            // test holds.
            if (IsActive(6))
                if (stiffeneSeated.BeamSection != null)
                BeamSection = stiffeneSeated.BeamSection.Name;
            
            if (IsActive(7))
                if (stiffeneSeated.BeamMaterial != null)
                BeamPlateMaterial = stiffeneSeated.BeamMaterial.Name;
            
            if (IsActive(8))
                ConnEccHrz = Quantity.FromSample(stiffeneSeated.HorizontalEccentricity, ConnEccHrz);
            
            if (IsActive(9))
                Setback = Quantity.FromSample(stiffeneSeated.Setback, Setback);
            
            // SupportSection, and Stiffener and Bolted below, are replaced before the later IDs
            // are tested. The activity checks for IDs 15 to 35 therefore already see the joint's
            // support shape and stiffener choice.
            if (IsActive(10))
                if (stiffeneSeated.SupportSection != null)
                SupportSection = stiffeneSeated.SupportSection.Name;
            
            if (IsActive(11))
                if (stiffeneSeated.SupportMaterial != null)
                SupportPlateMaterial = stiffeneSeated.SupportMaterial.Name;
            
            if (IsActive(12))
                Stiffener = stiffeneSeated.Stiffener;
            
            if (IsActive(13))
                Bolted = stiffeneSeated.SupportConnectionType;
            
            if (IsActive(14))
                if (stiffeneSeated.Material != null)
                AttMat = stiffeneSeated.Material.Name;
            
            if (IsActive(15))
                SplateL = Quantity.FromSample(stiffeneSeated.StiffenerPlateLength, SplateL);
            
            if (IsActive(16))
                B = Quantity.FromSample(stiffeneSeated.StiffenerPlateWidth, B);
            
            if (IsActive(17))
                Tp = Quantity.FromSample(stiffeneSeated.StiffenerPlateThickness, Tp);
            
            if (IsActive(18))
                if (stiffeneSeated.SectionL != null)
                SangleAngle = stiffeneSeated.SectionL.Name;
            
            if (IsActive(19))
                SangleShortSideOnBeam = stiffeneSeated.ShortSideonBeam;
            
            if (IsActive(20))
                if (stiffeneSeated.SectionT != null)
                Tee = stiffeneSeated.SectionT.Name;
            
            if (IsActive(21))
                SteeL = Quantity.FromSample(stiffeneSeated.TeeLength, SteeL);
            
            if (IsActive(22))
                SeatPlateL = Quantity.FromSample(stiffeneSeated.SeatPlateLength, SeatPlateL);
            
            if (IsActive(23))
                SeatPlateW = Quantity.FromSample(stiffeneSeated.SeatPlateWidth, SeatPlateW);
            
            if (IsActive(24))
                SeatPlateTp = Quantity.FromSample(stiffeneSeated.SeatPlateThickness, SeatPlateTp);
            
            if (IsActive(25))
                Nrow = stiffeneSeated.StiffenerSupportNrow;
            
            if (IsActive(26))
                SupportPlateBoltsSpah = Quantity.FromSample(stiffeneSeated.StiffenerSupportSpaH, SupportPlateBoltsSpah);
            
            if (IsActive(27))
                Spav = Quantity.FromSample(stiffeneSeated.StiffenerSupportSpaV, Spav);
            
            if (IsActive(28))
                if (stiffeneSeated.BoltsStiffenerSupport != null)
                SupportPlateBoltsBolt = stiffeneSeated.BoltsStiffenerSupport.Name;
            
            if (IsActive(29))
                SangleLev = Quantity.FromSample(stiffeneSeated.StiffenerLeV, SangleLev);
            
            if (IsActive(30))
                SangleHT = stiffeneSeated.StiffenerHoleType;
            
            if (IsActive(31))
                SangleVertSlot = stiffeneSeated.StiffenerVertSlot;
            
            if (IsActive(32))
                BoltsBoltHT = stiffeneSeated.SupportStiffenerHoleType;
            
            if (IsActive(33))
                BoltsBoltVertSlot = stiffeneSeated.SupportStiffenerVertSlot;
            
            if (IsActive(34))
                if (stiffeneSeated.WeldStifennerSupport != null)
                SupportPlateWeldsWeld = stiffeneSeated.WeldStifennerSupport.Name;
            
            if (IsActive(35))
                SupportPlateWeldsWeldD = stiffeneSeated.StiffenerSupportWeldD;
            
            if (IsActive(36))
                TopAngleLocation = stiffeneSeated.TopAngleLocation;
            
            if (IsActive(37))
                if (stiffeneSeated.TopAngleSection != null)
                TopAAngle = stiffeneSeated.TopAngleSection.Name;
            
            if (IsActive(38))
                if (stiffeneSeated.TopAngleMaterial != null)
                TopAPlateMaterial = stiffeneSeated.TopAngleMaterial.Name;
            
            if (IsActive(39))
                C = Quantity.FromSample(stiffeneSeated.TopAngleLength, C);
            
            if (IsActive(40))
                TopAShortSideOnBeam = stiffeneSeated.TopAngleShortSideOnBeam;
            
            if (IsActive(41))
                PlateBoltsBolted = stiffeneSeated.TopAngleSupportConnectionType;
            
            if (IsActive(42))
                if (stiffeneSeated.BoltsTopAngleSupport != null)
                PlateBoltsbeamBolt = stiffeneSeated.BoltsTopAngleSupport.Name;
            
            if (IsActive(43))
                PlateBoltsbeamNcol = stiffeneSeated.TopAngleSupportNcol;
            
            if (IsActive(44))
                PlateBoltsbeamSpah = Quantity.FromSample(stiffeneSeated.TopAngleSupportSpaH, PlateBoltsbeamSpah);
            
            if (IsActive(45))
                TopAPlateLeh = Quantity.FromSample(stiffeneSeated.TopAngleSupportLeH, TopAPlateLeh);
            
            if (IsActive(46))
                TopLev = Quantity.FromSample(stiffeneSeated.TopAngleSupportLeV, TopLev);
            
            if (IsActive(47))
                if (stiffeneSeated.WeldTopAngleSupport != null)
                TopAPlateWeldsWeld = stiffeneSeated.WeldTopAngleSupport.Name;
            
            if (IsActive(48))
                TopAPlateWeldsWeldD = stiffeneSeated.WeldTopAngleSupportD;
            
            if (IsActive(49))
                TopABoltsbeamBolted = stiffeneSeated.TopAngleBeamConnectionType;
            
            if (IsActive(50))
                if (stiffeneSeated.BoltsTopAngleBeam != null)
                TopABoltsbeamBolt = stiffeneSeated.BoltsTopAngleBeam.Name;
            
            if (IsActive(51))
                BoltsbeamNcol = stiffeneSeated.TopAngleBeamNcol;
            
            if (IsActive(52))
                TopABoltsbeamSpah = Quantity.FromSample(stiffeneSeated.TopAngleBeamSpaH, TopABoltsbeamSpah);
            
            if (IsActive(53))
                TopABeamLeh = Quantity.FromSample(stiffeneSeated.TopAngleBeamLeH, TopABeamLeh);
            
            if (IsActive(54))
                TopABeamLev = Quantity.FromSample(stiffeneSeated.TopAngleBeamLeV, TopABeamLev);
            
            if (IsActive(55))
                if (stiffeneSeated.WeldTopAngleBeam != null)
                TopAWeldsbeamWeld = stiffeneSeated.WeldTopAngleBeam.Name;
            
            if (IsActive(56))
                WeldsbeamWeldD = stiffeneSeated.WeldTopAngleBeamD;
        }
        /// <summary>
        /// Goes through AssignDefaultVariablesValue, which resets the base first. Loads keeps its
        /// data.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }
        /// <summary>
        /// Writes the base data and Loads, then each property under its own name, enums as int and
        /// quantities through QuantityRepositoryTools. Load reads the same keys. If a key is
        /// renamed here but not there, Load would miss it and keep the current value.
        /// </summary>
        public override void Save(IData Data)
        {
        
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("DesignCode", (int)DesignCode);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("HoleDef", HoleDef);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
            QuantityRepositoryTools.Write(Data, "Setback", Setback);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("Stiffener", (int)Stiffener);
            Data.Write("Bolted", (int)Bolted);
            Data.Write("AttMat", AttMat);
            QuantityRepositoryTools.Write(Data, "SplateL", SplateL);
            QuantityRepositoryTools.Write(Data, "B", B);
            QuantityRepositoryTools.Write(Data, "Tp", Tp);
            Data.Write("SangleAngle", SangleAngle);
            Data.Write("SangleShortSideOnBeam", SangleShortSideOnBeam);
            Data.Write("Tee", Tee);
            QuantityRepositoryTools.Write(Data, "SteeL", SteeL);
            QuantityRepositoryTools.Write(Data, "SeatPlateL", SeatPlateL);
            QuantityRepositoryTools.Write(Data, "SeatPlateW", SeatPlateW);
            QuantityRepositoryTools.Write(Data, "SeatPlateTp", SeatPlateTp);
            Data.Write("Nrow", Nrow);
            QuantityRepositoryTools.Write(Data, "SupportPlateBoltsSpah", SupportPlateBoltsSpah);
            QuantityRepositoryTools.Write(Data, "Spav", Spav);
            Data.Write("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
            QuantityRepositoryTools.Write(Data, "SangleLev", SangleLev);
            Data.Write("SangleHT", (int)SangleHT);
            Data.Write("SangleVertSlot", (int)SangleVertSlot);
            Data.Write("BoltsBoltHT", (int)BoltsBoltHT);
            Data.Write("BoltsBoltVertSlot", (int)BoltsBoltVertSlot);
            Data.Write("SupportPlateWeldsWeld", SupportPlateWeldsWeld);
            Data.Write("SupportPlateWeldsWeldD", SupportPlateWeldsWeldD);
            Data.Write("TopAngleLocation", (int)TopAngleLocation);
            Data.Write("TopAAngle", TopAAngle);
            Data.Write("TopAPlateMaterial", TopAPlateMaterial);
            QuantityRepositoryTools.Write(Data, "C", C);
            Data.Write("TopAShortSideOnBeam", TopAShortSideOnBeam);
            Data.Write("PlateBoltsBolted", (int)PlateBoltsBolted);
            Data.Write("PlateBoltsbeamBolt", PlateBoltsbeamBolt);
            Data.Write("PlateBoltsbeamNcol", PlateBoltsbeamNcol);
            QuantityRepositoryTools.Write(Data, "PlateBoltsbeamSpah", PlateBoltsbeamSpah);
            QuantityRepositoryTools.Write(Data, "TopAPlateLeh", TopAPlateLeh);
            QuantityRepositoryTools.Write(Data, "TopLev", TopLev);
            Data.Write("TopAPlateWeldsWeld", TopAPlateWeldsWeld);
            Data.Write("TopAPlateWeldsWeldD", TopAPlateWeldsWeldD);
            Data.Write("TopABoltsbeamBolted", (int)TopABoltsbeamBolted);
            Data.Write("TopABoltsbeamBolt", TopABoltsbeamBolt);
            Data.Write("BoltsbeamNcol", BoltsbeamNcol);
            QuantityRepositoryTools.Write(Data, "TopABoltsbeamSpah", TopABoltsbeamSpah);
            QuantityRepositoryTools.Write(Data, "TopABeamLeh", TopABeamLeh);
            QuantityRepositoryTools.Write(Data, "TopABeamLev", TopABeamLev);
            Data.Write("TopAWeldsbeamWeld", TopAWeldsbeamWeld);
            Data.Write("WeldsbeamWeldD", WeldsbeamWeldD);
        
        }
        /// <summary>
        /// Each read passes the current value as its default. A key absent from Data therefore
        /// leaves the constructor default, or the previous value, in place. Enums are cast straight
        /// from the stored int. The base and Loads are read before the properties, in the same
        /// order Save writes them.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            DesignCode = (AISCDesignCode)Data.Read("DesignCode", (int)DesignCode);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            HoleDef = Data.Read("HoleDef", HoleDef);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
            Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            Stiffener = (StiffenerTypes)Data.Read("Stiffener", (int)Stiffener);
            Bolted = (ConnectionTypes)Data.Read("Bolted", (int)Bolted);
            AttMat = Data.Read("AttMat", AttMat);
            SplateL = QuantityRepositoryTools.Read(Data, "SplateL", SplateL);
            B = QuantityRepositoryTools.Read(Data, "B", B);
            Tp = QuantityRepositoryTools.Read(Data, "Tp", Tp);
            SangleAngle = Data.Read("SangleAngle", SangleAngle);
            SangleShortSideOnBeam = Data.Read("SangleShortSideOnBeam", SangleShortSideOnBeam);
            Tee = Data.Read("Tee", Tee);
            SteeL = QuantityRepositoryTools.Read(Data, "SteeL", SteeL);
            SeatPlateL = QuantityRepositoryTools.Read(Data, "SeatPlateL", SeatPlateL);
            SeatPlateW = QuantityRepositoryTools.Read(Data, "SeatPlateW", SeatPlateW);
            SeatPlateTp = QuantityRepositoryTools.Read(Data, "SeatPlateTp", SeatPlateTp);
            Nrow = Data.Read("Nrow", Nrow);
            SupportPlateBoltsSpah = QuantityRepositoryTools.Read(Data, "SupportPlateBoltsSpah", SupportPlateBoltsSpah);
            Spav = QuantityRepositoryTools.Read(Data, "Spav", Spav);
            SupportPlateBoltsBolt = Data.Read("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
            SangleLev = QuantityRepositoryTools.Read(Data, "SangleLev", SangleLev);
            SangleHT = (HoleTypes)Data.Read("SangleHT", (int)SangleHT);
            SangleVertSlot = (SlotDirection)Data.Read("SangleVertSlot", (int)SangleVertSlot);
            BoltsBoltHT = (HoleTypes)Data.Read("BoltsBoltHT", (int)BoltsBoltHT);
            BoltsBoltVertSlot = (SlotDirection)Data.Read("BoltsBoltVertSlot", (int)BoltsBoltVertSlot);
            SupportPlateWeldsWeld = Data.Read("SupportPlateWeldsWeld", SupportPlateWeldsWeld);
            SupportPlateWeldsWeldD = Data.Read("SupportPlateWeldsWeldD", SupportPlateWeldsWeldD);
            TopAngleLocation = (AngleLocation)Data.Read("TopAngleLocation", (int)TopAngleLocation);
            TopAAngle = Data.Read("TopAAngle", TopAAngle);
            TopAPlateMaterial = Data.Read("TopAPlateMaterial", TopAPlateMaterial);
            C = QuantityRepositoryTools.Read(Data, "C", C);
            TopAShortSideOnBeam = Data.Read("TopAShortSideOnBeam", TopAShortSideOnBeam);
            PlateBoltsBolted = (ConnectionTypes)Data.Read("PlateBoltsBolted", (int)PlateBoltsBolted);
            PlateBoltsbeamBolt = Data.Read("PlateBoltsbeamBolt", PlateBoltsbeamBolt);
            PlateBoltsbeamNcol = Data.Read("PlateBoltsbeamNcol", PlateBoltsbeamNcol);
            PlateBoltsbeamSpah = QuantityRepositoryTools.Read(Data, "PlateBoltsbeamSpah", PlateBoltsbeamSpah);
            TopAPlateLeh = QuantityRepositoryTools.Read(Data, "TopAPlateLeh", TopAPlateLeh);
            TopLev = QuantityRepositoryTools.Read(Data, "TopLev", TopLev);
            TopAPlateWeldsWeld = Data.Read("TopAPlateWeldsWeld", TopAPlateWeldsWeld);
            TopAPlateWeldsWeldD = Data.Read("TopAPlateWeldsWeldD", TopAPlateWeldsWeldD);
            TopABoltsbeamBolted = (ConnectionTypes)Data.Read("TopABoltsbeamBolted", (int)TopABoltsbeamBolted);
            TopABoltsbeamBolt = Data.Read("TopABoltsbeamBolt", TopABoltsbeamBolt);
            BoltsbeamNcol = Data.Read("BoltsbeamNcol", BoltsbeamNcol);
            TopABoltsbeamSpah = QuantityRepositoryTools.Read(Data, "TopABoltsbeamSpah", TopABoltsbeamSpah);
            TopABeamLeh = QuantityRepositoryTools.Read(Data, "TopABeamLeh", TopABeamLeh);
            TopABeamLev = QuantityRepositoryTools.Read(Data, "TopABeamLev", TopABeamLev);
            TopAWeldsbeamWeld = Data.Read("TopAWeldsbeamWeld", TopAWeldsbeamWeld);
            WeldsbeamWeldD = Data.Read("WeldsbeamWeldD", WeldsbeamWeldD);
        
        }
        /// <summary>
        /// Maps a location and a variable code to the descriptor ID and its display text. Location
        /// 0 covers the beam, support and top-angle values, and location 4 covers the stiffener and
        /// seat values. A code can mean different things per location: 57 is TopAAngle in location
        /// 0 but SangleAngle in location 4. An unknown location or code throws ArgumentException.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            switch (Location)
            {
                
                
                case 0:
                switch (VariableName)
                {
                    
                case 15: if (IsActive(6)) return new EditionVariableData(6,BeamSection); break;
                    
                case 16: if (IsActive(7)) return new EditionVariableData(7,BeamPlateMaterial); break;
                    
                // Quantities are converted with ToUnitSystem and formatted with ToSmartString.
                // Names are returned as stored, and enums through LanguageReport.Description.
                case 86: if (IsActive(8)) return new EditionVariableData(8,ConnEccHrz.ToUnitSystem().ToSmartString()); break;
                    
                case 14: if (IsActive(9)) return new EditionVariableData(9,Setback.ToUnitSystem().ToSmartString()); break;
                    
                case 35: if (IsActive(10)) return new EditionVariableData(10,SupportSection); break;
                    
                case 36: if (IsActive(11)) return new EditionVariableData(11,SupportPlateMaterial); break;
                    
                case 57: if (IsActive(37)) return new EditionVariableData(37,TopAAngle); break;
                    
                case 54: if (IsActive(38)) return new EditionVariableData(38,TopAPlateMaterial); break;
                    
                case 58: if (IsActive(39)) return new EditionVariableData(39,C.ToUnitSystem().ToSmartString()); break;
                    
                case 30: if (IsActive(42)) return new EditionVariableData(42,PlateBoltsbeamBolt); break;
                    
                case 25: if (IsActive(44)) return new EditionVariableData(44,PlateBoltsbeamSpah.ToUnitSystem().ToSmartString()); break;
                    
                case 28: if (IsActive(45)) return new EditionVariableData(45,TopAPlateLeh.ToUnitSystem().ToSmartString()); break;
                    
                case 29: if (IsActive(46)) return new EditionVariableData(46,TopLev.ToUnitSystem().ToSmartString()); break;
                    
                // Integer weld sizes use the four-argument form, passing null and the text "/16"
                // after the integer.
                case 37: if (IsActive(48)) return new EditionVariableData(48,TopAPlateWeldsWeldD.ToString(),null,@"/16"); break;
                    
                case 6: if (IsActive(50)) return new EditionVariableData(50,TopABoltsbeamBolt); break;
                    
                case 1: if (IsActive(52)) return new EditionVariableData(52,TopABoltsbeamSpah.ToUnitSystem().ToSmartString()); break;
                    
                case 4: if (IsActive(53)) return new EditionVariableData(53,TopABeamLeh.ToUnitSystem().ToSmartString()); break;
                    
                case 5: if (IsActive(54)) return new EditionVariableData(54,TopABeamLev.ToUnitSystem().ToSmartString()); break;
                    
                case 11: if (IsActive(56)) return new EditionVariableData(56,WeldsbeamWeldD.ToString(),null,@"/16"); break;
                    
                        default: throw new ArgumentException();
                    }
                    // Reached only when the matched ID is inactive, which leads to CreateAsInvalid
                    // below.
                    break;
                

                case 4:
                switch (VariableName)
                {
                    
                case 54: if (IsActive(14)) return new EditionVariableData(14,AttMat); break;
                    
                case 78: if (IsActive(15)) return new EditionVariableData(15,SplateL.ToUnitSystem().ToSmartString()); break;
                    
                case 79: if (IsActive(16)) return new EditionVariableData(16,B.ToUnitSystem().ToSmartString()); break;
                    
                case 77: if (IsActive(17)) return new EditionVariableData(17,Tp.ToUnitSystem().ToSmartString()); break;
                    
                case 57: if (IsActive(18)) return new EditionVariableData(18,SangleAngle); break;
                    
                case 58: if (IsActive(20)) return new EditionVariableData(20,Tee); break;
                    
                case 60: if (IsActive(21)) return new EditionVariableData(21,SteeL.ToUnitSystem().ToSmartString()); break;
                    
                case 76: if (IsActive(22)) return new EditionVariableData(22,SeatPlateL.ToUnitSystem().ToSmartString()); break;
                    
                case 75: if (IsActive(23)) return new EditionVariableData(23,SeatPlateW.ToUnitSystem().ToSmartString()); break;
                    
                case 74: if (IsActive(24)) return new EditionVariableData(24,SeatPlateTp.ToUnitSystem().ToSmartString()); break;
                    
                case 26: if (IsActive(26)) return new EditionVariableData(26,SupportPlateBoltsSpah.ToUnitSystem().ToSmartString()); break;
                    
                case 25: if (IsActive(27)) return new EditionVariableData(27,Spav.ToUnitSystem().ToSmartString()); break;
                    
                case 30: if (IsActive(28)) return new EditionVariableData(28,SupportPlateBoltsBolt); break;
                    
                case 28: if (IsActive(29)) return new EditionVariableData(29,SangleLev.ToUnitSystem().ToSmartString()); break;
                    
                case 33: if (IsActive(30)) return new EditionVariableData(30,LanguageReport.Description(SangleHT)); break;
                    
                case 34: if (IsActive(31)) return new EditionVariableData(31,LanguageReport.Description(SangleVertSlot)); break;
                    
                case 31: if (IsActive(32)) return new EditionVariableData(32,LanguageReport.Description(BoltsBoltHT)); break;
                    
                case 32: if (IsActive(33)) return new EditionVariableData(33,LanguageReport.Description(BoltsBoltVertSlot)); break;
                    
                case 37: if (IsActive(35)) return new EditionVariableData(35,SupportPlateWeldsWeldD.ToString(),null,@"/16"); break;
                    
                        default: throw new ArgumentException();
                    }
                    break;
                    default: throw new ArgumentException();
            }
            return EditionVariableData.CreateAsInvalid();
        }
        /// <summary>
        /// Copies what the model joint provides: the design code from the design parameters, and
        /// section, material and setback from the beam and column. Each member is null-checked
        /// before use, but both casts must succeed because mj and dp are used without checks.
        /// Setback goes through FromSample with the current Setback as sample.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamColumnFlange mj = ModelJoint as IModelJointBeamColumnFlange;
            IModelJointDesignSupportBeamMomentAISC dp = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;
            DesignCode = dp.DesignCode;
            if (mj.Beam != null) BeamSection = mj.Beam.Section;
            if (mj.Beam != null) BeamPlateMaterial = mj.Beam.Material;
            if (mj.Beam != null) Setback = Quantity.FromSample(mj.Beam.SetBack, Setback);
            if (mj.Column != null) SupportSection = mj.Column.Section;
            if (mj.Column != null) SupportPlateMaterial = mj.Column.Material;
            
        }
        
        /// <summary>
        /// True for a C support whose PlateBoltsBolted is Field, the same pair that lets a C
        /// support pass HasError's code 49 test.
        /// </summary>
        public bool CnxSeatedSt31Hss_Visible()
        {
             return ((MatchesShape(SupportSection, SectionShapes.C)) && (PlateBoltsBolted == ConnectionTypes.Field));
        }
        
        public bool CnxSeatedSt11_Visible()
        {
             return ((MatchesShape(SupportSection, SectionShapes.I)) && (Stiffener == StiffenerTypes.None));
        }
        
        public bool CnxSeatedSt21_Visible()
        {
             return ((MatchesShape(SupportSection, SectionShapes.I)) && ((Stiffener == StiffenerTypes.SingleStiffenedKnee) && (Bolted == ConnectionTypes.Shop)));
        }
        
        public bool CnxSeatedSt31_Visible()
        {
             return ((MatchesShape(SupportSection, SectionShapes.I)) && (Stiffener == StiffenerTypes.DoubleStiffened));
        }
        
        public bool CnxSeatedSt41_Visible()
        {
             return ((MatchesShape(SupportSection, SectionShapes.I)) && ((Stiffener == StiffenerTypes.SingleStiffenedKnee) && (Bolted == ConnectionTypes.Field)));
        }
        
        /// <summary>
        /// True only for DoubleStiffened with a support that is C- or I-shaped.
        /// </summary>
        public bool Description_Visible()
        {
             return ((Stiffener == StiffenerTypes.DoubleStiffened) && ((MatchesShape(SupportSection, SectionShapes.C)) || (MatchesShape(SupportSection, SectionShapes.I))));
        }
        
        /// <summary>
        /// Same test as StiffenerLeH_Visible, and independent of support shape. The column count it
        /// refers to is fixed at 2 in AssingData.
        /// </summary>
        public bool StiffenerSupportNcol_Visible()
        {
             return (Bolted != ConnectionTypes.Field) && (!((Stiffener == StiffenerTypes.DoubleStiffened)));
        }
        
        public bool StiffenerLeH_Visible()
        {
             return (Bolted != ConnectionTypes.Field) && (!((Stiffener == StiffenerTypes.DoubleStiffened)));
        }
        
        /// <summary>
        /// True unless PlateBoltsBolted is Field. The matching row count is fixed at 1 in
        /// AssingData.
        /// </summary>
        public bool TopAngleSupportNrow_Visible()
        {
             return !((PlateBoltsBolted == ConnectionTypes.Field));
        }
        
        /// <summary>
        /// True unless TopABoltsbeamBolted is Field. The matching row count is also fixed at 1 in
        /// AssingData.
        /// </summary>
        public bool TopAngleBeamNrow_Visible()
        {
             return !((TopABoltsbeamBolted == ConnectionTypes.Field));
        }
        /// <summary>
        /// Lists the reasons the model joint cannot be used, and returns true only when there are
        /// none. ModelJoint must be a beam to column flange joint, because the cast is not checked
        /// for null.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointBeamColumnFlange target = ModelJoint as IModelJointBeamColumnFlange;
            object parameters = ModelJoint.DesignParameters;
            List<int> toret = new List<int>();
            // All three checks run and each adds its own code, so callers get every reason at
            // once. For example, a non-prismatic joint with asymmetric flanges gives {16, 66}.
            if (!target.AreMembersPrismatic)
                toret.Add(16);
            // When Beam is null the angle check is skipped, and no code is added for it.
            if (target.Beam != null && target.Beam.HasAngles)
                toret.Add(11);
            if (!target.AreSymmetricFlangesMembers)
                toret.Add(66);
            Errors = toret.ToArray();
            return toret.Count == 0;
        }
    }
}
