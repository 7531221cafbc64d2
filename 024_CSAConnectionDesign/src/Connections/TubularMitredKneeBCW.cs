/*
 * Holds the design inputs for a tubular mitred knee joint where a beam meets a column web, and
 * moves them between a model joint, a design joint and storage. Values come in from a model joint
 * through AssignModelData or back from a design joint through AcquireData. They are checked per
 * numbered variable in HasError, then pushed into an HSSMitredKneeJoint by AssingData, which ends
 * by calling UpdateData. The variable numbers 1 to 14 tie VariableName, HasError, IsActive,
 * EqualData and AcquireData together. IsActive switches the plate variables on and off with
 * IncludeStiffeningPlate, and the rotation variable with a rectangular beam shape. Save and Load
 * store every property under a fixed key, and Loads is stored as its own nested block.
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
using System;
using System.Collections.Generic;
using System.Linq;
using SFCE = SteelFrameConnectionElements;

namespace CSAConnectionDesign.Connections
{
  /// <summary>
  /// The design attribute names HSSMitredKneeJoint, which is the type AcquireData and AssingData
  /// cast the incoming joint to. The model attribute names IModelJointBeamColumnWeb, which
  /// AssignModelData casts to.
  /// </summary>
  [Connection("Bentley.CSA.TubularMitredKneeBCW", "MKHSS", "HSSMitredKneeBCW.html", "{8D3951F3-1C0B-40CA-9C03-A7FFFD7A7571}")]
  [CSAConnection("Combined", "BeamToColumnWeb", "Tubular mitred knee")]
  [ModelAttribute(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeamCSA))]
  [DesignAttribute(typeof(HSSMitredKneeJoint), typeof(DesignParametersCSA))]
  public class TubularMitredKneeBCW : SteelConnectionElements.SteelConnection, ITubularMitredKneeBCW
  {
    /// <summary>
    /// mDatabase must be set before AssignDefaultVariablesValue runs, because the defaults read the
    /// default section, material and weld names from the database.
    /// </summary>
    public TubularMitredKneeBCW(Guid ID, IConnectionDatabase Database) : base(ID, Database)
    {
      mDatabase = Database;
      AssignDefaultVariablesValue();
      Loads = new LoadsHSSMitredKnee("Loads");
    }

    /// <summary>
    /// The database supplies default names, answers the existence lookups in HasError, and turns
    /// stored names into section, material and weld objects in AssingData.
    /// </summary>
    private readonly IConnectionDatabase mDatabase;

    /// <summary>
    /// Only variables that are active on this instance are compared, so with IncludeStiffeningPlate
    /// off, two connections that differ only in plate thickness (ID 12) count as equal. Names are
    /// compared ignoring case, and the slope angle is compared within MathEx.ZERO.
    /// </summary>
    public override bool EqualData(CDFConnection Other)
    {
      if (!(Other is TubularMitredKneeBCW)) return false;
      TubularMitredKneeBCW OtherConnection = Other as TubularMitredKneeBCW;
      if ((IsActive(2)) && (OtherConnection.IncludeStiffeningPlate != IncludeStiffeningPlate)) return false;
      if ((IsActive(3)) && (!OtherConnection.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))) return false;
      if ((IsActive(4)) && (!OtherConnection.BeamMaterial.Equals(BeamMaterial, StringComparison.OrdinalIgnoreCase))) return false;
      if ((IsActive(5)) && (Math.Abs(OtherConnection.BeamSlopeAngle - BeamSlopeAngle) > MathExtensions.MathEx.ZERO)) return false;
      if ((IsActive(6)) && (OtherConnection.BeamRotation != BeamRotation)) return false;
      if ((IsActive(7)) && (!OtherConnection.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))) return false;
      if ((IsActive(8)) && (!OtherConnection.SupportMaterial.Equals(SupportMaterial, StringComparison.OrdinalIgnoreCase))) return false;
      if ((IsActive(9)) && (!OtherConnection.PlateMaterial.Equals(PlateMaterial, StringComparison.OrdinalIgnoreCase))) return false;
      if ((IsActive(10)) && (OtherConnection.PlateLength != PlateLength)) return false;
      if ((IsActive(11)) && (OtherConnection.PlateWidth != PlateWidth)) return false;
      if ((IsActive(12)) && (OtherConnection.PlateThickness != PlateThickness)) return false;
      if ((IsActive(13)) && (!OtherConnection.Weld.Equals(Weld, StringComparison.OrdinalIgnoreCase))) return false;
      if ((IsActive(14)) && (OtherConnection.WeldSize != WeldSize)) return false;
      return true;
    }

    /// <summary>
    /// Copies every property whatever IsActive says, then copies the loads. Target is expected to
    /// implement ITubularMitredKneeBCW.
    /// </summary>
    public override void CopyDataTo(IConnection Target)
    {
      base.CopyDataTo(Target);
      ITubularMitredKneeBCW TargetConnection = Target as ITubularMitredKneeBCW;
      TargetConnection.IncludeStiffeningPlate = IncludeStiffeningPlate;
      TargetConnection.BeamSection = BeamSection;
      TargetConnection.BeamMaterial = BeamMaterial;
      TargetConnection.BeamSlopeAngle = BeamSlopeAngle;
      TargetConnection.BeamRotation = BeamRotation;
      TargetConnection.SupportSection = SupportSection;
      TargetConnection.SupportMaterial = SupportMaterial;
      TargetConnection.PlateMaterial = PlateMaterial;
      TargetConnection.PlateLength = PlateLength;
      TargetConnection.PlateWidth = PlateWidth;
      TargetConnection.PlateThickness = PlateThickness;
      TargetConnection.Weld = Weld;
      TargetConnection.WeldSize = WeldSize;
      CopySpreadsheetsTo(TargetConnection);
    }

    private void CopySpreadsheetsTo(ITubularMitredKneeBCW Target)
    {
      Loads.CopyDataTo(Target.Loads);
    }

    /// <summary>
    /// VariableName maps IDs 1 to 14 to labels and gives an empty string for any other ID.
    /// </summary>
    protected override int GetDataCount() { return 15; }

    /// <summary>
    /// IDs 3 and 7 share one label, and so do IDs 4 and 8, so the beam and support entries get the
    /// same label text.
    /// </summary>
    protected override string VariableName(int ID)
    {
      switch (ID)
      {
        case 1: return CSAStrings.LABEL_DEP_00000014;
        case 2: return CSAStrings.LABEL_JOA_00000003;
        case 3: return CSAStrings.LABEL_DEP_0000006E;
        case 4: return CSAStrings.LABEL_DEP_00000029;
        case 5: return CSAStrings.LABEL_DEP_0000001C;
        case 6: return CSAStrings.LABEL_SER_00000078;
        case 7: return CSAStrings.LABEL_DEP_0000006E;
        case 8: return CSAStrings.LABEL_DEP_00000029;
        case 9: return CSAStrings.LABEL_JOA_00000004;
        case 10: return CSAStrings.LABEL_JOA_00000005;
        case 11: return CSAStrings.LABEL_JOA_00000006;
        case 12: return CSAStrings.LABEL_JOA_00000007;
        case 13: return CSAStrings.LABEL_DEP_0000011F;
        case 14: return CSAStrings.LABEL_DEP_0000008A;
        default: return string.Empty;
      }
    }

    /// <summary>
    /// Returns a numeric error code for the first check that fails, or null when the variable
    /// passes or has no checks, as for IDs 1, 2, 6, 10 and 11. A blank name is tested before the
    /// database lookup, so the indexer is never asked for an empty name.
    /// </summary>
    protected override int? HasError(int ID)
    {
      switch (ID)
      {
        case 3:
          if (string.IsNullOrWhiteSpace(BeamSection)) return 0;
          if (mDatabase.Sections[BeamSection] == null) return 1;
          if (!MatchesShape(SupportSection, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC)) return 60;
          break;
        case 4:
          if (string.IsNullOrWhiteSpace(BeamMaterial)) return 0;
          if (mDatabase.Materials[BeamMaterial] == null) return 1;
          if (!ValidMaterial(BeamMaterial)) return 4;
          break;
        case 5:
          // The negated form also rejects NaN. For example, -45 passes within tolerance, while 46
          // returns 6.
          if (!(Math.Abs(BeamSlopeAngle) < 45.0 + MathExtensions.MathEx.ZERO)) return 6;
          break;
        case 7:
          if (string.IsNullOrWhiteSpace(SupportSection)) return 0;
          if (mDatabase.Sections[SupportSection] == null) return 1;
          // The support section must have the same shape as the beam section, so a round beam on a
          // rectangular support returns 66.
          if (!SameSectionShape(BeamSection, SupportSection)) return 66;
          break;
        case 8:
          if (string.IsNullOrWhiteSpace(SupportMaterial)) return 0;
          if (mDatabase.Materials[SupportMaterial] == null) return 1;
          if (!ValidMaterial(SupportMaterial)) return 4;
          break;
        case 9:
          if (string.IsNullOrWhiteSpace(PlateMaterial)) return 0;
          if (mDatabase.Materials[PlateMaterial] == null) return 1;
          if (!ValidMaterial(PlateMaterial)) return 4;
          break;
        case 12:
          // Written as "not greater than zero", so zero, negative values and NaN all return 5.
          if (!(PlateThickness.ToDouble() > 0)) return 5;
          break;
        case 13:
          if (string.IsNullOrWhiteSpace(Weld)) return 0;
          if (mDatabase.Welds[Weld] == null) return 1;
          if (!ValidWelds(Weld)) return 9;
          break;
        case 14:
          if (!(WeldSize.ToDouble() > 0)) return 5;
          break;
      }

      return null;
    }

    /// <summary>
    /// Pulls values back from the design joint, but only for variables active on this instance. A
    /// null section, material or weld reference leaves the current name unchanged. Each quantity
    /// passes its current Quantity to FromSample as the sample.
    /// </summary>
    public override void AcquireData(Joint Joint, Object DesignParameters)
    {
      HSSMitredKneeJoint ConnectionJoint = Joint as HSSMitredKneeJoint;
      if (IsActive(2)) IncludeStiffeningPlate = ConnectionJoint.IncludeStiffeningPlate;
      if ((IsActive(3)) && (ConnectionJoint.BeamSection != null)) BeamSection = ConnectionJoint.BeamSection.Name;
      if ((IsActive(4)) && (ConnectionJoint.BeamMaterial != null)) BeamMaterial = ConnectionJoint.BeamMaterial.Name;
      if (IsActive(5)) BeamSlopeAngle = ConnectionJoint.BeamSlopeAngle;
      if (IsActive(6)) BeamRotation = ConnectionJoint.BeamRotation;
      if ((IsActive(7)) && (ConnectionJoint.SupportSection != null)) SupportSection = ConnectionJoint.SupportSection.Name;
      if ((IsActive(8)) && (ConnectionJoint.SupportMaterial != null)) SupportMaterial = ConnectionJoint.SupportMaterial.Name;
      if ((IsActive(9)) && (ConnectionJoint.PlateMaterial != null)) PlateMaterial = ConnectionJoint.PlateMaterial.Name;
      if (IsActive(10)) PlateLength = Quantity.FromSample(ConnectionJoint.PlateLength, PlateLength);
      if (IsActive(11)) PlateWidth = Quantity.FromSample(ConnectionJoint.PlateWidth, PlateWidth);
      if (IsActive(12)) PlateThickness = Quantity.FromSample(ConnectionJoint.PlateThickness, PlateThickness);
      if ((IsActive(13)) && (ConnectionJoint.Weld != null)) Weld = ConnectionJoint.Weld.Name;
      if (IsActive(14)) WeldSize = Quantity.FromSample(ConnectionJoint.WeldSize, WeldSize);
    }

    public override void AssingData(Joint Joint, Object DesignParameters)
    {
      (Joint as HSSMitredKneeJoint).IncludeStiffeningPlate = IncludeStiffeningPlate;
      (Joint as HSSMitredKneeJoint).BeamSection = mDatabase.Sections[BeamSection];
      (Joint as HSSMitredKneeJoint).BeamMaterial = mDatabase.Materials[BeamMaterial];
      (Joint as HSSMitredKneeJoint).BeamSlopeAngle = BeamSlopeAngle;
      (Joint as HSSMitredKneeJoint).BeamRotation = BeamRotation;
      (Joint as HSSMitredKneeJoint).SupportSection = mDatabase.Sections[SupportSection];
      (Joint as HSSMitredKneeJoint).SupportMaterial = mDatabase.Materials[SupportMaterial];
      (Joint as HSSMitredKneeJoint).PlateMaterial = mDatabase.Materials[PlateMaterial];
      HSSMitredKneeJoint HSSMitredKneeJoint = Joint as HSSMitredKneeJoint;
      (Joint as HSSMitredKneeJoint).PlateLength = PlateLength.ToDouble();
      HSSMitredKneeJoint.PlateWidth = PlateWidth.ToDouble();
      HSSMitredKneeJoint.PlateThickness = PlateThickness.ToDouble();
      HSSMitredKneeJoint.Weld = mDatabase.Welds[Weld];
      HSSMitredKneeJoint.WeldSize = WeldSize.ToDouble();
      // The column position is fixed to End and set before UpdateData, so the joint recomputes
      // with every value in place.
      HSSMitredKneeJoint.ColumnPositionType = SFCE.JointType.End;
      HSSMitredKneeJoint.UpdateData();
    }

    /// <summary>
    /// Takes section, material, slope and rotation from the model joint. Beam values are taken only
    /// when a beam is present, and column values only when a column is present. Plate, weld and
    /// stiffening settings keep their current values. The model rotation angle passes through
    /// Func_SectionRotationAngle before it is stored.
    /// </summary>
    public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
    {
      IModelJointBeamColumnWeb Joint = ModelJoint as IModelJointBeamColumnWeb;
      if (Joint.Beam != null) BeamSection = Joint.Beam.Section;
      if (Joint.Beam != null) BeamMaterial = Joint.Beam.Material;
      if (Joint.Beam != null) BeamSlopeAngle = Joint.Beam.SlopeAngle;
      if (Joint.Beam != null) BeamRotation = Func_SectionRotationAngle(Joint.Beam.RotationAngle);
      if (Joint.Column != null) SupportSection = Joint.Column.Section;
      if (Joint.Column != null) SupportMaterial = Joint.Column.Material;
    }

    /// <summary>
    /// Created once in the constructor with a private setter. It is copied by CopySpreadsheetsTo
    /// and saved or loaded under the "Loads" key.
    /// </summary>
    [DescriptorAttribute]
    public LoadsHSSMitredKnee Loads { get; private set; }

    [DescriptorAttribute]
    public bool IncludeStiffeningPlate { get; set; }

    [DescriptorAttribute]
    public string BeamSection { get; set; }

    [DescriptorAttribute]
    public string BeamMaterial { get; set; }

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
    /// Results is never filled, so this returns true with an empty Errors array for any model
    /// joint. The DesignParameters value is read and discarded.
    /// </summary>
    public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
    {
      _ = ModelJoint.DesignParameters;
      List<int> Results = new List<int>();
      Errors = Results.ToArray();
      return Results.Count == 0;
    }


    /// <summary>
    /// Calls base.ResetToDefaults first, then sets this class's values. Because
    /// IncludeStiffeningPlate starts true, the plate variables 9 to 12 start active.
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

    /// <summary>
    /// Routes through the same helper as the constructor. That helper already calls
    /// base.ResetToDefaults, so the base reset is not skipped.
    /// </summary>
    public override void ResetToDefaults()
    {
      AssignDefaultVariablesValue();
    }

    /// <summary>
    /// Only Location 0 is accepted, and any other location throws ArgumentException. External
    /// variable numbers map to internal IDs, so 50 maps to ID 12 (plate thickness). A recognised
    /// number whose variable is inactive, such as 50 with the plate off, returns an invalid result,
    /// and an unrecognised number throws. Quantities are formatted with ToUnitSystem followed by
    /// ToSmartString.
    /// </summary>
    public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
    {
      if (Location == 0)
        switch (VariableName)
        {
          case 15 when IsActive(3): return new EditionVariableData(3, BeamSection);
          case 16 when IsActive(4): return new EditionVariableData(4, BeamMaterial);
          case 13 when IsActive(5): return new EditionVariableData(5, BeamSlopeAngle.ToSmartString());
          case 35 when IsActive(7): return new EditionVariableData(7, SupportSection);
          case 36 when IsActive(8): return new EditionVariableData(8, SupportMaterial);
          case 54 when IsActive(9): return new EditionVariableData(9, PlateMaterial);
          case 51 when IsActive(10): return new EditionVariableData(10, PlateLength.ToUnitSystem().ToSmartString());
          case 52 when IsActive(11): return new EditionVariableData(11, PlateWidth.ToUnitSystem().ToSmartString());
          case 50 when IsActive(12): return new EditionVariableData(12, PlateThickness.ToUnitSystem().ToSmartString());
          case 600 when IsActive(14): return new EditionVariableData(14, WeldSize.ToUnitSystem().ToSmartString());
          // Lists every recognised number, so an inactive variable drops out of the switch and
          // reaches the invalid result instead of the throw below.
          case 15: case 16: case 13: case 35: case 36: case 54: case 51: case 52: case 50: case 600: break;
          default: throw new ArgumentException();
        }
      else
        throw new ArgumentException();
      return EditionVariableData.CreateAsInvalid();
    }
    /// <summary>
    /// Writes the base data first, then the loads block, then each property under its own key.
    /// BeamRotation is stored as an int, and Load casts it back.
    /// </summary>
    public override void Save(IData Data)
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
      Data.Write("PlateLength", PlateLength);
      Data.Write("PlateWidth", PlateWidth);
      Data.Write("PlateThickness", PlateThickness);
      Data.Write("Weld", Weld);
      Data.Write("WeldSize", WeldSize);
    }

    /// <summary>
    /// Mirrors Save key for key, so a key renamed in one method must be renamed in the other. Each
    /// Read is given the current value, which for a new instance is the constructor's default.
    /// </summary>
    public override void Load(IData Data)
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
      PlateLength = Data.Read("PlateLength", PlateLength);
      PlateWidth = Data.Read("PlateWidth", PlateWidth);
      PlateThickness = Data.Read("PlateThickness", PlateThickness);
      Weld = Data.Read("Weld", Weld);
      WeldSize = Data.Read("WeldSize", WeldSize);
    }

    /// <summary>
    /// These four predicates split on stiffened or unstiffened and round or rectangular. At most
    /// one is true, and none is true when the beam and support shapes differ or are neither round
    /// nor rectangular.
    /// </summary>
    public bool AISC_CSAHSSMitredStiffenedCirc_Visible() { return IncludeStiffeningPlate && MatchesShape(BeamSection, SectionShapes.HSS_CIRC) && MatchesShape(SupportSection, SectionShapes.HSS_CIRC); }
    public bool AISC_CSAHSSMitredStiffenedRect_Visible() { return IncludeStiffeningPlate && MatchesShape(BeamSection, SectionShapes.HSS_RECT) && MatchesShape(SupportSection, SectionShapes.HSS_RECT); }
    public bool AISC_CSAHSSMitredUnstiffenedCirc_Visible() { return !IncludeStiffeningPlate && MatchesShape(BeamSection, SectionShapes.HSS_CIRC) && MatchesShape(SupportSection, SectionShapes.HSS_CIRC); }
    public bool AISC_CSAHSSMitredUnstiffenedRect_Visible() { return !IncludeStiffeningPlate && MatchesShape(BeamSection, SectionShapes.HSS_RECT) && MatchesShape(SupportSection, SectionShapes.HSS_RECT); }

    /// <summary>
    /// Overrides only IDs 6 and 9 to 12, and every other ID defers to the base class. Rotation (ID
    /// 6) is editable only for a rectangular beam, and the plate variables follow
    /// IncludeStiffeningPlate.
    /// </summary>
    public override bool IsActive(int ID)
    {
      switch (ID)
      {
        case 6: return MatchesShape(BeamSection, SectionShapes.HSS_RECT);
        case 9: return IncludeStiffeningPlate;
        case 10: return IncludeStiffeningPlate;
        case 11: return IncludeStiffeningPlate;
        case 12: return IncludeStiffeningPlate;
      }

      return base.IsActive(ID);
    }
  }
}
