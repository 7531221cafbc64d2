/*
 * Holds the user inputs for a single-plate shear connection that ties a beam into the web of its
 * support, and moves those inputs between defaults, persisted data, a design joint object and a
 * model joint. Every input has a numeric ID from 1 to 42, and the same ID names the same property
 * in VariableName, HasError, IsActive, EqualData, AcquireData and ObtainEditionVariableData, so a
 * new or moved input must be renumbered in all of them. The constructor stores the connection
 * database before it assigns defaults, because the default section, material, bolt and weld names
 * are read from it. AssingData pushes the inputs into a SinglePlateJoint and ends with UpdateData.
 * AcquireData reads results back for active inputs only. Activity rules depend on the current
 * shapes and options, so changing one input can switch others on or off.
 */
using System;
using System.Collections.Generic;
using CSAConnectionDesign.LanguageStrings;

using General.Core;
using General.Data;
using General.DataRepository;

using Bentley.Structural;
using Bentley.Structural.Units;

using SteelFrameConnectionElements;

using MathExtensions;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// The registration attributes tie this class to the model joint interfaces and to
    /// SinglePlateJoint with DesignParametersCSA, which are the types AssingData casts its
    /// arguments to.
    /// </summary>
    [Connection(
        "Bentley.CSA.SinglePlateBCW",
        "SP",
        "",
        "{6E727496-C921-477E-ABCD-09EB46475276}")]
    [CSAConnection(
        "Shear",
        "BeamToColumnWeb",
        "Single plate")]
    [Model(
        typeof(ConnectionDesignFramework.Model.IModelJointBeamColumnWeb),
        typeof(ConnectionDesignFramework.Model.IModelJointDesignSupportBeamCSA))]
	[Design(
        typeof(ConnectionDesignFramework.Joint.SinglePlateJoint),
        typeof(ConnectionDesignFramework.Joint.DesignParametersCSA))]
    public class SinglePlateBCW : SteelConnectionElements.SteelConnection, ISinglePlateBCW
    {
        #region Private members

        /// <summary>
        /// Database used to resolve section, material, bolt and weld names. It is set in the
        /// constructor before any default is assigned, and HasError and AssingData look names up
        /// through it.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Copies the load tables, which are kept apart from the scalar inputs. CopyDataTo calls it
        /// last, after every property has been copied.
        /// </summary>
        private void CopySpreadsheetsTo(ISinglePlateBCW Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Sets every input to its starting value. It calls base.ResetToDefaults directly rather
        /// than the override, so ResetToDefaults can call this method without recursing. The
        /// defaults pass every HasError check for their IDs: for example Nrow 2 meets the two-row
        /// minimum, and SpaV 70 mm and Lev 40 mm are positive. Loads is not touched here.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();

            ShearedEdges = false;

			ThreadsIncludedInShearPlane = true;

			OppositeConnection = false;
			ConsiderSlipResistanceAtBeam = false;
			ContactSurfaceClass = SurfaceClass.ClassA;
			// Section, material, bolt and weld defaults are names taken from the database
			// defaults, so mDatabase must already be assigned when this runs.
			BeamSection = mDatabase.Sections.DefaultI.Name;
			BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			SkewAngle = 0;
			slopeAngle = 0;
			// Quantities are built from persistence strings that carry their unit, such as "10
			// mm", rather than from bare numbers.
			ConnEcc = Quantity.ParsePersistenceString("0 mm");
			Setback = Quantity.ParsePersistenceString("10 mm");
			IsBeamEndInsideSupport = true;
			StiffenPlate = false;
			BeamFlangePosition = BuiltUpIFlangePosition.TopFlange;
			Rotation = SectionRotationAngle.Angle_0;
			dc1 = Quantity.ParsePersistenceString("0 mm");
			ct = Quantity.ParsePersistenceString("0 mm");
			dc2 = Quantity.ParsePersistenceString("0 mm");
			cb = Quantity.ParsePersistenceString("0 mm");
			SupportSection = mDatabase.Sections.DefaultI.Name;
			SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			ColumnEnd = false;
			SupportFlangePosition = BuiltUpIFlangePosition.TopFlange;
			plateTp = Quantity.ParsePersistenceString("10 mm");
			PlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			PosC = ConnectionPosition.CenterLocated;
			Bolt = mDatabase.Bolts.Default.Name;
            DistBeamTopFirstBoltsRow = Quantity.ParsePersistenceString("100 mm");
			A = Quantity.ParsePersistenceString("55 mm");
			// Two rows is the smallest count HasError accepts (Nrow <= 1 gives error 11), and one
			// column means SpaH starts out inactive.
			Nrow = 2;
			Ncol = 1;
			SpaH = Quantity.ParsePersistenceString("60 mm");
			SpaV = Quantity.ParsePersistenceString("70 mm");
			Lev = Quantity.ParsePersistenceString("40 mm");
			Leh = Quantity.ParsePersistenceString("50 mm");
			PlateBoltsHT = HoleTypes.Standard;
			PlateBoltsVertSlot = SlotDirection.Vertical;
			BeamPlateBoltsHT = HoleTypes.Standard;
			BeamPlateBoltsVertSlot = SlotDirection.Vertical;
			Weld = mDatabase.Welds.Default.Name;
			WeldSize = Quantity.ParsePersistenceString("8 mm");
		}

		#endregion // Private members

		#region SteelConnection overrides

		/// <summary>
		/// Number of input slots reported to the base class. VariableName supplies labels for IDs 1
		/// to 42.
		/// </summary>
		protected override int GetDataCount()
        {
            return 43;
        }

        /// <summary>
        /// Maps an input ID to its localized label. Several IDs share a label resource, and any ID
        /// outside 1 to 42 falls to the default branch and gets an empty string.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1:
                    return CSAStrings.LABEL_DEP_00000014;
                case 2:
                    return CSAStrings.LABEL_DEP_00000015;
                case 3:
                    return CSAStrings.LABEL_DEP_00000016;
                case 4:
                    return CSAStrings.LABEL_DEP_00000055;
                case 5:
                    return CSAStrings.LABEL_JOA_00000002;
                case 6:
                    return CSAStrings.LABEL_DEP_00000018;
                case 7:
                    return CSAStrings.LABEL_DEP_0000006E;
                case 8:
                    return CSAStrings.LABEL_DEP_00000029;
                case 9:
                    return CSAStrings.LABEL_DEP_0000001B;
                case 10:
                    return CSAStrings.LABEL_DEP_0000001C;
                case 11:
                    return CSAStrings.LABEL_DEP_0000001D;
                case 12:
                    return CSAStrings.LABEL_DEP_0000001E;
                case 13:
                    return CSAStrings.LABEL_DEP_0000015C;
                case 14:
                    return CSAStrings.LABEL_DEP_0000015D;
                case 15:
                    return CSAStrings.LABEL_DEP_0000001F;
                case 16:
                    return CSAStrings.LABEL_SER_00000078;
                case 17:
                    return CSAStrings.LABEL_DEP_00000020;
                case 18:
                    return CSAStrings.LABEL_DEP_00000021;
                case 19:
                    return CSAStrings.LABEL_DEP_00000022;
                case 20:
                    return CSAStrings.LABEL_DEP_00000023;
                case 21:
                    return CSAStrings.LABEL_DEP_0000006E;
                case 22:
                    return CSAStrings.LABEL_DEP_00000029;
                case 23:
                    return CSAStrings.LABEL_DEP_00000026;
                case 24:
                    return CSAStrings.LABEL_DEP_00000027;
                case 25:
                    return CSAStrings.LABEL_DEP_00000150;
                case 26:
                    return CSAStrings.LABEL_DEP_00000029;
                case 27:
                    return CSAStrings.LABEL_DEP_00000151;
                case 28:
                    return CSAStrings.LABEL_DEP_00000030;
                case 29:
                    return CSAStrings.LABEL_DEP_00000107;
                case 30:
                    return CSAStrings.LABEL_DEP_00000152;
                case 31:
                    return CSAStrings.LABEL_DEP_0000015E;
                case 32:
                    return CSAStrings.LABEL_DEP_0000014C;
                case 33:
                    return CSAStrings.LABEL_DEP_00000154;
                case 34:
                    return CSAStrings.LABEL_DEP_00000155;
                case 35:
                    return CSAStrings.LABEL_DEP_00000156;
                case 36:
                    return CSAStrings.LABEL_DEP_00000157;
                case 37:
                    return CSAStrings.LABEL_DEP_0000010E;
                case 38:
                    return CSAStrings.LABEL_DEP_0000010F;
                case 39:
                    return CSAStrings.LABEL_DEP_00000037;
                case 40:
                    return CSAStrings.LABEL_DEP_00000038;
                case 41:
                    return CSAStrings.LABEL_DEP_00000045;
                case 42:
                    return CSAStrings.LABEL_DEP_00000158;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns an error code for the input with the given ID, or null when that input has no
        /// error or has no checks. For names the checks run in a fixed order: a blank name gives 0,
        /// a name missing from the database gives 1, and only then is the shape, material, bolt or
        /// weld kind tested. So only the first failure is reported.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 7: // BeamSection
                    // The emptiness test must come first, because the database indexer is only
                    // reached with a non-blank name. The indexer returning null is what signals an
                    // unknown name.
                    if (string.IsNullOrWhiteSpace(BeamSection)) return 0;
                    if (mDatabase.Sections[BeamSection] == null) return 1;
                    if (!MatchesShape(BeamSection, SectionShapes.I, SectionShapes.C)) return 48;
                    if (!((Math.Abs(SkewAngle) > MathEx.ZERO && MatchesShape(BeamSection, SectionShapes.I) || Math.Abs(SkewAngle) < 1) &&
                        (Math.Abs(slopeAngle) > MathEx.ZERO && MatchesShape(BeamSection, SectionShapes.I) || Math.Abs(slopeAngle) < 1))) return 49;
                    break;
                case 8: // BeamPlateMaterial
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return 0;
                    if (mDatabase.Materials[BeamPlateMaterial] == null) return 1;
                    if (!ValidMaterial(BeamPlateMaterial)) return 4;
                    break;
                case 9: // SkewAngle
                    // The limit is widened by the MathEx.ZERO tolerance before comparing. The
                    // slope check below works the same way, with 45 as its limit.
                    if (Math.Abs(SkewAngle) >= 60 + MathEx.ZERO) return 6;
                    break;
                case 10: // slopeAngle
                    if (Math.Abs(slopeAngle) >= 45 + MathEx.ZERO) return 6;
                    break;
                case 12: // Setback
                    // The cope and setback dimensions may be zero but not negative. Zero is how
                    // AssignDefaultVariablesValue marks an uncoped beam.
                    if (Setback.ToDouble() < 0) return 7;
                    break;
                case 15: // BeamFlangePosition 
                    if (!MatchesShape(BeamSection, SectionShapes.I)) return 2;
                    break;
                case 17: // dc1
                    if (dc1.ToDouble() < 0) return 7;
                    break;
                case 18: // ct
                    if (ct.ToDouble() < 0) return 7;
                    break;
                case 19: // dc2
                    if (dc2.ToDouble() < 0) return 7;
                    break;
                case 20: // cb
                    if (cb.ToDouble() < 0) return 7;
                    break;
                case 21: // SupportSection
                    if (string.IsNullOrWhiteSpace(SupportSection)) return 0;
                    if (mDatabase.Sections[SupportSection] == null) return 1;
                    if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC)) return 8;
                    break;
                case 22: // SupportPlateMaterial
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial)) return 0;
                    if (mDatabase.Materials[SupportPlateMaterial] == null) return 1;
                    if (!ValidMaterial(SupportPlateMaterial)) return 4;
                    break;
                case 25: // plateTp
                    // Plate thickness, spacings, edge distances, A and weld size must be strictly
                    // positive, and zero is reported with code 5.
                    if (plateTp.ToDouble() <= 0) return 5;
                    break;
                case 26: // PlateMaterial
                    if (string.IsNullOrWhiteSpace(PlateMaterial)) return 0;
                    if (mDatabase.Materials[PlateMaterial] == null) return 1;
                    if (!ValidMaterial(PlateMaterial)) return 4;
                    break;
                case 28: // Bolt
                    if (string.IsNullOrWhiteSpace(Bolt)) return 0;
                    if (mDatabase.Bolts[Bolt] == null) return 1;
                    if (!ValidBolt(Bolt)) return 10;
                    break;
                case 29: // DistBeamTopFirstBoltsRow
                    // The top-row distance is tested together with the beam section, the top cope
                    // depth dc1 and the vertical edge distance Lev. So changing any of those can
                    // make this input report error 37 even though its own value did not change.
                    if (!TopRowDistanceValidForBeamGeometry(BeamSection, dc1.ToDouble(), Lev.ToDouble(), DistBeamTopFirstBoltsRow.ToDouble())) return 37;
                    break;
                case 30: // A
                    if (A.ToDouble() <= 0.0) return 5;
                    break;
                case 31: // Nrow
                    // At least two bolt rows and at least one bolt column are required, and both
                    // failures share code 11.
                    if (Nrow <= 1) return 11;
                    break;
                case 32: // Ncol
                    if (Ncol <= 0) return 11;
                    break;
                case 33: // SpaH
                    if (SpaH.ToDouble() <= 0.0) return 5;
                    break;
                case 34: // SpaV
                    if (SpaV.ToDouble() <= 0.0) return 5;
                    break;
                case 35: // Lev
                    if (Lev.ToDouble() <= 0.0) return 5;
                    break;
                case 36: // Leh
                    if (Leh.ToDouble() <= 0.0) return 5;
                    break;
                case 41: // Weld
                    if (string.IsNullOrWhiteSpace(Weld)) return 0;
                    if (mDatabase.Welds[Weld] == null) return 1;
                    if (!ValidWelds(Weld)) return 9;
                    break;
                case 42: // WeldSize
                    if (WeldSize.ToDouble() <= 0.0) return 5;
                    break;
                default:
                    // no error
                    break;
            }
            // Reached for IDs without checks and for IDs whose checks all passed.
            return null;
        }

        #endregion // SteelConnection overrides

        #region CDFConnection overrides

        /// <summary>
        /// The base constructor runs first. The database must then be stored before the defaults
        /// are assigned, and Loads is created last, so ResetToDefaults and the default assignment
        /// never depend on it.
        /// </summary>
        public SinglePlateBCW(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();

            Loads = new LoadsV2AxCAxCM2("Loads");
        }

        /// <summary>
        /// Copies every input to another connection of the same interface, active or not, unlike
        /// EqualData, which compares only active inputs. The base data is copied first and the load
        /// tables last.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);

            // The target is used as ISinglePlateBCW without a further check, so callers pass a
            // connection of this kind.
            ISinglePlateBCW spTarget = Target as ISinglePlateBCW;

            spTarget.ShearedEdges = ShearedEdges;
			spTarget.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
			spTarget.OppositeConnection = OppositeConnection;
			spTarget.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;
			spTarget.ContactSurfaceClass = ContactSurfaceClass;
			spTarget.BeamSection = BeamSection;
			spTarget.BeamPlateMaterial = BeamPlateMaterial;
			spTarget.SkewAngle = SkewAngle;
			spTarget.slopeAngle = slopeAngle;
			spTarget.ConnEcc = ConnEcc;
			spTarget.Setback = Setback;
			spTarget.IsBeamEndInsideSupport = IsBeamEndInsideSupport;
			spTarget.StiffenPlate = StiffenPlate;
			spTarget.BeamFlangePosition = BeamFlangePosition;
			spTarget.Rotation = Rotation;
			spTarget.dc1 = dc1;
			spTarget.ct = ct;
			spTarget.dc2 = dc2;
			spTarget.cb = cb;
			spTarget.SupportSection = SupportSection;
			spTarget.SupportPlateMaterial = SupportPlateMaterial;
			spTarget.ColumnEnd = ColumnEnd;
			spTarget.SupportFlangePosition = SupportFlangePosition;
			spTarget.plateTp = plateTp;
			spTarget.PlateMaterial = PlateMaterial;
			spTarget.PosC = PosC;
			spTarget.Bolt = Bolt;
            spTarget.DistBeamTopFirstBoltsRow = DistBeamTopFirstBoltsRow;
			spTarget.A = A;
			spTarget.Nrow = Nrow;
			spTarget.Ncol = Ncol;
			spTarget.SpaH = SpaH;
			spTarget.SpaV = SpaV;
			spTarget.Lev = Lev;
			spTarget.Leh = Leh;
			spTarget.PlateBoltsHT = PlateBoltsHT;
			spTarget.PlateBoltsVertSlot = PlateBoltsVertSlot;
			spTarget.BeamPlateBoltsHT = BeamPlateBoltsHT;
			spTarget.BeamPlateBoltsVertSlot = BeamPlateBoltsVertSlot;
			spTarget.Weld = Weld;
			spTarget.WeldSize = WeldSize;

            CopySpreadsheetsTo(spTarget);
        }

        /// <summary>
        /// Decides whether an input applies under the current values. IDs not listed here fall back
        /// to the base class. AcquireData, EqualData and ObtainEditionVariableData all rely on
        /// these answers, so a new rule here also changes what is compared, read back and offered
        /// for editing.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 4: // OppositeConnection
                    // An opposite connection applies to every support shape except rectangular
                    // hollow sections.
                    return !MatchesShape(SupportSection, SectionShapes.HSS_RECT);
                case 6: // ContactSurfaceClass
                    return ConsiderSlipResistanceAtBeam == true;
                case 9: // SkewAngle
                    return MatchesShape(BeamSection, SectionShapes.I);
                case 10: // slopeAngle
                    return MatchesShape(BeamSection, SectionShapes.I);
                case 13: // IsBeamEndInsideSupport
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 14: // StiffenPlate
                    return IsBeamEndInsideSupport == false && MatchesShape(SupportSection, SectionShapes.I);
                case 15: // BeamFlangePosition 
                    return false;
                case 16: // Rotation
                    return MatchesShape(BeamSection, SectionShapes.C);
                case 23: // ColumnEnd
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 24: // SupportFlangePosition 
                    return false;
                case 29: // DistBeamTopFirstBoltsRow
                    // The distance from the beam top to the first bolt row is used only when the
                    // connection is placed at the top. DistFromTopBoltToBeamTopEdge_Visible
                    // returns the opposite answer.
                    return PosC == ConnectionPosition.TopLocated;
                case 33: // SpaH
                    // Horizontal bolt spacing matters only when there are two or more columns.
                    // With the default Ncol of 1 it is inactive.
                    return Ncol > 1;
                case 38:// PlateBoltsVertSlot 
                    // A slot direction applies only to oversize or short-slot holes, so standard
                    // holes hide it. The beam-side rule below is the same.
                    return PlateBoltsHT == HoleTypes.Oversize || PlateBoltsHT == HoleTypes.ShortSlot;
                case 40: // BeamPlateBoltsVertSlot 
                    return BeamPlateBoltsHT == HoleTypes.Oversize || BeamPlateBoltsHT == HoleTypes.ShortSlot;
                default:
                    return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Two connections have equal data when they are the same class and agree on every input
        /// that is active on this instance. Activity is judged from this instance's values alone,
        /// not from Other's. Loads is not compared.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // A connection of any other class is never equal, even if it implements the same
            // interface.
            if (!(Other is SinglePlateBCW))
                return false;

            SinglePlateBCW sCSAConn = Other as SinglePlateBCW;

            // Each check skips an inactive input. For example, when this instance has Ncol 1, a
            // different SpaH on Other does not make the two unequal.
            if (IsActive(2) && sCSAConn.ShearedEdges != ShearedEdges)
                return false;

            if (IsActive(3) && sCSAConn.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane)
                return false;

            if (IsActive(4) && sCSAConn.OppositeConnection != OppositeConnection)
                return false;

            if (IsActive(5) && sCSAConn.ConsiderSlipResistanceAtBeam != ConsiderSlipResistanceAtBeam)
                return false;

            if (IsActive(6) && sCSAConn.ContactSurfaceClass != ContactSurfaceClass)
                return false;

            // Names are compared without regard to letter case, so section, material, bolt and
            // weld names that differ only in case count as equal.
            if (IsActive(7) && !sCSAConn.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(8) && !sCSAConn.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            // Angles count as equal when they differ by no more than MathEx.ZERO. Quantities below
            // use the Quantity inequality operator.
            if (IsActive(9) && Math.Abs(sCSAConn.SkewAngle - SkewAngle) > MathEx.ZERO)
                return false;

            if (IsActive(10) && Math.Abs(sCSAConn.slopeAngle - slopeAngle) > MathEx.ZERO)
                return false;

            if (IsActive(11) && sCSAConn.ConnEcc != ConnEcc)
                return false;

            if (IsActive(12) && sCSAConn.Setback != Setback)
                return false;

            if (IsActive(13) && sCSAConn.IsBeamEndInsideSupport != IsBeamEndInsideSupport)
                return false;

            if (IsActive(14) && sCSAConn.StiffenPlate != StiffenPlate)
                return false;

            if (IsActive(15) && sCSAConn.BeamFlangePosition != BeamFlangePosition)
                return false;

            if (IsActive(16) && sCSAConn.Rotation != Rotation)
                return false;

            if (IsActive(17) && sCSAConn.dc1 != dc1)
                return false;

            if (IsActive(18) && sCSAConn.ct != ct)
                return false;

            if (IsActive(19) && sCSAConn.dc2 != dc2)
                return false;

            if (IsActive(20) && sCSAConn.cb != cb)
                return false;

            if (IsActive(21) && !sCSAConn.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(22) && !sCSAConn.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(23) && sCSAConn.ColumnEnd != ColumnEnd)
                return false;

            if (IsActive(24) && sCSAConn.SupportFlangePosition != SupportFlangePosition)
                return false;

            if (IsActive(25) && sCSAConn.plateTp != plateTp)
                return false;

            if (IsActive(26) && !sCSAConn.PlateMaterial.Equals(PlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(27) && sCSAConn.PosC != PosC)
                return false;

            if (IsActive(28) && !sCSAConn.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(29) && sCSAConn.DistBeamTopFirstBoltsRow != DistBeamTopFirstBoltsRow)
                return false;

            if (IsActive(30) && sCSAConn.A != A)
                return false;

            if (IsActive(31) && sCSAConn.Nrow != Nrow)
                return false;

            if (IsActive(32) && sCSAConn.Ncol != Ncol)
                return false;

            if (IsActive(33) && sCSAConn.SpaH != SpaH)
                return false;

            if (IsActive(34) && sCSAConn.SpaV != SpaV)
                return false;

            if (IsActive(35) && sCSAConn.Lev != Lev)
                return false;

            if (IsActive(36) && sCSAConn.Leh != Leh)
                return false;

            if (IsActive(37) && sCSAConn.PlateBoltsHT != PlateBoltsHT)
                return false;

            if (IsActive(38) && sCSAConn.PlateBoltsVertSlot != PlateBoltsVertSlot)
                return false;

            if (IsActive(39) && sCSAConn.BeamPlateBoltsHT != BeamPlateBoltsHT)
                return false;

            if (IsActive(40) && sCSAConn.BeamPlateBoltsVertSlot != BeamPlateBoltsVertSlot)
                return false;

            if (IsActive(41) && !sCSAConn.Weld.Equals(Weld, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(42) && sCSAConn.WeldSize != WeldSize)
                return false;

            // Reached only when every active input matched.
            return true;
        }

        #endregion // CDFConnection overrides

        #region IConnectionDataCSA overrides

        /// <summary>
        /// Writes the inputs into the design joint before a design runs. Several joint settings are
        /// fixed for this connection type, and names become database objects through the indexers,
        /// which give null for unknown names. The design parameters are optional: each write to
        /// them is guarded by a null test, while the joint is used without one. UpdateData runs
        /// last, once every field is set.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            SinglePlateJoint sPlate = Joint as SinglePlateJoint;
            DesignParametersCSA csaDesignParameters = DesignParameters as DesignParametersCSA;

            // Plate type, eccentricity method, moment flag and support position are fixed for this
            // connection type and do not come from user inputs.
            sPlate.SinglePlateType = SinglePlateTypes.Standard;

            sPlate.EccentrictyCalcMethod = SinglePlateEccentricityCalcMethod.AISC_05;

            sPlate.MomentConnection = false;

            sPlate.SupportPositionType = JointType.BeamToColumnWeb;

            sPlate.SinglePlateLeV = Lev.ToDouble();

            sPlate.DistBeamTopFirstBoltsRow = DistBeamTopFirstBoltsRow.ToDouble();

            // These flags live on the design parameters rather than on the joint. They are set
            // only when such an object was passed.
            if (csaDesignParameters != null)
                csaDesignParameters.ShearedEdges = ShearedEdges;

			if (csaDesignParameters != null)
				csaDesignParameters.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;

            if (csaDesignParameters != null)
                csaDesignParameters.HasOppositeConnectionOnWeb = OppositeConnection;
            // The opposite-connection flag is given to the joint even when no design parameters
            // were passed.
            sPlate.HasOppositeBeam = OppositeConnection;

            if (csaDesignParameters != null)
                csaDesignParameters.ConsiderSlipResistance = ConsiderSlipResistanceAtBeam;

            if (csaDesignParameters != null)
                csaDesignParameters.ContactSurfaceClass = ContactSurfaceClass;

            sPlate.BeamSection = mDatabase.Sections[BeamSection];

            sPlate.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];

            sPlate.SkewAngle = SkewAngle;

            sPlate.SlopeAngle = slopeAngle;

            sPlate.HorizontalEccentricity = ConnEcc.ToDouble();

            sPlate.Setback = Setback.ToDouble();

            sPlate.IsBeamEndInsideSupport = IsBeamEndInsideSupport;

            sPlate.StiffenPlate = StiffenPlate;

            sPlate.BeamFlangePosition = BeamFlangePosition;

            sPlate.Rotation = Rotation;

            // The joint takes dc1 and dc2 as top and bottom cope depths, and ct and cb as the
            // matching cope lengths.
            sPlate.TopCopeDepth = dc1.ToDouble();

            sPlate.TopCopeLength = ct.ToDouble();

            sPlate.BottomCopeDepth = dc2.ToDouble();

            sPlate.BottomCopeLength = cb.ToDouble();

            sPlate.SupportSection = mDatabase.Sections[SupportSection];

            sPlate.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];

            if (csaDesignParameters != null)
                csaDesignParameters.IsColumnEnd = ColumnEnd;

            // The column-end flag goes to both the design parameters and the joint.
            sPlate.IsColumnEnd = ColumnEnd;

            sPlate.SupportFlangePosition = SupportFlangePosition;

            sPlate.SinglePlateTp = plateTp.ToDouble();

            sPlate.Material = mDatabase.Materials[PlateMaterial];

            sPlate.PosOfConnection = PosC;

            sPlate.BoltsPlate = mDatabase.Bolts[Bolt];

            sPlate.DistanceBoltLineWeldLine = A.ToDouble();

            sPlate.SinglePlateNrow = Nrow;

            sPlate.SinglePlateNcol = Ncol;

            sPlate.SinglePlateSpaH = SpaH.ToDouble();

            sPlate.SinglePlateSpaV = SpaV.ToDouble();

            sPlate.SinglePlateLeH = Leh.ToDouble();

            sPlate.SinglePlateHoleType = PlateBoltsHT;

            sPlate.SinglePlateVertSlot = PlateBoltsVertSlot;

            sPlate.BeamHoleType = BeamPlateBoltsHT;

            sPlate.BeamVertSlot = BeamPlateBoltsVertSlot;

            sPlate.SinglePlateWeld = mDatabase.Welds[Weld];

            sPlate.SinglePlateWeldSize = WeldSize.ToDouble();

            // Called after every assignment so that the joint works from the full set of inputs.
            sPlate.UpdateData();
        }

        /// <summary>
        /// Reads joint values back into the inputs, for active IDs only. Object-valued fields keep
        /// the current name when the joint holds null. Because IsActive reads the properties,
        /// values read earlier decide whether later ones are read: BeamSection (7) comes before
        /// skew, slope and rotation, PosC (27) before the top-row distance (29), Ncol (32) before
        /// SpaH (33), and the hole types before their slot directions.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            SinglePlateJoint sPlateJoint = Joint as SinglePlateJoint;

            // The joint holds database objects, and only their names are stored back.
            if (IsActive(7) && sPlateJoint.BeamSection != null)
                BeamSection = sPlateJoint.BeamSection.Name;

            if (IsActive(8) && sPlateJoint.BeamMaterial != null)
                BeamPlateMaterial = sPlateJoint.BeamMaterial.Name;

            if (IsActive(9))
                SkewAngle = sPlateJoint.SkewAngle;

            if (IsActive(10))
                slopeAngle = sPlateJoint.SlopeAngle;

            // FromSample turns the joint's plain number back into a Quantity, using the current
            // value as the sample.
            if (IsActive(11))
                ConnEcc = Quantity.FromSample(sPlateJoint.HorizontalEccentricity, ConnEcc);

            if (IsActive(12))
                Setback = Quantity.FromSample(sPlateJoint.Setback, Setback);

            if (IsActive(13))
                IsBeamEndInsideSupport = sPlateJoint.IsBeamEndInsideSupport;

            if (IsActive(14))
                StiffenPlate = sPlateJoint.StiffenPlate;

            if (IsActive(15))
                BeamFlangePosition = sPlateJoint.BeamFlangePosition;

            if (IsActive(16))
                Rotation = sPlateJoint.Rotation;

            if (IsActive(17))
                dc1 = Quantity.FromSample(sPlateJoint.TopCopeDepth, dc1);

            if (IsActive(18))
                ct = Quantity.FromSample(sPlateJoint.TopCopeLength, ct);

            if (IsActive(19))
                dc2 = Quantity.FromSample(sPlateJoint.BottomCopeDepth, dc2);

            if (IsActive(20))
                cb = Quantity.FromSample(sPlateJoint.BottomCopeLength, cb);

            if (IsActive(21) && sPlateJoint.SupportSection != null)
                SupportSection = sPlateJoint.SupportSection.Name;

            if (IsActive(22) && sPlateJoint.SupportMaterial != null)
                SupportPlateMaterial = sPlateJoint.SupportMaterial.Name;

            // Support flange position is read back here, although IsActive returns false for ID
            // 24, so this branch is skipped.
            if (IsActive(24))
                SupportFlangePosition = sPlateJoint.SupportFlangePosition;

            if (IsActive(25))
                plateTp = Quantity.FromSample(sPlateJoint.SinglePlateTp, plateTp);

            if (IsActive(26) && sPlateJoint.Material != null)
                PlateMaterial = sPlateJoint.Material.Name;

            if (IsActive(27))
                PosC = sPlateJoint.PosOfConnection;

            if (IsActive(28) && sPlateJoint.BoltsPlate != null)
                Bolt = sPlateJoint.BoltsPlate.Name;

            if (IsActive(29))
                DistBeamTopFirstBoltsRow = Quantity.FromSample(sPlateJoint.DistBeamTopFirstBoltsRow, DistBeamTopFirstBoltsRow);

            if (IsActive(30))
                A = Quantity.FromSample(sPlateJoint.DistanceBoltLineWeldLine, A);

            // Bolt counts are plain integers and are copied without conversion.
            if (IsActive(31))
                Nrow = sPlateJoint.SinglePlateNrow;

            if (IsActive(32))
                Ncol = sPlateJoint.SinglePlateNcol;

            if (IsActive(33))
                SpaH = Quantity.FromSample(sPlateJoint.SinglePlateSpaH, SpaH);

            if (IsActive(34))
                SpaV = Quantity.FromSample(sPlateJoint.SinglePlateSpaV, SpaV);

            if (IsActive(35))
                Lev = Quantity.FromSample(sPlateJoint.SinglePlateLeV, Lev);

            if (IsActive(36))
                Leh = Quantity.FromSample(sPlateJoint.SinglePlateLeH, Leh);

            if (IsActive(37))
                PlateBoltsHT = sPlateJoint.SinglePlateHoleType;

            if (IsActive(38))
                PlateBoltsVertSlot = sPlateJoint.SinglePlateVertSlot;

            if (IsActive(39))
                BeamPlateBoltsHT = sPlateJoint.BeamHoleType;

            if (IsActive(40))
                BeamPlateBoltsVertSlot = sPlateJoint.BeamVertSlot;

            if (IsActive(41) && sPlateJoint.SinglePlateWeld != null)
                Weld = sPlateJoint.SinglePlateWeld.Name;

            if (IsActive(42))
                WeldSize = Quantity.FromSample(sPlateJoint.SinglePlateWeldSize, WeldSize);
        }

        /// <summary>
        /// Returns every input to its starting value through the shared default routine. The load
        /// tables are left as they are.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        #endregion // IConnectionDataCSA overrides

        #region Input, Output

        /// <summary>
        /// Writes the base data, the load tables and then every input under a fixed key. Load reads
        /// the same keys, so renaming a key here also loses that value from data saved earlier.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);

            // The load tables are saved under their own "Loads" key before the scalar inputs.
            Loads.SaveToRepository("Loads", Data);

            Data.Write("ShearedEdges", ShearedEdges);

            Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
			Data.Write("OppositeConnection", OppositeConnection);
			Data.Write("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
			// Enumerations are stored as their integer values, and Load casts them back.
			Data.Write("ContactSurfaceClass", (int)ContactSurfaceClass);
			Data.Write("BeamSection", BeamSection);
			Data.Write("BeamPlateMaterial", BeamPlateMaterial);
			Data.Write("SkewAngle", SkewAngle);
			Data.Write("slopeAngle", slopeAngle);
			// Quantities go through QuantityRepositoryTools rather than Data.Write, and Load reads
			// them the same way.
			QuantityRepositoryTools.Write(Data, "ConnEcc", ConnEcc);
			QuantityRepositoryTools.Write(Data, "Setback", Setback);
			Data.Write("IsBeamEndInsideSupport", IsBeamEndInsideSupport);
			Data.Write("StiffenPlate", StiffenPlate);
			Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
			Data.Write("Rotation", (int)Rotation);
			QuantityRepositoryTools.Write(Data, "dc1", dc1);
			QuantityRepositoryTools.Write(Data, "ct", ct);
			QuantityRepositoryTools.Write(Data, "dc2", dc2);
			QuantityRepositoryTools.Write(Data, "cb", cb);
			Data.Write("SupportSection", SupportSection);
			Data.Write("SupportPlateMaterial", SupportPlateMaterial);
			Data.Write("ColumnEnd", ColumnEnd);
			Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
			QuantityRepositoryTools.Write(Data, "plateTp", plateTp);
			Data.Write("PlateMaterial", PlateMaterial);
			Data.Write("PosC", (int)PosC);
			Data.Write("Bolt", Bolt);
            QuantityRepositoryTools.Write(Data, "DistBeamTopFirstBoltsRow", DistBeamTopFirstBoltsRow);
			QuantityRepositoryTools.Write(Data, "A", A);
			Data.Write("Nrow", Nrow);
			Data.Write("Ncol", Ncol);
			QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
			QuantityRepositoryTools.Write(Data, "SpaV", SpaV);
			QuantityRepositoryTools.Write(Data, "Lev", Lev);
			QuantityRepositoryTools.Write(Data, "Leh", Leh);
			Data.Write("PlateBoltsHT", (int)PlateBoltsHT);
			Data.Write("PlateBoltsVertSlot", (int)PlateBoltsVertSlot);
			Data.Write("BeamPlateBoltsHT", (int)BeamPlateBoltsHT);
			Data.Write("BeamPlateBoltsVertSlot", (int)BeamPlateBoltsVertSlot);
			Data.Write("Weld", Weld);
			QuantityRepositoryTools.Write(Data, "WeldSize", WeldSize);
		}

        /// <summary>
        /// Reads the inputs saved by Save, in the same key order. Each read passes the current
        /// value as its default. So calling ResetToDefaults before Load means a key missing from
        /// older data keeps its default.
        /// </summary>
        public override void Load(IData Data)
        {
            // The base data and the load tables are read before the scalar inputs, matching the
            // order in Save.
            base.Load(Data);

            Loads.ReadFromRepository(Data, "Loads");
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);

            ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
			OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
			ConsiderSlipResistanceAtBeam = Data.Read("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
			// An integer that matches no enumeration member is still accepted by the cast and
			// yields an undefined enumeration value.
			ContactSurfaceClass = (SurfaceClass)Data.Read("ContactSurfaceClass", (int)ContactSurfaceClass);
			BeamSection = Data.Read("BeamSection", BeamSection);
			BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
			// Angles are stored as plain doubles, not as quantities.
			SkewAngle = Data.Read("SkewAngle", (double)SkewAngle);
			slopeAngle = Data.Read("slopeAngle", (double)slopeAngle);
			ConnEcc = QuantityRepositoryTools.Read(Data, "ConnEcc", ConnEcc);
			Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
			IsBeamEndInsideSupport = Data.Read("IsBeamEndInsideSupport", IsBeamEndInsideSupport);
			StiffenPlate = Data.Read("StiffenPlate", StiffenPlate);
			BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
			Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
			dc1 = QuantityRepositoryTools.Read(Data, "dc1", dc1);
			ct = QuantityRepositoryTools.Read(Data, "ct", ct);
			dc2 = QuantityRepositoryTools.Read(Data, "dc2", dc2);
			cb = QuantityRepositoryTools.Read(Data, "cb", cb);
			SupportSection = Data.Read("SupportSection", SupportSection);
			SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
			ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
			SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
			plateTp = QuantityRepositoryTools.Read(Data, "plateTp", plateTp);
			PlateMaterial = Data.Read("PlateMaterial", PlateMaterial);
			PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
			Bolt = Data.Read("Bolt", Bolt);
            DistBeamTopFirstBoltsRow = QuantityRepositoryTools.Read(Data, "DistBeamTopFirstBoltsRow", DistBeamTopFirstBoltsRow);
			A = QuantityRepositoryTools.Read(Data, "A", A);
			Nrow = Data.Read("Nrow", Nrow);
			Ncol = Data.Read("Ncol", Ncol);
			SpaH = QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
			SpaV = QuantityRepositoryTools.Read(Data, "SpaV", SpaV);
			Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
			Leh = QuantityRepositoryTools.Read(Data, "Leh", Leh);
			PlateBoltsHT = (HoleTypes)Data.Read("PlateBoltsHT", (int)PlateBoltsHT);
			PlateBoltsVertSlot = (SlotDirection)Data.Read("PlateBoltsVertSlot", (int)PlateBoltsVertSlot);
			BeamPlateBoltsHT = (HoleTypes)Data.Read("BeamPlateBoltsHT", (int)BeamPlateBoltsHT);
			BeamPlateBoltsVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsVertSlot", (int)BeamPlateBoltsVertSlot);
			Weld = Data.Read("Weld", Weld);
			WeldSize = QuantityRepositoryTools.Read(Data, "WeldSize", WeldSize);
		}

        #endregion // Input, Output

        #region Visibility

        /// <summary>
        /// Maps an editor variable number to the internal input ID and a display string, for
        /// example editor variable 2 to SpaH (33). Only location 0 is handled. An inactive input
        /// gives an invalid result, so with Ncol 1 variable 2 returns CreateAsInvalid.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Every known variable returns inside this block, so anything that reaches the end of
            // the method is an unknown location or variable number.
            if (Location == 0)
            {
                switch (VariableName)
                {
                    // Name inputs are returned as stored. Quantities are converted to the current
                    // unit system and then formatted, and enumerations use their Description text.
                    case 15: // BeamFlangePosition
                        if (IsActive(7))
                            return new EditionVariableData(7, BeamSection);
                        return EditionVariableData.CreateAsInvalid();
                    case 16: // Beam Material
                        if (IsActive(8))
                            return new EditionVariableData(8, BeamPlateMaterial);
                        return EditionVariableData.CreateAsInvalid();
                    case 12: // BeamBevelAngle
                        if (IsActive(9))
                            return new EditionVariableData(9, SkewAngle.ToSmartString(DataType.LENGTH));
                        return EditionVariableData.CreateAsInvalid();
                    case 13: // BeamBevelAngle2
                        if (IsActive(10))
                            return new EditionVariableData(10, slopeAngle.ToSmartString(DataType.LENGTH));
                        return EditionVariableData.CreateAsInvalid();
                    case 86: // Eccentricity
                        if (IsActive(11))
                            return new EditionVariableData(11, ConnEcc.ToUnitSystem().ToSmartString());
                        return EditionVariableData.CreateAsInvalid();
                    case 14: // WebSidePlate
                        if (IsActive(12))
                            return new EditionVariableData(12, Setback.ToUnitSystem().ToSmartString());
                        return EditionVariableData.CreateAsInvalid();
                    case 18: // CtofDimC1
                        if (IsActive(17))
                            return new EditionVariableData(17, dc1.ToUnitSystem().ToSmartString());
                        return EditionVariableData.CreateAsInvalid();
                    case 17: // CtofDimC
                        if (IsActive(18))
                            return new EditionVariableData(18, ct.ToUnitSystem().ToSmartString());
                        return EditionVariableData.CreateAsInvalid();
                    case 20: // CtofCb
                        if (IsActive(19))
                            return new EditionVariableData(19, dc2.ToUnitSystem().ToSmartString());
                        return EditionVariableData.CreateAsInvalid();
                    case 19: // CtofCb
                        if (IsActive(20))
                            return new EditionVariableData(20, cb.ToUnitSystem().ToSmartString());
                        return EditionVariableData.CreateAsInvalid();
                    case 35: // Material
                        if (IsActive(21))
                            return new EditionVariableData(21, SupportSection);
                        return EditionVariableData.CreateAsInvalid();
                    case 36: // SupportPlateMaterial
                        if (IsActive(22))
                            return new EditionVariableData(22, SupportPlateMaterial);
                        return EditionVariableData.CreateAsInvalid();
                    case 50: // SinglePlateThickness
                        if (IsActive(25))
                            return new EditionVariableData(25, plateTp.ToUnitSystem().ToSmartString());
                        return EditionVariableData.CreateAsInvalid();
                    case 54: // BracketMaterial
                        if (IsActive(26))
                            return new EditionVariableData(26, PlateMaterial);
                        return EditionVariableData.CreateAsInvalid();
                    case 6: // Bolt
                        if (IsActive(28))
                            return new EditionVariableData(28, Bolt);
                        return EditionVariableData.CreateAsInvalid();
                    case 84: // DistanceBetweenBoltLineAndAffWeldLine
                        if (IsActive(30))
                            return new EditionVariableData(30, A.ToUnitSystem().ToSmartString());
                        return EditionVariableData.CreateAsInvalid();
                    case 2: // SinglePlateSpaH
                        if (IsActive(33))
                            return new EditionVariableData(33, SpaH.ToUnitSystem().ToSmartString());
                        return EditionVariableData.CreateAsInvalid();
                    case 1: // SinglePlateSpaV
                        if (IsActive(34))
                            return new EditionVariableData(34, SpaV.ToUnitSystem().ToSmartString());
                        return EditionVariableData.CreateAsInvalid();
                    case 4: // SinglePlateLeV
                        if (IsActive(35))
                            return new EditionVariableData(35, Lev.ToUnitSystem().ToSmartString());
                        return EditionVariableData.CreateAsInvalid();
                    case 5: // SinglePlateLeH
                        if (IsActive(36))
                            return new EditionVariableData(36, Leh.ToUnitSystem().ToSmartString());
                        return EditionVariableData.CreateAsInvalid();
                    case 9: // SinglePlateHoleType
                        if (IsActive(37))
                            return new EditionVariableData(37, PlateBoltsHT.Description());
                        return EditionVariableData.CreateAsInvalid();
                    case 10: // SinglePlateVertSlot
                        if (IsActive(38))
                            return new EditionVariableData(38, PlateBoltsVertSlot.Description());
                        return EditionVariableData.CreateAsInvalid();
                    case 7: // BeamHoleType
                        if (IsActive(39))
                            return new EditionVariableData(39, BeamPlateBoltsHT.Description());
                        return EditionVariableData.CreateAsInvalid();
                    case 8: // BeamVertSlot
                        if (IsActive(40))
                            return new EditionVariableData(40, BeamPlateBoltsVertSlot.Description());
                        return EditionVariableData.CreateAsInvalid();
                    case 37: // SinglePlateWeldSize
                        if (IsActive(42))
                            return new EditionVariableData(42, WeldSize.ToUnitSystem().ToSmartString());
                        return EditionVariableData.CreateAsInvalid();
                }
            }
            // Any location other than 0, or any variable number without a case above, throws
            // ArgumentException instead of returning an invalid result.
            throw new ArgumentException();
        }

        #endregion // Visibility

        #region Model Interface

        /// <summary>
        /// Copies geometry and member data from a model joint into the inputs. Beam fields change
        /// only when the joint has a beam, and support fields only when it has a column. Any other
        /// input keeps its value.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamColumnWeb joint = ModelJoint as IModelJointBeamColumnWeb;

            // The opposite-connection flag is read even when the joint has no beam or column.
            OppositeConnection = joint.HasOppositeConnection;
            if (joint.Beam != null)
                BeamSection = joint.Beam.Section;
            if (joint.Beam != null)
                BeamPlateMaterial = joint.Beam.Material;
            if (joint.Beam != null)
                SkewAngle = joint.Beam.SkewAngle;
            if (joint.Beam != null)
                slopeAngle = joint.Beam.SlopeAngle;
            if (joint.Beam != null)
                Setback = Quantity.FromSample(joint.Beam.SetBack, Setback);
            if (joint.Beam != null)
                BeamFlangePosition = joint.Beam.FlangePosition;
            if (joint.Beam != null)
                Rotation = Func_SectionRotationAngle(joint.Beam.RotationAngle);
            if (joint.Column != null)
                SupportSection = joint.Column.Section;
            if (joint.Column != null)
                SupportPlateMaterial = joint.Column.Material;
            if (joint.Column != null)
                ColumnEnd = joint.Column.IsTop;
            if (joint.Column != null)
                SupportFlangePosition = joint.Column.FlangePosition;
        }

        #endregion // Model Interface

        #region UI Methods
        /// <summary>
        /// Load tables created once in the constructor. The private setter keeps callers from
        /// replacing them, and Save, Load and CopySpreadsheetsTo work on their contents.
        /// </summary>
        [Descriptor]
        public LoadsV2AxCAxCM2 Loads { get; private set; }
       
        [Descriptor]
        public bool ShearedEdges { get; set; }

        [Descriptor]
        public bool ThreadsIncludedInShearPlane { get; set; }

        [Descriptor]
        public bool OppositeConnection { get; set; }

        [Descriptor]
        public bool ConsiderSlipResistanceAtBeam { get; set; }

        [Descriptor]
        public SurfaceClass ContactSurfaceClass { get; set; }

        [Descriptor]
        public string BeamSection { get; set; }

        [Descriptor]
        public string BeamPlateMaterial { get; set; }

        [Descriptor]
        public double SkewAngle { get; set; }

        /// <summary>
        /// HasError limits its magnitude to 45.
        /// </summary>
        [Descriptor]
        public double slopeAngle { get; set; }

        [Descriptor]
        public Quantity ConnEcc { get; set; }

        [Descriptor]
        public Quantity Setback { get; set; }

        [Descriptor]
        public bool IsBeamEndInsideSupport { get; set; }

        [Descriptor]
        public bool StiffenPlate { get; set; }

        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        [Descriptor]
        public SectionRotationAngle Rotation { get; set; }

        /// <summary>
        /// Top cope depth, passed to the joint as TopCopeDepth. Zero together with ct marks the top
        /// as uncoped for CnxCopedSup_Visible.
        /// </summary>
        [Descriptor]
        public Quantity dc1 { get; set; }

        [Descriptor]
        public Quantity ct { get; set; }

        [Descriptor]
        public Quantity dc2 { get; set; }

        [Descriptor]
        public Quantity cb { get; set; }

        [Descriptor]
        public string SupportSection { get; set; }

        [Descriptor]
        public string SupportPlateMaterial { get; set; }

        [Descriptor]
        public bool ColumnEnd { get; set; }

        [Descriptor]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

        /// <summary>
        /// Plate thickness, passed to the joint as SinglePlateTp. HasError requires it to be above
        /// zero.
        /// </summary>
        [Descriptor]
        public Quantity plateTp { get; set; }

		[Descriptor]
		public string PlateMaterial { get; set; }

		[Descriptor]
		public ConnectionPosition PosC { get; set; }

		[Descriptor]
		public string Bolt { get; set; }

        [Descriptor]
        public Quantity DistBeamTopFirstBoltsRow { get; set; }

		/// <summary>
		/// Distance from the bolt line to the weld line, passed to the joint as
		/// DistanceBoltLineWeldLine.
		/// </summary>
		[Descriptor]
		public Quantity A { get; set; }

        [Descriptor]
        public int Nrow { get; set; }

        [Descriptor]
        public int Ncol { get; set; }

        [Descriptor]
        public Quantity SpaH { get; set; }

        [Descriptor]
        public Quantity SpaV { get; set; }

        /// <summary>
        /// Vertical edge distance. It also feeds the top-row distance check in HasError for ID 29.
        /// </summary>
        [Descriptor]
        public Quantity Lev { get; set; }

        [Descriptor]
        public Quantity Leh { get; set; }

        [Descriptor]
        public HoleTypes PlateBoltsHT { get; set; }

        [Descriptor]
        public SlotDirection PlateBoltsVertSlot { get; set; }

        [Descriptor]
        public HoleTypes BeamPlateBoltsHT { get; set; }

        [Descriptor]
        public SlotDirection BeamPlateBoltsVertSlot { get; set; }

        [Descriptor]
        public string Weld { get; set; }

        [Descriptor]
        public Quantity WeldSize { get; set; }

        #endregion

        #region Helper Functions
        /// <summary>
        /// Each of these three is true for exactly one support shape: I, rectangular hollow or
        /// circular hollow. For any other shape all three are false.
        /// </summary>
        public bool CSAWebSidePlateBCW_Visible() => MatchesShape(SupportSection, SectionShapes.I);
        public bool CSAWebSidePlateRHS_Visible() => MatchesShape(SupportSection, SectionShapes.HSS_RECT);
        public bool CSAWebSidePlateCHS_Visible() => MatchesShape(SupportSection, SectionShapes.HSS_CIRC);

        /// <summary>
        /// A cope counts as present only when both its depth and its length are positive. This is
        /// true for a top cope without a complete bottom cope. For example, dc1 50, ct 100 and dc2
        /// 0 make only this one true.
        /// </summary>
        public bool CnxCopedSup_Visible() => (dc1.ToDouble() > 0 && ct.ToDouble() > 0 && (dc2.ToDouble() <= 0 || cb.ToDouble() <= 0));
        /// <summary>
        /// The mirror case, true for a complete bottom cope without a complete top cope.
        /// </summary>
        public bool CnxCopedInf_Visible() => (dc2.ToDouble() > 0 && cb.ToDouble() > 0 && (dc1.ToDouble() <= 0 || ct.ToDouble() <= 0));
        /// <summary>
        /// True only when both copes are complete. With the two methods above, at most one of the
        /// three is true, and all are false for an uncoped beam.
        /// </summary>
        public bool CnxCopedSupInf_Visible() => (dc1.ToDouble() > 0 && ct.ToDouble() > 0 && dc2.ToDouble() > 0 && cb.ToDouble() > 0);

        /// <summary>
        /// The opposite of IsActive(29): the top-row distance is editable only for top placement,
        /// and this helper is true for every other placement.
        /// </summary>
        public bool DistFromTopBoltToBeamTopEdge_Visible() => PosC != ConnectionPosition.TopLocated;
        #endregion

        #region CSA additional methods

        /// <summary>
        /// Reports whether a model joint can feed this connection. Each failed rule adds an error
        /// code to Errors, and the result is true only when the list stays empty.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointBeamColumnWeb jModel = ModelJoint as IModelJointBeamColumnWeb;

            List<int> Returns = new List<int>();

            // Non-prismatic members are rejected with code 13.
            if (!jModel.AreMembersPrismatic)
                Returns.Add(13);

            Errors = Returns.ToArray();
            // Errors is filled before returning, so callers get an empty array on success and
            // never null.
            return Returns.Count == 0;
        }

        #endregion
    }
}
