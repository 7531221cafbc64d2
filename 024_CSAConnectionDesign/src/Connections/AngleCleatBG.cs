/*
 * Holds the inputs for an angle-cleat shear connection that joins a beam to a girder, and moves
 * them between the user interface, storage, the design joint and the structural model. The
 * constructor stores the database and then fills every property with defaults, several of them
 * taken from that database. HasError and IsActive judge each input by a numeric descriptor ID, and
 * EqualData, AcquireData and ObtainEditionVariableData use IsActive to skip inputs that do not
 * apply. AssingData pushes the inputs into a ClipAngleJoint and DesignParametersCSA and then calls
 * UpdateData, while AcquireData reads the active values back. Save and Load persist the same
 * properties under matching keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using MathExtensions;
using General.Core;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using General.DataRepository;
using Bentley.Structural.Units;
using CSAConnectionDesign.LanguageStrings;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// These attributes tie the class to a connection key, a short code, a help page and an
    /// identifier. They tag it as a beam-to-girder shear connection and pair it with the model
    /// interfaces read in AssignModelData and CanAssignModelJoint. They also name ClipAngleJoint
    /// and DesignParametersCSA, the types that AssingData and AcquireData cast their arguments to.
    /// </summary>
    [Connection("Bentley.CSA.AngleCleatBG", "AC", "CSAAngleCleatBG.html", "{92A84401-83ED-47C9-981D-2D35495A4602}")]
    [CSAConnection("Shear", "BeamToGirder", "Angle Cleat")]
    [Model(typeof(IModelJointGirderBeam), typeof(IModelJointDesignSupportBeamCSA))]
    [Design(typeof(ClipAngleJoint), typeof(DesignParametersCSA))]
    public class AngleCleatBG : SteelConnection, IAngleCleatBG
    {
        /// <summary>
        /// Database set once in the constructor. It supplies the default names, the lookups in
        /// HasError that return code 1 for unknown names, and the objects that AssingData places on
        /// the joint.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Load table for the connection. It is created in the constructor, copied by
        /// CopySpreadsheetsTo, and stored under the "Loads" key by Save and Load; ResetToDefaults
        /// does not touch it.
        /// </summary>
        [Descriptor]
        public LoadsV2Ax Loads { get; private set; }
        /// <summary>
        /// Copies the load table into the target's own Loads object instead of swapping in this
        /// instance's object, so the two connections keep separate tables.
        /// </summary>
        private void CopySpreadsheetsTo(IAngleCleatBG Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }
        #region Variables

        /// <summary>
        /// The descriptor IDs used by VariableName, HasError, IsActive, EqualData and AcquireData
        /// follow the order of these properties: OppositeConnection is ID 2 and each following
        /// property takes the next number, up to SupportPlateWeldsWeldSize at 58.
        /// </summary>
        [Descriptor]
        public bool OppositeConnection { get; set; }
        [Descriptor]
        public bool ShearedEdges { get; set; }
        [Descriptor]
        public bool ThreadsIncludedInShearPlane { get; set; }
        [Descriptor]
        public bool ConsiderSlipResistanceAtBeam { get; set; }
        /// <summary>
        /// ID 6 is active only while ConsiderSlipResistanceAtBeam is true, so the surface class
        /// counts in EqualData and AcquireData only in that case.
        /// </summary>
        [Descriptor]
        public SurfaceClass ContactSurfaceClass { get; set; }
        /// <summary>
        /// Stored as a section name, not as an object. AssingData resolves it through
        /// mDatabase.Sections, and EqualData compares it without regard to case.
        /// </summary>
        [Descriptor]
        public string BeamSection { get; set; }
        [Descriptor]
        public string BeamPlateMaterial { get; set; }
        /// <summary>
        /// The lower-case name is also the persistence key written by Save. When it equals
        /// Centered, descriptor 10 (DistTopGirder) becomes active.
        /// </summary>
        [Descriptor]
        public GirderBeamAlignment centered { get; set; }
        /// <summary>
        /// Passed to the joint as DistTopGirder. It is active only for the Centered alignment.
        /// </summary>
        [Descriptor]
        public Quantity DistTopGirder { get; set; }
        /// <summary>
        /// Plain double with no unit. HasError rejects values whose magnitude exceeds 15, and
        /// EqualData compares it within MathEx.ZERO.
        /// </summary>
        [Descriptor]
        public double SkewAngle { get; set; }
        [Descriptor]
        public double SlopeAngle { get; set; }
        /// <summary>
        /// Passed to the joint as HorizontalEccentricity.
        /// </summary>
        [Descriptor]
        public Quantity ConnEccHrz { get; set; }
        /// <summary>
        /// Must be zero or more (HasError code 7). AssignModelData replaces it with the model
        /// beam's SetBack.
        /// </summary>
        [Descriptor]
        public Quantity Setback { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        [Descriptor]
        public SectionRotationAngle Rotation { get; set; }
        /// <summary>
        /// Dc1, Ct, Dc2 and Cb become the joint's top cope depth, top cope length, bottom cope
        /// depth and bottom cope length, in that order. A cope is treated as present only when both
        /// its depth and its length are above zero, as the CnxCoped visibility methods show.
        /// </summary>
        [Descriptor]
        public Quantity Dc1 { get; set; }
        [Descriptor]
        public Quantity Ct { get; set; }
        [Descriptor]
        public Quantity Dc2 { get; set; }
        [Descriptor]
        public Quantity Cb { get; set; }
        [Descriptor]
        public string SupportSection { get; set; }
        [Descriptor]
        public string SupportPlateMaterial { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        /// <summary>
        /// Name of the angle section for the cleat. It defaults to the database's default L section
        /// and becomes joint.Section in AssingData.
        /// </summary>
        [Descriptor]
        public string Angle { get; set; }
        [Descriptor]
        public string CangleMaterial { get; set; }
        [Descriptor]
        public bool ShortSideOnBeam { get; set; }
        /// <summary>
        /// Sent to the joint as DoubleAngle.
        /// </summary>
        [Descriptor]
        public bool Double { get; set; }
        /// <summary>
        /// Sent to the joint as AngleLength. Descriptor 28 is active only when both the beam side
        /// and the support side are welded.
        /// </summary>
        [Descriptor]
        public Quantity Length { get; set; }
        /// <summary>
        /// When this is TopLocated, descriptor 30 (DistTopEdge) becomes active and must be strictly
        /// positive.
        /// </summary>
        [Descriptor]
        public ConnectionPosition PosC { get; set; }
        [Descriptor]
        public Quantity DistTopEdge { get; set; }
        /// <summary>
        /// Chooses bolted or welded on the beam side. The bolt fields (IDs 32 to 42) are active for
        /// Bolted and the weld fields (43, 44) for Welded, so this setting decides which group
        /// EqualData compares.
        /// </summary>
        [Descriptor]
        public ConnectionTypes BeamPlateBoltsBolted { get; set; }
        [Descriptor]
        public string BeamPlateBoltsBolt { get; set; }
        /// <summary>
        /// Bolt columns must be at least 1 (code 11) and rows at least 2 (code 18). The horizontal
        /// spacing is active only when there is more than one column.
        /// </summary>
        [Descriptor]
        public int BeamPlateBoltsNcol { get; set; }
        [Descriptor]
        public int BeamPlateBoltsNrow { get; set; }
        [Descriptor]
        public Quantity BeamPlateBoltsSpaH { get; set; }
        [Descriptor]
        public Quantity BeamPlateBoltsSpaV { get; set; }
        /// <summary>
        /// Edge distances of the beam-side bolts in the angle, sent to the joint as AngleBeamLeV
        /// and AngleBeamLeH. Both must be strictly positive.
        /// </summary>
        [Descriptor]
        public Quantity BeamSidePlateLev { get; set; }
        [Descriptor]
        public Quantity BeamSidePlateLeh { get; set; }
        /// <summary>
        /// Hole types on the beam-side bolts. The matching slot direction is active only for
        /// Oversize or ShortSlot holes, so a Standard hole makes its direction irrelevant to
        /// comparison.
        /// </summary>
        [Descriptor]
        public HoleTypes BeamPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }
        [Descriptor]
        public HoleTypes BeamSidePlateBoltHT { get; set; }
        [Descriptor]
        public SlotDirection BeamSidePlateBoltVertSlot { get; set; }
        /// <summary>
        /// Weld name and size used when the beam side is welded. The size must be strictly positive
        /// (code 5).
        /// </summary>
        [Descriptor]
        public string BeamPlateWeldsWeld { get; set; }
        [Descriptor]
        public Quantity BeamPlateWeldsWeldSize { get; set; }
        /// <summary>
        /// The support-side group mirrors the beam-side group one for one, with IDs 45 to 58. The
        /// one difference is that the support column count (47) is never active.
        /// </summary>
        [Descriptor]
        public ConnectionTypes SupportPlateBoltsBolted { get; set; }
        [Descriptor]
        public string SupportPlateBoltsBolt { get; set; }
        [Descriptor]
        public int SupportPlateBoltsNcol { get; set; }
        [Descriptor]
        public int SupportPlateBoltsNrow { get; set; }
        [Descriptor]
        public Quantity SupportPlateBoltsSpaH { get; set; }
        [Descriptor]
        public Quantity SupportPlateBoltsSpaV { get; set; }
        [Descriptor]
        public Quantity SupSidePlateLev { get; set; }
        [Descriptor]
        public Quantity SupSidePlateLeh { get; set; }
        [Descriptor]
        public HoleTypes SupportPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection SupportPlateBoltsBoltVertSlot { get; set; }
        [Descriptor]
        public HoleTypes SupSidePlateBoltHT { get; set; }
        [Descriptor]
        public SlotDirection SupSidePlateBoltVertSlot { get; set; }
        [Descriptor]
        public string SupportPlateWeldsWeld { get; set; }
        [Descriptor]
        public Quantity SupportPlateWeldsWeldSize { get; set; }
        #endregion

        /// <summary>
        /// Resets the base class first and then this class's properties. It reads defaults from
        /// mDatabase, so it must not run before the constructor has stored the database. Loads is
        /// not reset here.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();
            #region Default Variable Value
            OppositeConnection= false;
            ShearedEdges= false;
            ThreadsIncludedInShearPlane= true;
            ConsiderSlipResistanceAtBeam= false;
            ContactSurfaceClass = SurfaceClass.ClassA;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            centered = GirderBeamAlignment.Top;
            // Defaults are parsed from persistence strings that carry their own unit.
            DistTopGirder = Quantity.ParsePersistenceString("2 mm");
            SkewAngle= 0.0;
            SlopeAngle= 0.0;
            ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
            Setback = Quantity.ParsePersistenceString("10 mm");
            BeamFlangePosition = BuiltUpIFlangePosition.TopFlange;
            Rotation = SectionRotationAngle.Angle_0;
            Dc1 = Quantity.ParsePersistenceString("0 mm");
            Ct = Quantity.ParsePersistenceString("0 mm");
            Dc2 = Quantity.ParsePersistenceString("0 mm");
            Cb = Quantity.ParsePersistenceString("0 mm");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SupportFlangePosition = BuiltUpIFlangePosition.TopFlange;
            Angle = mDatabase.Sections.DefaultL.Name;
            CangleMaterial = mDatabase.Materials.DefaultSteel.Name;
            ShortSideOnBeam= true;
            Double= true;
            Length= Quantity.ParsePersistenceString("140 mm");
            PosC = ConnectionPosition.CenterLocated;
            // This default is written in inches while the neighbouring lengths use millimetres.
            // The parser takes the unit from the string itself.
            DistTopEdge= Quantity.ParsePersistenceString("3 in");
            BeamPlateBoltsBolted = ConnectionTypes.Bolted;
            BeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            // One column and two rows are the smallest counts that HasError accepts, so the
            // defaults pass validation.
            BeamPlateBoltsNcol= 1;
            BeamPlateBoltsNrow= 2;
            BeamPlateBoltsSpaH= Quantity.ParsePersistenceString("50 mm");
            BeamPlateBoltsSpaV= Quantity.ParsePersistenceString("70 mm");
            BeamSidePlateLev= Quantity.ParsePersistenceString("35 mm");
            BeamSidePlateLeh= Quantity.ParsePersistenceString("35 mm");
            BeamPlateBoltsBoltHT= HoleTypes.Standard;
            BeamPlateBoltsBoltVertSlot= SlotDirection.Vertical;
            BeamSidePlateBoltHT= HoleTypes.Standard;
            BeamSidePlateBoltVertSlot= SlotDirection.Vertical;
            BeamPlateWeldsWeld = mDatabase.Welds.Default.Name;
            BeamPlateWeldsWeldSize= Quantity.ParsePersistenceString("6 mm");
            SupportPlateBoltsBolted = ConnectionTypes.Bolted;
            SupportPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            SupportPlateBoltsNcol= 1;
            SupportPlateBoltsNrow= 2;
            SupportPlateBoltsSpaH= Quantity.ParsePersistenceString("50 mm");
            SupportPlateBoltsSpaV= Quantity.ParsePersistenceString("70 mm");
            SupSidePlateLev= Quantity.ParsePersistenceString("35 mm");
            SupSidePlateLeh= Quantity.ParsePersistenceString("35 mm");
            SupportPlateBoltsBoltHT= HoleTypes.Standard;
            SupportPlateBoltsBoltVertSlot= SlotDirection.Vertical;
            SupSidePlateBoltHT= HoleTypes.Standard;
            SupSidePlateBoltVertSlot= SlotDirection.Vertical;
            SupportPlateWeldsWeld = mDatabase.Welds.Default.Name;
            SupportPlateWeldsWeldSize= Quantity.ParsePersistenceString("6 mm");
            #endregion Default Variable Value
        }

        /// <summary>
        /// Fixed count reported to the base class. It must change if descriptor IDs are added or
        /// removed; the IDs handled here reach 58.
        /// </summary>
        protected override int GetDataCount()
        {
            return 59;
        }

        /// <summary>
        /// Returns the localized label for a descriptor ID, or an empty string for an ID with no
        /// case. Several pairs share one label: 15 and 23, 31 and 45, 32 and 46, 41 and 55, 42 and
        /// 56. As a result, matching beam and support fields show the same text.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return CSAStrings.LABEL_DEP_00000014;
                case 2: return CSAStrings.LABEL_DEP_00000055;
                case 3: return CSAStrings.LABEL_DEP_00000015;
                case 4: return CSAStrings.LABEL_DEP_00000016;
                case 5: return CSAStrings.LABEL_JOA_00000002;
                case 6: return CSAStrings.LABEL_DEP_00000018;
                case 7: return CSAStrings.LABEL_DEP_00000019;
                case 8: return CSAStrings.LABEL_DEP_0000001A;
                case 9: return CSAStrings.LABEL_DEP_00000056;
                case 10: return CSAStrings.LABEL_DEP_00000057;
                case 11: return CSAStrings.LABEL_DEP_0000001B;
                case 12: return CSAStrings.LABEL_DEP_0000001C;
                case 13: return CSAStrings.LABEL_DEP_0000001D;
                case 14: return CSAStrings.LABEL_DEP_0000001E;
                case 15:return CSAStrings.LABEL_DEP_0000001F;
                case 16: return CSAStrings.LABEL_SER_00000078;
                case 17: return CSAStrings.LABEL_DEP_00000020;
                case 18: return CSAStrings.LABEL_DEP_00000021;
                case 19: return CSAStrings.LABEL_DEP_00000022;
                case 20: return CSAStrings.LABEL_DEP_00000023;
                case 21: return CSAStrings.LABEL_DEP_00000024;
                case 22: return CSAStrings.LABEL_DEP_00000025;
                case 23: return CSAStrings.LABEL_DEP_0000001F;
                case 24: return CSAStrings.LABEL_DEP_00000028;
                case 25: return CSAStrings.LABEL_DEP_00000029;
                case 26: return CSAStrings.LABEL_DEP_0000002A;
                case 27: return CSAStrings.LABEL_DEP_0000002B;
                case 28: return CSAStrings.LABEL_DEP_0000002C;
                case 29: return CSAStrings.LABEL_DEP_0000002D;
                case 30: return CSAStrings.LABEL_DEP_0000002E;
                case 31: return CSAStrings.LABEL_DEP_0000002F;
                case 32: return CSAStrings.LABEL_DEP_00000030;
                case 33: return CSAStrings.LABEL_DEP_00000031;
                case 34: return CSAStrings.LABEL_DEP_00000032;
                case 35: return CSAStrings.LABEL_DEP_00000033;
                case 36: return CSAStrings.LABEL_DEP_00000034;
                case 37: return CSAStrings.LABEL_DEP_00000035;
                case 38: return CSAStrings.LABEL_DEP_00000036;
                case 39: return CSAStrings.LABEL_DEP_00000037;
                case 40: return CSAStrings.LABEL_DEP_00000038;
                case 41: return CSAStrings.LABEL_DEP_00000039;
                case 42: return CSAStrings.LABEL_DEP_0000003A;
                case 43: return CSAStrings.LABEL_DEP_0000003B;
                case 44: return CSAStrings.LABEL_DEP_0000003C;
                case 45: return CSAStrings.LABEL_DEP_0000002F;
                case 46: return CSAStrings.LABEL_DEP_00000030;
                case 47: return CSAStrings.LABEL_DEP_0000003D;
                case 48: return CSAStrings.LABEL_DEP_0000003E;
                case 49: return CSAStrings.LABEL_DEP_0000003F;
                case 50: return CSAStrings.LABEL_DEP_00000040;
                case 51: return CSAStrings.LABEL_DEP_00000041;
                case 52: return CSAStrings.LABEL_DEP_00000042;
                case 53: return CSAStrings.LABEL_DEP_00000043;
                case 54: return CSAStrings.LABEL_DEP_00000044;
                case 55: return CSAStrings.LABEL_DEP_00000039;
                case 56: return CSAStrings.LABEL_DEP_0000003A;
                case 57: return CSAStrings.LABEL_DEP_00000045;
                case 58: return CSAStrings.LABEL_DEP_00000059;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns null when the input with this ID is acceptable, otherwise a numeric error code.
        /// For names the checks run in order: empty or whitespace gives 0, a name missing from the
        /// database gives 1, and a failed shape or validity check gives a further code. The first
        /// failure is returned.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 7: if (string.IsNullOrWhiteSpace(BeamSection))
                        return 0;
                    if (mDatabase.Sections[BeamSection] == null)
                        return 1;
                    if (!this.MatchesShape(BeamSection, SectionShapes.I, SectionShapes.I))
                        return 48;
                    if (!((Math.Abs(SkewAngle) > MathEx.ZERO && this.MatchesShape(BeamSection, SectionShapes.I)) || Math.Abs(SkewAngle) < 1)
                        || !((Math.Abs(SlopeAngle) > MathEx.ZERO && this.MatchesShape(BeamSection, SectionShapes.I)) || Math.Abs(SlopeAngle) < 1)) return 49;
                    break;

                case 8: if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
                        return 0;
                    if (mDatabase.Materials[BeamPlateMaterial] == null)
                        return 1;
                    if (!this.ValidMaterial(BeamPlateMaterial))
                        return 4;
                    break;

                case 11:
                    // The MathEx.ZERO margin lets exactly 15.0 pass, while 15.5 returns 32.
                    if (!(Math.Abs(SkewAngle) < 15.0 + MathEx.ZERO))
                        return 32;
                    break;

                case 12:
                    // Slope uses the same pattern with a 45 limit: 45.0 passes and 46 returns 6.
                    if (!(Math.Abs(SlopeAngle) < 45 + MathEx.ZERO))
                        return 6;
                    break;

                case 14:
                    // Zero is allowed here, unlike the strictly positive checks used for distances
                    // further down.
                    if (!(Setback.ToDouble() >= 0))
                        return 7;
                    break;

                case 15: if (!this.MatchesShape(BeamSection, SectionShapes.I))
                        return 2;
                    break;

                // Cope dimensions may be zero, which means no cope, but a negative value gives
                // code 7.
                case 17: if (!(Dc1.ToDouble() >= 0))
                        return 7;
                    break;

                case 18: if (!(Ct.ToDouble() >= 0))
                        return 7;
                    break;

                case 19: if (!(Dc2.ToDouble() >= 0))
                        return 7;
                    break;

                case 20: if (!(Cb.ToDouble() >= 0))
                        return 7;
                    break;

                case 21: if (string.IsNullOrWhiteSpace(SupportSection))
                        return 0;
                    if (mDatabase.Sections[SupportSection] == null)
                        return 1;
                    if (!this.MatchesShape(SupportSection, SectionShapes.I))
                        return 12;
                    break;

                case 22: if (string.IsNullOrWhiteSpace(SupportPlateMaterial))
                        return 0;
                    if (mDatabase.Materials[SupportPlateMaterial] == null)
                        return 1;
                    if (!this.ValidMaterial(SupportPlateMaterial))
                        return 4;
                    break;

                case 24: if (string.IsNullOrWhiteSpace(Angle))
                        return 0;
                    if (mDatabase.Sections[Angle] == null)
                        return 1;
                    // The angle name must exist and pass ValidSection, or the code is 3.
                    if (!this.ValidSection(Angle))
                        return 3;
                    
                    break;

                case 25: if (string.IsNullOrWhiteSpace(CangleMaterial))
                        return 0;
                    if (mDatabase.Materials[CangleMaterial] == null)
                        return 1;
                    if (!this.ValidMaterial(CangleMaterial))
                        return 4;
                    break;

                case 30:
                    // Strictly positive: 0 mm gives code 5.
                    if (!(DistTopEdge.ToDouble() > 0))
                        return 5;
                    break;

                case 32: if (string.IsNullOrWhiteSpace(BeamPlateBoltsBolt))
                        return 0;
                    if (mDatabase.Bolts[BeamPlateBoltsBolt] == null)
                        return 1;
                    if (!this.ValidBolt(BeamPlateBoltsBolt))
                        return 10;
                    break;

                case 33:
                    // A column count of 0 gives 11.
                    if (!(BeamPlateBoltsNcol >= 1))
                        return 11;
                    break;

                case 34:
                    // A single row gives 18, so the default of 2 is the minimum.
                    if (!(BeamPlateBoltsNrow >= 2))
                        return 18;
                    break;

                case 35:
                    // Spacings and edge distances must be greater than zero. A zero spacing gives
                    // code 5.
                    if (!(BeamPlateBoltsSpaH.ToDouble() > 0))
                        return 5;
                    break;

                case 36:
                    if (!(BeamPlateBoltsSpaV.ToDouble() > 0))
                        return 5;
                    break;

                case 37:
                    if (!(BeamSidePlateLev.ToDouble() > 0))
                        return 5;
                    break;

                case 38:
                    if (!(BeamSidePlateLeh.ToDouble() > 0))
                        return 5;
                    break;

                // Weld name checks follow the same order as the other names. A weld rejected by
                // ValidWelds gives 9.
                case 43: if (string.IsNullOrWhiteSpace(BeamPlateWeldsWeld))
                        return 0;
                    if (mDatabase.Welds[BeamPlateWeldsWeld] == null)
                        return 1;
                    if (!this.ValidWelds(BeamPlateWeldsWeld))
                        return 9;
                    break;

                case 44:
                    if (!(BeamPlateWeldsWeldSize.ToDouble() > 0))
                        return 5;
                    break;

                // Support bolt name: an empty name gives 0, an unknown name gives 1, and a bolt
                // rejected by ValidBolt gives 10.
                case 46: if (string.IsNullOrWhiteSpace(SupportPlateBoltsBolt))
                        return 0;
                    if (mDatabase.Bolts[SupportPlateBoltsBolt] == null)
                        return 1;
                    if (!this.ValidBolt(SupportPlateBoltsBolt))
                        return 10;
                    break;

                case 47:
                    if (!(SupportPlateBoltsNcol >= 1))
                        return 11;
                    break;

                case 48:
                    if (!(SupportPlateBoltsNrow >= 2))
                        return 18;
                    break;

                case 49:
                    if (!(SupportPlateBoltsSpaH.ToDouble() > 0))
                        return 5;
                    break;

                case 50:
                    if (!(SupportPlateBoltsSpaV.ToDouble() > 0))
                        return 5;
                    break;

                case 51:
                    if (!(SupSidePlateLev.ToDouble() > 0))
                        return 5;
                    break;

                case 52:
                    if (!(SupSidePlateLeh.ToDouble() > 0))
                        return 5;
                    break;

                case 57: if (string.IsNullOrWhiteSpace(SupportPlateWeldsWeld))
                        return 0;
                    if (mDatabase.Welds[SupportPlateWeldsWeld] == null)
                        return 1;
                    if (!this.ValidWelds(SupportPlateWeldsWeld))
                        return 9;
                    break;

                case 58:
                    if (!(SupportPlateWeldsWeldSize.ToDouble() > 0))
                        return 5;
                    break;

            }
            // Reached when no check failed, and for every ID without a case, so unchecked IDs
            // always count as valid.
            return null;
        }

        /// <summary>
        /// Builds the connection and fills it with defaults.
        /// </summary>
        public AngleCleatBG(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            // Must come before AssignDefaultVariablesValue, which reads default section, material,
            // bolt and weld names through mDatabase.
            mDatabase = Database;
            AssignDefaultVariablesValue();
            // Created after the defaults. Its name matches the key that Save and Load use.
            Loads = new LoadsV2Ax("Loads");
        }

        /// <summary>
        /// Copies base data, then every property, then the load table into a target that must be an
        /// IAngleCleatBG. The copy is unconditional, so inactive properties are copied too, unlike
        /// EqualData and AcquireData.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            IAngleCleatBG t = Target as IAngleCleatBG;

            t.OppositeConnection= OppositeConnection;
            t.ShearedEdges= ShearedEdges;
            t.ThreadsIncludedInShearPlane= ThreadsIncludedInShearPlane;
            t.ConsiderSlipResistanceAtBeam= ConsiderSlipResistanceAtBeam;
            t.ContactSurfaceClass = ContactSurfaceClass;
            t.BeamSection = BeamSection;
            t.BeamPlateMaterial = BeamPlateMaterial;
            t.centered = centered;
            t.DistTopGirder = DistTopGirder;
            t.SkewAngle = SkewAngle;
            t.SlopeAngle = SlopeAngle;
            t.ConnEccHrz = ConnEccHrz;
            t.Setback = Setback;
            t.BeamFlangePosition = BeamFlangePosition;
            t.Rotation = Rotation;
            t.Dc1 = Dc1;
            t.Ct = Ct;
            t.Dc2 = Dc2;
            t.Cb = Cb;
            t.SupportSection = SupportSection;
            t.SupportPlateMaterial = SupportPlateMaterial;
            t.SupportFlangePosition = SupportFlangePosition;
            t.Angle = Angle;
            t.CangleMaterial = CangleMaterial;
            t.ShortSideOnBeam = ShortSideOnBeam;
            t.Double = Double;
            t.Length = Length;
            t.PosC = PosC;
            t.DistTopEdge = DistTopEdge;
            t.BeamPlateBoltsBolted = BeamPlateBoltsBolted;
            t.BeamPlateBoltsBolt = BeamPlateBoltsBolt;
            t.BeamPlateBoltsNcol = BeamPlateBoltsNcol;
            t.BeamPlateBoltsNrow = BeamPlateBoltsNrow;
            t.BeamPlateBoltsSpaH = BeamPlateBoltsSpaH;
            t.BeamPlateBoltsSpaV = BeamPlateBoltsSpaV;
            t.BeamSidePlateLev = BeamSidePlateLev;
            t.BeamSidePlateLeh = BeamSidePlateLeh;
            t.BeamPlateBoltsBoltHT = BeamPlateBoltsBoltHT;
            t.BeamPlateBoltsBoltVertSlot = BeamPlateBoltsBoltVertSlot;
            t.BeamSidePlateBoltHT = BeamSidePlateBoltHT;
            t.BeamSidePlateBoltVertSlot = BeamSidePlateBoltVertSlot;
            t.BeamPlateWeldsWeld = BeamPlateWeldsWeld;
            t.BeamPlateWeldsWeldSize = BeamPlateWeldsWeldSize;
            t.SupportPlateBoltsBolted = SupportPlateBoltsBolted;
            t.SupportPlateBoltsBolt = SupportPlateBoltsBolt;
            t.SupportPlateBoltsNcol = SupportPlateBoltsNcol;
            t.SupportPlateBoltsNrow = SupportPlateBoltsNrow;
            t.SupportPlateBoltsSpaH = SupportPlateBoltsSpaH;
            t.SupportPlateBoltsSpaV = SupportPlateBoltsSpaV;
            t.SupSidePlateLev = SupSidePlateLev;
            t.SupSidePlateLeh = SupSidePlateLeh;
            t.SupportPlateBoltsBoltHT = SupportPlateBoltsBoltHT;
            t.SupportPlateBoltsBoltVertSlot = SupportPlateBoltsBoltVertSlot;
            t.SupSidePlateBoltHT = SupSidePlateBoltHT;
            t.SupSidePlateBoltVertSlot = SupSidePlateBoltVertSlot;
            t.SupportPlateWeldsWeld = SupportPlateWeldsWeld;
            t.SupportPlateWeldsWeldSize = SupportPlateWeldsWeldSize;
            // Runs last, so the target's own load table receives this connection's load data.
            CopySpreadsheetsTo(t);
        }

        /// <summary>
        /// Decides which descriptors apply under the current settings. IDs without a case here fall
        /// through to the base class.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 4: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 6: return ConsiderSlipResistanceAtBeam;
                case 10: return centered == GirderBeamAlignment.Centered;
                // IDs 11, 15, 23 and 47 always return false, so EqualData and AcquireData skip
                // skew angle, beam flange position, support flange position and support column
                // count.
                case 11: return false;
                case 12: return this.MatchesShape(BeamSection, SectionShapes.I);
                case 15: return false;
                case 16: return this.MatchesShape(BeamSection, SectionShapes.I);
                case 23: return false;
                // The angle length counts only when both the beam side and the support side are
                // welded. With bolts on either side it is inactive.
                case 28: return BeamPlateBoltsBolted == ConnectionTypes.Welded && SupportPlateBoltsBolted == ConnectionTypes.Welded;
                case 30: return PosC == ConnectionPosition.TopLocated;
                case 32: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 33: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 34: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                // Horizontal spacing needs more than one column. With BeamPlateBoltsNcol = 1 the
                // ID is inactive even when bolted.
                case 35: return BeamPlateBoltsBolted == ConnectionTypes.Bolted && BeamPlateBoltsNcol > 1;
                case 36: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 37: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                case 38: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
                // A slot direction matters only for Oversize or ShortSlot holes. A Standard hole
                // makes IDs 40 and 42 inactive.
                case 40: return BeamPlateBoltsBolted == ConnectionTypes.Bolted && (BeamPlateBoltsBoltHT == HoleTypes.Oversize || BeamPlateBoltsBoltHT == HoleTypes.ShortSlot);
                case 42: return BeamPlateBoltsBolted == ConnectionTypes.Bolted && (BeamSidePlateBoltHT == HoleTypes.Oversize || BeamSidePlateBoltHT == HoleTypes.ShortSlot);
                case 43: return BeamPlateBoltsBolted == ConnectionTypes.Welded;
                case 44: return BeamPlateBoltsBolted == ConnectionTypes.Welded;
                case 46: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 47: return false;
                case 48: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 49: return SupportPlateBoltsBolted == ConnectionTypes.Bolted && SupportPlateBoltsNcol > 1;
                case 50: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 51: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 52: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
                case 54: return SupportPlateBoltsBolted == ConnectionTypes.Bolted && (SupportPlateBoltsBoltHT == HoleTypes.Oversize || SupportPlateBoltsBoltHT == HoleTypes.ShortSlot);
                case 56: return SupportPlateBoltsBolted == ConnectionTypes.Bolted && (SupSidePlateBoltHT == HoleTypes.Oversize || SupSidePlateBoltHT == HoleTypes.ShortSlot);
                case 57: return SupportPlateBoltsBolted == ConnectionTypes.Welded;
                case 58: return SupportPlateBoltsBolted == ConnectionTypes.Welded;

                default:
                    // Every other ID, including 2, 3, 5, 7, 8, 9 and the connection-type and
                    // hole-type IDs, gets the base class answer.
                    return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Returns false for an object of another type. Otherwise it compares the two connections
        /// field by field, but only for fields that are active on this instance; activity is judged
        /// on this object, not on Other.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is AngleCleatBG))
                return false;
            var t = Other as AngleCleatBG;
            // As a result, two connections that differ only in an inactive field, such as
            // DistTopGirder under Top alignment, compare as equal.
            if (IsActive(2) && t.OppositeConnection != OppositeConnection) return false;
            if (IsActive(3) && t.ShearedEdges != ShearedEdges) return false;
            if (IsActive(4) && t.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane) return false;
            if (IsActive(5) && t.ConsiderSlipResistanceAtBeam != ConsiderSlipResistanceAtBeam) return false;
            if (IsActive(6) && t.ContactSurfaceClass != ContactSurfaceClass) return false;
            // Section, material, bolt and weld names are compared without regard to case, so "ABC"
            // and "abc" count as the same.
            if (IsActive(7) && !t.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(8) && !t.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(9) && t.centered != centered) return false;
            if (IsActive(10) && t.DistTopGirder != DistTopGirder) return false;
            // Angles are equal when they differ by no more than MathEx.ZERO, not by exact double
            // equality.
            if (IsActive(11) && Math.Abs(t.SkewAngle - SkewAngle) > MathEx.ZERO) return false;
            if (IsActive(12) && Math.Abs(t.SlopeAngle - SlopeAngle) > MathEx.ZERO) return false;
            if (IsActive(13) && t.ConnEccHrz != ConnEccHrz) return false;
            if (IsActive(14) && t.Setback != Setback) return false;
            if (IsActive(15) && t.BeamFlangePosition != BeamFlangePosition) return false;
            if (IsActive(16) && t.Rotation != Rotation) return false;
            if (IsActive(17) && t.Dc1 != Dc1) return false;
            if (IsActive(18) && t.Ct != Ct) return false;
            if (IsActive(19) && t.Dc2 != Dc2) return false;
            if (IsActive(20) && t.Cb != Cb) return false;
            if (IsActive(21) && !t.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(22) && !t.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(23) && t.SupportFlangePosition != SupportFlangePosition) return false;
            if (IsActive(24) && !t.Angle.Equals(Angle, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(25) && !t.CangleMaterial.Equals(CangleMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(26) && t.ShortSideOnBeam != ShortSideOnBeam) return false;
            if (IsActive(27) && t.Double != Double) return false;
            if (IsActive(28) && t.Length != Length) return false;
            if (IsActive(29) && t.PosC != PosC) return false;
            if (IsActive(30) && t.DistTopEdge != DistTopEdge) return false;
            if (IsActive(31) && t.BeamPlateBoltsBolted != BeamPlateBoltsBolted) return false;
            if (IsActive(32) && !t.BeamPlateBoltsBolt.Equals(BeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(33) && t.BeamPlateBoltsNcol != BeamPlateBoltsNcol) return false;
            if (IsActive(34) && t.BeamPlateBoltsNrow != BeamPlateBoltsNrow) return false;
            if (IsActive(35) && t.BeamPlateBoltsSpaH != BeamPlateBoltsSpaH) return false;
            if (IsActive(36) && t.BeamPlateBoltsSpaV != BeamPlateBoltsSpaV) return false;
            if (IsActive(37) && t.BeamSidePlateLev != BeamSidePlateLev) return false;
            if (IsActive(38) && t.BeamSidePlateLeh != BeamSidePlateLeh) return false;
            if (IsActive(39) && t.BeamPlateBoltsBoltHT != BeamPlateBoltsBoltHT) return false;
            if (IsActive(40) && t.BeamPlateBoltsBoltVertSlot != BeamPlateBoltsBoltVertSlot) return false;
            if (IsActive(41) && t.BeamSidePlateBoltHT != BeamSidePlateBoltHT) return false;
            if (IsActive(42) && t.BeamSidePlateBoltVertSlot != BeamSidePlateBoltVertSlot) return false;
            if (IsActive(43) && !t.BeamPlateWeldsWeld.Equals(BeamPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(44) && t.BeamPlateWeldsWeldSize != BeamPlateWeldsWeldSize) return false;
            if (IsActive(45) && t.SupportPlateBoltsBolted != SupportPlateBoltsBolted) return false;
            if (IsActive(46) && !t.SupportPlateBoltsBolt.Equals(SupportPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(47) && t.SupportPlateBoltsNcol != SupportPlateBoltsNcol) return false;
            if (IsActive(48) && t.SupportPlateBoltsNrow != SupportPlateBoltsNrow) return false;
            if (IsActive(49) && t.SupportPlateBoltsSpaH != SupportPlateBoltsSpaH) return false;
            if (IsActive(50) && t.SupportPlateBoltsSpaV != SupportPlateBoltsSpaV) return false;
            if (IsActive(51) && t.SupSidePlateLev != SupSidePlateLev) return false;
            if (IsActive(52) && t.SupSidePlateLeh != SupSidePlateLeh) return false;
            if (IsActive(53) && t.SupportPlateBoltsBoltHT != SupportPlateBoltsBoltHT) return false;
            if (IsActive(54) && t.SupportPlateBoltsBoltVertSlot != SupportPlateBoltsBoltVertSlot) return false;
            if (IsActive(55) && t.SupSidePlateBoltHT != SupSidePlateBoltHT) return false;
            if (IsActive(56) && t.SupSidePlateBoltVertSlot != SupSidePlateBoltVertSlot) return false;
            if (IsActive(57) && !t.SupportPlateWeldsWeld.Equals(SupportPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(58) && t.SupportPlateWeldsWeldSize != SupportPlateWeldsWeldSize) return false;
            return true;
        }

        public override void AssingData(Joint Joint, object DesignParameters)
        {
            ClipAngleJoint joint = Joint as ClipAngleJoint;
            DesignParametersCSA DP = DesignParameters as DesignParametersCSA;

            // Names are resolved through the database indexer. HasError treats a null result there
            // as an unknown name, so a name that was not validated can leave a null object on the
            // joint.
            joint.SupportSection= mDatabase.Sections[SupportSection];
            joint.BeamConnectionType = BeamPlateBoltsBolted;
            joint.SupportConnectionType = SupportPlateBoltsBolted;
            joint.ShortSideOnBeam = ShortSideOnBeam;
            // The joint is always set up as beam to girder, regardless of any input.
            joint.SupportPositionType = JointType.BeamToGirder;
            joint.BeamSection = mDatabase.Sections[BeamSection];
            joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            joint.CenteredMembers = centered;
            joint.DistTopGirder = DistTopGirder.ToDouble(); 
            joint.TopCopeDepth = Dc1.ToDouble();
            joint.TopCopeLength = Ct.ToDouble();
            joint.BottomCopeDepth = Dc2.ToDouble();
            joint.BottomCopeLength = Cb.ToDouble();
            joint.SkewAngle = SkewAngle;
            joint.SlopeAngle = SlopeAngle;
            // Design parameters may be missing, so each write to DP is guarded, while joint is
            // used without a check.
            if (DP != null) DP.HasOppositeConnectionOnWeb = OppositeConnection;
            // OppositeConnection goes both to the design parameters as HasOppositeConnectionOnWeb
            // and to the joint as HasOppositeBeam.
            joint.HasOppositeBeam = OppositeConnection;
            joint.HorizontalEccentricity = ConnEccHrz.ToDouble(); 
            joint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            joint.Setback = Setback.ToDouble();
            joint.Section = mDatabase.Sections[Angle];
            joint.DoubleAngle = Double;
            joint.Material = mDatabase.Materials[CangleMaterial];
            joint.PosOfConnection = PosC;
            joint.DistTopEdge = DistTopEdge.ToDouble();
            joint.AngleBeamNcol = BeamPlateBoltsNcol;
            joint.AngleBeamNrow = BeamPlateBoltsNrow;
            joint.AngleBeamSpaH = BeamPlateBoltsSpaH.ToDouble();
            joint.AngleBeamSpaV = BeamPlateBoltsSpaV.ToDouble();
            joint.AngleBeamLeV = BeamSidePlateLev.ToDouble();
            joint.AngleBeamLeH = BeamSidePlateLeh.ToDouble();
            joint.BoltsBeam = mDatabase.Bolts[BeamPlateBoltsBolt];
            joint.BeamHoleType = BeamPlateBoltsBoltHT;
            joint.BeamVertSlot = BeamPlateBoltsBoltVertSlot;
            joint.AngleBeamHoleType = BeamSidePlateBoltHT;
            joint.AngleBeamVertSlot = BeamSidePlateBoltVertSlot;
            joint.WeldBeam = mDatabase.Welds[BeamPlateWeldsWeld];
            joint.BeamWeldSize = BeamPlateWeldsWeldSize.ToDouble();
            joint.AngleSupportNcol = SupportPlateBoltsNcol;
            joint.AngleSupportNrow = SupportPlateBoltsNrow;
            joint.AngleSupportSpaH = SupportPlateBoltsSpaH.ToDouble();
            joint.AngleSupportSpaV = SupportPlateBoltsSpaV.ToDouble();
            joint.AngleSupportLeV = SupSidePlateLev.ToDouble();
            joint.AngleSupportLeH = SupSidePlateLeh.ToDouble();
            joint.BoltsSupport = mDatabase.Bolts[SupportPlateBoltsBolt];
            joint.SupportHoleType = SupportPlateBoltsBoltHT;
            joint.SupportVertSlot = SupportPlateBoltsBoltVertSlot;
            joint.AngleSupportHoleType = SupSidePlateBoltHT;
            joint.AngleSupportVertSlot = SupSidePlateBoltVertSlot;
            joint.WeldSupport = mDatabase.Welds[SupportPlateWeldsWeld];
            joint.SupportWeldSize = SupportPlateWeldsWeldSize.ToDouble();
            joint.AngleLength = Length.ToDouble();
            // These four design-parameter flags are written only when DP is present. Without it
            // the joint still gets all its geometry.
            if (DP != null) DP.ShearedEdges = ShearedEdges;
            if (DP != null) DP.ThreadsIncludedInShearPlane= ThreadsIncludedInShearPlane;
            if (DP != null) DP.ConsiderSlipResistance= ConsiderSlipResistanceAtBeam;
            if (DP != null) DP.ContactSurfaceClass= ContactSurfaceClass;;
            joint.BeamFlangePosition = BeamFlangePosition;
            joint.Rotation = Rotation;
            joint.SupportFlangePosition = SupportFlangePosition;
            // Always set to true for this connection, so the angle position is derived from bolt
            // distances.
            joint.UseBoltDistanceToLocateAngle = true;


            // Called after every field is assigned, so the joint recalculates from a complete set
            // of inputs.
            joint.UpdateData();
        }

        /// <summary>
        /// Pulls values back from the joint after design, but only for active descriptors. Inactive
        /// inputs keep their current values.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            ClipAngleJoint joint = Joint as ClipAngleJoint;

            // Object-valued fields are copied by name, and only when the joint holds an object, so
            // a null on the joint leaves the stored name as it is.
            if (IsActive(7) && joint.BeamSection != null) BeamSection = joint.BeamSection.Name;
            if (IsActive(8) && joint.BeamMaterial != null) BeamPlateMaterial = joint.BeamMaterial.Name;
            if (IsActive(9)) centered = joint.CenteredMembers;
            // Quantity.FromSample turns the joint's double back into a Quantity, using the current
            // property as its sample.
            if (IsActive(10)) DistTopGirder = Quantity.FromSample(joint.DistTopGirder, DistTopGirder);
            if (IsActive(11)) SkewAngle = joint.SkewAngle;
            if (IsActive(12)) SlopeAngle = joint.SlopeAngle;
            if (IsActive(13)) ConnEccHrz = Quantity.FromSample(joint.HorizontalEccentricity, ConnEccHrz);
            if (IsActive(14)) Setback = Quantity.FromSample(joint.Setback, Setback);
            if (IsActive(15)) BeamFlangePosition = joint.BeamFlangePosition;
            if (IsActive(16)) Rotation = joint.Rotation;
            if (IsActive(17)) Dc1 = Quantity.FromSample(joint.TopCopeDepth, Dc1);
            if (IsActive(18)) Ct = Quantity.FromSample(joint.TopCopeLength, Ct);
            if (IsActive(19)) Dc2 = Quantity.FromSample(joint.BottomCopeDepth, Dc2);
            if (IsActive(20)) Cb = Quantity.FromSample(joint.BottomCopeLength, Cb);
            if (IsActive(21) && joint.SupportSection != null) SupportSection = joint.SupportSection.Name;
            if (IsActive(22) && joint.SupportMaterial != null) SupportPlateMaterial = joint.SupportMaterial.Name;
            if (IsActive(23)) SupportFlangePosition = joint.SupportFlangePosition;
            if (IsActive(24) && joint.Section != null) Angle = joint.Section.Name;
            if (IsActive(25) && joint.Material != null) CangleMaterial = joint.Material.Name;
            if (IsActive(26)) ShortSideOnBeam = joint.ShortSideOnBeam;
            if (IsActive(27)) Double = joint.DoubleAngle;
            if (IsActive(28)) Length = Quantity.FromSample(joint.AngleLength, Length);
            if (IsActive(29)) PosC = joint.PosOfConnection;
            if (IsActive(30)) DistTopEdge = Quantity.FromSample(joint.DistTopEdge, DistTopEdge);
            // The connection-type IDs (31, 45) are read back only if the base class reports them
            // active.
            if (IsActive(31)) BeamPlateBoltsBolted = joint.BeamConnectionType;
            if (IsActive(32) && joint.BoltsBeam != null) BeamPlateBoltsBolt = joint.BoltsBeam.Name;
            if (IsActive(33)) BeamPlateBoltsNcol = joint.AngleBeamNcol;
            if (IsActive(34)) BeamPlateBoltsNrow = joint.AngleBeamNrow;
            if (IsActive(35)) BeamPlateBoltsSpaH = Quantity.FromSample(joint.AngleBeamSpaH, BeamPlateBoltsSpaH);
            if (IsActive(36)) BeamPlateBoltsSpaV = Quantity.FromSample(joint.AngleBeamSpaV, BeamPlateBoltsSpaV);
            if (IsActive(37)) BeamSidePlateLev = Quantity.FromSample(joint.AngleBeamLeV, BeamSidePlateLev);
            if (IsActive(38)) BeamSidePlateLeh = Quantity.FromSample(joint.AngleBeamLeH, BeamSidePlateLeh);
            if (IsActive(39)) BeamPlateBoltsBoltHT = joint.BeamHoleType;
            if (IsActive(40)) BeamPlateBoltsBoltVertSlot = joint.BeamVertSlot;
            if (IsActive(41)) BeamSidePlateBoltHT = joint.AngleBeamHoleType;
            if (IsActive(42)) BeamSidePlateBoltVertSlot = joint.AngleBeamVertSlot;
            if (IsActive(43) && joint.WeldBeam != null) BeamPlateWeldsWeld = joint.WeldBeam.Name;
            if (IsActive(44)) BeamPlateWeldsWeldSize = Quantity.FromSample(joint.BeamWeldSize, BeamPlateWeldsWeldSize);
            if (IsActive(45)) SupportPlateBoltsBolted = joint.SupportConnectionType;
            if (IsActive(46) && joint.BoltsSupport != null) SupportPlateBoltsBolt = joint.BoltsSupport.Name;
            if (IsActive(47)) SupportPlateBoltsNcol = joint.AngleSupportNcol;
            if (IsActive(48)) SupportPlateBoltsNrow = joint.AngleSupportNrow;
            if (IsActive(49)) SupportPlateBoltsSpaH = Quantity.FromSample(joint.AngleSupportSpaH, SupportPlateBoltsSpaH);
            if (IsActive(50)) SupportPlateBoltsSpaV = Quantity.FromSample(joint.AngleSupportSpaV, SupportPlateBoltsSpaV);
            if (IsActive(51)) SupSidePlateLev = Quantity.FromSample(joint.AngleSupportLeV, SupSidePlateLev);
            if (IsActive(52)) SupSidePlateLeh = Quantity.FromSample(joint.AngleSupportLeH, SupSidePlateLeh);
            if (IsActive(53)) SupportPlateBoltsBoltHT = joint.SupportHoleType;
            if (IsActive(54)) SupportPlateBoltsBoltVertSlot = joint.SupportVertSlot;
            if (IsActive(55)) SupSidePlateBoltHT = joint.AngleSupportHoleType;
            if (IsActive(56)) SupSidePlateBoltVertSlot = joint.AngleSupportVertSlot;
            if (IsActive(57) && joint.WeldSupport != null) SupportPlateWeldsWeld = joint.WeldSupport.Name;
            if (IsActive(58)) SupportPlateWeldsWeldSize = Quantity.FromSample(joint.SupportWeldSize, SupportPlateWeldsWeldSize);

        }

        /// <summary>
        /// Delegates to AssignDefaultVariablesValue, which also resets the base class. The load
        /// table keeps its data.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes base data, then the load table, then each property under a key equal to its name.
        /// Load reads with the same keys, so a renamed key no longer matches saved data.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("OppositeConnection", OppositeConnection);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            Data.Write("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            // Enumerations are stored as their integer value. Changing the numeric values of these
            // enums would change what Load restores.
            Data.Write("ContactSurfaceClass", (int)ContactSurfaceClass);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("centered", (int)centered);
            Data.Write("DistTopGirder", DistTopGirder);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            Data.Write("ConnEccHrz", ConnEccHrz);
            Data.Write("Setback", Setback);
            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
            Data.Write("Rotation", (int)Rotation);
            Data.Write("Dc1", Dc1);
            Data.Write("Ct", Ct);
            Data.Write("Dc2", Dc2);
            Data.Write("Cb", Cb);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
            Data.Write("Angle", Angle);
            Data.Write("CangleMaterial", CangleMaterial);
            Data.Write("ShortSideOnBeam", ShortSideOnBeam);
            Data.Write("Double", Double);
            Data.Write("Length", Length);
            Data.Write("PosC", (int)PosC);
            Data.Write("DistTopEdge", DistTopEdge);
            Data.Write("BeamPlateBoltsBolted", (int)BeamPlateBoltsBolted);
            Data.Write("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
            Data.Write("BeamPlateBoltsNcol", BeamPlateBoltsNcol);
            Data.Write("BeamPlateBoltsNrow", BeamPlateBoltsNrow);
            Data.Write("BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
            Data.Write("BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
            Data.Write("BeamSidePlateLev", BeamSidePlateLev);
            Data.Write("BeamSidePlateLeh", BeamSidePlateLeh);
            Data.Write("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
            Data.Write("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
            Data.Write("BeamSidePlateBoltHT", (int)BeamSidePlateBoltHT);
            Data.Write("BeamSidePlateBoltVertSlot", (int)BeamSidePlateBoltVertSlot);
            Data.Write("BeamPlateWeldsWeld", BeamPlateWeldsWeld);
            Data.Write("BeamPlateWeldsWeldSize", BeamPlateWeldsWeldSize);
            Data.Write("SupportPlateBoltsBolted", (int)SupportPlateBoltsBolted);
            Data.Write("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
            Data.Write("SupportPlateBoltsNcol", SupportPlateBoltsNcol);
            Data.Write("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
            Data.Write("SupportPlateBoltsSpaH", SupportPlateBoltsSpaH);
            Data.Write("SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
            Data.Write("SupSidePlateLev", SupSidePlateLev);
            Data.Write("SupSidePlateLeh", SupSidePlateLeh);
            Data.Write("SupportPlateBoltsBoltHT", (int)SupportPlateBoltsBoltHT);
            Data.Write("SupportPlateBoltsBoltVertSlot", (int)SupportPlateBoltsBoltVertSlot);
            Data.Write("SupSidePlateBoltHT", (int)SupSidePlateBoltHT);
            Data.Write("SupSidePlateBoltVertSlot", (int)SupSidePlateBoltVertSlot);
            Data.Write("SupportPlateWeldsWeld", SupportPlateWeldsWeld);
            Data.Write("SupportPlateWeldsWeldSize", SupportPlateWeldsWeldSize);
        }

        /// <summary>
        /// Mirrors Save key for key. Each Data.Read gets the property's current value together with
        /// the key, and enums are read as int and cast back.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            ConsiderSlipResistanceAtBeam = Data.Read("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            // The cast is not range-checked here, so the stored integer is taken as the enum value
            // directly.
            ContactSurfaceClass = (SurfaceClass)Data.Read("ContactSurfaceClass", (int)ContactSurfaceClass);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            centered = (GirderBeamAlignment)Data.Read("centered", (int)centered);
            DistTopGirder = Data.Read("DistTopGirder", DistTopGirder);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            ConnEccHrz = Data.Read("ConnEccHrz", ConnEccHrz);
            Setback = Data.Read("Setback", Setback);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
            Dc1 = Data.Read("Dc1", Dc1);
            Ct = Data.Read("Ct", Ct);
            Dc2 = Data.Read("Dc2", Dc2);
            Cb = Data.Read("Cb", Cb);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
            Angle = Data.Read("Angle", Angle);
            CangleMaterial = Data.Read("CangleMaterial", CangleMaterial);
            ShortSideOnBeam = Data.Read("ShortSideOnBeam", ShortSideOnBeam);
            Double = Data.Read("Double", Double);
            Length = Data.Read("Length", Length);
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            DistTopEdge = Data.Read("DistTopEdge", DistTopEdge);
            BeamPlateBoltsBolted = (ConnectionTypes)Data.Read("BeamPlateBoltsBolted", (int)BeamPlateBoltsBolted);
            BeamPlateBoltsBolt = Data.Read("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
            BeamPlateBoltsNcol = Data.Read("BeamPlateBoltsNcol", BeamPlateBoltsNcol);
            BeamPlateBoltsNrow = Data.Read("BeamPlateBoltsNrow", BeamPlateBoltsNrow);
            BeamPlateBoltsSpaH = Data.Read("BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
            BeamPlateBoltsSpaV = Data.Read("BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
            BeamSidePlateLev = Data.Read("BeamSidePlateLev", BeamSidePlateLev);
            BeamSidePlateLeh = Data.Read("BeamSidePlateLeh", BeamSidePlateLeh);
            BeamPlateBoltsBoltHT = (HoleTypes)Data.Read("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
            BeamPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
            BeamSidePlateBoltHT = (HoleTypes)Data.Read("BeamSidePlateBoltHT", (int)BeamSidePlateBoltHT);
            BeamSidePlateBoltVertSlot = (SlotDirection)Data.Read("BeamSidePlateBoltVertSlot", (int)BeamSidePlateBoltVertSlot);
            BeamPlateWeldsWeld = Data.Read("BeamPlateWeldsWeld", BeamPlateWeldsWeld);
            BeamPlateWeldsWeldSize = Data.Read("BeamPlateWeldsWeldSize", BeamPlateWeldsWeldSize);
            SupportPlateBoltsBolted = (ConnectionTypes)Data.Read("SupportPlateBoltsBolted", (int)SupportPlateBoltsBolted);
            SupportPlateBoltsBolt = Data.Read("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
            SupportPlateBoltsNcol = Data.Read("SupportPlateBoltsNcol", SupportPlateBoltsNcol);
            SupportPlateBoltsNrow = Data.Read("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
            SupportPlateBoltsSpaH = Data.Read("SupportPlateBoltsSpaH", SupportPlateBoltsSpaH);
            SupportPlateBoltsSpaV = Data.Read("SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
            SupSidePlateLev = Data.Read("SupSidePlateLev", SupSidePlateLev);
            SupSidePlateLeh = Data.Read("SupSidePlateLeh", SupSidePlateLeh);
            SupportPlateBoltsBoltHT = (HoleTypes)Data.Read("SupportPlateBoltsBoltHT", (int)SupportPlateBoltsBoltHT);
            SupportPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("SupportPlateBoltsBoltVertSlot", (int)SupportPlateBoltsBoltVertSlot);
            SupSidePlateBoltHT = (HoleTypes)Data.Read("SupSidePlateBoltHT", (int)SupSidePlateBoltHT);
            SupSidePlateBoltVertSlot = (SlotDirection)Data.Read("SupSidePlateBoltVertSlot", (int)SupSidePlateBoltVertSlot);
            SupportPlateWeldsWeld = Data.Read("SupportPlateWeldsWeld", SupportPlateWeldsWeld);
            SupportPlateWeldsWeldSize = Data.Read("SupportPlateWeldsWeldSize", SupportPlateWeldsWeldSize);
        }

        /// <summary>
        /// Maps an editor variable number to a descriptor ID and its current value as text. Only
        /// Location 0 is handled. An inactive descriptor gives an invalid result, and an unknown
        /// variable number throws.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    #region Case
                    // Editor numbers and descriptor IDs differ. For example, editor variable 15 is
                    // descriptor 7 (BeamSection), and editor variable 6 is descriptor 32 (the beam
                    // bolt name).
                    case 15: if (IsActive(7))
                            return new EditionVariableData(7, BeamSection);
                        break;

                    case 16: if (IsActive(8))
                            return new EditionVariableData(8, BeamPlateMaterial);
                        break;

                    // Angles have no unit, so they are formatted directly. Lengths below are first
                    // converted with ToUnitSystem.
                    case 12: if (IsActive(11))
                            return new EditionVariableData(11, SkewAngle.ToSmartString());
                        break;

                    case 13: if (IsActive(12))
                            return new EditionVariableData(12, SlopeAngle.ToSmartString());
                        break;

                    // Editor variable 86 maps to descriptor 13, the horizontal eccentricity.
                    case 86: if (IsActive(13))
                            return new EditionVariableData(13, ConnEccHrz.ToUnitSystem().ToSmartString());
                        break;

                    case 14: if (IsActive(14))
                            return new EditionVariableData(14, Setback.ToUnitSystem().ToSmartString());
                        break;

                    case 18: if (IsActive(17))
                            return new EditionVariableData(17, Dc1.ToUnitSystem().ToSmartString());
                        break;

                    case 17: if (IsActive(18))
                            return new EditionVariableData(18, Ct.ToUnitSystem().ToSmartString());
                        break;

                    case 20: if (IsActive(19))
                            return new EditionVariableData(19, Dc2.ToUnitSystem().ToSmartString());
                        break;

                    case 19: if (IsActive(20))
                            return new EditionVariableData(20, Cb.ToUnitSystem().ToSmartString());
                        break;

                    case 35: if (IsActive(21))
                            return new EditionVariableData(21, SupportSection);
                        break;

                    case 36: if (IsActive(22))
                            return new EditionVariableData(22, SupportPlateMaterial);
                        break;

                    case 53: if (IsActive(24))
                            return new EditionVariableData(24, Angle);
                        break;

                    case 54: if (IsActive(25))
                            return new EditionVariableData(25, CangleMaterial);
                        break;

                    case 51: if (IsActive(28))
                            return new EditionVariableData(28, Length.ToUnitSystem().ToSmartString());
                        break;

                    case 6: if (IsActive(32))
                            return new EditionVariableData(32, BeamPlateBoltsBolt);
                        break;

                    case 2: if (IsActive(35))
                            return new EditionVariableData(35, BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                        break;

                    case 1: if (IsActive(36))
                            return new EditionVariableData(36, BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                        break;

                    case 4: if (IsActive(37))
                            return new EditionVariableData(37, BeamSidePlateLev.ToUnitSystem().ToSmartString());
                        break;

                    case 5: if (IsActive(38))
                            return new EditionVariableData(38, BeamSidePlateLeh.ToUnitSystem().ToSmartString());
                        break;

                    // Enumerations are shown through their Description text rather than their
                    // names.
                    case 7: if (IsActive(39))
                            return new EditionVariableData(39, BeamPlateBoltsBoltHT.Description());
                        break;

                    case 8: if (IsActive(40))
                            return new EditionVariableData(40, BeamPlateBoltsBoltVertSlot.Description());
                        break;

                    case 9: if (IsActive(41))
                            return new EditionVariableData(41, BeamSidePlateBoltHT.Description());
                        break;

                    case 10: if (IsActive(42))
                            return new EditionVariableData(42, BeamSidePlateBoltVertSlot.Description());
                        break;

                    case 11: if (IsActive(44))
                            return new EditionVariableData(44, BeamPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
                        break;

                    case 30: if (IsActive(46))
                            return new EditionVariableData(46, SupportPlateBoltsBolt);
                        break;

                    case 26: if (IsActive(49))
                            return new EditionVariableData(49, SupportPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                        break;

                    case 25: if (IsActive(50))
                            return new EditionVariableData(50, SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                        break;

                    case 28: if (IsActive(51))
                            return new EditionVariableData(51, SupSidePlateLev.ToUnitSystem().ToSmartString());
                        break;

                    case 29: if (IsActive(52))
                            return new EditionVariableData(52, SupSidePlateLeh.ToUnitSystem().ToSmartString());
                        break;

                    case 31: if (IsActive(53))
                            return new EditionVariableData(53, SupportPlateBoltsBoltHT.Description());
                        break;

                    case 32: if (IsActive(54))
                            return new EditionVariableData(54, SupportPlateBoltsBoltVertSlot.Description());
                        break;

                    case 33: if (IsActive(55))
                            return new EditionVariableData(55, SupSidePlateBoltHT.Description());
                        break;

                    case 34: if (IsActive(56))
                            return new EditionVariableData(56, SupSidePlateBoltVertSlot.Description());
                        break;

                    case 37: if (IsActive(58))
                            return new EditionVariableData(58, SupportPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
                        break;

                        #endregion
                    // Any editor number without a case, such as one for a connection type or a
                    // weld name, throws ArgumentException.
                    default:
                        throw new ArgumentException();
                }
                // Reached when the case matched but its descriptor is inactive, after the break.
                return EditionVariableData.CreateAsInvalid();
            }
            // Thrown for any Location other than 0.
            throw new ArgumentException();
        }
        /// <summary>
        /// Copies geometry from the structural model's girder-beam joint into this connection's
        /// inputs. Beam data goes to the beam fields, girder data goes to the support fields, and
        /// bolts, welds and the angle are left untouched.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            var mp = ModelJoint as IModelJointGirderBeam;
            // Copied without a null check on mp, unlike the beam and girder values below.
            OppositeConnection = mp.HasOppositeConnection;
            // Each beam value is guarded separately, so a missing beam leaves all beam-side inputs
            // as they were.
            if (mp.Beam != null) BeamSection = mp.Beam.Section;
            if (mp.Beam != null) BeamPlateMaterial = mp.Beam.Material;
            if (mp.Beam != null) SkewAngle = mp.Beam.SkewAngle;
            if (mp.Beam != null) SlopeAngle = mp.Beam.SlopeAngle;
            // The model's setback becomes a Quantity with the current Setback as its sample.
            if (mp.Beam != null) Setback = Quantity.FromSample(mp.Beam.SetBack, Setback);
            if (mp.Beam != null) BeamFlangePosition = mp.Beam.FlangePosition;
            // The model's rotation angle goes through Func_SectionRotationAngle before it is
            // stored.
            if (mp.Beam != null) Rotation = Func_SectionRotationAngle(mp.Beam.RotationAngle);
            // The girder fills the support section, material and flange position.
            if (mp.Girder != null) SupportSection = mp.Girder.Section;
            if (mp.Girder != null) SupportPlateMaterial = mp.Girder.Material;
            if (mp.Girder != null) SupportFlangePosition = mp.Girder.FlangePosition;
        }

        public bool CSAAngleCleatBG_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I) && BeamPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// True for a top cope alone: Dc1 and Ct are both positive while the bottom cope is
        /// incomplete. For example, Dc1 = 30, Ct = 100, Dc2 = 0 gives true.
        /// </summary>
        public bool CnxCopedSup_Visible()
        {
            if (Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && (Dc2.ToDouble() <= 0 || Cb.ToDouble() <= 0))
            {
                return true;
            }
            else { return false; }
        }

        /// <summary>
        /// Mirror of the top-cope test: the bottom cope is complete and the top cope is not.
        /// </summary>
        public bool CnxCopedInf_Visible()
        {
            if (Dc2.ToDouble() > 0 && Cb.ToDouble() > 0 && (Dc1.ToDouble() <= 0 || Ct.ToDouble() <= 0))
            {
                return true;
            }
            else { return false; }
        }

        /// <summary>
        /// True only when all four cope dimensions are positive. Together with the two methods
        /// above, at most one of the three returns true, and all are false when neither cope is
        /// complete.
        /// </summary>
        public bool CnxCopedSupInf_Visible()
        {
            if (Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && Dc2.ToDouble() > 0 && Cb.ToDouble() > 0)
            {
                return true;
            }
            else { return false; }
        }

        /// <summary>
        /// True when either side is bolted, and false only when both sides are welded.
        /// </summary>
        public bool ConnectorAngleLength_Visible()
        {
            return BeamPlateBoltsBolted == ConnectionTypes.Bolted || SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// False for TopLocated, the case in which IsActive makes descriptor 30 active.
        /// </summary>
        public bool DistTopEdge_Visible()
        {
            return PosC != ConnectionPosition.TopLocated;
        }

        /// <summary>
        /// Checks whether a model joint can be taken over. It collects error codes and returns true
        /// when none were found.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out Int32[] Errors)
        {
            var j=ModelJoint as IModelJointGirderBeam;
            var t=ModelJoint.DesignParameters;
            var errors=new List<int>();
            // The only check here: non-prismatic members add error code 13.
            if (!j.AreMembersPrismatic) errors.Add(13);
            // Errors is always assigned, and it is empty when the joint is accepted.
            Errors=errors.ToArray();
            return errors.Count==0;
        }

    }
}
