/*
 * Holds the input data of one angle connection between a beam and a column flange: beam and
 * support sections, the angle and where it sits, and the bolt pattern and hole data for the beam
 * side and the support side, plus a separate loads object. Construction fills every value with
 * defaults, partly taken from the connection database. Save and Load store the values under fixed
 * keys, EqualData and CopyDataTo compare and copy them, and AssignModelData overwrites the beam
 * and column values from a model joint. AssingData moves the values onto a ClipAngleJoint as
 * database entries and plain numbers and finishes with UpdateData.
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
    /// The GB CAngleBCF connection (BeamToColumnFlange, angle(s)): the data its report and view model read, after the class of
    /// the same family of the other codes. GB holds no design of it: its designer builder yields none.
    /// </summary>
    [Connection("Bentley.GB.CAngleBCF", "CA", "CAngleBCF.html", "")]
    [GBConnection("Shear", "BeamToColumnFlange", "Angle(s)")]
    [Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [Design(typeof(ClipAngleJoint), typeof(DesignParametersGB))]
    public class CAngleBCF : SteelConnection
    {
        /// <summary>
        /// Database given to the constructor. The defaults and AssingData resolve section, material
        /// and bolt names through it, so it is assigned before the defaults run.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Builds a connection whose properties all already hold a default, so Load reads over
        /// values that are set. The ID and the database also go to the base class.
        /// </summary>
        public CAngleBCF(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            // Loads is created only here, because its setter is private. CopyDataTo and Load fill
            // this instance and never replace it.
            Loads = new LoadsV2Ax("Loads");
            // Runs after mDatabase is set because the default section, material and bolt names
            // come from the database.
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Saved and read under its own "Loads" key and copied through its own CopyDataTo, not in
        /// the property lists.
        /// </summary>
        public LoadsV2Ax Loads { get; private set; }

        /// <summary>
        /// Every [Descriptor] property below appears in the defaults, EqualData, CopyDataTo, Save
        /// and Load. A property that is added needs an entry in each of these, or it will not be
        /// kept on copy or save and will not count in comparison.
        /// </summary>
        [Descriptor]
        public string BeamSection { get; set; }
        [Descriptor]
        public string BeamPlateMaterial { get; set; }
        /// <summary>
        /// Skew and slope are plain doubles. They start at 0 and are overwritten from the model
        /// beam when there is one.
        /// </summary>
        [Descriptor]
        public double SkewAngle { get; set; }
        [Descriptor]
        public double SlopeAngle { get; set; }
        [Descriptor]
        public Quantity ConnEccHrz { get; set; }
        [Descriptor]
        public Quantity Setback { get; set; }
        [Descriptor]
        public string SupportSection { get; set; }
        [Descriptor]
        public string SupportPlateMaterial { get; set; }
        /// <summary>
        /// Set from the model column's IsTop flag and passed to the joint as IsColumnEnd.
        /// </summary>
        [Descriptor]
        public bool ColumnEnd { get; set; }
        [Descriptor]
        public string Angle { get; set; }
        [Descriptor]
        public string CangleMaterial { get; set; }
        [Descriptor]
        public bool ShortSideOnBeam { get; set; }
        /// <summary>
        /// Chooses between CnxClipAngleSupBoltDoub_Visible and CnxClipAngleSupBoltSing_Visible, and
        /// goes to the joint as DoubleAngle.
        /// </summary>
        [Descriptor]
        public bool Double { get; set; }
        [Descriptor]
        public Quantity Clearance { get; set; }
        /// <summary>
        /// When PosC is AngleLegCentered, DistTopEdge is hidden, but its value is still saved and
        /// still passed to the joint.
        /// </summary>
        [Descriptor]
        public ConnectionPosition PosC { get; set; }
        [Descriptor]
        public Quantity DistTopEdge { get; set; }
        [Descriptor]
        public string BeamPlateBoltsBolt { get; set; }
        [Descriptor]
        public double BeamPlateBoltSlidingCoe { get; set; }
        /// <summary>
        /// Beam-side bolt group. AssingData sends the column and row counts, spacings and the
        /// BeamSidePlate values to the joint's AngleBeam fields.
        /// </summary>
        [Descriptor]
        public int BeamPlateBoltsNcol { get; set; }
        [Descriptor]
        public int BeamPlateBoltsNrow { get; set; }
        [Descriptor]
        public Quantity BeamPlateBoltsSpaH { get; set; }
        [Descriptor]
        public Quantity BeamPlateBoltsSpaV { get; set; }
        [Descriptor]
        public Quantity BeamSidePlateLev { get; set; }
        [Descriptor]
        public Quantity BeamSidePlateLeh { get; set; }
        [Descriptor]
        public HoleTypes BeamPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }
        [Descriptor]
        public HoleTypes BeamSidePlateBoltHT { get; set; }
        [Descriptor]
        public SlotDirection BeamSidePlateBoltVertSlot { get; set; }
        /// <summary>
        /// Support-side bolt group, built the same way as the beam side. AssingData sends its
        /// values to the joint's AngleSupport fields.
        /// </summary>
        [Descriptor]
        public string SupportPlateBoltsBolt { get; set; }
        [Descriptor]
        public double SupportPlateBoltSlidingCoe { get; set; }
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
        /// <summary>
        /// Bolted or another connection type for each side. The beam-side value controls the flange
        /// pictures, and the support-side value controls the single or double bolt pictures.
        /// </summary>
        [Descriptor]
        public ConnectionTypes BeamPlateBoltsBolted { get; set; }
        [Descriptor]
        public ConnectionTypes SupportPlateBoltsBolted { get; set; }

        public bool CnxClipAngleColFlangeBolt_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I) && BeamPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// The same check for an HSS support. When the beam side is not Bolted, both this check and
        /// the I-shape check are false.
        /// </summary>
        public bool CnxClipAngleColFlangeBoltHSS_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.HSS) && BeamPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// The double and single checks differ only in the Double flag. With a Bolted support side
        /// exactly one of them is true, and with any other type both are false.
        /// </summary>
        public bool CnxClipAngleSupBoltDoub_Visible()
        {
            return Double && SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        public bool CnxClipAngleSupBoltSing_Visible()
        {
            return !Double && SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// Hidden only for AngleLegCentered. With the default WebCentered the field is shown.
        /// </summary>
        public bool DistTopEdge_Visible()
        {
            return PosC != ConnectionPosition.AngleLegCentered;
        }

        /// <summary>
        /// Defaults after the same family's class of the other codes.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Calls the base reset directly. This class's ResetToDefaults override would call back
            // into this method without end.
            base.ResetToDefaults();
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SkewAngle = 0.0;
            SlopeAngle = 0.0;
            // The eccentricity starts at 0 and the setback at 0.5 in. Clearance is written in mm,
            // and the other lengths are written in inches.
            ConnEccHrz = Quantity.ParsePersistenceString("0 in");
            Setback = Quantity.ParsePersistenceString("0.5 in");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnEnd = false;
            Angle = mDatabase.Sections.DefaultL.Name;
            CangleMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Double angles with the short side on the beam by default, so
            // CnxClipAngleSupBoltDoub_Visible is the one that is true at first.
            ShortSideOnBeam = true;
            Double = true;
            Clearance = Quantity.ParsePersistenceString("0 mm");
            PosC = ConnectionPosition.WebCentered;
            DistTopEdge = Quantity.ParsePersistenceString("3 in");
            BeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            // Each side starts with 1 column × 2 rows = 2 bolts of the default bolt, spacings of
            // 5.5 in and 3 in, 1.25 in for both Lev and Leh, standard holes and perpendicular
            // slots.
            BeamPlateBoltsNcol = 1;
            BeamPlateBoltsNrow = 2;
            BeamPlateBoltsSpaH = Quantity.ParsePersistenceString("5.5 in");
            BeamPlateBoltsSpaV = Quantity.ParsePersistenceString("3 in");
            BeamSidePlateLev = Quantity.ParsePersistenceString("1.25 in");
            BeamSidePlateLeh = Quantity.ParsePersistenceString("1.25 in");
            BeamPlateBoltsBoltHT = HoleTypes.Standard;
            BeamPlateBoltsBoltVertSlot = SlotDirection.Perpendicular;
            BeamSidePlateBoltHT = HoleTypes.Standard;
            BeamSidePlateBoltVertSlot = SlotDirection.Perpendicular;
            SupportPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            SupportPlateBoltsNcol = 1;
            SupportPlateBoltsNrow = 2;
            SupportPlateBoltsSpaH = Quantity.ParsePersistenceString("5.5 in");
            SupportPlateBoltsSpaV = Quantity.ParsePersistenceString("3 in");
            SupSidePlateLev = Quantity.ParsePersistenceString("1.25 in");
            SupSidePlateLeh = Quantity.ParsePersistenceString("1.25 in");
            SupportPlateBoltsBoltHT = HoleTypes.Standard;
            SupportPlateBoltsBoltVertSlot = SlotDirection.Perpendicular;
            SupSidePlateBoltHT = HoleTypes.Standard;
            SupSidePlateBoltVertSlot = SlotDirection.Perpendicular;
            BeamPlateBoltsBolted = ConnectionTypes.Bolted;
            SupportPlateBoltsBolted = ConnectionTypes.Bolted;
        }

        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Highest variable ID that VariableName maps.
        /// </summary>
        protected override int GetDataCount()
        {
            return 42;
        }

        /// <summary>
        /// IDs 3 to 42 map to labels from the GB string table. IDs 1 and 2, and any ID out of
        /// range, give an empty string. IDs 19 to 26 return the same labels as 31 to 38, and 29 and
        /// 30 return the same as 41 and 42.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 3: return LanguageStrings.GBStrings.LABEL_RCL_0000004E;
                case 4: return LanguageStrings.GBStrings.LABEL_RCL_0000004F;
                case 5: return LanguageStrings.GBStrings.LABEL_RCL_00000050;
                case 6: return LanguageStrings.GBStrings.LABEL_RCL_00000051;
                case 7: return LanguageStrings.GBStrings.LABEL_RCL_00000052;
                case 8: return LanguageStrings.GBStrings.LABEL_RCL_00000053;
                case 9: return LanguageStrings.GBStrings.LABEL_RCL_00000054;
                case 10: return LanguageStrings.GBStrings.LABEL_RCL_00000055;
                case 11: return LanguageStrings.GBStrings.LABEL_RCL_00000056;
                case 12: return LanguageStrings.GBStrings.LABEL_RCL_00000057;
                case 13: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 14: return LanguageStrings.GBStrings.LABEL_RCL_00000058;
                case 15: return LanguageStrings.GBStrings.LABEL_RCL_00000059;
                case 16: return LanguageStrings.GBStrings.LABEL_RCL_0000005A;
                case 17: return LanguageStrings.GBStrings.LABEL_RCL_0000005B;
                case 18: return LanguageStrings.GBStrings.LABEL_RCL_0000005C;
                case 19: return LanguageStrings.GBStrings.LABEL_RCL_0000005D;
                case 20: return LanguageStrings.GBStrings.LABEL_RCL_0000005E;
                case 21: return LanguageStrings.GBStrings.LABEL_RCL_0000005F;
                case 22: return LanguageStrings.GBStrings.LABEL_RCL_00000060;
                case 23: return LanguageStrings.GBStrings.LABEL_RCL_00000061;
                case 24: return LanguageStrings.GBStrings.LABEL_RCL_00000062;
                case 25: return LanguageStrings.GBStrings.LABEL_RCL_00000063;
                case 26: return LanguageStrings.GBStrings.LABEL_RCL_00000064;
                case 27: return LanguageStrings.GBStrings.LABEL_RCL_00000065;
                case 28: return LanguageStrings.GBStrings.LABEL_RCL_00000066;
                case 29: return LanguageStrings.GBStrings.LABEL_RCL_00000067;
                case 30: return LanguageStrings.GBStrings.LABEL_RCL_00000068;
                case 31: return LanguageStrings.GBStrings.LABEL_RCL_0000005D;
                case 32: return LanguageStrings.GBStrings.LABEL_RCL_0000005E;
                case 33: return LanguageStrings.GBStrings.LABEL_RCL_0000005F;
                case 34: return LanguageStrings.GBStrings.LABEL_RCL_00000060;
                case 35: return LanguageStrings.GBStrings.LABEL_RCL_00000061;
                case 36: return LanguageStrings.GBStrings.LABEL_RCL_00000062;
                case 37: return LanguageStrings.GBStrings.LABEL_RCL_00000063;
                case 38: return LanguageStrings.GBStrings.LABEL_RCL_00000064;
                case 39: return LanguageStrings.GBStrings.LABEL_RCL_00000069;
                case 40: return LanguageStrings.GBStrings.LABEL_RCL_0000006A;
                case 41: return LanguageStrings.GBStrings.LABEL_RCL_00000067;
                case 42: return LanguageStrings.GBStrings.LABEL_RCL_00000068;
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Compares field by field with object.Equals and stops at the first difference. The skew,
        /// slope and sliding coefficient doubles compare exactly, so 0.0 and 0.0001 differ.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // A null Other, or an object of another class, fails the type pattern and gives false.
            if (!(Other is CAngleBCF other))
                return false;
            if (!Equals(other.BeamSection, BeamSection)) return false;
            if (!Equals(other.BeamPlateMaterial, BeamPlateMaterial)) return false;
            if (!Equals(other.SkewAngle, SkewAngle)) return false;
            if (!Equals(other.SlopeAngle, SlopeAngle)) return false;
            if (!Equals(other.ConnEccHrz, ConnEccHrz)) return false;
            if (!Equals(other.Setback, Setback)) return false;
            if (!Equals(other.SupportSection, SupportSection)) return false;
            if (!Equals(other.SupportPlateMaterial, SupportPlateMaterial)) return false;
            if (!Equals(other.ColumnEnd, ColumnEnd)) return false;
            if (!Equals(other.Angle, Angle)) return false;
            if (!Equals(other.CangleMaterial, CangleMaterial)) return false;
            if (!Equals(other.ShortSideOnBeam, ShortSideOnBeam)) return false;
            if (!Equals(other.Double, Double)) return false;
            if (!Equals(other.Clearance, Clearance)) return false;
            if (!Equals(other.PosC, PosC)) return false;
            if (!Equals(other.DistTopEdge, DistTopEdge)) return false;
            if (!Equals(other.BeamPlateBoltsBolt, BeamPlateBoltsBolt)) return false;
            if (!Equals(other.BeamPlateBoltSlidingCoe, BeamPlateBoltSlidingCoe)) return false;
            if (!Equals(other.BeamPlateBoltsNcol, BeamPlateBoltsNcol)) return false;
            if (!Equals(other.BeamPlateBoltsNrow, BeamPlateBoltsNrow)) return false;
            if (!Equals(other.BeamPlateBoltsSpaH, BeamPlateBoltsSpaH)) return false;
            if (!Equals(other.BeamPlateBoltsSpaV, BeamPlateBoltsSpaV)) return false;
            if (!Equals(other.BeamSidePlateLev, BeamSidePlateLev)) return false;
            if (!Equals(other.BeamSidePlateLeh, BeamSidePlateLeh)) return false;
            if (!Equals(other.BeamPlateBoltsBoltHT, BeamPlateBoltsBoltHT)) return false;
            if (!Equals(other.BeamPlateBoltsBoltVertSlot, BeamPlateBoltsBoltVertSlot)) return false;
            if (!Equals(other.BeamSidePlateBoltHT, BeamSidePlateBoltHT)) return false;
            if (!Equals(other.BeamSidePlateBoltVertSlot, BeamSidePlateBoltVertSlot)) return false;
            if (!Equals(other.SupportPlateBoltsBolt, SupportPlateBoltsBolt)) return false;
            if (!Equals(other.SupportPlateBoltSlidingCoe, SupportPlateBoltSlidingCoe)) return false;
            if (!Equals(other.SupportPlateBoltsNcol, SupportPlateBoltsNcol)) return false;
            if (!Equals(other.SupportPlateBoltsNrow, SupportPlateBoltsNrow)) return false;
            if (!Equals(other.SupportPlateBoltsSpaH, SupportPlateBoltsSpaH)) return false;
            if (!Equals(other.SupportPlateBoltsSpaV, SupportPlateBoltsSpaV)) return false;
            if (!Equals(other.SupSidePlateLev, SupSidePlateLev)) return false;
            if (!Equals(other.SupSidePlateLeh, SupSidePlateLeh)) return false;
            if (!Equals(other.SupportPlateBoltsBoltHT, SupportPlateBoltsBoltHT)) return false;
            if (!Equals(other.SupportPlateBoltsBoltVertSlot, SupportPlateBoltsBoltVertSlot)) return false;
            if (!Equals(other.SupSidePlateBoltHT, SupSidePlateBoltHT)) return false;
            if (!Equals(other.SupSidePlateBoltVertSlot, SupSidePlateBoltVertSlot)) return false;
            if (!Equals(other.BeamPlateBoltsBolted, BeamPlateBoltsBolted)) return false;
            if (!Equals(other.SupportPlateBoltsBolted, SupportPlateBoltsBolted)) return false;
            // Reached only when all forty-two descriptor values are equal.
            return true;
        }

        public override void CopyDataTo(IConnection Target)
        {
            // The base data is copied first, then this class's properties.
            base.CopyDataTo(Target);
            // The cast throws InvalidCastException when Target is not a CAngleBCF.
            CAngleBCF t = (CAngleBCF)Target;
            t.BeamSection = BeamSection;
            t.BeamPlateMaterial = BeamPlateMaterial;
            t.SkewAngle = SkewAngle;
            t.SlopeAngle = SlopeAngle;
            t.ConnEccHrz = ConnEccHrz;
            t.Setback = Setback;
            t.SupportSection = SupportSection;
            t.SupportPlateMaterial = SupportPlateMaterial;
            t.ColumnEnd = ColumnEnd;
            t.Angle = Angle;
            t.CangleMaterial = CangleMaterial;
            t.ShortSideOnBeam = ShortSideOnBeam;
            t.Double = Double;
            t.Clearance = Clearance;
            t.PosC = PosC;
            t.DistTopEdge = DistTopEdge;
            t.BeamPlateBoltsBolt = BeamPlateBoltsBolt;
            t.BeamPlateBoltSlidingCoe = BeamPlateBoltSlidingCoe;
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
            t.SupportPlateBoltsBolt = SupportPlateBoltsBolt;
            t.SupportPlateBoltSlidingCoe = SupportPlateBoltSlidingCoe;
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
            t.BeamPlateBoltsBolted = BeamPlateBoltsBolted;
            t.SupportPlateBoltsBolted = SupportPlateBoltsBolted;
            // The loads go into the target's own Loads object, because the target's property
            // cannot be reassigned from here.
            Loads.CopyDataTo(t.Loads);
        }

        /// <summary>
        /// The joint that the data report reads: the members' sections and materials.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // The joint must be a ClipAngleJoint, or the cast throws. DesignParameters is not
            // read.
            ClipAngleJoint joint = (ClipAngleJoint)Joint;
            joint.SupportSection = mDatabase.Sections[SupportSection];
            // The two bolted or other choices go to the joint's BeamConnectionType and
            // SupportConnectionType.
            joint.BeamConnectionType= BeamPlateBoltsBolted;
            joint.SupportConnectionType = SupportPlateBoltsBolted;
            joint.ShortSideOnBeam = ShortSideOnBeam;
            // The support position is always ButtSupInf, whatever the data says.
            joint.SupportPositionType = JointType.ButtSupInf;
            joint.BeamSection= mDatabase.Sections[BeamSection];
            joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            joint.SkewAngle = SkewAngle;
            joint.SlopeAngle = SlopeAngle;
            joint.HorizontalEccentricity = ConnEccHrz.ToDouble();
            joint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            joint.Setback = Setback.ToDouble();
            joint.IsColumnEnd = ColumnEnd;
            // The angle name is resolved through the same section table that the beam and support
            // names use.
            joint.Section = mDatabase.Sections[Angle];
            joint.DoubleAngle = Double;
            joint.Material = mDatabase.Materials[CangleMaterial];
            joint.PosOfConnection = PosC;
            joint.DistTopEdge = DistTopEdge.ToDouble();
            // Beam-side counts and spacings go to the AngleBeam fields. The hole data goes in
            // pairs: BeamPlateBoltsBoltHT goes to BeamHoleType, and BeamSidePlateBoltHT goes to
            // AngleBeamHoleType.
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
            // The support side follows the same pattern into the AngleSupport fields and into
            // SupportHoleType and SupportVertSlot.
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
            // Runs after every joint field is assigned, so UpdateData sees the complete set.
            joint.UpdateData();
        }

        /// <summary>
        /// The members' sections and materials, from the model joint.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // Expects an IModelJointBeamColumnFlange. For any other object the as-cast yields null
            // and the next line throws NullReferenceException. ModelDesignParameters and
            // Conversors are not read.
            IModelJointBeamColumnFlange mModelJoint = ModelJoint as IModelJointBeamColumnFlange;
            // Each beam line checks Beam for null, so a model joint without a beam leaves the beam
            // values unchanged.
            if (mModelJoint.Beam != null) BeamSection = mModelJoint.Beam.Section;
            if (mModelJoint.Beam != null) BeamPlateMaterial = mModelJoint.Beam.Material;
            if (mModelJoint.Beam != null) SkewAngle = mModelJoint.Beam.SkewAngle;
            if (mModelJoint.Beam != null) SlopeAngle = mModelJoint.Beam.SlopeAngle;
            // FromSample is given the current setback as its sample, for example 0.5 in straight
            // after construction.
            if (mModelJoint.Beam != null) Setback = Quantity.FromSample(mModelJoint.Beam.SetBack, Setback);
            // The column lines check Column separately, so a joint that has a beam and no column
            // updates only the beam values.
            if (mModelJoint.Column != null) SupportSection = mModelJoint.Column.Section;
            if (mModelJoint.Column != null) SupportPlateMaterial = mModelJoint.Column.Material;
            if (mModelJoint.Column != null) ColumnEnd = mModelJoint.Column.IsTop;
        }

        /// <summary>
        /// No design changes the data, so the joint gives nothing back.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
        }

        /// <summary>
        /// Writes the base data first, then the loads under "Loads", then one key per property.
        /// Load must use the same key names, or it will not find these values.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            Data.Write("ConnEccHrz", ConnEccHrz);
            Data.Write("Setback", Setback);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("ColumnEnd", ColumnEnd);
            Data.Write("Angle", Angle);
            Data.Write("CangleMaterial", CangleMaterial);
            Data.Write("ShortSideOnBeam", ShortSideOnBeam);
            Data.Write("Double", Double);
            Data.Write("Clearance", Clearance);
            // Enum values are written as ints and cast back in Load.
            Data.Write("PosC", (int)PosC);
            Data.Write("DistTopEdge", DistTopEdge);
            Data.Write("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
            Data.Write("BeamPlateBoltSlidingCoe", BeamPlateBoltSlidingCoe);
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
            Data.Write("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
            Data.Write("SupportPlateBoltSlidingCoe", SupportPlateBoltSlidingCoe);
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
            Data.Write("BeamPlateBoltsBolted", (int)BeamPlateBoltsBolted);
            Data.Write("SupportPlateBoltsBolted", (int)SupportPlateBoltsBolted);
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
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            ConnEccHrz = Data.Read("ConnEccHrz", ConnEccHrz);
            Setback = Data.Read("Setback", Setback);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            Angle = Data.Read("Angle", Angle);
            CangleMaterial = Data.Read("CangleMaterial", CangleMaterial);
            ShortSideOnBeam = Data.Read("ShortSideOnBeam", ShortSideOnBeam);
            Double = Data.Read("Double", Double);
            Clearance = Data.Read("Clearance", Clearance);
            // The int read back is cast to the enum without a range check, so an unknown stored
            // number becomes an enum value outside the named ones.
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            DistTopEdge = Data.Read("DistTopEdge", DistTopEdge);
            BeamPlateBoltsBolt = Data.Read("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
            BeamPlateBoltSlidingCoe = Data.Read("BeamPlateBoltSlidingCoe", BeamPlateBoltSlidingCoe);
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
            SupportPlateBoltsBolt = Data.Read("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
            SupportPlateBoltSlidingCoe = Data.Read("SupportPlateBoltSlidingCoe", SupportPlateBoltSlidingCoe);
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
            BeamPlateBoltsBolted = (ConnectionTypes)Data.Read("BeamPlateBoltsBolted", (int)BeamPlateBoltsBolted);
            SupportPlateBoltsBolted = (ConnectionTypes)Data.Read("SupportPlateBoltsBolted", (int)SupportPlateBoltsBolted);
        }
    }
}
