/*
 * Describes an end-plate shear connection between a beam and a column web as a set of input
 * variables, each known by an integer ID. The same IDs drive labels (VariableName), validation
 * (HasError), enablement (IsActive), comparison (EqualData) and editing
 * (ObtainEditionVariableData), so the ID-to-property pairing must stay consistent across all of
 * them. AssingData pushes the inputs into a SimpleEndPlateJoint and optional DesignParametersCSA,
 * then calls UpdateData. AcquireData reads joint values back for the active IDs. Save and Load
 * persist every property under a key equal to its name, and AssignModelData fills beam and column
 * data from a model joint.
 */
using CSAConnectionDesign.LanguageStrings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using SteelFrameConnectionElements;
using SteelConnectionElements;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using MathExtensions;
using General.Core;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// The attributes register the connection and tie it to a beam-to-column-web model joint and to
    /// the SimpleEndPlateJoint/DesignParametersCSA pair. AssingData and AcquireData cast to that
    /// pair, and AssignModelData and CanAssignModelJoint cast to the model type. The state is the
    /// Descriptor properties below plus the Loads spreadsheet. The database handle resolves the
    /// section, material, weld and bolt names that those properties store as plain strings.
    /// </summary>
    [Connection("Bentley.CSA.EPShearBCW", "EP", "EPShearBCW.html", "{0CF7CCC6-5922-4ECA-8033-88961F36A737}")]
    [CSAConnection("Shear", "BeamToColumnWeb", "End plate")]
    [Model(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeamCSA))]
    [Design(typeof(SimpleEndPlateJoint), typeof(DesignParametersCSA))]
    public class EPShearBCW : SteelConnection, IEPShearBCW
    {
        /// <summary>
        /// Assigned once in the constructor before any defaults are set. It is used for every name
        /// lookup: default names, existence checks in HasError, and resolving names to objects in
        /// AssingData.
        /// </summary>
        private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

        /// <summary>
        /// Loads is the only spreadsheet-type member, so copying it finishes the copy. CopyDataTo
        /// calls this last, after all scalar properties are set.
        /// </summary>
        private void CopySpreadsheetsTo(IEPShearBCW Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Shared by the constructor and ResetToDefaults. It calls base.ResetToDefaults explicitly
        /// rather than this class's override, because the override calls back into this method and
        /// a virtual call here would recurse without end. Loads is not touched, so a reset keeps
        /// the current load spreadsheet.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Base defaults are applied first, so the assignments below win for any property the
            // base also sets.
            base.ResetToDefaults();
            OppositeConnection = false;
            ShearedEdges = false;
            ThreadsIncludedInShearPlane = true;
            ConsiderSlipResistanceAtBeam = false;
            ContactSurfaceClass = SurfaceClass.ClassA;
            // Section, material, weld and bolt defaults come from the database, so mDatabase must
            // already be assigned when this runs.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SkewAngle = 0.0;
            SlopeAngle = 0.0;
            // Zero eccentricity and zero cope dimensions (Dc1, Ct, Dc2, Cb) mean a fresh
            // connection has no cope. All three cope visibility methods therefore start out false.
            ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
            BeamFlangePosition = BuiltUpIFlangePosition.BottomFlange;
            Rotation = SectionRotationAngle.Angle_0;
            Dc1 = Quantity.ParsePersistenceString("0 mm");
            Ct = Quantity.ParsePersistenceString("0 mm");
            Dc2 = Quantity.ParsePersistenceString("0 mm");
            Cb = Quantity.ParsePersistenceString("0 mm");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnEnd = false;
            SupportFlangePosition = BuiltUpIFlangePosition.BottomFlange;
            // These defaults pass every HasError check. For example, tp is 6 mm and passes the ">
            // 0" test, Nrow is 2 and passes the "at least 2" test, and SpaH 100, SpaV 80, Lev 35
            // and Leh 35 mm are all positive.
            tp = Quantity.ParsePersistenceString("6 mm");
            EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            PosC = ConnectionPosition.CenterLocated;
            BoltDistanceToTopBeamFlange = Quantity.ParsePersistenceString("80 mm");
            EndPlateWeldsWeld = mDatabase.Welds.Default.Name;
            EndPlateWeldsWeldSize = Quantity.ParsePersistenceString("5 mm");
            Bolt = mDatabase.Bolts.Default.Name;
            // Two bolt rows, the smallest count HasError accepts for ID 29.
            Nrow = 2;
            SpaH = Quantity.ParsePersistenceString("100 mm");
            SpaV = Quantity.ParsePersistenceString("80 mm");
            Lev = Quantity.ParsePersistenceString("35 mm");
            Leh = Quantity.ParsePersistenceString("35 mm");
            SupportPlateBoltHT = HoleTypes.Standard;
            SupportPlateBoltVertSlot = SlotDirection.Vertical;
            EndPlateBoltHT = HoleTypes.Standard;
            EndPlateBoltVertSlot = SlotDirection.Vertical;
        }

        /// <summary>
        /// The IDs handled below run from 1 to 37. ID 0 and anything above 37 fall to the default
        /// branches: an empty label, no error, and base.IsActive.
        /// </summary>
        protected override int GetDataCount()
        {
            return 38;
        }

        /// <summary>
        /// Maps a variable ID to its localized label. The IDs follow the same order as the
        /// comparisons in EqualData, where ID 2 is OppositeConnection and ID 37 is
        /// EndPlateBoltVertSlot.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return LanguageStrings.CSAStrings.LABEL_DEP_00000014;
                case 2: return LanguageStrings.CSAStrings.LABEL_DEP_00000055;
                case 3: return LanguageStrings.CSAStrings.LABEL_DEP_00000015;
                case 4: return LanguageStrings.CSAStrings.LABEL_DEP_00000016;
                case 5: return LanguageStrings.CSAStrings.LABEL_JOA_00000002;
                case 6: return LanguageStrings.CSAStrings.LABEL_DEP_00000018;
                case 7: return LanguageStrings.CSAStrings.LABEL_DEP_00000019;
                case 8: return LanguageStrings.CSAStrings.LABEL_DEP_0000001A;
                case 9: return LanguageStrings.CSAStrings.LABEL_DEP_0000001B;
                case 10: return LanguageStrings.CSAStrings.LABEL_DEP_0000001C;
                case 11: return LanguageStrings.CSAStrings.LABEL_DEP_0000001D;
                case 12: return LanguageStrings.CSAStrings.LABEL_DEP_0000001F;
                case 13: return LanguageStrings.CSAStrings.LABEL_SER_00000078;
                case 14: return LanguageStrings.CSAStrings.LABEL_DEP_00000020;
                case 15: return LanguageStrings.CSAStrings.LABEL_DEP_00000021;
                case 16: return LanguageStrings.CSAStrings.LABEL_DEP_00000022;
                case 17: return LanguageStrings.CSAStrings.LABEL_DEP_00000023;
                case 18: return LanguageStrings.CSAStrings.LABEL_DEP_00000024;
                case 19: return LanguageStrings.CSAStrings.LABEL_DEP_00000025;
                case 20: return LanguageStrings.CSAStrings.LABEL_DEP_00000026;
                // IDs 12 and 21 return the same label string. IsActive turns both of them off.
                case 21: return LanguageStrings.CSAStrings.LABEL_DEP_0000001F;
                case 22: return LanguageStrings.CSAStrings.LABEL_DEP_00000105;
                case 23: return LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 24: return LanguageStrings.CSAStrings.LABEL_DEP_00000106;
                case 25: return LanguageStrings.CSAStrings.LABEL_DEP_00000107;
                case 26: return LanguageStrings.CSAStrings.LABEL_DEP_0000003B;
                case 27: return LanguageStrings.CSAStrings.LABEL_DEP_00000108;
                case 28: return LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 29: return LanguageStrings.CSAStrings.LABEL_DEP_00000109;
                case 30: return LanguageStrings.CSAStrings.LABEL_DEP_0000010A;
                case 31: return LanguageStrings.CSAStrings.LABEL_DEP_0000010B;
                case 32: return LanguageStrings.CSAStrings.LABEL_DEP_0000010C;
                case 33: return LanguageStrings.CSAStrings.LABEL_DEP_0000010D;
                case 34: return LanguageStrings.CSAStrings.LABEL_DEP_00000043;
                case 35: return LanguageStrings.CSAStrings.LABEL_DEP_00000044;
                case 36: return LanguageStrings.CSAStrings.LABEL_DEP_0000010E;
                case 37: return LanguageStrings.CSAStrings.LABEL_DEP_0000010F;
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Returns null when the variable has no problem, or an error code when it has one. For the
        /// name-based IDs (7, 8, 18, 19, 23, 26, 28), a blank or whitespace name returns 0 before
        /// any database lookup. IDs without a case fall through to the final null.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 7:
                    {
                        // Exits early so the database indexer is never queried with a blank name.
                        if (string.IsNullOrWhiteSpace(this.BeamSection))
                        {
                            return 0;
                        }
                        // The indexer returning null marks a name that is not in the database.
                        // AssingData resolves names through the same indexer.
                        if (this.mDatabase.Sections[this.BeamSection] == null)
                        {
                            return ConnectionErrors.ObjectDoesNotExist;
                        }
                        if (!this.MatchesShape(this.BeamSection, new SectionShapes[]{
                            SectionShapes.I, SectionShapes.I }))
                        {
                            return ConnectionErrors.MustBeISection;
                        }
                        // Each angle is judged on its own. It passes when it is nonzero on an
                        // I-shaped beam or when its magnitude is below 1.0, and a failure on
                        // either the skew or the slope angle gives the same error.
                        if ((!(((Math.Abs(this.SkewAngle) > MathEx.ZERO) && this.MatchesShape(this.BeamSection, new SectionShapes[]{
                            SectionShapes.I })) || (Math.Abs(this.SkewAngle) < 1.0))) || (!(((Math.Abs(this.SlopeAngle) > MathEx.ZERO) && this.MatchesShape(this.BeamSection, new SectionShapes[]{
                            SectionShapes.I})) || (Math.Abs(this.SlopeAngle) < 1.0))))
                        {
                            return ConnectionErrors.MustBeIShapedBeamToAllowAngles;
                        }
                    }
                break;
                case 8:
                    {
                        // Same three-step pattern as the beam section, applied to the beam
                        // material: blank, then missing, then not a valid material.
                        if (string.IsNullOrWhiteSpace(this.BeamPlateMaterial))
                        {
                            return 0;
                        }
                        if (this.mDatabase.Materials[this.BeamPlateMaterial] == null)
                        {
                            return ConnectionErrors.ObjectDoesNotExist;
                        }
                        if (!this.ValidMaterial(this.BeamPlateMaterial))
                        {
                            return ConnectionErrors.MustBeValidMaterial;
                        }
                    }
                break;
                case 9:
                    {
                        // Math.Abs makes the sign irrelevant, so a skew of -50 and one of 50 are
                        // judged alike. The limit is 60 widened by MathEx.ZERO, so a value of
                        // exactly 60 is not rejected by rounding.
                        if (!(Math.Abs(this.SkewAngle) < (60.0 + MathEx.ZERO)))
                        {
                            return ConnectionErrors.MustBeLessThanMaximumAllowed;
                        }
                    }
                break;
                case 10:
                    {
                        // Slope uses the same pattern as skew, with a limit of 45.
                        if (!(Math.Abs(this.SlopeAngle) < (45.0 + MathEx.ZERO)))
                        {
                            return ConnectionErrors.MustBeLessThanMaximumAllowed;
                        }
                    }
                break;
                case 12:
                    {
                        // This validates the beam flange position (ID 12) against the beam shape.
                        // IsActive(12) is always false, so the field stays hidden in the edition
                        // list.
                        if (!this.MatchesShape(this.BeamSection, new SectionShapes[]{
                            SectionShapes.I}))
                        {
                            return ConnectionErrors.InvidValue;
                        }
                    }
                break;
                case 14:
                    {
                        // The four cope dimensions (IDs 14–17) may be zero, which means no cope,
                        // but may not be negative.
                        if (!(Dc1.ToDouble() >= 0.0))
                        {
                            return ConnectionErrors.MustBeGreaterThanOrEqualToZero;
                        }
                    }
                break;
                case 15:
                    {
                        if (!(Ct.ToDouble() >= 0.0))
                        {
                            return ConnectionErrors.MustBeGreaterThanOrEqualToZero;
                        }
                    }
                break;
                case 16:
                    {
                        if (!(Dc2.ToDouble() >= 0.0))
                        {
                            return ConnectionErrors.MustBeGreaterThanOrEqualToZero;
                        }
                    }
                break;
                case 17:
                    {
                        if (!(Cb.ToDouble() >= 0.0))
                        {
                            return ConnectionErrors.MustBeGreaterThanOrEqualToZero;
                        }
                    }
                break;
                case 18:
                    {
                        if (string.IsNullOrWhiteSpace(this.SupportSection))
                        {
                            return 0;
                        }
                        if (this.mDatabase.Sections[this.SupportSection] == null)
                        {
                            return ConnectionErrors.ObjectDoesNotExist;
                        }
                        if (!this.MatchesShape(this.SupportSection, new SectionShapes[]{
                            SectionShapes.I}))
                        {
                            return ConnectionErrors.MustBeISection;
                        }
                    }
                break;
                case 19:
                    {
                        if (string.IsNullOrWhiteSpace(this.SupportPlateMaterial))
                        {
                            return 0;
                        }
                        if (this.mDatabase.Materials[this.SupportPlateMaterial] == null)
                        {
                            return ConnectionErrors.ObjectDoesNotExist;
                        }
                        if (!this.ValidMaterial(this.SupportPlateMaterial))
                        {
                            return ConnectionErrors.MustBeValidMaterial;
                        }
                    }
                break;
                case 22:
                    {
                        // Thickness, weld size, spacings and edge distances must be strictly
                        // positive. A value of 0 mm fails here, even though 0 mm is accepted for
                        // the cope dimensions.
                        if (!(tp.ToDouble() > 0.0))
                        {
                            return ConnectionErrors.MustBeGreaterThanZero;
                        }
                    }
                break;
                case 23:
                    {
                        if (string.IsNullOrWhiteSpace(this.EndPlateMaterial))
                        {
                            return 0;
                        }
                        if (this.mDatabase.Materials[this.EndPlateMaterial] == null)
                        {
                            return ConnectionErrors.ObjectDoesNotExist;
                        }
                        if (!this.ValidMaterial(this.EndPlateMaterial))
                        {
                            return ConnectionErrors.MustBeValidMaterial;
                        }
                    }
                break;
                case 25:
                    {
                        // The top-row check uses the beam section, the top cope depth, the
                        // vertical edge distance and the bolt distance to the top flange.
                        // IsActive(25) is true only for PosC == TopLocated, so the value matters
                        // only in that layout.
                        if (!this.TopRowDistanceValidForBeamGeometry(BeamSection, Dc1.ToDouble(), Lev.ToDouble(), BoltDistanceToTopBeamFlange.ToDouble()))
                        {
                            return ConnectionErrors.TopBoltRowDistanceNotAdequateToBeamGeometry;
                        }
                    }
                break;
                case 26:
                    {
                        // The weld name is checked the same way as the other names, with
                        // ValidWelds as the final test.
                        if (string.IsNullOrWhiteSpace(this.EndPlateWeldsWeld))
                        {
                            return 0;
                        }
                        if (this.mDatabase.Welds[this.EndPlateWeldsWeld] == null)
                        {
                            return ConnectionErrors.ObjectDoesNotExist;
                        }
                        if (!ValidWelds(this.EndPlateWeldsWeld))
                        {
                            return ConnectionErrors.MustBeValidWeld;
                        }
                    }
                break;
                case 27:
                    {
                        if (!(EndPlateWeldsWeldSize.ToDouble() > 0.0))
                        {
                            return ConnectionErrors.MustBeGreaterThanZero;
                        }
                    }
                break;
                case 28:
                    {
                        // The bolt name is checked the same way, with ValidBolt as the final test.
                        if (string.IsNullOrWhiteSpace(this.Bolt))
                        {
                            return 0;
                        }
                        if (this.mDatabase.Bolts[this.Bolt] == null)
                        {
                            return ConnectionErrors.ObjectDoesNotExist;
                        }
                        if (!this.ValidBolt(this.Bolt))
                        {
                            return ConnectionErrors.MustBeValidBolt;
                        }
                    }
                break;
                case 29:
                    {
                        // An Nrow of 1 or less returns MustBeInt2OrMore. An Nrow of 2 passes.
                        if (Nrow < 2)
                        {
                            return ConnectionErrors.MustBeInt2OrMore;
                        }
                    }
                break;
                case 30:
                    {
                        // SpaH, SpaV, Lev and Leh are each checked on their own. Nothing here
                        // relates the spacings to the plate size.
                        if (!(SpaH.ToDouble() > 0.0))
                        {
                            return ConnectionErrors.MustBeGreaterThanZero;
                        }
                    }
                break;
                case 31:
                    {
                        if (!(SpaV.ToDouble() > 0.0))
                        {
                            return ConnectionErrors.MustBeGreaterThanZero;
                        }
                    }
                break;
                case 32:
                    {
                        if (!(Lev.ToDouble() > 0.0))
                        {
                            return ConnectionErrors.MustBeGreaterThanZero;
                        }
                    }
                break;
                case 33:
                    {
                        if (!(Leh.ToDouble() > 0.0))
                        {
                            return ConnectionErrors.MustBeGreaterThanZero;
                        }
                    }
                break;
            }
            // Reached by every ID whose checks all pass and by every ID without a case.
            return null;
        }

        /// <summary>
        /// The base is built first, then the database is stored. Defaults are applied next because
        /// they read from the database, and Loads is created last.
        /// </summary>
        public EPShearBCW(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            // This must come before AssignDefaultVariablesValue, which reads default names through
            // mDatabase.
            mDatabase = Database;
            AssignDefaultVariablesValue();
            // Loads has a private setter and is created only here. Reset, copy and load all reuse
            // this one instance.
            this.Loads = new LoadsV2Ax("Loads");
        }

        /// <summary>
        /// Copies every Descriptor property and then the Loads data onto another connection. Target
        /// must implement IEPShearBCW: otherwise the as-cast gives null and the first property
        /// assignment throws a NullReferenceException.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            // Lets the base copy its own state before the properties specific to this class are
            // written.
            base.CopyDataTo(Target);
            var iTarget = Target as IEPShearBCW;
            iTarget.OppositeConnection = OppositeConnection;
            iTarget.ShearedEdges = ShearedEdges;
            iTarget.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            iTarget.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;
            iTarget.ContactSurfaceClass = ContactSurfaceClass;
            iTarget.BeamSection = BeamSection;
            iTarget.BeamPlateMaterial = BeamPlateMaterial;
            iTarget.SkewAngle = SkewAngle;
            iTarget.SlopeAngle = SlopeAngle;
            iTarget.ConnEccHrz = ConnEccHrz;
            iTarget.BeamFlangePosition = BeamFlangePosition;
            iTarget.Rotation = Rotation;
            iTarget.Dc1 = Dc1;
            iTarget.Ct = Ct;
            iTarget.Dc2 = Dc2;
            iTarget.Cb = Cb;
            iTarget.SupportSection = SupportSection;
            iTarget.SupportPlateMaterial = SupportPlateMaterial;
            iTarget.ColumnEnd = ColumnEnd;
            iTarget.SupportFlangePosition = SupportFlangePosition;
            iTarget.tp = tp;
            iTarget.EndPlateMaterial = EndPlateMaterial;
            iTarget.PosC = PosC;
            iTarget.BoltDistanceToTopBeamFlange = BoltDistanceToTopBeamFlange;
            iTarget.EndPlateWeldsWeld = EndPlateWeldsWeld;
            iTarget.EndPlateWeldsWeldSize = EndPlateWeldsWeldSize;
            iTarget.Bolt = Bolt;
            iTarget.Nrow = Nrow;
            iTarget.SpaH = SpaH;
            iTarget.SpaV = SpaV;
            iTarget.Lev = Lev;
            iTarget.Leh = Leh;
            iTarget.SupportPlateBoltHT = SupportPlateBoltHT;
            iTarget.SupportPlateBoltVertSlot = SupportPlateBoltVertSlot;
            iTarget.EndPlateBoltHT = EndPlateBoltHT;
            iTarget.EndPlateBoltVertSlot = EndPlateBoltVertSlot;
            // Loads is copied through its own CopyDataTo, not by reference assignment, so both
            // connections keep their own Loads instance.
            CopySpreadsheetsTo(iTarget);
        }

        /// <summary>
        /// Decides which variable IDs are enabled. The result gates EqualData, AcquireData and
        /// ObtainEditionVariableData, so a change here changes which values are compared, read back
        /// from the joint and offered for editing.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // ID 6, the contact surface class, matters only when slip resistance is
                // considered.
                case 6: return ConsiderSlipResistanceAtBeam;
                // The skew (9), slope (10) and rotation (13) IDs are enabled only for an I-shaped
                // beam section.
                case 9: return this.MatchesShape(BeamSection, new SectionShapes[]{
                    SectionShapes.I });
                case 10: return this.MatchesShape(BeamSection, new SectionShapes[]{
                    SectionShapes.I});
                // IDs 12 and 21, the two flange positions, are always off. EqualData ignores them
                // and AcquireData never overwrites them.
                case 12: return false;
                case 13: return this.MatchesShape(this.BeamSection, new SectionShapes[]{
                    SectionShapes.I});
                case 20: return this.MatchesShape(SupportSection, new SectionShapes[]{
                    SectionShapes.I});
                case 21: return false;
                // ID 25, the bolt distance to the top beam flange, applies only to a top-located
                // connection.
                case 25: return PosC == ConnectionPosition.TopLocated;
                // A slot direction (IDs 35 and 37) is enabled only when its hole type is a short
                // or long slot. For a Standard hole it is inactive.
                case 35: return SupportPlateBoltHT == HoleTypes.ShortSlot || SupportPlateBoltHT == HoleTypes.LongSlot;
                case 37: return EndPlateBoltHT == HoleTypes.ShortSlot || EndPlateBoltHT == HoleTypes.LongSlot;
                // All other IDs follow the base class rule.
                default: return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Two connections are equal when they are the same type and every active ID from 2 to 37
        /// has an equal value. Values behind inactive IDs may differ freely, so, for example, two
        /// connections with different ContactSurfaceClass still compare equal when slip resistance
        /// is off.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // Any other connection type, or null, is unequal.
            if (!(Other is EPShearBCW)) return false;
            var iOther = Other as EPShearBCW;
            // Activity is decided from this instance's state, not from Other's, so the result can
            // depend on which side the comparison is called on.
            if (IsActive(2)) if (iOther.OppositeConnection != OppositeConnection) return false;
            if (IsActive(3)) if (iOther.ShearedEdges != ShearedEdges) return false;
            if (IsActive(4)) if (iOther.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane) return false;
            if (IsActive(5)) if (iOther.ConsiderSlipResistanceAtBeam != ConsiderSlipResistanceAtBeam) return false;
            if (IsActive(6)) if (iOther.ContactSurfaceClass != ContactSurfaceClass) return false;
            // Name comparisons ignore case, so "W310x39" and "w310X39" count as the same section.
            if (IsActive(7)) if (!iOther.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(8)) if (!iOther.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            // Angles are compared within MathEx.ZERO, not exactly, so tiny floating-point
            // differences do not make connections unequal.
            if (IsActive(9)) if (Math.Abs(iOther.SkewAngle - SkewAngle) > MathEx.ZERO) return false;
            if (IsActive(10)) if (Math.Abs(iOther.SlopeAngle - SlopeAngle) > MathEx.ZERO) return false;
            // Quantity values are compared with the Quantity != operator.
            if (IsActive(11)) if (iOther.ConnEccHrz != ConnEccHrz) return false;
            if (IsActive(12)) if (iOther.BeamFlangePosition != BeamFlangePosition) return false;
            if (IsActive(13)) if (iOther.Rotation != Rotation) return false;
            if (IsActive(14)) if (iOther.Dc1 != Dc1) return false;
            if (IsActive(15)) if (iOther.Ct != Ct) return false;
            if (IsActive(16)) if (iOther.Dc2 != Dc2) return false;
            if (IsActive(17)) if (iOther.Cb != Cb) return false;
            if (IsActive(18)) if (!iOther.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(19)) if (!iOther.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(20)) if (iOther.ColumnEnd != ColumnEnd) return false;
            if (IsActive(21)) if (iOther.SupportFlangePosition != SupportFlangePosition) return false;
            if (IsActive(22)) if (iOther.tp != tp) return false;
            if (IsActive(23)) if (!iOther.EndPlateMaterial.Equals(EndPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(24)) if (iOther.PosC != PosC) return false;
            if (IsActive(25)) if (iOther.BoltDistanceToTopBeamFlange != BoltDistanceToTopBeamFlange) return false;
            if (IsActive(26)) if (!iOther.EndPlateWeldsWeld.Equals(EndPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(27)) if (iOther.EndPlateWeldsWeldSize != EndPlateWeldsWeldSize) return false;
            if (IsActive(28)) if (!iOther.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(29)) if (iOther.Nrow != Nrow) return false;
            if (IsActive(30)) if (iOther.SpaH != SpaH) return false;
            if (IsActive(31)) if (iOther.SpaV != SpaV) return false;
            if (IsActive(32)) if (iOther.Lev != Lev) return false;
            if (IsActive(33)) if (iOther.Leh != Leh) return false;
            if (IsActive(34)) if (iOther.SupportPlateBoltHT != SupportPlateBoltHT) return false;
            if (IsActive(35)) if (iOther.SupportPlateBoltVertSlot != SupportPlateBoltVertSlot) return false;
            if (IsActive(36)) if (iOther.EndPlateBoltHT != EndPlateBoltHT) return false;
            if (IsActive(37)) if (iOther.EndPlateBoltVertSlot != EndPlateBoltVertSlot) return false;
            return true;
        }

        /// <summary>
        /// Pushes every input into the joint and, when present, into the design parameters, then
        /// asks the joint to update. Joint must be a SimpleEndPlateJoint, since the result of the
        /// cast is used without a null check. DesignParameters may be null or of another type: each
        /// write to it is guarded.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            var iJoint = Joint as SimpleEndPlateJoint;
            var iDesignParameters = DesignParameters as DesignParametersCSA;
            // The opposite-connection flag goes to both targets, as a design parameter and as the
            // joint's HasOppositeBeam.
            if (iDesignParameters != null) iDesignParameters.HasOppositeConnectionOnWeb = OppositeConnection;
            iJoint.HasOppositeBeam = OppositeConnection;
            if (iDesignParameters != null) iDesignParameters.ShearedEdges = ShearedEdges;
            if (iDesignParameters != null) iDesignParameters.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
            if (iDesignParameters != null) iDesignParameters.ConsiderSlipResistance = ConsiderSlipResistanceAtBeam;
            if (iDesignParameters != null) iDesignParameters.ContactSurfaceClass = ContactSurfaceClass;
            // Names become database objects through the indexer. An unknown name gives the joint
            // whatever the indexer returns for it, which HasError reports as ObjectDoesNotExist.
            iJoint.BeamSection = mDatabase.Sections[this.BeamSection];
            iJoint.BeamMaterial = mDatabase.Materials[this.BeamPlateMaterial];
            iJoint.SkewAngle = SkewAngle;
            iJoint.SlopeAngle = SlopeAngle;
            iJoint.HorizontalEccentricity = ConnEccHrz.ToDouble();
            iJoint.BeamFlangePosition = BeamFlangePosition;
            iJoint.Rotation = Rotation;
            iJoint.TopCopeDepth = Dc1.ToDouble();
            iJoint.TopCopeLength = Ct.ToDouble();
            iJoint.BottomCopeDepth = Dc2.ToDouble();
            iJoint.BottomCopeLength = Cb.ToDouble();
            iJoint.SupportSection = mDatabase.Sections[this.SupportSection];
            iJoint.SupportMaterial = mDatabase.Materials[this.SupportPlateMaterial];
            // The column-end flag is also written to both the design parameters and the joint.
            if (iDesignParameters != null) iDesignParameters.IsColumnEnd = this.ColumnEnd;
            iJoint.IsColumnEnd = ColumnEnd;
            iJoint.SupportFlangePosition = SupportFlangePosition;
            iJoint.EndPlateThickness = tp.ToDouble();
            iJoint.Material = mDatabase.Materials[this.EndPlateMaterial];
            iJoint.PosOfConnection = PosC;
            iJoint.BoltDistanceToTopBeamFlange = BoltDistanceToTopBeamFlange.ToDouble();
            iJoint.WeldBeam = mDatabase.Welds[this.EndPlateWeldsWeld];
            iJoint.BeamWeldSize = EndPlateWeldsWeldSize.ToDouble();
            iJoint.BoltsSupport = mDatabase.Bolts[this.Bolt];
            iJoint.EndPlateSupportNrow = Nrow;
            iJoint.EndPlateSupportSpaH = SpaH.ToDouble();
            iJoint.EndPlateSupportSpaV = SpaV.ToDouble();
            iJoint.EndPlateSupportLeV = Lev.ToDouble();
            iJoint.EndPlateSupportLeH = Leh.ToDouble();
            iJoint.SupportHoleType = SupportPlateBoltHT;
            iJoint.SupportVertSlot = SupportPlateBoltVertSlot;
            iJoint.EndPlateSupportHoleType = EndPlateBoltHT;
            iJoint.EndPlateSupportVertSlot = EndPlateBoltVertSlot;
            // These four settings are fixed for this connection type and have no matching
            // property: web support, two bolt columns, bolted to the support, and locating by bolt
            // distance.
            iJoint.SupportPositionType = JointType.BeamToColumnWeb;
            iJoint.EndPlateSupportNcol = 2;
            iJoint.SupportConnectionType = ConnectionTypes.Bolted;
            iJoint.UseBoltDistanceToLocateAngle = true;
            // Called after every field is set so the joint recalculates from the complete input.
            // Moving it earlier would leave later assignments out of that update.
            iJoint.UpdateData();
        }

        /// <summary>
        /// Reads values back from a SimpleEndPlateJoint for the active IDs only. IDs 2–6 and 20 are
        /// not read, and the design parameters argument is not consulted.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            var iJoint = Joint as SimpleEndPlateJoint;
            // Object-valued fields are read only when non-null, so a missing joint object leaves
            // the stored name unchanged instead of clearing it.
            if (IsActive(7) && iJoint.BeamSection != null) this.BeamSection = iJoint.BeamSection.Name;
            if (IsActive(8) && iJoint.BeamMaterial != null) this.BeamPlateMaterial = iJoint.BeamMaterial.Name;
            if (IsActive(9)) SkewAngle = iJoint.SkewAngle;
            if (IsActive(10)) SlopeAngle = iJoint.SlopeAngle;
            if (IsActive(11)) ConnEccHrz = Quantity.FromSample(iJoint.HorizontalEccentricity, ConnEccHrz);
            if (IsActive(12)) BeamFlangePosition = iJoint.BeamFlangePosition;
            if (IsActive(13)) Rotation = iJoint.Rotation;
            if (IsActive(14)) Dc1 = Quantity.FromSample(iJoint.TopCopeDepth, this.Dc1);
            if (IsActive(15)) Ct = Quantity.FromSample(iJoint.TopCopeLength, this.Ct);
            if (IsActive(16)) Dc2 = Quantity.FromSample(iJoint.BottomCopeDepth, this.Dc2);
            if (IsActive(17)) Cb = Quantity.FromSample(iJoint.BottomCopeLength, this.Cb);
            if (IsActive(18) && iJoint.SupportSection != null) this.SupportSection = iJoint.SupportSection.Name;
            if (IsActive(19) && iJoint.SupportMaterial != null) this.SupportPlateMaterial = iJoint.SupportMaterial.Name;
            if (IsActive(21)) SupportFlangePosition = iJoint.SupportFlangePosition;
            if (IsActive(22)) this.tp = Quantity.FromSample(iJoint.EndPlateThickness, this.tp);
            if (IsActive(23) && iJoint.Material != null) this.EndPlateMaterial = iJoint.Material.Name;
            if (IsActive(24)) PosC = iJoint.PosOfConnection;
            if (IsActive(25)) this.BoltDistanceToTopBeamFlange = Quantity.FromSample(iJoint.BoltDistanceToTopBeamFlange, this.BoltDistanceToTopBeamFlange);
            if (IsActive(26) && iJoint.WeldBeam != null) this.EndPlateWeldsWeld = iJoint.WeldBeam.Name;
            if (IsActive(27)) this.EndPlateWeldsWeldSize = Quantity.FromSample(iJoint.BeamWeldSize, this.EndPlateWeldsWeldSize);
            if (IsActive(28) && iJoint.BoltsSupport != null) this.Bolt = iJoint.BoltsSupport.Name;
            // Nrow is copied as-is, so a joint holding fewer than two rows produces a value that
            // HasError will flag.
            if (IsActive(29)) this.Nrow = iJoint.EndPlateSupportNrow;
            if (IsActive(30)) this.SpaH = Quantity.FromSample(iJoint.EndPlateSupportSpaH, this.SpaH);
            if (IsActive(31)) this.SpaV = Quantity.FromSample(iJoint.EndPlateSupportSpaV, this.SpaV);
            if (IsActive(32)) this.Lev = Quantity.FromSample(iJoint.EndPlateSupportLeV, this.Lev);
            if (IsActive(33)) this.Leh = Quantity.FromSample(iJoint.EndPlateSupportLeH, this.Leh);
            if (IsActive(34)) SupportPlateBoltHT = iJoint.SupportHoleType;
            if (IsActive(35)) SupportPlateBoltVertSlot = iJoint.SupportVertSlot;
            if (IsActive(36)) EndPlateBoltHT = iJoint.EndPlateSupportHoleType;
            if (IsActive(37)) EndPlateBoltVertSlot = iJoint.EndPlateSupportVertSlot;
        }

        /// <summary>
        /// The same reset the constructor performs. Loads is kept.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        #region Properties
        /// <summary>
        /// Set only by the constructor. Its contents are copied, saved and loaded through its own
        /// methods.
        /// </summary>
        [Descriptor]
        public LoadsV2Ax Loads { get; private set; }
        [Descriptor]
        public bool OppositeConnection { get; set; }
        [Descriptor]
        public bool ShearedEdges { get; set; }
        [Descriptor]
        public bool ThreadsIncludedInShearPlane { get; set; }
        [Descriptor]
        public bool ConsiderSlipResistanceAtBeam { get; set; }
        [Descriptor]
        public SurfaceClass ContactSurfaceClass { get; set; }
        /// <summary>
        /// Section, material, weld and bolt properties hold database names, not objects. AssingData
        /// resolves them, and HasError checks that they exist.
        /// </summary>
        [Descriptor]
        public string BeamSection { get; set; }
        [Descriptor]
        public string BeamPlateMaterial { get; set; }
        /// <summary>
        /// Plain doubles compared with a tolerance in EqualData. HasError limits the skew magnitude
        /// to about 60 and the slope magnitude to about 45.
        /// </summary>
        [Descriptor]
        public double SkewAngle { get; set; }
        [Descriptor]
        public double SlopeAngle { get; set; }
        [Descriptor]
        public Quantity ConnEccHrz { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        [Descriptor]
        public SectionRotationAngle Rotation { get; set; }
        /// <summary>
        /// The top cope is Dc1 (depth) with Ct (length), and the bottom cope is Dc2 with Cb. A cope
        /// counts only when both its values are above zero, as the visibility methods show.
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
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        /// <summary>
        /// End plate thickness. It must be above zero and is sent to the joint as
        /// EndPlateThickness.
        /// </summary>
        [Descriptor]
        public Quantity tp { get; set; }
        [Descriptor]
        public string EndPlateMaterial { get; set; }
        /// <summary>
        /// When set to TopLocated, it enables BoltDistanceToTopBeamFlange (ID 25) and its geometry
        /// check.
        /// </summary>
        [Descriptor]
        public ConnectionPosition PosC { get; set; }
        [Descriptor]
        public Quantity BoltDistanceToTopBeamFlange { get; set; }
        [Descriptor]
        public string EndPlateWeldsWeld { get; set; }
        [Descriptor]
        public Quantity EndPlateWeldsWeldSize { get; set; }
        [Descriptor]
        public string Bolt { get; set; }
        /// <summary>
        /// Number of bolt rows. The number of columns is fixed at 2 in AssingData.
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
        /// When a hole type is ShortSlot or LongSlot, the slot direction after it becomes active.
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

        /// <summary>
        /// Writes the base state, then Loads, then each property under a key equal to its name.
        /// Load must read the same keys, so renaming a key here without matching it there loses
        /// that value on reload.
        /// </summary>
        public override void Save(General.DataRepository.IData Data)
        {
            // The base is saved first, and Load restores it first in the same order.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("OppositeConnection", OppositeConnection);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            Data.Write("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            // Enums are stored as their integer values, so renumbering or reordering an enum's
            // members changes how earlier saved data is read back.
            Data.Write("ContactSurfaceClass", (int)ContactSurfaceClass);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            // Quantity values go through QuantityRepositoryTools rather than Data.Write, and Load
            // reads them back the same way.
            General.Core.QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
            Data.Write("Rotation", (int)Rotation);
            General.Core.QuantityRepositoryTools.Write(Data, "Dc1", Dc1);
            General.Core.QuantityRepositoryTools.Write(Data, "Ct", Ct);
            General.Core.QuantityRepositoryTools.Write(Data, "Dc2", Dc2);
            General.Core.QuantityRepositoryTools.Write(Data, "Cb", Cb);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("ColumnEnd", ColumnEnd);
            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
            General.Core.QuantityRepositoryTools.Write(Data, "tp", tp);
            Data.Write("EndPlateMaterial", EndPlateMaterial);
            Data.Write("PosC", (int)PosC);
            General.Core.QuantityRepositoryTools.Write(Data, "BoltDistanceToTopBeamFlange", BoltDistanceToTopBeamFlange);
            Data.Write("EndPlateWeldsWeld", EndPlateWeldsWeld);
            General.Core.QuantityRepositoryTools.Write(Data, "EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
            Data.Write("Bolt", Bolt);
            Data.Write("Nrow", Nrow);
            General.Core.QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
            General.Core.QuantityRepositoryTools.Write(Data, "SpaV", SpaV);
            General.Core.QuantityRepositoryTools.Write(Data, "Lev", Lev);
            General.Core.QuantityRepositoryTools.Write(Data, "Leh", Leh);
            Data.Write("SupportPlateBoltHT", (int)SupportPlateBoltHT);
            Data.Write("SupportPlateBoltVertSlot", (int)SupportPlateBoltVertSlot);
            Data.Write("EndPlateBoltHT", (int)EndPlateBoltHT);
            Data.Write("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
        }

        /// <summary>
        /// Restores what Save wrote. Each read passes the current value as the fallback, so a key
        /// missing from the data keeps the value already set by defaults or earlier assignments.
        /// </summary>
        public override void Load(General.DataRepository.IData Data)
        {
            base.Load(Data);
            // Fills the existing Loads instance in place. The constructor must already have
            // created it.
            Loads.ReadFromRepository(Data, "Loads");
            OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
            ConsiderSlipResistanceAtBeam = Data.Read("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
            // The stored integer is cast back to the enum without a range check, so whatever
            // number is stored is taken as is.
            ContactSurfaceClass = (SurfaceClass)Data.Read("ContactSurfaceClass", (int)ContactSurfaceClass);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            ConnEccHrz = General.Core.QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
            Dc1 = General.Core.QuantityRepositoryTools.Read(Data, "Dc1", Dc1);
            Ct = General.Core.QuantityRepositoryTools.Read(Data, "Ct", Ct);
            Dc2 = General.Core.QuantityRepositoryTools.Read(Data, "Dc2", Dc2);
            Cb = General.Core.QuantityRepositoryTools.Read(Data, "Cb", Cb);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
            tp = General.Core.QuantityRepositoryTools.Read(Data, "tp", tp);
            EndPlateMaterial = Data.Read("EndPlateMaterial", EndPlateMaterial);
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            BoltDistanceToTopBeamFlange = General.Core.QuantityRepositoryTools.Read(Data, "BoltDistanceToTopBeamFlange", BoltDistanceToTopBeamFlange);
            EndPlateWeldsWeld = Data.Read("EndPlateWeldsWeld", EndPlateWeldsWeld);
            EndPlateWeldsWeldSize = General.Core.QuantityRepositoryTools.Read(Data, "EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
            Bolt = Data.Read("Bolt", Bolt);
            Nrow = Data.Read("Nrow", Nrow);
            SpaH = General.Core.QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
            SpaV = General.Core.QuantityRepositoryTools.Read(Data, "SpaV", SpaV);
            Lev = General.Core.QuantityRepositoryTools.Read(Data, "Lev", Lev);
            Leh = General.Core.QuantityRepositoryTools.Read(Data, "Leh", Leh);
            SupportPlateBoltHT = (HoleTypes)Data.Read("SupportPlateBoltHT", (int)SupportPlateBoltHT);
            SupportPlateBoltVertSlot = (SlotDirection)Data.Read("SupportPlateBoltVertSlot", (int)SupportPlateBoltVertSlot);
            EndPlateBoltHT = (HoleTypes)Data.Read("EndPlateBoltHT", (int)EndPlateBoltHT);
            EndPlateBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
        }

        /// <summary>
        /// Maps an edition location and variable code to the matching variable ID and its current
        /// value as display text. Only location 0 is handled. For example, VariableName 86 maps to
        /// ID 11 and returns ConnEccHrz converted to the unit system and formatted. An inactive ID
        /// gives an invalid entry, and an unknown code throws ArgumentException.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            switch (Location)
            {
                // The variable codes and the IDs are different numbering schemes, so each case
                // pairs a code with an ID explicitly.
                case 0: switch (VariableName)
                    {
                        // Name-valued IDs return the stored name unchanged.
                        case 15: return IsActive(7) ? new EditionVariableData(7, this.BeamSection) : EditionVariableData.CreateAsInvalid();
                        case 16: return IsActive(8) ? new EditionVariableData(8, this.BeamPlateMaterial) : EditionVariableData.CreateAsInvalid();
                        case 12: return IsActive(9) ? new EditionVariableData(9, SkewAngle.ToSmartString()) : EditionVariableData.CreateAsInvalid();
                        case 13: return IsActive(10) ? new EditionVariableData(10, SlopeAngle.ToSmartString()) : EditionVariableData.CreateAsInvalid();
                        // Quantity IDs are converted to the current unit system before formatting,
                        // so the text follows the unit settings rather than the stored unit.
                        case 86: return IsActive(11) ? new EditionVariableData(11, ConnEccHrz.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                        case 18: return IsActive(14) ? new EditionVariableData(14, Dc1.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                        case 17: return IsActive(15) ? new EditionVariableData(15, Ct.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                        case 20: return IsActive(16) ? new EditionVariableData(16, Dc2.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                        case 19: return IsActive(17) ? new EditionVariableData(17, Cb.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                        case 35: return IsActive(18) ? new EditionVariableData(18, SupportSection) : EditionVariableData.CreateAsInvalid();
                        case 36: return IsActive(19) ? new EditionVariableData(19, SupportPlateMaterial) : EditionVariableData.CreateAsInvalid();
                        case 50: return IsActive(22) ? new EditionVariableData(22, tp.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                        case 54: return IsActive(23) ? new EditionVariableData(23, EndPlateMaterial) : EditionVariableData.CreateAsInvalid();
                        case 11: return IsActive(27) ? new EditionVariableData(27, this.EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                        case 30: return IsActive(28) ? new EditionVariableData(28, Bolt) : EditionVariableData.CreateAsInvalid();
                        case 26: return IsActive(30) ? new EditionVariableData(30, SpaH.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                        case 25: return IsActive(31) ? new EditionVariableData(31, SpaV.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                        case 28: return IsActive(32) ? new EditionVariableData(32, Lev.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                        case 29: return IsActive(33) ? new EditionVariableData(33, Leh.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                        // Hole type and slot direction are shown through their localized
                        // descriptions rather than their enum names.
                        case 31: return IsActive(34) ? new EditionVariableData(34, LanguageStrings.LanguageReport.Description(this.SupportPlateBoltHT)) : EditionVariableData.CreateAsInvalid();
                        case 32: return IsActive(35) ? new EditionVariableData(35, LanguageStrings.LanguageReport.Description(this.SupportPlateBoltVertSlot)) : EditionVariableData.CreateAsInvalid();
                        case 33: return IsActive(36) ? new EditionVariableData(36, LanguageStrings.LanguageReport.Description(this.EndPlateBoltHT)) : EditionVariableData.CreateAsInvalid();
                        case 34: return IsActive(37) ? new EditionVariableData(37, LanguageStrings.LanguageReport.Description(this.EndPlateBoltVertSlot)) : EditionVariableData.CreateAsInvalid();
                        // Any code not listed, including codes for IDs such as 2–6, 24, 25 or 29,
                        // throws rather than returning an invalid entry.
                        default: throw new ArgumentException();
                    }
                default: throw new ArgumentException();
            }
        }

        #region IConnectionCoded

        /// <summary>
        /// Fills properties from a beam-to-column-web model joint. The opposite-connection flag is
        /// always set. Beam and column fields are set only when the model provides that member, so
        /// a missing member leaves the current values in place. ModelJoint must be an
        /// IModelJointBeamColumnWeb, since the result of the cast is used without a null check.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            var iModelJoint = ModelJoint as IModelJointBeamColumnWeb;
            this.OppositeConnection = iModelJoint.HasOppositeConnection;
            if (iModelJoint.Beam != null) this.BeamSection = iModelJoint.Beam.Section;
            if (iModelJoint.Beam != null) this.BeamPlateMaterial = iModelJoint.Beam.Material;
            if (iModelJoint.Beam != null) this.SkewAngle = iModelJoint.Beam.SkewAngle;
            if (iModelJoint.Beam != null) this.SlopeAngle = iModelJoint.Beam.SlopeAngle;
            if (iModelJoint.Beam != null) this.BeamFlangePosition = iModelJoint.Beam.FlangePosition;
            // The model's rotation angle is converted to a SectionRotationAngle through
            // Func_SectionRotationAngle, not assigned directly.
            if (iModelJoint.Beam != null) this.Rotation = Func_SectionRotationAngle(iModelJoint.Beam.RotationAngle);
            if (iModelJoint.Column != null) this.SupportSection = iModelJoint.Column.Section;
            if (iModelJoint.Column != null) this.SupportPlateMaterial = iModelJoint.Column.Material;
            if (iModelJoint.Column != null) this.ColumnEnd = iModelJoint.Column.IsTop;
            if (iModelJoint.Column != null) this.SupportFlangePosition = iModelJoint.Column.FlangePosition;
        }

        #endregion

        #region Custom Visibility
        /// <summary>
        /// True only for a top cope alone: Dc1 and Ct both above zero, and the bottom cope not
        /// complete. For example, Dc1 = 20, Ct = 50 and Dc2 = 0 gives true, while adding Dc2 = 20
        /// and Cb = 50 gives false, because the two-cope case belongs to CnxCopedSupInf_Visible.
        /// </summary>
        public bool CnxCopedSup_Visible()
        {
            // A depth without a length (say Dc1 = 20, Ct = 0) does not count as a cope and gives
            // false.
            if (Dc1.ToDouble() > 0.0)
            {
                if (Ct.ToDouble() > 0.0)
                {
                    if (Dc2.ToDouble() > 0.0)
                    {
                        return !(Cb.ToDouble() > 0.0);
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Mirror of the top-cope test: true only when Dc2 and Cb are above zero and the top cope
        /// is not complete. At most one of the three cope visibility methods is true at a time, and
        /// none is true when neither cope is complete.
        /// </summary>
        public bool CnxCopedInf_Visible()
        {
            if (Dc2.ToDouble() > 0.0)
            {
                if (Cb.ToDouble() > 0.0)
                {
                    if (Dc1.ToDouble() > 0.0)
                    {
                        return !(Ct.ToDouble() > 0.0);
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True only when all four cope values are above zero, meaning both copes are present.
        /// </summary>
        public bool CnxCopedSupInf_Visible()
        {
            if (Dc1.ToDouble() > 0.0)
            {
                if (Ct.ToDouble() > 0.0)
                {
                    if (Dc2.ToDouble() > 0.0)
                    {
                        if ((Cb.ToDouble() > 0.0)) return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The end plate length and width are always shown, whatever the other inputs are.
        /// </summary>
        public bool EndPlateLength_Visible()
        {
            return true;
        }

        public bool EndPlateWidth_Visible()
        {
            return true;
        }
        #endregion

        #region Connection Valid Model
        /// <summary>
        /// A model joint can be assigned only when its members are prismatic. That is the only
        /// check made, and it adds ConnectionSupportsOnlyPrismaticMembers otherwise. ModelJoint
        /// must be an IModelJointBeamColumnWeb, since the result of the cast is used without a null
        /// check.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            var iModelJoint = ModelJoint as IModelJointBeamColumnWeb;
            var iModelDesignParameters = ModelJoint.DesignParameters;
            var lResult = new List<int>();
            if (!iModelJoint.AreMembersPrismatic) lResult.Add(ConnectionErrors.ConnectionSupportsOnlyPrismaticMembers);
            // Errors is always set, to an empty array on success, so callers can read it without a
            // null check. The return value is true exactly when that array is empty.
            Errors = lResult.ToArray();
            return lResult.Count == 0;
        }

        #endregion
    }
}
