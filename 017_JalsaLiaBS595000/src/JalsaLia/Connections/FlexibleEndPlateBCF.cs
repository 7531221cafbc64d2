/*
 * Holds the input data of a bolted end-plate connection between a beam and a column flange,
 * validates it, and moves it between the design framework's joint objects, a data repository and
 * the model. Defaults come from AssignDefaultVariablesValue, which draws section, material, weld
 * and bolt names from the database given to the constructor; the same database later turns those
 * names back into objects. Variables are addressed by integer IDs shared by VariableName,
 * HasError, IsActive, EqualData, AcquireData and ObtainEditionVariableData, and IsActive decides
 * which IDs take part in comparison, read-back and edition. AssingData pushes the stored values
 * into an EndPlateJoint and optional design parameters and calls UpdateData on the joint last,
 * while AcquireData pulls geometry back from a joint. Save and Load handle the base data first,
 * then the Loads data, then one key per field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using General.Core;
using SteelFrameConnectionElements;
using MathExtensions;
using JalsaLia.LanguageStrings;
using SteelConnectionElements;

namespace JalsaLia.Connections
{
    /// <summary>
    /// Flexible end-plate connection.
    /// </summary>
    [Connection("Bentley.BS.FlexibleEndPlateBCF", "FEP", "FlexibleEndPlateBCF.html", "{4F044F51-50CE-4247-821D-EE6D9E9F82B4}")]
    [BSConnection("Shear", "BeamToColumnFlange", "End plate")]
    [Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamBS))]
    [Design(typeof(EndPlateJoint), typeof(ConnectionDesignFramework.Joint.DesignParametersBS))]
    public class FlexibleEndPlateBCF : SteelConnection, IFlexibleEndPlateBCF
    {
        /// <summary>
        /// Database available for resolving and optimizing connection.
        /// </summary>
        readonly IConnectionDatabase mDatabase;

        #region Private methods

        /// <summary>
        /// Copies a source spreadsheet to a target.
        /// </summary>
        /// <param name="Target">Target to fulfill with source data.</param>
        private void CopySpreadsheetsTo(IFlexibleEndPlateBCF Target)
        {
            // The Loads property is always created as LoadsV2AxMmaxMLT in the constructor. The
            // target's Loads must already exist to receive the copy.
            LoadsV2AxMmaxMLT loads = Loads;
            // The load data is written into the object the target already holds under Loads rather
            // than replacing that object, so the target must have created its own Loads
            // beforehand, as this class's constructor does.
            loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Assigns default variables values.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // General data
            base.ResetToDefaults();
            // The explicit base call just above runs first and every field is then overwritten. It
            // names base because this class's ResetToDefaults override calls this method, so a
            // virtual call there would recurse without end.
            IsCorrosionExposed = false;
            ConsiderStructuralIntegrity = false;
            // HasCLTRestraint is the only flag here that defaults to true; the other five
            // booleans, including ColumnEnd further down, start as false.
            HasCLTRestraint = true;
            HoleDef = false;
            ShearedEdges = false;
            // Only names are stored. The beam and the support both start with the database's
            // DefaultI section, and the beam, support and end-plate materials all start with
            // DefaultSteel; HasError and AssingData look these names up again in mDatabase.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial= mDatabase.Materials.DefaultSteel.Name;
            // Both angles start at 0, well inside the limits HasError enforces (magnitude below 60
            // for skew and below 45 for slope).
            SkewAngle = 0;
            SlopeAngle = 0;
            ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
            // HasError rejects a MemberLength1 that is zero or negative, so the default must stay
            // positive.
            MemberLength1= Quantity.ParsePersistenceString("5 mt");
            // Zero for Dc1, Ct, Dc2 and Cb describes a beam with no notch: HasError accepts zero
            // for all four, and each of the three notch visibility selectors returns false when
            // every value is 0.
            Dc1 = Quantity.ParsePersistenceString("0 mm"); 
            Ct = Quantity.ParsePersistenceString("0 mm"); 
            Dc2 = Quantity.ParsePersistenceString("0 mm"); 
            Cb = Quantity.ParsePersistenceString("0 mm");
            SupportSection= mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial= mDatabase.Materials.DefaultSteel.Name;
            // ColumnEnd is replaced by the column's IsTop flag whenever AssignModelData finds a
            // column in the model joint.
            ColumnEnd = false;
            // tp, DistTopEdge, the weld size, SpaH, SpaV, Lev and Leh must all be strictly
            // positive for HasError, and every default below meets that.
            tp = Quantity.ParsePersistenceString("6 mm");
            EndPlateMaterial= mDatabase.Materials.DefaultSteel.Name;
            // With CenterLocated, IsActive(23) is false, so the 70 mm DistTopEdge set next is kept
            // but skipped by EqualData, AcquireData and ObtainEditionVariableData until PosC
            // becomes TopLocated.
            PosC = ConnectionPosition.CenterLocated;
            DistTopEdge= Quantity.ParsePersistenceString("70 mm");
            EndPlateWeldsWeld= mDatabase.Welds.Default.Name;
            EndPlateWeldsWeldSize = Quantity.ParsePersistenceString("6 mm");
            Bolt= mDatabase.Bolts.Default.Name;
            // Two rows is the smallest value HasError accepts for Nrow; a value of 1 returns error
            // 12.
            Nrow = 2;
            SpaH = Quantity.ParsePersistenceString("90 mm");
            SpaV = Quantity.ParsePersistenceString("70 mm");
            Lev = Quantity.ParsePersistenceString("40 mm");
            Leh= Quantity.ParsePersistenceString("40 mm");
            // Standard hole types make IDs 33 and 35 inactive, so the two slot directions set
            // below only matter once the matching hole type is switched to Slotted or Oversize.
            SupportPlateBoltHT = HoleTypes.Standard;
            SupportPlateBoltVertSlot = SlotDirection.Vertical;
            EndPlateBoltHT = HoleTypes.Standard;
            EndPlateBoltVertSlot = SlotDirection.Vertical;
        }

        #endregion

        #region Drawable virtual methods

        /// <summary>
        /// Gets the number of data.
        /// </summary>
        /// <returns>Data count.</returns>
        protected override int GetDataCount()
        {
            // Fixed count. VariableName, HasError and IsActive use IDs up to 35, so adding or
            // removing a variable means keeping this number and all those switches in step.
            return 36;
        }

        /// <summary>
        /// Gets the variable name by ID.
        /// </summary>
        /// <param name="ID">Variable ID.</param>
        /// <returns>Variable name.</returns>
        protected override string VariableName(int ID)
        {
            // Each ID from 1 to 35 maps to one localized label from BSStrings; the same IDs are
            // used by HasError, IsActive, EqualData, AcquireData and ObtainEditionVariableData.
            switch (ID)
            {
                case 1: return BSStrings.LABEL_SCR_0000000C; // "Corrosion exposed";
                case 2: return BSStrings.LABEL_SCR_0000000D; // "Consider structural integrity";
                case 3: return BSStrings.LABEL_SCR_00000052; // "Holes deformed"
                case 4: return BSStrings.LABEL_SCR_00000053; // "Sheared edges"
                case 5: return BSStrings.LABEL_SCR_00000054; // "Full restraint"
                case 6: return BSStrings.LABEL_SCR_00000111; // "Support moment per bolt row"
                case 7: return BSStrings.LABEL_SCR_00000011; // "Beam section"
                case 8: return BSStrings.LABEL_SCR_00000012; // "Beam material"
                case 9: return BSStrings.LABEL_SCR_00000056; // "Skew angle"
                case 10: return BSStrings.LABEL_SCR_0000000F; // "Slope angle"
                case 11: return BSStrings.LABEL_SCR_00000112; // "Beam eccentricity"
                case 12: return BSStrings.LABEL_SCR_00000055; // "Beam length"
                case 13: return BSStrings.LABEL_SCR_00000059; // "Dc1"
                case 14: return BSStrings.LABEL_SCR_0000005A; // "Ct"
                case 15: return BSStrings.LABEL_SCR_0000005B; // "Dc2"
                case 16: return BSStrings.LABEL_SCR_0000005C; // "Cb"
                case 17: return BSStrings.LABEL_SCR_0000005D; // "Support section"
                case 18: return BSStrings.LABEL_SCR_0000005E; // "Support material"
                case 19: return BSStrings.LABEL_SCR_0000005F; // "Support position"
                case 20: return BSStrings.LABEL_SCR_00000019; // "Thickness"
                case 21: return BSStrings.LABEL_SCR_00000062; // "Material"
                case 22: return BSStrings.LABEL_SCR_000000AF; // "Connection position"
                case 23: return BSStrings.LABEL_SCR_00000064; // "Distance to top"
                case 24: return BSStrings.LABEL_SCR_000000CD; // "Webtostiffeners welds"
                case 25: return BSStrings.LABEL_SCR_000000EF; // "Stiffeners weld size"
                case 26: return BSStrings.LABEL_JOA_00000001; // "Bolt"
                case 27: return BSStrings.LABEL_SCR_00000067; // "No. of bolt rows"
                case 28: return BSStrings.LABEL_SCR_00000068; // "Horizontal bolt spacing"
                case 29: return BSStrings.LABEL_SCR_00000069; // "Vertical bolt spacing"
                case 30: return BSStrings.LABEL_SCR_0000006A; // "Lev"
                case 31: return BSStrings.LABEL_SCR_0000006B; // "Leh"
                case 32: return BSStrings.LABEL_SCR_00000070; // Support plate bolt hole type
                case 33: return BSStrings.LABEL_SCR_00000071; // Support plate bolt vertical hole
                case 34: return BSStrings.LABEL_SCR_0000002A; // End plate bolt hole type
                case 35: return BSStrings.LABEL_SCR_0000002B; // End plate bolt vertical hole
            }

            // ID 0, negative IDs and IDs above 35 have no label and get an empty string.
            return string.Empty;
        }

        /// <summary>
        /// Determines the error kind or if not exists.
        /// </summary>
        /// <param name="ID">Variable ID.</param>
        /// <returns>Error ID, nul if not exists.</returns>
        protected override int? HasError(int ID)
        {
            // Verify ranges from negative values

            switch (ID)
            {
                // Name-based items are checked in three steps: blank, not found in the database,
                // wrong kind. The first failing step decides the code, and the blank test comes
                // first so the database indexer is never handed an empty name.
                case 7:
                    {
                        if (string.IsNullOrWhiteSpace(BeamSection))
                            return 0; // Not populated

                        if (mDatabase.Sections[BeamSection] == null)
                            return 1; // Not found

                        if (!MatchesShape(BeamSection, SectionShapes.I))
                            return 8; // Doesn't match type (Psection, I-section)

                        break;
                    }
                // Same three-step pattern for the beam material: 0 when blank, 1 when the database
                // lookup gives null, 19 when ValidMaterial rejects it.
                case 8:
                    {
                        if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
                            return 0; // Not populated

                        if (mDatabase.Materials[BeamPlateMaterial] == null)
                            return 1; // Not found

                        if (!ValidMaterial(BeamPlateMaterial))
                            return 19;  // Invalid material

                        break;
                    }
                case 9:
                    {
                        // Math.Abs is taken first, so the sign does not matter: -75 fails with 4,
                        // while 59.9 and -59.9 both pass. The limit is 60 plus MathEx.ZERO.
                        if (Math.Abs(SkewAngle) >= 60.0 + MathEx.ZERO)
                            return 4; // Outside range
                        break;
                    }
                case 10:
                    {
                        // Same rule for the slope with a limit of 45 plus MathEx.ZERO; for example
                        // -30 passes and 50 returns 4.
                        if (Math.Abs(SlopeAngle) >= 45.0 + MathEx.ZERO)
                            return 4; // Outside range
                        break;
                    }
                case 12:
                    {
                        // The beam length must be strictly positive: 0 and negative lengths both
                        // return 6.
                        if (MemberLength1.ToDouble() <= 0)
                            return 6; // Not positive
                        break;
                    }
                case 13:
                    {
                        // Notch dimensions may be zero, which means no notch, so only negative
                        // values fail here, with code 5. The plate sizes, spacings and edge
                        // distances further down reject zero as well and use code 6.
                        if (Dc1.ToDouble() < 0)
                            return 5; // Not positive
                        break;
                    }
                case 14:
                    {
                        if (Ct.ToDouble() < 0)
                            return 5; // Not positive
                        break;
                    }
                case 15:
                    {
                        if (Dc2.ToDouble() < 0)
                            return 5; // Not positive
                        break;
                    }
                case 16:
                    {
                        if (Cb.ToDouble() < 0)
                            return 5; // Not positive
                        break;
                    }
                case 17:
                    {
                        if (string.IsNullOrWhiteSpace(SupportSection))
                            return 0; // Not populated

                        if (mDatabase.Sections[SupportSection] == null)
                            return 1; // Not found

                        if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.C))
                            return 7; // Doesn't match type (Psection, I-section, Csection)

                        break;
                    }
                case 18:
                    {
                        // Support material follows the same order as the beam material: blank 0,
                        // missing 1, rejected by ValidMaterial 19.
                        if (string.IsNullOrWhiteSpace(SupportPlateMaterial))
                            return 0; // Not populated

                        if (mDatabase.Materials[SupportPlateMaterial] == null)
                            return 1; // Not found

                        if (!ValidMaterial(SupportPlateMaterial))
                            return 19;  // Invalid material

                        break;
                    }

                case 20:
                    {
                        // End-plate thickness must be greater than zero; 0 mm returns 6.
                        if (tp.ToDouble() <= 0)
                            return 6; // Not positive
                        break;
                    }
                case 21:
                    {
                        // End-plate material uses the same three checks and codes as the other two
                        // materials.
                        if (string.IsNullOrWhiteSpace(EndPlateMaterial))
                            return 0; // Not populated

                        if (mDatabase.Materials[EndPlateMaterial] == null)
                            return 1; // Not found

                        if (!ValidMaterial(EndPlateMaterial))
                            return 19;  // Invalid material

                        break;
                    }
                case 23:
                    {
                        // HasError does not consult IsActive, so DistTopEdge is checked even while
                        // PosC keeps ID 23 inactive; the 70 mm default keeps it valid.
                        if (DistTopEdge.ToDouble() <= 0)
                            return 6; // Not positive
                        break;
                    }
                case 24:
                    {
                        // The weld name goes through blank, lookup and ValidWelds checks; a weld
                        // that exists but fails ValidWelds gives 20.
                        if (string.IsNullOrWhiteSpace(EndPlateWeldsWeld))
                            return 0; // Not populated

                        if (mDatabase.Welds[EndPlateWeldsWeld] == null)
                            return 1; // Not found

                        if (!ValidWelds(EndPlateWeldsWeld))
                            return 20;  // Invalid weld

                        break;
                    }
                case 25:
                    {
                        // Weld size must be strictly positive, like the other plate dimensions.
                        if (EndPlateWeldsWeldSize.ToDouble() <= 0)
                            return 6; // Not positive
                        break;
                    }
                case 26:
                    {
                        // The bolt name follows the same pattern, with 21 when ValidBolt rejects
                        // an existing bolt.
                        if (string.IsNullOrWhiteSpace(Bolt))
                            return 0; // Not populated

                        if (mDatabase.Bolts[Bolt] == null)
                            return 1; // Not found

                        if (!ValidBolt(Bolt))
                            return 21;  // Invalid bolt

                        break;
                    }
                case 27:
                    {
                        // Worked case: Nrow = 1 returns 12, while 2 and above pass. No upper bound
                        // is checked here.
                        if (Nrow < 2)
                            return 12; // Not valid bolt number
                        break;
                    }
                case 28:
                    {
                        // Horizontal and vertical spacings, and the two edge distances below, each
                        // return 6 when zero or negative.
                        if (SpaH.ToDouble() <= 0)
                            return 6; // Not positive
                        break;
                    }
                case 29:
                    {
                        if (SpaV.ToDouble() <= 0)
                            return 6; // Not positive
                        break;
                    }
                case 30:
                    {
                        if (Lev.ToDouble() <= 0)
                            return 6; // Not positive
                        break;
                    }
                case 31:
                    {
                        if (Leh.ToDouble() <= 0)
                            return 6; // Not positive
                        break;
                    }
            }

            // null means no error. IDs without a case, such as 11 (eccentricity, any sign
            // allowed), 19, 22 and 32 to 35, never report an error here.
            return null;
        }

        #endregion

        #region IConnection methods

        /// <summary>
        /// Initializes a new instance of the <see cref="FlexibleEndPlateBCF"/> class.
        /// </summary>
        public FlexibleEndPlateBCF(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            // mDatabase has to be set before the defaults are assigned, because
            // AssignDefaultVariablesValue reads the default section, material, weld and bolt names
            // from it.
            this.mDatabase = Database;

            // Fills every field, including a call to the base class's ResetToDefaults.
            AssignDefaultVariablesValue();

            // Loads is created only here, after the defaults. ResetToDefaults does not touch it,
            // so a reset keeps the current load data.
            Loads = new LoadsV2AxMmaxMLT("Loads");
        }

        /// <summary>
        /// Copies the data into a target object.
        /// </summary>
        /// <param name="Target">Target to become a copy.</param>
        public override void CopyDataTo(ConnectionDesignFramework.Framework.IConnection Target)
        {
            // The base class copies its own data first; the fields of this connection follow.
            base.CopyDataTo(Target);

            // If Target does not implement IFlexibleEndPlateBCF, the cast gives null and the first
            // assignment below throws a NullReferenceException.
            IFlexibleEndPlateBCF Taux = Target as IFlexibleEndPlateBCF;

            // General data
            Taux.IsCorrosionExposed= IsCorrosionExposed;
            Taux.ConsiderStructuralIntegrity =ConsiderStructuralIntegrity;
            Taux.HasCLTRestraint = HasCLTRestraint;
            Taux.HoleDef = HoleDef;
            Taux.ShearedEdges = ShearedEdges;
            Taux.BeamSection = BeamSection;
            Taux.BeamPlateMaterial = BeamPlateMaterial;
            Taux.SkewAngle = SkewAngle;
            Taux.SlopeAngle = SlopeAngle;
            Taux.ConnEccHrz = ConnEccHrz;
            Taux.MemberLength1 = MemberLength1;
            Taux.Dc1 = Dc1;
            Taux.Ct = Ct;
            Taux.Dc2 = Dc2;
            Taux.Cb = Cb;
            Taux.SupportSection = SupportSection;
            Taux.SupportPlateMaterial = SupportPlateMaterial;
            Taux.ColumnEnd = ColumnEnd;
            // Every field is copied whether or not IsActive reports it active, unlike EqualData
            // and AcquireData. Inactive values such as DistTopEdge or the slot directions
            // therefore carry over to the target too.
            Taux.tp = tp;
            Taux.EndPlateMaterial = EndPlateMaterial;
            Taux.PosC = PosC;
            Taux.DistTopEdge = DistTopEdge;
            Taux.EndPlateWeldsWeld = EndPlateWeldsWeld;
            Taux.EndPlateWeldsWeldSize = EndPlateWeldsWeldSize;
            Taux.Bolt = Bolt;
            Taux.Nrow = Nrow;
            Taux.SpaH = SpaH;
            Taux.SpaV = SpaV;
            Taux.Lev = Lev;
            Taux.Leh = Leh;
            Taux.SupportPlateBoltHT = SupportPlateBoltHT;
            Taux.SupportPlateBoltVertSlot = SupportPlateBoltVertSlot;
            Taux.EndPlateBoltHT = EndPlateBoltHT;
            Taux.EndPlateBoltVertSlot = EndPlateBoltVertSlot;
            // Load data
            CopySpreadsheetsTo(Taux);
        }

        /// <summary>
        /// Determines if a ID field is active (to be defined).
        /// </summary>
        /// <param name="ID">ID of the variable.</param>
        /// <returns>True if is active.</returns>
        public override bool IsActive(int ID)
        {
            // Activity depends on other fields: ID 23 depends on PosC, and IDs 33 and 35 depend on
            // their hole types. Callers that read these flags, such as EqualData and AcquireData,
            // see the change as soon as those fields change.
            switch (ID)
            {
                case 23:
                    {
                        // DistTopEdge only counts when the connection is top-located; with
                        // CenterLocated or any other position it is inactive.
                        return PosC == ConnectionPosition.TopLocated;
                    }
                case 33:
                    {

                        // A slot direction matters only for Slotted or Oversize holes. With
                        // Standard holes, ID 33 is inactive, and the same holds for ID 35 with the
                        // end-plate hole type.
                        if ((SupportPlateBoltHT == HoleTypes.Slotted) || (SupportPlateBoltHT == HoleTypes.Oversize))
                            return true;
                        return false;
                    }
                case 35:
                    {

                        if ((EndPlateBoltHT == HoleTypes.Slotted) || (EndPlateBoltHT == HoleTypes.Oversize))
                            return true;
                        return false;
                    }
                default:
                    // All other IDs, including those with no special rule, take the base class's
                    // answer.
                    return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Determines whether a connection defines the same data as another one.
        /// </summary>
        /// <param name="Other">Other object to compare against.</param>
        /// <returns>True if objects are defined the same way.</returns>
        public override bool EqualData(CDFConnection Other)
        {
            // The is test also accepts classes derived from FlexibleEndPlateBCF; any other
            // connection type is never equal.
            if (!(Other is FlexibleEndPlateBCF)) return false;

            FlexibleEndPlateBCF other = Other as FlexibleEndPlateBCF;

            // Each comparison runs only when this instance's IsActive reports the ID active, so
            // inactive data does not count. The first difference found returns false at once.
            if (IsActive(2))
                if (other.IsCorrosionExposed != this.IsCorrosionExposed)
                    return false;
            if (IsActive(3))
                if (other.ConsiderStructuralIntegrity != this.ConsiderStructuralIntegrity)
                    return false;
            if (IsActive(4))
                if (other.HasCLTRestraint != this.HasCLTRestraint)
                    return false;
            if (IsActive(5))
                if (other.HoleDef != this.HoleDef)
                    return false;
            if (IsActive(6))
                if (other.ShearedEdges != this.ShearedEdges)
                    return false;
            // Names are compared ordinally and ignoring case, so two names differing only in
            // letter case count as the same section. If the other connection's name is null,
            // Equals is called on null and throws.
            if (IsActive(7))
                if (!other.BeamSection.Equals(this.BeamSection, StringComparison.OrdinalIgnoreCase))
                    return false;
            if (IsActive(8))
                if (!other.BeamPlateMaterial.Equals(this.BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
                    return false;
            // Angles are doubles and count as equal when they differ by no more than MathEx.ZERO,
            // so tiny rounding differences do not make two connections differ.
            if (IsActive(9))
                if (Math.Abs(other.SkewAngle - this.SkewAngle) > MathEx.ZERO)
                    return false;
            if (IsActive(10))
                if (Math.Abs(other.SlopeAngle - this.SlopeAngle) > MathEx.ZERO)
                    return false;
            // Quantity values are compared with the Quantity type's own != operator.
            if (IsActive(11))
                if (other.ConnEccHrz != this.ConnEccHrz)
                    return false;
            if (IsActive(12))
                if (other.MemberLength1 != this.MemberLength1)
                    return false;
            if (IsActive(13))
                if (other.Dc1 != this.Dc1)
                    return false;
            if (IsActive(14))
                if (other.Ct != this.Ct)
                    return false;
            if (IsActive(15))
                if (other.Dc2 != this.Dc2)
                    return false;
            if (IsActive(16))
                if (other.Cb != this.Cb)
                    return false;
            if (IsActive(17))
                if (!other.SupportSection.Equals(this.SupportSection, StringComparison.OrdinalIgnoreCase))
                    return false;
            if (IsActive(18))
                if (!other.SupportPlateMaterial.Equals(this.SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))
                    return false;
            if (IsActive(19))
                if (other.ColumnEnd != this.ColumnEnd)
                    return false;
            if (IsActive(20))
                if (other.tp != this.tp)
                    return false;
            if (IsActive(21))
                if (!other.EndPlateMaterial.Equals(this.EndPlateMaterial, StringComparison.OrdinalIgnoreCase))
                    return false;
            if (IsActive(22))
                if (other.PosC != this.PosC)
                    return false;
            if (IsActive(23))
                if (other.DistTopEdge != this.DistTopEdge)
                    return false;
            if (IsActive(24))
                if (!other.EndPlateWeldsWeld.Equals(this.EndPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))
                    return false;
            if (IsActive(25))
                if (other.EndPlateWeldsWeldSize != this.EndPlateWeldsWeldSize)
                    return false;
            if (IsActive(26))
                if (!other.Bolt.Equals(this.Bolt, StringComparison.OrdinalIgnoreCase))
                    return false;
            if (IsActive(27))
                if (other.Nrow != this.Nrow)
                    return false;
            if (IsActive(28))
                if (other.SpaH != this.SpaH)
                    return false;
            if (IsActive(29))
                if (other.SpaV != this.SpaV)
                    return false;
            if (IsActive(30))
                if (other.Lev != this.Lev)
                    return false;
            if (IsActive(31))
                if (other.Leh != this.Leh)
                    return false;
            if (IsActive(32))
                if (other.SupportPlateBoltHT != this.SupportPlateBoltHT)
                    return false;
            if (IsActive(33))
                if (other.SupportPlateBoltVertSlot != this.SupportPlateBoltVertSlot)
                    return false;
            if (IsActive(34))
                if (other.EndPlateBoltHT != this.EndPlateBoltHT)
                    return false;
            if (IsActive(35))
                if (other.EndPlateBoltVertSlot != this.EndPlateBoltVertSlot)
                    return false;
            // Reached only when no active value differed.
            return true;
        }

        /// <summary>
        /// Assigns joint and model parameters.
        /// </summary>
        /// <param name="Joint">Constructed joint to assing data to.</param>
        /// <param name="DesignParameters">Design parameters to fullfill.</param>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Joint must be an EndPlateJoint: the as cast gives null otherwise, and the first
            // joint write below throws. Names are turned into database objects by the indexers,
            // and a name that HasError would report as not found gives null on the joint.
            EndPlateJoint joint = Joint as EndPlateJoint;
            // DesignParameters may be null or of another type. Every write to param is guarded, so
            // the joint is still filled. The joint also gets fixed values that no field here
            // controls: a bolted support, the beam-to-column-flange position and two bolt columns.
            DesignParametersBS param = DesignParameters as DesignParametersBS;
            // Implementing interface: IModelJointDesignSupportBeamBS
            /* 4*/ if (param != null) param.IsColumnEnd = ColumnEnd; // : param.DesignSupportBeamBS.IsColumnEnd
            /* 5*/ joint.IsColumnEnd = ColumnEnd; // : ModelJoint.IsColumnEnd

            /* 6*/ if (param != null) param.HoleDeformation = HoleDef; // : param.DesignSupportBeamBS.HoleDeformation
            /* 7*/ if (param != null) param.ShearedEdges = ShearedEdges; // : param.DesignSupportBeamBS.ShearedEdges

            /* 13*/ if (param != null) param.IsCorrosionExposed = IsCorrosionExposed; // : param.DesignSupportBeamBS.IsCorrosionExposed
            /* 14*/ if (param != null) param.ConsiderStructuralIntegrity = ConsiderStructuralIntegrity; // : param.DesignSupportBeamBS.ConsiderStructuralIntegrity
            // Implementing interface: IModelJointSupportBeamBsColumnFlangeOrWeb
            /* 15*/ joint.SupportConnectionType = ConnectionTypes.Bolted;
            /* 16*/ joint.SupportSection = mDatabase.Sections[SupportSection];
            /* 17*/ joint.SupportPositionType = JointType.BeamToColumnFlange;
            /* 18*/ joint.EndPlateSupportNcol = 2;
            // Implementing interface: IModelJointDesignSupportBeamBS
            /* 19*/ joint.BeamSection = mDatabase.Sections[BeamSection];
            /* 20*/ joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            /* 21*/ joint.TopCopeDepth = Dc1.ToDouble();
            /* 22*/ joint.TopCopeLength = Ct.ToDouble();
            /* 23*/ joint.BottomCopeDepth = Dc2.ToDouble();
            /* 24*/ joint.BottomCopeLength = Cb.ToDouble();
            /* 25*/ joint.SkewAngle = SkewAngle;
            /* 26*/ joint.SlopeAngle = SlopeAngle;
            /* 27*/ joint.HorizontalEccentricity = ConnEccHrz.ToDouble();
            /* 28*/ if (param != null) param.MemberLength1 = MemberLength1.ToDouble(); // : param.DesignSupportBeamBS.MemberLength1
            /* 29*/ joint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            /* 30*/ if (param != null) param.HasCLTRestraint = HasCLTRestraint; // : param.DesignSupportBeamBS.HasCLTRestraint
            /* 31*/ joint.EndPlateThickness = tp.ToDouble();
            /* 32*/ joint.Material = mDatabase.Materials[EndPlateMaterial];
            /* 33*/ joint.PosOfConnection = PosC;
            /* 34*/ joint.DistTopEdge = DistTopEdge.ToDouble();
            /* 35*/ joint.WeldBeam = mDatabase.Welds[EndPlateWeldsWeld];
            /* 36*/ joint.BeamWeldSize = EndPlateWeldsWeldSize.ToDouble();
            /* 37*/ joint.EndPlateSupportNrow = Nrow;
            /* 38*/ joint.EndPlateSupportSpaH = SpaH.ToDouble();
            /* 39*/ joint.EndPlateSupportSpaV = SpaV.ToDouble();
            /* 40*/ joint.EndPlateSupportLeV = Lev.ToDouble();
            /* 41*/ joint.EndPlateSupportLeH = Leh.ToDouble();
            /* 42*/ joint.BoltsSupport = mDatabase.Bolts[Bolt];
            /* 43*/ joint.SupportHoleType = SupportPlateBoltHT;
            /* 44*/ joint.SupportVertSlot = SupportPlateBoltVertSlot;
            /* 45*/ joint.EndPlateSupportHoleType = EndPlateBoltHT;
            /* 46*/ joint.EndPlateSupportVertSlot = EndPlateBoltVertSlot;

            // UpdateData is called once, after every joint property above has been set, so it
            // works on the final values. Calling it earlier would leave the later assignments out.
            joint.UpdateData();
        }

        /// <summary>
        /// Acquires model parameters.
        /// </summary>
        /// <param name="Joint">Constructed joint to acquire data from.</param>
        /// <param name="DesignParameters">Design parameters to acquire.</param>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // Reverse of AssingData, but only for active IDs. The joint is cast without a null
            // check, so a non-EndPlateJoint argument throws on the first read.
            EndPlateJoint joint = Joint as EndPlateJoint;
            // A database object is turned back into its name only when the joint holds one; a null
            // section, material, weld or bolt leaves the current name in place.
            if (IsActive(7)) if (joint.BeamSection != null)  BeamSection = joint.BeamSection.Name;
            if (IsActive(8)) if (joint.BeamMaterial != null)  BeamPlateMaterial = joint.BeamMaterial.Name;
            if (IsActive(9)) SkewAngle = joint.SkewAngle;
            if (IsActive(10)) SlopeAngle = joint.SlopeAngle;
            // Each length is rebuilt from the joint's double with Quantity.FromSample, passing the
            // current Quantity as the sample.
            if (IsActive(11)) ConnEccHrz = Quantity.FromSample(joint.HorizontalEccentricity, ConnEccHrz);
            if (IsActive(13)) Dc1 = Quantity.FromSample(joint.TopCopeDepth, Dc1);
            if (IsActive(14)) Ct = Quantity.FromSample(joint.TopCopeLength, Ct);
            if (IsActive(15)) Dc2 = Quantity.FromSample(joint.BottomCopeDepth, Dc2);
            if (IsActive(16)) Cb = Quantity.FromSample(joint.BottomCopeLength, Cb);
            if (IsActive(17)) if (joint.SupportSection != null) SupportSection = joint.SupportSection.Name;
            if (IsActive(18)) if (joint.SupportMaterial != null)  SupportPlateMaterial = joint.SupportMaterial.Name;
            if (IsActive(20)) tp = Quantity.FromSample(joint.EndPlateThickness, tp);
            if (IsActive(21)) if (joint.Material != null)  EndPlateMaterial = joint.Material.Name;
            // PosC is read before the IsActive(23) test on the next line, so the position taken
            // from the joint decides whether DistTopEdge is read.
            if (IsActive(22)) PosC = joint.PosOfConnection;
            if (IsActive(23)) DistTopEdge = Quantity.FromSample(joint.DistTopEdge, DistTopEdge);
            if (IsActive(24)) if (joint.WeldBeam != null)  EndPlateWeldsWeld = joint.WeldBeam.Name;
            if (IsActive(25)) EndPlateWeldsWeldSize = Quantity.FromSample(joint.BeamWeldSize, EndPlateWeldsWeldSize);
            if (IsActive(26)) if (joint.BoltsSupport != null)  Bolt = joint.BoltsSupport.Name;
            // Nrow is taken as-is, without a range check; a value below 2 would be flagged later
            // by HasError with code 12.
            if (IsActive(27)) Nrow = joint.EndPlateSupportNrow;
            if (IsActive(28)) SpaH = Quantity.FromSample(joint.EndPlateSupportSpaH, SpaH);
            if (IsActive(29)) SpaV = Quantity.FromSample(joint.EndPlateSupportSpaV, SpaV);
            if (IsActive(30)) Lev = Quantity.FromSample(joint.EndPlateSupportLeV, Lev);
            if (IsActive(31)) Leh = Quantity.FromSample(joint.EndPlateSupportLeH, Leh);
            // The hole types are read before their slot directions, so IsActive(33) and
            // IsActive(35) are evaluated with the hole types just read from the joint.
            if (IsActive(32)) SupportPlateBoltHT = joint.SupportHoleType;
            if (IsActive(33)) SupportPlateBoltVertSlot = joint.SupportVertSlot;
            if (IsActive(34)) EndPlateBoltHT = joint.EndPlateSupportHoleType;
            if (IsActive(35)) EndPlateBoltVertSlot = joint.EndPlateSupportVertSlot;
        }

        /// <summary>
        /// Reset the data to the defaults.
        /// </summary>
        public override void ResetToDefaults()
        {
            // Restores every field and the base data through AssignDefaultVariablesValue; the
            // Loads object and its contents are left as they are.
            AssignDefaultVariablesValue();
        }

        #endregion

        /// <summary>
        /// Saves the data into a repository.
        /// </summary>
        /// <param name="Data">Repository to write the data to.</param>
        public override void Save(General.DataRepository.IData Data)
        {
            // Base data is written first, then the load data under the "Loads" key, then one key
            // per field. Load reads the same keys in the same order, so a renamed key must be
            // changed in both methods.
            base.Save(Data);

            // Save the spreadsheets
            Loads.SaveToRepository(@"Loads", Data);

            Data.Write("IsCorrosionExposed", IsCorrosionExposed);
            Data.Write("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
            Data.Write("HasCLTRestraint", HasCLTRestraint);
            Data.Write("HoleDef", HoleDef);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            // Quantity values go through QuantityRepositoryTools rather than Data.Write directly;
            // Load reads them back the same way.
            QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
            QuantityRepositoryTools.Write(Data, "MemberLength1", MemberLength1);
            QuantityRepositoryTools.Write(Data, "Dc1", Dc1);
            QuantityRepositoryTools.Write(Data, "Ct", Ct);
            QuantityRepositoryTools.Write(Data, "Dc2", Dc2);
            QuantityRepositoryTools.Write(Data, "Cb", Cb);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("ColumnEnd", ColumnEnd);
            QuantityRepositoryTools.Write(Data, "tp", tp);
            Data.Write("EndPlateMaterial", EndPlateMaterial);
            // Enums are stored as their integer values, so changing the order or values of
            // ConnectionPosition, HoleTypes or SlotDirection members would change the meaning of
            // data that was already saved.
            Data.Write("PosC", (int)PosC);
            QuantityRepositoryTools.Write(Data, "DistTopEdge", DistTopEdge);
            Data.Write("EndPlateWeldsWeld", EndPlateWeldsWeld);
            QuantityRepositoryTools.Write(Data, "EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
            Data.Write("Bolt", Bolt);
            Data.Write("Nrow", Nrow);
            QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
            QuantityRepositoryTools.Write(Data, "SpaV", SpaV);
            QuantityRepositoryTools.Write(Data, "Lev", Lev);
            QuantityRepositoryTools.Write(Data, "Leh", Leh);
            Data.Write("SupportPlateBoltHT", (int)SupportPlateBoltHT);
            Data.Write("SupportPlateBoltVertSlot", (int)SupportPlateBoltVertSlot);
            Data.Write("EndPlateBoltHT", (int)EndPlateBoltHT);
            Data.Write("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
        }

        /// <summary>
        /// Loads the data from a repository.
        /// </summary>
        /// <param name="Data">Repository to read the data from.</param>
        public override void Load(General.DataRepository.IData Data)
        {
            // Mirrors Save: base data, then loads, then the fields. Each Read call gets the key
            // and the current value of the field.
            base.Load(Data);
            // Read the spreadsheets
            Loads.ReadFromRepository(Data, @"Loads");

            IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
            ConsiderStructuralIntegrity = Data.Read("ConsiderStructuralIntegrity", ConsiderStructuralIntegrity);
            HasCLTRestraint = Data.Read("HasCLTRestraint", HasCLTRestraint);
            HoleDef = Data.Read("HoleDef", HoleDef);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
            MemberLength1 = QuantityRepositoryTools.Read(Data, "MemberLength1", MemberLength1);
            Dc1 = QuantityRepositoryTools.Read(Data, "Dc1", Dc1);
            Ct = QuantityRepositoryTools.Read(Data, "Ct", Ct);
            Dc2 = QuantityRepositoryTools.Read(Data, "Dc2", Dc2);
            Cb = QuantityRepositoryTools.Read(Data, "Cb", Cb);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            tp = QuantityRepositoryTools.Read(Data, "tp", tp);
            EndPlateMaterial = Data.Read("EndPlateMaterial", EndPlateMaterial);
            // The integer read back is cast to the enum, and the cast does not check that it names
            // a defined member. The same applies to the four hole and slot fields at the end.
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            DistTopEdge = QuantityRepositoryTools.Read(Data, "DistTopEdge", DistTopEdge);
            EndPlateWeldsWeld = Data.Read("EndPlateWeldsWeld", EndPlateWeldsWeld);
            EndPlateWeldsWeldSize = QuantityRepositoryTools.Read(Data, "EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
            Bolt = Data.Read("Bolt", Bolt);
            Nrow = Data.Read("Nrow", Nrow);
            SpaH = QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
            SpaV = QuantityRepositoryTools.Read(Data, "SpaV", SpaV);
            Lev  = QuantityRepositoryTools.Read(Data, "Lev", Lev);
            Leh = QuantityRepositoryTools.Read(Data, "Leh", Leh);
            SupportPlateBoltHT = (HoleTypes)Data.Read("SupportPlateBoltHT", (int)SupportPlateBoltHT);
            SupportPlateBoltVertSlot = (SlotDirection)Data.Read("SupportPlateBoltVertSlot", (int)SupportPlateBoltVertSlot);
            EndPlateBoltHT = (HoleTypes)Data.Read("EndPlateBoltHT", (int)EndPlateBoltHT);
            EndPlateBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
        }

        #region IRepositoryHandler methods

        /// <summary>
        /// Obtains the edition variable if applicable.
        /// </summary>
        /// <param name="Location"> Location string, "G/D/L" for "Global/Design/Load".</param>
        /// <param name="VariableName">Variable full name.</param>
        /// <returns>Data whose Name != EditionVariable.Invalid if successful.</returns>
        /// <exception cref="ArgumentException">if argument does not belong to this context.</exception>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Only Location 0 is handled here; any other location throws ArgumentException.
            switch (Location)
            {
                // Location = 0 for G, 1 for D and 2 for L
                case 0:
                    {
                        // VariableName is an outside variable number, mapped here to a local ID.
                        // For example, 15 maps to ID 7 (BeamSection) and 86 to ID 11 (ConnEccHrz).
                        // An active ID returns its value as text, an inactive one breaks out to
                        // the invalid result, and a number not listed throws.
                        switch (VariableName)
                        {
                            case 15:
                                {
                                    if (IsActive(7))
                                        return new EditionVariableData(7, BeamSection);
                                    else
                                        break;
                                }
                            case 16:
                                {
                                    if (IsActive(8))
                                        return new EditionVariableData(8, BeamPlateMaterial);
                                    else
                                        break;
                                }
                            case 12:
                                {
                                    // Angles are plain doubles and go straight to ToSmartString
                                    // without a unit conversion.
                                    if (IsActive(9))
                                        return new EditionVariableData(9, SkewAngle.ToSmartString());
                                    else
                                        break;
                                }
                            case 13:
                                {
                                    if (IsActive(10))
                                        return new EditionVariableData(10, SlopeAngle.ToSmartString());
                                    else
                                        break;
                                }
                            case 86:
                                {
                                    // Quantities are converted with ToUnitSystem before
                                    // formatting, so the text shown follows the current unit
                                    // system rather than the stored unit.
                                    if (IsActive(11))
                                        return new EditionVariableData(11, ConnEccHrz.ToUnitSystem().ToSmartString());
                                    else
                                        break;
                                }
                            case 18:
                                {
                                    // The four notch dimensions map as follows: 18 to Dc1, 17 to
                                    // Ct, 20 to Dc2 and 19 to Cb.
                                    if (IsActive(13))
                                        return new EditionVariableData(13, Dc1.ToUnitSystem().ToSmartString());
                                    else
                                        break;
                                }
                            case 17:
                                {
                                    if (IsActive(14))
                                        return new EditionVariableData(14, Ct.ToUnitSystem().ToSmartString());
                                    else
                                        break;
                                }
                            case 20:
                                {
                                    if (IsActive(15))
                                        return new EditionVariableData(15, Dc2.ToUnitSystem().ToSmartString());
                                    else
                                        break;
                                }
                            case 19:
                                {
                                    if (IsActive(16))
                                        return new EditionVariableData(16, Cb.ToUnitSystem().ToSmartString());
                                    else
                                        break;
                                }
                            case 35:
                                {
                                    if (IsActive(17))
                                        return new EditionVariableData(17, SupportSection);
                                    else
                                        break;
                                }
                            case 36:
                                {
                                    if (IsActive(18))
                                        return new EditionVariableData(18,  SupportPlateMaterial);
                                    else
                                        break;
                                }
                            case 50:
                                {
                                    if (IsActive(20))
                                        return new EditionVariableData(20, tp.ToUnitSystem().ToSmartString());
                                    else
                                        break;
                                }
                            case 54:
                                {
                                    if (IsActive(21))
                                        return new EditionVariableData(21, EndPlateMaterial);
                                    else
                                        break;
                                }
                            case 11:
                                {
                                    // Weld size is the only entry built with two extra arguments,
                                    // "z" and null, beyond the ID and the text.
                                    if (IsActive(25))
                                        return new EditionVariableData(25, EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString(), "z", null);
                                    else
                                        break;
                                }
                            case 30:
                                {
                                    if (IsActive(26))
                                        return new EditionVariableData(26, Bolt);
                                    else
                                        break;
                                }
                            case 26:
                                {
                                    if (IsActive(28))
                                        return new EditionVariableData(28, SpaH.ToUnitSystem().ToSmartString());
                                    else
                                        break;
                                }
                            case 25:
                                {
                                    if (IsActive(29))
                                        return new EditionVariableData(29, SpaV.ToUnitSystem().ToSmartString());
                                    else
                                        break;
                                }
                            case 28:
                                {
                                    if (IsActive(30))
                                        return new EditionVariableData(30, Lev.ToUnitSystem().ToSmartString());
                                    else
                                        break;
                                }
                            case 29:
                                {
                                    if (IsActive(31))
                                        return new EditionVariableData(31, Leh.ToUnitSystem().ToSmartString());
                                    else
                                        break;
                                }
                            case 31:
                                {
                                    // Enum values are shown through Description() rather than
                                    // their member names.
                                    if (IsActive(32))
                                        return new EditionVariableData(32, SupportPlateBoltHT.Description());
                                    else
                                        break;
                                }
                            case 32:
                                {
                                    if (IsActive(33))
                                        return new EditionVariableData(33, SupportPlateBoltVertSlot.Description());
                                    else
                                        break;
                                }
                            case 33:
                                {
                                    if (IsActive(34))
                                        return new EditionVariableData(34, EndPlateBoltHT.Description());
                                    else
                                        break;
                                }
                            case 34:
                                {
                                    if (IsActive(35))
                                        return new EditionVariableData(35, EndPlateBoltVertSlot.Description());
                                    else
                                        break;
                                }
                            default:
                                {
                                    // A number not listed throws instead of returning the invalid
                                    // result. This keeps a number foreign to this connection
                                    // separate from a known variable that is only inactive.
                                    throw new ArgumentException();
                                }
                        }
                        // Reached only when a listed case was inactive and broke out of the inner
                        // switch.
                        break;
                    }
                default:
                    {
                        throw new ArgumentException();
                    }
            }

            // Marks the request as known but not applicable right now.
            return EditionVariableData.CreateAsInvalid();
        }

        #endregion

        #region IModelInfoExtractor methods
        /// <summary>
        /// Assigns the data taken from the model joint and its design parameters.
        /// </summary>
        /// <param name="ModelJoint">The model joint to read from.</param>
        /// <param name="ModelDesignParameters">The model design parameters to read from.</param>
        /// <param name="Conversors">Model table conversors.</param>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // Both arguments are cast with as, and the design parameters are used without a null
            // check. An object that is not an IModelJointDesignSupportBeamBS makes the first .Beam
            // access throw, and the same holds for the model joint further down.
            IModelJointBeamColumnFlange _ModelJoint = ModelJoint as IModelJointBeamColumnFlange;
            IModelJointDesignSupportBeamBS _ModelDesignParameters = ModelDesignParameters as IModelJointDesignSupportBeamBS;
            // Setting up Beam related data
            if (_ModelDesignParameters.Beam != null)
                HasCLTRestraint = _ModelDesignParameters.Beam.HasCLTRestraint;
            // Each beam value is guarded by its own null check on Beam. Without a beam, the
            // section, material, angles and length keep their current values.
            if(_ModelJoint.Beam != null)
              BeamSection = _ModelJoint.Beam.Section;
            if (_ModelJoint.Beam != null)
              BeamPlateMaterial= _ModelJoint.Beam.Material;
            if (_ModelJoint.Beam != null)
              SkewAngle= _ModelJoint.Beam.SkewAngle;
            if (_ModelJoint.Beam != null)
              SlopeAngle= _ModelJoint.Beam.SlopeAngle;
            // The beam length from the model is wrapped with Quantity.FromSample, passing the
            // current MemberLength1 as the sample.
            if (_ModelJoint.Beam != null)
                MemberLength1 = Quantity.FromSample(_ModelJoint.Beam.Length, MemberLength1);

            // Setting up Column related data
            if (_ModelJoint.Column != null)
                SupportSection = _ModelJoint.Column.Section;
            // Column data fills the support section, the support material and ColumnEnd; ColumnEnd
            // takes the column's IsTop flag. Nothing changes when the model joint has no column.
            if (_ModelJoint.Column != null)
                SupportPlateMaterial= _ModelJoint.Column.Material;
            if (_ModelJoint.Column != null)
                ColumnEnd = _ModelJoint.Column.IsTop;
        }
        #endregion

        #region IMemberSelector methods

        /// <summary>
        /// A member selector is a method embedded within the connection to allow a member to show or hide.
        /// </summary>
        /// <returns>True if the member is active, false if it inactive.</returns>
        public bool CnxSingleNotchedSup_Visible()
        {
            // True only when the top notch has both Dc1 and Ct positive and the bottom notch is
            // not complete. Example: Dc1 = 20, Ct = 100, Dc2 = 0 gives true; adding Dc2 = 20 and
            // Cb = 100 gives false, since CnxDoubleNotched_Visible then applies.
            if (Dc1.ToDouble() > 0)
                if (Ct.ToDouble() > 0)

                    if (Dc2.ToDouble() > 0)
                        return !(Cb.ToDouble() > 0);
                    else
                        return true;
            return false;
        }

        /// <summary>
        /// A member selector is a method embedded within the connection to allow a member to show or hide.
        /// </summary>
        /// <returns>True if the member is active, false if it inactive.</returns>
        public bool CnxSingleNotchedInf_Visible()
        {
            // Mirror of the top selector: true when Dc2 and Cb are both positive and Dc1 and Ct
            // are not both positive. Example: Dc2 = 15, Cb = 80, Dc1 = 0 gives true.
            if (Dc2.ToDouble() > 0)
                if (Cb.ToDouble() > 0)

                   if (Dc1.ToDouble() > 0)
                        return !(Ct.ToDouble() > 0);
                   else
                        return true;
            return false;
        }

        /// <summary>
        /// A member selector is a method embedded within the connection to allow a member to show or hide.
        /// </summary>
        /// <returns>True if the member is active, false if it inactive.</returns>
        public bool CnxDoubleNotched_Visible()
        {
            // True only when all four notch dimensions are positive. Together with the two
            // selectors above, at most one of the three returns true, and none does when neither
            // notch has both its dimensions positive.
            if (Dc1.ToDouble() > 0)
                if (Ct.ToDouble() > 0)
                   if (Dc2.ToDouble () > 0)
                        return Cb.ToDouble() > 0;
            return false;
        }

        /// <summary>
        /// Always shown, whatever the field values.
        /// </summary>
        public bool EndPlateLength_Visible()
        {
            return true;
        }

        /// <summary>
        /// Always shown, like the end-plate length.
        /// </summary>
        public bool EndPlateWidth_Visible()
        {
            return true;
        }

        /// <summary>
        /// Determines if the model joint can be processed bty this design
        /// </summary>
        /// <param name="ModelJoint">The model joint being evaluated.</param>
        /// <param name="Errors">Error ID array.</param>
        /// <returns>True if can process it, otherwise false.</returns>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // Error IDs are collected rather than returned at the first failure, so one call can
            // report several problems.
            List<int> intErrors = new List<int> ();

            // The cast is not checked; a model joint that is not an IModelJointBeamColumnFlange
            // makes the next line throw.
            IModelJointBeamColumnFlange JointBeam = ModelJoint as IModelJointBeamColumnFlange;
            IModelJointDesignSupportBeamBS Params = ModelJoint.DesignParameters as IModelJointDesignSupportBeamBS;

            // Non-prismatic members add 22.
            if (JointBeam.AreMembersPrismatic == false)
                intErrors.Add(22);

            // Members without symmetric flanges add 29, so a joint failing both checks reports
            // [22, 29].
            if (JointBeam.AreSymmetricFlangesMembers == false)
                intErrors.Add(29);

            // Errors is always assigned, as an out parameter must be, and is an empty array when
            // both checks pass.
            Errors =intErrors.ToArray ();

            // The joint can be processed only when no error was collected.
            if (intErrors.Count == 0)
                return true;
            else
                return false;
        }

        #endregion

        #region Connection Data

        /// <summary>
        /// Created once in the constructor and only replaced from inside this class. CopyDataTo,
        /// Save and Load copy, write and read its contents in place, and ResetToDefaults leaves it
        /// untouched.
        /// </summary>
        [Descriptor]
        public LoadsV2AxMmaxMLT Loads { get; private set; }
        /// <summary>
        /// Corrosion exposed
        /// </summary>
        [Descriptor]
        public bool IsCorrosionExposed { get; set; }
        /// <summary>
        /// Proof of structural integrity
        /// </summary>
        [Descriptor]
        public bool ConsiderStructuralIntegrity { get;set; }
        /// <summary>
        /// Rotational restraint about the elastic neutral axis at the end of the member
        /// </summary>
        [Descriptor]
        public bool HasCLTRestraint { get; set; }
        /// <summary>
        /// Holes with deformed edges due to punching
        /// </summary>
        [Descriptor]
        public bool HoleDef { get; set; }
        /// <summary>
        /// For holes with deformed edges due to punching, is this operation followed by rimming to remove distortions
        /// </summary>
        [Descriptor]
        public bool ShearedEdges { get; set; }
        /// <summary>
        /// Section of the beam
        /// </summary>
        [Descriptor]
        public string BeamSection { get; set; }
        /// <summary>
        /// Material of the beam
        /// </summary>
        [Descriptor]
        public string BeamPlateMaterial { get; set; }
        /// <summary>
        /// Skew angle
        /// </summary>
        [Descriptor]
        public double SkewAngle { get; set; }
        /// <summary>
        /// Slope angle
        /// </summary>
        [Descriptor]
        public double SlopeAngle { get; set; }
        /// <summary>
        /// Eccentricity of the neutral axis of the beam with respect to the neutral axis of the column
        /// </summary>
        [Descriptor]
        public Quantity ConnEccHrz { get; set; }
        /// <summary>
        /// Length of the beam
        /// </summary>
        [Descriptor]
        public Quantity MemberLength1 { get; set; }
        /// <summary>
        /// Vertical depth of notch in the upper flange of the beam
        /// </summary>
        [Descriptor]
        public Quantity Dc1 { get; set; }
        /// <summary>
        /// Horizontal length of notch in the upper flange of the beam
        /// </summary>
        [Descriptor]
        public Quantity Ct { get; set; }
        /// <summary>
        /// Vertical depth of notch in the lower flange of the beam
        /// </summary>
        [Descriptor]
        public Quantity Dc2 { get; set; }
        /// <summary>
        /// Horizontal length of notch in the lower flange of the beam
        /// </summary>
        [Descriptor]
        public Quantity Cb { get; set; }
        /// <summary>
        /// Column Section
        /// </summary>
        [Descriptor]
        public string SupportSection { get; set; }
        /// <summary>
        /// Column Material
        /// </summary>
        [Descriptor]
        public string SupportPlateMaterial { get; set; }
        /// <summary>
        /// Column end
        /// </summary>
        [Descriptor]
        public bool ColumnEnd { get; set; }
        /// <summary>
        /// Thickness of the end plate
        /// </summary>
        [Descriptor]
        public Quantity tp { get; set; }
        /// <summary>
        /// Material of the end plate
        /// </summary>
        [Descriptor]
        public string EndPlateMaterial { get; set; }
        /// <summary>
        /// Position of the connection in the member cross section
        /// </summary>
        [Descriptor]
        public ConnectionPosition PosC { get; set; }
        /// <summary>
        /// Distance from the end plate top edge to the top edge or top flange of the beam, whichever is closer to the end plate edge
        /// </summary>
        [Descriptor]
        public Quantity DistTopEdge { get; set; }
        /// <summary>
        /// Weld database name
        /// </summary>
        [Descriptor]
        public string EndPlateWeldsWeld { get; set; }
        /// <summary>
        /// Weld thickness
        /// </summary>
        [Descriptor]
        public Quantity EndPlateWeldsWeldSize { get; set; }
        /// <summary>
        /// Bolt database name
        /// </summary>
        [Descriptor]
        public string Bolt { get; set; }
        /// <summary>
        /// Number of bolt rows located in the end plate
        /// </summary>
        [Descriptor]
        public int Nrow { get; set; }
        /// <summary>
        /// Horizontal spacing of the bolts in the end plate
        /// </summary>
        [Descriptor]
        public Quantity SpaH { get; set; }
        /// <summary>
        /// Vertical spacing of the bolts in the end plate
        /// </summary>
        [Descriptor]
        public Quantity SpaV { get; set; }
        /// <summary>
        /// Vertical edge distance from a bolt center to the end plate edge
        /// </summary>
        [Descriptor]
        public Quantity Lev { get; set; }
        /// <summary>
        /// Horizontal edge distance from a bolt center to the end plate edge
        /// </summary>
        [Descriptor]
        public Quantity Leh { get; set; }
        /// <summary>
        /// Support plate bolt hole type
        /// </summary>
        [Descriptor]
        public HoleTypes SupportPlateBoltHT { get; set; }
        /// <summary>
        /// Support plate bolt vertical direction
        /// </summary>
        [Descriptor]
        public SlotDirection SupportPlateBoltVertSlot { get; set; }
        /// <summary>
        /// End plate bolt hole type
        /// </summary>
        [Descriptor]
        public HoleTypes EndPlateBoltHT { get; set; }
        /// <summary>
        /// End plate bolt vertical direction
        /// </summary>
        [Descriptor]
        public SlotDirection EndPlateBoltVertSlot { get; set; }

        #endregion
    }
}
