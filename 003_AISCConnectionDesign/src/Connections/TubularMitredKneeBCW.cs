/*
 * Stores, checks and moves the settings of a mitred knee joint between two hollow structural
 * sections, where the beam meets the column web and a stiffening plate is optional. Each setting
 * has an integer ID from 1 to 15. VariableName, HasError, IsActive, EqualData, AcquireData and
 * ObtainEditionVariableData all use these same IDs, so renumbering one means updating all of them.
 * Values start from database defaults. AssignModelData takes beam and column data from a model
 * joint. AssingData resolves names into database objects on an HSSMitredKneeJoint, and AcquireData
 * reads the active values back. The stiffening-plate flag switches plate IDs 10 to 13 on or off,
 * and a rectangular beam section turns on the rotation ID 7.
 */
using System;
using System.Collections.Generic;
using AISCConnectionDesign.LanguageStrings;

using SteelConnectionElements;
using SteelFrameConnectionElements;
using MathExtensions;

using General.Data;
using General.Core;
using General.DataRepository;

using Bentley.Structural.Units;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The types named in the Model and Design attributes are the same ones AssingData and
    /// AssignModelData cast their arguments to. A joint or parameter object of another type makes
    /// those casts yield null.
    /// </summary>
    [Connection("Bentley.AISC.TubularMitredKneeBCW", "MKHSS", "HSSMitredKneeBCW.html", "{43A01FD6-3C02-4BCF-B5AE-573C4BFF36F2}")]
    [AISCConnection("Combined", "BeamToColumnWeb", "Tubular mitred knee")]
    [Model(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeamMomentAISC))]
    [Design(typeof(HSSMitredKneeJoint), typeof(DesignParametersAISC))]
    //--------------------------------------------------------------------------------------------------------------------------------
    public class TubularMitredKneeBCW : SteelConnection, ITubularMitredKneeBCW
    {
        //------------------------------------------------------------------------------------------------------------------------
        public TubularMitredKneeBCW(Guid ID, IConnectionDatabase Database) : base(ID,Database)
        {
            // The database must be stored before defaults are assigned, because the default
            // section, material and weld names are read from it.
            mDatabase = Database;

            // Runs the base reset and then fills every descriptor except Loads. Loads is created
            // separately on the next line.
            AssignDefaultVariablesValue();

            // Loads is created only here. ResetToDefaults never recreates or clears it, so load
            // data survives a reset.
            Loads = new LoadsHSSMitredKnee("Loads");
        }
        //--------------------------------------------------------------------------------------------------------------------------
        [Descriptor] public LoadsHSSMitredKnee Loads { get; private set; }
        //--------------------------------------------------------------------------------------------------------------------------
        [Descriptor] public AISCDesignCode DesignCode { get; set; }
        /// <summary>
        /// When true, plate material, length, width and thickness (IDs 10 to 13) become active. It
        /// also picks between the stiffened and unstiffened visibility checks at the end of the
        /// class.
        /// </summary>
        [Descriptor] public bool IncludeStiffeningPlate { get; set; } 
        [Descriptor] public string BeamSection { get; set; }
        [Descriptor] public string BeamMaterial { get; set; }
        /// <summary>
        /// HasError accepts a magnitude below 45 plus the tolerance, so 30 or -44.9 pass and 50 or
        /// -45.5 fail with code 34.
        /// </summary>
        [Descriptor] public double BeamSlopeAngle { get; set; }
        /// <summary>
        /// Counts only for a rectangular beam section, because IsActive gates ID 7 on that shape.
        /// </summary>
        [Descriptor] public SectionRotationAngle BeamRotation { get; set; }
        [Descriptor] public string SupportSection { get; set; }
        [Descriptor] public string SupportMaterial { get; set; }
        [Descriptor] public string PlateMaterial { get; set; }
        /// <summary>
        /// AssingData converts the plate quantities to plain doubles. AcquireData rebuilds them
        /// with the current quantity as the sample.
        /// </summary>
        [Descriptor] public Quantity PlateLength { get; set; }
        [Descriptor] public Quantity PlateWidth { get; set; }
        [Descriptor] public Quantity PlateThickness { get; set; }
        [Descriptor] public string Weld { get; set; }
        /// <summary>
        /// HasError requires a positive value; the default is 2.
        /// </summary>
        [Descriptor] public int WeldD { get; set; }
        //--------------------------------------------------------------------------------------------------------------------------
        private readonly IConnectionDatabase mDatabase;
        //--------------------------------------------------------------------------------------------------------------------------
        private void CopySpreadsheetsTo(ITubularMitredKneeBCW Target)
        {
            // Only the load spreadsheets are copied here. CopyDataTo handles every scalar
            // descriptor before calling this.
            Loads.CopyDataTo(Target.Loads);
        }
        //--------------------------------------------------------------------------------------------------------------------------
        private void AssignDefaultVariablesValue()
        {
            // The base reset runs first so that the values set below win over anything the base
            // assigns.
            base.ResetToDefaults();

            DesignCode = AISCDesignCode.AISC_16_LRFD;
            IncludeStiffeningPlate = true;
            // Beam and support both default to the same rectangular section. With defaults, the
            // shape-match check in HasError ID 8 passes and the rotation ID 7 is active.
            BeamSection = mDatabase.Sections.DefaultHssRect.Name;
            BeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            BeamSlopeAngle = 0.0;
            BeamRotation = SectionRotationAngle.Angle_0;
            SupportSection = mDatabase.Sections.DefaultHssRect.Name;
            SupportMaterial = mDatabase.Materials.DefaultSteel.Name;
            PlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Plate sizes come from persistence strings with explicit millimetre units.
            PlateLength = Quantity.ParsePersistenceString("500 mm");
            PlateWidth = Quantity.ParsePersistenceString("300 mm");
            PlateThickness = Quantity.ParsePersistenceString("28 mm");
            Weld = mDatabase.Welds.Default.Name;
            WeldD = 2;
        }
        //--------------------------------------------------------------------------------------------------------------------------
        protected override int GetDataCount()
        {
            // Reports the data count to the base class; VariableName gives labels for IDs 1 to 15.
            return 16;
        }
        //--------------------------------------------------------------------------------------------------------------------------
        protected override string VariableName(int ID)
        {
            // IDs 4 and 8 share one label, and so do 5 and 9: the beam and support section and
            // material fields use the same wording.
            switch (ID)
            {
                case 1: return AISCStrings.LABEL_SCR_00000014;
                case 2: return AISCStrings.LABEL_SCR_00000018;
                case 3: return AISCStrings.LABEL_CAR_00000014;
                case 4: return AISCStrings.LABEL_SCR_00000028;
                case 5: return AISCStrings.LABEL_SCR_0000002D;
                case 6: return AISCStrings.LABEL_SCR_000000E8;
                case 7: return AISCStrings.LABEL_SER_0000002D;
                case 8: return AISCStrings.LABEL_SCR_00000028;
                case 9: return AISCStrings.LABEL_SCR_0000002D;
                case 10: return AISCStrings.LABEL_CAR_00000015;
                case 11: return AISCStrings.LABEL_CAR_00000016;
                case 12: return AISCStrings.LABEL_CAR_00000017;
                case 13: return AISCStrings.LABEL_CAR_00000018;
                case 14: return AISCStrings.LABEL_JOA_00000014;
                case 15: return AISCStrings.LABEL_SCR_00000154;
            }

            // Any ID outside 1 to 15 gets an empty label.
            return string.Empty;
        }
        //--------------------------------------------------------------------------------------------------------------------------
        protected override int? HasError(int ID)
        {
            // Returns an error code for the first failing check of an ID, or null when it passes.
            // For name fields the order is: blank name gives 56, a name not found in the database
            // gives 55, then a shape or validity test gives its own code.
            switch (ID)
            {
                case 4:
                    if (string.IsNullOrWhiteSpace(BeamSection)) return 56;
                    if (mDatabase.Sections[BeamSection] == null) return 55;
                    // The beam must be a rectangular or a circular hollow section; any other shape
                    // gives 68.
                    if (!MatchesShape(BeamSection, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC)) return 68;
                    break;

                case 5:
                    if (string.IsNullOrWhiteSpace(BeamMaterial)) return 56;
                    if (mDatabase.Materials[BeamMaterial] == null) return 55;
                    if (!ValidMaterial(BeamMaterial)) return 45;
                    break;

                case 6:
                    // Written as a negated comparison, so a NaN angle also fails with 34.
                    if (!(Math.Abs(BeamSlopeAngle) < 45 + MathEx.ZERO)) return 34;
                    break;
                
                case 8:
                    if (string.IsNullOrWhiteSpace(SupportSection)) return 56;
                    if (mDatabase.Sections[SupportSection] == null) return 55;
                    // The support is checked against the current beam section. Changing only the
                    // beam's shape can therefore make ID 8 report 91.
                    if (!SameSectionShape(BeamSection, SupportSection)) return 91;
                    break;

                case 9:
                    if (string.IsNullOrWhiteSpace(SupportMaterial)) return 56;
                    if (mDatabase.Materials[SupportMaterial] == null) return 55;
                    if (!ValidMaterial(SupportMaterial)) return 45;
                    break;

                case 10:
                    if (string.IsNullOrWhiteSpace(PlateMaterial)) return 56;
                    if (mDatabase.Materials[PlateMaterial] == null) return 55;
                    if (!ValidMaterial(PlateMaterial)) return 45;
                    break;

                case 13:
                    // Zero, negative and NaN thicknesses all give 27. Plate length and width have
                    // no check.
                    if (!(PlateThickness.ToDouble() > 0)) return 27;
                    break;
                
                case 14:
                    if (string.IsNullOrWhiteSpace(Weld)) return 56;
                    if (mDatabase.Welds[Weld] == null) return 55;
                    if (!ValidWelds(Weld)) return 47;
                    break;

                case 15:
                    // A weld size of zero or less gives 27.
                    if (!(WeldD > 0)) return 27;
                    break;

            }

            // IDs with no case (1, 2, 3, 7, 11, 12) and passing checks return null.
            return null;
        }
        //--------------------------------------------------------------------------------------------------------------------------
        public override void CopyDataTo(IConnection Target)
        {
            // The base copies its own data first; the descriptors of this class follow.
            base.CopyDataTo(Target);

            // Target must implement ITubularMitredKneeBCW. Otherwise the cast yields null and the
            // assignments below throw.
            ITubularMitredKneeBCW other = Target as ITubularMitredKneeBCW;

            other.DesignCode = DesignCode;
            other.IncludeStiffeningPlate = IncludeStiffeningPlate;
            other.BeamSection = BeamSection;
            other.BeamMaterial = BeamMaterial;
            other.BeamSlopeAngle = BeamSlopeAngle;
            other.BeamRotation = BeamRotation;
            other.SupportSection = SupportSection;
            other.SupportMaterial = SupportMaterial;
            other.PlateMaterial = PlateMaterial;
            other.PlateLength = PlateLength;
            other.PlateWidth = PlateWidth;
            other.PlateThickness = PlateThickness;
            other.Weld = Weld;
            other.WeldD = WeldD;

            // Load spreadsheets are copied last, after every scalar descriptor.
            CopySpreadsheetsTo(other);
        }
        //--------------------------------------------------------------------------------------------------------------------------
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // Rotation matters only for a rectangular beam section; for a circular one it is
                // inactive and ignored in comparison and read-back.
                case 7: return MatchesShape(BeamSection, SectionShapes.HSS_RECT);
                // The four plate IDs follow the stiffening flag. With the flag off, their values
                // are neither compared, read back nor offered for editing.
                case 10: return IncludeStiffeningPlate;
                case 11: return IncludeStiffeningPlate;
                case 12: return IncludeStiffeningPlate;
                case 13: return IncludeStiffeningPlate;

                // IDs without their own rule, including 2 to 6, 8, 9, 14 and 15, use the base
                // rule.
                default: return base.IsActive(ID);
            }
        }
        //--------------------------------------------------------------------------------------------------------------------------
        public override bool EqualData(CDFConnection Other)
        {
            // A connection of any other type is never equal, even if it holds identical values.
            if(!(Other is TubularMitredKneeBCW)) return false;

            // Each comparison below runs only when its ID is active. For example, two connections
            // without a stiffening plate but with different plate thicknesses still compare equal.
            TubularMitredKneeBCW other = Other as TubularMitredKneeBCW;

            //----------------------------------------------------------------
            if (IsActive(2)) { if (other.DesignCode != DesignCode) return false; }
            if (IsActive(3)) { if (other.IncludeStiffeningPlate != IncludeStiffeningPlate) return false; }
            // Names are compared ignoring case, so "ABC" and "abc" count as the same section.
            if (IsActive(4)) { if (!other.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false; } 
            if (IsActive(5)) { if (!other.BeamMaterial.Equals(BeamMaterial, StringComparison.OrdinalIgnoreCase)) return false; } 
            // Slope angles within MathEx.ZERO of each other count as equal, so rounding noise does
            // not break equality.
            if (IsActive(6)) { if (Math.Abs(other.BeamSlopeAngle - BeamSlopeAngle) > MathEx.ZERO) return false; } 
            if (IsActive(7)) { if (other.BeamRotation != BeamRotation) return false; }
            if (IsActive(8)) { if (!other.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false; } 
            if (IsActive(9)) { if (!other.SupportMaterial.Equals(SupportMaterial, StringComparison.OrdinalIgnoreCase)) return false; } 
            if (IsActive(10)) { if (!other.PlateMaterial.Equals(PlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;  } 
            // Plate quantities are compared with the Quantity inequality operator rather than
            // through doubles.
            if (IsActive(11)) { if (other.PlateLength != PlateLength) return false; }
            if (IsActive(12)) { if (other.PlateWidth != PlateWidth) return false; }
            if (IsActive(13)) { if (other.PlateThickness != PlateThickness) return false; }
            if (IsActive(14)) { if (!other.Weld.Equals(Weld, StringComparison.OrdinalIgnoreCase)) return false; } 
            if (IsActive(15)) { if (other.WeldD != WeldD) return false; }

            return true;
        }
        //--------------------------------------------------------------------------------------------------------------------------
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // The joint is used without a null check, so it must be an HSSMitredKneeJoint. The
            // parameters may be of another type, in which case the design code is simply not
            // passed on.
            HSSMitredKneeJoint substructure = Joint as HSSMitredKneeJoint;
            DesignParametersAISC parameters = DesignParameters as DesignParametersAISC;
            
            if (parameters != null)
            {
                parameters.DesignCode = DesignCode;
            }

            substructure.IncludeStiffeningPlate = IncludeStiffeningPlate;
            // Names are resolved through the database indexers. An unknown name gives the same
            // null lookup that HasError reports as 55, so validation should pass before this runs.
            substructure.BeamSection = mDatabase.Sections[BeamSection];
            substructure.BeamMaterial = mDatabase.Materials[BeamMaterial];
            substructure.BeamSlopeAngle = BeamSlopeAngle;
            substructure.BeamRotation = BeamRotation;
            substructure.SupportSection = mDatabase.Sections[SupportSection];
            substructure.SupportMaterial = mDatabase.Materials[SupportMaterial];
            substructure.PlateMaterial = mDatabase.Materials[PlateMaterial];
            substructure.PlateLength = PlateLength.ToDouble();
            substructure.PlateWidth = PlateWidth.ToDouble();
            substructure.PlateThickness = PlateThickness.ToDouble();
            substructure.Weld = mDatabase.Welds[Weld];
            substructure.WeldD = WeldD;

            // The joint type is always set to beam-to-column for this connection.
            substructure.ColumnPositionType = JointType.BeamToColumn;
            // UpdateData runs after every field is assigned, so it works on the complete input
            // set.
            substructure.UpdateData();
        }
        //--------------------------------------------------------------------------------------------------------------------------
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // Mirrors AssingData in reverse, reading back only active IDs. The design code (ID 2)
            // is not read back from the joint.
            HSSMitredKneeJoint substructure = Joint as HSSMitredKneeJoint;

            if (IsActive(3)) { IncludeStiffeningPlate = substructure.IncludeStiffeningPlate; }
            // A null section or material on the joint leaves the current name in place instead of
            // clearing it.
            if (IsActive(4)) { if (substructure.BeamSection != null) BeamSection = substructure.BeamSection.Name; }
            if (IsActive(5)) { if (substructure.BeamMaterial != null) BeamMaterial = substructure.BeamMaterial.Name; } 
            if (IsActive(6)) { BeamSlopeAngle = substructure.BeamSlopeAngle; } 
            if (IsActive(7)) { BeamRotation = substructure.BeamRotation; }
            if (IsActive(8)) { if (substructure.SupportSection != null) SupportSection = substructure.SupportSection.Name; } 
            if (IsActive(9)) { if (substructure.SupportMaterial != null) SupportMaterial = substructure.SupportMaterial.Name; } 
            if (IsActive(10)) { if (substructure.PlateMaterial != null) PlateMaterial = substructure.PlateMaterial.Name; } 
            // The joint's double is turned back into a Quantity using the current value as the
            // sample.
            if (IsActive(11)) { PlateLength = Quantity.FromSample(substructure.PlateLength, PlateLength); } 
            if (IsActive(12)) { PlateWidth = Quantity.FromSample(substructure.PlateWidth, PlateWidth); } 
            if (IsActive(13)) { PlateThickness = Quantity.FromSample(substructure.PlateThickness, PlateThickness); } 
            if (IsActive(14)) { if (substructure.Weld != null) Weld = substructure.Weld.Name; } 
            if (IsActive(15)) { WeldD = substructure.WeldD; }
        }
        //--------------------------------------------------------------------------------------------------------------------------
        public override void ResetToDefaults()
        {
            // Resets to the same state the constructor builds, apart from Loads, which stays as it
            // is.
            AssignDefaultVariablesValue();
        }
        //--------------------------------------------------------------------------------------------------------------------------
        public override void Save(IData Data)
        { 
            // The base saves first; then Loads goes under the key "Loads", then each descriptor
            // under a key that Load must read with the same spelling.
            base.Save(Data);

            Loads.SaveToRepository("Loads", Data);

            // Enums are stored as integers, and Load casts them back. Changing enum member values
            // would alter how saved data reads.
            Data.Write("DesignCode", (int)DesignCode);
            Data.Write("IncludeStiffeningPlate", IncludeStiffeningPlate); 
            Data.Write("BeamSection", BeamSection); 
            Data.Write("BeamMaterial", BeamMaterial);
            Data.Write("BeamSlopeAngle", BeamSlopeAngle); 
            Data.Write("BeamRotation", (int)BeamRotation);
            Data.Write("SupportSection", SupportSection); 
            Data.Write("SupportMaterial", SupportMaterial); 
            Data.Write("PlateMaterial", PlateMaterial);
            Data.Write("PlateLength", PlateLength);
            Data.Write("PlateWidth", PlateWidth);
            Data.Write("PlateThickness", PlateThickness);
            Data.Write("Weld", Weld); 
            Data.Write("WeldD", WeldD);
        }
        //--------------------------------------------------------------------------------------------------------------------------
        public override void Load(IData Data)
        {
            // Reads in the same order and with the same keys as Save, passing each current value
            // to Data.Read alongside its key.
            base.Load(Data);

            Loads.ReadFromRepository(Data, "Loads");

            DesignCode = (AISCDesignCode)Data.Read("DesignCode", (int)DesignCode);
            IncludeStiffeningPlate = Data.Read("IncludeStiffeningPlate", IncludeStiffeningPlate); 
            BeamSection = Data.Read("BeamSection", BeamSection); 
            BeamMaterial = Data.Read("BeamMaterial", BeamMaterial);
            BeamSlopeAngle = Data.Read("BeamSlopeAngle", BeamSlopeAngle); 
            BeamRotation = (SectionRotationAngle)Data.Read("BeamRotation", (int)BeamRotation);
            SupportSection = Data.Read("SupportSection", SupportSection); 
            SupportMaterial = Data.Read("SupportMaterial", SupportMaterial); 
            PlateMaterial = Data.Read("PlateMaterial", PlateMaterial);
            PlateLength = Data.Read("PlateLength", PlateLength);
            PlateWidth = Data.Read("PlateWidth", PlateWidth);
            PlateThickness = Data.Read("PlateThickness", PlateThickness);
            Weld = Data.Read("Weld", Weld); 
            WeldD = Data.Read("WeldD", WeldD);
        }
        //--------------------------------------------------------------------------------------------------------------------------
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Only location 0 is handled; any other location throws ArgumentException.
            if (Location == 0)
            {
                // Maps outside variable codes to the internal IDs, for example 51 to ID 11 for
                // plate length and 600 to ID 15 for weld size. Any code not listed throws
                // ArgumentException.
                switch (VariableName)
                {
                    case 15: 
                        if (IsActive(4)) { return new EditionVariableData(4, BeamSection); }
                        break;
                    case 16: 
                        if (IsActive(5)) { return new EditionVariableData(5, BeamMaterial); } 
                        break;
                    case 13: 
                        // The slope is formatted as an angle string rather than a raw number.
                        if (IsActive(6)) { return new EditionVariableData(6, BeamSlopeAngle.ToSmartString(DataType.Angle)); } 
                        break;
                    case 35:
                        if (IsActive(8)) { return new EditionVariableData(8, SupportSection); } 
                        break;
                    case 36: 
                        if (IsActive(9)) { return new EditionVariableData(9, SupportMaterial); }
                        break;
                    case 54: 
                        if (IsActive(10)) { return new EditionVariableData(10, PlateMaterial); } 
                        break;
                    case 51:
                        // Plate sizes are converted to the current unit system before formatting,
                        // so the text shows the user's units.
                        if (IsActive(11)) { return new EditionVariableData(11, PlateLength.ToUnitSystem().ToSmartString()); } 
                        break;
                    case 52: 
                        if (IsActive(12)) { return new EditionVariableData(12, PlateWidth.ToUnitSystem().ToSmartString()); } 
                        break;
                    case 50: 
                        if (IsActive(13)) { return new EditionVariableData(13, PlateThickness.ToUnitSystem().ToSmartString()); } 
                        break;
                    case 600: 
                        if (IsActive(15)) { return new EditionVariableData(15, WeldD.ToString()); } 
                        break;

                    default: throw new ArgumentException();
                }

                // A known code whose ID is inactive returns an invalid marker instead of throwing,
                // for example code 51 when no stiffening plate is included.
                return EditionVariableData.CreateAsInvalid();
            }

            throw new ArgumentException();
        }
        //--------------------------------------------------------------------------------------------------------------------------
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // modelParameters is read without a null check, so the design parameters must
            // implement the AISC moment interface. The joint's Beam and Column are checked before
            // use.
            IModelJointBeamColumnWeb modeljoint = ModelJoint as IModelJointBeamColumnWeb;
            IModelJointDesignSupportBeamMomentAISC modelParameters = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;

            // The design code always comes from the model.
            DesignCode = modelParameters.DesignCode;

            // Beam fields change only when the model has a beam, and support fields only when it
            // has a column. Plate, weld and stiffening settings are never touched here.
            if (modeljoint.Beam != null) { BeamSection = modeljoint.Beam.Section; }
            if (modeljoint.Beam != null) { BeamMaterial = modeljoint.Beam.Material; }
            if (modeljoint.Beam != null) { BeamSlopeAngle = modeljoint.Beam.SlopeAngle; }
            // The model's rotation value goes through the base helper Func_SectionRotationAngle
            // before being stored.
            if (modeljoint.Beam != null) { BeamRotation = Func_SectionRotationAngle(modeljoint.Beam.RotationAngle); }
            if (modeljoint.Column != null) { SupportSection = modeljoint.Column.Section; }
            if (modeljoint.Column != null) { SupportMaterial = modeljoint.Column.Material; } 

        }
        //--------------------------------------------------------------------------------------------------------------------------
        public bool AISC_CSAHSSMitredStiffenedCirc_Visible()
        {
            // The four visibility checks split on the stiffening flag and on both sections being
            // circular or both rectangular. Mixed shapes make all four false.
            return IncludeStiffeningPlate && 
                   MatchesShape(BeamSection, SectionShapes.HSS_CIRC) &&
                   MatchesShape(SupportSection, SectionShapes.HSS_CIRC);
        }
        //--------------------------------------------------------------------------------------------------------------------------
        public bool AISC_CSAHSSMitredStiffenedRect_Visible()
        {
            return IncludeStiffeningPlate &&
                   MatchesShape(BeamSection, SectionShapes.HSS_RECT) &&
                   MatchesShape(SupportSection, SectionShapes.HSS_RECT);
        }
        //--------------------------------------------------------------------------------------------------------------------------
        public bool AISC_CSAHSSMitredUnstiffenedCirc_Visible()
        {
            return !IncludeStiffeningPlate &&
                   MatchesShape(BeamSection, SectionShapes.HSS_CIRC) &&
                   MatchesShape(SupportSection, SectionShapes.HSS_CIRC);
        }
        //--------------------------------------------------------------------------------------------------------------------------
        public bool AISC_CSAHSSMitredUnstiffenedRect_Visible()
        {
            return !IncludeStiffeningPlate &&
                   MatchesShape(BeamSection, SectionShapes.HSS_RECT) &&
                   MatchesShape(SupportSection, SectionShapes.HSS_RECT);
        }
        //-------------------------------------------------------------------------
        public override bool CanAssignModelJoint(ConnectionDesignFramework.Model.IModelJoint ModelJoint, out int[] Errors)
        {
            ConnectionDesignFramework.Model.IModelJointDesignAISC parameters = ModelJoint.DesignParameters as ConnectionDesignFramework.Model.IModelJointDesignAISC;

            // Collects error codes for the model joint. Nothing is added here, so Errors comes
            // back empty and the result is true.
            List<int> options = new List<int>();

            Errors = options.ToArray();

            return options.Count == 0;
        }
    }
}
