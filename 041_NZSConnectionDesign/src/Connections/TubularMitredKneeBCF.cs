/*
 * Holds the editable inputs of a tubular mitred knee connection between a hollow beam and a hollow
 * column, checks them, and moves them to and from the design joint, the model joint and the data
 * store. Every input has a numeric ID from 2 to 16 that VariableName, HasError, IsActive,
 * EqualData, AcquireData and ObtainEditionVariableData must all agree on. Section, material and
 * weld inputs are kept as names and resolved through the shared connection database in HasError
 * and AssingData. Inputs flow in from the model through AssignModelData, out to the
 * HSSMitredKneeJoint through AssingData, and back through AcquireData. The database must be stored
 * before defaults are set, because the defaults read from it.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using SteelConnectionElements;
using System;
using Bentley.Structural.Units;
using MathExtensions;
using System.Collections.Generic;

namespace NZSConnectionDesign.Connections
{
    /// <summary>
    /// The attributes register the connection with the framework and bind it to
    /// IModelJointBeamColumnFlange and HSSMitredKneeJoint with DesignParametersNZS, the same types
    /// that AssignModelData, AssingData and AcquireData cast their arguments to.
    /// </summary>
    [ConnectionAttribute("Bentley.NZS.TubularMitredKneeBCF", "MKHSS", "HSSMitredKneeBCF.html", "{F6AA0ECC-9D4C-43E1-B738-3B51E8D3B52B}")]
    [NZSConnection("Combined", "BeamToColumnFlange", "Tubular mitred knee")]
    [ModelAttribute(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamNZS))]
    [DesignAttribute(typeof(HSSMitredKneeJoint), typeof(DesignParametersNZS))]
    public class TubularMitredKneeBCF : SteelConnection, ITubularMitredKneeBCF
    {
        /// <summary>
        /// Load table for the connection, created in the constructor after the defaults and carried
        /// separately through CopySpreadsheetsTo, Save and Load under the key "Loads".
        /// </summary>
        [DescriptorAttribute]
        public LoadsHSSMitredKnee Loads { get; private set; }
        /// <summary>
        /// Looked up by the defaults and by every name-to-object resolution, so it has to be set
        /// before AssignDefaultVariablesValue runs.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Copies the load table, the one part of the state that is not a plain property;
        /// CopyDataTo calls it last, after the scalar inputs.
        /// </summary>
        void CopySpreadsheetsTo(ITubularMitredKneeBCF Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        [DescriptorAttribute]
        public WeldingCategory WeldCategory { get; set; }
        [DescriptorAttribute]
        public bool IncludeStiffeningPlate { get; set; }
        [DescriptorAttribute]
        public string BeamSection { get; set; }
        [DescriptorAttribute]
        public string BeamMaterial { get; set; }
        /// <summary>
        /// Slope angle, limited to an absolute value below 45 by HasError and shown in
        /// ObtainEditionVariableData as a degree angle.
        /// </summary>
        [DescriptorAttribute]
        public double BeamSlopeAngle { get; set; }
        [DescriptorAttribute]
        public SectionRotationAngle BeamRotation { get; set; }
        [DescriptorAttribute]
        public string SupportSection { get; set; }
        [DescriptorAttribute]
        public string SupportMaterial { get; set; }
        [DescriptorAttribute]
        public string PlateMaterial { get; set; }
        /// <summary>
        /// Plate inputs (IDs 10 to 14) count only while IncludeStiffeningPlate is true; IsActive
        /// turns them off otherwise.
        /// </summary>
        [DescriptorAttribute]
        public PlateComponentType PlateComponentType { get; set; }
        [DescriptorAttribute]
        public Quantity PlateLength { get; set; }
        [DescriptorAttribute]
        public Quantity PlateWidth { get; set; }
        [DescriptorAttribute]
        public Quantity PlateThickness { get; set; }
        [DescriptorAttribute]
        public string Weld { get; set; }
        [DescriptorAttribute]
        public Quantity WeldSize { get; set; }

        /// <summary>
        /// Sets the base defaults first, then a stiffened rectangular hollow section knee: both
        /// members use the database's default rectangular HSS and steel, and the plate is 500 by
        /// 300 by 28 mm with a 10 mm weld. These defaults pass the shape checks 58 and 60 in
        /// HasError and make ID 7 active.
        /// </summary>
        void AssignDefaultVariablesValue()
        {
            // Must stay a base call: an unqualified ResetToDefaults would dispatch to this class's
            // override and recurse without end.
            base.ResetToDefaults();
            WeldCategory = WeldingCategory.SP;
            IncludeStiffeningPlate = true;
            BeamSection = mDatabase.Sections.DefaultHssRect.Name;
            BeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            BeamSlopeAngle = 0.0;
            BeamRotation = SectionRotationAngle.Angle_0;
            SupportSection = mDatabase.Sections.DefaultHssRect.Name;
            SupportMaterial = mDatabase.Materials.DefaultSteel.Name;
            PlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            PlateComponentType = PlateComponentType.Bottom;
            PlateLength = Quantity.ParsePersistenceString("500 mm");
            PlateWidth = Quantity.ParsePersistenceString("300 mm");
            PlateThickness = Quantity.ParsePersistenceString("28 mm");
            Weld = mDatabase.Welds.Default.Name;
            WeldSize = Quantity.ParsePersistenceString("10 mm");
        }
		/// <summary>
		/// Count reported to the framework; VariableName supplies text for IDs 1 to 16 only.
		/// </summary>
		protected override int GetDataCount()
        {
            return 17;
        }
        /// <summary>
        /// Maps an input ID to its label; the beam and support inputs reuse the same section (4, 8)
        /// and material (5, 9) labels, and any ID outside 1 to 16 yields an empty string.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1:
                    return NZSStrings.LABEL_CAR_00000001;
                case 2:
                    return NZSStrings.LABEL_CAR_00000007;
                case 3:
                    return NZSStrings.LABEL_CAR_0000019B;
                case 4:
                    return NZSStrings.LABEL_CAR_0000005F;
                case 5:
                    return NZSStrings.LABEL_CAR_0000001A;
                case 6:
                    return NZSStrings.LABEL_CAR_0000000D;
                case 7:
                    return NZSStrings.LABEL_SER_0000007C;
                case 8:
                    return NZSStrings.LABEL_CAR_0000005F;
                case 9:
                    return NZSStrings.LABEL_CAR_0000001A;
                case 10:
                    return NZSStrings.LABEL_CAR_0000019C;
                case 11:
                    return NZSStrings.LABEL_CAR_000000A7;
                case 12:
                    return NZSStrings.LABEL_CAR_0000019D;
                case 13:
                    return NZSStrings.LABEL_CAR_0000019E;
                case 14:
                    return NZSStrings.LABEL_CAR_0000019F;
                case 15:
                    return NZSStrings.LABEL_CAR_00000076;
                case 16:
                    return NZSStrings.LABEL_CAR_00000077;
            }
            return string.Empty;
        }
        /// <summary>
        /// Returns an error code for an input ID, or null when it passes; IDs without a case always
        /// pass. Text inputs are checked in order: blank gives 0, a name not found in the database
        /// gives 1, then a shape or validity check gives its own code.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                // The beam must be a rectangular or circular hollow section; any other shape gives
                // 58.
                case 4:
                    if (string.IsNullOrWhiteSpace(BeamSection))
                        return 0;
                    if (mDatabase.Sections[BeamSection] == null)
                        return 1;
                    if (!MatchesShape(BeamSection, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC))
                        return 58;
                    break;
                case 5:
                    if (string.IsNullOrWhiteSpace(BeamMaterial))
                        return 0;
                    if (mDatabase.Materials[BeamMaterial] == null)
                        return 1;
                    if (!ValidMaterial(BeamMaterial))
                        return 4;
                    break;
                case 6:
                    // Written as a negated comparison so NaN also fails; for example 30 passes and
                    // -50 fails, since its absolute value of 50 exceeds the 45 limit.
                    if (!(System.Math.Abs(BeamSlopeAngle) < 45.0 + MathEx.ZERO))
                        return 6;
                    break;
                case 8:
                    if (string.IsNullOrWhiteSpace(SupportSection))
                        return 0;
                    if (mDatabase.Sections[SupportSection] == null)
                        return 1;
                    // The support is not tested against fixed shapes but against the beam: a
                    // circular beam with a rectangular support gives 60.
                    if (!SameSectionShape(BeamSection, SupportSection))
                        return 60;
                    break;
                case 9:
                    if (string.IsNullOrWhiteSpace(SupportMaterial))
                        return 0;
                    if (mDatabase.Materials[SupportMaterial] == null)
                        return 1;
                    if (!ValidMaterial(SupportMaterial))
                        return 4;
                    break;
                case 10:
                    if (string.IsNullOrWhiteSpace(PlateMaterial))
                        return 0;
                    if (mDatabase.Materials[PlateMaterial] == null)
                        return 1;
                    if (!ValidMaterial(PlateMaterial))
                        return 4;
                    break;
                case 14:
                    // The negated test rejects zero, negative values and NaN alike with code 5.
                    if (!(PlateThickness.ToDouble() > 0.0))
                        return 5;
                    break;
                case 15:
                    if (string.IsNullOrWhiteSpace(Weld))
                        return 0;
                    if (mDatabase.Welds[Weld] == null)
                        return 1;
                    if (!ValidWelds(Weld))
                        return 9;
                    break;
                case 16:
                    if (!(WeldSize.ToDouble() > 0.0))
                        return 5;
                    break;
            }

            return null;
        }

        public TubularMitredKneeBCF(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            // Create default values
            AssignDefaultVariablesValue();

            Loads = new LoadsHSSMitredKnee(nameof(Loads));
        }

        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            ITubularMitredKneeBCF Self = Target as ITubularMitredKneeBCF;
            Self.WeldCategory = WeldCategory;
            Self.IncludeStiffeningPlate = IncludeStiffeningPlate;
            Self.BeamSection = BeamSection;
            Self.BeamMaterial = BeamMaterial;
            Self.BeamSlopeAngle = BeamSlopeAngle;
            Self.BeamRotation = BeamRotation;
            Self.SupportSection = SupportSection;
            Self.SupportMaterial = SupportMaterial;
            Self.PlateMaterial = PlateMaterial;
            Self.PlateComponentType = PlateComponentType;
            Self.PlateLength = PlateLength;
            Self.PlateWidth = PlateWidth;
            Self.PlateThickness = PlateThickness;
            Self.Weld = Weld;
            Self.WeldSize = WeldSize;
            CopySpreadsheetsTo(Self);
        }
        /// <summary>
        /// IDs 10 to 14 follow IncludeStiffeningPlate, ID 7 needs a rectangular beam, and every
        /// other ID, including the weld inputs 15 and 16, defers to the base class.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // Rotation applies only to a rectangular beam; with a circular beam it is ignored
                // by EqualData and AcquireData.
                case 7:
                    return MatchesShape(BeamSection, SectionShapes.HSS_RECT);
                case 10:
                    return IncludeStiffeningPlate;
                case 11:
                    return IncludeStiffeningPlate;
                case 12:
                    return IncludeStiffeningPlate;
                case 13:
                    return IncludeStiffeningPlate;
                case 14:
                    return IncludeStiffeningPlate;
                default:
                    return base.IsActive(ID);
            }
        }
        /// <summary>
        /// Two connections match when every input active on this instance matches; inactive inputs
        /// are skipped, so two unstiffened knees are equal even if their stored plate sizes differ.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is TubularMitredKneeBCF))
                return false;

            TubularMitredKneeBCF Self = Other as TubularMitredKneeBCF;
            // Activity is taken from this instance, not from Other, for every comparison below.
            if (IsActive(2) && Self.WeldCategory != WeldCategory)
                return false;
            if (IsActive(3) && Self.IncludeStiffeningPlate != IncludeStiffeningPlate)
                return false;
            // Section, material and weld names are compared ignoring case, so "SHS100" equals
            // "shs100".
            if (IsActive(4) && !Self.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(5) && !Self.BeamMaterial.Equals(BeamMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            // The slope angles match when they differ by no more than MathEx.ZERO rather than by
            // exact equality.
            if (IsActive(6) && Math.Abs(Self.BeamSlopeAngle - BeamSlopeAngle) > MathEx.ZERO)
                return false;
            if (IsActive(7) && Self.BeamRotation != BeamRotation)
                return false;
            if (IsActive(8) && !Self.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(9) && !Self.SupportMaterial.Equals(SupportMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(10) && !Self.PlateMaterial.Equals(PlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(11) && Self.PlateComponentType != PlateComponentType)
                return false;
            // Quantities are compared with the Quantity inequality operator.
            if (IsActive(12) && Self.PlateLength != PlateLength)
                return false;
            if (IsActive(13) && Self.PlateWidth != PlateWidth)
                return false;
            if (IsActive(14) && Self.PlateThickness != PlateThickness)
                return false;
            if (IsActive(15) && !Self.Weld.Equals(Weld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(16) && Self.WeldSize != WeldSize)
                return false;

            return true;
        }
        public override void AssingData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            HSSMitredKneeJoint LocalJoint = Joint as HSSMitredKneeJoint;
            DesignParametersNZS nzsParams = DesignParameters as DesignParametersNZS;
            // The weld category goes to the design parameters, not the joint, and is set only when
            // they are DesignParametersNZS; otherwise it is skipped.
            if (nzsParams != null)
                nzsParams.WeldCategory = WeldCategory;
            LocalJoint.IncludeStiffeningPlate = IncludeStiffeningPlate;
            // The database indexer is the same lookup HasError uses to report code 1 for unknown
            // names.
            LocalJoint.BeamSection = mDatabase.Sections[BeamSection];
            LocalJoint.BeamMaterial = mDatabase.Materials[BeamMaterial];
            LocalJoint.BeamSlopeAngle = BeamSlopeAngle;
            LocalJoint.BeamRotation = BeamRotation;
            LocalJoint.SupportSection = mDatabase.Sections[SupportSection];
            LocalJoint.SupportMaterial = mDatabase.Materials[SupportMaterial];
            LocalJoint.PlateMaterial = mDatabase.Materials[PlateMaterial];
            LocalJoint.PlateComponentType = PlateComponentType;
            LocalJoint.PlateLength = PlateLength.ToDouble();
            LocalJoint.PlateWidth = PlateWidth.ToDouble();
            LocalJoint.PlateThickness = PlateThickness.ToDouble();
            LocalJoint.Weld = mDatabase.Welds[Weld];
            LocalJoint.WeldSize = WeldSize.ToDouble();
            LocalJoint.ColumnPositionType = JointType.Hss;
            // Called only after every input above, including the fixed column position, has been
            // set.
            LocalJoint.UpdateData();
        }
        /// <summary>
        /// Reverse of AssingData: reads the joint's values back into active inputs only. Object
        /// references that are null leave the current name unchanged, and the weld category is not
        /// read back.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            HSSMitredKneeJoint LocalJoint = Joint as HSSMitredKneeJoint;

            // Activity is checked before each copy, so plate values are not taken back while the
            // plate is excluded.
            if (IsActive(3))
                IncludeStiffeningPlate = LocalJoint.IncludeStiffeningPlate;
            if (IsActive(4) && LocalJoint.BeamSection != null)
                BeamSection = LocalJoint.BeamSection.Name;
            if (IsActive(5) && LocalJoint.BeamMaterial != null)
                BeamMaterial = LocalJoint.BeamMaterial.Name;
            if (IsActive(6))
                BeamSlopeAngle = LocalJoint.BeamSlopeAngle;
            if (IsActive(7))
                BeamRotation = LocalJoint.BeamRotation;
            if (IsActive(8) && LocalJoint.SupportSection != null)
                SupportSection = LocalJoint.SupportSection.Name;
            if (IsActive(9) && LocalJoint.SupportMaterial != null)
                SupportMaterial = LocalJoint.SupportMaterial.Name;
            if (IsActive(10) && LocalJoint.PlateMaterial != null)
                PlateMaterial = LocalJoint.PlateMaterial.Name;
            if (IsActive(11))
                PlateComponentType = LocalJoint.PlateComponentType;
            // The existing quantity is passed to Quantity.FromSample as the sample for the new
            // value built from the joint's number.
            if (IsActive(12))
                PlateLength = Quantity.FromSample(LocalJoint.PlateLength, PlateLength);
            if (IsActive(13))
                PlateWidth = Quantity.FromSample(LocalJoint.PlateWidth, PlateWidth);
            if (IsActive(14))
                PlateThickness = Quantity.FromSample(LocalJoint.PlateThickness, PlateThickness);
            if (IsActive(15) && LocalJoint.Weld != null)
                Weld = LocalJoint.Weld.Name;
            if (IsActive(16))
                WeldSize = Quantity.FromSample(LocalJoint.WeldSize, WeldSize);
        }
        /// <summary>
        /// Delegates to AssignDefaultVariablesValue, which itself calls the base reset, so both
        /// levels are restored.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }
        /// <summary>
        /// Writes the base data, then the load table, then each input under its property name;
        /// enums are written as ints. Renaming a property changes its key, and Load would then find
        /// nothing under the new name.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository(nameof(Loads), Data);
            Data.Write(nameof(WeldCategory), (int)WeldCategory);
            Data.Write(nameof(IncludeStiffeningPlate), IncludeStiffeningPlate);
            Data.Write(nameof(BeamSection), BeamSection);
            Data.Write(nameof(BeamMaterial), BeamMaterial);
            Data.Write(nameof(BeamSlopeAngle), BeamSlopeAngle);
            Data.Write(nameof(BeamRotation), (int)BeamRotation);
            Data.Write(nameof(SupportSection), SupportSection);
            Data.Write(nameof(SupportMaterial), SupportMaterial);
            Data.Write(nameof(PlateMaterial), PlateMaterial);
            Data.Write(nameof(PlateComponentType), (int)PlateComponentType);
            QuantityRepositoryTools.Write(Data, nameof(PlateLength), PlateLength);
            QuantityRepositoryTools.Write(Data, nameof(PlateWidth), PlateWidth);
            QuantityRepositoryTools.Write(Data, nameof(PlateThickness), PlateThickness);
            Data.Write(nameof(Weld), Weld);
            QuantityRepositoryTools.Write(Data, nameof(WeldSize), WeldSize);
        }
        /// <summary>
        /// Reads in the same order as Save, passing each current value as the fallback, so a
        /// missing key keeps the value already set, normally the constructor's default.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, nameof(Loads));
            // The stored int is cast back to the enum, so the enum's numeric values must stay
            // stable for saved data to read correctly.
            WeldCategory = (WeldingCategory)Data.Read(nameof(WeldCategory), (int)WeldCategory);
            IncludeStiffeningPlate = Data.Read(nameof(IncludeStiffeningPlate), IncludeStiffeningPlate);
            BeamSection = Data.Read(nameof(BeamSection), BeamSection);
            BeamMaterial = Data.Read(nameof(BeamMaterial), BeamMaterial);
            BeamSlopeAngle = Data.Read(nameof(BeamSlopeAngle), BeamSlopeAngle);
            BeamRotation = (SectionRotationAngle)Data.Read(nameof(BeamRotation), (int)BeamRotation);
            SupportSection = Data.Read(nameof(SupportSection), SupportSection);
            SupportMaterial = Data.Read(nameof(SupportMaterial), SupportMaterial);
            PlateMaterial = Data.Read(nameof(PlateMaterial), PlateMaterial);
            PlateComponentType = (PlateComponentType)Data.Read(nameof(PlateComponentType), (int)PlateComponentType);
            PlateLength = QuantityRepositoryTools.Read(Data, nameof(PlateLength), PlateLength);
            PlateWidth = QuantityRepositoryTools.Read(Data, nameof(PlateWidth), PlateWidth);
            PlateThickness = QuantityRepositoryTools.Read(Data, nameof(PlateThickness), PlateThickness);
            Weld = Data.Read(nameof(Weld), Weld);
            WeldSize = QuantityRepositoryTools.Read(Data, nameof(WeldSize), WeldSize);
        }
        /// <summary>
        /// Returns the current value of one input for editing, given its external variable number;
        /// only Location 0 is supported. The returned data carries the internal ID, for example
        /// external 51 maps to ID 12 with the plate length text.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    // Each case returns data only when its internal ID is active; otherwise it
                    // falls through to the invalid result.
                    case 15:
                        if (IsActive(4))
                            return new EditionVariableData(4, BeamSection);
                        break;
                    case 16:
                        if (IsActive(5))
                            return new EditionVariableData(5, BeamMaterial);
                        break;
                    case 13:
                        if (IsActive(6))
                            return new EditionVariableData(6, BeamSlopeAngle.ToSmartString(DataType.AngleDegree));
                        break;
                    case 35:
                        if (IsActive(8))
                            return new EditionVariableData(8, SupportSection);
                        break;
                    case 36:
                        if (IsActive(9))
                            return new EditionVariableData(9, SupportMaterial);
                        break;
                    case 54:
                        if (IsActive(10))
                            return new EditionVariableData(10, PlateMaterial);
                        break;
                    case 51:
                        // Quantities are converted to the current unit system before being turned
                        // into text.
                        if (IsActive(12))
                            return new EditionVariableData(12, PlateLength.ToUnitSystem().ToSmartString());
                        break;
                    case 52:
                        if (IsActive(13))
                            return new EditionVariableData(13, PlateWidth.ToUnitSystem().ToSmartString());
                        break;
                    case 50:
                        if (IsActive(14))
                            return new EditionVariableData(14, PlateThickness.ToUnitSystem().ToSmartString());
                        break;
                    case 600:
                        if (IsActive(16))
                            return new EditionVariableData(16, WeldSize.ToUnitSystem().ToSmartString());
                        break;
                    // A variable number without a case throws, unlike a known but inactive one,
                    // which returns the invalid result.
                    default:
                        throw new ArgumentException();
                }
                // Reached only when a listed variable's input is inactive, for example plate
                // length while the plate is excluded.
                return EditionVariableData.CreateAsInvalid();
            }

            // Any Location other than 0 throws.
            throw new ArgumentException();
        }

        /// <summary>
        /// Copies the member data from the model joint: section, material, slope and rotation from
        /// the beam, section and material from the column. Each group is skipped when its member is
        /// null, and the plate and weld inputs are left as they are.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamColumnFlange LocalJoint = ModelJoint as IModelJointBeamColumnFlange;
            if (LocalJoint.Beam != null)
                BeamSection = LocalJoint.Beam.Section;
            if (LocalJoint.Beam != null)
                BeamMaterial = LocalJoint.Beam.Material;
            if (LocalJoint.Beam != null)
                BeamSlopeAngle = LocalJoint.Beam.SlopeAngle;
            // The model's rotation angle is converted through Func_SectionRotationAngle before
            // being stored.
            if (LocalJoint.Beam != null)
                BeamRotation = Func_SectionRotationAngle(LocalJoint.Beam.RotationAngle);
            if (LocalJoint.Column != null)
                SupportSection = LocalJoint.Column.Section;
            if (LocalJoint.Column != null)
                SupportMaterial = LocalJoint.Column.Material;
        }
        /// <summary>
        /// The four visibility checks split on the plate flag and on both members sharing the same
        /// hollow shape; when the beam and support shapes differ, all four return false.
        /// </summary>
        public bool ASHSSMitredStiffenedCirc_Visible()
        {
            return IncludeStiffeningPlate && MatchesShape(BeamSection, SectionShapes.HSS_CIRC) && MatchesShape(SupportSection, SectionShapes.HSS_CIRC);
        }
        public bool ASHSSMitredStiffenedRect_Visible()
        {
            return IncludeStiffeningPlate && MatchesShape(BeamSection, SectionShapes.HSS_RECT) && MatchesShape(SupportSection, SectionShapes.HSS_RECT);
        }
        public bool ASHSSMitredUnstiffenedCirc_Visible()
        {
            return !IncludeStiffeningPlate && MatchesShape(BeamSection, SectionShapes.HSS_CIRC) && MatchesShape(SupportSection, SectionShapes.HSS_CIRC);
        }
        public bool ASHSSMitredUnstiffenedRect_Visible()
        {
            return !IncludeStiffeningPlate && MatchesShape(BeamSection, SectionShapes.HSS_RECT) && MatchesShape(SupportSection, SectionShapes.HSS_RECT);
        }
        /// <summary>
        /// Nothing is ever added to the list, so Errors is always empty and the result is always
        /// true.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            _ = ModelJoint.DesignParameters;
            List<int> errors = new List<int>();
            Errors = errors.ToArray();
            return errors.Count == 0;
        }
    }
}
