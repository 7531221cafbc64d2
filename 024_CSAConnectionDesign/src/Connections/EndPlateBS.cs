/*
 * Describes an end-plate beam splice connection as a set of editable values and moves them between
 * the editor, storage and the design joint. The constructor fills defaults from the connection
 * database. The framework then asks by numeric ID for a label, an error code and whether each
 * value applies. IsActive depends on the section shape and ConsiderAsMomentEndPlate, and it gates
 * equality, reading results back and edition lookups. AssingData resolves names through the
 * database and pushes the values into an EndPlateBSJoint, and AcquireData reads the designed
 * values back. Save and Load persist each value under a fixed key.
 */
namespace CSAConnectionDesign.Connections
{
  #region NameSpaces
  using ConnectionDesignFramework.Database;
  using ConnectionDesignFramework.Framework;
  using ConnectionDesignFramework.Joint;
  using ConnectionDesignFramework.Model;
  using ConnectionDesignFramework.Registry;
  using General.Core;
  using General.DataRepository;
  using CSAConnectionDesign.LanguageStrings;
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using Bentley.Structural;
  using Bentley.Structural.Units;
  #endregion

  /// <summary>
  /// These attributes tie the class to the EndPlateBSJoint and DesignParametersCSA types, which
  /// AssingData and AcquireData cast their arguments to, and to the beam splice model joint
  /// interface that AssignModelData and CanAssignModelJoint cast to.
  /// </summary>
  [Connection("Bentley.CSA.EndPlateBS", "EP", "EndPlateBS.html", "{66A63557-7D95-43E5-986B-1F2A0C003670}")]
  [CSAConnection("Combined", "BeamSplice", "End plate")]
  [Model(typeof(IModelJointBeamSplice), typeof(IModelJointDesignSupportBeamCSA))]
  [Design(typeof(EndPlateBSJoint), typeof(DesignParametersCSA))]

  public class EndPlateBS : SteelConnectionElements.SteelConnection, IEndPlateBS
  {
    #region Data

    /// <summary>
    /// Holds the database passed to the constructor. It supplies the default names in
    /// AssignDefaultVariablesValue, the name checks in HasError and the object lookups in
    /// AssingData, so it must be set before any of them runs.
    /// </summary>
    readonly IConnectionDatabase mDatabase;

    [Descriptor]
    public LoadsV2M3Ax Loads { get; private set; }

    [Descriptor]
    public bool ShearedEdges { get; set; }

    [Descriptor]
    public bool ConsiderAsMomentEndPlate { get; set; }

    [Descriptor]
    public string BeamSection { get; set; }

    [Descriptor]
    public string BeamMaterial { get; set; }

    [Descriptor]
    public SectionRotationAngle BeamRotation { get; set; }

    [Descriptor]
    public Quantity tp { get; set; }

    [Descriptor]
    public string EndPlateMaterial { get; set; }

    [Descriptor]
    public string EndPlateWeldsWeld { get; set; }

    [Descriptor]
    public Quantity EndPlateWeldsWeldSize { get; set; }

    [Descriptor]
    public bool BoltsOnFourSides { get; set; }

    [Descriptor]
    public SteelFrameConnectionElements.HSSSpliceMomentBoltConfiguration BoltsConfiguration { get; set; }

    [Descriptor]
    public string Bolt { get; set; }

    [Descriptor]
    public int Ncol { get; set; }

    [Descriptor]
    public int Nrow { get; set; }

    [Descriptor]
    public int Nbolts { get; set; }

    [Descriptor]
    public Quantity SpaH { get; set; }

    [Descriptor]
    public Quantity SpaV { get; set; }

    [Descriptor]
    public Quantity Lev { get; set; }

    [Descriptor]
    public Quantity Leh { get; set; }

    [Descriptor]
    public Quantity DistanceToColumn { get; set; }

    [Descriptor]
    public SteelFrameConnectionElements.HoleTypes EndPlateBoltHT { get; set; }

    [Descriptor]
    public SteelFrameConnectionElements.SlotDirection EndPlateBoltVertSlot { get; set; }

    #endregion

    /// <summary>
    /// Copies the load table into the target's existing Loads object rather than replacing the
    /// target's reference.
    /// </summary>
    private void CopySpreadsheetsTo(IEndPlateBS Target)
    {
      Loads.CopyDataTo(Target.Loads);
    }


    /// <summary>
    /// Resets the base class first and then every descriptor except Loads. A later ResetToDefaults
    /// therefore leaves the load table as it was. The default layout is a 2 by 2 grid, so Nbolts is
    /// 4, which is also the smallest count HasError accepts for ID 16.
    /// </summary>
    private void AssignDefaultVariablesValue()
    {
      base.ResetToDefaults();

      ShearedEdges = false;
      ConsiderAsMomentEndPlate = false;
      // Section, material, weld and bolt defaults are the database's default entries, so they
      // change with the database passed in.
      BeamSection = mDatabase.Sections.DefaultHssRect.Name;
      BeamMaterial = mDatabase.Materials.DefaultSteel.Name;
      BeamRotation = SectionRotationAngle.Angle_0;
      tp = Quantity.ParsePersistenceString("60 mm");
      EndPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
      EndPlateWeldsWeld = mDatabase.Welds.Default.Name;
      EndPlateWeldsWeldSize = Quantity.ParsePersistenceString("10 mm");
      BoltsOnFourSides = false;
      BoltsConfiguration = SteelFrameConnectionElements.HSSSpliceMomentBoltConfiguration.FourBolts;
      Bolt = mDatabase.Bolts.Default.Name;
      Ncol = 2;
      Nrow = 2;
      Nbolts = 4;
      SpaH = Quantity.ParsePersistenceString("70 mm");
      SpaV = Quantity.ParsePersistenceString("70 mm");
      Lev = Quantity.ParsePersistenceString("30 mm");
      Leh = Quantity.ParsePersistenceString("30 mm");
      DistanceToColumn = Quantity.ParsePersistenceString("70 mm");
      EndPlateBoltHT = SteelFrameConnectionElements.HoleTypes.Standard;
      EndPlateBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Vertical;
    }

    /// <summary>
    /// The framework uses this count for the numbered variables. Only IDs 1 to 23 have labels in
    /// VariableName.
    /// </summary>
    protected override int GetDataCount()
    {
      return 24;
    }

    /// <summary>
    /// Maps a variable ID to its localized label. Any ID outside 1 to 23, including 0, yields an
    /// empty string.
    /// </summary>
    protected override string VariableName(int ID)
    {
      switch (ID)
      {
        case 1: return CSAStrings.LABEL_DEP_00000014;
        case 2: return CSAStrings.LABEL_DEP_00000015;
        case 3: return CSAStrings.LABEL_MAR_0000002C;
        case 4: return CSAStrings.LABEL_DEP_0000006E;
        case 5: return CSAStrings.LABEL_DEP_00000029;
        case 6: return CSAStrings.LABEL_SER_00000078;
        case 7: return CSAStrings.LABEL_MAR_0000002D;
        case 8: return CSAStrings.LABEL_DEP_00000029;
        case 9: return CSAStrings.LABEL_DEP_00000089;
        case 10: return CSAStrings.LABEL_DEP_000000C9;
        case 11: return CSAStrings.LABEL_MAR_00000026;
        case 12: return CSAStrings.LABEL_MAR_0000002E;
        case 13: return CSAStrings.LABEL_DEP_00000030;
        case 14: return CSAStrings.LABEL_MAR_0000002F;
        case 15: return CSAStrings.LABEL_MAR_00000030;
        case 16: return CSAStrings.LABEL_MAR_00000031;
        case 17: return CSAStrings.LABEL_MAR_00000032;
        case 18: return CSAStrings.LABEL_MAR_00000033;
        case 19: return CSAStrings.LABEL_MAR_00000034;
        case 20: return CSAStrings.LABEL_MAR_00000035;
        case 21: return CSAStrings.LABEL_MAR_00000036;
        case 22: return CSAStrings.LABEL_DEP_0000010E;
        case 23: return CSAStrings.LABEL_DEP_0000010F;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// Returns an error code for an invalid value, or null when the ID is valid or has no check.
    /// Name-based IDs follow the same sequence: 0 for a blank name, 1 for a name the database
    /// lookup returns null for, then a type-specific code. IDs 22 and 23 have no check.
    /// </summary>
    protected override int? HasError(int ID)
    {
      switch (ID)
      {
        case 4:
          // The order matters: the blank check comes first, so the database is never indexed with
          // an empty or whitespace name.
          if (string.IsNullOrWhiteSpace(BeamSection)) return 0;
          if (mDatabase.Sections[BeamSection] == null) return 1;
          if (!ConsiderAsMomentEndPlate && !MatchesShape(BeamSection, SectionShapes.I, SectionShapes.HSS_RECT) ||
            ConsiderAsMomentEndPlate && !MatchesShape(BeamSection, SectionShapes.I)) return 65;
          break;
        case 5:
          if (string.IsNullOrWhiteSpace(BeamMaterial)) return 0;
          if (mDatabase.Materials[BeamMaterial] == null) return 1;
          if (!ValidMaterial(BeamMaterial)) return 4;
          break;
        case 7:
          // Every length check requires a strictly positive value, so a zero thickness or spacing
          // returns 5 the same as a negative one.
          if (tp.ToDouble() <= 0) return 5;
          break;
        case 8:
          if (string.IsNullOrWhiteSpace(EndPlateMaterial)) return 0;
          if (mDatabase.Materials[EndPlateMaterial] == null) return 1;
          if (!ValidMaterial(EndPlateMaterial)) return 4;
          break;
        case 9:
          if (string.IsNullOrWhiteSpace(EndPlateWeldsWeld)) return 0;
          if (mDatabase.Welds[EndPlateWeldsWeld] == null) return 1;
          if (!ValidWelds(EndPlateWeldsWeld)) return 9;
          break;
        case 10:
          if (EndPlateWeldsWeldSize.ToDouble() <= 0) return 5;
          break;
        case 13:
          if (string.IsNullOrWhiteSpace(Bolt)) return 0;
          if (mDatabase.Bolts[Bolt] == null) return 1;
          if (!ValidBolt(Bolt)) return 10;
          break;
        case 14:
          if (Ncol < 1) return 11;
          break;
        case 15:
          if (Nrow < 1) return 11;
          break;
        case 16:
          // The bolt count uses its own lower bound of 4 rather than the limit of 1 that applies
          // to rows and columns.
          if (Nbolts < 4) return 61;
          break;
        case 17:
          if (SpaH.ToDouble() <= 0) return 5;
          break;
        case 18:
          if (SpaV.ToDouble() <= 0) return 5;
          break;
        case 19:
          if (Lev.ToDouble() <= 0) return 5;
          break;
        case 20:
          if (Leh.ToDouble() <= 0) return 5;
          break;
        case 21:
          if (DistanceToColumn.ToDouble() <= 0) return 5;
          break;
      }

      return null;
    }

    /// <summary>
    /// mDatabase is assigned before the defaults are filled, because AssignDefaultVariablesValue
    /// reads default names from it. Loads is created last, outside the defaults method.
    /// </summary>
    public EndPlateBS(Guid ID, IConnectionDatabase Database) : base(ID, Database)
    {
      mDatabase = Database;
      AssignDefaultVariablesValue();
      Loads = new Connections.LoadsV2M3Ax("Loads");
    }

    #region Parallel/Clone a instance.

    /// <summary>
    /// Copies every descriptor regardless of IsActive, after the base class copies its own data.
    /// The cast assumes the target implements IEndPlateBS.
    /// </summary>
    public override void CopyDataTo(IConnection Target)
    {
      base.CopyDataTo(Target);
      var r = Target as IEndPlateBS;
      r.ShearedEdges = ShearedEdges;
      r.ConsiderAsMomentEndPlate = ConsiderAsMomentEndPlate;
      r.BeamSection = BeamSection;
      r.BeamMaterial = BeamMaterial;
      r.BeamRotation = BeamRotation;
      r.tp = tp;
      r.EndPlateMaterial = EndPlateMaterial;
      r.EndPlateWeldsWeld = EndPlateWeldsWeld;
      r.EndPlateWeldsWeldSize = EndPlateWeldsWeldSize;
      r.BoltsOnFourSides = BoltsOnFourSides;
      r.BoltsConfiguration = BoltsConfiguration;
      r.Bolt = Bolt;
      r.Ncol = Ncol;
      r.Nrow = Nrow;
      r.Nbolts = Nbolts;
      r.SpaH = SpaH;
      r.SpaV = SpaV;
      r.Lev = Lev;
      r.Leh = Leh;
      r.DistanceToColumn = DistanceToColumn;
      r.EndPlateBoltHT = EndPlateBoltHT;
      r.EndPlateBoltVertSlot = EndPlateBoltVertSlot;
      CopySpreadsheetsTo(r);
    }
    #endregion

    #region IConnection methods

    public override bool IsActive(int ID)
    {
      switch (ID)
      {
        case 11:
          return !ConsiderAsMomentEndPlate && MatchesShape(BeamSection, SectionShapes.I);
        case 12:
          return ConsiderAsMomentEndPlate && MatchesShape(BeamSection, SectionShapes.I);
        case 14:
          return !ConsiderAsMomentEndPlate && MatchesShape(BeamSection, SectionShapes.I) && BoltsOnFourSides;
        case 15:
          return !ConsiderAsMomentEndPlate && MatchesShape(BeamSection, SectionShapes.I);
        case 16:
          return !ConsiderAsMomentEndPlate && MatchesShape(BeamSection, SectionShapes.HSS_RECT);
        case 17:
          return MatchesShape(BeamSection, SectionShapes.I);
        case 18:
          return MatchesShape(BeamSection, SectionShapes.I);
        case 19:
          return MatchesShape(BeamSection, SectionShapes.I);
        // The slot direction only matters when the hole type is a short or long slot.
        case 23:
          return EndPlateBoltHT == SteelFrameConnectionElements.HoleTypes.ShortSlot
              || EndPlateBoltHT == SteelFrameConnectionElements.HoleTypes.LongSlot;
      }

      return base.IsActive(ID);
    }

    /// <summary>
    /// Compares only active values, so two end plates that differ only in inputs hidden by the
    /// current layout count as equal. Names compare without regard to case. Returns false for any
    /// other connection type.
    /// </summary>
    public override bool EqualData(CDFConnection Other)
    {
      if (!(Other is EndPlateBS)) return false;
      EndPlateBS t = Other as EndPlateBS;
      if (IsActive(2) && t.ShearedEdges != ShearedEdges) return false;
      if (IsActive(3) && t.ConsiderAsMomentEndPlate != ConsiderAsMomentEndPlate) return false;
      if (IsActive(4) && !t.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(5) && !t.BeamMaterial.Equals(BeamMaterial, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(6) && t.BeamRotation != BeamRotation) return false;
      if (IsActive(7) && t.tp != tp) return false;
      if (IsActive(8) && !t.EndPlateMaterial.Equals(EndPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(9) && !t.EndPlateWeldsWeld.Equals(EndPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(10) && t.EndPlateWeldsWeldSize != EndPlateWeldsWeldSize) return false;
      if (IsActive(11) && t.BoltsOnFourSides != BoltsOnFourSides) return false;
      if (IsActive(12) && t.BoltsConfiguration != BoltsConfiguration) return false;
      if (IsActive(13) && !t.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(14) && t.Ncol != Ncol) return false;
      if (IsActive(15) && t.Nrow != Nrow) return false;
      if (IsActive(16) && t.Nbolts != Nbolts) return false;
      if (IsActive(17) && t.SpaH != SpaH) return false;
      if (IsActive(18) && t.SpaV != SpaV) return false;
      if (IsActive(19) && t.Lev != Lev) return false;
      if (IsActive(20) && t.Leh != Leh) return false;
      if (IsActive(21) && t.DistanceToColumn != DistanceToColumn) return false;
      if (IsActive(22) && t.EndPlateBoltHT != EndPlateBoltHT) return false;
      if (IsActive(23) && t.EndPlateBoltVertSlot != EndPlateBoltVertSlot) return false;
      return true;
    }

    #endregion

    #region Design Connections with Joints

    public override void AssingData(Joint Joint, object DesignParameters)
    {
      EndPlateBSJoint theJoint = Joint as EndPlateBSJoint;
      DesignParametersCSA tableParameters = DesignParameters as DesignParametersCSA;
      if (tableParameters != null)
      {
        tableParameters.ShearedEdges = ShearedEdges;
      }
      theJoint.ConsiderAsMomentEndPlate = ConsiderAsMomentEndPlate;
      // A name the database lookup returns null for reaches the joint as null. HasError reports
      // that case as code 1.
      theJoint.BeamSection = mDatabase.Sections[BeamSection];
      theJoint.BeamMaterial = mDatabase.Materials[BeamMaterial];
      theJoint.BeamRotation = BeamRotation;
      theJoint.EndPlateThickness = tp.ToDouble();
      theJoint.EndPlateMaterial = mDatabase.Materials[EndPlateMaterial];
      theJoint.Weld = mDatabase.Welds[EndPlateWeldsWeld];
      theJoint.WeldSize = EndPlateWeldsWeldSize.ToDouble();
      theJoint.BoltsOnFourSides = BoltsOnFourSides;
      theJoint.BoltsConfiguration = BoltsConfiguration;
      theJoint.Bolts = mDatabase.Bolts[Bolt];
      theJoint.EndPlateNcol = Ncol;
      theJoint.EndPlateNrow = Nrow;
      theJoint.EndPlateNbolts = Nbolts;
      theJoint.EndPlateSpaH = SpaH.ToDouble();
      theJoint.EndPlateSpaV = SpaV.ToDouble();
      theJoint.EndPlateLeV = Lev.ToDouble();
      theJoint.EndPlateLeH = Leh.ToDouble();
      theJoint.EndPlateDistanceToColumn = DistanceToColumn.ToDouble();
      theJoint.EndPlateHoleType = EndPlateBoltHT;
      theJoint.EndPlateVertSlot = EndPlateBoltVertSlot;

      // UpdateData is called only after every value has been assigned, so it sees the complete
      // input set.
      theJoint.UpdateData();
    }

    /// <summary>
    /// Reads designed values back from the joint, only for active IDs, so inputs hidden by the
    /// layout keep their current values. Null section, material, weld or bolt objects leave the
    /// stored names unchanged. BeamRotation is copied regardless of IsActive.
    /// </summary>
    public override void AcquireData(Joint Joint, object DesignParameters)
    {
      var theJoint = Joint as EndPlateBSJoint;

      if (IsActive(3)) ConsiderAsMomentEndPlate = theJoint.ConsiderAsMomentEndPlate;
      if (IsActive(4) && theJoint.BeamSection != null) BeamSection = theJoint.BeamSection.Name;
      if (IsActive(5) && theJoint.BeamMaterial != null) BeamMaterial = theJoint.BeamMaterial.Name;
      BeamRotation = theJoint.BeamRotation;
      // The current Quantity is passed as the sample for the plain double coming back from the
      // joint.
      if (IsActive(7)) tp = Quantity.FromSample(theJoint.EndPlateThickness, tp);
      if (IsActive(8) && theJoint.EndPlateMaterial != null) EndPlateMaterial = theJoint.EndPlateMaterial.Name;
      if (IsActive(9) && theJoint.Weld != null) EndPlateWeldsWeld = theJoint.Weld.Name;
      if (IsActive(10)) EndPlateWeldsWeldSize = Quantity.FromSample(theJoint.WeldSize, EndPlateWeldsWeldSize);
      if (IsActive(11)) BoltsOnFourSides = theJoint.BoltsOnFourSides;
      if (IsActive(12)) BoltsConfiguration = theJoint.BoltsConfiguration;
      if (IsActive(13) && theJoint.Bolts != null) Bolt = theJoint.Bolts.Name;
      if (IsActive(14)) Ncol = theJoint.EndPlateNcol;
      if (IsActive(15)) Nrow = theJoint.EndPlateNrow;
      if (IsActive(16)) Nbolts = theJoint.EndPlateNbolts;
      if (IsActive(17)) SpaH = Quantity.FromSample(theJoint.EndPlateSpaH, SpaH);
      if (IsActive(18)) SpaV = Quantity.FromSample(theJoint.EndPlateSpaV, SpaV);
      if (IsActive(19)) Lev = Quantity.FromSample(theJoint.EndPlateLeV, Lev);
      if (IsActive(20)) Leh = Quantity.FromSample(theJoint.EndPlateLeH, Leh);
      if (IsActive(21)) DistanceToColumn = Quantity.FromSample(theJoint.EndPlateDistanceToColumn, DistanceToColumn);
      if (IsActive(22)) EndPlateBoltHT = theJoint.EndPlateHoleType;
      if (IsActive(23)) EndPlateBoltVertSlot = theJoint.EndPlateVertSlot;
    }

    #endregion

    #region Serialization

    /// <summary>
    /// Delegates to the same routine the constructor uses, so the base reset and the field defaults
    /// run in one place.
    /// </summary>
    public override void ResetToDefaults()
    {
      AssignDefaultVariablesValue();
    }

    /// <summary>
    /// Enums are stored as their integer values, and quantities go through QuantityRepositoryTools.
    /// The keys here must match those read in Load.
    /// </summary>
    public override void Save(IData Data)
    {
      base.Save(Data);
      Loads.SaveToRepository("Loads", Data);
      Data.Write("ShearedEdges", ShearedEdges);
      Data.Write("ConsiderAsMomentEndPlate", ConsiderAsMomentEndPlate);
      Data.Write("BeamSection", BeamSection);
      Data.Write("BeamMaterial", BeamMaterial);
      Data.Write("BeamRotation", (int)BeamRotation);
      QuantityRepositoryTools.Write(Data, "tp", tp);
      Data.Write("EndPlateMaterial", EndPlateMaterial);
      Data.Write("EndPlateWeldsWeld", EndPlateWeldsWeld);
      QuantityRepositoryTools.Write(Data, "EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
      Data.Write("BoltsOnFourSides", BoltsOnFourSides);
      Data.Write("BoltsConfiguration", (int)BoltsConfiguration);
      Data.Write("Bolt", Bolt);
      Data.Write("Ncol", Ncol);
      Data.Write("Nrow", Nrow);
      Data.Write("Nbolts", Nbolts);
      QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
      QuantityRepositoryTools.Write(Data, "SpaV", SpaV);
      QuantityRepositoryTools.Write(Data, "Lev", Lev);
      QuantityRepositoryTools.Write(Data, "Leh", Leh);
      QuantityRepositoryTools.Write(Data, "DistanceToColumn", DistanceToColumn);
      Data.Write("EndPlateBoltHT", (int)EndPlateBoltHT);
      Data.Write("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
    }

    /// <summary>
    /// Each read passes the current value as the fallback, so keys and casts must stay in step with
    /// Save. The enum integers are cast back to the same types they were written from.
    /// </summary>
    public override void Load(IData Data)
    {
      base.Load(Data);
      // ReadFromRepository takes the data first and the key second, the reverse of
      // SaveToRepository in Save.
      Loads.ReadFromRepository(      Data,      "Loads");
      ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
      ConsiderAsMomentEndPlate = Data.Read("ConsiderAsMomentEndPlate", ConsiderAsMomentEndPlate);
      BeamSection = Data.Read("BeamSection", BeamSection);
      BeamMaterial = Data.Read("BeamMaterial", BeamMaterial);
      BeamRotation = (SectionRotationAngle)Data.Read("BeamRotation", (int)BeamRotation);
      tp = QuantityRepositoryTools.Read(Data, "tp", tp);
      EndPlateMaterial = Data.Read("EndPlateMaterial", EndPlateMaterial);
      EndPlateWeldsWeld = Data.Read("EndPlateWeldsWeld", EndPlateWeldsWeld);
      EndPlateWeldsWeldSize = QuantityRepositoryTools.Read(Data, "EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
      BoltsOnFourSides = Data.Read("BoltsOnFourSides", BoltsOnFourSides);
      BoltsConfiguration = (SteelFrameConnectionElements.HSSSpliceMomentBoltConfiguration)Data.Read("BoltsConfiguration", (int)BoltsConfiguration);
      Bolt = Data.Read("Bolt", Bolt);
      Ncol = Data.Read("Ncol", Ncol);
      Nrow = Data.Read("Nrow", Nrow);
      Nbolts = Data.Read("Nbolts", Nbolts);
      SpaH = QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
      SpaV = QuantityRepositoryTools.Read(Data, "SpaV", SpaV);
      Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
      Leh = QuantityRepositoryTools.Read(Data, "Leh", Leh);
      DistanceToColumn = QuantityRepositoryTools.Read(Data, "DistanceToColumn", DistanceToColumn);
      EndPlateBoltHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("EndPlateBoltHT", (int)EndPlateBoltHT);
      EndPlateBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
    }

    #endregion

    #region Variable handling
    
    /// <summary>
    /// Translates an outer variable number into a descriptor ID and its display text. For example,
    /// 50 maps to ID 7 with tp shown in the current unit system. An inactive target returns an
    /// invalid entry. Any location other than 0, or an unlisted variable number, breaks out of the
    /// switch and throws ArgumentException.
    /// </summary>
    public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
    {
      switch (Location)
      {
        case 0:
          switch (VariableName)
          {

            case 15:
              if (IsActive(4))
                return new EditionVariableData(4, BeamSection);
              else
                return EditionVariableData.CreateAsInvalid();

            case 16:
              if (IsActive(5))
                return new EditionVariableData(5, BeamMaterial);
              else
                return EditionVariableData.CreateAsInvalid();

            case 50:
              if (IsActive(7))
                return new EditionVariableData(7, tp.ToUnitSystem().ToSmartString());
              else
                return EditionVariableData.CreateAsInvalid();

            case 54:
              if (IsActive(8))
                return new EditionVariableData(8, EndPlateMaterial);
              else
                return EditionVariableData.CreateAsInvalid();

            case 37:
              if (IsActive(10))
                return new EditionVariableData(10, EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString());
              else
                return EditionVariableData.CreateAsInvalid();

            case 30:
              if (IsActive(13))
                return new EditionVariableData(13, Bolt);
              else
                return EditionVariableData.CreateAsInvalid();

            case 25:
              if (IsActive(17))
                return new EditionVariableData(17, SpaH.ToUnitSystem().ToSmartString());
              else
                return EditionVariableData.CreateAsInvalid();

            case 26:
              if (IsActive(18))
                return new EditionVariableData(18, SpaV.ToUnitSystem().ToSmartString());
              else
                return EditionVariableData.CreateAsInvalid();

            case 28:
              if (IsActive(19))
                return new EditionVariableData(19, Lev.ToUnitSystem().ToSmartString());
              else
                return EditionVariableData.CreateAsInvalid();

            case 29:
              if (IsActive(20))
                return new EditionVariableData(20, Leh.ToUnitSystem().ToSmartString());
              else
                return EditionVariableData.CreateAsInvalid();

            case 39:
              if (IsActive(21))
                return new EditionVariableData(21, DistanceToColumn.ToUnitSystem().ToSmartString());
              else
                return EditionVariableData.CreateAsInvalid();

            // Enum values are shown through their localized descriptions rather than their raw
            // names.
            case 33:
              if (IsActive(22))
                return new EditionVariableData(22, LanguageReport.Description(EndPlateBoltHT));
              else
                return EditionVariableData.CreateAsInvalid();

            case 34:
              if (IsActive(23))
                return new EditionVariableData(23, LanguageReport.Description(EndPlateBoltVertSlot));
              else
                return EditionVariableData.CreateAsInvalid();
          }

          break;
      }

      throw new ArgumentException();
    }
    #endregion

    #region Management of IModelEntities

    /// <summary>
    /// Takes the beam section, material and rotation from the model's right beam. Each is set only
    /// when that beam exists, so a joint without one keeps the current values.
    /// </summary>
    public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
    {
      var theModelJoint = ModelJoint as IModelJointBeamSplice;

      if (theModelJoint.RightBeam != null) BeamSection = theModelJoint.RightBeam.Section;
      if (theModelJoint.RightBeam != null) BeamMaterial = theModelJoint.RightBeam.Material;
      if (theModelJoint.RightBeam != null) BeamRotation = Func_SectionRotationAngle(theModelJoint.RightBeam.RotationAngle);
    }

    #endregion

    #region Particular methods

    public bool AISCCSAEndPlateBeamSplice_Visible()
    {
      return MatchesShape(BeamSection, SectionShapes.I) && !BoltsOnFourSides;
    }

    public bool AISCCSAEndPlateBeamSpliceFourSides_Visible()
    {
      return MatchesShape(BeamSection, SectionShapes.I) && BoltsOnFourSides;
    }

    /// <summary>
    /// Depends only on the section being a rectangular HSS. It ignores ConsiderAsMomentEndPlate and
    /// BoltsOnFourSides.
    /// </summary>
    public bool AISCCSAEndPlateBeamSpliceCirc_Visible()
    {
      return MatchesShape(BeamSection, SectionShapes.HSS_RECT);
    }

    /// <summary>
    /// Gathers every failed condition rather than stopping at the first one. A joint whose members
    /// are neither prismatic nor equal yields codes 13 and 58. Errors is always assigned, and the
    /// result is true only when the list is empty.
    /// </summary>
    public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
    {
      var theJoint = ModelJoint as IModelJointBeamSplice;
      var theParams = ModelJoint.DesignParameters;

      List<int> t = new List<int>();

      if (!theJoint.AreMembersPrismatic) t.Add(13);
      if(!theJoint.AreBeamsEqual) t.Add(58);

      Errors = t.ToArray();
      return t.Count == 0;
    }

    #endregion
  }
}
