/*
 * Holds the inputs of a tubular mitred knee connection between an HSS beam and its support, and
 * moves them between the model, the design joint, storage and the editing form. Each input is a
 * [Descriptor] property with a numeric data ID that VariableName, HasError, IsActive, EqualData,
 * AcquireData and ObtainEditionVariableData all share: 2 is DesignCode, 3 IncludeStiffeningPlate,
 * 4 to 7 the beam, 8 and 9 the support, 10 to 13 the plate, and 14 and 15 the weld.
 * AssignModelData fills the properties from the model, and AssingData pushes them into an
 * HSSMitredKneeJoint after resolving names through the connection database. AcquireData reads the
 * active ones back, Save and Load persist them under fixed keys, and IsActive hides the plate
 * fields when no stiffening plate is included.
 */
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
using SteelConnectionElements;
using res = AISCConnectionDesign.LanguageStrings.AISCStrings;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The model and design attributes name the same types that AssignModelData, AssingData and
    /// AcquireData cast their arguments to, so the attributes and those casts must change together.
    /// </summary>
    [ConnectionAttribute(

         "Bentley.AISC.TubularMitredKneeBCF",
         "MKHSS",
         "HSSMitredKneeBCF.html",
         "{43A01FD6-3C02-4BCF-B5AE-573C4BFF36F2}")]

    [AISCConnection("Combined", "BeamToColumnFlange", "Tubular mitred knee")]

    [ModelAttribute(
        typeof(IModelJointBeamColumnFlange),
        typeof(IModelJointDesignSupportBeamMomentAISC))]

    [DesignAttribute(
        typeof(HSSMitredKneeJoint),
        typeof(DesignParametersAISC))]
    public class TubularMitredKneeBCF : SteelConnection, ITubularMitredKneeBCF
    {
        #region Access

        /// <summary>
        /// Set once in the constructor. It supplies the default names and resolves every section,
        /// material and weld name in HasError and AssingData.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        #endregion

        #region Properties

        /// <summary>
        /// The setter is private, so the instance is created only in the constructor. CopyDataTo,
        /// Save and Load fill or copy its contents instead of replacing it.
        /// </summary>
        [Descriptor]
        public LoadsHSSMitredKnee Loads
        { get; private set; }

        [Descriptor]
        public AISCDesignCode DesignCode
        { get; set; }

        [Descriptor]
        public bool IncludeStiffeningPlate
        { get; set; }

        [Descriptor]
        public string BeamSection
        { get; set; }

        [Descriptor]
        public string BeamMaterial
        { get; set; }

        /// <summary>
        /// Stored as a plain double. HasError rejects a magnitude that is not below 45 plus
        /// MathEx.ZERO, and EqualData compares it within MathEx.ZERO.
        /// </summary>
        [Descriptor]
        public double BeamSlopeAngle
        { get; set; }

        [Descriptor]
        public SectionRotationAngle BeamRotation
        { get; set; }

        [Descriptor]
        public string SupportSection
        { get; set; }

        [Descriptor]
        public string SupportMaterial
        { get; set; }

        [Descriptor]
        public string PlateMaterial
        { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity PlateLength
        { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity PlateWidth
        { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity PlateThickness
        { get; set; }

        [Descriptor]
        public string Weld
        { get; set; }

        /// <summary>
        /// HasError requires a value above zero, and the default is 2.
        /// </summary>
        [Descriptor]
        public int WeldD
        { get; set; }

        #endregion

        #region Functions

        /// <summary>
        /// Copies into the target's existing Loads object, so the target must already have created
        /// its own Loads.
        /// </summary>
        private void CopySpreadsheetsTo(ITubularMitredKneeBCF Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// The database lookups here depend on mDatabase being set, which is why the constructor
        /// assigns it first. The call goes to base.ResetToDefaults, not to the override, so calling
        /// this method from ResetToDefaults does not recurse.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();

            DesignCode = AISCDesignCode.AISC_16_LRFD;

            IncludeStiffeningPlate = true;

            BeamSection = mDatabase.Sections.DefaultHssRect.Name;
            BeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            BeamSlopeAngle = 0;
            BeamRotation = default(SectionRotationAngle);

            SupportSection = mDatabase.Sections.DefaultHssRect.Name;
            SupportMaterial = mDatabase.Materials.DefaultSteel.Name;

            PlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // The plate sizes are parsed from persistence strings, so each default keeps its unit
            // with the number.
            PlateLength = Bentley.Structural.Units.Quantity.ParsePersistenceString("500 mm");
            PlateWidth = Bentley.Structural.Units.Quantity.ParsePersistenceString("300 mm");
            PlateThickness = Bentley.Structural.Units.Quantity.ParsePersistenceString("28 mm");

            Weld = mDatabase.Welds.Default.Name;
            WeldD = 2;
        }

        /// <summary>
        /// VariableName gives labels to IDs 1 to 15. Any other ID gets an empty string.
        /// </summary>
        protected override int GetDataCount() => 16;

        /// <summary>
        /// Label text comes from the language resources, and the case number is the data ID used by
        /// the other per-ID methods.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return res.LABEL_SCR_00000014;
                case 2: return res.LABEL_SCR_00000018;

                case 3: return res.LABEL_CAR_00000014;
                case 4: return res.LABEL_SCR_00000028;
                case 5: return res.LABEL_SCR_0000002D;
                case 6: return res.LABEL_SCR_000000E8;

                case 7: return res.LABEL_SER_0000002D;
                case 8: return res.LABEL_SCR_00000028;
                case 9: return res.LABEL_SCR_0000002D;

                case 10: return res.LABEL_CAR_00000015;
                case 11: return res.LABEL_CAR_00000016;
                case 12: return res.LABEL_CAR_00000017;
                case 13: return res.LABEL_CAR_00000018;

                case 14: return res.LABEL_JOA_00000014;
                case 15: return res.LABEL_SCR_00000154;

                default: return string.Empty;
            }
        }

        /// <summary>
        /// Returns an error code for the data ID, or null when the value passes or the ID has no
        /// check. Within each case the checks run in order and the first failure wins: a blank name
        /// returns 56 before any database lookup, and a name with no database entry returns 55
        /// before the shape or material test.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 4:
                    if (string.IsNullOrWhiteSpace(BeamSection)) return 56;
                    if (mDatabase.Sections[BeamSection] == null) return 55;
                    // Both HSS_RECT and HSS_CIRC are passed, so the beam may be either tube shape.
                    if (!MatchesShape(BeamSection, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC)) return 68;
                    break;

                case 5:
                    if (string.IsNullOrWhiteSpace(BeamMaterial)) return 56;
                    if (mDatabase.Materials[BeamMaterial] == null) return 55;
                    if (!ValidMaterial(BeamMaterial)) return 45;
                    break;

                case 6:
                    // Written as a negated comparison, so a NaN slope also fails. For example, -30
                    // gives Abs 30 and passes, while 50 returns 34.
                    if (!(Math.Abs(BeamSlopeAngle) < 45d + MathEx.ZERO)) return 34;
                    break;

                case 8:
                    if (string.IsNullOrWhiteSpace(SupportSection)) return 56;
                    if (mDatabase.Sections[SupportSection] == null) return 55;
                    // The support is checked against BeamSection. Changing only the beam section
                    // can therefore make ID 8 report 91 even though the support name did not
                    // change.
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
                    // The negated test also returns 27 for zero, for negative values and for NaN.
                    // Plate length and width have no check here.
                    if (!(PlateThickness.ToDouble() > 0)) return 27;
                    break;

                case 14:
                    if (string.IsNullOrWhiteSpace(Weld)) return 56;
                    if (mDatabase.Welds[Weld] == null) return 55;
                    if (!ValidWelds(Weld)) return 47;
                    break;

                case 15:
                    if (WeldD <= 0) return 27;
                    break;

            }

            return null;
        }

        #endregion

        /// <summary>
        /// The base constructor runs first, then the database is stored, then the defaults are
        /// assigned, and Loads is created last. AssignDefaultVariablesValue reads mDatabase, so
        /// moving it above the assignment would throw.
        /// </summary>
        public TubularMitredKneeBCF(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            // Very important to initialize database first
            mDatabase = Database;

            // Assign default parameters
            AssignDefaultVariablesValue();

            // Assing default loads
            Loads = new LoadsHSSMitredKnee("Loads");
        }

        /// <summary>
        /// Copies all the connection's variables' values to Target.
        /// </summary>
        /// <param name="Target">The target.</param>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);

            // Target must implement ITubularMitredKneeBCF. Otherwise the cast gives null and the
            // first assignment below throws.
            ITubularMitredKneeBCF MyTarget = Target as ITubularMitredKneeBCF;

            MyTarget.DesignCode = DesignCode;

            MyTarget.IncludeStiffeningPlate = IncludeStiffeningPlate;

            MyTarget.BeamSection = BeamSection;
            MyTarget.BeamMaterial = BeamMaterial;
            MyTarget.BeamSlopeAngle = BeamSlopeAngle;
            MyTarget.BeamRotation = BeamRotation;

            MyTarget.SupportSection = SupportSection;
            MyTarget.SupportMaterial = SupportMaterial;

            MyTarget.PlateMaterial = PlateMaterial;
            MyTarget.PlateLength = PlateLength;
            MyTarget.PlateWidth = PlateWidth;
            MyTarget.PlateThickness = PlateThickness;

            MyTarget.Weld = Weld;
            MyTarget.WeldD = WeldD;

            // Copy the spreadsheets        
            CopySpreadsheetsTo(MyTarget);
        }

        /// <summary>
        /// Gets if a given data variable is visible in the forum..
        /// </summary>
        /// <param name="ID">The data ID.</param>
        /// <returns>
        /// True if the field is visible.
        /// </returns>
        public override bool IsActive(int ID)
        {
            // IDs not listed here are left to the base class.
            switch (ID)
            {
                case 7:
                    // BeamRotation is editable only for a beam that matches HSS_RECT.
                    return MatchesShape(BeamSection, SectionShapes.HSS_RECT);

                // IDs 10 to 13 are the plate material and sizes. With IncludeStiffeningPlate false
                // they are skipped by EqualData and AcquireData, and ObtainEditionVariableData
                // reports them as invalid.
                case 10:
                    return IncludeStiffeningPlate;

                case 11:
                    return IncludeStiffeningPlate;

                case 12:
                    return IncludeStiffeningPlate;

                case 13:
                    return IncludeStiffeningPlate;

                default:
                    return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Compares this data with other connection's data
        /// For every active data item in this, returns true if every data item in other that is active 
        /// have the same value as this
        /// </summary>
        /// <param name="Other">The other.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="TubularMitredKneeBCF" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool EqualData(CDFConnection Other)
        {
            // Only fields active in this instance are compared, so two connections without a
            // stiffening plate are equal even if their plate values differ.
            if (!(Other is TubularMitredKneeBCF)) return false;

            TubularMitredKneeBCF MyOther = Other as TubularMitredKneeBCF;

            if (IsActive(2))
                if (MyOther.DesignCode != DesignCode) return false;

            if (IsActive(3))
                if (MyOther.IncludeStiffeningPlate != IncludeStiffeningPlate) return false;

            if (IsActive(4))
                if (!MyOther.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;

            if (IsActive(5))
                if (!MyOther.BeamMaterial.Equals(BeamMaterial, StringComparison.OrdinalIgnoreCase)) return false;

            if (IsActive(6))
                if (Math.Abs(MyOther.BeamSlopeAngle - BeamSlopeAngle) > MathEx.ZERO) return false;

            if (IsActive(7))
                if (MyOther.BeamRotation != BeamRotation) return false;

            if (IsActive(8))
                if (!MyOther.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false;

            if (IsActive(9))
                if (!MyOther.SupportMaterial.Equals(SupportMaterial, StringComparison.OrdinalIgnoreCase)) return false;

            if (IsActive(10))
                if (!MyOther.PlateMaterial.Equals(PlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;

            if (IsActive(11))
                if (MyOther.PlateLength != PlateLength) return false;

            if (IsActive(12))
                if (MyOther.PlateWidth != PlateWidth) return false;

            if (IsActive(13))
                if (MyOther.PlateThickness != PlateThickness) return false;

            if (IsActive(14))
                if (!MyOther.Weld.Equals(Weld, StringComparison.OrdinalIgnoreCase)) return false;

            if (IsActive(15))
                if (MyOther.WeldD != WeldD) return false;

            return true;
        }

        /// <summary>
        /// Associates a Joint and design parameters (that has been created by the connection self)
        /// to the connection. This function assigns every variable of the connection to the joint.
        /// </summary>
        /// <param name="Joint">The joint.</param>
        /// <param name="DesignParameters">The design parameters.</param>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Joint must be an HSSMitredKneeJoint, or the cast yields null and the first joint
            // assignment throws. DesignParameters is optional: anything that is not
            // DesignParametersAISC is skipped.
            HSSMitredKneeJoint MyJoint = Joint as HSSMitredKneeJoint;
            DesignParametersAISC MyDesignParameters = DesignParameters as DesignParametersAISC;

            if (MyDesignParameters != null)
            {
                MyDesignParameters.DesignCode = DesignCode;
            }

            MyJoint.IncludeStiffeningPlate = IncludeStiffeningPlate;

            // Names are resolved with the same database indexers that HasError uses. A name that
            // HasError flags with 55 reaches the joint as whatever the indexer returns for it.
            MyJoint.BeamSection = mDatabase.Sections[BeamSection];
            MyJoint.BeamMaterial = mDatabase.Materials[BeamMaterial];
            MyJoint.BeamSlopeAngle = BeamSlopeAngle;
            MyJoint.BeamRotation = BeamRotation;

            MyJoint.SupportSection = mDatabase.Sections[SupportSection];
            MyJoint.SupportMaterial = mDatabase.Materials[SupportMaterial];

            MyJoint.PlateMaterial = mDatabase.Materials[PlateMaterial];
            MyJoint.PlateLength = PlateLength.ToDouble();
            MyJoint.PlateWidth = PlateWidth.ToDouble();
            MyJoint.PlateThickness = PlateThickness.ToDouble();

            MyJoint.Weld = mDatabase.Welds[Weld];
            MyJoint.WeldD = WeldD;

            // The column position is always set to MIDDLE, since no property of this connection
            // controls it.
            MyJoint.ColumnPositionType = JointType.MIDDLE;

            // Called after every field has been set, so the joint updates from a full set of
            // inputs.
            MyJoint.UpdateData();
        }

        /// <summary>
        /// Updates the connection's variables with the changes produced in the joint by the user.
        /// </summary>
        /// <param name="Joint">The joint.</param>
        /// <param name="DesignParameters">The design parameters.</param>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // This is the reverse of AssingData, limited to active IDs. DesignCode is not read
            // back, so it flows only outward.
            HSSMitredKneeJoint MyJoint = Joint as HSSMitredKneeJoint;

            if (IsActive(3)) IncludeStiffeningPlate = MyJoint.IncludeStiffeningPlate;

            // A null section, material or weld on the joint leaves the current name unchanged.
            if (IsActive(4))
                if (MyJoint.BeamSection != null)
                    BeamSection = MyJoint.BeamSection.Name;

            if (IsActive(5))
                if (MyJoint.BeamMaterial != null)
                    BeamMaterial = MyJoint.BeamMaterial.Name;

            if (IsActive(6)) BeamSlopeAngle = MyJoint.BeamSlopeAngle;

            if (IsActive(7)) BeamRotation = MyJoint.BeamRotation;

            if (IsActive(8))
                if (MyJoint.SupportSection != null)
                    SupportSection = MyJoint.SupportSection.Name;

            if (IsActive(9))
                if (MyJoint.SupportMaterial != null)
                    SupportMaterial = MyJoint.SupportMaterial.Name;

            if (IsActive(10))
                if (MyJoint.PlateMaterial != null)
                    PlateMaterial = MyJoint.PlateMaterial.Name;

            // The current quantity is passed as the sample, and the joint's plain double is turned
            // back into a Quantity through FromSample.
            if (IsActive(11)) PlateLength = Bentley.Structural.Units.Quantity.FromSample(MyJoint.PlateLength, PlateLength);

            if (IsActive(12)) PlateWidth = Bentley.Structural.Units.Quantity.FromSample(MyJoint.PlateWidth, PlateWidth);

            if (IsActive(13)) PlateThickness = Bentley.Structural.Units.Quantity.FromSample(MyJoint.PlateThickness, PlateThickness);

            if (IsActive(14))
                if (MyJoint.Weld != null)
                    Weld = MyJoint.Weld.Name;

            if (IsActive(15)) WeldD = MyJoint.WeldD;
        }

        /// <summary>
        /// Sets all the connection's variables to a know default value.
        /// </summary>
        public override void ResetToDefaults()
        {
            // Loads is not touched, because AssignDefaultVariablesValue only resets the descriptor
            // properties.
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Saves the data to the repository.
        /// </summary>
        /// <param name="Data">The repository.</param>
        public override void Save(IData Data)
        {
            // Each key written here must match the key Load reads. Enums are stored as ints.
            base.Save(Data);

            Loads.SaveToRepository("Loads", Data);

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

        /// <summary>
        /// Loads the data from the repository.
        /// </summary>
        /// <param name="Data">The repository.</param>
        public override void Load(IData Data)
        {
            base.Load(Data);

            // Each Read passes the current value as the fallback, so a missing key keeps the
            // default set in the constructor.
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

        /// <summary>
        /// Obtains the edition variable data.
        /// </summary>
        /// <param name="Location">The location.</param>
        /// <param name="VariableName">Name of the variable.</param>
        /// <returns>EditionVariableData.</returns>
        /// <exception cref="System.ArgumentException"></exception>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Only location 0 is supported, and any other location throws.
            if (Location != 0) throw new ArgumentException();

            // Maps an editing variable number to a data ID and its current text. For example, 15
            // returns ID 4 with BeamSection, and 51 returns ID 11 with PlateLength. A listed
            // number whose ID is inactive falls through to CreateAsInvalid, so 51 with
            // IncludeStiffeningPlate false gives an invalid result. Any unlisted number throws.
            switch (VariableName)
            {
                // Main
                case 15: if (IsActive(4)) return new EditionVariableData(4, BeamSection); break;
                case 16: if (IsActive(5)) return new EditionVariableData(5, BeamMaterial); break;
                case 13: if (IsActive(6)) return new EditionVariableData(6, BeamSlopeAngle.ToSmartString(DataType.Angle)); break;

                case 35: if (IsActive(8)) return new EditionVariableData(8, SupportSection); break;
                case 36: if (IsActive(9)) return new EditionVariableData(9, SupportMaterial); break;
                case 54: if (IsActive(10)) return new EditionVariableData(10, PlateMaterial); break;
                // Quantities are converted to the unit system before formatting, while the slope
                // is formatted as an angle.
                case 51: if (IsActive(11)) return new EditionVariableData(11, PlateLength.ToUnitSystem().ToSmartString()); break;
                case 52: if (IsActive(12)) return new EditionVariableData(12, PlateWidth.ToUnitSystem().ToSmartString()); break;
                case 50: if (IsActive(13)) return new EditionVariableData(13, PlateThickness.ToUnitSystem().ToSmartString()); break;

                case 600: if (IsActive(15)) return new EditionVariableData(15, WeldD.ToString()); break;

                default: throw new ArgumentException();
            }

            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Assigns a Model Data to the Connection and fills all its variables
        /// </summary>
        /// <param name="ModelJoint">The model joint.</param>
        /// <param name="ModelDesignParameters">The model design parameters.</param>
        /// <param name="Conversors">The conversors.</param>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // ModelDesignParameters must implement IModelJointDesignSupportBeamMomentAISC, since
            // DesignCode is read from it without a null check.
            IModelJointBeamColumnFlange Model = ModelJoint as IModelJointBeamColumnFlange;
            IModelJointDesignSupportBeamMomentAISC Model2 = ModelDesignParameters as IModelJointDesignSupportBeamMomentAISC;

            DesignCode = Model2.DesignCode;

            // Beam fields change only when the model has a beam, and support fields only when it
            // has a column. Plate and weld inputs keep their current values.
            if (Model.Beam != null) BeamSection = Model.Beam.Section;

            if (Model.Beam != null) BeamMaterial = Model.Beam.Material;

            if (Model.Beam != null) BeamSlopeAngle = Model.Beam.SlopeAngle;

            if (Model.Beam != null) BeamRotation = Func_SectionRotationAngle(Model.Beam.RotationAngle);

            if (Model.Column != null) SupportSection = Model.Column.Section;

            if (Model.Column != null) SupportMaterial = Model.Column.Material;
        }

        /// <summary>
        /// AISC_CSAHSSMitredStiffenedCirc_s the visible.
        /// </summary>
        /// <returns>True if it is visible</returns>
        public bool AISC_CSAHSSMitredStiffenedCirc_Visible()
        {
            // The stiffened pair needs IncludeStiffeningPlate true and the unstiffened pair needs
            // it false. Each method also requires the beam and the support to match its one shape,
            // so any mismatch makes it return false.
            return IncludeStiffeningPlate
                && MatchesShape(BeamSection, SectionShapes.HSS_CIRC)
                && MatchesShape(SupportSection, SectionShapes.HSS_CIRC);
        }

        /// <summary>
        /// AISC_CSAHSSMitredStiffenedRect_s the visible.
        /// </summary>
        /// <returns>True if it is visible</returns>
        public bool AISC_CSAHSSMitredStiffenedRect_Visible()
        {
            return IncludeStiffeningPlate
                && MatchesShape(BeamSection, SectionShapes.HSS_RECT)
                && MatchesShape(SupportSection, SectionShapes.HSS_RECT);
        }

        /// <summary>
        /// AISC_CSAHSSMitredUnstiffenedCirc_s the visible.
        /// </summary>
        /// <returns>True if it is visible</returns>
        public bool AISC_CSAHSSMitredUnstiffenedCirc_Visible()
        {
            return !IncludeStiffeningPlate
                && MatchesShape(BeamSection, SectionShapes.HSS_CIRC)
                && MatchesShape(SupportSection, SectionShapes.HSS_CIRC);
        }

        /// <summary>
        /// AISC_CSAHSSMitredUnstiffenedRect_s the visible.
        /// </summary>
        /// <returns>True if it is visible</returns>
        public bool AISC_CSAHSSMitredUnstiffenedRect_Visible()
        {
            return !IncludeStiffeningPlate
                && MatchesShape(BeamSection, SectionShapes.HSS_RECT)
                && MatchesShape(SupportSection, SectionShapes.HSS_RECT);
        }

        /// <summary>
        /// Determines whether this instance can assign the specified model joint.
        /// </summary>
        /// <param name="ModelJoint">The model joint.</param>
        /// <param name="Errors">The errors.</param>
        /// <returns>True if this instance can assign the specified model joint; otherwise, false.</returns>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // The list stays empty, so Errors comes back as an empty array and the method returns
            // true.
            List<int> res = new List<int>();

            object MyDesignParameters = ModelJoint.DesignParameters;

            Errors = res.ToArray();

            return res.Count == 0;
        }
    }
}
