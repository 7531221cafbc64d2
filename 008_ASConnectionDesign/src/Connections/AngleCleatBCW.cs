/*
 * Defines an angle cleat shear connection between a beam and the web of an I-section column, and
 * holds every input as a descriptor property with a numeric ID. The same IDs drive the labels,
 * validation, active state, equality, acquisition and edit display, so a field's ID must agree
 * across VariableName, HasError, IsActive, EqualData, AcquireData and ObtainEditionVariableData.
 * Values come from an analytic model through AssignModelData or from storage through Load.
 * AssingData pushes them into a ClipAngleJoint for design, and AcquireData reads the results back.
 * The constructor fills defaults from the connection database, and every later name-based lookup
 * relies on that database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using General.Core;
using General.DataRepository;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;
using Bentley.Structural.Units;
using MathExtensions;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// The attributes register the connection and pair it with its model and design types.
    /// IModelJointBeamColumnWeb is the type AssignModelData and CanAssignModelJoint cast the model
    /// joint to, and ClipAngleJoint with DesignParametersAS are the types AssingData and
    /// AcquireData cast to. If these attribute types change, those casts must change with them.
    /// Otherwise the casts yield null, and the unguarded joint and connection references fail at
    /// run time.
    /// </summary>
    [ASConnection("Shear", "BeamToColumnWeb", "Angle Cleat")]
    [
        Connection(
        "Bentley.AS.AngleCleatBCW",
        "AC",
        "ASAngleCleatBCW.html",
        "{534E0B0F-7CC6-41A9-AC3F-DD661A1A4F17}")]
    [
        Model(
        typeof(IModelJointBeamColumnWeb),
        typeof(IModelJointDesignSupportBeamAS))]
    [
        Design(
        typeof(ConnectionDesignFramework.Joint.ClipAngleJoint),
        typeof(DesignParametersAS))]
    public class AngleCleatBCW : SteelConnectionElements.SteelConnection, IAngleCleatBCW
    {

        #region Variables Declaration

        #region Descriptors

        /// <summary>
        /// The setter is private and Loads is built once in the constructor, so the same instance
        /// lives as long as the connection. It is copied, saved and loaded through its own methods
        /// rather than field by field, and EqualData does not compare it.
        /// </summary>
        [
        Descriptor()]
        public LoadsV2AxOpV2 Loads { get; private set; }

        /// <summary>
        /// In EqualData this is descriptor ID 2, and the IDs that follow run in declaration order
        /// up to SupportPlateWeldsWeldSize at 57. AssingData writes this flag to the joint as
        /// HasOppositeBeam and also to the design parameters, and AssignModelData fills it from the
        /// model's HasOppositeConnection.
        /// </summary>
        [Descriptor()]
        public bool OppositeConnection { get; set; }

        /// <summary>
        /// AssingData only hands this to DesignParametersAS, never to the joint. It is therefore
        /// dropped when the design parameters passed in are not of that type.
        /// </summary>
        [
        Descriptor()]
        public ElementEdgeType EdgeType { get; set; }

        /// <summary>
        /// This and ThreadsIncludedInShearPlane (IDs 4 and 5) are active only while at least one
        /// side of the cleat is bolted. EqualData ignores them when both sides are welded.
        /// </summary>
        [
        Descriptor()]
        public bool IsCorrosionExposed { get; set; }

        [
        Descriptor()]
        public bool ThreadsIncludedInShearPlane { get; set; }

        /// <summary>
        /// ID 6 is active only while at least one side is welded, which mirrors the bolt-only flags
        /// above. Like EdgeType, it reaches the design only through DesignParametersAS.
        /// </summary>
        [
        Descriptor()]
        public WeldingCategory WeldCategory { get; set; }

        /// <summary>
        /// This is a section name, not a section object. AssingData resolves it through
        /// mDatabase.Sections, and HasError reports code 0 for a blank name, 1 for a name the
        /// database lookup returns null for, and 41 for a non-I shape.
        /// </summary>
        [
        Descriptor()]
        public string BeamSection { get; set; }

        [
        Descriptor()]
        public string BeamPlateMaterial { get; set; }

        /// <summary>
        /// HasError rejects magnitudes of 15 or more, and SlopeAngle is capped at 45 the same way.
        /// Both IDs (9 and 10) are always inactive, so EqualData, AcquireData and the edit display
        /// skip them. AssignModelData and AssingData still carry them between model and joint.
        /// </summary>
        [
        Descriptor()]
        public double SkewAngle { get; set; }

        [
        Descriptor()]
        public double SlopeAngle { get; set; }

        [
        Descriptor()]
        public Bentley.Structural.Units.Quantity ConnEccHrz { get; set; }

        /// <summary>
        /// HasError requires the setback to be zero or more, so the 0 mm case passes while a
        /// negative value reports code 7.
        /// </summary>
        [
        Descriptor()]
        public Bentley.Structural.Units.Quantity Setback { get; set; }

        [
        Descriptor()]
        public SteelFrameConnectionElements.BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        [
        Descriptor()]
        public ConnectionDesignFramework.Database.SectionRotationAngle Rotation { get; set; }

        /// <summary>
        /// Dc1/Ct and Dc2/Cb are depth/length pairs, sent to the joint as TopCopeDepth,
        /// TopCopeLength, BottomCopeDepth and BottomCopeLength. A pair counts as a cope only when
        /// both values are above zero, which is how the three coped-diagram visibility methods
        /// choose between them.
        /// </summary>
        [
        Descriptor()]
        public Bentley.Structural.Units.Quantity Dc1 { get; set; }

        [
        Descriptor()]
        public Bentley.Structural.Units.Quantity Ct { get; set; }

        [
        Descriptor()]
        public Bentley.Structural.Units.Quantity Dc2 { get; set; }

        [
        Descriptor()]
        public Bentley.Structural.Units.Quantity Cb { get; set; }

        [
        Descriptor()]
        public string SupportSection { get; set; }

        [
        Descriptor()]
        public string SupportPlateMaterial { get; set; }

        /// <summary>
        /// AssignModelData sets this from the model column's IsTop. ID 21 is active only for an
        /// I-shaped support, but AcquireData has no case for it, so a design run never changes it.
        /// </summary>
        [
        Descriptor()]
        public bool ColumnEnd { get; set; }

        [
        Descriptor()]
        public SteelFrameConnectionElements.BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        /// <summary>
        /// This is the cleat's own section name. The default is the database's DefaultL, it is
        /// checked by ValidSection, and AssingData sends it to the joint as Section.
        /// </summary>
        [
        Descriptor()]
        public string Angle { get; set; }

        [
        Descriptor()]
        public string CangleMaterial { get; set; }

        /// <summary>
        /// In AssingData this is sent to the joint unchanged. It defaults to true, and AcquireData
        /// may overwrite it with the joint's value after design.
        /// </summary>
        [
        Descriptor()]
        public bool ShortSideOnBeam { get; set; }

        /// <summary>
        /// Sent to the joint as DoubleAngle. The default of true describes a pair of cleats rather
        /// than one.
        /// </summary>
        [
        Descriptor()]
        public bool Double { get; set; }

        /// <summary>
        /// Cleat length is an input (ID 27) only when both the beam side and the support side are
        /// welded, which is exactly the complement of ConnectorAngleLength_Visible. With any bolted
        /// side it stays out of EqualData and AcquireData, though AssingData still passes it as
        /// AngleLength.
        /// </summary>
        [
        Descriptor()]
        public Bentley.Structural.Units.Quantity Length { get; set; }

        /// <summary>
        /// When this is TopLocated, BoltDistanceToTopBeamFlange becomes an input and the top-edge
        /// distance is hidden. Any other position reverses that.
        /// </summary>
        [
        Descriptor()]
        public SteelFrameConnectionElements.ConnectionPosition PosC { get; set; }

        /// <summary>
        /// This is checked by HasError against the beam geometry together with Dc1 and
        /// BeamSidePlateLev. AssingData always passes it and also sets UseBoltDistanceToLocateAngle
        /// to true.
        /// </summary>
        [
        Descriptor()]
        public Bentley.Structural.Units.Quantity BoltDistanceToTopBeamFlange { get; set; }

        /// <summary>
        /// Bolted or welded on the beam side. IsActive uses it to switch the beam-side bolt group
        /// (IDs 31 to 41) and weld group (IDs 42 and 43) on and off against each other. Its own ID
        /// 30 is always inactive, so AcquireData never changes it.
        /// </summary>
        [
        Descriptor()]
        public SteelFrameConnectionElements.ConnectionTypes BeamPlateBoltsBolted { get; set; }

        [
        Descriptor()]
        public string BeamPlateBoltsBolt { get; set; }

        /// <summary>
        /// HasError requires at least one column (code 11). A value of 1 also deactivates the
        /// horizontal spacing BeamPlateBoltsSpaH, since a single column has no spacing between
        /// columns.
        /// </summary>
        [
        Descriptor()]
        public int BeamPlateBoltsNcol { get; set; }

        /// <summary>
        /// HasError requires at least two rows (code 18), and the default of 2 sits exactly on that
        /// minimum.
        /// </summary>
        [
        Descriptor()]
        public int BeamPlateBoltsNrow { get; set; }

        /// <summary>
        /// Spacing and edge distances must be strictly positive, and HasError reports code 5 for
        /// zero or less. This differs from the setback and cope values, which only need to be zero
        /// or more.
        /// </summary>
        [
        Descriptor()]
        public Bentley.Structural.Units.Quantity BeamPlateBoltsSpaH { get; set; }

        [
        Descriptor()]
        public Bentley.Structural.Units.Quantity BeamPlateBoltsSpaV { get; set; }

        /// <summary>
        /// Beam-side edge distances go to the joint as AngleBeamLeV and AngleBeamLeH. The vertical
        /// one also takes part in the top-row distance check in HasError.
        /// </summary>
        [
        Descriptor()]
        public Bentley.Structural.Units.Quantity BeamSidePlateLev { get; set; }

        [
        Descriptor()]
        public Bentley.Structural.Units.Quantity BeamSidePlateLeh { get; set; }

        /// <summary>
        /// The hole types (IDs 38 and 40) are always inactive, but they still decide whether the
        /// matching slot-direction IDs 39 and 41 are active. That happens only for slotted or
        /// oversize holes on a bolted beam side.
        /// </summary>
        [
        Descriptor()]
        public SteelFrameConnectionElements.HoleTypes BeamPlateBoltsBoltHT { get; set; }

        [
        Descriptor()]
        public SteelFrameConnectionElements.SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }

        [
        Descriptor()]
        public SteelFrameConnectionElements.HoleTypes BeamSidePlateBoltHT { get; set; }

        [
        Descriptor()]
        public SteelFrameConnectionElements.SlotDirection BeamSidePlateBoltVertSlot { get; set; }

        /// <summary>
        /// The weld name and size are active only when the beam side is welded. The name is
        /// resolved through mDatabase.Welds, and the size must be above zero.
        /// </summary>
        [
        Descriptor()]
        public string BeamPlateWeldsWeld { get; set; }

        [
        Descriptor()]
        public Bentley.Structural.Units.Quantity BeamPlateWeldsWeldSize { get; set; }

        /// <summary>
        /// The support side mirrors the beam side. IDs 44 to 57 repeat the pattern of IDs 30 to 43,
        /// with SupportPlateBoltsBolted switching the support bolt and weld groups, and its own ID
        /// 44 is always inactive.
        /// </summary>
        [
        Descriptor()]
        public SteelFrameConnectionElements.ConnectionTypes SupportPlateBoltsBolted { get; set; }

        [
        Descriptor()]
        public string SupportPlateBoltsBolt { get; set; }

        [
        Descriptor()]
        public int SupportPlateBoltsNcol { get; set; }

        [
        Descriptor()]
        public int SupportPlateBoltsNrow { get; set; }

        [
        Descriptor()]
        public Bentley.Structural.Units.Quantity SupportPlateBoltsSpaH { get; set; }

        [
        Descriptor()]
        public Bentley.Structural.Units.Quantity SupportPlateBoltsSpaV { get; set; }

        /// <summary>
        /// Support-side edge distances go to the joint as AngleSupportLeV and AngleSupportLeH. Like
        /// the beam-side ones, HasError needs them to be strictly positive.
        /// </summary>
        [
        Descriptor()]
        public Bentley.Structural.Units.Quantity SupSidePlateLev { get; set; }

        [
        Descriptor()]
        public Bentley.Structural.Units.Quantity SupSidePlateLeh { get; set; }

        [
        Descriptor()]
        public SteelFrameConnectionElements.HoleTypes SupportPlateBoltsBoltHT { get; set; }

        [
        Descriptor()]
        public SteelFrameConnectionElements.SlotDirection SupportPlateBoltsBoltVertSlot { get; set; }

        [
        Descriptor()]
        public SteelFrameConnectionElements.HoleTypes SupSidePlateBoltHT { get; set; }

        [
        Descriptor()]
        public SteelFrameConnectionElements.SlotDirection SupSidePlateBoltVertSlot { get; set; }

        [
        Descriptor()]
        public string SupportPlateWeldsWeld { get; set; }

        [
        Descriptor()]
        public Bentley.Structural.Units.Quantity SupportPlateWeldsWeldSize { get; set; }

        #endregion

        /// <summary>
        /// Assigned once in the constructor, before any defaults are read. Every name lookup for
        /// sections, materials, bolts and welds goes through it.
        /// </summary>
        private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase = null;

        #endregion

        #region Internal methods

        /// <summary>
        /// Loads is copied through its own CopyDataTo rather than by reference, so the target keeps
        /// its own Loads instance.
        /// </summary>
        private void CopySpreadsheetsTo(IAngleCleatBCW Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }
    
        /// <summary>
        /// Restores every descriptor except Loads to a known starting state. Names come from the
        /// database defaults and lengths are parsed from strings that carry their unit. Both the
        /// constructor and ResetToDefaults call it.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // This calls the base implementation explicitly, because calling the overridden
            // ResetToDefaults here would come straight back into this method.
            base.ResetToDefaults();
            OppositeConnection = false;

            EdgeType = ElementEdgeType.Sheared;
            IsCorrosionExposed = false;
            ThreadsIncludedInShearPlane = true;
            WeldCategory = WeldingCategory.SP;

            // These database defaults are read through mDatabase, which is why the constructor
            // must assign that field before calling this method.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SkewAngle = 0.0;
            SlopeAngle = 0.0;
            // Lengths are built from persistence strings that carry their unit, for example "10
            // mm" for the setback, rather than from bare doubles.
            ConnEccHrz = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
            Setback = Bentley.Structural.Units.Quantity.ParsePersistenceString("10 mm");
            BeamFlangePosition = SteelFrameConnectionElements.BuiltUpIFlangePosition.TopFlange;
            Rotation = SectionRotationAngle.Angle_0;
            // With all four cope values at 0 mm, none of the coped visibility methods returns
            // true, so the default beam is uncoped.
            Dc1 = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
            Ct = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
            Dc2 = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
            Cb = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnEnd = false;
            SupportFlangePosition = SteelFrameConnectionElements.BuiltUpIFlangePosition.TopFlange;
            Angle = mDatabase.Sections.DefaultL.Name;
            CangleMaterial = mDatabase.Materials.DefaultSteel.Name;
            ShortSideOnBeam = true;
            Double = true;
            // Length only becomes an input when both sides are welded. With the bolted defaults
            // this 140 mm value is still sent to the joint by AssingData.
            Length = Bentley.Structural.Units.Quantity.ParsePersistenceString("140 mm");
            // CenterLocated leaves BoltDistanceToTopBeamFlange inactive. Its 80 mm default is
            // still passed to the joint.
            PosC = SteelFrameConnectionElements.ConnectionPosition.CenterLocated;
            BoltDistanceToTopBeamFlange = Bentley.Structural.Units.Quantity.ParsePersistenceString("80 mm");
            BeamPlateBoltsBolted = SteelFrameConnectionElements.ConnectionTypes.Bolted;
            BeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            // The defaults of 1 column and 2 rows meet the HasError minimums of 1 and 2. Because
            // the column count is 1, the 50 mm horizontal spacing starts out inactive.
            BeamPlateBoltsNcol = 1;
            BeamPlateBoltsNrow = 2;
            BeamPlateBoltsSpaH = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
            BeamPlateBoltsSpaV = Bentley.Structural.Units.Quantity.ParsePersistenceString("70 mm");
            BeamSidePlateLev = Bentley.Structural.Units.Quantity.ParsePersistenceString("35 mm");
            BeamSidePlateLeh = Bentley.Structural.Units.Quantity.ParsePersistenceString("35 mm");
            BeamPlateBoltsBoltHT = SteelFrameConnectionElements.HoleTypes.Standard;
            BeamPlateBoltsBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Horizontal;
            BeamSidePlateBoltHT = SteelFrameConnectionElements.HoleTypes.Standard;
            BeamSidePlateBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Horizontal;
            BeamPlateWeldsWeld = mDatabase.Welds.Default.Name;
            BeamPlateWeldsWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("6 mm");
            SupportPlateBoltsBolted = SteelFrameConnectionElements.ConnectionTypes.Bolted;
            SupportPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            SupportPlateBoltsNcol = 1;
            SupportPlateBoltsNrow = 2;
            SupportPlateBoltsSpaH = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
            SupportPlateBoltsSpaV = Bentley.Structural.Units.Quantity.ParsePersistenceString("70 mm");
            SupSidePlateLev = Bentley.Structural.Units.Quantity.ParsePersistenceString("35 mm");
            SupSidePlateLeh = Bentley.Structural.Units.Quantity.ParsePersistenceString("35 mm");
            SupportPlateBoltsBoltHT = SteelFrameConnectionElements.HoleTypes.Standard;
            SupportPlateBoltsBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Horizontal;
            SupSidePlateBoltHT = SteelFrameConnectionElements.HoleTypes.Standard;
            SupSidePlateBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Horizontal;
            SupportPlateWeldsWeld = mDatabase.Welds.Default.Name;
            SupportPlateWeldsWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("6 mm");
        }
        #endregion

        #region Connection definitions
        /// <summary>
        /// Tells the base class how many data slots the connection has. The ID switches in this
        /// class use IDs up to 57, so adding a descriptor means raising this count and adding a
        /// case to each switch.
        /// </summary>
        protected override int GetDataCount()
        {
            return 58;
        }

        /// <summary>
        /// Maps each descriptor ID to its localized label from the resource strings. The mapping is
        /// by ID, not by property, so renumbering a property requires updating this switch as well.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000001E;
                case 2:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000005C;
                case 3:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000001F;
                case 4:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000020;
                case 5:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000021;
                case 6:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000022;
                case 7:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000023;
                case 8:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000024;
                case 9:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000025;
                case 10:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000026;
                case 11:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000027;
                case 12:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000028;
                case 13:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000029;
                case 14:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000218;
                case 15:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000002A;
                case 16:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000002B;
                case 17:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000002C;
                case 18:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000002D;
                case 19:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000002E;
                case 20:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000002F;
                case 21:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000030;
                case 22:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000029;
                case 23:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000032;
                case 24:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000033;
                case 25:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000034;
                case 26:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000035;
                case 27:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000036;
                case 28:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000037;
                case 29:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000209;
                case 30:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000039;
                case 31:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000003A;
                case 32:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000003B;
                case 33:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000003C;
                case 34:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000003D;
                case 35:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000003E;
                case 36:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000003F;
                case 37:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000040;
                case 38:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000041;
                case 39:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000042;
                case 40:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000043;
                case 41:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000044;
                case 42:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000045;
                case 43:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000046;
                case 44:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000039;
                case 45:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000003A;
                case 46:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000047;
                case 47:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000048;
                case 48:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000003D;
                case 49:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000003E;
                case 50:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000003F;
                case 51:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000040;
                case 52:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000049;
                case 53:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000004A;
                case 54:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000043;
                case 55:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_00000044;
                case 56:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000004B;
                case 57:
                    return global::ASConnectionDesign.LanguageStrings.ASStrings.LABEL_SER_0000004C;
                // Any ID without a case, including 0 and anything above 57, gets an empty label
                // instead of an exception.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns an error code for an invalid descriptor, or null when the value passes. IDs
        /// without a case are never reported. Checks are ordered so that cheaper or more basic
        /// faults win: a blank name returns before the database is queried, and a missing entry
        /// returns before its shape or type is tested.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 7:
                {
                    // Every name-based case follows the same three steps: 0 for a blank or
                    // whitespace name, 1 when the database lookup is null, then a type-specific
                    // code.
                    if (string.IsNullOrWhiteSpace(BeamSection))
                        return 0;
                    if (mDatabase.Sections[BeamSection]==null)
                        return 1;
                    if (!MatchesShape(BeamSection,
                                      ConnectionDesignFramework.Database.SectionShapes.I,
                                      ConnectionDesignFramework.Database.SectionShapes.I))
                        return 41;
                    break;
                }
                case 8:
                {
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
                        return 0;
                    if (mDatabase.Materials[BeamPlateMaterial]==null)
                        return 1;
                    if (!ValidMaterial(BeamPlateMaterial))
                        return 4;
                    break;
                }
                case 9:
                {
                    // Each comparison is negated rather than inverted, so a NaN value fails it and
                    // reports an error. The limit is raised by MathEx.ZERO, so with a positive
                    // MathEx.ZERO an angle of exactly 15 still passes.
                    if (!(Math.Abs(SkewAngle)<15+MathEx.ZERO))
                        return 32;
                    break;
                }
                case 10:
                {
                    if (!(Math.Abs(SlopeAngle)<45+MathEx.ZERO))
                        return 6;
                    break;
                }
                case 12:
                {
                    // Setback and the four cope values share code 7 and only need to be zero or
                    // more. For example, a 0 mm setback passes and -1 mm fails.
                    if (!(Setback.ToDouble()>=0))
                        return 7;
                    break;
                }
                case 13:
                {
                    // This reuses the shape test from ID 7 under ID 13, with code 2. IsActive(13)
                    // is always false.
                    if (!MatchesShape(BeamSection, ConnectionDesignFramework.Database.SectionShapes.I))
                        return 2;
                    break;
                }
                case 15:
                {
                    if (!(Dc1.ToDouble()>=0))
                        return 7;
                    break;
                }
                case 16:
                {
                    if (!(Ct.ToDouble()>=0))
                        return 7;
                    break;
                }
                case 17:
                {
                    if (!(Dc2.ToDouble()>=0))
                        return 7;
                    break;
                }
                case 18:
                {
                    if (!(Cb.ToDouble()>=0))
                        return 7;
                    break;
                }
                case 19:
                {
                    if (string.IsNullOrWhiteSpace(SupportSection))
                        return 0;
                    if (mDatabase.Sections[SupportSection]==null)
                        return 1;
                    if (!MatchesShape(SupportSection,
                                      ConnectionDesignFramework.Database.SectionShapes.I))
                        return 12;
                    break;
                }
                case 20:
                {
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial))
                        return 0;
                    if (mDatabase.Materials[SupportPlateMaterial]==null)
                        return 1;
                    if (!ValidMaterial(SupportPlateMaterial))
                        return 4;
                    break;
                }
                case 23:
                {
                    if (string.IsNullOrWhiteSpace(Angle))
                        return 0;
                    if (mDatabase.Sections[Angle]==null)
                        return 1;
                    // The cleat section is validated by ValidSection rather than by a shape test,
                    // and an unsuitable section reports code 3.
                    if (!ValidSection(Angle))
                        return 3;
                    break;
                }
                case 24:
                {
                    if (string.IsNullOrWhiteSpace(CangleMaterial))
                        return 0;
                    if (mDatabase.Materials[CangleMaterial]==null)
                        return 1;
                    if (!ValidMaterial(CangleMaterial))
                        return 4;
                    break;
                }
                case 29:
                {
                    // The bolt distance is checked against the beam geometry using the section
                    // name, the top cope depth Dc1 and the beam-side vertical edge distance.
                    // Changing any of these can turn ID 29 valid or invalid.
                    if (!TopRowDistanceValidForBeamGeometry(BeamSection, Dc1.ToDouble(), BeamSidePlateLev.ToDouble(),
                                                            BoltDistanceToTopBeamFlange.ToDouble()))
                        return 37;
                    break;
                }
                case 31:
                {
                    if (string.IsNullOrWhiteSpace(BeamPlateBoltsBolt))
                        return 0;
                    if (mDatabase.Bolts[BeamPlateBoltsBolt]==null)
                        return 1;
                    if (!ValidBolt(BeamPlateBoltsBolt))
                        return 10;
                    break;
                }
                case 32:
                {
                    // With Ncol at 0, this reports code 11. The same minimum applies on the
                    // support side at ID 46.
                    if (!(BeamPlateBoltsNcol>=1))
                        return 11;
                    break;
                }
                case 33:
                {
                    // A single row fails with code 18. Two rows, which is the default, is the
                    // lowest value that passes.
                    if (!(BeamPlateBoltsNrow>=2))
                        return 18;
                    break;
                }
                case 34:
                {
                    // Spacings must be strictly positive, so 0 mm fails here with code 5, unlike
                    // the zero-or-more rule used for the setback.
                    if (!(BeamPlateBoltsSpaH.ToDouble()>0))
                        return 5;
                    break;
                }
                case 35:
                {
                    if (!(BeamPlateBoltsSpaV.ToDouble()>0))
                        return 5;
                    break;
                }
                case 36:
                {
                    if (!(BeamSidePlateLev.ToDouble()>0))
                        return 5;
                    break;
                }
                case 37:
                {
                    if (!(BeamSidePlateLeh.ToDouble()>0))
                        return 5;
                    break;
                }
                case 42:
                {
                    if (string.IsNullOrWhiteSpace(BeamPlateWeldsWeld))
                        return 0;
                    if (mDatabase.Welds[BeamPlateWeldsWeld]==null)
                        return 1;
                    if (!ValidWelds(BeamPlateWeldsWeld))
                        return 9;
                    break;
                }
                case 43:
                {
                    if (!(BeamPlateWeldsWeldSize.ToDouble()>0))
                        return 5;
                    break;
                }
                case 45:
                {
                    if (string.IsNullOrWhiteSpace(SupportPlateBoltsBolt))
                        return 0;
                    if (mDatabase.Bolts[SupportPlateBoltsBolt]==null)
                        return 1;
                    if (!ValidBolt(SupportPlateBoltsBolt))
                        return 10;
                    break;
                }
                case 46:
                {
                    if (!(SupportPlateBoltsNcol>=1))
                        return 11;
                    break;
                }
                case 47:
                {
                    if (!(SupportPlateBoltsNrow>=2))
                        return 18;
                    break;
                }
                case 48:
                {
                    if (!(SupportPlateBoltsSpaH.ToDouble()>0))
                        return 5;
                    break;
                }
                case 49:
                {
                    if (!(SupportPlateBoltsSpaV.ToDouble()>0))
                        return 5;
                    break;
                }
                case 50:
                {
                    if (!(SupSidePlateLev.ToDouble()>0))
                        return 5;
                    break;
                }
                case 51:
                {
                    if (!(SupSidePlateLeh.ToDouble()>0))
                        return 5;
                    break;
                }
                case 56:
                {
                    if (string.IsNullOrWhiteSpace(SupportPlateWeldsWeld))
                        return 0;
                    if (mDatabase.Welds[SupportPlateWeldsWeld]==null)
                        return 1;
                    if (!ValidWelds(SupportPlateWeldsWeld))
                        return 9;
                    break;
                }
                case 57:
                {
                    if (!(SupportPlateWeldsWeldSize.ToDouble()>0))
                        return 5;
                    break;
                }
            }
            // Null means no error, both for a passing check and for an ID with no validation.
            return null;
        }
        /// <summary>
        /// Builds a connection with its defaults already in place. The database must be usable
        /// here, because the defaults are read from it immediately.
        /// </summary>
        public AngleCleatBCW(Guid ID,
                                             ConnectionDesignFramework.Database.IConnectionDatabase Database)
            : base(ID, Database)
        {
            // This must come before AssignDefaultVariablesValue, which dereferences mDatabase for
            // every default name.
            mDatabase = Database;

            AssignDefaultVariablesValue();
            // Loads is created after the defaults, and ResetToDefaults never replaces it, so this
            // is the only place the instance is made.
            Loads = new LoadsV2AxOpV2("Loads");
        }

        /// <summary>
        /// Copies every descriptor onto another connection, whether or not the descriptor is
        /// active, and then copies the loads. The base data is copied first.
        /// </summary>
        public override void CopyDataTo(ConnectionDesignFramework.Framework.IConnection Target)
        {
            base.CopyDataTo(Target);

            // The cast result is used without a check, so Target must implement IAngleCleatBCW.
            IAngleCleatBCW iAngleCleatBCW = Target as IAngleCleatBCW;

        iAngleCleatBCW.OppositeConnection = this.OppositeConnection;
        iAngleCleatBCW.EdgeType = this.EdgeType;
        iAngleCleatBCW.IsCorrosionExposed = this.IsCorrosionExposed;
        iAngleCleatBCW.ThreadsIncludedInShearPlane = this.ThreadsIncludedInShearPlane;
        iAngleCleatBCW.WeldCategory = this.WeldCategory;
        iAngleCleatBCW.BeamSection = this.BeamSection;
        iAngleCleatBCW.BeamPlateMaterial = this.BeamPlateMaterial;
        iAngleCleatBCW.SkewAngle = this.SkewAngle;
        iAngleCleatBCW.SlopeAngle = this.SlopeAngle;
        iAngleCleatBCW.ConnEccHrz = this.ConnEccHrz;
        iAngleCleatBCW.Setback = this.Setback;
        iAngleCleatBCW.BeamFlangePosition = this.BeamFlangePosition;
        iAngleCleatBCW.Rotation = this.Rotation;
        iAngleCleatBCW.Dc1 = this.Dc1;
        iAngleCleatBCW.Ct = this.Ct;
        iAngleCleatBCW.Dc2 = this.Dc2;
        iAngleCleatBCW.Cb = this.Cb;
        iAngleCleatBCW.SupportSection = this.SupportSection;
        iAngleCleatBCW.SupportPlateMaterial = this.SupportPlateMaterial;
        iAngleCleatBCW.ColumnEnd = this.ColumnEnd;
        iAngleCleatBCW.SupportFlangePosition = this.SupportFlangePosition;
        iAngleCleatBCW.Angle = this.Angle;
        iAngleCleatBCW.CangleMaterial = this.CangleMaterial;
        iAngleCleatBCW.ShortSideOnBeam = this.ShortSideOnBeam;
        iAngleCleatBCW.Double = this.Double;
        iAngleCleatBCW.Length = this.Length;
        iAngleCleatBCW.PosC = this.PosC;
        iAngleCleatBCW.BoltDistanceToTopBeamFlange = this.BoltDistanceToTopBeamFlange;
        iAngleCleatBCW.BeamPlateBoltsBolted = this.BeamPlateBoltsBolted;
        iAngleCleatBCW.BeamPlateBoltsBolt = this.BeamPlateBoltsBolt;
        iAngleCleatBCW.BeamPlateBoltsNcol = this.BeamPlateBoltsNcol;
        iAngleCleatBCW.BeamPlateBoltsNrow = this.BeamPlateBoltsNrow;
        iAngleCleatBCW.BeamPlateBoltsSpaH = this.BeamPlateBoltsSpaH;
        iAngleCleatBCW.BeamPlateBoltsSpaV = this.BeamPlateBoltsSpaV;
        iAngleCleatBCW.BeamSidePlateLev = this.BeamSidePlateLev;
        iAngleCleatBCW.BeamSidePlateLeh = this.BeamSidePlateLeh;
        iAngleCleatBCW.BeamPlateBoltsBoltHT = this.BeamPlateBoltsBoltHT;
        iAngleCleatBCW.BeamPlateBoltsBoltVertSlot = this.BeamPlateBoltsBoltVertSlot;
        iAngleCleatBCW.BeamSidePlateBoltHT = this.BeamSidePlateBoltHT;
        iAngleCleatBCW.BeamSidePlateBoltVertSlot = this.BeamSidePlateBoltVertSlot;
        iAngleCleatBCW.BeamPlateWeldsWeld = this.BeamPlateWeldsWeld;
        iAngleCleatBCW.BeamPlateWeldsWeldSize = this.BeamPlateWeldsWeldSize;
        iAngleCleatBCW.SupportPlateBoltsBolted = this.SupportPlateBoltsBolted;
        iAngleCleatBCW.SupportPlateBoltsBolt = this.SupportPlateBoltsBolt;
        iAngleCleatBCW.SupportPlateBoltsNcol = this.SupportPlateBoltsNcol;
        iAngleCleatBCW.SupportPlateBoltsNrow = this.SupportPlateBoltsNrow;
        iAngleCleatBCW.SupportPlateBoltsSpaH = this.SupportPlateBoltsSpaH;
        iAngleCleatBCW.SupportPlateBoltsSpaV = this.SupportPlateBoltsSpaV;
        iAngleCleatBCW.SupSidePlateLev = this.SupSidePlateLev;
        iAngleCleatBCW.SupSidePlateLeh = this.SupSidePlateLeh;
        iAngleCleatBCW.SupportPlateBoltsBoltHT = this.SupportPlateBoltsBoltHT;
        iAngleCleatBCW.SupportPlateBoltsBoltVertSlot = this.SupportPlateBoltsBoltVertSlot;
        iAngleCleatBCW.SupSidePlateBoltHT = this.SupSidePlateBoltHT;
        iAngleCleatBCW.SupSidePlateBoltVertSlot = this.SupSidePlateBoltVertSlot;
        iAngleCleatBCW.SupportPlateWeldsWeld = this.SupportPlateWeldsWeld;
        iAngleCleatBCW.SupportPlateWeldsWeldSize = this.SupportPlateWeldsWeldSize;
        // Loads goes last, through its own copy routine, so the target's Loads instance is filled
        // in place rather than replaced.
        CopySpreadsheetsTo(iAngleCleatBCW);
        }

        /// <summary>
        /// Decides whether a descriptor is currently an input. The result gates EqualData,
        /// AcquireData and ObtainEditionVariableData, so changing a case changes what is compared,
        /// read back from the joint and shown for editing. IDs without a case defer to the base
        /// class.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // The corrosion and thread flags matter only when at least one side is bolted.
                // With both sides welded both cases return false.
                case 4:
                {
                    return
                    (BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted ||
                     SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted);
                }
                case 5:
                {
                    return
                    (BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted ||
                     SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted);
                }
                // This is the counterpart of IDs 4 and 5: the weld category is active when at
                // least one side is welded.
                case 6:
                {
                    return
                    (BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded ||
                     SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded);
                }
                // These IDs are always off. Because of that, EqualData never compares them,
                // AcquireData never reads them back and ObtainEditionVariableData returns invalid
                // data for them.
                case 9:
                {
                    return false;
                }
                case 10:
                {
                    return false;
                }
                case 13:
                {
                    return false;
                }
                // Rotation is an input only for an I-shaped beam section. AcquireData reads
                // BeamSection at ID 7 before it reaches this check, so the check sees the freshly
                // read section.
                case 14:
                {
                    return MatchesShape(BeamSection, ConnectionDesignFramework.Database.SectionShapes.I);
                }
                // ColumnEnd follows the same rule for the support section, and is active only when
                // the support is I-shaped.
                case 21:
                {
                    return MatchesShape(SupportSection,
                                        ConnectionDesignFramework.Database.SectionShapes.I);
                }
                case 22:
                {
                    return false;
                }
                // Length is active only when both sides are welded. For example, a bolted beam
                // side with a welded support side leaves it inactive.
                case 27:
                {
                    return (BeamPlateBoltsBolted ==
                            SteelFrameConnectionElements.ConnectionTypes.Welded &&
                            SupportPlateBoltsBolted ==
                            SteelFrameConnectionElements.ConnectionTypes.Welded);
                }
                case 29:
                {
                    // The distance from the top flange to the bolts is an input only when the
                    // position is TopLocated.
                    return PosC == SteelFrameConnectionElements.ConnectionPosition.TopLocated;
                }
                case 30:
                {
                    return false;
                }
                // The beam-side bolt name, counts, spacings and edge distances are active only
                // while the beam side is bolted. When it is welded they are all ignored.
                case 31:
                {
                    return BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                }
                case 32:
                {
                    return BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                }
                case 33:
                {
                    return BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                }
                // Horizontal spacing also needs more than one column. With the default Ncol of 1
                // it is inactive even on a bolted beam.
                case 34:
                {
                    return (BeamPlateBoltsBolted ==
                            SteelFrameConnectionElements.ConnectionTypes.Bolted &&
                            BeamPlateBoltsNcol > 1);
                }
                case 35:
                {
                    return BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                }
                case 36:
                {
                    return BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                }
                case 37:
                {
                    return BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
                }
                case 38:
                {
                    return false;
                }
                // The slot direction is active only for a bolted beam side with slotted or
                // oversize holes. Standard holes, the default, leave it inactive.
                case 39:
                {
                    return (BeamPlateBoltsBolted ==
                            SteelFrameConnectionElements.ConnectionTypes.Bolted &&
                            (BeamPlateBoltsBoltHT ==
                             SteelFrameConnectionElements.HoleTypes.Slotted ||
                             BeamPlateBoltsBoltHT ==
                             SteelFrameConnectionElements.HoleTypes.Oversize));
                }
                case 40:
                {
                    return false;
                }
                case 41:
                {
                    return (BeamPlateBoltsBolted ==
                            SteelFrameConnectionElements.ConnectionTypes.Bolted &&
                            (BeamSidePlateBoltHT ==
                             SteelFrameConnectionElements.HoleTypes.Slotted ||
                             BeamSidePlateBoltHT ==
                             SteelFrameConnectionElements.HoleTypes.Oversize));
                }
                // The beam weld and its size are active only for a welded beam side, which is the
                // opposite of the bolt group above.
                case 42:
                {
                    return
                    (BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded);
                }
                case 43:
                {
                    return
                    (BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded);
                }
                case 44:
                {
                    return false;
                }
                case 45:
                {
                    return
                    (SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted);
                }
                case 46:
                {
                    return
                    (SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted);
                }
                case 47:
                {
                    return
                    (SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted);
                }
                // On the support side, horizontal spacing likewise needs a bolted support with
                // more than one column.
                case 48:
                {
                    return (SupportPlateBoltsBolted ==
                            SteelFrameConnectionElements.ConnectionTypes.Bolted &&
                            SupportPlateBoltsNcol > 1);
                }
                case 49:
                {
                    return
                    (SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted);
                }
                case 50:
                {
                    return
                    (SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted);
                }
                case 51:
                {
                    return
                    (SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted);
                }
                case 52:
                {
                    return false;
                }
                case 53:
                {
                    return (SupportPlateBoltsBolted ==
                            SteelFrameConnectionElements.ConnectionTypes.Bolted &&
                            (SupportPlateBoltsBoltHT ==
                             SteelFrameConnectionElements.HoleTypes.Slotted ||
                             SupportPlateBoltsBoltHT ==
                             SteelFrameConnectionElements.HoleTypes.Oversize));
                }
                case 54:
                {
                    return false;
                }
                case 55:
                {
                    return (SupportPlateBoltsBolted ==
                            SteelFrameConnectionElements.ConnectionTypes.Bolted &&
                            (SupSidePlateBoltHT ==
                             SteelFrameConnectionElements.HoleTypes.Slotted ||
                             SupSidePlateBoltHT ==
                             SteelFrameConnectionElements.HoleTypes.Oversize));
                }
                case 56:
                {
                    return
                    (SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded);
                }
                case 57:
                {
                    return
                    (SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Welded);
                }
            }
            // IDs not handled above, such as 2, 3, 7, 8, 11 and 12, get their active state from
            // the base class.
            return base.IsActive(ID);
        }
        /// <summary>
        /// Compares two connections input by input, skipping every descriptor that this instance
        /// reports as inactive. Names are compared ordinally ignoring case, doubles within
        /// MathEx.ZERO and quantities with !=. Only descriptors 2 to 57 are compared here.
        /// </summary>
        public override bool EqualData(ConnectionDesignFramework.Framework.CDFConnection Other)
        {
            // An object of any other type, including null, is never equal, so the later cast
            // always succeeds.
            if (!(Other is AngleCleatBCW))
            {
                return false;
            }

            AngleCleatBCW other = Other as AngleCleatBCW;

            // Activity is taken from this instance, not from other. If this instance has an
            // inactive field that other has active, that field is still skipped.
            if (IsActive(2) && other.OppositeConnection != OppositeConnection)
            {
                return false;
            }
            if (IsActive(3) && other.EdgeType != EdgeType)
            {
                return false;
            }
            if (IsActive(4) && other.IsCorrosionExposed != IsCorrosionExposed)
            {
                return false;
            }
            if (IsActive(5) && other.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane)
            {
                return false;
            }
            if (IsActive(6) && other.WeldCategory != WeldCategory)
            {
                return false;
            }
            // Names are compared with ordinal case-insensitive equality, so "ub310" and "UB310"
            // count as the same section.
            if (IsActive(7) && !other.BeamSection.Equals(BeamSection,StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(8) && !other.BeamPlateMaterial.Equals(BeamPlateMaterial,StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            // Angles differing by no more than MathEx.ZERO count as equal. IDs 9 and 10 are always
            // inactive, so this comparison never runs.
            if (IsActive(9) && Math.Abs(other.SkewAngle - SkewAngle) > MathEx.ZERO)
            {
                return false;
            }
            if (IsActive(10) && Math.Abs(other.SlopeAngle - SlopeAngle) > MathEx.ZERO)
            {
                return false;
            }

            if (IsActive(11) && other.ConnEccHrz != ConnEccHrz)
            {
                return false;
            }
            if (IsActive(12) && other.Setback != Setback)
            {
                return false;
            }
            if (IsActive(13) && other.BeamFlangePosition != BeamFlangePosition)
            {
                return false;
            }
            if (IsActive(14) && other.Rotation != Rotation)
            {
                return false;
            }
            if (IsActive(15) && other.Dc1 != Dc1)
            {
                return false;
            }
            if (IsActive(16) && other.Ct != Ct)
            {
                return false;
            }
            if (IsActive(17) && other.Dc2 != Dc2)
            {
                return false;
            }
            if (IsActive(18) && other.Cb != Cb)
            {
                return false;
            }
            if (IsActive(19) && !other.SupportSection.Equals(SupportSection,StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(20) && !other.SupportPlateMaterial.Equals(SupportPlateMaterial,StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(21) && other.ColumnEnd != ColumnEnd)
            {
                return false;
            }
            if (IsActive(22) && other.SupportFlangePosition != SupportFlangePosition)
            {
                return false;
            }
            if (IsActive(23) && !other.Angle.Equals(Angle,StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(24) && !other.CangleMaterial.Equals(CangleMaterial,StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(25) && other.ShortSideOnBeam != ShortSideOnBeam)
            {
                return false;
            }
            if (IsActive(26) && other.Double != Double)
            {
                return false;
            }
            if (IsActive(27) && other.Length != Length)
            {
                return false;
            }
            if (IsActive(28) && other.PosC != PosC)
            {
                return false;
            }
            if (IsActive(29) && other.BoltDistanceToTopBeamFlange != BoltDistanceToTopBeamFlange)
            {
                return false;
            }
            if (IsActive(30) && other.BeamPlateBoltsBolted != BeamPlateBoltsBolted)
            {
                return false;
            }
            if (IsActive(31) && !other.BeamPlateBoltsBolt.Equals(BeamPlateBoltsBolt,StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(32) && other.BeamPlateBoltsNcol != BeamPlateBoltsNcol)
            {
                return false;
            }
            if (IsActive(33) && other.BeamPlateBoltsNrow != BeamPlateBoltsNrow)
            {
                return false;
            }
            // As an example, take both connections bolted with Ncol 1 and spacings of 50 and 60
            // mm. ID 32 passes, and ID 34 is inactive because Ncol is 1, so they are equal. With
            // Ncol 2 on both, the spacing difference makes them unequal.
            if (IsActive(34) && other.BeamPlateBoltsSpaH != BeamPlateBoltsSpaH)
            {
                return false;
            }
            if (IsActive(35) && other.BeamPlateBoltsSpaV != BeamPlateBoltsSpaV)
            {
                return false;
            }
            if (IsActive(36) && other.BeamSidePlateLev != BeamSidePlateLev)
            {
                return false;
            }
            if (IsActive(37) && other.BeamSidePlateLeh != BeamSidePlateLeh)
            {
                return false;
            }
            if (IsActive(38) && other.BeamPlateBoltsBoltHT != BeamPlateBoltsBoltHT)
            {
                return false;
            }
            if (IsActive(39) && other.BeamPlateBoltsBoltVertSlot != BeamPlateBoltsBoltVertSlot)
            {
                return false;
            }
            if (IsActive(40) && other.BeamSidePlateBoltHT != BeamSidePlateBoltHT)
            {
                return false;
            }
            if (IsActive(41) && other.BeamSidePlateBoltVertSlot != BeamSidePlateBoltVertSlot)
            {
                return false;
            }
            if (IsActive(42) && !other.BeamPlateWeldsWeld.Equals(BeamPlateWeldsWeld,StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(43) && other.BeamPlateWeldsWeldSize != BeamPlateWeldsWeldSize)
            {
                return false;
            }
            if (IsActive(44) && other.SupportPlateBoltsBolted != SupportPlateBoltsBolted)
            {
                return false;
            }
            if (IsActive(45) && !other.SupportPlateBoltsBolt.Equals(SupportPlateBoltsBolt,StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(46) && other.SupportPlateBoltsNcol != SupportPlateBoltsNcol)
            {
                return false;
            }
            if (IsActive(47) && other.SupportPlateBoltsNrow != SupportPlateBoltsNrow)
            {
                return false;
            }
            if (IsActive(48) && other.SupportPlateBoltsSpaH != SupportPlateBoltsSpaH)
            {
                return false;
            }
            if (IsActive(49) && other.SupportPlateBoltsSpaV != SupportPlateBoltsSpaV)
            {
                return false;
            }
            if (IsActive(50) && other.SupSidePlateLev != SupSidePlateLev)
            {
                return false;
            }
            if (IsActive(51) && other.SupSidePlateLeh != SupSidePlateLeh)
            {
                return false;
            }
            if (IsActive(52) && other.SupportPlateBoltsBoltHT != SupportPlateBoltsBoltHT)
            {
                return false;
            }
            if (IsActive(53) && other.SupportPlateBoltsBoltVertSlot != SupportPlateBoltsBoltVertSlot)
            {
                return false;
            }
            if (IsActive(54) && other.SupSidePlateBoltHT != SupSidePlateBoltHT)
            {
                return false;
            }
            if (IsActive(55) && other.SupSidePlateBoltVertSlot != SupSidePlateBoltVertSlot)
            {
                return false;
            }
            if (IsActive(56) && !other.SupportPlateWeldsWeld.Equals(SupportPlateWeldsWeld,StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(57) && other.SupportPlateWeldsWeldSize != SupportPlateWeldsWeldSize)
            {
                return false;
            }

            // Reaching this point means every active descriptor from 2 to 57 matched.
            return true;
        }
        public override void AssingData(ConnectionDesignFramework.Framework.Joint Joint,
                                     object DesignParameters)
        {
            // Joint must be a ClipAngleJoint, because joint is used without a null check.
            // DesignParameters may be of another type or null, and then only the joint is filled.
            ConnectionDesignFramework.Joint.ClipAngleJoint joint=Joint as ConnectionDesignFramework.Joint.ClipAngleJoint;
            DesignParametersAS designParameters= DesignParameters as DesignParametersAS;


            // Each name is looked up in mDatabase. HasError reports code 1 for a name where this
            // lookup returns null.
            joint.SupportSection = mDatabase.Sections[SupportSection];
            joint.BeamConnectionType = BeamPlateBoltsBolted;
            joint.SupportConnectionType = SupportPlateBoltsBolted;
            joint.ShortSideOnBeam = ShortSideOnBeam;
            // The joint type is fixed to beam-to-column-web for this connection, whatever the
            // model says.
            joint.SupportPositionType = SteelFrameConnectionElements.JointType.BeamToColumnWeb;
            joint.BeamSection = mDatabase.Sections[BeamSection];
            joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            joint.TopCopeDepth = Dc1.ToDouble();
            joint.TopCopeLength = Ct.ToDouble();
            joint.BottomCopeDepth = Dc2.ToDouble();
            joint.BottomCopeLength = Cb.ToDouble();
            joint.SkewAngle = SkewAngle;
            joint.SlopeAngle = SlopeAngle;
            // Every write to designParameters has its own null guard, so the joint fields between
            // them are still set when the design parameters are missing.
            if (designParameters != null)
            {
                designParameters.HasOppositeConnectionOnWeb = OppositeConnection;
            }
            joint.HasOppositeBeam = OppositeConnection;
            joint.HorizontalEccentricity = ConnEccHrz.ToDouble();
            joint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            joint.Setback = Setback.ToDouble();
            if (designParameters != null)
            {
                designParameters.IsColumnEnd = ColumnEnd;
            }
            joint.IsColumnEnd = ColumnEnd;
            joint.Section = mDatabase.Sections[Angle];
            joint.DoubleAngle = Double;
            joint.Material = mDatabase.Materials[CangleMaterial];
            joint.PosOfConnection = PosC;
            joint.BoltDistanceToTopBeamFlange = BoltDistanceToTopBeamFlange.ToDouble();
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
            if (designParameters != null)
            {
                designParameters.EdgeType = EdgeType;
            }
            if (designParameters != null)
            {
                designParameters.IsCorrosionExposed = IsCorrosionExposed;
            }
            if (designParameters != null)
            {
                designParameters.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            }
            if (designParameters != null)
            {
                designParameters.WeldCategory = WeldCategory;
            }
            joint.BeamFlangePosition = BeamFlangePosition;
            joint.Rotation = Rotation;
            joint.SupportFlangePosition = SupportFlangePosition;
            // This is always set to true, which makes the joint locate the angle by the bolt
            // distance passed a few lines earlier.
            joint.UseBoltDistanceToLocateAngle = true;
            // UpdateData is called after every field has been written, so it runs on the complete
            // set of values rather than on a half-filled joint.
            joint.UpdateData();
        }
        /// <summary>
        /// Reads the joint's results back into the descriptors, but only for descriptors that are
        /// active. IsActive is evaluated against values already updated earlier in this method, so
        /// the order of these blocks matters. There are no cases for IDs 2 to 6 or 21, so those
        /// descriptors are never changed here.
        /// </summary>
        public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint,
                                     object DesignParameters)
        {
            // Joint must be a ClipAngleJoint, because joint is dereferenced without a check.
            ConnectionDesignFramework.Joint.ClipAngleJoint joint=Joint as ConnectionDesignFramework.Joint.ClipAngleJoint;

            // Database objects are read back only when the joint holds one. A null section,
            // material, bolt or weld leaves the current name in place.
            if (IsActive(7) && joint.BeamSection!=null)
            {
                BeamSection = joint.BeamSection.Name;
            }
            if (IsActive(8) && joint.BeamMaterial!=null)
            {
                BeamPlateMaterial = joint.BeamMaterial.Name;
            }
            // IDs 9 and 10 are always inactive, so these two blocks never run and the angles come
            // only from the model or from storage.
            if (IsActive(9))
            {
                SkewAngle = joint.SkewAngle;
            }
            if (IsActive(10))
            {
                SlopeAngle = joint.SlopeAngle;
            }
            if (IsActive(11))
            {
                // FromSample rebuilds a Quantity from the joint's plain double, with the current
                // value passed as the sample.
                ConnEccHrz = Bentley.Structural.Units.Quantity.FromSample(joint.HorizontalEccentricity,ConnEccHrz);
            }
            if (IsActive(12))
            {
                Setback = Bentley.Structural.Units.Quantity.FromSample(joint.Setback,Setback);
            }
            if (IsActive(13))
            {
                BeamFlangePosition = joint.BeamFlangePosition;
            }
            if (IsActive(14))
            {
                Rotation = joint.Rotation;
            }
            if (IsActive(15))
            {
                Dc1 = Bentley.Structural.Units.Quantity.FromSample(joint.TopCopeDepth,Dc1);
            }
            if (IsActive(16))
            {
                Ct = Bentley.Structural.Units.Quantity.FromSample(joint.TopCopeLength,Ct);
            }
            if (IsActive(17))
            {
                Dc2 = Bentley.Structural.Units.Quantity.FromSample(joint.BottomCopeDepth,Dc2);
            }
            if (IsActive(18))
            {
                Cb = Bentley.Structural.Units.Quantity.FromSample(joint.BottomCopeLength,Cb);
            }
            if (IsActive(19) && joint.SupportSection!=null)
            {
                SupportSection = joint.SupportSection.Name;
            }
            if (IsActive(20) && joint.SupportMaterial!=null)
            {
                SupportPlateMaterial = joint.SupportMaterial.Name;
            }
            if (IsActive(22))
            {
                SupportFlangePosition = joint.SupportFlangePosition;
            }
            if (IsActive(23) && joint.Section!=null)
            {
                Angle = joint.Section.Name;
            }
            if (IsActive(24) && joint.Material!=null)
            {
                CangleMaterial = joint.Material.Name;
            }
            if (IsActive(25))
            {
                ShortSideOnBeam = joint.ShortSideOnBeam;
            }
            if (IsActive(26))
            {
                Double = joint.DoubleAngle;
            }
            if (IsActive(27))
            {
                Length = Bentley.Structural.Units.Quantity.FromSample(joint.AngleLength,Length);
            }
            // PosC is read before the check for ID 29. If the joint switches to TopLocated, the
            // bolt distance is read back in the same call.
            if (IsActive(28))
            {
                PosC = joint.PosOfConnection;
            }
            if (IsActive(29))
            {
                BoltDistanceToTopBeamFlange =
                    Bentley.Structural.Units.Quantity.FromSample(joint.BoltDistanceToTopBeamFlange,
                                                                 BoltDistanceToTopBeamFlange);
            }
            // ID 30 is always inactive, so the beam-side connection type is never taken from the
            // joint, and the same holds for the support side at ID 44.
            if (IsActive(30))
            {
                BeamPlateBoltsBolted = joint.BeamConnectionType;
            }
            if (IsActive(31) && joint.BoltsBeam!=null)
            {
                BeamPlateBoltsBolt = joint.BoltsBeam.Name;
            }
            // The column count is read at ID 32 before IsActive(34) tests Ncol > 1. For example,
            // if the joint returns 2 columns where the instance had 1, the horizontal spacing is
            // read back in this same call.
            if (IsActive(32))
            {
                BeamPlateBoltsNcol = joint.AngleBeamNcol;
            }
            if (IsActive(33))
            {
                BeamPlateBoltsNrow = joint.AngleBeamNrow;
            }
            if (IsActive(34))
            {
                BeamPlateBoltsSpaH = Bentley.Structural.Units.Quantity.FromSample(joint.AngleBeamSpaH,BeamPlateBoltsSpaH);
            }
            if (IsActive(35))
            {
                BeamPlateBoltsSpaV = Bentley.Structural.Units.Quantity.FromSample(joint.AngleBeamSpaV,BeamPlateBoltsSpaV);
            }
            if (IsActive(36))
            {
                BeamSidePlateLev = Bentley.Structural.Units.Quantity.FromSample(joint.AngleBeamLeV,BeamSidePlateLev);
            }
            if (IsActive(37))
            {
                BeamSidePlateLeh = Bentley.Structural.Units.Quantity.FromSample(joint.AngleBeamLeH,BeamSidePlateLeh);
            }
            if (IsActive(38))
            {
                BeamPlateBoltsBoltHT = joint.BeamHoleType;
            }
            if (IsActive(39))
            {
                BeamPlateBoltsBoltVertSlot = joint.BeamVertSlot;
            }
            if (IsActive(40))
            {
                BeamSidePlateBoltHT = joint.AngleBeamHoleType;
            }
            if (IsActive(41))
            {
                BeamSidePlateBoltVertSlot = joint.AngleBeamVertSlot;
            }
            if (IsActive(42) && joint.WeldBeam!=null)
            {
                BeamPlateWeldsWeld = joint.WeldBeam.Name;
            }
            if (IsActive(43))
            {
                BeamPlateWeldsWeldSize =
                    Bentley.Structural.Units.Quantity.FromSample(joint.BeamWeldSize, BeamPlateWeldsWeldSize);
            }
            if (IsActive(44))
            {
                SupportPlateBoltsBolted = joint.SupportConnectionType;
            }
            if (IsActive(45) && joint.BoltsSupport!=null)
            {
                SupportPlateBoltsBolt = joint.BoltsSupport.Name;
            }
            if (IsActive(46))
            {
                SupportPlateBoltsNcol = joint.AngleSupportNcol;
            }
            if (IsActive(47))
            {
                SupportPlateBoltsNrow = joint.AngleSupportNrow;
            }
            if (IsActive(48))
            {
                SupportPlateBoltsSpaH =
                    Bentley.Structural.Units.Quantity.FromSample(joint.AngleSupportSpaH,SupportPlateBoltsSpaH);
            }
            if (IsActive(49))
            {
                SupportPlateBoltsSpaV =
                    Bentley.Structural.Units.Quantity.FromSample(joint.AngleSupportSpaV,SupportPlateBoltsSpaV);
            }
            if (IsActive(50))
            {
                SupSidePlateLev = Bentley.Structural.Units.Quantity.FromSample(joint.AngleSupportLeV,SupSidePlateLev);
            }
            if (IsActive(51))
            {
                SupSidePlateLeh = Bentley.Structural.Units.Quantity.FromSample(joint.AngleSupportLeH,SupSidePlateLeh);
            }
            if (IsActive(52))
            {
                SupportPlateBoltsBoltHT = joint.SupportHoleType;
            }
            if (IsActive(53))
            {
                SupportPlateBoltsBoltVertSlot = joint.SupportVertSlot;
            }
            if (IsActive(54))
            {
                SupSidePlateBoltHT = joint.AngleSupportHoleType;
            }
            if (IsActive(55))
            {
                SupSidePlateBoltVertSlot = joint.AngleSupportVertSlot;
            }
            if (IsActive(56) && joint.WeldSupport!=null)
            {
                SupportPlateWeldsWeld = joint.WeldSupport.Name;
            }
            if (IsActive(57))
            {
                SupportPlateWeldsWeldSize =
                    Bentley.Structural.Units.Quantity.FromSample(joint.SupportWeldSize, SupportPlateWeldsWeldSize);
            }
        }

        /// <summary>
        /// Reapplies the defaults used by the constructor. Loads is neither recreated nor reset
        /// here.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes the base data, the loads and every descriptor under a key equal to its property
        /// name. Load reads the same keys, so renaming a key here without renaming it in Load
        /// breaks reading of saved data.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);

            // The loads are saved under the "Loads" key by their own routine. Load reads them back
            // under the same key.
            Loads.SaveToRepository("Loads", Data);

            Data.Write("OppositeConnection", OppositeConnection);

            // Enums are stored as their int values, so reordering or renumbering an enum's members
            // changes what previously saved data means.
            Data.Write("EdgeType", (int)EdgeType);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            Data.Write("WeldCategory", (int)WeldCategory);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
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
            Data.Write("ColumnEnd", ColumnEnd);
            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
            Data.Write("Angle", Angle);
            Data.Write("CangleMaterial", CangleMaterial);
            Data.Write("ShortSideOnBeam", ShortSideOnBeam);
            Data.Write("Double", Double);
            Data.Write("Length", Length);
            Data.Write("PosC", (int)PosC);
            Data.Write("BoltDistanceToTopBeamFlange", BoltDistanceToTopBeamFlange);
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
        /// Reads back what Save wrote, in the same order: base data first, then loads, then each
        /// descriptor. Each Read is given the property's current value alongside the key.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);

            Loads.ReadFromRepository(Data, "Loads");

            OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);

            // Enums are read as ints and cast back. C# accepts any int in this cast, including one
            // that is not a defined member.
            EdgeType = (ElementEdgeType)Data.Read("EdgeType", (int)EdgeType);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (int)WeldCategory);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            ConnEccHrz = Data.Read("ConnEccHrz", ConnEccHrz);
            Setback = Data.Read("Setback", Setback);
            BeamFlangePosition = (SteelFrameConnectionElements.BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            Rotation = (ConnectionDesignFramework.Database.SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
            Dc1 = Data.Read("Dc1", Dc1);
            Ct = Data.Read("Ct", Ct);
            Dc2 = Data.Read("Dc2", Dc2);
            Cb = Data.Read("Cb", Cb);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            SupportFlangePosition = (SteelFrameConnectionElements.BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
            Angle = Data.Read("Angle", Angle);
            CangleMaterial = Data.Read("CangleMaterial", CangleMaterial);
            ShortSideOnBeam = Data.Read("ShortSideOnBeam", ShortSideOnBeam);
            Double = Data.Read("Double", Double);
            Length = Data.Read("Length", Length);
            PosC = (SteelFrameConnectionElements.ConnectionPosition)Data.Read("PosC", (int)PosC);
            BoltDistanceToTopBeamFlange = Data.Read("BoltDistanceToTopBeamFlange", BoltDistanceToTopBeamFlange);
            BeamPlateBoltsBolted = (SteelFrameConnectionElements.ConnectionTypes)Data.Read("BeamPlateBoltsBolted", (int)BeamPlateBoltsBolted);
            BeamPlateBoltsBolt = Data.Read("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
            BeamPlateBoltsNcol = Data.Read("BeamPlateBoltsNcol", BeamPlateBoltsNcol);
            BeamPlateBoltsNrow = Data.Read("BeamPlateBoltsNrow", BeamPlateBoltsNrow);
            BeamPlateBoltsSpaH = Data.Read("BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
            BeamPlateBoltsSpaV = Data.Read("BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
            BeamSidePlateLev = Data.Read("BeamSidePlateLev", BeamSidePlateLev);
            BeamSidePlateLeh = Data.Read("BeamSidePlateLeh", BeamSidePlateLeh);
            BeamPlateBoltsBoltHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
            BeamPlateBoltsBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
            BeamSidePlateBoltHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("BeamSidePlateBoltHT", (int)BeamSidePlateBoltHT);
            BeamSidePlateBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("BeamSidePlateBoltVertSlot", (int)BeamSidePlateBoltVertSlot);
            BeamPlateWeldsWeld = Data.Read("BeamPlateWeldsWeld", BeamPlateWeldsWeld);
            BeamPlateWeldsWeldSize = Data.Read("BeamPlateWeldsWeldSize", BeamPlateWeldsWeldSize);
            SupportPlateBoltsBolted = (SteelFrameConnectionElements.ConnectionTypes)Data.Read("SupportPlateBoltsBolted", (int)SupportPlateBoltsBolted);
            SupportPlateBoltsBolt = Data.Read("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
            SupportPlateBoltsNcol = Data.Read("SupportPlateBoltsNcol", SupportPlateBoltsNcol);
            SupportPlateBoltsNrow = Data.Read("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
            SupportPlateBoltsSpaH = Data.Read("SupportPlateBoltsSpaH", SupportPlateBoltsSpaH);
            SupportPlateBoltsSpaV = Data.Read("SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
            SupSidePlateLev = Data.Read("SupSidePlateLev", SupSidePlateLev);
            SupSidePlateLeh = Data.Read("SupSidePlateLeh", SupSidePlateLeh);
            SupportPlateBoltsBoltHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("SupportPlateBoltsBoltHT", (int)SupportPlateBoltsBoltHT);
            SupportPlateBoltsBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("SupportPlateBoltsBoltVertSlot", (int)SupportPlateBoltsBoltVertSlot);
            SupSidePlateBoltHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("SupSidePlateBoltHT", (int)SupSidePlateBoltHT);
            SupSidePlateBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("SupSidePlateBoltVertSlot", (int)SupSidePlateBoltVertSlot);
            SupportPlateWeldsWeld = Data.Read("SupportPlateWeldsWeld", SupportPlateWeldsWeld);
            SupportPlateWeldsWeldSize = Data.Read("SupportPlateWeldsWeldSize", SupportPlateWeldsWeldSize);
        }

        /// <summary>
        /// Supplies the value to display for an editable variable. VariableName uses its own
        /// numbering, separate from the descriptor IDs, so each case maps it to an ID; for example,
        /// 2 maps to ID 34, the beam-side horizontal spacing. An inactive descriptor gives invalid
        /// data instead of a value.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    // Names are returned as stored. Quantities are first converted with
                    // ToUnitSystem and then formatted, and enums are turned into localized
                    // descriptions.
                    case 15:
                    {
                        return IsActive(7) ? new EditionVariableData(7, BeamSection) : EditionVariableData.CreateAsInvalid();
                    }
                    case 16:
                    {
                        return IsActive(8) ? new EditionVariableData(8, BeamPlateMaterial) : EditionVariableData.CreateAsInvalid();
                    }
                    case 12:
                    {
                        // IDs 9 and 10 are always inactive, so these two cases always return
                        // invalid data.
                        return IsActive(9) ? new EditionVariableData(9, SkewAngle.ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    }
                    case 13:
                    {
                        return IsActive(10)
                                   ? new EditionVariableData(10, SlopeAngle.ToSmartString(DataType.Angle))
                                   : EditionVariableData.CreateAsInvalid();
                    }
                    case 86:
                    {
                        // The quantity is converted into the current unit system before
                        // ToSmartString formats it for display.
                        return IsActive(11)
                                   ? new EditionVariableData(11, ConnEccHrz.ToUnitSystem().ToSmartString())
                                   : EditionVariableData.CreateAsInvalid();
                    }
                    case 14:
                    {
                        return IsActive(12)
                        ? new EditionVariableData(12, Setback.ToUnitSystem().ToSmartString())
                        : EditionVariableData.CreateAsInvalid();
                    }
                    case 18:
                    {
                        return IsActive(15)
                        ? new EditionVariableData(15, Dc1.ToUnitSystem().ToSmartString())
                        : EditionVariableData.CreateAsInvalid();
                    }
                    case 17:
                    {
                        return IsActive(16)
                        ? new EditionVariableData(16, Ct.ToUnitSystem().ToSmartString())
                        : EditionVariableData.CreateAsInvalid();
                    }
                    case 20:
                    {
                        return IsActive(17)
                        ? new EditionVariableData(17, Dc2.ToUnitSystem().ToSmartString())
                        : EditionVariableData.CreateAsInvalid();
                    }
                    case 19:
                    {
                        return IsActive(18)
                        ? new EditionVariableData(18, Cb.ToUnitSystem().ToSmartString())
                        : EditionVariableData.CreateAsInvalid();
                    }
                    case 35:
                    {
                        return IsActive(19)
                                   ? new EditionVariableData(19, SupportSection)
                                   : EditionVariableData.CreateAsInvalid();
                    }
                    case 36:
                    {
                        return IsActive(20)
                                   ? new EditionVariableData(20, SupportPlateMaterial)
                                   : EditionVariableData.CreateAsInvalid();
                    }
                    case 53:
                    {
                        return IsActive(23) ? new EditionVariableData(23, Angle) : EditionVariableData.CreateAsInvalid();
                    }
                    case 54:
                    {
                        return IsActive(24)
                                   ? new EditionVariableData(24, CangleMaterial)
                                   : EditionVariableData.CreateAsInvalid();
                    }
                    case 51:
                    {
                        return IsActive(27)
                                   ? new EditionVariableData(27, Length.ToUnitSystem().ToSmartString())
                                   : EditionVariableData.CreateAsInvalid();
                    }
                    case 6:
                    {
                        return IsActive(31)
                                   ? new EditionVariableData(31, BeamPlateBoltsBolt)
                                   : EditionVariableData.CreateAsInvalid();
                    }
                    case 2:
                    {
                        return IsActive(34)
                        ? new EditionVariableData(34, BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString())
                        : EditionVariableData.CreateAsInvalid();
                    }
                    case 1:
                    {
                        return IsActive(35)
                        ? new EditionVariableData(35, BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString())
                        : EditionVariableData.CreateAsInvalid();
                    }
                    case 4:
                    {
                        return IsActive(36)
                        ? new EditionVariableData(36, BeamSidePlateLev.ToUnitSystem().ToSmartString())
                        : EditionVariableData.CreateAsInvalid();
                    }
                    case 5:
                    {
                        return IsActive(37)
                                   ? new EditionVariableData(37, BeamSidePlateLeh.ToUnitSystem().ToSmartString())
                                   : EditionVariableData.CreateAsInvalid();
                    }
                    case 7:
                    {
                        // Hole types and slot directions are shown through
                        // LanguageReport.Description rather than as raw enum names. IDs 38, 40, 52
                        // and 54 are always inactive, so their cases return invalid data.
                        return IsActive(38)
                                   ? new EditionVariableData(38, global::ASConnectionDesign.LanguageStrings.LanguageReport.Description(BeamPlateBoltsBoltHT))
                                   : EditionVariableData.CreateAsInvalid();
                    }
                    case 8:
                    {
                        return IsActive(39)
                                   ? new EditionVariableData(39, global::ASConnectionDesign.LanguageStrings.LanguageReport.Description(BeamPlateBoltsBoltVertSlot))
                                   : EditionVariableData.CreateAsInvalid();
                    }
                    case 9:
                    {
                        return IsActive(40)
                                   ? new EditionVariableData(40, global::ASConnectionDesign.LanguageStrings.LanguageReport.Description(BeamSidePlateBoltHT))
                                   : EditionVariableData.CreateAsInvalid();
                    }
                    case 10:
                    {
                        return IsActive(41)
                                   ? new EditionVariableData(41, global::ASConnectionDesign.LanguageStrings.LanguageReport.Description(BeamSidePlateBoltVertSlot))
                                   : EditionVariableData.CreateAsInvalid();
                    }
                    case 11:
                    {
                        return IsActive(43)
                                   ? new EditionVariableData(43, BeamPlateWeldsWeldSize.ToUnitSystem().ToSmartString())
                                   : EditionVariableData.CreateAsInvalid();
                    }
                    case 30:
                    {
                        return IsActive(45)
                                   ? new EditionVariableData(45, SupportPlateBoltsBolt)
                                   : EditionVariableData.CreateAsInvalid();
                    }
                    case 26:
                    {
                        return IsActive(48)
                        ? new EditionVariableData(48, SupportPlateBoltsSpaH.ToUnitSystem().ToSmartString())
                        : EditionVariableData.CreateAsInvalid();
                    }
                    case 25:
                    {
                        return IsActive(49)
                        ? new EditionVariableData(49, SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString())
                        : EditionVariableData.CreateAsInvalid();
                    }
                    case 28:
                    {
                        return IsActive(50)
                        ? new EditionVariableData(50, SupSidePlateLev.ToUnitSystem().ToSmartString())
                        : EditionVariableData.CreateAsInvalid();
                    }
                    case 29:
                    {
                        return IsActive(51)
                        ? new EditionVariableData(51, SupSidePlateLeh.ToUnitSystem().ToSmartString())
                        : EditionVariableData.CreateAsInvalid();
                    }
                    case 31:
                    {
                        return IsActive(52)
                                   ? new EditionVariableData(52, global::ASConnectionDesign.LanguageStrings.LanguageReport.Description(SupportPlateBoltsBoltHT))
                                   : EditionVariableData.CreateAsInvalid();
                    }
                    case 32:
                    {
                        return IsActive(53)
                                   ? new EditionVariableData(53, global::ASConnectionDesign.LanguageStrings.LanguageReport.Description(SupportPlateBoltsBoltVertSlot))
                                   : EditionVariableData.CreateAsInvalid();
                    }
                    case 33:
                    {
                        return IsActive(54)
                                   ? new EditionVariableData(54, global::ASConnectionDesign.LanguageStrings.LanguageReport.Description(SupSidePlateBoltHT))
                                   : EditionVariableData.CreateAsInvalid();
                    }
                    case 34:
                    {
                        return IsActive(55)
                                   ? new EditionVariableData(55, global::ASConnectionDesign.LanguageStrings.LanguageReport.Description(SupSidePlateBoltVertSlot))
                                   : EditionVariableData.CreateAsInvalid();
                    }
                    case 37:
                    {
                        return IsActive(57)
                                   ? new EditionVariableData(57, SupportPlateWeldsWeldSize.ToUnitSystem().ToSmartString())
                                   : EditionVariableData.CreateAsInvalid();
                    }
                    // A variable number with no mapping throws, unlike an inactive descriptor,
                    // which only yields invalid data.
                    default:
                    {
                        throw new ArgumentException();
                    }
                }
            }
            // Only location 0 is handled, and any other location throws.
            throw new ArgumentException();
        }
        /// <summary>
        /// Fills the beam and column descriptors from an analytic model joint. Beam fields are
        /// taken only when the model has a beam, and column fields only when it has a column, so
        /// anything missing keeps its current value.
        /// </summary>
        public override void AssignModelData(object ModelJoint,
            object ModelDesignParameters,
                                             IModelTableConversors Conversors)
        {
            // ModelJoint must implement IModelJointBeamColumnWeb, because connection is used
            // without a null check.
            IModelJointBeamColumnWeb connection = (ModelJoint as IModelJointBeamColumnWeb);

           
            // This is read before the null checks, since it belongs to the joint itself rather
            // than to the beam or the column.
            OppositeConnection = connection.HasOppositeConnection;

            // Each beam field has its own null guard. With no beam, the section, material, angles,
            // setback, flange position and rotation all keep their present values.
            if (connection.Beam != null)
            {
                BeamSection = connection.Beam.Section;
            }
            if (connection.Beam != null)
            {
                BeamPlateMaterial = connection.Beam.Material;
            }
            if (connection.Beam != null)
            {
                SkewAngle = connection.Beam.SkewAngle;
            }
            if (connection.Beam != null)
            {
                SlopeAngle = connection.Beam.SlopeAngle;
            }
            if (connection.Beam != null)
            {
                Setback = Bentley.Structural.Units.Quantity.FromSample(connection.Beam.SetBack,Setback);
            }
            if (connection.Beam != null)
            {
                BeamFlangePosition = connection.Beam.FlangePosition;
            }
            if (connection.Beam != null)
            {
                // The model's rotation angle goes through Func_SectionRotationAngle to become a
                // SectionRotationAngle value.
                Rotation = Func_SectionRotationAngle(connection.Beam.RotationAngle);
            }
            // Each column field is guarded in the same way, and with no column the support
            // section, material, end flag and flange position are left alone.
            if (connection.Column != null)
            {
                SupportSection = connection.Column.Section;
            }
            if (connection.Column != null)
            {
                SupportPlateMaterial = connection.Column.Material;
            }
            if (connection.Column != null)
            {
                // ColumnEnd comes from the column's IsTop flag.
                ColumnEnd = connection.Column.IsTop;
            }
            if (connection.Column != null)
            {
                SupportFlangePosition = connection.Column.FlangePosition;
            }
        }

        #endregion
        /// <summary>
        /// True only for an I-shaped support with a bolted beam side. A welded beam side or a non-I
        /// support hides this view.
        /// </summary>
        public bool ASAngleCleatBCW_Visible()
        {
            return (MatchesShape(SupportSection,
                                 ConnectionDesignFramework.Database.SectionShapes.I) &&
                    BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted);
        }
        /// <summary>
        /// This and the two methods below are mutually exclusive, and at most one is true. For
        /// example, with Dc1 30, Ct 100, Dc2 0 and Cb 0 only this one is true, because the bottom
        /// pair is not both above zero.
        /// </summary>
        public bool ASSingleCopedSup_Visible()
        {
            return Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && (!(Dc2.ToDouble() > 0) || !(Cb.ToDouble() > 0));
        }
        /// <summary>
        /// The bottom cope shows alone when Dc2 and Cb are both above zero and the top pair is not.
        /// With Dc1 above zero but Ct at 0, the top pair does not count.
        /// </summary>
        public bool ASSingleCopedInf_Visible()
        {
            return Dc2.ToDouble() > 0 && Cb.ToDouble() > 0 && (!(Dc1.ToDouble() > 0) || !(Ct.ToDouble() > 0));
        }
        /// <summary>
        /// Only when all four cope values are above zero does the double-coped view take over from
        /// both single views.
        /// </summary>
        public bool ASDoubleCoped_Visible()
        {
            return Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && Dc2.ToDouble() > 0 && Cb.ToDouble() > 0;
        }
        /// <summary>
        /// True when either side is bolted. This is the complement of IsActive(27), so the length
        /// field is shown where it is not an input.
        /// </summary>
        public bool ConnectorAngleLength_Visible()
        {
            return BeamPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted ||
                   SupportPlateBoltsBolted == SteelFrameConnectionElements.ConnectionTypes.Bolted;
        }
        /// <summary>
        /// Uses the opposite test to IsActive 29: the distance to the top edge shows when the
        /// position is not TopLocated.
        /// </summary>
        public bool DistTopEdge_Visible()
        {
            return PosC != SteelFrameConnectionElements.ConnectionPosition.TopLocated;
        }
        /// <summary>
        /// Checks whether a model joint can be turned into this connection. Every failing check
        /// adds its code, so Errors may hold more than one code, and the method returns true only
        /// when no check fails.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointBeamColumnWeb connection = (ModelJoint as IModelJointBeamColumnWeb);
            IModelJointDesignSupportBeamAS param = (ModelJoint.DesignParameters as IModelJointDesignSupportBeamAS);

            List<int> Results = new List<int>();

            // A joint with non-prismatic members is rejected with code 13.
            if (!connection.AreMembersPrismatic)
            {
                Results.Add(13);
            }
            // A beam that already has angles is rejected with code 15. With no beam, this check is
            // skipped.
            if (connection.Beam != null && connection.Beam.HasAngles)
            {
                Results.Add(15);
            }

            // Errors is always assigned, as an empty array when the joint is accepted.
            Errors = Results.ToArray();

            return Results.Count == 0;
        }
    }
}
