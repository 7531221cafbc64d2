/*
 * Holds the inputs of a tubular mitred knee connection between a beam and a column web, and moves
 * them between storage, the spreadsheet, the analysis model and the design joint. Each input has a
 * field ID from 1 to 16. VariableName, HasError, IsActive, EqualData and AcquireData all use these
 * IDs, so a number must mean the same property in every method. Defaults come from the connection
 * database held since construction. AssingData resolves stored names through that database into an
 * HSSMitredKneeJoint and calls UpdateData; AcquireData copies joint values back. Save and Load
 * persist the same values, and the stiffening-plate flag switches the plate fields and the result
 * tables on and off.
 */
using General.Core;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using NZSConnectionDesign.LanguageStrings;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NZSConnectionDesign.Connections
{
    /// <summary>
    /// Links the design joint, design parameters, model interfaces and registry entry to this
    /// connection. Field IDs used throughout are 2 weld category, 3 stiffening flag, 4 and 5 beam
    /// section and material, 6 slope, 7 rotation, 8 and 9 support section and material, 10 to 14
    /// plate material, type, length, width and thickness, 15 weld and 16 weld size.
    /// </summary>
    [DesignAttribute(typeof(HSSMitredKneeJoint), typeof(DesignParametersNZS))]
    [ModelAttribute(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeamNZS))]
    [ConnectionAttribute("Bentley.NZS.TubularMitredKneeBCW", "MKHSS", "HSSMitredKneeBCW.html", "{F6AA0ECC-9D4C-43E1-B738-3B51E8D3B52B}")]
    [NZSConnection("Combined", "BeamToColumnWeb", "Tubular mitred knee")]
    public class TubularMitredKneeBCW : SteelConnectionElements.SteelConnection, ITubularMitredKneeBCW
    {
        #region Constructors
        /// <summary>
        /// The order matters: mDatabase must be set before AssignDefaultVariablesValue, because the
        /// defaults read section, material and weld names from it.
        /// </summary>
        public TubularMitredKneeBCW(Guid ID, IConnectionDatabase Database) : base(ID, Database) 
        {
            mDatabase = Database;     
            AssignDefaultVariablesValue();   
            Loads = new LoadsHSSMitredKnee("Loads");
        }
        #endregion

        #region Members
        /// <summary>
        /// Looks up sections, materials and welds by name, both for defaults and when resolving
        /// stored names in HasError and AssingData.
        /// </summary>
        readonly IConnectionDatabase mDatabase;
        #endregion

        #region Inherited CDFObject functions
        /// <summary>
        /// Target is cast with as to ITubularMitredKneeBCW and must implement that interface. Plain
        /// values and names are copied first, then the load spreadsheet.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);

            ITubularMitredKneeBCW target = Target as ITubularMitredKneeBCW;
            target.WeldCategory = WeldCategory;
            target.IncludeStiffeningPlate = IncludeStiffeningPlate;
            target.BeamSection = BeamSection;
            target.BeamMaterial = BeamMaterial;
            target.BeamSlopeAngle = BeamSlopeAngle;
            target.BeamRotation = BeamRotation;
            target.SupportSection = SupportSection;
            target.SupportMaterial = SupportMaterial;
            target.PlateMaterial = PlateMaterial;
            target.PlateComponentType = PlateComponentType;
            target.PlateLength = PlateLength;
            target.PlateWidth = PlateWidth;
            target.PlateThickness = PlateThickness;
            target.Weld = Weld;
            target.WeldSize = WeldSize;

            CopySpreadsheetsTo(target);
        }

        /// <summary>
        /// Loads is owned by this instance, so its data is copied into the target's own Loads
        /// object rather than the reference being shared.
        /// </summary>
        private void CopySpreadsheetsTo(ITubularMitredKneeBCW Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Beam, support and plate all start from the database default rectangular HSS section and
        /// default steel, so a new connection passes the shape checks in HasError. Plate and weld
        /// sizes are parsed from persisted quantity strings.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Calls base.ResetToDefaults explicitly, because the override of ResetToDefaults in
            // this class calls back into this method and would recurse without end.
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
            PlateComponentType = SteelFrameConnectionElements.PlateComponentType.FlatPlate;
            PlateLength = Bentley.Structural.Units.Quantity.ParsePersistenceString("500 mm");
            PlateWidth = Bentley.Structural.Units.Quantity.ParsePersistenceString("300 mm");
            PlateThickness = Bentley.Structural.Units.Quantity.ParsePersistenceString("28 mm");

            Weld = mDatabase.Welds.Default.Name;
            WeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("10 mm");
        }

        /// <summary>
        /// Reports 17 data slots, while VariableName gives labels for IDs 1 through 16.
        /// </summary>
        protected override int GetDataCount()
        {
            return 17;
        }
        
        /// <summary>
        /// Beam and support share the same section label (4 and 8) and the same material label (5
        /// and 9). Any ID outside 1 to 16 returns an empty string.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return NZSStrings.LABEL_CAR_00000001;
                case 2: return NZSStrings.LABEL_CAR_00000007;//welding directive 
                case 3: return NZSStrings.LABEL_CAR_0000019B;//Include stiffening plate? 
                case 4: return NZSStrings.LABEL_CAR_0000005F;//hss section
                case 5: return NZSStrings.LABEL_CAR_0000001A;//hss material
                case 6: return NZSStrings.LABEL_CAR_0000000D; //Slope beam
                case 7: return NZSStrings.LABEL_SER_0000007C; //beam rotation angle
                case 8: return NZSStrings.LABEL_CAR_0000005F;//hss section
                case 9: return NZSStrings.LABEL_CAR_0000001A;//hss material
                case 10: return NZSStrings.LABEL_CAR_0000019C;//plate material
                case 11: return NZSStrings.LABEL_CAR_000000A7;//plate of
                case 12: return NZSStrings.LABEL_CAR_0000019D;//plate length
                case 13: return NZSStrings.LABEL_CAR_0000019E;//plate width
                case 14: return NZSStrings.LABEL_CAR_0000019F;//plate thickness
                case 15: return NZSStrings.LABEL_CAR_00000076;//weld
                case 16: return NZSStrings.LABEL_CAR_00000077;//weld size
                default: return string.Empty;
            }
        }
        
        /// <summary>
        /// Returns an error code for the given field ID, or null when the field is valid or has no
        /// check. For name fields the code is 0 when blank and 1 when the name is not in the
        /// database, and these are tested before the shape or validity check.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 4:
                    if (String.IsNullOrWhiteSpace(BeamSection))
                        return 0;
                    if (mDatabase.Sections[BeamSection] == null)
                        return 1;
                    // Accepts only rectangular or circular HSS shapes; any other shape returns 58.
                    if (!MatchesShape(SupportSection, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC))
                        return 58;
                    break;
                case 5:
                    if (String.IsNullOrWhiteSpace(BeamMaterial))
                        return 0;
                    if (mDatabase.Materials[BeamMaterial] == null)
                        return 1;
                    if (!ValidMaterial(BeamMaterial))
                        return 4;
                    break;
                // The absolute slope must stay below 45 plus the MathEx.ZERO tolerance, in the
                // units that ObtainEditionVariableData formats as degrees. For example, -30 passes
                // while 50 returns 6.
                case 6:
                    if (!(Math.Abs(BeamSlopeAngle) < 45.0 + MathExtensions.MathEx.ZERO))
                        return 6;
                    break;
                case 8:
                    if (String.IsNullOrWhiteSpace(SupportSection))
                        return 0;
                    if (mDatabase.Sections[SupportSection] == null)
                        return 1;
                    // Beam and support must have the same shape family, so a circular beam on a
                    // rectangular support returns 60.
                    if (!SameSectionShape(BeamSection, SupportSection))
                        return 60;
                    break;
                case 9:
                    if (String.IsNullOrWhiteSpace(SupportMaterial))
                        return 0;
                    if (mDatabase.Materials[SupportMaterial] == null)
                        return 1;
                    if (!ValidMaterial(SupportMaterial))
                        return 4;
                    break;
                case 10:
                    if (String.IsNullOrWhiteSpace(PlateMaterial))
                        return 0;
                    if (mDatabase.Materials[PlateMaterial] == null)
                        return 1;
                    if (!ValidMaterial(PlateMaterial))
                        return 4;
                    break;
                // A zero or negative thickness returns 5. The same rule applies to weld size under
                // ID 16.
                case 14:
                    if (!(PlateThickness.ToDouble() > 0.0))
                        return 5;
                    break;
                case 15:
                    if (String.IsNullOrWhiteSpace(Weld))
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
        #endregion

        #region Functions
        /// <summary>
        /// Rotation (7) only applies when the beam is rectangular HSS. Plate fields 10 to 14 only
        /// apply when a stiffening plate is included. All other IDs defer to the base class.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch(ID)
            {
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
        /// Only fields that are active on this instance are compared. For example, with
        /// IncludeStiffeningPlate false, two connections whose plate thickness differs still
        /// compare equal. Names are compared ignoring case, and the slope is compared within the
        /// MathEx.ZERO tolerance.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is TubularMitredKneeBCW)) return false;
            TubularMitredKneeBCW other = Other as TubularMitredKneeBCW;
            if (IsActive(2)) if (other.WeldCategory != WeldCategory) return false;
            if (IsActive(3)) if (other.IncludeStiffeningPlate != IncludeStiffeningPlate) return false;
            if (IsActive(4)) if (!other.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(5)) if (!other.BeamMaterial.Equals(BeamMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(6)) if (Math.Abs(other.BeamSlopeAngle - BeamSlopeAngle) > MathExtensions.MathEx.ZERO) return false;
            if (IsActive(7)) if (other.BeamRotation != BeamRotation) return false;
            if (IsActive(8)) if (!other.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(9)) if (!other.SupportMaterial.Equals(SupportMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(10)) if (!other.PlateMaterial.Equals(PlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(11)) if (other.PlateComponentType != PlateComponentType) return false;
            if (IsActive(12)) if (other.PlateLength != PlateLength) return false;
            if (IsActive(13)) if (other.PlateWidth != PlateWidth) return false;
            if (IsActive(14)) if (other.PlateThickness != PlateThickness) return false;
            if (IsActive(15)) if (!other.Weld.Equals(Weld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(16)) if (other.WeldSize != WeldSize) return false;

            return true;
        }

        public override void AssingData(Joint Joint, Object DesignParameters)
        {
            HSSMitredKneeJoint joint = Joint as HSSMitredKneeJoint;
            
            DesignParametersNZS designParameters = DesignParameters as DesignParametersNZS;
            if (designParameters != null) designParameters.WeldCategory = WeldCategory;
            joint.IncludeStiffeningPlate = IncludeStiffeningPlate;
            joint.BeamSection = mDatabase.Sections[BeamSection];
            joint.BeamMaterial = mDatabase.Materials[BeamMaterial];
            joint.BeamSlopeAngle = BeamSlopeAngle;
            joint.BeamRotation = BeamRotation;
            joint.SupportSection = mDatabase.Sections[SupportSection];
            joint.SupportMaterial = mDatabase.Materials[SupportMaterial];
            joint.PlateMaterial = mDatabase.Materials[PlateMaterial];
            joint.PlateComponentType = PlateComponentType;
            joint.PlateLength = PlateLength.ToDouble();
            joint.PlateWidth = PlateWidth.ToDouble();
            joint.PlateThickness = PlateThickness.ToDouble();
            joint.Weld = mDatabase.Welds[Weld];
            joint.WeldSize = WeldSize.ToDouble();
            // The column position is always set to Internal, whatever the inputs are.
            joint.ColumnPositionType = SteelFrameConnectionElements.JointType.Internal;

            // Called after every field is assigned, so the joint updates from the complete set of
            // inputs.
            joint.UpdateData();
        }

        /// <summary>
        /// Copies joint values back, but only for active fields. A null section, material or weld
        /// on the joint leaves the stored name unchanged, and the weld category is not read back.
        /// </summary>
        public override void AcquireData(Joint Joint, Object DesignParameters)
        {
            HSSMitredKneeJoint joint = Joint as HSSMitredKneeJoint;

            if (IsActive(3)) IncludeStiffeningPlate = joint.IncludeStiffeningPlate;
            if (IsActive(4)) if (joint.BeamSection != null) BeamSection = joint.BeamSection.Name;
            if (IsActive(5)) if (joint.BeamMaterial != null) BeamMaterial = joint.BeamMaterial.Name;
            if (IsActive(6)) BeamSlopeAngle = joint.BeamSlopeAngle;
            if (IsActive(7)) BeamRotation = joint.BeamRotation;
            if (IsActive(8)) if (joint.SupportSection != null) SupportSection = joint.SupportSection.Name;
            if (IsActive(9)) if (joint.SupportMaterial != null) SupportMaterial = joint.SupportMaterial.Name;
            if (IsActive(10)) if (joint.PlateMaterial != null) PlateMaterial = joint.PlateMaterial.Name;
            if (IsActive(11)) PlateComponentType = joint.PlateComponentType;
            // The current quantity is passed as the sample when the joint's double is turned back
            // into a Quantity.
            if (IsActive(12)) PlateLength = Bentley.Structural.Units.Quantity.FromSample(joint.PlateLength, PlateLength);
            if (IsActive(13)) PlateWidth = Bentley.Structural.Units.Quantity.FromSample(joint.PlateWidth, PlateWidth);
            if (IsActive(14)) PlateThickness = Bentley.Structural.Units.Quantity.FromSample(joint.PlateThickness, PlateThickness);
            if (IsActive(15)) if (joint.Weld != null) Weld = joint.Weld.Name;
            if (IsActive(16)) WeldSize = Bentley.Structural.Units.Quantity.FromSample(joint.WeldSize, WeldSize);
        }

        /// <summary>
        /// Restores the scalar inputs through AssignDefaultVariablesValue; the Loads object is not
        /// replaced.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Base data is written first, then Loads, then each input under a fixed key. Enums are
        /// written as integers and quantities through QuantityRepositoryTools. The keys must match
        /// those in Load.
        /// </summary>
        public override void Save(General.DataRepository.IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("WeldCategory", (int)WeldCategory);
            Data.Write("IncludeStiffeningPlate", IncludeStiffeningPlate);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamMaterial", BeamMaterial);
            Data.Write("BeamSlopeAngle", BeamSlopeAngle);
            Data.Write("BeamRotation", (int)BeamRotation);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportMaterial", SupportMaterial);
            Data.Write("PlateMaterial", PlateMaterial);
            Data.Write("PlateComponentType",(int)PlateComponentType);
            General.Core.QuantityRepositoryTools.Write(Data,"PlateLength",PlateLength);
            General.Core.QuantityRepositoryTools.Write(Data,"PlateWidth",PlateWidth);
            General.Core.QuantityRepositoryTools.Write(Data,"PlateThickness",PlateThickness);
            Data.Write("Weld", Weld);
            General.Core.QuantityRepositoryTools.Write(Data, "WeldSize", WeldSize);
        }
        
        /// <summary>
        /// Reads in the same order and under the same keys as Save. Each Read receives the current
        /// value as its second argument, and integers are cast back to their enum types.
        /// </summary>
        public override void Load(General.DataRepository.IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (int)WeldCategory);
            IncludeStiffeningPlate = Data.Read("IncludeStiffeningPlate", IncludeStiffeningPlate);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamMaterial = Data.Read("BeamMaterial", BeamMaterial);
            BeamSlopeAngle = Data.Read("BeamSlopeAngle", BeamSlopeAngle);
            BeamRotation = (SectionRotationAngle)Data.Read("BeamRotation",(int)BeamRotation);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportMaterial = Data.Read("SupportMaterial", SupportMaterial);
            PlateMaterial = Data.Read("PlateMaterial", PlateMaterial);
            PlateComponentType = (SteelFrameConnectionElements.PlateComponentType)Data.Read("PlateComponentType", (int)PlateComponentType);
            PlateLength = General.Core.QuantityRepositoryTools.Read(Data, "PlateLength", PlateLength);
            PlateWidth = General.Core.QuantityRepositoryTools.Read(Data, "PlateWidth", PlateWidth);
            PlateThickness = General.Core.QuantityRepositoryTools.Read(Data, "PlateThickness", PlateThickness);
            Weld = Data.Read("Weld", Weld);
            WeldSize = General.Core.QuantityRepositoryTools.Read(Data, "WeldSize", WeldSize);
        }

        /// <summary>
        /// Spreadsheet cell IDs are mapped to the field IDs used by HasError and VariableName. A
        /// known cell whose field is inactive returns invalid data; an unknown cell or any location
        /// other than 0 throws.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0) // spreadsheet
            {
                switch (VariableName)
                {
                    // Spreadsheet cell 15 maps to field 4. The other cells map to fields in the
                    // same way, for example 600 to 16, and each result carries the field ID that
                    // HasError and VariableName use.
                    case 15: if (IsActive(4)) return new EditionVariableData(4, BeamSection,null,null); break;
                    case 16: if (IsActive(5)) return new EditionVariableData(5, BeamMaterial, null, null); break;
                    // The slope is formatted as a degree angle, while the plate and weld
                    // quantities below are first converted to the current unit system.
                    case 13: if (IsActive(6)) return new EditionVariableData(6, BeamSlopeAngle.ToSmartString(DataType.AngleDegree), null, null); break;
                    case 35: if (IsActive(8)) return new EditionVariableData(8, SupportSection, null, null); break;
                    case 36: if (IsActive(9)) return new EditionVariableData(9, SupportMaterial, null, null); break;
                    case 54: if (IsActive(10)) return new EditionVariableData(10, PlateMaterial, null, null); break; //Material
                    case 51: if (IsActive(12)) return new EditionVariableData(12, PlateLength.ToUnitSystem().ToSmartString(), null, null); break; //Length
                    case 52: if (IsActive(13)) return new EditionVariableData(13, PlateWidth.ToUnitSystem().ToSmartString(), null, null); break; //Width
                    case 50: if (IsActive(14)) return new EditionVariableData(14, PlateThickness.ToUnitSystem().ToSmartString(), null, null); break; //Thickness
                    case 600: if (IsActive(16)) return new EditionVariableData(16, WeldSize.ToUnitSystem().ToSmartString(), null, null); break; //Leg Length
                    default: throw new ArgumentException();
                }
                // Reached only when a known cell's field is inactive, for example a plate cell
                // while IncludeStiffeningPlate is false.
                return EditionVariableData.CreateAsInvalid();
            }
            throw new ArgumentException();
        }

        /// <summary>
        /// Takes section, material, slope and rotation from the model beam and section and material
        /// from the model column, each only when that member exists. Plate, weld and weld category
        /// values are left unchanged. The model rotation angle is converted through
        /// Func_SectionRotationAngle.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamColumnWeb modelJoint = ModelJoint as IModelJointBeamColumnWeb;
            if (modelJoint.Beam != null) BeamSection = modelJoint.Beam.Section;
            if (modelJoint.Beam != null) BeamMaterial = modelJoint.Beam.Material;
            if (modelJoint.Beam != null) BeamSlopeAngle = modelJoint.Beam.SlopeAngle;
            if (modelJoint.Beam != null) BeamRotation = Func_SectionRotationAngle(modelJoint.Beam.RotationAngle);
            if (modelJoint.Column != null) SupportSection = modelJoint.Column.Section;
            if (modelJoint.Column != null) SupportMaterial = modelJoint.Column.Material;
        }
        #endregion

        #region Table Visibility

        /// <summary>
        /// The four visibility checks split on the stiffening flag and on beam and support being
        /// both circular or both rectangular. When both sections share one of those shapes, exactly
        /// one table is visible; a mixed pair shows none.
        /// </summary>
        public bool ASHSSMitredStiffenedCirc_Visible()
        {
            return IncludeStiffeningPlate && MatchesShape(BeamSection,SectionShapes.HSS_CIRC) && MatchesShape(SupportSection, SectionShapes.HSS_CIRC);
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
        #endregion

        #region Model Assignment

        /// <summary>
        /// No checks add to the error list, so this returns true with an empty Errors array for any
        /// model joint.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            Object designParameters = ModelJoint.DesignParameters;
            List<int> errors = new List<int>();
            Errors = errors.ToArray();
            return (errors.Count == 0);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Assigned once in the constructor and only read afterwards; Save, Load and CopyDataTo
        /// work through this object.
        /// </summary>
        [Descriptor] public LoadsHSSMitredKnee Loads { get; private set; }
        [Descriptor] public WeldingCategory WeldCategory { get; set; }
        [Descriptor] public bool IncludeStiffeningPlate { get; set; }
        /// <summary>
        /// Section, material and weld inputs are held as database names and resolved to objects
        /// only in HasError and AssingData.
        /// </summary>
        [Descriptor] public string BeamSection { get; set; }
        [Descriptor] public string BeamMaterial { get; set; }
        [Descriptor] public double BeamSlopeAngle { get; set; }
        [Descriptor] public SectionRotationAngle BeamRotation { get; set; }
        [Descriptor] public string SupportSection { get; set; }
        [Descriptor] public string SupportMaterial { get; set; }
        [Descriptor] public string PlateMaterial { get; set; }
        [Descriptor] public SteelFrameConnectionElements.PlateComponentType PlateComponentType { get; set; }
        /// <summary>
        /// Plate and weld sizes are held as unit-aware quantities and passed to the joint as plain
        /// doubles.
        /// </summary>
        [Descriptor] public Bentley.Structural.Units.Quantity PlateLength { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity PlateWidth { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity PlateThickness { get; set; }
        [Descriptor] public string Weld { get; set; }
        [Descriptor] public Bentley.Structural.Units.Quantity WeldSize { get; set; }
        #endregion
    }
}
