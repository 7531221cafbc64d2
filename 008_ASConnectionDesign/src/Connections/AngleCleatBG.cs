/*
 * Holds the inputs for an angle-cleat connection between a beam and a girder, where each side of
 * the cleat is either bolted or welded. Most inputs carry an integer ID from 1 to 58, and that ID
 * links the label in VariableName, the checks in HasError, the relevance test in IsActive, the
 * comparison in EqualData, the read-back in AcquireData and the edit lookup in
 * ObtainEditionVariableData. Values enter from the model through AssignModelData, go to a
 * ClipAngleJoint through AssingData, and come back from that joint through AcquireData, which only
 * overwrites inputs that IsActive reports as relevant. Save and Load persist each input under a
 * string key, and CopyDataTo clones every input and then the loads. The constructor has to store
 * the database before assigning defaults, because the default section, material, bolt and weld
 * names are read from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using SteelConnectionElements;
using General.Core;
using General.DataRepository;
using ASConnectionDesign.LanguageStrings;

namespace ASConnectionDesign.Connections
{
  /// <summary>
  /// ASAngleCleatBG
  /// </summary>
  [ConnectionAttribute("Bentley.AS.AngleCleatBG", "AC", "ASAngleCleatBG.html", "{534E0B0F-7CC6-41A9-AC3F-DD661A1A4F17}")]
  [ASConnection("Shear", "BeamToGirder", "Angle Cleat")]
  [ModelAttribute(typeof(ConnectionDesignFramework.Model.IModelJointGirderBeam), typeof(ConnectionDesignFramework.Model.IModelJointDesignSupportBeamAS))]
  [DesignAttribute(typeof(ConnectionDesignFramework.Joint.ClipAngleJoint), typeof(ConnectionDesignFramework.Joint.DesignParametersAS))]
  public class AngleCleatBG : SteelConnection, IAngleCleatBG
  {
    #region private members

    /// <summary>
    /// Connection Database
    /// </summary>
    private readonly IConnectionDatabase mDatabase;

    /// <summary>
    /// Copy of Spreadsheet data
    /// </summary>
    /// <param name="Target">Target connection</param>
    private void CopySpreadsheetsTo(IAngleCleatBG Target)
    {
      // Writes into the Loads object the target already holds rather than replacing it. For an
      // AngleCleatBG target that object exists because the constructor creates it.
      Loads.CopyDataTo(Target.Loads);
    }

    /// <summary>
    /// Set default values for connection variables
    /// </summary>
    private void AssignDefaultVariablesValue()
    {
      // The base keyword calls the base class version directly, so this does not recurse into this
      // class's ResetToDefaults override, which itself calls this method. Every assignment after
      // it then overrides whatever the base version set.
      base.ResetToDefaults();
      OppositeConnection = false;
      EdgeType = ElementEdgeType.Sheared;
      IsCorrosionExposed = false;
      ThreadsIncludedInShearPlane = true;
      WeldCategory = WeldingCategory.SP;
      // Section, material, bolt and weld defaults are names taken from the database's default
      // entries. This needs mDatabase to be set, which is why the constructor assigns the field
      // before calling this method.
      BeamSection = this.mDatabase.Sections.DefaultI.Name;
      BeamPlateMaterial = this.mDatabase.Materials.DefaultSteel.Name;
      centered = SteelFrameConnectionElements.GirderBeamAlignment.Top;
      // ParsePersistenceString turns a value-with-unit text into a Quantity. DistTopGirder only
      // becomes active when the alignment is Custom, and the alignment defaults to Top on the line
      // above.
      DistTopGirder = Bentley.Structural.Units.Quantity.ParsePersistenceString("2 mm");
      // Skew and slope are plain doubles rather than quantities. HasError bounds them by
      // magnitude, and EqualData compares them with a tolerance instead of exact equality.
      SkewAngle = 0.0;
      SlopeAngle = 0.0;
      ConnEccHrz = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
      Setback = Bentley.Structural.Units.Quantity.ParsePersistenceString("10 mm");
      BeamFlangePosition = SteelFrameConnectionElements.BuiltUpIFlangePosition.TopFlange;
      Rotation = ConnectionDesignFramework.Database.SectionRotationAngle.Angle_0;
      // All four cope dimensions default to zero. Each coped-visibility function needs both the
      // depth and the length of a cope above zero, so with these defaults none of the three
      // reports a cope.
      Dc1 = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
      Ct = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
      Dc2 = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
      Cb = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
      SupportSection = this.mDatabase.Sections.DefaultI.Name;
      SupportPlateMaterial = this.mDatabase.Materials.DefaultSteel.Name;
      SupportFlangePosition = SteelFrameConnectionElements.BuiltUpIFlangePosition.TopFlange;
      Angle = this.mDatabase.Sections.DefaultL.Name;
      CangleMaterial = this.mDatabase.Materials.DefaultSteel.Name;
      ShortSideOnBeam = true;
      Double = true;
      // The default cleat length is only compared and read back from the joint when both sides are
      // welded, because that is the only case in which IsActive(28) is true. AssingData still
      // sends it to the joint in every case.
      Length = Bentley.Structural.Units.Quantity.ParsePersistenceString("140 mm");
      // A centred position leaves IsActive(30) false, so the 80 mm bolt distance on the next line
      // is neither compared nor read back until the position becomes TopLocated.
      PosC = ConnectionPosition.CenterLocated;
      BoltDistanceToTopBeamFlange = Bentley.Structural.Units.Quantity.ParsePersistenceString("80 mm");
      BeamPlateBoltsBolted = ConnectionTypes.Bolted;
      BeamPlateBoltsBolt = this.mDatabase.Bolts.Default.Name;
      // One column and two rows are the smallest counts HasError accepts, since it requires Ncol
      // of at least 1 and Nrow of at least 2. With a single column the horizontal spacing is
      // inactive.
      BeamPlateBoltsNcol = 1;
      BeamPlateBoltsNrow = 2;
      BeamPlateBoltsSpaH = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
      BeamPlateBoltsSpaV = Bentley.Structural.Units.Quantity.ParsePersistenceString("70 mm");
      BeamSidePlateLev = Bentley.Structural.Units.Quantity.ParsePersistenceString("35 mm");
      BeamSidePlateLeh = Bentley.Structural.Units.Quantity.ParsePersistenceString("35 mm");
      BeamPlateBoltsBoltHT = HoleTypes.Standard;
      BeamPlateBoltsBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Vertical;
      BeamSidePlateBoltHT = HoleTypes.Standard;
      BeamSidePlateBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Vertical;
      BeamPlateWeldsWeld = this.mDatabase.Welds.Default.Name;
      BeamPlateWeldsWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("6 mm");
      // The support side gets the same defaults as the beam side: bolted, one column by two rows,
      // 50 mm horizontal and 70 mm vertical spacing, 35 mm edge distances, standard holes and a 6
      // mm weld.
      SupportPlateBoltsBolted = ConnectionTypes.Bolted;
      SupportPlateBoltsBolt = this.mDatabase.Bolts.Default.Name;
      SupportPlateBoltsNcol = 1;
      SupportPlateBoltsNrow = 2;
      SupportPlateBoltsSpaH = Bentley.Structural.Units.Quantity.ParsePersistenceString("50 mm");
      SupportPlateBoltsSpaV = Bentley.Structural.Units.Quantity.ParsePersistenceString("70 mm");
      SupSidePlateLev = Bentley.Structural.Units.Quantity.ParsePersistenceString("35 mm");
      SupSidePlateLeh = Bentley.Structural.Units.Quantity.ParsePersistenceString("35 mm");
      SupportPlateBoltsBoltHT = HoleTypes.Standard;
      SupportPlateBoltsBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Vertical;
      SupSidePlateBoltHT = HoleTypes.Standard;
      SupSidePlateBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Vertical;
      SupportPlateWeldsWeld = this.mDatabase.Welds.Default.Name;
      SupportPlateWeldsWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("6 mm");
    }

    #endregion

    #region ISerializableData Implementation

    /// <summary>
    /// Returns 59. VariableName labels IDs 1 to 58 and returns an empty string for any other ID, so
    /// ID 0 gets an empty label.
    /// </summary>
    protected override int GetDataCount()
    {
      return 59;
    }

    protected override string VariableName(int ID)
    {
      // Beam-side and support-side inputs that mean the same thing share one label string: IDs 31
      // and 45, 32 and 46, 35 and 49, 36 and 50, 37 and 51, 38 and 52, 41 and 55, and 42 and 56.
      // IDs 15 and 23 also share a label. The label strings are opaque keys into the resource
      // class.
      switch (ID)
      {
        case 1: return LanguageStrings.ASStrings.LABEL_SER_0000001E;
        case 2: return LanguageStrings.ASStrings.LABEL_SER_0000005C;
        case 3: return LanguageStrings.ASStrings.LABEL_SER_0000001F;
        case 4: return LanguageStrings.ASStrings.LABEL_SER_00000020;
        case 5: return LanguageStrings.ASStrings.LABEL_SER_00000021;
        case 6: return LanguageStrings.ASStrings.LABEL_SER_00000022;
        case 7: return LanguageStrings.ASStrings.LABEL_SER_00000023;
        case 8: return LanguageStrings.ASStrings.LABEL_SER_00000024;
        case 9: return LanguageStrings.ASStrings.LABEL_SER_0000005D;
        case 10: return LanguageStrings.ASStrings.LABEL_SER_0000005E;
        case 11: return LanguageStrings.ASStrings.LABEL_SER_00000025;
        case 12: return LanguageStrings.ASStrings.LABEL_SER_00000026;
        case 13: return LanguageStrings.ASStrings.LABEL_SER_00000027;
        case 14: return LanguageStrings.ASStrings.LABEL_SER_00000028;
        case 15: return LanguageStrings.ASStrings.LABEL_SER_00000029;
        case 16: return LanguageStrings.ASStrings.LABEL_SER_00000218;
        case 17: return LanguageStrings.ASStrings.LABEL_SER_0000002A;
        case 18: return LanguageStrings.ASStrings.LABEL_SER_0000002B;
        case 19: return LanguageStrings.ASStrings.LABEL_SER_0000002C;
        case 20: return LanguageStrings.ASStrings.LABEL_SER_0000002D;
        case 21: return LanguageStrings.ASStrings.LABEL_SER_0000002E;
        case 22: return LanguageStrings.ASStrings.LABEL_SER_0000002F;
        case 23: return LanguageStrings.ASStrings.LABEL_SER_00000029;
        case 24: return LanguageStrings.ASStrings.LABEL_SER_00000032;
        case 25: return LanguageStrings.ASStrings.LABEL_SER_00000033;
        case 26: return LanguageStrings.ASStrings.LABEL_SER_00000034;
        case 27: return LanguageStrings.ASStrings.LABEL_SER_00000035;
        case 28: return LanguageStrings.ASStrings.LABEL_SER_0000005F;
        case 29: return LanguageStrings.ASStrings.LABEL_SER_00000037;
        case 30: return LanguageStrings.ASStrings.LABEL_SER_00000209;
        case 31: return LanguageStrings.ASStrings.LABEL_SER_00000039;
        case 32: return LanguageStrings.ASStrings.LABEL_SER_0000003A;
        case 33: return LanguageStrings.ASStrings.LABEL_SER_0000003B;
        case 34: return LanguageStrings.ASStrings.LABEL_SER_0000003C;
        case 35: return LanguageStrings.ASStrings.LABEL_SER_0000003D;
        case 36: return LanguageStrings.ASStrings.LABEL_SER_0000003E;
        case 37: return LanguageStrings.ASStrings.LABEL_SER_0000003F;
        case 38: return LanguageStrings.ASStrings.LABEL_SER_00000040;
        case 39: return LanguageStrings.ASStrings.LABEL_SER_00000041;
        case 40: return LanguageStrings.ASStrings.LABEL_SER_00000042;
        case 41: return LanguageStrings.ASStrings.LABEL_SER_00000043;
        case 42: return LanguageStrings.ASStrings.LABEL_SER_00000044;
        case 43: return LanguageStrings.ASStrings.LABEL_SER_00000045;
        case 44: return LanguageStrings.ASStrings.LABEL_SER_00000046;
        case 45: return LanguageStrings.ASStrings.LABEL_SER_00000039;
        case 46: return LanguageStrings.ASStrings.LABEL_SER_0000003A;
        case 47: return LanguageStrings.ASStrings.LABEL_SER_00000060;
        case 48: return LanguageStrings.ASStrings.LABEL_SER_00000061;
        case 49: return LanguageStrings.ASStrings.LABEL_SER_0000003D;
        case 50: return LanguageStrings.ASStrings.LABEL_SER_0000003E;
        case 51: return LanguageStrings.ASStrings.LABEL_SER_0000003F;
        case 52: return LanguageStrings.ASStrings.LABEL_SER_00000040;
        case 53: return LanguageStrings.ASStrings.LABEL_SER_00000049;
        case 54: return LanguageStrings.ASStrings.LABEL_SER_0000004A;
        case 55: return LanguageStrings.ASStrings.LABEL_SER_00000043;
        case 56: return LanguageStrings.ASStrings.LABEL_SER_00000044;
        case 57: return LanguageStrings.ASStrings.LABEL_SER_0000004B;
        case 58: return LanguageStrings.ASStrings.LABEL_SER_00000062;
        default: return string.Empty;
      }
    }

    /// <summary>
    /// Returns null when the input with this ID passes, and otherwise returns an error code. Name
    /// inputs are checked in a fixed order: blank gives 0, a name not found in the database gives
    /// 1, and a name that fails the type-specific test gives a further code. The lookup therefore
    /// never runs on a blank name. The method does not consult IsActive, so it checks inputs that
    /// are currently inactive as well.
    /// </summary>
    protected override int? HasError(int ID)
    {
      switch (ID)
      {
        case 7:
          if (string.IsNullOrWhiteSpace(BeamSection))
            return 0;
          if (this.mDatabase.Sections[BeamSection] == null)
            return 1;
          if (!MatchesShape(BeamSection, SectionShapes.I, SectionShapes.C))
            return 41;
          break;
        case 8:
          if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
            return 0;
          if (this.mDatabase.Materials[BeamPlateMaterial] == null)
            return 1;
          if (!ValidMaterial(BeamPlateMaterial))
            return 4;
          break;
        case 11:
          // Uses a negated comparison so that NaN also fails. The bound is 15 plus the tolerance
          // MathEx.ZERO. For example, a skew of -20 has a magnitude of 20, which is not below the
          // bound, so the method returns 32.
          if (!(Math.Abs(SkewAngle) < (MathExtensions.MathEx.ZERO + 15)))
            return 32;
          break;
        case 12:
          // Uses the same pattern as the skew check but with a bound of 45. A slope of 44 passes
          // and a slope of 50 returns 6.
          if (!(Math.Abs(SlopeAngle) < (MathExtensions.MathEx.ZERO + 45)))
            return 6;
          break;
        case 14:
          // The `!(x >= 0)` form accepts zero, rejects negatives and also rejects NaN, because NaN
          // >= 0 is false. A setback of 0 mm passes and -5 mm returns 7.
          if (!(Setback.ToDouble() >= 0))
            return 7;
          break;
        case 15:
          if (!MatchesShape(BeamSection, SectionShapes.I))
            return 2;
          break;
        case 17:
          // Zero is allowed for each cope dimension, because a zero depth or length means there is
          // no cope. Only negative values, or NaN, return 7.
          if (!(Dc1.ToDouble() >= 0))
            return 7;
          break;
        case 18:
          if (!(Ct.ToDouble() >= 0))
            return 7;
          break;
        case 19:
          if (!(Dc2.ToDouble() >= 0))
            return 7;
          break;
        case 20:
          if (!(Cb.ToDouble() >= 0))
            return 7;
          break;
        case 21:
          if (string.IsNullOrWhiteSpace(SupportSection))
            return 0;
          if (this.mDatabase.Sections[SupportSection] == null)
            return 1;
          if (!(MatchesShape(SupportSection, SectionShapes.I)))
            return 12;
          break;
        case 22:
          if (string.IsNullOrWhiteSpace(SupportPlateMaterial))
            return 0;
          if (this.mDatabase.Materials[SupportPlateMaterial] == null)
            return 1;
          if (!ValidMaterial(SupportPlateMaterial))
            return 4;
          break;
        case 24:
          if (string.IsNullOrWhiteSpace(Angle))
            return 0;
          if (this.mDatabase.Sections[Angle] == null)
            return 1;
          // The cleat section is judged by ValidSection rather than by a shape test. Code 3 is
          // returned when it fails.
          if (!ValidSection(Angle))
            return 3;
          break;
        case 25:
          if (string.IsNullOrWhiteSpace(CangleMaterial))
            return 0;
          if (this.mDatabase.Materials[CangleMaterial] == null)
            return 1;
          if (!ValidMaterial(CangleMaterial))
            return 4;
          break;
        case 30:
          // The top bolt row distance is checked against the beam section together with the top
          // cope depth Dc1 and the beam-side vertical edge distance. A failure returns 37.
          // IsActive(30) is only true for a TopLocated position.
          if (!TopRowDistanceValidForBeamGeometry(BeamSection, Dc1.ToDouble(), BeamSidePlateLev.ToDouble(), BoltDistanceToTopBeamFlange.ToDouble()))
            return 37;
          break;
        case 32:
          if (string.IsNullOrWhiteSpace(BeamPlateBoltsBolt))
            return 0;
          if (this.mDatabase.Bolts[BeamPlateBoltsBolt] == null)
            return 1;
          if (!ValidBolt(BeamPlateBoltsBolt))
            return 10;
          break;
        case 33:
          // Zero columns return 11. Any positive count passes, and a count of exactly one leaves
          // the horizontal spacing inactive.
          if (BeamPlateBoltsNcol < 1)
            return 11;
          break;
        case 34:
          // The beam side needs at least two bolt rows, so a single row returns 18.
          if (BeamPlateBoltsNrow < 2)
            return 18;
          break;
        case 35:
          // Spacings and edge distances must be strictly positive, unlike setback and cope sizes.
          // Zero or NaN returns 5.
          if (!(BeamPlateBoltsSpaH.ToDouble() > 0))
            return 5;
          break;
        case 36:
          if (!(BeamPlateBoltsSpaV.ToDouble() > 0))
            return 5;
          break;
        case 37:
          if (!(BeamSidePlateLev.ToDouble() > 0))
            return 5;
          break;
        case 38:
          if (!(BeamSidePlateLeh.ToDouble() > 0))
            return 5;
          break;
        case 43:
          // Uses the same blank, lookup and validity order as the other name inputs. A weld that
          // fails ValidWelds returns 9.
          if (string.IsNullOrWhiteSpace(BeamPlateWeldsWeld))
            return 0;
          if (this.mDatabase.Welds[BeamPlateWeldsWeld] == null)
            return 1;
          if (!ValidWelds(BeamPlateWeldsWeld))
            return 9;
          break;
        case 44:
          if (!(BeamPlateWeldsWeldSize.ToDouble() > 0))
            return 5;
          break;
        case 46:
          // Mirrors the beam-side bolt check: blank gives 0, unknown gives 1, and a bolt that
          // fails ValidBolt gives 10.
          if (string.IsNullOrWhiteSpace(SupportPlateBoltsBolt))
            return 0;
          if (this.mDatabase.Bolts[SupportPlateBoltsBolt] == null)
            return 1;
          if (!ValidBolt(SupportPlateBoltsBolt))
            return 10;
          break;
        case 47:
          if (SupportPlateBoltsNcol < 1)
            return 11;
          break;
        case 48:
          // Mirrors the beam side, so at least two support-side rows are required or the method
          // returns 18.
          if (SupportPlateBoltsNrow < 2)
            return 18;
          break;
        case 49:
          if (!(SupportPlateBoltsSpaH.ToDouble() > 0))
            return 5;
          break;
        case 50:
          if (!(SupportPlateBoltsSpaV.ToDouble() > 0))
            return 5;
          break;
        case 51:
          if (!(SupSidePlateLev.ToDouble() > 0))
            return 5;
          break;
        case 52:
          if (!(SupSidePlateLeh.ToDouble() > 0))
            return 5;
          break;
        case 57:
          if (string.IsNullOrWhiteSpace(SupportPlateWeldsWeld))
            return 0;
          if (this.mDatabase.Welds[SupportPlateWeldsWeld] == null)
            return 1;
          if (!ValidWelds(SupportPlateWeldsWeld))
            return 9;
          break;
        case 58:
          // The weld size must be strictly positive. The same check applies to the beam-side weld
          // size under ID 44.
          if (!(SupportPlateWeldsWeldSize.ToDouble() > 0))
            return 5;
          break;
      }

      // Reached when the matching case found no problem and also for any ID without a case, so
      // unchecked IDs report no error.
      return null;
    }

    #endregion

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="ID">ID</param>
    /// <param name="Database">Database</param>
    public AngleCleatBG(System.Guid ID, IConnectionDatabase Database) : base(ID, Database)
    {
      // Must run before AssignDefaultVariablesValue, which reads the database for default names.
      // Loads is created separately afterwards, so a later ResetToDefaults leaves existing load
      // data in place.
      mDatabase = Database;
      // Assign default values to input variables
      AssignDefaultVariablesValue();
      // Assign loads
      Loads = new LoadsV2AxOpV2("Loads");
    }

    #region IConnection Implementation

    /// <summary>
    /// Copy to Target
    /// </summary>
    /// <param name="Target">Target</param>
    public override void CopyDataTo(IConnection Target)
    {
      // First the base CDFConnection (connections Girder and ElementList)
      base.CopyDataTo(Target);
      // Second the connetion data
      IAngleCleatBG aTarget = Target as IAngleCleatBG;
      // Target must implement IAngleCleatBG. The as-cast gives null otherwise, and this first
      // assignment would then throw. Every input is copied whether or not IsActive reports it,
      // unlike EqualData and AcquireData.
      aTarget.OppositeConnection = OppositeConnection;
      aTarget.EdgeType = EdgeType;
      aTarget.IsCorrosionExposed = IsCorrosionExposed;
      aTarget.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
      aTarget.WeldCategory = WeldCategory;
      aTarget.BeamSection = BeamSection;
      aTarget.BeamPlateMaterial = BeamPlateMaterial;
      // The lowercase property name is part of the IAngleCleatBG contract and is used as it
      // stands.
      aTarget.centered = centered;
      aTarget.DistTopGirder = DistTopGirder;
      aTarget.SkewAngle = SkewAngle;
      aTarget.SlopeAngle = SlopeAngle;
      aTarget.ConnEccHrz = ConnEccHrz;
      aTarget.Setback = Setback;
      aTarget.BeamFlangePosition = BeamFlangePosition;
      aTarget.Rotation = Rotation;
      aTarget.Dc1 = Dc1;
      aTarget.Ct = Ct;
      aTarget.Dc2 = Dc2;
      aTarget.Cb = Cb;
      aTarget.SupportSection = SupportSection;
      aTarget.SupportPlateMaterial = SupportPlateMaterial;
      aTarget.SupportFlangePosition = SupportFlangePosition;
      aTarget.Angle = Angle;
      aTarget.CangleMaterial = CangleMaterial;
      aTarget.ShortSideOnBeam = ShortSideOnBeam;
      aTarget.Double = Double;
      aTarget.Length = Length;
      aTarget.PosC = PosC;
      aTarget.BoltDistanceToTopBeamFlange = BoltDistanceToTopBeamFlange;
      aTarget.BeamPlateBoltsBolted = BeamPlateBoltsBolted;
      aTarget.BeamPlateBoltsBolt = BeamPlateBoltsBolt;
      aTarget.BeamPlateBoltsNcol = BeamPlateBoltsNcol;
      aTarget.BeamPlateBoltsNrow = BeamPlateBoltsNrow;
      aTarget.BeamPlateBoltsSpaH = BeamPlateBoltsSpaH;
      aTarget.BeamPlateBoltsSpaV = BeamPlateBoltsSpaV;
      aTarget.BeamSidePlateLev = BeamSidePlateLev;
      aTarget.BeamSidePlateLeh = BeamSidePlateLeh;
      aTarget.BeamPlateBoltsBoltHT = BeamPlateBoltsBoltHT;
      aTarget.BeamPlateBoltsBoltVertSlot = BeamPlateBoltsBoltVertSlot;
      aTarget.BeamSidePlateBoltHT = BeamSidePlateBoltHT;
      aTarget.BeamSidePlateBoltVertSlot = BeamSidePlateBoltVertSlot;
      aTarget.BeamPlateWeldsWeld = BeamPlateWeldsWeld;
      aTarget.BeamPlateWeldsWeldSize = BeamPlateWeldsWeldSize;
      aTarget.SupportPlateBoltsBolted = SupportPlateBoltsBolted;
      aTarget.SupportPlateBoltsBolt = SupportPlateBoltsBolt;
      aTarget.SupportPlateBoltsNcol = SupportPlateBoltsNcol;
      aTarget.SupportPlateBoltsNrow = SupportPlateBoltsNrow;
      aTarget.SupportPlateBoltsSpaH = SupportPlateBoltsSpaH;
      aTarget.SupportPlateBoltsSpaV = SupportPlateBoltsSpaV;
      aTarget.SupSidePlateLev = SupSidePlateLev;
      aTarget.SupSidePlateLeh = SupSidePlateLeh;
      aTarget.SupportPlateBoltsBoltHT = SupportPlateBoltsBoltHT;
      aTarget.SupportPlateBoltsBoltVertSlot = SupportPlateBoltsBoltVertSlot;
      aTarget.SupSidePlateBoltHT = SupSidePlateBoltHT;
      aTarget.SupSidePlateBoltVertSlot = SupSidePlateBoltVertSlot;
      aTarget.SupportPlateWeldsWeld = SupportPlateWeldsWeld;
      // Load data is copied last, after the base class data and every input, through the target's
      // own Loads object.
      aTarget.SupportPlateWeldsWeldSize = SupportPlateWeldsWeldSize;
      // Third the loads
      CopySpreadsheetsTo(aTarget);
    }

    /// <summary>
    /// Is variable active
    /// </summary>
    /// <param name="ID">ID</param>
    /// <returns>True if the variable is active</returns>
    public override bool IsActive(int ID)
    {
      // IDs without a case here fall through to the base class. IDs 11, 12, 15, 23, 39, 41, 53 and
      // 55 return false unconditionally, so EqualData never compares those inputs and AcquireData
      // never overwrites them. AssingData still passes every one of them to the joint.
      switch (ID)
      {
        // ID 4 is corrosion exposure and ID 5 is whether threads are in the shear plane. Both
        // matter when at least one side is bolted.
        case 4: return BeamPlateBoltsBolted == ConnectionTypes.Bolted || SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        case 5: return BeamPlateBoltsBolted == ConnectionTypes.Bolted || SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        // The weld category, ID 6, matters when at least one side is welded. A connection with one
        // bolted side and one welded side therefore has IDs 4, 5 and 6 all active.
        case 6: return BeamPlateBoltsBolted == ConnectionTypes.Welded || SupportPlateBoltsBolted == ConnectionTypes.Welded;
        // The distance to the top of the girder, ID 10, is only relevant for a Custom alignment.
        case 10: return centered == GirderBeamAlignment.Custom;
        case 11: return false;
        case 12: return false;
        case 15: return false;
        case 16: return MatchesShape(BeamSection, SectionShapes.C);
        case 23: return false;
        // The cleat length is active only when both sides are welded. ConnectorAngleLength_Visible
        // tests the same two fields with the opposite kind of condition.
        case 28: return BeamPlateBoltsBolted == ConnectionTypes.Welded && SupportPlateBoltsBolted == ConnectionTypes.Welded;
        // The top bolt distance is active only for a TopLocated position. DistTopEdge_Visible
        // returns the negation of this test.
        case 30: return PosC == ConnectionPosition.TopLocated;
        case 32: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
        case 33: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
        case 34: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
        // Horizontal spacing needs more than one column. With Ncol = 1 there is nothing to space,
        // so ID 35 is inactive even when the side is bolted.
        case 35: return BeamPlateBoltsBolted == ConnectionTypes.Bolted && BeamPlateBoltsNcol > 1;
        case 36: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
        case 37: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
        case 38: return BeamPlateBoltsBolted == ConnectionTypes.Bolted;
        case 39: return false;
        // Slot direction only matters for long or short slotted holes. A standard hole leaves IDs
        // 40 and 42 inactive.
        case 40: return BeamPlateBoltsBolted == ConnectionTypes.Bolted && (BeamPlateBoltsBoltHT == HoleTypes.LongSlot || BeamPlateBoltsBoltHT == HoleTypes.ShortSlot);
        case 41: return false;
        case 42: return BeamPlateBoltsBolted == ConnectionTypes.Bolted && (BeamSidePlateBoltHT == HoleTypes.LongSlot || BeamSidePlateBoltHT == HoleTypes.ShortSlot);
        // Weld name and size are active only on a welded beam side. The bolt IDs 32 to 42 are
        // active only on a bolted one.
        case 43: return BeamPlateBoltsBolted == ConnectionTypes.Welded;
        case 44: return BeamPlateBoltsBolted == ConnectionTypes.Welded;
        // IDs 46 to 58 repeat the beam-side rules for the support side, keyed on
        // SupportPlateBoltsBolted and SupportPlateBoltsNcol.
        case 46: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        case 47: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        case 48: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        case 49: return SupportPlateBoltsBolted == ConnectionTypes.Bolted && SupportPlateBoltsNcol > 1;
        case 50: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        case 51: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        case 52: return SupportPlateBoltsBolted == ConnectionTypes.Bolted;
        case 53: return false;
        case 54: return SupportPlateBoltsBolted == ConnectionTypes.Bolted && (SupportPlateBoltsBoltHT == HoleTypes.LongSlot || SupportPlateBoltsBoltHT == HoleTypes.ShortSlot);
        case 55: return false;
        case 56: return SupportPlateBoltsBolted == ConnectionTypes.Bolted && (SupSidePlateBoltHT == HoleTypes.LongSlot || SupSidePlateBoltHT == HoleTypes.ShortSlot);
        case 57: return SupportPlateBoltsBolted == ConnectionTypes.Welded;
        case 58: return SupportPlateBoltsBolted == ConnectionTypes.Welded;
        default: return base.IsActive(ID);
      }
    }

    /// <summary>
    /// Compares Other vs. this, verifying all the data active for both connections
    /// </summary>
    /// <param name="Other">Other connection</param> 
    /// <returns>True if equal data</returns>
    public override bool EqualData(CDFConnection Other)
    {
      // The `is` test is also false for null, so a null Other returns false rather than throwing.
      if (!(Other is AngleCleatBG))
        return false;
      var aOther = Other as AngleCleatBG;

      // Activity is decided from this object's values only. For example, if this object has a
      // welded beam side, the two objects' beam bolt counts are never compared, even when the
      // other object's beam side is bolted.
      if (IsActive(2) && aOther.OppositeConnection != OppositeConnection)
        return false;
      if (IsActive(3) && aOther.EdgeType != EdgeType)
        return false;
      if (IsActive(4) && aOther.IsCorrosionExposed != IsCorrosionExposed)
        return false;
      if (IsActive(5) && aOther.ThreadsIncludedInShearPlane != ThreadsIncludedInShearPlane)
        return false;
      if (IsActive(6) && aOther.WeldCategory != WeldCategory)
        return false;
      // Names are compared ordinally, ignoring case, so names that differ only in letter case
      // count as equal.
      if (IsActive(7) && !aOther.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(8) && !aOther.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(9) && aOther.centered != centered)
        return false;
      if (IsActive(10) && aOther.DistTopGirder != DistTopGirder)
        return false;
      // A difference larger than MathEx.ZERO counts as unequal. IsActive(11) and IsActive(12)
      // return false in this class, so the skew and slope comparisons are skipped.
      if (IsActive(11) && Math.Abs(aOther.SkewAngle - SkewAngle) > MathExtensions.MathEx.ZERO)
        return false;
      if (IsActive(12) && Math.Abs(aOther.SlopeAngle - SlopeAngle) > MathExtensions.MathEx.ZERO)
        return false;
      if (IsActive(13) && aOther.ConnEccHrz != ConnEccHrz)
        return false;
      if (IsActive(14) && aOther.Setback != Setback)
        return false;
      if (IsActive(15) && aOther.BeamFlangePosition != BeamFlangePosition)
        return false;
      if (IsActive(16) && aOther.Rotation != Rotation)
        return false;
      if (IsActive(17) && aOther.Dc1 != Dc1)
        return false;
      if (IsActive(18) && aOther.Ct != Ct)
        return false;
      if (IsActive(19) && aOther.Dc2 != Dc2)
        return false;
      if (IsActive(20) && aOther.Cb != Cb)
        return false;
      if (IsActive(21) && !aOther.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(22) && !aOther.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(23) && aOther.SupportFlangePosition != SupportFlangePosition)
        return false;
      if (IsActive(24) && !aOther.Angle.Equals(Angle, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(25) && !aOther.CangleMaterial.Equals(CangleMaterial, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(26) && aOther.ShortSideOnBeam != ShortSideOnBeam)
        return false;
      if (IsActive(27) && aOther.Double != Double)
        return false;
      if (IsActive(28) && aOther.Length != Length)
        return false;
      if (IsActive(29) && aOther.PosC != PosC)
        return false;
      if (IsActive(30) && aOther.BoltDistanceToTopBeamFlange != BoltDistanceToTopBeamFlange)
        return false;
      if (IsActive(31) && aOther.BeamPlateBoltsBolted != BeamPlateBoltsBolted)
        return false;
      if (IsActive(32) && !aOther.BeamPlateBoltsBolt.Equals(BeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(33) && aOther.BeamPlateBoltsNcol != BeamPlateBoltsNcol)
        return false;
      if (IsActive(34) && aOther.BeamPlateBoltsNrow != BeamPlateBoltsNrow)
        return false;
      if (IsActive(35) && aOther.BeamPlateBoltsSpaH != BeamPlateBoltsSpaH)
        return false;
      if (IsActive(36) && aOther.BeamPlateBoltsSpaV != BeamPlateBoltsSpaV)
        return false;
      if (IsActive(37) && aOther.BeamSidePlateLev != BeamSidePlateLev)
        return false;
      if (IsActive(38) && aOther.BeamSidePlateLeh != BeamSidePlateLeh)
        return false;
      if (IsActive(39) && aOther.BeamPlateBoltsBoltHT != BeamPlateBoltsBoltHT)
        return false;
      if (IsActive(40) && aOther.BeamPlateBoltsBoltVertSlot != BeamPlateBoltsBoltVertSlot)
        return false;
      if (IsActive(41) && aOther.BeamSidePlateBoltHT != BeamSidePlateBoltHT)
        return false;
      if (IsActive(42) && aOther.BeamSidePlateBoltVertSlot != BeamSidePlateBoltVertSlot)
        return false;
      if (IsActive(43) && !aOther.BeamPlateWeldsWeld.Equals(BeamPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(44) && aOther.BeamPlateWeldsWeldSize != BeamPlateWeldsWeldSize)
        return false;
      if (IsActive(45) && aOther.SupportPlateBoltsBolted != SupportPlateBoltsBolted)
        return false;
      if (IsActive(46) && !aOther.SupportPlateBoltsBolt.Equals(SupportPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(47) && aOther.SupportPlateBoltsNcol != SupportPlateBoltsNcol)
        return false;
      if (IsActive(48) && aOther.SupportPlateBoltsNrow != SupportPlateBoltsNrow)
        return false;
      if (IsActive(49) && aOther.SupportPlateBoltsSpaH != SupportPlateBoltsSpaH)
        return false;
      if (IsActive(50) && aOther.SupportPlateBoltsSpaV != SupportPlateBoltsSpaV)
        return false;
      if (IsActive(51) && aOther.SupSidePlateLev != SupSidePlateLev)
        return false;
      if (IsActive(52) && aOther.SupSidePlateLeh != SupSidePlateLeh)
        return false;
      if (IsActive(53) && aOther.SupportPlateBoltsBoltHT != SupportPlateBoltsBoltHT)
        return false;
      if (IsActive(54) && aOther.SupportPlateBoltsBoltVertSlot != SupportPlateBoltsBoltVertSlot)
        return false;
      if (IsActive(55) && aOther.SupSidePlateBoltHT != SupSidePlateBoltHT)
        return false;
      if (IsActive(56) && aOther.SupSidePlateBoltVertSlot != SupSidePlateBoltVertSlot)
        return false;
      if (IsActive(57) && !aOther.SupportPlateWeldsWeld.Equals(SupportPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))
        return false;
      if (IsActive(58) && aOther.SupportPlateWeldsWeldSize != SupportPlateWeldsWeldSize)
        return false;
      // Reached only when every active input matched. Loads are not part of this comparison.
      return true;
    }

    /// <summary>
    /// Method whter the connection data is assigned to the joint
    /// </summary>
    /// <param name="Joint">Joint</param>
    /// <param name="DesignParameters">Design parameters</param>
    public override void AssingData(ConnectionDesignFramework.Framework.Joint Joint, Object DesignParameters)
    {
      // Joint must be a ClipAngleJoint for the assignments below to work. DesignParameters may be
      // null or another type, because every use of dp is guarded. Each database indexer returns
      // null for a name it does not know, which is what HasError's null checks rely on, so an
      // invalid name hands null to the joint.
      ClipAngleJoint j = Joint as ClipAngleJoint;
      DesignParametersAS dp = DesignParameters as DesignParametersAS;
      j.SupportSection = this.mDatabase.Sections[SupportSection];
      j.BeamConnectionType = BeamPlateBoltsBolted;
      j.SupportConnectionType = SupportPlateBoltsBolted;
      j.ShortSideOnBeam = ShortSideOnBeam;
      // The support position type is fixed to BeamToGirder for this connection.
      j.SupportPositionType = JointType.BeamToGirder;
      j.BeamSection = this.mDatabase.Sections[BeamSection];
      j.BeamMaterial = this.mDatabase.Materials[BeamPlateMaterial];
      j.CenteredMembers = centered;
      j.DistTopGirder = DistTopGirder.ToDouble();
      // The four cope inputs map to the joint as Dc1 to top cope depth, Ct to top cope length, Dc2
      // to bottom cope depth and Cb to bottom cope length. AcquireData reverses the same mapping.
      j.TopCopeDepth = Dc1.ToDouble();
      j.TopCopeLength = Ct.ToDouble();
      j.BottomCopeDepth = Dc2.ToDouble();
      j.BottomCopeLength = Cb.ToDouble();
      j.SkewAngle = SkewAngle;
      j.SlopeAngle = SlopeAngle;
      j.HorizontalEccentricity = ConnEccHrz.ToDouble();
      j.SupportMaterial = this.mDatabase.Materials[SupportPlateMaterial];
      j.Setback = Setback.ToDouble();
      // The cleat's angle section and material go to the joint's generic Section and Material
      // slots. AcquireData reads them back from those same slots.
      j.Section = this.mDatabase.Sections[Angle];
      j.DoubleAngle = Double;
      j.Material = this.mDatabase.Materials[CangleMaterial];
      j.PosOfConnection = PosC;
      j.BoltDistanceToTopBeamFlange = BoltDistanceToTopBeamFlange.ToDouble();
      j.AngleBeamNcol = BeamPlateBoltsNcol;
      j.AngleBeamNrow = BeamPlateBoltsNrow;
      j.AngleBeamSpaH = BeamPlateBoltsSpaH.ToDouble();
      j.AngleBeamSpaV = BeamPlateBoltsSpaV.ToDouble();
      j.AngleBeamLeV = BeamSidePlateLev.ToDouble();
      j.AngleBeamLeH = BeamSidePlateLeh.ToDouble();
      j.BoltsBeam = this.mDatabase.Bolts[BeamPlateBoltsBolt];
      j.BeamHoleType = BeamPlateBoltsBoltHT;
      j.BeamVertSlot = BeamPlateBoltsBoltVertSlot;
      j.AngleBeamHoleType = BeamSidePlateBoltHT;
      j.AngleBeamVertSlot = BeamSidePlateBoltVertSlot;
      j.WeldBeam = this.mDatabase.Welds[BeamPlateWeldsWeld];
      j.BeamWeldSize = BeamPlateWeldsWeldSize.ToDouble();
      j.AngleSupportNcol = SupportPlateBoltsNcol;
      j.AngleSupportNrow = SupportPlateBoltsNrow;
      j.AngleSupportSpaH = SupportPlateBoltsSpaH.ToDouble();
      j.AngleSupportSpaV = SupportPlateBoltsSpaV.ToDouble();
      j.AngleSupportLeV = SupSidePlateLev.ToDouble();
      j.AngleSupportLeH = SupSidePlateLeh.ToDouble();
      j.BoltsSupport = this.mDatabase.Bolts[SupportPlateBoltsBolt];
      j.SupportHoleType = SupportPlateBoltsBoltHT;
      j.SupportVertSlot = SupportPlateBoltsBoltVertSlot;
      j.AngleSupportHoleType = SupSidePlateBoltHT;
      j.AngleSupportVertSlot = SupSidePlateBoltVertSlot;
      j.WeldSupport = this.mDatabase.Welds[SupportPlateWeldsWeld];
      j.SupportWeldSize = SupportPlateWeldsWeldSize.ToDouble();
      j.AngleLength = Length.ToDouble();
      // The opposite-connection flag goes both to the design parameters, when they are present,
      // and to the joint unconditionally. The edge type, corrosion flag, thread flag and weld
      // category go only to the design parameters.
      var dp2 = dp;
      if (dp2 != null)
        dp2.HasOppositeConnectionOnWeb = OppositeConnection;
      j.HasOppositeBeam = OppositeConnection;
      if (dp2 != null)
        dp2.EdgeType = EdgeType;
      if (dp2 != null)
        dp2.IsCorrosionExposed = IsCorrosionExposed;
      if (dp2 != null)
        dp2.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;
      if (dp2 != null)
        dp2.WeldCategory = WeldCategory;
      j.BeamFlangePosition = BeamFlangePosition;
      j.Rotation = Rotation;
      j.SupportFlangePosition = SupportFlangePosition;
      // Set to true regardless of PosC, so the joint is always told to locate the angle by the
      // bolt distance, even when the position is not TopLocated.
      j.UseBoltDistanceToLocateAngle = true;
      // Called after every field has been assigned, so the joint's update sees the complete set of
      // inputs.
      j.UpdateData();
    }

    /// <summary>
    /// Method whter the connection data is acquired from the joint
    /// </summary>
    /// <param name="Joint">Joint</param>
    /// <param name="DesignParameters">Design parameters</param>
    public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint, Object DesignParameters)
    {
      // Only active inputs are overwritten. Section, material, bolt and weld names are also
      // skipped when the joint holds null, which keeps the current name. FromSample builds a
      // Quantity from the joint's number, with the current Quantity passed as the sample.
      ClipAngleJoint j = Joint as ClipAngleJoint;
      if (IsActive(7) && j.BeamSection != null)
        BeamSection = j.BeamSection.Name;
      if (IsActive(8) && j.BeamMaterial != null)
        BeamPlateMaterial = j.BeamMaterial.Name;
      // The order of these steps matters. The alignment is acquired before ID 10 is tested,
      // BeamSection before ID 16, PosC before ID 30, the connection types before the bolt and weld
      // IDs, and Ncol before the spacing IDs. Each activity test therefore uses the values just
      // taken from the joint.
      if (IsActive(9))
        centered = j.CenteredMembers;
      if (IsActive(10))
        DistTopGirder = Bentley.Structural.Units.Quantity.FromSample(j.DistTopGirder, DistTopGirder);
      if (IsActive(11))
        SkewAngle = j.SkewAngle;
      if (IsActive(12))
        SlopeAngle = j.SlopeAngle;
      if (IsActive(13))
        ConnEccHrz = Bentley.Structural.Units.Quantity.FromSample(j.HorizontalEccentricity, ConnEccHrz);
      if (IsActive(14))
        Setback = Bentley.Structural.Units.Quantity.FromSample(j.Setback, Setback);
      if (IsActive(15))
        BeamFlangePosition = j.BeamFlangePosition;
      if (IsActive(16))
        Rotation = j.Rotation;
      if (IsActive(17))
        Dc1 = Bentley.Structural.Units.Quantity.FromSample(j.TopCopeDepth, Dc1);
      if (IsActive(18))
        Ct = Bentley.Structural.Units.Quantity.FromSample(j.TopCopeLength, Ct);
      if (IsActive(19))
        Dc2 = Bentley.Structural.Units.Quantity.FromSample(j.BottomCopeDepth, Dc2);
      if (IsActive(20))
        Cb = Bentley.Structural.Units.Quantity.FromSample(j.BottomCopeLength, Cb);
      if (IsActive(21) && j.SupportSection != null)
        SupportSection = j.SupportSection.Name;
      if (IsActive(22) && j.SupportMaterial != null)
        SupportPlateMaterial = j.SupportMaterial.Name;
      if (IsActive(23))
        SupportFlangePosition = j.SupportFlangePosition;
      if (IsActive(24) && j.Section != null)
        Angle = j.Section.Name;
      if (IsActive(25) && j.Material != null)
        CangleMaterial = j.Material.Name;
      if (IsActive(26))
        ShortSideOnBeam = j.ShortSideOnBeam;
      if (IsActive(27))
        Double = j.DoubleAngle;
      if (IsActive(28))
        Length = Bentley.Structural.Units.Quantity.FromSample(j.AngleLength, Length);
      if (IsActive(29))
        PosC = j.PosOfConnection;
      if (IsActive(30))
        BoltDistanceToTopBeamFlange = Bentley.Structural.Units.Quantity.FromSample(j.BoltDistanceToTopBeamFlange, BoltDistanceToTopBeamFlange);
      // From here on, the beam-side IDs 32 to 44 are judged with the connection type just read.
      // For example, if the joint switches the beam side to Welded, the bolt fields that follow
      // are skipped and the weld fields are read.
      if (IsActive(31))
        BeamPlateBoltsBolted = j.BeamConnectionType;
      if (IsActive(32) && j.BoltsBeam != null)
        BeamPlateBoltsBolt = j.BoltsBeam.Name;
      if (IsActive(33))
        BeamPlateBoltsNcol = j.AngleBeamNcol;
      if (IsActive(34))
        BeamPlateBoltsNrow = j.AngleBeamNrow;
      if (IsActive(35))
        BeamPlateBoltsSpaH = Bentley.Structural.Units.Quantity.FromSample(j.AngleBeamSpaH, BeamPlateBoltsSpaH);
      if (IsActive(36))
        BeamPlateBoltsSpaV = Bentley.Structural.Units.Quantity.FromSample(j.AngleBeamSpaV, BeamPlateBoltsSpaV);
      if (IsActive(37))
        BeamSidePlateLev = Bentley.Structural.Units.Quantity.FromSample(j.AngleBeamLeV, BeamSidePlateLev);
      if (IsActive(38))
        BeamSidePlateLeh = Bentley.Structural.Units.Quantity.FromSample(j.AngleBeamLeH, BeamSidePlateLeh);
      if (IsActive(39))
        BeamPlateBoltsBoltHT = j.BeamHoleType;
      if (IsActive(40))
        BeamPlateBoltsBoltVertSlot = j.BeamVertSlot;
      if (IsActive(41))
        BeamSidePlateBoltHT = j.AngleBeamHoleType;
      if (IsActive(42))
        BeamSidePlateBoltVertSlot = j.AngleBeamVertSlot;
      if (IsActive(43) && j.WeldBeam != null)
        BeamPlateWeldsWeld = j.WeldBeam.Name;
      if (IsActive(44))
        BeamPlateWeldsWeldSize = Bentley.Structural.Units.Quantity.FromSample(j.BeamWeldSize, BeamPlateWeldsWeldSize);
      // The support-side connection type is acquired here, before IDs 46 to 58 are tested, for the
      // same reason as on the beam side.
      if (IsActive(45))
        SupportPlateBoltsBolted = j.SupportConnectionType;
      if (IsActive(46) && j.BoltsSupport != null)
        SupportPlateBoltsBolt = j.BoltsSupport.Name;
      if (IsActive(47))
        SupportPlateBoltsNcol = j.AngleSupportNcol;
      if (IsActive(48))
        SupportPlateBoltsNrow = j.AngleSupportNrow;
      if (IsActive(49))
        SupportPlateBoltsSpaH = Bentley.Structural.Units.Quantity.FromSample(j.AngleSupportSpaH, SupportPlateBoltsSpaH);
      if (IsActive(50))
        SupportPlateBoltsSpaV = Bentley.Structural.Units.Quantity.FromSample(j.AngleSupportSpaV, SupportPlateBoltsSpaV);
      if (IsActive(51))
        SupSidePlateLev = Bentley.Structural.Units.Quantity.FromSample(j.AngleSupportLeV, SupSidePlateLev);
      if (IsActive(52))
        SupSidePlateLeh = Bentley.Structural.Units.Quantity.FromSample(j.AngleSupportLeH, SupSidePlateLeh);
      if (IsActive(53))
        SupportPlateBoltsBoltHT = j.SupportHoleType;
      if (IsActive(54))
        SupportPlateBoltsBoltVertSlot = j.SupportVertSlot;
      if (IsActive(55))
        SupSidePlateBoltHT = j.AngleSupportHoleType;
      if (IsActive(56))
        SupSidePlateBoltVertSlot = j.AngleSupportVertSlot;
      if (IsActive(57) && j.WeldSupport != null)
        SupportPlateWeldsWeld = j.WeldSupport.Name;
      if (IsActive(58))
        SupportPlateWeldsWeldSize = Bentley.Structural.Units.Quantity.FromSample(j.SupportWeldSize, SupportPlateWeldsWeldSize);
    }

    /// <summary>
    /// Assign the default values to all the connection variables
    /// </summary>
    public override void ResetToDefaults()
    {
      // Resets the inputs only. Loads keeps its current contents because it is created in the
      // constructor and not in AssignDefaultVariablesValue.
      AssignDefaultVariablesValue();
    }

    #endregion

    #region IGenericData Implementation

    /// <summary>
    /// Base class data is written first, then the loads under "Loads", then each input under its
    /// own name. Enums are stored as their int values. Load has to use the same keys and read them
    /// back in the same way.
    /// </summary>
    public override void Save(IData Data)
    {
      base.Save(Data);
      Loads.SaveToRepository("Loads", Data);
      Data.Write("OppositeConnection", OppositeConnection);
      Data.Write("EdgeType", (int)EdgeType);
      Data.Write("IsCorrosionExposed", IsCorrosionExposed);
      Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
      Data.Write("WeldCategory", (int)WeldCategory);
      Data.Write("BeamSection", BeamSection);
      Data.Write("BeamPlateMaterial", BeamPlateMaterial);
      // The key is lowercase, matching the property name, and Load reads it with the same
      // spelling.
      Data.Write("centered", (int)centered);
      QuantityRepositoryTools.Write(Data, "DistTopGirder", DistTopGirder);
      Data.Write("SkewAngle", SkewAngle);
      Data.Write("SlopeAngle", SlopeAngle);
      QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
      QuantityRepositoryTools.Write(Data, "Setback", Setback);
      Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
      Data.Write("Rotation", (int)Rotation);
      QuantityRepositoryTools.Write(Data, "Dc1", Dc1);
      QuantityRepositoryTools.Write(Data, "Ct", Ct);
      QuantityRepositoryTools.Write(Data, "Dc2", Dc2);
      QuantityRepositoryTools.Write(Data, "Cb", Cb);
      Data.Write("SupportSection", SupportSection);
      Data.Write("SupportPlateMaterial", SupportPlateMaterial);
      Data.Write("SupportFlangePosition", (int)SupportFlangePosition);
      Data.Write("Angle", Angle);
      Data.Write("CangleMaterial", CangleMaterial);
      Data.Write("ShortSideOnBeam", ShortSideOnBeam);
      Data.Write("Double", Double);
      QuantityRepositoryTools.Write(Data, "Length", Length);
      Data.Write("PosC", (int)PosC);
      QuantityRepositoryTools.Write(Data, "BoltDistanceToTopBeamFlange", BoltDistanceToTopBeamFlange);
      Data.Write("BeamPlateBoltsBolted", (int)BeamPlateBoltsBolted);
      Data.Write("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
      Data.Write("BeamPlateBoltsNcol", BeamPlateBoltsNcol);
      Data.Write("BeamPlateBoltsNrow", BeamPlateBoltsNrow);
      QuantityRepositoryTools.Write(Data, "BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
      QuantityRepositoryTools.Write(Data, "BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
      QuantityRepositoryTools.Write(Data, "BeamSidePlateLev", BeamSidePlateLev);
      QuantityRepositoryTools.Write(Data, "BeamSidePlateLeh", BeamSidePlateLeh);
      Data.Write("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
      Data.Write("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
      Data.Write("BeamSidePlateBoltHT", (int)BeamSidePlateBoltHT);
      Data.Write("BeamSidePlateBoltVertSlot", (int)BeamSidePlateBoltVertSlot);
      Data.Write("BeamPlateWeldsWeld", BeamPlateWeldsWeld);
      QuantityRepositoryTools.Write(Data, "BeamPlateWeldsWeldSize", BeamPlateWeldsWeldSize);
      Data.Write("SupportPlateBoltsBolted", (int)SupportPlateBoltsBolted);
      Data.Write("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
      Data.Write("SupportPlateBoltsNcol", SupportPlateBoltsNcol);
      Data.Write("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
      QuantityRepositoryTools.Write(Data, "SupportPlateBoltsSpaH", SupportPlateBoltsSpaH);
      QuantityRepositoryTools.Write(Data, "SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
      QuantityRepositoryTools.Write(Data, "SupSidePlateLev", SupSidePlateLev);
      QuantityRepositoryTools.Write(Data, "SupSidePlateLeh", SupSidePlateLeh);
      Data.Write("SupportPlateBoltsBoltHT", (int)SupportPlateBoltsBoltHT);
      Data.Write("SupportPlateBoltsBoltVertSlot", (int)SupportPlateBoltsBoltVertSlot);
      Data.Write("SupSidePlateBoltHT", (int)SupSidePlateBoltHT);
      Data.Write("SupSidePlateBoltVertSlot", (int)SupSidePlateBoltVertSlot);
      Data.Write("SupportPlateWeldsWeld", SupportPlateWeldsWeld);
      QuantityRepositoryTools.Write(Data, "SupportPlateWeldsWeldSize", SupportPlateWeldsWeldSize);
    }

    /// <summary>
    /// Reads in the same order as Save. Each Read is given the current value, so a freshly
    /// constructed instance supplies its constructor defaults as that argument.
    /// </summary>
    public override void Load(IData Data)
    {
      base.Load(Data);
      Loads.ReadFromRepository(Data, "Loads");
      OppositeConnection = Data.Read("OppositeConnection", OppositeConnection);
      // The stored int is cast straight back to the enum. A C# cast does not check that the number
      // is a defined member, so any stored int produces an enum value.
      EdgeType = (ElementEdgeType)Data.Read("EdgeType", (int)EdgeType);
      IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
      ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
      WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (int)WeldCategory);
      BeamSection = Data.Read("BeamSection", BeamSection);
      BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
      centered = (SteelFrameConnectionElements.GirderBeamAlignment)Data.Read("centered", (int)centered);
      DistTopGirder = QuantityRepositoryTools.Read(Data, "DistTopGirder", DistTopGirder);
      SkewAngle = Data.Read("SkewAngle", (double)SkewAngle);
      SlopeAngle = Data.Read("SlopeAngle", (double)SlopeAngle);
      ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
      Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
      BeamFlangePosition = (SteelFrameConnectionElements.BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
      Rotation = (ConnectionDesignFramework.Database.SectionRotationAngle)Data.Read("Rotation", (int)Rotation);
      Dc1 = QuantityRepositoryTools.Read(Data, "Dc1", Dc1);
      Ct = QuantityRepositoryTools.Read(Data, "Ct", Ct);
      Dc2 = QuantityRepositoryTools.Read(Data, "Dc2", Dc2);
      Cb = QuantityRepositoryTools.Read(Data, "Cb", Cb);
      SupportSection = Data.Read("SupportSection", SupportSection);
      SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
      SupportFlangePosition = (SteelFrameConnectionElements.BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);
      Angle = Data.Read("Angle", Angle);
      CangleMaterial = Data.Read("CangleMaterial", CangleMaterial);
      ShortSideOnBeam = Data.Read("ShortSideOnBeam", ShortSideOnBeam);
      Double = Data.Read("Double", Double);
      Length = QuantityRepositoryTools.Read(Data, "Length", Length);
      PosC = (SteelFrameConnectionElements.ConnectionPosition)Data.Read("PosC", (int)PosC);
      BoltDistanceToTopBeamFlange = QuantityRepositoryTools.Read(Data, "BoltDistanceToTopBeamFlange", BoltDistanceToTopBeamFlange);
      BeamPlateBoltsBolted = (SteelFrameConnectionElements.ConnectionTypes)Data.Read("BeamPlateBoltsBolted", (int)BeamPlateBoltsBolted);
      BeamPlateBoltsBolt = Data.Read("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
      BeamPlateBoltsNcol = Data.Read("BeamPlateBoltsNcol", BeamPlateBoltsNcol);
      BeamPlateBoltsNrow = Data.Read("BeamPlateBoltsNrow", BeamPlateBoltsNrow);
      BeamPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
      BeamPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
      BeamSidePlateLev = QuantityRepositoryTools.Read(Data, "BeamSidePlateLev", BeamSidePlateLev);
      BeamSidePlateLeh = QuantityRepositoryTools.Read(Data, "BeamSidePlateLeh", BeamSidePlateLeh);
      BeamPlateBoltsBoltHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
      BeamPlateBoltsBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
      BeamSidePlateBoltHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("BeamSidePlateBoltHT", (int)BeamSidePlateBoltHT);
      BeamSidePlateBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("BeamSidePlateBoltVertSlot", (int)BeamSidePlateBoltVertSlot);
      BeamPlateWeldsWeld = Data.Read("BeamPlateWeldsWeld", BeamPlateWeldsWeld);
      BeamPlateWeldsWeldSize = QuantityRepositoryTools.Read(Data, "BeamPlateWeldsWeldSize", BeamPlateWeldsWeldSize);
      SupportPlateBoltsBolted = (SteelFrameConnectionElements.ConnectionTypes)Data.Read("SupportPlateBoltsBolted", (int)SupportPlateBoltsBolted);
      SupportPlateBoltsBolt = Data.Read("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
      SupportPlateBoltsNcol = Data.Read("SupportPlateBoltsNcol", SupportPlateBoltsNcol);
      SupportPlateBoltsNrow = Data.Read("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
      SupportPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "SupportPlateBoltsSpaH", SupportPlateBoltsSpaH);
      SupportPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
      SupSidePlateLev = QuantityRepositoryTools.Read(Data, "SupSidePlateLev", SupSidePlateLev);
      SupSidePlateLeh = QuantityRepositoryTools.Read(Data, "SupSidePlateLeh", SupSidePlateLeh);
      SupportPlateBoltsBoltHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("SupportPlateBoltsBoltHT", (int)SupportPlateBoltsBoltHT);
      SupportPlateBoltsBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("SupportPlateBoltsBoltVertSlot", (int)SupportPlateBoltsBoltVertSlot);
      SupSidePlateBoltHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("SupSidePlateBoltHT", (int)SupSidePlateBoltHT);
      SupSidePlateBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("SupSidePlateBoltVertSlot", (int)SupSidePlateBoltVertSlot);
      SupportPlateWeldsWeld = Data.Read("SupportPlateWeldsWeld", SupportPlateWeldsWeld);
      SupportPlateWeldsWeldSize = QuantityRepositoryTools.Read(Data, "SupportPlateWeldsWeldSize", SupportPlateWeldsWeldSize);
    }

    #endregion

    #region IEditableData Implementation

    /// <summary>
    /// Only Location 0 is handled, and any other location throws ArgumentException. VariableName
    /// here is a separate editing number that each case maps to an internal ID, for example 15 to 7
    /// (BeamSection) and 86 to 13. An editing number with no case throws. A known number whose ID
    /// is inactive breaks out of the switch and returns an invalid result. For example, editing
    /// number 2 with Ncol = 1 finds IsActive(35) false and returns invalid.
    /// </summary>
    public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
    {
      if (Location == 0)
      {
        switch (VariableName)
        {
          case 15: if (IsActive(7)) return new EditionVariableData(7, BeamSection, null, null); else break;
          case 16: if (IsActive(8)) return new EditionVariableData(8, BeamPlateMaterial, null, null); else break;
          // Doubles are formatted with ToSmartString and the default DataType. Quantities below
          // are first converted with ToUnitSystem and then formatted. Since IsActive(11) and
          // IsActive(12) are false, these two cases return invalid.
          case 12: if (IsActive(11)) return new EditionVariableData(11, SkewAngle.ToSmartString(default(General.Core.DataType)), null, null); else break;
          case 13: if (IsActive(12)) return new EditionVariableData(12, SlopeAngle.ToSmartString(default(General.Core.DataType)), null, null); else break;
          case 86: if (IsActive(13)) return new EditionVariableData(13, ConnEccHrz.ToUnitSystem().ToSmartString(), null, null); else break;
          case 14: if (IsActive(14)) return new EditionVariableData(14, Setback.ToUnitSystem().ToSmartString(), null, null); else break;
          case 18: if (IsActive(17)) return new EditionVariableData(17, Dc1.ToUnitSystem().ToSmartString(), null, null); else break;
          case 17: if (IsActive(18)) return new EditionVariableData(18, Ct.ToUnitSystem().ToSmartString(), null, null); else break;
          case 20: if (IsActive(19)) return new EditionVariableData(19, Dc2.ToUnitSystem().ToSmartString(), null, null); else break;
          case 19: if (IsActive(20)) return new EditionVariableData(20, Cb.ToUnitSystem().ToSmartString(), null, null); else break;
          case 35: if (IsActive(21)) return new EditionVariableData(21, SupportSection, null, null); else break;
          case 36: if (IsActive(22)) return new EditionVariableData(22, SupportPlateMaterial, null, null); else break;
          case 53: if (IsActive(24)) return new EditionVariableData(24, Angle, null, null); else break;
          case 54: if (IsActive(25)) return new EditionVariableData(25, CangleMaterial, null, null); else break;
          case 51: if (IsActive(28)) return new EditionVariableData(28, Length.ToUnitSystem().ToSmartString(), null, null); else break;
          case 6: if (IsActive(32)) return new EditionVariableData(32, BeamPlateBoltsBolt, null, null); else break;
          case 2: if (IsActive(35)) return new EditionVariableData(35, BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString(), null, null); else break;
          case 1: if (IsActive(36)) return new EditionVariableData(36, BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString(), null, null); else break;
          case 4: if (IsActive(37)) return new EditionVariableData(37, BeamSidePlateLev.ToUnitSystem().ToSmartString(), null, null); else break;
          case 5: if (IsActive(38)) return new EditionVariableData(38, BeamSidePlateLeh.ToUnitSystem().ToSmartString(), null, null); else break;
          // Enum inputs are shown by their Description text. IDs 39, 41, 53 and 55 are never
          // active, so those four cases return invalid.
          case 7: if (IsActive(39)) return new EditionVariableData(39, BeamPlateBoltsBoltHT.Description(), null, null); else break;
          case 8: if (IsActive(40)) return new EditionVariableData(40, BeamPlateBoltsBoltVertSlot.Description(), null, null); else break;
          case 9: if (IsActive(41)) return new EditionVariableData(41, BeamSidePlateBoltHT.Description(), null, null); else break;
          case 10: if (IsActive(42)) return new EditionVariableData(42, BeamSidePlateBoltVertSlot.Description(), null, null); else break;
          case 11: if (IsActive(44)) return new EditionVariableData(44, BeamPlateWeldsWeldSize.ToUnitSystem().ToSmartString(), null, null); else break;
          // Support-side inputs use editing numbers 25 to 37, and each one is tied to the matching
          // support-side ID. The bolt counts, connection types and weld names have no editing
          // number in this switch.
          case 30: if (IsActive(46)) return new EditionVariableData(46, SupportPlateBoltsBolt, null, null); else break;
          case 26: if (IsActive(49)) return new EditionVariableData(49, SupportPlateBoltsSpaH.ToUnitSystem().ToSmartString(), null, null); else break;
          case 25: if (IsActive(50)) return new EditionVariableData(50, SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString(), null, null); else break;
          case 28: if (IsActive(51)) return new EditionVariableData(51, SupSidePlateLev.ToUnitSystem().ToSmartString(), null, null); else break;
          case 29: if (IsActive(52)) return new EditionVariableData(52, SupSidePlateLeh.ToUnitSystem().ToSmartString(), null, null); else break;
          case 31: if (IsActive(53)) return new EditionVariableData(53, SupportPlateBoltsBoltHT.Description(), null, null); else break;
          case 32: if (IsActive(54)) return new EditionVariableData(54, SupportPlateBoltsBoltVertSlot.Description(), null, null); else break;
          case 33: if (IsActive(55)) return new EditionVariableData(55, SupSidePlateBoltHT.Description(), null, null); else break;
          case 34: if (IsActive(56)) return new EditionVariableData(56, SupSidePlateBoltVertSlot.Description(), null, null); else break;
          case 37: if (IsActive(58)) return new EditionVariableData(58, SupportPlateWeldsWeldSize.ToUnitSystem().ToSmartString(), null, null); else break;
          // An editing number with no case throws here.
          default: throw new System.ArgumentException();
        }
      }
      else
        throw new System.ArgumentException();
      // Reached only through a break, which happens when the requested input is currently
      // inactive.
      return EditionVariableData.CreateAsInvalid();
    }

    #endregion

    /// <summary>
    /// Assign model data to the connection variables
    /// </summary>
    /// <param name="ModelJoint">Model</param>
    /// <param name="ModelDesignParameters">Model parameters</param>
    /// <param name="Conversors">Connversors</param>
    public override void AssignModelData(Object ModelJoint, Object ModelDesignParameters, IModelTableConversors Conversors)
    {
      // ModelJoint must be an IModelJointGirderBeam. The opposite-connection flag is read
      // unconditionally. Beam-derived values are copied only when a beam is present and
      // girder-derived values only when a girder is present, so a missing member leaves the
      // current inputs unchanged.
      IModelJointGirderBeam jointBG = ModelJoint as IModelJointGirderBeam;
      OppositeConnection = jointBG.HasOppositeConnection;
      if (jointBG.Beam != null)
        BeamSection = jointBG.Beam.Section;
      if (jointBG.Beam != null)
        BeamPlateMaterial = jointBG.Beam.Material;
      if (jointBG.Beam != null)
        SkewAngle = jointBG.Beam.SkewAngle;
      if (jointBG.Beam != null)
        SlopeAngle = jointBG.Beam.SlopeAngle;
      // The model gives the setback as a number, and the current Setback Quantity serves as the
      // sample for FromSample.
      if (jointBG.Beam != null)
        Setback = Bentley.Structural.Units.Quantity.FromSample(jointBG.Beam.SetBack, Setback);
      if (jointBG.Beam != null)
        BeamFlangePosition = jointBG.Beam.FlangePosition;
      // The model's rotation is converted through Func_SectionRotationAngle before being stored in
      // Rotation.
      if (jointBG.Beam != null)
        Rotation = Func_SectionRotationAngle(jointBG.Beam.RotationAngle);
      if (jointBG.Girder != null)
        SupportSection = jointBG.Girder.Section;
      if (jointBG.Girder != null)
        SupportPlateMaterial = jointBG.Girder.Material;
      if (jointBG.Girder != null)
        SupportFlangePosition = jointBG.Girder.FlangePosition;
    }

    #region Visible functions

    public bool ASAngleCleatBG_Visible()
    {
      return MatchesShape(SupportSection, SectionShapes.I) && BeamPlateBoltsBolted == ConnectionTypes.Bolted;
    }

    public bool ASSingleCopedSup_Visible()
    {
      // A cope exists only when both its depth and its length are above zero. This function
      // reports a top-only cope. For example, Dc1 = 30, Ct = 100, Dc2 = 30 and Cb = 0 returns
      // true, because the bottom cope is incomplete. The three cope functions cannot all be true
      // together.
      if (Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && !(Dc2.ToDouble() > 0 && Cb.ToDouble() > 0))
        return true;
      else
        return false;
    }

    public bool ASSingleCopedInf_Visible()
    {
      // Returns true for a complete bottom cope with no complete top cope. It mirrors the top-only
      // function with the pairs swapped.
      if (Dc2.ToDouble() > 0 && Cb.ToDouble() > 0 && !(Dc1.ToDouble() > 0 && Ct.ToDouble() > 0))
        return true;
      else
        return false;
    }

    public bool ASDoubleCoped_Visible()
    {
      // Returns true only when both copes are complete, which is the case the two single-cope
      // functions exclude.
      if (Dc1.ToDouble() > 0 && Ct.ToDouble() > 0 && Dc2.ToDouble() > 0 && Cb.ToDouble() > 0)
        return true;
      else
        return false;
    }

    public bool ConnectorAngleLength_Visible()
    {
      // Returns true when either side is bolted. That is a different test from IsActive(28), which
      // makes the length active only when both sides are welded.
      return BeamPlateBoltsBolted == ConnectionTypes.Bolted || SupportPlateBoltsBolted == ConnectionTypes.Bolted;
    }

    public bool DistTopEdge_Visible()
    {
      // Returns the negation of the test used by IsActive(30). With the default CenterLocated
      // position it returns true.
      return !(PosC == ConnectionPosition.TopLocated);
    }

    #endregion

    /// <summary>
    /// ModelJoint must be an IModelJointGirderBeam. Both checks always run, so both codes can be
    /// returned together. Code 13 is added for non-prismatic members and code 15 when the beam has
    /// angles. The method returns true only when no code was collected.
    /// </summary>
    public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
    {
      var modelJointBG = ModelJoint as IModelJointGirderBeam;
      List<int> result = new List<int>();
      if (!modelJointBG.AreMembersPrismatic)
        result.Add(13);
      if (modelJointBG.Beam != null && modelJointBG.Beam.HasAngles)
        result.Add(15);

      Errors = result.ToArray();
      return (result.Count == 0);
    }

    //Loads
    [DescriptorAttribute]
    public LoadsV2AxOpV2 Loads { get; private set; }

    //Variables
    [DescriptorAttribute]
    public bool OppositeConnection { get; set; }
    /// <summary>
    /// Stored as an int by Save and sent to the design parameters, not the joint, by AssingData.
    /// Its activity comes from the base class.
    /// </summary>
    [DescriptorAttribute]
    public ElementEdgeType EdgeType { get; set; }
    //Check this option to consider atmosphere corrosion on the bolts or welds.
    [DescriptorAttribute]
    public bool IsCorrosionExposed { get; set; }
    /// <summary>
    /// Active only when at least one side is bolted. Like the edge type, AssingData passes it to
    /// the design parameters when they are present.
    /// </summary>
    [DescriptorAttribute]
    public bool ThreadsIncludedInShearPlane { get; set; }
    /// <summary>
    /// Active only when at least one side is welded. It defaults to SP in
    /// AssignDefaultVariablesValue.
    /// </summary>
    [DescriptorAttribute]
    public ASConnectionDesign.WeldingCategory WeldCategory { get; set; }
    [DescriptorAttribute]
    public string BeamSection { get; set; }
    [DescriptorAttribute]
    public string BeamPlateMaterial { get; set; }

    /// <summary>
    /// A Custom value makes DistTopGirder active. The default is Top.
    /// </summary>
    [DescriptorAttribute]
    public SteelFrameConnectionElements.GirderBeamAlignment centered { get; set; }
    /// <summary>
    /// Distance
    /// </summary>
    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity DistTopGirder { get; set; }
    /// <summary>
    /// In degrees as entered. HasError requires a magnitude below 15 plus the tolerance.
    /// IsActive(11) is false, so edits and read-back skip it, while AssignModelData and AssingData
    /// still move it.
    /// </summary>
    [DescriptorAttribute]
    public double SkewAngle { get; set; }
    /// <summary>
    /// Uses the same handling as SkewAngle, with a bound of 45.
    /// </summary>
    [DescriptorAttribute]
    public double SlopeAngle { get; set; }
    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity ConnEccHrz { get; set; }
    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity Setback { get; set; }
    [DescriptorAttribute]
    public BuiltUpIFlangePosition BeamFlangePosition { get; set; }
    [DescriptorAttribute]
    public ConnectionDesignFramework.Database.SectionRotationAngle Rotation { get; set; }

    /// <summary>
    /// Zero means no top cope. A top cope is only recognised when this value and Ct are both above
    /// zero.
    /// </summary>
    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity Dc1 { get; set; }
    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity Ct { get; set; }
    /// <summary>
    /// Works with Cb for the bottom cope in the same way as Dc1 and Ct do for the top.
    /// </summary>
    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity Dc2 { get; set; }
    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity Cb { get; set; }
    #region Support

    /// <summary>
    /// Must name an I-shaped section in the database, or HasError returns 12.
    /// </summary>
    [DescriptorAttribute]
    public string SupportSection { get; set; }
    [DescriptorAttribute]
    public string SupportPlateMaterial { get; set; }
    /// <summary>
    /// IsActive(23) is always false, so it is not compared or read back. It is still taken from the
    /// model and passed to the joint.
    /// </summary>
    [DescriptorAttribute]
    public BuiltUpIFlangePosition SupportFlangePosition { get; set; }
    #endregion
    #region Cleat

    /// <summary>
    /// Names the cleat's angle section in the database. HasError judges it with ValidSection, and
    /// AssingData sends it as the joint's Section.
    /// </summary>
    [DescriptorAttribute]
    public string Angle { get; set; }
    [DescriptorAttribute]
    public string CangleMaterial { get; set; }
    /// <summary>
    /// Copied to and from the joint without any check.
    /// </summary>
    [DescriptorAttribute]
    public bool ShortSideOnBeam { get; set; }
    /// <summary>
    /// Passed to the joint as DoubleAngle and read back from the same property.
    /// </summary>
    [DescriptorAttribute]
    public bool Double { get; set; }
    /// <summary>
    /// Active only when both sides are welded. The default is 140 mm.
    /// </summary>
    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity Length { get; set; }
    /// <summary>
    /// TopLocated makes BoltDistanceToTopBeamFlange active and makes DistTopEdge_Visible return
    /// false.
    /// </summary>
    [DescriptorAttribute]
    public SteelFrameConnectionElements.ConnectionPosition PosC { get; set; }
    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity BoltDistanceToTopBeamFlange { get; set; }
    #endregion
    #region BeamPlateBolts

    /// <summary>
    /// Decides which beam-side inputs are active. When it is Bolted, IDs 32 to 42 are live, and
    /// when it is Welded, IDs 43 and 44 are live.
    /// </summary>
    [DescriptorAttribute]
    public SteelFrameConnectionElements.ConnectionTypes BeamPlateBoltsBolted { get; set; }
    #region Bolted

    [DescriptorAttribute]
    public string BeamPlateBoltsBolt { get; set; }
    /// <summary>
    /// Must be at least 1. A value above 1 activates the horizontal spacing.
    /// </summary>
    [DescriptorAttribute]
    public int BeamPlateBoltsNcol { get; set; }
    /// <summary>
    /// Must be at least 2.
    /// </summary>
    [DescriptorAttribute]
    public int BeamPlateBoltsNrow { get; set; }
    /// <summary>
    /// Only active for more than one column and must be strictly positive.
    /// </summary>
    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity BeamPlateBoltsSpaH { get; set; }
    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity BeamPlateBoltsSpaV { get; set; }
    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity BeamSidePlateLev { get; set; }
    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity BeamSidePlateLeh { get; set; }
    /// <summary>
    /// A LongSlot or ShortSlot value activates the matching slot direction. IsActive(39) is false,
    /// so this input is not compared, edited or read back, although it is saved and sent to the
    /// joint.
    /// </summary>
    [DescriptorAttribute]
    public HoleTypes BeamPlateBoltsBoltHT { get; set; }
    [DescriptorAttribute]
    public SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }
    /// <summary>
    /// Same handling as BeamPlateBoltsBoltHT, but it activates ID 42.
    /// </summary>
    [DescriptorAttribute]
    public HoleTypes BeamSidePlateBoltHT { get; set; }
    [DescriptorAttribute]
    public SlotDirection BeamSidePlateBoltVertSlot { get; set; }
    #endregion
    #region Welded

    /// <summary>
    /// Active only on a welded beam side. The name must resolve in mDatabase.Welds and pass
    /// ValidWelds.
    /// </summary>
    [DescriptorAttribute]
    public string BeamPlateWeldsWeld { get; set; }
    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity BeamPlateWeldsWeldSize { get; set; }
    #endregion
    #endregion
    #region SupportPlateBolts

    /// <summary>
    /// Decides which support-side inputs are active, in the same way as BeamPlateBoltsBolted does
    /// for the beam side.
    /// </summary>
    [DescriptorAttribute]
    public SteelFrameConnectionElements.ConnectionTypes SupportPlateBoltsBolted { get; set; }
    #region Bolted

    [DescriptorAttribute]
    public string SupportPlateBoltsBolt { get; set; }
    /// <summary>
    /// Must be at least 1. A value above 1 activates the support horizontal spacing, ID 49.
    /// </summary>
    [DescriptorAttribute]
    public int SupportPlateBoltsNcol { get; set; }
    /// <summary>
    /// Must be at least 2, the same as on the beam side.
    /// </summary>
    [DescriptorAttribute]
    public int SupportPlateBoltsNrow { get; set; }
    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity SupportPlateBoltsSpaH { get; set; }
    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity SupportPlateBoltsSpaV { get; set; }
    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity SupSidePlateLev { get; set; }
    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity SupSidePlateLeh { get; set; }
    /// <summary>
    /// A slotted value activates ID 54. Like the beam-side hole type, this input is never active
    /// itself.
    /// </summary>
    [DescriptorAttribute]
    public HoleTypes SupportPlateBoltsBoltHT { get; set; }
    [DescriptorAttribute]
    public SlotDirection SupportPlateBoltsBoltVertSlot { get; set; }
    [DescriptorAttribute]
    public HoleTypes SupSidePlateBoltHT { get; set; }
    [DescriptorAttribute]
    public SlotDirection SupSidePlateBoltVertSlot { get; set; }
    #endregion
    #region Welded

    /// <summary>
    /// Active only on a welded support side, and checked against mDatabase.Welds.
    /// </summary>
    [DescriptorAttribute]
    public string SupportPlateWeldsWeld { get; set; }
    /// <summary>
    /// Must be strictly positive, and sent to the joint as SupportWeldSize.
    /// </summary>
    [DescriptorAttribute]
    public Bentley.Structural.Units.Quantity SupportPlateWeldsWeldSize { get; set; }
    #endregion
    #endregion
  }
}
