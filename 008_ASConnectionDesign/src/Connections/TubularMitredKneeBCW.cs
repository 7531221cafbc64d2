/*
 * Holds the editable inputs of a tubular (HSS) mitred knee joint between a beam and a column web,
 * and moves them between the editing form, the design joint, the model and saved data. Each input
 * has an integer ID that VariableName, HasError, IsActive, EqualData, AcquireData and
 * ObtainEditionVariableData all share. IsActive shows the beam rotation only for a rectangular
 * beam, and hides the plate inputs when no stiffening plate is included. AssingData looks up the
 * stored section, material and weld names in the connection database, sets the resulting objects
 * on an HSSMitredKneeJoint and then calls UpdateData; AcquireData reads values back only for
 * active IDs. Save and Load use the same keys, and Load passes each current value as the fallback
 * argument.
 */
#region Using directives

using ASConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using MathExtensions;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;

#endregion

namespace ASConnectionDesign.Connections
{
    //HSS Mitred Knee - BEAM To COLUMN Web
    [Connection("Bentley.AS.TubularMitredKneeBCW", "MKHSS", "HSSMitredKneeBCW.html", "{66E66DBC-1215-4A59-9E99-A6C98227F336}")]
    [ASConnection("Combined", "BeamToColumnWeb", "Tubular mitred knee")]
    [Model(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeamAS))]
    [Design(typeof(HSSMitredKneeJoint), typeof(DesignParametersAS))]
    public class TubularMitredKneeBCW : SteelConnectionElements.SteelConnection, ITubularMitredKneeBCW
    {
        #region Fields.
        /// <summary>
        /// Connection database kept from the constructor. Defaults, HasError and AssingData all use
        /// it to look up sections, materials and welds by name.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;
        #endregion

        #region Properties.
        //Loads-------------------------------------------------------------------------------
        [Descriptor()]
        public LoadsHSSMitredKnee Loads { get; private set; }

        //Design Parameters-------------------------------------------------------------------
        //Connection Configuration.
        [Descriptor()]
        public WeldingCategory WeldCategory    { get; set; }

        /// <summary>
        /// Controls whether IDs 10 through 14 are active, and decides which pair of the four
        /// visibility checks can return true.
        /// </summary>
        [Descriptor()]
        public bool IncludeStiffeningPlate     { get; set; }

        //Elements.
        //Beam.
        [Descriptor()]
        public string BeamSection              { get; set; }

        /// <summary>
        /// Kept as a name. AssingData turns it into a material object through mDatabase.Materials.
        /// </summary>
        [Descriptor()]
        public string BeamMaterial             { get; set; }

        /// <summary>
        /// HasError ID 6 accepts a magnitude up to 45 plus the MathEx.ZERO tolerance, so -44 and 45
        /// pass and 45.5 gives code 6. The default is 0.
        /// </summary>
        [Descriptor()]
        public double BeamSlopeAngle { get; set; }

        /// <summary>
        /// Active only while BeamSection matches the rectangular HSS shape.
        /// </summary>
        [Descriptor()]
        public SectionRotationAngle BeamRotation { get; set; }

        //Support.
        [Descriptor()]
        public string SupportSection           { get; set; }

        /// <summary>
        /// HasError ID 8 requires this section to have the same shape as BeamSection.
        /// </summary>
        [Descriptor()]
        public string SupportMaterial          { get; set; }

        //Additional Plate.
        [Descriptor()]
        public string PlateMaterial            { get; set; }

        /// <summary>
        /// Saved and loaded as its integer value.
        /// </summary>
        [Descriptor()]
        public PlateComponentType PlateComponentType   { get; set; }

        [Descriptor()]
        public Quantity PlateLength               { get; set; }

        [Descriptor()]
        public Quantity PlateWidth                { get; set; }

        /// <summary>
        /// HasError ID 14 rejects zero or negative values with code 5.
        /// </summary>
        [Descriptor()]
        public Quantity PlateThickness            { get; set; }

        //Additional Plate Connection.
        [Descriptor()]
        public string Weld                     { get; set; }

        /// <summary>
        /// HasError ID 16 rejects zero or negative values with code 5. ID 16 is not tied to
        /// IncludeStiffeningPlate in IsActive.
        /// </summary>
        [Descriptor()]
        public Quantity WeldSize { get; set; }
        #endregion

        /// <summary>
        /// Copies the loads table into the target's existing Loads object. CopyDataTo calls it
        /// after copying every plain property.
        /// </summary>
        private void CopySpreadsheetsTo(ITubularMitredKneeBCW Target)
        {
            //Loads.
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Calls base.ResetToDefaults first, so that the base values are reset as well; the
        /// ResetToDefaults override relies on this and does not call base itself. The database
        /// lookups below need mDatabase to be set already.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();

            //Design Parameters-------------------------------------------------------------------
            //Connection Configuration.
            WeldCategory = WeldingCategory.SP;
            // Starts stiffened, so the plate inputs (IDs 10–14) are active by default.
            IncludeStiffeningPlate = true;

            // Beam and support both default to the same rectangular HSS section. This keeps the
            // shape-match check for ID 8 satisfied and makes BeamRotation (ID 7) active.
            BeamSection = mDatabase.Sections.DefaultHssRect.Name;
            BeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            BeamSlopeAngle = 0;
            BeamRotation = SectionRotationAngle.Angle_0;

            SupportSection = mDatabase.Sections.DefaultHssRect.Name;
            SupportMaterial = mDatabase.Materials.DefaultSteel.Name;
            PlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            PlateComponentType = PlateComponentType.Plate;
            // Default plate sizes come from persistence strings in millimetres, parsed into
            // Quantity values.
            PlateLength = Quantity.ParsePersistenceString("500 mm");
            PlateWidth = Quantity.ParsePersistenceString("300 mm");
            PlateThickness = Quantity.ParsePersistenceString("28 mm");

            Weld = mDatabase.Welds.Default.Name;
            WeldSize = Quantity.ParsePersistenceString("10 mm");
        }

        /// <summary>
        /// Number of data IDs reported to the base class for its iteration.
        /// </summary>
        protected override int GetDataCount()
        {
            return 17;
        }

        /// <summary>
        /// Maps a data ID to its display label taken from ASStrings.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return ASStrings.LABEL_SER_0000001E; //Connection
                case 2: return ASStrings.LABEL_SER_00000022; //Welding Category
                case 3: return ASStrings.LABEL_CAR_00000013; //Stiffening Plate Option
                case 4: return ASStrings.LABEL_SER_00000076; //Beam Section
                case 5: return ASStrings.LABEL_SER_00000033; //Beam Material
                case 6: return ASStrings.LABEL_SER_00000026; //Slope Angle
                case 7: return ASStrings.LABEL_SER_00000218; //Beam Rotation
                case 8: return ASStrings.LABEL_SER_00000076; //Support Section
                case 9: return ASStrings.LABEL_SER_00000033; //Support Material
                case 10: return ASStrings.LABEL_CAR_00000014; //Plate Material
                case 11: return ASStrings.LABEL_SER_000000C1; //Component Type
                case 12: return ASStrings.LABEL_CAR_00000016; //Stiffener Length
                case 13: return ASStrings.LABEL_CAR_00000015; //Stiffener Width
                case 14: return ASStrings.LABEL_CAR_00000017; //Stiffener Thickness
                case 15: return ASStrings.LABEL_SER_0000008E; //Additional Plate Connection
                case 16: return ASStrings.LABEL_SER_0000008F; //Total Plate Thickness
            }

            // Any ID without a case, such as 0 or 17, gets an empty label.
            return string.Empty;
        }

        /// <summary>
        /// Returns null when the input for the ID is valid, otherwise an error code. Checks run in
        /// order and the first failure wins: for named inputs, an empty name gives 0, a name
        /// missing from the database gives 1, and only then come the shape, material or weld
        /// checks. IDs without a case, such as 2, 3, 7, 11, 12 and 13, never report an error.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 4:
                    // A name of only spaces returns 0 here, before the database indexer is
                    // reached.
                    if (string.IsNullOrWhiteSpace(BeamSection)) return 0;
                    if (mDatabase.Sections[BeamSection] == null) return 1;
                    if (!MatchesShape(BeamSection, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC)) return 54;
                    break;

                case 5:
                    if (string.IsNullOrWhiteSpace(BeamMaterial)) return 0;
                    if (mDatabase.Materials[BeamMaterial] == null) return 1;
                    if (!ValidMaterial(BeamMaterial)) return 4;
                    break;

                case 6:
                    // Written as a negated less-than, so a NaN angle also fails and returns 6.
                    if (!(Math.Abs(BeamSlopeAngle) < 45.0 + MathEx.ZERO)) return 6;
                    break;

                case 8:
                    if (string.IsNullOrWhiteSpace(SupportSection)) return 0;
                    if (mDatabase.Sections[SupportSection] == null) return 1;
                    // Compares against the current BeamSection, so changing only the beam to a
                    // circular section makes this support check fail with 57.
                    if (!SameSectionShape(BeamSection, SupportSection)) return 57;
                    break;

                case 9:
                    if (string.IsNullOrWhiteSpace(SupportMaterial)) return 0;
                    if (mDatabase.Materials[SupportMaterial] == null) return 1;
                    if (!ValidMaterial(SupportMaterial)) return 4;
                    break;

                case 10:
                    if (string.IsNullOrWhiteSpace(PlateMaterial)) return 0;
                    if (mDatabase.Materials[PlateMaterial] == null) return 1;
                    if (!ValidMaterial(PlateMaterial)) return 4;
                    break;

                case 14:
                    if (!(PlateThickness.ToDouble() > 0)) return 5;
                    break;

                case 15:
                    if (string.IsNullOrWhiteSpace(Weld)) return 0;
                    if (mDatabase.Welds[Weld] == null) return 1;
                    if (!ValidWelds(Weld)) return 9;
                    break;

                case 16:
                    if (!(WeldSize.ToDouble() > 0)) return 5;
                    break;
            }

            return null;
        }

        /// <summary>
        /// mDatabase has to be assigned before AssignDefaultVariablesValue, because the defaults
        /// read section, material and weld names from it. Loads is created afterwards, so it is not
        /// touched during the default reset.
        /// </summary>
        public TubularMitredKneeBCW(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();

            //Create the spreadsheets.
            Loads = new LoadsHSSMitredKnee("Loads");
        }

        /// <summary>
        /// Runs the base copy first, then casts Target to the interface and copies every property,
        /// active or not. The loads table is copied last.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);

            var TargetTyped = Target as ITubularMitredKneeBCW;

            //Design Parameters-------------------------------------------------------------------
            //Connection Configuration.
            TargetTyped.WeldCategory = WeldCategory;
            TargetTyped.IncludeStiffeningPlate = IncludeStiffeningPlate;

            TargetTyped.BeamSection = BeamSection;
            TargetTyped.BeamMaterial = BeamMaterial;
            TargetTyped.BeamSlopeAngle = BeamSlopeAngle;
            TargetTyped.BeamRotation = BeamRotation;

            TargetTyped.SupportSection = SupportSection;
            TargetTyped.SupportMaterial = SupportMaterial;

            TargetTyped.PlateMaterial = PlateMaterial;
            TargetTyped.PlateComponentType = PlateComponentType;
            TargetTyped.PlateLength = PlateLength;
            TargetTyped.PlateWidth = PlateWidth;
            TargetTyped.PlateThickness = PlateThickness;
            TargetTyped.Weld = Weld;
            TargetTyped.WeldSize = WeldSize;

            CopySpreadsheetsTo(TargetTyped);
        }

        /// <summary>
        /// Only IDs 7 and 10–14 depend on this connection's own state. All other IDs, including the
        /// weld IDs 15 and 16, use the base answer.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 7: return MatchesShape(BeamSection, SectionShapes.HSS_RECT);
                case 10: return IncludeStiffeningPlate;
                case 11: return IncludeStiffeningPlate;
                case 12: return IncludeStiffeningPlate;
                case 13: return IncludeStiffeningPlate;
                case 14: return IncludeStiffeningPlate;
                default: return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Compares only inputs whose IDs are active on this instance, so inactive differences are
        /// ignored. For example, two unstiffened connections with different PlateLength are still
        /// equal. Names are compared ignoring case.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is TubularMitredKneeBCW))
                return false;

            var Typed = Other as TubularMitredKneeBCW;

            if (IsActive(2))
                if (Typed.WeldCategory != WeldCategory) return false;

            if (IsActive(3))
                if (Typed.IncludeStiffeningPlate != IncludeStiffeningPlate) return false;

            if (IsActive(4))
                if (!Typed.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;

            if (IsActive(5))
                if (!Typed.BeamMaterial.Equals(BeamMaterial, StringComparison.OrdinalIgnoreCase)) return false;

            // Slope angles count as equal when they differ by no more than MathEx.ZERO.
            if (IsActive(6))
                if (Math.Abs(Typed.BeamSlopeAngle - BeamSlopeAngle) > MathEx.ZERO) return false;

            if (IsActive(7))
                if (Typed.BeamRotation != BeamRotation) return false;

            if (IsActive(8))
                if (!Typed.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false;

            if (IsActive(9))
                if (!Typed.SupportMaterial.Equals(SupportMaterial, StringComparison.OrdinalIgnoreCase)) return false;

            if (IsActive(10))
                if (!Typed.PlateMaterial.Equals(PlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;

            if (IsActive(11))
                if (Typed.PlateComponentType != PlateComponentType) return false;

            // Quantities are compared with the Quantity inequality operator.
            if (IsActive(12))
                if (Typed.PlateLength != PlateLength) return false;

            if (IsActive(13))
                if (Typed.PlateWidth != PlateWidth) return false;

            if (IsActive(14))
                if (Typed.PlateThickness != PlateThickness) return false;

            if (IsActive(15))
                if (!Typed.Weld.Equals(Weld, StringComparison.OrdinalIgnoreCase)) return false;

            if (IsActive(16))
                if (Typed.WeldSize != WeldSize) return false;

            return true;
        }

        public override void AssingData(Joint Joint, object DesignParameters)
        {
            var JointTyped = Joint as HSSMitredKneeJoint;
            var DataAS = DesignParameters as DesignParametersAS;

            if (DataAS != null) DataAS.WeldCategory = WeldCategory;
            JointTyped.IncludeStiffeningPlate = IncludeStiffeningPlate;
            JointTyped.BeamSection = mDatabase.Sections[BeamSection];
            JointTyped.BeamMaterial = mDatabase.Materials[BeamMaterial];
            JointTyped.BeamSlopeAngle = BeamSlopeAngle;
            JointTyped.BeamRotation = BeamRotation;
            JointTyped.SupportSection = mDatabase.Sections[SupportSection];
            JointTyped.SupportMaterial = mDatabase.Materials[SupportMaterial];
            JointTyped.PlateMaterial = mDatabase.Materials[PlateMaterial];
            JointTyped.PlateComponentType = PlateComponentType;
            JointTyped.PlateLength = PlateLength.ToDouble();
            JointTyped.PlateWidth = PlateWidth.ToDouble();
            JointTyped.PlateThickness = PlateThickness.ToDouble();
            JointTyped.Weld = mDatabase.Welds[Weld];
            JointTyped.WeldSize = WeldSize.ToDouble();

            // Every joint built here gets the KneeInterior position, whatever the other inputs
            // are.
            JointTyped.ColumnPositionType = JointType.KneeInterior;

            // Called after all the assignments, so the joint updates from the complete set of
            // inputs.
            JointTyped.UpdateData();
        }

        /// <summary>
        /// Reads joint values back, but only for active IDs. When the joint holds a null section,
        /// material or weld, the stored name is kept unchanged.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            var JointTyped = Joint as HSSMitredKneeJoint;

            //Design Parameters-------------------------------------------------------------------
            //Connection Configuration.
            if (IsActive(3)) IncludeStiffeningPlate = JointTyped.IncludeStiffeningPlate;

            if (IsActive(4) && JointTyped.BeamSection != null) BeamSection = JointTyped.BeamSection.Name;
            if (IsActive(5) && JointTyped.BeamMaterial != null) BeamMaterial = JointTyped.BeamMaterial.Name;
            if (IsActive(6)) BeamSlopeAngle = JointTyped.BeamSlopeAngle;
            if (IsActive(7)) BeamRotation = JointTyped.BeamRotation;

            if (IsActive(8) && JointTyped.SupportSection != null) SupportSection = JointTyped.SupportSection.Name;
            if (IsActive(9) && JointTyped.SupportMaterial != null) SupportMaterial = JointTyped.SupportMaterial.Name;

            if (IsActive(10) && JointTyped.PlateMaterial != null) PlateMaterial = JointTyped.PlateMaterial.Name;
            if (IsActive(11)) PlateComponentType = JointTyped.PlateComponentType;
            // Builds a new Quantity from the joint's double, passing the current PlateLength as
            // the sample.
            if (IsActive(12)) PlateLength = Quantity.FromSample(JointTyped.PlateLength, PlateLength);
            if (IsActive(13)) PlateWidth = Quantity.FromSample(JointTyped.PlateWidth, PlateWidth);
            if (IsActive(14)) PlateThickness = Quantity.FromSample(JointTyped.PlateThickness, PlateThickness);
            if (IsActive(15) && JointTyped.Weld != null) Weld = JointTyped.Weld.Name;
            if (IsActive(16)) WeldSize = Quantity.FromSample(JointTyped.WeldSize, WeldSize);
        }

        /// <summary>
        /// Only delegates to the helper; the base reset happens inside it.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes the base data, then the loads table, then one key per input. Enums are stored as
        /// ints, and Quantities go through QuantityRepositoryTools. The key strings must stay the
        /// same as in Load.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);

            //Save the spreadsheets.
            Loads.SaveToRepository("Loads", Data);

            //Design Parameters-------------------------------------------------------------------
            //Connection Configuration.
            Data.Write("WeldCategory", (int)WeldCategory);
            Data.Write("IncludeStiffeningPlate", IncludeStiffeningPlate);

            //Elements.
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamMaterial", BeamMaterial);
            Data.Write("BeamSlopeAngle", BeamSlopeAngle);
            Data.Write("BeamRotation", (int)BeamRotation);

            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportMaterial", SupportMaterial);

            //Additional Plate.
            Data.Write("PlateMaterial", PlateMaterial);
            Data.Write("PlateComponentType", (int)PlateComponentType);
            QuantityRepositoryTools.Write(Data, "PlateLength", PlateLength);
            QuantityRepositoryTools.Write(Data, "PlateWidth", PlateWidth);
            QuantityRepositoryTools.Write(Data, "PlateThickness", PlateThickness);

            //Additional Plate Connection.
            Data.Write("Weld", Weld);
            QuantityRepositoryTools.Write(Data, "WeldSize", WeldSize);
        }

        /// <summary>
        /// Reads in the same order and with the same keys as Save. Each Read gets the current value
        /// as its fallback argument, and enum values are cast back from their stored ints.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);

            //Load the spreadsheets.
            Loads.ReadFromRepository(Data, "Loads");

            //Design Parameters-------------------------------------------------------------------
            //Connection Configuration.
            WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (int)WeldCategory);
            IncludeStiffeningPlate = Data.Read("IncludeStiffeningPlate", IncludeStiffeningPlate);

            //Elements.
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamMaterial = Data.Read("BeamMaterial", BeamMaterial);
            BeamSlopeAngle = Data.Read("BeamSlopeAngle", BeamSlopeAngle);
            BeamRotation = (SectionRotationAngle)Data.Read("BeamRotation", (int)BeamRotation);

            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportMaterial = Data.Read("SupportMaterial", SupportMaterial);

            //Additional Plate.
            PlateMaterial = Data.Read("PlateMaterial", PlateMaterial);
            PlateComponentType = (PlateComponentType)Data.Read("PlateComponentType", (int)PlateComponentType);
            PlateLength = QuantityRepositoryTools.Read(Data, "PlateLength", PlateLength);
            PlateWidth = QuantityRepositoryTools.Read(Data, "PlateWidth", PlateWidth);
            PlateThickness = QuantityRepositoryTools.Read(Data, "PlateThickness", PlateThickness);

            //Additional Plate Connection.
            Weld = Data.Read("Weld", Weld);
            WeldSize = QuantityRepositoryTools.Read(Data, "WeldSize", WeldSize);
        }

        /// <summary>
        /// Only Location 0 is handled; any other location throws ArgumentException. Each external
        /// variable number maps to an internal ID. Active inputs return their value as text,
        /// inactive ones fall through to an invalid result, and unknown numbers throw. For example,
        /// 50 maps to ID 14 and returns the plate thickness only while IncludeStiffeningPlate is
        /// true.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    case 15: if (IsActive(4)) return new EditionVariableData(4, BeamSection); break;
                    case 16: if (IsActive(5)) return new EditionVariableData(5, BeamMaterial); break;
                    case 13: if (IsActive(6)) return new EditionVariableData(6, BeamSlopeAngle.ToSmartString(DataType.Angle)); break;

                    case 35: if (IsActive(8)) return new EditionVariableData(8, SupportSection); break;
                    case 36: if (IsActive(9)) return new EditionVariableData(9, SupportMaterial); break;

                    case 54: if (IsActive(10)) return new EditionVariableData(10, PlateMaterial); break;
                    // Quantities are converted with ToUnitSystem before they are formatted as
                    // text.
                    case 51: if (IsActive(12)) return new EditionVariableData(12, CoreExtensions.ToSmartString(PlateLength.ToUnitSystem())); break;
                    case 52: if (IsActive(13)) return new EditionVariableData(13, CoreExtensions.ToSmartString(PlateWidth.ToUnitSystem())); break;
                    case 50: if (IsActive(14)) return new EditionVariableData(14, CoreExtensions.ToSmartString(PlateThickness.ToUnitSystem())); break;
                    case 600: if (IsActive(16)) return new EditionVariableData(16, CoreExtensions.ToSmartString(WeldSize.ToUnitSystem())); break;

                    default:
                        throw new ArgumentException();
                }
            }
            else
                throw new ArgumentException();

            return EditionVariableData.CreateAsInvalid();
        }
        
        /// <summary>
        /// Fills inputs from the analysis model joint. The beam fields are set only when Beam is
        /// present and the support fields only when Column is present; otherwise the current values
        /// stay. The model's rotation angle is converted through Func_SectionRotationAngle.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            var ModelJointTyped = ModelJoint as IModelJointBeamColumnWeb;

            //Beam.
            if (ModelJointTyped.Beam != null) BeamSection = ModelJointTyped.Beam.Section;
            if (ModelJointTyped.Beam != null) BeamMaterial = ModelJointTyped.Beam.Material;

            if (ModelJointTyped.Beam != null) BeamSlopeAngle = ModelJointTyped.Beam.SlopeAngle;
            if (ModelJointTyped.Beam != null) BeamRotation = Func_SectionRotationAngle(ModelJointTyped.Beam.RotationAngle);

            //Support.
            if (ModelJointTyped.Column != null) SupportSection = ModelJointTyped.Column.Section;
            if (ModelJointTyped.Column != null) SupportMaterial = ModelJointTyped.Column.Material;
        }

        //Visible----------------------------------------------------------
        public bool ASHSSMitredStiffenedCirc_Visible()
        {
            // All four visibility checks require the beam and the support to match the same shape.
            // With mixed rectangular and circular sections, all four return false.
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
        /// The error list is created empty and never filled, so Errors is always an empty array and
        /// the method always returns true.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            var ModelDesignParameters = ModelJoint.DesignParameters;

            //There are no errors.
            var ErrorsTyped = new List<int>();
            Errors = ErrorsTyped.ToArray();
            return ErrorsTyped.Count == 0;
        }
    }
}
