/*
 * Holds the user-editable inputs of a beam-to-column-web bearing pad connection and moves them
 * between the editing layer, the design joint, the analysis model and saved data. Inputs are
 * addressed by item IDs. VariableName labels each ID, IsActive switches IDs on or off from the
 * support section's shape, and HasError validates them against the connection database. EqualData,
 * AcquireData and ObtainEditionVariableData consult only active items. The constructor and
 * ResetToDefaults both seed values through AssignDefaultVariablesValue. AssignModelData fills beam
 * and column inputs from a model joint, AssingData pushes each input into a BearingPadJoint before
 * calling its UpdateData, and Save and Load persist each input property beside the Loads table.
 */
#region Using directives
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Drawing;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.Data;
using General.DataRepository;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using NZSConnectionDesign.LanguageStrings;
#endregion

namespace NZSConnectionDesign.Connections
{
    /// <summary>
    /// The attributes tie this connection to the beam-to-column-web model joint and to
    /// BearingPadJoint with DesignParametersNZS; AssingData, AcquireData and AssignModelData cast
    /// their object arguments to exactly these types.
    /// </summary>
    [Connection("Bentley.NZS.BearingPadBCW", "Bpad", "NZSBearingPadBCW.html", "")]
    [NZSConnection("Shear", "BeamToColumnWeb", "Bearing pad")]
    [Model(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeamNZS))]
    [Design(typeof(BearingPadJoint), typeof(DesignParametersNZS))]
    public class BearingPadBCW : SteelConnection, IBearingPadBCW
    {
        /// <summary>
        /// Database used to resolve section, material, weld and bolt names. HasError and AssingData
        /// look names up through its indexers, and HasError treats a null lookup result as an
        /// unknown name.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        #region Private methods

        /// <summary>
        /// Copies the Loads table, which CopyDataTo does not assign with the scalar properties;
        /// CopyDataTo calls this last.
        /// </summary>
        private void CopySpreadsheetsTo(IBearingPadBCW Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Sets every input property to its starting value. It calls base.ResetToDefaults rather
        /// than ResetToDefaults because the override below calls this method, so the virtual call
        /// would recurse without end. Loads is left untouched, so a reset keeps the existing loads
        /// table.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();
            OppositeConnection = false;
            WeldCategory = WeldingCategory.SP;
            // Section, material, weld and bolt defaults are names taken from the database's own
            // defaults, so they resolve through the same indexers HasError uses.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Quantities are parsed from persistence strings that carry their unit along with the
            // number.
            MemberLength1 = Quantity.ParsePersistenceString("5 mt");
            BeamFlangePosition = BuiltUpIFlangePosition.Both;
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnEnd = false;
            SupportFlangePosition = BuiltUpIFlangePosition.Both;
            EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            EndPlateLength = Quantity.ParsePersistenceString("200 mm");
            EndPlateWidth = Quantity.ParsePersistenceString("150 mm");
            EndPlateThickness = Quantity.ParsePersistenceString("10 mm");
            EndPlateComponentType = PlateComponentType.Plate;
            EndPlateWeld = mDatabase.Welds.Default.Name;
            EndPlateWeldSize = Quantity.ParsePersistenceString("8 mm");
            EndPlateWeldAcrossBeamFlanges = true;
            BeamBottomFlangeToEndPlateTopDistance = Quantity.ParsePersistenceString("150 mm");
            EndPlateBolts = mDatabase.Bolts.Default.Name;
            EndPlateBoltsDistanceToBeamFlange = Quantity.ParsePersistenceString("40 mm");
            EndPlateBoltsSpaH = Quantity.ParsePersistenceString("90 mm");
            BearingPadMaterial = mDatabase.Materials.DefaultSteel.Name;
            BearingPadLength = Quantity.ParsePersistenceString("200 mm");
            BearingPadWidth = Quantity.ParsePersistenceString("120 mm");
            BearingPadThickness = Quantity.ParsePersistenceString("10 mm");
            BearingPadComponentType = PlateComponentType.Plate;
            BearingPadWeld = mDatabase.Welds.Default.Name;
            BearingPadWeldSize = Quantity.ParsePersistenceString("8 mm");
            BearingPadWeldAcrossPadBottom = true;
        }

        #endregion

        #region IConnection members

        protected override int GetDataCount()
        {
            return 32;
        }

        /// <summary>
        /// Returns the label for each item ID. Several items share a label: 4 and 8 (BeamSection
        /// and SupportSection), 5, 9, 12 and 24 (the four materials), and 16 and 28 (the two
        /// component types). IDs outside 1 to 31 get an empty string.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID) {
                case 1:
                    return NZSStrings.LABEL_CAR_00000001;
                case 2:
                    return NZSStrings.LABEL_CAR_00000045;
                case 3:
                    return NZSStrings.LABEL_CAR_00000007;
                case 4:
                    return NZSStrings.LABEL_CAR_0000005F;
                case 5:
                    return NZSStrings.LABEL_CAR_0000001A;
                case 6:
                    return NZSStrings.LABEL_CAR_000000A4;
                case 7:
                    return NZSStrings.LABEL_CAR_00000010;
                case 8:
                    return NZSStrings.LABEL_CAR_0000005F;
                case 9:
                    return NZSStrings.LABEL_CAR_0000001A;
                case 10:
                    return NZSStrings.LABEL_CAR_00000017;
                case 11:
                    return NZSStrings.LABEL_CAR_00000018;
                case 12:
                    return NZSStrings.LABEL_CAR_0000001A;
                case 13:
                    return NZSStrings.LABEL_CAR_0000016F;
                case 14:
                    return NZSStrings.LABEL_CAR_0000016E;
                case 15:
                    return NZSStrings.LABEL_CAR_00000138;
                case 16:
                    return NZSStrings.LABEL_CAR_000000A7;
                case 17:
                    return NZSStrings.LABEL_CAR_0000002C;
                case 18:
                    return NZSStrings.LABEL_MAD_00000001;
                case 19:
                    return NZSStrings.LABEL_MAD_00000002;
                case 20:
                    return NZSStrings.LABEL_MAD_00000003;
                case 21:
                    return NZSStrings.LABEL_CAR_00000021;
                case 22:
                    return NZSStrings.LABEL_MAD_00000004;
                case 23:
                    return NZSStrings.LABEL_CAR_000000F6;
                case 24:
                    return NZSStrings.LABEL_CAR_0000001A;
                case 25:
                    return NZSStrings.LABEL_MAD_00000005;
                case 26:
                    return NZSStrings.LABEL_MAD_00000006;
                case 27:
                    return NZSStrings.LABEL_MAD_00000007;
                case 28:
                    return NZSStrings.LABEL_CAR_000000A7;
                case 29:
                    return NZSStrings.LABEL_CAR_00000032;
                case 30:
                    return NZSStrings.LABEL_MAD_00000008;
                case 31:
                    return NZSStrings.LABEL_MAD_00000009;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Validates one item and returns an error code, or null when it passes. Name items follow
        /// one order: a blank or whitespace name gives 0, a name the database cannot find gives 1,
        /// and only then is the shape or validity checked. IDs without a case always pass; these
        /// are item 1, the booleans, WeldCategory, SupportFlangePosition and the component types.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID) {
                case 4:
                    if (string.IsNullOrWhiteSpace(BeamSection))
                        return 0;

                    Section Section1 = mDatabase.Sections[BeamSection];

                    if (Section1 == null)
                        return 1;

                    if (!MatchesShape(BeamSection, SectionShapes.I))
                        return 12;
                    break;
                case 5:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
                        return 0;

                    Material Material2 = mDatabase.Materials[BeamPlateMaterial];

                    if (Material2 == null)
                        return 1;

                    if (!ValidMaterial(BeamPlateMaterial))
                        return 4;
                    break;
                case 6:
                    // Written as !(x > 0) so that zero, negatives and NaN all fail. For a member
                    // length of 0 the comparison is false and 5 is returned, and NaN > 0 is also
                    // false.
                    if (!(MemberLength1.ToDouble() > 0))
                        return 5;
                    break;
                case 7:
                    // Item 7 runs the beam's I-shape test again and reports 2 instead of 12.
                    if (!MatchesShape(BeamSection, SectionShapes.I))
                        return 2;
                    break;
                case 8:
                    if (string.IsNullOrWhiteSpace(SupportSection))
                        return 0;

                    Section Section7 = mDatabase.Sections[SupportSection];

                    if (Section7 == null)
                        return 1;

                    if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.HSS_RECT))
                        return 30;
                    break;
                case 9:
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial))
                        return 0;

                    Material Material8 = mDatabase.Materials[SupportPlateMaterial];

                    if (Material8 == null)
                        return 1;

                    if (!ValidMaterial(SupportPlateMaterial))
                        return 4;
                    break;
                case 12:
                    if (string.IsNullOrWhiteSpace(EndPlateMaterial))
                        return 0;

                    Material Material11 = mDatabase.Materials[EndPlateMaterial];

                    if (Material11 == null)
                        return 1;

                    if (!ValidMaterial(EndPlateMaterial))
                        return 4;
                    break;
                case 13:
                    if (!(EndPlateLength.ToDouble() > 0))
                        return 5;
                    break;
                case 14:
                    if (!(EndPlateWidth.ToDouble() > 0))
                        return 5;
                    break;
                case 15:
                    if (!(EndPlateThickness.ToDouble() > 0))
                        return 5;
                    break;
                // Weld items return 9 when the named weld exists but ValidWelds rejects it. Bolt
                // item 21 follows the same pattern with 10 for ValidBolt.
                case 17:
                    if (string.IsNullOrWhiteSpace(EndPlateWeld))
                        return 0;

                    Weld Weld13 = mDatabase.Welds[EndPlateWeld];

                    if (Weld13 == null)
                        return 1;

                    if (!ValidWelds(EndPlateWeld))
                        return 9;
                    break;
                case 18:
                    if (!(EndPlateWeldSize.ToDouble() > 0))
                        return 5;
                    break;
                case 20:
                    if (!(BeamBottomFlangeToEndPlateTopDistance.ToDouble() > 0))
                        return 5;
                    break;
                case 21:
                    if (string.IsNullOrWhiteSpace(EndPlateBolts))
                        return 0;

                    Bolt Bolt19 = mDatabase.Bolts[EndPlateBolts];

                    if (Bolt19 == null)
                        return 1;

                    if (!ValidBolt(EndPlateBolts))
                        return 10;
                    break;
                case 22:
                    if (!(EndPlateBoltsDistanceToBeamFlange.ToDouble() > 0))
                        return 5;
                    break;
                case 23:
                    if (!(EndPlateBoltsSpaH.ToDouble() > 0))
                        return 5;
                    break;
                case 24:
                    if (string.IsNullOrWhiteSpace(BearingPadMaterial))
                        return 0;

                    Material Material22 = mDatabase.Materials[BearingPadMaterial];

                    if (Material22 == null)
                        return 1;

                    if (!ValidMaterial(BearingPadMaterial))
                        return 4;
                    break;
                case 25:
                    if (!(BearingPadLength.ToDouble() > 0))
                        return 5;
                    break;
                case 26:
                    if (!(BearingPadWidth.ToDouble() > 0))
                        return 5;
                    break;
                case 27:
                    if (!(BearingPadThickness.ToDouble() > 0))
                        return 5;
                    break;
                case 29:
                    if (string.IsNullOrWhiteSpace(BearingPadWeld))
                        return 0;

                    Weld Weld28 = mDatabase.Welds[BearingPadWeld];

                    if (Weld28 == null)
                        return 1;

                    if (!ValidWelds(BearingPadWeld))
                        return 9;
                    break;
                case 30:
                    if (!(BearingPadWeldSize.ToDouble() > 0))
                        return 5;
                    break;
            }

            // Reached when the item has no case or every check in its case passed. For example,
            // item 13 with the default 200 mm end plate length falls through to here.
            return null;
        }

        #endregion

        #region IConnection implementations

        /// <summary>
        /// The database is stored before AssignDefaultVariablesValue runs because the defaults read
        /// default names from mDatabase; with the order swapped those lookups would dereference a
        /// null field. Loads is created afterwards, and AssignDefaultVariablesValue does not use
        /// it.
        /// </summary>
        public BearingPadBCW(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            Loads = new LoadsV2OpV2("Loads");
        }

        /// <summary>
        /// Copies base data, then each input property, then the Loads table. Target must implement
        /// IBearingPadBCW, since the cast result is used without a null check.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);

            IBearingPadBCW result = Target as IBearingPadBCW;
            result.OppositeConnection = OppositeConnection;
            result.WeldCategory = WeldCategory;
            result.BeamSection = BeamSection;
            result.BeamPlateMaterial = BeamPlateMaterial;
            result.MemberLength1 = MemberLength1;
            result.BeamFlangePosition = BeamFlangePosition;
            result.SupportSection = SupportSection;
            result.SupportPlateMaterial = SupportPlateMaterial;
            result.ColumnEnd = ColumnEnd;
            result.SupportFlangePosition = SupportFlangePosition;
            result.EndPlateMaterial = EndPlateMaterial;
            result.EndPlateLength = EndPlateLength;
            result.EndPlateWidth = EndPlateWidth;
            result.EndPlateThickness = EndPlateThickness;
            result.EndPlateComponentType = EndPlateComponentType;
            result.EndPlateWeld = EndPlateWeld;
            result.EndPlateWeldSize = EndPlateWeldSize;
            result.EndPlateWeldAcrossBeamFlanges = EndPlateWeldAcrossBeamFlanges;
            result.BeamBottomFlangeToEndPlateTopDistance = BeamBottomFlangeToEndPlateTopDistance;
            result.EndPlateBolts = EndPlateBolts;
            result.EndPlateBoltsDistanceToBeamFlange = EndPlateBoltsDistanceToBeamFlange;
            result.EndPlateBoltsSpaH = EndPlateBoltsSpaH;
            result.BearingPadMaterial = BearingPadMaterial;
            result.BearingPadLength = BearingPadLength;
            result.BearingPadWidth = BearingPadWidth;
            result.BearingPadThickness = BearingPadThickness;
            result.BearingPadComponentType = BearingPadComponentType;
            result.BearingPadWeld = BearingPadWeld;
            result.BearingPadWeldSize = BearingPadWeldSize;
            result.BearingPadWeldAcrossPadBottom = BearingPadWeldAcrossPadBottom;

            CopySpreadsheetsTo(result);
        }

        public override bool IsActive(int ID)
        {
            switch (ID) {
                case 2:
                    return !MatchesShape(SupportSection, SectionShapes.HSS_RECT);
                case 7:
                    return false;
                case 10:
                    return MatchesShape(SupportSection, SectionShapes.I);
                case 11:
                    return MatchesShape(SupportSection, SectionShapes.I) && !IsBuiltUpSectionSymmetric(SupportSection);
                default:
                    return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Compares two connections item by item, but only where this instance's IsActive reports
        /// the item as on, so inactive inputs may differ without making the data unequal. Activity
        /// is judged from this object's support, not Other's. Because item 7 is always inactive,
        /// BeamFlangePosition never takes part. Names compare without regard to case, so "ub"
        /// matches "UB".
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // Returns false for any other connection type, and also for a null Other.
            if (!(Other is BearingPadBCW))
                return false;

            BearingPadBCW result = Other as BearingPadBCW;

            if (IsActive(2) && result.OppositeConnection != OppositeConnection)
                return false;
            if (IsActive(3) && result.WeldCategory != WeldCategory)
                return false;
            if (IsActive(4) && !result.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(5) && !result.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(6) && result.MemberLength1 != MemberLength1)
                return false;
            if (IsActive(7) && result.BeamFlangePosition != BeamFlangePosition)
                return false;
            if (IsActive(8) && !result.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(9) && !result.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(10) && result.ColumnEnd != ColumnEnd)
                return false;
            if (IsActive(11) && result.SupportFlangePosition != SupportFlangePosition)
                return false;
            if (IsActive(12) && !result.EndPlateMaterial.Equals(EndPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(13) && result.EndPlateLength != EndPlateLength)
                return false;
            if (IsActive(14) && result.EndPlateWidth != EndPlateWidth)
                return false;
            if (IsActive(15) && result.EndPlateThickness != EndPlateThickness)
                return false;
            if (IsActive(16) && result.EndPlateComponentType != EndPlateComponentType)
                return false;
            if (IsActive(17) && !result.EndPlateWeld.Equals(EndPlateWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(18) && result.EndPlateWeldSize != EndPlateWeldSize)
                return false;
            if (IsActive(19) && result.EndPlateWeldAcrossBeamFlanges != EndPlateWeldAcrossBeamFlanges)
                return false;
            if (IsActive(20) && result.BeamBottomFlangeToEndPlateTopDistance != BeamBottomFlangeToEndPlateTopDistance)
                return false;
            if (IsActive(21) && !result.EndPlateBolts.Equals(EndPlateBolts, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(22) && result.EndPlateBoltsDistanceToBeamFlange != EndPlateBoltsDistanceToBeamFlange)
                return false;
            if (IsActive(23) && result.EndPlateBoltsSpaH != EndPlateBoltsSpaH)
                return false;
            if (IsActive(24) && !result.BearingPadMaterial.Equals(BearingPadMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(25) && result.BearingPadLength != BearingPadLength)
                return false;
            if (IsActive(26) && result.BearingPadWidth != BearingPadWidth)
                return false;
            if (IsActive(27) && result.BearingPadThickness != BearingPadThickness)
                return false;
            if (IsActive(28) && result.BearingPadComponentType != BearingPadComponentType)
                return false;
            if (IsActive(29) && !result.BearingPadWeld.Equals(BearingPadWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(30) && result.BearingPadWeldSize != BearingPadWeldSize)
                return false;
            if (IsActive(31) && result.BearingPadWeldAcrossPadBottom != BearingPadWeldAcrossPadBottom)
                return false;

            return true;
        }

        /// <summary>
        /// Pushes every input into the design joint regardless of IsActive. Joint must be a
        /// BearingPadJoint, because Joint1 is used without a check. DesignParameters may be another
        /// type or null, and in that case only the joint is filled. Any name that HasError flags
        /// with code 1 reaches the joint as null.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            BearingPadJoint Joint1 = Joint as BearingPadJoint;
            DesignParametersNZS UserDefined1 = DesignParameters as DesignParametersNZS;

            // OppositeConnection goes to both the design parameters and the joint; ColumnEnd below
            // follows the same pattern.
            if (UserDefined1 != null)
                UserDefined1.HasOppositeConnectionOnWeb = OppositeConnection;

            Joint1.HasOppositeBeam = OppositeConnection;

            if (UserDefined1 != null)
                UserDefined1.WeldCategory = WeldCategory;

            Joint1.BeamSection = mDatabase.Sections[BeamSection];
            Joint1.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];

            if (UserDefined1 != null)
                UserDefined1.MemberLength1 = MemberLength1.ToDouble();

            Joint1.BeamFlangePosition = BeamFlangePosition;
            Joint1.SupportSection = mDatabase.Sections[SupportSection];
            Joint1.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];

            if (UserDefined1 != null)
                UserDefined1.IsColumnEnd = ColumnEnd;

            Joint1.ColumnEnd = ColumnEnd;
            Joint1.SupportFlangePosition = SupportFlangePosition;
            Joint1.EndPlateMaterial = mDatabase.Materials[EndPlateMaterial];
            Joint1.EndPlateLength = EndPlateLength.ToDouble();
            Joint1.EndPlateWidth = EndPlateWidth.ToDouble();
            Joint1.EndPlateThickness = EndPlateThickness.ToDouble();
            Joint1.EndPlateComponentType = EndPlateComponentType;
            Joint1.EndPlateWeld = mDatabase.Welds[EndPlateWeld];
            Joint1.EndPlateWeldSize = EndPlateWeldSize.ToDouble();
            Joint1.EndPlateWeldAcrossBeamFlanges = EndPlateWeldAcrossBeamFlanges;
            Joint1.BeamBottomFlangeToEndPlateTopDistance = BeamBottomFlangeToEndPlateTopDistance.ToDouble();
            Joint1.EndPlateBolts = mDatabase.Bolts[EndPlateBolts];
            Joint1.EndPlateBoltsDistanceToBeamFlange = EndPlateBoltsDistanceToBeamFlange.ToDouble();
            Joint1.EndPlateBoltsSpaH = EndPlateBoltsSpaH.ToDouble();
            Joint1.BearingPadMaterial = mDatabase.Materials[BearingPadMaterial];
            Joint1.BearingPadLength = BearingPadLength.ToDouble();
            Joint1.BearingPadWidth = BearingPadWidth.ToDouble();
            Joint1.BearingPadThickness = BearingPadThickness.ToDouble();
            Joint1.BearingPadComponentType = BearingPadComponentType;
            Joint1.BearingPadWeld = mDatabase.Welds[BearingPadWeld];
            Joint1.BearingPadWeldSize = BearingPadWeldSize.ToDouble();
            Joint1.BearingPadWeldAcrossPadBottom = BearingPadWeldAcrossPadBottom;
            // These layout values are the same on every call: the support type is always column
            // web, and the end plate always gets one bolt row of two columns.
            Joint1.SupportPositionType = JointType.BeamToColumnWeb;
            Joint1.EndPlateBoltsNrows = 1;
            Joint1.EndPlateBoltsNcols = 2;
            // UpdateData runs last, after every field above is set, so anything it derives sees
            // the complete set of inputs rather than a mix of new and old values.
            Joint1.UpdateData();
        }

        /// <summary>
        /// Reads joint values back into the inputs, but only for items that are active. Joint must
        /// be a BearingPadJoint. An object item is skipped when the joint holds null, so the
        /// previous name survives. Items 2, 3, 6 and 10 are not read back, and item 7 never is
        /// because IsActive(7) is false.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            BearingPadJoint Joint1 = Joint as BearingPadJoint;

            if (IsActive(4) && Joint1.BeamSection != null)
                BeamSection = Joint1.BeamSection.Name;

            if (IsActive(5) && Joint1.BeamMaterial != null)
                BeamPlateMaterial = Joint1.BeamMaterial.Name;

            if (IsActive(7))
                BeamFlangePosition = Joint1.BeamFlangePosition;

            if (IsActive(8) && Joint1.SupportSection != null)
                SupportSection = Joint1.SupportSection.Name;

            if (IsActive(9) && Joint1.SupportMaterial != null)
                SupportPlateMaterial = Joint1.SupportMaterial.Name;

            if (IsActive(11))
                SupportFlangePosition = Joint1.SupportFlangePosition;

            if (IsActive(12) && Joint1.EndPlateMaterial != null)
                EndPlateMaterial = Joint1.EndPlateMaterial.Name;

            // FromSample turns the joint's double back into a Quantity, passing the current
            // EndPlateLength as the sample. Every length below follows the same pattern.
            if (IsActive(13))
                EndPlateLength = Quantity.FromSample(Joint1.EndPlateLength, EndPlateLength);

            if (IsActive(14))
                EndPlateWidth = Quantity.FromSample(Joint1.EndPlateWidth, EndPlateWidth);

            if (IsActive(15))
                EndPlateThickness = Quantity.FromSample(Joint1.EndPlateThickness, EndPlateThickness);

            if (IsActive(16))
                EndPlateComponentType = Joint1.EndPlateComponentType;

            if (IsActive(17) && Joint1.EndPlateWeld != null)
                EndPlateWeld = Joint1.EndPlateWeld.Name;

            if (IsActive(18))
                EndPlateWeldSize = Quantity.FromSample(Joint1.EndPlateWeldSize, EndPlateWeldSize);

            if (IsActive(19))
                EndPlateWeldAcrossBeamFlanges = Joint1.EndPlateWeldAcrossBeamFlanges;

            if (IsActive(20))
                BeamBottomFlangeToEndPlateTopDistance = Quantity.FromSample(Joint1.BeamBottomFlangeToEndPlateTopDistance, BeamBottomFlangeToEndPlateTopDistance);

            if (IsActive(21) && Joint1.EndPlateBolts != null)
                EndPlateBolts = Joint1.EndPlateBolts.Name;

            if (IsActive(22))
                EndPlateBoltsDistanceToBeamFlange = Quantity.FromSample(Joint1.EndPlateBoltsDistanceToBeamFlange, EndPlateBoltsDistanceToBeamFlange);

            if (IsActive(23))
                EndPlateBoltsSpaH = Quantity.FromSample(Joint1.EndPlateBoltsSpaH, EndPlateBoltsSpaH);

            if (IsActive(24) && Joint1.BearingPadMaterial != null)
                BearingPadMaterial = Joint1.BearingPadMaterial.Name;

            if (IsActive(25))
                BearingPadLength = Quantity.FromSample(Joint1.BearingPadLength, BearingPadLength);

            if (IsActive(26))
                BearingPadWidth = Quantity.FromSample(Joint1.BearingPadWidth, BearingPadWidth);

            if (IsActive(27))
                BearingPadThickness = Quantity.FromSample(Joint1.BearingPadThickness, BearingPadThickness);

            if (IsActive(28))
                BearingPadComponentType = Joint1.BearingPadComponentType;

            if (IsActive(29) && Joint1.BearingPadWeld != null)
                BearingPadWeld = Joint1.BearingPadWeld.Name;

            if (IsActive(30))
                BearingPadWeldSize = Quantity.FromSample(Joint1.BearingPadWeldSize, BearingPadWeldSize);

            if (IsActive(31))
                BearingPadWeldAcrossPadBottom = Joint1.BearingPadWeldAcrossPadBottom;
        }

        /// <summary>
        /// Delegates to AssignDefaultVariablesValue, which itself calls base.ResetToDefaults, so
        /// the base reset runs once without this override being re-entered.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes base data, then the Loads table under "Loads", then each input under its property
        /// name. Enums are written as ints and Quantities through QuantityRepositoryTools, and Load
        /// reads the same keys with the same conversions. A renamed key makes Load fall back to the
        /// current value, and renumbered enums would read back as different members.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);

            Loads.SaveToRepository("Loads", Data);
            Data.Write("OppositeConnection", OppositeConnection);
            Data.Write("WeldCategory", (int)WeldCategory);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            QuantityRepositoryTools.Write(Data, "MemberLength1", MemberLength1);
            Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("ColumnEnd", ColumnEnd);
            Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
            Data.Write("EndPlateMaterial", EndPlateMaterial);
            QuantityRepositoryTools.Write(Data, "EndPlateLength", EndPlateLength);
            QuantityRepositoryTools.Write(Data, "EndPlateWidth", EndPlateWidth);
            QuantityRepositoryTools.Write(Data, "EndPlateThickness", EndPlateThickness);
            Data.Write("EndPlateComponentType", (int)EndPlateComponentType);
            Data.Write("EndPlateWeld", EndPlateWeld);
            QuantityRepositoryTools.Write(Data, "EndPlateWeldSize", EndPlateWeldSize);
            Data.Write("EndPlateWeldAcrossBeamFlanges", EndPlateWeldAcrossBeamFlanges);
            QuantityRepositoryTools.Write(Data, "BeamBottomFlangeToEndPlateTopDistance", BeamBottomFlangeToEndPlateTopDistance);
            Data.Write("EndPlateBolts", EndPlateBolts);
            QuantityRepositoryTools.Write(Data, "EndPlateBoltsDistanceToBeamFlange", EndPlateBoltsDistanceToBeamFlange);
            QuantityRepositoryTools.Write(Data, "EndPlateBoltsSpaH", EndPlateBoltsSpaH);
            Data.Write("BearingPadMaterial", BearingPadMaterial);
            QuantityRepositoryTools.Write(Data, "BearingPadLength", BearingPadLength);
            QuantityRepositoryTools.Write(Data, "BearingPadWidth", BearingPadWidth);
            QuantityRepositoryTools.Write(Data, "BearingPadThickness", BearingPadThickness);
            Data.Write("BearingPadComponentType", (int)BearingPadComponentType);
            Data.Write("BearingPadWeld", BearingPadWeld);
            QuantityRepositoryTools.Write(Data, "BearingPadWeldSize", BearingPadWeldSize);
            Data.Write("BearingPadWeldAcrossPadBottom", BearingPadWeldAcrossPadBottom);
        }

        /// <summary>
        /// Reads each key with the current property value as the fallback, so a key missing from
        /// Data keeps whatever the object held before, normally the constructor's defaults. Enum
        /// values are read as ints and cast back.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);

            Loads.ReadFromRepository(Data, "Loads");
            OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
            WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (int)WeldCategory);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            MemberLength1 = QuantityRepositoryTools.Read(Data, "MemberLength1", MemberLength1);
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
            EndPlateMaterial = Data.Read("EndPlateMaterial", EndPlateMaterial);
            EndPlateLength = QuantityRepositoryTools.Read(Data, "EndPlateLength", EndPlateLength);
            EndPlateWidth = QuantityRepositoryTools.Read(Data, "EndPlateWidth", EndPlateWidth);
            EndPlateThickness = QuantityRepositoryTools.Read(Data, "EndPlateThickness", EndPlateThickness);
            EndPlateComponentType = (PlateComponentType)Data.Read("EndPlateComponentType", (int)EndPlateComponentType);
            EndPlateWeld = Data.Read("EndPlateWeld", EndPlateWeld);
            EndPlateWeldSize = QuantityRepositoryTools.Read(Data, "EndPlateWeldSize", EndPlateWeldSize);
            EndPlateWeldAcrossBeamFlanges = Data.Read("EndPlateWeldAcrossBeamFlanges", EndPlateWeldAcrossBeamFlanges);
            BeamBottomFlangeToEndPlateTopDistance = QuantityRepositoryTools.Read(Data, "BeamBottomFlangeToEndPlateTopDistance", BeamBottomFlangeToEndPlateTopDistance);
            EndPlateBolts = Data.Read("EndPlateBolts", EndPlateBolts);
            EndPlateBoltsDistanceToBeamFlange = QuantityRepositoryTools.Read(Data, "EndPlateBoltsDistanceToBeamFlange", EndPlateBoltsDistanceToBeamFlange);
            EndPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "EndPlateBoltsSpaH", EndPlateBoltsSpaH);
            BearingPadMaterial = Data.Read("BearingPadMaterial", BearingPadMaterial);
            BearingPadLength = QuantityRepositoryTools.Read(Data, "BearingPadLength", BearingPadLength);
            BearingPadWidth = QuantityRepositoryTools.Read(Data, "BearingPadWidth", BearingPadWidth);
            BearingPadThickness = QuantityRepositoryTools.Read(Data, "BearingPadThickness", BearingPadThickness);
            BearingPadComponentType = (PlateComponentType)Data.Read("BearingPadComponentType", (int)BearingPadComponentType);
            BearingPadWeld = Data.Read("BearingPadWeld", BearingPadWeld);
            BearingPadWeldSize = QuantityRepositoryTools.Read(Data, "BearingPadWeldSize", BearingPadWeldSize);
            BearingPadWeldAcrossPadBottom = Data.Read("BearingPadWeldAcrossPadBottom", BearingPadWeldAcrossPadBottom);
        }

        /// <summary>
        /// Returns the editable value for a variable code at location 0, paired with the item ID
        /// that IsActive and HasError use. For example, code 64 maps to item 13 and returns
        /// EndPlateLength after ToUnitSystem and ToSmartString. Names are returned as stored.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0) {
                switch (VariableName) {
                    case 15:
                        if (IsActive(4))
                            return new EditionVariableData(4, BeamSection);

                        break;
                    case 16:
                        if (IsActive(5))
                            return new EditionVariableData(5, BeamPlateMaterial);

                        break;
                    case 35:
                        if (IsActive(8))
                            return new EditionVariableData(8, SupportSection);

                        break;
                    case 36:
                        if (IsActive(9))
                            return new EditionVariableData(9, SupportPlateMaterial);

                        break;
                    case 208:
                        if (IsActive(12))
                            return new EditionVariableData(12, EndPlateMaterial);

                        break;
                    case 64:
                        if (IsActive(13))
                            return new EditionVariableData(13, EndPlateLength.ToUnitSystem().ToSmartString());

                        break;
                    case 65:
                        if (IsActive(14))
                            return new EditionVariableData(14, EndPlateWidth.ToUnitSystem().ToSmartString());

                        break;
                    case 63:
                        if (IsActive(15))
                            return new EditionVariableData(15, EndPlateThickness.ToUnitSystem().ToSmartString());

                        break;
                    case 11:
                        if (IsActive(18))
                            return new EditionVariableData(18, EndPlateWeldSize.ToUnitSystem().ToSmartString());

                        break;
                    case 4:
                        if (IsActive(20))
                            return new EditionVariableData(20, BeamBottomFlangeToEndPlateTopDistance.ToUnitSystem().ToSmartString());

                        break;
                    case 6:
                        if (IsActive(21))
                            return new EditionVariableData(21, EndPlateBolts);

                        break;
                    case 203:
                        if (IsActive(22))
                            return new EditionVariableData(22, EndPlateBoltsDistanceToBeamFlange.ToUnitSystem().ToSmartString());

                        break;
                    case 2:
                        if (IsActive(23))
                            return new EditionVariableData(23, EndPlateBoltsSpaH.ToUnitSystem().ToSmartString());

                        break;
                    case 54:
                        if (IsActive(24))
                            return new EditionVariableData(24, BearingPadMaterial);

                        break;
                    case 51:
                        if (IsActive(25))
                            return new EditionVariableData(25, BearingPadLength.ToUnitSystem().ToSmartString());

                        break;
                    case 52:
                        if (IsActive(26))
                            return new EditionVariableData(26, BearingPadWidth.ToUnitSystem().ToSmartString());

                        break;
                    case 50:
                        if (IsActive(27))
                            return new EditionVariableData(27, BearingPadThickness.ToUnitSystem().ToSmartString());

                        break;
                    case 37:
                        if (IsActive(30))
                            return new EditionVariableData(30, BearingPadWeldSize.ToUnitSystem().ToSmartString());
                        break;
                    // A code with no case throws. A known code whose item is inactive breaks out
                    // of the switch instead and gets the invalid result below.
                    default:
                        throw new ArgumentException();
                }

                return EditionVariableData.CreateAsInvalid();
            }

            // Only location 0 is handled; any other location throws.
            throw new ArgumentException();
        }

        /// <summary>
        /// Fills beam and column inputs from the analysis model joint. ModelJoint must be an
        /// IModelJointBeamColumnWeb, because the cast result is used without a check.
        /// OppositeConnection is always overwritten. Beam values change only when Model.Beam is
        /// present and column values only when Model.Column is, so a missing member leaves its
        /// inputs as they were. End plate and bearing pad inputs are not touched.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamColumnWeb Model = ModelJoint as IModelJointBeamColumnWeb;

            OppositeConnection = Model.HasOppositeConnection;
            if (Model.Beam != null)
                BeamSection = Model.Beam.Section;
            if (Model.Beam != null)
                BeamPlateMaterial = Model.Beam.Material;
            // The model beam length becomes MemberLength1 through FromSample, with the current
            // MemberLength1 as the sample.
            if (Model.Beam != null)
                MemberLength1 = Quantity.FromSample(Model.Beam.Length, MemberLength1);
            if (Model.Beam != null)
                BeamFlangePosition = Model.Beam.FlangePosition;
            if (Model.Column != null)
                SupportSection = Model.Column.Section;
            if (Model.Column != null)
                SupportPlateMaterial = Model.Column.Material;
            // ColumnEnd is taken from the column's IsTop flag.
            if (Model.Column != null)
                ColumnEnd = Model.Column.IsTop;
            if (Model.Column != null)
                SupportFlangePosition = Model.Column.FlangePosition;
        }

        #endregion

        #region Spreadsheet

        /// <summary>
        /// True only for an I-section support, the same test IsActive uses for items 10 and 11. A
        /// support of any other shape, apart from a rectangular hollow one, makes both this and
        /// NZSBearingPadHSS_Visible return false, and HasError reports that case for item 8 with
        /// code 30.
        /// </summary>
        public bool NZSBearingPadBCW_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I);
        }

        /// <summary>
        /// True only for a rectangular hollow support, the case in which IsActive turns item 2 off.
        /// </summary>
        public bool NZSBearingPadHSS_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.HSS_RECT);
        }

        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // The model joint must be an IModelJointBeamColumnWeb; otherwise Model is null and
            // the checks throw.
            IModelJointBeamColumnWeb Model = ModelJoint as IModelJointBeamColumnWeb;

            // Collects every failing code instead of stopping at the first, so a non-prismatic
            // joint whose beam has angles reports both 13 and 15. The joint is accepted only when
            // the list stays empty.
            List<int> E = new List<int>();

            if (!Model.AreMembersPrismatic)
                E.Add(13);
            if (Model.Beam != null && Model.Beam.HasAngles)
                E.Add(15);

            Errors = E.ToArray();

            return E.Count == 0;
        }

        /// <summary>
        /// Loads table. It is set only in the constructor, written and read by Save and Load under
        /// "Loads", and copied by CopySpreadsheetsTo. ResetToDefaults leaves it unchanged.
        /// </summary>
        [Descriptor]
        public LoadsV2OpV2 Loads { get; private set; }
        /// <summary>
        /// Item 2. It is inactive for a rectangular hollow support, so EqualData ignores it then,
        /// though AssingData still passes it on.
        /// </summary>
        [Descriptor]
        public bool OppositeConnection { get; set; }
        [Descriptor]
        public WeldingCategory WeldCategory { get; set; }
        [Descriptor]
        public string BeamSection { get; set; }
        [Descriptor]
        public string BeamPlateMaterial { get; set; }
        /// <summary>
        /// Item 6. HasError requires it to be greater than zero. It goes only to the design
        /// parameters, and AcquireData does not read it back.
        /// </summary>
        [Descriptor]
        public Quantity MemberLength1 { get; set; }
        /// <summary>
        /// Item 7, which is always inactive: EqualData and AcquireData skip it, yet AssingData
        /// still sends it to the joint and AssignModelData sets it from the model beam.
        /// </summary>
        [Descriptor]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        [Descriptor]
        public string SupportSection { get; set; }
        [Descriptor]
        public string SupportPlateMaterial { get; set; }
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
        public PlateComponentType EndPlateComponentType { get; set; }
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
        /// <summary>
        /// Item 23. It must be greater than zero, and AssingData pairs it with a fixed layout of
        /// one row and two columns.
        /// </summary>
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
        /// <summary>
        /// Item 28. It has no HasError check, and AcquireData copies it straight from the joint.
        /// </summary>
        [Descriptor]
        public PlateComponentType BearingPadComponentType { get; set; }
        [Descriptor]
        public string BearingPadWeld { get; set; }
        [Descriptor]
        public Quantity BearingPadWeldSize { get; set; }
        /// <summary>
        /// Item 31, the last item ID. Like the other booleans it has no HasError check.
        /// </summary>
        [Descriptor]
        public bool BearingPadWeldAcrossPadBottom { get; set; }

        #endregion
    }
}
