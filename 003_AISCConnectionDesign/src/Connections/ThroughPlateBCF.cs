/*
 * Holds the inputs of a through-plate shear connection from a beam to a column flange and moves
 * them between the editor, stored data, the design joint and the analysis model. The inputs are
 * addressed by numeric IDs, from DesignCode as 2 up to WeldD as 37. VariableName, HasError,
 * IsActive, EqualData, AcquireData and ObtainEditionVariableData all use these IDs, so a
 * property's ID must match in every one of them. The constructor stores the database before
 * filling defaults from it. AssingData resolves section, material, bolt and weld names through
 * that database into a ThroughPlateJoint and then calls UpdateData, while AcquireData copies
 * active values back. Save and Load use one key per property, and AssignModelData imports beam and
 * column data from a model joint.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using General.Core;
using General.DataRepository;
using Bentley.Structural.Units;
using AISCConnectionDesign.LanguageStrings;
using SteelConnectionElements;

namespace AISCConnectionDesign.Connections
{
  using Framework = ConnectionDesignFramework.Framework;
  using Model = ConnectionDesignFramework.Model;
  using Registry = ConnectionDesignFramework.Registry;
  using Joint = ConnectionDesignFramework.Joint;

  /// <summary>
  /// The ModelAttribute types are the ones AssignModelData and CanAssignModelJoint cast to, and the
  /// Design types are the ones AssingData and AcquireData cast to, so changing either pair means
  /// changing those casts too.
  /// </summary>
  [Connection("Bentley.AISC.ThroughPlateBCF", "TP", "ThroughPlateBCF.html", "{5E34BC04-757D-49F1-B170-C68B78161946}")]
  [AISCConnection("Shear", "BeamToColumnFlange", "Through Plate")]
  [ModelAttribute(typeof(Model.IModelJointBeamColumnFlange), typeof(Model.IModelJointDesignSupportBeamMomentAISC))]
  [Design(typeof(Joint.ThroughPlateJoint), typeof(Joint.DesignParametersAISC))]

  public class ThroughPlateBCF : SteelConnection, IThroughPlateBCF, Framework.IConnection
  {
    /// <summary>
    /// Used by the defaults, by the name checks in HasError and by AssingData to turn stored names
    /// into section, material, bolt and weld objects; it must be set before
    /// AssignDefaultVariablesValue runs.
    /// </summary>
    private readonly IConnectionDatabase mDatabase;

    /// <summary>
    /// Created once in the constructor and only replaced there. Its data moves through
    /// CopySpreadsheetsTo, Save and Load under the key "Loads", and it is not part of EqualData or
    /// the defaults.
    /// </summary>
    [Descriptor]
    public LoadsV2AxCAxCM3 Loads { get; private set; }

    [Descriptor] public AISCDesignCode DesignCode { get; set; }
    [Descriptor] public bool IsCorrosionExposed { get; set; }
    [Descriptor] public bool OppositeConnection { get; set; }
    /// <summary>
    /// Selects which bolt inputs are active: when it equals CalcBcf, IDs 25 (Ncol), 26 (SpaH) and
    /// 31 (DistXCgP) can become active in IsActive.
    /// </summary>
    [Descriptor] public SinglePlateEccentricityCalcMethod CalcBoltsEccW { get; set; }
    [Descriptor] public bool HoleDef { get; set; }
    [Descriptor] public bool ShearedEdges { get; set; }
    [Descriptor] public string BeamSection { get; set; }
    [Descriptor] public string BeamPlateMaterial { get; set; }
    [Descriptor] public Quantity Setback { get; set; }
    /// <summary>
    /// Only active (ID 11) for a built-up beam that is not symmetric, according to IsActive.
    /// </summary>
    [Descriptor] public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
    [Descriptor] public SectionRotationAngle Rotation { get; set; }
    [Descriptor] public Quantity Dc1 { get; set; }
    [Descriptor] public Quantity Ct { get; set; }
    [Descriptor] public Quantity Dc2 { get; set; }
    [Descriptor] public Quantity Cb { get; set; }
    [Descriptor] public string SupportSection { get; set; }
    [Descriptor] public string SupportPlateMaterial { get; set; }
    [Descriptor] public Quantity plateTp { get; set; }
    [Descriptor] public string PlateMaterial { get; set; }
    /// <summary>
    /// Controls ID 22: DistTopPlateEdge is active only when this equals PosC_supporting_plate.
    /// </summary>
    [Descriptor] public ConnectionPosition PosC { get; set; }
    [Descriptor] public Quantity DistTopPlateEdge { get; set; }
    [Descriptor] public string Bolt { get; set; }
    /// <summary>
    /// HasError rejects any value of 1 or less, so at least two rows are required.
    /// </summary>
    [Descriptor] public int Nrow { get; set; }
    [Descriptor] public int Ncol { get; set; }
    [Descriptor] public Quantity SpaH { get; set; }
    [Descriptor] public Quantity SpaV { get; set; }
    [Descriptor] public Quantity Lev { get; set; }
    [Descriptor] public Quantity Leh { get; set; }
    [Descriptor] public Quantity A { get; set; }
    [Descriptor] public Quantity DistXCgP { get; set; }
    /// <summary>
    /// Controls ID 33: PlateBoltsVertSlot is active only when this is ShortSlot or LongSlot;
    /// BeamPlateBoltsHT plays the same role for ID 35.
    /// </summary>
    [Descriptor] public HoleTypes PlateBoltsHT { get; set; }
    [Descriptor] public SlotDirection PlateBoltsVertSlot { get; set; }
    [Descriptor] public HoleTypes BeamPlateBoltsHT { get; set; }
    [Descriptor] public SlotDirection BeamPlateBoltsVertSlot { get; set; }
    [Descriptor] public string Weld { get; set; }
    /// <summary>
    /// An integer that HasError requires to be greater than zero; the editor receives it as a plain
    /// integer string with the extra argument "/16".
    /// </summary>
    [Descriptor] public int WeldD { get; set; }

    /// <summary>
    /// Copies only the Loads data into the target; CopyDataTo calls it last, after the scalar
    /// properties have been copied.
    /// </summary>
    private void CopySpreadsheetsTo(IThroughPlateBCF Target) 
    {
      Loads.CopyDataTo(Target.Loads);
    }

    /// <summary>
    /// Calls base.ResetToDefaults rather than this.ResetToDefaults, because the override calls back
    /// into this method and the loop would never end. The four names come from the database
    /// defaults, so mDatabase must already be assigned. Loads is not touched here.
    /// </summary>
    private void AssignDefaultVariablesValue()
    {
      base.ResetToDefaults();
      DesignCode = AISCDesignCode.AISC_16_LRFD;
      IsCorrosionExposed = false;
      OppositeConnection = false;
      CalcBoltsEccW = SinglePlateEccentricityCalcMethod.CalcBoltsEcc;
      HoleDef = false;
      ShearedEdges = true;
      BeamSection = mDatabase.Sections.DefaultI.Name;
      BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
      Setback = Quantity.ParsePersistenceString("0.5 in");
      BeamFlangePosition = BuiltUpIFlangePosition.TopFlange;
      Rotation = SectionRotationAngle.Angle_0;
      Dc1 = Quantity.ParsePersistenceString("0 in");
      Ct = Quantity.ParsePersistenceString("0 in");
      Dc2 = Quantity.ParsePersistenceString("0 in");
      Cb = Quantity.ParsePersistenceString("0 in");
      SupportSection = mDatabase.Sections.DefaultHssRect.Name;
      SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
      plateTp = Quantity.ParsePersistenceString("0.25 in");
      PlateMaterial = mDatabase.Materials.DefaultSteel.Name;
      // With the supported-plate position, ID 22 (DistTopPlateEdge) starts inactive, so its 2.5 in
      // default is not edited or compared until PosC changes.
      PosC = ConnectionPosition.PosC_supported_plate;
      DistTopPlateEdge = Quantity.ParsePersistenceString("2.5 in");
      Bolt = mDatabase.Bolts.Default.Name;
      // Two rows is the smallest row count HasError accepts (Nrow <= 1 returns 28).
      Nrow = 2;
      // With one column, ID 26 (SpaH) stays inactive even under CalcBcf, because IsActive also
      // requires Ncol > 1.
      Ncol = 1;
      SpaH = Quantity.ParsePersistenceString("5.5 in");
      SpaV = Quantity.ParsePersistenceString("3 in");
      Lev = Quantity.ParsePersistenceString("1.25 in");
      Leh = Quantity.ParsePersistenceString("1.25 in");
      A = Quantity.ParsePersistenceString("3 in");
      DistXCgP = Quantity.ParsePersistenceString("0 in");
      PlateBoltsHT = HoleTypes.Standard;
      PlateBoltsVertSlot = SlotDirection.Vertical;
      BeamPlateBoltsHT = HoleTypes.Standard;
      BeamPlateBoltsVertSlot = SlotDirection.Vertical;
      Weld = mDatabase.Welds.Default.Name;
      WeldD = 3;
    }

    /// <summary>
    /// The count reported to the framework for the ID range; VariableName gives a label for IDs 1
    /// through 37 only.
    /// </summary>
    protected override int GetDataCount() { return 38; }
    /// <summary>
    /// Maps each ID to its label from the resource strings; IDs outside 1 to 37 fall through to
    /// string.Empty.
    /// </summary>
    protected override string VariableName(int ID)
    {
      switch (ID)
      {
        case 1:
          return AISCStrings.LABEL_SCR_00000014;
        case 2:
          return AISCStrings.LABEL_SCR_00000018;
        case 3:
          return AISCStrings.LABEL_SCR_0000006A;
        case 4:
          return AISCStrings.LABEL_SCR_000000A0;
        case 5:
          return AISCStrings.LABEL_SCR_0000021D;
        case 6:
          return AISCStrings.LABEL_SCR_0000006B;
        case 7:
          return AISCStrings.LABEL_SCR_0000006C;
        case 8:
          return AISCStrings.LABEL_SCR_0000006D;
        case 9:
          return AISCStrings.LABEL_SCR_0000006E;
        case 10:
          return AISCStrings.LABEL_SCR_00000071;
        case 11:
          return AISCStrings.LABEL_SCR_0000029E;
        case 12:
          return AISCStrings.LABEL_SER_0000002D;
        case 13:
          return AISCStrings.LABEL_SCR_00000072;
        case 14:
          return AISCStrings.LABEL_SCR_00000073;
        case 15:
          return AISCStrings.LABEL_SCR_00000074;
        case 16:
          return AISCStrings.LABEL_SCR_00000075;
        case 17:
          return AISCStrings.LABEL_SCR_00000076;
        case 18:
          return AISCStrings.LABEL_SCR_00000077;
        case 19:
          return AISCStrings.LABEL_SCR_0000007B;
        case 20:
          return AISCStrings.LABEL_SCR_0000002D;
        case 21:
          return AISCStrings.LABEL_SCR_0000007D;
        case 22:
          return AISCStrings.LABEL_SCR_0000007E;
        case 23:
          return AISCStrings.LABEL_SCR_0000007F;
        case 24:
          return AISCStrings.LABEL_SCR_00000081;
        case 25:
          return AISCStrings.LABEL_SCR_0000021F;
        case 26:
          return AISCStrings.LABEL_SCR_00000082;
        case 27:
          return AISCStrings.LABEL_SCR_00000083;
        case 28:
          return AISCStrings.LABEL_SCR_00000084;
        case 29:
          return AISCStrings.LABEL_SCR_00000085;
        case 30:
          return AISCStrings.LABEL_SCR_0000017C;
        case 31:
          return AISCStrings.LABEL_SCR_00000220;
        case 32:
          return AISCStrings.LABEL_SCR_0000008A;
        case 33:
          return AISCStrings.LABEL_SCR_000000D1;
        case 34:
          return AISCStrings.LABEL_SCR_00000088;
        case 35:
          return AISCStrings.LABEL_SCR_00000089;
        case 36:
          return AISCStrings.LABEL_SCR_00000093;
        case 37:
          return AISCStrings.LABEL_SCR_00000109;
      }
      return string.Empty;
    }

    /// <summary>
    /// Returns an error code for the input with the given ID, or null when it passes or has no
    /// checks. Within a case the checks run in order and the first one that fails decides the code.
    /// </summary>
    protected override int? HasError(int ID)
    {
      switch (ID)
      {
        case 8:
          // The blank check comes before the database lookup, so an empty name reports 56 and not
          // the not-found code 55.
          if (string.IsNullOrWhiteSpace(BeamSection))
            return 56;
          if (mDatabase.Sections[BeamSection] == null)
            return 55;
          if (!MatchesShape(BeamSection, SectionShapes.Builtup, SectionShapes.I))
            return 73;
          break;
        case 9:
          if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
            return 56;
          if (mDatabase.Materials[BeamPlateMaterial] == null)
            return 55;
          if (!ValidMaterial(BeamPlateMaterial))
            return 45;
          break;
        case 10:
          // Written as !(x >= 0) rather than x < 0 so that a NaN value also fails, since every
          // comparison with NaN is false; for example Setback = NaN gives !(false) and returns 26.
          // Zero is allowed here.
          if (!(Setback.ToDouble() >= 0d))
            return 26;
          break;
        case 11:
          // Flags a non-built-up beam for ID 11, although IsActive turns ID 11 on only for
          // built-up beams that are not symmetric.
          if (!MatchesShape(BeamSection, SectionShapes.Builtup))
            return 22;
          break;
        case 13:
          if (!(Dc1.ToDouble() >= 0d))
            return 26;
          break;
        case 14:
          if (!(Ct.ToDouble() >= 0d))
            return 26;
          break;
        case 15:
          if (!(Dc2.ToDouble() >= 0d))
            return 26;
          break;
        case 16:
          if (!(Cb.ToDouble() >= 0d))
            return 26;
          break;
        case 17:
          if (string.IsNullOrWhiteSpace(SupportSection))
            return 56;
          if (mDatabase.Sections[SupportSection] == null)
            return 55;
          // The support must be a rectangular or a round HSS; any other existing shape returns 36.
          if (!MatchesShape(SupportSection, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC))
            return 36;
          break;
        case 18:
          if (string.IsNullOrWhiteSpace(SupportPlateMaterial))
            return 56;
          if (mDatabase.Materials[SupportPlateMaterial] == null)
            return 55;
          if (!ValidMaterial(SupportPlateMaterial))
            return 45;
          break;
        case 19:
          // Unlike the non-negative checks for Setback and IDs 13 to 16, the plate thickness must
          // be strictly positive, so 0 in returns 27, as it does for NaN.
          if (!(plateTp.ToDouble() > 0d))
            return 27;
          break;
        case 20:
          if (string.IsNullOrWhiteSpace(PlateMaterial))
            return 56;
          if (mDatabase.Materials[PlateMaterial] == null)
            return 55;
          if (!ValidMaterial(PlateMaterial))
            return 45;
          break;
        case 22:
          if (!(DistTopPlateEdge.ToDouble() > 0d))
            return 27;
          break;
        case 23:
          if (string.IsNullOrWhiteSpace(Bolt))
            return 56;
          if (mDatabase.Bolts[Bolt] == null)
            return 55;
          if (!ValidBolt(Bolt))
            return 37;
          break;
        case 24:
          // Nrow = 1 returns 28 while Nrow = 2 passes, so a single bolt row is rejected; Ncol only
          // needs to be at least 1.
          if (Nrow <= 1)
            return 28;
          break;
        case 25:
          if (Ncol <= 0)
            return 28;
          break;
        case 26:
          if (!(SpaH.ToDouble() > 0d))
            return 27;
          break;
        case 27:
          if (!(SpaV.ToDouble() > 0d))
            return 27;
          break;
        case 28:
          if (!(Lev.ToDouble() > 0d))
            return 27;
          break;
        case 29:
          if (!(Leh.ToDouble() > 0d))
            return 27;
          break;
        case 30:
          if (!(A.ToDouble() > 0d))
            return 27;
          break;
        case 36:
          // The same three-step pattern as the other names: blank, then missing from the database,
          // then not a valid weld, which returns 47.
          if (string.IsNullOrWhiteSpace(Weld))
            return 56;
          if (mDatabase.Welds[Weld] == null)
            return 55;
          if (!ValidWelds(Weld))
            return 47;
          break;
        case 37:
          if (WeldD <= 0)
            return 27;
          break;
      }
      return null;
    }

    /// <summary>
    /// The database is stored before AssignDefaultVariablesValue, which reads its default names;
    /// Loads is created after the defaults.
    /// </summary>
    public ThroughPlateBCF(Guid ID, IConnectionDatabase Database)
      : base(ID, Database)
    {
      mDatabase = Database;
      AssignDefaultVariablesValue();
      Loads = new LoadsV2AxCAxCM3("Loads");
    }

    /// <summary>
    /// Copies every property whatever IsActive says, so inactive values reach the target too. The
    /// base data is copied first and the Loads data last. The target is cast with as, so it is
    /// expected to implement IThroughPlateBCF.
    /// </summary>
    public override void CopyDataTo(Framework.IConnection Target)
    {
      var target = Target as IThroughPlateBCF;
      base.CopyDataTo(Target);
      target.DesignCode = DesignCode;
      target.IsCorrosionExposed = IsCorrosionExposed;
      target.OppositeConnection = OppositeConnection;
      target.CalcBoltsEccW = CalcBoltsEccW;
      target.HoleDef = HoleDef;
      target.ShearedEdges = ShearedEdges;
      target.BeamSection = BeamSection;
      target.BeamPlateMaterial = BeamPlateMaterial;
      target.Setback = Setback;
      target.BeamFlangePosition = BeamFlangePosition;
      target.Rotation = Rotation;
      target.Dc1 = Dc1;
      target.Ct = Ct;
      target.Dc2 = Dc2;
      target.Cb = Cb;
      target.SupportSection = SupportSection;
      target.SupportPlateMaterial = SupportPlateMaterial;
      target.plateTp = plateTp;
      target.PlateMaterial = PlateMaterial;
      target.PosC = PosC;
      target.DistTopPlateEdge = DistTopPlateEdge;
      target.Bolt = Bolt;
      target.Nrow = Nrow;
      target.Ncol = Ncol;
      target.SpaH = SpaH;
      target.SpaV = SpaV;
      target.Lev = Lev;
      target.Leh = Leh;
      target.A = A;
      target.DistXCgP = DistXCgP;
      target.PlateBoltsHT = PlateBoltsHT;
      target.PlateBoltsVertSlot = PlateBoltsVertSlot;
      target.BeamPlateBoltsHT = BeamPlateBoltsHT;
      target.BeamPlateBoltsVertSlot = BeamPlateBoltsVertSlot;
      target.Weld = Weld;
      target.WeldD = WeldD;
      CopySpreadsheetsTo(target);
    }

    /// <summary>
    /// Says whether an input takes part in editing, comparison and AcquireData; IDs without a case
    /// use the base rule.
    /// </summary>
    public override bool IsActive(int ID)
    {
      switch (ID)
      {
        case 11:
          // True only for a built-up beam that is not symmetric.
          return MatchesShape(BeamSection, SectionShapes.Builtup) && !IsBuiltUpSectionSymmetric(BeamSection);
        case 12:
          return MatchesShape(BeamSection, SectionShapes.I);
        case 22:
          return PosC == ConnectionPosition.PosC_supporting_plate;
        case 25:
          return CalcBoltsEccW == SinglePlateEccentricityCalcMethod.CalcBcf;
        case 26:
          // Both conditions are needed: with CalcBcf and Ncol = 1 this is false, and with Ncol = 3
          // and another method it is also false.
          return CalcBoltsEccW == SinglePlateEccentricityCalcMethod.CalcBcf && Ncol > 1;
        case 31:
          // Requires CalcBcf and an HSS support (rectangular or round); any other support shape
          // leaves DistXCgP inactive.
          return CalcBoltsEccW == SinglePlateEccentricityCalcMethod.CalcBcf && MatchesShape(SupportSection, SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC);
        case 33:
          // Slot direction applies only to short- or long-slotted holes. Standard and oversized
          // holes have no direction.
          return PlateBoltsHT == HoleTypes.ShortSlot || PlateBoltsHT == HoleTypes.LongSlot;
        case 35:
          // Same rule as ID 33, applied to the beam-side hole type.
          return BeamPlateBoltsHT == HoleTypes.ShortSlot || BeamPlateBoltsHT == HoleTypes.LongSlot;
        default:
          return base.IsActive(ID);
      }
    }

    /// <summary>
    /// Returns false for any other connection type, then compares only the inputs this instance
    /// reports as active. Activity comes from this object's values, so a.EqualData(b) can differ
    /// from b.EqualData(a) when their active sets differ. Loads is not compared.
    /// </summary>
    public override bool EqualData(Framework.CDFConnection Other)
    {
      if (!(Other is ThroughPlateBCF))
        return false;
      var other = Other as ThroughPlateBCF;
      if (IsActive(2) && other.DesignCode != DesignCode)
        return false;
      if (IsActive(3) && other.IsCorrosionExposed != IsCorrosionExposed)
        return false;
      if (IsActive(4) && other.OppositeConnection != OppositeConnection)
        return false;
      if (IsActive(5) && other.CalcBoltsEccW != CalcBoltsEccW)
        return false;
      if (IsActive(6) && other.HoleDef != HoleDef)
        return false;
      if (IsActive(7) && other.ShearedEdges != ShearedEdges)
        return false;
      // Names are compared with OrdinalIgnoreCase, so "W12X26" and "w12x26" count as the same
      // section.
      if (IsActive(8) && !other.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(9) && !other.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(10) && other.Setback != Setback)
        return false;
      if (IsActive(11) && other.BeamFlangePosition != BeamFlangePosition)
        return false;
      if (IsActive(12) && other.Rotation != Rotation)
        return false;
      if (IsActive(13) && other.Dc1 != Dc1)
        return false;
      if (IsActive(14) && other.Ct != Ct)
        return false;
      if (IsActive(15) && other.Dc2 != Dc2)
        return false;
      if (IsActive(16) && other.Cb != Cb)
        return false;
      if (IsActive(17) && !other.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(18) && !other.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(19) && other.plateTp != plateTp)
        return false;
      if (IsActive(20) && !other.PlateMaterial.Equals(PlateMaterial, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(21) && other.PosC != PosC)
        return false;
      if (IsActive(22) && other.DistTopPlateEdge != DistTopPlateEdge)
        return false;
      if (IsActive(23) && !other.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(24) && other.Nrow != Nrow)
        return false;
      if (IsActive(25) && other.Ncol != Ncol)
        return false;
      if (IsActive(26) && other.SpaH != SpaH)
        return false;
      if (IsActive(27) && other.SpaV != SpaV)
        return false;
      if (IsActive(28) && other.Lev != Lev)
        return false;
      if (IsActive(29) && other.Leh != Leh)
        return false;
      if (IsActive(30) && other.A != A)
        return false;
      if (IsActive(31) && other.DistXCgP != DistXCgP)
        return false;
      if (IsActive(32) && other.PlateBoltsHT != PlateBoltsHT)
        return false;
      if (IsActive(33) && other.PlateBoltsVertSlot != PlateBoltsVertSlot)
        return false;
      if (IsActive(34) && other.BeamPlateBoltsHT != BeamPlateBoltsHT)
        return false;
      if (IsActive(35) && other.BeamPlateBoltsVertSlot != BeamPlateBoltsVertSlot)
        return false;
      if (IsActive(36) && !other.Weld.Equals(Weld, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(37) && other.WeldD != WeldD)
        return false;
      return true;
    }

    public override void AssingData(Framework.Joint Joint, object DesignParameters)
    {
      var joint = Joint as ConnectionDesignFramework.Joint.ThroughPlateJoint;
      // DesignParameters may be absent: each write to parameters is guarded against null, and the
      // joint is still filled.
      var parameters = DesignParameters as ConnectionDesignFramework.Joint.DesignParametersAISC;

      // Each lookup uses the stored name, so the name must exist in the database for the joint to
      // receive an object; HasError checks that for IDs 8, 9, 17, 18, 20, 23 and 36.
      joint.SupportSection = mDatabase.Sections[SupportSection];
      joint.BeamSection = mDatabase.Sections[BeamSection];
      joint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
      joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
      joint.SupportPositionType = JointType.BeamToColumnFlange;
      // The four values from properties Dc1, Ct, Dc2 and Cb go into the beam's Coped data, the
      // same fields AcquireData reads back.
      joint.Beam.Coped.dc1 = Dc1.ToDouble();
      joint.Beam.Coped.ct = Ct.ToDouble();
      joint.Beam.Coped.dc2 = Dc2.ToDouble();
      joint.Beam.Coped.cb = Cb.ToDouble();
      joint.EccentrictyCalcMethod = CalcBoltsEccW;
      if (parameters != null)
        parameters.HasOppositeConnection = OppositeConnection;
      // OppositeConnection is written to both places, into the parameters only when they exist but
      // into the joint always.
      joint.HasOppositeBeam = OppositeConnection;
      joint.Setback = Setback.ToDouble();
      if (parameters != null)
        parameters.HoleDeformation = HoleDef;
      if (parameters != null)
        parameters.ShearedEdges = ShearedEdges;
      if (parameters != null)
        parameters.IsCorrosionExposed = IsCorrosionExposed;
      joint.ThroughPlateTp = plateTp.ToDouble();
      joint.Material = mDatabase.Materials[PlateMaterial];
      joint.PosOfConnection = PosC;
      joint.DistTopEdge = DistTopPlateEdge.ToDouble();
      joint.ThroughPlateNrow = Nrow;
      joint.ThroughPlateNcol = Ncol;
      joint.ThroughPlateSpaH = SpaH.ToDouble();
      joint.ThroughPlateSpaV = SpaV.ToDouble();
      joint.ThroughPlateLeV = Lev.ToDouble();
      joint.ThroughPlateLeH = Leh.ToDouble();
      // A is passed through as DistanceBoltLineWeldLine and DistXCgP as BoltsEccentricity.
      joint.DistanceBoltLineWeldLine = A.ToDouble();
      joint.BoltsEccentricity = DistXCgP.ToDouble();
      joint.BoltsPlate = mDatabase.Bolts[Bolt];
      joint.ThroughPlateHoleType = PlateBoltsHT;
      joint.ThroughPlateVertSlot = PlateBoltsVertSlot;
      joint.BeamHoleType = BeamPlateBoltsHT;
      joint.BeamVertSlot = BeamPlateBoltsVertSlot;
      joint.ThroughPlateWeld = mDatabase.Welds[Weld];
      joint.ThroughPlateWeldD = WeldD;
      if (parameters != null)
        parameters.DesignCode = DesignCode;
      joint.BeamFlangePosition = BeamFlangePosition;
      joint.Rotation = Rotation;
      // Called once, after every field above has been assigned, so the joint updates with the
      // complete input; values assigned after this call would not take part in that update.
      joint.UpdateData();
    }

    /// <summary>
    /// Reads values back from the joint, only for IDs that IsActive reports as active. DesignCode,
    /// IsCorrosionExposed, OppositeConnection, HoleDef and ShearedEdges are never read back, and
    /// DesignParameters is not used.
    /// </summary>
    public override void AcquireData(Framework.Joint Joint, object DesignParameters)
    {
      var joint = Joint as ConnectionDesignFramework.Joint.ThroughPlateJoint;

      if (IsActive(5))
        CalcBoltsEccW = joint.EccentrictyCalcMethod;
      // A name changes only when the joint holds a non-null object, so a missing section keeps the
      // previous name.
      if (IsActive(8) && joint.BeamSection != null) BeamSection = joint.BeamSection.Name;
      if (IsActive(9) && joint.BeamMaterial != null) BeamPlateMaterial = joint.BeamMaterial.Name;
      if (IsActive(10))
        Setback = Quantity.FromSample(joint.Setback, Setback);
      if (IsActive(11))
        BeamFlangePosition = joint.BeamFlangePosition;
      if (IsActive(12))
        Rotation = joint.Rotation;
      if (IsActive(13))
        Dc1 = Quantity.FromSample(joint.Beam.Coped.dc1, Dc1);
      if (IsActive(14))
        Ct = Quantity.FromSample(joint.Beam.Coped.ct, Ct);
      if (IsActive(15))
        Dc2 = Quantity.FromSample(joint.Beam.Coped.dc2, Dc2);
      if (IsActive(16))
        Cb = Quantity.FromSample(joint.Beam.Coped.cb, Cb);
      if (IsActive(17) && joint.SupportSection != null) SupportSection = joint.SupportSection.Name;
      if (IsActive(18) && joint.SupportMaterial != null) SupportPlateMaterial = joint.SupportMaterial.Name;
      if (IsActive(19))
        plateTp = Quantity.FromSample(joint.ThroughPlateTp, plateTp);
      if (IsActive(20) && joint.Material != null) PlateMaterial = joint.Material.Name;
      if (IsActive(21))
        PosC = joint.PosOfConnection;
      if (IsActive(22))
        DistTopPlateEdge = Quantity.FromSample(joint.DistTopEdge, DistTopPlateEdge);
      if (IsActive(23) && joint.BoltsPlate != null) Bolt = joint.BoltsPlate.Name;
      // Counts are copied as they are; HasError is not applied here, so a joint value of 1 row is
      // accepted and later reported as error 28.
      if (IsActive(24))
        Nrow = joint.ThroughPlateNrow;
      if (IsActive(25))
        Ncol = joint.ThroughPlateNcol;
      if (IsActive(26))
        SpaH = Quantity.FromSample(joint.ThroughPlateSpaH, SpaH);
      if (IsActive(27))
        SpaV = Quantity.FromSample(joint.ThroughPlateSpaV, SpaV);
      if (IsActive(28))
        Lev = Quantity.FromSample(joint.ThroughPlateLeV, Lev);
      if (IsActive(29))
        Leh = Quantity.FromSample(joint.ThroughPlateLeH, Leh);
      if (IsActive(30))
        A = Quantity.FromSample(joint.DistanceBoltLineWeldLine, A);
      if (IsActive(31))
        DistXCgP = Quantity.FromSample(joint.BoltsEccentricity, DistXCgP);
      if (IsActive(32))
        PlateBoltsHT = joint.ThroughPlateHoleType;
      if (IsActive(33))
        PlateBoltsVertSlot = joint.ThroughPlateVertSlot;
      if (IsActive(34))
        BeamPlateBoltsHT = joint.BeamHoleType;
      if (IsActive(35))
        BeamPlateBoltsVertSlot = joint.BeamVertSlot;
      if (IsActive(36) && joint.ThroughPlateWeld != null) Weld = joint.ThroughPlateWeld.Name;
      if (IsActive(37))
        WeldD = joint.ThroughPlateWeldD;
    }

    /// <summary>
    /// Resets the base data and every property except Loads, which keeps its data.
    /// </summary>
    public override void ResetToDefaults()
    {
      AssignDefaultVariablesValue();
    }

    /// <summary>
    /// The base data is written first, then the Loads data, then one key per property. Enums are
    /// stored as their integer values. The key strings must stay equal to those in Load, or stored
    /// values will not be found.
    /// </summary>
    public override void Save(IData Data)
    {
      base.Save(Data);
      Loads.SaveToRepository("Loads", Data);
      Data.Write("DesignCode", (int)DesignCode);
      Data.Write("IsCorrosionExposed", IsCorrosionExposed);
      Data.Write("OppositeConnection", OppositeConnection);
      Data.Write("CalcBoltsEccW", (int)CalcBoltsEccW);
      Data.Write("HoleDef", HoleDef);
      Data.Write("ShearedEdges", ShearedEdges);
      Data.Write("BeamSection", BeamSection);
      Data.Write("BeamPlateMaterial", BeamPlateMaterial);
      Data.Write("Setback", Setback);
      Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
      Data.Write("Rotation", (int)Rotation);
      Data.Write("Dc1", Dc1);
      Data.Write("Ct", Ct);
      Data.Write("Dc2", Dc2);
      Data.Write("Cb", Cb);
      Data.Write("SupportSection", SupportSection);
      Data.Write("SupportPlateMaterial", SupportPlateMaterial);
      Data.Write("plateTp", plateTp);
      Data.Write("PlateMaterial", PlateMaterial);
      Data.Write("PosC", (int)PosC);
      Data.Write("DistTopPlateEdge", DistTopPlateEdge);
      Data.Write("Bolt", Bolt);
      Data.Write("Nrow", Nrow);
      Data.Write("Ncol", Ncol);
      Data.Write("SpaH", SpaH);
      Data.Write("SpaV", SpaV);
      Data.Write("Lev", Lev);
      Data.Write("Leh", Leh);
      Data.Write("A", A);
      Data.Write("DistXCgP", DistXCgP);
      Data.Write("PlateBoltsHT", (int)PlateBoltsHT);
      Data.Write("PlateBoltsVertSlot", (int)PlateBoltsVertSlot);
      Data.Write("BeamPlateBoltsHT", (int)BeamPlateBoltsHT);
      Data.Write("BeamPlateBoltsVertSlot", (int)BeamPlateBoltsVertSlot);
      Data.Write("Weld", Weld);
      Data.Write("WeldD", WeldD);
    }

    /// <summary>
    /// Reads in the same order as Save and passes each current value as the second argument of
    /// Read. Integers are cast back to enums, so a stored number with no matching member still
    /// becomes an enum value.
    /// </summary>
    public override void Load(IData Data)
    {
      base.Load(Data);
      Loads.ReadFromRepository(Data, "Loads");
      DesignCode = (AISCDesignCode)Data.Read("DesignCode", (int)DesignCode);
      IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
      OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
      CalcBoltsEccW = (SinglePlateEccentricityCalcMethod)Data.Read("CalcBoltsEccW", (int)CalcBoltsEccW);
      HoleDef = Data.Read("HoleDef", HoleDef);
      ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
      BeamSection = Data.Read("BeamSection", BeamSection);
      BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
      Setback = Data.Read("Setback", Setback);
      BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
      Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
      Dc1 = Data.Read("Dc1", Dc1);
      Ct = Data.Read("Ct", Ct);
      Dc2 = Data.Read("Dc2", Dc2);
      Cb = Data.Read("Cb", Cb);
      SupportSection = Data.Read("SupportSection", SupportSection);
      SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
      plateTp = Data.Read("plateTp", plateTp);
      PlateMaterial = Data.Read("PlateMaterial", PlateMaterial);
      PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
      DistTopPlateEdge = Data.Read("DistTopPlateEdge", DistTopPlateEdge);
      Bolt = Data.Read("Bolt", Bolt);
      Nrow = Data.Read("Nrow", Nrow);
      Ncol = Data.Read("Ncol", Ncol);
      SpaH = Data.Read("SpaH", SpaH);
      SpaV = Data.Read("SpaV", SpaV);
      Lev = Data.Read("Lev", Lev);
      Leh = Data.Read("Leh", Leh);
      A = Data.Read("A", A);
      DistXCgP = Data.Read("DistXCgP", DistXCgP);
      PlateBoltsHT = (HoleTypes)Data.Read("PlateBoltsHT", (int)PlateBoltsHT);
      PlateBoltsVertSlot = (SlotDirection)Data.Read("PlateBoltsVertSlot", (int)PlateBoltsVertSlot);
      BeamPlateBoltsHT = (HoleTypes)Data.Read("BeamPlateBoltsHT", (int)BeamPlateBoltsHT);
      BeamPlateBoltsVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsVertSlot", (int)BeamPlateBoltsVertSlot);
      Weld = Data.Read("Weld", Weld);
      WeldD = Data.Read("WeldD", WeldD);
    }

    /// <summary>
    /// Gives the editor the value of one input: only Location 0 is handled, and VariableName has
    /// its own numbering (for example 15 maps to ID 8 and 84 maps to ID 30). Inactive inputs return
    /// CreateAsInvalid, and any other location or number throws ArgumentException.
    /// </summary>
    public override Framework.EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
    {
      if (Location == 0)
      {
        switch (VariableName)
        {
          case 15:
            return IsActive(8) ? new Framework.EditionVariableData(8, BeamSection) : Framework.EditionVariableData.CreateAsInvalid();
          case 16:
            return IsActive(9) ? new Framework.EditionVariableData(9, BeamPlateMaterial) : Framework.EditionVariableData.CreateAsInvalid();
          case 14:
            // Quantities are converted to the current unit system and formatted with
            // ToSmartString; enum values below use Description().
            return IsActive(10) ? new Framework.EditionVariableData(10, Setback.ToUnitSystem().ToSmartString()) : Framework.EditionVariableData.CreateAsInvalid();
          case 18:
            return IsActive(13) ? new Framework.EditionVariableData(13, Dc1.ToUnitSystem().ToSmartString()) : Framework.EditionVariableData.CreateAsInvalid();
          case 17:
            return IsActive(14) ? new Framework.EditionVariableData(14, Ct.ToUnitSystem().ToSmartString()) : Framework.EditionVariableData.CreateAsInvalid();
          case 20:
            return IsActive(15) ? new Framework.EditionVariableData(15, Dc2.ToUnitSystem().ToSmartString()) : Framework.EditionVariableData.CreateAsInvalid();
          case 19:
            return IsActive(16) ? new Framework.EditionVariableData(16, Cb.ToUnitSystem().ToSmartString()) : Framework.EditionVariableData.CreateAsInvalid();
          case 35:
            return IsActive(17) ? new Framework.EditionVariableData(17, SupportSection) : Framework.EditionVariableData.CreateAsInvalid();
          case 36:
            return IsActive(18) ? new Framework.EditionVariableData(18, SupportPlateMaterial) : Framework.EditionVariableData.CreateAsInvalid();
          case 50:
            return IsActive(19) ? new Framework.EditionVariableData(19, plateTp.ToUnitSystem().ToSmartString()) : Framework.EditionVariableData.CreateAsInvalid();
          case 54:
            return IsActive(20) ? new Framework.EditionVariableData(20, PlateMaterial) : Framework.EditionVariableData.CreateAsInvalid();
          case 6:
            return IsActive(23) ? new Framework.EditionVariableData(23, Bolt) : Framework.EditionVariableData.CreateAsInvalid();
          case 2:
            return IsActive(26) ? new Framework.EditionVariableData(26, SpaH.ToUnitSystem().ToSmartString()) : Framework.EditionVariableData.CreateAsInvalid();
          case 1:
            return IsActive(27) ? new Framework.EditionVariableData(27, SpaV.ToUnitSystem().ToSmartString()) : Framework.EditionVariableData.CreateAsInvalid();
          case 4:
            return IsActive(28) ? new Framework.EditionVariableData(28, Lev.ToUnitSystem().ToSmartString()) : Framework.EditionVariableData.CreateAsInvalid();
          case 5:
            return IsActive(29) ? new Framework.EditionVariableData(29, Leh.ToUnitSystem().ToSmartString()) : Framework.EditionVariableData.CreateAsInvalid();
          case 84:
            return IsActive(30) ? new Framework.EditionVariableData(30, A.ToUnitSystem().ToSmartString()) : Framework.EditionVariableData.CreateAsInvalid();
          case 9:
            return IsActive(32) ? new Framework.EditionVariableData(32, PlateBoltsHT.Description()) : Framework.EditionVariableData.CreateAsInvalid();
          case 10:
            return IsActive(33) ? new Framework.EditionVariableData(33, PlateBoltsVertSlot.Description()) : Framework.EditionVariableData.CreateAsInvalid();
          case 7:
            return IsActive(34) ? new Framework.EditionVariableData(34, BeamPlateBoltsHT.Description()) : Framework.EditionVariableData.CreateAsInvalid();
          case 8:
            return IsActive(35) ? new Framework.EditionVariableData(35, BeamPlateBoltsVertSlot.Description()) : Framework.EditionVariableData.CreateAsInvalid();
          case 37:
            // The integer is passed as a string, with null and "/16" as the extra arguments.
            return IsActive(37) ? new Framework.EditionVariableData(37, WeldD.ToString(), null, "/16") : Framework.EditionVariableData.CreateAsInvalid();
        }
        // IDs such as 22, 24, 25, 31 and 36 have no case here, so asking for them throws instead
        // of returning an invalid entry.
        throw new ArgumentException();
      }
      throw new ArgumentException();
    }

    /// <summary>
    /// Takes values from the model joint and its design parameters. Only DesignCode,
    /// OppositeConnection and the beam and column fields are imported; all other inputs keep their
    /// values.
    /// </summary>
    public override void AssignModelData(object ModelJoint, object ModelDesignParameters, Registry.IModelTableConversors Conversors)
    {
      var jnt = ModelJoint as ConnectionDesignFramework.Model.IModelJointBeamColumnFlange;
      var prm = ModelDesignParameters as Model.IModelJointDesignSupportBeamMomentAISC;
      DesignCode = prm.DesignCode;
      OppositeConnection = jnt.HasOppositeConnection;
      // Each beam field is set only when the model has a beam, and each column field only when it
      // has a column; otherwise the previous values, such as the defaults, remain.
      if (jnt.Beam != null) BeamSection = jnt.Beam.Section;
      if (jnt.Beam != null) BeamPlateMaterial = jnt.Beam.Material;
      if (jnt.Beam != null) Setback = Quantity.FromSample(jnt.Beam.SetBack, Setback);
      if (jnt.Beam != null) BeamFlangePosition = jnt.Beam.FlangePosition;
      // The model's rotation angle is converted with Func_SectionRotationAngle before it is
      // stored.
      if (jnt.Beam != null) Rotation = Func_SectionRotationAngle(jnt.Beam.RotationAngle);
      if (jnt.Column != null) SupportSection = jnt.Column.Section;
      if (jnt.Column != null) SupportPlateMaterial = jnt.Column.Material;
    }

    #region Visibility
    public bool CnxThroughPlateHSSRect_Visible()
    {
      // True for a rectangular HSS support; the round case below uses the same test with HSS_CIRC.
      return MatchesShape(SupportSection, SectionShapes.HSS_RECT);
    }

    public bool CnxThroughPlateHSSCirc_Visible()
    {
      return MatchesShape(SupportSection, SectionShapes.HSS_CIRC);
    }

    /// <summary>
    /// At most one of the three cope flags can be true: with Dc1 = 1, Ct = 1, Dc2 = 0 and Cb = 0
    /// only this one holds, and with all four positive only CnxCopedSupInf_Visible does. Both
    /// values of a pair must be positive: Dc1 = 1 with Ct = 0 counts as no top cope.
    /// </summary>
    public bool CnxCopedSup_Visible()
    {
      return Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && !(Dc2.ToDouble() > 0 && Cb.ToDouble() > 0);
    }

    public bool CnxCopedInf_Visible()
    {
      // The mirror of the check above: the bottom pair must be positive and the top pair must not.
      return Dc2.ToDouble() > 0 && Cb.ToDouble() > 0 && !(Dc1.ToDouble() > 0 && Ct.ToDouble() > 0);
    }

    public bool CnxCopedSupInf_Visible()
    {
      // True only when all four values are positive, which excludes both single-cope cases.
      return Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && Dc2.ToDouble() > 0 && Cb.ToDouble() > 0;
    }

    public bool ThroughPlateNcol_Visible()
    {
      // Depends only on the eccentricity method and returns true for every method except CalcBcf.
      return CalcBoltsEccW != SinglePlateEccentricityCalcMethod.CalcBcf;
    } 
    #endregion

    /// <summary>
    /// Collects every rule the model joint breaks instead of stopping at the first one:
    /// non-prismatic members add 16 and a beam with angles adds 11, so both may be reported
    /// together. The result is true only when the list is empty, and Errors is always set, empty on
    /// success.
    /// </summary>
    public override bool CanAssignModelJoint(ConnectionDesignFramework.Model.IModelJoint ModelJoint, out int[] Errors)
    {
      var jnt = ModelJoint as ConnectionDesignFramework.Model.IModelJointBeamColumnFlange;
      var dsn = ModelJoint.DesignParameters;
      var vErrors = new System.Collections.Generic.List<int>();
      if (!jnt.AreMembersPrismatic) vErrors.Add(16);
      if (jnt.Beam != null && jnt.Beam.HasAngles) vErrors.Add(11);
      Errors = vErrors.ToArray();
      return vErrors.Count == 0;
    }
  }
}
