/*
 * Holds the full editable input set for a bolted moment angle connection from a beam to a column
 * flange, as section and material names, Quantity lengths, flags and enums. Each input has a
 * numeric ID from 1 to 76, and that ID links VariableName, HasError, IsActive, EqualData,
 * AcquireData and ObtainEditionVariableData. Defaults come from the connection database in the
 * constructor, AssignModelData takes values from a model joint, AssingData pushes every value into
 * a FlangeAnglesJoint and DesignParametersIS, and AcquireData reads back only the IDs that
 * IsActive reports as in effect. Save and Load persist each property under a fixed key. IsActive
 * derives which IDs count from other values, such as the opposite connection flag, the left beam
 * type, the support shape, hole types and stiffener choices.
 */
namespace ISConnectionDesign.Connections {
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Joint;
    using ConnectionDesignFramework.Model;
    using ConnectionDesignFramework.Registry;
    using General.Core;
    using General.DataRepository;
    using ISConnectionDesign.LanguageStrings;
    using System;
    using System.Collections.Generic;
    using Math = System.Math;
    using MathExtensions;
    using SteelConnectionElements;
    using SteelFrameConnectionElements;
    using Bentley.Structural.Units;


    /// <summary>
    /// The Model attribute names the same model interface that AssignModelData and
    /// CanAssignModelJoint cast to. The Design attribute names FlangeAnglesJoint and
    /// DesignParametersIS, the types that AssingData and AcquireData cast to. Every one of those
    /// casts uses "as", so a mismatch between these type arguments and the objects actually passed
    /// in gives a null reference rather than an InvalidCastException.
    /// </summary>
    [Connection("Bentley.IS.MomentAngleBCF", "MA", "ISMomentAngleBCF.html", "{2123493D-8C56-4CD9-80FD-A76CF7461B17}")]
    [ISConnection("Moment", "BeamToColumnFlange", "Moment Angle")]
    [Model(typeof(IModelJointBeamColumnFlange),typeof(IModelJointDesignSupportBeamIS))]
    [Design(typeof(FlangeAnglesJoint), typeof(DesignParametersIS))]
    public class MomentAngleBCF:SteelConnection,IMomentAngleBCF,IConnection
    {

        #region "Attributes"

        /// <summary>
        /// Set once in the constructor, before any defaults are assigned.
        /// AssignDefaultVariablesValue reads default names from it. HasError treats a null lookup
        /// result as an unknown name and returns code 1. AssingData uses it to turn each stored
        /// name into the section, material, bolt or weld object the joint needs.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;
        # endregion

        #region "Private methods"

        /// <summary>
        /// Only the Loads table is handled here, and CopyDataTo calls this after all scalar
        /// properties. The target's Loads is never assigned: the data goes through
        /// this.Loads.CopyDataTo. Each connection therefore keeps the Loads object its own
        /// constructor created.
        /// </summary>
        private void CopySpreadsheetsTo(IMomentAngleBCF Target)
        {
            this.Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Writes a fixed default into every property of this class except Loads. Names come from
        /// the database defaults: DefaultI for the beam, left beam, haunches and support, DefaultL
        /// for the angle, and the default steel, bolt and weld. mDatabase must therefore be set
        /// before this runs. Lengths are parsed from text that carries its own unit.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // The explicit base call matters because this class overrides ResetToDefaults to call
            // this method. Calling this.ResetToDefaults here would recurse without end, while
            // base.ResetToDefaults runs only the inherited implementation.
            base.ResetToDefaults();

            // These four flags are not part of the joint. AssingData passes them to
            // DesignParametersIS only when that object is supplied, and AcquireData never reads
            // them back.
            this.ShearPlanePassesThroughBoltThreads = true;
            this.BoltsBearingStrengthReductionForNonStandardHoles = false;
            this.ShearedEdges = true;
            this.IsCorrosionExposed = false;

            // Slip resistance starts off, so IsActive reports IDs 7 and 8 (limit state and
            // coefficient) as inactive. The 0.48 coefficient is still saved and sent to the design
            // parameters, but EqualData ignores it until slip resistance is turned on.
            this.ConsiderSlipResistanceAtBeam = false;
            this.SlipLimitState = SlipResistanceLimitState.Ultimate;
            this.FrictionCoefficient = 0.48;
            // With no opposite connection, IsActive turns off ID 10, the left beam IDs 16 to 29,
            // and the sloped stiffener end (ID 58). The left beam and haunch defaults below only
            // take effect once this flag becomes true.
            this.HasOppositeConnection = false;
            this.CenteredBeamMembers = false;
            this.BeamSection = this.mDatabase.Sections.DefaultI.Name;
            this.BeamMaterial = this.mDatabase.Materials.DefaultSteel.Name;
            this.HorizontalEccentricity = Quantity.ParsePersistenceString("0 in");
            this.Setback = Quantity.ParsePersistenceString("10 mm");
            // IsActive(15) always returns false, so AcquireData never overwrites this value. What
            // reaches the joint is this default, a loaded value, or the beam's flange position
            // taken from the model in AssignModelData.
            this.BeamFlangePosition = BuiltUpIFlangePosition.Right;

            ///
            /// Left beam
            ///
            this.LeftBeamType = MemberSectionType.Prismatic;
            this.LeftBeamSection = this.mDatabase.Sections.DefaultI.Name;
            this.LeftBeamMaterial = this.mDatabase.Materials.DefaultSteel.Name;
            this.LeftBeamSkewAngle = 0;
            this.LeftBeamSlopeAngle = 0;

            ///
            /// Left Mini Haunch
            ///
            this.IncludeLeftMiniHaunch = false;

            // ID 22 is always inactive and AssignModelData does not set this property. The
            // connector type sent to the joint is therefore this default or a value read back by
            // Load.
            this.LeftBeamConnectorType = MomentConnectorTypes.Slope;
            this.LeftMiniHaunchSection = this.mDatabase.Sections.DefaultI.Name;
            // Both mini-haunch lengths are positive, so they pass the "greater than zero" checks
            // for IDs 24 and 25 as soon as a mini-haunch is switched on.
            this.LeftMiniHaunchInitialDepth = Quantity.ParsePersistenceString("80 mm");
            this.LeftMiniHaunchLength = Quantity.ParsePersistenceString("300 mm");

            ///
            /// Left Haunch
            ///
            this.LeftHaunchSection = this.mDatabase.Sections.DefaultI.Name;
            this.LeftHaunchInitialDepth = Quantity.ParsePersistenceString("80 mm");
            // The final depth is ID 28, which IsActive always reports as inactive and HasError
            // never checks, so a zero value here is accepted. AssignModelData can replace it with
            // the haunch FinalDepth from the model.
            this.LeftHaunchFinalDepth = Quantity.ParsePersistenceString("0 mm");
            this.LeftHaunchLength = Quantity.ParsePersistenceString("300 mm");

            ///
            /// Support
            ///
            this.SupportSection = this.mDatabase.Sections.DefaultI.Name;
            this.SupportMaterial = this.mDatabase.Materials.DefaultSteel.Name;
            this.SupportFlangePosition = BuiltUpIFlangePosition.Right;
            this.ColumnEnd = false;

            ///
            /// Angle
            ///
            this.SeatAngleSection = this.mDatabase.Sections.DefaultL.Name;
            this.SeatAngleMaterial = this.mDatabase.Materials.DefaultSteel.Name;
            this.AngleShortSideOnBeam = true;

            ///
            /// Beam Shear Bolts
            ///
            this.BeamBolts = this.mDatabase.Bolts.Default.Name;
            this.BeamBoltsNrow = 2;
            this.BeamBoltsNcol = 2;
            this.BeamBoltsSpaH = Quantity.ParsePersistenceString("70 mm");
            this.BeamBoltsSpaV = Quantity.ParsePersistenceString("70 mm");
            this.AngleBeamBoltsLeH = Quantity.ParsePersistenceString("50 mm");
            this.AngleBeamBoltsLeV = Quantity.ParsePersistenceString("50 mm");
            // Standard holes keep the slot direction IDs 45, 47, 53 and 55 inactive. Each of those
            // becomes active only when the matching hole type is Oversize or ShortSlot.
            this.AngleBeamBoltsHoleType = HoleTypes.Standard;
            this.AngleBeamBoltsVertSlot = SlotDirection.Vertical;

            this.BeamBoltsHoleType = HoleTypes.Standard;
            this.BeamBoltsVertSlot = SlotDirection.Vertical;

            ///
            /// Support Shear Bolts
            ///
            this.SupportBolts = this.mDatabase.Bolts.Default.Name;

            this.SupportBoltsSpaH = Quantity.ParsePersistenceString("70 mm");
            this.AngleSupportBoltsLeH = Quantity.ParsePersistenceString("50 mm");
            this.AngleSupportBoltsLeV = Quantity.ParsePersistenceString("50 mm");
            this.AngleSupportBoltsHoleType = HoleTypes.Standard;
            this.AngleSupportBoltsVertSlot = SlotDirection.Vertical;

            this.SupportBoltsHoleType = HoleTypes.Standard;
            this.SupportBoltsVertSlot = SlotDirection.Vertical;


            ///
            /// Transverse Stiffeners
            ///
            this.TransverseStiffenersLocation = TransverseStiffenerLocation.None;
            this.IsFullDepth = false;
            this.IsSloped = false;
            this.IsCapPlate = false;

            this.Ls = Quantity.ParsePersistenceString("150 mm");
            this.Bs = Quantity.ParsePersistenceString("120 mm");
            this.CcLength = Quantity.ParsePersistenceString("25 mm");
            this.CcWidth = Quantity.ParsePersistenceString("25 mm");
            this.Ts = Quantity.ParsePersistenceString("10 mm");
            this.StiffenersMaterial = this.mDatabase.Materials.DefaultSteel.Name;
            // A Groove weld type keeps the stiffener weld (ID 67) and weld size (ID 68) active
            // once stiffeners exist. Any other weld type turns both off in IsActive.
            this.StiffenerWeldType = WeldTypeDraw.Groove;
            this.StiffenersWeld = this.mDatabase.Welds.Default.Name;
            this.StiffenersWeldSize = Quantity.ParsePersistenceString("3 mm");

            ///
            /// Web Panel Zone Stiffeners
            ///
            this.WebPanelZoneStiffenersType = WebStiffenerType.None;

            ///
            ///Web Doubler
            ///
            this.DoublerLocation = WebDoublerLocation.PanelZone;
            this.WebStiffenerTp = Quantity.ParsePersistenceString("10 mm");
            // Non-flush doublers leave the extension length (ID 73) active whenever doublers are
            // enabled on an I-shaped support.
            this.DoublersFlush = false;
            this.DoublersExtensionLength = Quantity.ParsePersistenceString("75 mm");
            this.WebStiffenerMaterial = this.mDatabase.Materials.DefaultSteel.Name;
            this.WebStiffenerWeld = this.mDatabase.Welds.Default.Name;
            this.WebStiffenerWeldSize = Quantity.ParsePersistenceString("3 mm");
        }
        #endregion

        #region "Overrides"

        /// <summary>
        /// VariableName names IDs 1 to 76, and this returns 77. Adding an input means raising this
        /// count and adding the new ID to VariableName. It also needs HasError if it has limits and
        /// IsActive if it depends on another value, plus EqualData, AcquireData, AssingData,
        /// CopyDataTo, Save and Load.
        /// </summary>
        protected override int GetDataCount() { return 77; }
        /// <summary>
        /// Returns the localized label for an ID. Labels are shared between groups, so a label
        /// alone doesn't identify an input. IDs 11, 17, 23 and 26 share one section label. IDs 12,
        /// 18, 65 and 74 share one material label. Pairs such as 37 and 48, 40 and 49, 67 and 75,
        /// and 68 and 76 also reuse the same string.
        /// </summary>
        protected override String VariableName(int ID)
        {
            switch(ID)
            {
                case 1: return ISStrings.LABEL_SER_00000010; //"Columns";
                case 2: return ISStrings.LABEL_SER_00000071; //"Shear plane passes through bolt threads";
                case 3: return ISStrings.LABEL_SER_00000072; //"Bolts bearing strength reduction for non-standard holes";
                case 4: return ISStrings.LABEL_SER_000000D5; //"Sheared edges";
                case 5: return ISStrings.LABEL_SER_00000073; //"Corrosion exposed";

                case 6: return ISStrings.LABEL_SER_00000076; //"Consider slip resistance";
                case 7: return ISStrings.LABEL_SER_00000077; //"Slip limit state";
                case 8: return ISStrings.LABEL_SER_00000078; //"Slip coefficient";
                case 9: return ISStrings.LABEL_SER_000000B3; //"Opposite connection";
                case 10: return ISStrings.LABEL_SER_000000B4; //"Beam centreline";

                case 11: return ISStrings.LABEL_SER_00000021;//"Section";
                case 12: return ISStrings.LABEL_SER_00000022;//"Material";
                case 13: return ISStrings.LABEL_SER_000000D8;//"Hor. eccentricity";
                case 14: return ISStrings.LABEL_SER_000000D9;//"Setback";
                case 15: return ISStrings.LABEL_SER_000000DA;//"Position";
                    
                // EqualData and AcquireData use ID 16 for LeftBeamType, so this label heads the
                // left beam group and also stands for the prismatic or haunched choice.
                case 16: return ISStrings.LABEL_SER_000000B5;//"Left beam";

                case 17: return ISStrings.LABEL_SER_00000021;//"Section";
                case 18: return ISStrings.LABEL_SER_00000022;//"Material";
                case 19: return ISStrings.LABEL_SER_000000B7;//"Skew angle";
                case 20: return ISStrings.LABEL_SER_00000079;//"Slope angle";

                case 21: return ISStrings.LABEL_SER_0000007D;//"Include left mini-haunch";
                case 22: return ISStrings.LABEL_SER_000000B8;//"Mini-haunch connector";
                
                case 23: return ISStrings.LABEL_SER_00000021;//"Section";
                case 24: return ISStrings.LABEL_SER_0000007E;//"Initial depth";
                case 25: return ISStrings.LABEL_SER_0000007F;//"Length";

                case 26: return ISStrings.LABEL_SER_00000021;//"Section";
                case 27: return ISStrings.LABEL_SER_0000007E;//"Initial depth";
                case 28: return ISStrings.LABEL_SER_00000080;//"Final depth";
                case 29: return ISStrings.LABEL_SER_0000007F;//"Length";

                // EqualData and AcquireData show that IDs 30 to 33 carry SupportSection,
                // SupportMaterial, SupportFlangePosition and ColumnEnd, in that order.
                case 30: return ISStrings.LABEL_SER_0000012F;
                case 31: return ISStrings.LABEL_SER_00000130;
                case 32: return ISStrings.LABEL_SER_000000BA;
                case 33: return ISStrings.LABEL_SER_000000DF;

                // From EqualData: 34 and 35 are the angle section and material, and 36 is
                // AngleShortSideOnBeam. 37 to 43 are the beam bolt name, rows, columns, spacings
                // and edge distances. 44 to 47 are the hole type and slot direction for the angle
                // and then for the beam.
                case 34: return ISStrings.LABEL_SER_00000131;
                case 35: return ISStrings.LABEL_SER_00000132;
                case 36: return ISStrings.LABEL_SER_00000133;
                case 37: return ISStrings.LABEL_SER_00000093;
                case 38: return ISStrings.LABEL_SER_00000134;
                case 39: return ISStrings.LABEL_SER_000000E3;
                case 40: return ISStrings.LABEL_SER_00000135;
                case 41: return ISStrings.LABEL_SER_00000136;
                case 42: return ISStrings.LABEL_SER_00000137;
                case 43: return ISStrings.LABEL_SER_000000E7;
                case 44: return ISStrings.LABEL_SER_000000EB;
                case 45: return ISStrings.LABEL_SER_000000EC;
                case 46: return ISStrings.LABEL_SER_000000E9;
                case 47: return ISStrings.LABEL_SER_000000EA;

                // IDs 48 to 53 repeat the bolt labels for the support side: bolt name, horizontal
                // spacing, the two edge distances, and the angle hole type and slot direction.
                case 48: return ISStrings.LABEL_SER_00000093;
                case 49: return ISStrings.LABEL_SER_00000135;
                case 50: return ISStrings.LABEL_SER_00000137;
                case 51: return ISStrings.LABEL_SER_000000E7;
                case 52: return ISStrings.LABEL_SER_000000EB;
                case 53: return ISStrings.LABEL_SER_000000EC;

                // IDs 54 and 55 are the support hole type and slot. 56 is the stiffener location,
                // 57 to 59 are the full depth, sloped and cap plate flags, 60 to 64 are the
                // stiffener dimensions, and 65 to 68 are material, weld type, weld and weld size.
                case 54: return ISStrings.LABEL_SER_000000BB;
                case 55: return ISStrings.LABEL_SER_000000BC;
                case 56: return ISStrings.LABEL_SER_000000BE;
                case 57: return ISStrings.LABEL_SER_000000BF;
                case 58: return ISStrings.LABEL_SER_000000C0;
                case 59: return ISStrings.LABEL_SER_000000C1;
                case 60: return ISStrings.LABEL_SER_000000C2;
                case 61: return ISStrings.LABEL_SER_000000C3;
                case 62: return ISStrings.LABEL_SER_000000C4;
                case 63: return ISStrings.LABEL_SER_000000C5;
                case 64: return ISStrings.LABEL_SER_000000C6;
                case 65: return ISStrings.LABEL_SER_00000022;//"Material";
                case 66: return ISStrings.LABEL_SER_00000037;
                case 67: return ISStrings.LABEL_SER_000000C7;
                case 68: return ISStrings.LABEL_SER_000000C8;

                // IDs 69 to 76 cover the panel zone: stiffener type, doubler location, thickness,
                // flush flag, extension length, material, weld and weld size.
                case 69: return ISStrings.LABEL_SER_000000C9;
                case 70: return ISStrings.LABEL_SER_000000BE;
                case 71: return ISStrings.LABEL_SER_000000C6;
                case 72: return ISStrings.LABEL_SER_000000CA;
                case 73: return ISStrings.LABEL_SER_000000CB;
                case 74: return ISStrings.LABEL_SER_00000022;//"Material";
                case 75: return ISStrings.LABEL_SER_000000C7;
                case 76: return ISStrings.LABEL_SER_000000C8;
                // Any ID outside 1 to 76, including 0, gets an empty label.
                default: return String.Empty;
            }
        }
        /// <summary>
        /// Returns an error code for one ID, or null when the value passes. Within a case, checks
        /// run in order and stop at the first failure: 0 for a blank name, 1 for a name the
        /// database doesn't know, then a shape or validity code. HasError does not consult
        /// IsActive, so an inactive input is still checked.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch(ID)
            {
                case 11:  //"Section";
                    // The blank test comes first, so the database indexer is never asked for a
                    // null or whitespace name. IsNullOrWhiteSpace also covers null. For example,
                    // "" gives 0, and a name absent from the database gives 1 before any shape
                    // test runs.
                    if(String.IsNullOrWhiteSpace(this.BeamSection)) return 0;
                    if(this.mDatabase.Sections[this.BeamSection] == null) return 1;
                    // Code 8 marks a beam section that isn't I-shaped. The support uses code 7 for
                    // the same condition, so the numbers are specific to each member.
                    if(!this.MatchesShape(this.BeamSection, SectionShapes.I)) return 8;
                    break;

                case 12:  //"Material";
                    if(String.IsNullOrWhiteSpace(this.BeamMaterial)) return 0;
                    if(this.mDatabase.Materials[this.BeamMaterial] == null) return 1;
                    if(!this.ValidMaterial(this.BeamMaterial)) return 14;
                    break;

                case 14:  //"Setback";
                    // The test is negated rather than written as "< 0", so NaN also fails: NaN >=
                    // 0 is false and the method returns 5. Zero is allowed. For example, 0 mm
                    // passes and -2 mm returns 5.
                    if(!(this.Setback.ToDouble() >= 0)) return 5;

                    break;

                case 15:  //"Position";
                    // This repeats the beam shape test with code 2. A non-I beam therefore reports
                    // errors on both ID 11 and ID 15, although IsActive(15) is always false.
                    if(!this.MatchesShape(this.BeamSection, SectionShapes.I)) return 2;
                    break;

                case 17:  //"Section";
                    if(String.IsNullOrWhiteSpace(this.LeftBeamSection)) return 0;
                    if(this.mDatabase.Sections[this.LeftBeamSection] == null) return 1;
                    if(!this.MatchesShape(this.LeftBeamSection, SectionShapes.I)) return 8;
                    break;

                case 18:  //"Material";
                    if(String.IsNullOrWhiteSpace(this.LeftBeamMaterial)) return 0;
                    if(this.mDatabase.Materials[this.LeftBeamMaterial] == null) return 1;
                    if(!this.ValidMaterial(this.LeftBeamMaterial)) return 2;
                    break;

                case 19:  //"Skew angle";
                    // Math.Abs makes the limit symmetric, with MathEx.ZERO added to the 60 bound
                    // as a tolerance. For example, 45 or -45 passes, while 70 or -70 returns 4.
                    // The slope angle below uses the same rule.
                    if(!(Math.Abs(this.LeftBeamSkewAngle) < 60.0 + MathEx.ZERO)) return 4;
                    break;

                case 20:  //"Slope angle";
                    if(!(Math.Abs(this.LeftBeamSlopeAngle) < 60.0 + MathEx.ZERO)) return 4;
                    break;

                case 23:  //"Section";
                    if(String.IsNullOrWhiteSpace(this.LeftMiniHaunchSection)) return 0;
                    if(this.mDatabase.Sections[this.LeftMiniHaunchSection] == null) return 1;
                    if(!this.MatchesShape(this.LeftMiniHaunchSection, SectionShapes.I, SectionShapes.C)) return 32;
                    break;

                case 24:  // "Initial depth";
                    // "Not greater than zero" rejects zero, negative values and NaN alike, and
                    // every positive-only length in this method returns 6. For example, a 0 mm
                    // initial depth returns 6, while 80 mm returns null.
                    if(!(this.LeftMiniHaunchInitialDepth.ToDouble() > 0)) return 6;
                    break;
                case 25:  // "Length";
                    if(!(this.LeftMiniHaunchLength.ToDouble() > 0)) return 6;
                    break;

                case 26:  //"Section";
                    if(String.IsNullOrWhiteSpace(this.LeftHaunchSection)) return 0;
                    if(this.mDatabase.Sections[this.LeftHaunchSection] == null) return 1;
                    if(!this.MatchesShape(this.LeftHaunchSection, SectionShapes.I) && !this.MatchesShape(this.LeftHaunchSection, SectionShapes.C)) return 32;
                    break;

                case 27:  // "Initial depth";
                    if(!(this.LeftHaunchInitialDepth.ToDouble() > 0)) return 6;
                    break;

                case 29:  // "Length";
                    if(!(this.LeftHaunchLength.ToDouble() > 0)) return 6;
                    break;

                case 30:  //"Section";
                    if(String.IsNullOrWhiteSpace(this.SupportSection)) return 0;
                    if(this.mDatabase.Sections[this.SupportSection] == null) return 1;
                    // The support must be I-shaped, which matches IsActive: most support-dependent
                    // options only turn on for an I-shaped support.
                    if(!this.MatchesShape(this.SupportSection, SectionShapes.I)) return 7;
                    break;

                case 31:  //"Material";
                    if(String.IsNullOrWhiteSpace(this.SupportMaterial)) return 0;
                    if(this.mDatabase.Materials[this.SupportMaterial] == null) return 1;
                    if(!this.ValidMaterial(this.SupportMaterial)) return 14;
                    break;

                case 34:  //"Section";
                    if(String.IsNullOrWhiteSpace(this.SeatAngleSection)) return 0;
                    if(this.mDatabase.Sections[this.SeatAngleSection] == null) return 1;
                    // The angle is checked with ValidSection, not a shape match, and failure
                    // returns 13. The material below returns 14, as the beam, support, stiffener
                    // and doubler materials do.
                    if(!this.ValidSection(this.SeatAngleSection)) return 13;
                    break;

                case 35:  //"Material";
                    if(String.IsNullOrWhiteSpace(this.SeatAngleMaterial)) return 0;
                    if(this.mDatabase.Materials[this.SeatAngleMaterial] == null) return 1;
                    if(!this.ValidMaterial(this.SeatAngleMaterial)) return 14;
                    break;

                case 37:  //"Bolts";
                    if(String.IsNullOrWhiteSpace(this.BeamBolts)) return 0;
                    if(this.mDatabase.Bolts[this.BeamBolts] == null) return 1;
                    // Bolts go through the same blank-then-database sequence as sections, with
                    // ValidBolt adding code 16. The support bolts (ID 48) follow the same
                    // sequence.
                    if(!this.ValidBolt(this.BeamBolts)) return 16;
                    break;

                case 38: //"Number of rows";
                    // An integer count only needs "<= 0": zero or negative rows return 6, and a
                    // single row is accepted.
                    if(this.BeamBoltsNrow <= 0) return 6;
                    break;

                case 40:
                    if(!(this.BeamBoltsSpaH.ToDouble() > 0)) return 6;
                    break;

                case 41:
                    if(!(this.BeamBoltsSpaV.ToDouble() > 0)) return 6;
                    break;

                case 42:
                    if(!(this.AngleBeamBoltsLeH.ToDouble() > 0)) return 6;
                    break;

                case 43:
                    if(!(this.AngleBeamBoltsLeV.ToDouble() > 0)) return 6;
                    break;

                case 48:  //"Bolts";
                    if(String.IsNullOrWhiteSpace(this.SupportBolts)) return 0;
                    if(this.mDatabase.Bolts[this.SupportBolts] == null) return 1;
                    if(!this.ValidBolt(this.SupportBolts)) return 16;
                    break;

                case 49:
                    if(!(this.SupportBoltsSpaH.ToDouble() > 0)) return 6;
                    break;

                case 50:
                    if(!(this.AngleSupportBoltsLeH.ToDouble() > 0)) return 6;
                    break;

                case 51:
                    if(!(this.AngleSupportBoltsLeV.ToDouble() > 0)) return 6;
                    break;

                // The stiffener sizes are checked whatever the stiffener location is. For example,
                // Ls = 0 returns 6 even when IsFullDepth makes ID 60 inactive.
                case 60:  // "Length";
                    if(!(this.Ls.ToDouble() > 0)) return 6;
                    break;
                case 61:  // "Width";
                    if(!(this.Bs.ToDouble() > 0)) return 6;
                    break;
                case 62:  // "Corner clip length";
                    if(!(this.CcLength.ToDouble() > 0)) return 6;
                    break;
                case 63:  // "Corner clip width";
                    if(!(this.CcWidth.ToDouble() > 0)) return 6;
                    break;
                case 64:  // "Thickness";
                    if(!(this.Ts.ToDouble() > 0)) return 6;
                    break;
                case 65:  // "Material";
                    if(String.IsNullOrWhiteSpace(this.StiffenersMaterial)) return 0;
                    if(this.mDatabase.Materials[this.StiffenersMaterial] == null) return 1;
                    if(!this.ValidMaterial(this.StiffenersMaterial)) return 14;
                    break;

                case 67:  //"Weld";
                    if(String.IsNullOrWhiteSpace(this.StiffenersWeld)) return 0;
                    if(this.mDatabase.Welds[this.StiffenersWeld] == null) return 1;
                    // ValidWelds returns code 15. The doubler weld (ID 75) repeats this sequence
                    // against WebStiffenerWeld.
                    if(!this.ValidWelds(this.StiffenersWeld)) return 15;
                    break;

                case 68: // "Size";
                    if(!(this.StiffenersWeldSize.ToDouble() > 0)) return 6;
                    break;

                    
                case 71:  // "Thickness";
                    if(!(this.WebStiffenerTp.ToDouble() > 0)) return 6;
                    break;
                // The extension length must be positive even when DoublersFlush makes ID 73
                // inactive, because this check doesn't depend on activity.
                case 73:  // "Extension length";
                    if(!(this.DoublersExtensionLength.ToDouble() > 0)) return 6;
                    break;

                case 74:  //"Material";
                    if(String.IsNullOrWhiteSpace(this.WebStiffenerMaterial)) return 0;
                    if(this.mDatabase.Materials[this.WebStiffenerMaterial] == null) return 1;
                    if(!this.ValidMaterial(this.WebStiffenerMaterial)) return 14;
                    break;

                case 75:  //"Weld";
                    if(String.IsNullOrWhiteSpace(this.WebStiffenerWeld)) return 0;
                    if(this.mDatabase.Welds[this.WebStiffenerWeld] == null) return 1;
                    if(!this.ValidWelds(this.WebStiffenerWeld)) return 15;
                    break;

                case 76:  // "Size";
                    if(!(this.WebStiffenerWeldSize.ToDouble() > 0)) return 6;
                    break;

            }

            // Null means no error. It is also the result for every ID without a case, such as 1 to
            // 10, 13, 16, 21, 22, 28 and 69.
            return null;
        }

        # endregion

        #region public methods

        /// <summary>
        /// The database goes to the base class and is also kept locally before defaults are
        /// assigned, because AssignDefaultVariablesValue reads mDatabase. Loads is created
        /// afterwards, under the name "Loads", which is the same key Save and Load use for the
        /// table.
        /// </summary>
        public MomentAngleBCF(Guid ID,IConnectionDatabase Database) : base(ID,Database)
        {
            this.mDatabase = Database;
            this.AssignDefaultVariablesValue();
            this.Loads = new LoadsStiffenerE("Loads");
        }
        /// <summary>
        /// Copies every property to the target, active or not, unlike EqualData and AcquireData,
        /// which look only at active IDs. The order is: base data first, then each property of
        /// IMomentAngleBCF, then the Loads table.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);

            // The target must implement IMomentAngleBCF. The "as" cast yields null for any other
            // type, and the assignments below would then dereference it.
            IMomentAngleBCF spConn = Target as IMomentAngleBCF;	

            spConn.ShearPlanePassesThroughBoltThreads = this.ShearPlanePassesThroughBoltThreads;
            spConn.BoltsBearingStrengthReductionForNonStandardHoles = this.BoltsBearingStrengthReductionForNonStandardHoles;
            spConn.ShearedEdges = this.ShearedEdges;
            spConn.IsCorrosionExposed = this.IsCorrosionExposed;
            spConn.ConsiderSlipResistanceAtBeam = this.ConsiderSlipResistanceAtBeam;
            spConn.SlipLimitState = this.SlipLimitState;
            spConn.FrictionCoefficient = this.FrictionCoefficient;
            spConn.HasOppositeConnection = this.HasOppositeConnection;
            spConn.CenteredBeamMembers = this.CenteredBeamMembers;
            spConn.BeamSection = this.BeamSection;
            spConn.BeamMaterial = this.BeamMaterial;
            spConn.HorizontalEccentricity = this.HorizontalEccentricity;
            spConn.Setback = this.Setback;
            spConn.BeamFlangePosition = this.BeamFlangePosition;
            spConn.LeftBeamType = this.LeftBeamType;
            spConn.LeftBeamSection = this.LeftBeamSection;
            spConn.LeftBeamMaterial = this.LeftBeamMaterial;
            spConn.LeftBeamSkewAngle = this.LeftBeamSkewAngle;
            spConn.LeftBeamSlopeAngle = this.LeftBeamSlopeAngle;

            spConn.IncludeLeftMiniHaunch = this.IncludeLeftMiniHaunch;

            spConn.LeftBeamConnectorType = this.LeftBeamConnectorType;
            spConn.LeftMiniHaunchSection = this.LeftMiniHaunchSection;
            spConn.LeftMiniHaunchInitialDepth = this.LeftMiniHaunchInitialDepth;
            spConn.LeftMiniHaunchLength = this.LeftMiniHaunchLength;

            spConn.LeftHaunchSection = this.LeftHaunchSection;
            spConn.LeftHaunchInitialDepth = this.LeftHaunchInitialDepth;
            spConn.LeftHaunchFinalDepth = this.LeftHaunchFinalDepth;
            spConn.LeftHaunchLength = this.LeftHaunchLength;

            spConn.SupportSection = this.SupportSection;
            spConn.SupportMaterial = this.SupportMaterial;
            spConn.SupportFlangePosition = this.SupportFlangePosition;
            spConn.ColumnEnd = this.ColumnEnd;

            spConn.SeatAngleSection = this.SeatAngleSection;
            spConn.SeatAngleMaterial = this.SeatAngleMaterial;

            spConn.AngleShortSideOnBeam = this.AngleShortSideOnBeam;
            
            spConn.BeamBolts = this.BeamBolts;
            spConn.BeamBoltsNrow = this.BeamBoltsNrow;
            spConn.BeamBoltsNcol = this.BeamBoltsNcol;
            spConn.BeamBoltsSpaH = this.BeamBoltsSpaH;
            spConn.BeamBoltsSpaV = this.BeamBoltsSpaV;
            spConn.AngleBeamBoltsLeH = this.AngleBeamBoltsLeH;
            spConn.AngleBeamBoltsLeV = this.AngleBeamBoltsLeV;
            spConn.AngleBeamBoltsHoleType = this.AngleBeamBoltsHoleType;
            spConn.AngleBeamBoltsVertSlot = this.AngleBeamBoltsVertSlot;

            spConn.BeamBoltsHoleType = this.BeamBoltsHoleType;
            spConn.BeamBoltsVertSlot = this.BeamBoltsVertSlot;

            spConn.SupportBolts = this.SupportBolts;

            spConn.SupportBoltsSpaH = this.SupportBoltsSpaH;
            spConn.AngleSupportBoltsLeH = this.AngleSupportBoltsLeH;
            spConn.AngleSupportBoltsLeV = this.AngleSupportBoltsLeV;
            spConn.AngleSupportBoltsHoleType = this.AngleSupportBoltsHoleType;
            spConn.AngleSupportBoltsVertSlot = this.AngleSupportBoltsVertSlot;

            spConn.SupportBoltsHoleType = this.SupportBoltsHoleType;
            spConn.SupportBoltsVertSlot = this.SupportBoltsVertSlot;

            spConn.TransverseStiffenersLocation = this.TransverseStiffenersLocation;
            spConn.IsFullDepth = this.IsFullDepth;
            spConn.IsSloped = this.IsSloped;
            spConn.IsCapPlate = this.IsCapPlate;
            spConn.Ls = this.Ls;
            spConn.Bs = this.Bs;
            spConn.CcLength = this.CcLength;
            spConn.CcWidth = this.CcWidth;
            spConn.Ts = this.Ts;
            spConn.StiffenersMaterial = this.StiffenersMaterial;
            spConn.StiffenerWeldType = this.StiffenerWeldType;
            spConn.StiffenersWeld = this.StiffenersWeld;
            spConn.StiffenersWeldSize = this.StiffenersWeldSize;
            spConn.WebPanelZoneStiffenersType = this.WebPanelZoneStiffenersType;
            spConn.DoublerLocation = this.DoublerLocation;
            spConn.WebStiffenerTp = this.WebStiffenerTp;
            spConn.DoublersFlush = this.DoublersFlush;
            spConn.DoublersExtensionLength = this.DoublersExtensionLength;
            spConn.WebStiffenerMaterial = this.WebStiffenerMaterial;
            spConn.WebStiffenerWeld = this.WebStiffenerWeld;
            spConn.WebStiffenerWeldSize = this.WebStiffenerWeldSize;
            

            // Loads is copied last, through the helper, so the target keeps its own Loads object
            // and receives only the data.
            this.CopySpreadsheetsTo(spConn);
        }
        /// <summary>
        /// Decides whether an ID is in effect given the current values. For example, take
        /// HasOppositeConnection true, an I-shaped support and LeftBeamType Haunched. IDs 16, 17,
        /// 18 and 20 are then active. ID 19 (skew) is not, because it needs Prismatic. ID 21 and
        /// IDs 23 to 25 are not. IDs 26, 27 and 29 are active and 28 stays off.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch(ID)
            {
                // Both slip inputs follow the ConsiderSlipResistanceAtBeam flag, which is ID 6 and
                // itself handled by the base class.
                case 7://"Slip limit state";
                    return this.ConsiderSlipResistanceAtBeam;
                case 8://"Slip coefficient";
                    return this.ConsiderSlipResistanceAtBeam;
                case 10://"Beam centreline";
                    return this.HasOppositeConnection;
                // IDs 15, 22 and 28 are fixed as inactive. EqualData therefore ignores them, and
                // AcquireData never reads them from the joint.
                case 15://"Position";
                    return false;

                // The left beam basics need both an opposite connection and an I-shaped support.
                // The mini-haunch and haunch IDs 21 to 29 check only the opposite connection and
                // the beam type, not the support shape.
                case 16://"Left beam";
                    return this.HasOppositeConnection && this.MatchesShape(this.SupportSection, SectionShapes.I);
                case 17://"Section";
                    return this.HasOppositeConnection && this.MatchesShape(this.SupportSection, SectionShapes.I);
                case 18://"Material";
                    return this.HasOppositeConnection && this.MatchesShape(this.SupportSection, SectionShapes.I);
                case 19://"Skew angle";
                    return this.HasOppositeConnection && this.MatchesShape(this.SupportSection, SectionShapes.I) && this.LeftBeamType == MemberSectionType.Prismatic;
                case 20://"Slope angle";
                    return this.HasOppositeConnection && this.MatchesShape(this.SupportSection, SectionShapes.I);

                case 21://"Include left mini-haunch";
                    return this.HasOppositeConnection && this.LeftBeamType == MemberSectionType.Prismatic;

                case 22://"Mini-haunch connector";
                    return false;

                // A mini-haunch input counts only when all three hold: an opposite connection, a
                // prismatic left beam, and the include flag. Turning off IncludeLeftMiniHaunch
                // drops IDs 23 to 25 at once.
                case 23:  // "Section";
                    return this.HasOppositeConnection && this.LeftBeamType == MemberSectionType.Prismatic && this.IncludeLeftMiniHaunch;
                case 24:  // "Initial depth";
                    return this.HasOppositeConnection && this.LeftBeamType == MemberSectionType.Prismatic && this.IncludeLeftMiniHaunch;
                case 25:  // "Length";
                    return this.HasOppositeConnection && this.LeftBeamType == MemberSectionType.Prismatic && this.IncludeLeftMiniHaunch;

                case 26:  // "Section";
                    return this.HasOppositeConnection  && this.LeftBeamType == MemberSectionType.Haunched;
                case 27:  // "Initial depth";
                    return this.HasOppositeConnection  && this.LeftBeamType == MemberSectionType.Haunched;
                case 28:  // "Final depth";
                    return false;
                case 29:  // "Length";
                    return this.HasOppositeConnection && this.LeftBeamType == MemberSectionType.Haunched;

                // The support flange position matters only for an I-shaped support whose built-up
                // section is not symmetric. A symmetric or rolled section turns ID 32 off.
                case 32:
                    return this.MatchesShape(this.SupportSection, SectionShapes.I) && !this.IsBuiltUpSectionSymmetric(this.SupportSection);

                case 33:
                    return this.MatchesShape(this.SupportSection, SectionShapes.I);

                // For example, BeamBoltsNrow = 1 returns false and the vertical spacing is
                // ignored, while 2 returns true.
                case 41:
                    return this.BeamBoltsNrow > 1;

                // Each slot direction depends on the hole type of its own bolt group: 45 on the
                // angle beam bolts, 47 on the beam bolts, 53 on the angle support bolts, and 55 on
                // the support bolts. It is active only for Oversize or ShortSlot.
                case 45:
                    return this.AngleBeamBoltsHoleType == HoleTypes.Oversize || this.AngleBeamBoltsHoleType == HoleTypes.ShortSlot;

                case 47:
                    return this.BeamBoltsHoleType == HoleTypes.Oversize || this.BeamBoltsHoleType == HoleTypes.ShortSlot;
                                        
                case 53:
                    return this.AngleSupportBoltsHoleType == HoleTypes.Oversize || this.AngleSupportBoltsHoleType == HoleTypes.ShortSlot;

                case 55:
                    return this.SupportBoltsHoleType == HoleTypes.Oversize || this.SupportBoltsHoleType == HoleTypes.ShortSlot;

                // Only the location (ID 56) checks the support shape. IDs 57 to 68 test just the
                // location, so changing the support to a non-I shape does not by itself turn them
                // off.
                case 56:
                    return this.MatchesShape(this.SupportSection, SectionShapes.I);

                case 57://"Full depth";
                    return this.TransverseStiffenersLocation != TransverseStiffenerLocation.None;

                case 58://"Sloped end";
                    // A sloped end needs full depth and an opposite connection. A cap plate needs
                    // full depth and a column end. The free length (ID 60) is active only when
                    // stiffeners are not full depth. For example, with IsFullDepth true, ID 60 is
                    // off and Ls is ignored.
                    return this.TransverseStiffenersLocation != TransverseStiffenerLocation.None && this.HasOppositeConnection && this.IsFullDepth;

                case 59://"Cap plate";
                    return this.TransverseStiffenersLocation != TransverseStiffenerLocation.None && this.IsFullDepth && this.ColumnEnd;

                case 60://"Length";
                    return this.TransverseStiffenersLocation != TransverseStiffenerLocation.None && !this.IsFullDepth;

                case 61://"Width";
                    return this.TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 62://"Corner clip length";
                    return this.TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 63://"Corner clip width";
                    return this.TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 64://"Thickness";
                    return this.TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 65://"Material";
                    return this.TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 66://"Weld type";
                    return this.TransverseStiffenersLocation != TransverseStiffenerLocation.None;

                case 67://"Weld";
                    // Weld name and size apply only to Groove welds, which matches HasError
                    // checking them under IDs 67 and 68.
                    return this.TransverseStiffenersLocation != TransverseStiffenerLocation.None && this.StiffenerWeldType == WeldTypeDraw.Groove;
                case 68://"Size";
                    return this.TransverseStiffenersLocation != TransverseStiffenerLocation.None && this.StiffenerWeldType == WeldTypeDraw.Groove;
                    
                // The panel zone type needs an I-shaped support. The doubler location (ID 70)
                // tests only the type, while IDs 71 to 76 add the support shape, and ID 73 also
                // requires non-flush doublers.
                case 69://"Web panel zone stiffeners";
                    return this.MatchesShape(this.SupportSection, SectionShapes.I);

                case 70://"Doubler location";
                    return this.WebPanelZoneStiffenersType != WebStiffenerType.None;

                case 71://"Thickness" Doubler
                    return this.WebPanelZoneStiffenersType != WebStiffenerType.None && this.MatchesShape(this.SupportSection, SectionShapes.I);
                case 72://"Flush";
                    return this.WebPanelZoneStiffenersType != WebStiffenerType.None && this.MatchesShape(this.SupportSection, SectionShapes.I);
                case 73://"Extension length";
                    return this.WebPanelZoneStiffenersType != WebStiffenerType.None && this.MatchesShape(this.SupportSection, SectionShapes.I) && !this.DoublersFlush;
                case 74://"Material Doubler";
                    return this.WebPanelZoneStiffenersType != WebStiffenerType.None && this.MatchesShape(this.SupportSection, SectionShapes.I);
                case 75://"Weld Doubler";
                    return this.WebPanelZoneStiffenersType != WebStiffenerType.None && this.MatchesShape(this.SupportSection, SectionShapes.I);
                case 76: //Size;
                    return this.WebPanelZoneStiffenersType != WebStiffenerType.None && this.MatchesShape(this.SupportSection, SectionShapes.I);

                // The base class decides for IDs 1 to 6, 9, 11 to 14, 30, 31, 34 to 40, 42 to 44,
                // 46, 48 to 52, 54, and any ID not listed.
                default:
                    return base.IsActive(ID);

            }
        }
        /// <summary>
        /// Returns true when every ID that is active on this instance holds the same value on
        /// Other. Inactive values are skipped, so two connections that differ only in, say, an
        /// unused friction coefficient compare equal. Activity is judged from this object's state,
        /// not from Other's.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // The "is" test also returns false for a null Other, so the cast below always yields a
            // non-null spOther.
            if(!(Other is MomentAngleBCF)) return false;
            MomentAngleBCF spOther = Other as MomentAngleBCF;

            if(this.IsActive(2) && spOther.ShearPlanePassesThroughBoltThreads != this.ShearPlanePassesThroughBoltThreads) return false;  //"Shear plane passes through bolt threads";
            if(this.IsActive(3) && spOther.BoltsBearingStrengthReductionForNonStandardHoles != this.BoltsBearingStrengthReductionForNonStandardHoles) return false; //"Bolts bearing strength reduction for non-standard holes";
            if(this.IsActive(4) && spOther.ShearedEdges != this.ShearedEdges) return false;  //"Sheared edges";
            if(this.IsActive(5) && spOther.IsCorrosionExposed != this.IsCorrosionExposed) return false; //"Corrosion exposed";

            if(this.IsActive(6) && spOther.ConsiderSlipResistanceAtBeam != this.ConsiderSlipResistanceAtBeam) return false; //"Consider slip resistance";
            if(this.IsActive(7) && spOther.SlipLimitState != this.SlipLimitState) return false; // "Slip limit state";
            // Doubles are compared within MathEx.ZERO rather than exactly, so rounding noise from
            // loading or conversion doesn't make two connections differ. The skew and slope angles
            // use the same tolerance.
            if(this.IsActive(8) && Math.Abs(spOther.FrictionCoefficient - this.FrictionCoefficient) > MathEx.ZERO ) return false; // "Slip coefficient";


            if(this.IsActive(9) && spOther.HasOppositeConnection != this.HasOppositeConnection) return false; // "Opposite connection";
            if(this.IsActive(10) && spOther.CenteredBeamMembers != this.CenteredBeamMembers) return false; // "Beam centreline";

            // Names are compared ordinally and ignoring case, so "W10X33" and "w10x33" count as
            // the same section. The same applies to materials, bolts and welds.
            if(this.IsActive(11) && !spOther.BeamSection.Equals(this.BeamSection, StringComparison.OrdinalIgnoreCase) ) return false;
            if(this.IsActive(12) && !spOther.BeamMaterial.Equals(this.BeamMaterial, StringComparison.OrdinalIgnoreCase) ) return false;
            // Quantity values use the Quantity != operator, so whether values in different units
            // compare equal depends on that type.
            if(this.IsActive(13) && spOther.HorizontalEccentricity != this.HorizontalEccentricity) return false;
            if(this.IsActive(14) && spOther.Setback != this.Setback) return false;
            if(this.IsActive(15) && spOther.BeamFlangePosition != this.BeamFlangePosition) return false;

            if(this.IsActive(16) && spOther.LeftBeamType != this.LeftBeamType) return false;
            if(this.IsActive(17) && !spOther.LeftBeamSection.Equals(this.LeftBeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if(this.IsActive(18) && !spOther.LeftBeamMaterial.Equals(this.LeftBeamMaterial, StringComparison.OrdinalIgnoreCase) ) return false;
            if(this.IsActive(19) && Math.Abs(spOther.LeftBeamSkewAngle - this.LeftBeamSkewAngle) > MathEx.ZERO ) return false; // "Skew angle";
            if(this.IsActive(20) && Math.Abs(spOther.LeftBeamSlopeAngle - this.LeftBeamSlopeAngle) > MathEx.ZERO ) return false; // "Slope angle";

            if(this.IsActive(21) && spOther.IncludeLeftMiniHaunch != this.IncludeLeftMiniHaunch) return false; // "Include left mini-haunch";

            if(this.IsActive(22) && spOther.LeftBeamConnectorType != this.LeftBeamConnectorType) return false; // "Mini haunch configuration";
            if(this.IsActive(23) && !spOther.LeftMiniHaunchSection.Equals(this.LeftMiniHaunchSection, StringComparison.OrdinalIgnoreCase) ) return false; // "Mini haunch section";
            if(this.IsActive(24) && spOther.LeftMiniHaunchInitialDepth != this.LeftMiniHaunchInitialDepth) return false; // "Mini haunch initial depth";
            if(this.IsActive(25) && spOther.LeftMiniHaunchLength != this.LeftMiniHaunchLength) return false; // "Mini haunch length";

            if(this.IsActive(26) && !spOther.LeftHaunchSection.Equals(this.LeftHaunchSection, StringComparison.OrdinalIgnoreCase) ) return false; // "Haunch section";
            if(this.IsActive(27) && spOther.LeftHaunchInitialDepth != this.LeftHaunchInitialDepth) return false; // "Haunch initial depth";
            if(this.IsActive(28) && spOther.LeftHaunchFinalDepth != this.LeftHaunchFinalDepth) return false; // "Haunch final depth";
            if(this.IsActive(29) && spOther.LeftHaunchLength != this.LeftHaunchLength) return false; // "Haunch length";

            if(this.IsActive(30) && !spOther.SupportSection.Equals(this.SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
            if(this.IsActive(31) && !spOther.SupportMaterial.Equals(this.SupportMaterial, StringComparison.OrdinalIgnoreCase) ) return false;
            if(this.IsActive(32) && spOther.SupportFlangePosition != this.SupportFlangePosition) return false;
            if(this.IsActive(33) && spOther.ColumnEnd != this.ColumnEnd) return false;

            if(this.IsActive(34) && !spOther.SeatAngleSection.Equals(this.SeatAngleSection, StringComparison.OrdinalIgnoreCase) ) return false;
            if(this.IsActive(35) && !spOther.SeatAngleMaterial.Equals(this.SeatAngleMaterial, StringComparison.OrdinalIgnoreCase) ) return false;

            if(this.IsActive(36) && spOther.AngleShortSideOnBeam != this.AngleShortSideOnBeam) return false; // "Short side on beam";

            if(this.IsActive(37) && !spOther.BeamBolts.Equals(this.BeamBolts, StringComparison.OrdinalIgnoreCase) ) return false;
            if(this.IsActive(38) && spOther.BeamBoltsNrow != this.BeamBoltsNrow) return false;
            if(this.IsActive(39) && spOther.BeamBoltsNcol != this.BeamBoltsNcol) return false;
            if(this.IsActive(40) && spOther.BeamBoltsSpaH != this.BeamBoltsSpaH) return false;
            if(this.IsActive(41) && spOther.BeamBoltsSpaV != this.BeamBoltsSpaV) return false;
            if(this.IsActive(42) && spOther.AngleBeamBoltsLeH != this.AngleBeamBoltsLeH) return false;
            if(this.IsActive(43) && spOther.AngleBeamBoltsLeV != this.AngleBeamBoltsLeV) return false;
            if(this.IsActive(44) && spOther.AngleBeamBoltsHoleType != this.AngleBeamBoltsHoleType) return false;
            if(this.IsActive(45) && spOther.AngleBeamBoltsVertSlot != this.AngleBeamBoltsVertSlot) return false;
            if(this.IsActive(46) && spOther.BeamBoltsHoleType != this.BeamBoltsHoleType) return false;
            if(this.IsActive(47) && spOther.BeamBoltsVertSlot != this.BeamBoltsVertSlot) return false;

            if(this.IsActive(48) && !spOther.SupportBolts.Equals(this.SupportBolts, StringComparison.OrdinalIgnoreCase) ) return false;
            if(this.IsActive(49) && spOther.SupportBoltsSpaH != this.SupportBoltsSpaH) return false;
            if(this.IsActive(50) && spOther.AngleSupportBoltsLeH != this.AngleSupportBoltsLeH) return false;
            if(this.IsActive(51) && spOther.AngleSupportBoltsLeV != this.AngleSupportBoltsLeV) return false;
            if(this.IsActive(52) && spOther.AngleSupportBoltsHoleType != this.AngleSupportBoltsHoleType) return false;
            if(this.IsActive(53) && spOther.AngleSupportBoltsVertSlot != this.AngleSupportBoltsVertSlot) return false;
            if(this.IsActive(54) && spOther.SupportBoltsHoleType != this.SupportBoltsHoleType) return false;
            if(this.IsActive(55) && spOther.SupportBoltsVertSlot != this.SupportBoltsVertSlot) return false;

            if(this.IsActive(56) && spOther.TransverseStiffenersLocation != this.TransverseStiffenersLocation) return false; // "Transverse stiffeners location";

            if(this.IsActive(57) && spOther.IsFullDepth != this.IsFullDepth) return false; // "Full depth";
            if(this.IsActive(58) && spOther.IsSloped != this.IsSloped) return false; // "Sloped end";
            if(this.IsActive(59) && spOther.IsCapPlate != this.IsCapPlate) return false; // "Cap plate";

            if(this.IsActive(60) && spOther.Ls != this.Ls) return false; // "Length";
            if(this.IsActive(61) && spOther.Bs != this.Bs) return false; // "Width";
            if(this.IsActive(62) && spOther.CcLength != this.CcLength) return false; // "Corner clip length";
            if(this.IsActive(63) && spOther.CcWidth != this.CcWidth) return false; // "Corner clip width";
            if(this.IsActive(64) && spOther.Ts != this.Ts) return false; // "Thickness";
            if(this.IsActive(65) && !spOther.StiffenersMaterial.Equals(this.StiffenersMaterial, StringComparison.OrdinalIgnoreCase) ) return false; // "Material";

            if(this.IsActive(66) && spOther.StiffenerWeldType != this.StiffenerWeldType) return false; // "Weld type";
            if(this.IsActive(67) && !spOther.StiffenersWeld.Equals(this.StiffenersWeld, StringComparison.OrdinalIgnoreCase) ) return false; // "Weld";
            if(this.IsActive(68) && spOther.StiffenersWeldSize != this.StiffenersWeldSize) return false; // "Weld size";
            
            if(this.IsActive(69) && spOther.WebPanelZoneStiffenersType != this.WebPanelZoneStiffenersType) return false; // "Panel zone stiffener type";

            if(this.IsActive(70) && spOther.DoublerLocation != this.DoublerLocation) return false; // "Doubler location";
            if(this.IsActive(71) && spOther.WebStiffenerTp != this.WebStiffenerTp) return false; // "Thickness" Doubler;
            if(this.IsActive(72) && spOther.DoublersFlush != this.DoublersFlush) return false; // "Flush";
            if(this.IsActive(73) && spOther.DoublersExtensionLength != this.DoublersExtensionLength) return false; // "Extension length";
            if(this.IsActive(74) && !spOther.WebStiffenerMaterial.Equals(this.WebStiffenerMaterial, StringComparison.OrdinalIgnoreCase) ) return false; // "Material Doubler";
            if(this.IsActive(75) && !spOther.WebStiffenerWeld.Equals(this.WebStiffenerWeld, StringComparison.OrdinalIgnoreCase) ) return false; // "Weld Doubler";
            if(this.IsActive(76) && spOther.WebStiffenerWeldSize != this.WebStiffenerWeldSize) return false; // Size;
            return true;
        }
        /// <summary>
        /// Sends every value to the design objects, active or not. Names are resolved through
        /// mDatabase, Quantities become doubles, and fixed settings are added before the final
        /// UpdateData. A name the database doesn't know arrives on the joint as null; HasError
        /// reports such names as code 1.
        /// </summary>
        public override void AssingData(Joint Joint,object DesignParameters)
        {

            FlangeAnglesJoint spJoint = Joint as FlangeAnglesJoint;
            DesignParametersIS spDesign = DesignParameters as DesignParametersIS;

            // Each design parameter write is guarded. If DesignParameters is not a
            // DesignParametersIS, the "as" cast gives null and these flags are skipped while the
            // joint is still filled.
            if(spDesign != null) spDesign.ShearPlanePassesThroughBoltThreads = this.ShearPlanePassesThroughBoltThreads;
            if(spDesign != null) spDesign.BoltsBearingStrengthReductionForNonStandardHoles = this.BoltsBearingStrengthReductionForNonStandardHoles;
            if(spDesign != null) spDesign.ShearedEdges = this.ShearedEdges;
            if(spDesign != null) spDesign.IsCorrosionExposed = this.IsCorrosionExposed;
            
            if(spDesign != null) spDesign.ConsiderSlipResistanceAtBeam = this.ConsiderSlipResistanceAtBeam;
            if(spDesign != null) spDesign.SlipLimitState = this.SlipLimitState;
            if(spDesign != null) spDesign.FrictionCoefficient = this.FrictionCoefficient;

            if(spDesign != null) spDesign.HasOppositeConnection = this.HasOppositeConnection;
            // The opposite connection flag goes to both objects: to the design parameters when
            // present, and to the joint as HasOppositeBeam.
            spJoint.HasOppositeBeam = this.HasOppositeConnection;

            spJoint.CenteredBeamMembers = this.CenteredBeamMembers;
            // The indexer lookup turns the stored name into the section object. The beam material,
            // the left beam pieces, the support, the angle, the bolts and the welds below are
            // resolved the same way.
            spJoint.BeamSection = this.mDatabase.Sections[this.BeamSection];
            spJoint.BeamMaterial = this.mDatabase.Materials[this.BeamMaterial];

            spJoint.HorizontalEccentricity = this.HorizontalEccentricity.ToDouble();
            spJoint.Setback = this.Setback.ToDouble();
            spJoint.BeamFlangePosition = this.BeamFlangePosition;

            spJoint.LeftBeamType = this.LeftBeamType;
            spJoint.LeftBeamSection = this.mDatabase.Sections[this.LeftBeamSection];
            spJoint.LeftBeamMaterial = this.mDatabase.Materials[this.LeftBeamMaterial];

            spJoint.LeftBeamSkewAngle = this.LeftBeamSkewAngle;
            spJoint.LeftBeamSlopeAngle = this.LeftBeamSlopeAngle;

            spJoint.IncludeLeftMiniHaunch = this.IncludeLeftMiniHaunch;
            spJoint.LeftBeamConnectorType = this.LeftBeamConnectorType;
            spJoint.LeftMiniHaunchSection = this.mDatabase.Sections[this.LeftMiniHaunchSection];
            spJoint.LeftMiniHaunchInitialDepth = this.LeftMiniHaunchInitialDepth.ToDouble();
            spJoint.LeftMiniHaunchLength = this.LeftMiniHaunchLength.ToDouble();

            spJoint.LeftHaunchSection = this.mDatabase.Sections[this.LeftHaunchSection];
            spJoint.LeftHaunchInitialDepth = this.LeftHaunchInitialDepth.ToDouble();
            spJoint.LeftHaunchFinalDepth = this.LeftHaunchFinalDepth.ToDouble();
            spJoint.LeftHaunchLength = this.LeftHaunchLength.ToDouble();

            spJoint.SupportSection = this.mDatabase.Sections[this.SupportSection];
            spJoint.SupportMaterial = this.mDatabase.Materials[this.SupportMaterial];
            spJoint.SupportFlangePosition = this.SupportFlangePosition;
            spJoint.ColumnEnd = this.ColumnEnd;

            spJoint.SeatAngleSection = this.mDatabase.Sections[this.SeatAngleSection];
            spJoint.SeatAngleMaterial = this.mDatabase.Materials[this.SeatAngleMaterial];
            spJoint.AngleShortSideOnBeam = this.AngleShortSideOnBeam;

            spJoint.BeamBolts = this.mDatabase.Bolts[this.BeamBolts];
            spJoint.BeamBoltsNrow = this.BeamBoltsNrow;
            spJoint.BeamBoltsNcol = this.BeamBoltsNcol;
            spJoint.BeamBoltsSpaH = this.BeamBoltsSpaH.ToDouble();
            spJoint.BeamBoltsSpaV = this.BeamBoltsSpaV.ToDouble();
            spJoint.AngleBeamBoltsLeH = this.AngleBeamBoltsLeH.ToDouble();
            spJoint.AngleBeamBoltsLeV = this.AngleBeamBoltsLeV.ToDouble();
            spJoint.AngleBeamBoltsHoleType = this.AngleBeamBoltsHoleType;
            spJoint.AngleBeamBoltsVertSlot = this.AngleBeamBoltsVertSlot;

            spJoint.BeamBoltsHoleType = this.BeamBoltsHoleType;
            spJoint.BeamBoltsVertSlot = this.BeamBoltsVertSlot;

            spJoint.SupportBolts = this.mDatabase.Bolts[this.SupportBolts];
            spJoint.SupportBoltsSpaH = this.SupportBoltsSpaH.ToDouble();
            spJoint.AngleSupportBoltsLeH = this.AngleSupportBoltsLeH.ToDouble();
            spJoint.AngleSupportBoltsLeV = this.AngleSupportBoltsLeV.ToDouble();
            spJoint.AngleSupportBoltsHoleType = this.AngleSupportBoltsHoleType;
            spJoint.AngleSupportBoltsVertSlot = this.AngleSupportBoltsVertSlot;

            spJoint.SupportBoltsHoleType = this.SupportBoltsHoleType;
            spJoint.SupportBoltsVertSlot = this.SupportBoltsVertSlot;

            spJoint.TransverseStiffenersLocation = this.TransverseStiffenersLocation;
            // The joint's stiffener property names differ from this class's: IsFullDepth, IsSloped
            // and IsCapPlate map to IsStiffenersFullDepth, IsStiffenersSloped and
            // IsStiffenerCapPlate. Ls, Bs, CcLength, CcWidth and Ts map to the StiffenersLength to
            // StiffenersTp fields. AcquireData relies on the same pairing in reverse.
            spJoint.IsStiffenersFullDepth = this.IsFullDepth;
            spJoint.IsStiffenersSloped = this.IsSloped;
            spJoint.IsStiffenerCapPlate = this.IsCapPlate;
            spJoint.StiffenersLength = this.Ls.ToDouble();
            spJoint.StiffenersWidth = this.Bs.ToDouble();
            spJoint.StiffenersCornerClipLength = this.CcLength.ToDouble();
            spJoint.StiffenersCornerClipWidth = this.CcWidth.ToDouble();
            spJoint.StiffenersTp = this.Ts.ToDouble();

            spJoint.StiffenersMaterial = this.mDatabase.Materials[this.StiffenersMaterial];
            spJoint.StiffenerWeldType = this.StiffenerWeldType;
            spJoint.StiffenersWeld = this.mDatabase.Welds[this.StiffenersWeld];
            spJoint.StiffenersWeldSize = this.StiffenersWeldSize.ToDouble();

            spJoint.WebPanelZoneStiffenersType = this.WebPanelZoneStiffenersType;

            spJoint.DoublerLocation = this.DoublerLocation;
            spJoint.WebStiffenerTp = this.WebStiffenerTp.ToDouble();
            spJoint.DoublersFlush = this.DoublersFlush;
            spJoint.DoublersExtensionLength = this.DoublersExtensionLength.ToDouble();

            spJoint.WebStiffenerMaterial = this.mDatabase.Materials[this.WebStiffenerMaterial];
            spJoint.WebStiffenerWeld = this.mDatabase.Welds[this.WebStiffenerWeld];
            spJoint.WebStiffenerWeldSize = this.WebStiffenerWeldSize.ToDouble();

            // These settings are not editable in this class and are written on every call,
            // overwriting whatever the joint held. The joint gets a flange support, bolted support
            // and beam sides, a symmetric angle layout, a support bolt group of one row by two
            // columns, and groove welds for the web stiffener.
            spJoint.SupportPositionType = JointType.Flange;
            spJoint.SupportConnectionType = ConnectionTypes.Bolted;
            spJoint.BeamConnectionType = ConnectionTypes.Bolted;
            spJoint.SymmetricAngleConfiguration = true;
            spJoint.SupportBoltsNrow = 1;
            spJoint.SupportBoltsNcol = 2;
            spJoint.WebStiffenerWeldType = WeldTypeDraw.Groove;
            // UpdateData runs last, after every property above has been assigned, so the joint
            // updates from the complete input set.
            spJoint.UpdateData();
        }
        /// <summary>
        /// Reads values back from the joint, but only for IDs that are active at the moment each
        /// line runs. The order matters because earlier lines change later activity. For example,
        /// if the joint holds Haunched and this object holds Prismatic, LeftBeamType becomes
        /// Haunched first; IsActive(19) is then false, so the skew is not read, while IDs 26, 27
        /// and 29 are. IDs 1 to 9 are not read back.
        /// </summary>
        public override void AcquireData(Joint Joint,object DesignParameters)
        {
            FlangeAnglesJoint spJoint = Joint as FlangeAnglesJoint;
            if(this.IsActive(10))	this.CenteredBeamMembers = spJoint.CenteredBeamMembers;
            // An object name is taken only when the joint holds a non-null object. A null section
            // or material keeps the current name instead of clearing it.
            if(this.IsActive(11)&& spJoint.BeamSection != null) this.BeamSection = spJoint.BeamSection.Name;
            if(this.IsActive(12)&& spJoint.BeamMaterial != null) this.BeamMaterial = spJoint.BeamMaterial.Name;
            // FromSample builds a Quantity from the joint's number, passing the current value as
            // the sample argument. Every length below is rebuilt the same way.
            if(this.IsActive(13))	this.HorizontalEccentricity = Quantity.FromSample(spJoint.HorizontalEccentricity,this.HorizontalEccentricity);
            if(this.IsActive(14))	this.Setback = Quantity.FromSample(spJoint.Setback,this.Setback);
            if(this.IsActive(15))	this.BeamFlangePosition = spJoint.BeamFlangePosition;
            // LeftBeamType is read before IDs 19 and 21 to 29 are tested, so their activity
            // already reflects the new type.
            if(this.IsActive(16))	this.LeftBeamType = spJoint.LeftBeamType;
            if(this.IsActive(17)&& spJoint.LeftBeamSection != null) this.LeftBeamSection = spJoint.LeftBeamSection.Name;
            if(this.IsActive(18)&& spJoint.LeftBeamMaterial != null) this.LeftBeamMaterial = spJoint.LeftBeamMaterial.Name;
            if(this.IsActive(19))	this.LeftBeamSkewAngle = spJoint.LeftBeamSkewAngle;
            if(this.IsActive(20))	this.LeftBeamSlopeAngle = spJoint.LeftBeamSlopeAngle;
            // The include flag is acquired before IDs 23 to 25, so a joint that turns the
            // mini-haunch off stops its section and dimensions from being read.
            if(this.IsActive(21))	this.IncludeLeftMiniHaunch = spJoint.IncludeLeftMiniHaunch;
            if(this.IsActive(22))	this.LeftBeamConnectorType = spJoint.LeftBeamConnectorType;
            if(this.IsActive(23)&& spJoint.LeftMiniHaunchSection != null) this.LeftMiniHaunchSection = spJoint.LeftMiniHaunchSection.Name;
            if(this.IsActive(24))	this.LeftMiniHaunchInitialDepth = Quantity.FromSample(spJoint.LeftMiniHaunchInitialDepth,this.LeftMiniHaunchInitialDepth);
            if(this.IsActive(25))	this.LeftMiniHaunchLength = Quantity.FromSample(spJoint.LeftMiniHaunchLength,this.LeftMiniHaunchLength);
            if(this.IsActive(26)&& spJoint.LeftHaunchSection != null) this.LeftHaunchSection = spJoint.LeftHaunchSection.Name;
            if(this.IsActive(27))	this.LeftHaunchInitialDepth = Quantity.FromSample(spJoint.LeftHaunchInitialDepth,this.LeftHaunchInitialDepth);
            if(this.IsActive(28))	this.LeftHaunchFinalDepth = Quantity.FromSample(spJoint.LeftHaunchFinalDepth,this.LeftHaunchFinalDepth);
            if(this.IsActive(29))	this.LeftHaunchLength = Quantity.FromSample(spJoint.LeftHaunchLength,this.LeftHaunchLength);
            if(this.IsActive(30)&& spJoint.SupportSection != null) this.SupportSection = spJoint.SupportSection.Name;
            if(this.IsActive(31)&& spJoint.SupportMaterial != null) this.SupportMaterial = spJoint.SupportMaterial.Name;
            if(this.IsActive(32))	this.SupportFlangePosition = spJoint.SupportFlangePosition;
            if(this.IsActive(33))	this.ColumnEnd = spJoint.ColumnEnd;
            if(this.IsActive(34)&& spJoint.SeatAngleSection != null) this.SeatAngleSection = spJoint.SeatAngleSection.Name;
            if(this.IsActive(35)&& spJoint.SeatAngleMaterial != null) this.SeatAngleMaterial = spJoint.SeatAngleMaterial.Name;
            if(this.IsActive(36))	this.AngleShortSideOnBeam = spJoint.AngleShortSideOnBeam;
            if(this.IsActive(37)&& spJoint.BeamBolts != null) this.BeamBolts = spJoint.BeamBolts.Name;
            if(this.IsActive(38))	this.BeamBoltsNrow = spJoint.BeamBoltsNrow;
            if(this.IsActive(39))	this.BeamBoltsNcol = spJoint.BeamBoltsNcol;
            if(this.IsActive(40))	this.BeamBoltsSpaH = Quantity.FromSample(spJoint.BeamBoltsSpaH,this.BeamBoltsSpaH);
            if(this.IsActive(41))	this.BeamBoltsSpaV = Quantity.FromSample(spJoint.BeamBoltsSpaV,this.BeamBoltsSpaV);
            if(this.IsActive(42))	this.AngleBeamBoltsLeH = Quantity.FromSample(spJoint.AngleBeamBoltsLeH,this.AngleBeamBoltsLeH);
            if(this.IsActive(43))	this.AngleBeamBoltsLeV = Quantity.FromSample(spJoint.AngleBeamBoltsLeV,this.AngleBeamBoltsLeV);
            if(this.IsActive(44))	this.AngleBeamBoltsHoleType = spJoint.AngleBeamBoltsHoleType;
            if(this.IsActive(45))	this.AngleBeamBoltsVertSlot = spJoint.AngleBeamBoltsVertSlot;
            if(this.IsActive(46))	this.BeamBoltsHoleType = spJoint.BeamBoltsHoleType;
            if(this.IsActive(47))	this.BeamBoltsVertSlot = spJoint.BeamBoltsVertSlot;
            if(this.IsActive(48)&& spJoint.SupportBolts != null) this.SupportBolts = spJoint.SupportBolts.Name;
            if(this.IsActive(49))	this.SupportBoltsSpaH = Quantity.FromSample(spJoint.SupportBoltsSpaH,this.SupportBoltsSpaH);
            if(this.IsActive(50))	this.AngleSupportBoltsLeH = Quantity.FromSample(spJoint.AngleSupportBoltsLeH,this.AngleSupportBoltsLeH);
            if(this.IsActive(51))	this.AngleSupportBoltsLeV = Quantity.FromSample(spJoint.AngleSupportBoltsLeV,this.AngleSupportBoltsLeV);
            if(this.IsActive(52))	this.AngleSupportBoltsHoleType = spJoint.AngleSupportBoltsHoleType;
            if(this.IsActive(53))	this.AngleSupportBoltsVertSlot = spJoint.AngleSupportBoltsVertSlot;
            if(this.IsActive(54))	this.SupportBoltsHoleType = spJoint.SupportBoltsHoleType;
            if(this.IsActive(55))	this.SupportBoltsVertSlot = spJoint.SupportBoltsVertSlot;
            // The stiffener location is read before IDs 57 to 68. IsFullDepth is read before 58 to
            // 60, and the weld type before 67 and 68, so each dependent line sees the value just
            // taken from the joint.
            if(this.IsActive(56))	this.TransverseStiffenersLocation = spJoint.TransverseStiffenersLocation;
            if(this.IsActive(57))	this.IsFullDepth = spJoint.IsStiffenersFullDepth;
            if(this.IsActive(58))	this.IsSloped = spJoint.IsStiffenersSloped;
            if(this.IsActive(59))	this.IsCapPlate = spJoint.IsStiffenerCapPlate;
            if(this.IsActive(60))	this.Ls = Quantity.FromSample(spJoint.StiffenersLength,this.Ls);
            if(this.IsActive(61))	this.Bs = Quantity.FromSample(spJoint.StiffenersWidth,this.Bs);
            if(this.IsActive(62))	this.CcLength = Quantity.FromSample(spJoint.StiffenersCornerClipLength,this.CcLength);
            if(this.IsActive(63))	this.CcWidth = Quantity.FromSample(spJoint.StiffenersCornerClipWidth,this.CcWidth);
            if(this.IsActive(64))	this.Ts = Quantity.FromSample(spJoint.StiffenersTp,this.Ts);
            if(this.IsActive(65)&& spJoint.StiffenersMaterial != null) this.StiffenersMaterial = spJoint.StiffenersMaterial.Name;
            if(this.IsActive(66))	this.StiffenerWeldType = spJoint.StiffenerWeldType;
            if(this.IsActive(67)&& spJoint.StiffenersWeld != null) this.StiffenersWeld = spJoint.StiffenersWeld.Name;
            if(this.IsActive(68))	this.StiffenersWeldSize = Quantity.FromSample(spJoint.StiffenersWeldSize,this.StiffenersWeldSize);
            // The panel zone type is read before IDs 70 to 76, and DoublersFlush before the
            // extension length (ID 73), for the same reason.
            if(this.IsActive(69))	this.WebPanelZoneStiffenersType = spJoint.WebPanelZoneStiffenersType;
            if(this.IsActive(70))	this.DoublerLocation = spJoint.DoublerLocation;
            if(this.IsActive(71))	this.WebStiffenerTp = Quantity.FromSample(spJoint.WebStiffenerTp,this.WebStiffenerTp);
            if(this.IsActive(72))	this.DoublersFlush = spJoint.DoublersFlush;
            if(this.IsActive(73))	this.DoublersExtensionLength = Quantity.FromSample(spJoint.DoublersExtensionLength,this.DoublersExtensionLength);
            if(this.IsActive(74)&& spJoint.WebStiffenerMaterial != null) this.WebStiffenerMaterial = spJoint.WebStiffenerMaterial.Name;
            if(this.IsActive(75)&& spJoint.WebStiffenerWeld != null) this.WebStiffenerWeld = spJoint.WebStiffenerWeld.Name;
            if(this.IsActive(76))	this.WebStiffenerWeldSize = Quantity.FromSample(spJoint.WebStiffenerWeldSize,this.WebStiffenerWeldSize);
        }

        /// <summary>
        /// Reruns the default assignment, which also resets the base class through its explicit
        /// base call. The Loads table is left as it is.
        /// </summary>
        public override void  ResetToDefaults()
        {
            this.AssignDefaultVariablesValue();
        }


        #endregion

        #region "Datarepository"

        /// <summary>
        /// Writes base data first, then the Loads table, then every property under a key equal to
        /// its own name. Enums are written as Int32, Quantities go through QuantityRepositoryTools,
        /// and other values are written directly. Load must read the same keys, and a key renamed
        /// here but not there loses that value on reload.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);

            this.Loads.SaveToRepository("Loads",Data);
            
            Data.Write("ShearPlanePassesThroughBoltThreads", this.ShearPlanePassesThroughBoltThreads);
            Data.Write("BoltsBearingStrengthReductionForNonStandardHoles", this.BoltsBearingStrengthReductionForNonStandardHoles);
            Data.Write("ShearedEdges", this.ShearedEdges);
            Data.Write("IsCorrosionExposed", this.IsCorrosionExposed);

            Data.Write("ConsiderSlipResistanceAtBeam", this.ConsiderSlipResistanceAtBeam);
            // Enums are stored by their numeric value, so renumbering or reordering an enum's
            // members changes what previously saved data means when it is read back.
            Data.Write("SlipLimitState", (Int32)this.SlipLimitState);
            Data.Write("FrictionCoefficient", this.FrictionCoefficient);
            Data.Write("HasOppositeConnection", this.HasOppositeConnection);
            Data.Write("CenteredBeamMembers", this.CenteredBeamMembers);
            Data.Write("BeamSection", this.BeamSection);
            Data.Write("BeamMaterial", this.BeamMaterial);
            // Quantities are written through QuantityRepositoryTools rather than Data.Write, and
            // Load reads them through the matching QuantityRepositoryTools.Read with the same key.
            QuantityRepositoryTools.Write(Data, "HorizontalEccentricity", this.HorizontalEccentricity);
            QuantityRepositoryTools.Write(Data, "Setback", this.Setback);
            Data.Write("BeamFlangePosition", (Int32)this.BeamFlangePosition);

            Data.Write("LeftBeamType", (Int32)this.LeftBeamType);
            Data.Write("LeftBeamSection", this.LeftBeamSection);
            Data.Write("LeftBeamMaterial", this.LeftBeamMaterial);
            Data.Write("LeftBeamSkewAngle",this.LeftBeamSkewAngle);
            Data.Write("LeftBeamSlopeAngle", this.LeftBeamSlopeAngle);

            Data.Write("IncludeLeftMiniHaunch", this.IncludeLeftMiniHaunch);
            Data.Write("LeftBeamConnectorType", (Int32)this.LeftBeamConnectorType);
            Data.Write("LeftMiniHaunchSection", this.LeftMiniHaunchSection);
            QuantityRepositoryTools.Write(Data, "LeftMiniHaunchInitialDepth", this.LeftMiniHaunchInitialDepth);
            QuantityRepositoryTools.Write(Data, "LeftMiniHaunchLength", this.LeftMiniHaunchLength);

            Data.Write("LeftHaunchSection", this.LeftHaunchSection);
            QuantityRepositoryTools.Write(Data, "LeftHaunchInitialDepth", this.LeftHaunchInitialDepth);
            QuantityRepositoryTools.Write(Data, "LeftHaunchFinalDepth", this.LeftHaunchFinalDepth);
            QuantityRepositoryTools.Write(Data, "LeftHaunchLength", this.LeftHaunchLength);

            Data.Write("SupportSection", this.SupportSection);
            Data.Write("SupportMaterial", this.SupportMaterial);
            Data.Write("SupportFlangePosition", (Int32)this.SupportFlangePosition);
            Data.Write("ColumnEnd", this.ColumnEnd);

            Data.Write("SeatAngleSection", this.SeatAngleSection);
            Data.Write("SeatAngleMaterial", this.SeatAngleMaterial);
            
            Data.Write("AngleShortSideOnBeam", this.AngleShortSideOnBeam);
           
            Data.Write("BeamBolts", this.BeamBolts);
            Data.Write("BeamBoltsNrow",this.BeamBoltsNrow);
            Data.Write("BeamBoltsNcol", this.BeamBoltsNcol);
            QuantityRepositoryTools.Write(Data, "BeamBoltsSpaH", this.BeamBoltsSpaH);
            QuantityRepositoryTools.Write(Data, "BeamBoltsSpaV", this.BeamBoltsSpaV);
            QuantityRepositoryTools.Write(Data, "AngleBeamBoltsLeH", this.AngleBeamBoltsLeH);
            QuantityRepositoryTools.Write(Data, "AngleBeamBoltsLeV", this.AngleBeamBoltsLeV);
            
            Data.Write("AngleBeamBoltsHoleType", (Int32)this.AngleBeamBoltsHoleType);
            Data.Write("AngleBeamBoltsVertSlot", (Int32)this.AngleBeamBoltsVertSlot);
            Data.Write("BeamBoltsHoleType", (Int32)this.BeamBoltsHoleType);
            Data.Write("BeamBoltsVertSlot", (Int32)this.BeamBoltsVertSlot);
            
            Data.Write("SupportBolts", this.SupportBolts);
            QuantityRepositoryTools.Write(Data, "SupportBoltsSpaH", this.SupportBoltsSpaH);
            QuantityRepositoryTools.Write(Data, "AngleSupportBoltsLeH", this.AngleSupportBoltsLeH);
            QuantityRepositoryTools.Write(Data, "AngleSupportBoltsLeV", this.AngleSupportBoltsLeV);
            Data.Write("AngleSupportBoltsHoleType", (Int32)this.AngleSupportBoltsHoleType);
            Data.Write("AngleSupportBoltsVertSlot", (Int32)this.AngleSupportBoltsVertSlot);

            Data.Write("SupportBoltsHoleType", (Int32)this.SupportBoltsHoleType);
            Data.Write("SupportBoltsVertSlot", (Int32)this.SupportBoltsVertSlot);

            Data.Write("TransverseStiffenersLocation", (Int32)this.TransverseStiffenersLocation);
            Data.Write("IsFullDepth", this.IsFullDepth);
            Data.Write("IsSloped", this.IsSloped);
            Data.Write("IsCapPlate", this.IsCapPlate);
            QuantityRepositoryTools.Write(Data, "Ls", this.Ls);
            QuantityRepositoryTools.Write(Data, "Bs", this.Bs);
            QuantityRepositoryTools.Write(Data, "CcLength", this.CcLength);
            QuantityRepositoryTools.Write(Data, "CcWidth", this.CcWidth);
            QuantityRepositoryTools.Write(Data, "Ts", this.Ts);
            Data.Write("StiffenersMaterial", this.StiffenersMaterial);
            Data.Write("StiffenerWeldType", (Int32)this.StiffenerWeldType);
            Data.Write("StiffenersWeld", this.StiffenersWeld);
            QuantityRepositoryTools.Write(Data, "StiffenersWeldSize", this.StiffenersWeldSize);

            Data.Write("WebPanelZoneStiffenersType", (Int32)this.WebPanelZoneStiffenersType);

            Data.Write("DoublerLocation", (Int32)this.DoublerLocation);
            QuantityRepositoryTools.Write(Data, "WebStiffenerTp", this.WebStiffenerTp);
            Data.Write("DoublersFlush",this.DoublersFlush );
            QuantityRepositoryTools.Write(Data, "DoublersExtensionLength", this.DoublersExtensionLength);
            Data.Write("WebStiffenerMaterial", this.WebStiffenerMaterial);
            Data.Write("WebStiffenerWeld", this.WebStiffenerWeld);
            QuantityRepositoryTools.Write(Data, "WebStiffenerWeldSize", this.WebStiffenerWeldSize);
        }
        /// <summary>
        /// Reads in the same order as Save: base, Loads, then properties. Every read passes the
        /// current value as its default argument. After the constructor, that value is the one set
        /// by AssignDefaultVariablesValue.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);

            this.Loads.ReadFromRepository(Data,"Loads");
            this.ShearPlanePassesThroughBoltThreads = Data.Read("ShearPlanePassesThroughBoltThreads", this.ShearPlanePassesThroughBoltThreads);
            this.BoltsBearingStrengthReductionForNonStandardHoles = Data.Read("BoltsBearingStrengthReductionForNonStandardHoles", this.BoltsBearingStrengthReductionForNonStandardHoles);
            this.ShearedEdges = Data.Read("ShearedEdges", this.ShearedEdges);
            this.IsCorrosionExposed = Data.Read("IsCorrosionExposed", this.IsCorrosionExposed);
            this.ConsiderSlipResistanceAtBeam = Data.Read("ConsiderSlipResistanceAtBeam", this.ConsiderSlipResistanceAtBeam);
            // The Int32 is cast straight back to the enum. A C# enum cast does not reject an
            // integer with no matching member, so an unexpected stored number survives as-is.
            this.SlipLimitState = (SlipResistanceLimitState)Data.Read("SlipLimitState", (Int32)this.SlipLimitState);
            this.FrictionCoefficient = Data.Read("FrictionCoefficient", (Double)this.FrictionCoefficient);
            this.HasOppositeConnection = Data.Read("HasOppositeConnection", this.HasOppositeConnection);
            this.CenteredBeamMembers = Data.Read("CenteredBeamMembers", this.CenteredBeamMembers);
            // Names are loaded as plain strings without a database lookup; unknown names surface
            // only through HasError or as nulls in AssingData.
            this.BeamSection = Data.Read("BeamSection", this.BeamSection);
            this.BeamMaterial = Data.Read("BeamMaterial", this.BeamMaterial);
            this.HorizontalEccentricity = QuantityRepositoryTools.Read(Data, "HorizontalEccentricity", this.HorizontalEccentricity);
            this.Setback = QuantityRepositoryTools.Read(Data, "Setback", this.Setback);
            this.BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (Int32)this.BeamFlangePosition);
            this.LeftBeamType = (MemberSectionType)Data.Read("LeftBeamType", (Int32)this.LeftBeamType);
            this.LeftBeamSection = Data.Read("LeftBeamSection", this.LeftBeamSection);
            this.LeftBeamMaterial = Data.Read("LeftBeamMaterial", this.LeftBeamMaterial);
            this.LeftBeamSkewAngle = Data.Read("LeftBeamSkewAngle", (Double)this.LeftBeamSkewAngle);
            this.LeftBeamSlopeAngle = Data.Read("LeftBeamSlopeAngle", (Double)this.LeftBeamSlopeAngle);
            this.IncludeLeftMiniHaunch = Data.Read("IncludeLeftMiniHaunch", this.IncludeLeftMiniHaunch);
            this.LeftBeamConnectorType = (MomentConnectorTypes)Data.Read("LeftBeamConnectorType", (Int32)this.LeftBeamConnectorType);
            this.LeftMiniHaunchSection = Data.Read("LeftMiniHaunchSection", this.LeftMiniHaunchSection);
            this.LeftMiniHaunchInitialDepth = QuantityRepositoryTools.Read(Data, "LeftMiniHaunchInitialDepth", this.LeftMiniHaunchInitialDepth);
            this.LeftMiniHaunchLength = QuantityRepositoryTools.Read(Data, "LeftMiniHaunchLength", this.LeftMiniHaunchLength);
            this.LeftHaunchSection = Data.Read("LeftHaunchSection", this.LeftHaunchSection);
            this.LeftHaunchInitialDepth = QuantityRepositoryTools.Read(Data, "LeftHaunchInitialDepth", this.LeftHaunchInitialDepth);
            this.LeftHaunchFinalDepth = QuantityRepositoryTools.Read(Data, "LeftHaunchFinalDepth", this.LeftHaunchFinalDepth);
            this.LeftHaunchLength = QuantityRepositoryTools.Read(Data, "LeftHaunchLength", this.LeftHaunchLength);
            this.SupportSection = Data.Read("SupportSection", this.SupportSection);
            this.SupportMaterial = Data.Read("SupportMaterial", this.SupportMaterial);
            this.SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (Int32)this.SupportFlangePosition);
            this.ColumnEnd = Data.Read("ColumnEnd", this.ColumnEnd);

            this.SeatAngleSection = Data.Read("SeatAngleSection", this.SeatAngleSection);
            this.SeatAngleMaterial = Data.Read("SeatAngleMaterial", this.SeatAngleMaterial);
            
            this.AngleShortSideOnBeam = Data.Read("AngleShortSideOnBeam", this.AngleShortSideOnBeam);
           
            this.BeamBolts = Data.Read("BeamBolts", this.BeamBolts);
            this.BeamBoltsNrow = Data.Read("BeamBoltsNrow", this.BeamBoltsNrow);
            this.BeamBoltsNcol = Data.Read("BeamBoltsNcol", this.BeamBoltsNcol);
            this.BeamBoltsSpaH = QuantityRepositoryTools.Read(Data, "BeamBoltsSpaH", this.BeamBoltsSpaH);
            this.BeamBoltsSpaV = QuantityRepositoryTools.Read(Data, "BeamBoltsSpaV", this.BeamBoltsSpaV);
            this.AngleBeamBoltsLeH = QuantityRepositoryTools.Read(Data, "AngleBeamBoltsLeH", this.AngleBeamBoltsLeH);
            this.AngleBeamBoltsLeV = QuantityRepositoryTools.Read(Data, "AngleBeamBoltsLeV", this.AngleBeamBoltsLeV);
            this.AngleBeamBoltsHoleType = (HoleTypes)Data.Read("AngleBeamBoltsHoleType", (Int32)this.AngleBeamBoltsHoleType);
            this.AngleBeamBoltsVertSlot = (SlotDirection)Data.Read("AngleBeamBoltsVertSlot", (Int32)this.AngleBeamBoltsVertSlot);
            this.BeamBoltsHoleType = (HoleTypes)Data.Read("BeamBoltsHoleType", (Int32)this.BeamBoltsHoleType);
            this.BeamBoltsVertSlot = (SlotDirection)Data.Read("BeamBoltsVertSlot", (Int32)this.BeamBoltsVertSlot);
            
            this.SupportBolts = Data.Read("SupportBolts", this.SupportBolts);
            this.SupportBoltsSpaH = QuantityRepositoryTools.Read(Data, "SupportBoltsSpaH", this.SupportBoltsSpaH);
            this.AngleSupportBoltsLeH = QuantityRepositoryTools.Read(Data, "AngleSupportBoltsLeH", this.AngleSupportBoltsLeH);
            this.AngleSupportBoltsLeV = QuantityRepositoryTools.Read(Data, "AngleSupportBoltsLeV", this.AngleSupportBoltsLeV);
            this.AngleSupportBoltsHoleType = (HoleTypes)Data.Read("AngleSupportBoltsHoleType", (Int32)this.AngleSupportBoltsHoleType);
            this.AngleSupportBoltsVertSlot = (SlotDirection)Data.Read("AngleSupportBoltsVertSlot", (Int32)this.AngleSupportBoltsVertSlot);
            this.SupportBoltsHoleType = (HoleTypes)Data.Read("SupportBoltsHoleType", (Int32)this.SupportBoltsHoleType);
            this.SupportBoltsVertSlot = (SlotDirection)Data.Read("SupportBoltsVertSlot", (Int32)this.SupportBoltsVertSlot);
            this.TransverseStiffenersLocation = (TransverseStiffenerLocation)Data.Read("TransverseStiffenersLocation", (Int32)this.TransverseStiffenersLocation);
            this.IsFullDepth = Data.Read("IsFullDepth", this.IsFullDepth);
            this.IsSloped = Data.Read("IsSloped", this.IsSloped);
            this.IsCapPlate = Data.Read("IsCapPlate", this.IsCapPlate);
            this.Ls = QuantityRepositoryTools.Read(Data, "Ls", this.Ls);
            this.Bs = QuantityRepositoryTools.Read(Data, "Bs", this.Bs);
            this.CcLength = QuantityRepositoryTools.Read(Data, "CcLength", this.CcLength);
            this.CcWidth = QuantityRepositoryTools.Read(Data, "CcWidth", this.CcWidth);
            this.Ts = QuantityRepositoryTools.Read(Data, "Ts", this.Ts);
            this.StiffenersMaterial = Data.Read("StiffenersMaterial", this.StiffenersMaterial);
            this.StiffenerWeldType = (WeldTypeDraw)Data.Read("StiffenerWeldType", (Int32)this.StiffenerWeldType);
            this.StiffenersWeld = Data.Read("StiffenersWeld", this.StiffenersWeld);
            this.StiffenersWeldSize = QuantityRepositoryTools.Read(Data, "StiffenersWeldSize", this.StiffenersWeldSize);
            
            this.WebPanelZoneStiffenersType = (WebStiffenerType)Data.Read("WebPanelZoneStiffenersType", (Int32)this.WebPanelZoneStiffenersType);

            this.DoublerLocation = (WebDoublerLocation)Data.Read("DoublerLocation", (Int32)this.DoublerLocation);
            this.WebStiffenerTp = QuantityRepositoryTools.Read(Data, "WebStiffenerTp", this.WebStiffenerTp);
            this.DoublersFlush = Data.Read("DoublersFlush", this.DoublersFlush);
            this.DoublersExtensionLength = QuantityRepositoryTools.Read(Data, "DoublersExtensionLength", this.DoublersExtensionLength);
            this.WebStiffenerMaterial = Data.Read("WebStiffenerMaterial", this.WebStiffenerMaterial);
            this.WebStiffenerWeld = Data.Read("WebStiffenerWeld", this.WebStiffenerWeld);
            this.WebStiffenerWeldSize = QuantityRepositoryTools.Read(Data, "WebStiffenerWeldSize", this.WebStiffenerWeldSize);
        }

        #endregion

        #region "Edition Variable Data"

        /// <summary>
        /// Maps a drawing location and a variable code to an input ID and its current value as
        /// text. Only locations 0 and 4 are handled, and any other location or code throws
        /// ArgumentException. For example, at location 4 with code 1: BeamBoltsNrow = 1 makes ID 41
        /// inactive and gives an invalid result, while 2 rows returns ID 41 with the vertical
        /// spacing text.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location,Int32 VariableName)
        {
            switch(Location)
            {
                case 0:
                    switch (VariableName)
                    {
                        case 15:
                            // The return runs only when the ID is active. Otherwise the break
                            // leaves the inner switch and, after the outer break, the method
                            // returns the invalid result.
                            if (this.IsActive(11)) return new EditionVariableData(11, this.BeamSection); break;
                        case 16:
                            if (this.IsActive(12)) return new EditionVariableData(12, this.BeamMaterial); break;
                        case 86:
                            // Quantities are shown after ToUnitSystem and ToSmartString, so the
                            // text follows the unit conversion and formatting those helpers apply
                            // rather than the stored unit.
                            if (this.IsActive(13)) return new EditionVariableData(13, CoreExtensions.ToSmartString(QuantityExtensions.ToUnitSystem(this.HorizontalEccentricity))); break;
                        case 14:
                            if (this.IsActive(14)) return new EditionVariableData(14, CoreExtensions.ToSmartString(QuantityExtensions.ToUnitSystem(this.Setback))); break;
                        case 35:
                            if (this.IsActive(30)) return new EditionVariableData(30, this.SupportSection); break;
                        case 36:
                            if (this.IsActive(31)) return new EditionVariableData(31, this.SupportMaterial); break;
                        case 67:
                            if (this.IsActive(60)) return new EditionVariableData(60, CoreExtensions.ToSmartString(QuantityExtensions.ToUnitSystem(this.Ls))); break;
                        case 68:
                            if (this.IsActive(61)) return new EditionVariableData(61, CoreExtensions.ToSmartString(QuantityExtensions.ToUnitSystem(this.Bs))); break;
                        case 69:
                            if (this.IsActive(62)) return new EditionVariableData(62, CoreExtensions.ToSmartString(QuantityExtensions.ToUnitSystem(this.CcLength))); break;
                        case 66:
                            if (this.IsActive(64)) return new EditionVariableData(64, CoreExtensions.ToSmartString(QuantityExtensions.ToUnitSystem(this.Ts))); break;
                        case 70:
                            // The two weld size entries, IDs 68 and 76, are the only ones built
                            // with a third argument.
                            if (this.IsActive(68)) return new EditionVariableData(68, CoreExtensions.ToSmartString(QuantityExtensions.ToUnitSystem(this.StiffenersWeldSize)), "z"); break;
                        case 71:
                            if (this.IsActive(71)) return new EditionVariableData(71, CoreExtensions.ToSmartString(QuantityExtensions.ToUnitSystem(this.WebStiffenerTp))); break;
                        case 72:
                            if (this.IsActive(73)) return new EditionVariableData(73, CoreExtensions.ToSmartString(QuantityExtensions.ToUnitSystem(this.DoublersExtensionLength))); break;
                        case 73:
                            if (this.IsActive(76)) return new EditionVariableData(76, CoreExtensions.ToSmartString(QuantityExtensions.ToUnitSystem(this.WebStiffenerWeldSize)), "z"); break;
                        default:
                            throw new ArgumentException();
                    }

                    break;

                // Location 4 covers the angle and bolt inputs. Hole types and slot directions are
                // turned into text with LanguageReport.Description rather than shown as raw enum
                // values.
                case 4:
                    switch (VariableName)
                    {
                        case 57:
                            if (this.IsActive(34)) return new EditionVariableData(34, this.SeatAngleSection); break;
                        case 54:
                            if (this.IsActive(35)) return new EditionVariableData(35, this.SeatAngleMaterial); break;
                        case 6:
                            if (this.IsActive(37)) return new EditionVariableData(37, this.BeamBolts); break;
                        case 2:
                            if (this.IsActive(40)) return new EditionVariableData(40, CoreExtensions.ToSmartString(QuantityExtensions.ToUnitSystem(this.BeamBoltsSpaH))); break;
                        case 1:
                            if (this.IsActive(41)) return new EditionVariableData(41, CoreExtensions.ToSmartString(QuantityExtensions.ToUnitSystem(this.BeamBoltsSpaV))); break;
                        case 9:
                            if (this.IsActive(44)) return new EditionVariableData(44, LanguageReport.Description(this.AngleBeamBoltsHoleType)); break;
                        case 10:
                            if (this.IsActive(45)) return new EditionVariableData(45, LanguageReport.Description(this.AngleBeamBoltsVertSlot)); break;
                        case 7:
                            if (this.IsActive(46)) return new EditionVariableData(46, LanguageReport.Description(this.BeamBoltsHoleType)); break;
                        case 8:
                            if (this.IsActive(47)) return new EditionVariableData(47, LanguageReport.Description(this.BeamBoltsVertSlot)); break;
                        case 30:
                            if (this.IsActive(48)) return new EditionVariableData(48, this.SupportBolts); break;
                        case 26:
                            if (this.IsActive(49)) return new EditionVariableData(49, CoreExtensions.ToSmartString(QuantityExtensions.ToUnitSystem(this.SupportBoltsSpaH))); break;
                        case 29:
                            if (this.IsActive(50)) return new EditionVariableData(50, CoreExtensions.ToSmartString(QuantityExtensions.ToUnitSystem(this.AngleSupportBoltsLeH))); break;
                        case 28:
                            if (this.IsActive(51)) return new EditionVariableData(51, CoreExtensions.ToSmartString(QuantityExtensions.ToUnitSystem(this.AngleSupportBoltsLeV))); break;
                        case 33:
                            if (this.IsActive(52)) return new EditionVariableData(52, LanguageReport.Description(this.AngleSupportBoltsHoleType)); break;
                        case 34:
                            if (this.IsActive(53)) return new EditionVariableData(53, LanguageReport.Description(this.AngleSupportBoltsVertSlot)); break;
                        case 31:
                            if (this.IsActive(54)) return new EditionVariableData(54, LanguageReport.Description(this.SupportBoltsHoleType)); break;
                        case 32:
                            if (this.IsActive(55)) return new EditionVariableData(55, LanguageReport.Description(this.SupportBoltsVertSlot)); break;
                        default:
                            throw new ArgumentException();
                    }

                    break;
                default:
                    throw new ArgumentException();
            }

            // Reached only when a known code's ID is inactive, since unknown codes throw before
            // this point.
            return EditionVariableData.CreateAsInvalid();
        }
        #endregion

        #region "ASSIGN MODEL DATA"

        /// <summary>
        /// Takes member data from the model joint. HasOppositeConnection is always overwritten. The
        /// beam, opposite beam, haunch parameters and column are each applied only when present, so
        /// a missing member keeps this object's current values. Bolts, angle, stiffeners and
        /// doublers are not touched. For example, if OppositeBeam is null, the left beam fields
        /// stay as they were.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters,IModelTableConversors Conversors)
        {
            
            IModelJointBeamColumnFlange spMJoint = ModelJoint as IModelJointBeamColumnFlange;          
            this.HasOppositeConnection = spMJoint.HasOppositeConnection;

            if(spMJoint.Beam != null) this.BeamSection =spMJoint.Beam.Section;
            if(spMJoint.Beam != null)	this.BeamMaterial = spMJoint.Beam.Material;
            // The model's setback number becomes a Quantity with FromSample, using the current
            // Setback as the sample, as AcquireData does with joint numbers.
            if(spMJoint.Beam != null)	this.Setback = Quantity.FromSample(spMJoint.Beam.SetBack,this.Setback);
            if(spMJoint.Beam != null)	this.BeamFlangePosition = spMJoint.Beam.FlangePosition;

            if(spMJoint.OppositeBeam != null) this.LeftBeamType = spMJoint.OppositeBeam.MemberType;
            if(spMJoint.OppositeBeam != null) this.LeftBeamSection = spMJoint.OppositeBeam.Section;
            if(spMJoint.OppositeBeam != null) this.LeftBeamMaterial = spMJoint.OppositeBeam.Material;
            if(spMJoint.OppositeBeam != null) this.LeftBeamSkewAngle = spMJoint.OppositeBeam.SkewAngle;
            if(spMJoint.OppositeBeam != null) this.LeftBeamSlopeAngle = spMJoint.OppositeBeam.SlopeAngle;

            // The haunch values need both an opposite beam and its HaunchMemberParameters. A
            // prismatic opposite beam without haunch data leaves the four haunch values unchanged.
            if(spMJoint.OppositeBeam != null && spMJoint.OppositeBeam.HaunchMemberParameters != null)this.LeftHaunchSection = spMJoint.OppositeBeam.HaunchMemberParameters.HaunchSection;
            if(spMJoint.OppositeBeam != null && spMJoint.OppositeBeam.HaunchMemberParameters != null)this.LeftHaunchInitialDepth = Quantity.FromSample(spMJoint.OppositeBeam.HaunchMemberParameters.InitialDepth,this.LeftHaunchInitialDepth);
            if(spMJoint.OppositeBeam != null && spMJoint.OppositeBeam.HaunchMemberParameters != null)this.LeftHaunchFinalDepth = Quantity.FromSample(spMJoint.OppositeBeam.HaunchMemberParameters.FinalDepth,this.LeftHaunchFinalDepth);
            if(spMJoint.OppositeBeam != null && spMJoint.OppositeBeam.HaunchMemberParameters != null)this.LeftHaunchLength = Quantity.FromSample(spMJoint.OppositeBeam.HaunchMemberParameters.Length,this.LeftHaunchLength);



            if(spMJoint.Column != null) this.SupportSection =spMJoint.Column.Section;
            if(spMJoint.Column != null) this.SupportMaterial =spMJoint.Column.Material;
            if(spMJoint.Column != null)	this.SupportFlangePosition = spMJoint.Column.FlangePosition;
            // The column's IsTop flag becomes ColumnEnd, which is one of the conditions for the
            // cap plate option (ID 59) in IsActive.
            if(spMJoint.Column != null)	this.ColumnEnd = spMJoint.Column.IsTop;
        }
        #endregion


        #region Visible

        /// <summary>
        /// The general transverse stiffener entry depends only on the location. The description and
        /// length entries below also need an I-shaped support, which matches ID 56 in IsActive.
        /// </summary>
        public Boolean ENTransverseStiffeners_Visible()
        {
            return this.TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        }
        public Boolean TransStiffenerDescription_Visible()
        {
            return this.MatchesShape(this.SupportSection, SectionShapes.I) && this.TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        }
        public Boolean TransStiffenerLength_Visible()
        {
            return this.MatchesShape(this.SupportSection, SectionShapes.I) && this.TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        }
        /// <summary>
        /// Both doubler visibility checks require the type to be exactly Doubler, whereas IsActive
        /// enables IDs 70 to 76 for any type other than None.
        /// </summary>
        public Boolean ENDoubler_Visible()
        {
            return this.WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
        }
        public Boolean PanelZoneStiffenerDescription_Visible()
        {
            return this.MatchesShape(this.SupportSection, SectionShapes.I) && this.WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
        }
        #endregion
        #region Validacion del modelo
        /// <summary>
        /// Lists model error codes: 17 when members are not prismatic and 19 when the beam already
        /// has angles. The joint is assignable only when the list is empty. spMJoint is
        /// dereferenced without a null test; a missing beam is skipped.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint,out Int32[] Errors)
        {
            IModelJointBeamColumnFlange spMJoint = ModelJoint as IModelJointBeamColumnFlange;
            Object Design = ModelJoint.DesignParameters;

            List<Int32> Lis = new List<Int32>();

            // Codes accumulate, so a non-prismatic joint whose beam already has angles yields [17,
            // 19] in that order.
            if (!spMJoint.AreMembersPrismatic) Lis.Add(17);

            if (spMJoint.Beam != null && spMJoint.Beam.HasAngles) Lis.Add(19);

            Errors = Lis.ToArray();

            // Errors is always assigned, possibly as an empty array, before the result is
            // returned.
            return Lis.Count == 0;
        }

        #endregion
        #region "Descriptors: Variables para imprimir"

        /// <summary>
        /// Created once by the constructor and never reassigned, because the setter is private.
        /// CopySpreadsheetsTo copies it into another connection, Save and Load persist it under
        /// "Loads", and ResetToDefaults leaves it alone.
        /// </summary>
        [DescriptorAttribute]
        public LoadsStiffenerE Loads
        {
            get;
            private set;
        }
        /// <summary>
        /// This flag and the next three (IDs 2 to 5) reach only DesignParametersIS in AssingData.
        /// The base class decides whether they are active, and AcquireData never reads them back.
        /// </summary>
        [DescriptorAttribute]
        public Boolean ShearPlanePassesThroughBoltThreads
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Boolean BoltsBearingStrengthReductionForNonStandardHoles
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Boolean ShearedEdges
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Boolean IsCorrosionExposed
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Boolean ConsiderSlipResistanceAtBeam
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public SlipResistanceLimitState SlipLimitState
        {
            get;
            set;
        }
        /// <summary>
        /// Defaults to 0.48. EqualData compares it within MathEx.ZERO, and only while slip
        /// resistance is considered.
        /// </summary>
        [DescriptorAttribute]
        public Double FrictionCoefficient
        {
            get;
            set;
        }
        /// <summary>
        /// AssignModelData always overwrites this from the model. In IsActive it gates ID 10, the
        /// left beam IDs 16 to 29, and the sloped stiffener end.
        /// </summary>
        [DescriptorAttribute]
        public Boolean HasOppositeConnection
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Boolean CenteredBeamMembers
        {
            get;
            set;
        }
        /// <summary>
        /// Stored as a name and turned into a section object only in AssingData. HasError requires
        /// it to exist in the database and to be I-shaped.
        /// </summary>
        [DescriptorAttribute]
        public String BeamSection
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public String BeamMaterial
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity HorizontalEccentricity
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity Setback
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public BuiltUpIFlangePosition BeamFlangePosition
        {
            get;
            set;
        }
        /// <summary>
        /// Prismatic enables the skew angle and the mini-haunch inputs (IDs 19, 21 and 23 to 25).
        /// Haunched enables the haunch section, initial depth and length (IDs 26, 27 and 29).
        /// </summary>
        [DescriptorAttribute]
        public MemberSectionType LeftBeamType
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public String LeftBeamSection
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public String LeftBeamMaterial
        {
            get;
            set;
        }
        /// <summary>
        /// Stored as a plain double rather than a Quantity and passed to the joint unchanged.
        /// HasError (ID 19) limits its absolute value to under 60 plus MathEx.ZERO.
        /// </summary>
        [DescriptorAttribute]
        public Double LeftBeamSkewAngle
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Double LeftBeamSlopeAngle
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Boolean IncludeLeftMiniHaunch
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public MomentConnectorTypes LeftBeamConnectorType
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public String LeftMiniHaunchSection
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LeftMiniHaunchInitialDepth
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LeftMiniHaunchLength
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public String LeftHaunchSection
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LeftHaunchInitialDepth
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LeftHaunchFinalDepth
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LeftHaunchLength
        {
            get;
            set;
        }
        /// <summary>
        /// Besides naming the column section, this value drives IsActive: many options switch on
        /// only when MatchesShape reports it as I-shaped, and ID 32 also depends on whether the
        /// built-up section is symmetric.
        /// </summary>
        [DescriptorAttribute]
        public String SupportSection
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public String SupportMaterial
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public BuiltUpIFlangePosition SupportFlangePosition
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Boolean ColumnEnd
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public String SeatAngleSection
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public String SeatAngleMaterial
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Boolean AngleShortSideOnBeam
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public String BeamBolts
        {
            get;
            set;
        }
        /// <summary>
        /// HasError requires at least one row. More than one row turns on the vertical spacing (ID
        /// 41).
        /// </summary>
        [DescriptorAttribute]
        public Int32 BeamBoltsNrow
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Int32 BeamBoltsNcol
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity BeamBoltsSpaH
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity BeamBoltsSpaV
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity AngleBeamBoltsLeH
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity AngleBeamBoltsLeV
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public HoleTypes AngleBeamBoltsHoleType
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public SlotDirection AngleBeamBoltsVertSlot
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public HoleTypes BeamBoltsHoleType
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public SlotDirection BeamBoltsVertSlot
        {
            get;
            set;
        }
        /// <summary>
        /// Only the bolt name, horizontal spacing, edge distances and hole settings are stored.
        /// AssingData supplies the fixed one-row, two-column layout.
        /// </summary>
        [DescriptorAttribute]
        public String SupportBolts
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity SupportBoltsSpaH
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity AngleSupportBoltsLeH
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity AngleSupportBoltsLeV
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public HoleTypes AngleSupportBoltsHoleType
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public SlotDirection AngleSupportBoltsVertSlot
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public HoleTypes SupportBoltsHoleType
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public SlotDirection SupportBoltsVertSlot
        {
            get;
            set;
        }
        /// <summary>
        /// None makes IDs 57 to 68 inactive, and ENTransverseStiffeners_Visible returns false.
        /// </summary>
        [DescriptorAttribute]
        public TransverseStiffenerLocation TransverseStiffenersLocation
        {
            get;
            set;
        }
        /// <summary>
        /// True enables the sloped end (with an opposite connection) and the cap plate (with a
        /// column end). It also turns off the free stiffener length, ID 60.
        /// </summary>
        [DescriptorAttribute]
        public Boolean IsFullDepth
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Boolean IsSloped
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Boolean IsCapPlate
        {
            get;
            set;
        }
        /// <summary>
        /// Sent to the joint as StiffenersLength. HasError requires it to be positive, and location
        /// 0 code 67 in ObtainEditionVariableData shows it while ID 60 is active.
        /// </summary>
        [DescriptorAttribute]
        public Quantity Ls
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity Bs
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity CcLength
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity CcWidth
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity Ts
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public String StiffenersMaterial
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public WeldTypeDraw StiffenerWeldType
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public String StiffenersWeld
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity StiffenersWeldSize
        {
            get;
            set;
        }
        /// <summary>
        /// None makes IDs 70 to 76 inactive. The doubler visibility methods additionally require
        /// exactly Doubler.
        /// </summary>
        [DescriptorAttribute]
        public WebStiffenerType WebPanelZoneStiffenersType
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public WebDoublerLocation DoublerLocation
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity WebStiffenerTp
        {
            get;
            set;
        }
        /// <summary>
        /// True makes the extension length (ID 73) inactive, although HasError still requires that
        /// length to be positive.
        /// </summary>
        [DescriptorAttribute]
        public Boolean DoublersFlush
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity DoublersExtensionLength
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public String WebStiffenerMaterial
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public String WebStiffenerWeld
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity WebStiffenerWeldSize
        {
            get;
            set;
        }


        #endregion
    }
}
