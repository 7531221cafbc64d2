/*
 * Holds the inputs of a mitred knee between a hollow-section beam and a hollow-section support.
 * These are section and material names, slope and rotation, an optional stiffening plate, a weld
 * and a loads table. Each input has a numeric ID from 1 to 14 that VariableName, HasError,
 * IsActive, EqualData, AcquireData and ObtainEditionVariableData all share, and IsActive gates the
 * rotation on a rectangular beam and the plate inputs on the stiffening flag. AssingData pushes
 * the inputs into an HSSMitredKneeJoint, resolving names through the database given to the
 * constructor, and AcquireData reads active values back. Save and Load mirror each other key by
 * key, and AssignModelData fills beam and support inputs from a model joint.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Joint;
using CSAConnectionDesign.LanguageStrings;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// The Design attribute names HSSMitredKneeJoint, the type that AssingData and AcquireData cast
    /// their Joint argument to before reading or writing it.
    /// </summary>
    [Connection("Bentley.CSA.TubularMitredKneeBCF", "MKHSS", "HSSMitredKneeBCF.html", "{8D3951F3-1C0B-40CA-9C03-A7FFFD7A7571}")]
    [CSAConnection("Combined", "BeamToColumnFlange", "Tubular mitred knee")]
    [Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamCSA))]
    [Design(typeof(HSSMitredKneeJoint), typeof(DesignParametersCSA))]
    public class TubularMitredKneeBCF : SteelConnection, ITubularMitredKneeBCF, IConnection
    {
        /// <summary>
        /// Set once in the constructor, before any default is assigned; it supplies the default
        /// names, backs the existence checks in HasError and resolves names to section, material
        /// and weld objects in AssingData.
        /// </summary>
        private readonly IConnectionDatabase mDatabase = null;  // Connection Database

        /// <summary>
        /// Created in the constructor after the defaults. ResetToDefaults does not touch it and
        /// EqualData does not compare it, while CopyDataTo, Save and Load all carry it.
        /// </summary>
        [Descriptor] public LoadsHSSMitredKnee Loads { get; private set; }                      // Applied loads

        /// <summary>
        /// Decides whether IDs 9 to 12 are active and which pair of the visibility predicates below
        /// can return true.
        /// </summary>
        [Descriptor] public bool IncludeStiffeningPlate { get; set; }                           // Include stiffening plate
        [Descriptor] public string BeamSection { get; set; }                                    // Beam rectangular or circular hollow section
        [Descriptor] public string BeamMaterial { get; set; }                                   // Beam steel material grade
        [Descriptor] public double BeamSlopeAngle { get; set; }                                 // Beam slope angle, deg
        /// <summary>
        /// Active, and so compared, acquired and edited, only while BeamSection matches the
        /// rectangular hollow shape.
        /// </summary>
        [Descriptor] public SectionRotationAngle BeamRotation { get; set; }                     // Beam rotation angle
        [Descriptor] public string SupportSection { get; set; }                                 // Support rectangular or circular hollow section
        [Descriptor] public string SupportMaterial { get; set; }                                // Support steel material grade
        [Descriptor] public string PlateMaterial { get; set; }                                  // Plate steel material grade
        [Descriptor] public Quantity PlateLength { get; set; }                                  // Plate length
        [Descriptor] public Quantity PlateWidth { get; set; }                                   // Plate width
        [Descriptor] public Quantity PlateThickness { get; set; }                               // Plate thickness
        [Descriptor] public string Weld { get; set; }                                           // Weld
        [Descriptor] public Quantity WeldSize { get; set; }                                     // Weld size

        /// <summary>
        /// Copies the loads data into the target's own Loads object, so the target keeps its
        /// reference and the two connections never share one table.
        /// </summary>
        private void CopySpreadsheetsTo(ITubularMitredKneeBCF Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Calls base.ResetToDefaults rather than the virtual ResetToDefaults, because this class's
        /// override calls back into this method and would recurse. Section, material and weld names
        /// come from the database defaults, so mDatabase must be set before this runs. Example: a
        /// fresh connection has the plate included at 500 by 300 by 28 mm, with an 8 mm weld and a
        /// zero slope.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();

            IncludeStiffeningPlate = true;

            BeamSection = mDatabase.Sections.DefaultHssRect.Name;
            BeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            BeamSlopeAngle = 0;
            BeamRotation = SectionRotationAngle.Angle_0;            

            SupportSection = mDatabase.Sections.DefaultHssRect.Name;
            SupportMaterial = mDatabase.Materials.DefaultSteel.Name;

            PlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            PlateLength = Quantity.ParsePersistenceString("500 mm");
            PlateWidth = Quantity.ParsePersistenceString("300 mm");
            PlateThickness = Quantity.ParsePersistenceString("28 mm");

            Weld = mDatabase.Welds.Default.Name;
            WeldSize = Quantity.ParsePersistenceString("8 mm");
        }

        protected override int GetDataCount() { return 15; }

        /// <summary>
        /// Maps each input ID to its display label. IDs 3 to 6 are beam inputs, 7 and 8 are support
        /// inputs, 9 to 12 are plate inputs, and 13 and 14 are the weld, so two IDs can share one
        /// label. Any other ID gets an empty string.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return CSAStrings.LABEL_DEP_00000014;   // Members
                case 2: return CSAStrings.LABEL_JOA_00000003;   // Include stiffening plate
                case 3: return CSAStrings.LABEL_DEP_0000006E;   // Section
                case 4: return CSAStrings.LABEL_DEP_00000029;   // Material
                case 5: return CSAStrings.LABEL_DEP_0000001C;   // Slope angle
                case 6: return CSAStrings.LABEL_SER_00000078;   // Rotation
                case 7: return CSAStrings.LABEL_DEP_0000006E;   // Section
                case 8: return CSAStrings.LABEL_DEP_00000029;   // Material
                case 9: return CSAStrings.LABEL_JOA_00000004;   // Plate
                case 10: return CSAStrings.LABEL_JOA_00000005;  // Length
                case 11: return CSAStrings.LABEL_JOA_00000006;  // Width
                case 12: return CSAStrings.LABEL_JOA_00000007;  // Thickness
                case 13: return CSAStrings.LABEL_DEP_0000011F;  // Filler
                case 14: return CSAStrings.LABEL_DEP_0000008A;  // Leg size
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Returns an error code for the input with this ID, or null when it passes or the ID has
        /// no checks. The checks for each name run in order, so a blank name gives 0 before the
        /// database lookup could give 1, and a missing entry gives 1 before the shape or material
        /// test runs.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 3:
                    if (string.IsNullOrWhiteSpace(BeamSection)) return 0; // Empty label
                    else if (mDatabase.Sections[BeamSection] == null) return 1; // Invalid article
                    else if (!MatchesShape(BeamSection, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC)) return 60; // Invalid article shape
                    break;

                case 4:
                    if (string.IsNullOrWhiteSpace(BeamMaterial)) return 0; // Empty label
                    else if (mDatabase.Materials[BeamMaterial] == null) return 1; // Invalid article
                    else if (!ValidMaterial(BeamMaterial)) return 4; // Invalid material
                    break;

                case 5:
                    // The MathEx.ZERO tolerance lets exactly 45 or -45 degrees pass, while 46
                    // returns 6. A NaN angle also fails, because every comparison with NaN is
                    // false and the negation then trips.
                    if (!(Math.Abs(BeamSlopeAngle) < 45.0 + MathEx.ZERO)) return 6; // Value out of limits
                    break;

                case 7:
                    // Unlike the beam at ID 3, the support is not tested against a fixed list of
                    // shapes; it only has to pass SameSectionShape against the beam's section, and
                    // 66 comes back otherwise.
                    if (string.IsNullOrWhiteSpace(SupportSection)) return 0; // Empty label
                    else if (mDatabase.Sections[SupportSection] == null) return 1; // Invalid article
                    else if (!SameSectionShape(BeamSection, SupportSection)) return 66; // Shape mismatch
                    break;

                case 8:
                    if (string.IsNullOrWhiteSpace(SupportMaterial)) return 0; // Empty label
                    else if (mDatabase.Materials[SupportMaterial] == null) return 1; // Invalid article
                    else if (!ValidMaterial(SupportMaterial)) return 4; // Invalid material
                    break;

                case 9:
                    if (string.IsNullOrWhiteSpace(PlateMaterial)) return 0; // Empty label
                    else if (mDatabase.Materials[PlateMaterial] == null) return 1; // Invalid article
                    else if (!ValidMaterial(PlateMaterial)) return 4; // Invalid material
                    break;

                case 12:
                    // The negated greater-than makes zero, negative and NaN thicknesses all return
                    // 5; for example, 0 mm fails and 0.1 mm passes.
                    if (!(PlateThickness.ToDouble() > 0)) return 5; // Value out of limits
                    break;

                case 13:
                    if (string.IsNullOrWhiteSpace(Weld)) return 0; // Empty label
                    else if (mDatabase.Welds[Weld] == null) return 1; // Invalid article
                    else if (!ValidWelds(Weld)) return 9; // Invalid weld for this connection
                    break;

                case 14:
                    // Uses the same rule as the plate thickness, so only a strictly positive weld
                    // size clears the check.
                    if (!(WeldSize.ToDouble() > 0)) return 5; // Value out of limits
                    break;
            }

            return null;
        }

        /// <summary>
        /// The base constructor runs first, and mDatabase is stored before the defaults are
        /// assigned because the defaults read names from it.
        /// </summary>
        public TubularMitredKneeBCF(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();

            Loads = new LoadsHSSMitredKnee("Loads");
        }

        /// <summary>
        /// Copies every input regardless of IsActive, so plate values hidden by an excluded plate
        /// still reach the target, and the loads follow last through CopySpreadsheetsTo.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);

            ITubularMitredKneeBCF Specific = Target as ITubularMitredKneeBCF;

            Specific.IncludeStiffeningPlate = IncludeStiffeningPlate;
            Specific.BeamSection = BeamSection;
            Specific.BeamMaterial = BeamMaterial;
            Specific.BeamSlopeAngle = BeamSlopeAngle;
            Specific.BeamRotation = BeamRotation;
            Specific.SupportSection = SupportSection;
            Specific.SupportMaterial = SupportMaterial;
            Specific.PlateMaterial = PlateMaterial;
            Specific.PlateLength = PlateLength;
            Specific.PlateWidth = PlateWidth;
            Specific.PlateThickness = PlateThickness;
            Specific.Weld = Weld;
            Specific.WeldSize = WeldSize;
            CopySpreadsheetsTo(Specific);
        }

        /// <summary>
        /// Any ID not listed falls through to the base class, so the weld inputs 13 and 14 follow
        /// its rules. Example: a circular beam makes ID 6 inactive, and an excluded plate makes IDs
        /// 9 to 12 inactive.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 6:  // Rotation
                    return MatchesShape(BeamSection, SectionShapes.HSS_RECT);

                case 9: case 10: case 11: case 12:  // Stiffening plate inputs
                    return IncludeStiffeningPlate;

                default: return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Compares only inputs that are active on this instance. For example, with the plate
        /// excluded on both connections, different plate sizes still compare equal. Names compare
        /// case-insensitively, the slope within MathEx.ZERO, and the rotation and quantities with
        /// !=.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is TubularMitredKneeBCF))
                return false;

            TubularMitredKneeBCF TypedOther = Other as TubularMitredKneeBCF;

            if (IsActive(2) && TypedOther.IncludeStiffeningPlate != IncludeStiffeningPlate) return false;
            if (IsActive(3) && !TypedOther.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(4) && !TypedOther.BeamMaterial.Equals(BeamMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(5) && Math.Abs(TypedOther.BeamSlopeAngle - BeamSlopeAngle) > MathEx.ZERO) return false;
            if (IsActive(6) && TypedOther.BeamRotation != BeamRotation) return false;
            if (IsActive(7) && !TypedOther.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(8) && !TypedOther.SupportMaterial.Equals(SupportMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(9) && !TypedOther.PlateMaterial.Equals(PlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(10) && TypedOther.PlateLength != PlateLength) return false;

            if (IsActive(11) && TypedOther.PlateWidth != PlateWidth) return false;
            if (IsActive(12) && TypedOther.PlateThickness != PlateThickness) return false;
            if (IsActive(13) && !TypedOther.Weld.Equals(Weld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(14) && TypedOther.WeldSize != WeldSize) return false;

            return true;
        }

        /// <summary>
        /// Pushes every input into the joint whatever IsActive reports. It resolves each name to
        /// its database object, converts quantities to doubles and fixes ColumnPositionType to
        /// MITER_BACK.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            (Joint as HSSMitredKneeJoint).IncludeStiffeningPlate = IncludeStiffeningPlate;
            (Joint as HSSMitredKneeJoint).BeamSection = mDatabase.Sections[BeamSection];
            (Joint as HSSMitredKneeJoint).BeamMaterial = mDatabase.Materials[BeamMaterial];
            (Joint as HSSMitredKneeJoint).BeamSlopeAngle = BeamSlopeAngle;
            (Joint as HSSMitredKneeJoint).BeamRotation = BeamRotation;
            (Joint as HSSMitredKneeJoint).SupportSection = mDatabase.Sections[SupportSection];
            (Joint as HSSMitredKneeJoint).SupportMaterial = mDatabase.Materials[SupportMaterial];
            (Joint as HSSMitredKneeJoint).PlateMaterial = mDatabase.Materials[PlateMaterial];

            HSSMitredKneeJoint specificJoint = Joint as HSSMitredKneeJoint;
            specificJoint.PlateLength = PlateLength.ToDouble();
            specificJoint.PlateWidth = PlateWidth.ToDouble();
            specificJoint.PlateThickness = PlateThickness.ToDouble();
            specificJoint.Weld = mDatabase.Welds[Weld];
            specificJoint.WeldSize = WeldSize.ToDouble();
            specificJoint.ColumnPositionType = JointType.MITER_BACK;

            // Must stay after all the assignments; moving it earlier would update the joint before
            // the remaining inputs are set.
            specificJoint.UpdateData();
        }

        /// <summary>
        /// Reads values back only for active IDs, and a null section, material or weld on the joint
        /// leaves the current name unchanged. The stiffening flag is read first, so IDs 9 to 12 are
        /// then gated by the joint's flag. BeamSection is read before the rotation, so ID 6 is
        /// gated by the newly read beam shape.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            HSSMitredKneeJoint specificJoint = Joint as HSSMitredKneeJoint;

            if (IsActive(2)) IncludeStiffeningPlate = specificJoint.IncludeStiffeningPlate;
            if (IsActive(3) && specificJoint.BeamSection != null) BeamSection = specificJoint.BeamSection.Name;
            if (IsActive(4) && specificJoint.BeamMaterial != null) BeamMaterial = specificJoint.BeamMaterial.Name;
            if (IsActive(5)) BeamSlopeAngle = specificJoint.BeamSlopeAngle;
            if (IsActive(6)) BeamRotation = specificJoint.BeamRotation;
            if (IsActive(7) && specificJoint.SupportSection != null) SupportSection = specificJoint.SupportSection.Name;
            if (IsActive(8) && specificJoint.SupportMaterial != null) SupportMaterial = specificJoint.SupportMaterial.Name;
            if (IsActive(9) && specificJoint.PlateMaterial != null) PlateMaterial = specificJoint.PlateMaterial.Name;

            // Each FromSample call pairs the joint's double with the current quantity as its
            // sample to rebuild the Quantity.
            if (IsActive(10)) PlateLength = Quantity.FromSample(specificJoint.PlateLength, PlateLength);
            if (IsActive(11)) PlateWidth = Quantity.FromSample(specificJoint.PlateWidth, PlateWidth);
            if (IsActive(12)) PlateThickness = Quantity.FromSample(specificJoint.PlateThickness, PlateThickness);

            if (IsActive(13) && specificJoint.Weld != null) Weld = specificJoint.Weld.Name;
            if (IsActive(14)) WeldSize = Quantity.FromSample(specificJoint.WeldSize, WeldSize);
        }

        /// <summary>
        /// Restores only the descriptor inputs, leaving the loads table as it is.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes the base data, then the loads table, then each input under a fixed key. Load
        /// reads the same keys, so renaming a key here strands values saved under the old name. The
        /// rotation enum is stored as its int value.
        /// </summary>
        public override void Save(General.DataRepository.IData Data)
        {
            base.Save(Data);

            Loads.SaveToRepository("Loads", Data);

            Data.Write("IncludeStiffeningPlate", IncludeStiffeningPlate);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamMaterial", BeamMaterial);
            Data.Write("BeamSlopeAngle", BeamSlopeAngle);
            Data.Write("BeamRotation", (int)BeamRotation);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportMaterial", SupportMaterial);
            Data.Write("PlateMaterial", PlateMaterial);

            QuantityRepositoryTools.Write(Data, "PlateLength", PlateLength);
            QuantityRepositoryTools.Write(Data, "PlateWidth", PlateWidth);
            QuantityRepositoryTools.Write(Data, "PlateThickness", PlateThickness);

            Data.Write("Weld", Weld);
            QuantityRepositoryTools.Write(Data, "WeldSize", WeldSize);
        }

        /// <summary>
        /// Each Read passes the current value as its fallback, so a key absent from the data leaves
        /// that input as it was, such as a constructor default. The stored int is cast back to
        /// SectionRotationAngle.
        /// </summary>
        public override void Load(General.DataRepository.IData Data)
        {
            base.Load(Data);

            Loads.ReadFromRepository(Data, "Loads");

            IncludeStiffeningPlate = Data.Read("IncludeStiffeningPlate", IncludeStiffeningPlate);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamMaterial = Data.Read("BeamMaterial", BeamMaterial);
            BeamSlopeAngle = Data.Read("BeamSlopeAngle", BeamSlopeAngle);
            BeamRotation = (SectionRotationAngle)Data.Read("BeamRotation", (int)BeamRotation);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportMaterial = Data.Read("SupportMaterial", SupportMaterial);
            PlateMaterial = Data.Read("PlateMaterial", PlateMaterial);

            PlateLength = QuantityRepositoryTools.Read(Data, "PlateLength", PlateLength);
            PlateWidth = QuantityRepositoryTools.Read(Data, "PlateWidth", PlateWidth);
            PlateThickness = QuantityRepositoryTools.Read(Data, "PlateThickness", PlateThickness);

            Weld = Data.Read("Weld", Weld);
            WeldSize = QuantityRepositoryTools.Read(Data, "WeldSize", WeldSize);
        }

        /// <summary>
        /// Translates an external variable number into an input ID and its text. For example, 51
        /// becomes ID 10 with the plate length converted by ToUnitSystem and formatted. An inactive
        /// input gives an invalid entry, and any other number or location throws ArgumentException.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == (int)EditionLocations.Connection)
            {
                switch (VariableName)
                {
                    case 15: return IsActive(3) ? new EditionVariableData(3, BeamSection) : EditionVariableData.CreateAsInvalid();
                    case 16: return IsActive(4) ? new EditionVariableData(4, BeamMaterial) : EditionVariableData.CreateAsInvalid();
                    case 13: return IsActive(5) ? new EditionVariableData(5, BeamSlopeAngle.ToSmartString()) : EditionVariableData.CreateAsInvalid();

                    case 35: return IsActive(7) ? new EditionVariableData(7, SupportSection) : EditionVariableData.CreateAsInvalid();
                    case 36: return IsActive(8) ? new EditionVariableData(8, SupportMaterial) : EditionVariableData.CreateAsInvalid();

                    case 54: return IsActive(9) ? new EditionVariableData(9, PlateMaterial) : EditionVariableData.CreateAsInvalid();
                    case 51: return IsActive(10) ? new EditionVariableData(10, PlateLength.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 52: return IsActive(11) ? new EditionVariableData(11, PlateWidth.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 50: return IsActive(12) ? new EditionVariableData(12, PlateThickness.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();

                    case 600: return IsActive(14) ? new EditionVariableData(14, WeldSize.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();   // Weld size
                    default: throw new ArgumentException();
                }
            }

            throw new ArgumentException();
        }

        /// <summary>
        /// Fills beam inputs only when the model joint has a beam, and support inputs only when it
        /// has a column. Plate, weld and loads are left unchanged, and the model's rotation angle
        /// goes through Func_SectionRotationAngle.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamColumnFlange modelJointBeamColumn = ModelJoint as IModelJointBeamColumnFlange;

            if (modelJointBeamColumn.Beam != null) BeamSection = modelJointBeamColumn.Beam.Section;
            if (modelJointBeamColumn.Beam != null) BeamMaterial = modelJointBeamColumn.Beam.Material;
            if (modelJointBeamColumn.Beam != null) BeamSlopeAngle = modelJointBeamColumn.Beam.SlopeAngle;
            if (modelJointBeamColumn.Beam != null) BeamRotation = Func_SectionRotationAngle(modelJointBeamColumn.Beam.RotationAngle);

            if (modelJointBeamColumn.Column != null) SupportSection = modelJointBeamColumn.Column.Section;
            if (modelJointBeamColumn.Column != null) SupportMaterial = modelJointBeamColumn.Column.Material;
        }

        /// <summary>
        /// The four visibility predicates split on the stiffening flag and on both sections
        /// matching the same shape. For example, a rectangular beam with a circular support makes
        /// all four return false.
        /// </summary>
        public bool AISC_CSAHSSMitredStiffenedCirc_Visible()
        {
            return IncludeStiffeningPlate &&
                   MatchesShape(BeamSection, SectionShapes.HSS_CIRC) &&
                   MatchesShape(SupportSection, SectionShapes.HSS_CIRC);
        }

        public bool AISC_CSAHSSMitredStiffenedRect_Visible()
        {
            return IncludeStiffeningPlate &&
                   MatchesShape(BeamSection, SectionShapes.HSS_RECT) &&
                   MatchesShape(SupportSection, SectionShapes.HSS_RECT);
        }

        public bool AISC_CSAHSSMitredUnstiffenedCirc_Visible()
        {
            return !IncludeStiffeningPlate &&
                   MatchesShape(BeamSection, SectionShapes.HSS_CIRC) &&
                   MatchesShape(SupportSection, SectionShapes.HSS_CIRC);
        }

        public bool AISC_CSAHSSMitredUnstiffenedRect_Visible()
        {
            return !IncludeStiffeningPlate &&
                   MatchesShape(BeamSection, SectionShapes.HSS_RECT) &&
                   MatchesShape(SupportSection, SectionShapes.HSS_RECT);
        }

        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            object Parameters = ModelJoint.DesignParameters;
            List<int> Codes = new List<int>();

            Errors = Codes.ToArray();
            return Codes.Count == 0;
        }
    }
}
