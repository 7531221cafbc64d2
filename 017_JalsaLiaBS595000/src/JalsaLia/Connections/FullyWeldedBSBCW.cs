/*
 * Holds the design data for a beam-to-column-web connection as properties, reset from database
 * defaults and validated item by item. The properties are section, material and weld names,
 * lengths, a slope angle and a column-end flag. Each property has a numeric data ID from 2 to 21,
 * and that ID ties together the validation in HasError, the labels in VariableName, the I-section
 * gate in IsActive, the comparison in EqualData and the edit values in ObtainEditionVariableData.
 * Model data is screened by CanAssignModelJoint and copied in by AssignModelData. AssingData
 * pushes the values into a DWJoint, resolving names through the connection database before calling
 * UpdateData, and AcquireData reads the results back. Save and Load persist the loads and every
 * property under keys equal to the property names, and CopyDataTo clones them onto another
 * connection.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using Bentley.Structural.Units;
using MathExtensions;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;
using System.Linq;
using JalsaLia.LanguageStrings;

namespace JalsaLia.Connections
{
    /// <summary>
    /// The Model attribute names the model joint type that CanAssignModelJoint and AssignModelData
    /// cast to, and the Design attribute pairs DWJoint with DesignParametersBS, the types
    /// AssingData and AcquireData cast their arguments to, so these attributes and those casts have
    /// to be kept in step.
    /// </summary>
    [Connection("Bentley.BS.FullyWeldedBSBCW", "FWW", "FullyWeldedBSBCW.html", "{1F5674E6-F3A1-4CA1-BEEA-FB9DFDC2F598}")]
    [Model(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeamBS))]
    [Design(typeof(DWJoint), typeof(DesignParametersBS))]
    [BSConnection("Combined", "BeamToColumnWeb", "Flanges welded")]
    public class FullyWeldedBSBCW : SteelConnection, IFullyWeldedBSBCW
    {
        // Fields
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Copies the load spreadsheet into the target's own Loads object rather than replacing it,
        /// so the target's Loads must already exist; CopyDataTo calls this after copying every
        /// other property.
        /// </summary>
        private void CopySpreadsheetsTo(IFullyWeldedBSBCW Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Restores every design property to its starting value and is shared by the constructor
        /// and the public ResetToDefaults; the Loads object is not touched here.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Calling through base binds to the parent implementation; calling the overridden
            // ResetToDefaults here would re-enter this method without end.
            base.ResetToDefaults();
            // Section, material and weld defaults are names of the database's default entries, so
            // a fresh connection starts with names that mDatabase can look up.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // new double() and new bool() evaluate to 0 and false, so a fresh connection has a
            // slope angle of zero and IsColumnEnd turned off.
            SlopeAngle = new double();
            // Lengths are parsed from persistence strings that carry their unit, for example "10
            // mm" for Setback; ConnEccHrz starts at zero, which HasError accepts because it has no
            // check for item 5.
            ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
            Setback = Quantity.ParsePersistenceString("10 mm");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            IsColumnEnd = new bool();
            // The 20 mm plate thickness and the 6 mm weld sizes are all above zero, so the default
            // values pass the positive-size checks in HasError that return code 6.
            ExtensionPlateTp = Quantity.ParsePersistenceString("20 mm");
            ExtensionPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ExtensionPlateWeldsWeld = mDatabase.Welds.Default.Name;
            ExtensionPlateWeldsWeldSize = Quantity.ParsePersistenceString("6 mm");
            WeldColumnWeb = mDatabase.Welds.Default.Name;
            WeldColumnWebSize = Quantity.ParsePersistenceString("6 mm");
            BottomExtensionPlateWeldsWeld = mDatabase.Welds.Default.Name;
            BottomExtensionPlateWeldsWeldSize = Quantity.ParsePersistenceString("6 mm");
            BottomWeldColumnWeb = mDatabase.Welds.Default.Name;
            BottomWeldColumnWebSize = Quantity.ParsePersistenceString("6 mm");
            StiffenerVerticalWeld = mDatabase.Welds.Default.Name;
            StiffenerVerticalWeldSize = Quantity.ParsePersistenceString("6 mm");
        }
        /// <summary>
        /// The number of data items the framework iterates; VariableName supplies labels for IDs 1
        /// to 21.
        /// </summary>
        protected override int GetDataCount() => 22;

        /// <summary>
        /// Returns the label resource for a data ID, and an empty string for any ID outside 1 to
        /// 21. The same numbering is used by HasError, IsActive, EqualData, AcquireData and
        /// ObtainEditionVariableData, so renumbering an item means changing all of them.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1:
                    return BSStrings.LABEL_SCR_0000000C;
                case 2:
                    return BSStrings.LABEL_SCR_00000011;
                case 3:
                    return BSStrings.LABEL_SCR_00000012;
                case 4:
                    return BSStrings.LABEL_SCR_0000000F;
                case 5:
                    return BSStrings.LABEL_SCR_00000112;
                case 6:
                    return BSStrings.LABEL_SCR_00000058;
                case 7:
                    return BSStrings.LABEL_SCR_0000005D;
                case 8:
                    return BSStrings.LABEL_SCR_0000005E;
                case 9:
                    return BSStrings.LABEL_SCR_0000005F;
                case 10:
                    return BSStrings.LABEL_SCR_0000009E;
                case 11:
                    return BSStrings.LABEL_SCR_0000009F;
                case 12:
                    return BSStrings.LABEL_SCR_00000113;
                case 13:
                    return BSStrings.LABEL_SCR_00000114;
                case 14:
                    return BSStrings.LABEL_SCR_00000115;
                case 15:
                    return BSStrings.LABEL_SCR_00000116;
                case 16:
                    return BSStrings.LABEL_SCR_00000117;
                case 17:
                    return BSStrings.LABEL_SCR_00000118;
                case 18:
                    return BSStrings.LABEL_SCR_00000119;
                case 19:
                    return BSStrings.LABEL_SCR_0000011A;
                case 20:
                    return BSStrings.LABEL_SCR_000000AA;
                case 21:
                    return BSStrings.LABEL_SCR_000000AB;
                default:
                    return string.Empty;
            }
        }

        public bool cnxDWeldedFlangesFlangeHss_Visible() => MatchesShape(SupportSection, SectionShapes.HSS_RECT);

        /// <summary>
        /// Validates one data item and returns an error code, or null when the item passes or has
        /// no check. Codes are shared across items: 0 for a blank name, 1 for a name the database
        /// does not hold, 8 for a wrong section shape, 19 or 20 for a material or weld rejected by
        /// ValidMaterial or ValidWelds, 6 for a size that is not positive and 5 for a negative
        /// setback.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 2:
                    // The checks run in order and stop at the first failure. A blank name
                    // therefore reports 0 and never reaches the lookup, and a name missing from
                    // the database reports 1 before its shape is tested.
                    if (string.IsNullOrWhiteSpace(BeamSection)) return 0;
                    else
                            if ((mDatabase.Sections[BeamSection] == null)) return 1;
                    else
                                if (!MatchesShape(BeamSection, SectionShapes.I)) return 8;
                break;

                case 3:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return 0;
                    else
                            if ((mDatabase.Materials[BeamPlateMaterial] == null)) return 1;
                    else
                                if (!ValidMaterial(BeamPlateMaterial)) return 19;
                break;

                case 4:
                    if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.HSS_RECT)) return 4;
                    if (!IsAngleLessThan(SlopeAngle, 45)) return 2;
                break;

                case 6:
                    // The comparison is negated so that NaN, for which every comparison is false,
                    // is rejected as well. Zero passes here: a 0 mm setback returns null, while 0
                    // mm in the greater-than-zero checks below returns 6.
                    if (!(Setback.ToDouble() >= 0)) return 5;
                break;

                case 7:
                    if (string.IsNullOrWhiteSpace(SupportSection)) return 0;
                    else
                                if ((mDatabase.Sections[SupportSection] == null)) return 1;
                    else
                                    if (!MatchesShape(SupportSection, SectionShapes.I)) return 8;
                break;

                case 8:
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial)) return 0;
                    else
                                if ((mDatabase.Materials[SupportPlateMaterial] == null)) return 1;
                    else
                                    if (!ValidMaterial(SupportPlateMaterial)) return 19;
                break;

                case 10:
                    // A zero or negative thickness returns 6; each weld size below is guarded by
                    // the same test.
                    if (!(ExtensionPlateTp.ToDouble() > 0)) return 6;
                break;

                case 11:
                    if (string.IsNullOrWhiteSpace(ExtensionPlateMaterial)) return 0;
                    else
                                if ((mDatabase.Materials[ExtensionPlateMaterial] == null)) return 1;
                    else
                                    if (!ValidMaterial(ExtensionPlateMaterial)) return 19;
                break;

                case 12:
                    // Weld names follow the same order as sections: blank, then lookup, then
                    // validity, with 20 for a weld that ValidWelds rejects.
                    if (string.IsNullOrWhiteSpace(ExtensionPlateWeldsWeld)) return 0;
                    else
                                if ((mDatabase.Welds[ExtensionPlateWeldsWeld] == null)) return 1;
                    else
                                    if (!ValidWelds(ExtensionPlateWeldsWeld)) return 20;
                break;

                case 13:
                    if (!(ExtensionPlateWeldsWeldSize.ToDouble() > 0)) return 6;
                break;

                case 14:
                    if (string.IsNullOrWhiteSpace(WeldColumnWeb)) return 0;
                    else
                                if ((mDatabase.Welds[WeldColumnWeb] == null)) return 1;
                    else
                                    if (!ValidWelds(WeldColumnWeb)) return 20;
                break;

                case 15:
                    if (!(WeldColumnWebSize.ToDouble() > 0)) return 6;
                break;

                case 16:
                    if (string.IsNullOrWhiteSpace(BottomExtensionPlateWeldsWeld)) return 0;
                    else
                                if ((mDatabase.Welds[BottomExtensionPlateWeldsWeld] == null)) return 1;
                    else
                                    if (!ValidWelds(BottomExtensionPlateWeldsWeld)) return 20;
                break;

                case 17:
                    if (!(BottomExtensionPlateWeldsWeldSize.ToDouble() > 0)) return 6;
                break;

                case 18:
                    if (string.IsNullOrWhiteSpace(BottomWeldColumnWeb)) return 0;
                    else
                                if ((mDatabase.Welds[BottomWeldColumnWeb] == null)) return 1;
                    else
                                    if (!ValidWelds(BottomWeldColumnWeb)) return 20;
                break;

                case 19:
                    if (!(BottomWeldColumnWebSize.ToDouble() > 0)) return 6;
                break;

                case 20:
                    if (string.IsNullOrWhiteSpace(StiffenerVerticalWeld)) return 0;
                    else
                                if ((mDatabase.Welds[StiffenerVerticalWeld] == null)) return 1;
                    else
                                    if (!ValidWelds(StiffenerVerticalWeld)) return 20;
                break;

                case 21:
                    if (!(StiffenerVerticalWeldSize.ToDouble() > 0)) return 6;
                break;
            }

            // Items with no case, and items whose checks all pass and break out of the switch, end
            // here with no error.
            return null;
        }

        /// <summary>
        /// True for an I-shaped support, the same test that IsActive applies to items 5 and 9 to
        /// 21.
        /// </summary>
        public bool Description_Visible() => MatchesShape(SupportSection, SectionShapes.I);
        /// <summary>
        /// mDatabase is set first because AssignDefaultVariablesValue reads default names from it.
        /// Loads is created last, named with the same key that Save and Load use, and
        /// ResetToDefaults never replaces it.
        /// </summary>
        public FullyWeldedBSBCW(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            this.AssignDefaultVariablesValue();
            Loads = new LoadsV2M3Ax(nameof(Loads));
        }

        /// <summary>
        /// Copies every property to the target whether or not IsActive reports it in use, unlike
        /// EqualData and AcquireData. Base data goes first and loads last. The target must
        /// implement IFullyWeldedBSBCW or the cast throws InvalidCastException.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            IFullyWeldedBSBCW item = (IFullyWeldedBSBCW)Target;
            item.BeamSection = BeamSection;
            item.BeamPlateMaterial = BeamPlateMaterial;
            item.SlopeAngle = SlopeAngle;
            item.ConnEccHrz = ConnEccHrz;
            item.Setback = Setback;
            item.SupportSection = SupportSection;
            item.SupportPlateMaterial = SupportPlateMaterial;
            item.IsColumnEnd = IsColumnEnd;
            item.ExtensionPlateTp = ExtensionPlateTp;
            item.ExtensionPlateMaterial = ExtensionPlateMaterial;
            item.ExtensionPlateWeldsWeld = ExtensionPlateWeldsWeld;
            item.ExtensionPlateWeldsWeldSize = ExtensionPlateWeldsWeldSize;
            item.WeldColumnWeb = WeldColumnWeb;
            item.WeldColumnWebSize = WeldColumnWebSize;
            item.BottomExtensionPlateWeldsWeld = BottomExtensionPlateWeldsWeld;
            item.BottomExtensionPlateWeldsWeldSize = BottomExtensionPlateWeldsWeldSize;
            item.BottomWeldColumnWeb = BottomWeldColumnWeb;
            item.BottomWeldColumnWebSize = BottomWeldColumnWebSize;
            item.StiffenerVerticalWeld = StiffenerVerticalWeld;
            item.StiffenerVerticalWeldSize = StiffenerVerticalWeldSize;
            CopySpreadsheetsTo(item);
        }

        /// <summary>Retrieve information about whether an element of data is used by the result design.</summary>
        /// <param name="ID">Id of the element of data</param>
        public override bool IsActive(int ID)
        {
            // Items 5 and 9 to 21 are in use only while the support section is I-shaped. With a
            // rectangular hollow support, for example, the eccentricity, column-end flag, plate
            // and weld items all report false, so EqualData ignores them, AcquireData leaves them
            // unchanged and ObtainEditionVariableData returns invalid data for them. Every other
            // ID defers to the base class.
            switch (ID)
            {
                case 5:
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 9:
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 10:
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 11:
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 12:
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 13:
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 14:
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 15:
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 16:
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 17:
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 18:
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 19:
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 20:
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 21:
                    return MatchesShape(SupportSection, SectionShapes.I);
                default:
                    return base.IsActive(ID);
            }
        }		/* IsActive */

        /// <summary>
        /// Two connections are equal when the other is this same class and every item that IsActive
        /// reports in use matches. Names compare ordinally ignoring case, so "UB" and "ub" match;
        /// the slope angle matches within MathEx.ZERO; quantities use their != operator. Loads are
        /// not compared.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // The type test comes first so the cast below cannot throw.
            if (!(Other is FullyWeldedBSBCW))
                return false;
            FullyWeldedBSBCW Connection = (FullyWeldedBSBCW)Other;

            // Convert.ToBoolean of a bool returns it unchanged. Each line returns false at the
            // first difference, so later items are not checked.
            if (Convert.ToBoolean(IsActive(2)) && !Connection.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (Convert.ToBoolean(IsActive(3)) && !Connection.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (Convert.ToBoolean(IsActive(4)) && (Math.Abs(Connection.SlopeAngle - SlopeAngle) > MathEx.ZERO)) return false;
            if (Convert.ToBoolean(IsActive(5)) && Connection.ConnEccHrz != ConnEccHrz) return false;
            if (Convert.ToBoolean(IsActive(6)) && Connection.Setback != Setback) return false;
            if (Convert.ToBoolean(IsActive(7)) && !Connection.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (Convert.ToBoolean(IsActive(8)) && !Connection.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (Convert.ToBoolean(IsActive(9)) && !Connection.IsColumnEnd.Equals(IsColumnEnd)) return false;
            if (Convert.ToBoolean(IsActive(10)) && Connection.ExtensionPlateTp != ExtensionPlateTp) return false;
            if (Convert.ToBoolean(IsActive(11)) && !Connection.ExtensionPlateMaterial.Equals(ExtensionPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (Convert.ToBoolean(IsActive(12)) && !Connection.ExtensionPlateWeldsWeld.Equals(ExtensionPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (Convert.ToBoolean(IsActive(13)) && Connection.ExtensionPlateWeldsWeldSize != ExtensionPlateWeldsWeldSize) return false;
            if (Convert.ToBoolean(IsActive(14)) && !Connection.WeldColumnWeb.Equals(WeldColumnWeb, StringComparison.OrdinalIgnoreCase)) return false;
            if (Convert.ToBoolean(IsActive(15)) && Connection.WeldColumnWebSize != WeldColumnWebSize) return false;
            if (Convert.ToBoolean(IsActive(16)) && !Connection.BottomExtensionPlateWeldsWeld.Equals(BottomExtensionPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (Convert.ToBoolean(IsActive(17)) && Connection.BottomExtensionPlateWeldsWeldSize != BottomExtensionPlateWeldsWeldSize) return false;
            if (Convert.ToBoolean(IsActive(18)) && !Connection.BottomWeldColumnWeb.Equals(BottomWeldColumnWeb, StringComparison.OrdinalIgnoreCase)) return false;
            if (Convert.ToBoolean(IsActive(19)) && Connection.BottomWeldColumnWebSize != BottomWeldColumnWebSize) return false;
            if (Convert.ToBoolean(IsActive(20)) && !Connection.StiffenerVerticalWeld.Equals(StiffenerVerticalWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (Convert.ToBoolean(IsActive(21)) && Connection.StiffenerVerticalWeldSize != StiffenerVerticalWeldSize) return false;
            return true;
        }		/* EqualData */
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Joint must be a DWJoint or this cast throws. DesignParameters is taken with as, so
            // null or any other type only skips the column-end copy into it.
            DWJoint DWJoint = (DWJoint)Joint;
            var designParams = DesignParameters as DesignParametersBS;
            DWJoint.SupportPositionType = JointType.BeamToColumnWeb;
            DWJoint.SupportSection = mDatabase.Sections[SupportSection];
            DWJoint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            DWJoint.BeamSection = mDatabase.Sections[BeamSection];
            DWJoint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            // These settings come from no property: both welds are full penetration, a vertical
            // stiffener is always present and standard weld access holes are always considered, so
            // no input can change them.
            DWJoint.BeamFlangeWeldType = WeldTypeDraw.FullPenetration;
            DWJoint.BeamWebWeldType = WeldTypeDraw.FullPenetration;
            DWJoint.HasVerticalStiffener = true;
            DWJoint.SlopeAngle = SlopeAngle;
            DWJoint.HorizontalEccentricity = ConnEccHrz.ToDouble();
            if ((designParams != null))
            {
                // IsColumnEnd is written both to the design parameters, when they are present, and
                // to the joint.
                designParams.IsColumnEnd = IsColumnEnd;
            }

            DWJoint.IsColumnEnd = IsColumnEnd;
            DWJoint.Setback = Setback.ToDouble();
            DWJoint.ExtentionPlateThickness = ExtensionPlateTp.ToDouble();
            DWJoint.Material = mDatabase.Materials[ExtensionPlateMaterial];
            DWJoint.ExtentionWeld = mDatabase.Welds[ExtensionPlateWeldsWeld];
            DWJoint.ExtentionWeldSize = ExtensionPlateWeldsWeldSize.ToDouble();
            DWJoint.ExtentionWeldColumnWeb = mDatabase.Welds[WeldColumnWeb];
            DWJoint.ExtentionWeldColumnWebSize = WeldColumnWebSize.ToDouble();
            DWJoint.StiffenerVerticalWeld = mDatabase.Welds[StiffenerVerticalWeld];
            DWJoint.StiffenerVerticalWeldSize = StiffenerVerticalWeldSize.ToDouble();
            DWJoint.BottomExtentionWeld = mDatabase.Welds[BottomExtensionPlateWeldsWeld];
            DWJoint.BottomExtentionWeldSize = BottomExtensionPlateWeldsWeldSize.ToDouble();
            DWJoint.BottomExtentionWeldColumnWeb = mDatabase.Welds[BottomWeldColumnWeb];
            DWJoint.BottomExtentionWeldColumnWebSize = BottomWeldColumnWebSize.ToDouble();
            DWJoint.ConsiderStandardWeldAccessHoles = true;
            // Called after every field is assigned, so the joint's update sees the complete set of
            // values.
            DWJoint.UpdateData();
        }

        /// <summary>
        /// Reads design results back from the joint into the properties, the reverse of AssingData.
        /// Each item is read only while IsActive reports it. Object-valued items are read only when
        /// the joint holds a non-null object, so an empty slot keeps the previous name. Item 9
        /// (IsColumnEnd) and the loads are never read back.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            DWJoint DWJoint = (DWJoint)Joint;

            //Acquire Data
            if ((IsActive(2) && DWJoint.BeamSection != null))
            {
                BeamSection = DWJoint.BeamSection.Name;
            }

            if ((IsActive(3) && DWJoint.BeamMaterial != null))
            {
                BeamPlateMaterial = DWJoint.BeamMaterial.Name;
            }

            if (IsActive(4))
            {
                SlopeAngle = DWJoint.SlopeAngle;
            }

            if (IsActive(5))
            {
                // Raw doubles from the joint become quantities through Quantity.FromSample, with
                // the property's current value passed as the sample.
                ConnEccHrz = Quantity.FromSample(DWJoint.HorizontalEccentricity, ConnEccHrz);
            }

            if (IsActive(6))
            {
                Setback = Quantity.FromSample(DWJoint.Setback, Setback);
            }

            if ((IsActive(7) && DWJoint.SupportSection != null))
            {
                SupportSection = DWJoint.SupportSection.Name;
            }

            if ((IsActive(8) && DWJoint.SupportMaterial != null))
            {
                SupportPlateMaterial = DWJoint.SupportMaterial.Name;
            }

            if (IsActive(10))
            {
                ExtensionPlateTp = Quantity.FromSample(DWJoint.ExtentionPlateThickness, ExtensionPlateTp);
            }

            if ((IsActive(11) && DWJoint.Material != null))
            {
                ExtensionPlateMaterial = DWJoint.Material.Name;
            }

            if ((IsActive(12) && DWJoint.ExtentionWeld != null))
            {
                ExtensionPlateWeldsWeld = DWJoint.ExtentionWeld.Name;
            }

            if (IsActive(13))
            {
                ExtensionPlateWeldsWeldSize = Quantity.FromSample(DWJoint.ExtentionWeldSize, ExtensionPlateWeldsWeldSize);
            }

            if ((IsActive(14) && DWJoint.ExtentionWeldColumnWeb != null))
            {
                WeldColumnWeb = DWJoint.ExtentionWeldColumnWeb.Name;
            }

            if (IsActive(15))
            {
                WeldColumnWebSize = Quantity.FromSample(DWJoint.ExtentionWeldColumnWebSize, WeldColumnWebSize);
            }

            if ((IsActive(16) && DWJoint.BottomExtentionWeld != null))
            {
                BottomExtensionPlateWeldsWeld = DWJoint.BottomExtentionWeld.Name;
            }

            if (IsActive(17))
            {
                BottomExtensionPlateWeldsWeldSize = Quantity.FromSample(DWJoint.BottomExtentionWeldSize, BottomExtensionPlateWeldsWeldSize);
            }

            if ((IsActive(18) && DWJoint.BottomExtentionWeldColumnWeb != null))
            {
                BottomWeldColumnWeb = DWJoint.BottomExtentionWeldColumnWeb.Name;
            }

            if (IsActive(19))
            {
                BottomWeldColumnWebSize = Quantity.FromSample(DWJoint.BottomExtentionWeldColumnWebSize, BottomWeldColumnWebSize);
            }

            if ((IsActive(20) && DWJoint.StiffenerVerticalWeld != null))
            {
                StiffenerVerticalWeld = DWJoint.StiffenerVerticalWeld.Name;
            }

            if (IsActive(21))
            {
                StiffenerVerticalWeldSize = Quantity.FromSample(DWJoint.StiffenerVerticalWeldSize, StiffenerVerticalWeldSize);
            }
        }
        /// <summary>
        /// The public reset goes through the same private routine that the constructor uses.
        /// </summary>
        public override void ResetToDefaults() => AssignDefaultVariablesValue();

        /// <summary>
        /// Writes the base data, then the loads, then every property under a key equal to its name
        /// through nameof. Renaming a property therefore changes its stored key, and data saved
        /// under the old name no longer matches it. Quantities go through QuantityRepositoryTools;
        /// strings, the angle and the flag go through Data.Write.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository(nameof(Loads), Data);

            Data.Write(nameof(BeamSection), BeamSection);
            Data.Write(nameof(BeamPlateMaterial), BeamPlateMaterial);
            Data.Write(nameof(SlopeAngle), SlopeAngle);
            QuantityRepositoryTools.Write(Data, nameof(ConnEccHrz), ConnEccHrz);
            QuantityRepositoryTools.Write(Data, nameof(Setback), Setback);
            Data.Write(nameof(SupportSection), SupportSection);
            Data.Write(nameof(SupportPlateMaterial), SupportPlateMaterial);
            Data.Write(nameof(IsColumnEnd), IsColumnEnd);
            QuantityRepositoryTools.Write(Data, nameof(ExtensionPlateTp), ExtensionPlateTp);
            Data.Write(nameof(ExtensionPlateMaterial), ExtensionPlateMaterial);
            Data.Write(nameof(ExtensionPlateWeldsWeld), ExtensionPlateWeldsWeld);
            QuantityRepositoryTools.Write(Data, nameof(ExtensionPlateWeldsWeldSize), ExtensionPlateWeldsWeldSize);
            Data.Write(nameof(WeldColumnWeb), WeldColumnWeb);
            QuantityRepositoryTools.Write(Data, nameof(WeldColumnWebSize), WeldColumnWebSize);
            Data.Write(nameof(BottomExtensionPlateWeldsWeld), BottomExtensionPlateWeldsWeld);
            QuantityRepositoryTools.Write(Data, nameof(BottomExtensionPlateWeldsWeldSize), BottomExtensionPlateWeldsWeldSize);
            Data.Write(nameof(BottomWeldColumnWeb), BottomWeldColumnWeb);
            QuantityRepositoryTools.Write(Data, nameof(BottomWeldColumnWebSize), BottomWeldColumnWebSize);
            Data.Write(nameof(StiffenerVerticalWeld), StiffenerVerticalWeld);
            QuantityRepositoryTools.Write(Data, nameof(StiffenerVerticalWeldSize), StiffenerVerticalWeldSize);
        }		/* Save */

        /// <summary>
        /// Reads in the same order as Save. Each read is given the property's current value along
        /// with its key, and after construction that value is the default from
        /// AssignDefaultVariablesValue.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, nameof(Loads));

            BeamSection = Data.Read(nameof(BeamSection), BeamSection);
            BeamPlateMaterial = Data.Read(nameof(BeamPlateMaterial), BeamPlateMaterial);
            SlopeAngle = Data.Read(nameof(SlopeAngle), SlopeAngle);
            ConnEccHrz = QuantityRepositoryTools.Read(Data, nameof(ConnEccHrz), ConnEccHrz);
            Setback = QuantityRepositoryTools.Read(Data, nameof(Setback), Setback);
            SupportSection = Data.Read(nameof(SupportSection), SupportSection);
            SupportPlateMaterial = Data.Read(nameof(SupportPlateMaterial), SupportPlateMaterial);
            IsColumnEnd = Data.Read(nameof(IsColumnEnd), IsColumnEnd);
            ExtensionPlateTp = QuantityRepositoryTools.Read(Data, nameof(ExtensionPlateTp), ExtensionPlateTp);
            ExtensionPlateMaterial = Data.Read(nameof(ExtensionPlateMaterial), ExtensionPlateMaterial);
            ExtensionPlateWeldsWeld = Data.Read(nameof(ExtensionPlateWeldsWeld), ExtensionPlateWeldsWeld);
            ExtensionPlateWeldsWeldSize = QuantityRepositoryTools.Read(Data, nameof(ExtensionPlateWeldsWeldSize), ExtensionPlateWeldsWeldSize);
            WeldColumnWeb = Data.Read(nameof(WeldColumnWeb), WeldColumnWeb);
            WeldColumnWebSize = QuantityRepositoryTools.Read(Data, nameof(WeldColumnWebSize), WeldColumnWebSize);
            BottomExtensionPlateWeldsWeld = Data.Read(nameof(BottomExtensionPlateWeldsWeld), BottomExtensionPlateWeldsWeld);
            BottomExtensionPlateWeldsWeldSize = QuantityRepositoryTools.Read(Data, nameof(BottomExtensionPlateWeldsWeldSize), BottomExtensionPlateWeldsWeldSize);
            BottomWeldColumnWeb = Data.Read(nameof(BottomWeldColumnWeb), BottomWeldColumnWeb);
            BottomWeldColumnWebSize = QuantityRepositoryTools.Read(Data, nameof(BottomWeldColumnWebSize), BottomWeldColumnWebSize);
            StiffenerVerticalWeld = Data.Read(nameof(StiffenerVerticalWeld), StiffenerVerticalWeld);
            StiffenerVerticalWeldSize = QuantityRepositoryTools.Read(Data, nameof(StiffenerVerticalWeldSize), StiffenerVerticalWeldSize);
        }		/* Load */

        /// <summary>Retrieves the edition data for the variables that need it.</summary>
        /// <param name="Location">Location where the variable appears.</param>
        /// <param name="VariableName"> The id of the variable.</param>
        /// <returns>Returns the edition data.</returns>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Only location 0 is supported; any other location throws ArgumentException. The cases
            // are edition variable numbers, not data IDs, and each one maps to a single data ID:
            // for example 15 maps to item 2 (BeamSection) and 86 to item 5 (ConnEccHrz).
            if (Location == 0)
            {
                // A listed variable whose item is inactive breaks out to CreateAsInvalid, and an
                // unlisted number throws, so only the variables below can be queried.
                switch (VariableName)
                {
                    case 15:
                        {
                            if (Convert.ToBoolean(IsActive(2)))
                                return new EditionVariableData(2, BeamSection, null, null);
                            break;
                        }

                    case 16:
                        {
                            if (Convert.ToBoolean(IsActive(3)))
                                return new EditionVariableData(3, BeamPlateMaterial, null, null);
                            break;
                        }

                    case 13:
                        {
                            if (Convert.ToBoolean(IsActive(4)))
                                return new EditionVariableData(4, SlopeAngle.ToSmartString(DataType.Angle), null, null);
                            break;
                        }

                    case 86:
                        {
                            if (Convert.ToBoolean(IsActive(5)))
                                return new EditionVariableData(5, ConnEccHrz.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        }

                    case 14:
                        {
                            if (Convert.ToBoolean(IsActive(6)))
                                return new EditionVariableData(6, Setback.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        }

                    case 35:
                        {
                            if (Convert.ToBoolean(IsActive(7)))
                                return new EditionVariableData(7, SupportSection, null, null);
                            break;
                        }

                    case 36:
                        {
                            if (Convert.ToBoolean(IsActive(8)))
                                return new EditionVariableData(8, SupportPlateMaterial, null, null);
                            break;
                        }

                    case 63:
                        {
                            if (Convert.ToBoolean(IsActive(10)))
                                return new EditionVariableData(10, ExtensionPlateTp.ToUnitSystem().ToSmartString(), null, null);
                            break;
                        }

                    case 560:
                        {
                            // Only the two weld-size entries pass "z" as the third argument; the
                            // others pass null.
                            if (Convert.ToBoolean(IsActive(13)))
                                return new EditionVariableData(13, ExtensionPlateWeldsWeldSize.ToUnitSystem().ToSmartString(), "z", null);
                            break;
                        }

                    case 570:
                        {
                            if (Convert.ToBoolean(IsActive(17)))
                                return new EditionVariableData(17, BottomExtensionPlateWeldsWeldSize.ToUnitSystem().ToSmartString(), "z", null);
                            break;
                        }

                    default:
                        {
                            throw new ArgumentException();
                        }
                }
            }
            else
            {
                throw new ArgumentException();
            }

            return EditionVariableData.CreateAsInvalid();
        }		/* ObtainEditionVariableData */

        /// <summary>
        /// Collects every unsupported feature instead of stopping at the first, so Errors lists
        /// them all, and the result is true only when none was found. For example, a non-prismatic
        /// joint whose flanges are not symmetric gives Errors {22, 29} and false. The skew test is
        /// skipped when there is no beam.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // Throws InvalidCastException unless the model joint is an IModelJointBeamColumnWeb.
            IModelJointBeamColumnWeb Model = (IModelJointBeamColumnWeb)ModelJoint;
            _ = ModelJoint.DesignParameters;
            List<int> InvalidFeatures = new List<int>();
            if (!Model.AreMembersPrismatic)
            {
                InvalidFeatures.Add(22);
            }

            if (Model.Beam != null && Model.Beam.HasSkewAngle)
            {
                InvalidFeatures.Add(23);
            }

            if (!Model.AreSymmetricFlangesMembers)
            {
                InvalidFeatures.Add(29);
            }

            Errors = InvalidFeatures.ToArray();
            return InvalidFeatures.Count == 0;
        }		/* CanAssignModelJoint */

        /// <summary>
        /// Fills the member items from the model: section, material, slope and setback from the
        /// beam, and section, material and column-end flag from the column. Each block is skipped
        /// when its member is null, which leaves that item unchanged. Eccentricity, plate and weld
        /// items are never set here.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamColumnWeb Model = (IModelJointBeamColumnWeb)ModelJoint;
            if ((Model.Beam != null))
            {
                BeamSection = Model.Beam.Section;
            }

            if ((Model.Beam != null))
            {
                BeamPlateMaterial = Model.Beam.Material;
            }

            if ((Model.Beam != null))
            {
                SlopeAngle = Model.Beam.SlopeAngle;
            }

            if ((Model.Beam != null))
            {
                Setback = Quantity.FromSample(Model.Beam.SetBack, Setback);
            }

            if ((Model.Column != null))
            {
                SupportSection = Model.Column.Section;
            }

            if ((Model.Column != null))
            {
                SupportPlateMaterial = Model.Column.Material;
            }

            if ((Model.Column != null))
            {
                // The column-end flag takes the column's IsTop value.
                IsColumnEnd = Model.Column.IsTop;
            }
        }
		#region Public properties spreadsheets

		/// <summary>
		/// Only the constructor assigns Loads, and the private setter keeps callers from replacing
		/// it, so CopySpreadsheetsTo and Load work on the existing object.
		/// </summary>
		[Descriptor]
        public LoadsV2M3Ax Loads { get; private set; }
		#endregion
		#region Public properties

		/// <summary>
		/// Section, material and weld properties hold names of database entries, resolved through
		/// mDatabase in HasError and AssingData.
		/// </summary>
		[Descriptor]
        public string BeamSection { get; set; }

        [Descriptor]
        public string BeamPlateMaterial { get; set; }

        /// <summary>
        /// A plain double, not a Quantity; EqualData compares it with the MathEx.ZERO tolerance and
        /// HasError checks it against 45.
        /// </summary>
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
        /// Set from the model column's IsTop and passed to both the joint and the design
        /// parameters.
        /// </summary>
        [Descriptor]
        public bool IsColumnEnd { get; set; }

        [Descriptor]
        public Quantity ExtensionPlateTp { get; set; }

        [Descriptor]
        public string ExtensionPlateMaterial { get; set; }

        [Descriptor]
        public string ExtensionPlateWeldsWeld { get; set; }

        [Descriptor]
        public Quantity ExtensionPlateWeldsWeldSize { get; set; }

        [Descriptor]
        public string WeldColumnWeb { get; set; }

        [Descriptor]
        public Quantity WeldColumnWebSize { get; set; }

        [Descriptor]
        public string BottomExtensionPlateWeldsWeld { get; set; }

        [Descriptor]
        public Quantity BottomExtensionPlateWeldsWeldSize { get; set; }

        [Descriptor]
        public string BottomWeldColumnWeb { get; set; }

        [Descriptor]
        public Quantity BottomWeldColumnWebSize { get; set; }

        [Descriptor]
        public string StiffenerVerticalWeld { get; set; }

        [Descriptor]
        public Quantity StiffenerVerticalWeldSize { get; set; }
        #endregion

    }
}
