/*
 * Holds the input data of a directly welded beam-to-column-flange moment connection for the GB
 * code: the main beam, an opposite (Left) beam, the column support, transverse stiffeners,
 * panel-zone stiffeners and a LoadsStiffenerM load set. The constructor fills every field from
 * defaults that read the connection database. AssignModelData can then overwrite the member data
 * from a model joint, and AssingData pushes the fields into a DWJoint, resolving stored names to
 * database records and quantities to doubles before UpdateData. Save and Load use the same keys,
 * and EqualData and CopyDataTo walk the same 52 descriptor fields. The _Visible methods derive
 * show flags from the support shape and the stiffener choices.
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
    /// The GB DWeldedBCF connection (BeamToColumnFlange, directly welded flanges): the data its report and view model read, after the class of
    /// the same family of the other codes. GB holds no design of it: its designer builder yields none.
    /// </summary>
    [Connection("Bentley.GB.DWeldedBCF", "DW", "DWeldedBCF.html", "")]
    [GBConnection("Moment", "BeamToColumnFlange", "Directly welded flanges")]
    [Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [Design(typeof(DWJoint), typeof(DesignParametersGB))]
    public class DWeldedBCF : SteelConnection
    {
        /// <summary>
        /// Kept so that the default names and the name lookups in AssingData resolve against the
        /// same database handed to the base constructor.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Order matters here: mDatabase must be set before AssignDefaultVariablesValue runs,
        /// because the defaults read section, material and weld names from it and would hit a null
        /// field otherwise.
        /// </summary>
        public DWeldedBCF(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            // Loads is created only here. The reset path in this class never replaces it, so a
            // reset keeps the same load instance.
            Loads = new LoadsStiffenerM("Loads");
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// The private setter keeps the instance fixed: CopyDataTo copies values into the target's
        /// own Loads rather than sharing this object, and Save and Load address it under the
        /// "Loads" key.
        /// </summary>
        public LoadsStiffenerM Loads { get; private set; }

        /// <summary>
        /// Fields without a prefix describe the main beam, and fields prefixed Left describe the
        /// opposite beam, which AssignModelData fills from the model's OppositeBeam whatever
        /// HasOppositeConnection holds.
        /// </summary>
        [Descriptor]
        public bool HasOppositeConnection { get; set; }
        [Descriptor]
        public bool CenteredBeamMembers { get; set; }
        [Descriptor]
        public string BeamSection { get; set; }
        [Descriptor]
        public string BeamPlateMaterial { get; set; }
        /// <summary>
        /// The angles are plain doubles, not quantities. They pass to the joint and to storage
        /// unchanged, so no unit travels with them.
        /// </summary>
        [Descriptor]
        public double SkewAngle { get; set; }
        [Descriptor]
        public double SlopeAngle { get; set; }
        [Descriptor]
        public bool IsRBS { get; set; }
        /// <summary>
        /// RBSa, RBSb and RBSc come from the model's reduced-section DistanceToTheStart, Length and
        /// Depth, in that order, and reach the joint as doubles.
        /// </summary>
        [Descriptor]
        public Quantity RBSa { get; set; }
        [Descriptor]
        public Quantity RBSb { get; set; }
        [Descriptor]
        public Quantity RBSc { get; set; }
        /// <summary>
        /// HingeLocationDistance and LengthBetweenSupports come from the model beam's
        /// HingeLocationDistance and Length. GravityPlasticHingeShear is never set by
        /// AssignModelData, so it keeps its default or loaded value.
        /// </summary>
        [Descriptor]
        public Quantity HingeLocationDistance { get; set; }
        [Descriptor]
        public Quantity LengthBetweenSupports { get; set; }
        [Descriptor]
        public Quantity GravityPlasticHingeShear { get; set; }
        [Descriptor]
        public string LeftBeamSection { get; set; }
        [Descriptor]
        public string LeftBeamMaterial { get; set; }
        [Descriptor]
        public double LeftBeamSkewAngle { get; set; }
        [Descriptor]
        public double LeftBeamSlopeAngle { get; set; }
        /// <summary>
        /// Persisted as its int value, like every enum field here.
        /// </summary>
        [Descriptor]
        public MomentConnectorTypes LeftBeamConnectorType { get; set; }
        [Descriptor]
        public Quantity LeftConnectorThickness { get; set; }
        [Descriptor]
        public bool LeftIsRBS { get; set; }
        [Descriptor]
        public Quantity LeftRBSa { get; set; }
        [Descriptor]
        public Quantity LeftRBSb { get; set; }
        [Descriptor]
        public Quantity LeftRBSc { get; set; }
        [Descriptor]
        public Quantity LeftHingeLocationDistance { get; set; }
        [Descriptor]
        public Quantity LeftLengthBetweenSupports { get; set; }
        [Descriptor]
        public Quantity LeftGravityPlasticHingeShear { get; set; }
        [Descriptor]
        public string SupportSection { get; set; }
        [Descriptor]
        public string SupportPlateMaterial { get; set; }
        /// <summary>
        /// Set from the model column's IsTop flag and passed to the joint unchanged.
        /// </summary>
        [Descriptor]
        public bool IsColumnEnd { get; set; }
        /// <summary>
        /// The default None makes cnxTransverseStiffeners_Visible and both TransStiffener checks
        /// return false until a location is chosen.
        /// </summary>
        [Descriptor]
        public TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }
        [Descriptor]
        public bool IsFullDepth { get; set; }
        [Descriptor]
        public bool IsSloped { get; set; }
        /// <summary>
        /// Ls, Bs, CcLength, CcWidth and Ts reach the joint as StiffenersLength, StiffenersWidth,
        /// the two corner-clip sizes and StiffenersTp.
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
        /// <summary>
        /// Stored, compared and copied like the others, but AssingData hands the joint only
        /// StiffenersWeld and StiffenerWeldType, not this size.
        /// </summary>
        [Descriptor]
        public Quantity StiffenersWeldSize { get; set; }
        /// <summary>
        /// Selects which panel-zone visibility group applies: Doubler or Diagonal. The default None
        /// makes every panel-zone check false.
        /// </summary>
        [Descriptor]
        public WebStiffenerType WebPanelZoneStiffenersType { get; set; }
        [Descriptor]
        public WebDoublerLocation DoublerLocation { get; set; }
        [Descriptor]
        public bool DoublersFlush { get; set; }
        /// <summary>
        /// The WebStiffener quantities reach the joint as WebStiffenerWidth, WebStiffenerTp and the
        /// two corner-clip sizes. WebStiffenerWeldSize, like StiffenersWeldSize, is not passed on.
        /// </summary>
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
        /// Each _Visible method recomputes its flag from current field values only, so it changes
        /// as soon as SupportSection or a stiffener choice changes. This one is true for a built-up
        /// box support.
        /// </summary>
        public bool cnxDWeldedFlangesFlangeHss_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.BuiltUpBox);
        }

        /// <summary>
        /// The I-section counterpart of the box check. The two can differ for the same support
        /// because each asks MatchesShape about a different SectionShapes value.
        /// </summary>
        public bool cnxDWeldedFlangesFlange_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I);
        }

        public bool cnxTransverseStiffeners_Visible()
        {
            return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        }

        public bool TransStiffenerDescription_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        }

        public bool TransStiffenerLength_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I)
                   && TransverseStiffenersLocation != TransverseStiffenerLocation.None
                   && !(WebPanelZoneStiffenersType == WebStiffenerType.Doubler);
        }

        /// <summary>
        /// Unlike PanelZoneDiagonalStiffenerDescription_Visible, this ignores the support shape, so
        /// it is also true for a box support.
        /// </summary>
        public bool cnxDiagonalStiffener_Visible()
        {
            return WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
        }

        public bool cnxDoubler_Visible()
        {
            // Same condition as PanelZoneStiffenerWidth_Visible and
            // PanelZoneStiffenerLength_Visible; the support shape plays no part.
            return WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
        }

        public bool PanelZoneStiffenerDescription_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
        }

        public bool PanelZoneDiagonalStiffenerDescription_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
        }

        public bool PanelZoneStiffenerWidth_Visible()
        {
            // Depends only on the Doubler choice, so a Diagonal or None type hides the width
            // field.
            return WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
        }

        public bool PanelZoneStiffenerLength_Visible()
        {
            // Same rule as the width check; the two stay in step.
            return WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
        }

        /// <summary>
        /// Defaults after the same family's class of the other codes.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Runs first so the base's own defaults are in place before this class writes its
            // fields; in the other order the base reset could overwrite nothing of ours, but
            // derived values would precede base state.
            base.ResetToDefaults();
            HasOppositeConnection = false;
            CenteredBeamMembers = false;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SkewAngle = 0;
            SlopeAngle = 0;
            IsRBS = false;
            // Lengths are parsed from persistence strings with explicit units, so defaults keep
            // their unit: inches here, feet for the support lengths, kips for the shears.
            RBSa = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in");
            RBSb = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in");
            RBSc = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in");
            HingeLocationDistance = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in");
            LengthBetweenSupports = Bentley.Structural.Units.Quantity.ParsePersistenceString("10 ft");
            GravityPlasticHingeShear = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 kp");
            LeftBeamSection = mDatabase.Sections.DefaultI.Name;
            LeftBeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            LeftBeamSkewAngle = 0;
            LeftBeamSlopeAngle = 0;
            // The Left defaults differ from the main beam's: an extended end plate connector, a
            // 0.25 in thickness and LeftIsRBS true, while IsRBS defaults to false.
            LeftBeamConnectorType = MomentConnectorTypes.Extended_End_Plate;
            LeftConnectorThickness = Bentley.Structural.Units.Quantity.ParsePersistenceString("0.25 in");
            LeftIsRBS = true;
            LeftRBSa = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in");
            LeftRBSb = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in");
            LeftRBSc = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in");
            LeftHingeLocationDistance = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 in");
            LeftLengthBetweenSupports = Bentley.Structural.Units.Quantity.ParsePersistenceString("10 ft");
            LeftGravityPlasticHingeShear = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 kp");
            SupportSection = mDatabase.Sections.DefaultHssRect.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            IsColumnEnd = false;
            TransverseStiffenersLocation = TransverseStiffenerLocation.None;
            IsFullDepth = false;
            IsSloped = false;
            Ls = Bentley.Structural.Units.Quantity.ParsePersistenceString("6 in");
            Bs = Bentley.Structural.Units.Quantity.ParsePersistenceString("5 in");
            CcLength = Bentley.Structural.Units.Quantity.ParsePersistenceString("1 in");
            CcWidth = Bentley.Structural.Units.Quantity.ParsePersistenceString("1 in");
            Ts = Bentley.Structural.Units.Quantity.ParsePersistenceString("0.5 in");
            StiffenersMaterial = mDatabase.Materials.DefaultSteel.Name;
            StiffenerWeldType = WeldTypeDraw.Demand;
            StiffenersWeld = mDatabase.Welds.Default.Name;
            // Weld sizes are the only defaults given in millimetres; the other lengths are in
            // inches or feet.
            StiffenersWeldSize = Quantity.ParsePersistenceString("3 mm");
            WebPanelZoneStiffenersType = WebStiffenerType.None;
            DoublerLocation = WebDoublerLocation.NotApplicable;
            DoublersFlush = false;
            WebStiffenerWidth = Bentley.Structural.Units.Quantity.ParsePersistenceString("5 in");
            WebStiffenerTp = Bentley.Structural.Units.Quantity.ParsePersistenceString("0.5 in");
            WebStiffenerCcLength = Bentley.Structural.Units.Quantity.ParsePersistenceString("1 in");
            WebStiffenerCcWidth = Bentley.Structural.Units.Quantity.ParsePersistenceString("1 in");
            WebStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
            WebStiffenerWeldType = WeldTypeDraw.Demand;
            WebStiffenerWeld = mDatabase.Welds.Default.Name;
            WebStiffenerWeldSize = Quantity.ParsePersistenceString("3 mm");
        }

        /// <summary>
        /// Calls only AssignDefaultVariablesValue, which already calls base.ResetToDefaults. A
        /// separate base call here would run the base reset twice.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        protected override int GetDataCount()
        {
            // VariableName has labels for IDs 3 through 54. Any ID up to this count that is not in
            // that range, such as 1 or 2, gets string.Empty.
            return 54;
        }

        protected override string VariableName(int ID)
        {
            // Several IDs share one label: 9 to 15 and 22 to 28 return the same seven labels in
            // order, matching the main-beam and Left-beam groups, and 7 and 18 share one label
            // too. A label string therefore does not identify its ID.
            switch (ID)
            {
                case 3: return LanguageStrings.GBStrings.LABEL_RCL_00000072;
                case 4: return LanguageStrings.GBStrings.LABEL_RCL_00000073;
                case 5: return LanguageStrings.GBStrings.LABEL_RCL_0000004E;
                case 6: return LanguageStrings.GBStrings.LABEL_RCL_0000004F;
                case 7: return LanguageStrings.GBStrings.LABEL_RCL_00000050;
                case 8: return LanguageStrings.GBStrings.LABEL_RCL_00000051;
                case 9: return LanguageStrings.GBStrings.LABEL_RCL_00000074;
                case 10: return LanguageStrings.GBStrings.LABEL_RCL_00000075;
                case 11: return LanguageStrings.GBStrings.LABEL_RCL_00000076;
                case 12: return LanguageStrings.GBStrings.LABEL_RCL_00000077;
                case 13: return LanguageStrings.GBStrings.LABEL_RCL_00000078;
                case 14: return LanguageStrings.GBStrings.LABEL_RCL_00000079;
                case 15: return LanguageStrings.GBStrings.LABEL_RCL_0000007A;
                case 16: return LanguageStrings.GBStrings.LABEL_RCL_0000001A;
                case 17: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 18: return LanguageStrings.GBStrings.LABEL_RCL_00000050;
                case 19: return LanguageStrings.GBStrings.LABEL_RCL_00000051;
                case 20: return LanguageStrings.GBStrings.LABEL_RCL_0000007B;
                case 21: return LanguageStrings.GBStrings.LABEL_RCL_0000007C;
                case 22: return LanguageStrings.GBStrings.LABEL_RCL_00000074;
                case 23: return LanguageStrings.GBStrings.LABEL_RCL_00000075;
                case 24: return LanguageStrings.GBStrings.LABEL_RCL_00000076;
                case 25: return LanguageStrings.GBStrings.LABEL_RCL_00000077;
                case 26: return LanguageStrings.GBStrings.LABEL_RCL_00000078;
                case 27: return LanguageStrings.GBStrings.LABEL_RCL_00000079;
                case 28: return LanguageStrings.GBStrings.LABEL_RCL_0000007A;
                case 29: return LanguageStrings.GBStrings.LABEL_RCL_00000054;
                case 30: return LanguageStrings.GBStrings.LABEL_RCL_00000055;
                case 31: return LanguageStrings.GBStrings.LABEL_RCL_00000056;
                case 32: return LanguageStrings.GBStrings.LABEL_RCL_0000007D;
                case 33: return LanguageStrings.GBStrings.LABEL_RCL_0000007E;
                case 34: return LanguageStrings.GBStrings.LABEL_RCL_0000007F;
                case 35: return LanguageStrings.GBStrings.LABEL_RCL_00000080;
                case 36: return LanguageStrings.GBStrings.LABEL_RCL_00000081;
                case 37: return LanguageStrings.GBStrings.LABEL_RCL_00000082;
                case 38: return LanguageStrings.GBStrings.LABEL_RCL_00000083;
                case 39: return LanguageStrings.GBStrings.LABEL_RCL_00000084;
                case 40: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 41: return LanguageStrings.GBStrings.LABEL_RCL_00000085;
                case 42: return LanguageStrings.GBStrings.LABEL_RCL_00000086;
                case 43: return LanguageStrings.GBStrings.LABEL_RCL_00000087;
                case 44: return LanguageStrings.GBStrings.LABEL_RCL_00000088;
                case 45: return LanguageStrings.GBStrings.LABEL_RCL_0000007D;
                case 46: return LanguageStrings.GBStrings.LABEL_RCL_00000089;
                case 47: return LanguageStrings.GBStrings.LABEL_RCL_0000008A;
                case 48: return LanguageStrings.GBStrings.LABEL_RCL_0000008B;
                case 49: return LanguageStrings.GBStrings.LABEL_RCL_00000082;
                case 50: return LanguageStrings.GBStrings.LABEL_RCL_00000083;
                case 51: return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 52: return LanguageStrings.GBStrings.LABEL_RCL_0000008C;
                case 53: return LanguageStrings.GBStrings.LABEL_RCL_00000086;
                case 54: return LanguageStrings.GBStrings.LABEL_RCL_00000087;
                // Unknown IDs return string.Empty rather than throwing, so callers get a blank
                // label for an out-of-range ID.
                default: return string.Empty;
            }
        }

        public override bool EqualData(CDFConnection Other)
        {
            // The pattern match also fails for null, so a null Other gives false, and so does a
            // connection of any other type.
            if (!(Other is DWeldedBCF other))
                return false;
            // The static object.Equals treats two null strings as equal and a null against a value
            // as different, so null names never throw here. Quantity fields compare through their
            // own Equals.
            if (!Equals(other.HasOppositeConnection, HasOppositeConnection)) return false;
            if (!Equals(other.CenteredBeamMembers, CenteredBeamMembers)) return false;
            if (!Equals(other.BeamSection, BeamSection)) return false;
            if (!Equals(other.BeamPlateMaterial, BeamPlateMaterial)) return false;
            if (!Equals(other.SkewAngle, SkewAngle)) return false;
            if (!Equals(other.SlopeAngle, SlopeAngle)) return false;
            if (!Equals(other.IsRBS, IsRBS)) return false;
            if (!Equals(other.RBSa, RBSa)) return false;
            if (!Equals(other.RBSb, RBSb)) return false;
            if (!Equals(other.RBSc, RBSc)) return false;
            if (!Equals(other.HingeLocationDistance, HingeLocationDistance)) return false;
            if (!Equals(other.LengthBetweenSupports, LengthBetweenSupports)) return false;
            if (!Equals(other.GravityPlasticHingeShear, GravityPlasticHingeShear)) return false;
            if (!Equals(other.LeftBeamSection, LeftBeamSection)) return false;
            if (!Equals(other.LeftBeamMaterial, LeftBeamMaterial)) return false;
            if (!Equals(other.LeftBeamSkewAngle, LeftBeamSkewAngle)) return false;
            if (!Equals(other.LeftBeamSlopeAngle, LeftBeamSlopeAngle)) return false;
            if (!Equals(other.LeftBeamConnectorType, LeftBeamConnectorType)) return false;
            if (!Equals(other.LeftConnectorThickness, LeftConnectorThickness)) return false;
            if (!Equals(other.LeftIsRBS, LeftIsRBS)) return false;
            if (!Equals(other.LeftRBSa, LeftRBSa)) return false;
            if (!Equals(other.LeftRBSb, LeftRBSb)) return false;
            if (!Equals(other.LeftRBSc, LeftRBSc)) return false;
            if (!Equals(other.LeftHingeLocationDistance, LeftHingeLocationDistance)) return false;
            if (!Equals(other.LeftLengthBetweenSupports, LeftLengthBetweenSupports)) return false;
            if (!Equals(other.LeftGravityPlasticHingeShear, LeftGravityPlasticHingeShear)) return false;
            if (!Equals(other.SupportSection, SupportSection)) return false;
            if (!Equals(other.SupportPlateMaterial, SupportPlateMaterial)) return false;
            if (!Equals(other.IsColumnEnd, IsColumnEnd)) return false;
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
            // Reached only when all 52 descriptor fields match, checked in the same order
            // CopyDataTo uses. Loads is not part of the comparison.
            return true;
        }

        public override void CopyDataTo(IConnection Target)
        {
            // Base data is copied first. The cast then throws InvalidCastException if Target is
            // some other connection type, after the base copy has already run.
            base.CopyDataTo(Target);
            DWeldedBCF t = (DWeldedBCF)Target;
            t.HasOppositeConnection = HasOppositeConnection;
            t.CenteredBeamMembers = CenteredBeamMembers;
            t.BeamSection = BeamSection;
            t.BeamPlateMaterial = BeamPlateMaterial;
            t.SkewAngle = SkewAngle;
            t.SlopeAngle = SlopeAngle;
            t.IsRBS = IsRBS;
            t.RBSa = RBSa;
            t.RBSb = RBSb;
            t.RBSc = RBSc;
            t.HingeLocationDistance = HingeLocationDistance;
            t.LengthBetweenSupports = LengthBetweenSupports;
            t.GravityPlasticHingeShear = GravityPlasticHingeShear;
            t.LeftBeamSection = LeftBeamSection;
            t.LeftBeamMaterial = LeftBeamMaterial;
            t.LeftBeamSkewAngle = LeftBeamSkewAngle;
            t.LeftBeamSlopeAngle = LeftBeamSlopeAngle;
            t.LeftBeamConnectorType = LeftBeamConnectorType;
            t.LeftConnectorThickness = LeftConnectorThickness;
            t.LeftIsRBS = LeftIsRBS;
            t.LeftRBSa = LeftRBSa;
            t.LeftRBSb = LeftRBSb;
            t.LeftRBSc = LeftRBSc;
            t.LeftHingeLocationDistance = LeftHingeLocationDistance;
            t.LeftLengthBetweenSupports = LeftLengthBetweenSupports;
            t.LeftGravityPlasticHingeShear = LeftGravityPlasticHingeShear;
            t.SupportSection = SupportSection;
            t.SupportPlateMaterial = SupportPlateMaterial;
            t.IsColumnEnd = IsColumnEnd;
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
            // Copies into the target's existing Loads instance, so source and target never share
            // one load object.
            Loads.CopyDataTo(t.Loads);
        }

        /// <summary>
        /// The joint that the data report reads: the members' sections and materials.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Throws InvalidCastException if the joint is not a DWJoint.
            DWJoint joint = (DWJoint)Joint;
            // The support is always treated as a column, whatever the section.
            joint.SupportPositionType = JointType.Column;
            // Stored names are resolved to database records here through the indexers. A name
            // missing from the database meets whatever those indexers do for it.
            joint.SupportSection = mDatabase.Sections[SupportSection];
            joint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            joint.BeamSection = mDatabase.Sections[BeamSection];
            joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            // Fixed to Default on every call. No field in this class changes the flange weld type.
            joint.BeamFlangeWeldType = WeldTypeDraw.Default;
            joint.SkewAngle = SkewAngle;
            joint.SlopeAngle = SlopeAngle;
            joint.HasOppositeBeam = HasOppositeConnection;
            joint.CenteredBeamMembers = CenteredBeamMembers;
            joint.IsColumnEnd = IsColumnEnd;
            joint.RBSa = RBSa.ToDouble();
            joint.RBSb = RBSb.ToDouble();
            joint.RBSc = RBSc.ToDouble();
            joint.LeftBeamSection = mDatabase.Sections[LeftBeamSection];
            joint.LeftBeamMaterial = mDatabase.Materials[LeftBeamMaterial];
            joint.LeftBeamSkewAngle = LeftBeamSkewAngle;
            joint.LeftBeamSlopeAngle = LeftBeamSlopeAngle;
            joint.LeftBeamConnectorType = LeftBeamConnectorType;
            joint.LeftConnectorThickness = LeftConnectorThickness.ToDouble();
            joint.LeftIsRBS = LeftIsRBS;
            joint.LeftRBSa = LeftRBSa.ToDouble();
            joint.LeftRBSb = LeftRBSb.ToDouble();
            joint.LeftRBSc = LeftRBSc.ToDouble();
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
            // Runs last so the joint derives its data from the complete set of inputs assigned
            // above; calling it earlier would leave it working from stale values.
            joint.UpdateData();
        }

        /// <summary>
        /// The members' sections and materials, from the model joint.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // The as cast yields null for any other model joint type, and the next line then
            // throws a NullReferenceException.
            IModelJointBeamColumnFlange IModelJointBC = ModelJoint as IModelJointBeamColumnFlange;
            HasOppositeConnection = IModelJointBC.HasOppositeConnection;
            BeamSection = IModelJointBC.Beam.Section;
            BeamPlateMaterial = IModelJointBC.Beam.Material;
            SkewAngle = IModelJointBC.Beam.SkewAngle;
            SlopeAngle = IModelJointBC.Beam.SlopeAngle;
            IsRBS = IModelJointBC.Beam.HasReducedSection;
            // Each quantity is built by FromSample, with the field's current value passed as the
            // sample argument.
            RBSa = Bentley.Structural.Units.Quantity.FromSample(IModelJointBC.Beam.ReducedSectionParameters.DistanceToTheStart, RBSa);
            RBSb = Bentley.Structural.Units.Quantity.FromSample(IModelJointBC.Beam.ReducedSectionParameters.Length, RBSb);
            RBSc = Bentley.Structural.Units.Quantity.FromSample(IModelJointBC.Beam.ReducedSectionParameters.Depth, RBSc);
            HingeLocationDistance = Bentley.Structural.Units.Quantity.FromSample(IModelJointBC.Beam.HingeLocationDistance, HingeLocationDistance);
            LengthBetweenSupports = Bentley.Structural.Units.Quantity.FromSample(IModelJointBC.Beam.Length, LengthBetweenSupports);
            // Read even when HasOppositeConnection is false, so the model must supply an
            // OppositeBeam object in every case.
            LeftBeamSection = IModelJointBC.OppositeBeam.Section;
            LeftBeamMaterial = IModelJointBC.OppositeBeam.Material;
            LeftBeamSkewAngle = IModelJointBC.OppositeBeam.SkewAngle;
            LeftBeamSlopeAngle = IModelJointBC.OppositeBeam.SlopeAngle;
            LeftIsRBS = IModelJointBC.OppositeBeam.HasReducedSection;
            LeftRBSa = Bentley.Structural.Units.Quantity.FromSample(IModelJointBC.OppositeBeam.ReducedSectionParameters.DistanceToTheStart, LeftRBSa);
            LeftRBSb = Bentley.Structural.Units.Quantity.FromSample(IModelJointBC.OppositeBeam.ReducedSectionParameters.Length, LeftRBSb);
            LeftRBSc = Bentley.Structural.Units.Quantity.FromSample(IModelJointBC.OppositeBeam.ReducedSectionParameters.Depth, LeftRBSc);
            LeftHingeLocationDistance = Bentley.Structural.Units.Quantity.FromSample(IModelJointBC.OppositeBeam.HingeLocationDistance, LeftHingeLocationDistance);
            LeftLengthBetweenSupports = Bentley.Structural.Units.Quantity.FromSample(IModelJointBC.OppositeBeam.Length, LeftLengthBetweenSupports);
            SupportSection = IModelJointBC.Column.Section;
            SupportPlateMaterial = IModelJointBC.Column.Material;
            // CenteredBeamMembers, GravityPlasticHingeShear, the Left connector fields and every
            // stiffener field are left untouched here, keeping their default or loaded values.
            IsColumnEnd = IModelJointBC.Column.IsTop;
        }

        /// <summary>
        /// No design changes the data, so the joint gives nothing back.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
        }

        public override void Save(IData Data)
        {
            // Base data is written first, then the loads under the "Loads" prefix, then one key
            // per property named after it.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("HasOppositeConnection", HasOppositeConnection);
            Data.Write("CenteredBeamMembers", CenteredBeamMembers);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            Data.Write("IsRBS", IsRBS);
            Data.Write("RBSa", RBSa);
            Data.Write("RBSb", RBSb);
            Data.Write("RBSc", RBSc);
            Data.Write("HingeLocationDistance", HingeLocationDistance);
            Data.Write("LengthBetweenSupports", LengthBetweenSupports);
            Data.Write("GravityPlasticHingeShear", GravityPlasticHingeShear);
            Data.Write("LeftBeamSection", LeftBeamSection);
            Data.Write("LeftBeamMaterial", LeftBeamMaterial);
            Data.Write("LeftBeamSkewAngle", LeftBeamSkewAngle);
            Data.Write("LeftBeamSlopeAngle", LeftBeamSlopeAngle);
            // Enums are written as int, so renumbering an enum would change the meaning of saved
            // data.
            Data.Write("LeftBeamConnectorType", (int)LeftBeamConnectorType);
            Data.Write("LeftConnectorThickness", LeftConnectorThickness);
            Data.Write("LeftIsRBS", LeftIsRBS);
            Data.Write("LeftRBSa", LeftRBSa);
            Data.Write("LeftRBSb", LeftRBSb);
            Data.Write("LeftRBSc", LeftRBSc);
            Data.Write("LeftHingeLocationDistance", LeftHingeLocationDistance);
            Data.Write("LeftLengthBetweenSupports", LeftLengthBetweenSupports);
            Data.Write("LeftGravityPlasticHingeShear", LeftGravityPlasticHingeShear);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("IsColumnEnd", IsColumnEnd);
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
        }

        public override void Load(IData Data)
        {
            // Mirrors Save. Each Read receives the current value as its fallback, so a key missing
            // from older data keeps the constructor default.
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            HasOppositeConnection = Data.Read("HasOppositeConnection", HasOppositeConnection);
            CenteredBeamMembers = Data.Read("CenteredBeamMembers", CenteredBeamMembers);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            IsRBS = Data.Read("IsRBS", IsRBS);
            RBSa = Data.Read("RBSa", RBSa);
            RBSb = Data.Read("RBSb", RBSb);
            RBSc = Data.Read("RBSc", RBSc);
            HingeLocationDistance = Data.Read("HingeLocationDistance", HingeLocationDistance);
            LengthBetweenSupports = Data.Read("LengthBetweenSupports", LengthBetweenSupports);
            GravityPlasticHingeShear = Data.Read("GravityPlasticHingeShear", GravityPlasticHingeShear);
            LeftBeamSection = Data.Read("LeftBeamSection", LeftBeamSection);
            LeftBeamMaterial = Data.Read("LeftBeamMaterial", LeftBeamMaterial);
            LeftBeamSkewAngle = Data.Read("LeftBeamSkewAngle", LeftBeamSkewAngle);
            LeftBeamSlopeAngle = Data.Read("LeftBeamSlopeAngle", LeftBeamSlopeAngle);
            // The stored int is cast back without validation; C# accepts an int with no matching
            // enum member, and that value then flows into the joint unchanged.
            LeftBeamConnectorType = (MomentConnectorTypes)Data.Read("LeftBeamConnectorType", (int)LeftBeamConnectorType);
            LeftConnectorThickness = Data.Read("LeftConnectorThickness", LeftConnectorThickness);
            LeftIsRBS = Data.Read("LeftIsRBS", LeftIsRBS);
            LeftRBSa = Data.Read("LeftRBSa", LeftRBSa);
            LeftRBSb = Data.Read("LeftRBSb", LeftRBSb);
            LeftRBSc = Data.Read("LeftRBSc", LeftRBSc);
            LeftHingeLocationDistance = Data.Read("LeftHingeLocationDistance", LeftHingeLocationDistance);
            LeftLengthBetweenSupports = Data.Read("LeftLengthBetweenSupports", LeftLengthBetweenSupports);
            LeftGravityPlasticHingeShear = Data.Read("LeftGravityPlasticHingeShear", LeftGravityPlasticHingeShear);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            IsColumnEnd = Data.Read("IsColumnEnd", IsColumnEnd);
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
            // Loads was already restored before the descriptor fields, in the same order Save
            // wrote them.
            WebStiffenerWeldSize = Data.Read("WebStiffenerWeldSize", WebStiffenerWeldSize);
        }
    }
}
