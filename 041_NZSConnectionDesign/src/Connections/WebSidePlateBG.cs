/*
 * Holds the input data for a bolted single-plate shear connection from a beam web to a girder, and
 * moves it between the model, the editing interface, storage and the design joint. Each input is
 * addressed by an integer ID from 1 to 47, and the same IDs drive VariableName, HasError,
 * IsActive, EqualData, AcquireData and ObtainEditionVariableData, so an input's ID must stay the
 * same in all of them. Values arrive from AssignModelData or Load and are checked by HasError.
 * AssingData then pushes them into a SinglePlateJoint and the design parameters, and AcquireData
 * reads them back from the joint. Defaults come from AssignDefaultVariablesValue, which reads
 * names from the database, so the database reference must be set before it runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using General.Core;
using General.DataRepository;

using Bentley.Structural.Units;
using MathExtensions;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;

using NZSConnectionDesign.LanguageStrings;

using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;

using SteelFrameConnectionElements;

namespace NZSConnectionDesign.Connections
{
  /// <summary>
  /// The attributes tie this connection to its category, identifier, help page and GUID. They also
  /// bind it to the girder-beam model joint and to SinglePlateJoint with DesignParametersNZS, which
  /// are the types AssignModelData and AssingData cast their arguments to.
  /// </summary>
  [NZSConnection("Shear", "BeamToGirder", "Single plate")]
  [Connection(
    "Bentley.NZS.WebSidePlateBG",
    "WebSP",
    "NZSFinPlateBG.html",
    "{1623BEEA-5B25-4560-A524-6622572196AB}")]
  [Model(typeof(IModelJointGirderBeam), typeof(IModelJointDesignSupportBeamNZS))]
  [Design(typeof(SinglePlateJoint), typeof(DesignParametersNZS))]
  public class WebSidePlateBG : SteelConnectionElements.SteelConnection, IWebSidePlateBG 
  {
    /// <summary>
    /// Used for name lookups of sections, materials, bolts and welds in HasError and AssingData,
    /// and for the default names in AssignDefaultVariablesValue. Its indexers give null for a name
    /// they do not hold, which HasError reports as code 1.
    /// </summary>
    private readonly IConnectionDatabase mDatabase;

    public WebSidePlateBG(Guid ID, IConnectionDatabase Database) : base(ID, Database)
    {
      // Must be assigned before the defaults are applied, because AssignDefaultVariablesValue
      // reads the default section, material, bolt and weld names from it.
      mDatabase = Database;

      AssignDefaultVariablesValue();
      // Loads is created after the defaults, so ResetToDefaults, which only reruns
      // AssignDefaultVariablesValue, leaves an existing Loads object and its data in place.
      Loads = new LoadsV2AxOpV2("Loads");
    }

    /// <summary>
    /// Copies the load data into the Loads object the target already owns, rather than assigning
    /// this object's Loads to the target.
    /// </summary>
    private void CopySpreadsheetsTo(IWebSidePlateBG Target)
    {
      Loads.CopyDataTo(Target.Loads);
    }


    /// <summary>
    /// Target must implement IWebSidePlateBG, otherwise the as-cast yields null and the first
    /// assignment throws. After the base data, all 46 input properties are copied whether they are
    /// active or not, and the loads follow last.
    /// </summary>
    public override void CopyDataTo(IConnection Target)
    {
      base.CopyDataTo(Target);

      IWebSidePlateBG target = Target as IWebSidePlateBG;
      
      target.MinimumDesignActions = MinimumDesignActions;
      target.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
      target.OppositeConnection = OppositeConnection;
      target.OppositeShearConnectionLength = OppositeShearConnectionLength;
      target.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;
      target.FrictionCoefficient = FrictionCoefficient;
      target.WeldCategory = WeldCategory;
      target.BeamSection = BeamSection;
      target.BeamPlateMaterial = BeamPlateMaterial;
      target.MemberLength1 = MemberLength1;
      target.SkewAngle = SkewAngle;
      target.slopeAngle = slopeAngle;
      target.ConnEcc = ConnEcc;
      target.Setback = Setback;
      target.IsBeamEndInsideSupport = IsBeamEndInsideSupport;
      target.StiffenPlate = StiffenPlate;
      target.centered = centered;
      target.DistTopGirder = DistTopGirder;
      target.BeamFlangePosition = BeamFlangePosition;
      target.Rotation = Rotation;
      target.dc1 = dc1;
      target.ct = ct;
      target.dc2 = dc2;
      target.cb = cb;
      target.SupportSection = SupportSection;
      target.SupportPlateMaterial = SupportPlateMaterial;
      target.SupportFlangePosition = SupportFlangePosition;
      target.plateTp = plateTp;
      target.PlateMaterial = PlateMaterial;
      target.PlateType = PlateType;
      target.PosC = PosC;
      target.Bolt = Bolt;
      target.DistBeamTopFirstBoltsRow = DistBeamTopFirstBoltsRow;
      target.A = A;
      target.Nrow = Nrow;
      target.Ncol = Ncol;
      target.SpaH = SpaH;
      target.SpaV = SpaV;
      target.Lev = Lev;
      target.Leh = Leh;
      target.PlateBoltsHT = PlateBoltsHT;
      target.PlateBoltsVertSlot = PlateBoltsVertSlot;
      target.BeamPlateBoltsHT = BeamPlateBoltsHT;
      target.BeamPlateBoltsVertSlot = BeamPlateBoltsVertSlot;
      target.Weld = Weld;
      target.WeldSize = WeldSize;

      CopySpreadsheetsTo(target);
    }


    /// <summary>
    /// Returns 48, while the labelled IDs run from 1 to 47; VariableName returns an empty string
    /// for any ID outside that range.
    /// </summary>
    protected override int GetDataCount() { return 48; }
    /// <summary>
    /// Several IDs share one label string: 9 and 26 use the same label, and so do 10, 27 and 30.
    /// The label alone therefore does not tell the beam, support and plate inputs apart.
    /// </summary>
    protected override string VariableName(int ID)
    {
      switch (ID)
      {
        case 1: return NZSStrings.LABEL_CAR_00000001;
        case 2: return NZSStrings.LABEL_CAR_00000190;
        case 3: return NZSStrings.LABEL_CAR_00000004;
        case 4: return NZSStrings.LABEL_CAR_00000045;
        case 5: return NZSStrings.LABEL_CAR_00000100;
        case 6: return NZSStrings.LABEL_CAR_00000005;
        case 7: return NZSStrings.LABEL_CAR_00000006;
        case 8: return NZSStrings.LABEL_CAR_00000007;
        case 9: return NZSStrings.LABEL_CAR_0000005F;
        case 10: return NZSStrings.LABEL_CAR_0000001A;
        case 11: return NZSStrings.LABEL_CAR_000000A4;
        case 12: return NZSStrings.LABEL_CAR_0000000C;
        case 13: return NZSStrings.LABEL_CAR_0000000D;
        case 14: return NZSStrings.LABEL_CAR_0000000E;
        case 15: return NZSStrings.LABEL_CAR_0000000F;
        case 16: return NZSStrings.LABEL_CAR_00000170;
        case 17: return NZSStrings.LABEL_CAR_00000171;
        case 18: return NZSStrings.LABEL_CAR_00000046;
        case 19: return NZSStrings.LABEL_CAR_00000047;
        case 20: return NZSStrings.LABEL_CAR_00000010;
        case 21: return NZSStrings.LABEL_SER_0000007C;
        case 22: return NZSStrings.LABEL_CAR_00000011;
        case 23: return NZSStrings.LABEL_CAR_00000012;
        case 24: return NZSStrings.LABEL_CAR_00000013;
        case 25: return NZSStrings.LABEL_CAR_00000014;
        case 26: return NZSStrings.LABEL_CAR_0000005F;
        case 27: return NZSStrings.LABEL_CAR_0000001A;
        case 28: return NZSStrings.LABEL_CAR_00000018;
        case 29: return NZSStrings.LABEL_CAR_00000138;
        case 30: return NZSStrings.LABEL_CAR_0000001A;
        case 31: return NZSStrings.LABEL_CAR_000000A7;
        case 32: return NZSStrings.LABEL_CAR_0000013B;
        case 33: return NZSStrings.LABEL_CAR_00000021;
        case 34: return NZSStrings.LABEL_CAR_0000001F;
        case 35: return NZSStrings.LABEL_CAR_00000168;
        case 36: return NZSStrings.LABEL_CAR_00000169;
        case 37: return NZSStrings.LABEL_CAR_0000016A;
        case 38: return NZSStrings.LABEL_CAR_00000024;
        case 39: return NZSStrings.LABEL_CAR_00000025;
        case 40: return NZSStrings.LABEL_CAR_00000026;
        case 41: return NZSStrings.LABEL_CAR_00000027;
        case 42: return NZSStrings.LABEL_CAR_000000FA;
        case 43: return NZSStrings.LABEL_CAR_000000FB;
        case 44: return NZSStrings.LABEL_CAR_00000028;
        case 45: return NZSStrings.LABEL_CAR_00000029;
        case 46: return NZSStrings.LABEL_CAR_00000032;
        case 47: return NZSStrings.LABEL_CAR_0000016B;
        default: return string.Empty;
      }
    }
    /// <summary>
    /// Returns null when the input with this ID passes, or an integer error code when it fails; IDs
    /// without a case here are never flagged. The codes are shared across inputs. For
    /// database-backed names, 0 is returned for a blank name and 1 for a name the database does not
    /// hold, and then a type-specific check follows. Code 5 marks values that must be strictly
    /// positive, and 7 marks values that must not be negative.
    /// </summary>
    protected override int? HasError(int ID)
    {
      switch (ID)
      {
      case 9:
      {
        if (string.IsNullOrWhiteSpace(BeamSection)) return 0;
        if (mDatabase.Sections[BeamSection] == null) return 1;
        if (!MatchesShape(BeamSection, SectionShapes.I, SectionShapes.HSS_RECT)) return 46;
        if (!((Math.Abs(SkewAngle) > MathEx.ZERO && MatchesShape(BeamSection, SectionShapes.I)) || Math.Abs(SkewAngle) < 1) ||
            !((Math.Abs(slopeAngle) > MathEx.ZERO && MatchesShape(BeamSection, SectionShapes.I)) || Math.Abs(slopeAngle) < 1)) return 47;             
      }
      break;
      case 10:
      {
        if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return 0;
        if (mDatabase.Materials[BeamPlateMaterial] == null) return 1;
        if (!ValidMaterial(BeamPlateMaterial)) return 4;
      }
      break;
      case 11:
      {
        // MemberLength1 must be strictly positive; zero returns 5, like the other required sizes.
        if (MemberLength1.ToDouble() <= 0) return 5;
      }
      break;
      case 12:
      {
        // Skew is limited in both directions: -30 passes, while 61 or -61 returns 6. The limit is
        // compared with MathEx.ZERO added to 60.
        if (Math.Abs(SkewAngle) >= 60 + MathEx.ZERO) return 6;
      }
      break;
      case 13:
      {
        // The same rule applies to slope with a limit of 45, and it shares code 6.
        if (Math.Abs(slopeAngle) >= 45 + MathEx.ZERO) return 6;
      }
      break;
      case 15:
      {
        if (Setback.ToDouble() < 0) return 7;
      }
      break;
      case 19:
      {
        if (DistTopGirder.ToDouble() < 0) return 7;
      }
      break;
      case 20:
      {
        if (!MatchesShape(BeamSection, SectionShapes.I)) return 2;
      }
      break;
      case 22:
      {
        // Cope depths and lengths may be zero but not negative. The cope visibility helpers below
        // treat a value of zero or less as no cope on that edge.
        if (dc1.ToDouble() < 0) return 7;
      }
      break;
      case 23:
      {
        if (ct.ToDouble() < 0) return 7;
      }
      break;
      case 24:
      {
        if (dc2.ToDouble() < 0) return 7;
      }
      break;
      case 25:
      {
        if (cb.ToDouble() < 0) return 7;
      }
      break;
      case 26:
      {
        if (string.IsNullOrWhiteSpace(SupportSection)) return 0;
        if (mDatabase.Sections[SupportSection] == null) return 1;
        // Only an I-shaped girder is accepted as the support; any other shape gives 12.
        if (!MatchesShape(SupportSection, SectionShapes.I)) return 12;
      }
      break;
      case 27:
      {
        if (string.IsNullOrWhiteSpace(SupportPlateMaterial)) return 0;
        if (mDatabase.Materials[SupportPlateMaterial] == null) return 1;
        if (!ValidMaterial(SupportPlateMaterial)) return 4;
      }
      break;
    
      case 29:
      {
        if (plateTp.ToDouble() <= 0) return 5;
      }
      break;
      case 30:
      {
        if (string.IsNullOrWhiteSpace(PlateMaterial)) return 0;
        if (mDatabase.Materials[PlateMaterial] == null) return 1;
        if (!ValidMaterial(PlateMaterial)) return 4;
      }
      break;
    
      case 33:
      {
        if (string.IsNullOrWhiteSpace(Bolt)) return 0;
        if (mDatabase.Bolts[Bolt] == null) return 1;
        // Returns 10 when the bolt exists in the database but ValidBolt rejects it.
        if (!ValidBolt(Bolt)) return 10;
      }
      break;
      case 34:
      {
        // The top bolt row position is checked against the beam section, the top cope depth dc1
        // and the vertical edge distance Lev together. A failure returns 37 under ID 34 even when
        // the value that has to change is dc1 or Lev.
        if (!TopRowDistanceValidForBeamGeometry(BeamSection, dc1.ToDouble(), Lev.ToDouble(), DistBeamTopFirstBoltsRow.ToDouble())) return 37;
      }
      break;
      case 35:
      {
        if (A.ToDouble() <= 0) return 5;
      }
      break;
      case 36:
      {
        // At least two rows are required, while one column is enough. The defaults of 2 rows and 1
        // column sit exactly on these limits.
        if (Nrow <= 1) return 11;
      }
      break;
      case 37:
      {
        if (Ncol <= 0) return 11;
      }
      break;
      case 38:
      {
        if (SpaH.ToDouble() <= 0) return 5;
      }
      break;
      case 39:
      {
        if (SpaV.ToDouble() <= 0) return 5;
      }
      break;
      case 40:
      {
        if (Lev.ToDouble() <= 0) return 5;
      }
      break;
      case 41:
      {
        if (Leh.ToDouble() <= 0) return 5;
      }
      break;
    
      case 46:
      {
        // The weld name follows the same 0 and 1 codes, then returns 9 when ValidWelds rejects it.
        if (string.IsNullOrWhiteSpace(Weld)) return 0;
        if (mDatabase.Welds[Weld] == null) return 1;
        if (!ValidWelds(Weld)) return 9;
      }
      break;
      case 47:
      {
        if (WeldSize.ToDouble() <= 0) return 5;
      }
      break;
    }
      // Every case whose checks all pass breaks out to here, as does every ID without a case.
      return null;
  }

    /// <summary>
    /// Calls the base reset through base. explicitly, because ResetToDefaults is overridden below
    /// to call this method and a virtual call here would recurse without end. Section, material,
    /// bolt and weld defaults are names taken from the database, so they follow whatever defaults
    /// the database holds.
    /// </summary>
    void AssignDefaultVariablesValue()
    {
      base.ResetToDefaults();

      MinimumDesignActions = false;
      ThreadsIncludedInShearPlane = true;
      OppositeConnection = false;
      OppositeShearConnectionLength = Quantity.ParsePersistenceString("50 mm");
      ConsiderSlipResistanceAtBeam = false;
      // IsActive exposes this value (ID 7) only while ConsiderSlipResistanceAtBeam is true, and
      // that flag defaults to false.
      FrictionCoefficient = 0.48;
      WeldCategory = WeldingCategory.SP;
      BeamSection = mDatabase.Sections.DefaultI.Name;
      BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
      MemberLength1 = Quantity.ParsePersistenceString("5 mt");
      SkewAngle = 0;
      slopeAngle = 0;
      ConnEcc = Quantity.ParsePersistenceString("0 mm");
      Setback = Quantity.ParsePersistenceString("10 mm");
      IsBeamEndInsideSupport = true;
      StiffenPlate  = false;
      // With Centered alignment, IsActive hides DistTopGirder (ID 19); it becomes active only when
      // centered is Custom.
      centered = GirderBeamAlignment.Centered;
      DistTopGirder = Quantity.ParsePersistenceString("50 mm");
      BeamFlangePosition = BuiltUpIFlangePosition.Centered;
      Rotation = SectionRotationAngle.Angle_0;
      // All four cope dimensions default to 0, so every cope visibility helper starts out false.
      dc1 = Quantity.ParsePersistenceString("0 mm");
      ct = Quantity.ParsePersistenceString("0 mm");
      dc2 = Quantity.ParsePersistenceString("0 mm");
      cb = Quantity.ParsePersistenceString("0 mm");
      SupportSection = mDatabase.Sections.DefaultI.Name;
      SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
      SupportFlangePosition = BuiltUpIFlangePosition.Centered;
      plateTp = Quantity.ParsePersistenceString("10 mm");
      PlateMaterial = mDatabase.Materials.DefaultSteel.Name;
      PlateType = PlateComponentType.Plate;
      PosC = ConnectionPosition.Inside;
      Bolt = mDatabase.Bolts.Default.Name;
      DistBeamTopFirstBoltsRow = Quantity.ParsePersistenceString("100 mm");
      A = Quantity.ParsePersistenceString("55 mm");
      // Nrow 2 and Ncol 1 are the smallest values HasError accepts. With a single column, IsActive
      // hides SpaH (ID 38).
      Nrow = 2;
      Ncol = 1;
      SpaH = Quantity.ParsePersistenceString("60 mm");
      SpaV = Quantity.ParsePersistenceString("70 mm");
      Lev = Quantity.ParsePersistenceString("40 mm");
      Leh = Quantity.ParsePersistenceString("50 mm");
      PlateBoltsHT = HoleTypes.Standard;
      PlateBoltsVertSlot = SlotDirection.Vertical;
      BeamPlateBoltsHT = HoleTypes.Standard;
      BeamPlateBoltsVertSlot = SlotDirection.Vertical;
      Weld = mDatabase.Welds.Default.Name;
      WeldSize = Quantity.ParsePersistenceString("8 mm");
    }

    /// <summary>
    /// Overrides activity for IDs whose relevance depends on other inputs; every other ID keeps the
    /// base answer. Whether an input is active decides if EqualData compares it, if AcquireData
    /// reads it back and if ObtainEditionVariableData offers it for editing.
    /// </summary>
    public override bool IsActive(int ID)
    {
      switch (ID)
      {
        // IDs 4 and 5 switch off for a C-shaped support, and ID 5 also needs OppositeConnection to
        // be set.
        case 4: return !MatchesShape(this.SupportSection, SectionShapes.C);
        case 5:  return this.OppositeConnection && !MatchesShape(this.SupportSection, SectionShapes.C);
        case 7:  return this.ConsiderSlipResistanceAtBeam;
        case 12: return MatchesShape(this.BeamSection, SectionShapes.I);
        case 13: return MatchesShape(this.BeamSection, SectionShapes.I);
        case 16: return MatchesShape(this.SupportSection, SectionShapes.I);
        case 17: return !IsBeamEndInsideSupport && MatchesShape(this.SupportSection, SectionShapes.I);
        case 19: return this.centered == GirderBeamAlignment.Custom;
        // IDs 20 and 28, the flange positions, are always inactive here. EqualData and AcquireData
        // therefore skip them, while CopyDataTo, Save and AssingData still carry them.
        case 20: return false;
        case 21: return MatchesShape(this.BeamSection, SectionShapes.HSS_RECT);
        case 28: return false;
        // DistBeamTopFirstBoltsRow is active only for an Outside connection position.
        case 34: return PosC == ConnectionPosition.Outside;    
        case 38: return Ncol > 1;
        // Slot directions matter only for slotted holes. ID 43 follows the plate hole type and ID
        // 45 the beam hole type, and each is active for SlotX or SlotY.
        case 43: return PlateBoltsHT == HoleTypes.SlotX || PlateBoltsHT == HoleTypes.SlotY;
        case 45: return BeamPlateBoltsHT == HoleTypes.SlotX || BeamPlateBoltsHT == HoleTypes.SlotY;
      }
    

      return base.IsActive(ID);
    }


    /// <summary>
    /// The load data of the connection is created once in the constructor and is copied, saved and
    /// loaded alongside the inputs. It is not compared by EqualData and is not replaced by
    /// ResetToDefaults.
    /// </summary>
    [Descriptor]
    public LoadsV2AxOpV2 Loads { get; private set;  }

    /// <summary>
    /// Two connections count as equal when every input that is active on this object matches;
    /// inactive inputs and Loads are ignored. Activity is judged from this object alone, so
    /// a.EqualData(b) can differ from b.EqualData(a) when their active sets differ. Names compare
    /// ordinally without case, angles and the friction coefficient compare within MathEx.ZERO, and
    /// everything else compares with !=.
    /// </summary>
    public override bool EqualData(CDFConnection Other)
    {
      // Any other connection type, and null, is unequal.
      if (!(Other is WebSidePlateBG)) return false;

      WebSidePlateBG data = (Other as WebSidePlateBG);
      
      if(IsActive(2) && data.MinimumDesignActions != MinimumDesignActions) return false;
      if(IsActive(3) && data.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane) return false;
      if(IsActive(4) && data.OppositeConnection != OppositeConnection) return false;
      if(IsActive(5) && data.OppositeShearConnectionLength != OppositeShearConnectionLength) return false;
      if(IsActive(6) && data.ConsiderSlipResistanceAtBeam != ConsiderSlipResistanceAtBeam) return false;
      // Example: with a friction coefficient of 0.48 on both sides the difference is 0 and the
      // check passes. Doubles are compared through a tolerance here, never with ==.
      if(IsActive(7) && Math.Abs(data.FrictionCoefficient - FrictionCoefficient) > MathEx.ZERO) return false;
      if(IsActive(8) && data.WeldCategory != WeldCategory) return false;
      // Example: section names that differ only in letter case count as the same section.
      if(IsActive(9) && !data.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
      if(IsActive(10) && !data.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
      if(IsActive(11) && data.MemberLength1 != MemberLength1) return false;
      if(IsActive(12) && Math.Abs(data.SkewAngle - SkewAngle) > MathEx.ZERO) return false;
      if(IsActive(13) && Math.Abs(data.slopeAngle - slopeAngle) > MathEx.ZERO) return false;
      if(IsActive(14) && data.ConnEcc != ConnEcc) return false;
      if(IsActive(15) && data.Setback != Setback) return false;
      if(IsActive(16) && data.IsBeamEndInsideSupport != IsBeamEndInsideSupport) return false;
      if(IsActive(17) && data.StiffenPlate != StiffenPlate) return false;
      if(IsActive(18) && data.centered != centered) return false;
      if(IsActive(19) && data.DistTopGirder != DistTopGirder) return false;
      if(IsActive(20) && data.BeamFlangePosition != BeamFlangePosition) return false;
      if(IsActive(21) && data.Rotation != Rotation) return false;
      if(IsActive(22) && data.dc1 != dc1) return false;
      if(IsActive(23) && data.ct != ct) return false;
      if(IsActive(24) && data.dc2 != dc2) return false;
      if(IsActive(25) && data.cb != cb) return false;
      if(IsActive(26) && !data.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
      if(IsActive(27) && !data.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
      if(IsActive(28) && data.SupportFlangePosition != SupportFlangePosition) return false;
      if(IsActive(29) && data.plateTp != plateTp) return false;
      if(IsActive(30) && !data.PlateMaterial.Equals(PlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
      if(IsActive(31) && data.PlateType != PlateType) return false;
      if(IsActive(32) && data.PosC != PosC) return false;
      if(IsActive(33) && !data.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase)) return false;
      if(IsActive(34) && data.DistBeamTopFirstBoltsRow != DistBeamTopFirstBoltsRow) return false;
      if(IsActive(35) && data.A != A) return false;
      if(IsActive(36) && data.Nrow != Nrow) return false;
      if(IsActive(37) && data.Ncol != Ncol) return false;
      if(IsActive(38) && data.SpaH != SpaH) return false;
      if(IsActive(39) && data.SpaV != SpaV) return false;
      if(IsActive(40) && data.Lev != Lev) return false;
      if(IsActive(41) && data.Leh != Leh) return false;
      if(IsActive(42) && data.PlateBoltsHT != PlateBoltsHT) return false;
      if(IsActive(43) && data.PlateBoltsVertSlot != PlateBoltsVertSlot) return false;
      if(IsActive(44) && data.BeamPlateBoltsHT != BeamPlateBoltsHT) return false;
      if(IsActive(45) && data.BeamPlateBoltsVertSlot != BeamPlateBoltsVertSlot) return false;
      if(IsActive(46) && !data.Weld.Equals(Weld, StringComparison.OrdinalIgnoreCase)) return false;
      if(IsActive(47) && data.WeldSize != WeldSize) return false;

      return true;

    }

    /// <summary>
    /// Pushes every input into the SinglePlateJoint and the NZS design parameters, whether it is
    /// active or not. Joint must be a SinglePlateJoint. DesignParameters may be null or of another
    /// type, in which case the design-parameter fields are skipped and only the joint is filled.
    /// </summary>
    public override void AssingData(Joint Joint, object DesignParameters)
    {
      SinglePlateJoint Joint1 = Joint as SinglePlateJoint;
      DesignParametersNZS dp = DesignParameters as DesignParametersNZS;

      // These three settings are fixed for this connection and do not come from any input.
      Joint1.SinglePlateType = SinglePlateTypes.Standard;
      Joint1.EccentrictyCalcMethod = SinglePlateEccentricityCalcMethod._2D;
      Joint1.SupportPositionType = JointType.BeamToGirder;
      Joint1.SinglePlateLeV = Lev.ToDouble();
      Joint1. DistBeamTopFirstBoltsRow = DistBeamTopFirstBoltsRow.ToDouble ();



      if (dp != null) dp.MinimumDesignActions = MinimumDesignActions;
      if (dp != null) dp.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
      if (dp != null) dp.HasOppositeConnectionOnWeb = OppositeConnection;
      // OppositeConnection goes both to the design parameters and to the joint, and the joint copy
      // is written even when dp is null.
      Joint1.HasOppositeBeam = OppositeConnection;
      if (dp != null) dp.OppositeShearConnectionLength = OppositeShearConnectionLength.ToDouble ();
      if (dp != null) dp.ConsiderSlipResistance = ConsiderSlipResistanceAtBeam;
      if (dp != null) dp.FrictionCoefficient = FrictionCoefficient;
      if (dp != null) dp.WeldCategory = WeldCategory;
      // Names are resolved through the database here, and a name the database does not hold gives
      // null, which HasError reports as code 1.
      Joint1.BeamSection = mDatabase.Sections[BeamSection];
      Joint1.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
      if (dp != null) dp.MemberLength1 = MemberLength1.ToDouble ();
      Joint1.SkewAngle = SkewAngle;
      Joint1.SlopeAngle = slopeAngle;
      Joint1.HorizontalEccentricity = ConnEcc.ToDouble();
      Joint1.Setback = Setback.ToDouble();
      Joint1.IsBeamEndInsideSupport = IsBeamEndInsideSupport;
      Joint1.StiffenPlate = StiffenPlate;
      Joint1.CenteredMembers = centered;
      Joint1.DistTopGirder = DistTopGirder.ToDouble ();
      Joint1.BeamFlangePosition = BeamFlangePosition;
      Joint1.Rotation = Rotation;
      // The cope inputs dc1, ct, dc2 and cb map to the top cope depth, top cope length, bottom
      // cope depth and bottom cope length.
      Joint1.TopCopeDepth = dc1.ToDouble();
      Joint1.TopCopeLength = ct.ToDouble ();
      Joint1.BottomCopeDepth = dc2.ToDouble ();
      Joint1.BottomCopeLength = cb.ToDouble ();
      Joint1.SupportSection = mDatabase.Sections[SupportSection];
      Joint1.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
      Joint1.SupportFlangePosition = SupportFlangePosition;
      Joint1.SinglePlateTp = plateTp.ToDouble();
      Joint1.Material = mDatabase.Materials[PlateMaterial];
      Joint1.SinglePlateComponentType = PlateType;
      Joint1.PosOfConnection = PosC;
      Joint1.BoltsPlate = mDatabase.Bolts[Bolt];
      // A is passed as the distance between the bolt line and the weld line.
      Joint1.DistanceBoltLineWeldLine = A.ToDouble();
      Joint1.SinglePlateNrow = Nrow;
      Joint1.SinglePlateNcol = Ncol;
      Joint1.SinglePlateSpaH = SpaH.ToDouble();
      Joint1.SinglePlateSpaV = SpaV.ToDouble();
      Joint1.SinglePlateLeH = Leh.ToDouble();
      Joint1.SinglePlateHoleType = PlateBoltsHT;
      Joint1.SinglePlateVertSlot = PlateBoltsVertSlot;
      Joint1.BeamHoleType = BeamPlateBoltsHT;
      Joint1.BeamVertSlot = BeamPlateBoltsVertSlot;
      Joint1.SinglePlateWeld = mDatabase.Welds[Weld];
      Joint1.SinglePlateWeldSize = WeldSize.ToDouble();
      // The edge type is always Sheared for this connection.
      if (dp != null) dp.EdgeType = ElementEdgeType.Sheared;
      // Called once, after every field has been set, so the joint works from the complete set of
      // inputs.
      Joint1.UpdateData();
    }


    /// <summary>
    /// Reads values back from the joint, but only for active IDs, so hidden inputs keep their
    /// current values. Design-parameter inputs (IDs 2 to 8), MemberLength1 and Loads are not read
    /// back. A database object is copied by name only when the joint holds one, so a null leaves
    /// the current name. Lengths are rebuilt with Quantity.FromSample, using the current Quantity
    /// as the sample.
    /// </summary>
    public override void AcquireData(Joint Joint, object DesignParameters)
    {
      SinglePlateJoint Joint1 = Joint as SinglePlateJoint;
      
      if (IsActive(9))
      {
        if (Joint1.BeamSection != null) BeamSection = Joint1.BeamSection.Name;
      }
      if (IsActive(10))
      {
        if (Joint1.BeamMaterial != null) BeamPlateMaterial = Joint1.BeamMaterial.Name;
      }
      // Angles are plain doubles and are copied directly, without the FromSample step used for
      // lengths.
      if(IsActive(12)) SkewAngle = Joint1.SkewAngle;
      if(IsActive(13)) slopeAngle = Joint1.SlopeAngle;
      if (IsActive(14)) ConnEcc = Quantity.FromSample(Joint1.HorizontalEccentricity, ConnEcc);
      if (IsActive(15)) Setback = Quantity.FromSample(Joint1.Setback, Setback);
      if (IsActive(16)) IsBeamEndInsideSupport = Joint1.IsBeamEndInsideSupport;
      if (IsActive(17)) StiffenPlate = Joint1.StiffenPlate;
      if (IsActive(18)) centered = Joint1.CenteredMembers;
      if (IsActive(19)) DistTopGirder = Quantity.FromSample(Joint1.DistTopGirder, DistTopGirder);
      if (IsActive(20)) BeamFlangePosition = Joint1.BeamFlangePosition;
      if (IsActive(21)) Rotation = Joint1.Rotation;
      if (IsActive(22)) dc1 = Quantity.FromSample(Joint1.TopCopeDepth, dc1);
      if (IsActive(23)) ct = Quantity.FromSample(Joint1.TopCopeLength, ct);
      if (IsActive(24)) dc2 = Quantity.FromSample(Joint1.BottomCopeDepth, dc2);
      if (IsActive(25)) cb = Quantity.FromSample(Joint1.BottomCopeLength, cb);
      if (IsActive(26))
      {
        if (Joint1.SupportSection != null) SupportSection = Joint1.SupportSection.Name;
      }
      if (IsActive(27))
      {
        if (Joint1.SupportMaterial != null) SupportPlateMaterial = Joint1.SupportMaterial.Name;
      }
      if (IsActive(28)) SupportFlangePosition = Joint1.SupportFlangePosition;
      if (IsActive(29)) plateTp = Quantity.FromSample(Joint1.SinglePlateTp, plateTp);
      if (IsActive(30))
      {
        if (Joint1.Material != null) PlateMaterial = Joint1.Material.Name;
      }
      if (IsActive(31)) PlateType = Joint1.SinglePlateComponentType;
      if (IsActive(32)) PosC = Joint1.PosOfConnection;
      if (IsActive(33))
      {
        if (Joint1.BoltsPlate != null) Bolt = Joint1.BoltsPlate.Name;
      }
      if (IsActive(34)) DistBeamTopFirstBoltsRow = Quantity.FromSample(Joint1.DistBeamTopFirstBoltsRow, DistBeamTopFirstBoltsRow);
      if (IsActive(35)) A = Quantity.FromSample(Joint1.DistanceBoltLineWeldLine, A);
      if (IsActive(36)) Nrow = Joint1.SinglePlateNrow;
      if (IsActive(37)) Ncol = Joint1.SinglePlateNcol;
      if (IsActive(38)) SpaH = Quantity.FromSample(Joint1.SinglePlateSpaH, SpaH);
      if (IsActive(39)) SpaV = Quantity.FromSample(Joint1.SinglePlateSpaV, SpaV);
      if (IsActive(40)) Lev = Quantity.FromSample(Joint1.SinglePlateLeV, Lev);
      if (IsActive(41)) Leh = Quantity.FromSample(Joint1.SinglePlateLeH, Leh);
      if (IsActive(42)) PlateBoltsHT = Joint1.SinglePlateHoleType;
      if (IsActive(43)) PlateBoltsVertSlot = Joint1.SinglePlateVertSlot;
      if (IsActive(44)) BeamPlateBoltsHT = Joint1.BeamHoleType;
      if (IsActive(45)) BeamPlateBoltsVertSlot = Joint1.BeamVertSlot;
      if (IsActive(46))
      {
        if (Joint1.SinglePlateWeld != null) Weld = Joint1.SinglePlateWeld.Name;
      }
      if (IsActive(47)) WeldSize = Quantity.FromSample(Joint1.SinglePlateWeldSize, WeldSize);
      
    }

    /// <summary>
    /// Reruns the default assignment, which also performs the base reset.
    /// </summary>
    public override void ResetToDefaults()
    {
      AssignDefaultVariablesValue();
    }

    /// <summary>
    /// Writes the base data first, then the loads under the key "Loads", then each input under a
    /// key equal to its property name. Enums are stored as their int values and Load casts them
    /// back, so renaming a key or renumbering an enum breaks data saved earlier.
    /// </summary>
    public override void Save(IData Data)
    {
      base.Save(Data);

      Loads.SaveToRepository("Loads", Data);

      Data.Write("MinimumDesignActions", MinimumDesignActions);
      Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
      Data.Write("OppositeConnection", OppositeConnection);
      Data.Write("OppositeShearConnectionLength", OppositeShearConnectionLength);
      Data.Write("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
      Data.Write("FrictionCoefficient", FrictionCoefficient);
      Data.Write("WeldCategory", (int)WeldCategory);
      Data.Write("BeamSection", BeamSection);
      Data.Write("BeamPlateMaterial", BeamPlateMaterial);
      Data.Write("MemberLength1", MemberLength1);
      Data.Write("SkewAngle", SkewAngle);
      Data.Write("slopeAngle", slopeAngle);
      Data.Write("ConnEcc", ConnEcc);
      Data.Write("Setback", Setback);
      Data.Write("IsBeamEndInsideSupport", IsBeamEndInsideSupport);
      Data.Write("StiffenPlate", StiffenPlate);
      Data.Write("centered", (int)centered);
      Data.Write("DistTopGirder", DistTopGirder);
      Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
      Data.Write("Rotation", (int)Rotation);
      Data.Write("dc1", dc1);
      Data.Write("ct", ct);
      Data.Write("dc2", dc2);
      Data.Write("cb", cb);
      Data.Write("SupportSection", SupportSection);
      Data.Write("SupportPlateMaterial", SupportPlateMaterial);
      Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
      Data.Write("plateTp", plateTp);
      Data.Write("PlateMaterial", PlateMaterial);
      Data.Write("PlateType", (int)PlateType);
      Data.Write("PosC", (int)PosC);
      Data.Write("Bolt", Bolt);
      Data.Write("DistBeamTopFirstBoltsRow", DistBeamTopFirstBoltsRow);
      Data.Write("A", A);
      Data.Write("Nrow", Nrow);
      Data.Write("Ncol", Ncol);
      Data.Write("SpaH", SpaH);
      Data.Write("SpaV", SpaV);
      Data.Write("Lev", Lev);
      Data.Write("Leh", Leh);
      Data.Write("PlateBoltsHT", (int)PlateBoltsHT);
      Data.Write("PlateBoltsVertSlot", (int)PlateBoltsVertSlot);
      Data.Write("BeamPlateBoltsHT", (int)BeamPlateBoltsHT);
      Data.Write("BeamPlateBoltsVertSlot", (int)BeamPlateBoltsVertSlot);
      Data.Write("Weld", Weld);
      Data.Write("WeldSize", WeldSize);

    }
    /// <summary>
    /// Each Read passes the current value as the fallback, so a key missing from Data leaves that
    /// input unchanged. The keys must stay identical to those written in Save.
    /// </summary>
    public override void Load(IData Data)
    {
      base.Load(Data);

      Loads.ReadFromRepository(Data, "Loads");

      MinimumDesignActions = Data.Read("MinimumDesignActions", MinimumDesignActions);
      ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
      OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
      OppositeShearConnectionLength = Data.Read("OppositeShearConnectionLength", OppositeShearConnectionLength);
      ConsiderSlipResistanceAtBeam = Data.Read("ConsiderSlipResistanceAtBeam", ConsiderSlipResistanceAtBeam);
      FrictionCoefficient = Data.Read("FrictionCoefficient", FrictionCoefficient);
      WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (int)WeldCategory);
      BeamSection = Data.Read("BeamSection", BeamSection);
      BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
      MemberLength1 = Data.Read("MemberLength1", MemberLength1);
      SkewAngle = Data.Read("SkewAngle", SkewAngle);
      slopeAngle = Data.Read("slopeAngle", slopeAngle);
      ConnEcc = Data.Read("ConnEcc", ConnEcc);
      Setback = Data.Read("Setback", Setback);
      IsBeamEndInsideSupport = Data.Read("IsBeamEndInsideSupport", IsBeamEndInsideSupport);
      StiffenPlate = Data.Read("StiffenPlate", StiffenPlate);
      centered = (GirderBeamAlignment)Data.Read("centered", (int)centered);
      DistTopGirder = Data.Read("DistTopGirder", DistTopGirder);
      BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
      Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
      dc1 = Data.Read("dc1", dc1);
      ct = Data.Read("ct", ct);
      dc2 = Data.Read("dc2", dc2);
      cb = Data.Read("cb", cb);
      SupportSection = Data.Read("SupportSection", SupportSection);
      SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
      SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
      plateTp = Data.Read("plateTp", plateTp);
      PlateMaterial = Data.Read("PlateMaterial", PlateMaterial);
      PlateType = (PlateComponentType)Data.Read("PlateType", (int)PlateType);
      PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
      Bolt = Data.Read("Bolt", Bolt);
      DistBeamTopFirstBoltsRow = Data.Read("DistBeamTopFirstBoltsRow", DistBeamTopFirstBoltsRow);
      A = Data.Read("A", A);
      Nrow = Data.Read("Nrow", Nrow);
      Ncol = Data.Read("Ncol", Ncol);
      SpaH = Data.Read("SpaH", SpaH);
      SpaV = Data.Read("SpaV", SpaV);
      Lev = Data.Read("Lev", Lev);
      Leh = Data.Read("Leh", Leh);
      PlateBoltsHT = (HoleTypes)Data.Read("PlateBoltsHT", (int)PlateBoltsHT);
      PlateBoltsVertSlot = (SlotDirection)Data.Read("PlateBoltsVertSlot", (int)PlateBoltsVertSlot);
      BeamPlateBoltsHT = (HoleTypes)Data.Read("BeamPlateBoltsHT", (int)BeamPlateBoltsHT);
      BeamPlateBoltsVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsVertSlot", (int)BeamPlateBoltsVertSlot);
      Weld = Data.Read("Weld", Weld);
      WeldSize = Data.Read("WeldSize", WeldSize);
    }

    /// <summary>
    /// Maps a variable number at Location 0 to an input ID and its display text. The variable
    /// numbers form their own numbering, separate from the IDs: 86 gives ID 14 (ConnEcc) and 1
    /// gives ID 39 (SpaV). An inactive input yields CreateAsInvalid. Lengths are shown in the
    /// current unit system, angles as angle strings and enums through LanguageReport descriptions.
    /// </summary>
    public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
    {
      switch (Location)
      {
      case 0: 
        switch (VariableName)
        {
        // Section and material names are offered exactly as stored.
        case 15: return IsActive(9) ? new EditionVariableData(9, BeamSection) : EditionVariableData.CreateAsInvalid();
        case 16: return IsActive(10) ? new EditionVariableData(10, BeamPlateMaterial) : EditionVariableData.CreateAsInvalid();
        case 12: return IsActive(12) ? new EditionVariableData(12, SkewAngle.ToSmartString(DataType.Angle)) : EditionVariableData.CreateAsInvalid();
        case 13: return IsActive(13) ? new EditionVariableData(13, slopeAngle.ToSmartString(DataType.Angle)) : EditionVariableData.CreateAsInvalid();
        case 86: return IsActive(14) ? new EditionVariableData(14, ConnEcc.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
        case 14: return IsActive(15) ? new EditionVariableData(15, Setback.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
        case 18: return IsActive(22) ? new EditionVariableData(22, dc1.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
        case 17: return IsActive(23) ? new EditionVariableData(23, ct.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
        case 20: return IsActive(24) ? new EditionVariableData(24, dc2.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
        case 19: return IsActive(25) ? new EditionVariableData(25, cb.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
        case 35: return IsActive(26) ? new EditionVariableData(26, SupportSection) : EditionVariableData.CreateAsInvalid();
        case 36: return IsActive(27) ? new EditionVariableData(27, SupportPlateMaterial) : EditionVariableData.CreateAsInvalid();
        case 50: return IsActive(29) ? new EditionVariableData(29, plateTp.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
        case 54: return IsActive(30) ? new EditionVariableData(30, PlateMaterial) : EditionVariableData.CreateAsInvalid();
        case 6: return IsActive(33) ? new EditionVariableData(33, Bolt) : EditionVariableData.CreateAsInvalid();
        case 84: return IsActive(35) ? new EditionVariableData(35, A.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
        case 2: return IsActive(38) ? new EditionVariableData(38, SpaH.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
        case 1: return IsActive(39) ? new EditionVariableData(39, SpaV.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
        case 4: return IsActive(40) ? new EditionVariableData(40, Lev.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
        case 5: return IsActive(41) ? new EditionVariableData(41, Leh.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
        case 9: return IsActive(42) ? new EditionVariableData(42, LanguageReport.Description(PlateBoltsHT)) : EditionVariableData.CreateAsInvalid();
        case 10: return IsActive(43) ? new EditionVariableData(43, LanguageReport.Description(PlateBoltsVertSlot)) : EditionVariableData.CreateAsInvalid();
        case 7: return IsActive(44) ? new EditionVariableData(44, LanguageReport.Description(BeamPlateBoltsHT)) : EditionVariableData.CreateAsInvalid();
        case 8: return IsActive(45) ? new EditionVariableData(45, LanguageReport.Description(BeamPlateBoltsVertSlot)) : EditionVariableData.CreateAsInvalid();
        case 37: return IsActive(47) ? new EditionVariableData(47, WeldSize.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
        // A variable number not listed here, such as one for Nrow or Weld, throws instead of
        // returning an invalid entry.
        default: throw new ArgumentException();
        }
      default: throw new ArgumentException();
      }
    }

    /// <summary>
    /// Fills inputs from the model's girder-beam joint, and ModelJoint must be an
    /// IModelJointGirderBeam or the first access throws. OppositeConnection is always taken from
    /// it. Beam-derived inputs are taken only when the model has a beam, and support inputs only
    /// when it has a girder.
    /// </summary>
    public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
    {
      IModelJointGirderBeam joint = ModelJoint as IModelJointGirderBeam;

      OppositeConnection = joint.HasOppositeConnection;

      if (joint.Beam != null) BeamSection = joint.Beam.Section;
      if (joint.Beam != null) BeamPlateMaterial = joint.Beam.Material;
      if (joint.Beam != null) MemberLength1 = Quantity.FromSample(joint.Beam.Length, MemberLength1);
      if (joint.Beam != null) SkewAngle = joint.Beam.SkewAngle;
      if (joint.Beam != null) slopeAngle = joint.Beam.SlopeAngle;
      if (joint.Beam != null) Setback = Quantity.FromSample(joint.Beam.SetBack, Setback);
      if (joint.Beam != null) BeamFlangePosition = joint.Beam.FlangePosition;
      // The model rotation is converted through Func_SectionRotationAngle into a
      // SectionRotationAngle value.
      if (joint.Beam != null) Rotation = Func_SectionRotationAngle(joint.Beam.RotationAngle);

      if (joint.Girder != null) SupportSection = joint.Girder.Section;
      if (joint.Girder != null) SupportPlateMaterial = joint.Girder.Material;
      if (joint.Girder != null) SupportFlangePosition = joint.Girder.FlangePosition;
    }


    /// <summary>
    /// True for an I-shaped support, the same shape HasError requires for SupportSection.
    /// </summary>
    public bool NZSWebSidePlateBG_Visible()
    {
      return MatchesShape(SupportSection, SectionShapes.I);
    }

    /// <summary>
    /// The three cope helpers are mutually exclusive, and a cope counts only when both its depth
    /// and its length are positive. Example: dc1 30, ct 100 and dc2 0 make this one true. Adding
    /// dc2 30 and cb 100 makes only ASDoubleCoped_Visible true. A depth without a length counts as
    /// no cope.
    /// </summary>
    public bool ASSingleCopedSup_Visible()
    {
      if (dc1.ToDouble() > 0 && ct.ToDouble() > 0 && (dc2.ToDouble() <= 0 || cb.ToDouble() <= 0))
        return true;

      return false;
    }

    /// <summary>
    /// Mirror of the previous helper for a cope on the bottom edge only.
    /// </summary>
    public bool ASSingleCopedInf_Visible()
    {
      if (dc2.ToDouble() > 0 && cb.ToDouble() > 0 && (dc1.ToDouble() <= 0 || ct.ToDouble() <= 0))
        return true;

      return false;
    }

    public bool ASDoubleCoped_Visible()
    {
      if (dc1.ToDouble() > 0 && ct.ToDouble() > 0 && dc2.ToDouble() > 0 && cb.ToDouble() > 0)
        return true;

      return false;
    }

    /// <summary>
    /// True exactly when PosC is not Outside, which is the opposite of the condition under which
    /// IsActive enables ID 34.
    /// </summary>
    public bool DistFromTopBoltToBeamTopEdge_Visible()
    {
      if (PosC != ConnectionPosition.Outside)
        return true;

      return false;
    }

    /// <summary>
    /// Rejects model joints whose members are not prismatic and reports 13 for them. Errors is
    /// always set, and it is empty when the joint can be assigned. ModelJoint must be an
    /// IModelJointGirderBeam.
    /// </summary>
    public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
    {
      IModelJointGirderBeam joint = ModelJoint as IModelJointGirderBeam;


      List<int> invalidData = new List<int>();

      if (joint.AreMembersPrismatic == false) invalidData.Add(13);


      Errors = invalidData.ToArray();

      return invalidData.Count == 0;
    }

    #region Descriptors

    /// <summary>
    /// The inputs are listed in the order of their IDs. MinimumDesignActions is ID 2, and each
    /// following property takes the next ID up to WeldSize at 47, matching the order used in
    /// EqualData and AcquireData.
    /// </summary>
    [Descriptor]
    public bool MinimumDesignActions { get; set; }

    [Descriptor]
    public bool ThreadsIncludedInShearPlane { get; set; }

    [Descriptor]
    public bool OppositeConnection { get; set; }

    [Descriptor]
    public Quantity OppositeShearConnectionLength { get; set; }

    [Descriptor]
    public bool ConsiderSlipResistanceAtBeam { get; set; }

    [Descriptor]
    public double FrictionCoefficient { get; set; }

    [Descriptor]
    public WeldingCategory WeldCategory { get; set; }

    [Descriptor]
    public string BeamSection { get; set; }

    [Descriptor]
    public string BeamPlateMaterial { get; set; }

    [Descriptor]
    public Quantity MemberLength1 { get; set; }

    /// <summary>
    /// SkewAngle (ID 12) and slopeAngle (ID 13) are plain numbers, bounded in magnitude by 60 and
    /// 45 in HasError.
    /// </summary>
    [Descriptor]
    public double SkewAngle { get; set; }

    [Descriptor]
    public double slopeAngle { get; set; }

    [Descriptor]
    public Quantity ConnEcc { get; set; }

    [Descriptor]
    public Quantity Setback { get; set; }

    [Descriptor]
    public bool IsBeamEndInsideSupport { get; set; }

    [Descriptor]
    public bool StiffenPlate { get; set; }

    /// <summary>
    /// centered (ID 18) decides whether DistTopGirder is active; only Custom enables it.
    /// </summary>
    [Descriptor]
    public GirderBeamAlignment centered { get; set; }

    [Descriptor]
    public Quantity DistTopGirder { get; set; }

    [Descriptor]
    public BuiltUpIFlangePosition BeamFlangePosition { get; set; }

    [Descriptor]
    public SectionRotationAngle Rotation { get; set; }

    [Descriptor]
    public Quantity dc1 { get; set; }

    [Descriptor]
    public Quantity ct { get; set; }

    [Descriptor]
    public Quantity dc2 { get; set; }

    [Descriptor]
    public Quantity cb { get; set; }

    [Descriptor]
    public string SupportSection { get; set; }

    [Descriptor]
    public string SupportPlateMaterial { get; set; }

    [Descriptor]
    public BuiltUpIFlangePosition SupportFlangePosition { get; set; }

    [Descriptor]
    public Quantity plateTp { get; set; }

    [Descriptor]
    public string PlateMaterial { get; set; }

    [Descriptor]
    public PlateComponentType PlateType { get; set; }

    [Descriptor]
    public ConnectionPosition PosC { get; set; }

    [Descriptor]
    public string Bolt { get; set; }

    [Descriptor]
    public Quantity DistBeamTopFirstBoltsRow { get; set; }

    [Descriptor]
    public Quantity A { get; set; }

    /// <summary>
    /// Nrow must be at least 2 and Ncol at least 1, and SpaH applies only with more than one
    /// column.
    /// </summary>
    [Descriptor]
    public int Nrow { get; set; }

    [Descriptor]
    public int Ncol { get; set; }

    [Descriptor]
    public Quantity SpaH { get; set; }

    [Descriptor]
    public Quantity SpaV { get; set; }

    [Descriptor]
    public Quantity Lev { get; set; }

    [Descriptor]
    public Quantity Leh { get; set; }

    /// <summary>
    /// Each hole type decides whether the matching slot direction below it is active; SlotX or
    /// SlotY enables it.
    /// </summary>
    [Descriptor]
    public HoleTypes PlateBoltsHT { get; set; }

    [Descriptor]
    public SlotDirection PlateBoltsVertSlot { get; set; }

    [Descriptor]
    public HoleTypes BeamPlateBoltsHT { get; set; }

    [Descriptor]
    public SlotDirection BeamPlateBoltsVertSlot { get; set; }

    [Descriptor]
    public string Weld { get; set; }

    [Descriptor]
    public Quantity WeldSize { get; set; }

    #endregion

  }
}
