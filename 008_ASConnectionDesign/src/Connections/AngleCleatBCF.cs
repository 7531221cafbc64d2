/*
 * Models a shear connection from a beam to a column flange through one or two cleat angles, whose
 * beam and support legs are each bolted or welded. Every input carries a numeric ID from 1 to 56,
 * and the same ID names the same value in VariableName, HasError, IsActive, EqualData, AcquireData
 * and ObtainEditionVariableData, so the numbering must stay the same in all of them. Values start
 * from defaults taken from the connection database, can be filled from a model joint by
 * AssignModelData, and are pushed into a ClipAngleJoint by AssingData before design. AcquireData
 * reads the designed values back. Save and Load persist everything under fixed string keys.
 */
namespace ASConnectionDesign.Connections
{
 using ASConnectionDesign.LanguageStrings;
 using Bentley.Structural.Units;
 using General.Core;
 using General.DataRepository;
 using System;
 using System.Collections.Generic;
 using System.Linq;
 using System.Runtime.CompilerServices;

 using ConnectionDesignFramework.Database;
 using ConnectionDesignFramework.Framework;
 using ConnectionDesignFramework.Joint;
 using ConnectionDesignFramework.Model;
 using ConnectionDesignFramework.Registry;
 using SteelConnectionElements;
 using SteelFrameConnectionElements;

 using MathExtensions;

 using SteelFrameJoint = ConnectionDesignFramework.Joint.SteelFrameJoint;

#region Model - Design - Merge
 /// <summary>
 /// The Model and Design attributes name the exact types this class casts to: AssignModelData and
 /// CanAssignModelJoint cast the model joint to IModelJointBeamColumnFlange, while AssingData and
 /// AcquireData cast to ClipAngleJoint and DesignParametersAS. Changing one side without the other
 /// makes those casts yield null.
 /// </summary>
 [Connection("Bentley.AS.AngleCleatBCF",
             "AC",
             "ASAngleCleatBCF.html",
             "{534E0B0F-7CC6-41A9-AC3F-DD661A1A4F17}")]
 [ASConnection("Shear", "BeamToColumnFlange", "Angle Cleat")]
 [Model(typeof(IModelJointBeamColumnFlange),typeof(IModelJointDesignSupportBeamAS))]
 [Design(typeof(ClipAngleJoint),typeof(DesignParametersAS))]
 public class AngleCleatBCF : SteelConnection, IAngleCleatBCF
 {
  /// <summary>
  /// Holds the database of sections, materials, bolts and welds. Defaults, HasError lookups and the
  /// name-to-object lookups in AssingData all read it, so it must be set before any of them run.
  /// </summary>
  private readonly IConnectionDatabase mDatabase;
  #region copy data
  /// <summary>
  /// Copies only the Loads table. CopyDataTo calls it after copying every scalar input.
  /// </summary>
  private void CopySpreadsheetsTo(IAngleCleatBCF Target)
  {
   Loads.CopyDataTo(Target.Loads);
  }
  #endregion
  #region Default values
  /// <summary>
  /// Restores every input to its starting value. Section, material, bolt and weld names come from
  /// the database defaults, so they change whenever the database defaults change.
  /// </summary>
  private void AssignDefaultVariablesValue()
  {
   // The base reset runs first so that the assignments below take precedence over anything it
   // sets.
   base.ResetToDefaults();
   EdgeType = ElementEdgeType.Sheared;
   IsCorrosionExposed = false;
   ThreadsIncludedInShearPlane = true;
   WeldCategory = WeldingCategory.SP;
   // Sections, materials, bolts and welds are stored by name only. The name is resolved against
   // mDatabase each time it is validated or assigned to the joint.
   BeamSection = mDatabase.Sections.DefaultI.Name;
   BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
   SkewAngle = 0;
   SlopeAngle = 0;
   ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
   Setback = Quantity.ParsePersistenceString("10 mm");
   BeamFlangePosition = BuiltUpIFlangePosition.CenteredOnWeb;
   Rotation = SectionRotationAngle.Angle_0;
   // All four cope values are zero, so none of ASSingleCopedSup_Visible, ASSingleCopedInf_Visible
   // or ASDoubleCoped_Visible is true for a new connection.
   Dc1 = Quantity.ParsePersistenceString("0 mm");
   Ct = Quantity.ParsePersistenceString("0 mm");
   Dc2 = Quantity.ParsePersistenceString("0 mm");
   Cb = Quantity.ParsePersistenceString("0 mm");
   SupportSection = mDatabase.Sections.DefaultI.Name;
   SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
   ColumnEnd = false;
   SupportFlangePosition = BuiltUpIFlangePosition.CenteredOnWeb;
   // The cleat defaults to the database's default L section. The Double flag below makes the
   // default a pair of angles.
   Angle = mDatabase.Sections.DefaultL.Name;
   CangleMaterial = mDatabase.Materials.DefaultSteel.Name;
   ShortSideOnBeam = true;
   Double = true;
   Length = Quantity.ParsePersistenceString("140 mm");
   PosC = ConnectionPosition.CenterLocated;
   // This value is only used when PosC is TopLocated (see IsActive 28). With the default CenterLocated
   // position it is stored but hidden.
   BoltDistanceToTopBeamFlange = Quantity.ParsePersistenceString("80 mm");
   // Both legs default to Bolted. With that setting, IsActive turns off the weld items 41, 42, 55
   // and 56, the weld category (5) and the angle length (26), and turns on the bolt items on both
   // sides.
   BeamPlateBoltsBolted = ConnectionTypes.Bolted;
   BeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
   // One column and two rows are the smallest values HasError accepts, since it requires Ncol of
   // at least 1 and Nrow of at least 2. With a single column, the horizontal spacing (ID 33) stays
   // inactive.
   BeamPlateBoltsNcol = 1;
   BeamPlateBoltsNrow = 2;
   BeamPlateBoltsSpaH = Quantity.ParsePersistenceString("50 mm");
   BeamPlateBoltsSpaV = Quantity.ParsePersistenceString("70 mm");
   BeamSidePlateLev = Quantity.ParsePersistenceString("35 mm");
   BeamSidePlateLeh = Quantity.ParsePersistenceString("35 mm");
   // Standard holes keep the slot-direction items 38 and 40 inactive, because IsActive shows them
   // only for Oversize or ShortSlot holes.
   BeamPlateBoltsBoltHT = HoleTypes.Standard;
   BeamPlateBoltsBoltVertSlot = SlotDirection.Vertical;
   BeamSidePlateBoltHT = HoleTypes.Standard;
   BeamSidePlateBoltVertSlot = SlotDirection.Vertical;
   // The weld name and size are set even though the bolted default hides them, so a later switch
   // to Welded starts from valid values.
   BeamPlateWeldsWeld = mDatabase.Welds.Default.Name;
   BeamPlateWeldsWeldSize = Quantity.ParsePersistenceString("6 mm");
   SupportPlateBoltsBolted = ConnectionTypes.Bolted;
   SupportPlateBoltsBolt = mDatabase.Bolts.Default.Name;
   SupportPlateBoltsNcol = 1;
   SupportPlateBoltsNrow = 2;
   SupportPlateBoltsSpaH = Quantity.ParsePersistenceString("50 mm");
   SupportPlateBoltsSpaV = Quantity.ParsePersistenceString("70 mm");
   SupSidePlateLev = Quantity.ParsePersistenceString("35 mm");
   SupSidePlateLeh = Quantity.ParsePersistenceString("35 mm");
   SupportPlateBoltsBoltHT = HoleTypes.Standard;
   SupportPlateBoltsBoltVertSlot = SlotDirection.Vertical;
   SupSidePlateBoltHT = HoleTypes.Standard;
   SupSidePlateBoltVertSlot = SlotDirection.Vertical;
   SupportPlateWeldsWeld = mDatabase.Welds.Default.Name;
   SupportPlateWeldsWeldSize = Quantity.ParsePersistenceString("6 mm");
  }
  #endregion
  #region Framework-implementation
  /// <summary>
  /// Returns the number of data items the framework works with. The ID switches in this class use
  /// IDs 1 through 56.
  /// </summary>
  protected override int GetDataCount() {
   return 57;
  }

  /// <summary>
  /// Maps each input ID to its localized label from ASStrings. Any ID outside 1 to 56 gets
  /// String.Empty.
  /// </summary>
  protected override string VariableName(int ID)
  {
   switch (ID)
   {
    case 1:
     return ASStrings.LABEL_SER_0000001E ;
    case 2:
     return ASStrings.LABEL_SER_0000001F ;
    case 3:
     return ASStrings.LABEL_SER_00000020 ;
    case 4:
     return ASStrings.LABEL_SER_00000021 ;
    case 5:
     return ASStrings.LABEL_SER_00000022 ;
    case 6:
     return ASStrings.LABEL_SER_00000023 ;
    case 7:
     return ASStrings.LABEL_SER_00000024 ;
    case 8:
     return ASStrings.LABEL_SER_00000025 ;
    case 9:
     return ASStrings.LABEL_SER_00000026 ;
    case 10:
     return ASStrings.LABEL_SER_00000027 ;
    case 11:
     return ASStrings.LABEL_SER_00000028 ;
    case 12:
     return ASStrings.LABEL_SER_00000029 ;
    case 13:
     return ASStrings.LABEL_SER_00000218 ;
    case 14:
     return ASStrings.LABEL_SER_0000002A ;
    case 15:
     return ASStrings.LABEL_SER_0000002B ;
    case 16:
     return ASStrings.LABEL_SER_0000002C ;
    case 17:
     return ASStrings.LABEL_SER_0000002D ;
    case 18:
     return ASStrings.LABEL_SER_0000002E ;
    case 19:
     return ASStrings.LABEL_SER_0000002F ;
    case 20:
     return ASStrings.LABEL_SER_00000030 ;
    case 21:
     return ASStrings.LABEL_SER_00000031 ;
    case 22:
     return ASStrings.LABEL_SER_00000032 ;
    case 23:
     return ASStrings.LABEL_SER_00000033 ;
    case 24:
     return ASStrings.LABEL_SER_00000034 ;
    case 25:
     return ASStrings.LABEL_SER_00000035 ;
    case 26:
     return ASStrings.LABEL_SER_00000036 ;
    case 27:
     return ASStrings.LABEL_SER_00000037 ;
    case 28:
     return ASStrings.LABEL_SER_00000209 ;
    case 29:
     return ASStrings.LABEL_SER_00000039 ;
    case 30:
     return ASStrings.LABEL_SER_0000003A ;
    case 31:
     return ASStrings.LABEL_SER_0000003B ;
    case 32:
     return ASStrings.LABEL_SER_0000003C ;
    case 33:
     return ASStrings.LABEL_SER_0000003D ;
    case 34:
     return ASStrings.LABEL_SER_0000003E ;
    case 35:
     return ASStrings.LABEL_SER_0000003F ;
    case 36:
     return ASStrings.LABEL_SER_00000040 ;
    case 37:
     return ASStrings.LABEL_SER_00000041 ;
    case 38:
     return ASStrings.LABEL_SER_00000042 ;
    case 39:
     return ASStrings.LABEL_SER_00000043 ;
    case 40:
     return ASStrings.LABEL_SER_00000044 ;
    case 41:
     return ASStrings.LABEL_SER_00000045 ;
    case 42:
     return ASStrings.LABEL_SER_00000046 ;
    case 43:
     // Several support-side IDs reuse the beam-side label. The pairs are 43 and 29, 44 and 30, 47
     // and 33, 48 and 34, 49 and 35, 50 and 36, 53 and 39, and 54 and 40.
     return ASStrings.LABEL_SER_00000039 ;
    case 44:
     return ASStrings.LABEL_SER_0000003A ;
    case 45:
     return ASStrings.LABEL_SER_00000047 ;
    case 46:
     return ASStrings.LABEL_SER_00000048 ;
    case 47:
     return ASStrings.LABEL_SER_0000003D ;
    case 48:
     return ASStrings.LABEL_SER_0000003E ;
    case 49:
     return ASStrings.LABEL_SER_0000003F ;
    case 50:
     return ASStrings.LABEL_SER_00000040 ;
    case 51:
     return ASStrings.LABEL_SER_00000049 ;
    case 52:
     return ASStrings.LABEL_SER_0000004A ;
    case 53:
     return ASStrings.LABEL_SER_00000043 ;
    case 54:
     return ASStrings.LABEL_SER_00000044 ;
    case 55:
     return ASStrings.LABEL_SER_0000004B ;
    case 56:
     return ASStrings.LABEL_SER_0000004C ;
    default:
     return String.Empty;
   }
  }

  /// <summary>
  /// Returns null when the item passes, or an error code when it fails. Each case returns on its
  /// first failing test, so the reported code depends on the order of the tests. IDs without a case
  /// always return null.
  /// </summary>
  protected override int? HasError(int ID)
  {
   switch (ID)
   {
    // Name-based items are checked in a fixed order: a blank name gives code 0, a name missing
    // from the database gives 1, and a name found but unsuitable gives the item-specific code.
    case 6:
     if (String.IsNullOrWhiteSpace(BeamSection))
      return 0;
     if (this.mDatabase.Sections[BeamSection] == null)
      return 1;
     // The beam accepts either the default shape or SectionShapes.C. Any other shape returns 41.
     if (!this.MatchesShape(BeamSection, default(SectionShapes), SectionShapes.C))
      return 41;
     break;
    case 7:
     if (String.IsNullOrWhiteSpace(BeamPlateMaterial))
      return 0;
     if (this.mDatabase.Materials[BeamPlateMaterial] == null)
      return 1;
     if (!this.ValidMaterial(BeamPlateMaterial))
      return 4;
     break;
    case 8:
     // The absolute value is tested, so skew is limited in both directions. For example, -14
     // passes because 14 < 15 + MathEx.ZERO, while 20 returns 32. The negated form also rejects
     // NaN, since any comparison with NaN is false.
     if (!(Math.Abs(SkewAngle) < 15 + MathEx.ZERO))
      return 32;
     break;
    case 9:
     // Uses the same test as skew with a bound of 45. A slope of -50 fails and returns 6.
     if (!(Math.Abs(SlopeAngle) < 45 + MathEx.ZERO))
      return 6;
     break;
    case 11:
     // A setback of zero is allowed, and only negative values or NaN return 7. The four cope
     // values below follow the same rule, so zero is a valid value for them.
     if (!(Setback.ToDouble() >= 0))
      return 7;
     break;
    case 12:
     // Returns code 2 when the beam section does not match the default shape. It does not first
     // check that the name resolves.
     if (!this.MatchesShape(BeamSection, default(SectionShapes)))
      return 2;
     break;
    case 14:
     if (!(Dc1.ToDouble() >= 0))
      return 7;
     break;
    case 15:
     if (!(Ct.ToDouble() >= 0))
      return 7;
     break;
    case 16:
     if (!(Dc2.ToDouble() >= 0))
      return 7;
     break;
    case 17:
     if (!(Cb.ToDouble() >= 0))
      return 7;
     break;
    case 18:
     if (String.IsNullOrWhiteSpace(SupportSection))
      return 0;
     if (this.mDatabase.Sections[SupportSection] == null)
      return 1;
     // For the support, only the default shape passes, and a failure returns 12 rather than the 41
     // used for the beam.
     if (!this.MatchesShape(SupportSection, default(SectionShapes)))
      return 12;
     break;
    case 19:
     if (String.IsNullOrWhiteSpace(SupportPlateMaterial))
      return 0;
     if (this.mDatabase.Materials[SupportPlateMaterial] == null)
      return 1;
     if (!this.ValidMaterial(SupportPlateMaterial))
      return 4;
     break;
    case 22:
     if (String.IsNullOrWhiteSpace(Angle))
      return 0;
     if (this.mDatabase.Sections[Angle] == null)
      return 1;
     // Validates the angle section with ValidSection and reports code 3, unlike the beam and
     // support sections, which are checked with MatchesShape.
     if (!this.ValidSection(Angle))
      return 3;
     break;
    case 23:
     if (String.IsNullOrWhiteSpace(CangleMaterial)) 
      return 0;
     if (this.mDatabase.Materials[CangleMaterial] == null)
      return 1;
     if (!this.ValidMaterial(CangleMaterial))
      return 4;
     break;
    case 28:
     // Checks the top bolt distance against the beam section, the top cope depth Dc1 and the
     // vertical edge distance all together. A change to any of those inputs can therefore make
     // this item fail even when the distance itself is unchanged.
     if (!this.TopRowDistanceValidForBeamGeometry(BeamSection, Dc1.ToDouble(), BeamSidePlateLev.ToDouble(),BoltDistanceToTopBeamFlange.ToDouble()))
      return 37;
     break;
    case 30:
     if (String.IsNullOrWhiteSpace(BeamPlateBoltsBolt)) 
      return 0;
     if (this.mDatabase.Bolts[BeamPlateBoltsBolt] == null) 
      return 1;
     if (!this.ValidBolt(BeamPlateBoltsBolt)) 
      return 10;
     break;
    case 31:
     // At least one bolt column is required. A value of 0 or below returns 11.
     if (BeamPlateBoltsNcol < 1) 
      return 11;
     break;
    case 32:
     // At least two bolt rows are required. A single row returns 18.
     if (BeamPlateBoltsNrow < 2) 
      return 18;
     break;
    case 33:
     // Spacings, edge distances and weld sizes must be strictly positive, unlike the copes, so a
     // value of 0 here returns code 5.
     if (!(BeamPlateBoltsSpaH.ToDouble() > 0)) 
      return 5;
     break;
    case 34:
     if (!(BeamPlateBoltsSpaV.ToDouble() > 0)) 
      return 5;
     break;
    case 35:
     if (!(BeamSidePlateLev.ToDouble() > 0)) 
      return 5;
     break;
    case 36:
     if (!(BeamSidePlateLeh.ToDouble() > 0)) 
      return 5;
     break;
    case 41:
     if (String.IsNullOrWhiteSpace(BeamPlateWeldsWeld)) 
      return 0;
     if (this.mDatabase.Welds[BeamPlateWeldsWeld] == null) 
      return 1;
     if (!this.ValidWelds(BeamPlateWeldsWeld)) 
      return 9;
     break;
    case 42:
     if (!(BeamPlateWeldsWeldSize.ToDouble() > 0)) 
      return 5;
     break;
    case 43:
     if (!this.MatchesShape(SupportSection, default(SectionShapes)))
      return 2;
     break;
    case 44:
     if (String.IsNullOrWhiteSpace(SupportPlateBoltsBolt)) 
      return 0;
     if (this.mDatabase.Bolts[SupportPlateBoltsBolt] == null) 
      return 1;
     if (!this.ValidBolt(SupportPlateBoltsBolt)) 
      return 10;
     break;
    case 45:
     if (SupportPlateBoltsNcol < 1) 
      return 11;
     break;
    case 46:
     if (SupportPlateBoltsNrow < 2) 
      return 18;
     break;
    case 47:
     if (!(SupportPlateBoltsSpaH.ToDouble() > 0)) 
      return 5;
     break;
    case 48:
     if (!(SupportPlateBoltsSpaV.ToDouble() > 0)) 
      return 5;
     break;
    case 49:
     if (!(SupSidePlateLev.ToDouble() > 0)) 
      return 5;
     break;
    case 50:
     if (!(SupSidePlateLeh.ToDouble() > 0)) 
      return 5;
     break;
    case 55:
     if (String.IsNullOrWhiteSpace(SupportPlateWeldsWeld)) 
      return 0;
     if (this.mDatabase.Welds[SupportPlateWeldsWeld] == null) 
      return 1;
     if (!this.ValidWelds(SupportPlateWeldsWeld)) 
      return 9;
     break;
    case 56:
     if (!(SupportPlateWeldsWeldSize.ToDouble() > 0)) 
      return 5;
     break;
   }
   // Reached when no case failed, or when the ID has no checks.
   return null;
  }
  #endregion
  #region Constructor
  /// <summary>
  /// The database is stored before the defaults run, because AssignDefaultVariablesValue reads
  /// section, material, bolt and weld names from it.
  /// </summary>
  public AngleCleatBCF(Guid ID, IConnectionDatabase Database)
   : base(ID, Database)
  {
   this.mDatabase = Database;
   AssignDefaultVariablesValue();
   // Loads is created here rather than in AssignDefaultVariablesValue, so ResetToDefaults leaves
   // an existing Loads table untouched.
   Loads = new LoadsV2Ax("Loads");
  }
     
  #endregion


  /// <summary>
  /// Holds the load table for the connection. It is saved and loaded under the key "Loads" and
  /// copied by CopySpreadsheetsTo, but EqualData does not compare it.
  /// </summary>
  [ConnectionDesignFramework.Registry.Descriptor]
  public LoadsV2Ax Loads { get; private set; }
  #region Variables
  #region grupo 0
    
    [Descriptor]
    public ElementEdgeType EdgeType
    {
        get; set;
    }
    #endregion
    [Descriptor()]
      
  public bool IsCorrosionExposed
  {
   get;set;
  }
    #region grupo 1
    [Descriptor]
    public bool ThreadsIncludedInShearPlane
    {
        get; set;
    }
    #endregion
    [Descriptor()]
      
  public WeldingCategory WeldCategory
  {
   get;set;
  }
    #region grupo 2
    [Descriptor]
         
     public string BeamSection
     {
      get;set;
     }
        #endregion

        [Descriptor()]
         
     public string BeamPlateMaterial
     {
      get;set;
     }
     [Descriptor()]
      
  public double SkewAngle
  {
   get;set;
  }
  [Descriptor()]
      
  public double SlopeAngle
  {
   get;set;
  }
  [Descriptor()]
      
  public Quantity ConnEccHrz
  {
   get;set;
  }
  [Descriptor()]
      
  public Quantity Setback
  {
   get;set;
  }
  [Descriptor()]
      
  public BuiltUpIFlangePosition BeamFlangePosition
  {
   get;set;
  }
  [Descriptor()]
      
  public SectionRotationAngle Rotation
  {
   get;set;
  }
    
    [Descriptor()]
      
  public Quantity Dc1
  {
   get;set;
  }
  [Descriptor()]
      
  public Quantity Ct
  {
   get;set;
  }
  [Descriptor()]
      
  public Quantity Dc2
  {
   get;set;
  }
  [Descriptor()]
      
  public Quantity Cb
  {
   get;set;
  }
    [Descriptor()]
      
  public string SupportSection
  {
   get;set;
  }
  [Descriptor()]
  public string SupportPlateMaterial
  {
   get;set;
  }
  [Descriptor()]
      
  public bool ColumnEnd
  {
   get;set;
  }
  [Descriptor()]
      
  public BuiltUpIFlangePosition SupportFlangePosition
  {
   get;set;
  }
  [Descriptor()]
      
  public string Angle
  {
   get;set;
  }
        
  [Descriptor()]
      
  public string CangleMaterial
  {
   get;set;
  }
        
  [Descriptor()]
  public bool ShortSideOnBeam
  {
   get;set;
  }
  [Descriptor()]
  public bool Double
  {
   get;set;
  }
        
  [Descriptor()]
      
  public Quantity Length
  {
   get;set;
  }
  [Descriptor()]
      
  public ConnectionPosition PosC
  {
   get;set;
  }
        
  [Descriptor()]
      
  public Quantity BoltDistanceToTopBeamFlange
  {
   get;set;
  }
  [Descriptor()]
      
  public ConnectionTypes BeamPlateBoltsBolted
  {
   get;set;
  }
   
  [Descriptor]
  public string BeamPlateBoltsBolt
  {
   get;set;
  }

  [Descriptor()]
      
  public int BeamPlateBoltsNcol
  {
   get;set;
  }
  [Descriptor()]
      
  public int BeamPlateBoltsNrow
  {
   get;set;
  }
  [Descriptor()]
      
  public Quantity BeamPlateBoltsSpaH
  {
   get;set;
  }
  [Descriptor()]
      
  public Quantity BeamPlateBoltsSpaV
  {
   get;set;
  }
  [Descriptor()]
      
  public Quantity BeamSidePlateLev
  {
   get;set;
  }
  [Descriptor()]
      
  public Quantity BeamSidePlateLeh
  {
   get;set;
  }
  [Descriptor()]
      
  public HoleTypes BeamPlateBoltsBoltHT
  {
   get;set;
  }
  [Descriptor()]
      
  public SlotDirection BeamPlateBoltsBoltVertSlot
  {
   get;set;
  }
  [Descriptor()]
      
  public HoleTypes BeamSidePlateBoltHT
  {
   get;set;
  }
  [Descriptor()]
      
  public SlotDirection BeamSidePlateBoltVertSlot
  {
   get;set;
  }
  [Descriptor]
  public string BeamPlateWeldsWeld
  {
   get;set;
  }

  [Descriptor()]
      
  public Quantity BeamPlateWeldsWeldSize
  {
   get;set;
  }
  [Descriptor()]
      
  public ConnectionTypes SupportPlateBoltsBolted
  {
   get;set;
  }
   
  [Descriptor]
  public string SupportPlateBoltsBolt
  {
   get;set;
  }

  [Descriptor()]
      
  public int SupportPlateBoltsNcol
  {
   get;set;
  }
  [Descriptor()]
      
  public int SupportPlateBoltsNrow
  {
   get;set;
  }
  [Descriptor()]
      
  public Quantity SupportPlateBoltsSpaH
  {
   get;set;
  }
  [Descriptor()]
      
  public Quantity SupportPlateBoltsSpaV
  {
   get;set;
  }
  [Descriptor()]
      
  public Quantity SupSidePlateLev
  {
   get;set;
  }
  [Descriptor()]
      
  public Quantity SupSidePlateLeh
  {
   get;set;
  }
  [Descriptor()]
      
  public HoleTypes SupportPlateBoltsBoltHT
  {
   get;set;
  }
  [Descriptor()]
      
  public SlotDirection SupportPlateBoltsBoltVertSlot
  {
   get;set;
  }
  [Descriptor()]
      
  public HoleTypes SupSidePlateBoltHT
  {
   get;set;
  }
  [Descriptor()]
      
  public SlotDirection SupSidePlateBoltVertSlot
  {
   get;set;
  }
  [Descriptor]
  public string SupportPlateWeldsWeld
  {
   get;set;
  }

  [Descriptor()]
      
  public Quantity SupportPlateWeldsWeldSize
  {
   get;set;
  }
  #endregion
  #region AngleCleatBCF Copy Data
  /// <summary>
  /// Copies every input to Target regardless of IsActive, and then copies Loads. Target must
  /// implement IAngleCleatBCF, because the result of the cast is used without a check.
  /// </summary>
  public override void CopyDataTo(IConnection Target)
  {
   base.CopyDataTo(Target);
   IAngleCleatBCF __target = Target as IAngleCleatBCF;
   #region grupo 0
   __target.EdgeType = this.EdgeType;
   #endregion
   __target.IsCorrosionExposed = this.IsCorrosionExposed;
   #region grupo 1
   __target.ThreadsIncludedInShearPlane = this.ThreadsIncludedInShearPlane;
   #endregion
   __target.WeldCategory = this.WeldCategory;
   #region grupo 2
    
   __target.BeamSection = this.BeamSection;
   #endregion

   __target.BeamPlateMaterial = this.BeamPlateMaterial;
   __target.SkewAngle = this.SkewAngle;
   __target.SlopeAngle = this.SlopeAngle;
   __target.ConnEccHrz = this.ConnEccHrz;
       
   __target.Setback = this.Setback;
   __target.BeamFlangePosition = this.BeamFlangePosition;
   __target.Rotation = this.Rotation;
   __target.Dc1 = this.Dc1;
       
   __target.Ct = this.Ct;
   __target.Dc2 = this.Dc2;
   __target.Cb = this.Cb;
   __target.SupportSection = this.SupportSection;
       
   __target.SupportPlateMaterial = this.SupportPlateMaterial;
   __target.ColumnEnd = this.ColumnEnd;
   __target.SupportFlangePosition = this.SupportFlangePosition;
   __target.Angle = this.Angle;
        
   __target.CangleMaterial = this.CangleMaterial;
   __target.ShortSideOnBeam = this.ShortSideOnBeam;
   __target.Double = this.Double;
   __target.Length = this.Length;
       
   __target.PosC = this.PosC;
   __target.BoltDistanceToTopBeamFlange = this.BoltDistanceToTopBeamFlange;
   __target.BeamPlateBoltsBolted = this.BeamPlateBoltsBolted;
   __target.BeamPlateBoltsBolt = this.BeamPlateBoltsBolt;
       
   __target.BeamPlateBoltsNcol = this.BeamPlateBoltsNcol;
   __target.BeamPlateBoltsNrow = this.BeamPlateBoltsNrow;
   __target.BeamPlateBoltsSpaH = this.BeamPlateBoltsSpaH;
   __target.BeamPlateBoltsSpaV = this.BeamPlateBoltsSpaV;
       
   __target.BeamSidePlateLev = this.BeamSidePlateLev;
   __target.BeamSidePlateLeh = this.BeamSidePlateLeh;
   __target.BeamPlateBoltsBoltHT = this.BeamPlateBoltsBoltHT;
   __target.BeamPlateBoltsBoltVertSlot = this.BeamPlateBoltsBoltVertSlot;
       
   __target.BeamSidePlateBoltHT = this.BeamSidePlateBoltHT;
   __target.BeamSidePlateBoltVertSlot = this.BeamSidePlateBoltVertSlot;
   __target.BeamPlateWeldsWeld = this.BeamPlateWeldsWeld;
   __target.BeamPlateWeldsWeldSize = this.BeamPlateWeldsWeldSize;
       
   __target.SupportPlateBoltsBolted = this.SupportPlateBoltsBolted;
   __target.SupportPlateBoltsBolt = this.SupportPlateBoltsBolt;
   __target.SupportPlateBoltsNcol = this.SupportPlateBoltsNcol;
   __target.SupportPlateBoltsNrow = this.SupportPlateBoltsNrow;
       
   __target.SupportPlateBoltsSpaH = this.SupportPlateBoltsSpaH;
   __target.SupportPlateBoltsSpaV = this.SupportPlateBoltsSpaV;
   __target.SupSidePlateLev = this.SupSidePlateLev;
   __target.SupSidePlateLeh = this.SupSidePlateLeh;
       
   __target.SupportPlateBoltsBoltHT = this.SupportPlateBoltsBoltHT;
   __target.SupportPlateBoltsBoltVertSlot = this.SupportPlateBoltsBoltVertSlot;
   __target.SupSidePlateBoltHT = this.SupSidePlateBoltHT;
   __target.SupSidePlateBoltVertSlot = this.SupSidePlateBoltVertSlot;
       
   __target.SupportPlateWeldsWeld = this.SupportPlateWeldsWeld;
   __target.SupportPlateWeldsWeldSize = this.SupportPlateWeldsWeldSize;
   // Loads is copied last, after all scalar inputs.
   CopySpreadsheetsTo(__target);
  }
  #endregion
  #region Is Activated
  /// <summary>
  /// Decides which IDs are editable and relevant for the current state. EqualData, AcquireData and
  /// ObtainEditionVariableData all skip inactive IDs, so changing a condition here changes
  /// comparison, read-back and export as well.
  /// </summary>
  public override bool IsActive(int ID)
  {
   switch (ID)
   {
    // The bolt-related items 3 and 4 stay active while at least one leg is bolted. They turn off
    // only when both legs are welded.
    case 3:
     return   (this.BeamPlateBoltsBolted == ConnectionTypes.Bolted) ||
        (this.SupportPlateBoltsBolted == ConnectionTypes.Bolted);
    case 4:
     return   (this.BeamPlateBoltsBolted == ConnectionTypes.Bolted) ||
        (this.SupportPlateBoltsBolted == ConnectionTypes.Bolted);
    // Active while at least one leg is welded.
    case 5:
     return   (this.BeamPlateBoltsBolted == ConnectionTypes.Welded) ||
        (this.SupportPlateBoltsBolted == ConnectionTypes.Welded);
    // Skew, slope and beam flange position (8, 9, 12) are always inactive. EqualData therefore
    // ignores them and AcquireData never overwrites them.
    case 8:
     return   false;
    case 9:
     return   false;
    case 12:
     return   false;
    // Rotation applies only to a beam whose section matches SectionShapes.C.
    case 13:
     return   this.MatchesShape(BeamSection, SectionShapes.C);
    // ColumnEnd is active only when the support matches the default shape.
    case 20:
     return   this.MatchesShape(SupportSection, default(SectionShapes));
    // Flange position needs both a default-shape support and an asymmetric built-up section.
    case 21:
     return   this.MatchesShape(SupportSection, default(SectionShapes)) && !IsBuiltUpSectionSymmetric(SupportSection);
    // Unlike items 3 and 4, this needs both legs welded. With one leg bolted, the length is
    // inactive.
    case 26:
     return   (this.BeamPlateBoltsBolted == ConnectionTypes.Welded) &&
        (this.SupportPlateBoltsBolted == ConnectionTypes.Welded);
    case 28:
     // The distance to the top flange is used only for the TopLocated position. DistTopEdge_Visible
     // is the exact opposite of this test.
     return   this.PosC == ConnectionPosition.TopLocated;
    case 30:
     return   (this.BeamPlateBoltsBolted == ConnectionTypes.Bolted);
    case 31:
     return   (this.BeamPlateBoltsBolted == ConnectionTypes.Bolted);
    case 32:
     return   (this.BeamPlateBoltsBolted == ConnectionTypes.Bolted);
    // Horizontal spacing needs a bolted leg and more than one column. For example, Bolted with
    // Ncol = 2 is active, while Bolted with Ncol = 1 is inactive.
    case 33:
     return   (this.BeamPlateBoltsBolted == ConnectionTypes.Bolted) && (this.BeamPlateBoltsNcol > 1);
    case 34:
     return   (this.BeamPlateBoltsBolted == ConnectionTypes.Bolted);
    case 35:
     return   (this.BeamPlateBoltsBolted == ConnectionTypes.Bolted);
    case 36:
     return   (this.BeamPlateBoltsBolted == ConnectionTypes.Bolted);
    // The hole-type items 37, 39, 51 and 53 are always inactive. Their values still drive the
    // slot-direction items that follow them.
    case 37:
     return   false;
    // The slot direction is shown only for Oversize or ShortSlot holes on a bolted leg.
    case 38:
     return   (this.BeamPlateBoltsBolted == ConnectionTypes.Bolted) && ((this.BeamPlateBoltsBoltHT == HoleTypes.Oversize) || (this.BeamPlateBoltsBoltHT == HoleTypes.ShortSlot));
    case 39:
     return   false;
    case 40:
     return   (this.BeamPlateBoltsBolted == ConnectionTypes.Bolted) && ((this.BeamSidePlateBoltHT == HoleTypes.Oversize) || (this.BeamSidePlateBoltHT == HoleTypes.ShortSlot));
    case 41:
     return   (this.BeamPlateBoltsBolted == ConnectionTypes.Welded);
    case 42:
     return   (this.BeamPlateBoltsBolted == ConnectionTypes.Welded);
    // Items 44 to 56 mirror the beam-leg rules, keyed on SupportPlateBoltsBolted instead.
    case 44:
     return   this.SupportPlateBoltsBolted == ConnectionTypes.Bolted;
    case 45:
     return   this.SupportPlateBoltsBolted == ConnectionTypes.Bolted;
    case 46:
     return   this.SupportPlateBoltsBolted == ConnectionTypes.Bolted;
    // Same rule as ID 33: a bolted support leg with more than one column.
    case 47:
     return   (this.SupportPlateBoltsBolted == ConnectionTypes.Bolted) && (this.SupportPlateBoltsNcol > 1);
    case 48:
     return   this.SupportPlateBoltsBolted == ConnectionTypes.Bolted;
    case 49:
     return   this.SupportPlateBoltsBolted == ConnectionTypes.Bolted;
    case 50:
     return   this.SupportPlateBoltsBolted == ConnectionTypes.Bolted;
    case 51:
     return   false;
    case 52:
     return   (this.SupportPlateBoltsBolted == ConnectionTypes.Bolted) && ((this.SupportPlateBoltsBoltHT == HoleTypes.Oversize) || (this.SupportPlateBoltsBoltHT == HoleTypes.ShortSlot));
    case 53:
     return   false;
    case 54:
     return   (this.SupportPlateBoltsBolted == ConnectionTypes.Bolted) && ((this.SupSidePlateBoltHT == HoleTypes.Oversize) || (this.SupSidePlateBoltHT == HoleTypes.ShortSlot));
    case 55:
     return   (this.SupportPlateBoltsBolted == ConnectionTypes.Welded);
    case 56:
     return   (this.SupportPlateBoltsBolted == ConnectionTypes.Welded);
    // Any ID not listed, such as 6, 7, 10, 11, 14 to 19, 22 to 25, 27, 29 and 43, falls back to
    // the base rule.
    default:
     return   base.IsActive(ID);
    }
  }
  #endregion
  #region Compare
  /// <summary>
  /// Returns true when Other is an AngleCleatBCF whose active inputs match. Activity is decided by
  /// this instance's state only. For example, two connections that differ only in
  /// BoltDistanceToTopBeamFlange compare equal while PosC is CenterLocated here.
  /// </summary>
  public override bool EqualData(CDFConnection Other)
  {
   // A different connection type is never equal, even if it holds the same values.
   if (!(Other is AngleCleatBCF))
    return false;
   AngleCleatBCF __other = Other as AngleCleatBCF;
    if (this.IsActive(2) && __other.EdgeType != this.EdgeType) return false;
   if (this.IsActive(3) && __other.IsCorrosionExposed != this.IsCorrosionExposed) return false;
   if (this.IsActive(4) && __other.ThreadsIncludedInShearPlane != this.ThreadsIncludedInShearPlane) return false;
   if (this.IsActive(5) && __other.WeldCategory != this.WeldCategory) return false;
   // Names are compared case-insensitively, so "UB" and "ub" count as the same section, which
   // matches the database lookups made by name.
   if (this.IsActive(6) && !__other.BeamSection.Equals(this.BeamSection, StringComparison.OrdinalIgnoreCase)) return false;
   if (this.IsActive(7) && !__other.BeamPlateMaterial.Equals(this.BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
   // Angles are compared within MathEx.ZERO, so values that differ only by rounding count as
   // equal.
   if (this.IsActive(8) && Math.Abs(__other.SkewAngle - this.SkewAngle) > MathEx.ZERO) return false;
   if (this.IsActive(9) && Math.Abs(__other.SlopeAngle - this.SlopeAngle) > MathEx.ZERO) return false;
   // Quantities are compared with the Quantity inequality operator.
   if (this.IsActive(10) && __other.ConnEccHrz != this.ConnEccHrz) return false;
   if (this.IsActive(11) && __other.Setback != this.Setback) return false;
   if (this.IsActive(12) && __other.BeamFlangePosition != this.BeamFlangePosition) return false;
   if (this.IsActive(13) && __other.Rotation != this.Rotation) return false;
   if (this.IsActive(14) && __other.Dc1 != this.Dc1) return false;
   if (this.IsActive(15) && __other.Ct != this.Ct) return false;
   if (this.IsActive(16) && __other.Dc2 != this.Dc2) return false;
   if (this.IsActive(17) && __other.Cb != this.Cb) return false;
   if (this.IsActive(18) && !__other.SupportSection.Equals(this.SupportSection, StringComparison.OrdinalIgnoreCase)) return false;
   if (this.IsActive(19) && !__other.SupportPlateMaterial.Equals(this.SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
   if (this.IsActive(20) && __other.ColumnEnd != this.ColumnEnd) return false;
   if (this.IsActive(21) && __other.SupportFlangePosition != this.SupportFlangePosition) return false;
   if (this.IsActive(22) && !__other.Angle.Equals(this.Angle, StringComparison.OrdinalIgnoreCase)) return false;
   if (this.IsActive(23) && !__other.CangleMaterial.Equals(this.CangleMaterial, StringComparison.OrdinalIgnoreCase)) return false;
   if (this.IsActive(24) && __other.ShortSideOnBeam != this.ShortSideOnBeam) return false;
   if (this.IsActive(25) && __other.Double != this.Double) return false;
   if (this.IsActive(26) && __other.Length != this.Length) return false;
   if (this.IsActive(27) && __other.PosC != this.PosC) return false;
   if (this.IsActive(28) && __other.BoltDistanceToTopBeamFlange != this.BoltDistanceToTopBeamFlange) return false;
   if (this.IsActive(29) && __other.BeamPlateBoltsBolted != this.BeamPlateBoltsBolted) return false;
   if (this.IsActive(30) && !__other.BeamPlateBoltsBolt.Equals(this.BeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
   if (this.IsActive(31) && __other.BeamPlateBoltsNcol != this.BeamPlateBoltsNcol) return false;
   if (this.IsActive(32) && __other.BeamPlateBoltsNrow != this.BeamPlateBoltsNrow) return false;
   if (this.IsActive(33) && __other.BeamPlateBoltsSpaH != this.BeamPlateBoltsSpaH) return false;
   if (this.IsActive(34) && __other.BeamPlateBoltsSpaV != this.BeamPlateBoltsSpaV) return false;
   if (this.IsActive(35) && __other.BeamSidePlateLev != this.BeamSidePlateLev) return false;
   if (this.IsActive(36) && __other.BeamSidePlateLeh != this.BeamSidePlateLeh) return false;
   if (this.IsActive(37) && __other.BeamPlateBoltsBoltHT != this.BeamPlateBoltsBoltHT) return false;
   if (this.IsActive(38) && __other.BeamPlateBoltsBoltVertSlot != this.BeamPlateBoltsBoltVertSlot) return false;
   if (this.IsActive(39) && __other.BeamSidePlateBoltHT != this.BeamSidePlateBoltHT) return false;
   if (this.IsActive(40) && __other.BeamSidePlateBoltVertSlot != this.BeamSidePlateBoltVertSlot) return false;
   if (this.IsActive(41) && !__other.BeamPlateWeldsWeld.Equals(this.BeamPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
   if (this.IsActive(42) && __other.BeamPlateWeldsWeldSize != this.BeamPlateWeldsWeldSize) return false;
   if (this.IsActive(43) && __other.SupportPlateBoltsBolted != this.SupportPlateBoltsBolted) return false;
   if (this.IsActive(44) && !__other.SupportPlateBoltsBolt.Equals(this.SupportPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
   if (this.IsActive(45) && __other.SupportPlateBoltsNcol != this.SupportPlateBoltsNcol) return false;
   if (this.IsActive(46) && __other.SupportPlateBoltsNrow != this.SupportPlateBoltsNrow) return false;
   if (this.IsActive(47) && __other.SupportPlateBoltsSpaH != this.SupportPlateBoltsSpaH) return false;
   if (this.IsActive(48) && __other.SupportPlateBoltsSpaV != this.SupportPlateBoltsSpaV) return false;
   if (this.IsActive(49) && __other.SupSidePlateLev != this.SupSidePlateLev) return false;
   if (this.IsActive(50) && __other.SupSidePlateLeh != this.SupSidePlateLeh) return false;
   if (this.IsActive(51) && __other.SupportPlateBoltsBoltHT != this.SupportPlateBoltsBoltHT) return false;
   if (this.IsActive(52) && __other.SupportPlateBoltsBoltVertSlot != this.SupportPlateBoltsBoltVertSlot) return false;
   if (this.IsActive(53) && __other.SupSidePlateBoltHT != this.SupSidePlateBoltHT) return false;
   if (this.IsActive(54) && __other.SupSidePlateBoltVertSlot != this.SupSidePlateBoltVertSlot) return false;
   if (this.IsActive(55) && !__other.SupportPlateWeldsWeld.Equals(this.SupportPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
   if (this.IsActive(56) && __other.SupportPlateWeldsWeldSize != this.SupportPlateWeldsWeldSize) return false;
   // Reached only when every active ID matched. Loads is not part of the comparison.
   return true;
  }
  #endregion
  #region SteelFrameJoint Assignment
  /// <summary>
  /// Pushes every input into the ClipAngleJoint, regardless of IsActive, and the rule settings into
  /// DesignParametersAS, then calls UpdateData. Joint must be a ClipAngleJoint, because that cast
  /// is not checked, while DesignParameters may be null or of another type.
  /// </summary>
  public override void AssingData(Joint Joint, Object DesignParameters)
  {
   ClipAngleJoint __j_clip = Joint as ClipAngleJoint;
   DesignParametersAS __dp_as = DesignParameters as DesignParametersAS;
   #region Specific variables
   // Names are resolved through mDatabase here, so a name that HasError reported as missing is
   // passed to the joint as whatever the indexer returns for it.
   __j_clip.SupportSection = this.mDatabase.Sections[this.SupportSection];
   __j_clip.BeamConnectionType = this.BeamPlateBoltsBolted;
   __j_clip.SupportConnectionType = this.SupportPlateBoltsBolted;
   __j_clip.ShortSideOnBeam = this.ShortSideOnBeam;
   
   __j_clip.SupportPositionType = JointType.BeamToColumnFlange;
   __j_clip.BeamSection = this.mDatabase.Sections[this.BeamSection];
   __j_clip.BeamMaterial = this.mDatabase.Materials[this.BeamPlateMaterial];
   
   __j_clip.TopCopeDepth = this.Dc1.ToDouble();
   __j_clip.TopCopeLength = this.Ct.ToDouble();
   __j_clip.BottomCopeDepth = this.Dc2.ToDouble();
   __j_clip.BottomCopeLength = this.Cb.ToDouble();
   __j_clip.SkewAngle = this.SkewAngle;
   __j_clip.SlopeAngle = this.SlopeAngle;
   __j_clip.HorizontalEccentricity = this.ConnEccHrz.ToDouble();
   __j_clip.SupportMaterial = this.mDatabase.Materials[this.SupportPlateMaterial];
   __j_clip.Setback = this.Setback.ToDouble();
    // The design-parameter settings are written only when DesignParameters is a
    // DesignParametersAS, while the joint always receives IsColumnEnd.
    if (__dp_as != null) __dp_as.IsColumnEnd = this.ColumnEnd;
    __j_clip.IsColumnEnd = ColumnEnd;
   // The cleat's section, material, double-angle flag and position all go to the joint's own angle
   // fields.
   __j_clip.Section = this.mDatabase.Sections[this.Angle];
   __j_clip.DoubleAngle = this.Double;
   __j_clip.Material = this.mDatabase.Materials[this.CangleMaterial];
   __j_clip.PosOfConnection = this.PosC;
   __j_clip.BoltDistanceToTopBeamFlange = this.BoltDistanceToTopBeamFlange.ToDouble();
   __j_clip.AngleBeamNcol = this.BeamPlateBoltsNcol;
   
   __j_clip.AngleBeamNrow = this.BeamPlateBoltsNrow;
   __j_clip.AngleBeamSpaH = this.BeamPlateBoltsSpaH.ToDouble();
   __j_clip.AngleBeamSpaV = this.BeamPlateBoltsSpaV.ToDouble();
   __j_clip.AngleBeamLeV = this.BeamSidePlateLev.ToDouble();
   
   __j_clip.AngleBeamLeH = this.BeamSidePlateLeh.ToDouble();
   // Bolts and welds are looked up for both legs even when a leg uses the other connection type,
   // so inactive names are still resolved.
   __j_clip.BoltsBeam = this.mDatabase.Bolts[this.BeamPlateBoltsBolt];
   __j_clip.BeamHoleType = this.BeamPlateBoltsBoltHT;
   __j_clip.BeamVertSlot = this.BeamPlateBoltsBoltVertSlot;
   
   __j_clip.AngleBeamHoleType = this.BeamSidePlateBoltHT;
   __j_clip.AngleBeamVertSlot = this.BeamSidePlateBoltVertSlot;
   __j_clip.WeldBeam = this.mDatabase.Welds[this.BeamPlateWeldsWeld];
   __j_clip.BeamWeldSize = this.BeamPlateWeldsWeldSize.ToDouble();
   
   __j_clip.AngleSupportNcol = this.SupportPlateBoltsNcol;
   __j_clip.AngleSupportNrow = this.SupportPlateBoltsNrow;
   __j_clip.AngleSupportSpaH = this.SupportPlateBoltsSpaH.ToDouble();
   __j_clip.AngleSupportSpaV = this.SupportPlateBoltsSpaV.ToDouble();
   
   __j_clip.AngleSupportLeV = this.SupSidePlateLev.ToDouble();
   __j_clip.AngleSupportLeH = this.SupSidePlateLeh.ToDouble();
   __j_clip.BoltsSupport = this.mDatabase.Bolts[this.SupportPlateBoltsBolt];
   __j_clip.SupportHoleType = this.SupportPlateBoltsBoltHT;
   
   __j_clip.SupportVertSlot = this.SupportPlateBoltsBoltVertSlot;
   __j_clip.AngleSupportHoleType = this.SupSidePlateBoltHT;
   __j_clip.AngleSupportVertSlot = this.SupSidePlateBoltVertSlot;
   __j_clip.WeldSupport = this.mDatabase.Welds[this.SupportPlateWeldsWeld];
   
   __j_clip.SupportWeldSize = this.SupportPlateWeldsWeldSize.ToDouble();
   __j_clip.AngleLength = this.Length.ToDouble();
    // The rule settings with IDs 2 to 5 exist only on the design parameters, so they are skipped
    // when no DesignParametersAS is given.
    if (__dp_as != null) __dp_as.EdgeType = this.EdgeType;
    if (__dp_as != null) __dp_as.IsCorrosionExposed = this.IsCorrosionExposed;
    if (__dp_as != null) __dp_as.ThreadsIncludedInShearPlane = this.ThreadsIncludedInShearPlane;
    if (__dp_as != null) __dp_as.WeldCategory = this.WeldCategory;
   #endregion
   #region inherited parameters
   __j_clip.BeamFlangePosition = this.BeamFlangePosition;
   __j_clip.Rotation = this.Rotation;
   
   __j_clip.SupportFlangePosition = this.SupportFlangePosition;
   // This is always set to true, so the joint places the angle from the bolt distances rather than
   // from any other rule.
   __j_clip.UseBoltDistanceToLocateAngle = true;
   #endregion

   // Called after every input is set, so that the joint's update sees the complete set of inputs.
   __j_clip.UpdateData();
  }
  #endregion
  #region SteelFrameJoint Acquisition
  /// <summary>
  /// Copies the designed values back from the ClipAngleJoint, for active IDs only. Inactive inputs
  /// keep their current values. IDs 2 to 5 and 20 are never read back, and DesignParameters is not
  /// used.
  /// </summary>
  public override void AcquireData(Joint Joint, Object DesignParameters)
  {
   ClipAngleJoint __j_clip = Joint as ClipAngleJoint;
   // When the joint holds no section, material, bolt or weld object, the stored name is left
   // unchanged.
   if (this.IsActive(6) && __j_clip.BeamSection != null) this.BeamSection = __j_clip.BeamSection.Name;
   if (this.IsActive(7) && __j_clip.BeamMaterial != null) this.BeamPlateMaterial = __j_clip.BeamMaterial.Name;
   if (this.IsActive(8)) this.SkewAngle = __j_clip.SkewAngle;
   if (this.IsActive(9)) this.SlopeAngle = __j_clip.SlopeAngle;
   // The joint returns a raw double, and FromSample rebuilds a Quantity using the current value as
   // the sample.
   if (this.IsActive(10)) this.ConnEccHrz = Quantity.FromSample(__j_clip.HorizontalEccentricity, this.ConnEccHrz);
   if (this.IsActive(11)) this.Setback = Quantity.FromSample(__j_clip.Setback, this.Setback);
   if (this.IsActive(12)) this.BeamFlangePosition = __j_clip.BeamFlangePosition;
   if (this.IsActive(13)) this.Rotation = __j_clip.Rotation;
   if (this.IsActive(14)) this.Dc1 = Quantity.FromSample(__j_clip.TopCopeDepth, this.Dc1);
   if (this.IsActive(15)) this.Ct = Quantity.FromSample(__j_clip.TopCopeLength, this.Ct);
   if (this.IsActive(16)) this.Dc2 = Quantity.FromSample(__j_clip.BottomCopeDepth, this.Dc2);
   if (this.IsActive(17)) this.Cb = Quantity.FromSample(__j_clip.BottomCopeLength, this.Cb);
   if (this.IsActive(18) && __j_clip.SupportSection != null) this.SupportSection = __j_clip.SupportSection.Name;
   if (this.IsActive(19) && __j_clip.SupportMaterial != null) this.SupportPlateMaterial = __j_clip.SupportMaterial.Name;
   // ID 20 (ColumnEnd) is skipped, so the value from AssignModelData or the user stays in place.
   if (this.IsActive(21)) this.SupportFlangePosition = __j_clip.SupportFlangePosition;
   if (this.IsActive(22) && __j_clip.Section != null) this.Angle = __j_clip.Section.Name;
   if (this.IsActive(23) && __j_clip.Material != null) this.CangleMaterial = __j_clip.Material.Name;
   if (this.IsActive(24)) this.ShortSideOnBeam = __j_clip.ShortSideOnBeam;
   if (this.IsActive(25)) this.Double = __j_clip.DoubleAngle;
   if (this.IsActive(26)) this.Length = Quantity.FromSample(__j_clip.AngleLength, this.Length);
   // PosC is read back before BoltDistanceToTopBeamFlange, but both are gated by the state held
   // before the call, because IsActive(28) reads the PosC that the previous line may already have
   // changed.
   if (this.IsActive(27)) this.PosC = __j_clip.PosOfConnection;
   if (this.IsActive(28)) this.BoltDistanceToTopBeamFlange = Quantity.FromSample(__j_clip.BoltDistanceToTopBeamFlange, this.BoltDistanceToTopBeamFlange);
   if (this.IsActive(29)) this.BeamPlateBoltsBolted = __j_clip.BeamConnectionType;
   if (this.IsActive(30) && __j_clip.BoltsBeam != null) this.BeamPlateBoltsBolt = __j_clip.BoltsBeam.Name;
   if (this.IsActive(31)) this.BeamPlateBoltsNcol = __j_clip.AngleBeamNcol;
   if (this.IsActive(32)) this.BeamPlateBoltsNrow = __j_clip.AngleBeamNrow;
   if (this.IsActive(33)) this.BeamPlateBoltsSpaH = Quantity.FromSample(__j_clip.AngleBeamSpaH, this.BeamPlateBoltsSpaH);
   if (this.IsActive(34)) this.BeamPlateBoltsSpaV = Quantity.FromSample(__j_clip.AngleBeamSpaV, this.BeamPlateBoltsSpaV);
   if (this.IsActive(35)) this.BeamSidePlateLev = Quantity.FromSample(__j_clip.AngleBeamLeV, this.BeamSidePlateLev);
   if (this.IsActive(36)) this.BeamSidePlateLeh = Quantity.FromSample(__j_clip.AngleBeamLeH, this.BeamSidePlateLeh);
   if (this.IsActive(37)) this.BeamPlateBoltsBoltHT = __j_clip.BeamHoleType;
   if (this.IsActive(38)) this.BeamPlateBoltsBoltVertSlot = __j_clip.BeamVertSlot;
   if (this.IsActive(39)) this.BeamSidePlateBoltHT = __j_clip.AngleBeamHoleType;
   if (this.IsActive(40)) this.BeamSidePlateBoltVertSlot = __j_clip.AngleBeamVertSlot;
   if (this.IsActive(41) && __j_clip.WeldBeam != null) this.BeamPlateWeldsWeld = __j_clip.WeldBeam.Name;
   if (this.IsActive(42)) this.BeamPlateWeldsWeldSize = Quantity.FromSample(__j_clip.BeamWeldSize, this.BeamPlateWeldsWeldSize);
   if (this.IsActive(43)) this.SupportPlateBoltsBolted = __j_clip.SupportConnectionType;
   if (this.IsActive(44) && __j_clip.BoltsSupport != null) this.SupportPlateBoltsBolt = __j_clip.BoltsSupport.Name;
   if (this.IsActive(45)) this.SupportPlateBoltsNcol = __j_clip.AngleSupportNcol;
   if (this.IsActive(46)) this.SupportPlateBoltsNrow = __j_clip.AngleSupportNrow;
   if (this.IsActive(47)) this.SupportPlateBoltsSpaH = Quantity.FromSample(__j_clip.AngleSupportSpaH, this.SupportPlateBoltsSpaH);
   if (this.IsActive(48)) this.SupportPlateBoltsSpaV = Quantity.FromSample(__j_clip.AngleSupportSpaV, this.SupportPlateBoltsSpaV);
   if (this.IsActive(49)) this.SupSidePlateLev = Quantity.FromSample(__j_clip.AngleSupportLeV, this.SupSidePlateLev);
   if (this.IsActive(50)) this.SupSidePlateLeh = Quantity.FromSample(__j_clip.AngleSupportLeH, this.SupSidePlateLeh);
   if (this.IsActive(51)) this.SupportPlateBoltsBoltHT = __j_clip.SupportHoleType;
   if (this.IsActive(52)) this.SupportPlateBoltsBoltVertSlot = __j_clip.SupportVertSlot;
   if (this.IsActive(53)) this.SupSidePlateBoltHT = __j_clip.AngleSupportHoleType;
   if (this.IsActive(54)) this.SupSidePlateBoltVertSlot = __j_clip.AngleSupportVertSlot;
   if (this.IsActive(55) && __j_clip.WeldSupport != null) this.SupportPlateWeldsWeld = __j_clip.WeldSupport.Name;
   if (this.IsActive(56)) this.SupportPlateWeldsWeldSize = Quantity.FromSample(__j_clip.SupportWeldSize, this.SupportPlateWeldsWeldSize);
  }
  #endregion
  #region Save and Load
  /// <summary>
  /// Resets the scalar inputs only. Loads keeps its rows.
  /// </summary>
  public override void ResetToDefaults()
  {
   AssignDefaultVariablesValue();
  }
  /// <summary>
  /// Writes the base data, then Loads, then each input under a key matching its property name. Load
  /// reads the same keys, so renaming a key here breaks files that were already saved.
  /// </summary>
  public override void Save(IData Data)
  {
   base.Save(Data);
   Loads.SaveToRepository("Loads", Data);
   #region grupo 0
   // Enums are stored as int, so reordering an enum's members changes how saved files load.
   Data.Write("EdgeType", (int)this.EdgeType);
   #endregion
   Data.Write("IsCorrosionExposed", this.IsCorrosionExposed);
   #region grupo 1
   Data.Write("ThreadsIncludedInShearPlane", this.ThreadsIncludedInShearPlane);
   #endregion
   Data.Write("WeldCategory", (int)this.WeldCategory);
   #region grupo 2
    
   Data.Write("BeamSection", this.BeamSection);
   #endregion

   Data.Write("BeamPlateMaterial", this.BeamPlateMaterial);
   Data.Write("SkewAngle", this.SkewAngle);
   Data.Write("SlopeAngle", this.SlopeAngle);
   // Quantities go through QuantityRepositoryTools rather than Data.Write so that their units are
   // persisted with them.
   QuantityRepositoryTools.Write(Data, "ConnEccHrz", this.ConnEccHrz);
       
   QuantityRepositoryTools.Write(Data, "Setback", this.Setback);
   Data.Write("BeamFlangePosition", (int)this.BeamFlangePosition);
   Data.Write("Rotation", (int)this.Rotation);
   QuantityRepositoryTools.Write(Data, "Dc1", this.Dc1);
       
   QuantityRepositoryTools.Write(Data, "Ct", this.Ct);
   QuantityRepositoryTools.Write(Data, "Dc2", this.Dc2);
   QuantityRepositoryTools.Write(Data, "Cb", this.Cb);
   Data.Write("SupportSection", this.SupportSection);
       
   Data.Write("SupportPlateMaterial", this.SupportPlateMaterial);
   Data.Write("ColumnEnd", this.ColumnEnd);
   Data.Write("SupportFlangePosition", (int)this.SupportFlangePosition);
   Data.Write("Angle", this.Angle);
        
   Data.Write("CangleMaterial", this.CangleMaterial);
   Data.Write("ShortSideOnBeam", this.ShortSideOnBeam);
   Data.Write("Double", this.Double);
   QuantityRepositoryTools.Write(Data, "Length", this.Length);
       
   Data.Write("PosC", (int)this.PosC);
   QuantityRepositoryTools.Write(Data, "BoltDistanceToTopBeamFlange", this.BoltDistanceToTopBeamFlange);
   Data.Write("BeamPlateBoltsBolted", (int)this.BeamPlateBoltsBolted);
   Data.Write("BeamPlateBoltsBolt", this.BeamPlateBoltsBolt);
       
   Data.Write("BeamPlateBoltsNcol", this.BeamPlateBoltsNcol);
   Data.Write("BeamPlateBoltsNrow", this.BeamPlateBoltsNrow);
   QuantityRepositoryTools.Write(Data, "BeamPlateBoltsSpaH", this.BeamPlateBoltsSpaH);
   QuantityRepositoryTools.Write(Data, "BeamPlateBoltsSpaV", this.BeamPlateBoltsSpaV);
       
   QuantityRepositoryTools.Write(Data, "BeamSidePlateLev", this.BeamSidePlateLev);
   QuantityRepositoryTools.Write(Data, "BeamSidePlateLeh", this.BeamSidePlateLeh);
   Data.Write("BeamPlateBoltsBoltHT", (int)this.BeamPlateBoltsBoltHT);
   Data.Write("BeamPlateBoltsBoltVertSlot", (int)this.BeamPlateBoltsBoltVertSlot);
       
   Data.Write("BeamSidePlateBoltHT", (int)this.BeamSidePlateBoltHT);
   Data.Write("BeamSidePlateBoltVertSlot", (int)this.BeamSidePlateBoltVertSlot);
   Data.Write("BeamPlateWeldsWeld", this.BeamPlateWeldsWeld);
   QuantityRepositoryTools.Write(Data, "BeamPlateWeldsWeldSize", this.BeamPlateWeldsWeldSize);
       
   Data.Write("SupportPlateBoltsBolted", (int)this.SupportPlateBoltsBolted);
   Data.Write("SupportPlateBoltsBolt", this.SupportPlateBoltsBolt);
   Data.Write("SupportPlateBoltsNcol", this.SupportPlateBoltsNcol);
   Data.Write("SupportPlateBoltsNrow", this.SupportPlateBoltsNrow);
       
   QuantityRepositoryTools.Write(Data, "SupportPlateBoltsSpaH", this.SupportPlateBoltsSpaH);
   QuantityRepositoryTools.Write(Data, "SupportPlateBoltsSpaV", this.SupportPlateBoltsSpaV);
   QuantityRepositoryTools.Write(Data, "SupSidePlateLev", this.SupSidePlateLev);
   QuantityRepositoryTools.Write(Data, "SupSidePlateLeh", this.SupSidePlateLeh);
       
   Data.Write("SupportPlateBoltsBoltHT", (int)this.SupportPlateBoltsBoltHT);
   Data.Write("SupportPlateBoltsBoltVertSlot", (int)this.SupportPlateBoltsBoltVertSlot);
   Data.Write("SupSidePlateBoltHT", (int)this.SupSidePlateBoltHT);
   Data.Write("SupSidePlateBoltVertSlot", (int)this.SupSidePlateBoltVertSlot);
       
   Data.Write("SupportPlateWeldsWeld", this.SupportPlateWeldsWeld);
   QuantityRepositoryTools.Write(Data, "SupportPlateWeldsWeldSize", this.SupportPlateWeldsWeldSize);
  }
  /// <summary>
  /// Reads in the same order as Save. Each read passes the current value as the fallback, so a key
  /// absent from older data keeps the constructor default.
  /// </summary>
  public override void Load(IData Data)
  {
   base.Load(Data);
   // Loads is restored from its own "Loads" entry before the scalar inputs are read.
   Loads.ReadFromRepository(Data, "Loads");
   #region grupo 0
   // The int read back is cast to the enum without a range check.
   this.EdgeType = (ElementEdgeType)Data.Read("EdgeType", (int)this.EdgeType);
   #endregion
   this.IsCorrosionExposed = Data.Read("IsCorrosionExposed", this.IsCorrosionExposed);
   #region grupo 1
   this.ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", this.ThreadsIncludedInShearPlane);
   #endregion
   this.WeldCategory = (WeldingCategory)Data.Read("WeldCategory", (int)this.WeldCategory);
   #region grupo 2
    
   this.BeamSection = Data.Read("BeamSection", this.BeamSection);
   #endregion

   this.BeamPlateMaterial = Data.Read("BeamPlateMaterial", this.BeamPlateMaterial);
   this.SkewAngle = Data.Read("SkewAngle", this.SkewAngle);
   this.SlopeAngle = Data.Read("SlopeAngle", this.SlopeAngle);
   this.ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", this.ConnEccHrz);
   
   this.Setback = QuantityRepositoryTools.Read(Data, "Setback", this.Setback);
   this.BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)this.BeamFlangePosition);
   this.Rotation = (SectionRotationAngle)Data.Read("Rotation", (int)this.Rotation);
   this.Dc1 = QuantityRepositoryTools.Read(Data, "Dc1", this.Dc1);
   
   this.Ct = QuantityRepositoryTools.Read(Data, "Ct", this.Ct);
   this.Dc2 = QuantityRepositoryTools.Read(Data, "Dc2", this.Dc2);
   this.Cb = QuantityRepositoryTools.Read(Data, "Cb", this.Cb);
   this.SupportSection = Data.Read("SupportSection", this.SupportSection);
   
   this.SupportPlateMaterial = Data.Read("SupportPlateMaterial", this.SupportPlateMaterial);
   this.ColumnEnd = Data.Read("ColumnEnd", this.ColumnEnd);
   this.SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)this.SupportFlangePosition);
   this.Angle = Data.Read("Angle", this.Angle);
  
   this.CangleMaterial = Data.Read("CangleMaterial", this.CangleMaterial);
   this.ShortSideOnBeam = Data.Read("ShortSideOnBeam", this.ShortSideOnBeam);
   this.Double = Data.Read("Double", this.Double);
   this.Length = QuantityRepositoryTools.Read(Data, "Length", this.Length);
   
   this.PosC = (ConnectionPosition)Data.Read("PosC", (int)this.PosC);
   this.BoltDistanceToTopBeamFlange = QuantityRepositoryTools.Read(Data, "BoltDistanceToTopBeamFlange", this.BoltDistanceToTopBeamFlange);
   this.BeamPlateBoltsBolted = (ConnectionTypes)Data.Read("BeamPlateBoltsBolted", (int)this.BeamPlateBoltsBolted);
   this.BeamPlateBoltsBolt = Data.Read("BeamPlateBoltsBolt", this.BeamPlateBoltsBolt);
 
   this.BeamPlateBoltsNcol = Data.Read("BeamPlateBoltsNcol", this.BeamPlateBoltsNcol);
   this.BeamPlateBoltsNrow = Data.Read("BeamPlateBoltsNrow", this.BeamPlateBoltsNrow);
   this.BeamPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "BeamPlateBoltsSpaH", this.BeamPlateBoltsSpaH);
   this.BeamPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "BeamPlateBoltsSpaV", this.BeamPlateBoltsSpaV);
   
   this.BeamSidePlateLev = QuantityRepositoryTools.Read(Data, "BeamSidePlateLev", this.BeamSidePlateLev);
   this.BeamSidePlateLeh = QuantityRepositoryTools.Read(Data, "BeamSidePlateLeh", this.BeamSidePlateLeh);
   this.BeamPlateBoltsBoltHT = (HoleTypes)Data.Read("BeamPlateBoltsBoltHT", (int)this.BeamPlateBoltsBoltHT);
   this.BeamPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsBoltVertSlot", (int)this.BeamPlateBoltsBoltVertSlot);
   
   this.BeamSidePlateBoltHT = (HoleTypes)Data.Read("BeamSidePlateBoltHT", (int)this.BeamSidePlateBoltHT);
   this.BeamSidePlateBoltVertSlot = (SlotDirection)Data.Read("BeamSidePlateBoltVertSlot", (int)this.BeamSidePlateBoltVertSlot);
   this.BeamPlateWeldsWeld = Data.Read("BeamPlateWeldsWeld", this.BeamPlateWeldsWeld);
   this.BeamPlateWeldsWeldSize = QuantityRepositoryTools.Read(Data, "BeamPlateWeldsWeldSize", this.BeamPlateWeldsWeldSize);
   
   this.SupportPlateBoltsBolted = (ConnectionTypes)Data.Read("SupportPlateBoltsBolted", (int)this.SupportPlateBoltsBolted);
   this.SupportPlateBoltsBolt = Data.Read("SupportPlateBoltsBolt", this.SupportPlateBoltsBolt);
   this.SupportPlateBoltsNcol = Data.Read("SupportPlateBoltsNcol", this.SupportPlateBoltsNcol);
   this.SupportPlateBoltsNrow = Data.Read("SupportPlateBoltsNrow", this.SupportPlateBoltsNrow);
   
   this.SupportPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "SupportPlateBoltsSpaH", this.SupportPlateBoltsSpaH);
   this.SupportPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "SupportPlateBoltsSpaV", this.SupportPlateBoltsSpaV);
   this.SupSidePlateLev = QuantityRepositoryTools.Read(Data, "SupSidePlateLev", this.SupSidePlateLev);
   this.SupSidePlateLeh = QuantityRepositoryTools.Read(Data, "SupSidePlateLeh", this.SupSidePlateLeh);
   
   this.SupportPlateBoltsBoltHT = (HoleTypes)Data.Read("SupportPlateBoltsBoltHT", (int)this.SupportPlateBoltsBoltHT);
   this.SupportPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("SupportPlateBoltsBoltVertSlot", (int)this.SupportPlateBoltsBoltVertSlot);
   this.SupSidePlateBoltHT = (HoleTypes)Data.Read("SupSidePlateBoltHT", (int)this.SupSidePlateBoltHT);
   this.SupSidePlateBoltVertSlot = (SlotDirection)Data.Read("SupSidePlateBoltVertSlot", (int)this.SupSidePlateBoltVertSlot);
   
   this.SupportPlateWeldsWeld = Data.Read("SupportPlateWeldsWeld", this.SupportPlateWeldsWeld);
   this.SupportPlateWeldsWeldSize = QuantityRepositoryTools.Read(Data, "SupportPlateWeldsWeldSize", this.SupportPlateWeldsWeldSize);
  }
  #endregion
  #region SDNF Functions
  /// <summary>
  /// Returns one input as display text for export. Only Location 0 is supported. VariableName is an
  /// external code, which each case maps to the internal ID it reports. An inactive item yields
  /// CreateAsInvalid, while an unknown code or location throws ArgumentException.
  /// </summary>
  public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
  {
   switch(Location)
   {
    case 0:
     switch (VariableName)
     {
            // For example, external code 15 maps to ID 6, the beam section name, which is returned
            // exactly as stored.
            case 15:
                if (IsActive(6))  return new EditionVariableData(6, this.BeamSection, null, null);
       break;
            case 16:
                if (IsActive(7))  return new EditionVariableData(7, this.BeamPlateMaterial, null, null);
       break;
            case 12:
       // The angles are plain doubles, so they are formatted with the default data type and are
       // not converted to a unit system.
       if (IsActive(8))  return new EditionVariableData(8, this.SkewAngle.ToSmartString(DataType.Default), null, null);
       break;
            case 13:
       if (IsActive(9))  return new EditionVariableData(9, this.SlopeAngle.ToSmartString(DataType.Default), null, null);
       break;
            case 86:
       // Quantities are converted to the current unit system before formatting, so the same value
       // exports differently under different unit settings.
       if (IsActive(10))  return new EditionVariableData(10, this.ConnEccHrz.ToUnitSystem().ToSmartString(), null, null);
       break;
            case 14:
       if (IsActive(11))  return new EditionVariableData(11, this.Setback.ToUnitSystem().ToSmartString(), null, null);
       break;
            case 18:
       if (IsActive(14))  return new EditionVariableData(14, this.Dc1.ToUnitSystem().ToSmartString(), null, null);
       break;
            case 17:
       if (IsActive(15))  return new EditionVariableData(15, this.Ct.ToUnitSystem().ToSmartString(), null, null);
       break;
            case 20:
       if (IsActive(16))  return new EditionVariableData(16, this.Dc2.ToUnitSystem().ToSmartString(), null, null);
       break;
            case 19:
       if (IsActive(17))  return new EditionVariableData(17, this.Cb.ToUnitSystem().ToSmartString(), null, null);
       break;
            case 35:
                if (IsActive(18))  return new EditionVariableData(18, this.SupportSection, null, null);
       break;
            case 36:
                if (IsActive(19))  return new EditionVariableData(19, this.SupportPlateMaterial, null, null);
       break;
            case 53:
                if (IsActive(22))  return new EditionVariableData(22, this.Angle, null, null);
       break;
            case 54:
                if (IsActive(23))  return new EditionVariableData(23, this.CangleMaterial, null, null);
       break;
            case 51:
                if (IsActive(26))  return new EditionVariableData(26, this.Length.ToUnitSystem().ToSmartString(), null, null);
       break;
            case 6:
                if (IsActive(30))  return new EditionVariableData(30, this.BeamPlateBoltsBolt, null, null);
       break;
            case 2:
       // Code 2 maps to ID 33. With a single bolt column this returns the invalid marker instead
       // of a spacing.
       if (IsActive(33))  return new EditionVariableData(33, this.BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString(), null, null);
       break;
            case 1:
       if (IsActive(34))  return new EditionVariableData(34, this.BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString(), null, null);
       break;
            case 4:
       if (IsActive(35))  return new EditionVariableData(35, this.BeamSidePlateLev.ToUnitSystem().ToSmartString(), null, null);
       break;
            case 5:
       if (IsActive(36))  return new EditionVariableData(36, this.BeamSidePlateLeh.ToUnitSystem().ToSmartString(), null, null);
       break;
            case 7:
                // Enums are exported as localized descriptions, not as their numeric values.
                if (IsActive(37))  return new EditionVariableData(37, LanguageReport.Description(this.BeamPlateBoltsBoltHT), null, null);
       break;
            case 8:
                if (IsActive(38))  return new EditionVariableData(38, LanguageReport.Description(this.BeamPlateBoltsBoltVertSlot), null, null);
       break;
            case 9:
                if (IsActive(39))  return new EditionVariableData(39, LanguageReport.Description(this.BeamSidePlateBoltHT), null, null);
       break;
            case 10:
                if (IsActive(40))  return new EditionVariableData(40, LanguageReport.Description(this.BeamSidePlateBoltVertSlot), null, null);
       break;
            case 11:
       if (IsActive(42))  return new EditionVariableData(42, this.BeamPlateWeldsWeldSize.ToUnitSystem().ToSmartString(), null, null);
       break;
            case 30:
                if (IsActive(44))  return new EditionVariableData(44, this.SupportPlateBoltsBolt, null, null);
       break;
            case 26:
       if (IsActive(47))  return new EditionVariableData(47, this.SupportPlateBoltsSpaH.ToUnitSystem().ToSmartString(), null, null);
       break;
            case 25:
       if (IsActive(48))  return new EditionVariableData(48, this.SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString(), null, null);
       break;
            case 28:
       if (IsActive(49))  return new EditionVariableData(49, this.SupSidePlateLev.ToUnitSystem().ToSmartString(), null, null);
       break;
            case 29:
       if (IsActive(50))  return new EditionVariableData(50, this.SupSidePlateLeh.ToUnitSystem().ToSmartString(), null, null);
       break;
            case 31:
                if (IsActive(51))  return new EditionVariableData(51, LanguageReport.Description(this.SupportPlateBoltsBoltHT), null, null);
       break;
            case 32:
                if (IsActive(52))  return new EditionVariableData(52, LanguageReport.Description(this.SupportPlateBoltsBoltVertSlot), null, null);
       break;
            case 33:
                if (IsActive(53))  return new EditionVariableData(53, LanguageReport.Description(this.SupSidePlateBoltHT), null, null);
       break;
            case 34:
                if (IsActive(54))  return new EditionVariableData(54, LanguageReport.Description(this.SupSidePlateBoltVertSlot), null, null);
       break;
            case 37:
       if (IsActive(56))  return new EditionVariableData(56, this.SupportPlateWeldsWeldSize.ToUnitSystem().ToSmartString(), null, null);
       break;
            // Codes with no mapping, including those for the bolted/welded choice and PosC, throw
            // rather than return invalid.
            default:
       throw new ArgumentException();
     }
     // Reached when a mapped item is inactive, because its case breaks out of the switch without
     // returning.
     return EditionVariableData.CreateAsInvalid();
   }
   // Every Location other than 0 is rejected.
   throw new ArgumentException();
  }
  #endregion

  #region DESIGN  - Apply to the Model
  /// <summary>
  /// Fills beam and column inputs from the model joint. ModelJoint must be an
  /// IModelJointBeamColumnFlange, since the cast is not checked. A missing beam or column leaves
  /// that side's inputs as they were.
  /// </summary>
  public override void AssignModelData(Object ModelJoint, Object ModelDesignParameters, IModelTableConversors Conversors)
  {
   IModelJointBeamColumnFlange __source_j = ModelJoint as IModelJointBeamColumnFlange;
   
   // Each beam field is guarded separately by the same null test, so either all the beam fields
   // are copied or none of them.
   if (__source_j.Beam != null) this.BeamSection = __source_j.Beam.Section;
   if (__source_j.Beam != null) this.BeamPlateMaterial = __source_j.Beam.Material;
   if (__source_j.Beam != null) this.SkewAngle = __source_j.Beam.SkewAngle;
   if (__source_j.Beam != null) this.SlopeAngle = __source_j.Beam.SlopeAngle;
   if (__source_j.Beam != null) this.Setback = Quantity.FromSample(__source_j.Beam.SetBack, this.Setback);
   if (__source_j.Beam != null) this.BeamFlangePosition = __source_j.Beam.FlangePosition;
   // The model's rotation angle goes through a base-class conversion into a SectionRotationAngle
   // value.
   if (__source_j.Beam != null) this.Rotation = base.Func_SectionRotationAngle(__source_j.Beam.RotationAngle);
   if (__source_j.Column != null) this.SupportSection = __source_j.Column.Section;
   if (__source_j.Column != null) this.SupportPlateMaterial = __source_j.Column.Material;
   // ColumnEnd comes from the model column's IsTop flag.
   if (__source_j.Column != null) this.ColumnEnd = __source_j.Column.IsTop;
   if (__source_j.Column != null) this.SupportFlangePosition = __source_j.Column.FlangePosition;
   
 }
  #endregion
  #region SDNF visible

  /// <summary>
  /// True when the support matches the default shape and the beam leg is bolted.
  /// </summary>
  public Boolean ASAngleCleatBCF_Visible()
  {
      Boolean _log1;
      bool _val1 = MatchesShape(this.SupportSection, default(SectionShapes));
      _log1 = _val1;
      Boolean _log2;
      bool _val2 = this.BeamPlateBoltsBolted == ConnectionTypes.Bolted;
      _log2 = _val2;
      Boolean _and = _log1 && _log2;

      return _and;
  }
  /// <summary>
  /// True when the support matches SectionShapes.HSS_CIRC and the beam leg is bolted. For a given
  /// support, at most one of this and ASAngleCleatBCF_Visible can be true.
  /// </summary>
  public Boolean ASAngleCleatHSS_Visible()
  {
      Boolean _log3;
      bool _val3 = MatchesShape(this.SupportSection, SectionShapes.HSS_CIRC);
      _log3 = _val3;
      Boolean _log4;
      bool _val4 = this.BeamPlateBoltsBolted == ConnectionTypes.Bolted;
      _log4 = _val4;
      Boolean _and = _log3 && _log4;

      return _and;
  }
  /// <summary>
  /// Top cope only. For example, Dc1 = 50 and Ct = 100 with Dc2 = 0 gives true, and adding Dc2 = 40
  /// and Cb = 80 switches the result to ASDoubleCoped_Visible instead. Dc1 = 50 with Ct = 0 is not
  /// a cope at all.
  /// </summary>
  public Boolean ASSingleCopedSup_Visible()
  {
      Boolean _and = (this.Dc1.ToDouble() > 0 && this.Ct.ToDouble() > 0 && !(this.Dc2.ToDouble() > 0 && this.Cb.ToDouble() > 0));

      return _and;
  }
  /// <summary>
  /// Mirror of the top-only case: the bottom cope has positive depth and length, and the top cope
  /// does not.
  /// </summary>
  public Boolean ASSingleCopedInf_Visible()
  {
      Boolean _and = (this.Dc2.ToDouble() > 0 && this.Cb.ToDouble() > 0 && !(this.Dc1.ToDouble() > 0 && this.Ct.ToDouble() > 0));

      return _and;
  }
  /// <summary>
  /// Both copes need all four values positive. Together with the two single-cope tests, at most one
  /// of the three is true.
  /// </summary>
  public Boolean ASDoubleCoped_Visible()
  {
      Boolean _and = (this.Dc1.ToDouble() > 0 && this.Ct.ToDouble() > 0 && this.Dc2.ToDouble() > 0 && this.Cb.ToDouble() > 0);

      return _and;
  }
  /// <summary>
  /// True while at least one leg is bolted. This uses the same test as IsActive 3 and 4.
  /// </summary>
  public Boolean ConnectorAngleLength_Visible()
  {
      Boolean or = ((this.BeamPlateBoltsBolted == ConnectionTypes.Bolted) || (this.SupportPlateBoltsBolted == ConnectionTypes.Bolted));
      return or;
  }
  /// <summary>
  /// The opposite of IsActive 28: this is visible for every position except TopLocated.
  /// </summary>
  public Boolean DistTopEdge_Visible()
  {
      // With the default CenterLocated position this returns true, while IsActive(28) is false.
      Boolean _log1;
      bool _val1 = this.PosC == ConnectionPosition.TopLocated;
      _log1 = !(_val1);

      return _log1;
  }
  #endregion
  
  #region can be assigned
  
  /// <summary>
  /// Reports all reasons why the model joint cannot take this connection, not just the first. Code
  /// 13 is for non-prismatic members and code 15 for a beam that already has angles. It returns
  /// true only when the list is empty. ModelJoint must be an IModelJointBeamColumnFlange, because
  /// that is not null-checked.
  /// </summary>
  public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
  {
   // Only the beam side of the joint is tested.
   IModelJointBeamColumnFlange __j_source = ModelJoint as IModelJointBeamColumnFlange;
   var __dp_source = ModelJoint.DesignParameters;
   List<int> __errors = new List<int>();
   // Checks the whole joint, so a non-prismatic column also adds code 13.
   if (!__j_source.AreMembersPrismatic) __errors.Add(13);
   // A joint without a beam skips this check rather than failing it.
   if (__j_source.Beam != null && __j_source.Beam.HasAngles) __errors.Add(15);
   // Errors is always assigned, and it is an empty array when the joint can take the connection.
   Errors = __errors.ToArray();
   return __errors.Count == 0;
  }
  #endregion


    }
 #endregion
}
