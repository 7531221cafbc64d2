/*
 * Holds the inputs for a shear connection that joins a beam to a column flange with one or two
 * bent plates, where the beam side and the support side of the plate are each either bolted or
 * welded. The connection fills its properties with defaults from the connection database.
 * AssingData pushes them into a BentPlateJoint for design and AcquireData pulls them back, while
 * Save and Load write them to and read them from an IData store. Every input has an integer data
 * ID. IsActive decides from the bolted/welded choices, the single/double choice and the hole types
 * which IDs apply, and EqualData, AcquireData and ObtainEditionVariableData consult it. HasError
 * and VariableName use the same numbering. The database given to the constructor is kept and used
 * for every lookup of a section, material, bolt or weld by its name.
 */
using General.Data;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.DataRepository;
using MathExtensions;
using System.Collections.Generic;
using General.Core;
using System;
using System.ComponentModel;
using SteelConnectionElements;

namespace AISCConnectionDesign.Connections
{
	/// <summary>
	/// The Model and Design attributes tie this connection to IModelJointBeamColumnFlange with
	/// IModelJointDesignSupportBeamMomentAISC, and to BentPlateJoint with DesignParametersAISC.
	/// These are exactly the types that AssignModelData, AssingData and AcquireData cast their
	/// untyped arguments to, so changing one side means changing the other.
	/// </summary>
	[Connection("Bentley.AISC.BPlateBCF", "BP", "BPlateBCF.html", "{20EEF0EC-9A0B-4B98-9A8F-FABCDB412537}")]
	[AISCConnection("Shear", "BeamToColumnFlange", "Bent Plate(s)")]
	[Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamMomentAISC))]
	[Design(typeof(BentPlateJoint), typeof(DesignParametersAISC))]
	public class BPlateBCF: SteelConnection, IBPlateBCF
	{
		#region Constructor
		/// <summary>
		/// Kept for name lookups: the defaults read the database's default section, material, bolt
		/// and weld names, AssingData turns stored names into database objects, and HasError checks
		/// that stored names exist.
		/// </summary>
		private readonly IConnectionDatabase mDatabase;

		public BPlateBCF(Guid ID, IConnectionDatabase Database)
			: base(ID, Database)
		{
			// Must be assigned before the defaults are applied, because
			// AssignDefaultVariablesValue reads default names through mDatabase.
			mDatabase = Database;
			// Runs the base reset first and then sets every property of this class, so a new
			// instance starts in the same state as one after ResetToDefaults.
			AssignDefaultVariablesValue();
			// Loads is created here and nowhere else. ResetToDefaults does not replace it, so
			// loads survive a reset of the other inputs.
			Loads = new LoadsV2("Loads");
		}
		#endregion

		#region IConnection
		/// <summary>
		/// Copies every input regardless of whether IsActive reports it as active, so inactive
		/// values such as weld data on a bolted side also carry over. Target must implement
		/// IBPlateBCF; the cast result is used without a check.
		/// </summary>
		public override void CopyDataTo(IConnection Target)
		{
			// The base copy runs first so that this class's values are written on top of whatever
			// the base copies.
			base.CopyDataTo(Target);
			var castTarget = Target as IBPlateBCF;
			castTarget.DesignCode = this.DesignCode;
			castTarget.IsCorrosionExposed = this.IsCorrosionExposed;
			castTarget.HoleDef = this.HoleDef;
			castTarget.ShearedEdges = this.ShearedEdges;
			castTarget.BeamSection = this.BeamSection;
			castTarget.BeamPlateMaterial = this.BeamPlateMaterial;
			castTarget.SkewAngle = this.SkewAngle;
			castTarget.ConnEccHrz = this.ConnEccHrz;
			castTarget.Setback = this.Setback;
			castTarget.Dc1 = this.Dc1;
			castTarget.Ct = this.Ct;
			castTarget.Dc2 = this.Dc2;
			castTarget.Cb = this.Cb;
			castTarget.SupportSection = this.SupportSection;
			castTarget.SupportPlateMaterial = this.SupportPlateMaterial;
			castTarget.CangleMaterial = this.CangleMaterial;
			castTarget.SumEcc = this.SumEcc;
			castTarget.Double = this.Double;
			castTarget.Length = this.Length;
			castTarget.BPlatetp = this.BPlatetp;
			castTarget.RadioCur = this.RadioCur;
			castTarget.PosC = this.PosC;
			castTarget.DistTopEdge = this.DistTopEdge;
			castTarget.BeamPlateBoltsBolted = this.BeamPlateBoltsBolted;
			castTarget.BeamPlateBoltsBolt = this.BeamPlateBoltsBolt;
			castTarget.BeamPlateBoltsNcol = this.BeamPlateBoltsNcol;
			castTarget.BeamPlateBoltsNrow = this.BeamPlateBoltsNrow;
			castTarget.BeamPlateBoltsSpaH = this.BeamPlateBoltsSpaH;
			castTarget.BeamPlateBoltsSpaV = this.BeamPlateBoltsSpaV;
			castTarget.BeamSidePlateLev = this.BeamSidePlateLev;
			castTarget.BeamSidePlateLehRight = this.BeamSidePlateLehRight;
			castTarget.BeamSidePlateaBeam = this.BeamSidePlateaBeam;
			castTarget.BPlatebBright = this.BPlatebBright;
			castTarget.BeamPlateBoltsBoltHT = this.BeamPlateBoltsBoltHT;
			castTarget.BeamPlateBoltsBoltVertSlot = this.BeamPlateBoltsBoltVertSlot;
			castTarget.BeamSidePlateBoltHT = this.BeamSidePlateBoltHT;
			castTarget.BeamSidePlateBoltVertSlot = this.BeamSidePlateBoltVertSlot;
			castTarget.BeamHrzFilletLength = this.BeamHrzFilletLength;
			castTarget.BeamPlateWeldsWeld = this.BeamPlateWeldsWeld;
			castTarget.BeamPlateWeldsWeldD = this.BeamPlateWeldsWeldD;
			castTarget.SupportPlateBoltsBolted = this.SupportPlateBoltsBolted;
			castTarget.SupportPlateBoltsBolt = this.SupportPlateBoltsBolt;
			castTarget.SupportPlateBoltsNcol = this.SupportPlateBoltsNcol;
			castTarget.SupportPlateBoltsNrow = this.SupportPlateBoltsNrow;
			castTarget.SupportPlateBoltsSpaH = this.SupportPlateBoltsSpaH;
			castTarget.SupportPlateBoltsSpaV = this.SupportPlateBoltsSpaV;
			castTarget.SupSidePlateLev = this.SupSidePlateLev;
			castTarget.SuppSidePlateLehRight = this.SuppSidePlateLehRight;
			castTarget.SupSidePlateAright = this.SupSidePlateAright;
			castTarget.BentPlateWeldedDistanceToBeam = this.BentPlateWeldedDistanceToBeam;
			castTarget.SupportPlateBoltsBoltHT = this.SupportPlateBoltsBoltHT;
			castTarget.SupportPlateBoltsBoltVertSlot = this.SupportPlateBoltsBoltVertSlot;
			castTarget.SupSidePlateBoltHT = this.SupSidePlateBoltHT;
			castTarget.SupSidePlateBoltVertSlot = this.SupSidePlateBoltVertSlot;
			castTarget.SupportPlateWeldsWeld = this.SupportPlateWeldsWeld;
			castTarget.SupportPlateWeldsWeldD = this.SupportPlateWeldsWeldD;
			castTarget.SuppHrzFilletLength = this.SuppHrzFilletLength;
			// Loads is copied through its own CopyDataTo rather than by reference assignment,
			// because the Loads property has a private setter.
			CopySpreadsheetsTo(castTarget);
		}

		/// <summary>
		/// Maps a data ID to whether that input applies under the current choices. IDs not listed
		/// fall back to the base class. The beam-side IDs 26 to 41 follow BeamPlateBoltsBolted and
		/// the support-side IDs 43 to 58 follow SupportPlateBoltsBolted. With the defaults (both
		/// sides bolted, double plates, left position), ID 18 is inactive because Double is true,
		/// ID 20 is inactive because neither side is welded, and ID 24 is inactive because PosC is
		/// Left.
		/// </summary>
		public override bool IsActive(int ID)
		{
			switch (ID)
			{
				// The corrosion-exposure flag applies when at least one side uses bolts. It stays
				// inactive only when both sides are welded.
				case 3:
					return this.BeamPlateBoltsBolted == ConnectionTypes.Bolted || this.SupportPlateBoltsBolted == ConnectionTypes.Bolted;
				// SumEcc (ID 18) only applies to a single plate; with Double true it is ignored by
				// EqualData and not overwritten by AcquireData.
				case 18:
					return this.Double != true;
				// The plate Length input (ID 20) is active only when both sides are welded; any
				// bolted side makes it inactive.
				case 20:
					return this.BeamPlateBoltsBolted == ConnectionTypes.Welded && this.SupportPlateBoltsBolted == ConnectionTypes.Welded;
				// The distance to the top edge (ID 24) only matters when the connection is placed
				// on the right.
				case 24:
					return this.PosC == ConnectionPosition.Right;
				case 26:
					return this.BeamPlateBoltsBolted == ConnectionTypes.Bolted;
				case 27:
					return this.BeamPlateBoltsBolted == ConnectionTypes.Bolted;
				case 28:
					return this.BeamPlateBoltsBolted == ConnectionTypes.Bolted;
				// Horizontal bolt spacing needs a second column to measure between. With
				// BeamPlateBoltsNcol = 1, the default, ID 29 is inactive.
				case 29:
					return this.BeamPlateBoltsBolted == ConnectionTypes.Bolted && this.BeamPlateBoltsNcol > 1;
				case 30:
					return this.BeamPlateBoltsBolted == ConnectionTypes.Bolted;
				case 31:
					return this.BeamPlateBoltsBolted == ConnectionTypes.Bolted;
				case 32:
					return this.BeamPlateBoltsBolted == ConnectionTypes.Bolted;
				case 33:
					return this.BeamPlateBoltsBolted == ConnectionTypes.Bolted;
				case 34:
					return this.BeamPlateBoltsBolted == ConnectionTypes.Welded;
				case 35:
					return this.BeamPlateBoltsBolted == ConnectionTypes.Bolted;
				// A slot direction means something only for slotted holes, so ID 36 needs a short
				// or long slot on the beam holes. With the default Standard holes it stays
				// inactive.
				case 36:
					return this.BeamPlateBoltsBolted == ConnectionTypes.Bolted && (this.BeamPlateBoltsBoltHT == HoleTypes.ShortSlot || this.BeamPlateBoltsBoltHT == HoleTypes.LongSlot);
				case 37:
					return this.BeamPlateBoltsBolted == ConnectionTypes.Bolted;
				case 38:
					return this.BeamPlateBoltsBolted == ConnectionTypes.Bolted && (this.BeamSidePlateBoltHT == HoleTypes.ShortSlot || this.BeamSidePlateBoltHT == HoleTypes.LongSlot);
				case 39:
					return this.BeamPlateBoltsBolted == ConnectionTypes.Welded;
				case 40:
					return this.BeamPlateBoltsBolted == ConnectionTypes.Welded;
				case 41:
					return this.BeamPlateBoltsBolted == ConnectionTypes.Welded;
				case 43:
					return this.SupportPlateBoltsBolted == ConnectionTypes.Bolted;
				case 44:
					return this.SupportPlateBoltsBolted == ConnectionTypes.Bolted;
				case 45:
					return this.SupportPlateBoltsBolted == ConnectionTypes.Bolted;
				case 46:
					return this.SupportPlateBoltsBolted == ConnectionTypes.Bolted && this.SupportPlateBoltsNcol > 1;
				case 47:
					return this.SupportPlateBoltsBolted == ConnectionTypes.Bolted;
				case 48:
					return this.SupportPlateBoltsBolted == ConnectionTypes.Bolted;
				case 49:
					return this.SupportPlateBoltsBolted == ConnectionTypes.Bolted;
				case 50:
					return this.SupportPlateBoltsBolted == ConnectionTypes.Bolted;
				case 51:
					return this.SupportPlateBoltsBolted == ConnectionTypes.Welded;
				case 52:
					return this.SupportPlateBoltsBolted == ConnectionTypes.Bolted;
				case 53:
					return this.SupportPlateBoltsBolted == ConnectionTypes.Bolted && (this.SupportPlateBoltsBoltHT == HoleTypes.ShortSlot || this.SupportPlateBoltsBoltHT == HoleTypes.LongSlot);
				case 54:
					return this.SupportPlateBoltsBolted == ConnectionTypes.Bolted;
				case 55:
					return this.SupportPlateBoltsBolted == ConnectionTypes.Bolted && (this.SupSidePlateBoltHT == HoleTypes.ShortSlot || this.SupSidePlateBoltHT == HoleTypes.LongSlot);
				case 56:
					return this.SupportPlateBoltsBolted == ConnectionTypes.Welded;
				case 57:
					return this.SupportPlateBoltsBolted == ConnectionTypes.Welded;
				// The support-side horizontal fillet length (ID 58) is active only for a welded
				// support side with a single plate, so both the Double flag and the support
				// connection type must fit.
				case 58:
					return this.SupportPlateBoltsBolted == ConnectionTypes.Welded && this.Double != true;
				default: return base.IsActive(ID);
			}
		}

		/// <summary>
		/// Compares only the inputs that are active on this instance. Two connections that differ
		/// only in inactive fields, such as weld sizes on a bolted side, count as equal. The check
		/// returns false at the first active difference, so the order of the checks affects only
		/// speed.
		/// </summary>
		public override bool EqualData(CDFConnection Other)
		{
			// The is-test yields false for null as well as for other connection classes, so the
			// cast below cannot produce null.
			if (Other is BPlateBCF == false)
			{
				return false;
			}
			var castOther = Other as BPlateBCF;
			// Activity is taken from this instance, not from Other. If the two have different
			// bolted/welded choices, a field that is active here but inactive on Other is still
			// compared.
			if (IsActive(2) && castOther.DesignCode != DesignCode)
			{
				return false;
			}
			if (IsActive(3) && castOther.IsCorrosionExposed != IsCorrosionExposed)
			{
				return false;
			}
			if (IsActive(4) && castOther.HoleDef != HoleDef)
			{
				return false;
			}
			if (IsActive(5) && castOther.ShearedEdges != ShearedEdges)
			{
				return false;
			}
			// Section, material, bolt and weld names compare without regard to case, matching
			// names that differ only in letter case.
			if (IsActive(6) && castOther.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase) == false)
			{
				return false;
			}
			if (IsActive(7) && castOther.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase) == false)
			{
				return false;
			}
			// The skew angle is a raw double, so it is compared within the MathEx.ZERO tolerance
			// instead of by exact equality. The Quantity inputs below rely on the Quantity type's
			// own inequality operator.
			if (IsActive(8) && Math.Abs(castOther.SkewAngle - SkewAngle) > MathEx.ZERO)
			{
				return false;
			}
			if (IsActive(9) && castOther.ConnEccHrz != ConnEccHrz)
			{
				return false;
			}
			if (IsActive(10) && castOther.Setback != Setback)
			{
				return false;
			}
			if (IsActive(11) && castOther.Dc1 != Dc1)
			{
				return false;
			}
			if (IsActive(12) && castOther.Ct != Ct)
			{
				return false;
			}
			if (IsActive(13) && castOther.Dc2 != Dc2)
			{
				return false;
			}
			if (IsActive(14) && castOther.Cb != Cb)
			{
				return false;
			}
			if (IsActive(15) && castOther.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase) == false)
			{
				return false;
			}
			if (IsActive(16) && castOther.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase) == false)
			{
				return false;
			}
			if (IsActive(17) && castOther.CangleMaterial.Equals(CangleMaterial, StringComparison.OrdinalIgnoreCase) == false)
			{
				return false;
			}
			if (IsActive(18) && castOther.SumEcc != SumEcc)
			{
				return false;
			}
			if (IsActive(19) && castOther.Double != Double)
			{
				return false;
			}
			if (IsActive(20) && castOther.Length != Length)
			{
				return false;
			}
			if (IsActive(21) && castOther.BPlatetp != BPlatetp)
			{
				return false;
			}
			if (IsActive(22) && castOther.RadioCur != RadioCur)
			{
				return false;
			}
			if (IsActive(23) && castOther.PosC != PosC)
			{
				return false;
			}
			if (IsActive(24) && castOther.DistTopEdge != DistTopEdge)
			{
				return false;
			}
			if (IsActive(25) && castOther.BeamPlateBoltsBolted != BeamPlateBoltsBolted)
			{
				return false;
			}
			if (IsActive(26) && castOther.BeamPlateBoltsBolt.Equals(BeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase) == false)
			{
				return false;
			}
			if (IsActive(27) && castOther.BeamPlateBoltsNcol != BeamPlateBoltsNcol)
			{
				return false;
			}
			if (IsActive(28) && castOther.BeamPlateBoltsNrow != BeamPlateBoltsNrow)
			{
				return false;
			}
			if (IsActive(29) && castOther.BeamPlateBoltsSpaH != BeamPlateBoltsSpaH)
			{
				return false;
			}
			if (IsActive(30) && castOther.BeamPlateBoltsSpaV != BeamPlateBoltsSpaV)
			{
				return false;
			}
			if (IsActive(31) && castOther.BeamSidePlateLev != BeamSidePlateLev)
			{
				return false;
			}
			if (IsActive(32) && castOther.BeamSidePlateLehRight != BeamSidePlateLehRight)
			{
				return false;
			}
			if (IsActive(33) && castOther.BeamSidePlateaBeam != BeamSidePlateaBeam)
			{
				return false;
			}
			if (IsActive(34) && castOther.BPlatebBright != BPlatebBright)
			{
				return false;
			}
			if (IsActive(35) && castOther.BeamPlateBoltsBoltHT != BeamPlateBoltsBoltHT)
			{
				return false;
			}
			if (IsActive(36) && castOther.BeamPlateBoltsBoltVertSlot != BeamPlateBoltsBoltVertSlot)
			{
				return false;
			}
			if (IsActive(37) && castOther.BeamSidePlateBoltHT != BeamSidePlateBoltHT)
			{
				return false;
			}
			if (IsActive(38) && castOther.BeamSidePlateBoltVertSlot != BeamSidePlateBoltVertSlot)
			{
				return false;
			}
			if (IsActive(39) && castOther.BeamHrzFilletLength != BeamHrzFilletLength)
			{
				return false;
			}
			if (IsActive(40) && castOther.BeamPlateWeldsWeld.Equals(BeamPlateWeldsWeld, StringComparison.OrdinalIgnoreCase) == false)
			{
				return false;
			}
			if (IsActive(41) && castOther.BeamPlateWeldsWeldD != BeamPlateWeldsWeldD)
			{
				return false;
			}
			if (IsActive(42) && castOther.SupportPlateBoltsBolted != SupportPlateBoltsBolted)
			{
				return false;
			}
			if (IsActive(43) && castOther.SupportPlateBoltsBolt.Equals(SupportPlateBoltsBolt, StringComparison.OrdinalIgnoreCase) == false)
			{
				return false;
			}
			if (IsActive(44) && castOther.SupportPlateBoltsNcol != SupportPlateBoltsNcol)
			{
				return false;
			}
			if (IsActive(45) && castOther.SupportPlateBoltsNrow != SupportPlateBoltsNrow)
			{
				return false;
			}
			if (IsActive(46) && castOther.SupportPlateBoltsSpaH != SupportPlateBoltsSpaH)
			{
				return false;
			}
			if (IsActive(47) && castOther.SupportPlateBoltsSpaV != SupportPlateBoltsSpaV)
			{
				return false;
			}
			if (IsActive(48) && castOther.SupSidePlateLev != SupSidePlateLev)
			{
				return false;
			}
			if (IsActive(49) && castOther.SuppSidePlateLehRight != SuppSidePlateLehRight)
			{
				return false;
			}
			if (IsActive(50) && castOther.SupSidePlateAright != SupSidePlateAright)
			{
				return false;
			}
			if (IsActive(51) && castOther.BentPlateWeldedDistanceToBeam != BentPlateWeldedDistanceToBeam)
			{
				return false;
			}
			if (IsActive(52) && castOther.SupportPlateBoltsBoltHT != SupportPlateBoltsBoltHT)
			{
				return false;
			}
			if (IsActive(53) && castOther.SupportPlateBoltsBoltVertSlot != SupportPlateBoltsBoltVertSlot)
			{
				return false;
			}
			if (IsActive(54) && castOther.SupSidePlateBoltHT != SupSidePlateBoltHT)
			{
				return false;
			}
			if (IsActive(55) && castOther.SupSidePlateBoltVertSlot != SupSidePlateBoltVertSlot)
			{
				return false;
			}
			if (IsActive(56) && castOther.SupportPlateWeldsWeld.Equals(SupportPlateWeldsWeld, StringComparison.OrdinalIgnoreCase) == false)
			{
				return false;
			}
			if (IsActive(57) && castOther.SupportPlateWeldsWeldD != SupportPlateWeldsWeldD)
			{
				return false;
			}
			if (IsActive(58) && castOther.SuppHrzFilletLength != SuppHrzFilletLength)
			{
				return false;
			}
			// Reached only when every active input matched.
			return true;
		}

		/// <summary>
		/// Pushes every input into the design joint, whether or not it is active. Joint must be a
		/// BentPlateJoint, because the cast result is dereferenced at once. DesignParameters may be
		/// any object: when it is not DesignParametersAISC, the cast yields null and only the
		/// design-parameter settings are skipped. Stored names are turned into database objects
		/// through mDatabase, and each Quantity is handed over as a plain double.
		/// </summary>
		public override void AssingData(Joint Joint, object DesignParameters)
		{
			var castJoint = Joint as BentPlateJoint;
			var castDesignParameters = DesignParameters as DesignParametersAISC;
			castJoint.BeamConnectionType = BeamPlateBoltsBolted;
			castJoint.SupportConnectionType = SupportPlateBoltsBolted;
			// The indexers look up by the stored name. If a name is unknown, whatever the indexer
			// returns for it is what the joint receives. HasError reports such names under codes
			// 55 and 56.
			castJoint.SupportSection = mDatabase.Sections[SupportSection];
			castJoint.SupportPositionType = JointType.BeamToColumnFlange;
			castJoint.BeamSection = mDatabase.Sections[BeamSection];
			castJoint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
			// The four cope dimensions go into the beam's Coped data. CnxCopedSup_Visible and the
			// related methods treat a value above zero as a present cope, so zeros mean no cope on
			// that edge.
			castJoint.Beam.Coped.dc1 = Dc1.ToDouble();
			castJoint.Beam.Coped.ct = Ct.ToDouble();
			castJoint.Beam.Coped.dc2 = Dc2.ToDouble();
			castJoint.Beam.Coped.cb = Cb.ToDouble();
			castJoint.SkewAngle = SkewAngle;
			castJoint.HorizontalEccentricity = ConnEccHrz.ToDouble();
			castJoint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
			castJoint.Setback = Setback.ToDouble();
			// Each design-parameter write is guarded separately, so a null cast skips these writes
			// while the joint data is still assigned.
			if (castDesignParameters != null)
			{
				castDesignParameters.HoleDeformation = HoleDef;
			}
			if (castDesignParameters != null)
			{
				castDesignParameters.ShearedEdges = ShearedEdges;
			}
			if (castDesignParameters != null)
			{
				castDesignParameters.IsCorrosionExposed = IsCorrosionExposed;
			}
			// The single-or-double plate choice, thickness, bend radius and plate material
			// describe the bent plate itself. The plate material comes from CangleMaterial, not
			// from either member's material.
			castJoint.BentPlateThickness = BPlatetp.ToDouble();
			castJoint.BendingRadius = RadioCur.ToDouble();
			castJoint.DoublePlate = Double;
			castJoint.Material = mDatabase.Materials[CangleMaterial];
			castJoint.PosOfConnection = PosC;
			castJoint.DistTopEdge = DistTopEdge.ToDouble();
			castJoint.BentPlateBeamNcol = BeamPlateBoltsNcol;
			castJoint.BentPlateBeamNrow = BeamPlateBoltsNrow;
			castJoint.BentPlateBeamSpaH = BeamPlateBoltsSpaH.ToDouble();
			castJoint.BentPlateBeamSpaV = BeamPlateBoltsSpaV.ToDouble();
			castJoint.BentPlateBeamLeV = BeamSidePlateLev.ToDouble();
			castJoint.BentPlateBeamLeH = BeamSidePlateLehRight.ToDouble();
			castJoint.BentPlateDistToSupport = BeamSidePlateaBeam.ToDouble();
			castJoint.BentPlateWeldedDistanceToSupport = BPlatebBright.ToDouble();
			// Beam-side and support-side bolt, hole, slot and weld data are copied even when that
			// side uses the other connection type. This keeps the joint in sync with every stored
			// value.
			castJoint.BoltsBeam = mDatabase.Bolts[BeamPlateBoltsBolt];
			castJoint.BeamHoleType = BeamPlateBoltsBoltHT;
			castJoint.BeamVertSlot = BeamPlateBoltsBoltVertSlot;
			castJoint.BentPlateBeamHoleType = BeamSidePlateBoltHT;
			castJoint.BentPlateBeamVertSlot = BeamSidePlateBoltVertSlot;
			castJoint.BentPlateLengthOfHrzFilletsBeam = BeamHrzFilletLength.ToDouble();
			castJoint.WeldBeam = mDatabase.Welds[BeamPlateWeldsWeld];
			castJoint.BeamWeldD = BeamPlateWeldsWeldD;
			castJoint.BentPlateSupportNcol = SupportPlateBoltsNcol;
			castJoint.BentPlateSupportNrow = SupportPlateBoltsNrow;
			castJoint.BentPlateSupportSpaH = SupportPlateBoltsSpaH.ToDouble();
			castJoint.BentPlateSupportSpaV = SupportPlateBoltsSpaV.ToDouble();
			castJoint.BentPlateSupportLeV = SupSidePlateLev.ToDouble();
			castJoint.BentPlateSupportLeH = SuppSidePlateLehRight.ToDouble();
			castJoint.BentPlateRightDistToBeam = SupSidePlateAright.ToDouble();
			castJoint.BentPlateWeldedDistanceToBeam = BentPlateWeldedDistanceToBeam.ToDouble();
			castJoint.BoltsSupport = mDatabase.Bolts[SupportPlateBoltsBolt];
			castJoint.SupportHoleType = SupportPlateBoltsBoltHT;
			castJoint.SupportVertSlot = SupportPlateBoltsBoltVertSlot;
			castJoint.BentPlateSupportHoleType = SupSidePlateBoltHT;
			castJoint.BentPlateSupportVertSlot = SupSidePlateBoltVertSlot;
			castJoint.WeldSupport = mDatabase.Welds[SupportPlateWeldsWeld];
			castJoint.SupportWeldD = SupportPlateWeldsWeldD;
			castJoint.BentPlateLengthOfHrzFilletsSupport = SuppHrzFilletLength.ToDouble();
			castJoint.ConsiderEccentricity = SumEcc;
			castJoint.BentPlateLength = Length.ToDouble();
			if (castDesignParameters != null)
			{
				castDesignParameters.DesignCode = DesignCode;
			}
			// UpdateData is called last, after every input has been set on the joint, so whatever
			// it works out from the joint's fields sees the complete input.
			castJoint.UpdateData();
		}

		/// <summary>
		/// The reverse of AssingData: reads the joint's values back into this connection, but only
		/// for IDs that IsActive reports as active. Inactive inputs keep their current values.
		/// Joint must be a BentPlateJoint, since the cast is used without a null check, and
		/// DesignParameters is not read at all.
		/// </summary>
		public override void AcquireData(Joint Joint, object DesignParameters)
		{
			var castJoint = Joint as BentPlateJoint;
			// Object-valued fields are copied by name and only when the joint holds an object. A
			// null section, material, bolt or weld on the joint leaves the stored name unchanged.
			if (IsActive(6) && castJoint.BeamSection != null)
			{
				BeamSection = castJoint.BeamSection.Name;
			}
			if (IsActive(7) && castJoint.BeamMaterial != null)
			{
				BeamPlateMaterial = castJoint.BeamMaterial.Name;
			}
			if (IsActive(8))
			{
				SkewAngle = castJoint.SkewAngle;
			}
			if (IsActive(9))
			{
				// The joint keeps plain doubles. Quantity.FromSample receives the current property
				// as its sample when rebuilding a Quantity from the joint's number.
				ConnEccHrz = Quantity.FromSample(castJoint.HorizontalEccentricity, ConnEccHrz);
			}
			if (IsActive(10))
			{
				Setback = Quantity.FromSample(castJoint.Setback, Setback);
			}
			if (IsActive(11))
			{
				Dc1 = Quantity.FromSample(castJoint.Beam.Coped.dc1, Dc1);
			}
			if (IsActive(12))
			{
				Ct = Quantity.FromSample(castJoint.Beam.Coped.ct, Ct);
			}
			if (IsActive(13))
			{
				Dc2 = Quantity.FromSample(castJoint.Beam.Coped.dc2, Dc2);
			}
			if (IsActive(14))
			{
				Cb = Quantity.FromSample(castJoint.Beam.Coped.cb, Cb);
			}
			if (IsActive(15) && castJoint.SupportSection != null)
			{
				SupportSection = castJoint.SupportSection.Name;
			}
			if (IsActive(16) && castJoint.SupportMaterial != null)
			{
				SupportPlateMaterial = castJoint.SupportMaterial.Name;
			}
			if (IsActive(17) && castJoint.Material != null)
			{
				CangleMaterial = castJoint.Material.Name;
			}
			// Because ID 18 is active only for a single plate, SumEcc is read back only when
			// Double is false. Double itself (ID 19) is read after it, so this check uses the
			// value held before this call.
			if (IsActive(18))
			{
				SumEcc = castJoint.ConsiderEccentricity;
			}
			if (IsActive(19))
			{
				Double = castJoint.DoublePlate;
			}
			if (IsActive(20))
			{
				Length = Quantity.FromSample(castJoint.BentPlateLength, Length);
			}
			if (IsActive(21))
			{
				BPlatetp = Quantity.FromSample(castJoint.BentPlateThickness, BPlatetp);
			}
			if (IsActive(22))
			{
				RadioCur = Quantity.FromSample(castJoint.BendingRadius, RadioCur);
			}
			if (IsActive(23))
			{
				PosC = castJoint.PosOfConnection;
			}
			if (IsActive(24))
			{
				DistTopEdge = Quantity.FromSample(castJoint.DistTopEdge, DistTopEdge);
			}
			if (IsActive(25))
			{
				BeamPlateBoltsBolted = castJoint.BeamConnectionType;
			}
			if (IsActive(26) && castJoint.BoltsBeam != null)
			{
				BeamPlateBoltsBolt = castJoint.BoltsBeam.Name;
			}
			if (IsActive(27))
			{
				BeamPlateBoltsNcol = castJoint.BentPlateBeamNcol;
			}
			if (IsActive(28))
			{
				BeamPlateBoltsNrow = castJoint.BentPlateBeamNrow;
			}
			if (IsActive(29))
			{
				BeamPlateBoltsSpaH = Quantity.FromSample(castJoint.BentPlateBeamSpaH, BeamPlateBoltsSpaH);
			}
			if (IsActive(30))
			{
				BeamPlateBoltsSpaV = Quantity.FromSample(castJoint.BentPlateBeamSpaV, BeamPlateBoltsSpaV);
			}
			if (IsActive(31))
			{
				BeamSidePlateLev = Quantity.FromSample(castJoint.BentPlateBeamLeV, BeamSidePlateLev);
			}
			if (IsActive(32))
			{
				BeamSidePlateLehRight = Quantity.FromSample(castJoint.BentPlateBeamLeH, BeamSidePlateLehRight);
			}
			if (IsActive(33))
			{
				BeamSidePlateaBeam = Quantity.FromSample(castJoint.BentPlateDistToSupport, BeamSidePlateaBeam);
			}
			if (IsActive(34))
			{
				BPlatebBright = Quantity.FromSample(castJoint.BentPlateWeldedDistanceToSupport, BPlatebBright);
			}
			if (IsActive(35))
			{
				BeamPlateBoltsBoltHT = castJoint.BeamHoleType;
			}
			if (IsActive(36))
			{
				BeamPlateBoltsBoltVertSlot = castJoint.BeamVertSlot;
			}
			if (IsActive(37))
			{
				BeamSidePlateBoltHT = castJoint.BentPlateBeamHoleType;
			}
			if (IsActive(38))
			{
				BeamSidePlateBoltVertSlot = castJoint.BentPlateBeamVertSlot;
			}
			if (IsActive(39))
			{
				BeamHrzFilletLength = Quantity.FromSample(castJoint.BentPlateLengthOfHrzFilletsBeam, BeamHrzFilletLength);
			}
			if (IsActive(40) && castJoint.WeldBeam != null)
			{
				BeamPlateWeldsWeld = castJoint.WeldBeam.Name;
			}
			if (IsActive(41))
			{
				BeamPlateWeldsWeldD = castJoint.BeamWeldD;
			}
			// The beam and support connection types (IDs 25 and 42) are read back partway through.
			// The activity checks that follow therefore see the type just read, while earlier
			// checks used the previous value.
			if (IsActive(42))
			{
				SupportPlateBoltsBolted = castJoint.SupportConnectionType;
			}
			if (IsActive(43) && castJoint.BoltsSupport != null)
			{
				SupportPlateBoltsBolt = castJoint.BoltsSupport.Name;
			}
			if (IsActive(44))
			{
				SupportPlateBoltsNcol = castJoint.BentPlateSupportNcol;
			}
			if (IsActive(45))
			{
				SupportPlateBoltsNrow = castJoint.BentPlateSupportNrow;
			}
			if (IsActive(46))
			{
				SupportPlateBoltsSpaH = Quantity.FromSample(castJoint.BentPlateSupportSpaH, SupportPlateBoltsSpaH);
			}
			if (IsActive(47))
			{
				SupportPlateBoltsSpaV = Quantity.FromSample(castJoint.BentPlateSupportSpaV, SupportPlateBoltsSpaV);
			}
			if (IsActive(48))
			{
				SupSidePlateLev = Quantity.FromSample(castJoint.BentPlateSupportLeV, SupSidePlateLev);
			}
			if (IsActive(49))
			{
				SuppSidePlateLehRight = Quantity.FromSample(castJoint.BentPlateSupportLeH, SuppSidePlateLehRight);
			}
			if (IsActive(50))
			{
				SupSidePlateAright = Quantity.FromSample(castJoint.BentPlateRightDistToBeam, SupSidePlateAright);
			}
			if (IsActive(51))
			{
				BentPlateWeldedDistanceToBeam = Quantity.FromSample(castJoint.BentPlateWeldedDistanceToBeam, BentPlateWeldedDistanceToBeam);
			}
			if (IsActive(52))
			{
				SupportPlateBoltsBoltHT = castJoint.SupportHoleType;
			}
			if (IsActive(53))
			{
				SupportPlateBoltsBoltVertSlot = castJoint.SupportVertSlot;
			}
			if (IsActive(54))
			{
				SupSidePlateBoltHT = castJoint.BentPlateSupportHoleType;
			}
			if (IsActive(55))
			{
				SupSidePlateBoltVertSlot = castJoint.BentPlateSupportVertSlot;
			}
			if (IsActive(56) && castJoint.WeldSupport != null)
			{
				SupportPlateWeldsWeld = castJoint.WeldSupport.Name;
			}
			if (IsActive(57))
			{
				SupportPlateWeldsWeldD = castJoint.SupportWeldD;
			}
			if (IsActive(58))
			{
				SuppHrzFilletLength = Quantity.FromSample(castJoint.BentPlateLengthOfHrzFilletsSupport, SuppHrzFilletLength);
			}
		}

		/// <summary>
		/// Restores the base defaults and this class's defaults but leaves Loads as it is.
		/// </summary>
		public override void ResetToDefaults()
		{
			AssignDefaultVariablesValue();
		}

		/// <summary>
		/// Writes the base data, then the loads under "Loads", then one entry per input. Enums are
		/// stored as ints, Quantities go through QuantityRepositoryTools, and names, flags, counts
		/// and weld sizes are written directly. Every key here must match the key Load reads, or
		/// that value falls back on load.
		/// </summary>
		public override void Save(IData Data)
		{
			base.Save(Data);
			Loads.SaveToRepository("Loads", Data);
			// Enums are written as their integer values, so reordering or renumbering
			// AISCDesignCode, ConnectionPosition, ConnectionTypes, HoleTypes or SlotDirection
			// would change how saved data loads.
			Data.Write("DesignCode", (int)DesignCode);
			Data.Write("IsCorrosionExposed", IsCorrosionExposed);
			Data.Write("HoleDef", HoleDef);
			Data.Write("ShearedEdges", ShearedEdges);
			Data.Write("BeamSection", BeamSection);
			Data.Write("BeamPlateMaterial", BeamPlateMaterial);
			Data.Write("SkewAngle", SkewAngle);
			QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
			QuantityRepositoryTools.Write(Data, "Setback", Setback);
			QuantityRepositoryTools.Write(Data, "Dc1", Dc1);
			QuantityRepositoryTools.Write(Data, "Ct", Ct);
			QuantityRepositoryTools.Write(Data, "Dc2", Dc2);
			QuantityRepositoryTools.Write(Data, "Cb", Cb);
			Data.Write("SupportSection", SupportSection);
			Data.Write("SupportPlateMaterial", SupportPlateMaterial);
			Data.Write("CangleMaterial", CangleMaterial);
			Data.Write("SumEcc", SumEcc);
			Data.Write("Double", Double);
			QuantityRepositoryTools.Write(Data, "Length", Length);
			QuantityRepositoryTools.Write(Data, "BPlatetp", BPlatetp);
			QuantityRepositoryTools.Write(Data, "RadioCur", RadioCur);
			Data.Write("PosC", (int)PosC);
			QuantityRepositoryTools.Write(Data, "DistTopEdge", DistTopEdge);
			Data.Write("BeamPlateBoltsBolted", (int)BeamPlateBoltsBolted);
			Data.Write("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
			Data.Write("BeamPlateBoltsNcol", BeamPlateBoltsNcol);
			Data.Write("BeamPlateBoltsNrow", BeamPlateBoltsNrow);
			QuantityRepositoryTools.Write(Data, "BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
			QuantityRepositoryTools.Write(Data, "BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
			QuantityRepositoryTools.Write(Data, "BeamSidePlateLev", BeamSidePlateLev);
			QuantityRepositoryTools.Write(Data, "BeamSidePlateLehRight", BeamSidePlateLehRight);
			QuantityRepositoryTools.Write(Data, "BeamSidePlateaBeam", BeamSidePlateaBeam);
			QuantityRepositoryTools.Write(Data, "BPlatebBright", BPlatebBright);
			Data.Write("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
			Data.Write("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
			Data.Write("BeamSidePlateBoltHT", (int)BeamSidePlateBoltHT);
			Data.Write("BeamSidePlateBoltVertSlot", (int)BeamSidePlateBoltVertSlot);
			QuantityRepositoryTools.Write(Data, "BeamHrzFilletLength", BeamHrzFilletLength);
			Data.Write("BeamPlateWeldsWeld", BeamPlateWeldsWeld);
			Data.Write("BeamPlateWeldsWeldD", BeamPlateWeldsWeldD);
			Data.Write("SupportPlateBoltsBolted", (int)SupportPlateBoltsBolted);
			Data.Write("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
			Data.Write("SupportPlateBoltsNcol", SupportPlateBoltsNcol);
			Data.Write("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
			QuantityRepositoryTools.Write(Data, "SupportPlateBoltsSpaH", SupportPlateBoltsSpaH);
			QuantityRepositoryTools.Write(Data, "SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
			QuantityRepositoryTools.Write(Data, "SupSidePlateLev", SupSidePlateLev);
			QuantityRepositoryTools.Write(Data, "SuppSidePlateLehRight", SuppSidePlateLehRight);
			QuantityRepositoryTools.Write(Data, "SupSidePlateAright", SupSidePlateAright);
			QuantityRepositoryTools.Write(Data, "BentPlateWeldedDistanceToBeam", BentPlateWeldedDistanceToBeam);
			Data.Write("SupportPlateBoltsBoltHT", (int)SupportPlateBoltsBoltHT);
			Data.Write("SupportPlateBoltsBoltVertSlot", (int)SupportPlateBoltsBoltVertSlot);
			Data.Write("SupSidePlateBoltHT", (int)SupSidePlateBoltHT);
			Data.Write("SupSidePlateBoltVertSlot", (int)SupSidePlateBoltVertSlot);
			Data.Write("SupportPlateWeldsWeld", SupportPlateWeldsWeld);
			Data.Write("SupportPlateWeldsWeldD", SupportPlateWeldsWeldD);
			QuantityRepositoryTools.Write(Data, "SuppHrzFilletLength", SuppHrzFilletLength);
		}

		/// <summary>
		/// Mirrors Save key for key. Each read passes the property's current value along with the
		/// key. When Load is called on a fresh or reset instance, those are the values set by
		/// AssignDefaultVariablesValue.
		/// </summary>
		public override void Load(IData Data)
		{
			base.Load(Data);
			Loads.ReadFromRepository(Data, "Loads");
			// Stored ints are cast straight back to the enum type with no range check, so the
			// integer values must match the ones Save wrote.
			DesignCode = (AISCDesignCode)Data.Read("DesignCode", (int)DesignCode);
			IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
			HoleDef = Data.Read("HoleDef", HoleDef);
			ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
			BeamSection = Data.Read("BeamSection", BeamSection);
			BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
			SkewAngle = Data.Read("SkewAngle", (double)SkewAngle);
			ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
			Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
			Dc1 = QuantityRepositoryTools.Read(Data, "Dc1", Dc1);
			Ct = QuantityRepositoryTools.Read(Data, "Ct", Ct);
			Dc2 = QuantityRepositoryTools.Read(Data, "Dc2", Dc2);
			Cb = QuantityRepositoryTools.Read(Data, "Cb", Cb);
			SupportSection = Data.Read("SupportSection", SupportSection);
			SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
			CangleMaterial = Data.Read("CangleMaterial", CangleMaterial);
			SumEcc = Data.Read("SumEcc", SumEcc);
			Double = Data.Read("Double", Double);
			Length = QuantityRepositoryTools.Read(Data, "Length", Length);
			BPlatetp = QuantityRepositoryTools.Read(Data, "BPlatetp", BPlatetp);
			RadioCur = QuantityRepositoryTools.Read(Data, "RadioCur", RadioCur);
			PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
			DistTopEdge = QuantityRepositoryTools.Read(Data, "DistTopEdge", DistTopEdge);
			BeamPlateBoltsBolted = (ConnectionTypes)Data.Read("BeamPlateBoltsBolted", (int)BeamPlateBoltsBolted);
			BeamPlateBoltsBolt = Data.Read("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
			BeamPlateBoltsNcol = Data.Read("BeamPlateBoltsNcol", BeamPlateBoltsNcol);
			BeamPlateBoltsNrow = Data.Read("BeamPlateBoltsNrow", BeamPlateBoltsNrow);
			BeamPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
			BeamPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
			BeamSidePlateLev = QuantityRepositoryTools.Read(Data, "BeamSidePlateLev", BeamSidePlateLev);
			BeamSidePlateLehRight = QuantityRepositoryTools.Read(Data, "BeamSidePlateLehRight", BeamSidePlateLehRight);
			BeamSidePlateaBeam = QuantityRepositoryTools.Read(Data, "BeamSidePlateaBeam", BeamSidePlateaBeam);
			BPlatebBright = QuantityRepositoryTools.Read(Data, "BPlatebBright", BPlatebBright);
			BeamPlateBoltsBoltHT = (HoleTypes)Data.Read("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
			BeamPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
			BeamSidePlateBoltHT = (HoleTypes)Data.Read("BeamSidePlateBoltHT", (int)BeamSidePlateBoltHT);
			BeamSidePlateBoltVertSlot = (SlotDirection)Data.Read("BeamSidePlateBoltVertSlot", (int)BeamSidePlateBoltVertSlot);
			BeamHrzFilletLength = QuantityRepositoryTools.Read(Data, "BeamHrzFilletLength", BeamHrzFilletLength);
			BeamPlateWeldsWeld = Data.Read("BeamPlateWeldsWeld", BeamPlateWeldsWeld);
			BeamPlateWeldsWeldD = Data.Read("BeamPlateWeldsWeldD", BeamPlateWeldsWeldD);
			SupportPlateBoltsBolted = (ConnectionTypes)Data.Read("SupportPlateBoltsBolted", (int)SupportPlateBoltsBolted);
			SupportPlateBoltsBolt = Data.Read("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
			SupportPlateBoltsNcol = Data.Read("SupportPlateBoltsNcol", SupportPlateBoltsNcol);
			SupportPlateBoltsNrow = Data.Read("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
			SupportPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "SupportPlateBoltsSpaH", SupportPlateBoltsSpaH);
			SupportPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
			SupSidePlateLev = QuantityRepositoryTools.Read(Data, "SupSidePlateLev", SupSidePlateLev);
			SuppSidePlateLehRight = QuantityRepositoryTools.Read(Data, "SuppSidePlateLehRight", SuppSidePlateLehRight);
			SupSidePlateAright = QuantityRepositoryTools.Read(Data, "SupSidePlateAright", SupSidePlateAright);
			BentPlateWeldedDistanceToBeam = QuantityRepositoryTools.Read(Data, "BentPlateWeldedDistanceToBeam", BentPlateWeldedDistanceToBeam);
			SupportPlateBoltsBoltHT = (HoleTypes)Data.Read("SupportPlateBoltsBoltHT", (int)SupportPlateBoltsBoltHT);
			SupportPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("SupportPlateBoltsBoltVertSlot", (int)SupportPlateBoltsBoltVertSlot);
			SupSidePlateBoltHT = (HoleTypes)Data.Read("SupSidePlateBoltHT", (int)SupSidePlateBoltHT);
			SupSidePlateBoltVertSlot = (SlotDirection)Data.Read("SupSidePlateBoltVertSlot", (int)SupSidePlateBoltVertSlot);
			SupportPlateWeldsWeld = Data.Read("SupportPlateWeldsWeld", SupportPlateWeldsWeld);
			SupportPlateWeldsWeldD = Data.Read("SupportPlateWeldsWeldD", SupportPlateWeldsWeldD);
			SuppHrzFilletLength = QuantityRepositoryTools.Read(Data, "SuppHrzFilletLength", SuppHrzFilletLength);
		}

		/// <summary>
		/// Returns the display value for one editable input on the connection picture. Only
		/// Location 0 is handled; any other location throws ArgumentException. VariableName is a
		/// picture-variable number that differs from the data ID it maps to; for example, 15 maps
		/// to data ID 6, the beam section. An unknown VariableName throws. A known one whose data
		/// ID is inactive returns the invalid marker instead.
		/// </summary>
		public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
		{
			if (Location == 0)
			{
				switch (VariableName)
				{
					case 15:
						if (IsActive(6))
						{
							return new EditionVariableData(6, BeamSection);
						}
						break;
					case 16:
						if (IsActive(7))
						{
							return new EditionVariableData(7, BeamPlateMaterial);
						}
						break;
					case 12:
						// The skew angle is a plain double, so it is formatted directly. Quantity
						// inputs are first converted with ToUnitSystem and then formatted.
						if (IsActive(8))
						{
							return new EditionVariableData(8, SkewAngle.ToSmartString());
						}
						break;
					case 86:
						if (IsActive(9))
						{
							return new EditionVariableData(9, ConnEccHrz.ToUnitSystem().ToSmartString());
						}
						break;
					case 14:
						if (IsActive(10))
						{
							return new EditionVariableData(10, Setback.ToUnitSystem().ToSmartString());
						}
						break;
					case 18:
						if (IsActive(11))
						{
							return new EditionVariableData(11, Dc1.ToUnitSystem().ToSmartString());
						}
						break;
					case 17:
						if (IsActive(12))
						{
							return new EditionVariableData(12, Ct.ToUnitSystem().ToSmartString());
						}
						break;
					case 20:
						if (IsActive(13))
						{
							return new EditionVariableData(13, Dc2.ToUnitSystem().ToSmartString());
						}
						break;
					case 19:
						if (IsActive(14))
						{
							return new EditionVariableData(14, Cb.ToUnitSystem().ToSmartString());
						}
						break;
						case 35:
						if (IsActive(15))
						{
							return new EditionVariableData(15, SupportSection);
						}
						break;
					case 36:
						if (IsActive(16))
						{
							return new EditionVariableData(16, SupportPlateMaterial);
						}
						break;
					case 54:
						if (IsActive(17))
						{
							return new EditionVariableData(17, CangleMaterial);
						}
						break;
						case 51:
						if (IsActive(20))
						{
							return new EditionVariableData(20, Length.ToUnitSystem().ToSmartString());
						}
						break;
						case 6:
						if (IsActive(26))
						{
							return new EditionVariableData(26, BeamPlateBoltsBolt);
						}
						break;
					case 2:
						if (IsActive(29))
						{
							return new EditionVariableData(29, BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
						}
						break;
					case 1:
						if (IsActive(30))
						{
							return new EditionVariableData(30, BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
						}
						break;
					case 4:
						if (IsActive(31))
						{
							return new EditionVariableData(31, BeamSidePlateLev.ToUnitSystem().ToSmartString());
						}
						break;
					case 5:
						if (IsActive(32))
						{
							return new EditionVariableData(32, BeamSidePlateLehRight.ToUnitSystem().ToSmartString());
						}
						break;
					case 84:
						if (IsActive(33))
						{
							return new EditionVariableData(33, BeamSidePlateaBeam.ToUnitSystem().ToSmartString());
						}
						break;
					// Hole types and slot directions are shown through their localized
					// descriptions, not their enum names.
					case 7:
						if (IsActive(35))
						{
							return new EditionVariableData(35, LanguageStrings.LanguageReport.Description(BeamPlateBoltsBoltHT));
						}
						break;
					case 8:
						if (IsActive(36))
						{
							return new EditionVariableData(36, LanguageStrings.LanguageReport.Description(BeamPlateBoltsBoltVertSlot));
						}
						break;
					case 9:
						if (IsActive(37))
						{
							return new EditionVariableData(37, LanguageStrings.LanguageReport.Description(BeamSidePlateBoltHT));
						}
						break;
					case 10:
						if (IsActive(38))
						{
							return new EditionVariableData(38, LanguageStrings.LanguageReport.Description(BeamSidePlateBoltVertSlot));
						}
						break;
					// Weld sizes are stored as integers and passed as their plain digits, with
					// "/16" supplied as a separate argument to EditionVariableData.
					case 11:
						if (IsActive(41))
						{
							return new EditionVariableData(41, BeamPlateWeldsWeldD.ToString(), null, "/16");
						}
						break;
					case 30:
						if (IsActive(43))
						{
							return new EditionVariableData(43, SupportPlateBoltsBolt);
						}
						break;
					case 26:
						if (IsActive(46))
						{
							return new EditionVariableData(46, SupportPlateBoltsSpaH.ToUnitSystem().ToSmartString());
						}
						break;
					case 25:
						if (IsActive(47))
						{
							return new EditionVariableData(47, SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());
						}
						break;
					case 28:
						if (IsActive(48))
						{
							return new EditionVariableData(48, SupSidePlateLev.ToUnitSystem().ToSmartString());
						}
						break;
					case 29:
						if (IsActive(49))
						{
							return new EditionVariableData(49, SuppSidePlateLehRight.ToUnitSystem().ToSmartString());
						}
						break;
					case 85:
						if (IsActive(50))
						{
							return new EditionVariableData(50, SupSidePlateAright.ToUnitSystem().ToSmartString());
						}
						break;
					case 31:
						if (IsActive(52))
						{
							return new EditionVariableData(52, LanguageStrings.LanguageReport.Description(SupportPlateBoltsBoltHT));
						}
						break;
					case 32:
						if (IsActive(53))
						{
							return new EditionVariableData(53, LanguageStrings.LanguageReport.Description(SupportPlateBoltsBoltVertSlot));
						}
						break;
					case 33:
						if (IsActive(54))
						{
							return new EditionVariableData(54, LanguageStrings.LanguageReport.Description(SupSidePlateBoltHT));
						}
						break;
					case 34:
						if (IsActive(55))
						{
							return new EditionVariableData(55, LanguageStrings.LanguageReport.Description(SupSidePlateBoltVertSlot));
						}
						break;
					case 37:
						if (IsActive(57))
						{
							return new EditionVariableData(57, SupportPlateWeldsWeldD.ToString(), null, "/16");
						}
						break;
					default:
						// Unlisted picture variables are a caller error, unlike listed ones whose
						// input is merely inactive.
						throw new ArgumentException();
				}
				// Reached when a listed variable's data ID is inactive. For example, VariableName
				// 11 (ID 41) on a bolted beam side returns the invalid marker.
				return EditionVariableData.CreateAsInvalid();
			}
			throw new ArgumentException();
		}

		/// <summary>
		/// Copies the few inputs the analytical model supplies: design code, beam section,
		/// material, skew angle and setback, and column section and material. Plate, bolt and weld
		/// data stay as they are. Both arguments are cast without null checks on the results, but a
		/// missing Beam or Column member simply skips its fields.
		/// </summary>
		public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
		{
			var castJoint = ModelJoint as IModelJointBeamColumnFlange;
			var castModelDesignParameters = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;
			// The design code is taken unconditionally, so ModelDesignParameters must be an
			// IModelJointDesignSupportBeamMomentAISC.
			DesignCode = castModelDesignParameters.DesignCode;
			if (castJoint.Beam != null)
			{
				BeamSection = castJoint.Beam.Section;
			}
			if (castJoint.Beam != null)
			{
				BeamPlateMaterial = castJoint.Beam.Material;
			}
			if (castJoint.Beam != null)
			{
				SkewAngle = castJoint.Beam.SkewAngle;
			}
			if (castJoint.Beam != null)
			{
				// The model's setback arrives as a plain number. FromSample receives the current
				// Setback as its sample when rebuilding the Quantity.
				Setback = Quantity.FromSample(castJoint.Beam.SetBack, Setback);
			}
			if (castJoint.Column != null)
			{
				SupportSection = castJoint.Column.Section;
			}
			if (castJoint.Column != null)
			{
				SupportPlateMaterial = castJoint.Column.Material;
			}
		}
		#endregion

		#region IModelConnection
		/// <summary>
		/// The visibility methods below pick which sketch of the connection is shown. The four Sup
		/// methods split on Double and the support connection type, so for Bolted or Welded exactly
		/// one of them is true. The ColFlange pair splits on the beam-side type.
		/// </summary>
		public bool cnxBentPlateSupBoltDoub_Visible()
		{
			return this.Double == true && this.SupportPlateBoltsBolted == ConnectionTypes.Bolted;
		}
		public bool cnxBentPlateSupWeldDoub_Visible()
		{
			return this.Double == true && this.SupportPlateBoltsBolted == ConnectionTypes.Welded;
		}
		public bool cnxBentPlateSupBoltSing_Visible()
		{
			return this.Double == false && this.SupportPlateBoltsBolted == ConnectionTypes.Bolted;
		}
		public bool cnxBentPlateSupWeldSing_Visible()
		{
			return this.Double == false && this.SupportPlateBoltsBolted == ConnectionTypes.Welded;
		}
		public bool cnxBentPlateColFlangeBolt_Visible()
		{
			return this.BeamPlateBoltsBolted == ConnectionTypes.Bolted;
		}
		public bool cnxBentPlateColFlangeWeld_Visible()
		{
			return this.BeamPlateBoltsBolted == ConnectionTypes.Welded;
		}
		/// <summary>
		/// A top cope is drawn when both top dimensions are positive and the bottom cope is not
		/// complete. For example, Dc1 = 1 and Ct = 3 with Dc2 = 0 gives true here, while
		/// CnxCopedSupInf_Visible gives false.
		/// </summary>
		public bool CnxCopedSup_Visible()
		{
			if (this.Dc1.ToDouble() > 0 && this.Ct.ToDouble() > 0 && (this.Dc2.ToDouble() <= 0 || this.Cb.ToDouble() <= 0))
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// This is the bottom-only counterpart: both bottom dimensions are positive and at least
		/// one top dimension is zero or negative.
		/// </summary>
		public bool CnxCopedInf_Visible()
		{
			if (this.Dc2.ToDouble() > 0 && this.Cb.ToDouble() > 0 && (this.Dc1.ToDouble() <= 0 || this.Ct.ToDouble() <= 0))
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// True only when all four cope dimensions are positive. With the all-zero defaults, none
		/// of the three cope sketches is shown.
		/// </summary>
		public bool CnxCopedSupInf_Visible()
		{
			if (this.Dc1.ToDouble() > 0 && this.Ct.ToDouble() > 0 && this.Dc2.ToDouble() > 0 && this.Cb.ToDouble() > 0)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// All four Bolted/Welded combinations return true, so this is false only when a side holds
		/// some other ConnectionTypes value.
		/// </summary>
		public bool BentPlateTotalWidth_Visible()
		{
			if (this.BeamPlateBoltsBolted == ConnectionTypes.Bolted && this.SupportPlateBoltsBolted == ConnectionTypes.Bolted)
			{
				return true;
			}
			if (this.BeamPlateBoltsBolted == ConnectionTypes.Welded && this.SupportPlateBoltsBolted == ConnectionTypes.Welded)
			{
				return true;
			}
			if (this.BeamPlateBoltsBolted == ConnectionTypes.Bolted && this.SupportPlateBoltsBolted == ConnectionTypes.Welded)
			{
				return true;
			}
			if(this.BeamPlateBoltsBolted == ConnectionTypes.Welded && this.SupportPlateBoltsBolted == ConnectionTypes.Bolted)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// The same as the width check, except that both sides welded returns false. That is
		/// exactly the case in which IsActive(20) makes Length active.
		/// </summary>
		public bool BentPlateLength_Visible()
		{
			if (this.BeamPlateBoltsBolted == ConnectionTypes.Bolted && this.SupportPlateBoltsBolted == ConnectionTypes.Bolted)
			{
				return true;
			}
			if (this.BeamPlateBoltsBolted == ConnectionTypes.Bolted && this.SupportPlateBoltsBolted == ConnectionTypes.Welded)
			{
				return true;
			}
			if (this.BeamPlateBoltsBolted == ConnectionTypes.Welded && this.SupportPlateBoltsBolted == ConnectionTypes.Bolted)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// True for either Bolted or Welded on the beam side, and false only for any other
		/// ConnectionTypes value. WidthToTheSupport_Visible does the same for the support side.
		/// </summary>
		public bool WidthToTheBeam_Visible()
		{
			if (this.BeamPlateBoltsBolted == ConnectionTypes.Bolted)
			{
				return true;
			}
			if (this.BeamPlateBoltsBolted == ConnectionTypes.Welded)
			{
				return true;
			}
			return false;
		}
		public bool WidthToTheSupport_Visible()
		{
			if (this.SupportPlateBoltsBolted == ConnectionTypes.Bolted)
			{
				return true;
			}
			if (this.SupportPlateBoltsBolted == ConnectionTypes.Welded)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Checks whether a model joint can take this connection and collects every failing reason
		/// rather than stopping at the first. Non-prismatic members add code 16 and asymmetric
		/// flanges add code 66, so a joint with both problems reports both. ModelJoint must be an
		/// IModelJointBeamColumnFlange, because the cast result is dereferenced without a check.
		/// </summary>
		public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
		{
			var castJoint = ModelJoint as IModelJointBeamColumnFlange;
			var castDesignParameters = ModelJoint.DesignParameters;
			var errors = new List<int>();
			if (!castJoint.AreMembersPrismatic)
			{
				errors.Add(16);
			}
			if (!castJoint.AreSymmetricFlangesMembers)
			{
				errors.Add(66);
			}
			// Errors is always assigned, even when empty, and the result is true only when no code
			// was added.
			Errors = errors.ToArray();
			return errors.Count == 0;
		}
		#endregion

		#region VariableValues spreadsheet
		/// <summary>
		/// Copies any spreadsheet-style data held outside the plain properties. At present that is
		/// the Loads table, and it is called at the end of CopyDataTo.
		/// </summary>
		private void CopySpreadsheetsTo(IBPlateBCF Target)
		{
			Loads.CopyDataTo(Target.Loads);
		}
		#endregion

		#region Shared Method
		/// <summary>
		/// Sets every input to its starting value and is shared by the constructor and
		/// ResetToDefaults. It needs mDatabase to be set already, because names come from the
		/// database's default section, steel material, bolt and weld. Lengths are parsed from inch
		/// strings. The result is a double bent plate, bolted on both sides with one column and two
		/// rows, which passes every check in HasError.
		/// </summary>
		private void AssignDefaultVariablesValue()
		{
			// Runs the base reset first, so this class's values are written after whatever the
			// base resets.
			base.ResetToDefaults();
			DesignCode = AISCDesignCode.AISC_16_LRFD;
			IsCorrosionExposed = false;
			HoleDef = true;
			ShearedEdges = false;
			BeamSection = mDatabase.Sections.DefaultI.Name;
			BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			// 10 degrees lies inside the range HasError accepts for ID 8: |10| + ZERO > 5 and |10|
			// < 70 + ZERO.
			SkewAngle = 10;
			ConnEccHrz = Quantity.ParsePersistenceString("0 in");
			Setback = Quantity.ParsePersistenceString("0.5 in");
			Dc1 = Quantity.ParsePersistenceString("0 in");
			Ct = Quantity.ParsePersistenceString("0 in");
			Dc2 = Quantity.ParsePersistenceString("0 in");
			Cb = Quantity.ParsePersistenceString("0 in");
			SupportSection = mDatabase.Sections.DefaultI.Name;
			SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			CangleMaterial = mDatabase.Materials.DefaultSteel.Name;
			SumEcc = false;
			// With Double true, IsActive turns off IDs 18 and 58 and the double-plate support
			// sketches become the visible ones.
			Double = true;
			Length = Quantity.ParsePersistenceString("5.5 in");
			BPlatetp = Quantity.ParsePersistenceString("0.5 in");
			RadioCur = Quantity.ParsePersistenceString("1 in");
			PosC = ConnectionPosition.Left;
			DistTopEdge = Quantity.ParsePersistenceString("3 in");
			BeamPlateBoltsBolted = ConnectionTypes.Bolted;
			BeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
			BeamPlateBoltsNcol = 1;
			// Two rows is the smallest count HasError accepts for IDs 28 and 45 (code 31 below
			// that).
			BeamPlateBoltsNrow = 2;
			BeamPlateBoltsSpaH = Quantity.ParsePersistenceString("5.5 in");
			BeamPlateBoltsSpaV = Quantity.ParsePersistenceString("3 in");
			BeamSidePlateLev = Quantity.ParsePersistenceString("1.25 in");
			BeamSidePlateLehRight = Quantity.ParsePersistenceString("1.25 in");
			BeamSidePlateaBeam = Quantity.ParsePersistenceString("3 in");
			BPlatebBright = Quantity.ParsePersistenceString("4.00 in");
			BeamPlateBoltsBoltHT = HoleTypes.Standard;
			BeamPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
			BeamSidePlateBoltHT = HoleTypes.Standard;
			BeamSidePlateBoltVertSlot = SlotDirection.Horizontal;
			BeamHrzFilletLength = Quantity.ParsePersistenceString("2.00 in");
			BeamPlateWeldsWeld = mDatabase.Welds.Default.Name;
			BeamPlateWeldsWeldD = 3;
			SupportPlateBoltsBolted = ConnectionTypes.Bolted;
			SupportPlateBoltsBolt = mDatabase.Bolts.Default.Name;
			SupportPlateBoltsNcol = 1;
			SupportPlateBoltsNrow = 2;
			SupportPlateBoltsSpaH = Quantity.ParsePersistenceString("5.5 in");
			SupportPlateBoltsSpaV = Quantity.ParsePersistenceString("3 in");
			SupSidePlateLev = Quantity.ParsePersistenceString("1.25 in");
			SuppSidePlateLehRight = Quantity.ParsePersistenceString("1.25 in");
			SupSidePlateAright = Quantity.ParsePersistenceString("2.5 in");
			BentPlateWeldedDistanceToBeam = Quantity.ParsePersistenceString("4.00 in");
			SupportPlateBoltsBoltHT = HoleTypes.Standard;
			SupportPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
			SupSidePlateBoltHT = HoleTypes.Standard;
			SupSidePlateBoltVertSlot = SlotDirection.Horizontal;
			SupportPlateWeldsWeld = mDatabase.Welds.Default.Name;
			SupportPlateWeldsWeldD = 3;
			SuppHrzFilletLength = Quantity.ParsePersistenceString("2.00 in");
		}

		/// <summary>
		/// The base is told there are 59 data entries. The IDs handled in this class run from 1 to
		/// 58.
		/// </summary>
		protected override int GetDataCount()
		{
			return 59;
		}

		/// <summary>
		/// Returns the localized label for a data ID, or an empty string for any ID not listed.
		/// </summary>
		protected override string VariableName(int ID)
		{
			switch (ID)
			{
				case 1: return LanguageStrings.AISCStrings.LABEL_SCR_00000014;
				case 2: return LanguageStrings.AISCStrings.LABEL_SCR_00000018;
				case 3: return LanguageStrings.AISCStrings.LABEL_SCR_0000006A;
				case 4: return LanguageStrings.AISCStrings.LABEL_SCR_0000006B;
				case 5: return LanguageStrings.AISCStrings.LABEL_SCR_0000006C;
				case 6: return LanguageStrings.AISCStrings.LABEL_SCR_0000006D;
				case 7: return LanguageStrings.AISCStrings.LABEL_SCR_0000006E;
				case 8: return LanguageStrings.AISCStrings.LABEL_SCR_0000006F;
				case 9: return LanguageStrings.AISCStrings.LABEL_SCR_00000070;
				case 10: return LanguageStrings.AISCStrings.LABEL_SCR_00000071;
				case 11: return LanguageStrings.AISCStrings.LABEL_SCR_00000072;
				case 12: return LanguageStrings.AISCStrings.LABEL_SCR_00000073;
				case 13: return LanguageStrings.AISCStrings.LABEL_SCR_00000074;
				case 14: return LanguageStrings.AISCStrings.LABEL_SCR_00000075;
				case 15: return LanguageStrings.AISCStrings.LABEL_SCR_00000076;
				case 16: return LanguageStrings.AISCStrings.LABEL_SCR_00000077;
				case 17: return LanguageStrings.AISCStrings.LABEL_SCR_0000002D;
				case 18: return LanguageStrings.AISCStrings.LABEL_SCR_00000078;
				case 19: return LanguageStrings.AISCStrings.LABEL_SCR_00000079;
				case 20: return LanguageStrings.AISCStrings.LABEL_SCR_0000007A;
				case 21: return LanguageStrings.AISCStrings.LABEL_SCR_0000007B;
				case 22: return LanguageStrings.AISCStrings.LABEL_SCR_0000007C;
				case 23: return LanguageStrings.AISCStrings.LABEL_SCR_0000007D;
				case 24: return LanguageStrings.AISCStrings.LABEL_SCR_0000007E;
				// IDs 25 and 42 share a label, as do the beam-side and support-side pairs that
				// follow (26/43 through 32/49, 37/54, 38/55 and 39/58), because both sides have
				// the same kinds of input.
				case 25: return LanguageStrings.AISCStrings.LABEL_SCR_00000030;
				case 26: return LanguageStrings.AISCStrings.LABEL_SCR_0000007F;
				case 27: return LanguageStrings.AISCStrings.LABEL_SCR_00000080;
				case 28: return LanguageStrings.AISCStrings.LABEL_SCR_00000081;
				case 29: return LanguageStrings.AISCStrings.LABEL_SCR_00000082;
				case 30: return LanguageStrings.AISCStrings.LABEL_SCR_00000083;
				case 31: return LanguageStrings.AISCStrings.LABEL_SCR_00000084;
				case 32: return LanguageStrings.AISCStrings.LABEL_SCR_00000085;
				case 33: return LanguageStrings.AISCStrings.LABEL_SCR_00000086;
				case 34: return LanguageStrings.AISCStrings.LABEL_SCR_00000087;
				case 35: return LanguageStrings.AISCStrings.LABEL_SCR_00000088;
				case 36: return LanguageStrings.AISCStrings.LABEL_SCR_00000089;
				case 37: return LanguageStrings.AISCStrings.LABEL_SCR_0000008A;
				case 38: return LanguageStrings.AISCStrings.LABEL_SCR_0000008B;
				case 39: return LanguageStrings.AISCStrings.LABEL_SCR_0000008C;
				case 40: return LanguageStrings.AISCStrings.LABEL_SCR_0000008D;
				case 41: return LanguageStrings.AISCStrings.LABEL_SCR_0000008E;
				case 42: return LanguageStrings.AISCStrings.LABEL_SCR_00000030;
				case 43: return LanguageStrings.AISCStrings.LABEL_SCR_0000007F;
				case 44: return LanguageStrings.AISCStrings.LABEL_SCR_00000080;
				case 45: return LanguageStrings.AISCStrings.LABEL_SCR_00000081;
				case 46: return LanguageStrings.AISCStrings.LABEL_SCR_00000082;
				case 47: return LanguageStrings.AISCStrings.LABEL_SCR_00000083;
				case 48: return LanguageStrings.AISCStrings.LABEL_SCR_00000084;
				case 49: return LanguageStrings.AISCStrings.LABEL_SCR_00000085;
				case 50: return LanguageStrings.AISCStrings.LABEL_SCR_0000008F;
				case 51: return LanguageStrings.AISCStrings.LABEL_SCR_00000090;
				case 52: return LanguageStrings.AISCStrings.LABEL_SCR_00000091;
				case 53: return LanguageStrings.AISCStrings.LABEL_SCR_00000092;
				case 54: return LanguageStrings.AISCStrings.LABEL_SCR_0000008A;
				case 55: return LanguageStrings.AISCStrings.LABEL_SCR_0000008B;
				case 56: return LanguageStrings.AISCStrings.LABEL_SCR_00000093;
				case 57: return LanguageStrings.AISCStrings.LABEL_SCR_00000094;
				case 58: return LanguageStrings.AISCStrings.LABEL_SCR_0000008C;
				default: return string.Empty;
			}
		}

		/// <summary>
		/// Validates one data ID and returns an error code, or null when the value is acceptable or
		/// the ID has no check here. Name fields are checked in three steps: a blank name gives 56,
		/// a name missing from the database gives 55, and a wrong kind gives a field-specific code.
		/// The blank test comes first, so the database is never asked to look up an empty or null
		/// name.
		/// </summary>
		protected override int? HasError(int ID)
		{
			switch (ID)
            {
				case 6:
					if (string.IsNullOrWhiteSpace(BeamSection))
					{
						return 56;
					}
					if (mDatabase.Sections[BeamSection] == null)
					{
						return 55;
					}
					if (MatchesShape(BeamSection, SectionShapes.I) == false)
					{
						return 33;
					}
					break;
				case 7:
					if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
					{
						return 56;
					}
					if (mDatabase.Materials[BeamPlateMaterial] == null)
					{
						return 55;
					}
					if (ValidMaterial(BeamPlateMaterial) == false)
					{
						return 45;
					}
					break;
				// The magnitude of the skew angle must lie between 5 and 70, with MathEx.ZERO as
				// tolerance at both ends, so the sign does not matter. For example, -30 passes and
				// 75 returns 2.
				case 8:
					if (!(Math.Abs(SkewAngle) + MathEx.ZERO > 5 && Math.Abs(SkewAngle) < 70 + MathEx.ZERO))
					{
						return 2;
					}
					break;
				// These checks are written as !(x >= 0) rather than x < 0, so a NaN value is also
				// reported. Zero is allowed for setback and copes, while the sizes below must be
				// strictly positive (code 27).
				case 10:
					if (!(Setback.ToDouble() >= 0))
					{
						return 26;
					}
					break;
				case 11:
					if (!(Dc1.ToDouble() >= 0))
					{
						return 26;
					}
					break;
				case 12:
					if (!(Ct.ToDouble() >= 0))
					{
						return 26;
					}
					break;
				case 13:
					if (!(Dc2.ToDouble() >= 0))
					{
						return 26;
					}
					break;
				case 14:
					if (!(Cb.ToDouble() >= 0))
					{
						return 26;
					}
					break;
				case 15:
					if (string.IsNullOrWhiteSpace(SupportSection))
					{
						return 56;
					}
					if (mDatabase.Sections[SupportSection] == null)
					{
						return 55;
					}
					if (MatchesShape(SupportSection, SectionShapes.I, SectionShapes.C) == false)
					{
						return 33;
					}
					break;
				case 16:
					if (string.IsNullOrWhiteSpace(SupportPlateMaterial))
					{
						return 56;
					}
					if (mDatabase.Materials[SupportPlateMaterial] == null)
					{
						return 55;
					}
					if (ValidMaterial(SupportPlateMaterial) == false)
					{
						return 45;
					}
					break;
				case 17:
					if (string.IsNullOrWhiteSpace(CangleMaterial))
					{
						return 56;
					}
					if (mDatabase.Materials[CangleMaterial] == null)
					{
						return 55;
					}
					if (ValidMaterial(CangleMaterial) == false)
					{
						return 45;
					}
					break;
				case 21:
					if (!(BPlatetp.ToDouble() > 0))
					{
						return 27;
					}
					break;
				case 24:
					if (!(DistTopEdge.ToDouble() > 0))
					{
						return 27;
					}
					break;
				case 25:
					if (!(BeamSidePlateaBeam.ToDouble() > 0))
					{
						return 27;
					}
					break;
				case 26:
					if (string.IsNullOrWhiteSpace(BeamPlateBoltsBolt))
					{
						return 56;
					}
					if (mDatabase.Bolts[BeamPlateBoltsBolt] == null)
					{
						return 55;
					}
					if (ValidBolt(BeamPlateBoltsBolt) == false)
					{
						return 37;
					}
					break;
				// At least one bolt column and at least two bolt rows are required, giving codes
				// 28 and 31. The support side at IDs 44 and 45 uses the same limits.
				case 27:
					if (BeamPlateBoltsNcol < 1)
					{
						return 28;
					}
					break;
				case 28:
					if (BeamPlateBoltsNrow < 2)
					{
						return 31;
					}
					break;
				case 29:
					if (!(BeamPlateBoltsSpaH.ToDouble() > 0))
					{
						return 27;
					}
					break;
				case 30:
					if (!(BeamPlateBoltsSpaV.ToDouble() > 0))
					{
						return 27;
					}
					break;
				case 31:
					if (!(BeamSidePlateLev.ToDouble() > 0))
					{
						return 27;
					}
					break;
				case 32:
					if (!(BeamSidePlateLehRight.ToDouble() > 0))
					{
						return 27;
					}
					break;
				case 34:
					if (!(BPlatebBright.ToDouble() > 0))
					{
						return 27;
					}
					break;
				case 39:
					if (BeamHrzFilletLength.ToDouble() == 0)
					{
						return 27;
					}
					break;
				case 40:
					if (string.IsNullOrWhiteSpace(BeamPlateWeldsWeld))
					{
						return 56;
					}
					if (mDatabase.Welds[BeamPlateWeldsWeld] == null)
					{
						return 55;
					}
					if (ValidWelds(BeamPlateWeldsWeld) == false)
					{
						return 47;
					}
					break;
				case 41:
					if (BeamPlateWeldsWeldD <= 0)
					{
						return 27;
					}
					break;
				case 42:
					if (!(MatchesShape(SupportSection, SectionShapes.C) && SupportPlateBoltsBolted == ConnectionTypes.Welded || MatchesShape(SupportSection, SectionShapes.I)))
					{
						return 49;
					}
					break;
				case 43:
					if (string.IsNullOrWhiteSpace(SupportPlateBoltsBolt))
					{
						return 56;
					}
					if (mDatabase.Bolts[SupportPlateBoltsBolt] == null)
					{
						return 55;
					}
					if (ValidBolt(SupportPlateBoltsBolt) == false)
					{
						return 37;
					}
					break;
				case 44:
					if (SupportPlateBoltsNcol < 1)
					{
						return 28;
					}
					break;
				case 45:
					if (SupportPlateBoltsNrow < 2)
					{
						return 31;
					}
					break;
				case 46:
					if (!(SupportPlateBoltsSpaH.ToDouble() > 0))
					{
						return 27;
					}
					break;
				case 47:
					if (!(SupportPlateBoltsSpaV.ToDouble() > 0))
					{
						return 27;
					}
					break;
				case 48:
					if (!(SupSidePlateLev.ToDouble() > 0))
					{
						return 27;
					}
					break;
				case 49:
					if (!(SuppSidePlateLehRight.ToDouble() > 0))
					{
						return 27;
					}
					break;
				case 50:
					if (!(SupSidePlateAright.ToDouble() > 0))
					{
						return 27;
					}
					break;
				case 51:
					if (!(BentPlateWeldedDistanceToBeam.ToDouble() > 0))
					{
						return 27;
					}
					break;
				case 56:
					if (string.IsNullOrWhiteSpace(SupportPlateWeldsWeld))
					{
						return 56;
					}
					if (mDatabase.Welds[SupportPlateWeldsWeld] == null)
					{
						return 55;
					}
					if (ValidWelds(SupportPlateWeldsWeld) == false)
					{
						return 47;
					}
					break;
				case 57:
					if (SupportPlateWeldsWeldD <= 0)
					{
						return 27;
					}
					break;
				case 58:
					if (SuppHrzFilletLength.ToDouble() == 0)
					{
						return 27;
					}
					break;
			}
			// Reached by a passing check and by any ID without a case, so both give null.
			return null;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Created in the constructor, copied through CopySpreadsheetsTo, and stored under "Loads".
		/// The private setter means other code can change its contents but cannot replace it.
		/// </summary>
		[Descriptor]
		public LoadsV2 Loads { get; private set; }

		[Descriptor]
		public AISCDesignCode DesignCode { get; set; }

		[Descriptor]
		public bool IsCorrosionExposed { get; set; }

		[Descriptor]
		public bool HoleDef { get; set; }

		[Descriptor]
		public bool ShearedEdges { get; set; }

		[Descriptor]
		public string BeamSection { get; set; }

		[Descriptor]
		public string BeamPlateMaterial { get; set; }

		/// <summary>
		/// A plain double in degrees, unlike the lengths, which are Quantity values. It is compared
		/// with a tolerance in EqualData and range-checked in HasError.
		/// </summary>
		[Descriptor]
		public double SkewAngle { get; set; }

		[Descriptor]
		public Quantity ConnEccHrz { get; set; }

		[Descriptor]
		public Quantity Setback { get; set; }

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
		public string CangleMaterial { get; set; }

		[Descriptor]
		public bool SumEcc { get; set; }

		/// <summary>
		/// Chooses one plate or two. IsActive uses it to switch SumEcc (ID 18) and the support
		/// fillet length (ID 58), and the Sup visibility methods use it to pick the sketch.
		/// </summary>
		[Descriptor]
		public bool Double { get; set; }

		[Descriptor]
		public Quantity Length { get; set; }

		[Descriptor]
		public Quantity BPlatetp { get; set; }

		[Descriptor]
		public Quantity RadioCur { get; set; }


		/// <summary>
		/// Only Right makes DistTopEdge (ID 24) active.
		/// </summary>
		[Descriptor]
		public ConnectionPosition PosC { get; set; }

		[Descriptor]
		public Quantity DistTopEdge { get; set; }

		/// <summary>
		/// Bolted or Welded on the beam side. This single choice switches the whole group of
		/// beam-side bolt and weld inputs (IDs 26 to 41) on or off in IsActive.
		/// </summary>
		[Descriptor]
		public ConnectionTypes BeamPlateBoltsBolted { get; set; }

		[Descriptor]
		public string BeamPlateBoltsBolt { get; set; }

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
		public Quantity BeamSidePlateLehRight { get; set; }

		[Descriptor]
		public Quantity BeamSidePlateaBeam { get; set; }

		[Descriptor]
		public Quantity BPlatebBright { get; set; }

		[Descriptor]
		public HoleTypes BeamPlateBoltsBoltHT { get; set; }

		[Descriptor]
		public SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }

		[Descriptor]
		public HoleTypes BeamSidePlateBoltHT { get; set; }

		[Descriptor]
		public SlotDirection BeamSidePlateBoltVertSlot { get; set; }

		[Descriptor]
		public Quantity BeamHrzFilletLength { get; set; }

		[Descriptor]
		public string BeamPlateWeldsWeld { get; set; }

		/// <summary>
		/// An integer weld size, displayed with "/16" passed alongside it and required by HasError
		/// to be above zero.
		/// </summary>
		[Descriptor]
		public int BeamPlateWeldsWeldD { get; set; }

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
		public Quantity SuppSidePlateLehRight { get; set; }

		[Descriptor]
		public Quantity SupSidePlateAright { get; set; }

		[Descriptor]
		public Quantity BentPlateWeldedDistanceToBeam { get; set; }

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
		public int SupportPlateWeldsWeldD { get; set; }

		[Descriptor]
		public Quantity SuppHrzFilletLength { get; set; }
		#endregion
	}
}
