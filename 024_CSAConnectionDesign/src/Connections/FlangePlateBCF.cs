/*
 * Sets up the default inputs of a connection with top and bottom flange plates between a beam and
 * a support. It also gives the base class a label and a validation code for each input ID.
 * AssignDefaultVariablesValue calls the base reset first. It then fills every property either with
 * a fixed quantity or with the default section, material, bolt or weld name taken from mDatabase.
 * VariableName and HasError share one integer ID scheme, and GetDataCount reports its size, so one
 * ID picks both the label text and the check run on one property. HasError returns null when an ID
 * passes or has no check, and a small integer error code otherwise.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;
using General.DataRepository;
using General.Core;
using CSAConnectionDesign.LanguageStrings;
using SectionShapes=ConnectionDesignFramework.Database.SectionShapes;

namespace CSAConnectionDesign.Connections
{
  public partial class FlangePlateBCF
  { 
    /// <summary>
    /// Connection database. Its Sections, Materials, Bolts and Welds collections supply the default
    /// names in AssignDefaultVariablesValue and resolve the names HasError checks. Being readonly,
    /// it can only be assigned during construction. A lookup that returns null is reported as error
    /// code 1.
    /// </summary>
    private readonly IConnectionDatabase mDatabase;

     
    #region "Initialization and cleaning"    
    /// <summary>
    /// Restores every input to its default. Section, material, bolt and weld names come from the
    /// database defaults rather than literals, so the result depends on what mDatabase holds.
    /// </summary>
    private void AssignDefaultVariablesValue()
    {      
      // The base reset runs first so that every assignment below wins over anything it sets.
      base.ResetToDefaults();
     
      this.ShearedEdges = false;
      this.ThreadsIncludedInShearPlane = true;
      this.FrameStability = false;
      // With seismic provisions off, the seismic checks in HasError under IDs 5 and 13 pass on a
      // freshly reset connection.
      this.SeismicProvisions = false;
      // The frame type is stored even while SeismicProvisions is false, so switching provisions on
      // later starts from D.
      this.SeismicLoadResistingSystem = MomentFrameType.D;
      this.HasOppositeConnection = false;
      this.CenteredBeamMembers = false;
      
      // cnxBeam
      this.BeamSection = mDatabase.Sections.DefaultI.Name;
      this.BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
      // ParsePersistenceString reads the value and its unit from one string, so each literal here
      // states its unit explicitly.
      this.Setback = Quantity.ParsePersistenceString("15 mm");
      this.BeamFlangePosition = BuiltUpIFlangePosition.None;

      // cnxDesignForces
      this.LengthBetweenSupports = Quantity.ParsePersistenceString("3000 mm");
      // Zero is allowed here: HasError under ID 14 only rejects a negative plastic hinge shear.
      this.GravityPlasticHingeShear = Quantity.ParsePersistenceString("0 kp");

      // cnxOppBeam
      this.LeftBeamSection = mDatabase.Sections.DefaultI.Name;
      // Opposite beam inputs get valid defaults even though HasOppositeConnection starts false,
      // because HasError checks IDs 15 to 19 without looking at that flag.
      this.LeftBeamMaterial= mDatabase.Materials.DefaultSteel.Name;
      this.LeftBeamConnectorType= MomentConnectorTypes.BoltedAngle;
      this.LeftConnectorThickness= Quantity.ParsePersistenceString("16 mm");
      this.LeftConnectorWeldSize = Quantity.ParsePersistenceString("8 mm");

      // cnxSupport
      this.SupportSection = mDatabase.Sections.DefaultI.Name;
      this.SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
      this.SupportFlangePosition = BuiltUpIFlangePosition.None;
      this.ColumnEnd= false;
      // ColumnEndDistance gets a positive default although ColumnEnd is false, since ID 24
      // requires it to be positive whatever ColumnEnd holds.
      this.ColumnEndDistance = Quantity.ParsePersistenceString("200 mm");

      // cnxOption
      this.BeamConnectionType = ConnectionTypes.Bolted;
      // cnxFlangePlateCalc, cnxFlangeTopPlate, cnxFlangeBottomPlate
      this.FlangePlateMaterial = mDatabase.Materials.DefaultSteel.Name;

      // cnxFlangePlateCalc
      this.BoltsBeam =mDatabase.Bolts.Default.Name;
      this.FlangePlateDistToBeamEdge = Quantity.ParsePersistenceString("50 mm");
      this.BeamHoleType = HoleTypes.Standard;
      this.BeamVertSlot = SlotDirection.Vertical;
      // Bolt rows are a plain integer; HasError requires at least 1 under ID 31, and the default
      // of 2 passes.
      this.FlangePlateBeamNrow = 2;
      // Horizontal and vertical spacings must both be strictly positive under IDs 32 and 33; the
      // defaults are 100 mm and 80 mm.
      this.FlangePlateBeamSpaH = Quantity.ParsePersistenceString("100 mm");
      this.FlangePlateBeamSpaV = Quantity.ParsePersistenceString("80 mm");

      // cnxFlangeTopPlate
      this.TopFlangePlateLength = Quantity.ParsePersistenceString("380 mm");
      // Top and bottom plates share length, thickness and edge distance defaults but differ in
      // width, 170 mm against 210 mm.
      this.TopFlangePlateWidth = Quantity.ParsePersistenceString("170 mm");
      this.TopFlangePlateThickness = Quantity.ParsePersistenceString("16 mm");
      this.TopFlangePlateBeamLeV = Quantity.ParsePersistenceString("50 mm");
      this.TopFlangePlateBeamLeH = Quantity.ParsePersistenceString("50 mm");
      this.TopFlangePlateBeamHoleType = HoleTypes.Standard;
      this.TopFlangePlateBeamVertSlot = SlotDirection.Vertical;
      this.TopFlangePlateWeld = mDatabase.Welds.Default.Name;
      this.WeldsBeamArrangeF= FilletArrangeType.Outside;
      this.TopFlangePlateBeamWeldSize = Quantity.ParsePersistenceString("8 mm");
      // Fillet is the default on both plates. Enabling SeismicProvisions therefore makes HasError
      // report 44 under ID 5 until both plate weld types are Groove, even though the default
      // Bolted connection type already meets that rule.
      this.TopFlangePlateWeldType= WeldTypeDraw.Fillet;
      this.TopFlangePlateSupportWeldSize = Quantity.ParsePersistenceString("6 mm");

      // cnxFlangeBottomPlate
      this.BottomFlangePlateLength = Quantity.ParsePersistenceString("380 mm");
      this.BottomFlangePlateWidth = Quantity.ParsePersistenceString("210 mm");
      this.BottomFlangePlateThickness = Quantity.ParsePersistenceString("16 mm");
      this.BottomFlangePlateBeamLeV = Quantity.ParsePersistenceString("50 mm");
      this.BottomFlangePlateBeamLeH = Quantity.ParsePersistenceString("50 mm");
      this.BottomFlangePlateBeamHoleType = HoleTypes.Standard;
      this.BottomFlangePlateBeamVertSlot = SlotDirection.Vertical;
      this.BottomFlangePlateWeld = mDatabase.Welds.Default.Name;
      this.BottomFlangePlateBeamWeldSize = Quantity.ParsePersistenceString("8 mm");
      this.BottomFlangePlateWeldType= WeldTypeDraw.Fillet;
      this.BottomFlangePlateSupportWeldSize = Quantity.ParsePersistenceString("6 mm");

      // cnxStiffener
      this.TransverseStiffenersLocation = TransverseStiffenerLocation.None;
      // Location None is the default, yet every stiffener size and weld size still gets a positive
      // default, so the size checks under IDs 60 to 64 and 68 pass on a reset connection.
      this.IsFullDepth = false;
      this.IsSloped = false;
      this.Ls = Quantity.ParsePersistenceString("150 mm");
      this.Bs = Quantity.ParsePersistenceString("120 mm");
      this.CcLength = Quantity.ParsePersistenceString("25 mm");
      this.CcWidth = Quantity.ParsePersistenceString("25 mm");
      this.Ts = Quantity.ParsePersistenceString("10 mm");
      this.StiffenersMaterial = mDatabase.Materials.DefaultSteel.Name;
      this.StiffenerWeldType = WeldTypeDraw.Fillet;
      this.StiffenersWeld = mDatabase.Welds.Default.Name;
      this.StiffenersWeldSize = Quantity.ParsePersistenceString("6 mm");

      // cnxWebStiffener
      this.WebPanelZoneStiffenersType = WebStiffenerType.None;
      // Web stiffener type starts as None and doublers on the Right, but their sizes are still
      // checked as positive under IDs 72 to 80 whatever the type.
      this.DoublerLocation = WebDoublerLocation.Right;
      this.DoublersFlush = false;
      this.DoublersExtensionLength = Quantity.ParsePersistenceString("75 mm");
      this.WebStiffenerWidth = Quantity.ParsePersistenceString("75 mm");
      this.WebStiffenerTp = Quantity.ParsePersistenceString("10 mm");
      this.WebStiffenerCcLength = Quantity.ParsePersistenceString("25 mm");
      this.WebStiffenerCcWidth = Quantity.ParsePersistenceString("25 mm");
      this.WebStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
      this.WebStiffenerWeldType = WeldTypeDraw.Fillet;
      this.WebStiffenerWeld = mDatabase.Welds.Default.Name;
      this.WebStiffenerWeldSize = Quantity.ParsePersistenceString("6 mm");
    }

    /// <summary>
    /// Reports 81 as the number of input IDs; VariableName labels IDs 1 to 80 and returns an empty
    /// string for any other ID, including 0.
    /// </summary>
    protected override int GetDataCount()
    {
      return 81;
    }

    /// <summary>
    /// Maps an input ID to its localized label from CSAStrings. Several IDs share one label, for
    /// example 39 and 51, or 16, 65 and 77, so a label alone does not identify an input; the ID
    /// does.
    /// </summary>
    protected override string VariableName(int ID)
    {
      switch (ID)
      {
        case 1: return CSAStrings.LABEL_DEP_00000014;
        case 2: return CSAStrings.LABEL_DEP_00000015;
        case 3: return CSAStrings.LABEL_DEP_00000016;
        case 4: return CSAStrings.LABEL_DEP_000000E0;
        case 5: return CSAStrings.LABEL_DEP_000000B8;        
        case 6: return CSAStrings.LABEL_DEP_000000B9;
        case 7: return CSAStrings.LABEL_DEP_00000055;
        case 8: return CSAStrings.LABEL_DEP_000000E1;

        case 9: return CSAStrings.LABEL_DEP_00000019;
        case 10: return CSAStrings.LABEL_DEP_0000001A;
        case 11: return CSAStrings.LABEL_DEP_0000001E;
        case 12: return CSAStrings.LABEL_DEP_0000001F;
        case 13: return CSAStrings.LABEL_DEP_00000133;
        case 14: return CSAStrings.LABEL_DEP_00000134;
        case 15: return CSAStrings.LABEL_DEP_0000006E;

        case 16: return CSAStrings.LABEL_DEP_00000029;        
        case 17: return CSAStrings.LABEL_DEP_000000E3;
        
        case 18: return CSAStrings.LABEL_DEP_00000135;
        case 19: return CSAStrings.LABEL_DEP_00000136;
        case 20: return CSAStrings.LABEL_DEP_00000024;
        case 21: return CSAStrings.LABEL_DEP_00000025;
        case 22: return CSAStrings.LABEL_DEP_00000027;
        case 23: return CSAStrings.LABEL_DEP_00000026;        
        case 24: return CSAStrings.LABEL_DEP_000000E5;

        case 25: return CSAStrings.LABEL_DEP_00000137;
        case 26: return CSAStrings.LABEL_DEP_00000116;
        case 27: return CSAStrings.LABEL_DEP_00000030;
        case 28: return CSAStrings.LABEL_DEP_00000138;
        case 29: return CSAStrings.LABEL_DEP_00000037;        

        case 30: return CSAStrings.LABEL_DEP_00000038;        
        case 31: return CSAStrings.LABEL_DEP_00000139;
        case 32: return CSAStrings.LABEL_DEP_0000013A;
        case 33: return CSAStrings.LABEL_DEP_0000013B;
        case 34: return CSAStrings.LABEL_DEP_0000012C;
        case 35: return CSAStrings.LABEL_DEP_0000013C;
        case 36: return CSAStrings.LABEL_DEP_0000013D;
        case 37: return CSAStrings.LABEL_DEP_0000013E;
        case 38: return CSAStrings.LABEL_DEP_0000013F;

        // IDs 39 to 50 and 51 to 64 open with the same three labels, matching HasError, which
        // checks the top plate weld under 41 and the bottom plate weld under 53.
        case 39: return CSAStrings.LABEL_DEP_0000010E;
        case 40: return CSAStrings.LABEL_DEP_0000010F;
        case 41: return CSAStrings.LABEL_DEP_0000011F;
        case 42: return CSAStrings.LABEL_DEP_00000140;
        case 43: return CSAStrings.LABEL_DEP_00000141;
        case 44: return CSAStrings.LABEL_DEP_00000142;
        case 45: return CSAStrings.LABEL_DEP_00000143;
        case 46: return CSAStrings.LABEL_DEP_0000012E;
        case 47: return CSAStrings.LABEL_DEP_00000144;
        case 48: return CSAStrings.LABEL_DEP_00000145;
        case 49: return CSAStrings.LABEL_DEP_00000146;
        case 50: return CSAStrings.LABEL_DEP_00000147;

        case 51: return CSAStrings.LABEL_DEP_0000010E;
        case 52: return CSAStrings.LABEL_DEP_0000010F;
        case 53: return CSAStrings.LABEL_DEP_0000011F;
        case 54: return CSAStrings.LABEL_DEP_00000148;
        case 55: return CSAStrings.LABEL_DEP_00000142;
        case 56: return CSAStrings.LABEL_DEP_00000149;
        case 57: return CSAStrings.LABEL_DEP_000000F1;
        case 58: return CSAStrings.LABEL_DEP_000000F2;
        case 59: return CSAStrings.LABEL_DEP_000000F3;
        case 60: return CSAStrings.LABEL_DEP_000000F4;
        case 61: return CSAStrings.LABEL_DEP_000000F5;
        case 62: return CSAStrings.LABEL_DEP_000000F6;
        case 63: return CSAStrings.LABEL_DEP_000000F7;
        case 64: return CSAStrings.LABEL_DEP_000000F8;
       
        case 65: return CSAStrings.LABEL_DEP_00000029;        
        case 66: return CSAStrings.LABEL_DEP_00000088;
        case 67: return CSAStrings.LABEL_DEP_00000045;
        case 68: return CSAStrings.LABEL_DEP_000000F9;
        case 69: return CSAStrings.LABEL_DEP_000000FA;
        case 70: return CSAStrings.LABEL_DEP_000000F1;
        case 71: return CSAStrings.LABEL_DEP_000000FB;
        // ID 72 draws its label from the LABEL_JOA set; every other case uses the LABEL_DEP set.
        case 72: return CSAStrings.LABEL_JOA_00000001;        
        case 73: return CSAStrings.LABEL_DEP_000000FC;
        case 74: return CSAStrings.LABEL_DEP_000000FD;
        case 75: return CSAStrings.LABEL_DEP_000000F6;
        case 76: return CSAStrings.LABEL_DEP_000000F7;
        case 77: return CSAStrings.LABEL_DEP_00000029;
        case 78: return CSAStrings.LABEL_DEP_000000FE;        
        case 79: return CSAStrings.LABEL_DEP_00000045;
        case 80: return CSAStrings.LABEL_DEP_000000F9;
        // Covers 0, 81 and any negative or larger ID.
        default: return string.Empty;
      }
    }

    protected override int? HasError(int ID)
    {
      switch (ID)
      {
        // The check runs only when seismic provisions are on.
        case 5 :
          if (SeismicProvisions)
          {
            // Because the outer if already requires SeismicProvisions, this returns 44 exactly
            // when the connection is not bolted or either flange plate weld is not a groove.
            // Example: the defaults are Bolted with Fillet top and bottom welds, so enabling
            // provisions gives 44, and setting both weld types to Groove clears it.
            if (!(SeismicProvisions) || !(BeamConnectionType == ConnectionTypes.Bolted) || !(TopFlangePlateWeldType == WeldTypeDraw.Groove) || !(BottomFlangePlateWeldType == WeldTypeDraw.Groove))
            {
              return 44;
            }
          }
          break;
        case 9 :
          // A blank or whitespace-only name is reported before any lookup, so the database lookup
          // and shape test below only ever see a non-blank name.
          if (string.IsNullOrWhiteSpace(BeamSection)) 
          {
            return 0;
          }
          // A name the database does not know returns 1 before MatchesShape is asked about it.
          if (mDatabase.Sections[BeamSection] == null) 
          {
            return 1;
          }
          if (!MatchesShape(BeamSection, SectionShapes.I))
          {
            return 12;
          }
          break;
        case 10 :
          if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
          {
            return 0;
          }
          if (mDatabase.Materials[BeamPlateMaterial] == null)
          {
            return 1;
          }
          if (!ValidMaterial(BeamPlateMaterial))
          {
            return 4;
          }
          break;
        case 11 :
          // A zero setback passes; only a negative value returns 7.
          if (!(Setback.ToDouble() >= 0))
            return 7;
          break;
        case 12 :
          // This repeats the BeamSection shape test but returns 2, so a non-I beam is flagged
          // under both ID 9 and ID 12.
          if (!MatchesShape(BeamSection, SectionShapes.I))
          {
            return 2;
          }
          break;
        case 13 :
          // A positive length falls into the empty branch and passes, while zero or a negative
          // length returns 5; with provisions off, any length passes.
          if (SeismicProvisions)
          {
            if (SeismicProvisions)
            {
              if (LengthBetweenSupports.ToDouble() > 0) { }
              else
              {
                return 5;
              }
            }
          }
          break;
        case 14 :
          // The default of 0 kp passes, since only a negative value returns 7.
          if (!(GravityPlasticHingeShear.ToDouble() >= 0))
            return 7;
          break;
        case 15 :
          // The opposite beam section and material go through the same blank, lookup and validity
          // order as the main beam's.
          if (string.IsNullOrWhiteSpace(LeftBeamSection))
          {
            return 0;
          }
          if (mDatabase.Sections[LeftBeamSection] == null)
          {
            return 1;
          }
          if (!MatchesShape(LeftBeamSection, SectionShapes.I))
          {
            return 12;
          }
          break;
        case 16 :
          if (string.IsNullOrWhiteSpace(LeftBeamMaterial))
          {
            return 0;
          }
          if (mDatabase.Materials[LeftBeamMaterial] == null)
          {
            return 1;
          }
          if (!ValidMaterial(LeftBeamMaterial))
          {
            return 4;
          }
          break;
        case 18 :
          // Connector thickness and weld size must be strictly positive; zero returns 5.
          if (!(LeftConnectorThickness.ToDouble() > 0))
          {
            return 5;
          }
          break;
        case 19 :
          if (!(LeftConnectorWeldSize.ToDouble() > 0))
          {
            return 5;
          }
          break;
        case 20 :
          if (string.IsNullOrWhiteSpace(SupportSection))
          {
            return 0;
          }
          if (mDatabase.Sections[SupportSection] == null)
          {
            return 1;
          }
          if (!MatchesShape(SupportSection, SectionShapes.I))
          {
            return 12;
          }
          break;
        case 21 :
          if (string.IsNullOrWhiteSpace(SupportPlateMaterial))
          {
            return 0;
          }
          if (mDatabase.Materials[SupportPlateMaterial] == null)
          {
            return 1;
          }
          if (!ValidMaterial(SupportPlateMaterial))
          {
            return 4;
          }
          break;
        case 24 :
          // Checked even when ColumnEnd is false.
          if (!(ColumnEndDistance.ToDouble() > 0))
          {
            return 5;
          }
          break;
        case 26 :
          if (string.IsNullOrWhiteSpace(FlangePlateMaterial))
          {
            return 0;
          }
          if (mDatabase.Materials[FlangePlateMaterial] == null)
          {
            return 1;
          }
          if (!ValidMaterial(FlangePlateMaterial))
          {
            return 4;
          }
          break;
        case 27 :
          // Bolt names follow the same blank, lookup and validity order, with 10 for a bolt that
          // ValidBolt rejects.
          if (string.IsNullOrWhiteSpace(BoltsBeam))
          {
            return 0;
          }
          if (mDatabase.Bolts[BoltsBeam] == null)
          {
            return 1;
          }
          if (!ValidBolt(BoltsBeam))
          {
            return 10;
          }
          break;
        case 28 :
          if (!(FlangePlateDistToBeamEdge.ToDouble() > 0))
          {
            return 5;
          }
          break;
        case 31 :
          // A row count of 0 or less returns 5, so at least one bolt row is required.
          if (FlangePlateBeamNrow <= 0)
          {
            return 5;
          }
          break;
        case 32 :
          if (!(FlangePlateBeamSpaH.ToDouble() > 0))
          {
            return 5;
          }
          break;
        case 33 :
          if (!(FlangePlateBeamSpaV.ToDouble() > 0))
          {
            return 5;
          }
          break;
        case 34 :
          // Top plate dimensions under IDs 34 to 38 each return 5 unless strictly positive; IDs
          // 39, 40, 42 and 44 have no case and always pass.
          if (!(TopFlangePlateLength.ToDouble() > 0))
          {
            return 5;
          }
          break;
        case 35 :
          if (!(TopFlangePlateWidth.ToDouble() > 0))
          {
            return 5;
          }
          break;
        case 36 :
          if (!(TopFlangePlateThickness.ToDouble() > 0))
          {
            return 5;
          }
          break;
        case 37 :
          if (!(TopFlangePlateBeamLeV.ToDouble() > 0))
          {
            return 5;
          }
          break;
        case 38 :
          if (!(TopFlangePlateBeamLeH.ToDouble() > 0))
          {
            return 5;
          }
          break;
        case 41 :
          // Weld names return 9 when ValidWelds rejects them, after the blank and lookup checks.
          if (string.IsNullOrWhiteSpace(TopFlangePlateWeld))
          {
            return 0;
          }
          if (mDatabase.Welds[TopFlangePlateWeld] == null)
          {
            return 1;
          }
          if (!ValidWelds(TopFlangePlateWeld))
          {
            return 9;
          }
          break;
        case 43 :
          if (!(TopFlangePlateBeamWeldSize.ToDouble() > 0))
          {
            return 5;
          }
          break;
        case 45 :
          if (!(TopFlangePlateSupportWeldSize.ToDouble() > 0))
          {
            return 5;
          }
          break;
        case 46 :
          // Bottom plate checks repeat the top plate rules at IDs 46 to 50, 53, 54 and 56, in
          // place of 34 to 38, 41, 43 and 45.
          if (!(BottomFlangePlateLength.ToDouble() > 0))
          {
            return 5;
          }
          break;
        case 47 :
          if (!(BottomFlangePlateWidth.ToDouble() > 0))
          {
            return 5;
          }
          break;
        case 48 :
          if (!(BottomFlangePlateThickness.ToDouble() > 0))
          {
            return 5;
          }
          break;
        case 49 :
          if (!(BottomFlangePlateBeamLeV.ToDouble() > 0))
          {
            return 5;
          }
          break;
        case 50 :
          if (!(BottomFlangePlateBeamLeH.ToDouble() > 0))
          {
            return 5;
          }
          break;
        case 53 :
          if (string.IsNullOrWhiteSpace(BottomFlangePlateWeld))
          {
            return 0;
          }
          if (mDatabase.Welds[BottomFlangePlateWeld] == null)
          {
            return 1;
          }
          if (!ValidWelds(BottomFlangePlateWeld))
          {
            return 9;
          }
          break;
        case 54 :
          if (!(BottomFlangePlateBeamWeldSize.ToDouble() > 0))
          {
            return 5;
          }
          break;
        case 56 :
          if (!(BottomFlangePlateSupportWeldSize.ToDouble() > 0))
          {
            return 5;
          }
          break;
        case 60 :  
          // Transverse stiffener sizes are checked even when TransverseStiffenersLocation is None.
          if (!(Ls.ToDouble() > 0))
          {
            return 5;
          }
          break;
        case 61 :
          if (!(Bs.ToDouble() > 0))
          {
            return 5;
          }
          break;
        case 62 :
          if (!(CcLength.ToDouble() > 0))
          {
            return 5;
          }
          break;
        case 63 :
          if (!(CcWidth.ToDouble() > 0))
          {
            return 5;
          }
          break;
        case 64 :   
          if (!(Ts.ToDouble() > 0))
          {
            return 5;
          }
          break;
        case 65 :          
          // Stiffener material and weld follow the same name rules as the plates; IDs 66 and 69 to
          // 71 have no check.
          if (string.IsNullOrWhiteSpace(StiffenersMaterial))
          {
            return 0;
          }
          if (mDatabase.Materials[StiffenersMaterial] == null)
          {
            return 1;
          }
          if (!ValidMaterial(StiffenersMaterial))
          {
            return 4;
          }
          break;
        case 67 :  
          if (string.IsNullOrWhiteSpace(StiffenersWeld))
          {
            return 0;
          }
          if (mDatabase.Welds[StiffenersWeld] == null)
          {
            return 1;
          }
          if (!ValidWelds(StiffenersWeld))
          {
            return 9;
          }
          break;
        case 68 :
          if (!(StiffenersWeldSize.ToDouble() > 0))
          {
            return 5;
          }
          break;
        case 72 : 
          // Web panel-zone sizes are validated whatever WebPanelZoneStiffenersType and
          // DoublersFlush hold.
          if (!(DoublersExtensionLength.ToDouble() > 0))
          {
            return 5;
          }
          break;
        case 73 :
          if (!(WebStiffenerWidth.ToDouble() > 0))
          {
            return 2;
          }
          break;
        case 74 : 
          if (!(WebStiffenerTp.ToDouble() > 0))
          {
            return 5;
          }
          break;
        case 75 : 
          if (!(WebStiffenerCcLength.ToDouble() > 0))
          {
            return 5;
          }
          break;
        case 76 : 
          if (!(WebStiffenerCcWidth.ToDouble() > 0))
          {
            return 5;
          }
          break;
        case 77 : 
          if (string.IsNullOrWhiteSpace(WebStiffenerMaterial))
          {
            return 0;
          }
          if (mDatabase.Materials[WebStiffenerMaterial] == null)
          {
            return 1;
          }
          if (!ValidMaterial(WebStiffenerMaterial))
          {
            return 4;
          }
          break;
        case 79 : 
          if (string.IsNullOrWhiteSpace(WebStiffenerWeld))
          {
            return 0;
          }
          if (mDatabase.Welds[WebStiffenerWeld] == null)
          {
            return 1;
          }
          if (!ValidWelds(WebStiffenerWeld))
          {
            return 9;
          }
          break;
        case 80 : 
          if (!(WebStiffenerWeldSize.ToDouble() > 0))
          {
            return 5;
          }
          break;
      }
      
      // Reached when the ID's checks pass or the ID has no case, so null means there is no error
      // to report.
      return null;
    }
    #endregion
  }
}
