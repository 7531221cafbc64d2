#region Using Directives
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Collections.Generic;

using Bentley.Structural.Units;
using General.Core;
using General.Data;
using General.DataRepository;
using MathExtensions;


using SteelConnectionElements;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;

using Joint=ConnectionDesignFramework.Framework.Joint;
using SteelFrameJoint=ConnectionDesignFramework.Joint.SteelFrameJoint;
using BoltGroupJoint=ConnectionDesignFramework.Joint.BoltGroupJoint;
using DesignParametersAISC=ConnectionDesignFramework.Joint.DesignParametersAISC;

#endregion

namespace AISCConnectionDesign.Connections
{
  /// <summary>
  /// Used for a bolt group.
  /// </summary>
  [Connection
  (
    "Bentley.AISC.BoltGroup",
    "BGr",
    "BoltGroup.html",
    "{185F082D-399E-4E6C-90BA-B5F20144BCC6}"
  )]
#region Model Association

  [AISCConnection("Combined", "Empty", "Bolt Group")]
  [ConnectionDesignFramework.Registry.Model(typeof(IEmptyModelJoint), typeof(ConnectionDesignFramework.Model.IModelJointDesignAISC))]
  [ConnectionDesignFramework.Registry.Design(typeof(BoltGroupJoint), typeof(DesignParametersAISC))]
#endregion

  public class BoltGroup : SteelConnection,IBoltGroup
  {
    /// <summary>
    /// Specifies the database.
    /// </summary>
    private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

    /// <summary>
    /// Copies the data from the spreadsheets to another instance.
    /// </summary>
    /// <param name="Target">Specifies the target object of the assignation.</param>
    private void CopySpreadsheetsTo(IBoltGroup Target)
    {
      // Both spreadsheets copy into the target's existing instances, which the target's
      // constructor creates.
      Loads.CopyDataTo(Target.Loads);
      BoltsCoordinates.CopyDataTo(Target.BoltsCoordinates);
    }

    /// <summary>
    /// Assign the default variables value.
    /// </summary>
    private void AssignDefaultVariablesValue()
    {
      // The base defaults are reset first, so the values assigned below are applied after them and
      // are not overwritten.
      base.ResetToDefaults();
#region Properties
      DesignCode = AISCDesignCode.AISC_16_LRFD;
      IsCorrosionExposed = false;
      AnalysisMethod = BoltGroupAnalysisMethod.Strength;
      PryingFactor = 1;
      HoleDef = true;
      ShearedEdges = true;
      // The default bolt and materials come from the database. mDatabase must therefore be
      // assigned before this method runs, which the constructor does.
      Bolt = mDatabase.Bolts.Default.Name;
      ArrangementType = ArrangementType.Matrix;
      // The default 2 columns by 3 rows gives 6 bolts. This passes the two-bolt minimum and makes
      // the staggered option (ID 17) active.
      Ncol = 2;
      Nrow = 3;
      // The defaults are parsed from persistence strings, so each quantity carries its unit. Here
      // the spacings are 3 in and the edge distances are 2 in.
      Spah = Quantity.ParsePersistenceString("3 in");
      Spav = Quantity.ParsePersistenceString("3 in");
      LeH  = Quantity.ParsePersistenceString("2 in");
      Lev  = Quantity.ParsePersistenceString("2 in");
      Staggered = false;
      ShearPlanes = ShearPlanes.Two;
      PlateMaterial1 = mDatabase.Materials.DefaultSteel.Name;
      PlateThickness1 = Quantity.ParsePersistenceString("0.5 in");
      HoleType1 = HoleTypes.Standard;
      VertSlot1 = SlotDirection.Vertical;
      PlateMaterial2 = mDatabase.Materials.DefaultSteel.Name;
      PlateThickness2 = Quantity.ParsePersistenceString("0.5 in");
      HoleType2 = HoleTypes.Standard;
      VertSlot2 = SlotDirection.Vertical;
      OptimizeBolt = false;
      // The default limits of 1 to 4 columns and 2 to 12 rows satisfy the range checks in
      // HasError. The minimum grid of 1 x 2 holds two bolts.
      MinCols = 1;
      MaxCols = 4;
      MinRows = 2;
      MaxRows = 12;
#endregion
    }

    #region CDFConnection

    /// <summary>
    /// Obtains the number of properties of this connection.
    /// </summary>
    /// <returns>Returns the number of the properties.</returns>
    protected override int GetDataCount()
    {
      //Returns the number of properties.
      return 32;
    }
    /// <summary>
    /// Obtains the name of the specified variable.
    /// </summary>
    /// <param name="ID">Specifies the variable to retrieve.</param>
    /// <returns>The localized name of the variable.</returns>
    protected override String VariableName(int ID)
    {
      // The IDs run from 1 to 31, and any other ID returns an empty string. The numbers match
      // those used by HasError, IsActive and EqualData, so they must change together.
      if (ID == 1) return LanguageStrings.AISCStrings.LABEL_SCR_00000014;
      if (ID == 2) return LanguageStrings.AISCStrings.LABEL_SCR_00000018;
      if (ID == 3) return LanguageStrings.AISCStrings.LABEL_SCR_0000006A;
      if (ID == 4) return LanguageStrings.AISCStrings.LABEL_GON_00000017;
      if (ID == 5) return LanguageStrings.AISCStrings.LABEL_GON_0000001F;
      if (ID == 6) return LanguageStrings.AISCStrings.LABEL_SCR_0000006B;
      if (ID == 7) return LanguageStrings.AISCStrings.LABEL_SCR_0000006C;
      if (ID == 8) return LanguageStrings.AISCStrings.LABEL_SCR_0000007F;
      if (ID == 9) return LanguageStrings.AISCStrings.LABEL_GON_00000005;
      if (ID == 10) return LanguageStrings.AISCStrings.LABEL_GON_00000009;
      if (ID == 11) return LanguageStrings.AISCStrings.LABEL_SCR_00000080;
      if (ID == 12) return LanguageStrings.AISCStrings.LABEL_SCR_00000081;
      if (ID == 13) return LanguageStrings.AISCStrings.LABEL_GON_00000020;
      if (ID == 14) return LanguageStrings.AISCStrings.LABEL_GON_00000007;
      if (ID == 15) return LanguageStrings.AISCStrings.LABEL_SCR_00000085;
      if (ID == 16) return LanguageStrings.AISCStrings.LABEL_SCR_00000084;
      if (ID == 17) return LanguageStrings.AISCStrings.LABEL_GON_00000008;
      if (ID == 18) return LanguageStrings.AISCStrings.LABEL_GON_0000000F;
      if (ID == 19) return LanguageStrings.AISCStrings.LABEL_GON_00000018;
      if (ID == 20) return LanguageStrings.AISCStrings.LABEL_GON_00000010;
      if (ID == 21) return LanguageStrings.AISCStrings.LABEL_GON_0000000A;
      if (ID == 22) return LanguageStrings.AISCStrings.LABEL_GON_0000000B;
      if (ID == 23) return LanguageStrings.AISCStrings.LABEL_GON_00000019;
      if (ID == 24) return LanguageStrings.AISCStrings.LABEL_GON_00000011;
      if (ID == 25) return LanguageStrings.AISCStrings.LABEL_GON_0000000C;
      if (ID == 26) return LanguageStrings.AISCStrings.LABEL_GON_0000000D;
      if (ID == 27) return LanguageStrings.AISCStrings.LABEL_GON_00000012;
      if (ID == 28) return LanguageStrings.AISCStrings.LABEL_GON_00000013;
      if (ID == 29) return LanguageStrings.AISCStrings.LABEL_GON_00000014;
      if (ID == 30) return LanguageStrings.AISCStrings.LABEL_GON_00000013;
      if (ID == 31) return LanguageStrings.AISCStrings.LABEL_GON_00000014;
      return string.Empty;
    }
    /// <summary>
    /// Verifies if the specified property contains any error.
    /// </summary>
    /// <param name="ID">Specifies the variable to verify.</param>
    /// <returns>Returns a value indicating the error number of the property.</returns>
    protected override int? HasError(int ID)
    {
      // The prying factor must lie in the range above zero up to one. For example, 0 and 1.2 both
      // return error 75, while 0.5 and 1 pass. A NaN also fails, because every comparison with NaN
      // is false.
      if (ID == 5 && !(PryingFactor > 0 && PryingFactor <= 1)) 
      {
        //Returns the error number.
        return 75;
      }

      if (ID == 8) 
      {
        // These three checks run in this order: a blank name (56), then a name not found in the
        // database (55), then a bolt that exists but is rejected by ValidBolt (37). A blank name
        // therefore never reaches the database lookup.
        if (string.IsNullOrWhiteSpace(Bolt)) 
        {
          //Returns the error number.
          return 56;
        }
        if (mDatabase.Bolts[Bolt] == null)
        {
          //Returns the error number.
          return 55;
        }
        if (!ValidBolt(Bolt))
        {
          //Returns the error number.
          return 37;
        }
      }

      // The regular layout needs at least two bolts. A 1 x 1 grid is reported on both the column
      // field (11) and the row field (12), so either editor shows the error. A 1 x 3 or 2 x 1 grid
      // passes.
      if (ID == 11 && Ncol <= 1 && Nrow <= 1) 
      {
        //Returns the error number.
        return 28;
      }

      if (ID == 12 && (Ncol <= 1 && Nrow <= 1)) 
      {
        //Returns the error number.
        return 28;
      }

      // Writing the test as !(x > 0) rejects zero, negative values and NaN alike. The spacings,
      // edge distances and thicknesses below use the same form.
      if (ID == 13 && !(Spah.ToDouble() > 0)) 
      {
        //Returns the error number.
        return 27;
      }

      if (ID == 14 && !(Spav.ToDouble() > 0)) 
      {
        //Returns the error number.
        return 27;
      }

      if (ID == 15 && !(LeH.ToDouble() > 0)) 
      {
        //Returns the error number.
        return 27;
      }

      if (ID == 16 && !(Lev.ToDouble() > 0)) 
      {
        //Returns the error number.
        return 27;
      }

      if (ID == 19) 
      {
        // This runs the same three checks as for the bolt, in the same order, but an invalid
        // material reports 45 instead of 37.
        if (string.IsNullOrWhiteSpace(PlateMaterial1)) 
        {
          //Returns the error number.
          return 56;
        }
        if (mDatabase.Materials[PlateMaterial1] == null)
        {
          //Returns the error number.
          return 55;
        }
        if (!ValidMaterial(PlateMaterial1))
        {
          //Returns the error number.
          return 45;
        }
      }

      if (ID == 20 && !(PlateThickness1.ToDouble() > 0)) 
      {
        //Returns the error number.
        return 27;
      }

      if (ID == 23) 
      {
        if (string.IsNullOrWhiteSpace(PlateMaterial2)) 
        {
          //Returns the error number.
          return 56;
        }
        if (mDatabase.Materials[PlateMaterial2] == null)
        {
          //Returns the error number.
          return 55;
        }
        if (!ValidMaterial(PlateMaterial2))
        {
          //Returns the error number.
          return 45;
        }
      }

      if (ID == 24 && !(PlateThickness2.ToDouble() > 0)) 
      {
        //Returns the error number.
        return 27;
      }

      // This flags a minimum grid of one bolt or less, for example MinCols 1 and MinRows 1, and
      // also a maximum below its minimum. The range error is raised on both the minimum field and
      // the maximum field.
      if (ID == 28 && ((MinCols <= 1 && MinRows <= 1) || MaxCols < MinCols)) 
      {
        //Returns the error number.
        return 88;
      }

      if (ID == 29 && MaxCols < MinCols) 
      {
        //Returns the error number.
        return 88;
      }

      // This is the row counterpart of the column check above. A 1 x 1 minimum grid is reported
      // here as well as on the column minimum.
      if (ID == 30 && ((MinCols <= 1 && MinRows <= 1) || MaxRows < MinRows)) 
      {
        //Returns the error number.
        return 88;
      }

      if (ID == 31 && MaxRows < MinRows) 
      {
        //Returns the error number.
        return 88;
      }

      //Returns the error number.
      return null;
    }
    #endregion

    #region BaseClass

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="ID">Specifies the identifier.</param>
    /// <param name="Database">Specifies the database.</param>
    public BoltGroup(Guid ID, IConnectionDatabase Database) : base(ID, Database)
    {
      //Assigns the database.
      mDatabase = Database;
      //Assign the default values.
      AssignDefaultVariablesValue();

      //Creates the instance
      Loads = new BoltGroupLoad("Loads");
      // The spreadsheets are created after the defaults are set, and AssignDefaultVariablesValue
      // never touches them, so ResetToDefaults leaves the loads and coordinates as they are.
      BoltsCoordinates = new heBoltsCoordinates("BoltsCoordinates");
    }
    /// <summary>
    /// Copy data to another instance.
    /// </summary>
    /// <param name="Target">Specifies the instance to which the data will be assigned.</param>
    public override void CopyDataTo(IConnection Target)
    {
      // The base class copies its own data first. The target is expected to implement IBoltGroup
      // for the property copy below.
      base.CopyDataTo(Target);
      IBoltGroup BoltGroup=Target as IBoltGroup;
#region Properties
      BoltGroup.DesignCode = DesignCode;
      BoltGroup.IsCorrosionExposed = IsCorrosionExposed;
      BoltGroup.AnalysisMethod = AnalysisMethod;
      BoltGroup.PryingFactor = PryingFactor;
      BoltGroup.HoleDef = HoleDef;
      BoltGroup.ShearedEdges = ShearedEdges;
      BoltGroup.Bolt = Bolt;
      BoltGroup.ArrangementType = ArrangementType;
      BoltGroup.Ncol = Ncol;
      BoltGroup.Nrow = Nrow;
      BoltGroup.Spah = Spah;
      BoltGroup.Spav = Spav;
      BoltGroup.LeH = LeH;
      BoltGroup.Lev = Lev;
      BoltGroup.Staggered = Staggered;
      BoltGroup.ShearPlanes = ShearPlanes;
      BoltGroup.PlateMaterial1 = PlateMaterial1;
      BoltGroup.PlateThickness1 = PlateThickness1;
      BoltGroup.HoleType1 = HoleType1;
      BoltGroup.VertSlot1 = VertSlot1;
      BoltGroup.PlateMaterial2 = PlateMaterial2;
      BoltGroup.PlateThickness2 = PlateThickness2;
      BoltGroup.HoleType2 = HoleType2;
      BoltGroup.VertSlot2 = VertSlot2;
      BoltGroup.OptimizeBolt = OptimizeBolt;
      BoltGroup.MinCols = MinCols;
      BoltGroup.MaxCols = MaxCols;
      BoltGroup.MinRows = MinRows;
      BoltGroup.MaxRows = MaxRows;
#endregion
      // The load and coordinate spreadsheets are copied last, after the scalar properties.
      CopySpreadsheetsTo(BoltGroup);
    }
    /// <summary>
    /// Returns a value indicating if the specified variable is active in CAD
    /// </summary>
    /// <param name="ID">Specifies the variable ID.</param>
    /// <returns>Returns a value indicating if the specified variable is active in CAD</returns>
    public override bool IsActive(int ID)
    {
      // ID 10, the explicit bolt coordinates, applies only to staggered arrangements. IDs 11 to
      // 14, the grid counts and spacings, apply only to regular ones. EqualData and AcquireData
      // ignore fields that are inactive here.
      if (ID == 10) return ArrangementType == ArrangementType.Custom;
      if (ID == 11) return ArrangementType == ArrangementType.Matrix;
      if (ID == 12) return ArrangementType == ArrangementType.Matrix;
      if (ID == 13) return ArrangementType == ArrangementType.Matrix;
      if (ID == 14) return ArrangementType == ArrangementType.Matrix;
      // The staggered option needs a regular grid with more than one column and more than two
      // rows. The default 2 x 3 grid qualifies; a 2 x 2 grid does not.
      if (ID == 17) return ArrangementType == ArrangementType.Matrix && Ncol > 1 && Nrow > 2;
      // The slot direction matters only for short or long slotted holes. For STD holes it is
      // inactive, so it is neither compared nor acquired.
      if (ID == 22) return HoleType1 == HoleTypes.ShortSlot || HoleType1 == HoleTypes.LongSlot;
      if (ID == 26) return HoleType2 == HoleTypes.ShortSlot || HoleType2 == HoleTypes.LongSlot;
      if (ID == 28) return ArrangementType == ArrangementType.Matrix;
      if (ID == 29) return ArrangementType == ArrangementType.Matrix;
      if (ID == 30) return ArrangementType == ArrangementType.Matrix;
      if (ID == 31) return ArrangementType == ArrangementType.Matrix;

      // Any ID not listed above takes its active state from the base class.
      return base.IsActive(ID);
    }
    /// <summary>
    /// Verifies if the data of the specified instance is equal to the current one.
    /// </summary>
    /// <param name="Other">Specifies the instance to which the data will be compared.</param>
    /// <returns>Returns a value indicating if both instances have the same data.</returns>
    public override bool EqualData(CDFConnection Other)
    {
      //Verify the type.
      if (!(Other is BoltGroup)) 
      {
        //Return false-
        return false;
      }
      //Assign the instance.
      BoltGroup BoltGroup=Other as BoltGroup;
      //Verify the properties.
      if (IsActive(2) && BoltGroup.DesignCode != DesignCode) return false;
      // Each property takes part in the comparison only while its ID is active. Two instances that
      // differ only in hidden values therefore count as equal.
      if (IsActive(3) && BoltGroup.IsCorrosionExposed != IsCorrosionExposed) return false;
      if (IsActive(4) && BoltGroup.AnalysisMethod != AnalysisMethod) return false;
      // The prying factor is compared within the tolerance MathEx.ZERO rather than exactly, so
      // rounding noise from loading or acquiring it does not make two instances differ.
      if(IsActive(5) && Math.Abs(BoltGroup.PryingFactor-PryingFactor)>MathEx.ZERO) return false;
      if (IsActive(6) && BoltGroup.HoleDef != HoleDef) return false;
      if (IsActive(7) && BoltGroup.ShearedEdges != ShearedEdges) return false;
      // Bolt and material names are compared without regard to case, matching how they are looked
      // up by name.
      if (IsActive(8) && !BoltGroup.Bolt.Equals(Bolt, System.StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(9) && BoltGroup.ArrangementType != ArrangementType) return false;
      if (IsActive(11) && BoltGroup.Ncol != Ncol) return false;
      if (IsActive(12) && BoltGroup.Nrow != Nrow) return false;
      if (IsActive(13) && BoltGroup.Spah != Spah) return false;
      if (IsActive(14) && BoltGroup.Spav != Spav) return false;
      if (IsActive(15) && BoltGroup.LeH != LeH) return false;
      if (IsActive(16) && BoltGroup.Lev != Lev) return false;
      if (IsActive(17) && BoltGroup.Staggered != Staggered) return false;
      if (IsActive(18) && BoltGroup.ShearPlanes != ShearPlanes) return false;
      if (IsActive(19) && !BoltGroup.PlateMaterial1.Equals(PlateMaterial1, System.StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(20) && (BoltGroup.PlateThickness1 != PlateThickness1)) return false;
      if (IsActive(21) && BoltGroup.HoleType1 != HoleType1) return false;
      if (IsActive(22) && BoltGroup.VertSlot1 != VertSlot1) return false;
      if (IsActive(23) && !BoltGroup.PlateMaterial2.Equals(PlateMaterial2, System.StringComparison.OrdinalIgnoreCase)) return false;
      if (IsActive(24) && (BoltGroup.PlateThickness2 != PlateThickness2)) return false;
      if (IsActive(25) && BoltGroup.HoleType2 != HoleType2) return false;
      if (IsActive(26) && BoltGroup.VertSlot2 != VertSlot2) return false;
      if (IsActive(27) && (BoltGroup.OptimizeBolt != OptimizeBolt)) return false;
      if (IsActive(28) && BoltGroup.MinCols != MinCols) return false;
      if (IsActive(29) && BoltGroup.MaxCols != MaxCols) return false;
      if (IsActive(30) && BoltGroup.MinRows != MinRows) return false;
      if (IsActive(31) && BoltGroup.MaxRows != MaxRows) return false;

      //Return true.
      return true;
    }
    /// <summary>
    /// Assigns the CAD data to the specified joint and design parameters.
    /// </summary>
    /// <param name="Joint">Specifies the joint to which the data of this instance will be assigned.</param>
    /// <param name="DesignParameters">Specifies the design parameters to which the data of this instance will be assigned.</param>
    public override void AssingData(Joint Joint,object DesignParameters)
    {
      //Assigns the joint.
      BoltGroupJoint BoltGroup=Joint as BoltGroupJoint;
      //Assigns the design parameters.
      DesignParametersAISC DesignParameters1 = DesignParameters as DesignParametersAISC;

      //Assigns the variables to the joint and design parameters.
      if (DesignParameters1 != null) DesignParameters1.DesignCode = DesignCode;
      // The six design parameters are set only when the parameters object is a
      // DesignParametersAISC. Any other object leaves them untouched, while the joint fields below
      // are still assigned.
      if (DesignParameters1 != null) DesignParameters1.IsCorrosionExposed = IsCorrosionExposed;
      if (DesignParameters1 != null) DesignParameters1.AnalysisMethod = AnalysisMethod;
      if (DesignParameters1 != null) DesignParameters1.PryingFactor = PryingFactor;
      if (DesignParameters1 != null) DesignParameters1.HoleDeformation = HoleDef;
      if (DesignParameters1 != null) DesignParameters1.ShearedEdges = ShearedEdges;
      // The bolt and plate materials are passed as database entries looked up by name. When no
      // entry exists, HasError reports 55 for that field.
      BoltGroup.Bolt = mDatabase.Bolts[Bolt];
      BoltGroup.ArrangementType = ArrangementType;
      BoltGroup.BoltsCoordinates = BoltsCoordinates.AssignFrom();
      BoltGroup.Ncol = Ncol;
      BoltGroup.Nrow = Nrow;
      BoltGroup.SpaH = Spah.ToDouble();
      BoltGroup.SpaV = Spav.ToDouble();
      BoltGroup.LeH = LeH.ToDouble();
      BoltGroup.LeV = Lev.ToDouble();
      BoltGroup.Staggered = Staggered;
      BoltGroup.ShearPlanes = ShearPlanes;
      BoltGroup.PlateMaterial1 = mDatabase.Materials[PlateMaterial1];
      BoltGroup.PlateThickness1 = PlateThickness1.ToDouble();
      BoltGroup.HoleType1 = HoleType1;
      BoltGroup.VertSlot1 = VertSlot1;
      BoltGroup.PlateMaterial2 = mDatabase.Materials[PlateMaterial2];
      BoltGroup.PlateThickness2 = PlateThickness2.ToDouble();
      BoltGroup.HoleType2 = HoleType2;
      BoltGroup.VertSlot2 = VertSlot2;
      BoltGroup.OptimizeBolt = OptimizeBolt;
      BoltGroup.MinCols = MinCols;
      BoltGroup.MaxCols = MaxCols;
      BoltGroup.MinRows = MinRows;
      BoltGroup.MaxRows = MaxRows;
      // UpdateData is called only after every field has been assigned, so the joint works from a
      // complete and consistent set of values.
      BoltGroup.UpdateData();
    }
    /// <summary>
    /// Acquires the CAD data from the specifiec joint and design parameters.
    /// </summary>
    /// <param name="Joint">Specifies the joint from which the data of this instance will be acquired.</param>
    /// <param name="DesignParameters">Specifies the design parameters from which the data of this instance will be acquired.</param>
    public override void AcquireData(Joint Joint,object DesignParameters)
    {
      //Assigns the joint.
      BoltGroupJoint BoltGroup = Joint as BoltGroupJoint;

      //Assigns the properties
      if (IsActive(8)  && BoltGroup.Bolt != null) Bolt = BoltGroup.Bolt.Name;
      // Only active fields are read back from the joint. Inactive ones keep their current values,
      // so switching the arrangement type back restores the earlier grid or coordinates.
      if (IsActive(9)) ArrangementType = BoltGroup.ArrangementType;
      // The coordinates flow the opposite way here, from the joint into this spreadsheet.
      if (IsActive(10)) BoltsCoordinates.AssignTo(BoltGroup.BoltsCoordinates);
      if (IsActive(11)) Ncol = BoltGroup.Ncol;
      if (IsActive(12)) Nrow = BoltGroup.Nrow;
      // The current quantity serves as the sample, so the new value takes its unit. For example, a
      // spacing shown in inches stays in inches.
      if (IsActive(13)) Spah = Quantity.FromSample(BoltGroup.SpaH, Spah);
      if (IsActive(14)) Spav = Quantity.FromSample(BoltGroup.SpaV, Spav);
      if (IsActive(15)) LeH = Quantity.FromSample(BoltGroup.LeH, LeH);
      if (IsActive(16)) Lev = Quantity.FromSample(BoltGroup.LeV, Lev);
      if (IsActive(17)) Staggered = BoltGroup.Staggered;
      if (IsActive(18)) ShearPlanes = BoltGroup.ShearPlanes;
      // A null material on the joint leaves the stored name unchanged rather than clearing it.
      if (IsActive(19) && BoltGroup.PlateMaterial1 != null) PlateMaterial1 = BoltGroup.PlateMaterial1.Name;
      if (IsActive(20)) PlateThickness1 = Quantity.FromSample(BoltGroup.PlateThickness1, PlateThickness1);
      if (IsActive(21)) HoleType1 = BoltGroup.HoleType1;
      if (IsActive(22)) VertSlot1 = BoltGroup.VertSlot1;
      if (IsActive(23) && BoltGroup.PlateMaterial2 != null) PlateMaterial2 = BoltGroup.PlateMaterial2.Name;
      if (IsActive(24)) PlateThickness2 = Quantity.FromSample(BoltGroup.PlateThickness2, PlateThickness2);
      if (IsActive(25)) HoleType2 = BoltGroup.HoleType2;
      if (IsActive(26)) VertSlot2 = BoltGroup.VertSlot2;
      if (IsActive(27)) OptimizeBolt = BoltGroup.OptimizeBolt;
      if (IsActive(28)) MinCols = BoltGroup.MinCols;
      if (IsActive(29)) MaxCols = BoltGroup.MaxCols;
      if (IsActive(30)) MinRows = BoltGroup.MinRows;
      if (IsActive(31)) MaxRows = BoltGroup.MaxRows;
    }
    /// <summary>
    /// Reset all the data to the default values.
    /// </summary>
    public override void ResetToDefaults()
    {
      // A reset reapplies the same defaults the constructor sets, including the base reset.
      AssignDefaultVariablesValue();
    }
    /// <summary>
    /// Saves the data of the current instance to the specified repository.
    /// </summary>
    /// <param name="Data">Specifies the variable repository.</param>
    public override void Save(IData Data)
    {
      base.Save(Data);
#region Properties
      // The key names written here are the persistence contract that Load reads back, so renaming
      // a key loses saved values. Enums are stored as their int values.
      Loads.SaveToRepository("Loads", Data);
      Data.Write("DesignCode", (int)DesignCode);
      Data.Write("IsCorrosionExposed", IsCorrosionExposed);
      Data.Write("AnalysisMethod", (int)AnalysisMethod);
      Data.Write("PryingFactor", PryingFactor);
      Data.Write("HoleDef", HoleDef);
      Data.Write("ShearedEdges", ShearedEdges);
      Data.Write("Bolt", Bolt);
      Data.Write("ArrangementType", (int)ArrangementType);
      // The coordinates are saved whether or not the arrangement is staggered, so they survive a
      // switch to a regular arrangement.
      BoltsCoordinates.SaveToRepository("BoltsCoordinates", Data);
      Data.Write("Ncol", Ncol);
      Data.Write("Nrow", Nrow);
      QuantityRepositoryTools.Write(Data, "Spah", Spah);
      QuantityRepositoryTools.Write(Data, "Spav", Spav);
      QuantityRepositoryTools.Write(Data, "LeH", LeH);
      QuantityRepositoryTools.Write(Data, "Lev", Lev);
      Data.Write("Staggered", Staggered);
      Data.Write("ShearPlanes", (int)ShearPlanes);
      Data.Write("PlateMaterial1", PlateMaterial1);
      QuantityRepositoryTools.Write(Data, "PlateThickness1", PlateThickness1);
      Data.Write("HoleType1", (int)HoleType1);
      Data.Write("VertSlot1", (int)VertSlot1);
      Data.Write("PlateMaterial2", PlateMaterial2);
      QuantityRepositoryTools.Write(Data, "PlateThickness2", PlateThickness2);
      Data.Write("HoleType2", (int)HoleType2);
      Data.Write("VertSlot2", (int)VertSlot2);
      Data.Write("OptimizeBolt", OptimizeBolt);
      Data.Write("MinCols", MinCols);
      Data.Write("MaxCols", MaxCols);
      Data.Write("MinRows", MinRows);
      Data.Write("MaxRows", MaxRows);
#endregion
    }
    /// <summary>
    /// Loads the data of the specified repository to the current instance.
    /// </summary>
    /// <param name="Data">Specifies the variable repository.</param>
    public override void Load(IData Data)
    {
      // The keys are read under the same names Save uses. Each read passes the current value as
      // its default, so a key absent from older data keeps the default set at construction.
      base.Load(Data);
#region Properties
      Loads.ReadFromRepository(Data, "Loads");
      DesignCode = (AISCDesignCode)Data.Read("DesignCode", (int)DesignCode);
      IsCorrosionExposed = Data.Read("IsCorrosionExposed", IsCorrosionExposed);
      AnalysisMethod = (BoltGroupAnalysisMethod)Data.Read("AnalysisMethod", (int)AnalysisMethod);
      PryingFactor = Data.Read("PryingFactor", PryingFactor);
      HoleDef = Data.Read("HoleDef", HoleDef);
      ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
      Bolt = Data.Read("Bolt", Bolt);
      // The stored int is cast straight back to the enum, so changing the enum's numeric values
      // would change how saved data loads.
      ArrangementType = (ArrangementType)Data.Read("ArrangementType", (int)ArrangementType);
      BoltsCoordinates.ReadFromRepository(Data, "BoltsCoordinates");
      Ncol = Data.Read("Ncol", Ncol);
      Nrow = Data.Read("Nrow", Nrow);
      Spah = QuantityRepositoryTools.Read(Data,"Spah", Spah);
      Spav = QuantityRepositoryTools.Read(Data,"Spav", Spav);
      LeH = QuantityRepositoryTools.Read(Data,"LeH", LeH);
      Lev = QuantityRepositoryTools.Read(Data,"Lev", Lev);
      Staggered = Data.Read("Staggered", Staggered);
      ShearPlanes = (ShearPlanes)Data.Read("ShearPlanes", (int)ShearPlanes);
      PlateMaterial1 = Data.Read("PlateMaterial1", PlateMaterial1);
      PlateThickness1 = QuantityRepositoryTools.Read(Data,"PlateThickness1", PlateThickness1);
      HoleType1 = (HoleTypes)Data.Read("HoleType1", (int)HoleType1);
      VertSlot1 = (SlotDirection)Data.Read("VertSlot1", (int)VertSlot1);
      PlateMaterial2 = Data.Read("PlateMaterial2", PlateMaterial2);
      PlateThickness2 = QuantityRepositoryTools.Read(Data,"PlateThickness2", PlateThickness2);
      HoleType2 = (HoleTypes)Data.Read("HoleType2", (int)HoleType2);
      VertSlot2 = (SlotDirection)Data.Read("VertSlot2", (int)VertSlot2);
      OptimizeBolt = Data.Read("OptimizeBolt", OptimizeBolt);
      MinCols = Data.Read("MinCols", MinCols);
      MaxCols = Data.Read("MaxCols", MaxCols);
      MinRows = Data.Read("MinRows", MinRows);
      MaxRows = Data.Read("MaxRows", MaxRows);
#endregion
    }
    /// <summary>
    /// Obtains the edition variable data.
    /// </summary>
    /// <param name="Location">Specifies the location.</param>
    /// <param name="VariableName">Specifies the variable.</param>
    /// <returns>Returns the edition variable data.</returns>
    public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
    {
      // Only location 0 is supported. Each editor variable number maps to a property ID, for
      // example 27 to 13 for the horizontal spacing. An inactive property yields an invalid entry,
      // and an unknown number or location throws ArgumentException.
      if (Location == 0)
      {
        if (VariableName == 30) return IsActive(8) ? new EditionVariableData(8, Bolt) : EditionVariableData.CreateAsInvalid();
        // The quantity is converted to the current unit system before it is formatted for display.
        if (VariableName == 27) return IsActive(13) ? new EditionVariableData(13, Spah.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
        if (VariableName == 200) return IsActive(14) ? new EditionVariableData(14, Spav.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
        if (VariableName == 204) return IsActive(15) ? new EditionVariableData(15, LeH.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
        if (VariableName == 203) return IsActive(16) ? new EditionVariableData(16, Lev.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
        if (VariableName == 208) return IsActive(19) ? new EditionVariableData(19, PlateMaterial1) : EditionVariableData.CreateAsInvalid();
        if (VariableName == 237) return IsActive(23) ? new EditionVariableData(23, PlateMaterial2) : EditionVariableData.CreateAsInvalid();
        throw new System.ArgumentException();
      }
      else
        throw new System.ArgumentException();
    }
    /// <summary>
    /// Assigns the model data to the current instance.
    /// </summary>
    /// <param name="ModelJoint">Specifies the joint.</param>
    /// <param name="ModelDesignParameters">Specifies the design parameters.</param>
    /// <param name="Conversors">Specifies the model sections conversors.</param>
    public override void AssignModelData(object ModelJoint, object ModelDesignParameters, ConnectionDesignFramework.Registry.IModelTableConversors Conversors)
    {
      IModelJointDesignAISC ModelParameters = ModelDesignParameters as IModelJointDesignAISC;

      // Only the design code is taken from the model parameters. All other settings keep their
      // current values.
      DesignCode = ModelParameters.DesignCode;

    }
    /// <summary>
    /// A flag that indicates if controls have visible state
    /// </summary>
    /// <returns>Returns a Boolean value</returns>
    public bool BoltGroupVariables_Visible()
    {
      // Visibility follows the Staggered flag, not ArrangementType; the two controls are exact
      // complements.
      return !Staggered;
    }
    /// <summary>
    /// A flag that indicates if controls have visible state
    /// </summary>
    /// <returns>Returns a Boolean value</returns>
    public bool StaggeredBoltGroupVariables_Visible()
    {
      return Staggered;
    }
    /// <summary>
    /// Determines if a model joint can be assigned to the current instance.
    /// </summary>
    /// <param name="ModelJoint">Specifies the model joint to evaluate.</param>
    /// <param name="Errors">Returns the errors obtained at the evaluation of the model joint.</param>
    /// <returns>Returns a value indicating whether the model joint can be assigned to the current instance.</returns>
    public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
    {
      // No checks add to Result here, so Errors comes back empty and the joint is always accepted.
      IModelJointDesignAISC DesignParameters = ModelJoint.DesignParameters as IModelJointDesignAISC;
      List<int> Result = new List<int>();


      Errors = Result.ToArray();

      return Result.Count == 0;
    }
    #endregion

    #region Properties

    /// <summary>
    /// Gets the loads.
    /// </summary>
    [Descriptor]
    public BoltGroupLoad Loads { get; private set; }
    /// <summary>
    /// Gets or sets the design code.
    /// </summary>
    [Descriptor]
    public AISCDesignCode DesignCode { get; set; }
    /// <summary>
    /// Gets or sets a value indicating whether the connection is exposed to corrosion.
    /// </summary>
    [Descriptor]
    public bool IsCorrosionExposed { get; set; }
    /// <summary>
    /// Gets or sets the analysis method.
    /// </summary>
    [Descriptor]
    public BoltGroupAnalysisMethod AnalysisMethod { get; set; }
    /// <summary>
    /// Gets or sets the prying factor.
    /// </summary>
    [Descriptor]
    public double PryingFactor { get; set; }
    /// <summary>
    /// Gets or sets a value indicating whether the hole deformation is considered.
    /// </summary>
    [Descriptor]
    public bool HoleDef { get; set; }
    /// <summary>
    /// Gets or sets a value indicating whether the edges are sheared.
    /// </summary>
    [Descriptor]
    public bool ShearedEdges { get; set; }
    /// <summary>
    /// Gets or sets the bolt.
    /// </summary>
    [Descriptor]
    public string Bolt { get; set; }
    /// <summary>
    /// Gets or sets the arrangement type.
    /// </summary>
    [Descriptor]
    public ArrangementType ArrangementType { get; set; }
    /// <summary>
    /// Gets the bolts coordinates.
    /// </summary>
    [Descriptor]
    public heBoltsCoordinates BoltsCoordinates { get; private set; }
    /// <summary>
    /// Gets or sets the number of columns.
    /// </summary>
    [Descriptor]
    public int Ncol { get; set; }
    /// <summary>
    /// Gets or sets the number of rows.
    /// </summary>
    [Descriptor]
    public int Nrow { get; set; }
    /// <summary>
    /// Gets or sets the horizontal spacing.
    /// </summary>
    [Descriptor]
    public Quantity Spah { get; set; }
    /// <summary>
    /// Gets or sets the vertical spacing.
    /// </summary>
    [Descriptor]
    public Quantity Spav { get; set; }
    /// <summary>
    /// Gets or sets the horizontal edge distance.
    /// </summary>
    [Descriptor]
    public Quantity LeH { get; set; }
    /// <summary>
    /// Gets or sets the vertical edge distance.
    /// </summary>
    [Descriptor]
    public Quantity Lev { get; set; }
    /// <summary>
    /// Gets or sets a value indicating whether the bolts are staggered.
    /// </summary>
    [Descriptor]
    public bool Staggered { get; set; }
    /// <summary>
    /// Gets or sets the shear planes.
    /// </summary>
    [Descriptor]
    public ShearPlanes ShearPlanes { get; set; }
    /// <summary>
    /// Gets or sets the material of the first plate.
    /// </summary>
    [Descriptor]
    public string PlateMaterial1 { get; set; }
    /// <summary>
    /// Gets or sets the thickness of the first plate.
    /// </summary>
    [Descriptor]
    public Quantity PlateThickness1 { get; set; }
    /// <summary>
    /// Gets or sets the hole type of the first plate.
    /// </summary>
    [Descriptor]
    public HoleTypes HoleType1 { get; set; }
    /// <summary>
    /// Gets or sets the slot direction of the first plate.
    /// </summary>
    [Descriptor]
    public SlotDirection VertSlot1 { get; set; }
    /// <summary>
    /// Gets or sets the material of the second plate.
    /// </summary>
    [Descriptor]
    public string PlateMaterial2 { get; set; }
    /// <summary>
    /// Gets or sets the thickness of the second plate.
    /// </summary>
    [Descriptor]
    public Quantity PlateThickness2 { get; set; }
    /// <summary>
    /// Gets or sets the hole type of the second plate.
    /// </summary>
    [Descriptor]
    public HoleTypes HoleType2 { get; set; }
    /// <summary>
    /// Gets or sets the slot direction of the second plate.
    /// </summary>
    [Descriptor]
    public SlotDirection VertSlot2 { get; set; }
    /// <summary>
    /// Gets or sets a value indicating whether the bolt arrangement is optimized.
    /// </summary>
    [Descriptor]
    public bool OptimizeBolt { get; set; }
    /// <summary>
    /// Gets or sets the minimum number of columns.
    /// </summary>
    [Descriptor]
    public int MinCols { get; set; }
    /// <summary>
    /// Gets or sets the maximum number of columns.
    /// </summary>
    [Descriptor]
    public int MaxCols { get; set; }
    /// <summary>
    /// Gets or sets the minimum number of rows.
    /// </summary>
    [Descriptor]
    public int MinRows { get; set; }
    /// <summary>
    /// Gets or sets the maximum number of rows.
    /// </summary>
    [Descriptor]
    public int MaxRows { get; set; }
    #endregion
  }
}
