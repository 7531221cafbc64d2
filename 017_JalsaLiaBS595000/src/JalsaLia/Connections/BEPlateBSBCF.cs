/*
 * Holds every input of a bolted moment end-plate connection between a beam and a column flange as
 * auto-properties, and ties them to the framework through numeric input IDs from 1 to 121.
 * VariableName labels an ID, IsActive decides whether it applies under the current choices, and
 * HasError validates it. EqualData and AcquireData act only on IDs that IsActive accepts.
 * AssingData pushes the inputs into a design joint, turning names into database objects and
 * Quantities into doubles, and AcquireData reads results back. Save and Load persist each property
 * under its own name, and AssignModelData seeds beam, opposite-beam and column inputs from a model
 * joint.
 */
using System;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;

using SteelFrameConnectionElements;

using Bentley.Structural.Units;
using MathExtensions;
using General.Core;
using JalsaLia.LanguageStrings;
using SteelConnectionElements;

namespace JalsaLia.Connections
{
  /// <summary>
  /// The Model and Design attributes name the types that the casts below expect. AssignModelData
  /// and CanAssignModelJoint cast to IModelJointBeamColumnFlange, while AssingData and AcquireData
  /// cast to MomentEndPlateJointObsolete and DesignParametersBS. Each cast uses `as`, which yields
  /// null for any other type, so the attribute types and the casts must change together.
  /// </summary>
  [Connection("Bentley.BS.BEPlateBSBCF", "BEP", "BEPlateBSBCF.html", "{6933D206-1453-4040-AFDC-E6D71D916568}")]
  [BSConnection("Combined", "BeamToColumnFlange", "Moment bolted plate")]
  [Model(typeof(ConnectionDesignFramework.Model.IModelJointBeamColumnFlange), typeof(ConnectionDesignFramework.Model.IModelJointDesignSupportBeamBS))]
  [Design(typeof(ConnectionDesignFramework.Joint.MomentEndPlateJointObsolete), typeof(ConnectionDesignFramework.Joint.DesignParametersBS))]
  public class BEPlateBSBCF : SteelConnection, IBEPlateBSBCF
  {
    #region Atributos

    /// <summary>
    /// Stored by the constructor and read by most methods. The defaults take the database's default
    /// material, section, weld and bolt names, HasError looks names up in its collections, and
    /// AssingData turns names into database objects through the same indexers. Being readonly, it
    /// keeps the connection bound to the database it was created with.
    /// </summary>
    private readonly IConnectionDatabase mDatabase;

    #endregion

    #region Metodos

    /// <summary>
    /// Only the Loads object travels here, through its own CopyDataTo into the target's Loads, so
    /// the target must already hold a Loads instance. CopyDataTo calls this last, after every plain
    /// property has been assigned.
    /// </summary>
    private void CopySpreadsheetsTo(IBEPlateBSBCF Target)
    {
      Loads.CopyDataTo(Target.Loads);
    }

    /// <summary>
    /// Puts every input back to a fixed starting value. Name inputs come from the database
    /// defaults, so the result depends on mDatabase already being set. Lengths are parsed from
    /// persistence strings that carry their unit, such as "80 mm". The Loads object is not touched,
    /// so a reset keeps the current loads.
    /// </summary>
    private void AssignDefaultVariablesValue()
    {
      // The base call is non-virtual, so ResetToDefaults, which calls this method, does not loop
      // back into itself.
      base.ResetToDefaults();

      IsCorrosionExposed = false;
      IncludeWindProvisions = false;
      ShearedEdges = false;
      HasOppositeConnection = false;
      CenteredBeamMembers = false;
      BeamType = MemberSectionType.Prismatic;
      BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
      BeamSection = mDatabase.Sections.DefaultI.Name;
      SkewAngle = 0.0;
      SlopeAngle = 0.0;
      IncludeMiniHaunch = false;
      MiniHaunchSection = mDatabase.Sections.DefaultI.Name;
      // Mini haunch, haunch and their left-beam copies all start at an 80 mm initial depth and a
      // 300 mm length. These values pass HasError's positive-length checks, code 6, for IDs 14,
      // 15, 17, 19, 28, 29, 31 and 33.
      MiniHaunchInitialDepth = Quantity.ParsePersistenceString("80 mm");
      MiniHaunchLength = Quantity.ParsePersistenceString("300 mm");
      HaunchSection = mDatabase.Sections.DefaultI.Name;
      HaunchInitialDepth = Quantity.ParsePersistenceString("80 mm");
      // A final depth of 0 mm would fail a positive-length check. However, no HasError case covers
      // HaunchFinalDepth (ID 18) or LeftHaunchFinalDepth (ID 32), and IsActive always returns
      // false for both IDs.
      HaunchFinalDepth = Quantity.ParsePersistenceString("0 mm");
      HaunchLength = Quantity.ParsePersistenceString("300 mm");
      LeftBeamType = MemberSectionType.Prismatic;
      LeftBeamSection = mDatabase.Sections.DefaultI.Name;
      LeftBeamMaterial = mDatabase.Materials.DefaultSteel.Name;
      LeftBeamSkewAngle = 0.0;
      LeftBeamSlopeAngle = 0.0;
      IncludeLeftMiniHaunch = false;
      // LeftBeamConnectorType is ID 26, which IsActive always reports inactive. This default is
      // therefore never compared or read back, yet it is still saved, copied and sent to the
      // joint.
      LeftBeamConnectorType = MomentConnectorTypes.MomentEndPlate;
      LeftMiniHaunchSection = mDatabase.Sections.DefaultI.Name;
      LeftMiniHaunchInitialDepth = Quantity.ParsePersistenceString("80 mm");
      LeftMiniHaunchLength = Quantity.ParsePersistenceString("300 mm");
      LeftHaunchSection = mDatabase.Sections.DefaultI.Name;
      LeftHaunchInitialDepth = Quantity.ParsePersistenceString("80 mm");
      LeftHaunchFinalDepth = Quantity.ParsePersistenceString("0 mm");
      LeftHaunchLength = Quantity.ParsePersistenceString("300 mm");
      SupportSection = mDatabase.Sections.DefaultI.Name;
      SupportMaterial = mDatabase.Materials.DefaultSteel.Name;
      ColumnEnd = false;
      // With these defaults and BoltColumns set to 2 below, cnxExtEPlateBSOneWayTop_Visible is a
      // layout method that returns true. The defaults here are an ExtendedTop plate, a prismatic
      // beam, no wind provisions and no mini haunch. BEPlateTypeWind starts at ExtendedBoth, which
      // keeps FlushExtensionDistance (ID 41) inactive once wind provisions are switched on.
      BEPlateType = ExtendedPlateConfiguration.ExtendedTop;
      BEPlateTypeWind = ExtendedPlateConfiguration.ExtendedBoth;
      EndplateMaterial = mDatabase.Materials.DefaultSteel.Name;
      Tp = Quantity.ParsePersistenceString("20 mm");
      FlushExtensionDistance = Quantity.ParsePersistenceString("15 mm");
      BeamTopFlangeWeldType = WeldTypeDraw.Fillet;
      BeamTopFlangeWeld = mDatabase.Welds.Default.Name;
      BeamTopFlangeWeldSize = Quantity.ParsePersistenceString("10 mm");
      BeamBottomFlangeWeldType = WeldTypeDraw.Fillet;
      BeamBottomFlangeWeld = mDatabase.Welds.Default.Name;
      BeamBottomFlangeWeldSize = Quantity.ParsePersistenceString("10 mm");
      WebShearWeld = mDatabase.Welds.Default.Name;
      WebShearWeldSize = Quantity.ParsePersistenceString("10 mm");
      HaunchFlangeWeldType = WeldTypeDraw.Fillet;
      HaunchFlangeWeld = mDatabase.Welds.Default.Name;
      HaunchFlangeWeldSize = Quantity.ParsePersistenceString("8 mm");
      HaunchToBeamWeld = mDatabase.Welds.Default.Name;
      HaunchToBeamWeldSize = Quantity.ParsePersistenceString("8 mm");
      Bolt = mDatabase.Bolts.Default.Name;
      // The spreadsheet methods test for exactly 2 or 4 columns. SpaH2 below (ID 57) is active
      // only at 4, so with this default it is neither compared in EqualData nor read back in
      // AcquireData, though Save still writes it.
      BoltColumns = 2;
      // This default is written in inches while the neighbouring lengths use millimetres. Each
      // Quantity keeps the unit given in its persistence string.
      SpaH2 = Quantity.ParsePersistenceString("2 in");
      ColumnPlateBoltsBoltHT = HoleTypes.nhtnt1;
      // Both slot directions stay inactive at these defaults, because IsActive(59) and
      // IsActive(61) need the end-plate hole type to be nhtnt2 or nhtnt3, and the default set just
      // below is nhtnt1.
      ColumnPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
      EndPlateBoltsBoltHT = HoleTypes.nhtnt1;
      EndPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
      SpaH = Quantity.ParsePersistenceString("90 mm");
      Lev = Quantity.ParsePersistenceString("50 mm");
      Leh = Quantity.ParsePersistenceString("55 mm");
      // Starting at one row keeps InternalBoltsSeparationV (ID 66) inactive even with wind
      // provisions on, since IsActive(66) needs more than one support row.
      SupportNrowWind = 1;
      InternalBoltsSeparationV = Quantity.ParsePersistenceString("90 mm");
      Pf = Quantity.ParsePersistenceString("40 mm");
      DistBoltsFlangeInside = Quantity.ParsePersistenceString("60 mm");
      OuterTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("40 mm");
      // Two inner top rows make InnerTopBoltSpaV (ID 72) active, because IsActive needs more than
      // one row. The same count gates the rib locations. ID 95, RibStiffenerLocation1, needs more
      // than 1 row and is active; ID 96, RibStiffenerLocation2, needs more than 2 and is not.
      InnerTopBoltRow = 2;
      InnerTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("60 mm");
      InnerTopBoltSpaV = Quantity.ParsePersistenceString("90 mm");
      // One inner bottom row activates InnerBottomBoltBeamFlangeDistance (ID 74, which needs more
      // than 0). It does not activate InnerBottomBoltSpaV (ID 75, which needs more than 1). It
      // also lets the default prismatic beam pass HasError(73).
      InnerBottomBoltRow = 1;
      InnerBottomBoltBeamFlangeDistance = Quantity.ParsePersistenceString("60 mm");
      InnerBottomBoltSpaV = Quantity.ParsePersistenceString("90 mm");
      OuterBottomBeamFlangeDistance = Quantity.ParsePersistenceString("40 mm");
      InnerHaunchBoltRow = 1;
      InnerHaunchBoltBeamFlangeDistance = Quantity.ParsePersistenceString("60 mm");
      InnerHaunchBoltSpaV = Quantity.ParsePersistenceString("90 mm");
      OuterHaunchBoltBeamFlangeDistance = Quantity.ParsePersistenceString("40 mm");
      // With no transverse stiffeners, every IsActive case from 82 to 93 is false and
      // cnxTransverseStiffeners_Visible returns false. The stiffener sizes, material and weld set
      // below therefore stay out of EqualData and AcquireData until a location is chosen.
      TransverseStiffenersLocation = TransverseStiffenerLocation.None;
      IsFullDepth = false;
      IsSloped = false;
      IsCapPlate = false;
      Ls = Quantity.ParsePersistenceString("150 mm");
      Bs = Quantity.ParsePersistenceString("120 mm");
      CcLength = Quantity.ParsePersistenceString("25 mm");
      CcWidth = Quantity.ParsePersistenceString("25 mm");
      Ts = Quantity.ParsePersistenceString("10 mm");
      StiffenersMaterial = mDatabase.Materials.DefaultSteel.Name;
      StiffenerWeldType = WeldTypeDraw.Fillet;
      StiffenersWeld = mDatabase.Welds.Default.Name;
      StiffenersWeldSize = Quantity.ParsePersistenceString("3 mm");
      RibMaterial = mDatabase.Materials.DefaultSteel.Name;
      // All five rib locations start false. That keeps the rib material, the full-depth flag, the
      // sizes and the weld (IDs 94 and 100 to 107) inactive until at least one location is set.
      RibStiffenerLocation1 = false;
      RibStiffenerLocation2 = false;
      RibStiffenerLocation3 = false;
      RibStiffenerLocation4 = false;
      RibStiffenerLocation5 = false;
      IsRibStiffenersFullDepth = false;
      RibLength = Quantity.ParsePersistenceString("100 mm");
      RibWidth = Quantity.ParsePersistenceString("75 mm");
      RibCornerClips = Quantity.ParsePersistenceString("25 mm");
      RibTp = Quantity.ParsePersistenceString("10 mm");
      RibWeldType = WeldTypeDraw.Fillet;
      RibWeld = mDatabase.Welds.Default.Name;
      RibWeldSize = Quantity.ParsePersistenceString("3 mm");
      WebPanelZoneStiffenersType = WebStiffenerType.None;
      MorrisStiffenerLocation = StiffenerLocation.Both;
      DoublerLocation = WebDoublerLocation.OneSide;
      WebStiffenerWidth = Quantity.ParsePersistenceString("75 mm");
      WebStiffenerTp = Quantity.ParsePersistenceString("10 mm");
      WebStiffenerCcLength = Quantity.ParsePersistenceString("25 mm");
      WebStiffenerCcWidth = Quantity.ParsePersistenceString("25 mm");
      DoublersFlush = false;
      DoublersExtensionLength = Quantity.ParsePersistenceString("75 mm");
      MorrisStiffenerHorizontalLength = Quantity.ParsePersistenceString("100 mm");
      WebStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
      WebStiffenerWeldType = WeldTypeDraw.Fillet;
      WebStiffenerWeld = mDatabase.Welds.Default.Name;
      WebStiffenerWeldSize = Quantity.ParsePersistenceString("3 mm");
    }

    /// <summary>
    /// VariableName names IDs 1 through 121, and the count returned is one more than that highest
    /// ID. Adding an input means raising this number and adding the new ID to VariableName. It must
    /// also go into whichever of IsActive, HasError, EqualData, AcquireData and
    /// ObtainEditionVariableData apply.
    /// </summary>
    protected override int GetDataCount()
    {
      return 122;
    }

    /// <summary>
    /// Returns the label text for an input ID from the BSStrings resources; ID 0 and anything above
    /// 121 get an empty string. Labels repeat across IDs: 13, 16, 21, 27 and 30 all return
    /// LABEL_SCR_00000014, and 22, 90, 94 and 118 all return LABEL_SCR_00000062. A label alone
    /// therefore does not identify its input.
    /// </summary>
    protected override string VariableName(int ID)
    {
      switch (ID)
      {
        case 1:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000000C;
        case 2:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000000D;
        case 3:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_000000F2;
        case 4:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000111;
        case 5:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000079;
        case 6:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000007D;
        case 7:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000010;
        case 8:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000012;
        case 9:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000011;
        case 10:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000056;
        case 11:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000000F;
        case 12:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000013;
        case 13:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000014;
        case 14:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000015;
        case 15:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000016;
        case 16:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000014;
        case 17:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000015;
        case 18:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000017;
        case 19:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000016;
        case 20:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000010;
        case 21:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000014;
        case 22:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000062;
        case 23:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000056;
        case 24:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000000F;
        case 25:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000013;
        case 26:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000007E;
        case 27:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000014;
        case 28:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000015;
        case 29:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000016;
        case 30:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000014;
        case 31:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000015;
        case 32:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000017;
        case 33:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000016;
        case 34:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000005D;
        case 35:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000005E;
        case 36:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_000000F3;
        case 37:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000018;
        case 38:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000018;
        case 39:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000001A;
        case 40:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000019;
        case 41:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000001B;
        case 42:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000011E;
        case 43:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000011F;
        case 44:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000120;
        case 45:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000121;
        case 46:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000122;
        case 47:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000123;
        case 48:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000022;
        case 49:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000023;
        case 50:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000024;
        case 51:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000025;
        case 52:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000026;
        case 53:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000027;
        case 54:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000028;
        case 55:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_JOA_00000001;
        case 56:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_MAR_00000001;
        case 57:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_MAR_00000002;
        case 58:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000070;
        case 59:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000071;
        case 60:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000002A;
        case 61:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000002B;
        case 62:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000002C;
        case 63:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000002D;
        case 64:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000002E;
        case 65:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_000000F4;
        case 66:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_000000F5;
        case 67:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_000000F6;
        case 68:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_000000F7;
        case 69:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000002F;
        case 70:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000030;
        case 71:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000031;
        case 72:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_DEP_00000001;
        case 73:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000033;
        case 74:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000034;
        case 75:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000035;
        case 76:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000036;
        case 77:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000037;
        case 78:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000038;
        case 79:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000039;
        case 80:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000003A;
        case 81:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000082;
        case 82:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000083;
        case 83:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000084;
        case 84:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000085;
        case 85:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000086;
        case 86:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000087;
        case 87:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000088;
        case 88:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000089;
        case 89:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000008A;
        case 90:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000062;
        case 91:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000008B;
        case 92:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000008C;
        case 93:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000008D;
        case 94:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000062;
        case 95:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_000000F8;
        case 96:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_000000F9;
        case 97:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_000000FA;
        case 98:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_000000FB;
        case 99:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_000000FC;
        case 100:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000083;
        case 101:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_000000FD;
        case 102:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_000000FE;
        case 103:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_000000FF;
        case 104:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000100;
        case 105:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000008B;
        case 106:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000008C;
        case 107:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000008D;
        case 108:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000008E;
        case 109:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000008F;
        case 110:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000082;
        case 111:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000090;
        case 112:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000091;
        case 113:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000088;
        case 114:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000089;
        case 115:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000092;
        case 116:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000093;
        case 117:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000094;
        case 118:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_00000062;
        case 119:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_JOA_0000000C;
        case 120:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000008C;
        case 121:
          return global::JalsaLia.LanguageStrings.BSStrings.LABEL_SCR_0000008D;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// Validates a single input ID and returns an error code, or null when the ID passes or has no
    /// case here. Name inputs run the same steps in order: blank or whitespace gives 0, a name the
    /// database collection maps to null gives 1, then a kind check gives its own code. The first
    /// failing step wins. Length checks are written as !(value &gt; 0), so zero, negative and NaN
    /// all give 6. The method itself does not consult IsActive.
    /// </summary>
    protected override int? HasError(int ID)
    {
      switch (ID)
      {
        // Wind provisions are rejected (code 15) for any haunched beam and for a rolled beam that
        // has a mini haunch.
        case 3:
          if (BeamType != MemberSectionType.Prismatic || IncludeMiniHaunch == true)
          {
            if (IncludeWindProvisions == true)
            {
              return 15;
            }
          }
          break;
        // After the blank and lookup steps, a beam material that ValidMaterial rejects gives 19.
        // The support, end plate, stiffener, rib and web stiffener materials (IDs 35, 39, 90, 94
        // and 118) follow the same rule.
        case 8:
          if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
          {
            return 0;
          }
          else if (mDatabase.Materials[BeamPlateMaterial] == null)
          {
            return 1;
          }
          else if (!ValidMaterial(BeamPlateMaterial))
          {
            return 19;
          }
          break;
        // The beam section must match SectionShapes.I, else the result is 8, and the left beam
        // (21) and support (34) sections use the same rule. The mini-haunch and haunch sections
        // (13, 16, 27 and 30) also accept the C shape, and they fail with 9 instead.
        case 9:
          if (string.IsNullOrWhiteSpace(BeamSection))
          {
            return 0;
          }
          else if (mDatabase.Sections[BeamSection] == null)
          {
            return 1;
          }
          else if (!MatchesShape(BeamSection, SectionShapes.I))
          {
            return 8;
          }
          break;
        // The checks run in a fixed order and stop at the first failure. A non-prismatic beam
        // gives 31 before any angle is examined. A prismatic beam whose skew and slope pair
        // HasOnlyOneOrNoneAngle rejects gives 32. Only then is the skew tested against 60 by
        // IsAngleLessThan, giving 4 on failure.
        case 10:
          if (BeamType != MemberSectionType.Prismatic)
          {
            return 31;
          }
          else if (!HasOnlyOneOrNoneAngle(SkewAngle, SlopeAngle))
          {
            return 32;
          }
          else if (!IsAngleLessThan(SkewAngle, 60))
          {
            return 4;
          }
          break;
        // Slope is compared by absolute value, so -44 and 44 both pass and -50 gives 4. The bound
        // is widened by MathEx.ZERO, the same tolerance EqualData uses when comparing angles.
        case 11:
          if (!(Math.Abs(SlopeAngle) < 45 + MathEx.ZERO))
          {
            return 4;
          }
          break;
        case 13:
          if (string.IsNullOrWhiteSpace(MiniHaunchSection))
          {
            return 0;
          }
          else if (mDatabase.Sections[MiniHaunchSection] == null)
          {
            return 1;
          }
          else if (!MatchesShape(MiniHaunchSection, SectionShapes.I, SectionShapes.C))
          {
            return 9;
          }
          break;
        case 14:
          if (!(MiniHaunchInitialDepth.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 15:
          if (!(MiniHaunchLength.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 16:
          if (string.IsNullOrWhiteSpace(HaunchSection))
          {
            return 0;
          }
          else if (mDatabase.Sections[HaunchSection] == null)
          {
            return 1;
          }
          else if (!MatchesShape(HaunchSection, SectionShapes.I) && !MatchesShape(HaunchSection, SectionShapes.C))
          {
            return 9;
          }
          break;
        case 17:
          if (!(HaunchInitialDepth.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 19:
          if (!(HaunchLength.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 21:
          if (string.IsNullOrWhiteSpace(LeftBeamSection))
          {
            return 0;
          }
          else if (mDatabase.Sections[LeftBeamSection] == null)
          {
            return 1;
          }
          else if (!MatchesShape(LeftBeamSection, SectionShapes.I))
          {
            return 8;
          }
          break;
        // The left beam material follows the same blank and lookup steps as the other materials. A
        // ValidMaterial failure reports code 2 here.
        case 22:
          if (string.IsNullOrWhiteSpace(LeftBeamMaterial))
          {
            return 0;
          }
          else if (mDatabase.Materials[LeftBeamMaterial] == null)
          {
            return 1;
          }
          else if (!ValidMaterial(LeftBeamMaterial))
          {
            return 2;
          }
          break;
        // Left beam angles are bounded directly rather than through IsAngleLessThan. Skew must
        // stay below 60 and slope below 45 in absolute value, each bound widened by MathEx.ZERO,
        // else the result is 4.
        case 23:
          if (!(Math.Abs(LeftBeamSkewAngle) < 60 + MathEx.ZERO))
          {
            return 4;
          }
          break;
        case 24:
          if (!(Math.Abs(LeftBeamSlopeAngle) < 45 + MathEx.ZERO))
          {
            return 4;
          }
          break;
        case 27:
          if (string.IsNullOrWhiteSpace(LeftMiniHaunchSection))
          {
            return 0;
          }
          else if (mDatabase.Sections[LeftMiniHaunchSection] == null)
          {
            return 1;
          }
          else if (!MatchesShape(LeftMiniHaunchSection, SectionShapes.I, SectionShapes.C))
          {
            return 9;
          }
          break;
        case 28:
          if (!(LeftMiniHaunchInitialDepth.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 29:
          if (!(LeftMiniHaunchLength.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 30:
          if (string.IsNullOrWhiteSpace(LeftHaunchSection))
          {
            return 0;
          }
          else if (mDatabase.Sections[LeftHaunchSection] == null)
          {
            return 1;
          }
          else if (!MatchesShape(LeftHaunchSection, SectionShapes.I) && !MatchesShape(LeftHaunchSection, SectionShapes.C))
          {
            return 9;
          }
          break;
        case 31:
          if (!(LeftHaunchInitialDepth.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 33:
          if (!(LeftHaunchLength.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 34:
          if (string.IsNullOrWhiteSpace(SupportSection))
          {
            return 0;
          }
          else if (mDatabase.Sections[SupportSection] == null)
          {
            return 1;
          }
          else if (!MatchesShape(SupportSection, SectionShapes.I))
          {
            return 8;
          }
          break;
        case 35:
          if (string.IsNullOrWhiteSpace(SupportMaterial))
          {
            return 0;
          }
          else if (mDatabase.Materials[SupportMaterial] == null)
          {
            return 1;
          }
          else if (!ValidMaterial(SupportMaterial))
          {
            return 19;
          }
          break;
        case 39:
          if (string.IsNullOrWhiteSpace(EndplateMaterial))
          {
            return 0;
          }
          else if (mDatabase.Materials[EndplateMaterial] == null)
          {
            return 1;
          }
          else if (!ValidMaterial(EndplateMaterial))
          {
            return 19;
          }
          break;
        case 40:
          if (!(Tp.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 41:
          if (!(FlushExtensionDistance.ToDouble() > 0))
          {
            return 6;
          }
          break;
        // Weld names take the blank and lookup steps and then ValidWelds, which gives 20 on
        // failure. The same pattern covers the bottom flange, web, haunch flange, haunch-to-beam,
        // stiffener, rib and web stiffener welds, each followed by a positive-size check.
        case 43:
          if (string.IsNullOrWhiteSpace(BeamTopFlangeWeld))
          {
            return 0;
          }
          else if (mDatabase.Welds[BeamTopFlangeWeld] == null)
          {
            return 1;
          }
          else if (!ValidWelds(BeamTopFlangeWeld))
          {
            return 20;
          }
          break;
        case 44:
          if (!(BeamTopFlangeWeldSize.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 46:
          if (string.IsNullOrWhiteSpace(BeamBottomFlangeWeld))
          {
            return 0;
          }
          else if (mDatabase.Welds[BeamBottomFlangeWeld] == null)
          {
            return 1;
          }
          else if (!ValidWelds(BeamBottomFlangeWeld))
          {
            return 20;
          }
          break;
        case 47:
          if (!(BeamBottomFlangeWeldSize.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 48:
          if (string.IsNullOrWhiteSpace(WebShearWeld))
          {
            return 0;
          }
          else if (mDatabase.Welds[WebShearWeld] == null)
          {
            return 1;
          }
          else if (!ValidWelds(WebShearWeld))
          {
            return 20;
          }
          break;
        case 49:
          if (!(WebShearWeldSize.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 51:
          if (string.IsNullOrWhiteSpace(HaunchFlangeWeld))
          {
            return 0;
          }
          else if (mDatabase.Welds[HaunchFlangeWeld] == null)
          {
            return 1;
          }
          else if (!ValidWelds(HaunchFlangeWeld))
          {
            return 20;
          }
          break;
        case 52:
          if (!(HaunchFlangeWeldSize.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 53:
          if (string.IsNullOrWhiteSpace(HaunchToBeamWeld))
          {
            return 0;
          }
          else if (mDatabase.Welds[HaunchToBeamWeld] == null)
          {
            return 1;
          }
          else if (!ValidWelds(HaunchToBeamWeld))
          {
            return 20;
          }
          break;
        case 54:
          if (!(HaunchToBeamWeldSize.ToDouble() > 0))
          {
            return 6;
          }
          break;
        // The bolt name is looked up among the database bolts, and a ValidBolt failure gives 21.
        case 55:
          if (string.IsNullOrWhiteSpace(Bolt))
          {
            return 0;
          }
          else if (mDatabase.Bolts[Bolt] == null)
          {
            return 1;
          }
          else if (!ValidBolt(Bolt))
          {
            return 21;
          }
          break;
        case 57:
          if (!(SpaH2.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 63:
          if (!(Lev.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 64:
          if (!(Leh.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 66:
          if (!(InternalBoltsSeparationV.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 67:
          if (!(Pf.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 68:
          if (!(DistBoltsFlangeInside.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 69:
          if (!(OuterTopBoltBeamFlangeDistance.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 71:
          if (!(InnerTopBoltBeamFlangeDistance.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 72:
          if (!(InnerTopBoltSpaV.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 73:
          // Returns 16 unless the beam is haunched, or rolled with a mini haunch, or rolled with
          // at least one inner bottom row. For example, a rolled beam with no mini haunch and
          // InnerBottomBoltRow = 0 fails this check.
          if ((InnerBottomBoltRow <= 0 || BeamType != MemberSectionType.Prismatic) && BeamType != MemberSectionType.Haunched && (BeamType != MemberSectionType.Prismatic || !IncludeMiniHaunch))
          {
            return 16;
          }
          break;
        case 74:
          if (!(InnerBottomBoltBeamFlangeDistance.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 75:
          if (!(InnerBottomBoltSpaV.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 76:
          if (!(OuterBottomBeamFlangeDistance.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 78:
          if (!(InnerHaunchBoltBeamFlangeDistance.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 79:
          if (!(InnerHaunchBoltSpaV.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 85:
          if (!(Ls.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 86:
          if (!(Bs.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 87:
          if (!(CcLength.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 88:
          if (!(CcWidth.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 89:
          if (!(Ts.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 90:
          if (string.IsNullOrWhiteSpace(StiffenersMaterial))
          {
            return 0;
          }
          else if (mDatabase.Materials[StiffenersMaterial] == null)
          {
            return 1;
          }
          else if (!ValidMaterial(StiffenersMaterial))
          {
            return 19;
          }
          break;
        case 92:
          if (string.IsNullOrWhiteSpace(StiffenersWeld))
          {
            return 0;
          }
          else if (mDatabase.Welds[StiffenersWeld] == null)
          {
            return 1;
          }
          else if (!ValidWelds(StiffenersWeld))
          {
            return 20;
          }
          break;
        case 93:
          if (!(StiffenersWeldSize.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 94:
          if (string.IsNullOrWhiteSpace(RibMaterial))
          {
            return 0;
          }
          else if (mDatabase.Materials[RibMaterial] == null)
          {
            return 1;
          }
          else if (!ValidMaterial(RibMaterial))
          {
            return 19;
          }
          break;
        case 106:
          if (string.IsNullOrWhiteSpace(RibWeld))
          {
            return 0;
          }
          else if (mDatabase.Welds[RibWeld] == null)
          {
            return 1;
          }
          else if (!ValidWelds(RibWeld))
          {
            return 20;
          }
          break;
        case 111:
          if (!(WebStiffenerWidth.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 112:
          if (!(WebStiffenerTp.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 113:
          if (!(WebStiffenerCcLength.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 114:
          if (!(WebStiffenerCcWidth.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 116:
          if (!(DoublersExtensionLength.ToDouble() > 0))
          {
            return 6;
          }
          break;
        case 117:
          if (!(MorrisStiffenerHorizontalLength.ToDouble() > 0))
          {
            return 2;
          }
          break;
        case 118:
          if (string.IsNullOrWhiteSpace(WebStiffenerMaterial))
          {
            return 0;
          }
          else if (mDatabase.Materials[WebStiffenerMaterial] == null)
          {
            return 1;
          }
          else if (!ValidMaterial(WebStiffenerMaterial))
          {
            return 19;
          }
          break;
        case 120:
          if (string.IsNullOrWhiteSpace(WebStiffenerWeld))
          {
            return 0;
          }
          else if (mDatabase.Welds[WebStiffenerWeld] == null)
          {
            return 1;
          }
          else if (!ValidWelds(WebStiffenerWeld))
          {
            return 20;
          }
          break;
        case 121:
          if (!(WebStiffenerWeldSize.ToDouble() > 0))
          {
            return 6;
          }
          break;
      }

      // Reached by IDs with no case and by every case whose checks all pass; null means no error.
      return null;
    }

    #endregion

    #region Constructores

    /// <summary>
    /// The base constructor runs first. mDatabase is stored before the defaults are assigned,
    /// because AssignDefaultVariablesValue reads default names from it. Loads is created last, so
    /// the defaults step never sees it and ResetToDefaults leaves it alone.
    /// </summary>
    public BEPlateBSBCF(Guid ID, IConnectionDatabase Database) : base(ID, Database)
    {
      this.mDatabase = Database;
      this.AssignDefaultVariablesValue();
      this.Loads = new LoadsStiffenerE("Loads");
    }

    #endregion

    #region Metodos

    /// <summary>
    /// Pushes this connection's inputs onto another connection. The base copies its own share
    /// first, then Target is cast to IBEPlateBSBCF. The target receives every property whether
    /// active or not, which differs from EqualData and AcquireData. Loads goes last through
    /// CopySpreadsheetsTo.
    /// </summary>
    public override void CopyDataTo(ConnectionDesignFramework.Framework.IConnection Target)
    {
      base.CopyDataTo(Target);
      // Target must implement IBEPlateBSBCF for this cast to yield an object.
      IBEPlateBSBCF As = Target as IBEPlateBSBCF;

      As.IsCorrosionExposed = this.IsCorrosionExposed;
      As.IncludeWindProvisions = this.IncludeWindProvisions;
      As.ShearedEdges = this.ShearedEdges;
      As.HasOppositeConnection = this.HasOppositeConnection;
      As.CenteredBeamMembers = this.CenteredBeamMembers;
      As.BeamType = this.BeamType;
      As.BeamPlateMaterial = this.BeamPlateMaterial;
      As.BeamSection = this.BeamSection;
      As.SkewAngle = this.SkewAngle;
      As.SlopeAngle = this.SlopeAngle;
      As.IncludeMiniHaunch = this.IncludeMiniHaunch;
      As.MiniHaunchSection = this.MiniHaunchSection;
      As.MiniHaunchInitialDepth = this.MiniHaunchInitialDepth;
      As.MiniHaunchLength = this.MiniHaunchLength;
      As.HaunchSection = this.HaunchSection;
      As.HaunchInitialDepth = this.HaunchInitialDepth;
      As.HaunchFinalDepth = this.HaunchFinalDepth;
      As.HaunchLength = this.HaunchLength;
      As.LeftBeamType = this.LeftBeamType;
      As.LeftBeamSection = this.LeftBeamSection;
      As.LeftBeamMaterial = this.LeftBeamMaterial;
      As.LeftBeamSkewAngle = this.LeftBeamSkewAngle;
      As.LeftBeamSlopeAngle = this.LeftBeamSlopeAngle;
      As.IncludeLeftMiniHaunch = this.IncludeLeftMiniHaunch;
      As.LeftBeamConnectorType = this.LeftBeamConnectorType;
      As.LeftMiniHaunchSection = this.LeftMiniHaunchSection;
      As.LeftMiniHaunchInitialDepth = this.LeftMiniHaunchInitialDepth;
      As.LeftMiniHaunchLength = this.LeftMiniHaunchLength;
      As.LeftHaunchSection = this.LeftHaunchSection;
      As.LeftHaunchInitialDepth = this.LeftHaunchInitialDepth;
      As.LeftHaunchFinalDepth = this.LeftHaunchFinalDepth;
      As.LeftHaunchLength = this.LeftHaunchLength;
      As.SupportSection = this.SupportSection;
      As.SupportMaterial = this.SupportMaterial;
      As.ColumnEnd = this.ColumnEnd;
      As.BEPlateType = this.BEPlateType;
      As.BEPlateTypeWind = this.BEPlateTypeWind;
      As.EndplateMaterial = this.EndplateMaterial;
      As.Tp = this.Tp;
      As.FlushExtensionDistance = this.FlushExtensionDistance;
      As.BeamTopFlangeWeldType = this.BeamTopFlangeWeldType;
      As.BeamTopFlangeWeld = this.BeamTopFlangeWeld;
      As.BeamTopFlangeWeldSize = this.BeamTopFlangeWeldSize;
      As.BeamBottomFlangeWeldType = this.BeamBottomFlangeWeldType;
      As.BeamBottomFlangeWeld = this.BeamBottomFlangeWeld;
      As.BeamBottomFlangeWeldSize = this.BeamBottomFlangeWeldSize;
      As.WebShearWeld = this.WebShearWeld;
      As.WebShearWeldSize = this.WebShearWeldSize;
      As.HaunchFlangeWeldType = this.HaunchFlangeWeldType;
      As.HaunchFlangeWeld = this.HaunchFlangeWeld;
      As.HaunchFlangeWeldSize = this.HaunchFlangeWeldSize;
      As.HaunchToBeamWeld = this.HaunchToBeamWeld;
      As.HaunchToBeamWeldSize = this.HaunchToBeamWeldSize;
      As.Bolt = this.Bolt;
      As.BoltColumns = this.BoltColumns;
      As.SpaH2 = this.SpaH2;
      As.ColumnPlateBoltsBoltHT = this.ColumnPlateBoltsBoltHT;
      As.ColumnPlateBoltsBoltVertSlot = this.ColumnPlateBoltsBoltVertSlot;
      As.EndPlateBoltsBoltHT = this.EndPlateBoltsBoltHT;
      As.EndPlateBoltsBoltVertSlot = this.EndPlateBoltsBoltVertSlot;
      As.SpaH = this.SpaH;
      As.Lev = this.Lev;
      As.Leh = this.Leh;
      As.SupportNrowWind = this.SupportNrowWind;
      As.InternalBoltsSeparationV = this.InternalBoltsSeparationV;
      As.Pf = this.Pf;
      As.DistBoltsFlangeInside = this.DistBoltsFlangeInside;
      As.OuterTopBoltBeamFlangeDistance = this.OuterTopBoltBeamFlangeDistance;
      As.InnerTopBoltRow = this.InnerTopBoltRow;
      As.InnerTopBoltBeamFlangeDistance = this.InnerTopBoltBeamFlangeDistance;
      As.InnerTopBoltSpaV = this.InnerTopBoltSpaV;
      As.InnerBottomBoltRow = this.InnerBottomBoltRow;
      As.InnerBottomBoltBeamFlangeDistance = this.InnerBottomBoltBeamFlangeDistance;
      As.InnerBottomBoltSpaV = this.InnerBottomBoltSpaV;
      As.OuterBottomBeamFlangeDistance = this.OuterBottomBeamFlangeDistance;
      As.InnerHaunchBoltRow = this.InnerHaunchBoltRow;
      As.InnerHaunchBoltBeamFlangeDistance = this.InnerHaunchBoltBeamFlangeDistance;
      As.InnerHaunchBoltSpaV = this.InnerHaunchBoltSpaV;
      As.OuterHaunchBoltBeamFlangeDistance = this.OuterHaunchBoltBeamFlangeDistance;
      As.TransverseStiffenersLocation = this.TransverseStiffenersLocation;
      As.IsFullDepth = this.IsFullDepth;
      As.IsSloped = this.IsSloped;
      As.IsCapPlate = this.IsCapPlate;
      As.Ls = this.Ls;
      As.Bs = this.Bs;
      As.CcLength = this.CcLength;
      As.CcWidth = this.CcWidth;
      As.Ts = this.Ts;
      As.StiffenersMaterial = this.StiffenersMaterial;
      As.StiffenerWeldType = this.StiffenerWeldType;
      As.StiffenersWeld = this.StiffenersWeld;
      As.StiffenersWeldSize = this.StiffenersWeldSize;
      As.RibMaterial = this.RibMaterial;
      As.RibStiffenerLocation1 = this.RibStiffenerLocation1;
      As.RibStiffenerLocation2 = this.RibStiffenerLocation2;
      As.RibStiffenerLocation3 = this.RibStiffenerLocation3;
      As.RibStiffenerLocation4 = this.RibStiffenerLocation4;
      As.RibStiffenerLocation5 = this.RibStiffenerLocation5;
      As.IsRibStiffenersFullDepth = this.IsRibStiffenersFullDepth;
      As.RibLength = this.RibLength;
      As.RibWidth = this.RibWidth;
      As.RibCornerClips = this.RibCornerClips;
      As.RibTp = this.RibTp;
      As.RibWeldType = this.RibWeldType;
      As.RibWeld = this.RibWeld;
      As.RibWeldSize = this.RibWeldSize;
      As.WebPanelZoneStiffenersType = this.WebPanelZoneStiffenersType;
      As.MorrisStiffenerLocation = this.MorrisStiffenerLocation;
      As.DoublerLocation = this.DoublerLocation;
      As.WebStiffenerWidth = this.WebStiffenerWidth;
      As.WebStiffenerTp = this.WebStiffenerTp;
      As.WebStiffenerCcLength = this.WebStiffenerCcLength;
      As.WebStiffenerCcWidth = this.WebStiffenerCcWidth;
      As.DoublersFlush = this.DoublersFlush;
      As.DoublersExtensionLength = this.DoublersExtensionLength;
      As.MorrisStiffenerHorizontalLength = this.MorrisStiffenerHorizontalLength;
      As.WebStiffenerMaterial = this.WebStiffenerMaterial;
      As.WebStiffenerWeldType = this.WebStiffenerWeldType;
      As.WebStiffenerWeld = this.WebStiffenerWeld;
      As.WebStiffenerWeldSize = this.WebStiffenerWeldSize;

      // Loads is copied after all plain properties, through its own CopyDataTo.
      CopySpreadsheetsTo(As);
    }

    /// <summary>
    /// Decides whether an input ID applies under the current choices. IDs with no case here, such
    /// as 1 to 5, 8, 9, 11, 34 to 36 and 40, defer to the base class. Many cases depend on other
    /// inputs, so one change can switch several IDs at once. Turning IncludeWindProvisions on
    /// deactivates BeamType (7), the mini-haunch and haunch inputs (12 to 19), BEPlateType (37) and
    /// the non-wind bolt layout (69 to 80). It activates BEPlateTypeWind (38), SupportNrowWind (65)
    /// and DistBoltsFlangeInside (68).
    /// </summary>
    public override bool IsActive(int ID)
    {
      switch (ID)
      {
        case 6:
          return HasOppositeConnection;
        case 7:
          return !IncludeWindProvisions;
        // Skew depends only on BeamType, not on wind provisions. The slope (11) has no case and
        // defers to the base.
        case 10:
          return BeamType == MemberSectionType.Prismatic;
        case 12:
          return !IncludeWindProvisions && BeamType == MemberSectionType.Prismatic;
        // The mini-haunch section, depth and length (13 to 15) need no wind provisions, a
        // prismatic beam and IncludeMiniHaunch. The haunch inputs (16, 17 and 19) need a haunched
        // beam instead, so the two groups are never active together.
        case 13:
          return !IncludeWindProvisions && BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch;
        case 14:
          return !IncludeWindProvisions && BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch;
        case 15:
          return !IncludeWindProvisions && BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch;
        case 16:
          return !IncludeWindProvisions && BeamType == MemberSectionType.Haunched;
        case 17:
          return !IncludeWindProvisions && BeamType == MemberSectionType.Haunched;
        // The haunch final depth is never active, and neither is the left beam connector type (26)
        // or the left haunch final depth (32). EqualData never compares these and AcquireData
        // never reads them back, yet AssingData still passes them to the joint.
        case 18:
          return false;
        case 19:
          return !IncludeWindProvisions && BeamType == MemberSectionType.Haunched;
        // The opposite beam's type, section, material and angles (20 to 24) need both an opposite
        // connection and an I-shaped support section. The left mini-haunch and haunch inputs (25
        // and 27 to 33) test only the opposite connection and the left beam type.
        case 20:
          return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
        case 21:
          return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
        case 22:
          return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
        case 23:
          return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I) && LeftBeamType == MemberSectionType.Prismatic;
        case 24:
          return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.I);
        case 25:
          return HasOppositeConnection && LeftBeamType == MemberSectionType.Prismatic;
        case 26:
          return false;
        case 27:
          return HasOppositeConnection && LeftBeamType == MemberSectionType.Prismatic && IncludeLeftMiniHaunch;
        case 28:
          return HasOppositeConnection && LeftBeamType == MemberSectionType.Prismatic && IncludeLeftMiniHaunch;
        case 29:
          return HasOppositeConnection && LeftBeamType == MemberSectionType.Prismatic && IncludeLeftMiniHaunch;
        case 30:
          return HasOppositeConnection && LeftBeamType == MemberSectionType.Haunched;
        case 31:
          return HasOppositeConnection && LeftBeamType == MemberSectionType.Haunched;
        case 32:
          return false;
        case 33:
          return HasOppositeConnection && LeftBeamType == MemberSectionType.Haunched;
        case 37:
          return !IncludeWindProvisions;
        case 38:
          return IncludeWindProvisions;
        // The flush extension distance applies when the plate configuration in use is not
        // ExtendedBoth; wind provisions select BEPlateTypeWind, otherwise BEPlateType is used. At
        // the defaults (no wind, ExtendedTop) it is active. Turning wind on with BEPlateTypeWind
        // at ExtendedBoth deactivates it.
        case 41:
          return (IncludeWindProvisions && BEPlateTypeWind != ExtendedPlateConfiguration.ExtendedBoth) || (!IncludeWindProvisions && BEPlateType != ExtendedPlateConfiguration.ExtendedBoth);
        // Flange weld names and sizes (43, 44, 46 and 47) apply unless their weld type is
        // WeldTypeDraw.None. The haunch flange weld (51 and 52) instead needs the Fillet type plus
        // a haunch or a mini haunch.
        case 43:
          return BeamTopFlangeWeldType != WeldTypeDraw.None;
        case 44:
          return BeamTopFlangeWeldType != WeldTypeDraw.None;
        case 46:
          return BeamBottomFlangeWeldType != WeldTypeDraw.None;
        case 47:
          return BeamBottomFlangeWeldType != WeldTypeDraw.None;
        case 50:
          return BeamType == MemberSectionType.Haunched || (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch == true);
        case 51:
          return HaunchFlangeWeldType == WeldTypeDraw.Fillet && (BeamType == MemberSectionType.Haunched || (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch));
        case 52:
          return HaunchFlangeWeldType == WeldTypeDraw.Fillet && (BeamType == MemberSectionType.Haunched || (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch));
        case 53:
          return BeamType == MemberSectionType.Haunched || (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch);
        case 54:
          return BeamType == MemberSectionType.Haunched || (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch);
        // The second horizontal spacing applies only to the four-column layout.
        case 57:
          return BoltColumns == 4;
        // Both slot directions, for the column plate (59) and the end plate (61), are gated on the
        // end-plate hole type being nhtnt2 or nhtnt3. The column plate hole type itself (58) has
        // no case here.
        case 59:
          return EndPlateBoltsBoltHT == HoleTypes.nhtnt2 || EndPlateBoltsBoltHT == HoleTypes.nhtnt3;
        case 61:
          return EndPlateBoltsBoltHT == HoleTypes.nhtnt2 || EndPlateBoltsBoltHT == HoleTypes.nhtnt3;
        // Lev depends only on BEPlateType, so with wind provisions on it still follows the
        // non-wind plate choice.
        case 63:
          return BEPlateType != ExtendedPlateConfiguration.Flush;
        case 65:
          return IncludeWindProvisions;
        // With wind provisions on, the inner separation needs more than one support row; at the
        // default of one row it stays inactive. Pf (67) additionally needs the wind plate to be
        // something other than Flush.
        case 66:
          return IncludeWindProvisions && SupportNrowWind > 1;
        case 67:
          return IncludeWindProvisions && BEPlateTypeWind != ExtendedPlateConfiguration.Flush;
        case 68:
          return IncludeWindProvisions;
        case 69:
          return !IncludeWindProvisions && BEPlateType != ExtendedPlateConfiguration.Flush;
        case 70:
          return !IncludeWindProvisions;
        case 71:
          return !IncludeWindProvisions;
        // Vertical spacings appear only when there is more than one row to space. InnerTopBoltSpaV
        // needs 2 or more top rows, InnerBottomBoltSpaV (75) 2 or more bottom rows, and
        // InnerHaunchBoltSpaV (79) 2 or more haunch rows. The bottom flange distance (74) needs at
        // least one bottom row.
        case 72:
          return !IncludeWindProvisions && InnerTopBoltRow > 1;
        case 73:
          return !IncludeWindProvisions;
        case 74:
          return !IncludeWindProvisions && InnerBottomBoltRow > 0;
        case 75:
          return !IncludeWindProvisions && InnerBottomBoltRow > 1;
        case 76:
          // Active only with no wind provisions, a BothWay plate, and a beam that is neither
          // haunched nor rolled with a mini haunch. In other words, the haunch-free case with an
          // extended plate on both sides.
          return !IncludeWindProvisions && BEPlateType == ExtendedPlateConfiguration.ExtendedBoth && (BeamType != MemberSectionType.Haunched && (BeamType != MemberSectionType.Prismatic || IncludeMiniHaunch == false)) && BeamType != MemberSectionType.Haunched;
        // The haunch bolt rows and distances (77 to 80) use the same haunch-or-mini-haunch test as
        // the haunch welds, limited to the non-wind layout. ID 80 also requires an ExtendedBoth
        // plate.
        case 77:
          return !IncludeWindProvisions && (BeamType == MemberSectionType.Haunched || (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch));
        case 78:
          return !IncludeWindProvisions && (BeamType == MemberSectionType.Haunched || (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch));
        case 79:
          return !IncludeWindProvisions && (BeamType == MemberSectionType.Haunched || (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch)) && InnerHaunchBoltRow > 1;
        case 80:
          return !IncludeWindProvisions && BEPlateType == ExtendedPlateConfiguration.ExtendedBoth && (BeamType == MemberSectionType.Haunched || (BeamType == MemberSectionType.Prismatic && IncludeMiniHaunch));
        case 81:
          return MatchesShape(SupportSection, SectionShapes.I);
        // The transverse stiffener options build on each other. IsFullDepth (82) needs any
        // location, IsSloped (83) a full-depth stiffener with an opposite connection, and
        // IsCapPlate (84) a full-depth stiffener at a column end. Ls (85) needs a stiffener that
        // is not full depth.
        case 82:
          return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        case 83:
          return TransverseStiffenersLocation != TransverseStiffenerLocation.None && HasOppositeConnection && IsFullDepth;
        case 84:
          return TransverseStiffenersLocation != TransverseStiffenerLocation.None && IsFullDepth && ColumnEnd;
        case 85:
          return TransverseStiffenersLocation != TransverseStiffenerLocation.None && !IsFullDepth;
        case 86:
          return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        case 87:
          return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        case 88:
          return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        case 89:
          return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        case 90:
          return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        case 91:
          return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        case 92:
          return TransverseStiffenersLocation != TransverseStiffenerLocation.None && StiffenerWeldType == WeldTypeDraw.Fillet;
        case 93:
          return TransverseStiffenersLocation != TransverseStiffenerLocation.None && StiffenerWeldType == WeldTypeDraw.Fillet;
        // The rib material and the rib sizes and weld (100 to 107) apply when any of the five rib
        // locations is set. Rib length (101) also needs the rib not to be full depth.
        case 94:
          return RibStiffenerLocation1 || RibStiffenerLocation2 || RibStiffenerLocation3 || RibStiffenerLocation4 || RibStiffenerLocation5;
        // The five rib location flags (95 to 99) are gated by the inner top row count: location N
        // is active only when InnerTopBoltRow exceeds N. With 3 inner top rows, locations 1 and 2
        // apply and locations 3 to 5 do not.
        case 95:
          return InnerTopBoltRow > 1;
        case 96:
          return InnerTopBoltRow > 2;
        case 97:
          return InnerTopBoltRow > 3;
        case 98:
          return InnerTopBoltRow > 4;
        case 99:
          return InnerTopBoltRow > 5;
        case 100:
          return RibStiffenerLocation1 || RibStiffenerLocation2 || RibStiffenerLocation3 || RibStiffenerLocation4 || RibStiffenerLocation5;
        case 101:
          return !IsRibStiffenersFullDepth && (RibStiffenerLocation1 || RibStiffenerLocation2 || RibStiffenerLocation3 || RibStiffenerLocation4 || RibStiffenerLocation5);
        case 102:
          return RibStiffenerLocation1 || RibStiffenerLocation2 || RibStiffenerLocation3 || RibStiffenerLocation4 || RibStiffenerLocation5;
        case 103:
          return RibStiffenerLocation1 || RibStiffenerLocation2 || RibStiffenerLocation3 || RibStiffenerLocation4 || RibStiffenerLocation5;
        case 104:
          return RibStiffenerLocation1 || RibStiffenerLocation2 || RibStiffenerLocation3 || RibStiffenerLocation4 || RibStiffenerLocation5;
        case 105:
          return RibStiffenerLocation1 || RibStiffenerLocation2 || RibStiffenerLocation3 || RibStiffenerLocation4 || RibStiffenerLocation5;
        case 106:
          return RibStiffenerLocation1 || RibStiffenerLocation2 || RibStiffenerLocation3 || RibStiffenerLocation4 || RibStiffenerLocation5;
        case 107:
          return RibStiffenerLocation1 || RibStiffenerLocation2 || RibStiffenerLocation3 || RibStiffenerLocation4 || RibStiffenerLocation5;
        // The panel-zone group needs an I-shaped support section. Within it, width and corner
        // clips (111, 113, 114) apply to Diagonal or Morris, and thickness, material and weld
        // (112, 118 to 121) to any type but None. The flush flag (115) applies to Doubler, the
        // extension (116) to a non-flush doubler, and the horizontal length (117) to Morris.
        case 108:
          return MatchesShape(SupportSection, SectionShapes.I);
        case 109:
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Morris;
        case 110:
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
        case 111:
          return MatchesShape(SupportSection, SectionShapes.I) && (WebPanelZoneStiffenersType == WebStiffenerType.Diagonal || WebPanelZoneStiffenersType == WebStiffenerType.Morris);
        case 112:
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;
        case 113:
          return MatchesShape(SupportSection, SectionShapes.I) && (WebPanelZoneStiffenersType == WebStiffenerType.Diagonal || WebPanelZoneStiffenersType == WebStiffenerType.Morris);
        case 114:
          return MatchesShape(SupportSection, SectionShapes.I) && (WebPanelZoneStiffenersType == WebStiffenerType.Diagonal || WebPanelZoneStiffenersType == WebStiffenerType.Morris);
        case 115:
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
        case 116:
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler && !DoublersFlush;
        case 117:
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Morris;
        case 118:
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;
        case 119:
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;
        case 120:
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;
        case 121:
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;
        // IDs not listed above, including the corrosion, wind, sheared-edge and
        // opposite-connection flags (2 to 5), take the base class answer.
        default:
          return base.IsActive(ID);

      }
    }

    /// <summary>
    /// Returns false for an object of another type, then compares the inputs ID by ID and returns
    /// false on the first difference. An ID is skipped when this object reports it inactive; the
    /// other object's active set is never consulted. Names compare by ordinal rules ignoring case,
    /// so "abc" equals "ABC". Angles count as equal within MathEx.ZERO, while Quantities and enums
    /// use !=. Loads and base class data are not compared.
    /// </summary>
    public override bool EqualData(ConnectionDesignFramework.Framework.CDFConnection Other)
    {
      if (!(Other is BEPlateBSBCF))
      {
        return false;
      }

      BEPlateBSBCF O = Other as BEPlateBSBCF;

      // Activity of IDs 2 to 5 comes from the base class, so these flags are compared only when
      // the base reports them active.
      if (IsActive(2) && O.IsCorrosionExposed != this.IsCorrosionExposed)
      {
        return false;
      }

      if (IsActive(3) && O.IncludeWindProvisions != this.IncludeWindProvisions)
      {
        return false;
      }

      if (IsActive(4) && O.ShearedEdges != this.ShearedEdges)
      {
        return false;
      }

      if (IsActive(5) && O.HasOppositeConnection != this.HasOppositeConnection)
      {
        return false;
      }

      if (IsActive(6) && O.CenteredBeamMembers != this.CenteredBeamMembers)
      {
        return false;
      }

      // BeamType is compared only without wind provisions, as IsActive(7) requires. Two wind
      // connections with different beam types still compare equal on this field.
      if (IsActive(7) && O.BeamType != this.BeamType)
      {
        return false;
      }

      if (IsActive(8) && !O.BeamPlateMaterial.Equals(this.BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
      {
        return false;
      }

      if (IsActive(9) && !O.BeamSection.Equals(this.BeamSection, StringComparison.OrdinalIgnoreCase))
      {
        return false;
      }

      if (IsActive(10) && Math.Abs(O.SkewAngle - this.SkewAngle) > MathEx.ZERO)
      {
        return false;
      }

      if (IsActive(11) && Math.Abs(O.SlopeAngle - this.SlopeAngle) > MathEx.ZERO)
      {
        return false;
      }

      if (IsActive(12) && O.IncludeMiniHaunch != this.IncludeMiniHaunch)
      {
        return false;
      }

      if (IsActive(13) && !O.MiniHaunchSection.Equals(this.MiniHaunchSection, StringComparison.OrdinalIgnoreCase))
      {
        return false;
      }

      if (IsActive(14) && O.MiniHaunchInitialDepth != this.MiniHaunchInitialDepth)
      {
        return false;
      }

      if (IsActive(15) && O.MiniHaunchLength != this.MiniHaunchLength)
      {
        return false;
      }

      if (IsActive(16) && !O.HaunchSection.Equals(this.HaunchSection, StringComparison.OrdinalIgnoreCase))
      {
        return false;
      }

      if (IsActive(17) && O.HaunchInitialDepth != this.HaunchInitialDepth)
      {
        return false;
      }

      if (IsActive(18) && O.HaunchFinalDepth != this.HaunchFinalDepth)
      {
        return false;
      }

      if (IsActive(19) && O.HaunchLength != this.HaunchLength)
      {
        return false;
      }

      // With HasOppositeConnection false in this object, the left beam comparisons from 20 to 33
      // are all skipped. Two connections without an opposite beam are equal here whatever their
      // left beam fields hold.
      if (IsActive(20) && O.LeftBeamType != this.LeftBeamType)
      {
        return false;
      }

      if (IsActive(21) && !O.LeftBeamSection.Equals(this.LeftBeamSection, StringComparison.OrdinalIgnoreCase))
      {
        return false;
      }

      if (IsActive(22) && !O.LeftBeamMaterial.Equals(this.LeftBeamMaterial, StringComparison.OrdinalIgnoreCase))
      {
        return false;
      }

      if (IsActive(23) && Math.Abs(O.LeftBeamSkewAngle - this.LeftBeamSkewAngle) > MathEx.ZERO)
      {
        return false;
      }

      if (IsActive(24) && Math.Abs(O.LeftBeamSlopeAngle - this.LeftBeamSlopeAngle) > MathEx.ZERO)
      {
        return false;
      }

      if (IsActive(25) && O.IncludeLeftMiniHaunch != this.IncludeLeftMiniHaunch)
      {
        return false;
      }

      if (IsActive(26) && O.LeftBeamConnectorType != this.LeftBeamConnectorType)
      {
        return false;
      }

      if (IsActive(27) && !O.LeftMiniHaunchSection.Equals(this.LeftMiniHaunchSection, StringComparison.OrdinalIgnoreCase))
      {
        return false;
      }

      if (IsActive(28) && O.LeftMiniHaunchInitialDepth != this.LeftMiniHaunchInitialDepth)
      {
        return false;
      }

      if (IsActive(29) && O.LeftMiniHaunchLength != this.LeftMiniHaunchLength)
      {
        return false;
      }

      if (IsActive(30) && !O.LeftHaunchSection.Equals(this.LeftHaunchSection, StringComparison.OrdinalIgnoreCase))
      {
        return false;
      }

      if (IsActive(31) && O.LeftHaunchInitialDepth != this.LeftHaunchInitialDepth)
      {
        return false;
      }

      if (IsActive(32) && O.LeftHaunchFinalDepth != this.LeftHaunchFinalDepth)
      {
        return false;
      }

      if (IsActive(33) && O.LeftHaunchLength != this.LeftHaunchLength)
      {
        return false;
      }

      if (IsActive(34) && !O.SupportSection.Equals(this.SupportSection, StringComparison.OrdinalIgnoreCase))
      {
        return false;
      }

      if (IsActive(35) && !O.SupportMaterial.Equals(this.SupportMaterial, StringComparison.OrdinalIgnoreCase))
      {
        return false;
      }

      if (IsActive(36) && O.ColumnEnd != this.ColumnEnd)
      {
        return false;
      }

      // Only one of the two plate configurations is compared. IncludeWindProvisions chooses which
      // through IsActive(37) and IsActive(38).
      if (IsActive(37) && O.BEPlateType != this.BEPlateType)
      {
        return false;
      }

      if (IsActive(38) && O.BEPlateTypeWind != this.BEPlateTypeWind)
      {
        return false;
      }

      if (IsActive(39) && !O.EndplateMaterial.Equals(this.EndplateMaterial, StringComparison.OrdinalIgnoreCase))
      {
        return false;
      }

      if (IsActive(40) && O.Tp != this.Tp)
      {
        return false;
      }

      if (IsActive(41) && O.FlushExtensionDistance != this.FlushExtensionDistance)
      {
        return false;
      }

      if (IsActive(42) && O.BeamTopFlangeWeldType != this.BeamTopFlangeWeldType)
      {
        return false;
      }

      if (IsActive(43) && !O.BeamTopFlangeWeld.Equals(this.BeamTopFlangeWeld, StringComparison.OrdinalIgnoreCase))
      {
        return false;
      }

      if (IsActive(44) && O.BeamTopFlangeWeldSize != this.BeamTopFlangeWeldSize)
      {
        return false;
      }

      if (IsActive(45) && O.BeamBottomFlangeWeldType != this.BeamBottomFlangeWeldType)
      {
        return false;
      }

      if (IsActive(46) && !O.BeamBottomFlangeWeld.Equals(this.BeamBottomFlangeWeld, StringComparison.OrdinalIgnoreCase))
      {
        return false;
      }

      if (IsActive(47) && O.BeamBottomFlangeWeldSize != this.BeamBottomFlangeWeldSize)
      {
        return false;
      }

      if (IsActive(48) && !O.WebShearWeld.Equals(this.WebShearWeld, StringComparison.OrdinalIgnoreCase))
      {
        return false;
      }

      if (IsActive(49) && O.WebShearWeldSize != this.WebShearWeldSize)
      {
        return false;
      }

      if (IsActive(50) && O.HaunchFlangeWeldType != this.HaunchFlangeWeldType)
      {
        return false;
      }

      if (IsActive(51) && !O.HaunchFlangeWeld.Equals(this.HaunchFlangeWeld, StringComparison.OrdinalIgnoreCase))
      {
        return false;
      }

      if (IsActive(52) && O.HaunchFlangeWeldSize != this.HaunchFlangeWeldSize)
      {
        return false;
      }

      if (IsActive(53) && !O.HaunchToBeamWeld.Equals(this.HaunchToBeamWeld, StringComparison.OrdinalIgnoreCase))
      {
        return false;
      }

      if (IsActive(54) && O.HaunchToBeamWeldSize != this.HaunchToBeamWeldSize)
      {
        return false;
      }

      if (IsActive(55) && !O.Bolt.Equals(this.Bolt, StringComparison.OrdinalIgnoreCase))
      {
        return false;
      }

      if (IsActive(56) && O.BoltColumns != this.BoltColumns)
      {
        return false;
      }

      if (IsActive(57) && O.SpaH2 != this.SpaH2)
      {
        return false;
      }

      if (IsActive(58) && O.ColumnPlateBoltsBoltHT != this.ColumnPlateBoltsBoltHT)
      {
        return false;
      }

      if (IsActive(59) && O.ColumnPlateBoltsBoltVertSlot != this.ColumnPlateBoltsBoltVertSlot)
      {
        return false;
      }

      if (IsActive(60) && O.EndPlateBoltsBoltHT != this.EndPlateBoltsBoltHT)
      {
        return false;
      }

      if (IsActive(61) && O.EndPlateBoltsBoltVertSlot != this.EndPlateBoltsBoltVertSlot)
      {
        return false;
      }

      if (IsActive(62) && O.SpaH != this.SpaH)
      {
        return false;
      }

      if (IsActive(63) && O.Lev != this.Lev)
      {
        return false;
      }

      if (IsActive(64) && O.Leh != this.Leh)
      {
        return false;
      }

      if (IsActive(65) && O.SupportNrowWind != this.SupportNrowWind)
      {
        return false;
      }

      if (IsActive(66) && O.InternalBoltsSeparationV != this.InternalBoltsSeparationV)
      {
        return false;
      }

      if (IsActive(67) && O.Pf != this.Pf)
      {
        return false;
      }

      if (IsActive(68) && O.DistBoltsFlangeInside != this.DistBoltsFlangeInside)
      {
        return false;
      }

      if (IsActive(69) && O.OuterTopBoltBeamFlangeDistance != this.OuterTopBoltBeamFlangeDistance)
      {
        return false;
      }

      if (IsActive(70) && O.InnerTopBoltRow != this.InnerTopBoltRow)
      {
        return false;
      }

      if (IsActive(71) && O.InnerTopBoltBeamFlangeDistance != this.InnerTopBoltBeamFlangeDistance)
      {
        return false;
      }

      if (IsActive(72) && O.InnerTopBoltSpaV != this.InnerTopBoltSpaV)
      {
        return false;
      }

      if (IsActive(73) && O.InnerBottomBoltRow != this.InnerBottomBoltRow)
      {
        return false;
      }

      if (IsActive(74) && O.InnerBottomBoltBeamFlangeDistance != this.InnerBottomBoltBeamFlangeDistance)
      {
        return false;
      }

      if (IsActive(75) && O.InnerBottomBoltSpaV != this.InnerBottomBoltSpaV)
      {
        return false;
      }

      if (IsActive(76) && O.OuterBottomBeamFlangeDistance != this.OuterBottomBeamFlangeDistance)
      {
        return false;
      }

      if (IsActive(77) && O.InnerHaunchBoltRow != this.InnerHaunchBoltRow)
      {
        return false;
      }

      if (IsActive(78) && O.InnerHaunchBoltBeamFlangeDistance != this.InnerHaunchBoltBeamFlangeDistance)
      {
        return false;
      }

      if (IsActive(79) && O.InnerHaunchBoltSpaV != this.InnerHaunchBoltSpaV)
      {
        return false;
      }

      if (IsActive(80) && O.OuterHaunchBoltBeamFlangeDistance != this.OuterHaunchBoltBeamFlangeDistance)
      {
        return false;
      }

      if (IsActive(81) && O.TransverseStiffenersLocation != this.TransverseStiffenersLocation)
      {
        return false;
      }

      if (IsActive(82) && O.IsFullDepth != this.IsFullDepth)
      {
        return false;
      }

      if (IsActive(83) && O.IsSloped != this.IsSloped)
      {
        return false;
      }

      if (IsActive(84) && O.IsCapPlate != this.IsCapPlate)
      {
        return false;
      }

      if (IsActive(85) && O.Ls != this.Ls)
      {
        return false;
      }

      if (IsActive(86) && O.Bs != this.Bs)
      {
        return false;
      }

      if (IsActive(87) && O.CcLength != this.CcLength)
      {
        return false;
      }

      if (IsActive(88) && O.CcWidth != this.CcWidth)
      {
        return false;
      }

      if (IsActive(89) && O.Ts != this.Ts)
      {
        return false;
      }

      if (IsActive(90) && !O.StiffenersMaterial.Equals(this.StiffenersMaterial, StringComparison.OrdinalIgnoreCase))
      {
        return false;
      }

      if (IsActive(91) && O.StiffenerWeldType != this.StiffenerWeldType)
      {
        return false;
      }

      if (IsActive(92) && !O.StiffenersWeld.Equals(this.StiffenersWeld, StringComparison.OrdinalIgnoreCase))
      {
        return false;
      }

      if (IsActive(93) && O.StiffenersWeldSize != this.StiffenersWeldSize)
      {
        return false;
      }

      if (IsActive(94) && !O.RibMaterial.Equals(this.RibMaterial, StringComparison.OrdinalIgnoreCase))
      {
        return false;
      }

      // Each rib location is compared only when InnerTopBoltRow in this object exceeds its number.
      // With one inner top row, none of the five flags is compared.
      if (IsActive(95) && O.RibStiffenerLocation1 != this.RibStiffenerLocation1)
      {
        return false;
      }

      if (IsActive(96) && O.RibStiffenerLocation2 != this.RibStiffenerLocation2)
      {
        return false;
      }

      if (IsActive(97) && O.RibStiffenerLocation3 != this.RibStiffenerLocation3)
      {
        return false;
      }

      if (IsActive(98) && O.RibStiffenerLocation4 != this.RibStiffenerLocation4)
      {
        return false;
      }

      if (IsActive(99) && O.RibStiffenerLocation5 != this.RibStiffenerLocation5)
      {
        return false;
      }

      if (IsActive(100) && O.IsRibStiffenersFullDepth != this.IsRibStiffenersFullDepth)
      {
        return false;
      }

      if (IsActive(101) && O.RibLength != this.RibLength)
      {
        return false;
      }

      if (IsActive(102) && O.RibWidth != this.RibWidth)
      {
        return false;
      }

      if (IsActive(103) && O.RibCornerClips != this.RibCornerClips)
      {
        return false;
      }

      if (IsActive(104) && O.RibTp != this.RibTp)
      {
        return false;
      }

      if (IsActive(105) && O.RibWeldType != this.RibWeldType)
      {
        return false;
      }

      if (IsActive(106) && !O.RibWeld.Equals(this.RibWeld, StringComparison.OrdinalIgnoreCase))
      {
        return false;
      }

      if (IsActive(107) && O.RibWeldSize != this.RibWeldSize)
      {
        return false;
      }

      if (IsActive(108) && O.WebPanelZoneStiffenersType != this.WebPanelZoneStiffenersType)
      {
        return false;
      }

      if (IsActive(109) && O.MorrisStiffenerLocation != this.MorrisStiffenerLocation)
      {
        return false;
      }

      if (IsActive(110) && O.DoublerLocation != this.DoublerLocation)
      {
        return false;
      }

      if (IsActive(111) && O.WebStiffenerWidth != this.WebStiffenerWidth)
      {
        return false;
      }

      if (IsActive(112) && O.WebStiffenerTp != this.WebStiffenerTp)
      {
        return false;
      }

      if (IsActive(113) && O.WebStiffenerCcLength != this.WebStiffenerCcLength)
      {
        return false;
      }

      if (IsActive(114) && O.WebStiffenerCcWidth != this.WebStiffenerCcWidth)
      {
        return false;
      }

      if (IsActive(115) && O.DoublersFlush != this.DoublersFlush)
      {
        return false;
      }

      if (IsActive(116) && O.DoublersExtensionLength != this.DoublersExtensionLength)
      {
        return false;
      }

      if (IsActive(117) && O.MorrisStiffenerHorizontalLength != this.MorrisStiffenerHorizontalLength)
      {
        return false;
      }

      if (IsActive(118) && !O.WebStiffenerMaterial.Equals(this.WebStiffenerMaterial, StringComparison.OrdinalIgnoreCase))
      {
        return false;
      }

      if (IsActive(119) && O.WebStiffenerWeldType != this.WebStiffenerWeldType)
      {
        return false;
      }

      if (IsActive(120) && !O.WebStiffenerWeld.Equals(this.WebStiffenerWeld, StringComparison.OrdinalIgnoreCase))
      {
        return false;
      }

      if (IsActive(121) && O.WebStiffenerWeldSize != this.WebStiffenerWeldSize)
      {
        return false;
      }

      // Reached only when every active input matched.
      return true;
    }

    public override void AssingData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
    {
      ConnectionDesignFramework.Joint.MomentEndPlateJointObsolete Jnt = Joint as ConnectionDesignFramework.Joint.MomentEndPlateJointObsolete;
      ConnectionDesignFramework.Joint.DesignParametersBS Dp = DesignParameters as ConnectionDesignFramework.Joint.DesignParametersBS;

      // The plate behaviour is fixed to NotApply before any other joint input is written.
      Jnt.PlateBehaviour = MEPConnectionDesignType.NotApply;

      // Design parameters are optional; when they are null, the wind, column-end,
      // opposite-connection, sheared-edge and corrosion flags are not written there. Column end
      // and opposite connection also go straight onto the joint. ShearedEdges and
      // IsCorrosionExposed reach only the design parameters.
      if (Dp != null)
      {
        Dp.IncludeWindProvisions = IncludeWindProvisions;
      }
      // On the joint, the wind choice is carried by HasSymmetricBoltDistribution, which is true
      // exactly when wind provisions are included.
      Jnt.HasSymmetricBoltDistribution = IncludeWindProvisions;
      Jnt.BeamSection = mDatabase.Sections[BeamSection];
      Jnt.SupportSection = mDatabase.Sections[SupportSection];
      Jnt.BEPlateType = BEPlateType;
      Jnt.BEPlateTypeWind = BEPlateTypeWind;
      Jnt.SupportNrowWind = SupportNrowWind;
      // The single bolt name resolves to the joint's support bolts.
      Jnt.BoltsSupport = mDatabase.Bolts[Bolt];

      if (Dp != null)
      {
        Dp.IsColumnEnd = ColumnEnd;
      }
      Jnt.IsColumnEnd = ColumnEnd;

      if (Dp != null)
      {
        Dp.HasOppositeConnection = HasOppositeConnection;
      }
      Jnt.HasOppositeBeam = HasOppositeConnection;

      if (Dp != null)
      {
        Dp.ShearedEdges = ShearedEdges;
      }

      if (Dp != null)
      {
        Dp.IsCorrosionExposed = IsCorrosionExposed;
      }
      // The support position is fixed to BeamToColumnFlange, matching the column-flange model
      // joint type named in the class attributes.
      Jnt.SupportPositionType = JointType.BeamToColumnFlange;
      Jnt.BeamType = BeamType;
      Jnt.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
      Jnt.SupportMaterial = mDatabase.Materials[SupportMaterial];
      // Haunch and mini-haunch values go to the joint even for a prismatic beam without a mini
      // haunch. The joint receives BeamType and IncludeMiniHaunch alongside them.
      Jnt.HaunchSection = mDatabase.Sections[HaunchSection];
      Jnt.HaunchInitialDepth = HaunchInitialDepth.ToDouble();
      Jnt.HaunchFinalDepth = HaunchFinalDepth.ToDouble();
      Jnt.HaunchLength = HaunchLength.ToDouble();
      Jnt.IncludeMiniHaunch = IncludeMiniHaunch;
      Jnt.MiniHaunchSection = mDatabase.Sections[MiniHaunchSection];
      Jnt.MiniHaunchInitialDepth = MiniHaunchInitialDepth.ToDouble();
      Jnt.MiniHaunchLength = MiniHaunchLength.ToDouble();
      Jnt.SlopeAngle = SlopeAngle;
      Jnt.CenteredBeamMembers = this.CenteredBeamMembers;
      // Column-plate hole settings map to the joint's Support properties, and the end-plate
      // settings further down map to its Plate properties.
      Jnt.SupportHoleType = ColumnPlateBoltsBoltHT;
      Jnt.SupportVertSlot = ColumnPlateBoltsBoltVertSlot;
      Jnt.PlateThickness = Tp.ToDouble();
      Jnt.Material = mDatabase.Materials[EndplateMaterial];
      Jnt.FlushExtensionDistance = FlushExtensionDistance.ToDouble();
      Jnt.BeamTopFlangeWeldType = BeamTopFlangeWeldType;
      Jnt.BeamTopFlangeWeld = mDatabase.Welds[BeamTopFlangeWeld];
      Jnt.BeamTopFlangeWeldSize = BeamTopFlangeWeldSize.ToDouble();
      Jnt.BeamBottomFlangeWeldType = BeamBottomFlangeWeldType;
      Jnt.BeamBottomFlangeWeld = mDatabase.Welds[BeamBottomFlangeWeld];
      Jnt.BeamBottomFlangeWeldSize = BeamBottomFlangeWeldSize.ToDouble();
      Jnt.BeamWebWeld = mDatabase.Welds[WebShearWeld];
      Jnt.BeamWebWeldSize = WebShearWeldSize.ToDouble();
      Jnt.HaunchFlangeWeldType = HaunchFlangeWeldType;
      Jnt.HaunchFlangeWeld = mDatabase.Welds[HaunchFlangeWeld];
      Jnt.HaunchFlangeWeldSize = HaunchFlangeWeldSize.ToDouble();
      Jnt.HaunchToBeamWeld = mDatabase.Welds[HaunchToBeamWeld];
      Jnt.HaunchToBeamWeldSize = HaunchToBeamWeldSize.ToDouble();
      Jnt.PlateHoleType = EndPlateBoltsBoltHT;
      Jnt.PlateVertSlot = EndPlateBoltsBoltVertSlot;
      // Property names differ between the two sides: SpaH becomes SupportSpaH, Lev and Leh become
      // PlateLeV and PlateLeH, and Pf becomes DistBoltsFlange. AcquireData reads the same joint
      // properties back into these inputs, so a rename must be made in both methods.
      Jnt.SupportSpaH = SpaH.ToDouble();
      Jnt.PlateLeV = Lev.ToDouble();
      Jnt.PlateLeH = Leh.ToDouble();
      Jnt.InternalBoltsSeparationV = InternalBoltsSeparationV.ToDouble();
      Jnt.DistBoltsFlange = Pf.ToDouble();
      Jnt.DistBoltsFlangeInside = DistBoltsFlangeInside.ToDouble();
      Jnt.OuterTopBoltBeamFlangeDistance = OuterTopBoltBeamFlangeDistance.ToDouble();
      Jnt.InnerTopBoltRow = InnerTopBoltRow;
      Jnt.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance.ToDouble();
      Jnt.InnerTopBoltSpaV = InnerTopBoltSpaV.ToDouble();
      Jnt.InnerBottomBoltRow = InnerBottomBoltRow;
      Jnt.InnerBottomBoltBeamFlangeDistance = InnerBottomBoltBeamFlangeDistance.ToDouble();
      Jnt.InnerBottomBoltSpaV = InnerBottomBoltSpaV.ToDouble();
      Jnt.OuterBottomBeamFlangeDistance = OuterBottomBeamFlangeDistance.ToDouble();
      Jnt.InnerHaunchBoltRow = InnerHaunchBoltRow;
      Jnt.InnerHaunchBoltBeamFlangeDistance = InnerHaunchBoltBeamFlangeDistance.ToDouble();
      Jnt.InnerHaunchBoltSpaV = InnerHaunchBoltSpaV.ToDouble();
      Jnt.OuterHaunchBoltBeamFlangeDistance = OuterHaunchBoltBeamFlangeDistance.ToDouble();
      // The opposite beam is written even when HasOppositeConnection is false; the joint also
      // received HasOppositeBeam above.
      Jnt.LeftBeamType = this.LeftBeamType;
      Jnt.LeftBeamSection = mDatabase.Sections[this.LeftBeamSection];
      Jnt.LeftBeamMaterial = mDatabase.Materials[this.LeftBeamMaterial];
      Jnt.LeftBeamSkewAngle = this.LeftBeamSkewAngle;
      Jnt.LeftBeamSlopeAngle = this.LeftBeamSlopeAngle;
      Jnt.LeftHaunchSection = mDatabase.Sections[this.LeftHaunchSection];
      Jnt.LeftHaunchInitialDepth = this.LeftHaunchInitialDepth.ToDouble();
      Jnt.LeftHaunchFinalDepth = this.LeftHaunchFinalDepth.ToDouble();
      Jnt.LeftHaunchLength = this.LeftHaunchLength.ToDouble();
      Jnt.IncludeLeftMiniHaunch = this.IncludeLeftMiniHaunch;
      Jnt.LeftMiniHaunchSection = mDatabase.Sections[this.LeftMiniHaunchSection];
      Jnt.LeftMiniHaunchInitialDepth = this.LeftMiniHaunchInitialDepth.ToDouble();
      Jnt.LeftMiniHaunchLength = this.LeftMiniHaunchLength.ToDouble();
      Jnt.LeftBeamConnectorType = this.LeftBeamConnectorType;
      Jnt.SkewAngle = this.SkewAngle;
      Jnt.BoltColumns = BoltColumns;
      Jnt.SupportSpaH2 = SpaH2.ToDouble();
      // The transverse, rib and panel-zone stiffener groups are passed in full. Short names such
      // as Ls, Bs, Ts and CcLength map to longer joint names, and AcquireData reverses the
      // mapping.
      Jnt.TransverseStiffenersLocation = this.TransverseStiffenersLocation;
      Jnt.IsStiffenersFullDepth = this.IsFullDepth;
      Jnt.IsStiffenersSloped = this.IsSloped;
      Jnt.IsStiffenerCapPlate = this.IsCapPlate;
      Jnt.StiffenersLength = this.Ls.ToDouble();
      Jnt.StiffenersWidth = this.Bs.ToDouble();
      Jnt.StiffenersCornerClipLength = this.CcLength.ToDouble();
      Jnt.StiffenersCornerClipWidth = this.CcWidth.ToDouble();
      Jnt.StiffenersTp = this.Ts.ToDouble();
      Jnt.StiffenersMaterial = mDatabase.Materials[this.StiffenersMaterial];
      Jnt.StiffenerWeldType = this.StiffenerWeldType;
      Jnt.StiffenersWeld = mDatabase.Welds[this.StiffenersWeld];
      Jnt.StiffenersWeldSize = this.StiffenersWeldSize.ToDouble();
      Jnt.RibStiffenersMaterial = mDatabase.Materials[this.RibMaterial];
      Jnt.RibStiffenerLocation1 = this.RibStiffenerLocation1;
      Jnt.RibStiffenerLocation2 = this.RibStiffenerLocation2;
      Jnt.RibStiffenerLocation3 = this.RibStiffenerLocation3;
      Jnt.RibStiffenerLocation4 = this.RibStiffenerLocation4;
      Jnt.RibStiffenerLocation5 = this.RibStiffenerLocation5;
      Jnt.IsRibStiffenersFullDepth = this.IsRibStiffenersFullDepth;
      Jnt.RibStiffenersLength = this.RibLength.ToDouble();
      Jnt.RibStiffenersWidth = this.RibWidth.ToDouble();
      Jnt.RibStiffenersCornerClips = this.RibCornerClips.ToDouble();
      Jnt.RibStiffenersTp = this.RibTp.ToDouble();
      Jnt.RibStiffenerWeldType = this.RibWeldType;
      Jnt.RibStiffenersWeld = mDatabase.Welds[this.RibWeld];
      Jnt.RibStiffenersWeldSize = this.RibWeldSize.ToDouble();
      Jnt.WebPanelZoneStiffenersType = this.WebPanelZoneStiffenersType;
      Jnt.MorrisStiffenerLocation = this.MorrisStiffenerLocation;
      Jnt.DoublerLocation = this.DoublerLocation;
      Jnt.WebStiffenerWidth = this.WebStiffenerWidth.ToDouble();
      Jnt.WebStiffenerTp = this.WebStiffenerTp.ToDouble();
      Jnt.WebStiffenerCornerClipLength = this.WebStiffenerCcLength.ToDouble();
      Jnt.WebStiffenerCornerClipWidth = this.WebStiffenerCcWidth.ToDouble();
      Jnt.DoublersFlush = this.DoublersFlush;
      Jnt.DoublersExtensionLength = this.DoublersExtensionLength.ToDouble();
      Jnt.MorrisStiffenerHorizontalLength = this.MorrisStiffenerHorizontalLength.ToDouble();
      Jnt.WebStiffenerMaterial = mDatabase.Materials[this.WebStiffenerMaterial];
      Jnt.WebStiffenerWeldType = this.WebStiffenerWeldType;
      Jnt.WebStiffenerWeld = mDatabase.Welds[this.WebStiffenerWeld];
      Jnt.WebStiffenerWeldSize = this.WebStiffenerWeldSize.ToDouble();
      // Writes the BoltColumns input again, so the joint receives the column count chosen by the
      // user.
      Jnt.BoltColumns = BoltColumns;

      // UpdateData is called once, after every input has been written, so anything it derives sees
      // the complete set. Any new joint input must be assigned before this call.
      Jnt.UpdateData();
    }

    /// <summary>
    /// Reads values back from the design joint into the inputs, one ID at a time and only for IDs
    /// that IsActive accepts at that moment. Object-valued joint properties are read only when
    /// non-null, so a null material, section, weld or bolt leaves the current name in place. Design
    /// parameters are not read, and IDs 2 to 5 and 36 are never read back.
    /// </summary>
    public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint, Object DesignParameters)
    {
      ConnectionDesignFramework.Joint.MomentEndPlateJointObsolete Jnt = Joint as ConnectionDesignFramework.Joint.MomentEndPlateJointObsolete;

      if (IsActive(6))
      {
        CenteredBeamMembers = Jnt.CenteredBeamMembers;
      }

      // Order matters, because IsActive is evaluated as each input is replaced, so the BeamType
      // read here decides which of IDs 10 to 19 follow. If the joint reports a haunched beam, IDs
      // 16, 17 and 19 are read and 12 to 15 are skipped. InnerTopBoltRow (70),
      // TransverseStiffenersLocation (81) and WebPanelZoneStiffenersType (108) likewise govern the
      // IDs read after them.
      if (IsActive(7))
      {
        BeamType = Jnt.BeamType;
      }

      // A null material on the joint keeps the current name rather than clearing it.
      if (IsActive(8) && Jnt.BeamMaterial != null)
      {
        BeamPlateMaterial = Jnt.BeamMaterial.Name;
      }

      if (IsActive(9) && Jnt.BeamSection != null)
      {
        BeamSection = Jnt.BeamSection.Name;
      }

      if (IsActive(10))
      {
        SkewAngle = Jnt.SkewAngle;
      }

      if (IsActive(11))
      {
        SlopeAngle = Jnt.SlopeAngle;
      }

      if (IsActive(12))
      {
        IncludeMiniHaunch = Jnt.IncludeMiniHaunch;
      }

      if (IsActive(13) && Jnt.MiniHaunchSection != null)
      {
        MiniHaunchSection = Jnt.MiniHaunchSection.Name;
      }

      if (IsActive(14))
      {
        // Joint lengths are plain doubles. Quantity.FromSample builds a Quantity from that number
        // with the current value as its sample argument, and every length read back below uses the
        // same call.
        MiniHaunchInitialDepth = Quantity.FromSample(Jnt.MiniHaunchInitialDepth, MiniHaunchInitialDepth);
      }

      if (IsActive(15))
      {
        MiniHaunchLength = Quantity.FromSample(Jnt.MiniHaunchLength, MiniHaunchLength);
      }

      if (IsActive(16) && Jnt.HaunchSection != null)
      {
        HaunchSection = Jnt.HaunchSection.Name;
      }

      if (IsActive(17))
      {
        HaunchInitialDepth = Quantity.FromSample(Jnt.HaunchInitialDepth, HaunchInitialDepth);
      }

      if (IsActive(18))
      {
        HaunchFinalDepth = Quantity.FromSample(Jnt.HaunchFinalDepth, HaunchFinalDepth);
      }

      if (IsActive(19))
      {
        HaunchLength = Quantity.FromSample(Jnt.HaunchLength, HaunchLength);
      }

      if (IsActive(20))
      {
        LeftBeamType = Jnt.LeftBeamType;
      }

      if (IsActive(21) && Jnt.LeftBeamSection != null)
      {
        LeftBeamSection = Jnt.LeftBeamSection.Name;
      }

      if (IsActive(22) && Jnt.LeftBeamMaterial != null)
      {
        LeftBeamMaterial = Jnt.LeftBeamMaterial.Name;
      }

      if (IsActive(23))
      {
        LeftBeamSkewAngle = Jnt.LeftBeamSkewAngle;
      }

      if (IsActive(24))
      {
        LeftBeamSlopeAngle = Jnt.LeftBeamSlopeAngle;
      }

      if (IsActive(25))
      {
        IncludeLeftMiniHaunch = Jnt.IncludeLeftMiniHaunch;
      }

      if (IsActive(26))
      {
        LeftBeamConnectorType = Jnt.LeftBeamConnectorType;
      }

      if (IsActive(27) && Jnt.LeftMiniHaunchSection != null)
      {
        LeftMiniHaunchSection = Jnt.LeftMiniHaunchSection.Name;
      }

      if (IsActive(28))
      {
        LeftMiniHaunchInitialDepth = Quantity.FromSample(Jnt.LeftMiniHaunchInitialDepth, LeftMiniHaunchInitialDepth);
      }

      if (IsActive(29))
      {
        LeftMiniHaunchLength = Quantity.FromSample(Jnt.LeftMiniHaunchLength, LeftMiniHaunchLength);
      }

      if (IsActive(30) && Jnt.LeftHaunchSection != null)
      {
        LeftHaunchSection = Jnt.LeftHaunchSection.Name;
      }

      if (IsActive(31))
      {
        LeftHaunchInitialDepth = Quantity.FromSample(Jnt.LeftHaunchInitialDepth, LeftHaunchInitialDepth);
      }

      if (IsActive(32))
      {
        LeftHaunchFinalDepth = Quantity.FromSample(Jnt.LeftHaunchFinalDepth, LeftHaunchFinalDepth);
      }

      if (IsActive(33))
      {
        LeftHaunchLength = Quantity.FromSample(Jnt.LeftHaunchLength, LeftHaunchLength);
      }

      if (IsActive(34) && Jnt.SupportSection != null)
      {
        SupportSection = Jnt.SupportSection.Name;
      }

      if (IsActive(35) && Jnt.SupportMaterial != null)
      {
        SupportMaterial = Jnt.SupportMaterial.Name;
      }

      // Only one plate configuration is read back, chosen by the wind flag through IsActive(37)
      // and IsActive(38).
      if (IsActive(37))
      {
        BEPlateType = Jnt.BEPlateType;
      }

      if (IsActive(38))
      {
        BEPlateTypeWind = Jnt.BEPlateTypeWind;
      }

      if (IsActive(39) && Jnt.Material != null)
      {
        EndplateMaterial = Jnt.Material.Name;
      }

      if (IsActive(40))
      {
        Tp = Quantity.FromSample(Jnt.PlateThickness, Tp);
      }

      if (IsActive(41))
      {
        FlushExtensionDistance = Quantity.FromSample(Jnt.FlushExtensionDistance, FlushExtensionDistance);
      }

      if (IsActive(42))
      {
        BeamTopFlangeWeldType = Jnt.BeamTopFlangeWeldType;
      }

      if (IsActive(43) && Jnt.BeamTopFlangeWeld != null)
      {
        BeamTopFlangeWeld = Jnt.BeamTopFlangeWeld.Name;
      }

      if (IsActive(44))
      {
        BeamTopFlangeWeldSize = Quantity.FromSample(Jnt.BeamTopFlangeWeldSize, BeamTopFlangeWeldSize);
      }

      if (IsActive(45))
      {
        BeamBottomFlangeWeldType = Jnt.BeamBottomFlangeWeldType;
      }

      if (IsActive(46) && Jnt.BeamBottomFlangeWeld != null)
      {
        BeamBottomFlangeWeld = Jnt.BeamBottomFlangeWeld.Name;
      }

      if (IsActive(47))
      {
        BeamBottomFlangeWeldSize = Quantity.FromSample(Jnt.BeamBottomFlangeWeldSize, BeamBottomFlangeWeldSize);
      }

      if (IsActive(48) && Jnt.BeamWebWeld != null)
      {
        WebShearWeld = Jnt.BeamWebWeld.Name;
      }

      if (IsActive(49))
      {
        WebShearWeldSize = Quantity.FromSample(Jnt.BeamWebWeldSize, WebShearWeldSize);
      }

      if (IsActive(50))
      {
        HaunchFlangeWeldType = Jnt.HaunchFlangeWeldType;
      }

      if (IsActive(51) && Jnt.HaunchFlangeWeld != null)
      {
        HaunchFlangeWeld = Jnt.HaunchFlangeWeld.Name;
      }

      if (IsActive(52))
      {
        HaunchFlangeWeldSize = Quantity.FromSample(Jnt.HaunchFlangeWeldSize, HaunchFlangeWeldSize);
      }

      if (IsActive(53) && Jnt.HaunchToBeamWeld != null)
      {
        HaunchToBeamWeld = Jnt.HaunchToBeamWeld.Name;
      }

      if (IsActive(54))
      {
        HaunchToBeamWeldSize = Quantity.FromSample(Jnt.HaunchToBeamWeldSize, HaunchToBeamWeldSize);
      }

      if (IsActive(55) && Jnt.BoltsSupport != null)
      {
        Bolt = Jnt.BoltsSupport.Name;
      }

      if (IsActive(56))
      {
        // The column count read here decides whether SpaH2 (57) is read next, since IsActive(57)
        // needs exactly 4.
        BoltColumns = Jnt.BoltColumns;
      }

      if (IsActive(57))
      {
        SpaH2 = Quantity.FromSample(Jnt.SupportSpaH2, SpaH2);
      }

      if (IsActive(58))
      {
        ColumnPlateBoltsBoltHT = Jnt.SupportHoleType;
      }

      if (IsActive(59))
      {
        ColumnPlateBoltsBoltVertSlot = Jnt.SupportVertSlot;
      }

      if (IsActive(60))
      {
        EndPlateBoltsBoltHT = Jnt.PlateHoleType;
      }

      if (IsActive(61))
      {
        EndPlateBoltsBoltVertSlot = Jnt.PlateVertSlot;
      }

      if (IsActive(62))
      {
        SpaH = Quantity.FromSample(Jnt.SupportSpaH, SpaH);
      }

      if (IsActive(63))
      {
        Lev = Quantity.FromSample(Jnt.PlateLeV, Lev);
      }

      if (IsActive(64))
      {
        Leh = Quantity.FromSample(Jnt.PlateLeH, Leh);
      }

      // SupportNrowWind is read before InternalBoltsSeparationV, so the new row count decides
      // whether ID 66 is read.
      if (IsActive(65))
      {
        SupportNrowWind = Jnt.SupportNrowWind;
      }

      if (IsActive(66))
      {
        InternalBoltsSeparationV = Quantity.FromSample(Jnt.InternalBoltsSeparationV, InternalBoltsSeparationV);
      }

      if (IsActive(67))
      {
        Pf = Quantity.FromSample(Jnt.DistBoltsFlange, Pf);
      }

      if (IsActive(68))
      {
        DistBoltsFlangeInside = Quantity.FromSample(Jnt.DistBoltsFlangeInside, DistBoltsFlangeInside);
      }

      if (IsActive(69))
      {
        OuterTopBoltBeamFlangeDistance = Quantity.FromSample(Jnt.OuterTopBoltBeamFlangeDistance, OuterTopBoltBeamFlangeDistance);
      }

      if (IsActive(70))
      {
        InnerTopBoltRow = Jnt.InnerTopBoltRow;
      }

      if (IsActive(71))
      {
        InnerTopBoltBeamFlangeDistance = Quantity.FromSample(Jnt.InnerTopBoltBeamFlangeDistance, InnerTopBoltBeamFlangeDistance);
      }

      if (IsActive(72))
      {
        InnerTopBoltSpaV = Quantity.FromSample(Jnt.InnerTopBoltSpaV, InnerTopBoltSpaV);
      }

      if (IsActive(73))
      {
        InnerBottomBoltRow = Jnt.InnerBottomBoltRow;
      }

      if (IsActive(74))
      {
        InnerBottomBoltBeamFlangeDistance = Quantity.FromSample(Jnt.InnerBottomBoltBeamFlangeDistance, InnerBottomBoltBeamFlangeDistance);
      }

      if (IsActive(75))
      {
        InnerBottomBoltSpaV = Quantity.FromSample(Jnt.InnerBottomBoltSpaV, InnerBottomBoltSpaV);
      }

      if (IsActive(76))
      {
        OuterBottomBeamFlangeDistance = Quantity.FromSample(Jnt.OuterBottomBeamFlangeDistance, OuterBottomBeamFlangeDistance);
      }

      if (IsActive(77))
      {
        InnerHaunchBoltRow = Jnt.InnerHaunchBoltRow;
      }

      if (IsActive(78))
      {
        InnerHaunchBoltBeamFlangeDistance = Quantity.FromSample(Jnt.InnerHaunchBoltBeamFlangeDistance, InnerHaunchBoltBeamFlangeDistance);
      }

      if (IsActive(79))
      {
        InnerHaunchBoltSpaV = Quantity.FromSample(Jnt.InnerHaunchBoltSpaV, InnerHaunchBoltSpaV);
      }

      if (IsActive(80))
      {
        OuterHaunchBoltBeamFlangeDistance = Quantity.FromSample(Jnt.OuterHaunchBoltBeamFlangeDistance, OuterHaunchBoltBeamFlangeDistance);
      }

      // The stiffener location is read before IDs 82 to 93. If the joint reports None, none of
      // those stiffener values are read.
      if (IsActive(81))
      {
        TransverseStiffenersLocation = Jnt.TransverseStiffenersLocation;
      }

      if (IsActive(82))
      {
        IsFullDepth = Jnt.IsStiffenersFullDepth;
      }

      if (IsActive(83))
      {
        IsSloped = Jnt.IsStiffenersSloped;
      }

      if (IsActive(84))
      {
        IsCapPlate = Jnt.IsStiffenerCapPlate;
      }

      if (IsActive(85))
      {
        Ls = Quantity.FromSample(Jnt.StiffenersLength, Ls);
      }

      if (IsActive(86))
      {
        Bs = Quantity.FromSample(Jnt.StiffenersWidth, Bs);
      }

      if (IsActive(87))
      {
        CcLength = Quantity.FromSample(Jnt.StiffenersCornerClipLength, CcLength);
      }

      if (IsActive(88))
      {
        CcWidth = Quantity.FromSample(Jnt.StiffenersCornerClipWidth, CcWidth);
      }

      if (IsActive(89))
      {
        Ts = Quantity.FromSample(Jnt.StiffenersTp, Ts);
      }

      if (IsActive(90) && Jnt.StiffenersMaterial != null)
      {
        StiffenersMaterial = Jnt.StiffenersMaterial.Name;
      }

      if (IsActive(91))
      {
        StiffenerWeldType = Jnt.StiffenerWeldType;
      }

      if (IsActive(92) && Jnt.StiffenersWeld != null)
      {
        StiffenersWeld = Jnt.StiffenersWeld.Name;
      }

      if (IsActive(93))
      {
        StiffenersWeldSize = Quantity.FromSample(Jnt.StiffenersWeldSize, StiffenersWeldSize);
      }

      if (IsActive(94) && Jnt.RibStiffenersMaterial != null)
      {
        RibMaterial = Jnt.RibStiffenersMaterial.Name;
      }

      if (IsActive(95))
      {
        RibStiffenerLocation1 = Jnt.RibStiffenerLocation1;
      }

      if (IsActive(96))
      {
        RibStiffenerLocation2 = Jnt.RibStiffenerLocation2;
      }

      if (IsActive(97))
      {
        RibStiffenerLocation3 = Jnt.RibStiffenerLocation3;
      }

      if (IsActive(98))
      {
        RibStiffenerLocation4 = Jnt.RibStiffenerLocation4;
      }

      if (IsActive(99))
      {
        RibStiffenerLocation5 = Jnt.RibStiffenerLocation5;
      }

      if (IsActive(100))
      {
        IsRibStiffenersFullDepth = Jnt.IsRibStiffenersFullDepth;
      }

      if (IsActive(101))
      {
        RibLength = Quantity.FromSample(Jnt.RibStiffenersLength, RibLength);
      }

      if (IsActive(102))
      {
        RibWidth = Quantity.FromSample(Jnt.RibStiffenersWidth, RibWidth);
      }

      if (IsActive(103))
      {
        RibCornerClips = Quantity.FromSample(Jnt.RibStiffenersCornerClips, RibCornerClips);
      }

      if (IsActive(104))
      {
        RibTp = Quantity.FromSample(Jnt.RibStiffenersTp, RibTp);
      }

      if (IsActive(105))
      {
        RibWeldType = Jnt.RibStiffenerWeldType;
      }

      if (IsActive(106) && Jnt.RibStiffenersWeld != null)
      {
        RibWeld = Jnt.RibStiffenersWeld.Name;
      }

      if (IsActive(107))
      {
        RibWeldSize = Quantity.FromSample(Jnt.RibStiffenersWeldSize, RibWeldSize);
      }

      // The panel-zone type is read first, so the new type selects which of IDs 109 to 121 are
      // read.
      if (IsActive(108))
      {
        WebPanelZoneStiffenersType = Jnt.WebPanelZoneStiffenersType;
      }

      if (IsActive(109))
      {
        MorrisStiffenerLocation = Jnt.MorrisStiffenerLocation;
      }

      if (IsActive(110))
      {
        DoublerLocation = Jnt.DoublerLocation;
      }

      if (IsActive(111))
      {
        WebStiffenerWidth = Quantity.FromSample(Jnt.WebStiffenerWidth, WebStiffenerWidth);
      }

      if (IsActive(112))
      {
        WebStiffenerTp = Quantity.FromSample(Jnt.WebStiffenerTp, WebStiffenerTp);
      }

      if (IsActive(113))
      {
        WebStiffenerCcLength = Quantity.FromSample(Jnt.WebStiffenerCornerClipLength, WebStiffenerCcLength);
      }

      if (IsActive(114))
      {
        WebStiffenerCcWidth = Quantity.FromSample(Jnt.WebStiffenerCornerClipWidth, WebStiffenerCcWidth);
      }

      if (IsActive(115))
      {
        DoublersFlush = Jnt.DoublersFlush;
      }

      if (IsActive(116))
      {
        DoublersExtensionLength = Quantity.FromSample(Jnt.DoublersExtensionLength, DoublersExtensionLength);
      }

      if (IsActive(117))
      {
        MorrisStiffenerHorizontalLength = Quantity.FromSample(Jnt.MorrisStiffenerHorizontalLength, MorrisStiffenerHorizontalLength);
      }

      if (IsActive(118) && Jnt.WebStiffenerMaterial != null)
      {
        WebStiffenerMaterial = Jnt.WebStiffenerMaterial.Name;
      }

      if (IsActive(119))
      {
        WebStiffenerWeldType = Jnt.WebStiffenerWeldType;
      }

      if (IsActive(120) && Jnt.WebStiffenerWeld != null)
      {
        WebStiffenerWeld = Jnt.WebStiffenerWeld.Name;
      }

      if (IsActive(121))
      {
        WebStiffenerWeldSize = Quantity.FromSample(Jnt.WebStiffenerWeldSize, WebStiffenerWeldSize);
      }
    }

    /// <summary>
    /// Delegates to AssignDefaultVariablesValue, which also runs the base reset. Loads is left as
    /// it is.
    /// </summary>
    public override void ResetToDefaults()
    {
      AssignDefaultVariablesValue();
    }

    /// <summary>
    /// Writes the base data, then Loads under the key "Loads", then each input under a key equal to
    /// its property name. Enums are stored as their integer values and Quantities through
    /// QuantityRepositoryTools, so renumbering an enum member changes what an older saved integer
    /// maps to. Every input is written, whether active or not.
    /// </summary>
    public override void Save(General.DataRepository.IData Data)
    {
      base.Save(Data);
      // Loads goes right after the base data, and Load reads it in the same position.
      Loads.SaveToRepository("Loads", Data);
      Data.Write("IsCorrosionExposed", this.IsCorrosionExposed);
      Data.Write("IncludeWindProvisions", this.IncludeWindProvisions);
      Data.Write("ShearedEdges", this.ShearedEdges);
      Data.Write("HasOppositeConnection", this.HasOppositeConnection);
      Data.Write("CenteredBeamMembers", this.CenteredBeamMembers);
      Data.Write("BeamType", (int)this.BeamType);
      Data.Write("BeamPlateMaterial", this.BeamPlateMaterial);
      Data.Write("BeamSection", this.BeamSection);
      Data.Write("SkewAngle", this.SkewAngle);
      Data.Write("SlopeAngle", this.SlopeAngle);
      Data.Write("IncludeMiniHaunch", this.IncludeMiniHaunch);
      Data.Write("MiniHaunchSection", this.MiniHaunchSection);
      QuantityRepositoryTools.Write(Data, "MiniHaunchInitialDepth", this.MiniHaunchInitialDepth);
      QuantityRepositoryTools.Write(Data, "MiniHaunchLength", this.MiniHaunchLength);
      Data.Write("HaunchSection", this.HaunchSection);
      QuantityRepositoryTools.Write(Data, "HaunchInitialDepth", this.HaunchInitialDepth);
      QuantityRepositoryTools.Write(Data, "HaunchFinalDepth", this.HaunchFinalDepth);
      QuantityRepositoryTools.Write(Data, "HaunchLength", this.HaunchLength);
      Data.Write("LeftBeamType", (int)this.LeftBeamType);
      Data.Write("LeftBeamSection", this.LeftBeamSection);
      Data.Write("LeftBeamMaterial", this.LeftBeamMaterial);
      Data.Write("LeftBeamSkewAngle", this.LeftBeamSkewAngle);
      Data.Write("LeftBeamSlopeAngle", this.LeftBeamSlopeAngle);
      Data.Write("IncludeLeftMiniHaunch", this.IncludeLeftMiniHaunch);
      Data.Write("LeftBeamConnectorType", (int)this.LeftBeamConnectorType);
      Data.Write("LeftMiniHaunchSection", this.LeftMiniHaunchSection);
      QuantityRepositoryTools.Write(Data, "LeftMiniHaunchInitialDepth", this.LeftMiniHaunchInitialDepth);
      QuantityRepositoryTools.Write(Data, "LeftMiniHaunchLength", this.LeftMiniHaunchLength);
      Data.Write("LeftHaunchSection", this.LeftHaunchSection);
      QuantityRepositoryTools.Write(Data, "LeftHaunchInitialDepth", this.LeftHaunchInitialDepth);
      QuantityRepositoryTools.Write(Data, "LeftHaunchFinalDepth", this.LeftHaunchFinalDepth);
      QuantityRepositoryTools.Write(Data, "LeftHaunchLength", this.LeftHaunchLength);
      Data.Write("SupportSection", this.SupportSection);
      Data.Write("SupportMaterial", this.SupportMaterial);
      Data.Write("ColumnEnd", this.ColumnEnd);
      Data.Write("BEPlateType", (int)this.BEPlateType);
      Data.Write("BEPlateTypeWind", (int)this.BEPlateTypeWind);
      Data.Write("EndplateMaterial", this.EndplateMaterial);
      QuantityRepositoryTools.Write(Data, "Tp", Tp);
      QuantityRepositoryTools.Write(Data, "FlushExtensionDistance", FlushExtensionDistance);
      Data.Write("BeamTopFlangeWeldType", (int)this.BeamTopFlangeWeldType);
      Data.Write("BeamTopFlangeWeld", this.BeamTopFlangeWeld);
      QuantityRepositoryTools.Write(Data, "BeamTopFlangeWeldSize", this.BeamTopFlangeWeldSize);
      Data.Write("BeamBottomFlangeWeldType", (int)this.BeamBottomFlangeWeldType);
      Data.Write("BeamBottomFlangeWeld", this.BeamBottomFlangeWeld);
      QuantityRepositoryTools.Write(Data, "BeamBottomFlangeWeldSize", this.BeamBottomFlangeWeldSize);
      Data.Write("WebShearWeld", this.WebShearWeld);
      QuantityRepositoryTools.Write(Data, "WebShearWeldSize", this.WebShearWeldSize);
      Data.Write("HaunchFlangeWeldType", (int)this.HaunchFlangeWeldType);
      Data.Write("HaunchFlangeWeld", this.HaunchFlangeWeld);
      QuantityRepositoryTools.Write(Data, "HaunchFlangeWeldSize", this.HaunchFlangeWeldSize);
      Data.Write("HaunchToBeamWeld", this.HaunchToBeamWeld);
      QuantityRepositoryTools.Write(Data, "HaunchToBeamWeldSize", this.HaunchToBeamWeldSize);
      Data.Write("Bolt", this.Bolt);
      Data.Write("BoltColumns", this.BoltColumns);
      QuantityRepositoryTools.Write(Data, "SpaH2", SpaH2);
      Data.Write("ColumnPlateBoltsBoltHT", (int)this.ColumnPlateBoltsBoltHT);
      Data.Write("ColumnPlateBoltsBoltVertSlot", (int)this.ColumnPlateBoltsBoltVertSlot);
      Data.Write("EndPlateBoltsBoltHT", (int)this.EndPlateBoltsBoltHT);
      Data.Write("EndPlateBoltsBoltVertSlot", (int)this.EndPlateBoltsBoltVertSlot);
      QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
      QuantityRepositoryTools.Write(Data, "Lev", Lev);
      QuantityRepositoryTools.Write(Data, "Leh", Leh);
      Data.Write("SupportNrowWind", this.SupportNrowWind);
      QuantityRepositoryTools.Write(Data, "InternalBoltsSeparationV", InternalBoltsSeparationV);
      QuantityRepositoryTools.Write(Data, "Pf", Pf);
      QuantityRepositoryTools.Write(Data, "DistBoltsFlangeInside", DistBoltsFlangeInside);
      QuantityRepositoryTools.Write(Data, "OuterTopBoltBeamFlangeDistance", OuterTopBoltBeamFlangeDistance);
      Data.Write("InnerTopBoltRow", this.InnerTopBoltRow);
      QuantityRepositoryTools.Write(Data, "InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
      QuantityRepositoryTools.Write(Data, "InnerTopBoltSpaV", InnerTopBoltSpaV);
      Data.Write("InnerBottomBoltRow", this.InnerBottomBoltRow);
      QuantityRepositoryTools.Write(Data, "InnerBottomBoltBeamFlangeDistance", InnerBottomBoltBeamFlangeDistance);
      QuantityRepositoryTools.Write(Data, "InnerBottomBoltSpaV", InnerBottomBoltSpaV);
      QuantityRepositoryTools.Write(Data, "OuterBottomBeamFlangeDistance", OuterBottomBeamFlangeDistance);
      Data.Write("InnerHaunchBoltRow", this.InnerHaunchBoltRow);
      QuantityRepositoryTools.Write(Data, "InnerHaunchBoltBeamFlangeDistance", InnerHaunchBoltBeamFlangeDistance);
      QuantityRepositoryTools.Write(Data, "InnerHaunchBoltSpaV", InnerHaunchBoltSpaV);
      QuantityRepositoryTools.Write(Data, "OuterHaunchBoltBeamFlangeDistance", OuterHaunchBoltBeamFlangeDistance);
      Data.Write("TransverseStiffenersLocation", (int)this.TransverseStiffenersLocation);
      Data.Write("IsFullDepth", this.IsFullDepth);
      Data.Write("IsSloped", this.IsSloped);
      Data.Write("IsCapPlate", this.IsCapPlate);
      QuantityRepositoryTools.Write(Data, "Ls", Ls);
      QuantityRepositoryTools.Write(Data, "Bs", Bs);
      QuantityRepositoryTools.Write(Data, "CcLength", CcLength);
      QuantityRepositoryTools.Write(Data, "CcWidth", CcWidth);
      QuantityRepositoryTools.Write(Data, "Ts", Ts);
      Data.Write("StiffenersMaterial", this.StiffenersMaterial);
      Data.Write("StiffenerWeldType", (int)this.StiffenerWeldType);
      Data.Write("StiffenersWeld", this.StiffenersWeld);
      QuantityRepositoryTools.Write(Data, "StiffenersWeldSize", this.StiffenersWeldSize);
      Data.Write("RibMaterial", this.RibMaterial);
      Data.Write("RibStiffenerLocation1", this.RibStiffenerLocation1);
      Data.Write("RibStiffenerLocation2", this.RibStiffenerLocation2);
      Data.Write("RibStiffenerLocation3", this.RibStiffenerLocation3);
      Data.Write("RibStiffenerLocation4", this.RibStiffenerLocation4);
      Data.Write("RibStiffenerLocation5", this.RibStiffenerLocation5);
      Data.Write("IsRibStiffenersFullDepth", this.IsRibStiffenersFullDepth);
      QuantityRepositoryTools.Write(Data, "RibLength", RibLength);
      QuantityRepositoryTools.Write(Data, "RibWidth", RibWidth);
      QuantityRepositoryTools.Write(Data, "RibCornerClips", RibCornerClips);
      QuantityRepositoryTools.Write(Data, "RibTp", RibTp);
      Data.Write("RibWeldType", (int)this.RibWeldType);
      Data.Write("RibWeld", this.RibWeld);
      QuantityRepositoryTools.Write(Data, "RibWeldSize", this.RibWeldSize);
      Data.Write("WebPanelZoneStiffenersType", (int)this.WebPanelZoneStiffenersType);
      Data.Write("MorrisStiffenerLocation", (int)this.MorrisStiffenerLocation);
      Data.Write("DoublerLocation", (int)this.DoublerLocation);
      QuantityRepositoryTools.Write(Data, "WebStiffenerWidth", this.WebStiffenerWidth);
      QuantityRepositoryTools.Write(Data, "WebStiffenerTp", this.WebStiffenerTp);
      QuantityRepositoryTools.Write(Data, "WebStiffenerCcLength", this.WebStiffenerCcLength);
      QuantityRepositoryTools.Write(Data, "WebStiffenerCcWidth", this.WebStiffenerCcWidth);
      Data.Write("DoublersFlush", this.DoublersFlush);
      QuantityRepositoryTools.Write(Data, "DoublersExtensionLength", this.DoublersExtensionLength);
      QuantityRepositoryTools.Write(Data, "MorrisStiffenerHorizontalLength", this.MorrisStiffenerHorizontalLength);
      Data.Write("WebStiffenerMaterial", this.WebStiffenerMaterial);
      Data.Write("WebStiffenerWeldType", (int)this.WebStiffenerWeldType);
      Data.Write("WebStiffenerWeld", this.WebStiffenerWeld);
      QuantityRepositoryTools.Write(Data, "WebStiffenerWeldSize", this.WebStiffenerWeldSize);
    }

    /// <summary>
    /// Reads the keys Save writes, in the same order and under the same names, so a key renamed in
    /// one method must be renamed in the other. Each read is given the current value of the
    /// property as its second argument.
    /// </summary>
    public override void Load(General.DataRepository.IData Data)
    {
      base.Load(Data);
      // Loads is read right after the base data, through its own ReadFromRepository.
      Loads.ReadFromRepository(Data, "Loads");
      IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
      IncludeWindProvisions = Data.Read("IncludeWindProvisions", IncludeWindProvisions);
      ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
      HasOppositeConnection = Data.Read("HasOppositeConnection", HasOppositeConnection);
      CenteredBeamMembers = Data.Read("CenteredBeamMembers", CenteredBeamMembers);
      // The stored integer is cast straight to MemberSectionType. C# accepts any int in such a
      // cast, so the value is not checked against the named members.
      BeamType = (MemberSectionType)Data.Read("BeamType", (int)this.BeamType);
      BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
      BeamSection = Data.Read("BeamSection", BeamSection);
      SkewAngle = Data.Read("SkewAngle", SkewAngle);
      SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
      IncludeMiniHaunch = Data.Read("IncludeMiniHaunch", IncludeMiniHaunch);
      MiniHaunchSection = Data.Read("MiniHaunchSection", MiniHaunchSection);
      MiniHaunchInitialDepth = QuantityRepositoryTools.Read(Data, "MiniHaunchInitialDepth", MiniHaunchInitialDepth);
      MiniHaunchLength = QuantityRepositoryTools.Read(Data, "MiniHaunchLength", MiniHaunchLength);
      HaunchSection = Data.Read("HaunchSection", HaunchSection);
      HaunchInitialDepth = QuantityRepositoryTools.Read(Data, "HaunchInitialDepth", HaunchInitialDepth);
      HaunchFinalDepth = QuantityRepositoryTools.Read(Data, "HaunchFinalDepth", HaunchFinalDepth);
      HaunchLength = QuantityRepositoryTools.Read(Data, "HaunchLength", HaunchLength);
      LeftBeamType = (MemberSectionType)Data.Read("LeftBeamType", (int)this.LeftBeamType);
      LeftBeamSection = Data.Read("LeftBeamSection", LeftBeamSection);
      LeftBeamMaterial = Data.Read("LeftBeamMaterial", LeftBeamMaterial);
      LeftBeamSkewAngle = Data.Read("LeftBeamSkewAngle", LeftBeamSkewAngle);
      LeftBeamSlopeAngle = Data.Read("LeftBeamSlopeAngle", LeftBeamSlopeAngle);
      IncludeLeftMiniHaunch = Data.Read("IncludeLeftMiniHaunch", IncludeLeftMiniHaunch);
      LeftBeamConnectorType = (MomentConnectorTypes)Data.Read("LeftBeamConnectorType", (int)this.LeftBeamConnectorType);
      LeftMiniHaunchSection = Data.Read("LeftMiniHaunchSection", LeftMiniHaunchSection);
      LeftMiniHaunchInitialDepth = QuantityRepositoryTools.Read(Data, "LeftMiniHaunchInitialDepth", LeftMiniHaunchInitialDepth);
      LeftMiniHaunchLength = QuantityRepositoryTools.Read(Data, "LeftMiniHaunchLength", LeftMiniHaunchLength);
      LeftHaunchSection = Data.Read("LeftHaunchSection", LeftHaunchSection);
      LeftHaunchInitialDepth = QuantityRepositoryTools.Read(Data, "LeftHaunchInitialDepth", LeftHaunchInitialDepth);
      LeftHaunchFinalDepth = QuantityRepositoryTools.Read(Data, "LeftHaunchFinalDepth", LeftHaunchFinalDepth);
      LeftHaunchLength = QuantityRepositoryTools.Read(Data, "LeftHaunchLength", LeftHaunchLength);
      SupportSection = Data.Read("SupportSection", SupportSection);
      SupportMaterial = Data.Read("SupportMaterial", SupportMaterial);
      ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
      BEPlateType = (ExtendedPlateConfiguration)Data.Read("BEPlateType", (int)this.BEPlateType);
      BEPlateTypeWind = (ExtendedPlateConfiguration)Data.Read("BEPlateTypeWind", (int)this.BEPlateTypeWind);
      EndplateMaterial = Data.Read("EndplateMaterial", EndplateMaterial);
      Tp = QuantityRepositoryTools.Read(Data, "Tp", Tp);
      FlushExtensionDistance = QuantityRepositoryTools.Read(Data, "FlushExtensionDistance", FlushExtensionDistance);
      BeamTopFlangeWeldType = (WeldTypeDraw)Data.Read("BeamTopFlangeWeldType", (int)this.BeamTopFlangeWeldType);
      BeamTopFlangeWeld = Data.Read("BeamTopFlangeWeld", BeamTopFlangeWeld);
      BeamTopFlangeWeldSize = QuantityRepositoryTools.Read(Data, "BeamTopFlangeWeldSize", BeamTopFlangeWeldSize);
      BeamBottomFlangeWeldType = (WeldTypeDraw)Data.Read("BeamBottomFlangeWeldType", (int)this.BeamBottomFlangeWeldType);
      BeamBottomFlangeWeld = Data.Read("BeamBottomFlangeWeld", BeamBottomFlangeWeld);
      BeamBottomFlangeWeldSize = QuantityRepositoryTools.Read(Data, "BeamBottomFlangeWeldSize", BeamBottomFlangeWeldSize);
      WebShearWeld = Data.Read("WebShearWeld", WebShearWeld);
      WebShearWeldSize = QuantityRepositoryTools.Read(Data, "WebShearWeldSize", WebShearWeldSize);
      HaunchFlangeWeldType = (WeldTypeDraw)Data.Read("HaunchFlangeWeldType", (int)this.HaunchFlangeWeldType);
      HaunchFlangeWeld = Data.Read("HaunchFlangeWeld", HaunchFlangeWeld);
      HaunchFlangeWeldSize = QuantityRepositoryTools.Read(Data, "HaunchFlangeWeldSize", HaunchFlangeWeldSize);
      HaunchToBeamWeld = Data.Read("HaunchToBeamWeld", HaunchToBeamWeld);
      HaunchToBeamWeldSize = QuantityRepositoryTools.Read(Data, "HaunchToBeamWeldSize", HaunchToBeamWeldSize);
      Bolt = Data.Read("Bolt", Bolt);
      BoltColumns = Data.Read("BoltColumns", BoltColumns);
      SpaH2 = QuantityRepositoryTools.Read(Data, "SpaH2", SpaH2);
      ColumnPlateBoltsBoltHT = (HoleTypes)Data.Read("ColumnPlateBoltsBoltHT", (int)this.ColumnPlateBoltsBoltHT);
      ColumnPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("ColumnPlateBoltsBoltVertSlot", (int)this.ColumnPlateBoltsBoltVertSlot);
      EndPlateBoltsBoltHT = (HoleTypes)Data.Read("EndPlateBoltsBoltHT", (int)this.EndPlateBoltsBoltHT);
      EndPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltsBoltVertSlot", (int)this.EndPlateBoltsBoltVertSlot);
      SpaH = QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
      Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
      Leh = QuantityRepositoryTools.Read(Data, "Leh", Leh);
      SupportNrowWind = Data.Read("SupportNrowWind", SupportNrowWind);
      InternalBoltsSeparationV = QuantityRepositoryTools.Read(Data, "InternalBoltsSeparationV", InternalBoltsSeparationV);
      Pf = QuantityRepositoryTools.Read(Data, "Pf", Pf);
      DistBoltsFlangeInside = QuantityRepositoryTools.Read(Data, "DistBoltsFlangeInside", DistBoltsFlangeInside);
      OuterTopBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "OuterTopBoltBeamFlangeDistance", OuterTopBoltBeamFlangeDistance);
      InnerTopBoltRow = Data.Read("InnerTopBoltRow", InnerTopBoltRow);
      InnerTopBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
      InnerTopBoltSpaV = QuantityRepositoryTools.Read(Data, "InnerTopBoltSpaV", InnerTopBoltSpaV);
      InnerBottomBoltRow = Data.Read("InnerBottomBoltRow", InnerBottomBoltRow);
      InnerBottomBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "InnerBottomBoltBeamFlangeDistance", InnerBottomBoltBeamFlangeDistance);
      InnerBottomBoltSpaV = QuantityRepositoryTools.Read(Data, "InnerBottomBoltSpaV", InnerBottomBoltSpaV);
      OuterBottomBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "OuterBottomBeamFlangeDistance", OuterBottomBeamFlangeDistance);
      InnerHaunchBoltRow = Data.Read("InnerHaunchBoltRow", InnerHaunchBoltRow);
      InnerHaunchBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "InnerHaunchBoltBeamFlangeDistance", InnerHaunchBoltBeamFlangeDistance);
      InnerHaunchBoltSpaV = QuantityRepositoryTools.Read(Data, "InnerHaunchBoltSpaV", InnerHaunchBoltSpaV);
      OuterHaunchBoltBeamFlangeDistance = QuantityRepositoryTools.Read(Data, "OuterHaunchBoltBeamFlangeDistance", OuterHaunchBoltBeamFlangeDistance);
      TransverseStiffenersLocation = (TransverseStiffenerLocation)Data.Read("TransverseStiffenersLocation", (int)this.TransverseStiffenersLocation);
      IsFullDepth = Data.Read("IsFullDepth", IsFullDepth);
      IsSloped = Data.Read("IsSloped", IsSloped);
      IsCapPlate = Data.Read("IsCapPlate", IsCapPlate);
      Ls = QuantityRepositoryTools.Read(Data, "Ls", Ls);
      Bs = QuantityRepositoryTools.Read(Data, "Bs", Bs);
      CcLength = QuantityRepositoryTools.Read(Data, "CcLength", CcLength);
      CcWidth = QuantityRepositoryTools.Read(Data, "CcWidth", CcWidth);
      Ts = QuantityRepositoryTools.Read(Data, "Ts", Ts);
      StiffenersMaterial = Data.Read("StiffenersMaterial", StiffenersMaterial);
      StiffenerWeldType = (WeldTypeDraw)Data.Read("StiffenerWeldType", (int)this.StiffenerWeldType);
      StiffenersWeld = Data.Read("StiffenersWeld", StiffenersWeld);
      StiffenersWeldSize = QuantityRepositoryTools.Read(Data, "StiffenersWeldSize", StiffenersWeldSize);
      RibMaterial = Data.Read("RibMaterial", RibMaterial);
      RibStiffenerLocation1 = Data.Read("RibStiffenerLocation1", RibStiffenerLocation1);
      RibStiffenerLocation2 = Data.Read("RibStiffenerLocation2", RibStiffenerLocation2);
      RibStiffenerLocation3 = Data.Read("RibStiffenerLocation3", RibStiffenerLocation3);
      RibStiffenerLocation4 = Data.Read("RibStiffenerLocation4", RibStiffenerLocation4);
      RibStiffenerLocation5 = Data.Read("RibStiffenerLocation5", RibStiffenerLocation5);
      IsRibStiffenersFullDepth = Data.Read("IsRibStiffenersFullDepth", IsRibStiffenersFullDepth);
      RibLength = QuantityRepositoryTools.Read(Data, "RibLength", RibLength);
      RibWidth = QuantityRepositoryTools.Read(Data, "RibWidth", RibWidth);
      RibCornerClips = QuantityRepositoryTools.Read(Data, "RibCornerClips", RibCornerClips);
      RibTp = QuantityRepositoryTools.Read(Data, "RibTp", RibTp);
      RibWeldType = (WeldTypeDraw)Data.Read("RibWeldType", (int)this.RibWeldType);
      RibWeld = Data.Read("RibWeld", RibWeld);
      RibWeldSize = QuantityRepositoryTools.Read(Data, "RibWeldSize", RibWeldSize);
      WebPanelZoneStiffenersType = (WebStiffenerType)Data.Read("WebPanelZoneStiffenersType", (int)this.WebPanelZoneStiffenersType);
      MorrisStiffenerLocation = (StiffenerLocation)Data.Read("MorrisStiffenerLocation", (int)this.MorrisStiffenerLocation);
      DoublerLocation = (WebDoublerLocation)Data.Read("DoublerLocation", (int)this.DoublerLocation);
      WebStiffenerWidth = QuantityRepositoryTools.Read(Data, "WebStiffenerWidth", WebStiffenerWidth);
      WebStiffenerTp = QuantityRepositoryTools.Read(Data, "WebStiffenerTp", WebStiffenerTp);
      WebStiffenerCcLength = QuantityRepositoryTools.Read(Data, "WebStiffenerCcLength", WebStiffenerCcLength);
      WebStiffenerCcWidth = QuantityRepositoryTools.Read(Data, "WebStiffenerCcWidth", WebStiffenerCcWidth);
      DoublersFlush = Data.Read("DoublersFlush", DoublersFlush);
      DoublersExtensionLength = QuantityRepositoryTools.Read(Data, "DoublersExtensionLength", DoublersExtensionLength);
      MorrisStiffenerHorizontalLength = QuantityRepositoryTools.Read(Data, "MorrisStiffenerHorizontalLength", MorrisStiffenerHorizontalLength);
      WebStiffenerMaterial = Data.Read("WebStiffenerMaterial", WebStiffenerMaterial);
      WebStiffenerWeldType = (WeldTypeDraw)Data.Read("WebStiffenerWeldType", (int)this.WebStiffenerWeldType);
      WebStiffenerWeld = Data.Read("WebStiffenerWeld", WebStiffenerWeld);
      WebStiffenerWeldSize = QuantityRepositoryTools.Read(Data, "WebStiffenerWeldSize", WebStiffenerWeldSize);
    }

    /// <summary>
    /// Maps a drawing variable number, for Location 0 only, to the input ID and display text behind
    /// it. Drawing numbers are not input IDs: 16 yields ID 8 and 15 yields ID 9. A known number
    /// whose input is inactive gives CreateAsInvalid. Lengths are shown through
    /// ToUnitSystem().ToSmartString(), angles through ToSmartString with DataType.Angular, and hole
    /// types and slot directions through Description().
    /// </summary>
    public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
    {
      if (Location == 0)
      {
        switch (VariableName)
        {
          case 16:
            if (IsActive(8))
            {
              return new EditionVariableData(8, BeamPlateMaterial);
            }
            break;
          case 15:
            if (IsActive(9))
            {
              return new EditionVariableData(9, BeamSection);
            }
            break;
          // Angles are formatted with DataType.Angular rather than through a Quantity, since
          // SkewAngle and SlopeAngle are plain doubles.
          case 12:
            if (IsActive(10))
            {
              return new EditionVariableData(10, SkewAngle.ToSmartString(DataType.Angular));
            }
            break;
          case 13:
            if (IsActive(11))
            {
              return new EditionVariableData(11, SlopeAngle.ToSmartString(DataType.Angular));
            }
            break;
          // One drawing number can stand for two inputs, and the first active one is returned. The
          // mini-haunch section (13) needs a prismatic beam and the haunch section (16) a haunched
          // beam, so at most one of them is active.
          case 105:
            if (IsActive(13))
            {
              return new EditionVariableData(13, MiniHaunchSection);
            }
            else if (IsActive(16))
            {
              return new EditionVariableData(16, HaunchSection);
            }
            break;
          // Same pairing as number 105: the mini-haunch depth (14) and the haunch initial depth
          // (17) exclude each other through BeamType. Number 104 pairs the two lengths (15 and 19)
          // the same way.
          case 101:
            if (IsActive(14))
            {
              return new EditionVariableData(14, this.MiniHaunchInitialDepth.ToUnitSystem().ToSmartString());
            }
            else if (IsActive(17))
            {
              return new EditionVariableData(17, this.HaunchInitialDepth.ToUnitSystem().ToSmartString());
            }
            break;
          case 104:
            if (IsActive(15))
            {
              return new EditionVariableData(15, this.MiniHaunchLength.ToUnitSystem().ToSmartString());
            }
            else if (IsActive(19))
            {
              return new EditionVariableData(19, this.HaunchLength.ToUnitSystem().ToSmartString());
            }
            break;
          case 35:
            if (IsActive(34))
            {
              return new EditionVariableData(34, SupportSection);
            }
            break;
          case 36:
            if (IsActive(35))
            {
              return new EditionVariableData(35, SupportMaterial);
            }
            break;
          case 54:
            if (IsActive(39))
            {
              return new EditionVariableData(39, EndplateMaterial);
            }
            break;
          case 50:
            if (IsActive(40))
            {
              return new EditionVariableData(40, Tp.ToUnitSystem().ToSmartString());
            }
            break;
          case 95:
            if (IsActive(41))
            {
              return new EditionVariableData(41, FlushExtensionDistance.ToUnitSystem().ToSmartString());
            }
            break;
          // Weld size entries pass two extra arguments, "z" and null, which the other entries here
          // do not use.
          case 41:
            if (IsActive(44))
            {
              return new EditionVariableData(44, this.BeamTopFlangeWeldSize.ToUnitSystem().ToSmartString(), "z", null);
            }
            break;
          case 42:
            if (IsActive(47))
            {
              return new EditionVariableData(47, this.BeamBottomFlangeWeldSize.ToUnitSystem().ToSmartString(), "z", null);
            }
            break;
          case 43:
            if (IsActive(49))
            {
              return new EditionVariableData(49, this.WebShearWeldSize.ToUnitSystem().ToSmartString(), "z", null);
            }
            break;
          case 102:
            if (IsActive(52))
            {
              return new EditionVariableData(52, this.HaunchFlangeWeldSize.ToUnitSystem().ToSmartString(), "z", null);
            }
            break;
          case 103:
            if (IsActive(54))
            {
              return new EditionVariableData(54, this.HaunchToBeamWeldSize.ToUnitSystem().ToSmartString(), "z", null);
            }
            break;
          case 30:
            if (IsActive(55))
            {
              return new EditionVariableData(55, Bolt);
            }
            break;
          case 231:
            if (IsActive(57))
            {
              return new EditionVariableData(57, SpaH2.ToUnitSystem().ToSmartString());
            }
            break;
          // Hole types and slot directions are shown through their Description() text.
          case 31:
            if (IsActive(58))
            {
              return new EditionVariableData(58, ColumnPlateBoltsBoltHT.Description());
            }
            break;
          case 32:
            if (IsActive(59))
            {
              return new EditionVariableData(59, ColumnPlateBoltsBoltVertSlot.Description());
            }
            break;
          case 33:
            if (IsActive(60))
            {
              return new EditionVariableData(60, EndPlateBoltsBoltHT.Description());
            }
            break;
          case 34:
            if (IsActive(61))
            {
              return new EditionVariableData(61, EndPlateBoltsBoltVertSlot.Description());
            }
            break;
          case 26:
            if (IsActive(62))
            {
              return new EditionVariableData(62, SpaH.ToUnitSystem().ToSmartString());
            }
            break;
          case 28:
            if (IsActive(63))
            {
              return new EditionVariableData(63, Lev.ToUnitSystem().ToSmartString());
            }
            break;
          case 29:
            if (IsActive(64))
            {
              return new EditionVariableData(64, Leh.ToUnitSystem().ToSmartString());
            }
            break;
          // Wind provisions pick the input. With them, InternalBoltsSeparationV (66) is used and
          // needs more than one support row. Without them, InnerTopBoltSpaV (72) is used and needs
          // more than one inner top row. With no wind and InnerTopBoltRow at 1, neither is active
          // and the result is CreateAsInvalid.
          case 92:
            if (IsActive(66))
            {
              return new EditionVariableData(66, InternalBoltsSeparationV.ToUnitSystem().ToSmartString());
            }
            else if (IsActive(72))
            {
              return new EditionVariableData(72, InnerTopBoltSpaV.ToUnitSystem().ToSmartString());
            }
            break;
          // Pf (67) is the wind-layout input and OuterTopBoltBeamFlangeDistance (69) the non-wind
          // one. Both test IncludeWindProvisions in opposite ways, so at most one is returned, and
          // a flush plate in either layout leaves neither.
          case 87:
            if (IsActive(67))
            {
              return new EditionVariableData(67, Pf.ToUnitSystem().ToSmartString());
            }
            else if (IsActive(69))
            {
              return new EditionVariableData(69, OuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }
            break;
          case 88:
            if (IsActive(68))
            {
              return new EditionVariableData(68, DistBoltsFlangeInside.ToUnitSystem().ToSmartString());
            }
            else if (IsActive(71))
            {
              return new EditionVariableData(71, InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }
            break;
          case 89:
            if (IsActive(74))
            {
              return new EditionVariableData(74, InnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }
            break;
          case 93:
            if (IsActive(75))
            {
              return new EditionVariableData(75, InnerBottomBoltSpaV.ToUnitSystem().ToSmartString());
            }
            break;
          case 90:
            if (IsActive(76))
            {
              return new EditionVariableData(76, OuterBottomBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }
            break;
          case 97:
            if (IsActive(78))
            {
              return new EditionVariableData(78, InnerHaunchBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }
            break;
          case 99:
            if (IsActive(79))
            {
              return new EditionVariableData(79, this.InnerHaunchBoltSpaV.ToUnitSystem().ToSmartString());
            }
            break;
          case 98:
            if (IsActive(80))
            {
              return new EditionVariableData(80, OuterHaunchBoltBeamFlangeDistance.ToUnitSystem().ToSmartString());
            }
            break;
          case 67:
            if (IsActive(85))
            {
              return new EditionVariableData(85, Ls.ToUnitSystem().ToSmartString());
            }
            break;
          case 68:
            if (IsActive(86))
            {
              return new EditionVariableData(86, Bs.ToUnitSystem().ToSmartString());
            }
            break;
          case 69:
            if (IsActive(87))
            {
              return new EditionVariableData(87, CcLength.ToUnitSystem().ToSmartString());
            }
            break;
          case 66:
            if (IsActive(89))
            {
              return new EditionVariableData(89, Ts.ToUnitSystem().ToSmartString());
            }
            break;
          case 70:
            if (IsActive(93))
            {
              return new EditionVariableData(93, this.StiffenersWeldSize.ToUnitSystem().ToSmartString(), "z", null);
            }
            break;
          case 96:
            if (IsActive(107))
            {
              return new EditionVariableData(107, this.RibWeldSize.ToUnitSystem().ToSmartString(), "z", null);
            }
            break;
          case 71:
            if (IsActive(112))
            {
              return new EditionVariableData(112, this.WebStiffenerTp.ToUnitSystem().ToSmartString());
            }
            break;
          case 72:
            if (IsActive(116))
            {
              return new EditionVariableData(116, this.DoublersExtensionLength.ToUnitSystem().ToSmartString());
            }
            break;
          case 73:
            if (IsActive(121))
            {
              return new EditionVariableData(121, this.WebStiffenerWeldSize.ToUnitSystem().ToSmartString(), "z", null);
            }
            break;
          // Drawing numbers without a case throw instead of returning the invalid marker.
          default:
            throw new ArgumentException();
        }
        // Reached when a known number's input, or both inputs of a pair, are inactive.
        return EditionVariableData.CreateAsInvalid();
      }

      // Any Location other than 0 is rejected.
      throw new ArgumentException();
    }

    /// <summary>
    /// Seeds inputs from a model joint after casting it to IModelJointBeamColumnFlange. Each beam,
    /// opposite-beam and column value is copied only when that member is non-null, and haunch
    /// values only when the member also has HaunchMemberParameters. Absent parts keep their current
    /// inputs. Mini-haunch inputs, bolts, plates and stiffeners are not set from the model.
    /// </summary>
    public override void AssignModelData(Object ModelJoint, Object ModelDesignParameters, ConnectionDesignFramework.Registry.IModelTableConversors Conversors)
    {
      ConnectionDesignFramework.Model.IModelJointBeamColumnFlange Jnt = ModelJoint as ConnectionDesignFramework.Model.IModelJointBeamColumnFlange;

      // Copied before any member check, so it does not depend on a beam being present.
      HasOppositeConnection = Jnt.HasOppositeConnection;

      if (Jnt.Beam != null)
      {
        BeamType = Jnt.Beam.MemberType;
      }

      if (Jnt.Beam != null)
      {
        BeamPlateMaterial = Jnt.Beam.Material;
      }

      if (Jnt.Beam != null)
      {
        BeamSection = Jnt.Beam.Section;
      }

      if (Jnt.Beam != null)
      {
        SkewAngle = Jnt.Beam.SkewAngle;
      }

      if (Jnt.Beam != null)
      {
        SlopeAngle = Jnt.Beam.SlopeAngle;
      }

      // Haunch section and dimensions come from the beam's HaunchMemberParameters; the depths and
      // length are rebuilt with FromSample from the current Quantities.
      if (Jnt.Beam != null && Jnt.Beam.HaunchMemberParameters != null)
      {
        HaunchSection = Jnt.Beam.HaunchMemberParameters.HaunchSection;
      }

      if (Jnt.Beam != null && Jnt.Beam.HaunchMemberParameters != null)
      {
        HaunchInitialDepth = Quantity.FromSample(Jnt.Beam.HaunchMemberParameters.InitialDepth, HaunchInitialDepth);
      }

      if (Jnt.Beam != null && Jnt.Beam.HaunchMemberParameters != null)
      {
        HaunchFinalDepth = Quantity.FromSample(Jnt.Beam.HaunchMemberParameters.FinalDepth, HaunchFinalDepth);
      }

      if (Jnt.Beam != null && Jnt.Beam.HaunchMemberParameters != null)
      {
        HaunchLength = Quantity.FromSample(Jnt.Beam.HaunchMemberParameters.Length, HaunchLength);
      }

      if (Jnt.OppositeBeam != null)
      {
        LeftBeamType = Jnt.OppositeBeam.MemberType;
      }

      if (Jnt.OppositeBeam != null)
      {
        LeftBeamSection = Jnt.OppositeBeam.Section;
      }

      if (Jnt.OppositeBeam != null)
      {
        LeftBeamMaterial = Jnt.OppositeBeam.Material;
      }

      if (Jnt.OppositeBeam != null)
      {
        LeftBeamSkewAngle = Jnt.OppositeBeam.SkewAngle;
      }

      if (Jnt.OppositeBeam != null)
      {
        LeftBeamSlopeAngle = Jnt.OppositeBeam.SlopeAngle;
      }

      if (Jnt.OppositeBeam != null && Jnt.OppositeBeam.HaunchMemberParameters != null)
      {
        LeftHaunchSection = Jnt.OppositeBeam.HaunchMemberParameters.HaunchSection;
      }

      if (Jnt.OppositeBeam != null && Jnt.OppositeBeam.HaunchMemberParameters != null)
      {
        LeftHaunchInitialDepth = Quantity.FromSample(Jnt.OppositeBeam.HaunchMemberParameters.InitialDepth, LeftHaunchInitialDepth);
      }

      if (Jnt.OppositeBeam != null && Jnt.OppositeBeam.HaunchMemberParameters != null)
      {
        LeftHaunchFinalDepth = Quantity.FromSample(Jnt.OppositeBeam.HaunchMemberParameters.FinalDepth, LeftHaunchFinalDepth);
      }

      if (Jnt.OppositeBeam != null && Jnt.OppositeBeam.HaunchMemberParameters != null)
      {
        LeftHaunchLength = Quantity.FromSample(Jnt.OppositeBeam.HaunchMemberParameters.Length, LeftHaunchLength);
      }

      if (Jnt.Column != null)
      {
        SupportSection = Jnt.Column.Section;
      }

      if (Jnt.Column != null)
      {
        SupportMaterial = Jnt.Column.Material;
      }

      // ColumnEnd takes the column's IsTop flag. It later gates the cap plate option through
      // IsActive(84) and is passed to the joint as IsColumnEnd in AssingData.
      if (Jnt.Column != null)
      {
        ColumnEnd = Jnt.Column.IsTop;
      }
    }

    #endregion

    #region Spreadsheets

    /// <summary>
    /// The spreadsheet visibility methods select one layout from the plate type, beam type and bolt
    /// column count. With BoltColumns outside 2 and 4, none of the rolled or haunched layouts that
    /// test the count will show.
    /// </summary>
    public bool cnxExtEPlateBSFlush_Visible()
    {
      return this.BEPlateType == ExtendedPlateConfiguration.Flush && this.BeamType == MemberSectionType.Prismatic && this.BoltColumns == 2;
    }

    /// <summary>
    /// Follows the flush method's pattern for the one-way top extended plate with a prismatic beam
    /// and two columns. The mini-haunch flag is not tested, so a prismatic beam with a mini haunch
    /// also satisfies it.
    /// </summary>
    public bool cnxExtEPlateBSOneWayTop_Visible()
    {
      return this.BEPlateType == ExtendedPlateConfiguration.ExtendedTop && this.BeamType == MemberSectionType.Prismatic && this.BoltColumns == 2;
    }

    public bool cnxExtEPlateBSBothWay_Visible()
    {
      return this.BEPlateType == ExtendedPlateConfiguration.ExtendedBoth && this.BeamType == MemberSectionType.Prismatic && this.BoltColumns == 2;
    }

    /// <summary>
    /// Two routes lead here: a prismatic beam with a mini haunch, whatever BoltColumns holds, or a
    /// haunched beam with exactly 2 columns. For example, Flush, prismatic, mini haunch and 4
    /// columns returns true here and also from cnxMEPHaunchedBSFlush4Col_Visible.
    /// </summary>
    public bool cnxMEPHaunchedBSFlush_Visible()
    {
      return ((this.BEPlateType == ExtendedPlateConfiguration.Flush && this.BeamType == MemberSectionType.Prismatic && this.IncludeMiniHaunch == true) || (this.BEPlateType == ExtendedPlateConfiguration.Flush && this.BeamType == MemberSectionType.Haunched && this.BoltColumns == 2));
    }

    public bool cnxMEPHaunchedBSOneWayTop_Visible()
    {
      return ((this.BEPlateType == ExtendedPlateConfiguration.ExtendedTop && this.BeamType == MemberSectionType.Prismatic && this.IncludeMiniHaunch == true) || (this.BEPlateType == ExtendedPlateConfiguration.ExtendedTop && this.BeamType == MemberSectionType.Haunched && this.BoltColumns == 2));
    }

    public bool cnxMEPHaunchedBSBothWay_Visible()
    {
      return ((this.BEPlateType == ExtendedPlateConfiguration.ExtendedBoth && this.BeamType == MemberSectionType.Prismatic && this.IncludeMiniHaunch == true) || (this.BEPlateType == ExtendedPlateConfiguration.ExtendedBoth && this.BeamType == MemberSectionType.Haunched && this.BoltColumns == 2));
    }

    /// <summary>
    /// Four-column counterparts of the rolled layouts above; they differ only in testing
    /// BoltColumns == 4.
    /// </summary>
    public bool cnxExtEPlateBSFlush4Col_Visible()
    {
      return this.BEPlateType == ExtendedPlateConfiguration.Flush && this.BeamType == MemberSectionType.Prismatic && this.BoltColumns == 4;
    }

    public bool cnxExtEPlateBSOneWayTop4Col_Visible()
    {
      return this.BEPlateType == ExtendedPlateConfiguration.ExtendedTop && this.BeamType == MemberSectionType.Prismatic && this.BoltColumns == 4;
    }

    public bool cnxExtEPlateBSBothWay4Col_Visible()
    {
      return this.BEPlateType == ExtendedPlateConfiguration.ExtendedBoth && this.BeamType == MemberSectionType.Prismatic && this.BoltColumns == 4;
    }

    /// <summary>
    /// The mini-haunch branch is identical to the one in cnxMEPHaunchedBSFlush_Visible and ignores
    /// BoltColumns. Only the haunched branch separates 2 columns from 4.
    /// </summary>
    public bool cnxMEPHaunchedBSFlush4Col_Visible()
    {
      return ((this.BEPlateType == ExtendedPlateConfiguration.Flush && this.BeamType == MemberSectionType.Prismatic && this.IncludeMiniHaunch == true) || (this.BEPlateType == ExtendedPlateConfiguration.Flush && this.BeamType == MemberSectionType.Haunched && this.BoltColumns == 4));
    }

    public bool cnxMEPHaunchedBSOneWayTop4Col_Visible()
    {
      return ((this.BEPlateType == ExtendedPlateConfiguration.ExtendedTop && this.BeamType == MemberSectionType.Prismatic && this.IncludeMiniHaunch == true) || (this.BEPlateType == ExtendedPlateConfiguration.ExtendedTop && this.BeamType == MemberSectionType.Haunched && this.BoltColumns == 4));
    }

    public bool cnxMEPHaunchedBSBothWay4Col_Visible()
    {
      return ((this.BEPlateType == ExtendedPlateConfiguration.ExtendedBoth && this.BeamType == MemberSectionType.Prismatic && this.IncludeMiniHaunch == true) || (this.BEPlateType == ExtendedPlateConfiguration.ExtendedBoth && this.BeamType == MemberSectionType.Haunched && this.BoltColumns == 4));
    }

    /// <summary>
    /// True whenever a transverse stiffener location is chosen, whatever the support section shape.
    /// The two description checks that follow add the I-shape test.
    /// </summary>
    public bool cnxTransverseStiffeners_Visible()
    {
      return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
    }

    public bool TransStiffenerDescription_Visible()
    {
      return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
    }

    /// <summary>
    /// Returns false for the Morris panel-zone type even when transverse stiffeners are chosen.
    /// </summary>
    public bool TransStiffenerLength_Visible()
    {
      return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None && WebPanelZoneStiffenersType != WebStiffenerType.Morris;
    }

    /// <summary>
    /// Uses the same any-of-five test as IsActive(94), without the row-count gates that IsActive
    /// places on each location flag.
    /// </summary>
    public bool RibStiffenerDescription_Visible()
    {
      return RibStiffenerLocation1 || RibStiffenerLocation2 || RibStiffenerLocation3 || RibStiffenerLocation4 || RibStiffenerLocation5;
    }

    //
    // Panel Zone Stiffeners & Doublers
    //

    public bool cnxDiagonalStiffener_Visible()
    {
      return WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
    }

    /// <summary>
    /// Like the diagonal and Morris layout checks beside it, this tests only the panel-zone type,
    /// not the support section shape.
    /// </summary>
    public bool cnxDoubler_Visible()
    {
      return WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
    }

    public bool cnxMorris_Visible()
    {
      return WebPanelZoneStiffenersType == WebStiffenerType.Morris;
    }

    /// <summary>
    /// Shows the panel-zone description only for doublers on an I-shaped support; the diagonal
    /// description below is its counterpart.
    /// </summary>
    public bool PanelZoneStiffenerDescription_Visible()
    {
      return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
    }

    public bool PanelZoneBSDiagonalStiffenerDescription_Visible()
    {
      return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
    }

    #endregion

    /// <summary>
    /// Lists the reasons a model joint cannot be assigned: 26 when the beam has no section, 29 when
    /// the flanges are not symmetric, 27 when the column has no section. It returns true only when
    /// none apply. Jnt and Column are dereferenced without checks; a missing beam is skipped.
    /// </summary>
    public override bool CanAssignModelJoint(ConnectionDesignFramework.Model.IModelJoint ModelJoint, out int[] Errors)
    {
      ConnectionDesignFramework.Model.IModelJointBeamColumnFlange Jnt = ModelJoint as ConnectionDesignFramework.Model.IModelJointBeamColumnFlange;

      // Each failing condition adds its code, so one call can report several codes. An empty list
      // becomes an empty array for the out parameter.
      System.Collections.Generic.List<int> Res = new System.Collections.Generic.List<int>();

      if (Jnt.Beam != null && Jnt.Beam.MemberType == MemberSectionType.NONE)
      {
        Res.Add(26);
      }

      // The symmetric-flanges test runs whether or not a beam is present.
      if (!Jnt.AreSymmetricFlangesMembers)
      {
        Res.Add(29);
      }

      if (Jnt.Column.MemberType == MemberSectionType.NONE)
      {
        Res.Add(27);
      }

      Errors = Res.ToArray();

      return Res.Count == 0;
    }

    #region Propiedades públicas

    /// <summary>
    /// Created once in the constructor with the name "Loads", and its setter is private. Other code
    /// reaches it only through its own methods, as CopySpreadsheetsTo, Save and Load do.
    /// </summary>
    [Descriptor]
    public LoadsStiffenerE Loads { get; private set; }

    /// <summary>
    /// ID 2. AssingData passes it only to the design parameters, and AcquireData never reads it
    /// back.
    /// </summary>
    [Descriptor]
    public bool IsCorrosionExposed { get; set; }

    /// <summary>
    /// ID 3. Switches the bolt layout between the wind set (38 and 65 to 68) and the non-wind set
    /// (37 and 69 to 80). It also gates BeamType and every mini-haunch and haunch input.
    /// </summary>
    [Descriptor]
    public bool IncludeWindProvisions { get; set; }

    [Descriptor]
    public bool ShearedEdges { get; set; }

    /// <summary>
    /// ID 5, set unconditionally by AssignModelData. Gates the centered-members flag (6) and every
    /// left beam input (20 to 33), and reaches the joint as HasOppositeBeam.
    /// </summary>
    [Descriptor]
    public bool HasOppositeConnection { get; set; }

    [Descriptor]
    public bool CenteredBeamMembers { get; set; }

    /// <summary>
    /// ID 7, active only without wind provisions. Prismatic and Haunched are the values the code
    /// branches on: Prismatic enables the skew and mini-haunch inputs, and Haunched the haunch
    /// inputs.
    /// </summary>
    [Descriptor]
    public MemberSectionType BeamType { get; set; }

    [Descriptor]
    public string BeamPlateMaterial { get; set; }

    [Descriptor]
    public string BeamSection { get; set; }

    /// <summary>
    /// ID 10. HasError checks it with IsAngleLessThan against 60, while the opposite beam's skew
    /// uses a direct absolute-value bound.
    /// </summary>
    [Descriptor]
    public double SkewAngle { get; set; }

    [Descriptor]
    public double SlopeAngle { get; set; }

    /// <summary>
    /// ID 12. It matters only for a prismatic beam. There it enables the mini-haunch inputs, the
    /// haunch welds and haunch bolt rows, and the haunched spreadsheet layouts. AssignModelData
    /// does not set it.
    /// </summary>
    [Descriptor]
    public bool IncludeMiniHaunch { get; set; }

    [Descriptor]
    public string MiniHaunchSection { get; set; }

    [Descriptor]
    public Quantity MiniHaunchInitialDepth { get; set; }

    [Descriptor]
    public Quantity MiniHaunchLength { get; set; }

    [Descriptor]
    public string HaunchSection { get; set; }

    [Descriptor]
    public Quantity HaunchInitialDepth { get; set; }

    /// <summary>
    /// ID 18, never active and never validated; it is still saved, loaded, copied and passed to the
    /// joint.
    /// </summary>
    [Descriptor]
    public Quantity HaunchFinalDepth { get; set; }

    [Descriptor]
    public Quantity HaunchLength { get; set; }

    [Descriptor]
    public MemberSectionType LeftBeamType { get; set; }

    [Descriptor]
    public string LeftBeamSection { get; set; }

    [Descriptor]
    public string LeftBeamMaterial { get; set; }

    [Descriptor]
    public double LeftBeamSkewAngle { get; set; }

    [Descriptor]
    public double LeftBeamSlopeAngle { get; set; }

    [Descriptor]
    public bool IncludeLeftMiniHaunch { get; set; }

    /// <summary>
    /// ID 26, never active. It defaults to MomentEndPlate and is passed to the joint.
    /// </summary>
    [Descriptor]
    public MomentConnectorTypes LeftBeamConnectorType { get; set; }

    [Descriptor]
    public string LeftMiniHaunchSection { get; set; }

    [Descriptor]
    public Quantity LeftMiniHaunchInitialDepth { get; set; }

    [Descriptor]
    public Quantity LeftMiniHaunchLength { get; set; }

    [Descriptor]
    public string LeftHaunchSection { get; set; }

    [Descriptor]
    public Quantity LeftHaunchInitialDepth { get; set; }

    [Descriptor]
    public Quantity LeftHaunchFinalDepth { get; set; }

    [Descriptor]
    public Quantity LeftHaunchLength { get; set; }

    /// <summary>
    /// ID 34. Whether it matches SectionShapes.I gates the opposite beam inputs 20 to 24, the
    /// transverse stiffener location (81) and the whole panel-zone group (108 to 121).
    /// </summary>
    [Descriptor]
    public string SupportSection { get; set; }

    [Descriptor]
    public string SupportMaterial { get; set; }

    /// <summary>
    /// ID 36, filled from the column's IsTop by AssignModelData and not read back by AcquireData.
    /// </summary>
    [Descriptor]
    public bool ColumnEnd { get; set; }

    /// <summary>
    /// ID 37, the non-wind plate configuration, read by the spreadsheet layout methods, Lev (63)
    /// and the outer top and bottom distances. BEPlateTypeWind (38) takes its place for
    /// FlushExtensionDistance and Pf when wind provisions are on.
    /// </summary>
    [Descriptor]
    public ExtendedPlateConfiguration BEPlateType { get; set; }

    [Descriptor]
    public ExtendedPlateConfiguration BEPlateTypeWind { get; set; }

    [Descriptor]
    public string EndplateMaterial { get; set; }

    /// <summary>
    /// ID 40. It must be positive, goes to the joint as PlateThickness and appears as drawing
    /// variable 50.
    /// </summary>
    [Descriptor]
    public Quantity Tp { get; set; }

    [Descriptor]
    public Quantity FlushExtensionDistance { get; set; }

    [Descriptor]
    public WeldTypeDraw BeamTopFlangeWeldType { get; set; }

    [Descriptor]
    public string BeamTopFlangeWeld { get; set; }

    [Descriptor]
    public Quantity BeamTopFlangeWeldSize { get; set; }

    [Descriptor]
    public WeldTypeDraw BeamBottomFlangeWeldType { get; set; }

    [Descriptor]
    public string BeamBottomFlangeWeld { get; set; }

    [Descriptor]
    public Quantity BeamBottomFlangeWeldSize { get; set; }

    [Descriptor]
    public string WebShearWeld { get; set; }

    [Descriptor]
    public Quantity WebShearWeldSize { get; set; }

    [Descriptor]
    public WeldTypeDraw HaunchFlangeWeldType { get; set; }

    [Descriptor]
    public string HaunchFlangeWeld { get; set; }

    [Descriptor]
    public Quantity HaunchFlangeWeldSize { get; set; }

    [Descriptor]
    public string HaunchToBeamWeld { get; set; }

    [Descriptor]
    public Quantity HaunchToBeamWeldSize { get; set; }

    [Descriptor]
    public string Bolt { get; set; }

    /// <summary>
    /// ID 56. The code tests for 2 and 4 only. The layout methods choose between two- and
    /// four-column spreadsheets, and IsActive(57) enables SpaH2 at 4.
    /// </summary>
    [Descriptor]
    public int BoltColumns { get; set; }

    [Descriptor]
    public Quantity SpaH2 { get; set; }

    [Descriptor]
    public HoleTypes ColumnPlateBoltsBoltHT { get; set; }

    [Descriptor]
    public SlotDirection ColumnPlateBoltsBoltVertSlot { get; set; }

    [Descriptor]
    public HoleTypes EndPlateBoltsBoltHT { get; set; }

    [Descriptor]
    public SlotDirection EndPlateBoltsBoltVertSlot { get; set; }

    [Descriptor]
    public Quantity SpaH { get; set; }

    [Descriptor]
    public Quantity Lev { get; set; }

    [Descriptor]
    public Quantity Leh { get; set; }

    /// <summary>
    /// ID 65, active with wind provisions; above 1 it enables InternalBoltsSeparationV (66).
    /// </summary>
    [Descriptor]
    public int SupportNrowWind { get; set; }

    [Descriptor]
    public Quantity InternalBoltsSeparationV { get; set; }

    [Descriptor]
    public Quantity Pf { get; set; }

    [Descriptor]
    public Quantity DistBoltsFlangeInside { get; set; }

    [Descriptor]
    public Quantity OuterTopBoltBeamFlangeDistance { get; set; }

    /// <summary>
    /// ID 70. Above 1 it enables InnerTopBoltSpaV, and it also gates each rib stiffener location
    /// flag: location N needs more than N rows.
    /// </summary>
    [Descriptor]
    public int InnerTopBoltRow { get; set; }

    [Descriptor]
    public Quantity InnerTopBoltBeamFlangeDistance { get; set; }

    [Descriptor]
    public Quantity InnerTopBoltSpaV { get; set; }

    /// <summary>
    /// ID 73. A count of 0 disables the bottom flange distance (74), and HasError(73) takes the
    /// count into account for prismatic beams.
    /// </summary>
    [Descriptor]
    public int InnerBottomBoltRow { get; set; }

    [Descriptor]
    public Quantity InnerBottomBoltBeamFlangeDistance { get; set; }

    [Descriptor]
    public Quantity InnerBottomBoltSpaV { get; set; }

    [Descriptor]
    public Quantity OuterBottomBeamFlangeDistance { get; set; }

    /// <summary>
    /// ID 77; above 1 it enables InnerHaunchBoltSpaV (79).
    /// </summary>
    [Descriptor]
    public int InnerHaunchBoltRow { get; set; }

    [Descriptor]
    public Quantity InnerHaunchBoltBeamFlangeDistance { get; set; }

    [Descriptor]
    public Quantity InnerHaunchBoltSpaV { get; set; }

    [Descriptor]
    public Quantity OuterHaunchBoltBeamFlangeDistance { get; set; }

    /// <summary>
    /// ID 81, active for an I-shaped support. Any value other than None enables IDs 82 to 93 and
    /// the transverse stiffener spreadsheets.
    /// </summary>
    [Descriptor]
    public TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }

    /// <summary>
    /// ID 82. True enables IsSloped (with an opposite connection) and IsCapPlate (at a column end);
    /// false enables Ls. It reaches the joint as IsStiffenersFullDepth.
    /// </summary>
    [Descriptor]
    public bool IsFullDepth { get; set; }

    [Descriptor]
    public bool IsSloped { get; set; }

    [Descriptor]
    public bool IsCapPlate { get; set; }

    [Descriptor]
    public Quantity Ls { get; set; }

    [Descriptor]
    public Quantity Bs { get; set; }

    [Descriptor]
    public Quantity CcLength { get; set; }

    [Descriptor]
    public Quantity CcWidth { get; set; }

    [Descriptor]
    public Quantity Ts { get; set; }

    [Descriptor]
    public string StiffenersMaterial { get; set; }

    [Descriptor]
    public WeldTypeDraw StiffenerWeldType { get; set; }

    [Descriptor]
    public string StiffenersWeld { get; set; }

    [Descriptor]
    public Quantity StiffenersWeldSize { get; set; }

    [Descriptor]
    public string RibMaterial { get; set; }

    /// <summary>
    /// IDs 95 to 99 hold locations 1 to 5. Setting any one of them enables the rib inputs 94 and
    /// 100 to 107.
    /// </summary>
    [Descriptor]
    public bool RibStiffenerLocation1 { get; set; }

    [Descriptor]
    public bool RibStiffenerLocation2 { get; set; }

    [Descriptor]
    public bool RibStiffenerLocation3 { get; set; }

    [Descriptor]
    public bool RibStiffenerLocation4 { get; set; }

    [Descriptor]
    public bool RibStiffenerLocation5 { get; set; }

    [Descriptor]
    public bool IsRibStiffenersFullDepth { get; set; }

    [Descriptor]
    public Quantity RibLength { get; set; }

    [Descriptor]
    public Quantity RibWidth { get; set; }

    [Descriptor]
    public Quantity RibCornerClips { get; set; }

    [Descriptor]
    public Quantity RibTp { get; set; }

    [Descriptor]
    public WeldTypeDraw RibWeldType { get; set; }

    [Descriptor]
    public string RibWeld { get; set; }

    [Descriptor]
    public Quantity RibWeldSize { get; set; }

    /// <summary>
    /// ID 108. None, Diagonal, Doubler and Morris are the values tested. Each enables its own
    /// subset of IDs 109 to 121 and selects the matching panel-zone spreadsheet.
    /// </summary>
    [Descriptor]
    public WebStiffenerType WebPanelZoneStiffenersType { get; set; }

    [Descriptor]
    public StiffenerLocation MorrisStiffenerLocation { get; set; }

    [Descriptor]
    public WebDoublerLocation DoublerLocation { get; set; }

    [Descriptor]
    public Quantity WebStiffenerWidth { get; set; }

    [Descriptor]
    public Quantity WebStiffenerTp { get; set; }

    [Descriptor]
    public Quantity WebStiffenerCcLength { get; set; }

    [Descriptor]
    public Quantity WebStiffenerCcWidth { get; set; }

    /// <summary>
    /// ID 115. When false on a doubler, DoublersExtensionLength (116) becomes active.
    /// </summary>
    [Descriptor]
    public bool DoublersFlush { get; set; }

    [Descriptor]
    public Quantity DoublersExtensionLength { get; set; }

    /// <summary>
    /// ID 117, active only for WebStiffenerType.Morris. HasError returns 2 when it is not positive.
    /// </summary>
    [Descriptor]
    public Quantity MorrisStiffenerHorizontalLength { get; set; }

    [Descriptor]
    public string WebStiffenerMaterial { get; set; }

    [Descriptor]
    public WeldTypeDraw WebStiffenerWeldType { get; set; }

    [Descriptor]
    public string WebStiffenerWeld { get; set; }

    [Descriptor]
    public Quantity WebStiffenerWeldSize { get; set; }


    #endregion
  }
}
