/*
 * Models a beam-to-column-flange shear connection made of an end plate and a bearing pad, keeping
 * its inputs as descriptor properties that are addressed by numeric variable IDs. The constructor
 * fills the properties from database defaults, and AssignModelData can then overwrite the beam and
 * support values from a model joint. VariableName, IsActive, HasError and
 * ObtainEditionVariableData describe, gate, validate and format each ID. AssingData turns the
 * stored names and quantities into database objects and doubles on a BearingPadJoint, and
 * AcquireData reads the joint's values back into the properties. Save/Load, CopyDataTo and
 * EqualData persist, duplicate and compare the same set of properties.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using CSAConnectionDesign.LanguageStrings;
using General.Core;
using General.DataRepository;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CSAConnectionDesign.Connections
{

    /// <summary>
    /// These attributes register the class with the framework. The model attribute names the
    /// model-joint interface that AssignModelData and CanAssignModelJoint cast to, and the design
    /// attribute names the BearingPadJoint and DesignParametersCSA types that AssingData casts its
    /// arguments to, so those casts depend on this registration.
    /// </summary>
    [ConnectionDesignFramework.Registry.Connection("Bentley.CSA.BearingPadBCF", "Bpad", "CSABearingPadBCF.html", "")]
    [CSAConnection("Shear", "BeamToColumnFlange", "Bearing pad")]
    [ConnectionDesignFramework.Registry.Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamCSA))]
    [ConnectionDesignFramework.Registry.Design(typeof(BearingPadJoint),
        typeof(DesignParametersCSA))]
    public class BearingPadBCF : SteelConnection, IBearingPadBCF, IConnection
    {
        #region Private Fields

        /// <summary>
        /// Set once in the constructor and used for three jobs: supplying default names, checking
        /// that stored names exist during validation, and resolving names into section, material,
        /// weld and bolt objects for the joint.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        #endregion


        #region Private Methods

        /// <summary>
        /// Only the Loads spreadsheet is copied here. CopyDataTo calls this after it has assigned
        /// the scalar properties.
        /// </summary>
        private void CopySpreadsheetsTo(IBearingPadBCF Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }


        /// <summary>
        /// Sets every descriptor except Loads to a default value. Sections, materials, welds and
        /// bolts take the database's default entries by name, and sizes are parsed from millimetre
        /// strings. For example, the end plate starts at 200 x 150 x 10 mm and the pad at 200 x 120
        /// x 10 mm.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // This calls the base implementation directly, not the virtual ResetToDefaults. The
            // override of ResetToDefaults below calls this method, so a virtual call here would
            // recurse without end.
            base.ResetToDefaults();

            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            BeamFlangePosition = BuiltUpIFlangePosition.TopFlange;
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnEnd = false;
            SupportFlangePosition = BuiltUpIFlangePosition.TopFlange;
            EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Quantities are parsed from persistence strings that include a unit, so each default
            // carries its unit along with the number.
            EndPlateLength = Quantity.ParsePersistenceString("200 mm");
            EndPlateWidth = Quantity.ParsePersistenceString("150 mm");
            EndPlateThickness = Quantity.ParsePersistenceString("10 mm");
            EndPlateWeld = mDatabase.Welds.Default.Name;
            EndPlateWeldSize = Quantity.ParsePersistenceString("8 mm");
            EndPlateWeldAcrossBeamFlanges = true;
            BeamBottomFlangeToEndPlateTopDistance =
                Quantity.ParsePersistenceString("150 mm");
            // With the one-row, two-column layout that AssingData fixes, these defaults place two
            // bolts 90 mm apart (EndPlateBoltsSpaH), each 40 mm from the beam flange.
            EndPlateBolts = mDatabase.Bolts.Default.Name;
            EndPlateBoltsDistanceToBeamFlange =
                Quantity.ParsePersistenceString("40 mm");
            EndPlateBoltsSpaH = Quantity.ParsePersistenceString("90 mm");
            BearingPadMaterial = mDatabase.Materials.DefaultSteel.Name;
            BearingPadLength = Quantity.ParsePersistenceString("200 mm");
            BearingPadWidth = Quantity.ParsePersistenceString("120 mm");
            BearingPadThickness = Quantity.ParsePersistenceString("10 mm");
            BearingPadWeld = mDatabase.Welds.Default.Name;
            BearingPadWeldSize = Quantity.ParsePersistenceString("8 mm");
            BearingPadWeldAcrossPadBottom = true;
        }

        /// <summary>
        /// Reports 27 variable slots. VariableName labels only IDs 1 to 26, so ID 0 and any other
        /// ID falls through to an empty label.
        /// </summary>
        protected override int GetDataCount()
        {
            return 27;
        }

        /// <summary>
        /// Maps a variable ID to its display label from the language strings. Some labels are
        /// shared by several IDs; for example, the label returned for ID 2 is also returned for ID
        /// 5.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1:
                    return CSAStrings.LABEL_DEP_00000014;
                case 2:
                    return CSAStrings.LABEL_DEP_0000006E;
                case 3:
                    return CSAStrings.LABEL_DEP_00000029;
                case 4:
                    return CSAStrings.LABEL_DEP_0000001F;
                case 5:
                    return CSAStrings.LABEL_DEP_0000006E;
                case 6:
                    return CSAStrings.LABEL_DEP_00000029;
                case 7:
                    return CSAStrings.LABEL_DEP_00000026;
                case 8:
                    return CSAStrings.LABEL_DEP_00000027;
                case 9:
                    return CSAStrings.LABEL_DEP_00000029;
                case 10:
                    return CSAStrings.LABEL_DEP_0000015B;
                case 11:
                    return CSAStrings.LABEL_DEP_0000015A;
                case 12:
                    return CSAStrings.LABEL_MAD_00000001;
                case 13:
                    return CSAStrings.LABEL_DEP_0000003B;
                case 14:
                    return CSAStrings.LABEL_MAD_00000003;
                case 15:
                    return CSAStrings.LABEL_MAD_00000004;
                case 16:
                    return CSAStrings.LABEL_MAD_00000005;
                case 17:
                    return CSAStrings.LABEL_DEP_00000030;
                case 18:
                    return CSAStrings.LABEL_MAD_00000006;
                case 19:
                    return CSAStrings.LABEL_DEP_00000154;
                case 20:
                    return CSAStrings.LABEL_DEP_00000029;
                case 21:
                    return CSAStrings.LABEL_MAD_00000007;
                case 22:
                    return CSAStrings.LABEL_MAD_00000008;
                case 23:
                    return CSAStrings.LABEL_MAD_00000009;
                case 24:
                    return CSAStrings.LABEL_DEP_00000045;
                case 25:
                    return CSAStrings.LABEL_MAD_0000000A;
                case 26:
                    return CSAStrings.LABEL_MAD_0000000B;
                // Unknown IDs, including 0, get an empty string rather than an exception.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns null when the variable passes, or an error code otherwise. Name-based IDs are
        /// checked in a fixed order: code 0 if blank or whitespace, code 1 if the database lookup
        /// returns null, then a shape or validity code. IDs 1, 7, 8, 15 and 26 have no case, so
        /// they never report an error.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 2:
                    if (string.IsNullOrWhiteSpace(BeamSection))
                        return 0;
                    if (mDatabase.Sections[BeamSection] == null)
                        return 1;
                    if (!MatchesShape(BeamSection, SectionShapes.I))
                        return 12;
                    break;
                case 3:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
                        return 0;
                    if (mDatabase.Materials[BeamPlateMaterial] == null)
                        return 1;
                    if (!ValidMaterial(BeamPlateMaterial))
                        return 4;
                    break;
                case 4:

                    // This re-checks the beam shape under the flange-position ID and returns 2.
                    // IsActive always returns false for ID 4.
                    if (!MatchesShape(BeamSection, SectionShapes.I))
                        return 2;
                    break;
                case 5:
                    if (string.IsNullOrWhiteSpace(SupportSection))
                        return 0;
                    if (mDatabase.Sections[SupportSection] == null)
                        return 1;
                    if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.HSS_RECT))
                        return 30;
                    break;
                case 6:
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial))
                        return 0;
                    if (mDatabase.Materials[SupportPlateMaterial] == null)
                        return 1;
                    if (!ValidMaterial(SupportPlateMaterial))
                        return 4;
                    break;
                case 9:
                    if (string.IsNullOrWhiteSpace(EndPlateMaterial))
                        return 0;
                    if (mDatabase.Materials[EndPlateMaterial] == null)
                        return 1;
                    if (!ValidMaterial(EndPlateMaterial))
                        return 4;
                    break;
                // Numeric sizes are rejected with code 5 when zero or negative, so a 0 mm length
                // fails and any positive length passes. The same rule applies to IDs 11, 12, 14,
                // 16, 18, 19, 21, 22, 23 and 25.
                case 10:
                    if (EndPlateLength.ToDouble() <= 0.0)
                        return 5;
                    break;
                case 11:
                    if (EndPlateWidth.ToDouble() <= 0.0)
                        return 5;
                    break;
                case 12:
                    if (EndPlateThickness.ToDouble() <= 0.0)
                        return 5;
                    break;
                case 13:
                    if (string.IsNullOrWhiteSpace(EndPlateWeld))
                        return 0;
                    if (mDatabase.Welds[EndPlateWeld] == null)
                        return 1;
                    if (!ValidWelds(EndPlateWeld))
                        return 9;
                    break;
                case 14:
                    if (EndPlateWeldSize.ToDouble() <= 0.0)
                        return 5;
                    break;
                case 16:
                    if (BeamBottomFlangeToEndPlateTopDistance.ToDouble() <= 0.0)
                        return 5;
                    break;
                case 17:
                    if (string.IsNullOrWhiteSpace(EndPlateBolts))
                        return 0;
                    if (mDatabase.Bolts[EndPlateBolts] == null)
                        return 1;
                    if (!ValidBolt(EndPlateBolts))
                        return 10;
                    break;
                case 18:
                    if (EndPlateBoltsDistanceToBeamFlange.ToDouble() <= 0.0)
                        return 5;
                    break;
                case 19:
                    if (EndPlateBoltsSpaH.ToDouble() <= 0.0)
                        return 5;
                    break;
                case 20:
                    if (string.IsNullOrWhiteSpace(BearingPadMaterial))
                        return 0;
                    if (mDatabase.Materials[BearingPadMaterial] == null)
                        return 1;
                    if (!ValidMaterial(BearingPadMaterial))
                        return 4;
                    break;
                case 21:
                    if (BearingPadLength.ToDouble() <= 0.0)
                        return 5;
                    break;
                case 22:
                    if (BearingPadWidth.ToDouble() <= 0.0)
                        return 5;
                    break;
                case 23:
                    if (BearingPadThickness.ToDouble() <= 0.0)
                        return 5;
                    break;
                case 24:
                    if (string.IsNullOrWhiteSpace(BearingPadWeld))
                        return 0;
                    if (mDatabase.Welds[BearingPadWeld] == null)
                        return 1;
                    if (!ValidWelds(BearingPadWeld))
                        return 9;
                    break;
                case 25:
                    if (BearingPadWeldSize.ToDouble() <= 0.0)
                        return 5;
                    break;
            }
            // Reached after any break or for an ID without a case, meaning no error.
            return null;
        }


        #endregion





        #region Constructors

        /// <summary>
        /// mDatabase must be assigned before AssignDefaultVariablesValue, because the defaults read
        /// section, material, weld and bolt names from it. Loads is created afterwards because the
        /// defaults method never touches it.
        /// </summary>
        public BearingPadBCF(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            Loads = new LoadsV2("Loads");
        }

        #endregion





        #region Public methods

        /// <summary>
        /// Copies the base data first, then every descriptor onto a target cast to IBearingPadBCF,
        /// and finally the Loads spreadsheet.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            // An `as` cast, so a target that does not implement IBearingPadBCF yields null here.
            var connection = Target as IBearingPadBCF;
            connection.BeamSection = BeamSection;
            connection.BeamPlateMaterial = BeamPlateMaterial;
            connection.BeamFlangePosition = BeamFlangePosition;
            connection.SupportSection = SupportSection;
            connection.SupportPlateMaterial = SupportPlateMaterial;
            connection.ColumnEnd = ColumnEnd;
            connection.SupportFlangePosition = SupportFlangePosition;
            connection.EndPlateMaterial = EndPlateMaterial;
            connection.EndPlateLength = EndPlateLength;
            connection.EndPlateWidth = EndPlateWidth;
            connection.EndPlateThickness = EndPlateThickness;
            connection.EndPlateWeld = EndPlateWeld;
            connection.EndPlateWeldSize = EndPlateWeldSize;
            connection.EndPlateWeldAcrossBeamFlanges = EndPlateWeldAcrossBeamFlanges;
            connection.BeamBottomFlangeToEndPlateTopDistance =
                BeamBottomFlangeToEndPlateTopDistance;
            connection.EndPlateBolts = EndPlateBolts;
            connection.EndPlateBoltsDistanceToBeamFlange =
                EndPlateBoltsDistanceToBeamFlange;
            connection.EndPlateBoltsSpaH = EndPlateBoltsSpaH;
            connection.BearingPadMaterial = BearingPadMaterial;
            connection.BearingPadLength = BearingPadLength;
            connection.BearingPadWidth = BearingPadWidth;
            connection.BearingPadThickness = BearingPadThickness;
            connection.BearingPadWeld = BearingPadWeld;
            connection.BearingPadWeldSize = BearingPadWeldSize;
            connection.BearingPadWeldAcrossPadBottom = BearingPadWeldAcrossPadBottom;
            CopySpreadsheetsTo(connection);
        }

        /// <summary>
        /// Decides which variable IDs take part in comparison, acquisition and editing. IDs without
        /// a case use the base rule.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // The beam flange position is never active, so EqualData, AcquireData and
                // ObtainEditionVariableData skip it.
                case 4:
                    return false;
                case 7:
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 8:
                    return MatchesShape(SupportSection, SectionShapes.I) && !IsBuiltUpSectionSymmetric(SupportSection);
                default:
                    return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Returns false for any other connection type, then compares each property only if its ID
        /// is active, so differences in inactive fields are ignored. Names are compared ordinally
        /// and ignore case, and quantities, enums and booleans with !=.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is BearingPadBCF))
                return false;
            var connection = Other as BearingPadBCF;
            // Worked example: "W310x39" and "w310x39" compare equal because of OrdinalIgnoreCase.
            if (IsActive(2) && !connection.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(3) && !connection.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(4) && (connection.BeamFlangePosition != BeamFlangePosition))
                return false;
            if (IsActive(5) && !connection.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(6) && !connection.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(7) && (connection.ColumnEnd != ColumnEnd))
                return false;
            if (IsActive(8) && (connection.SupportFlangePosition != SupportFlangePosition))
                return false;
            if (IsActive(9) && !connection.EndPlateMaterial.Equals(EndPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(10) && (connection.EndPlateLength != EndPlateLength))
                return false;
            if (IsActive(11) && (connection.EndPlateWidth != EndPlateWidth))
                return false;
            if (IsActive(12) && (connection.EndPlateThickness != EndPlateThickness))
                return false;
            if (IsActive(13) && !connection.EndPlateWeld.Equals(EndPlateWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(14) && (connection.EndPlateWeldSize != EndPlateWeldSize))
                return false;
            if (IsActive(15) && (connection.EndPlateWeldAcrossBeamFlanges != EndPlateWeldAcrossBeamFlanges))
                return false;
            if (IsActive(16) && (connection.BeamBottomFlangeToEndPlateTopDistance !=
                BeamBottomFlangeToEndPlateTopDistance))
                return false;
            if (IsActive(17) && !connection.EndPlateBolts.Equals(EndPlateBolts, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(18) && (connection.EndPlateBoltsDistanceToBeamFlange !=
                EndPlateBoltsDistanceToBeamFlange))
                return false;
            if (IsActive(19) && (connection.EndPlateBoltsSpaH != EndPlateBoltsSpaH))
                return false;
            if (IsActive(20) && !connection.BearingPadMaterial.Equals(BearingPadMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(21) && (connection.BearingPadLength != BearingPadLength))
                return false;
            if (IsActive(22) && (connection.BearingPadWidth != BearingPadWidth))
                return false;
            if (IsActive(23) && (connection.BearingPadThickness != BearingPadThickness))
                return false;
            if (IsActive(24) && !connection.BearingPadWeld.Equals(BearingPadWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(25) && (connection.BearingPadWeldSize != BearingPadWeldSize))
                return false;
            if (IsActive(26) && (connection.BearingPadWeldAcrossPadBottom !=
                BearingPadWeldAcrossPadBottom))
                return false;
            // Reached only when every active field matches.
            return true;
        }

        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Both arguments are cast with `as`. Only the design-parameter cast is null-checked, a
            // few lines below.
            var joint = Joint as BearingPadJoint;
            var design_parameters = DesignParameters as DesignParametersCSA;
            // A name not found in the database gives whatever the indexer returns for a miss,
            // which HasError reports as code 1.
            joint.BeamSection = mDatabase.Sections[BeamSection];
            joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            joint.BeamFlangePosition = BeamFlangePosition;
            joint.SupportSection = mDatabase.Sections[SupportSection];
            joint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            // ColumnEnd goes to both the design parameters, when present, and the joint.
            if (design_parameters != null)
                design_parameters.IsColumnEnd = ColumnEnd;
            joint.ColumnEnd = ColumnEnd;
            joint.SupportFlangePosition = SupportFlangePosition;
            joint.EndPlateMaterial = mDatabase.Materials[EndPlateMaterial];
            joint.EndPlateLength = EndPlateLength.ToDouble();
            joint.EndPlateWidth = EndPlateWidth.ToDouble();
            joint.EndPlateThickness = EndPlateThickness.ToDouble();
            joint.EndPlateWeld = mDatabase.Welds[EndPlateWeld];
            joint.EndPlateWeldSize = EndPlateWeldSize.ToDouble();
            joint.EndPlateWeldAcrossBeamFlanges = EndPlateWeldAcrossBeamFlanges;
            joint.BeamBottomFlangeToEndPlateTopDistance =
                BeamBottomFlangeToEndPlateTopDistance.ToDouble();
            joint.EndPlateBolts = mDatabase.Bolts[EndPlateBolts];
            joint.EndPlateBoltsDistanceToBeamFlange =
                EndPlateBoltsDistanceToBeamFlange.ToDouble();
            joint.EndPlateBoltsSpaH = EndPlateBoltsSpaH.ToDouble();
            joint.BearingPadMaterial = mDatabase.Materials[BearingPadMaterial];
            joint.BearingPadLength = BearingPadLength.ToDouble();
            joint.BearingPadWidth = BearingPadWidth.ToDouble();
            joint.BearingPadThickness = BearingPadThickness.ToDouble();
            joint.BearingPadWeld = mDatabase.Welds[BearingPadWeld];
            joint.BearingPadWeldSize = BearingPadWeldSize.ToDouble();
            joint.BearingPadWeldAcrossPadBottom = BearingPadWeldAcrossPadBottom;
            // These three values are fixed by this connection rather than taken from descriptors:
            // the joint type is always beam-to-column-flange, and the bolts are always one row of
            // two columns.
            joint.SupportPositionType = JointType.BeamToColumnFlange;
            joint.EndPlateBoltsNrows = 1;
            joint.EndPlateBoltsNcols = 2;
            // Called last, after every joint field has been assigned.
            joint.UpdateData();
        }

        /// <summary>
        /// The reverse of AssingData. Each active ID is read back from the joint, and object
        /// references are applied only when non-null, so a missing section, material, weld or bolt
        /// keeps the current name.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            var joint = Joint as BearingPadJoint;
            if (IsActive(2) && (joint.BeamSection != null))
                BeamSection = joint.BeamSection.Name;
            if (IsActive(3) && (joint.BeamMaterial != null))
                BeamPlateMaterial = joint.BeamMaterial.Name;
            // IsActive(4) is always false, so this assignment never runs.
            if (IsActive(4))
                BeamFlangePosition =
                    joint.BeamFlangePosition;
            if (IsActive(5) && (joint.SupportSection != null))
                SupportSection = joint.SupportSection.Name;
            if (IsActive(6) && (joint.SupportMaterial != null))
                SupportPlateMaterial = joint.SupportMaterial.Name;
            if (IsActive(8))
                SupportFlangePosition = joint.SupportFlangePosition;
            if (IsActive(9) && (joint.EndPlateMaterial != null))
                EndPlateMaterial = joint.EndPlateMaterial.Name;
            // Quantity.FromSample receives the joint's double together with the current Quantity
            // as its sample argument.
            if (IsActive(10))
                EndPlateLength = Quantity.FromSample(joint.EndPlateLength, EndPlateLength);
            if (IsActive(11))
                EndPlateWidth = Quantity.FromSample(joint.EndPlateWidth, EndPlateWidth);
            if (IsActive(12))
                EndPlateThickness = Quantity.FromSample(joint.EndPlateThickness,
                   EndPlateThickness);
            if (IsActive(13) && (joint.EndPlateWeld != null))
                EndPlateWeld = joint.EndPlateWeld.Name;
            if (IsActive(14))
                EndPlateWeldSize = Quantity.FromSample(joint.EndPlateWeldSize,
                    EndPlateWeldSize);
            if (IsActive(15))
                EndPlateWeldAcrossBeamFlanges = joint.EndPlateWeldAcrossBeamFlanges;
            if (IsActive(16))
                BeamBottomFlangeToEndPlateTopDistance = Quantity.FromSample(
                    joint.BeamBottomFlangeToEndPlateTopDistance,
                    BeamBottomFlangeToEndPlateTopDistance);
            if (IsActive(17) && (joint.EndPlateBolts != null))
                EndPlateBolts = joint.EndPlateBolts.Name;
            if (IsActive(18))
                EndPlateBoltsDistanceToBeamFlange = Quantity.FromSample(
                    joint.EndPlateBoltsDistanceToBeamFlange,
                    EndPlateBoltsDistanceToBeamFlange);
            if (IsActive(19))
                EndPlateBoltsSpaH = Quantity.FromSample(joint.EndPlateBoltsSpaH,
                    EndPlateBoltsSpaH);
            if (IsActive(20) && (joint.BearingPadMaterial != null))
                BearingPadMaterial = joint.BearingPadMaterial.Name;
            if (IsActive(21))
                BearingPadLength = Quantity.FromSample(joint.BearingPadLength,
                    BearingPadLength);
            if (IsActive(22))
                BearingPadWidth = Quantity.FromSample(joint.BearingPadWidth,
                    BearingPadWidth);
            if (IsActive(23))
                BearingPadThickness = Quantity.FromSample(joint.BearingPadThickness,
                    BearingPadThickness);
            if (IsActive(24) && (joint.BearingPadWeld != null))
                BearingPadWeld = joint.BearingPadWeld.Name;
            if (IsActive(25))
                BearingPadWeldSize = Quantity.FromSample(joint.BearingPadWeldSize,
                    BearingPadWeldSize);
            if (IsActive(26))
                BearingPadWeldAcrossPadBottom = joint.BearingPadWeldAcrossPadBottom;
        }

        /// <summary>
        /// Restores the descriptor defaults through the same helper the constructor uses. Loads is
        /// left as it is.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }


        #endregion





        #region Persistence Method

        /// <summary>
        /// Writes the base data, the Loads spreadsheet, and each descriptor under a key equal to
        /// its property name. Load must use the same keys for the values to round-trip.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            // Loads is written under its own "Loads" key, and Load reads it back under the same
            // key.
            Loads.SaveToRepository("Loads", Data);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            // Enums are stored as their integer value. Load casts the integer back to
            // BuiltUpIFlangePosition.
            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("ColumnEnd", ColumnEnd);
            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
            Data.Write("EndPlateMaterial", EndPlateMaterial);
            QuantityRepositoryTools.Write(Data, "EndPlateLength", EndPlateLength);
            QuantityRepositoryTools.Write(Data, "EndPlateWidth", EndPlateWidth);
            QuantityRepositoryTools.Write(Data, "EndPlateThickness", EndPlateThickness);
            Data.Write("EndPlateWeld", EndPlateWeld);
            QuantityRepositoryTools.Write(Data, "EndPlateWeldSize", EndPlateWeldSize);
            Data.Write("EndPlateWeldAcrossBeamFlanges", EndPlateWeldAcrossBeamFlanges);
            QuantityRepositoryTools.Write(Data, "BeamBottomFlangeToEndPlateTopDistance",
                BeamBottomFlangeToEndPlateTopDistance);
            Data.Write("EndPlateBolts", EndPlateBolts);
            QuantityRepositoryTools.Write(Data, "EndPlateBoltsDistanceToBeamFlange",
                EndPlateBoltsDistanceToBeamFlange);
            QuantityRepositoryTools.Write(Data, "EndPlateBoltsSpaH", EndPlateBoltsSpaH);
            Data.Write("BearingPadMaterial", BearingPadMaterial);
            QuantityRepositoryTools.Write(Data, "BearingPadLength", BearingPadLength);
            QuantityRepositoryTools.Write(Data, "BearingPadWidth", BearingPadWidth);
            QuantityRepositoryTools.Write(Data, "BearingPadThickness", BearingPadThickness);
            Data.Write("BearingPadWeld", BearingPadWeld);
            QuantityRepositoryTools.Write(Data, "BearingPadWeldSize", BearingPadWeldSize);
            Data.Write("BearingPadWeldAcrossPadBottom", BearingPadWeldAcrossPadBottom);
        }

        /// <summary>
        /// Reads the same keys Save writes. Each read passes the property's current value as the
        /// second argument.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            // Loads is read right after the base data, in the same order that Save writes them.
            Loads.ReadFromRepository(Data, "Loads");
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            // The stored integer is cast back to the enum type, matching the int cast in Save.
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition",
                (int)BeamFlangePosition);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition",
                (int)SupportFlangePosition);
            EndPlateMaterial = Data.Read("EndPlateMaterial", EndPlateMaterial);
            EndPlateLength =
                QuantityRepositoryTools.Read(Data, "EndPlateLength", EndPlateLength);
            EndPlateWidth = QuantityRepositoryTools.Read(Data, "EndPlateWidth", EndPlateWidth);
            EndPlateThickness = QuantityRepositoryTools.Read(Data, "EndPlateThickness",
                EndPlateThickness);
            EndPlateWeld = Data.Read("EndPlateWeld", EndPlateWeld);
            EndPlateWeldSize = QuantityRepositoryTools.Read(Data, "EndPlateWeldSize",
                EndPlateWeldSize);
            EndPlateWeldAcrossBeamFlanges =
                Data.Read("EndPlateWeldAcrossBeamFlanges", EndPlateWeldAcrossBeamFlanges);
            BeamBottomFlangeToEndPlateTopDistance = QuantityRepositoryTools.Read(Data,
                "BeamBottomFlangeToEndPlateTopDistance", BeamBottomFlangeToEndPlateTopDistance);
            EndPlateBolts = Data.Read("EndPlateBolts", EndPlateBolts);
            EndPlateBoltsDistanceToBeamFlange = QuantityRepositoryTools.Read(Data,
                "EndPlateBoltsDistanceToBeamFlange", EndPlateBoltsDistanceToBeamFlange);
            EndPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "EndPlateBoltsSpaH", EndPlateBoltsSpaH);
            BearingPadMaterial = Data.Read("BearingPadMaterial", BearingPadMaterial);
            BearingPadLength = QuantityRepositoryTools.Read(Data, "BearingPadLength",
                BearingPadLength);
            BearingPadWidth = QuantityRepositoryTools.Read(Data, "BearingPadWidth",
                BearingPadWidth);
            BearingPadThickness = QuantityRepositoryTools.Read(Data, "BearingPadThickness",
                BearingPadThickness);
            BearingPadWeld = Data.Read("BearingPadWeld", BearingPadWeld);
            BearingPadWeldSize = QuantityRepositoryTools.Read(Data, "BearingPadWeldSize",
                BearingPadWeldSize);
            BearingPadWeldAcrossPadBottom = Data.Read("BearingPadWeldAcrossPadBottom",
                BearingPadWeldAcrossPadBottom);
        }

        #endregion





        #region Descriptor Variables

        /// <summary>
        /// Created in the constructor and never replaced, because the setter is private.
        /// CopyDataTo, Save and Load move its contents through their own helper calls.
        /// </summary>
        [Descriptor]
        public LoadsV2 Loads { get; private set; }
        [Descriptor]
        public string BeamSection { get; set; }
        [Descriptor]
        public string BeamPlateMaterial { get; set; }
        /// <summary>
        /// Descriptor ID 4, which IsActive always reports as inactive.
        /// </summary>
        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        [Descriptor]
        public string SupportSection { get; set; }
        [Descriptor]
        public string SupportPlateMaterial { get; set; }
        /// <summary>
        /// Descriptor ID 7. AssignModelData fills it from the model column's IsTop flag, and
        /// AssingData forwards it to both the joint and the design parameters.
        /// </summary>
        [Descriptor]
        public bool ColumnEnd { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        [Descriptor]
        public string EndPlateMaterial { get; set; }
        [Descriptor]
        public Quantity EndPlateLength { get; set; }
        [Descriptor]
        public Quantity EndPlateWidth { get; set; }
        [Descriptor]
        public Quantity EndPlateThickness { get; set; }
        [Descriptor]
        public string EndPlateWeld { get; set; }
        [Descriptor]
        public Quantity EndPlateWeldSize { get; set; }
        [Descriptor]
        public bool EndPlateWeldAcrossBeamFlanges { get; set; }
        [Descriptor]
        public Quantity BeamBottomFlangeToEndPlateTopDistance { get; set; }
        [Descriptor]
        public string EndPlateBolts { get; set; }
        [Descriptor]
        public Quantity EndPlateBoltsDistanceToBeamFlange { get; set; }
        [Descriptor]
        public Quantity EndPlateBoltsSpaH { get; set; }
        [Descriptor]
        public string BearingPadMaterial { get; set; }
        [Descriptor]
        public Quantity BearingPadLength { get; set; }
        [Descriptor]
        public Quantity BearingPadWidth { get; set; }
        [Descriptor]
        public Quantity BearingPadThickness { get; set; }
        [Descriptor]
        public string BearingPadWeld { get; set; }
        [Descriptor]
        public Quantity BearingPadWeldSize { get; set; }
        [Descriptor]
        public bool BearingPadWeldAcrossPadBottom { get; set; }

        #endregion


        /// <summary>
        /// Translates an editing request into the value to edit. Only Location 0 is supported; any
        /// other location throws ArgumentException. VariableName uses its own code space, mapped
        /// here to descriptor IDs; for example, code 64 maps to ID 10, EndPlateLength.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location,
            int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    // Name-valued fields are returned as the raw stored string.
                    case 15:
                        if (IsActive(2))
                            return new EditionVariableData(2, BeamSection);
                        break;
                    case 16:
                        if (IsActive(3))
                            return new EditionVariableData(3, BeamPlateMaterial);
                        break;
                    case 35:
                        if (IsActive(5))
                            return new EditionVariableData(5, SupportSection);
                        break;
                    case 36:
                        if (IsActive(6))
                            return new EditionVariableData(6, SupportPlateMaterial);
                        break;
                    case 208:
                        if (IsActive(9))
                            return new EditionVariableData(9, EndPlateMaterial);
                        break;
                    case 64:
                        // Quantities are converted with ToUnitSystem and formatted as text with
                        // ToSmartString before being returned.
                        if (IsActive(10))
                            return new EditionVariableData(10, EndPlateLength.ToUnitSystem().ToSmartString());
                        break;
                    case 65:
                        if (IsActive(11))
                            return new EditionVariableData(11, EndPlateWidth.ToUnitSystem().ToSmartString());
                        break;
                    case 63:
                        if (IsActive(12))
                            return new EditionVariableData(12, EndPlateThickness.ToUnitSystem().ToSmartString());
                        break;
                    case 11:
                        if (IsActive(14))
                            return new EditionVariableData(14,
                                EndPlateWeldSize.ToUnitSystem().ToSmartString());
                        break;
                    case 4:
                        if (IsActive(16))
                            return new EditionVariableData(16,
                                BeamBottomFlangeToEndPlateTopDistance.ToUnitSystem().ToSmartString());
                        break;
                    case 6:
                        if (IsActive(17))
                            return new EditionVariableData(17, EndPlateBolts);
                        break;
                    case 203:
                        if (IsActive(18))
                            return new EditionVariableData(18,
                                EndPlateBoltsDistanceToBeamFlange.ToUnitSystem().ToSmartString());
                        break;
                    case 2:
                        if (IsActive(19))
                            return new EditionVariableData(19, EndPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                        break;
                    case 54:
                        if (IsActive(20))
                            return new EditionVariableData(20, BearingPadMaterial);
                        break;
                    case 51:
                        if (IsActive(21))
                            return new EditionVariableData(21, BearingPadLength.ToUnitSystem().ToSmartString());
                        break;
                    case 52:
                        if (IsActive(22))
                            return new EditionVariableData(22, BearingPadWidth.ToUnitSystem().ToSmartString());
                        break;
                    case 50:
                        if (IsActive(23))
                            return new EditionVariableData(23, BearingPadThickness.ToUnitSystem().ToSmartString());
                        break;
                    case 37:
                        if (IsActive(25))
                            return new EditionVariableData(25, BearingPadWeldSize.ToUnitSystem().ToSmartString());
                        break;
                    // A VariableName code not listed here throws ArgumentException. A listed code
                    // whose ID is inactive breaks out of the switch instead.
                    default:
                        throw new ArgumentException();
                }
            }
            else
                throw new ArgumentException();
            // Reached only for a known code whose descriptor ID is inactive.
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Copies beam and column data from a model joint into the descriptors. Each group is
        /// applied only when that member is non-null, so a missing beam or column leaves the
        /// current values in place.
        /// </summary>
        public override void AssignModelData(Object ModelJoint, object ModelDesignParameters,
            IModelTableConversors Conversors)
        {
            var joint = ModelJoint as IModelJointBeamColumnFlange;
            // The model joint comes from an `as` cast to IModelJointBeamColumnFlange and is not
            // null-checked before this use.
            if (joint.Beam != null)
                BeamSection = joint.Beam.Section;
            if (joint.Beam != null)
                BeamPlateMaterial = joint.Beam.Material;
            if (joint.Beam != null)
                BeamFlangePosition = joint.Beam.FlangePosition;
            if (joint.Column != null)
                SupportSection = joint.Column.Section;
            if (joint.Column != null)
                SupportPlateMaterial = joint.Column.Material;
            // The column's IsTop flag becomes ColumnEnd, which AssingData later forwards to the
            // design parameters.
            if (joint.Column != null)
                ColumnEnd = joint.Column.IsTop;
            if (joint.Column != null)
                SupportFlangePosition = joint.Column.FlangePosition;
        }

        public bool ASBearingPadBCF_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I);
        }

        /// <summary>
        /// True when the support section is a rectangular HSS, the other support shape HasError
        /// accepts for ID 5.
        /// </summary>
        public bool ASBearingPadHSS_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.HSS_RECT);
        }

        /// <summary>
        /// Gathers rejection codes for a model joint: 13 when its members are not prismatic, and 15
        /// when the beam exists and has angles. Both checks run, so both codes can be reported
        /// together.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint,
            out int[] Errors)
        {
            var joint = ModelJoint as IModelJointBeamColumnFlange;
            _ = ModelJoint.DesignParameters;
            var result = new List<int>();
            if (!joint.AreMembersPrismatic)
                result.Add(13);
            if (joint.Beam != null && joint.Beam.HasAngles)
                result.Add(15);
            // Errors is always assigned, as an empty array on success. The result is true only
            // when no codes were collected.
            Errors = result.ToArray();
            return result.Count == 0;
        }
    }
}
