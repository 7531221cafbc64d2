/*
 * Holds the editable inputs of a bearing-pad shear connection between a beam and a column web, and
 * moves them between the dialog, persistence, the analysis model and the design joint. Each input
 * has an integer ID, and IsActive, HasError, VariableName, EqualData, AcquireData and
 * ObtainEditionVariableData all switch on that ID. For several IDs, IsActive uses the support
 * section's shape to decide whether the input counts. AssingData pushes the inputs into a
 * BearingPadJoint, resolving names through the connection database, and then calls UpdateData.
 * AcquireData copies active values back, and Save and Load write and read the same keys.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;
using System.Linq;

using CSAConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// The Model attribute names the model joint types that AssignModelData and CanAssignModelJoint
    /// cast to. The Design attribute names BearingPadJoint and DesignParametersCSA, the types that
    /// AssingData casts its arguments to.
    /// </summary>
    [Connection("Bentley.CSA.BearingPadBCW", "Bpad", "CSABearingPadBCW.html", "")]
    [CSAConnection("Shear", "BeamToColumnWeb", "Bearing pad")]
    [Model(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeamCSA))]
    [Design(typeof(BearingPadJoint), typeof(DesignParametersCSA))]

    public class BearingPadBCW : SteelConnectionElements.SteelConnection, IBearingPadBCW
    {

        /// <summary>
        /// Set once in the constructor and used in three places: to pick default section, material,
        /// weld and bolt names, by HasError to check that a name exists, and by AssingData to turn
        /// stored names into database objects.
        /// </summary>
        readonly private IConnectionDatabase mDatabase;

        /// <summary>
        /// Only the Loads sheet is copied here. CopyDataTo calls this after all scalar properties
        /// have been assigned to the same target.
        /// </summary>
        private void CopySpreadsheetsTo(IBearingPadBCW Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// The base reset runs first, so any base-level state is restored before the values below
        /// overwrite this class's inputs. Names come from the database defaults, so the connection
        /// database must already be set. Lengths are parsed from persistence strings such as "200
        /// mm" into Quantity values. Loads is not touched here, so a reset leaves the loads sheet
        /// as it was.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // This calls the base implementation explicitly. Calling the virtual ResetToDefaults
            // here would re-enter the override below, which calls back into this method and would
            // recurse without end.
            base.ResetToDefaults();
            OppositeConnection = false;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            BeamFlangePosition = BuiltUpIFlangePosition.TopFlange;
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnEnd = false;
            SupportFlangePosition = BuiltUpIFlangePosition.TopFlange;
            EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            EndPlateLength = Quantity.ParsePersistenceString("200 mm");
            EndPlateWidth = Quantity.ParsePersistenceString("150 mm");
            EndPlateThickness = Quantity.ParsePersistenceString("10 mm");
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
            BearingPadWeld = mDatabase.Welds.Default.Name;
            BearingPadWeldSize = Quantity.ParsePersistenceString("8 mm");
            BearingPadWeldAcrossPadBottom = true;
        }
        /// <summary>
        /// Reports 28 to the base class as the data count. The IDs that this class labels in
        /// VariableName run from 1 to 27.
        /// </summary>
        protected override int GetDataCount()
        {
            return 28;
        }

        /// <summary>
        /// Has a private setter and is created once in the constructor. It is carried by its own
        /// copy, save and read methods rather than by the ID switches.
        /// </summary>
        [Descriptor()]
        public LoadsV2 Loads { get; private set; }
        /// <summary>
        /// The IDs 2 to 27 used by IsActive, HasError, EqualData and AcquireData follow the
        /// declaration order of these properties. For example, 2 is OppositeConnection, 3 is
        /// BeamSection, 11 is EndPlateLength and 27 is BearingPadWeldAcrossPadBottom.
        /// </summary>
        [Descriptor()]
        public bool OppositeConnection { get; set; }
        /// <summary>
        /// String inputs for sections, materials, welds and bolts are database names. AssingData
        /// resolves them with the database indexers, and HasError reports a name the indexer does
        /// not find.
        /// </summary>
        [Descriptor()]
        public string BeamSection { get; set; }
        [Descriptor()]
        public string BeamPlateMaterial { get; set; }
        [Descriptor()]
        public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
        [Descriptor()]
        public string SupportSection { get; set; }
        [Descriptor()]
        public string SupportPlateMaterial { get; set; }
        [Descriptor()]
        public bool ColumnEnd { get; set; }
        [Descriptor()]
        public BuiltUpIFlangePosition SupportFlangePosition { get; set; }
        [Descriptor()]
        public string EndPlateMaterial { get; set; }
        [Descriptor()]
        public Quantity EndPlateLength { get; set; }
        [Descriptor()]
        public Quantity EndPlateWidth { get; set; }
        [Descriptor()]
        public Quantity EndPlateThickness { get; set; }
        [Descriptor()]
        public string EndPlateWeld { get; set; }
        [Descriptor()]
        public Quantity EndPlateWeldSize { get; set; }
        [Descriptor()]
        public bool EndPlateWeldAcrossBeamFlanges { get; set; }
        [Descriptor()]
        public Quantity BeamBottomFlangeToEndPlateTopDistance { get; set; }
        [Descriptor()]
        public string EndPlateBolts { get; set; }
        [Descriptor()]
        public Quantity EndPlateBoltsDistanceToBeamFlange { get; set; }
        [Descriptor()]
        public Quantity EndPlateBoltsSpaH { get; set; }
        [Descriptor()]
        public string BearingPadMaterial { get; set; }
        [Descriptor()]
        public Quantity BearingPadLength { get; set; }
        [Descriptor()]
        public Quantity BearingPadWidth { get; set; }
        [Descriptor()]
        public Quantity BearingPadThickness { get; set; }
        [Descriptor()]
        public string BearingPadWeld { get; set; }
        [Descriptor()]
        public Quantity BearingPadWeldSize { get; set; }
        [Descriptor()]
        public bool BearingPadWeldAcrossPadBottom { get; set; }

        #region ConnectionDesignFramework.Framework.CDFConnection members

        /// <summary>
        /// Maps an input ID to its localized label constant. Several IDs share a label; for
        /// example, 4, 7, 10 and 21 all return the same constant. Any ID without a case, such as 0
        /// or anything above 27, gets an empty string.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch(ID)
            {
                case 1: return CSAStrings.LABEL_DEP_00000014;
                case 2: return CSAStrings.LABEL_DEP_00000055;
                case 3: return CSAStrings.LABEL_DEP_0000006E;
                case 4: return CSAStrings.LABEL_DEP_00000029;
                case 5: return CSAStrings.LABEL_DEP_0000001F;
                case 6: return CSAStrings.LABEL_DEP_0000006E;
                case 7: return CSAStrings.LABEL_DEP_00000029;
                case 8: return CSAStrings.LABEL_DEP_00000026;
                case 9: return CSAStrings.LABEL_DEP_00000027;
                case 10: return CSAStrings.LABEL_DEP_00000029;
                case 11: return CSAStrings.LABEL_DEP_0000015B;
                case 12: return CSAStrings.LABEL_DEP_0000015A;
                case 13: return CSAStrings.LABEL_MAD_00000001;
                case 14: return CSAStrings.LABEL_DEP_0000003B;
                case 15: return CSAStrings.LABEL_MAD_00000003;
                case 16: return CSAStrings.LABEL_MAD_00000004;
                case 17: return CSAStrings.LABEL_MAD_00000005;
                case 18: return CSAStrings.LABEL_DEP_00000030;
                case 19: return CSAStrings.LABEL_MAD_00000006;
                case 20: return CSAStrings.LABEL_DEP_00000154;
                case 21: return CSAStrings.LABEL_DEP_00000029;
                case 22: return CSAStrings.LABEL_MAD_00000007;
                case 23: return CSAStrings.LABEL_MAD_00000008;
                case 24: return CSAStrings.LABEL_MAD_00000009;
                case 25: return CSAStrings.LABEL_DEP_00000045;
                case 26: return CSAStrings.LABEL_MAD_0000000A;
                case 27: return CSAStrings.LABEL_MAD_0000000B;
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns an error code for the input with the given ID, or null when the check passes or
        /// the ID has no case (for example the boolean inputs). Name checks run in a fixed order:
        /// blank gives 0, not found in the database gives 1, then a type-specific test. Because of
        /// that order, the lookup is never tried on an empty name.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch(ID)
            {
                case 3:
                    if (string.IsNullOrWhiteSpace(BeamSection)) return 0;
                    if (mDatabase.Sections[BeamSection] == null) return 1;
                    if (!MatchesShape(BeamSection, SectionShapes.I)) return 12;
                    break;

                case 4:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return 0;
                    if (mDatabase.Materials[BeamPlateMaterial] == null) return 1;
                    if (!ValidMaterial(BeamPlateMaterial)) return 4;
                    break;

                case 5:
                    // Checks only the shape of BeamSection and reuses code 2. A blank or unknown
                    // beam section is already reported under ID 3.
                    if (!MatchesShape(BeamSection, SectionShapes.I)) return 2;
                    break;

                case 6:
                    if (string.IsNullOrWhiteSpace(SupportSection)) return 0;
                    if (mDatabase.Sections[SupportSection] == null) return 1;
                    if (!MatchesShape(SupportSection, SectionShapes.I, SectionShapes.HSS_RECT)) return 30;
                    break;

                case 7:
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial)) return 0;
                    if (mDatabase.Materials[SupportPlateMaterial] == null) return 1;
                    if (!ValidMaterial(SupportPlateMaterial)) return 4;
                    break;

                case 10:
                    if (string.IsNullOrWhiteSpace(EndPlateMaterial)) return 0;
                    if (mDatabase.Materials[EndPlateMaterial] == null) return 1;
                    if (!ValidMaterial(EndPlateMaterial)) return 4;
                    break;

                case 11:
                    // Every dimension check in this switch compares the numeric value to zero. A
                    // zero or negative length, width, thickness, weld size, distance or spacing
                    // returns 5.
                    if (EndPlateLength.ToDouble() <= 0) return 5;
                    break;

                case 12:
                    if (EndPlateWidth.ToDouble() <= 0) return 5;
                    break;

                case 13:
                    if (EndPlateThickness.ToDouble() <= 0) return 5;
                    break;

                case 14:
                    if (string.IsNullOrWhiteSpace(EndPlateWeld)) return 0;
                    if (mDatabase.Welds[EndPlateWeld] == null) return 1;
                    // Welds use their own validity test and code 9. Bolts, further down, use code
                    // 10, and materials use code 4.
                    if (!ValidWelds(EndPlateWeld)) return 9;
                    break;

                case 15:
                    if (EndPlateWeldSize.ToDouble() <= 0) return 5;
                    break;

                case 17:
                    if (BeamBottomFlangeToEndPlateTopDistance.ToDouble() <= 0) return 5;
                    break;

                case 18:
                    if (string.IsNullOrWhiteSpace(EndPlateBolts)) return 0;
                    if (mDatabase.Bolts[EndPlateBolts] == null) return 1;
                    if (!ValidBolt(EndPlateBolts)) return 10;
                    break;

                case 19:
                    if (EndPlateBoltsDistanceToBeamFlange.ToDouble() <= 0) return 5;
                    break;

                case 20:
                    if (EndPlateBoltsSpaH.ToDouble() <= 0) return 5;
                    break;

                case 21:
                    if (string.IsNullOrWhiteSpace(BearingPadMaterial)) return 0;
                    if (mDatabase.Materials[BearingPadMaterial] == null) return 1;
                    if (!ValidMaterial(BearingPadMaterial)) return 4;
                    break;

                case 22:
                    if (BearingPadLength.ToDouble() <= 0) return 5;
                    break;

                case 23:
                    if (BearingPadWidth.ToDouble() <= 0) return 5;
                    break;

                case 24:
                    if (BearingPadThickness.ToDouble() <= 0) return 5;
                    break;

                case 25:
                    if (string.IsNullOrWhiteSpace(BearingPadWeld)) return 0;
                    if (mDatabase.Welds[BearingPadWeld] == null) return 1;
                    if (!ValidWelds(BearingPadWeld)) return 9;
                    break;

                case 26:
                    if (BearingPadWeldSize.ToDouble() <= 0) return 5;
                    break;
            }

            return null;
        }

        #endregion


        /// <summary>
        /// Constructor.
        /// </summary>
        public BearingPadBCW(System.Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            // The database must be stored before the defaults are assigned, because
            // AssignDefaultVariablesValue reads its default names. Loads is created last, so it is
            // still null while the defaults run; the defaults do not use it.
            mDatabase = Database;

            AssignDefaultVariablesValue();

            Loads = new LoadsV2("Loads");
        }

        /// <summary>
        /// Target must implement IBearingPadBCW; otherwise the cast gives null and the first
        /// assignment fails. The base data is copied first, then each input property, then the
        /// Loads sheet through CopySpreadsheetsTo.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);

            IBearingPadBCW T = Target as IBearingPadBCW;

            T.OppositeConnection = OppositeConnection;
            T.BeamSection = BeamSection;
            T.BeamPlateMaterial = BeamPlateMaterial;
            T.BeamFlangePosition = BeamFlangePosition;
            T.SupportSection = SupportSection;
            T.SupportPlateMaterial = SupportPlateMaterial;
            T.ColumnEnd = ColumnEnd;
            T.SupportFlangePosition = SupportFlangePosition;
            T.EndPlateMaterial = EndPlateMaterial;
            T.EndPlateLength = EndPlateLength;
            T.EndPlateWidth = EndPlateWidth;
            T.EndPlateThickness = EndPlateThickness;
            T.EndPlateWeld = EndPlateWeld;
            T.EndPlateWeldSize = EndPlateWeldSize;
            T.EndPlateWeldAcrossBeamFlanges = EndPlateWeldAcrossBeamFlanges;
            T.BeamBottomFlangeToEndPlateTopDistance = BeamBottomFlangeToEndPlateTopDistance;
            T.EndPlateBolts = EndPlateBolts;
            T.EndPlateBoltsDistanceToBeamFlange = EndPlateBoltsDistanceToBeamFlange;
            T.EndPlateBoltsSpaH = EndPlateBoltsSpaH;
            T.BearingPadMaterial = BearingPadMaterial;
            T.BearingPadLength = BearingPadLength;
            T.BearingPadWidth = BearingPadWidth;
            T.BearingPadThickness = BearingPadThickness;
            T.BearingPadWeld = BearingPadWeld;
            T.BearingPadWeldSize = BearingPadWeldSize;
            T.BearingPadWeldAcrossPadBottom = BearingPadWeldAcrossPadBottom;

            CopySpreadsheetsTo(T);
        }


        /// <summary>
        /// Overrides the IsActive method in order to return proper vale in the described
        /// situations.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch(ID)
            {
                case 2:
                    return !MatchesShape(SupportSection, SectionShapes.HSS_RECT);

                case 5:
                    // ID 5 is inactive in every case, so EqualData never compares
                    // BeamFlangePosition and AcquireData never reads it back.
                    return false;    //not needed for BearingPadBCW

                case 8:
                    return MatchesShape(SupportSection, SectionShapes.I);

                case 9:
                    return MatchesShape(SupportSection, SectionShapes.I) && !IsBuiltUpSectionSymmetric(SupportSection);

                default:
                    return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Overrides the EqualData method in order to compare the fields of this BearingPadBCW 
        /// with another connection. Both has to have the same type in order to be compared.
        /// For instance:
        /// ¿Other = null? => false
        /// ¿Other and this are both BearingPadBCW and have the same attributes? => true
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            //the types have to be the same in order to compare them
            if (!(Other is BearingPadBCW))
                return false;

            // Each comparison below is guarded by IsActive, so inactive inputs never make two
            // connections unequal. For example, with an HSS support, two connections that differ
            // only in OppositeConnection, ColumnEnd or SupportFlangePosition still compare equal.
            // Names are compared ordinal case-insensitively, so "W310" and "w310" match.
            // Quantities are compared with the != operator.
            BearingPadBCW T = (Other as BearingPadBCW);

            if (IsActive(2) && T.OppositeConnection != OppositeConnection) return false;
            if (IsActive(3) && T.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase) == false) return false;
            if (IsActive(4) && T.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase) == false) return false;
            if (IsActive(5) && T.BeamFlangePosition != BeamFlangePosition) return false;
            if (IsActive(6) && T.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase) == false) return false;
            if (IsActive(7) && T.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase) == false) return false;
            if (IsActive(8) && T.ColumnEnd != ColumnEnd) return false;
            if (IsActive(9) && T.SupportFlangePosition != SupportFlangePosition) return false;
            if (IsActive(10) && T.EndPlateMaterial.Equals(EndPlateMaterial, StringComparison.OrdinalIgnoreCase) == false) return false;
            if (IsActive(11) && T.EndPlateLength != EndPlateLength) return false;
            if (IsActive(12) && T.EndPlateWidth != EndPlateWidth) return false;
            if (IsActive(13) && T.EndPlateThickness != EndPlateThickness) return false;
            if (IsActive(14) && T.EndPlateWeld.Equals(EndPlateWeld, StringComparison.OrdinalIgnoreCase) == false) return false;
            if (IsActive(15) && T.EndPlateWeldSize != EndPlateWeldSize) return false;
            if (IsActive(16) && T.EndPlateWeldAcrossBeamFlanges != EndPlateWeldAcrossBeamFlanges) return false;
            if (IsActive(17) && T.BeamBottomFlangeToEndPlateTopDistance != BeamBottomFlangeToEndPlateTopDistance) return false;
            if (IsActive(18) && T.EndPlateBolts.Equals(EndPlateBolts, StringComparison.OrdinalIgnoreCase) == false) return false;
            if (IsActive(19) && T.EndPlateBoltsDistanceToBeamFlange != EndPlateBoltsDistanceToBeamFlange) return false;
            if (IsActive(20) && T.EndPlateBoltsSpaH != EndPlateBoltsSpaH) return false;
            if (IsActive(21) && T.BearingPadMaterial.Equals(BearingPadMaterial, StringComparison.OrdinalIgnoreCase) == false) return false;
            if (IsActive(22) && T.BearingPadLength != BearingPadLength) return false;
            if (IsActive(23) && T.BearingPadWidth != BearingPadWidth) return false;
            if (IsActive(24) && T.BearingPadThickness != BearingPadThickness) return false;
            if (IsActive(25) && T.BearingPadWeld.Equals(BearingPadWeld, StringComparison.OrdinalIgnoreCase) == false) return false;
            if (IsActive(26) && T.BearingPadWeldSize != BearingPadWeldSize) return false;
            if (IsActive(27) && T.BearingPadWeldAcrossPadBottom != BearingPadWeldAcrossPadBottom) return false;

            return true;
        }

        /// <summary>
        /// Overrides the AssingData method in order to update the joint properties values from
        /// the connection data.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Joint must be a BearingPadJoint, or every assignment below fails on a null
            // reference. DesignParameters may be any object; the two design-parameter assignments
            // only happen when it is a DesignParametersCSA.
            var joint = (Joint as BearingPadJoint);

            //assign data to the design parameters:
            var par = DesignParameters as DesignParametersCSA;
            if (par != null)
            {
                par.HasOppositeConnectionOnWeb = OppositeConnection;
            }

            joint.HasOppositeBeam = OppositeConnection;
            // Database lookups by name can yield null for names that HasError would flag. The
            // joint receives whatever the indexer returns.
            joint.BeamSection = mDatabase.Sections[BeamSection];
            joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            joint.BeamFlangePosition = BeamFlangePosition;
            joint.SupportSection = mDatabase.Sections[SupportSection];
            joint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            //assign data to the design parameters:

            if (par != null)
            {
                par.IsColumnEnd = ColumnEnd;
            }

            joint.ColumnEnd = ColumnEnd;
            joint.SupportFlangePosition = SupportFlangePosition;
            joint.EndPlateMaterial = mDatabase.Materials[EndPlateMaterial];
            joint.EndPlateLength = EndPlateLength.ToDouble();
            joint.EndPlateWidth = EndPlateWidth.ToDouble();
            joint.EndPlateThickness = EndPlateThickness.ToDouble();
            joint.EndPlateWeld = mDatabase.Welds[EndPlateWeld];
            joint.EndPlateWeldSize = EndPlateWeldSize.ToDouble();
            joint.EndPlateWeldAcrossBeamFlanges = EndPlateWeldAcrossBeamFlanges;
            joint.BeamBottomFlangeToEndPlateTopDistance = BeamBottomFlangeToEndPlateTopDistance.ToDouble();
            joint.EndPlateBolts = mDatabase.Bolts[EndPlateBolts];
            joint.EndPlateBoltsDistanceToBeamFlange = EndPlateBoltsDistanceToBeamFlange.ToDouble();
            joint.EndPlateBoltsSpaH = EndPlateBoltsSpaH.ToDouble();
            joint.BearingPadMaterial = mDatabase.Materials[BearingPadMaterial];
            joint.BearingPadLength = BearingPadLength.ToDouble();
            joint.BearingPadWidth = BearingPadWidth.ToDouble();
            joint.BearingPadThickness = BearingPadThickness.ToDouble();
            joint.BearingPadWeld = mDatabase.Welds[BearingPadWeld];
            joint.BearingPadWeldSize = BearingPadWeldSize.ToDouble();
            joint.BearingPadWeldAcrossPadBottom = BearingPadWeldAcrossPadBottom;

            // These values do not come from the inputs. The support type is always a column web,
            // and the end plate always has one row of two bolt columns, which gives 2 bolts.
            joint.SupportPositionType = JointType.BeamToColumnWeb;
            joint.EndPlateBoltsNrows = 1;
            joint.EndPlateBoltsNcols = 2;

            // Called only after every field is set, so the joint recalculates from a complete,
            // consistent set of inputs.
            joint.UpdateData();
        }

        /// <summary>
        /// Reads values back from the joint only for IDs that are active now. IDs 2 and 8 have no
        /// line here, so OppositeConnection and ColumnEnd keep their current values. A null
        /// section, material, weld or bolt on the joint also leaves the stored name unchanged.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            var joint = (Joint as BearingPadJoint);

            if (IsActive(3) && joint.BeamSection != null) BeamSection = joint.BeamSection.Name;
            if (IsActive(4) && joint.BeamMaterial != null) BeamPlateMaterial = joint.BeamMaterial.Name;
            if (IsActive(5)) BeamFlangePosition = joint.BeamFlangePosition;
            if (IsActive(6) && joint.SupportSection != null) SupportSection = joint.SupportSection.Name;
            if (IsActive(7) && joint.SupportMaterial != null) SupportPlateMaterial = joint.SupportMaterial.Name;
            if (IsActive(9)) SupportFlangePosition = joint.SupportFlangePosition;
            if (IsActive(10) && joint.EndPlateMaterial != null) EndPlateMaterial = joint.EndPlateMaterial.Name;
            // FromSample builds the new Quantity from the joint's double, using the current
            // Quantity as its sample.
            if (IsActive(11)) EndPlateLength = Quantity.FromSample(joint.EndPlateLength, EndPlateLength);
            if (IsActive(12)) EndPlateWidth = Quantity.FromSample(joint.EndPlateWidth, EndPlateWidth);
            if (IsActive(13)) EndPlateThickness = Quantity.FromSample(joint.EndPlateThickness, EndPlateThickness);
            if (IsActive(14) && joint.EndPlateWeld != null) EndPlateWeld = joint.EndPlateWeld.Name;
            if (IsActive(15)) EndPlateWeldSize = Quantity.FromSample(joint.EndPlateWeldSize, EndPlateWeldSize);
            if (IsActive(16)) EndPlateWeldAcrossBeamFlanges = joint.EndPlateWeldAcrossBeamFlanges;
            if (IsActive(17)) BeamBottomFlangeToEndPlateTopDistance = Quantity.FromSample(joint.BeamBottomFlangeToEndPlateTopDistance, BeamBottomFlangeToEndPlateTopDistance);
            if (IsActive(18) && joint.EndPlateBolts != null) EndPlateBolts = joint.EndPlateBolts.Name;
            if (IsActive(19)) EndPlateBoltsDistanceToBeamFlange = Quantity.FromSample(joint.EndPlateBoltsDistanceToBeamFlange, EndPlateBoltsDistanceToBeamFlange);
            if (IsActive(20)) EndPlateBoltsSpaH = Quantity.FromSample(joint.EndPlateBoltsSpaH, EndPlateBoltsSpaH);
            if (IsActive(21) && joint.BearingPadMaterial != null) BearingPadMaterial = joint.BearingPadMaterial.Name;
            if (IsActive(22)) BearingPadLength = Quantity.FromSample(joint.BearingPadLength, BearingPadLength);
            if (IsActive(23)) BearingPadWidth = Quantity.FromSample(joint.BearingPadWidth, BearingPadWidth);
            if (IsActive(24)) BearingPadThickness = Quantity.FromSample(joint.BearingPadThickness, BearingPadThickness);
            if (IsActive(25) && joint.BearingPadWeld != null) BearingPadWeld = joint.BearingPadWeld.Name;
            if (IsActive(26)) BearingPadWeldSize = Quantity.FromSample(joint.BearingPadWeldSize, BearingPadWeldSize);
            if (IsActive(27)) BearingPadWeldAcrossPadBottom = joint.BearingPadWeldAcrossPadBottom;
        }

        /// <summary>
        /// Overrides the ResetToDefaults method in order to assign default values
        /// to the main data members of the BearingPadBCW connection.
        /// </summary>
        public override void ResetToDefaults()
        {
            // Delegates to the same routine the constructor uses, which also runs the base reset
            // once.
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes the base data, then the Loads sheet, then one key per input. Enums are written as
        /// ints, and quantities go through QuantityRepositoryTools. Load must use the same key
        /// names and casts for the values to round-trip.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);

            Loads.SaveToRepository("Loads", Data);

            Data.Write("OppositeConnection", OppositeConnection);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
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
            QuantityRepositoryTools.Write(Data, "BeamBottomFlangeToEndPlateTopDistance", BeamBottomFlangeToEndPlateTopDistance);
            Data.Write("EndPlateBolts", EndPlateBolts);
            QuantityRepositoryTools.Write(Data, "EndPlateBoltsDistanceToBeamFlange", EndPlateBoltsDistanceToBeamFlange);
            QuantityRepositoryTools.Write(Data, "EndPlateBoltsSpaH", EndPlateBoltsSpaH);
            Data.Write("BearingPadMaterial", BearingPadMaterial);
            QuantityRepositoryTools.Write(Data, "BearingPadLength", BearingPadLength);
            QuantityRepositoryTools.Write(Data, "BearingPadWidth", BearingPadWidth);
            QuantityRepositoryTools.Write(Data, "BearingPadThickness", BearingPadThickness);
            Data.Write("BearingPadWeld", BearingPadWeld);
            QuantityRepositoryTools.Write(Data, "BearingPadWeldSize", BearingPadWeldSize);
            Data.Write("BearingPadWeldAcrossPadBottom", BearingPadWeldAcrossPadBottom);
        }

        public override void Load(IData Data)
        {
            // Each read passes the current value as the fallback. A key that is absent from the
            // data therefore keeps the value already set, normally the constructor defaults.
            base.Load(Data);

            Loads.ReadFromRepository(Data, "Loads");

            OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            // Flange positions were written as ints and are cast back to the enum here.
            BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
            EndPlateMaterial = Data.Read("EndPlateMaterial", EndPlateMaterial);
            EndPlateLength = QuantityRepositoryTools.Read(Data, "EndPlateLength", EndPlateLength);
            EndPlateWidth = QuantityRepositoryTools.Read(Data, "EndPlateWidth", EndPlateWidth);
            EndPlateThickness = QuantityRepositoryTools.Read(Data, "EndPlateThickness", EndPlateThickness);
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
            BearingPadWeld = Data.Read("BearingPadWeld", BearingPadWeld);
            BearingPadWeldSize = QuantityRepositoryTools.Read(Data, "BearingPadWeldSize", BearingPadWeldSize);
            BearingPadWeldAcrossPadBottom = Data.Read("BearingPadWeldAcrossPadBottom", BearingPadWeldAcrossPadBottom);
        }
                
        /// <summary>
        /// Only location 0 is handled. Any other location, and any VariableName in location 0
        /// without a case, reaches the ArgumentException at the end. The case numbers are dialog
        /// variable numbers, each mapped to the internal ID passed to EditionVariableData. An
        /// inactive input returns an invalid entry instead of throwing. Quantities are handed over
        /// as text after conversion to the current unit system.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)  // LOCATION_DIALOG_VARIABLES
            {
                switch (VariableName)
                {
                    case 15: // Beam section
                        return IsActive(3) ? new EditionVariableData(3, BeamSection) : EditionVariableData.CreateAsInvalid();

                    case 16: // Beam plate material
                        return IsActive(4) ? new EditionVariableData(4, BeamPlateMaterial) : EditionVariableData.CreateAsInvalid();

                    case 35: // Support section
                        return IsActive(6) ? new EditionVariableData(6, SupportSection) : EditionVariableData.CreateAsInvalid();

                    case 36: // Support plate material
                        return IsActive(7) ? new EditionVariableData(7, SupportPlateMaterial) : EditionVariableData.CreateAsInvalid();

                    case 208: // End plate material
                        return IsActive(10) ? new EditionVariableData(10, EndPlateMaterial) : EditionVariableData.CreateAsInvalid();

                    case 64: // End plate length
                        return IsActive(11) ? new EditionVariableData(11, EndPlateLength.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();

                    case 65: // End plate width
                        return IsActive(12) ? new EditionVariableData(12, EndPlateWidth.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();

                    case 63: // End plate thickness
                        return IsActive(13) ? new EditionVariableData(13, EndPlateThickness.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();

                    case 11: // End plate weld size
                        return IsActive(15) ? new EditionVariableData(15, EndPlateWeldSize.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();

                    case 4: // Beam bottom flange to end plate top edge distance
                        return IsActive(17) ? new EditionVariableData(17, BeamBottomFlangeToEndPlateTopDistance.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();

                    case 6: // End plate bolts
                        return IsActive(18) ? new EditionVariableData(18, EndPlateBolts) : EditionVariableData.CreateAsInvalid();

                    case 203: // End plate bolts distance to the beam flange
                        return IsActive(19) ? new EditionVariableData(19, EndPlateBoltsDistanceToBeamFlange.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();

                    case 2: // End plate bolts spacing
                        return IsActive(20) ? new EditionVariableData(20, EndPlateBoltsSpaH.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();

                    case 54: // Bearing pad plate material
                        return IsActive(21) ? new EditionVariableData(21, BearingPadMaterial) : EditionVariableData.CreateAsInvalid();

                    case 51: // Bearing pad length
                        return IsActive(22) ? new EditionVariableData(22, BearingPadLength.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();

                    case 52: // Bearing pad width
                        return IsActive(23) ? new EditionVariableData(23, BearingPadWidth.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();

                    case 50: // Bearing pad thickness
                        return IsActive(24) ? new EditionVariableData(24, BearingPadThickness.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();

                    case 37: // Bearing pad plate weld size
                        return IsActive(26) ? new EditionVariableData(26, BearingPadWeldSize.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                }
            }

            // This is also reached for inputs that have no dialog case, such as the weld names,
            // the boolean inputs and the flange positions.
            throw new ArgumentException();
        }

        /// <summary>
        /// ModelJoint must be an IModelJointBeamColumnWeb. OppositeConnection is always taken from
        /// the model. Beam fields are only updated when the model has a beam, and support fields
        /// only when it has a column. ColumnEnd comes from the column's IsTop flag.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            var jm = (ModelJoint as IModelJointBeamColumnWeb);

            OppositeConnection = jm.HasOppositeConnection;
            if (jm.Beam != null) BeamSection = jm.Beam.Section;
            if (jm.Beam != null) BeamPlateMaterial = jm.Beam.Material;
            if (jm.Beam != null) BeamFlangePosition = jm.Beam.FlangePosition;
            if (jm.Column != null) SupportSection = jm.Column.Section;
            if (jm.Column != null) SupportPlateMaterial = jm.Column.Material;
            if (jm.Column != null) ColumnEnd = jm.Column.IsTop;
            if (jm.Column != null) SupportFlangePosition = jm.Column.FlangePosition;
        }

        public bool ASBearingPadBCW_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.I);
        }
        /// <summary>
        /// True only when the support section is a rectangular HSS. Both visibility methods return
        /// false for any other support shape.
        /// </summary>
        public bool ASBearingPadHSS_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.HSS_RECT);
        }

        /// <summary>
        /// Collects every failing condition rather than stopping at the first one. Non-prismatic
        /// members add 13 and a beam with angles adds 15, so a joint with both problems gets the
        /// array {13, 15}. Errors is always assigned, as an empty array when the joint can be
        /// assigned.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // Checks the generic validity first.
            var jm = (ModelJoint as IModelJointBeamColumnWeb);
            var dp = ModelJoint.DesignParameters;

            var errors = new List<int>();

            if (!jm.AreMembersPrismatic)
                errors.Add(13);

            if (jm.Beam != null && jm.Beam.HasAngles)
                errors.Add(15);

            Errors = errors.ToArray();

            // The result is true exactly when no error code was added.
            return errors.Count() == 0;
        }
    }
}
