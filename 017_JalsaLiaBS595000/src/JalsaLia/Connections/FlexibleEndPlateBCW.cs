/*
 * Models a flexible end-plate shear connection between a beam and a column web. It keeps 35 input
 * properties plus a Loads table. It sets their defaults, validates and compares them, copies and
 * persists them, and moves them to and from an EndPlateJoint design object and a
 * beam-to-column-web model joint. Numeric IDs 2 to 36 stand for those properties in declaration
 * order, and that same numbering links IsActive, HasError, EqualData and AcquireData, so one
 * property's ID must agree across all of them. The constructor must store the database before
 * applying defaults. AssingData fills the joint and finishes with UpdateData, and AcquireData
 * later reads the joint's values back into the active properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;

using SteelFrameConnectionElements;

using General.DataRepository;
using General.Core;

using MathExtensions;

using Bentley.Structural.Units;

using JalsaLia.Connections;
using JalsaLia.LanguageStrings;
using SteelConnectionElements;

namespace JalsaLia.Connections
{
    /// <summary>
    /// The Model attribute names the two interfaces that AssignModelData casts its arguments to,
    /// and the Design attribute names EndPlateJoint and DesignParametersBS, the types that
    /// AssingData and AcquireData cast to, so the attributes and those casts must change together.
    /// </summary>
    [Connection("Bentley.BS.FlexibleEndPlateBCW", "FEP", "FlexibleEndPlateBCW.html", "{4F044F51-50CE-4247-821D-EE6D9E9F82B4}")]
    [BSConnection("Shear", "BeamToColumnWeb", "End plate")]
    [Model(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeamBS))]
    [Design(typeof(EndPlateJoint), typeof(DesignParametersBS))]
    public class FlexibleEndPlateBCW : SteelConnection, IFlexibleEndPlateBCW
    {
        /// <summary>
        /// Kept for name lookups of sections, materials, welds and bolts in the defaults, in
        /// HasError and in AssingData; the stored values are names, and this database turns them
        /// into objects.
        /// </summary>
        readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Copies only the loads table; CopyDataTo calls this last, after the scalar properties,
        /// and the target must already own a Loads instance, which the constructor provides.
        /// </summary>
        void CopySpreadsheetsTo(IFlexibleEndPlateBCW Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// The base defaults are reset first, and then every property of this connection is
        /// overwritten. Section, material, weld and bolt names come from the database defaults, so
        /// mDatabase must be set before this runs. Lengths are parsed from persistence strings; for
        /// example SpaH becomes 90 mm and Lev and Leh 40 mm. Nrow starts at 2, the smallest value
        /// HasError accepts. PosC starts as CenterLocated, which makes DistTopEdge (70 mm) inactive
        /// until the position is changed to TopLocated.
        /// </summary>
        void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();

            IsCorrosionExposed = false;
            ConsiderStructuralIntegrity = false;
            HasCLTRestraint = true;
            OppositeConnection = false;
            HoleDef = false;
            ShearedEdges = false;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SkewAngle = 0;
            SlopeAngle = 0;
            ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
            MemberLength1 = Quantity.ParsePersistenceString("5 mt");
            Dc1 = Quantity.ParsePersistenceString("0 mm");
            Ct = Quantity.ParsePersistenceString("0 mm");
            Dc2 = Quantity.ParsePersistenceString("0 mm");
            Cb = Quantity.ParsePersistenceString("0 mm");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnEnd = false;
            tp = Quantity.ParsePersistenceString("6 mm");
            EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            PosC = ConnectionPosition.CenterLocated;
            DistTopEdge = Quantity.ParsePersistenceString("70 mm");
            EndPlateWeldsWeld = mDatabase.Welds.Default.Name;
            EndPlateWeldsWeldSize = Quantity.ParsePersistenceString("6 mm");
            Bolt = mDatabase.Bolts.Default.Name;
            Nrow = 2;
            SpaH = Quantity.ParsePersistenceString("90 mm");
            SpaV = Quantity.ParsePersistenceString("70 mm");
            Lev = Quantity.ParsePersistenceString("40 mm");
            Leh = Quantity.ParsePersistenceString("40 mm");
            SupportPlateBoltHT = HoleTypes.Standard;
            SupportPlateBoltVertSlot = SlotDirection.Vertical;
            EndPlateBoltHT = HoleTypes.Standard;
            EndPlateBoltVertSlot = SlotDirection.Vertical;
        }

        #region Access Data

        /// <summary>
        /// Reports 37 data slots; the switches in this class use IDs up to 36, so the count is one
        /// larger than the highest ID.
        /// </summary>
        protected override int GetDataCount() => 37;

        #endregion

        #region SteelConnection

        /// <summary>
        /// Maps a data ID to its localized label; any ID outside 1 to 36 falls to the default and
        /// yields an empty string rather than an error.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return BSStrings.LABEL_SCR_0000000C;
                case 2: return BSStrings.LABEL_SCR_0000000D;
                case 3: return BSStrings.LABEL_SCR_00000052;
                case 4: return BSStrings.LABEL_SCR_00000053;
                case 5: return BSStrings.LABEL_SCR_00000079;
                case 6: return BSStrings.LABEL_SCR_00000054;
                case 7: return BSStrings.LABEL_SCR_00000111;
                case 8: return BSStrings.LABEL_SCR_00000011;
                case 9: return BSStrings.LABEL_SCR_00000012;
                case 10: return BSStrings.LABEL_SCR_00000056;
                case 11: return BSStrings.LABEL_SCR_0000000F;
                case 12: return BSStrings.LABEL_SCR_00000112;
                case 13: return BSStrings.LABEL_SCR_00000055;
                case 14: return BSStrings.LABEL_SCR_00000059;
                case 15: return BSStrings.LABEL_SCR_0000005A;
                case 16: return BSStrings.LABEL_SCR_0000005B;
                case 17: return BSStrings.LABEL_SCR_0000005C;
                case 18: return BSStrings.LABEL_SCR_0000005D;
                case 19: return BSStrings.LABEL_SCR_0000005E;
                case 20: return BSStrings.LABEL_SCR_0000005F;
                case 21: return BSStrings.LABEL_SCR_00000019;
                case 22: return BSStrings.LABEL_SCR_00000062;
                case 23: return BSStrings.LABEL_SCR_000000AF;
                case 24: return BSStrings.LABEL_SCR_00000064;
                case 25: return BSStrings.LABEL_SCR_000000CD;
                case 26: return BSStrings.LABEL_SCR_000000EF;
                case 27: return BSStrings.LABEL_JOA_00000001;
                case 28: return BSStrings.LABEL_SCR_00000067;
                case 29: return BSStrings.LABEL_SCR_00000068;
                case 30: return BSStrings.LABEL_SCR_00000069;
                case 31: return BSStrings.LABEL_SCR_0000006A;
                case 32: return BSStrings.LABEL_SCR_0000006B;
                case 33: return BSStrings.LABEL_SCR_00000070;
                case 34: return BSStrings.LABEL_SCR_00000071;
                case 35: return BSStrings.LABEL_SCR_0000002A;
                case 36: return BSStrings.LABEL_SCR_0000002B;
                    default: return String.Empty;
            }
        }

        /// <summary>
        /// Returns null when the property with this ID passes, otherwise an error code. For the
        /// name properties the checks run in a fixed order: a blank name returns 0 before any
        /// lookup happens, a name missing from the database returns 1 before the shape or validity
        /// test, and only then is the shape or validity tested. IDs without a case, such as the
        /// booleans, ConnEccHrz, PosC and the hole-type enums, never report an error.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 8:
                    if (String.IsNullOrWhiteSpace(BeamSection)) return 0;
                    if (mDatabase.Sections[BeamSection] == null) return 1;
                    if (!MatchesShape(BeamSection, SectionShapes.I)) return 8;
                    break;
                case 9:
                    if (String.IsNullOrWhiteSpace(BeamPlateMaterial)) return 0;
                    if (mDatabase.Materials[BeamPlateMaterial] == null) return 1;
                    if (!ValidMaterial(BeamPlateMaterial)) return 19;
                    break;
                // The tolerance is added to the limit, so an angle of exactly 60 passes while 61
                // returns 4; SlopeAngle uses the same rule with a 45 limit.
                case 10: if (Math.Abs(SkewAngle) >= (60.0 + MathEx.ZERO)) return 4; break;
                case 11: if (Math.Abs(SlopeAngle) >= (45.0 + MathEx.ZERO)) return 4; break;
                case 13: if (MemberLength1.ToDouble() <= 0) return 6; break;
                // The four cope values only reject negatives, so 0 is valid and means no cope; the
                // sizes below (tp, spacings, edge distances, weld size) must be strictly positive,
                // so tp = 0 returns 6.
                case 14: if (Dc1.ToDouble() < 0) return 5; break;
                case 15: if (Ct.ToDouble() < 0) return 5; break;
                case 16: if (Dc2.ToDouble() < 0) return 5; break;
                case 17: if (Cb.ToDouble() < 0) return 5; break;
                case 18:
                    if (String.IsNullOrWhiteSpace(SupportSection)) return 0;
                    if (mDatabase.Sections[SupportSection] == null) return 1;
                    if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.C)) return 7;
                    break;
                case 19:
                    if (String.IsNullOrWhiteSpace(SupportPlateMaterial)) return 0;
                    if (mDatabase.Materials[SupportPlateMaterial] == null) return 1;
                    if (!ValidMaterial(SupportPlateMaterial)) return 19;
                    break;
                case 21: if (tp.ToDouble() <= 0) return 6; break;
                case 22:
                    if (String.IsNullOrWhiteSpace(EndPlateMaterial)) return 0;
                    if (mDatabase.Materials[EndPlateMaterial] == null) return 1;
                    if (!ValidMaterial(EndPlateMaterial)) return 19;
                    break;
                case 24: if (DistTopEdge.ToDouble() <= 0) return 6; break;
                case 25:
                    if (String.IsNullOrWhiteSpace(EndPlateWeldsWeld)) return 0;
                    if (mDatabase.Welds[EndPlateWeldsWeld] == null) return 1;
                    if (!ValidWelds(EndPlateWeldsWeld)) return 20;
                    break;
                case 26: if (EndPlateWeldsWeldSize.ToDouble() <= 0) return 6; break;
                case 27:
                    if (String.IsNullOrWhiteSpace(Bolt)) return 0;
                    if (mDatabase.Bolts[Bolt] == null) return 1;
                    if (!ValidBolt(Bolt)) return 21;
                    break;
                // Fewer than two bolt rows is rejected, so Nrow = 1 returns 12 while the default
                // of 2 passes.
                case 28: if (Nrow < 2) return 12; break;
                case 29: if (SpaH.ToDouble() <= 0) return 6; break;
                case 30: if (SpaV.ToDouble() <= 0) return 6; break;
                case 31: if (Lev.ToDouble() <= 0) return 6; break;
                case 32: if (Leh.ToDouble() <= 0) return 6; break;
            }

            return null;
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The database is stored before AssignDefaultVariablesValue, because that method reads
        /// default names through mDatabase. The Loads object is created only here, so
        /// ResetToDefaults leaves the existing instance in place.
        /// </summary>
        public FlexibleEndPlateBCW(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;

            // Assign value to all variables
            AssignDefaultVariablesValue();

            // Set the invariable name
            this.Loads = new LoadsV2AxOpV2MmaxMLT("Loads");
        }

        #endregion

        #region IConnection methods

        /// <summary>
        /// The base data is copied first. The target is then cast to the interface, every property
        /// is assigned, and the loads table is copied last. The target is expected to be a flexible
        /// end-plate connection, because the result of the cast is used without a check.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);

            var Other = Target as IFlexibleEndPlateBCW;

            Other.IsCorrosionExposed = IsCorrosionExposed;
            Other.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
            Other.HasCLTRestraint = HasCLTRestraint;
            Other.OppositeConnection = OppositeConnection;
            Other.HoleDef = HoleDef;
            Other.ShearedEdges = ShearedEdges;
            Other.BeamSection = BeamSection;
            Other.BeamPlateMaterial = BeamPlateMaterial;
            Other.SkewAngle = SkewAngle;
            Other.SlopeAngle = SlopeAngle;
            Other.ConnEccHrz = ConnEccHrz;
            Other.MemberLength1 = MemberLength1;
            Other.Dc1 = Dc1;
            Other.Ct = Ct;
            Other.Dc2 = Dc2;
            Other.Cb = Cb;
            Other.SupportSection = SupportSection;
            Other.SupportPlateMaterial = SupportPlateMaterial;
            Other.ColumnEnd = ColumnEnd;
            Other.tp = tp;
            Other.EndPlateMaterial = EndPlateMaterial;
            Other.PosC = PosC;
            Other.DistTopEdge = DistTopEdge;
            Other.EndPlateWeldsWeld = EndPlateWeldsWeld;
            Other.EndPlateWeldsWeldSize = EndPlateWeldsWeldSize;
            Other.Bolt = Bolt;
            Other.Nrow = Nrow;
            Other.SpaH = SpaH;
            Other.SpaV = SpaV;
            Other.Lev = Lev;
            Other.Leh = Leh;
            Other.SupportPlateBoltHT = SupportPlateBoltHT;
            Other.SupportPlateBoltVertSlot = SupportPlateBoltVertSlot;
            Other.EndPlateBoltHT = EndPlateBoltHT;
            Other.EndPlateBoltVertSlot = EndPlateBoltVertSlot;

            CopySpreadsheetsTo(Other);
        }

        /// <summary>
        /// IDs are switched on or off by other inputs. DistTopEdge (24) is used only when PosC is
        /// TopLocated, and the two slot-direction IDs (34 and 36) only when their hole type is a
        /// short or long slot. All other IDs defer to the base class.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 24: return (PosC == ConnectionPosition.TopLocated);
                case 34: return (SupportPlateBoltHT == HoleTypes.ShortSlot || SupportPlateBoltHT == HoleTypes.LongSlot);
                case 36: return (EndPlateBoltHT == HoleTypes.ShortSlot || EndPlateBoltHT == HoleTypes.LongSlot);
                default: return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Two connections count as equal when every property that is active on this instance
        /// matches. Inactive properties are skipped, so two connections that differ only in
        /// DistTopEdge compare equal while PosC is CenterLocated. Names are compared without regard
        /// to case, and the angles within the MathEx.ZERO tolerance.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is FlexibleEndPlateBCW)) return false;

            var tOther = Other as FlexibleEndPlateBCW;

            // Activity is always tested on this instance, not on the other, so the comparison can
            // give different answers depending on which connection it is called on.
            if (IsActive(2) && tOther.IsCorrosionExposed != this.IsCorrosionExposed) return false;
            if (IsActive(3) && tOther.ConsiderStructuralIntegrity != this.ConsiderStructuralIntegrity) return false;
			if (IsActive(4) && tOther.HasCLTRestraint != this.HasCLTRestraint) return false;
			if (IsActive(5) && tOther.OppositeConnection != this.OppositeConnection) return false;
			if (IsActive(6) && tOther.HoleDef != this.HoleDef) return false;
			if (IsActive(7) && tOther.ShearedEdges != this.ShearedEdges) return false;
            if (IsActive(8) && !tOther.BeamSection.Equals(this.BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(9) && !tOther.BeamPlateMaterial.Equals(this.BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(10) && Math.Abs(tOther.SkewAngle - this.SkewAngle) > MathEx.ZERO) return false;
            if (IsActive(11) && Math.Abs(tOther.SlopeAngle - this.SlopeAngle) > MathEx.ZERO) return false;
            if (IsActive(12) && tOther.ConnEccHrz != this.ConnEccHrz) return false;
            if (IsActive(13) && tOther.MemberLength1 != this.MemberLength1) return false;
            if (IsActive(14) && tOther.Dc1 != this.Dc1) return false;
            if (IsActive(15) && tOther.Ct != this.Ct) return false;
            if (IsActive(16) && tOther.Dc2 != this.Dc2) return false;
            if (IsActive(17) && tOther.Cb != this.Cb) return false;
            if (IsActive(18) && !tOther.SupportSection.Equals(this.SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(19) && !tOther.SupportPlateMaterial.Equals(this.SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(20) && tOther.ColumnEnd != this.ColumnEnd) return false;
			if (IsActive(21) && tOther.tp != this.tp) return false;
			if (IsActive(22) && !tOther.EndPlateMaterial.Equals(this.EndPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(23) && tOther.PosC != this.PosC) return false;
			if (IsActive(24) && tOther.DistTopEdge != this.DistTopEdge) return false;
			if (IsActive(25) && !tOther.EndPlateWeldsWeld.Equals(this.EndPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(26) && tOther.EndPlateWeldsWeldSize != this.EndPlateWeldsWeldSize) return false;
			if (IsActive(27) && !tOther.Bolt.Equals(this.Bolt, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(28) && tOther.Nrow != this.Nrow) return false;
			if (IsActive(29) && tOther.SpaH != this.SpaH) return false;
			if (IsActive(30) && tOther.SpaV != this.SpaV) return false;
			if (IsActive(31) && tOther.Lev != this.Lev) return false;
			if (IsActive(32) && tOther.Leh != this.Leh) return false;
			if (IsActive(33) && tOther.SupportPlateBoltHT != this.SupportPlateBoltHT) return false;
			if (IsActive(34) && tOther.SupportPlateBoltVertSlot != this.SupportPlateBoltVertSlot) return false;
			if (IsActive(35) && tOther.EndPlateBoltHT != this.EndPlateBoltHT) return false;
			if (IsActive(36) && tOther.EndPlateBoltVertSlot != this.EndPlateBoltVertSlot) return false;

            return true;
        }

        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Both casts use as. The design parameters are null-checked on every use, but the
            // joint is used directly. Each name is resolved through the database as it is
            // assigned, so a name that is not found reaches the joint as whatever the indexer
            // returns for it.
            var tJoint = Joint as EndPlateJoint;
            var tDesignParameters = DesignParameters as DesignParametersBS;

            // Column-end, hole-deformation, sheared-edge, corrosion and integrity flags go only to
            // the design parameters, except ColumnEnd, which is also set on the joint.
            if (tDesignParameters != null) tDesignParameters.IsColumnEnd = ColumnEnd;
            tJoint.IsColumnEnd = ColumnEnd;
            if (tDesignParameters != null) tDesignParameters.HoleDeformation = HoleDef;
            if (tDesignParameters != null) tDesignParameters.ShearedEdges = ShearedEdges;
            if (tDesignParameters != null) tDesignParameters.IsCorrosionExposed = IsCorrosionExposed;
			if (tDesignParameters != null) tDesignParameters.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity;
			// The connection type, the support position and the two bolt columns are fixed for
			// this connection and do not depend on any property.
			tJoint.SupportConnectionType = ConnectionTypes.Bolted;
            tJoint.SupportSection = mDatabase.Sections[SupportSection];
            tJoint.SupportPositionType = JointType.BeamToColumnWeb;
            tJoint.EndPlateSupportNcol = 2;
            tJoint.BeamSection = mDatabase.Sections[BeamSection];
            tJoint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            tJoint.TopCopeDepth = Dc1.ToDouble();
            tJoint.TopCopeLength = Ct.ToDouble();
            tJoint.BottomCopeDepth = Dc2.ToDouble();
            tJoint.BottomCopeLength = Cb.ToDouble();
            tJoint.SkewAngle = SkewAngle;
            tJoint.SlopeAngle = SlopeAngle;
            if (tDesignParameters != null) tDesignParameters.HasOppositeConnectionOnWeb = OppositeConnection;
			tJoint.HasOppositeBeam = OppositeConnection;
            tJoint.HorizontalEccentricity = ConnEccHrz.ToDouble();
            if (tDesignParameters != null) tDesignParameters.MemberLength1 = MemberLength1.ToDouble();
            tJoint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            if (tDesignParameters != null) tDesignParameters.HasCLTRestraint = HasCLTRestraint;
            tJoint.EndPlateThickness = tp.ToDouble();
            tJoint.Material = mDatabase.Materials[EndPlateMaterial];
            tJoint.PosOfConnection = PosC;
            tJoint.DistTopEdge = DistTopEdge.ToDouble();
            tJoint.WeldBeam = mDatabase.Welds[EndPlateWeldsWeld];
            tJoint.BeamWeldSize = EndPlateWeldsWeldSize.ToDouble();
            tJoint.EndPlateSupportNrow = Nrow;
            tJoint.EndPlateSupportSpaH = SpaH.ToDouble();
            tJoint.EndPlateSupportSpaV = SpaV.ToDouble();
            tJoint.EndPlateSupportLeV = Lev.ToDouble();
            tJoint.EndPlateSupportLeH = Leh.ToDouble();
            tJoint.BoltsSupport = mDatabase.Bolts[Bolt];
            tJoint.SupportHoleType = SupportPlateBoltHT;
            tJoint.SupportVertSlot = SupportPlateBoltVertSlot;
            tJoint.EndPlateSupportHoleType = EndPlateBoltHT;
            tJoint.EndPlateSupportVertSlot = EndPlateBoltVertSlot;

            // Called after all assignments, so the joint refreshes from the complete set of values
            // rather than from a partly filled one.
            tJoint.UpdateData();
        }

        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // Reads the design result back into this connection, but only for active IDs, so
            // inactive inputs keep their current values. For sections, materials, welds and bolts
            // the name is taken only when the joint holds an object, so a null on the joint does
            // not clear the stored name. Lengths are rebuilt with Quantity.FromSample, with the
            // current quantity passed as the sample.
            var tJoint = Joint as EndPlateJoint;

            if (IsActive(8) && tJoint.BeamSection != null) BeamSection = tJoint.BeamSection.Name;
            if (IsActive(9) && tJoint.BeamMaterial != null) BeamPlateMaterial = tJoint.BeamMaterial.Name;
            if (IsActive(10)) SkewAngle = tJoint.SkewAngle;
            if (IsActive(11)) SlopeAngle = tJoint.SlopeAngle;
            if (IsActive(12)) ConnEccHrz = Quantity.FromSample(tJoint.HorizontalEccentricity, ConnEccHrz);
            if (IsActive(14)) Dc1 = Quantity.FromSample(tJoint.TopCopeDepth, Dc1);
            if (IsActive(15)) Ct = Quantity.FromSample(tJoint.TopCopeLength, Ct);
            if (IsActive(16)) Dc2 = Quantity.FromSample(tJoint.BottomCopeDepth, Dc2);
            if (IsActive(17)) Cb = Quantity.FromSample(tJoint.BottomCopeLength, Cb);
            if (IsActive(18) && tJoint.SupportSection != null) SupportSection = tJoint.SupportSection.Name;
            if (IsActive(19) && tJoint.SupportMaterial != null) SupportPlateMaterial = tJoint.SupportMaterial.Name;
            if (IsActive(21)) tp = Quantity.FromSample(tJoint.EndPlateThickness, tp);
            if (IsActive(22) && tJoint.Material != null) EndPlateMaterial = tJoint.Material.Name;
            if (IsActive(23)) PosC = tJoint.PosOfConnection;
            // Because ID 24 is active only for TopLocated, the joint's top-edge distance is
            // ignored when the connection is center located; the slot directions follow the same
            // pattern with their hole types.
            if (IsActive(24)) DistTopEdge = Quantity.FromSample(tJoint.DistTopEdge, DistTopEdge);
            if (IsActive(25) && tJoint.WeldBeam != null) EndPlateWeldsWeld = tJoint.WeldBeam.Name;
            if (IsActive(26)) EndPlateWeldsWeldSize = Quantity.FromSample(tJoint.BeamWeldSize, EndPlateWeldsWeldSize);
            if (IsActive(27) && tJoint.BoltsSupport != null) Bolt = tJoint.BoltsSupport.Name;
            if (IsActive(28)) Nrow = tJoint.EndPlateSupportNrow;
            if (IsActive(29)) SpaH = Quantity.FromSample(tJoint.EndPlateSupportSpaH, SpaH);
            if (IsActive(30)) SpaV = Quantity.FromSample(tJoint.EndPlateSupportSpaV, SpaV);
            if (IsActive(31)) Lev = Quantity.FromSample(tJoint.EndPlateSupportLeV, Lev);
            if (IsActive(32)) Leh = Quantity.FromSample(tJoint.EndPlateSupportLeH, Leh);
            if (IsActive(33)) SupportPlateBoltHT = tJoint.SupportHoleType;
            if (IsActive(34)) SupportPlateBoltVertSlot = tJoint.SupportVertSlot;
            if (IsActive(35)) EndPlateBoltHT = tJoint.EndPlateSupportHoleType;
            if (IsActive(36)) EndPlateBoltVertSlot = tJoint.EndPlateSupportVertSlot;
        }

        /// <summary>
        /// Restores both the base defaults and this connection's properties, but the loads table
        /// keeps its contents.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        #endregion

        #region Name Space I/O Methods

        /// <summary>
        /// Writes the base data, the loads table and then each property under a key equal to its
        /// name. Enums are stored as integers, so reordering the values of ConnectionPosition,
        /// HoleTypes or SlotDirection changes what saved integers mean. Renaming a key breaks the
        /// match with Load.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);

            this.Loads.SaveToRepository("Loads", Data);
            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
            Data.Write("HasCLTRestraint", HasCLTRestraint);
            Data.Write("OppositeConnection", OppositeConnection);
            Data.Write("HoleDef", HoleDef);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            Data.Write("ConnEccHrz", ConnEccHrz);
            Data.Write("MemberLength1", MemberLength1);
            Data.Write("Dc1", Dc1);
            Data.Write("Ct", Ct);
            Data.Write("Dc2", Dc2);
            Data.Write("Cb", Cb);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("ColumnEnd", ColumnEnd);
            Data.Write("tp", tp);
            Data.Write("EndPlateMaterial", EndPlateMaterial);
            Data.Write("PosC", (int) PosC);
            Data.Write("DistTopEdge", DistTopEdge);
            Data.Write("EndPlateWeldsWeld", EndPlateWeldsWeld);
            Data.Write("EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
            Data.Write("Bolt", Bolt);
            Data.Write("Nrow", Nrow);
            Data.Write("SpaH", SpaH);
            Data.Write("SpaV", SpaV);
            Data.Write("Lev", Lev);
            Data.Write("Leh", Leh);
            Data.Write("SupportPlateBoltHT", (int) SupportPlateBoltHT);
            Data.Write("SupportPlateBoltVertSlot", (int) SupportPlateBoltVertSlot);
            Data.Write("EndPlateBoltHT", (int) EndPlateBoltHT);
            Data.Write("EndPlateBoltVertSlot", (int) EndPlateBoltVertSlot);
		}

        /// <summary>
        /// Mirrors Save key for key. Each read passes the property's current value as its second
        /// argument, and enums are read as integers and cast back, so keys and casts must stay in
        /// step with Save.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);

            Loads.ReadFromRepository(Data, "Loads");
            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            ConsiderStructuralIntegrity = Data.Read("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
            HasCLTRestraint = Data.Read("HasCLTRestraint", HasCLTRestraint);
            OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
            HoleDef = Data.Read("HoleDef", HoleDef);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            ConnEccHrz = Data.Read("ConnEccHrz", ConnEccHrz);
            MemberLength1 = Data.Read("MemberLength1", MemberLength1);
            Dc1 = Data.Read("Dc1", Dc1);
            Ct = Data.Read("Ct", Ct);
            Dc2 = Data.Read("Dc2", Dc2);
            Cb = Data.Read("Cb", Cb);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            tp = Data.Read("tp", tp);
            EndPlateMaterial = Data.Read("EndPlateMaterial", EndPlateMaterial);
            PosC = (ConnectionPosition) Data.Read("PosC", (int) PosC);
            DistTopEdge = Data.Read("DistTopEdge", DistTopEdge);
            EndPlateWeldsWeld = Data.Read("EndPlateWeldsWeld", EndPlateWeldsWeld);
            EndPlateWeldsWeldSize = Data.Read("EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
            Bolt = Data.Read("Bolt", Bolt);
            Nrow = Data.Read("Nrow", Nrow);
            SpaH = Data.Read("SpaH", SpaH);
            SpaV = Data.Read("SpaV", SpaV);
            Lev = Data.Read("Lev", Lev);
            Leh = Data.Read("Leh", Leh);
            SupportPlateBoltHT = (HoleTypes) Data.Read("SupportPlateBoltHT", (int) SupportPlateBoltHT);
            SupportPlateBoltVertSlot = (SlotDirection) Data.Read("SupportPlateBoltVertSlot", (int) SupportPlateBoltVertSlot);
            EndPlateBoltHT = (HoleTypes) Data.Read("EndPlateBoltHT", (int) EndPlateBoltHT);
            EndPlateBoltVertSlot = (SlotDirection) Data.Read("EndPlateBoltVertSlot", (int) EndPlateBoltVertSlot);
        }

        #endregion

        #region Functions

        /// <summary>
        /// Gives the editor the current text of one property. Location must be 0, and any other
        /// location, or any VariableName without an entry, throws ArgumentException. VariableName
        /// uses its own numbering, which is translated to the data ID: for example 29 yields Leh
        /// with ID 32, and 15 yields BeamSection with ID 8. An inactive ID yields an invalid entry
        /// instead of a value. Lengths are converted to the unit system before formatting, angles
        /// are formatted as plain numbers, and enums use their descriptions. The booleans,
        /// MemberLength1, ColumnEnd, PosC, DistTopEdge, the weld name and Nrow have no entry here.
        /// </summary>
        public override ConnectionDesignFramework.Framework.EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
            => Location == 0 ? VariableName switch {
                15 => IsActive(8) ? new EditionVariableData(8, BeamSection) : EditionVariableData.CreateAsInvalid(),
                16 => IsActive(9) ? new EditionVariableData(9, BeamPlateMaterial) : EditionVariableData.CreateAsInvalid(),
                12 => IsActive(10) ? new EditionVariableData(10, SkewAngle.ToSmartString()) : EditionVariableData.CreateAsInvalid(),
                13 => IsActive(11) ? new EditionVariableData(11, SlopeAngle.ToSmartString()) : EditionVariableData.CreateAsInvalid(),
                86 => IsActive(12) ? new EditionVariableData(12, ConnEccHrz.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid(),
                18 => IsActive(14) ? new EditionVariableData(14, Dc1.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid(),
                17 => IsActive(15) ? new EditionVariableData(15, Ct.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid(),
                20 => IsActive(16) ? new EditionVariableData(16, Dc2.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid(),
                19 => IsActive(17) ? new EditionVariableData(17, Cb.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid(),
                35 => IsActive(18) ? new EditionVariableData(18, SupportSection) : EditionVariableData.CreateAsInvalid(),
                36 => IsActive(19) ? new EditionVariableData(19, SupportPlateMaterial) : EditionVariableData.CreateAsInvalid(),
                50 => IsActive(21) ? new EditionVariableData(21, tp.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid(),
                54 => IsActive(22) ? new EditionVariableData(22, EndPlateMaterial) : EditionVariableData.CreateAsInvalid(),
                11 => IsActive(26) ? new EditionVariableData(26, EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString(), "z", null) : EditionVariableData.CreateAsInvalid(),
                30 => IsActive(27) ? new EditionVariableData(27, Bolt) : EditionVariableData.CreateAsInvalid(),
                26 => IsActive(29) ? new EditionVariableData(29, SpaH.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid(),
                25 => IsActive(30) ? new EditionVariableData(30, SpaV.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid(),
                28 => IsActive(31) ? new EditionVariableData(31, Lev.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid(),
                29 => IsActive(32) ? new EditionVariableData(32, Leh.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid(),
                31 => IsActive(33) ? new EditionVariableData(33, SupportPlateBoltHT.Description()) : EditionVariableData.CreateAsInvalid(),
                32 => IsActive(34) ? new EditionVariableData(34, SupportPlateBoltVertSlot.Description()) : EditionVariableData.CreateAsInvalid(),
                33 => IsActive(35) ? new EditionVariableData(35, EndPlateBoltHT.Description()) : EditionVariableData.CreateAsInvalid(),
                34 => IsActive(36) ? new EditionVariableData(36, EndPlateBoltVertSlot.Description()) : EditionVariableData.CreateAsInvalid(),
                _ => throw new ArgumentException()
            }
            : throw new ArgumentException();

        /// <summary>
        /// Takes members from the model joint. The opposite-connection flag is always copied. Beam
        /// and column data are copied only when that member exists, so a missing beam or column
        /// leaves the current values unchanged. ColumnEnd follows the column's IsTop flag, and the
        /// beam length becomes MemberLength1 through FromSample with the current value as sample.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            var ModelBeamColumnWeb = ModelJoint as IModelJointBeamColumnWeb;
            var ModelDesBS = ModelDesignParameters as IModelJointDesignSupportBeamBS;

            if (ModelDesBS.Beam != null) HasCLTRestraint = ModelDesBS.Beam.HasCLTRestraint;

            OppositeConnection = ModelBeamColumnWeb.HasOppositeConnection;

            if (ModelBeamColumnWeb.Beam != null) BeamSection = ModelBeamColumnWeb.Beam.Section;
            if (ModelBeamColumnWeb.Beam != null) BeamPlateMaterial = ModelBeamColumnWeb.Beam.Material;
            if (ModelBeamColumnWeb.Beam != null) SkewAngle = ModelBeamColumnWeb.Beam.SkewAngle;
            if (ModelBeamColumnWeb.Beam != null) SlopeAngle = ModelBeamColumnWeb.Beam.SlopeAngle;
            if (ModelBeamColumnWeb.Beam != null) MemberLength1 = Quantity.FromSample(ModelBeamColumnWeb.Beam.Length, MemberLength1);

            if (ModelBeamColumnWeb.Column != null) SupportSection = ModelBeamColumnWeb.Column.Section;
            if (ModelBeamColumnWeb.Column != null) SupportPlateMaterial = ModelBeamColumnWeb.Column.Material;
            if (ModelBeamColumnWeb.Column != null) ColumnEnd = ModelBeamColumnWeb.Column.IsTop;
        }

        /// <summary>
        /// True when only the top cope is present: Dc1 and Ct must both be positive and the bottom
        /// pair must not both be positive. For example, with Dc1 = 30, Ct = 100 and Dc2 = 0 this is
        /// true; with Dc2 = 30 and Cb = 100 added it is false and CnxDoubleNotched_Visible is true
        /// instead.
        /// </summary>
        public bool CnxSingleNotchedSup_Visible()
        {
            if (Dc1.ToDouble() > 0)
            {
                if (Ct.ToDouble() > 0)
                {
                    if (Dc2.ToDouble() > 0)
                    {
                        return (Cb.ToDouble() <= 0);
                    }
                    else
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Mirror of the top-cope test: Dc2 and Cb must both be positive and the top pair must not
        /// both be positive. With all four copes at their default of 0, this and the other two
        /// notch tests return false.
        /// </summary>
        public bool CnxSingleNotchedInf_Visible()
        {
            if (Dc2.ToDouble() > 0)
            {
                if (Cb.ToDouble() > 0)
                {
                    if (Dc1.ToDouble() > 0)
                    {
                        return (Ct.ToDouble() <= 0);
                    }
                    else
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// True only when all four cope values are positive; the three notch tests are mutually
        /// exclusive, so at most one is true at a time.
        /// </summary>
        public bool CnxDoubleNotched_Visible()
        {
            if (Dc1.ToDouble() > 0)
            {
                if (Ct.ToDouble() > 0)
                {
                    if (Dc2.ToDouble() > 0)
                    {
                        return (Cb.ToDouble() > 0);
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Both plate-size visibility checks are unconditional and always report visible.
        /// </summary>
        public bool EndPlateLength_Visible() => true;

        public bool EndPlateWidth_Visible() => true;

        /// <summary>
        /// Gathers every failing check rather than stopping at the first one, so a joint with
        /// non-prismatic members and unequal flanges reports both 22 and 29. Errors is always
        /// assigned, and is an empty array when the joint can be assigned.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            var ModelBeamColumnWeb = ModelJoint as IModelJointBeamColumnWeb;
            var ModelDesBS = ModelJoint.DesignParameters;
            var tErrors = new List<int>();

            if (!ModelBeamColumnWeb.AreMembersPrismatic) tErrors.Add(22);
            if (!ModelBeamColumnWeb.AreSymmetricFlangesMembers) tErrors.Add(29);

            Errors = tErrors.ToArray();
            return tErrors.Count == 0;
        }

        #endregion

        #region variables

        /// <summary>
        /// The setter is private and the instance is created in the constructor, so copying and
        /// loading fill this object in place instead of replacing it.
        /// </summary>
        [Descriptor]
        public LoadsV2AxOpV2MmaxMLT Loads { get; private set; }



        [Descriptor]
        public bool IsCorrosionExposed { get; set; }
        [Descriptor]
        public bool ConsiderStructuralIntegrity { get; set; }


        /// <summary>
        /// HasCLTRestraint defaults to true, unlike the other flags, and AssignModelData overwrites
        /// it from the model beam when one is present.
        /// </summary>
        [Descriptor]
        public bool HasCLTRestraint { get; set; }
        [Descriptor]
        public bool OppositeConnection { get; set; }
        [Descriptor]
        public bool HoleDef { get; set; }
        [Descriptor]
        public bool ShearedEdges { get; set; }
        /// <summary>
        /// The section and material properties hold names, not objects; HasError and AssingData
        /// resolve them through mDatabase.
        /// </summary>
        [Descriptor]
        public string BeamSection { get; set; }
        [Descriptor]
        public string BeamPlateMaterial { get; set; }
        /// <summary>
        /// Angles are plain doubles, not quantities; HasError limits their magnitude to 60 for skew
        /// and 45 for slope.
        /// </summary>
        [Descriptor]
        public double SkewAngle { get; set; }
        [Descriptor]
        public double SlopeAngle { get; set; }
        [Descriptor]
        public Quantity ConnEccHrz { get; set; }
        [Descriptor]
        public Quantity MemberLength1 { get; set; }
        /// <summary>
        /// Dc1 and Ct go to the joint's top cope depth and length, and Dc2 and Cb to the bottom
        /// pair. A positive depth with a positive length is what the notch visibility tests treat
        /// as a cope.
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
        public bool ColumnEnd { get; set; }
        [Descriptor]
        public Quantity tp { get; set; }
        [Descriptor]
        public string EndPlateMaterial { get; set; }
        /// <summary>
        /// Controls whether DistTopEdge is active; only TopLocated turns it on.
        /// </summary>
        [Descriptor]
        public ConnectionPosition PosC { get; set; }
        [Descriptor]
        public Quantity DistTopEdge { get; set; }
        [Descriptor]
        public string EndPlateWeldsWeld { get; set; }
        [Descriptor]
        public Quantity EndPlateWeldsWeldSize { get; set; }
        [Descriptor]
        public string Bolt { get; set; }
        /// <summary>
        /// Must be at least 2 to pass HasError, and goes to the joint as the number of support bolt
        /// rows alongside a fixed column count of 2.
        /// </summary>
        [Descriptor]
        public int Nrow { get; set; }
        [Descriptor]
        public Quantity SpaH { get; set; }
        [Descriptor]
        public Quantity SpaV { get; set; }
        [Descriptor]
        public Quantity Lev { get; set; }
        [Descriptor]
        public Quantity Leh { get; set; }
        /// <summary>
        /// Each hole type decides whether the slot direction that follows it is active; only
        /// ShortSlot and LongSlot switch the direction on.
        /// </summary>
        [Descriptor]
        public HoleTypes SupportPlateBoltHT { get; set; }
        [Descriptor]
        public SlotDirection SupportPlateBoltVertSlot { get; set; }
        [Descriptor]
        public HoleTypes EndPlateBoltHT { get; set; }
        [Descriptor]
        public SlotDirection EndPlateBoltVertSlot { get; set; }

        #endregion
    }
}
