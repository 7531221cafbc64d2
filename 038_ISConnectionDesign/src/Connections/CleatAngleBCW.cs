/*
 * Defines a beam-to-column-web shear connection made with one or two angle cleats. Every user
 * input is kept as a property and is also addressed by a numeric variable ID from 1 to 55. The
 * constructor stores the connection database, applies the defaults and creates the loads
 * spreadsheet, in that order. The ID-based methods supply labels, error codes and active flags,
 * and IsActive in turn decides which properties EqualData compares, AcquireData reads back and
 * ObtainEditionVariableData offers. AssingData pushes the inputs into a ClipAngleJoint and its
 * design parameters, Save and Load round-trip them through IData, and the _Visible methods pick
 * the drawings that apply.
 */
using ConnectionDesignFramework;
using MathExtensions;
using ConnectionDesignFramework.Database;
using ISConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;
using System.Linq;
using General.Core;
using General.DataRepository;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;

namespace ISConnectionDesign.Connections
{
    /// <summary>
    /// These attributes bind the class to the joint and model types its casts expect. AssingData
    /// and AcquireData cast to ClipAngleJoint and DesignParametersIS, and AssignModelData and
    /// CanAssignModelJoint cast to IModelJointBeamColumnWeb. If a type here changes and those casts
    /// do not, the as casts yield null and the following member access throws.
    /// </summary>
    [Connection("Bentley.IS.CleatAngleBCW", "CA", "CleatAngleBCW.html", "{AB554409-C1F7-486F-AE84-4141FA20A269}")]
    [ISConnection("Shear", "BeamToColumnWeb", "Angle(s)")]
    [ModelAttribute(typeof(ConnectionDesignFramework.Model.IModelJointBeamColumnWeb), typeof(ConnectionDesignFramework.Model.IModelJointDesignSupportBeamIS))]
    [Design(typeof(ConnectionDesignFramework.Joint.ClipAngleJoint), typeof(ConnectionDesignFramework.Joint.DesignParametersIS))]
    public class CleatAngleBCW : SteelConnectionElements.SteelConnection, ICleatAngleBCW
    {
        #region Private members
        /// <summary>
        /// Name-indexed source of sections, materials and bolts. The defaults take their default
        /// entries from it, HasError uses its indexers to tell a blank name from an unknown one,
        /// and AssingData resolves every stored name into the object the joint needs. The
        /// constructor assigns it before any of these can run.
        /// </summary>
        private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

        #region Copy
        /// <summary>
        /// Copies only the loads spreadsheet, and CopyDataTo calls it last, after all the scalar
        /// properties. It hands the target's existing Loads object to CopyDataTo, and the target's
        /// Loads property is never reassigned here.
        /// </summary>
        void CopySpreadsheetsTo(ICleatAngleBCW Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }
        #endregion

        #region Defaults
        /// <summary>
        /// The method sets the default value for all variables.
        /// Every time a variable ivolved more complex calculus, this method shoud be promoted to involve the calculus as well.
        /// </summary>
        void AssignDefaultVariablesValue()
        {
            // The base reset runs first so that every value assigned below overrides whatever the
            // base class set. The call goes to the base version explicitly. Calling the virtual
            // ResetToDefaults here would re-enter the override, which calls this method, and
            // recurse without end.
            base.ResetToDefaults();
            // The shear plane is assumed to pass through the bolt threads by default. This flag
            // and the three below go only into the design parameters in AssingData, and
            // AcquireData never reads them back from the joint.
            ShearPlanePassesThroughBoltThreads = true;
            BoltsBearingStrengthReductionForNonStandardHoles = false;
            ShearedEdges = false;
            IsCorrosionExposed = false;
            OppositeConnection = false;
            ConsiderSlipResistanceAtBeam = false;
            ConsiderSlipResistanceAtSupport = false;
            SlipLimitState = SlipResistanceLimitState.Ultimate;
            // SlipLimitState and FrictionCoefficient matter only when a slip check flag is on.
            // With both flags false, as set just above, IsActive(9) and IsActive(10) are false, so
            // EqualData does not compare these two values.
            FrictionCoefficient = 0.48;
            // Section, material and bolt defaults are stored as names taken from the database's
            // default entries, not as objects. HasError and AssingData resolve the names again
            // through mDatabase.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Lengths and distances are built from persistence strings that carry their unit, so
            // each default keeps that unit rather than being a bare number. HasError requires
            // MemberLength1 to be strictly greater than zero and reports code 6 otherwise.
            MemberLength1 = Quantity.ParsePersistenceString("5 mt");
            SkewAngle = 0.00;
            SlopeAngle = 0.00;
            ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
            Setback = Quantity.ParsePersistenceString("10 mm");
            BeamFlangePosition = BuiltUpIFlangePosition.FlangeToLeft;
            Rotation = SectionRotationAngle.Angle_0;
            // All four cope dimensions start at zero, so none of the three notch drawings is
            // visible and the joint receives zero cope depths and lengths. HasError accepts zero
            // for each of them; only negative values give code 5.
            Dc1 = Quantity.ParsePersistenceString("0 mm");
            Ct = Quantity.ParsePersistenceString("0 mm");
            Dc2 = Quantity.ParsePersistenceString("0 mm");
            Cb = Quantity.ParsePersistenceString("0 mm");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnEnd = false;
            SupportFlangePosition = BuiltUpIFlangePosition.FlangeToLeft;
            // Double angle by default. Together with the bolted beam side set below, this makes
            // ISCleatDoubleAngle_Visible true and ISCleatSingleAngle_Visible false.
            Double = true;
            Angle = mDatabase.Sections.DefaultL.Name;
            CangleMaterial = mDatabase.Materials.DefaultSteel.Name;
            // With the cleat centre located, IsActive(32) is false. The 80 mm top-edge distance
            // below is then neither compared by EqualData nor read back by AcquireData until PosC
            // becomes TopLocated.
            PosC = ConnectionPosition.CenterLocated;
            DistTopEdge = Quantity.ParsePersistenceString("80 mm");
            BeamPlateBoltsBolted = ConnectionTypes.Bolted;
            BeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            // One column of beam-side bolts passes the HasError minimum of 1. It also keeps the
            // horizontal spacing (ID 37) inactive, because IsActive needs more than one column for
            // it. Two rows is the smallest count HasError accepts on both the beam and the support
            // side.
            BeamPlateBoltsNcol = 1;
            BeamPlateBoltsNrow = 2;
            BeamPlateBoltsSpaH = Quantity.ParsePersistenceString("50 mm");
            BeamPlateBoltsSpaV = Quantity.ParsePersistenceString("70 mm");
            BeamSidePlateLev = Quantity.ParsePersistenceString("40 mm");
            BeamSidePlateLeh = Quantity.ParsePersistenceString("40 mm");
            BeamPlateBoltsBoltHT = HoleTypes.Standard;
            // Slot directions are given defaults even though, with standard holes, IsActive keeps
            // every slot-direction variable inactive until a slotted hole type is chosen.
            BeamPlateBoltsBoltVertSlot = SlotDirection.Long;
            BeamSidePlateBoltHT = HoleTypes.Standard;
            BeamSidePlateBoltVertSlot = SlotDirection.Long;
            SupportPlateBoltsBolted = ConnectionTypes.Bolted;
            // Support-side defaults mirror the beam side except that there is no column count.
            // AssingData always sends one support bolt column to the joint.
            SupportCentreOfPressure = Quantity.ParsePersistenceString("25 mm");
            SupportPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            SupportPlateBoltsNrow = 2;
            SupportPlateBoltsSpaV = Quantity.ParsePersistenceString("70 mm");
            SupSidePlateLev = Quantity.ParsePersistenceString("40 mm");
            SupSidePlateLeh = Quantity.ParsePersistenceString("40 mm");
            SupportPlateBoltsBoltHT = HoleTypes.Standard;
            SupportPlateBoltsBoltVertSlot = SlotDirection.Long;
            SupSidePlateBoltHT = HoleTypes.Standard;
            SupSidePlateBoltVertSlot = SlotDirection.Long;

        }
        #endregion
        #endregion

        #region Variables methods

        /// <summary>
        /// The method returns the number of variables in the connection
        /// </summary>
        protected override int GetDataCount()
        {
            // Reports 56 variables, while VariableName labels IDs 1 to 55. Any ID outside that
            // range, 0 included, gets an empty label.
            return 56;
        }

        /// <summary>
        /// The method returns the variable name given the numeric ID
        /// </summary>
        protected override string VariableName(int ID)
        {
            // The IDs in this switch use the same numbering as HasError, IsActive, EqualData,
            // AcquireData and ObtainEditionVariableData. Several labels are reused: one string
            // serves IDs 11, 24 and 29 and another serves 12, 25 and 30. A label alone therefore
            // does not identify a variable.
            switch (ID)
            {
                case 1: return ISStrings.LABEL_SER_00000010; //Check if shear plane passes through threads of bolts
                case 2: return ISStrings.LABEL_SER_00000071; //Reduction for used of non-standard holes (bearing)
                case 3: return ISStrings.LABEL_SER_00000072; //Sheared edges
                case 4: return ISStrings.LABEL_SER_000000D5; //Corrosion conditions
                case 5: return ISStrings.LABEL_SER_00000073; //Opposite connection on the other side of the column web
                case 6: return ISStrings.LABEL_SER_000000B3; //Include slip resistance shear check at beam
                case 7: return ISStrings.LABEL_SER_000000D6; //Include slip resistance shear check at support
                case 8: return ISStrings.LABEL_SER_000000D7; //Slip Resistance Limit State
                case 9: return ISStrings.LABEL_SER_00000077; //Friction Coefficient
                case 10: return ISStrings.LABEL_SER_00000078; //BeamSection
                case 11: return ISStrings.LABEL_SER_00000021; //Beam Member Radio button
                case 12: return ISStrings.LABEL_SER_00000022; //Beam Plate Material Radio button
                case 13: return ISStrings.LABEL_SER_0000007F; //Member Length 1
                case 14: return ISStrings.LABEL_SER_000000B7; //Skew Angle
                case 15: return ISStrings.LABEL_SER_00000079; //Pitched Angle
                case 16: return ISStrings.LABEL_SER_000000D8; //Horizontal Eccentricity
                case 17: return ISStrings.LABEL_SER_000000D9; //Setback
                case 18: return ISStrings.LABEL_SER_000000DA; //Multiple sections combo box
                case 19: return ISStrings.LABEL_SER_00000176; //Rotation
                // IDs 20 to 23 are the cope values Dc1, Ct, Dc2 and Cb, in the order HasError and
                // EqualData check them.
                case 20: return ISStrings.LABEL_SER_000000DB;
                case 21: return ISStrings.LABEL_SER_000000DC;
                case 22: return ISStrings.LABEL_SER_000000DD;
                case 23: return ISStrings.LABEL_SER_000000DE;
                case 24: return ISStrings.LABEL_SER_00000021; //Support Member Radio button
                case 25: return ISStrings.LABEL_SER_00000022; //Support Plate Material Radio button
                case 26: return ISStrings.LABEL_SER_000000DF; //Column End 
                case 27: return ISStrings.LABEL_SER_000000DA;
                case 28: return ISStrings.LABEL_SER_000000E0; //Double angle
                case 29: return ISStrings.LABEL_SER_00000021; //List
                case 30: return ISStrings.LABEL_SER_00000022; //Material
                case 31: return ISStrings.LABEL_SER_000000E1; //Connection Position
                case 32: return ISStrings.LABEL_SER_000000E2; //Distance from top edge of beam
                case 33: return ISStrings.LABEL_SER_00000025; //Welded or Bolted connection at Anlge supporting beam
                case 34: return ISStrings.LABEL_SER_00000093; //Bolt for angle to beam connection
                case 35: return ISStrings.LABEL_SER_000000E3; //Colunm of bolts
                case 36: return ISStrings.LABEL_SER_000000E4; //Row of bolts for angle to beam
                case 37: return ISStrings.LABEL_SER_000000E5; //Space between consecutive bolts
                case 38: return ISStrings.LABEL_SER_000000E6; //Space Between Rows
                case 39: return ISStrings.LABEL_SER_000000E7; //Left End Distance for Side Plate
                case 40: return ISStrings.LABEL_SER_000000E8; //Right End Distance for Side Plate
                case 41: return ISStrings.LABEL_SER_000000E9; //Hole type of Plate Bolts
                case 42: return ISStrings.LABEL_SER_000000EA; //Vertical slotted direction for bolt on angle
                case 43: return ISStrings.LABEL_SER_000000EB; //Hole type of side plate bolt
                case 44: return ISStrings.LABEL_SER_000000EC; //Vertical slotted direction for bolt on side plate
                // IDs 33 and 45 share one label. EqualData uses them for the beam-side and
                // support-side connection types, and IsActive keeps both permanently inactive.
                case 45: return ISStrings.LABEL_SER_00000025; //Connection type
                case 46: return ISStrings.LABEL_SER_000000ED; //Centre of pressure
                case 47: return ISStrings.LABEL_SER_00000093; //Bolt for angle to support connection
                case 48: return ISStrings.LABEL_SER_000000E4; //Row of bolts for angle to support
                case 49: return ISStrings.LABEL_SER_000000E6; //Space between rows
                case 50: return ISStrings.LABEL_SER_000000E7; //Left end distance for side plate
                case 51: return ISStrings.LABEL_SER_000000E8; //Right end distance for side plate
                case 52: return ISStrings.LABEL_SER_000000BB; //Hole Type of bolt
                case 53: return ISStrings.LABEL_SER_000000BC; //Vertical slotted direction for bolt on angle
                case 54: return ISStrings.LABEL_SER_000000EB; //Hole type of side plate bolt
                case 55: return ISStrings.LABEL_SER_000000EC; //Vertical slotted direction for bolt on side plate

                // Unknown IDs get an empty string rather than an exception.
                default: return string.Empty;
            }
        }


        /// <summary>
        /// Returns an integer number different than negative and different than zero which identify the reason the variable has an erroneous value
        /// </summary>
        protected override int? HasError(int ID)
        {
            // A null result means the value passed. Code 0 means the name is blank, 1 means the
            // database has no entry with that name, and the other numbers identify the specific
            // rule broken. Only the IDs listed here are checked; every other ID returns null. The
            // checks do not consult IsActive, so an inactive value is still validated.
            switch (ID)
            {
                // Beam Member
                case 11:
                    // The blank test runs before the database lookup, so a missing selection gives
                    // 0 instead of 1. IsNullOrWhiteSpace also treats null as blank.
                    if (string.IsNullOrWhiteSpace(BeamSection))
                    {
                        return 0;
                    }
                    if (mDatabase.Sections[BeamSection] == null)
                    {
                        return 1;
                    }
                    // The beam must be I or H shaped; any other shape in the database gives
                    // code 41 before the angle rule is tested.
                    if (!this.MatchesShape(BeamSection, SectionShapes.I, SectionShapes.H_Shape))
                    {
                        return 41;
                    }
                    // A skew or slope of 1 degree or more is accepted only on an I beam.
                    // Below 1 degree, any beam shape allowed by the previous check passes. Both
                    // angles must pass for the case to return null.
                    if (!((Math.Abs(SkewAngle) > MathEx.ZERO && this.MatchesShape(BeamSection, SectionShapes.I)) || Math.Abs(SkewAngle) < 1) ||
                        !((Math.Abs(SlopeAngle) > MathEx.ZERO && this.MatchesShape(BeamSection, SectionShapes.I)) || Math.Abs(SlopeAngle) < 1))
                    {
                        return 42;
                    }
                    // Reaching break means every rule for this ID passed, and the method goes on
                    // to return null.
                    break;
                case 12:// "Beam Material"
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
                    {
                        return 0;
                    }
                    if (mDatabase.Materials[BeamPlateMaterial] == null)
                    {
                        return 1;
                    }
                    // The material must both exist in the database and pass ValidMaterial. The
                    // checks are ordered so that the first failure decides the code.
                    if (!this.ValidMaterial(BeamPlateMaterial))
                    {
                        return 14; //Invalid Material
                    }
                    break;
                case 13:// "Member Length 1"
                    // A zero or negative length gives 6. The same code is used below for every
                    // distance that must be strictly positive.
                    if (MemberLength1.ToDouble() <= 0)
                    {
                        return 6;
                    }
                    break;
                case 14:// "Skew Angle"
                    // The sign is ignored, so -20 and 20 both give 3 while -10 passes. IsActive
                    // keeps this variable inactive, but the check still runs when it is asked for.
                    if (Math.Abs(SkewAngle) >= (15 + MathEx.ZERO))
                    {
                        return 3;
                    }
                    break;
                case 15:// "Pitched Angle"
                    // Example: a slope of 30 in either direction passes and 50 gives 4. This bound
                    // is separate from the I-beam rule under ID 11, and both must hold.
                    if (Math.Abs(SlopeAngle) >= (45 + MathEx.ZERO))
                    {
                        return 4;
                    }
                    break;
                case 17:// "Setback"
                    // Unlike the member length, a setback of exactly zero is allowed; only a
                    // negative value gives 5.
                    if (Setback.ToDouble() < 0)
                    {
                        return 5;
                    }
                    break;
                case 18:// "Multiple sections combo box (web plate)"

                    // This applies only to an I beam. Other shapes give code 2 whatever
                    // the flange position is.
                    if (!this.MatchesShape(BeamSection, SectionShapes.I))
                    {
                        return 2;
                    }
                    break;
                case 20://"Tc_dc1"
                    if (Dc1.ToDouble() < 0)
                    {
                        return 5;
                    }
                    break;
                case 21://"Tc_CT"
                    if (Ct.ToDouble() < 0)
                    {
                        return 5;
                    }
                    break;
                case 22://"Tc_dc2"
                    if (Dc2.ToDouble() < 0)
                    {
                        return 5;
                    }
                    break;
                case 23://"Tc_CB"
                    if (Cb.ToDouble() < 0)
                    {
                        return 5;
                    }
                    break;
                case 24: // "Support Section"
                    if (string.IsNullOrWhiteSpace(SupportSection))
                    {
                        return 0; // "Please select a section"
                    }
                    if (mDatabase.Sections[SupportSection] == null)
                    {
                        return 1; // Invalid section
                    }
                    // The support must be I or rectangular hollow. This is the same pair the two
                    // support-type visibility methods distinguish.
                    if (!this.MatchesShape(SupportSection, SectionShapes.I, SectionShapes.HSS_RECT))
                    {
                        // A shape outside this pair gives 7 even when the section exists in the
                        // database.
                        return 7;
                    }
                    break;
                case 25: // "Support Material"
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial))
                    {
                        return 0; // "Please select a material"
                    }
                    if (mDatabase.Materials[SupportPlateMaterial] == null)
                    {
                        return 1; // Invalid material
                    }
                    if (!this.ValidMaterial(SupportPlateMaterial))
                    {
                        return 14; // Invalid material
                    }
                    break;
                case 29: // "Angle"
                    // Blank names return 0 before any lookup, so the database indexer is not
                    // called here with a null or white-space name.
                    if (string.IsNullOrWhiteSpace(Angle))
                    {
                        return 0; // "Please select a section"
                    }
                    if (mDatabase.Sections[Angle] == null)
                    {
                        return 1; // Invalid section
                    }
                    // The angle only has to exist and pass ValidSection. Unlike the beam and the
                    // support, its shape is not tested against a listed section shape.
                    if (!this.ValidSection(Angle))
                    {
                        return 13; // Invalid section
                    }
                    break;
                case 30: // "Cangle Material"
                    if (string.IsNullOrWhiteSpace(CangleMaterial))
                    {
                        return 0; // "Please select a material"
                    }
                    if (mDatabase.Materials[CangleMaterial] == null)
                    {
                        return 1; // Invalid material
                    }
                    if (!this.ValidMaterial(CangleMaterial))
                    {
                        return 14; // Invalid material
                    }
                    break;
                case 32://" Distance of the top edge of beam to the top bolt row"
                    // The check runs whether or not PosC makes the distance active, so a zero or
                    // negative value still gives 6 with a centre-located cleat.
                    if (DistTopEdge.ToDouble() <= 0)
                    {
                        return 6;
                    }
                    break;
                case 34://"Angle to beam bolts"
                    if (string.IsNullOrWhiteSpace(BeamPlateBoltsBolt))
                    {
                        return 0; // "Please select a bolt"
                    }
                    if (mDatabase.Bolts[BeamPlateBoltsBolt] == null)
                    {
                        return 1; // Invalid bolt
                    }
                    if (!this.ValidBolt(BeamPlateBoltsBolt))
                    {
                        return 16; // Invalid bolt
                    }
                    break;
                case 35://"Angle to beam number of columns of bolts"
                    // A column count below 1 gives 10, and rows need at least two (code 11). With
                    // the defaults of 1 and 2, neither code fires.
                    if (BeamPlateBoltsNcol < 1)
                    {
                        return 10;
                    }
                    break;
                case 36://"Angle to beam number of rows of bolts"
                    if (BeamPlateBoltsNrow < 2)
                    {
                        return 11;
                    }
                    break;
                case 37://"Angle to beam horizontal spacing between consecutive bolts"
                    // Spacings and end distances must be strictly positive. The horizontal spacing
                    // is tested even with a single column, when IsActive reports it inactive.
                    if (BeamPlateBoltsSpaH.ToDouble() <= 0)
                    {
                        return 6;
                    }
                    break;
                case 38://"Angle to beam vertical spacing between consecutive bolts"
                    if (BeamPlateBoltsSpaV.ToDouble() <= 0)
                    {
                        return 6;
                    }
                    break;
                case 39://"Angle to beam side connection end distance"
                    if (BeamSidePlateLev.ToDouble() <= 0)
                    {
                        return 6;
                    }
                    break;
                case 40://"Angle to beam end connection end distance"
                    if (BeamSidePlateLeh.ToDouble() <= 0)
                    {
                        return 6;
                    }
                    break;
                case 45://Bolt hole to be in support
                    // Returns 12 unless the support is I shaped, or is rectangular hollow with a welded
                    // support connection. A bolted hollow support is therefore rejected.
                    if ((!this.MatchesShape(SupportSection, SectionShapes.HSS_RECT) || SupportPlateBoltsBolted != ConnectionTypes.Welded) &&
                        (!this.MatchesShape(SupportSection, SectionShapes.I)))
                    {
                        return 12;
                    }
                    break;
                case 47://"Angle to support bolts"
                    if (string.IsNullOrWhiteSpace(SupportPlateBoltsBolt))
                    {
                        return 0; // "Please select a bolt"
                    }
                    // Support bolts go through the same three steps as the beam bolts, with 16 for
                    // a bolt that exists but fails ValidBolt.
                    if (mDatabase.Bolts[SupportPlateBoltsBolt] == null)
                    {
                        return 1; // Invalid bolt
                    }
                    if (!this.ValidBolt(SupportPlateBoltsBolt))
                    {
                        return 16; // Invalid bolt
                    }
                    break;
                case 48://"Angle to support number of rows of bolts"
                    // Same minimum of two rows as the beam side. There is no support-side column
                    // count to check, because AssingData fixes it at one.
                    if (SupportPlateBoltsNrow < 2)
                    {
                        return 11;
                    }
                    break;
                case 49://"Angle to support vertical spacing between consecutive bolts"
                    if (SupportPlateBoltsSpaV.ToDouble() <= 0)
                    {
                        return 6;
                    }
                    break;
                case 50://"Angle to support side connection end distance"
                    if (SupSidePlateLev.ToDouble() <= 0)
                    {
                        return 6;
                    }
                    break;
                case 51://"Angle to support end connection end distance"
                    if (SupSidePlateLeh.ToDouble() <= 0)
                    {
                        return 6;
                    }
                    break;
            }
            // Null, not 0, is the no-error result, since 0 is itself the blank-name code.
            return null;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Constructor
        /// </summary>
        public CleatAngleBCW(Guid ID, ConnectionDesignFramework.Database.IConnectionDatabase Database)
            : base(ID, Database)
        {
            // mDatabase must be set before the defaults run, because AssignDefaultVariablesValue
            // reads the default section, material and bolt names from it. Swapping these two lines
            // would dereference a null field.
            mDatabase = Database;
            // The loads spreadsheet is created after the defaults and is not part of them, so a
            // later ResetToDefaults leaves its contents alone.
            AssignDefaultVariablesValue();

            //Spreadsheets initialisation
            Loads = new LoadsV2AxOpV2("Loads");
        }

        /// <summary>
        /// The method copy all the data from the current connection to a target connection
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            // The base class copies its own state first; the properties below are then copied one
            // by one and the spreadsheet last.
            base.CopyDataTo(Target);

            // Target must implement ICleatAngleBCW. Otherwise the as cast yields null, and the
            // first assignment below throws NullReferenceException after the base copy has already
            // run.
            var target = Target as ICleatAngleBCW;

            //Copying variable values
            target.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
            target.BoltsBearingStrengthReductionForNonStandardHoles = BoltsBearingStrengthReductionForNonStandardHoles;
            target.ShearedEdges = ShearedEdges;
            target.IsCorrosionExposed = IsCorrosionExposed;
            target.OppositeConnection = OppositeConnection;
            target.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;
            target.ConsiderSlipResistanceAtSupport = ConsiderSlipResistanceAtSupport;
            target.SlipLimitState = SlipLimitState;
            target.FrictionCoefficient = FrictionCoefficient;
            target.BeamSection = BeamSection;
            target.BeamPlateMaterial = BeamPlateMaterial;
            target.MemberLength1 = MemberLength1;
            target.SkewAngle = SkewAngle;
            target.SlopeAngle = SlopeAngle;
            target.ConnEccHrz = ConnEccHrz;
            target.Setback = Setback;
            target.BeamFlangePosition = BeamFlangePosition;
            target.Rotation = Rotation;
            target.Dc1 = Dc1;
            target.Ct = Ct;
            target.Dc2 = Dc2;
            target.Cb = Cb;
            target.SupportSection = SupportSection;
            target.SupportPlateMaterial = SupportPlateMaterial;
            target.ColumnEnd = ColumnEnd;
            target.SupportFlangePosition = SupportFlangePosition;
            target.Double = Double;
            target.Angle = Angle;
            target.CangleMaterial = CangleMaterial;
            target.PosC = PosC;
            target.DistTopEdge = DistTopEdge;
            target.BeamPlateBoltsBolted = BeamPlateBoltsBolted;
            target.BeamPlateBoltsBolt = BeamPlateBoltsBolt;
            target.BeamPlateBoltsNcol = BeamPlateBoltsNcol;
            target.BeamPlateBoltsNrow = BeamPlateBoltsNrow;
            target.BeamPlateBoltsSpaH = BeamPlateBoltsSpaH;
            target.BeamPlateBoltsSpaV = BeamPlateBoltsSpaV;
            target.BeamSidePlateLev = BeamSidePlateLev;
            target.BeamSidePlateLeh = BeamSidePlateLeh;
            target.BeamPlateBoltsBoltHT = BeamPlateBoltsBoltHT;
            target.BeamPlateBoltsBoltVertSlot = BeamPlateBoltsBoltVertSlot;
            target.BeamSidePlateBoltHT = BeamSidePlateBoltHT;
            target.BeamSidePlateBoltVertSlot = BeamSidePlateBoltVertSlot;
            target.SupportPlateBoltsBolted = SupportPlateBoltsBolted;
            target.SupportCentreOfPressure = SupportCentreOfPressure;
            target.SupportPlateBoltsBolt = SupportPlateBoltsBolt;
            target.SupportPlateBoltsNrow = SupportPlateBoltsNrow;
            target.SupportPlateBoltsSpaV = SupportPlateBoltsSpaV;
            target.SupSidePlateLev = SupSidePlateLev;
            target.SupSidePlateLeh = SupSidePlateLeh;
            target.SupportPlateBoltsBoltHT = SupportPlateBoltsBoltHT;
            target.SupportPlateBoltsBoltVertSlot = SupportPlateBoltsBoltVertSlot;
            target.SupSidePlateBoltHT = SupSidePlateBoltHT;
            target.SupSidePlateBoltVertSlot = SupSidePlateBoltVertSlot;

            // Runs after every property has been copied, active or not. Unlike EqualData and
            // AcquireData, copying ignores IsActive, so a copy also carries values that the
            // current settings hide.
            CopySpreadsheetsTo(target);
        }

        /// <summary>
        /// The method says if the variable with a certain ID is active or inactivate according with the value of its parent ON/OFF flag.
        /// </summary>
        public override bool IsActive(int ID)
        {
            // The answers are derived from current property values, so they change as soon as a
            // controlling property changes, and AcquireData relies on this while it reads values
            // back. IDs with no case here get the base class answer.
            switch (ID)
            {
                // IDs 9 and 10 apply the same test with the operands swapped: either slip check
                // flag activates both, and with it EqualData's comparison of SlipLimitState and
                // FrictionCoefficient.
                case 9: return ((ConsiderSlipResistanceAtSupport) || (ConsiderSlipResistanceAtBeam));
                case 10: return ((ConsiderSlipResistanceAtBeam) || (ConsiderSlipResistanceAtSupport));
                // The skew angle (14), beam flange position (18), support flange position (27),
                // double angle (28) and both connection types (33, 45) are always inactive.
                // EqualData therefore never compares them and AcquireData never reads them back
                // from the joint.
                case 14: return false;
                // This is tied to an I beam, the only shape the HasError angle rule allows
                // to carry a slope.
                case 15: return (this.MatchesShape(BeamSection, SectionShapes.I));
                case 18: return false;
                case 19:
                    // Rotation is offered only for an H shaped beam.
                    return (this.MatchesShape(BeamSection, SectionShapes.H_Shape));
                case 27: return false;
                case 28: return false;
                // The top-edge distance applies only when the cleat is top located. For any other
                // position it is ignored by comparison and by read-back.
                case 32: return (PosC == ConnectionPosition.TopLocated);
                case 33: return false;
                // Every beam-side bolt variable from 34 to 44 requires a bolted beam connection.
                // ID 33 is itself inactive, so AcquireData never changes BeamPlateBoltsBolted, and
                // these flags follow the value the connection already holds.
                case 34: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);
                case 35: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);
                case 36: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);
                // The horizontal spacing needs at least two columns, so with the default single
                // column it is inactive.
                case 37: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted) && (BeamPlateBoltsNcol > 1);
                case 38: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);
                case 39: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);
                case 40: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);
                case 41: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);
                // A slot direction matters only for slotted holes. With HoleTypes.Standard it is
                // inactive, and with OversizeSlip or ShortOrLongSlip it becomes active. The same
                // pattern gates 44, 53 and 55 on their own hole types.
                case 42: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted) && (BeamPlateBoltsBoltHT == HoleTypes.OversizeSlip || BeamPlateBoltsBoltHT == HoleTypes.ShortOrLongSlip);
                case 43: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted);
                case 44: return (BeamPlateBoltsBolted == ConnectionTypes.Bolted) && (BeamSidePlateBoltHT == HoleTypes.OversizeSlip || BeamSidePlateBoltHT == HoleTypes.ShortOrLongSlip);
                case 45: return false;
                // Support-side bolt variables 46 to 55 all require a bolted support connection,
                // mirroring the beam side, so a welded support deactivates them.
                case 46: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted);
                case 47: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted);
                case 48: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted);
                case 49: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted);
                case 50: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted);
                case 51: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted);
                case 52: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted);
                case 53: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted) && (SupportPlateBoltsBoltHT == HoleTypes.OversizeSlip || SupportPlateBoltsBoltHT == HoleTypes.ShortOrLongSlip);
                case 54: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted);
                case 55: return (SupportPlateBoltsBolted == ConnectionTypes.Bolted) && (SupSidePlateBoltHT == HoleTypes.OversizeSlip || SupSidePlateBoltHT == HoleTypes.ShortOrLongSlip);
            }
            return base.IsActive(ID);
        }


        /// <summary>
        /// Returns a boolean value indicating if data is equal to the one of the connection passed as parameter.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // The is test also returns false for a null Other, so a null argument is never
            // dereferenced.
            if (!(Other is CleatAngleBCW)) return false;

            var odata = Other as CleatAngleBCW;
            // Each comparison is gated by IsActive on this instance, not on Other, so a field that
            // is inactive here is ignored even if Other would treat it as active. Example: with
            // PosC centre located, two connections that differ only in DistTopEdge compare equal.
            if (IsActive(2) && (odata.ShearPlanePassesThroughBoltThreads != ShearPlanePassesThroughBoltThreads)) return false;
            if (IsActive(3) && (odata.BoltsBearingStrengthReductionForNonStandardHoles != BoltsBearingStrengthReductionForNonStandardHoles)) return false;
            if (IsActive(4) && (odata.ShearedEdges != ShearedEdges)) return false;
            if (IsActive(5) && (odata.IsCorrosionExposed != IsCorrosionExposed)) return false;
            if (IsActive(6) && (odata.OppositeConnection != OppositeConnection)) return false;
            if (IsActive(7) && (odata.ConsiderSlipResistanceAtBeam != ConsiderSlipResistanceAtBeam)) return false;
            if (IsActive(8) && (odata.ConsiderSlipResistanceAtSupport != ConsiderSlipResistanceAtSupport)) return false;
            if (IsActive(9) && (odata.SlipLimitState != SlipLimitState)) return false;
            // Doubles are compared within MathEx.ZERO instead of with !=, so tiny rounding
            // differences do not make two connections unequal.
            if (IsActive(10) && (Math.Abs(odata.FrictionCoefficient - FrictionCoefficient) > MathEx.ZERO)) return false;
            // Names are compared without regard to case, so two spellings that differ only in
            // letter case count as the same section.
            if (IsActive(11) && !odata.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(12) && !odata.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(13) && (odata.MemberLength1 != MemberLength1)) return false;
            if (IsActive(14) && (Math.Abs(odata.SkewAngle - SkewAngle) > MathEx.ZERO)) return false;
            if (IsActive(15) && (Math.Abs(odata.SlopeAngle - SlopeAngle) > MathEx.ZERO)) return false;
            if (IsActive(16) && (odata.ConnEccHrz != ConnEccHrz)) return false;
            if (IsActive(17) && (odata.Setback != Setback)) return false;
            if (IsActive(18) && (odata.BeamFlangePosition != BeamFlangePosition)) return false;
            if (IsActive(19) && (odata.Rotation != Rotation)) return false;
            if (IsActive(20) && (odata.Dc1 != Dc1)) return false;
            if (IsActive(21) && (odata.Ct != Ct)) return false;
            if (IsActive(22) && (odata.Dc2 != Dc2)) return false;
            if (IsActive(23) && (odata.Cb != Cb)) return false;
            if (IsActive(24) && !odata.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(25) && !odata.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(26) && (odata.ColumnEnd != ColumnEnd)) return false;
            if (IsActive(27) && (odata.SupportFlangePosition != SupportFlangePosition)) return false;
            if (IsActive(28) && (odata.Double != Double)) return false;
            if (IsActive(29) && !odata.Angle.Equals(Angle, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(30) && !odata.CangleMaterial.Equals(CangleMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(31) && (odata.PosC != PosC)) return false;
            if (IsActive(32) && (odata.DistTopEdge != DistTopEdge)) return false;
            if (IsActive(33) && (odata.BeamPlateBoltsBolted != BeamPlateBoltsBolted)) return false;
            if (IsActive(34) && !odata.BeamPlateBoltsBolt.Equals(BeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(35) && (odata.BeamPlateBoltsNcol != BeamPlateBoltsNcol)) return false;
            if (IsActive(36) && (odata.BeamPlateBoltsNrow != BeamPlateBoltsNrow)) return false;
            if (IsActive(37) && (odata.BeamPlateBoltsSpaH != BeamPlateBoltsSpaH)) return false;
            if (IsActive(38) && (odata.BeamPlateBoltsSpaV != BeamPlateBoltsSpaV)) return false;
            if (IsActive(39) && (odata.BeamSidePlateLev != BeamSidePlateLev)) return false;
            if (IsActive(40) && (odata.BeamSidePlateLeh != BeamSidePlateLeh)) return false;
            if (IsActive(41) && (odata.BeamPlateBoltsBoltHT != BeamPlateBoltsBoltHT)) return false;
            if (IsActive(42) && (odata.BeamPlateBoltsBoltVertSlot != BeamPlateBoltsBoltVertSlot)) return false;
            if (IsActive(43) && (odata.BeamSidePlateBoltHT != BeamSidePlateBoltHT)) return false;
            if (IsActive(44) && (odata.BeamSidePlateBoltVertSlot != BeamSidePlateBoltVertSlot)) return false;
            if (IsActive(45) && (odata.SupportPlateBoltsBolted != SupportPlateBoltsBolted)) return false;
            if (IsActive(46) && (odata.SupportCentreOfPressure != SupportCentreOfPressure)) return false;
            if (IsActive(47) && !odata.SupportPlateBoltsBolt.Equals(SupportPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(48) && (odata.SupportPlateBoltsNrow != SupportPlateBoltsNrow)) return false;
            if (IsActive(49) && (odata.SupportPlateBoltsSpaV != SupportPlateBoltsSpaV)) return false;
            if (IsActive(50) && (odata.SupSidePlateLev != SupSidePlateLev)) return false;
            if (IsActive(51) && (odata.SupSidePlateLeh != SupSidePlateLeh)) return false;
            if (IsActive(52) && (odata.SupportPlateBoltsBoltHT != SupportPlateBoltsBoltHT)) return false;
            if (IsActive(53) && (odata.SupportPlateBoltsBoltVertSlot != SupportPlateBoltsBoltVertSlot)) return false;
            if (IsActive(54) && (odata.SupSidePlateBoltHT != SupSidePlateBoltHT)) return false;
            if (IsActive(55) && (odata.SupSidePlateBoltVertSlot != SupSidePlateBoltVertSlot)) return false;
            // Reaching here means no active field differed. The loads spreadsheet is not part of
            // the comparison.
            return true;
        }

        /// <summary>
        /// Asign the value to the corresponding properties on a software joint and on the its design parameters if a design has been requested
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Joint must be a ClipAngleJoint, because cleatJoint is used below without a null
            // check.
            var cleatJoint = Joint as ClipAngleJoint;
            // DesignParameters may be null or of another type. In that case every design-parameter
            // assignment is skipped, while the joint is still filled.
            DesignParametersIS msccParameters = DesignParameters as DesignParametersIS;

            if (msccParameters != null) msccParameters.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
            if (msccParameters != null) msccParameters.BoltsBearingStrengthReductionForNonStandardHoles = BoltsBearingStrengthReductionForNonStandardHoles;
            if (msccParameters != null) msccParameters.ShearedEdges = ShearedEdges;
            if (msccParameters != null) msccParameters.IsCorrosionExposed = IsCorrosionExposed;
            if (msccParameters != null) msccParameters.HasOppositeConnectionOnWeb = OppositeConnection;
            // The opposite-connection flag goes to both targets: to the design parameters as a web
            // flag and to the joint as an opposite beam.
            cleatJoint.HasOppositeBeam = OppositeConnection;
            if (msccParameters != null) msccParameters.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;
            if (msccParameters != null) msccParameters.ConsiderSlipResistanceAtSupport = ConsiderSlipResistanceAtSupport;
            if (msccParameters != null) msccParameters.SlipLimitState = SlipLimitState;
            if (msccParameters != null) msccParameters.FrictionCoefficient = FrictionCoefficient;
            // Names are resolved through mDatabase at this point. HasError relies on the indexer
            // returning null for an unknown name, so such a name reaches the joint as null.
            cleatJoint.BeamSection = mDatabase.Sections[BeamSection];
            cleatJoint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            // Member length, and the centre of pressure further down, go only to the design
            // parameters; no joint field receives them here.
            if (msccParameters != null) msccParameters.MemberLength1 = MemberLength1.ToDouble();
            cleatJoint.SkewAngle = SkewAngle;
            cleatJoint.SlopeAngle = SlopeAngle;
            cleatJoint.HorizontalEccentricity = ConnEccHrz.ToDouble();
            cleatJoint.Setback = Setback.ToDouble();
            cleatJoint.BeamFlangePosition = BeamFlangePosition;
            cleatJoint.Rotation = Rotation;
            // Cope values map in pairs: Dc1 and Ct are the top cope depth and length, and Dc2 and
            // Cb are the bottom ones.
            cleatJoint.TopCopeDepth = Dc1.ToDouble();
            cleatJoint.TopCopeLength = Ct.ToDouble();
            cleatJoint.BottomCopeDepth = Dc2.ToDouble();
            cleatJoint.BottomCopeLength = Cb.ToDouble();
            cleatJoint.SupportSection = mDatabase.Sections[SupportSection];
            cleatJoint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            if (msccParameters != null) msccParameters.IsColumnEnd = ColumnEnd;
            cleatJoint.IsColumnEnd = ColumnEnd;
            cleatJoint.SupportFlangePosition = SupportFlangePosition;
            cleatJoint.DoubleAngle = Double;
            // The cleat angle section and material go into the joint's general Section and
            // Material fields, and AcquireData reads that same pair back into Angle and
            // CangleMaterial.
            cleatJoint.Section = mDatabase.Sections[Angle];
            cleatJoint.Material = mDatabase.Materials[CangleMaterial];
            cleatJoint.PosOfConnection = PosC;
            cleatJoint.DistTopEdge = DistTopEdge.ToDouble();
            cleatJoint.BeamConnectionType = BeamPlateBoltsBolted;
            // Bolt names resolve through mDatabase.Bolts. The beam side fills BoltsBeam and the
            // AngleBeam fields, and the support side fills BoltsSupport and the AngleSupport
            // fields.
            cleatJoint.BoltsBeam = mDatabase.Bolts[BeamPlateBoltsBolt];
            cleatJoint.AngleBeamNcol = BeamPlateBoltsNcol;
            cleatJoint.AngleBeamNrow = BeamPlateBoltsNrow;
            cleatJoint.AngleBeamSpaH = BeamPlateBoltsSpaH.ToDouble();
            cleatJoint.AngleBeamSpaV = BeamPlateBoltsSpaV.ToDouble();
            cleatJoint.AngleBeamLeV = BeamSidePlateLev.ToDouble();
            cleatJoint.AngleBeamLeH = BeamSidePlateLeh.ToDouble();
            cleatJoint.BeamHoleType = BeamPlateBoltsBoltHT;
            cleatJoint.BeamVertSlot = BeamPlateBoltsBoltVertSlot;
            cleatJoint.AngleBeamHoleType = BeamSidePlateBoltHT;
            cleatJoint.AngleBeamVertSlot = BeamSidePlateBoltVertSlot;
            cleatJoint.SupportConnectionType = SupportPlateBoltsBolted;
            if (msccParameters != null) msccParameters.CentreOfPressure = SupportCentreOfPressure.ToDouble();
            cleatJoint.BoltsSupport = mDatabase.Bolts[SupportPlateBoltsBolt];
            cleatJoint.AngleSupportNrow = SupportPlateBoltsNrow;
            cleatJoint.AngleSupportSpaV = SupportPlateBoltsSpaV.ToDouble();
            cleatJoint.AngleSupportLeV = SupSidePlateLev.ToDouble();
            cleatJoint.AngleSupportLeH = SupSidePlateLeh.ToDouble();
            cleatJoint.SupportHoleType = SupportPlateBoltsBoltHT;
            cleatJoint.SupportVertSlot = SupportPlateBoltsBoltVertSlot;
            cleatJoint.AngleSupportHoleType = SupSidePlateBoltHT;
            cleatJoint.AngleSupportVertSlot = SupSidePlateBoltVertSlot;

            // These three joint values have no user variable. The support is always a column web,
            // the support leg always has one column of bolts, and ShortSideOnBeam is always false.
            cleatJoint.SupportPositionType = JointType.BeamToColumnWeb;
            cleatJoint.AngleSupportNcol = 1;
            cleatJoint.ShortSideOnBeam = false;
            // Called only after every property above has been set, so the joint processes a
            // complete set of inputs in one step.
            cleatJoint.UpdateData();
        }

        /// <summary>
        /// Asign data from software joint. Only the cells in which the associated variable is active are updated
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // Reverse of AssingData: only active variables are overwritten from the joint. Line
            // order matters, because IsActive reads properties assigned earlier in this method.
            // For example, PosC is read back just before the DistTopEdge check that depends on it.
            var cleatJoint = Joint as ClipAngleJoint;

            // A null section, material or bolt on the joint leaves the stored name unchanged
            // instead of clearing it. Reading BeamSection first also means IsActive(15) and
            // IsActive(19) below see the new beam shape.
            if (IsActive(11)) if (cleatJoint.BeamSection != null) BeamSection = cleatJoint.BeamSection.Name;
            if (IsActive(12)) if (cleatJoint.BeamMaterial != null) BeamPlateMaterial = cleatJoint.BeamMaterial.Name;
            if (IsActive(14)) SkewAngle = cleatJoint.SkewAngle;
            if (IsActive(15)) SlopeAngle = cleatJoint.SlopeAngle;
            // Quantity.FromSample receives the joint's double together with the current property,
            // which is passed as the sample.
            if (IsActive(16)) ConnEccHrz = Quantity.FromSample(cleatJoint.HorizontalEccentricity, ConnEccHrz);
            if (IsActive(17)) Setback = Quantity.FromSample(cleatJoint.Setback, Setback);
            if (IsActive(18)) BeamFlangePosition = cleatJoint.BeamFlangePosition;
            if (IsActive(19)) Rotation = cleatJoint.Rotation;
            if (IsActive(20)) Dc1 = Quantity.FromSample(cleatJoint.TopCopeDepth, Dc1);
            if (IsActive(21)) Ct = Quantity.FromSample(cleatJoint.TopCopeLength, Ct);
            if (IsActive(22)) Dc2 = Quantity.FromSample(cleatJoint.BottomCopeDepth, Dc2);
            if (IsActive(23)) Cb = Quantity.FromSample(cleatJoint.BottomCopeLength, Cb);
            if (IsActive(24)) if (cleatJoint.SupportSection != null) SupportSection = cleatJoint.SupportSection.Name;
            if (IsActive(25)) if (cleatJoint.SupportMaterial != null) SupportPlateMaterial = cleatJoint.SupportMaterial.Name;
            if (IsActive(27)) SupportFlangePosition = cleatJoint.SupportFlangePosition;
            if (IsActive(28)) Double = cleatJoint.DoubleAngle;
            if (IsActive(29)) if (cleatJoint.Section != null) Angle = cleatJoint.Section.Name;
            if (IsActive(30)) if (cleatJoint.Material != null) CangleMaterial = cleatJoint.Material.Name;
            // PosC is updated before DistTopEdge, so the active check for the distance uses the
            // joint's position.
            if (IsActive(31)) PosC = cleatJoint.PosOfConnection;
            if (IsActive(32)) DistTopEdge = Quantity.FromSample(cleatJoint.DistTopEdge, DistTopEdge);
            if (IsActive(33)) BeamPlateBoltsBolted = cleatJoint.BeamConnectionType;
            if (IsActive(34)) if (cleatJoint.BoltsBeam != null) BeamPlateBoltsBolt = cleatJoint.BoltsBeam.Name;
            // Ncol is read before the spacing line, whose IsActive(37) check needs more than one
            // column. Likewise, each hole type is read just before the slot direction it gates.
            if (IsActive(35)) BeamPlateBoltsNcol = cleatJoint.AngleBeamNcol;
            if (IsActive(36)) BeamPlateBoltsNrow = cleatJoint.AngleBeamNrow;
            if (IsActive(37)) BeamPlateBoltsSpaH = Quantity.FromSample(cleatJoint.AngleBeamSpaH, BeamPlateBoltsSpaH);
            if (IsActive(38)) BeamPlateBoltsSpaV = Quantity.FromSample(cleatJoint.AngleBeamSpaV, BeamPlateBoltsSpaV);
            if (IsActive(39)) BeamSidePlateLev = Quantity.FromSample(cleatJoint.AngleBeamLeV, BeamSidePlateLev);
            if (IsActive(40)) BeamSidePlateLeh = Quantity.FromSample(cleatJoint.AngleBeamLeH, BeamSidePlateLeh);
            if (IsActive(41)) BeamPlateBoltsBoltHT = cleatJoint.BeamHoleType;
            if (IsActive(42)) BeamPlateBoltsBoltVertSlot = cleatJoint.BeamVertSlot;
            if (IsActive(43)) BeamSidePlateBoltHT = cleatJoint.AngleBeamHoleType;
            if (IsActive(44)) BeamSidePlateBoltVertSlot = cleatJoint.AngleBeamVertSlot;
            if (IsActive(45)) SupportPlateBoltsBolted = cleatJoint.SupportConnectionType;
            // SupportPlateBoltsBolted is never read back (ID 45 is inactive), so these
            // support-bolt checks use the value already held when the joint is read.
            if (IsActive(47)) if (cleatJoint.BoltsSupport != null) SupportPlateBoltsBolt = cleatJoint.BoltsSupport.Name;
            if (IsActive(48)) SupportPlateBoltsNrow = cleatJoint.AngleSupportNrow;
            if (IsActive(49)) SupportPlateBoltsSpaV = Quantity.FromSample(cleatJoint.AngleSupportSpaV, SupportPlateBoltsSpaV);
            if (IsActive(50)) SupSidePlateLev = Quantity.FromSample(cleatJoint.AngleSupportLeV, SupSidePlateLev);
            if (IsActive(51)) SupSidePlateLeh = Quantity.FromSample(cleatJoint.AngleSupportLeH, SupSidePlateLeh);
            if (IsActive(52)) SupportPlateBoltsBoltHT = cleatJoint.SupportHoleType;
            if (IsActive(53)) SupportPlateBoltsBoltVertSlot = cleatJoint.SupportVertSlot;
            if (IsActive(54)) SupSidePlateBoltHT = cleatJoint.AngleSupportHoleType;
            // MemberLength1, SupportCentreOfPressure, ColumnEnd and the first ten flags and
            // options are not read back here. AssingData sends most of them only into the design
            // parameters.
            if (IsActive(55)) SupSidePlateBoltVertSlot = cleatJoint.AngleSupportVertSlot;
        }

        /// <summary>
        /// Resets variables to object state.
        /// </summary>
        public override void ResetToDefaults()
        {
            // Uses the same routine as the constructor, which resets the base class and then this
            // class's properties; the loads spreadsheet is not touched.
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// The method save the current connection data to the respective data contained in the IData interface.
        /// </summary>
        public override void Save(General.DataRepository.IData Data)
        {
            // Base data is written first, and Load reads in the same order.
            base.Save(Data);

            //Spreadsheets
            Loads.SaveToRepository("Loads", Data);

            // Each key string must match the key used in Load. Renaming it on one side only would
            // break the round trip for that property.
            Data.Write("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
            Data.Write("BoltsBearingStrengthReductionForNonStandardHoles", BoltsBearingStrengthReductionForNonStandardHoles);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("OppositeConnection", OppositeConnection);
            Data.Write("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            Data.Write("ConsiderSlipResistanceAtSupport", ConsiderSlipResistanceAtSupport);
            // Enums are stored as their int value and cast back in Load. Changing an enum's
            // numeric values would change what earlier saved data loads as.
            Data.Write("SlipLimitState", (int)SlipLimitState);
            Data.Write("FrictionCoefficient", FrictionCoefficient);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            // Quantities go through QuantityRepositoryTools rather than Data.Write, and Load reads
            // them back with QuantityRepositoryTools.Read under the same key.
            QuantityRepositoryTools.Write(Data, "MemberLength1", MemberLength1);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
            QuantityRepositoryTools.Write(Data, "Setback", Setback);
            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
            Data.Write("Rotation", (int)Rotation);
            QuantityRepositoryTools.Write(Data, "Dc1", Dc1);
            QuantityRepositoryTools.Write(Data, "Ct", Ct);
            QuantityRepositoryTools.Write(Data, "Dc2", Dc2);
            QuantityRepositoryTools.Write(Data, "Cb", Cb);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("ColumnEnd", ColumnEnd);
            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
            Data.Write("Double", Double);
            Data.Write("Angle", Angle);
            Data.Write("CangleMaterial", CangleMaterial);
            Data.Write("PosC", (int)PosC);
            QuantityRepositoryTools.Write(Data, "DistTopEdge", DistTopEdge);
            Data.Write("BeamPlateBoltsBolted", (int)BeamPlateBoltsBolted);
            Data.Write("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
            Data.Write("BeamPlateBoltsNcol", BeamPlateBoltsNcol);
            Data.Write("BeamPlateBoltsNrow", BeamPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
            QuantityRepositoryTools.Write(Data, "BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
            QuantityRepositoryTools.Write(Data, "BeamSidePlateLev", BeamSidePlateLev);
            QuantityRepositoryTools.Write(Data, "BeamSidePlateLeh", BeamSidePlateLeh);
            Data.Write("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
            Data.Write("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
            Data.Write("BeamSidePlateBoltHT", (int)BeamSidePlateBoltHT);
            Data.Write("BeamSidePlateBoltVertSlot", (int)BeamSidePlateBoltVertSlot);
            Data.Write("SupportPlateBoltsBolted", (int)SupportPlateBoltsBolted);
            QuantityRepositoryTools.Write(Data, "SupportCentreOfPressure", SupportCentreOfPressure);
            Data.Write("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
            Data.Write("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
            QuantityRepositoryTools.Write(Data, "SupSidePlateLev", SupSidePlateLev);
            QuantityRepositoryTools.Write(Data, "SupSidePlateLeh", SupSidePlateLeh);
            Data.Write("SupportPlateBoltsBoltHT", (int)SupportPlateBoltsBoltHT);
            Data.Write("SupportPlateBoltsBoltVertSlot", (int)SupportPlateBoltsBoltVertSlot);
            Data.Write("SupSidePlateBoltHT", (int)SupSidePlateBoltHT);
            Data.Write("SupSidePlateBoltVertSlot", (int)SupSidePlateBoltVertSlot);
        }

        /// <summary>
        /// The method read the connection data from the IData interface and stores it in its internal variables.
        /// </summary>
        public override void Load(General.DataRepository.IData Data)
        {
            base.Load(Data);

            //Spreadsheets
            Loads.ReadFromRepository(Data, "Loads");

            // Each Read receives the property's current value alongside the key. Unless something
            // changed it, that value is the default the constructor set.
            ShearPlanePassesThroughBoltThreads = Data.Read("ShearPlanePassesThroughBoltThreads", ShearPlanePassesThroughBoltThreads);
            BoltsBearingStrengthReductionForNonStandardHoles = Data.Read("BoltsBearingStrengthReductionForNonStandardHoles", BoltsBearingStrengthReductionForNonStandardHoles);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
            ConsiderSlipResistanceAtBeam = Data.Read("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            ConsiderSlipResistanceAtSupport = Data.Read("ConsiderSlipResistanceAtSupport", ConsiderSlipResistanceAtSupport);
            // Casting the stored int back to the enum performs no range check, so an unknown
            // number becomes an undefined enum value rather than an error.
            SlipLimitState = (SlipResistanceLimitState)Data.Read("SlipLimitState", (int)SlipLimitState);
            FrictionCoefficient = Data.Read("FrictionCoefficient", FrictionCoefficient);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            MemberLength1 = QuantityRepositoryTools.Read(Data, "MemberLength1", MemberLength1);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
            Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
            Dc1 = QuantityRepositoryTools.Read(Data, "Dc1", Dc1);
            Ct = QuantityRepositoryTools.Read(Data, "Ct", Ct);
            Dc2 = QuantityRepositoryTools.Read(Data, "Dc2", Dc2);
            Cb = QuantityRepositoryTools.Read(Data, "Cb", Cb);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
            Double = Data.Read("Double", Double);
            Angle = Data.Read("Angle", Angle);
            CangleMaterial = Data.Read("CangleMaterial", CangleMaterial);
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            DistTopEdge = QuantityRepositoryTools.Read(Data, "DistTopEdge", DistTopEdge);
            BeamPlateBoltsBolted = (ConnectionTypes)Data.Read("BeamPlateBoltsBolted", (int)BeamPlateBoltsBolted);
            BeamPlateBoltsBolt = Data.Read("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
            BeamPlateBoltsNcol = Data.Read("BeamPlateBoltsNcol", BeamPlateBoltsNcol);
            BeamPlateBoltsNrow = Data.Read("BeamPlateBoltsNrow", BeamPlateBoltsNrow);
            BeamPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
            BeamPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
            BeamSidePlateLev = QuantityRepositoryTools.Read(Data, "BeamSidePlateLev", BeamSidePlateLev);
            BeamSidePlateLeh = QuantityRepositoryTools.Read(Data, "BeamSidePlateLeh", BeamSidePlateLeh);
            BeamPlateBoltsBoltHT = (HoleTypes)Data.Read("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
            BeamPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
            BeamSidePlateBoltHT = (HoleTypes)Data.Read("BeamSidePlateBoltHT", (int)BeamSidePlateBoltHT);
            BeamSidePlateBoltVertSlot = (SlotDirection)Data.Read("BeamSidePlateBoltVertSlot", (int)BeamSidePlateBoltVertSlot);
            SupportPlateBoltsBolted = (ConnectionTypes)Data.Read("SupportPlateBoltsBolted", (int)SupportPlateBoltsBolted);
            SupportCentreOfPressure = QuantityRepositoryTools.Read(Data, "SupportCentreOfPressure", SupportCentreOfPressure);
            SupportPlateBoltsBolt = Data.Read("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
            SupportPlateBoltsNrow = Data.Read("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
            SupportPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
            SupSidePlateLev = QuantityRepositoryTools.Read(Data, "SupSidePlateLev", SupSidePlateLev);
            SupSidePlateLeh = QuantityRepositoryTools.Read(Data, "SupSidePlateLeh", SupSidePlateLeh);
            SupportPlateBoltsBoltHT = (HoleTypes)Data.Read("SupportPlateBoltsBoltHT", (int)SupportPlateBoltsBoltHT);
            SupportPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("SupportPlateBoltsBoltVertSlot", (int)SupportPlateBoltsBoltVertSlot);
            SupSidePlateBoltHT = (HoleTypes)Data.Read("SupSidePlateBoltHT", (int)SupSidePlateBoltHT);
            SupSidePlateBoltVertSlot = (SlotDirection)Data.Read("SupSidePlateBoltVertSlot", (int)SupSidePlateBoltVertSlot);
        }

        /// <summary>
        /// The method returns the necesary information to create a button which allows the user to promote 
        /// the edition of a variable in a different dialog than the main connection dialog.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Only Location 0 is handled; any other location throws ArgumentException.
            // VariableName is a code from the calling dialog, not a variable ID. Each case maps
            // the code to the ID it checks, so code 15 leads to ID 11 and code 2 leads to ID 37.
            if (Location == 0)//<<<<---On beam
                switch (VariableName)
                {
                    // A known code whose variable is inactive falls to the break, and the method
                    // returns the invalid result. An unknown code throws instead.
                    case 15:
                        if (IsActive(11))
                            return new EditionVariableData(11, BeamSection,null,null);
                        break;
                    case 16:
                        if (IsActive(12))
                            return new EditionVariableData(12, BeamPlateMaterial, null, null);
                        break;
                    case 12:
                        if (IsActive(14))
                            return new EditionVariableData(14, SkewAngle.ToSmartString(DataType.AngleInDegrees), null, null);
                        break;
                    case 13:
                        if (IsActive(15))
                            return new EditionVariableData(15, SlopeAngle.ToSmartString(DataType.AngleInDegrees), null, null);
                        break;
                    case 86:
                        if (IsActive(16))
                            return new EditionVariableData(16, ConnEccHrz.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 14:
                        if (IsActive(17))
                            return new EditionVariableData(17, Setback.ToUnitSystem().ToSmartString(), null, null);
                        break;                    
                    // Dialog codes are not in ID order. For the copes, code 18 leads to Dc1, 17 to
                    // Ct, 20 to Dc2 and 19 to Cb.
                    case 18:
                        if (IsActive(20))
                            return new EditionVariableData(20, Dc1.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 17:
                        if (IsActive(21))
                            return new EditionVariableData(21, Ct.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 20:
                        if (IsActive(22))
                            return new EditionVariableData(22, Dc2.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 19:
                        if (IsActive(23))
                            return new EditionVariableData(23, Cb.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 35:
                        if (IsActive(24))
                            return new EditionVariableData(24, SupportSection, null, null);
                        break;
                    case 36:
                        if (IsActive(25))
                            return new EditionVariableData(25, SupportPlateMaterial, null, null);
                        break;                                        
                    case 53:
                        if (IsActive(29))
                            return new EditionVariableData(29, Angle, null, null);
                        break;
                    case 54:
                        if (IsActive(30))
                            return new EditionVariableData(30, CangleMaterial, null, null);
                        break;                        
                    case 6:
                        if (IsActive(34))
                            return new EditionVariableData(34, BeamPlateBoltsBolt, null, null);
                        break;
                    case 2:
                        // Example: with the default single column of beam bolts, IsActive(37) is
                        // false, so code 2 yields the invalid result instead of the spacing text.
                        if (IsActive(37))
                            return new EditionVariableData(37, BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 1:
                        if (IsActive(38))
                            return new EditionVariableData(38, BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 4:
                        if (IsActive(39))
                            return new EditionVariableData(39, BeamSidePlateLev.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 5:
                        if (IsActive(40))
                            return new EditionVariableData(40, BeamSidePlateLeh.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    // Enum values are shown through Description(), quantities in the current unit
                    // system through ToUnitSystem().ToSmartString(), and angles in degrees.
                    case 7:
                        if (IsActive(41))
                            return new EditionVariableData(41, BeamPlateBoltsBoltHT.Description(), null, null);
                        break;
                    case 8:
                        if (IsActive(42))
                            return new EditionVariableData(42, BeamPlateBoltsBoltVertSlot.Description(), null, null);
                        break;
                    case 9:
                        if (IsActive(43))
                            return new EditionVariableData(43, BeamSidePlateBoltHT.Description(), null, null);
                        break;
                    case 10:
                        if (IsActive(44))
                            return new EditionVariableData(44, BeamSidePlateBoltVertSlot.Description(), null, null);
                        break;                     
                    // On the support side, codes 30, 25, 28, 29 and 31 to 34 lead to IDs 47 and 49
                    // to 55. Variables 46 and 48 have no code here.
                    case 30:
                        if (IsActive(47))
                            return new EditionVariableData(47, SupportPlateBoltsBolt, null, null);
                        break;                
                    case 25:
                        if (IsActive(49))
                            return new EditionVariableData(49, SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 28:
                        if (IsActive(50))
                            return new EditionVariableData(50, SupSidePlateLev.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 29:
                        if (IsActive(51))
                            return new EditionVariableData(51, SupSidePlateLeh.ToUnitSystem().ToSmartString(), null, null);
                        break;
                    case 31:
                        if (IsActive(52))
                            return new EditionVariableData(52, SupportPlateBoltsBoltHT.Description(), null, null);
                        break;
                    case 32:
                        if (IsActive(53))
                            return new EditionVariableData(53, SupportPlateBoltsBoltVertSlot.Description(), null, null);
                        break;
                    case 33:
                        if (IsActive(54))
                            return new EditionVariableData(54, SupSidePlateBoltHT.Description(), null, null);
                        break;
                    case 34:
                        if (IsActive(55))
                            return new EditionVariableData(55, SupSidePlateBoltVertSlot.Description(), null, null);
                        break;
                    default:
                        throw new ArgumentException();
                }
            else
                throw new ArgumentException();

            // Reached only through a break, meaning the code was recognised but its variable is
            // inactive.
            return EditionVariableData.CreateAsInvalid();
        }        

        /// <summary>
        /// Assings data from a ModelJoint
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // ModelJoint must be an IModelJointBeamColumnWeb, because jnt is used without a null
            // check. The beam and the column may each be absent, and then that group of properties
            // keeps its current values.
            var jnt = ModelJoint as IModelJointBeamColumnWeb;

            // Set before the member checks, so the opposite-connection flag is taken even when
            // both the beam and the column are missing.
            OppositeConnection = jnt.HasOppositeConnection;

            if (jnt.Beam != null) BeamSection = jnt.Beam.Section; 
            if (jnt.Beam != null) BeamPlateMaterial = jnt.Beam.Material; 
            if (jnt.Beam != null) MemberLength1 = Bentley.Structural.Units.Quantity.FromSample(jnt.Beam.Length,MemberLength1); 
            if (jnt.Beam != null) SkewAngle = jnt.Beam.SkewAngle; 
            if (jnt.Beam != null) SlopeAngle = jnt.Beam.SlopeAngle; 
            if (jnt.Beam != null) Setback = Bentley.Structural.Units.Quantity.FromSample(jnt.Beam.SetBack,Setback); 
            if (jnt.Beam != null) BeamFlangePosition = jnt.Beam.FlangePosition; 
            // The model's rotation angle is converted into the SectionRotationAngle enum through
            // Func_SectionRotationAngle rather than assigned directly.
            if (jnt.Beam != null) Rotation = Func_SectionRotationAngle(jnt.Beam.RotationAngle); 
            if (jnt.Column != null) SupportSection = jnt.Column.Section; 
            if (jnt.Column != null) SupportPlateMaterial = jnt.Column.Material; 
            // ColumnEnd is taken from the column's IsTop flag.
            if (jnt.Column != null) ColumnEnd = jnt.Column.IsTop; 
            if (jnt.Column != null) SupportFlangePosition = jnt.Column.FlangePosition; 
        }

        #endregion

        #region Visible Methods

        public bool ISCleatDoubleAngle_Visible()
        {
            // Double makes the two angle views mutually exclusive, and neither is shown when the
            // beam side is welded.
            return Double && BeamPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        public bool ISCleatSingleAngle_Visible()
        {
            return !Double && BeamPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        public bool ISCleatAngleBCW_Visible()
        {
            // Both support views need a bolted beam side. They split on the support shape
            // (I or rectangular hollow), the same pair HasError allows for the support.
            return MatchesShape(this.SupportSection, SectionShapes.I) && BeamPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        public bool ISCleatAngleRHSBCW_Visible()
        {
            return MatchesShape(this.SupportSection, SectionShapes.HSS_RECT) && BeamPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        public bool ENSingleNotchedSup_Visible()
        {
            // A cope counts only when both its depth and its length are positive. Example: Dc1 50,
            // Ct 100 and Dc2 0 shows only the top-notched view, while Dc1 50 with Ct 0 counts as
            // no top cope.
            return (Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && (!(Dc2.ToDouble() > 0) || !(Cb.ToDouble() > 0)));
        }

        public bool ENSingleNotchedInf_Visible()
        {
            return (Dc2.ToDouble() > 0 && Cb.ToDouble() > 0 && (!(Dc1.ToDouble() > 0) || !(Ct.ToDouble() > 0)));
        }

        /// <summary>
        /// With all four values positive, only this view is true, because each single-notch method
        /// needs the other cope to be absent. With no complete cope, none of the three is true.
        /// </summary>
        public bool ENDoubleNotched_Visible()
        {
            return (Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && Dc2.ToDouble() > 0 && Cb.ToDouble() > 0);
        }

        public bool ConnectorAngleLength_Visible()
        {
            // Shown when either side is bolted, so only a connection welded at both the beam and
            // the support hides it.
            return BeamPlateBoltsBolted == ConnectionTypes.Bolted || SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        public bool DistTopEdge_Visible()
        {
            // With the default centre position this returns true.
            return PosC != ConnectionPosition.TopLocated;
        }

        #endregion

        #region Model stuff

        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // ModelJoint must be an IModelJointBeamColumnWeb, because joint is dereferenced
            // without a null check.
            var joint = ModelJoint as IModelJointBeamColumnWeb;
            var dp = ModelJoint.DesignParameters;
            List<int> errors = new List<int>();

            // Codes are collected rather than returned at the first failure, so 17 and 18 can be
            // reported together.
            if (!joint.AreMembersPrismatic)
                errors.Add(17);

            // Only a skew above MathEx.ZERO adds 18, and only when the model joint has a beam. The
            // test uses the signed angle, not its magnitude.
            if (joint.Beam != null && joint.Beam.SkewAngle > MathEx.ZERO)
                errors.Add(18);

            Errors = errors.ToArray();

            // Errors is always assigned, and is empty when the joint can be accepted. The result
            // is true exactly when no code was added.
            return errors.Count == 0;
        }

        #region Properties

        /// <summary>
        /// The property gets the spreadsheet of loads.
        /// </summary>
        [Descriptor]
        public LoadsV2AxOpV2 Loads { get; private set; }

        /// <summary>
        /// Check if shear plane passes through threads of bolts
        /// </summary>
        [Descriptor]
        public bool ShearPlanePassesThroughBoltThreads { get; set; }

        /// <summary>
        /// Reduction for used of non-standard holes (bearing)
        /// </summary>
        [Descriptor]
        public bool BoltsBearingStrengthReductionForNonStandardHoles { get; set; }

        /// <summary>
        /// Sheared edges
        /// </summary>
        [Descriptor]
        public bool ShearedEdges { get; set; }

        /// <summary>
        /// Corrosion conditions
        /// </summary>
        [Descriptor]
        public bool IsCorrosionExposed { get; set; }

        /// <summary>
        /// Opposite connection on the other side of the column web
        /// </summary>
        [Descriptor]
        public bool OppositeConnection { get; set; }

        /// <summary>
        /// Include slip resistance shear check at beam
        /// </summary>
        [Descriptor]
        public bool ConsiderSlipResistanceAtBeam { get; set; }

        /// <summary>
        /// Include slip resistance shear check at support
        /// </summary>
        [Descriptor]
        public bool ConsiderSlipResistanceAtSupport { get; set; }

        /// <summary>
        /// Slip Resistance Limit State
        /// </summary>
        [Descriptor]
        public SlipResistanceLimitState SlipLimitState { get; set; }

        /// <summary>
        /// Friction Coefficient
        /// </summary>
        [Descriptor]
        public double FrictionCoefficient { get; set; }

        /// <summary>
        /// BeamSection
        /// </summary>
        [Descriptor]
        public string BeamSection { get; set; }

        /// <summary>
        /// Beam Plate Material Radio button
        /// </summary>
        [Descriptor]
        public string BeamPlateMaterial { get; set; }

        /// <summary>
        /// Member Length 1
        /// </summary>
        [Descriptor]
        public Quantity MemberLength1 { get; set; }

        /// <summary>
        /// Skew Angle
        /// </summary>
        [Descriptor]
        public double SkewAngle { get; set; }

        /// <summary>
        /// Pitched Angle
        /// </summary>
        [Descriptor]
        public double SlopeAngle { get; set; }

        /// <summary>
        /// Horizontal Eccentricity
        /// </summary>
        [Descriptor]
        public Quantity ConnEccHrz { get; set; }

        /// <summary>
        /// Setback
        /// </summary>
        [Descriptor]
        public Quantity Setback { get; set; }

        /// <summary>
        /// Multiple sections combo box
        /// </summary>
        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        /// <summary>
        /// Rotation
        /// </summary>
        [Descriptor]
        public SectionRotationAngle Rotation { get; set; }

        /// <summary>
        /// Dc1 and Ct form the top cope. AssingData sends them as TopCopeDepth and TopCopeLength,
        /// HasError rejects negative values with code 5, and the top notch drawing appears only
        /// when both are positive.
        /// </summary>
        [Descriptor]
        public Quantity Dc1 { get; set; }

        /// <summary>
        /// Length partner of Dc1 for the top cope. Zero, the default, means no top cope even when
        /// Dc1 is positive.
        /// </summary>
        [Descriptor]
        public Quantity Ct { get; set; }

        /// <summary>
        /// Dc2 and Cb form the bottom cope and are sent as BottomCopeDepth and BottomCopeLength. A
        /// bottom notch counts only when both are positive.
        /// </summary>
        [Descriptor]
        public Quantity Dc2 { get; set; }

        /// <summary>
        /// Length partner of Dc2. IsActive has no case for IDs 20 to 23, so the base class decides
        /// whether the copes are compared and read back.
        /// </summary>
        [Descriptor]
        public Quantity Cb { get; set; }

        /// <summary>
        /// Support Member Radio button
        /// </summary>
        [Descriptor]
        public string SupportSection { get; set; }

        /// <summary>
        /// Support Plate Material Radio button
        /// </summary>
        [Descriptor]
        public string SupportPlateMaterial { get; set; }

        /// <summary>
        /// Column End 
        /// </summary>
        [Descriptor]
        public bool ColumnEnd { get; set; }

        /// <summary>
        /// Multiple sections combo box
        /// </summary>
        [Descriptor]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        /// <summary>
        /// Double angle
        /// </summary>
        [Descriptor]
        public bool Double { get; set; }

        /// <summary>
        /// List
        /// </summary>
        [Descriptor]
        public string Angle { get; set; }

        /// <summary>
        /// Material
        /// </summary>
        [Descriptor]
        public string CangleMaterial { get; set; }

        /// <summary>
        /// Connection Position
        /// </summary>
        [Descriptor]
        public ConnectionPosition PosC { get; set; }

        /// <summary>
        /// Distance from top edge of beam
        /// </summary>
        [Descriptor]
        public Quantity DistTopEdge { get; set; }

        /// <summary>
        /// Welded or Bolted connection at Anlge supporting beam
        /// </summary>
        [Descriptor]
        public ConnectionTypes BeamPlateBoltsBolted { get; set; }

        /// <summary>
        /// Bolt for angle to beam connection
        /// </summary>
        [Descriptor]
        public string BeamPlateBoltsBolt { get; set; }

        /// <summary>
        /// Colunm of bolts
        /// </summary>
        [Descriptor]
        public int BeamPlateBoltsNcol { get; set; }

        /// <summary>
        /// Row of bolts for angle to beam
        /// </summary>
        [Descriptor]
        public int BeamPlateBoltsNrow { get; set; }

        /// <summary>
        /// Space between consecutive bolts
        /// </summary>
        [Descriptor]
        public Quantity BeamPlateBoltsSpaH { get; set; }

        /// <summary>
        /// Space Between Rows
        /// </summary>
        [Descriptor]
        public Quantity BeamPlateBoltsSpaV { get; set; }

        /// <summary>
        /// Left End Distance for Side Plate
        /// </summary>
        [Descriptor]
        public Quantity BeamSidePlateLev { get; set; }

        /// <summary>
        /// Right End Distance for Side Plate
        /// </summary>
        [Descriptor]
        public Quantity BeamSidePlateLeh { get; set; }

        /// <summary>
        /// Hole type of Plate Bolts
        /// </summary>
        [Descriptor]
        public HoleTypes BeamPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Vertical slotted direction for bolt on angle
        /// </summary>
        [Descriptor]
        public SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Hole type of side plate bolt
        /// </summary>
        [Descriptor]
        public HoleTypes BeamSidePlateBoltHT { get; set; }

        /// <summary>
        /// Vertical slotted direction for bolt on side plate
        /// </summary>
        [Descriptor]
        public SlotDirection BeamSidePlateBoltVertSlot { get; set; }

        /// <summary>
        /// Connection type
        /// </summary>
        [Descriptor]
        public ConnectionTypes SupportPlateBoltsBolted { get; set; }

        /// <summary>
        /// Centre of pressure
        /// </summary>
        [Descriptor]
        public Quantity SupportCentreOfPressure { get; set; }

        /// <summary>
        /// Bolt for angle to support connection
        /// </summary>
        [Descriptor]
        public string SupportPlateBoltsBolt { get; set; }

        /// <summary>
        /// Row of bolts for angle to support
        /// </summary>
        [Descriptor]
        public int SupportPlateBoltsNrow { get; set; }

        /// <summary>
        /// Space between rows
        /// </summary>
        [Descriptor]
        public Quantity SupportPlateBoltsSpaV { get; set; }

        /// <summary>
        /// Left end distance for side plate
        /// </summary>
        [Descriptor]
        public Quantity SupSidePlateLev { get; set; }

        /// <summary>
        /// Right end distance for side plate
        /// </summary>
        [Descriptor]
        public Quantity SupSidePlateLeh { get; set; }

        /// <summary>
        /// Hole Type of bolt
        /// </summary>
        [Descriptor]
        public HoleTypes SupportPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Vertical slotted direction for bolt on angle
        /// </summary>
        [Descriptor]
        public SlotDirection SupportPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Hole type of side plate bolt
        /// </summary>
        [Descriptor]
        public HoleTypes SupSidePlateBoltHT { get; set; }

        /// <summary>
        /// Vertical slotted direction for bolt on side plate
        /// </summary>
        [Descriptor]
        public SlotDirection SupSidePlateBoltVertSlot { get; set; }
        #endregion

        #endregion
    }
}
