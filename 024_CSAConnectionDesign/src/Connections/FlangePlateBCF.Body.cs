/*
 * Moves the inputs of the flange-plate beam-to-column-flange moment connection between three
 * places: the stored values, the design joint, and the analysis model. Each input has a numeric
 * ID, and IsActive decides from the current choices (bolted or welded, support shape, stiffener
 * types, opposite beam) whether that input applies. EqualData, AcquireData and
 * ObtainEditionVariableData consult IsActive, while CopyDataTo, Save, Load and AssingData handle
 * every input regardless. A design round trip runs AssingData to push inputs into a
 * FlangePlateSimpleJoint and the CSA parameters, then AcquireData to read designed values back.
 * AssignModelData and CanAssignModelJoint work from a model joint, and the _Visible methods return
 * display flags from the same choices.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using System.Collections.Generic;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Framework;
using System.Linq;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.DataRepository;
using General.Core;
using CSAConnectionDesign.LanguageStrings;
using CSAConnectionDesign;
using SectionShapes = ConnectionDesignFramework.Database.SectionShapes;

using Bentley.Structural.Units;
namespace CSAConnectionDesign.Connections
{
  [Connection("Bentley.CSA.FlangePlateBCF", "FP","FPlateBCF.html","{CBF8145B-695D-4A0A-AD79-77486E180A92}")]
  [CSAConnection("Moment", "BeamToColumnFlange", "Flange-plate")]
  [Model(typeof(ConnectionDesignFramework.Model.IModelJointBeamColumnFlange), typeof(ConnectionDesignFramework.Model.IModelJointDesignSupportBeamCSA))]
  [Design(typeof(FlangePlateSimpleJoint), typeof(DesignParametersCSA))]
  public partial class FlangePlateBCF : SteelConnectionElements.SteelConnection, IFlangePlateBCF
  {     
    /// <summary>
    /// Builds the connection with default inputs. The database reference is stored before the
    /// defaults are assigned because AssignDefaultVariablesValue reads names from it. Loads is
    /// created after the defaults because that method does not touch it.
    /// </summary>
    public FlangePlateBCF(Guid ID, IConnectionDatabase Database) : 
      base(ID, Database)
    {
      // Stored in the field that AssingData later uses to turn section, material, bolt and weld
      // names into database items.
      mDatabase = Database;

      AssignDefaultVariablesValue();

      // Loads is written and read under the key "Loads" by Save and Load.
      Loads = new LoadsStiffenerM("Loads");
    }
    #region Copy   

    /// <summary>
    /// Copies every input into Target, whether it is active or not, followed by the load tables.
    /// Target must implement IFlangePlateBCF; otherwise newD is null and the first assignment
    /// throws.
    /// </summary>
    public override void CopyDataTo(IConnection Target)
    {
      // Base-class data is copied before this class's own inputs.
      base.CopyDataTo(Target);

      var newD = Target as IFlangePlateBCF;
      
      // Values are assigned without checking IsActive, so inactive inputs, such as bolt data on a
      // welded connection, still carry over and apply again if the target later switches back to
      // bolted.
      newD.ShearedEdges = this.ShearedEdges;
      newD.ThreadsIncludedInShearPlane = this.ThreadsIncludedInShearPlane;
      newD.FrameStability = this.FrameStability;
      newD.SeismicProvisions = this.SeismicProvisions;
      newD.SeismicLoadResistingSystem = this.SeismicLoadResistingSystem;
      newD.HasOppositeConnection = this.HasOppositeConnection;
      newD.CenteredBeamMembers = this.CenteredBeamMembers;

      // cnxBeam
      newD.BeamSection = this.BeamSection;
      // Section and material are catalogue names held as strings; they are looked up in the
      // database only in AssingData.
      newD.BeamPlateMaterial = this.BeamPlateMaterial;
      newD.Setback = this.Setback;
      newD.BeamFlangePosition = this.BeamFlangePosition;

      // cnxDesignForces
      newD.LengthBetweenSupports = this.LengthBetweenSupports;
      // LengthBetweenSupports and GravityPlasticHingeShear go only to the design parameters in
      // AssingData, and AcquireData never reads them back.
      newD.GravityPlasticHingeShear = this.GravityPlasticHingeShear;

      // cnxOppBeam
      newD.LeftBeamSection = this.LeftBeamSection;
      // The opposite-beam inputs are copied even when HasOppositeConnection is false; IsActive
      // ignores them in that state.
      newD.LeftBeamMaterial = this.LeftBeamMaterial;
      newD.LeftBeamConnectorType = this.LeftBeamConnectorType;
      newD.LeftConnectorThickness = this.LeftConnectorThickness;
      // LeftConnectorWeldSize takes part only when the opposite connector is a bolted angle (ID
      // 19).
      newD.LeftConnectorWeldSize = this.LeftConnectorWeldSize;

      // cnxSupport
      newD.SupportSection = this.SupportSection;
      newD.SupportPlateMaterial = this.SupportPlateMaterial;
      newD.SupportFlangePosition = this.SupportFlangePosition;
      // ColumnEnd controls whether ColumnEndDistance (ID 24) is active.
      newD.ColumnEnd = this.ColumnEnd;
      newD.ColumnEndDistance = this.ColumnEndDistance;

      // cnxOption
      newD.BeamConnectionType = this.BeamConnectionType;
      // cnxFlangePlateCalc, cnxFlangeTopPlate, cnxFlangeBottomPlate
      newD.FlangePlateMaterial = this.FlangePlateMaterial;

      // cnxFlangePlateCalc
      newD.BoltsBeam = this.BoltsBeam;
      // The beam-side bolt inputs from here to FlangePlateBeamSpaV (IDs 28 to 33) are active only
      // when BeamConnectionType is Bolted.
      newD.FlangePlateDistToBeamEdge = this.FlangePlateDistToBeamEdge;
      newD.BeamHoleType = this.BeamHoleType;
      newD.BeamVertSlot = this.BeamVertSlot;
      // FlangePlateBeamNrow also gates FlangePlateBeamSpaV, which is active only for more than one
      // row.
      newD.FlangePlateBeamNrow = this.FlangePlateBeamNrow;
      newD.FlangePlateBeamSpaH = this.FlangePlateBeamSpaH;
      newD.FlangePlateBeamSpaV = this.FlangePlateBeamSpaV;

      // cnxFlangeTopPlate
      newD.TopFlangePlateLength = this.TopFlangePlateLength;
      // Top plate length and width are active only for a welded connection (IDs 34 and 35). The
      // edge distances, hole type and slot below them apply only when bolted.
      newD.TopFlangePlateWidth = this.TopFlangePlateWidth;
      newD.TopFlangePlateThickness = this.TopFlangePlateThickness;
      newD.TopFlangePlateBeamLeV = this.TopFlangePlateBeamLeV;
      newD.TopFlangePlateBeamLeH = this.TopFlangePlateBeamLeH;
      newD.TopFlangePlateBeamHoleType = this.TopFlangePlateBeamHoleType;
      newD.TopFlangePlateBeamVertSlot = this.TopFlangePlateBeamVertSlot;
      // The top plate weld name, WeldsBeamArrangeF and the beam weld size follow the welded rules
      // of IDs 41 to 43. WeldsBeamArrangeF has no bottom-plate counterpart and is copied once.
      newD.TopFlangePlateWeld = this.TopFlangePlateWeld;
      newD.WeldsBeamArrangeF = this.WeldsBeamArrangeF;
      newD.TopFlangePlateBeamWeldSize = this.TopFlangePlateBeamWeldSize;
      newD.TopFlangePlateWeldType = this.TopFlangePlateWeldType;
      // The support weld size depends on the weld type copied on the line above (active only for
      // fillet), not on the connection type.
      newD.TopFlangePlateSupportWeldSize = this.TopFlangePlateSupportWeldSize;

      // cnxFlangeBottomPlate
      newD.BottomFlangePlateLength = this.BottomFlangePlateLength;
      // Bottom plate inputs mirror the top plate ones with IDs 46 to 56, with no arrangement
      // setting of their own.
      newD.BottomFlangePlateWidth = this.BottomFlangePlateWidth;
      newD.BottomFlangePlateThickness = this.BottomFlangePlateThickness;
      newD.BottomFlangePlateBeamLeV = this.BottomFlangePlateBeamLeV;
      newD.BottomFlangePlateBeamLeH = this.BottomFlangePlateBeamLeH;
      newD.BottomFlangePlateBeamHoleType = this.BottomFlangePlateBeamHoleType;
      newD.BottomFlangePlateBeamVertSlot = this.BottomFlangePlateBeamVertSlot;
      newD.BottomFlangePlateWeld = this.BottomFlangePlateWeld;
      newD.BottomFlangePlateBeamWeldSize = this.BottomFlangePlateBeamWeldSize;
      newD.BottomFlangePlateWeldType = this.BottomFlangePlateWeldType;
      newD.BottomFlangePlateSupportWeldSize = this.BottomFlangePlateSupportWeldSize;

      // cnxStiffener
      newD.TransverseStiffenersLocation = this.TransverseStiffenersLocation;
      // IsFullDepth decides which one of IsSloped (full depth with an opposite beam) and Ls
      // (partial depth) is active.
      newD.IsFullDepth = this.IsFullDepth;
      newD.IsSloped = this.IsSloped;
      newD.Ls = this.Ls;
      newD.Bs = this.Bs;
      newD.CcLength = this.CcLength;
      newD.CcWidth = this.CcWidth;
      newD.Ts = this.Ts;
      newD.StiffenersMaterial = this.StiffenersMaterial;
      newD.StiffenerWeldType = this.StiffenerWeldType;
      // The stiffener weld name and size apply only when StiffenerWeldType is fillet.
      newD.StiffenersWeld= this.StiffenersWeld;
      newD.StiffenersWeldSize = this.StiffenersWeldSize;

      // cnxWebStiffener
      newD.WebPanelZoneStiffenersType = this.WebPanelZoneStiffenersType;
      // Doubler location and flush flag apply when WebPanelZoneStiffenersType is Doubler. Width
      // and corner clips apply when it is Diagonal. Thickness, material and weld type apply
      // whenever it is not None.
      newD.DoublerLocation = this.DoublerLocation;
      newD.DoublersFlush = this.DoublersFlush;
      // DoublersExtensionLength is active only when DoublersFlush is false (ID 72).
      newD.DoublersExtensionLength = this.DoublersExtensionLength;
      newD.WebStiffenerWidth = this.WebStiffenerWidth;
      newD.WebStiffenerTp = this.WebStiffenerTp;
      newD.WebStiffenerCcLength = this.WebStiffenerCcLength;
      newD.WebStiffenerCcWidth = this.WebStiffenerCcWidth;
      newD.WebStiffenerMaterial = this.WebStiffenerMaterial;
      newD.WebStiffenerWeldType = this.WebStiffenerWeldType;
      newD.WebStiffenerWeld = this.WebStiffenerWeld;
      newD.WebStiffenerWeldSize = this.WebStiffenerWeldSize;

      // Load tables are copied last, after the base data and all inputs.
      CopySpreadsheetsTo(newD);
    }
    #endregion
    
    #region Visibility and validity

    /// <summary>
    /// Decides whether an input applies under the current choices. That decision is used for
    /// display, for comparison in EqualData and for what AcquireData reads back. IDs not listed
    /// fall through to the base class.
    /// </summary>
    public override bool IsActive(int ID)
    {
      // IDs map to inputs in the same way as in EqualData; for example, 3 is
      // ThreadsIncludedInShearPlane and 31 is FlangePlateBeamNrow. Every case reads only the
      // current property values, so the result changes as soon as one of the controlling inputs
      // changes.
      switch (ID)
      {        
        // Bolt-only inputs such as this one are inactive for a welded connection.
        case 3:
          return BeamConnectionType == ConnectionTypes.Bolted;
        case 4:
          // Frame stability only applies to an I-shaped support with seismic provisions on.
          return MatchesShape(SupportSection, SectionShapes.I) && SeismicProvisions;
        // The seismic framing system (ID 6) applies only when seismic provisions (ID 5) are on. ID
        // 5 itself is not listed here, so the base class decides it.
        case 6:
          return SeismicProvisions;
        // CenteredBeamMembers, like the opposite-beam inputs 15 to 17, depends only on
        // HasOppositeConnection.
        case 8:
          return HasOppositeConnection;
        case 12:
          // The beam flange position is never active. As a result it is not compared and not read
          // back from the joint, though it is still copied, saved and sent to the design engine.
          return false;
        // LengthBetweenSupports (13) and GravityPlasticHingeShear (14) apply only with seismic
        // provisions on.
        case 13:
          return SeismicProvisions;
        case 14:
          return SeismicProvisions;
        case 15:
          return HasOppositeConnection;
        case 16:
          return HasOppositeConnection;
        case 17:
          return HasOppositeConnection;
        // The opposite connector thickness applies to every connector type except directly welded.
        // For example, a bolted-angle connector makes IDs 18 and 19 both active, while a directly
        // welded one makes both inactive.
        case 18:
          return HasOppositeConnection && !(LeftBeamConnectorType == MomentConnectorTypes.DirectlyWelded);
        case 19:
          return HasOppositeConnection && LeftBeamConnectorType == MomentConnectorTypes.BoltedAngle;
        // The support flange position is active for an I-shaped support unless
        // IsBuiltUpSectionSymmetric reports the section as symmetric.
        case 22:
          return MatchesShape(SupportSection, SectionShapes.I) && !IsBuiltUpSectionSymmetric(SupportSection);
        // ColumnEndDistance applies only when the joint is at a column end.
        case 24:
          return ColumnEnd;
        case 27:
          return BeamConnectionType == ConnectionTypes.Bolted;
        case 28:
          return BeamConnectionType == ConnectionTypes.Bolted;
        case 29:
          return BeamConnectionType == ConnectionTypes.Bolted;
        // The beam slot direction applies only to slotted holes of either orientation. For
        // example, a bolted connection with HoleTypes.Sloted_V makes it active, while any other
        // hole type or any welded connection does not.
        case 30:
          return BeamConnectionType == ConnectionTypes.Bolted && (BeamHoleType == HoleTypes.Sloted_H || BeamHoleType == HoleTypes.Sloted_V);
        case 31:
          return BeamConnectionType == ConnectionTypes.Bolted;
        case 32:
          return BeamConnectionType == ConnectionTypes.Bolted;
        case 33:
          // Vertical spacing only exists when there are at least two bolt rows.
          return BeamConnectionType == ConnectionTypes.Bolted && FlangePlateBeamNrow > 1;
        // Top plate length and width (34, 35) apply only to a welded connection. Thickness (36) is
        // not listed and falls through to the base class.
        case 34:
          return BeamConnectionType == ConnectionTypes.Welded;
        case 35:
          return BeamConnectionType == ConnectionTypes.Welded;
        // Top plate edge distances (37, 38) and hole type (39) are bolt-only.
        case 37:
          return BeamConnectionType == ConnectionTypes.Bolted;
        case 38:
          return BeamConnectionType == ConnectionTypes.Bolted;
        case 39:
          return BeamConnectionType == ConnectionTypes.Bolted;
        case 40:
          // Same slotted-hole rule as ID 30, applied to the top plate's own hole type.
          return BeamConnectionType == ConnectionTypes.Bolted
            && (TopFlangePlateBeamHoleType == HoleTypes.Sloted_H || TopFlangePlateBeamHoleType== HoleTypes.Sloted_V);
        case 41:
          // The top plate weld name applies to any welded connection. For a bolted connection it
          // applies only when the plate-to-support weld is a fillet.
          return BeamConnectionType == ConnectionTypes.Welded || TopFlangePlateWeldType == WeldTypeDraw.Fillet;
        // The top beam weld arrangement (42) and beam weld size (43) are weld-only. The top weld
        // type (44) is not listed and comes from the base class.
        case 42:
          return BeamConnectionType == ConnectionTypes.Welded;
        case 43:
          return BeamConnectionType == ConnectionTypes.Welded;
        // The top support weld size depends only on the weld type, so it can be active for a
        // bolted connection too.
        case 45:
          return TopFlangePlateWeldType == WeldTypeDraw.Fillet;
        // Bottom plate cases repeat the top plate rules with IDs shifted by twelve for 46 to 53
        // and by eleven for 54 to 56, because the bottom plate has no arrangement input.
        case 46:
          return BeamConnectionType == ConnectionTypes.Welded;
        case 47:
          return BeamConnectionType == ConnectionTypes.Welded;
        case 49:
          return BeamConnectionType == ConnectionTypes.Bolted;
        case 50:
          return BeamConnectionType == ConnectionTypes.Bolted;
        case 51:
          return BeamConnectionType == ConnectionTypes.Bolted;
        case 52:
          return BeamConnectionType == ConnectionTypes.Bolted
            && (BottomFlangePlateBeamHoleType == HoleTypes.Sloted_H || BottomFlangePlateBeamHoleType == HoleTypes.Sloted_V);
        case 53:
          return BeamConnectionType == ConnectionTypes.Welded || BottomFlangePlateWeldType == WeldTypeDraw.Fillet;
        case 54:
          return BeamConnectionType == ConnectionTypes.Welded;
        // Like ID 45, the bottom support weld size depends only on BottomFlangePlateWeldType.
        case 56:
          return BottomFlangePlateWeldType == WeldTypeDraw.Fillet;        
        // From here on, the stiffener inputs need an I-shaped support. ID 57 (stiffener location)
        // needs nothing else, and 58 to 67 also need a location other than None.
        case 57:
          return MatchesShape(SupportSection, SectionShapes.I);
        case 58:
          return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        // IsSloped (59) requires full-depth stiffeners and an opposite beam. For example, with
        // HasOppositeConnection false it stays inactive even for full-depth stiffeners.
        case 59:
          return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None && HasOppositeConnection && IsFullDepth;
        // Ls (60) is the partial-depth counterpart: it becomes inactive as soon as IsFullDepth is
        // true, so 59 and 60 are never active together.
        case 60:
          return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None && !IsFullDepth;
        case 61:
          return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        case 62:
          return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        case 63:
          return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        case 64:
          return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        case 65:
          return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        case 66:
          return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        // The stiffener weld name (67) is active only for a fillet stiffener weld type.
        case 67:
          return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None && StiffenerWeldType == WeldTypeDraw.Fillet;
        case 68:
          // Unlike the neighbouring stiffener inputs, the stiffener weld size does not also
          // require an I-shaped support.
          return TransverseStiffenersLocation != TransverseStiffenerLocation.None && StiffenerWeldType == WeldTypeDraw.Fillet;
        // WebPanelZoneStiffenersType (69) needs only an I-shaped support; IDs 70 to 80 also depend
        // on its value.
        case 69:
          return MatchesShape(SupportSection, SectionShapes.I);
        case 70:
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
        case 71:
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
        // The doubler extension length is active only for doublers that are not flush.
        case 72:
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler && !DoublersFlush;
        // Width (73) and corner clips (75, 76) belong to diagonal stiffeners only. Thickness (74),
        // material (77) and weld type (78) apply to any type other than None.
        case 73:
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
        case 74:
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;
        case 75:
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
        case 76:
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
        case 77:
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;
        case 78:
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None;
        // The web stiffener weld name (79) and size (80) also need a fillet web stiffener weld
        // type.
        case 79:
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None
            && WebStiffenerWeldType == WeldTypeDraw.Fillet;
        case 80:
          return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType != WebStiffenerType.None
            && WebStiffenerWeldType == WeldTypeDraw.Fillet;          
      }
      
      // IDs not listed above, such as 2, 5, 7, 9, 10, 11, 20, 21, 23, 25, 26, 36, 44, 48 and 55,
      // take their activity from the base class.
      return base.IsActive(ID);
    }

    /// <summary>
    /// Two connections are equal if they are the same type and every input that is active here has
    /// the same value. Inactive inputs may differ. Activity is judged from this instance only, not
    /// from Other.
    /// </summary>
    public override bool EqualData(CDFConnection Other)
    {
      // A null or different connection type is never equal.
      if (!(Other is FlangePlateBCF)) return false;
      // The type check above ensures the cast succeeds, so cnx is not null.
      FlangePlateBCF cnx = Other as FlangePlateBCF;
     
      // Checks run in ID order and return at the first active input that differs.
      if (IsActive(2))
      {
        if(cnx.ShearedEdges != this.ShearedEdges)
          return false;
      }

      // Compared only for a bolted connection, so two welded connections that differ here still
      // compare equal.
      if (IsActive(3))
      {
        if(cnx.ThreadsIncludedInShearPlane != this.ThreadsIncludedInShearPlane)
          return false;
      }
     
      if (IsActive(4))
      {
        if(cnx.FrameStability != this.FrameStability)
          return false;
      }

      if (IsActive(5))
      {
        if(cnx.SeismicProvisions != this.SeismicProvisions)
          return false;
      }
     
      // Two connections with seismic provisions off compare equal even if their framing systems
      // differ, because ID 6 is then inactive.
      if (IsActive(6))
      {
        if(cnx.SeismicLoadResistingSystem != this.SeismicLoadResistingSystem)
          return false;
      }

      if (IsActive(7))
      {
        if(cnx.HasOppositeConnection != this.HasOppositeConnection)
          return false;
      }

      if (IsActive(8))
      {
        if(cnx.CenteredBeamMembers != this.CenteredBeamMembers)
          return false;
      }
     
      if (IsActive(9))
      {
        // Catalogue names compare case-insensitively. A null name on Other throws here when the
        // input is active.
        if(!cnx.BeamSection.Equals(this.BeamSection,StringComparison.OrdinalIgnoreCase))
          return false;
      }

      if (IsActive(10))
      {
        // Material names compare case-insensitively, like section names, so a material written in
        // another letter case counts as the same.
        if(!cnx.BeamPlateMaterial.Equals(this.BeamPlateMaterial,StringComparison.OrdinalIgnoreCase))
          return false;
      }

      if (IsActive(11))
      {
        if(cnx.Setback != this.Setback)
          return false;
      }
     
      if (IsActive(12))
      {
        if(cnx.BeamFlangePosition != this.BeamFlangePosition)
          return false;
      }

      if (IsActive(13))
      {
        if(cnx.LengthBetweenSupports != this.LengthBetweenSupports)
          return false;
      }
     
      if (IsActive(14))
      {
        if(cnx.GravityPlasticHingeShear != this.GravityPlasticHingeShear)
          return false;
      }

      // The opposite-beam checks 15 to 19 are all skipped when this connection has no opposite
      // beam.
      if (IsActive(15))
      {
        if(!cnx.LeftBeamSection.Equals(this.LeftBeamSection,StringComparison.OrdinalIgnoreCase))
          return false;
      }

      if (IsActive(16))
      {
        if(!cnx.LeftBeamMaterial.Equals(this.LeftBeamMaterial,StringComparison.OrdinalIgnoreCase))
          return false;
      }
     
      if (IsActive(17))
      {
        if(cnx.LeftBeamConnectorType != this.LeftBeamConnectorType)
          return false;
      }

      if (IsActive(18))
      {
        if(cnx.LeftConnectorThickness != this.LeftConnectorThickness)
          return false;
      }
     
      if (IsActive(19))
      {
        if(cnx.LeftConnectorWeldSize != this.LeftConnectorWeldSize)
          return false;
      }

      // Activity of the support section and material comes from the base class.
      if (IsActive(20))
      {
        if(!cnx.SupportSection.Equals(this.SupportSection,StringComparison.OrdinalIgnoreCase))
          return false;
      }

      if (IsActive(21))
      {
        if(!cnx.SupportPlateMaterial.Equals(this.SupportPlateMaterial,StringComparison.OrdinalIgnoreCase))
          return false;
      }
     
      if (IsActive(22))
      {
        if(cnx.SupportFlangePosition != this.SupportFlangePosition)
          return false;
      }

      if (IsActive(23))
      {
        if(cnx.ColumnEnd != this.ColumnEnd)
          return false;
      }
     
      if (IsActive(24))
      {
        if(cnx.ColumnEndDistance != this.ColumnEndDistance)
          return false;
      }

      // If ID 25 is active and the connection types differ, the method returns here before any
      // plate input is looked at.
      if (IsActive(25))
      {
        if(cnx.BeamConnectionType != this.BeamConnectionType)
          return false;
      }

      if (IsActive(26))
      {
        if(!cnx.FlangePlateMaterial.Equals(this.FlangePlateMaterial,StringComparison.OrdinalIgnoreCase))
          return false;
      }
     
      // Worked case: two welded connections that differ only in BoltsBeam compare equal, because
      // ID 27 is active only when bolted.
      if (IsActive(27))
      {
        if(!cnx.BoltsBeam.Equals(this.BoltsBeam,StringComparison.OrdinalIgnoreCase))
          return false;
      }

      if (IsActive(28))
      {
        if(cnx.FlangePlateDistToBeamEdge != this.FlangePlateDistToBeamEdge)
          return false;
      }
     
      if (IsActive(29))
      {
        if(cnx.BeamHoleType != this.BeamHoleType)
          return false;
      }

      if (IsActive(30))
      {
        if(cnx.BeamVertSlot != this.BeamVertSlot)
          return false;
      }
     
      // The row count is compared before the vertical spacing it controls; with one row, a
      // difference in ID 33 is ignored.
      if (IsActive(31))
      {
        if(cnx.FlangePlateBeamNrow != this.FlangePlateBeamNrow)
          return false;
      }

      if (IsActive(32))
      {
        if(cnx.FlangePlateBeamSpaH != this.FlangePlateBeamSpaH)
          return false;
      }
     
      if (IsActive(33))
      {
        if(cnx.FlangePlateBeamSpaV != this.FlangePlateBeamSpaV)
          return false;
      }

      // Top plate length and width only count for a welded connection.
      if (IsActive(34))
      {
        if(cnx.TopFlangePlateLength != this.TopFlangePlateLength)
          return false;
      }
     
      if (IsActive(35))
      {
        if(cnx.TopFlangePlateWidth != this.TopFlangePlateWidth)
          return false;
      }

      if (IsActive(36))
      {
        if(cnx.TopFlangePlateThickness != this.TopFlangePlateThickness)
          return false;
      }
     
      if (IsActive(37))
      {
        if(cnx.TopFlangePlateBeamLeV != this.TopFlangePlateBeamLeV)
          return false;
      }

      if (IsActive(38))
      {
        if(cnx.TopFlangePlateBeamLeH != this.TopFlangePlateBeamLeH)
          return false;
      }

      if (IsActive(39))
      {
        if(cnx.TopFlangePlateBeamHoleType != this.TopFlangePlateBeamHoleType)
          return false;
      }
     
      if (IsActive(40))
      {
        if(cnx.TopFlangePlateBeamVertSlot != this.TopFlangePlateBeamVertSlot)
          return false;
      }

      // For a bolted connection, the top weld name is compared only when the top weld type is
      // fillet.
      if (IsActive(41))
      {
        if(!cnx.TopFlangePlateWeld.Equals(this.TopFlangePlateWeld,StringComparison.OrdinalIgnoreCase))
          return false;
      }

      if (IsActive(42))
      {
        if(cnx.WeldsBeamArrangeF != this.WeldsBeamArrangeF)
          return false;
      }
     
      if (IsActive(43))
      {
        if(cnx.TopFlangePlateBeamWeldSize != this.TopFlangePlateBeamWeldSize)
          return false;
      }

      if (IsActive(44))
      {
        if(cnx.TopFlangePlateWeldType != this.TopFlangePlateWeldType)
          return false;
      }

      if (IsActive(45))
      {
        if(cnx.TopFlangePlateSupportWeldSize != this.TopFlangePlateSupportWeldSize)
          return false;
      }
     
      if (IsActive(46))
      {
        if(cnx.BottomFlangePlateLength != this.BottomFlangePlateLength)
          return false;
      }

      if (IsActive(47))
      {
        if(cnx.BottomFlangePlateWidth != this.BottomFlangePlateWidth)
          return false;
      }
     
      if (IsActive(48))
      {
        if(cnx.BottomFlangePlateThickness != this.BottomFlangePlateThickness)
          return false;
      }

      if (IsActive(49))
      {
        if(cnx.BottomFlangePlateBeamLeV != this.BottomFlangePlateBeamLeV)
          return false;
      }
     
      if (IsActive(50))
      {
        if(cnx.BottomFlangePlateBeamLeH != this.BottomFlangePlateBeamLeH)
          return false;
      }

      if (IsActive(51))
      {
        if(cnx.BottomFlangePlateBeamHoleType != this.BottomFlangePlateBeamHoleType)
          return false;
      }
     
      if (IsActive(52))
      {
        if(cnx.BottomFlangePlateBeamVertSlot != this.BottomFlangePlateBeamVertSlot)
          return false;
      }

      if (IsActive(53))
      {
        if(!cnx.BottomFlangePlateWeld.Equals(this.BottomFlangePlateWeld,StringComparison.OrdinalIgnoreCase))
          return false;
      }

      if (IsActive(54))
      {
        if(cnx.BottomFlangePlateBeamWeldSize != this.BottomFlangePlateBeamWeldSize)
          return false;
      }

      if (IsActive(55))
      {
        if(cnx.BottomFlangePlateWeldType != this.BottomFlangePlateWeldType)
          return false;
      }
     
      if (IsActive(56))
      {
        if(cnx.BottomFlangePlateSupportWeldSize != this.BottomFlangePlateSupportWeldSize)
          return false;
      }

      // Every stiffener comparison from here to the end is skipped when the support is not
      // I-shaped, except ID 68, which does not test the shape.
      if (IsActive(57))
      {
        if(cnx.TransverseStiffenersLocation != this.TransverseStiffenersLocation)
          return false;
      }
     
      if (IsActive(58))
      {
        if(cnx.IsFullDepth != this.IsFullDepth)
          return false;
      }

      // IsSloped and Ls are never both compared, because IsFullDepth decides which one is active.
      if (IsActive(59))
      {
        if(cnx.IsSloped != this.IsSloped)
          return false;
      }
     
      if (IsActive(60))
      {
        if(cnx.Ls != this.Ls)
          return false;
      }

      if (IsActive(61))
      {
        if(cnx.Bs != this.Bs)
          return false;
      }

      if (IsActive(62))
      {
        if(cnx.CcLength != this.CcLength)
          return false;
      }
     
      if (IsActive(63))
      {
        if(cnx.CcWidth != this.CcWidth)
          return false;
      }

      if (IsActive(64))
      {
        if(cnx.Ts != this.Ts)
          return false;
      }
     
      if (IsActive(65))
      {
        if(!cnx.StiffenersMaterial.Equals(this.StiffenersMaterial,StringComparison.OrdinalIgnoreCase))
          return false;
      }

      if (IsActive(66))
      {
        if(cnx.StiffenerWeldType != this.StiffenerWeldType)
          return false;
      }

      if (IsActive(67))
      {
        if(!cnx.StiffenersWeld.Equals(this.StiffenersWeld,StringComparison.OrdinalIgnoreCase))
          return false;
      }

      if (IsActive(68))
      {
        if(cnx.StiffenersWeldSize != this.StiffenersWeldSize)
          return false;
      }

      // The web panel zone type decides which of the doubler and diagonal inputs below are
      // compared.
      if (IsActive(69))
      {
        if(cnx.WebPanelZoneStiffenersType != this.WebPanelZoneStiffenersType)
          return false;
      }

      if (IsActive(70))
      {
        if(cnx.DoublerLocation != this.DoublerLocation)
          return false;
      }

      if (IsActive(71))
      {
        if(cnx.DoublersFlush != this.DoublersFlush)
          return false;
      }

      if (IsActive(72))
      {
        if(cnx.DoublersExtensionLength != this.DoublersExtensionLength)
          return false;
      }

      if (IsActive(73))
      {
        if(cnx.WebStiffenerWidth != this.WebStiffenerWidth)
          return false;
      }

      if (IsActive(74))
      {
        if(cnx.WebStiffenerTp != this.WebStiffenerTp)
          return false;
      }

      if (IsActive(75))
      {
        if(cnx.WebStiffenerCcLength != this.WebStiffenerCcLength)
          return false;
      }

      if (IsActive(76))
      {
        if(cnx.WebStiffenerCcWidth != this.WebStiffenerCcWidth)
          return false;
      }
   
      if (IsActive(77))
      {
        if(!cnx.WebStiffenerMaterial.Equals(this.WebStiffenerMaterial,StringComparison.OrdinalIgnoreCase))
          return false;
      }

      if (IsActive(78))
      {
        if(cnx.WebStiffenerWeldType != this.WebStiffenerWeldType)
          return false;
      }

      if (IsActive(79))
      {
        if(!cnx.WebStiffenerWeld.Equals(this.WebStiffenerWeld,StringComparison.OrdinalIgnoreCase))
          return false;
      }

      if (IsActive(80))
      {
        if(cnx.WebStiffenerWeldSize != this.WebStiffenerWeldSize)
          return false;
      }  

      // Reached only when every active input matched.
      return true;
    }

    #endregion

    #region "Assignment and extraction"    
    /// <summary>
    /// Pushes the inputs into the design joint and the CSA design parameters, converting quantities
    /// to doubles and resolving names through the database. Joint must be a FlangePlateSimpleJoint,
    /// or the first joint assignment throws. DesignParameters may be null or of another type, in
    /// which case only the joint is filled.
    /// </summary>
    public override void AssingData(Joint Joint, object DesignParameters)
    {
      FlangePlateSimpleJoint joint = Joint as FlangePlateSimpleJoint;
      DesignParametersCSA designParameters = DesignParameters as DesignParametersCSA;

      // Each parameter write is guarded on its own line. None of these values goes to the joint
      // except HasOppositeConnection and ColumnEnd, which are written to both.
      if (designParameters != null) designParameters.ShearedEdges = ShearedEdges;
      if (designParameters != null) designParameters.ThreadsIncludedInShearPlane = ThreadsIncludedInShearPlane;

      if (designParameters != null) designParameters.FrameStability = FrameStability;
      if (designParameters != null) designParameters.SeismicProvisions = SeismicProvisions;
      // On the design side the parameter is named FramingSystem, but it holds
      // SeismicLoadResistingSystem.
      if (designParameters != null) designParameters.FramingSystem = SeismicLoadResistingSystem;      
      
      if (designParameters != null) designParameters.HasOppositeConnection = HasOppositeConnection;
      
      // All joint values are written whether or not IsActive reports the input as active, so the
      // joint also receives the values of hidden inputs.
      joint.HasOppositeConnection = HasOppositeConnection;
      joint.CenteredBeamMembers = CenteredBeamMembers;

      // cnxBeam
      joint.BeamSection = mDatabase.Sections[BeamSection];
      // Names become database items through mDatabase's indexers, using the reference set by the
      // constructor; BeamPlateMaterial feeds the joint's BeamMaterial.
      joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
      joint.Setback = Setback.ToDouble();
      // The flange position enum is passed as is, with no conversion.
      joint.BeamFlangePosition = BeamFlangePosition;      

      // cnxDesignForces
      if (designParameters != null) designParameters.LengthBetweenSupports = LengthBetweenSupports.ToDouble();
      // Only the design parameters receive the design forces, so a null designParameters drops
      // them.
      if (designParameters != null) designParameters.GravityPlasticHingeShear = GravityPlasticHingeShear.ToDouble();

      // cnxOppBeam
      joint.LeftBeamSection = mDatabase.Sections[LeftBeamSection];
      // The opposite-beam section and material are looked up even when HasOppositeConnection is
      // false.
      joint.LeftBeamMaterial = mDatabase.Materials[LeftBeamMaterial];
      joint.LeftBeamConnectorType = LeftBeamConnectorType;
      joint.LeftConnectorThickness = LeftConnectorThickness.ToDouble();
      joint.LeftConnectorWeldSize = LeftConnectorWeldSize.ToDouble();

      // cnxSupport
      joint.SupportSection = mDatabase.Sections[SupportSection];
      joint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
      joint.SupportFlangePosition = SupportFlangePosition;

      if (designParameters != null) designParameters.IsColumnEnd = ColumnEnd;

      // ColumnEnd goes to both targets, under the name IsColumnEnd.
      joint.IsColumnEnd = ColumnEnd;
      joint.ColumnEndDistance = ColumnEndDistance.ToDouble();

      // cnxOption
      joint.BeamConnectionType = BeamConnectionType;

      // cnxFlangePlateCalc, cnxFlangeTopPlate, cnxFlangeBottomPlate
      joint.FlangePlateMaterial = mDatabase.Materials[FlangePlateMaterial];
      
      // cnxFlangePlateCalc
      joint.BoltsBeam = mDatabase.Bolts[BoltsBeam];
      // BoltsBeam is resolved through mDatabase.Bolts just above, in the same way that sections,
      // materials and welds are resolved through their own collections.
      joint.FlangePlateDistToBeamEdge = FlangePlateDistToBeamEdge.ToDouble();
      joint.BeamHoleType = BeamHoleType;
      joint.BeamVertSlot = BeamVertSlot;
      // The row count is passed as an int; the column count is set to a constant further down.
      joint.FlangePlateBeamNrow = FlangePlateBeamNrow;
      joint.FlangePlateBeamSpaH= FlangePlateBeamSpaH.ToDouble();
      joint.FlangePlateBeamSpaV = FlangePlateBeamSpaV.ToDouble();

      // cnxFlangeTopPlate
      joint.TopFlangePlateLength = TopFlangePlateLength.ToDouble();
      joint.TopFlangePlateWidth = TopFlangePlateWidth.ToDouble();      
      joint.TopFlangePlateThickness = TopFlangePlateThickness.ToDouble();
      joint.TopFlangePlateBeamLeV = TopFlangePlateBeamLeV.ToDouble();
      joint.TopFlangePlateBeamLeH = TopFlangePlateBeamLeH.ToDouble();
      joint.TopFlangePlateBeamHoleType = TopFlangePlateBeamHoleType;
      joint.TopFlangePlateBeamVertSlot = TopFlangePlateBeamVertSlot;
      // Weld names resolve through mDatabase.Welds; the same collection serves the top, bottom,
      // stiffener and web stiffener welds.
      joint.TopFlangePlateWeld = mDatabase.Welds[TopFlangePlateWeld];
      joint.WeldsBeamArrangeF= WeldsBeamArrangeF;
      joint.TopFlangePlateBeamWeldSize = TopFlangePlateBeamWeldSize.ToDouble();
      joint.TopFlangePlateWeldType = TopFlangePlateWeldType;
      joint.TopFlangePlateSupportWeldSize = TopFlangePlateSupportWeldSize.ToDouble();

      // cnxFlangeBottomPlate
      joint.BottomFlangePlateLength = BottomFlangePlateLength.ToDouble();
      joint.BottomFlangePlateWidth = BottomFlangePlateWidth.ToDouble();      
      joint.BottomFlangePlateThickness = BottomFlangePlateThickness.ToDouble();
      joint.BottomFlangePlateBeamLeV = BottomFlangePlateBeamLeV.ToDouble();
      joint.BottomFlangePlateBeamLeH = BottomFlangePlateBeamLeH.ToDouble();
      joint.BottomFlangePlateBeamHoleType = BottomFlangePlateBeamHoleType;
      joint.BottomFlangePlateBeamVertSlot = BottomFlangePlateBeamVertSlot;
      joint.BottomFlangePlateWeld = mDatabase.Welds[BottomFlangePlateWeld];
      joint.BottomFlangePlateBeamWeldSize = BottomFlangePlateBeamWeldSize.ToDouble();
      joint.BottomFlangePlateWeldType = BottomFlangePlateWeldType;
      joint.BottomFlangePlateSupportWeldSize = BottomFlangePlateSupportWeldSize.ToDouble();

      // cnxStiffener
      joint.TransverseStiffenersLocation = TransverseStiffenersLocation;
      // Stiffener properties are renamed on the joint: IsFullDepth becomes IsStiffenersFullDepth,
      // Ls becomes StiffenersLength, Bs becomes StiffenersWidth, the Cc values become the corner
      // clips and Ts becomes StiffenersTp. AcquireData maps them back the same way.
      joint.IsStiffenersFullDepth = IsFullDepth;
      joint.IsStiffenersSloped = IsSloped;
      joint.StiffenersLength = Ls.ToDouble();
      joint.StiffenersWidth = Bs.ToDouble();
      joint.StiffenersCornerClipLength = CcLength.ToDouble();
      joint.StiffenersCornerClipWidth = CcWidth.ToDouble();
      joint.StiffenersTp = Ts.ToDouble();
      joint.StiffenersMaterial = mDatabase.Materials[StiffenersMaterial];
      joint.StiffenerWeldType = StiffenerWeldType;
      joint.StiffenersWeld = mDatabase.Welds[StiffenersWeld];
      joint.StiffenersWeldSize = StiffenersWeldSize.ToDouble();

      // cnxWebStiffener
      joint.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
      joint.DoublerLocation = DoublerLocation;
      joint.DoublersFlush = DoublersFlush;
      joint.DoublersExtensionLength = DoublersExtensionLength.ToDouble();
      joint.WebStiffenerWidth = WebStiffenerWidth.ToDouble();
      joint.WebStiffenerTp = WebStiffenerTp.ToDouble();
      // Web stiffener corner clips likewise become WebStiffenerCornerClipLength and
      // WebStiffenerCornerClipWidth on the joint.
      joint.WebStiffenerCornerClipLength = WebStiffenerCcLength.ToDouble();
      joint.WebStiffenerCornerClipWidth = WebStiffenerCcWidth.ToDouble();
      joint.WebStiffenerMaterial = mDatabase.Materials[WebStiffenerMaterial];
      joint.WebStiffenerWeldType = WebStiffenerWeldType;
      joint.WebStiffenerWeld = mDatabase.Welds[WebStiffenerWeld];
      joint.WebStiffenerWeldSize = WebStiffenerWeldSize.ToDouble();

      #region Rest of variables

      // These joint settings are fixed for this connection type rather than taken from user input.
      // Two bolt columns are always used, and the column end distance is always applied in design.
      joint.SupportPositionType = JointType.BeamToColumnFlange;
      // With the column count held at 2, only the row count varies; for example,
      // FlangePlateBeamNrow 3 gives the joint three rows and two columns.
      joint.FlangePlateBeamNcol = 2;
      joint.ColumnEndDistanceApplyInDesign = true;

      // WebStiffenerWebWeldType is always fillet, separate from the WebStiffenerWeldType input
      // passed above.
      joint.WebStiffenerWebWeldType = WeldTypeDraw.Fillet;

      // These two doubler settings are constant and have no matching input; DoublersFlush and
      // DoublersExtensionLength above are the only doubler options taken from the user.
      joint.UseDoublerPlateExtendedLength = true;
      joint.ConsiderDoublerTopBottomWelds = false;
      
      #endregion

      // UpdateData is called last so that the joint can derive its internal values from the
      // complete set of inputs.
      joint.UpdateData();
    }

    /// <summary>
    /// Reads designed values back from the joint, but only for active inputs. Inactive inputs keep
    /// their current values. Catalogue items are taken only when the joint returns a non-null item,
    /// so a missing item leaves the stored name unchanged.
    /// </summary>
    public override void AcquireData(Joint Joint, object DesignParameters)
    {
      // Unlike AssingData, nothing here touches DesignParameters, so the seismic, edge and thread
      // inputs (IDs 2 to 7) and the design forces (13 and 14) are not read back.
      FlangePlateSimpleJoint joint = Joint as FlangePlateSimpleJoint;

      // cnxBeam
      if (IsActive(8))
      {
        // CenteredBeamMembers is read only when this connection already has an opposite beam,
        // since HasOppositeConnection itself is not read back.
        CenteredBeamMembers = joint.CenteredBeamMembers;
      }      
      // Activity is tested against the values held at that moment, and several controlling inputs
      // are read back before the inputs they control, so the order of the blocks below matters.
      if (IsActive(9) && joint.BeamSection != null)
      {
        // Only the name of the catalogue item is kept, not the joint's item itself.
        BeamSection = joint.BeamSection.Name;
      }

      if (IsActive(10) && joint.BeamMaterial != null)
      {
        BeamPlateMaterial = joint.BeamMaterial.Name;
      }      
      if (IsActive(11))
      {
        // FromSample builds the quantity from the joint's double using the current quantity as a
        // template, so the value keeps the same quantity type.
        Setback = Quantity.FromSample(joint.Setback, Setback);
      }
      if (IsActive(12))
      {
        BeamFlangePosition = joint.BeamFlangePosition;
      }

      // cnxOppBeam
      
      if (IsActive(15) && joint.LeftBeamSection != null)
      {
        LeftBeamSection = joint.LeftBeamSection.Name;
      }

      if (IsActive(16) && joint.LeftBeamMaterial != null)
      {
        LeftBeamMaterial = joint.LeftBeamMaterial.Name;
      }      
      // LeftBeamConnectorType is updated before IDs 18 and 19 are tested, so a connector type
      // changed by the joint decides whether thickness and weld size are read.
      if (IsActive(17))
      {
        LeftBeamConnectorType = joint.LeftBeamConnectorType;
      }
      if (IsActive(18))
      {
        LeftConnectorThickness = Quantity.FromSample(joint.LeftConnectorThickness, LeftConnectorThickness);
      }
      if (IsActive(19))
      {
        LeftConnectorWeldSize = Quantity.FromSample(joint.LeftConnectorWeldSize, LeftConnectorWeldSize);
      }

      // cnxSupport
      if (IsActive(20) && joint.SupportSection != null)
      {
        // SupportSection is read before ID 22 and every stiffener check, all of which test its
        // shape, so a new support section from the joint affects the rest of this method.
        SupportSection = joint.SupportSection.Name;
      }

      if (IsActive(21) && joint.SupportMaterial != null)
      {
        SupportPlateMaterial = joint.SupportMaterial.Name;
      }      
      if (IsActive(22))
      {
        SupportFlangePosition = joint.SupportFlangePosition;
      }
      // ColumnEnd itself is not read back, so the distance is read only when this connection was
      // already at a column end.
      if (IsActive(24))
      {
        ColumnEndDistance = Quantity.FromSample(joint.ColumnEndDistance, ColumnEndDistance);
      }
            
      // cnxOption
      if (IsActive(25))
      {
        // The connection type is read before every plate input. For example, if the joint returns
        // Welded for a connection that was bolted, the bolt inputs such as IDs 27 to 33 are
        // skipped and the weld inputs are read instead.
        BeamConnectionType = joint.BeamConnectionType;
      }

      // cnxFlangePlateCalc
      if (IsActive(26) && joint.FlangePlateMaterial != null)
      {
        FlangePlateMaterial = joint.FlangePlateMaterial.Name;
      }      
      if (IsActive(27) && joint.BoltsBeam != null)
      {
        BoltsBeam = joint.BoltsBeam.Name;
      }
      if (IsActive(28))
      {
        FlangePlateDistToBeamEdge = Quantity.FromSample(joint.FlangePlateDistToBeamEdge, FlangePlateDistToBeamEdge);
      }
      if (IsActive(29))
      {
        // BeamHoleType is read before ID 30, so the slot direction is taken only if the new hole
        // type is slotted.
        BeamHoleType = joint.BeamHoleType;
      }
      if (IsActive(30))
      {
        BeamVertSlot = joint.BeamVertSlot;
      }
      if (IsActive(31))
      {
        // The row count is read before ID 33: when the joint returns one row, FlangePlateBeamSpaV
        // is left unchanged.
        FlangePlateBeamNrow = joint.FlangePlateBeamNrow;
      }
      if (IsActive(32))
      {
        FlangePlateBeamSpaH = Quantity.FromSample(joint.FlangePlateBeamSpaH, FlangePlateBeamSpaH);
      }
      if (IsActive(33))
      {
        FlangePlateBeamSpaV = Quantity.FromSample(joint.FlangePlateBeamSpaV, FlangePlateBeamSpaV);
      }

      // cnxFlangeTopPlate
      if (IsActive(34))
      {
        TopFlangePlateLength = Quantity.FromSample(joint.TopFlangePlateLength, TopFlangePlateLength);
      }
      if (IsActive(35))
      {
        TopFlangePlateWidth = Quantity.FromSample(joint.TopFlangePlateWidth, TopFlangePlateWidth);
      }
      if (IsActive(36))
      {
        TopFlangePlateThickness = Quantity.FromSample(joint.TopFlangePlateThickness, TopFlangePlateThickness);
      }
      if (IsActive(37))
      {
        TopFlangePlateBeamLeV = Quantity.FromSample(joint.TopFlangePlateBeamLeV, TopFlangePlateBeamLeV);
      }
      if (IsActive(38))
      {
        TopFlangePlateBeamLeH = Quantity.FromSample(joint.TopFlangePlateBeamLeH, TopFlangePlateBeamLeH);
      }
      if (IsActive(39))
      {
        // TopFlangePlateBeamHoleType is read before ID 40, in the same way as the beam hole type.
        TopFlangePlateBeamHoleType = joint.TopFlangePlateBeamHoleType;
      }
      if (IsActive(40))
      {
        TopFlangePlateBeamVertSlot = joint.TopFlangePlateBeamVertSlot;
      }
      // ID 41 is tested with the top weld type still at its old value, since
      // TopFlangePlateWeldType is read only at ID 44 below. ID 45 then uses the new value.
      if (IsActive(41) && joint.TopFlangePlateWeld != null)
      {
        TopFlangePlateWeld = joint.TopFlangePlateWeld.Name;
      }      
      if (IsActive(42))
      {
        WeldsBeamArrangeF = joint.WeldsBeamArrangeF;
      }
      if (IsActive(43))
      {
        TopFlangePlateBeamWeldSize = Quantity.FromSample(joint.TopFlangePlateBeamWeldSize, TopFlangePlateBeamWeldSize);
      }
      if (IsActive(44))
      {
        TopFlangePlateWeldType = joint.TopFlangePlateWeldType;
      }
      if (IsActive(45))
      {
        TopFlangePlateSupportWeldSize = Quantity.FromSample(joint.TopFlangePlateSupportWeldSize, TopFlangePlateSupportWeldSize);
      }

      // cnxFlangeBottomPlate
      if (IsActive(46))
      {
        BottomFlangePlateLength = Quantity.FromSample(joint.BottomFlangePlateLength, BottomFlangePlateLength);
      }
      if (IsActive(47))
      {
        BottomFlangePlateWidth = Quantity.FromSample(joint.BottomFlangePlateWidth, BottomFlangePlateWidth);
      }
      if (IsActive(48))
      {
        BottomFlangePlateThickness = Quantity.FromSample(joint.BottomFlangePlateThickness, BottomFlangePlateThickness);
      }
      if (IsActive(49))
      {
        BottomFlangePlateBeamLeV = Quantity.FromSample(joint.BottomFlangePlateBeamLeV, BottomFlangePlateBeamLeV);
      }
      if (IsActive(50))
      {
        BottomFlangePlateBeamLeH = Quantity.FromSample(joint.BottomFlangePlateBeamLeH, BottomFlangePlateBeamLeH);
      }
      if (IsActive(51))
      {
        BottomFlangePlateBeamHoleType = joint.BottomFlangePlateBeamHoleType;
      }
      if (IsActive(52))
      {
        BottomFlangePlateBeamVertSlot = joint.BottomFlangePlateBeamVertSlot;
      }
      // The bottom weld name follows the same order as the top: ID 53 sees the old
      // BottomFlangePlateWeldType, and ID 56 sees the one read at ID 55.
      if (IsActive(53) && joint.BottomFlangePlateWeld != null)
      {
        BottomFlangePlateWeld = joint.BottomFlangePlateWeld.Name;
      }      
      if (IsActive(54))
      {
        BottomFlangePlateBeamWeldSize = Quantity.FromSample(joint.BottomFlangePlateBeamWeldSize, BottomFlangePlateBeamWeldSize);
      }
      if (IsActive(55))
      {
        BottomFlangePlateWeldType = joint.BottomFlangePlateWeldType;
      }
      if (IsActive(56))
      {
        BottomFlangePlateSupportWeldSize = Quantity.FromSample(joint.BottomFlangePlateSupportWeldSize, BottomFlangePlateSupportWeldSize);
      }

      // cnxStiffener
      if (IsActive(57))
      {
        // The stiffener location is read first, so IDs 58 to 67 follow the joint's location.
        // IsFullDepth is then read before IDs 59 and 60 are tested.
        TransverseStiffenersLocation = joint.TransverseStiffenersLocation;
      }
      if (IsActive(58))
      {
        IsFullDepth = joint.IsStiffenersFullDepth;
      }
      if (IsActive(59))
      {
        IsSloped = joint.IsStiffenersSloped;
      }
      if (IsActive(60))
      {
        Ls = Quantity.FromSample(joint.StiffenersLength, Ls);
      }
      if (IsActive(61))
      {
        Bs = Quantity.FromSample(joint.StiffenersWidth, Bs);
      }
      if (IsActive(62))
      {
        CcLength = Quantity.FromSample(joint.StiffenersCornerClipLength, CcLength);
      }
      if (IsActive(63))
      {
        CcWidth = Quantity.FromSample(joint.StiffenersCornerClipWidth, CcWidth);
      }
      if (IsActive(64))
      {
        Ts = Quantity.FromSample(joint.StiffenersTp, Ts);
      }      
      if (IsActive(65) && joint.StiffenersMaterial != null)
      {
        StiffenersMaterial = joint.StiffenersMaterial.Name;
      }      
      if (IsActive(66))
      {
        // StiffenerWeldType is read before IDs 67 and 68, so the weld name and size follow the new
        // type.
        StiffenerWeldType = joint.StiffenerWeldType;
      }
      if (IsActive(67) && joint.StiffenersWeld != null)
      {
        StiffenersWeld = joint.StiffenersWeld.Name;
      }      
      if (IsActive(68))
      {
        StiffenersWeldSize = Quantity.FromSample(joint.StiffenersWeldSize, StiffenersWeldSize);
      }

      // cnxWebStiffener
      if (IsActive(69))
      {
        // The web panel zone type is read first and decides which doubler and diagonal inputs
        // below are taken.
        WebPanelZoneStiffenersType = joint.WebPanelZoneStiffenersType;
      }
      if (IsActive(70))
      {
        DoublerLocation = joint.DoublerLocation;
      }
      if (IsActive(71))
      {
        // DoublersFlush is read before ID 72, so a flush doubler from the joint leaves the
        // extension length unchanged.
        DoublersFlush = joint.DoublersFlush;
      }
      if (IsActive(72))
      {
        DoublersExtensionLength = Quantity.FromSample(joint.DoublersExtensionLength, DoublersExtensionLength);
      }
      if (IsActive(73))
      {
        WebStiffenerWidth = Quantity.FromSample(joint.WebStiffenerWidth, WebStiffenerWidth);
      }
      if (IsActive(74))
      {
        WebStiffenerTp = Quantity.FromSample(joint.WebStiffenerTp, WebStiffenerTp);
      }
      if (IsActive(75))
      {
        WebStiffenerCcLength = Quantity.FromSample(joint.WebStiffenerCornerClipLength, WebStiffenerCcLength);
      }
      if (IsActive(76))
      {
        WebStiffenerCcWidth = Quantity.FromSample(joint.WebStiffenerCornerClipWidth, WebStiffenerCcWidth);
      }
      if (IsActive(77) && joint.WebStiffenerMaterial != null)
      {
        WebStiffenerMaterial = joint.WebStiffenerMaterial.Name;
      }      
      if (IsActive(78))
      {
        // WebStiffenerWeldType is read before IDs 79 and 80, which need it to be fillet.
        WebStiffenerWeldType = joint.WebStiffenerWeldType;
      }
      if (IsActive(79) && joint.WebStiffenerWeld != null)
      {
        WebStiffenerWeld = joint.WebStiffenerWeld.Name;
      }      
      if (IsActive(80))
      {
        WebStiffenerWeldSize = Quantity.FromSample(joint.WebStiffenerWeldSize, WebStiffenerWeldSize);
      }
    }
    #endregion
    
    #region "Initialization and cleaning"
    
    /// <summary>
    /// Restores the starting values of all inputs, including the base class values reset inside
    /// AssignDefaultVariablesValue. The load tables are not reset here.
    /// </summary>
    public override void ResetToDefaults()
    {
      AssignDefaultVariablesValue();
    }

    #endregion
       
    #region "Repository"
    
    /// <summary>
    /// Writes every input under a fixed key, whether the input is active or not. Enums are stored
    /// as ints, so renumbering an enum, for example MomentFrameType, changes the meaning of saved
    /// files.
    /// </summary>
    public override void Save(IData Data)
    {
      // The base class writes its data first, and Load reads in the same order.
      base.Save(Data);

      // The load tables are written under "Loads", the same key Load passes to ReadFromRepository.
      Loads.SaveToRepository("Loads", Data);

      // Booleans are written as they are, without conversion.
      Data.Write("ShearedEdges", ShearedEdges);
      Data.Write("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);

      Data.Write("FrameStability", FrameStability);
      Data.Write("SeismicProvisions", SeismicProvisions);
      // The enum is written as its int value and Load casts it back, so the stored number stands
      // for whichever enum member has that value.
      Data.Write("SeismicLoadResistingSystem", (int)this.SeismicLoadResistingSystem);
      
      Data.Write("HasOppositeConnection", HasOppositeConnection);
      
      Data.Write("CenteredBeamMembers", CenteredBeamMembers);

      // cnxBeam
      Data.Write("BeamSection", BeamSection);
      Data.Write("BeamPlateMaterial", BeamPlateMaterial);
      Data.Write("Setback", Setback);
      Data.Write("BeamFlangePosition", (int)BeamFlangePosition);
            
      // cnxDesignForces
      Data.Write("LengthBetweenSupports", LengthBetweenSupports);
      Data.Write("GravityPlasticHingeShear", GravityPlasticHingeShear);

      // cnxOppBeam
      Data.Write("LeftBeamSection", LeftBeamSection);
      Data.Write("LeftBeamMaterial", LeftBeamMaterial);      
      Data.Write("LeftBeamConnectorType", (int)LeftBeamConnectorType);
      Data.Write("LeftConnectorThickness", LeftConnectorThickness);
      Data.Write("LeftConnectorWeldSize", LeftConnectorWeldSize);

      // cnxSupport
      Data.Write("SupportSection", SupportSection);
      Data.Write("SupportPlateMaterial", SupportPlateMaterial);
      Data.Write("SupportFlangePosition", (int)SupportFlangePosition);

      Data.Write("ColumnEnd", ColumnEnd);
      Data.Write("ColumnEndDistance", ColumnEndDistance);

      // cnxOption
      Data.Write("BeamConnectionType", (int)BeamConnectionType);

      // cnxFlangePlateCalc, cnxFlangeTopPlate, cnxFlangeBottomPlate
      Data.Write("FlangePlateMaterial", FlangePlateMaterial);

      // cnxFlangePlateCalc
      Data.Write("BoltsBeam", BoltsBeam);
      Data.Write("FlangePlateDistToBeamEdge", FlangePlateDistToBeamEdge);
      Data.Write("BeamHoleType", (int)BeamHoleType);
      Data.Write("BeamVertSlot", (int)BeamVertSlot);
      // The row count is an int and is written without a cast.
      Data.Write("FlangePlateBeamNrow", FlangePlateBeamNrow);
      Data.Write("FlangePlateBeamSpaH", FlangePlateBeamSpaH);
      Data.Write("FlangePlateBeamSpaV", FlangePlateBeamSpaV);

      // cnxFlangeTopPlate
      Data.Write("TopFlangePlateLength", TopFlangePlateLength);
      Data.Write("TopFlangePlateWidth", TopFlangePlateWidth);
      Data.Write("TopFlangePlateThickness", TopFlangePlateThickness);
      Data.Write("TopFlangePlateBeamLeV", TopFlangePlateBeamLeV);
      Data.Write("TopFlangePlateBeamLeH", TopFlangePlateBeamLeH);
      Data.Write("TopFlangePlateBeamHoleType", (int)TopFlangePlateBeamHoleType);
      Data.Write("TopFlangePlateBeamVertSlot", (int)TopFlangePlateBeamVertSlot);
      // Catalogue names such as this weld are written as name strings, not as database items.
      Data.Write("TopFlangePlateWeld", TopFlangePlateWeld);
      Data.Write("WeldsBeamArrangeF", (int)WeldsBeamArrangeF);      
      Data.Write("TopFlangePlateBeamWeldSize", TopFlangePlateBeamWeldSize);
      Data.Write("TopFlangePlateWeldType", (int)TopFlangePlateWeldType);
      Data.Write("TopFlangePlateSupportWeldSize", TopFlangePlateSupportWeldSize);

      // cnxFlangeBottomPlate
      Data.Write("BottomFlangePlateLength", BottomFlangePlateLength);
      Data.Write("BottomFlangePlateWidth", BottomFlangePlateWidth);
      Data.Write("BottomFlangePlateThickness", BottomFlangePlateThickness);
      Data.Write("BottomFlangePlateBeamLeV", BottomFlangePlateBeamLeV);
      Data.Write("BottomFlangePlateBeamLeH", BottomFlangePlateBeamLeH);
      Data.Write("BottomFlangePlateBeamHoleType", (int)BottomFlangePlateBeamHoleType);
      Data.Write("BottomFlangePlateBeamVertSlot", (int)BottomFlangePlateBeamVertSlot);
      Data.Write("BottomFlangePlateWeld", BottomFlangePlateWeld);
      Data.Write("BottomFlangePlateBeamWeldSize", BottomFlangePlateBeamWeldSize);
      Data.Write("BottomFlangePlateWeldType", (int)BottomFlangePlateWeldType);
      Data.Write("BottomFlangePlateSupportWeldSize", BottomFlangePlateSupportWeldSize);

      // cnxStiffener
      Data.Write("TransverseStiffenersLocation", (int)TransverseStiffenersLocation);
      Data.Write("IsFullDepth", IsFullDepth);
      Data.Write("IsSloped", IsSloped);
      Data.Write("Ls", Ls);
      Data.Write("Bs", Bs);
      Data.Write("CcLength", CcLength);
      Data.Write("CcWidth", CcWidth);
      Data.Write("Ts", Ts);
      Data.Write("StiffenersMaterial", StiffenersMaterial);
      Data.Write("StiffenerWeldType", (int)StiffenerWeldType);
      Data.Write("StiffenersWeld", StiffenersWeld);
      Data.Write("StiffenersWeldSize", StiffenersWeldSize);
      
      // cnxWebStiffener
      Data.Write("WebPanelZoneStiffenersType", (int)WebPanelZoneStiffenersType);
      Data.Write("DoublerLocation", (int)DoublerLocation);
      Data.Write("DoublersFlush", DoublersFlush);
      Data.Write("DoublersExtensionLength", DoublersExtensionLength);
      Data.Write("WebStiffenerWidth", WebStiffenerWidth);
      Data.Write("WebStiffenerTp", WebStiffenerTp);
      Data.Write("WebStiffenerCcLength", WebStiffenerCcLength);
      Data.Write("WebStiffenerCcWidth", WebStiffenerCcWidth);
      Data.Write("WebStiffenerMaterial", WebStiffenerMaterial);
      Data.Write("WebStiffenerWeldType", (int)WebStiffenerWeldType);
      Data.Write("WebStiffenerWeld", WebStiffenerWeld);
      Data.Write("WebStiffenerWeldSize", WebStiffenerWeldSize);
    }

    /// <summary>
    /// Reads each key using the current value as the fallback, so a key missing from older data
    /// keeps its default. Keys must match those written by Save.
    /// </summary>
    public override void Load(IData Data)
    {
      // Nothing is reset before reading, so a key absent from Data keeps whatever value this
      // instance held, which after construction is the default.
      base.Load(Data);

      // The load tables read their part through ReadFromRepository, whose arguments come in the
      // opposite order from SaveToRepository in Save.
      Loads.ReadFromRepository(Data, "Loads");
      // Each Read receives the current value as the fallback, which also fixes the type of the
      // value read.
      ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
      ThreadsIncludedInShearPlane = Data.Read("ThreadsIncludedInShearPlane", ThreadsIncludedInShearPlane);
    
      FrameStability = Data.Read("FrameStability", FrameStability);
      SeismicProvisions = Data.Read("SeismicProvisions", SeismicProvisions);
      // The stored int is cast straight to the enum without a range check.
      SeismicLoadResistingSystem = (MomentFrameType)Data.Read("SeismicLoadResistingSystem", (int)SeismicLoadResistingSystem);
      
      HasOppositeConnection = Data.Read("HasOppositeConnection", HasOppositeConnection);
      
      CenteredBeamMembers = Data.Read("CenteredBeamMembers", CenteredBeamMembers);

      // cnxBeam
      BeamSection = Data.Read("BeamSection", BeamSection);
      BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
      Setback = Data.Read("Setback", Setback);
      // Enums go through an int: the current value is cast to int as the fallback, and the stored
      // int is cast back to the enum.
      BeamFlangePosition = (BuiltUpIFlangePosition)Data.Read("BeamFlangePosition", (int)BeamFlangePosition);
      
      // cnxDesignForces
      LengthBetweenSupports = Data.Read("LengthBetweenSupports", LengthBetweenSupports);
      GravityPlasticHingeShear = Data.Read("GravityPlasticHingeShear", GravityPlasticHingeShear);

      // cnxOppBeam
      LeftBeamSection = Data.Read("LeftBeamSection", LeftBeamSection);
      LeftBeamMaterial = Data.Read("LeftBeamMaterial", LeftBeamMaterial);
      LeftBeamConnectorType = (MomentConnectorTypes)Data.Read("LeftBeamConnectorType", (int)LeftBeamConnectorType);
      LeftConnectorThickness = Data.Read("LeftConnectorThickness", LeftConnectorThickness);
      LeftConnectorWeldSize = Data.Read("LeftConnectorWeldSize", LeftConnectorWeldSize);

      // cnxSupport
      SupportSection = Data.Read("SupportSection", SupportSection);
      SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
      SupportFlangePosition = (BuiltUpIFlangePosition)Data.Read("SupportFlangePosition", (int)SupportFlangePosition);

      ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
      ColumnEndDistance = Data.Read("ColumnEndDistance", ColumnEndDistance);

      // cnxOption
      BeamConnectionType = (ConnectionTypes)Data.Read("BeamConnectionType", (int)BeamConnectionType);
            
      // cnxFlangePlateCalc, cnxFlangeTopPlate, cnxFlangeBottomPlate
      FlangePlateMaterial = Data.Read("FlangePlateMaterial", FlangePlateMaterial);

      // cnxFlangePlateCalc
      BoltsBeam = Data.Read("BoltsBeam", BoltsBeam);
      FlangePlateDistToBeamEdge = Data.Read("FlangePlateDistToBeamEdge", FlangePlateDistToBeamEdge);
      BeamHoleType = (HoleTypes)Data.Read("BeamHoleType", (int)BeamHoleType);
      BeamVertSlot = (SlotDirection)Data.Read("BeamVertSlot", (int)BeamVertSlot);
      // FlangePlateBeamNrow is read as an int with no range check; any value below 2 makes
      // FlangePlateBeamSpaV inactive.
      FlangePlateBeamNrow = Data.Read("FlangePlateBeamNrow", FlangePlateBeamNrow);
      FlangePlateBeamSpaH = Data.Read("FlangePlateBeamSpaH", FlangePlateBeamSpaH);
      FlangePlateBeamSpaV = Data.Read("FlangePlateBeamSpaV", FlangePlateBeamSpaV);

      // cnxFlangeTopPlate
      TopFlangePlateLength = Data.Read("TopFlangePlateLength", TopFlangePlateLength);
      TopFlangePlateWidth = Data.Read("TopFlangePlateWidth", TopFlangePlateWidth);
      TopFlangePlateThickness = Data.Read("TopFlangePlateThickness", TopFlangePlateThickness);
      TopFlangePlateBeamLeV = Data.Read("TopFlangePlateBeamLeV", TopFlangePlateBeamLeV);
      TopFlangePlateBeamLeH = Data.Read("TopFlangePlateBeamLeH", TopFlangePlateBeamLeH);
      TopFlangePlateBeamHoleType = (HoleTypes)Data.Read("TopFlangePlateBeamHoleType", (int)TopFlangePlateBeamHoleType);
      TopFlangePlateBeamVertSlot = (SlotDirection)Data.Read("TopFlangePlateBeamVertSlot", (int)TopFlangePlateBeamVertSlot);
      // Weld names are read as strings and looked up in the database only in AssingData.
      TopFlangePlateWeld = Data.Read("TopFlangePlateWeld", TopFlangePlateWeld);
      WeldsBeamArrangeF = (FilletArrangeType)Data.Read("WeldsBeamArrangeF", (int)WeldsBeamArrangeF);
      TopFlangePlateBeamWeldSize = Data.Read("TopFlangePlateBeamWeldSize", TopFlangePlateBeamWeldSize);
      TopFlangePlateWeldType = (WeldTypeDraw)Data.Read("TopFlangePlateWeldType", (int)TopFlangePlateWeldType);
      TopFlangePlateSupportWeldSize = Data.Read("TopFlangePlateSupportWeldSize", TopFlangePlateSupportWeldSize);

      // cnxFlangeBottomPlate
      BottomFlangePlateLength = Data.Read("BottomFlangePlateLength", BottomFlangePlateLength);
      BottomFlangePlateWidth = Data.Read("BottomFlangePlateWidth", BottomFlangePlateWidth);
      BottomFlangePlateThickness = Data.Read("BottomFlangePlateThickness", BottomFlangePlateThickness);
      BottomFlangePlateBeamLeV = Data.Read("BottomFlangePlateBeamLeV", BottomFlangePlateBeamLeV);
      BottomFlangePlateBeamLeH = Data.Read("BottomFlangePlateBeamLeH", BottomFlangePlateBeamLeH);
      BottomFlangePlateBeamHoleType = (HoleTypes)Data.Read("BottomFlangePlateBeamHoleType", (int)BottomFlangePlateBeamHoleType);
      BottomFlangePlateBeamVertSlot = (SlotDirection)Data.Read("BottomFlangePlateBeamVertSlot", (int)BottomFlangePlateBeamVertSlot);
      BottomFlangePlateWeld = Data.Read("BottomFlangePlateWeld", BottomFlangePlateWeld);
      BottomFlangePlateBeamWeldSize = Data.Read("BottomFlangePlateBeamWeldSize", BottomFlangePlateBeamWeldSize);
      BottomFlangePlateWeldType = (WeldTypeDraw)Data.Read("BottomFlangePlateWeldType", (int)BottomFlangePlateWeldType);
      BottomFlangePlateSupportWeldSize = Data.Read("BottomFlangePlateSupportWeldSize", BottomFlangePlateSupportWeldSize);

      // cnxStiffener
      TransverseStiffenersLocation = (TransverseStiffenerLocation)Data.Read("TransverseStiffenersLocation", (int)TransverseStiffenersLocation);
      IsFullDepth = Data.Read("IsFullDepth", IsFullDepth);
      IsSloped = Data.Read("IsSloped", IsSloped);
      Ls = Data.Read("Ls", Ls);
      Bs = Data.Read("Bs", Bs);
      CcLength = Data.Read("CcLength", CcLength);
      CcWidth = Data.Read("CcWidth", CcWidth);
      Ts = Data.Read("Ts", Ts);
      StiffenersMaterial = Data.Read("StiffenersMaterial", StiffenersMaterial);
      StiffenerWeldType = (WeldTypeDraw)Data.Read("StiffenerWeldType", (int)StiffenerWeldType);
      StiffenersWeld = Data.Read("StiffenersWeld", StiffenersWeld);
      StiffenersWeldSize = Data.Read("StiffenersWeldSize", StiffenersWeldSize);

      // cnxWebStiffener
      WebPanelZoneStiffenersType = (WebStiffenerType)Data.Read("WebPanelZoneStiffenersType", (int)WebPanelZoneStiffenersType);
      DoublerLocation = (WebDoublerLocation)Data.Read("DoublerLocation", (int)DoublerLocation);
      DoublersFlush = Data.Read("DoublersFlush", DoublersFlush);
      DoublersExtensionLength = Data.Read("DoublersExtensionLength", DoublersExtensionLength);
      WebStiffenerWidth = Data.Read("WebStiffenerWidth", WebStiffenerWidth);
      WebStiffenerTp = Data.Read("WebStiffenerTp", WebStiffenerTp);
      WebStiffenerCcLength = Data.Read("WebStiffenerCcLength", WebStiffenerCcLength);
      WebStiffenerCcWidth = Data.Read("WebStiffenerCcWidth", WebStiffenerCcWidth);
      WebStiffenerMaterial = Data.Read("WebStiffenerMaterial", WebStiffenerMaterial);
      WebStiffenerWeldType = (WeldTypeDraw)Data.Read("WebStiffenerWeldType", (int)WebStiffenerWeldType);
      WebStiffenerWeld = Data.Read("WebStiffenerWeld", WebStiffenerWeld);
      WebStiffenerWeldSize = Data.Read("WebStiffenerWeldSize", WebStiffenerWeldSize);
    }
    #endregion

    #region "Spreadsheets"

    /// <summary>
    /// Returns the spreadsheet value for a spreadsheet variable number, paired with the matching
    /// input ID. Only location 0 is supported, and any other location or unlisted variable number
    /// throws ArgumentException. A listed variable whose input is inactive returns an invalid
    /// marker instead.
    /// </summary>
    public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
    {
      if (Location == 0)
      {
        // Each case maps a spreadsheet variable number to one input ID and returns its text.
        // Catalogue names are returned as stored, quantities through
        // ToUnitSystem().ToSmartString(), and enums through Description().
        switch (VariableName)
        {
          // Variable 15 belongs to input 9, BeamSection. Variable numbers and input IDs follow
          // separate numberings, and the cases are not in any order.
          case 15:
            if (IsActive(9))
              return new EditionVariableData(9, BeamSection);
            else
              break;
          case 16:
            if (IsActive(10))
              return new EditionVariableData(10, BeamPlateMaterial);
            else
              break;
          case 14:
            if (IsActive(11))
              return new EditionVariableData(11, Setback.ToUnitSystem().ToSmartString());
            else
              break;
          case 35:
            if(IsActive(20))
              return new EditionVariableData(20, SupportSection);
            else
              break;
          case 36:
            if (IsActive(21))
              return new EditionVariableData(21, SupportPlateMaterial);
            else
              break;
          case 54:
            if (IsActive(26))
              return new EditionVariableData(26, FlangePlateMaterial);
            else
              break;
          case 6:
            if (IsActive(27))
              return new EditionVariableData(27, BoltsBeam);
            else
              break;
          case 518:
            if (IsActive(28))
              return new EditionVariableData(28, FlangePlateDistToBeamEdge.ToUnitSystem().ToSmartString());
            else
              break;
          // Enum inputs return the Description() of the current value rather than the enum name.
          case 7:
            if (IsActive(29))
              return new EditionVariableData(29, BeamHoleType.Description());
            else
              break;
          case 8:
            if (IsActive(30))
              return new EditionVariableData(30, BeamVertSlot.Description());
            else
              break;
          // Worked case: variable 2 on a bolted connection returns input 32 with the horizontal
          // spacing text. On a welded connection ID 32 is inactive, and the method falls through
          // to the invalid marker.
          case 2:
            if (IsActive(32))
              return new EditionVariableData(32, FlangePlateBeamSpaH.ToUnitSystem().ToSmartString());
            else
              break;
          // Variable 1 returns the vertical spacing only when ID 33 is active, which needs bolts
          // and more than one row.
          case 1:
            if (IsActive(33))
              return new EditionVariableData(33, FlangePlateBeamSpaV.ToUnitSystem().ToSmartString());
            else
              break;
          case 515:
            if (IsActive(34))
              return new EditionVariableData(34, TopFlangePlateLength.ToUnitSystem().ToSmartString());
            else
              break;
          case 516:
            if (IsActive(35))
              return new EditionVariableData(35, TopFlangePlateWidth.ToUnitSystem().ToSmartString());
            else
              break;
          case 517:
            if (IsActive(36))
              return new EditionVariableData(36, TopFlangePlateThickness.ToUnitSystem().ToSmartString());
            else
              break;
          case 506:
            if (IsActive(37))
              return new EditionVariableData(37, TopFlangePlateBeamLeV.ToUnitSystem().ToSmartString());
            else
              break;
          case 507:
            if (IsActive(38))
              return new EditionVariableData(38, TopFlangePlateBeamLeH.ToUnitSystem().ToSmartString());
            else
              break;
          case 511:
            if (IsActive(39))
              return new EditionVariableData(39, TopFlangePlateBeamHoleType.Description());
            else
              break;
          case 512:
            if (IsActive(40))
              return new EditionVariableData(40, TopFlangePlateBeamVertSlot.Description());
            else
              break;
          case 514:
            if (IsActive(43))
              return new EditionVariableData(43, TopFlangePlateBeamWeldSize.ToUnitSystem().ToSmartString());
            else
              break;
          case 560:
            if (IsActive(45))
              return new EditionVariableData(45, TopFlangePlateSupportWeldSize.ToUnitSystem().ToSmartString());
            else
              break;
          case 544:
            if (IsActive(46))
              return new EditionVariableData(46, BottomFlangePlateLength.ToUnitSystem().ToSmartString());
            else
              break;
          case 545:
            if (IsActive(47))
              return new EditionVariableData(47, BottomFlangePlateWidth.ToUnitSystem().ToSmartString());
            else
              break;
          case 546:
            if (IsActive(48))
              return new EditionVariableData(48, BottomFlangePlateThickness.ToUnitSystem().ToSmartString());
            else
              break;
          case 535:
            if (IsActive(49))
              return new EditionVariableData(49, BottomFlangePlateBeamLeV.ToUnitSystem().ToSmartString());
            else
              break;
          case 536:
            if (IsActive(50))
              return new EditionVariableData(50, BottomFlangePlateBeamLeH.ToUnitSystem().ToSmartString());
            else
              break;
          case 540:
            if (IsActive(51))
              return new EditionVariableData(51, BottomFlangePlateBeamHoleType.Description());
            else
              break;
          case 541:
            if (IsActive(52))
              return new EditionVariableData(52, BottomFlangePlateBeamVertSlot.Description());
            else
              break;
          case 543:
            if (IsActive(54))
              return new EditionVariableData(54, BottomFlangePlateBeamWeldSize.ToUnitSystem().ToSmartString());
            else
              break;
          case 570:
            if (IsActive(56))
              return new EditionVariableData(56, BottomFlangePlateSupportWeldSize.ToUnitSystem().ToSmartString());
            else
              break;
          // Stiffener variables return data only for an I-shaped support with a stiffener location
          // other than None; for Ls the stiffeners must also be partial depth.
          case 67:
            if (IsActive(60))
              return new EditionVariableData(60, Ls.ToUnitSystem().ToSmartString());
            else
              break;
          case 68:
            if (IsActive(61))
              return new EditionVariableData(61, Bs.ToUnitSystem().ToSmartString());
            else
              break;
          case 69:
            if (IsActive(62))
              return new EditionVariableData(62, CcLength.ToUnitSystem().ToSmartString());
            else
              break;
          case 66:
            if (IsActive(64))
              return new EditionVariableData(64, Ts.ToUnitSystem().ToSmartString());
            else
              break;
          // Variable 70 maps to the stiffener weld size, ID 68, whose activity does not test the
          // support shape.
          case 70:
            if (IsActive(68))
              return new EditionVariableData(68, StiffenersWeldSize.ToUnitSystem().ToSmartString());
            else
              break;
          case 72:
            if (IsActive(72))
              return new EditionVariableData(72, DoublersExtensionLength.ToUnitSystem().ToSmartString());
            else
              break;
          // Variable 71 maps to web stiffener thickness (74) and variable 73 to its weld size
          // (80); each returns text only when its ID is active.
          case 71:
            if (IsActive(74))
              return new EditionVariableData(74, WebStiffenerTp.ToUnitSystem().ToSmartString());
            else
              break;
          case 73:
            if (IsActive(80))
              return new EditionVariableData(80, WebStiffenerWeldSize.ToUnitSystem().ToSmartString());
            else
              break;
          // The exception carries no message or parameter name.
          default:
            throw new ArgumentException();
        }

        // Only reached when the matching input is inactive, because each listed case either
        // returns a value or breaks to here.
        return EditionVariableData.CreateAsInvalid();
      }

      // Every location other than 0 ends here.
      throw new ArgumentException();
    }

    #endregion
    
    #region "Behaviors and Models"
    /// <summary>
    /// Fills the inputs from an analysis model joint. ModelJoint must be an
    /// IModelJointBeamColumnFlange and the design parameters an IModelJointDesignSupportBeamCSA,
    /// because both are dereferenced without a null check. When the beam, opposite beam or column
    /// is missing, the inputs that come from it keep their values.
    /// </summary>
    public override void AssignModelData(Object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
    {      
      ConnectionDesignFramework.Model.IModelJointBeamColumnFlange model = ModelJoint as ConnectionDesignFramework.Model.IModelJointBeamColumnFlange;
      ConnectionDesignFramework.Model.IModelJointDesignSupportBeamCSA modelDesignParameters = ModelDesignParameters as ConnectionDesignFramework.Model.IModelJointDesignSupportBeamCSA;


      // Seismic provisions and the framing system always come from the model's design parameters.
      // FrameStability, ShearedEdges and the bolt thread setting keep their values.
      SeismicProvisions= modelDesignParameters.ConsiderSeismicProvisions;
      SeismicLoadResistingSystem = modelDesignParameters.MomentFrameType;


      // HasOppositeConnection is taken from the model, but the opposite-beam inputs below are
      // filled whenever the model has an opposite beam, whatever this flag holds.
      HasOppositeConnection = model.HasOppositeConnection;

      // cnxBeam
      if (model.Beam != null)
      {
        // Section and material arrive as names from the model member and are stored as is; they
        // are looked up in the database only in AssingData.
        BeamSection = model.Beam.Section;
      }

      if (model.Beam != null)
      {
        BeamPlateMaterial = model.Beam.Material;
      }

      if (model.Beam != null)
      {
        // The model's SetBack becomes a quantity shaped like the current Setback through
        // Quantity.FromSample, the same way AcquireData rebuilds quantities.
        Setback = Quantity.FromSample(model.Beam.SetBack, Setback);
      }

      if (model.Beam != null)
      {
        BeamFlangePosition = model.Beam.FlangePosition;
      }

      // cnxDesignForces
      if (model.Beam != null)
      {
        // The beam's member Length becomes LengthBetweenSupports, converted like Setback.
        LengthBetweenSupports = Quantity.FromSample(model.Beam.Length, LengthBetweenSupports);
      }

      // The plastic hinge shear comes from the design parameters, not the beam, so it is always
      // overwritten.
      GravityPlasticHingeShear = Quantity.FromSample(modelDesignParameters.ShearBetweenPlasticHingesAtBeam, GravityPlasticHingeShear);


      // cnxOppBeam
      if (model.OppositeBeam != null)
      {
        // The opposite beam's connector type, thickness and weld size are not taken from the model
        // and keep their values.
        LeftBeamSection = model.OppositeBeam.Section;
      }

      if (model.OppositeBeam != null)
      {
        LeftBeamMaterial = model.OppositeBeam.Material;
      }

      // cnxSupport
      if (model.Column != null)
      {
        SupportSection = model.Column.Section;
      }

      if (model.Column != null)
      {
        SupportPlateMaterial = model.Column.Material;
      }

      if (model.Column != null)
      {
        // SupportFlangePosition is set from the model whether or not IsActive would report ID 22
        // active for the new section.
        SupportFlangePosition = model.Column.FlangePosition;
      }

      // ColumnEndDistance is not set from the model, so a column newly flagged as a column end
      // keeps the previous distance.
      if (model.Column != null)
      {
        // A column flagged as top marks the joint as a column end.
        ColumnEnd = model.Column.IsTop;
      }
      
    }

    /// <summary>
    /// True only for an I-shaped support with a bolted connection. The welded flag below differs
    /// only in the connection type, so at most one of the two is true.
    /// </summary>
    public bool CSAFlangePlateBoltedBCF_Visible()
    {
      return MatchesShape(SupportSection, SectionShapes.I) && BeamConnectionType == ConnectionTypes.Bolted;
    }

    public bool CSAFlangePlateWeldedBCF_Visible()
    {
      return MatchesShape(SupportSection, SectionShapes.I) && BeamConnectionType == ConnectionTypes.Welded;
    }

    /// <summary>
    /// Uses the same condition as the bolt-only inputs in IsActive, such as ID 31.
    /// </summary>
    public bool FlangePlateBeamNcol_Visible()
    {
      return BeamConnectionType == ConnectionTypes.Bolted;
    }

    /// <summary>
    /// Negates the welded test; the top width, bottom length and bottom width flags below use the
    /// same test.
    /// </summary>
    public bool TopFlangePlateLength_Visible()
    {
      return !(BeamConnectionType == ConnectionTypes.Welded);
    }

    public bool TopFlangePlateWidth_Visible()
    {
      return !(BeamConnectionType == ConnectionTypes.Welded);
    }

    public bool BottomFlangePlateLength_Visible()
    {
      return !(BeamConnectionType == ConnectionTypes.Welded);
    }

    public bool BottomFlangePlateWidth_Visible()
    {
      return !(BeamConnectionType == ConnectionTypes.Welded);
    }

    /// <summary>
    /// Depends only on the stiffener location, not on the support shape, unlike
    /// TransStiffenerDescription_Visible below.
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
    /// Adds to the description condition that the web panel zone type is not Doubler. For example,
    /// an I-shaped support with stiffeners and doublers hides the length.
    /// </summary>
    public bool TransStiffenerLength_Visible()
    {
      return MatchesShape(SupportSection, SectionShapes.I) && TransverseStiffenersLocation != TransverseStiffenerLocation.None && (WebPanelZoneStiffenersType != WebStiffenerType.Doubler);
    }

    /// <summary>
    /// The diagonal and doubler flags test only the web panel zone type, while the two description
    /// flags below also need an I-shaped support.
    /// </summary>
    public bool cnxDiagonalStiffener_Visible()
    {
      return WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
    }

    public bool cnxDoubler_Visible()
    {
      return WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
    }

    public bool PanelZoneStiffenerDescription_Visible()
    {
      return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
    }

    public bool PanelZoneBSDiagonalStiffenerDescription_Visible()
    {
      return MatchesShape(SupportSection, SectionShapes.I) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
    }

    /// <summary>
    /// The width and length flags are both true only for doublers.
    /// </summary>
    public bool PanelZoneStiffenerWidth_Visible()
    {
      return WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
    }

    public bool PanelZoneStiffenerLength_Visible()
    {
      return WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
    }
    

    /// <summary>
    /// Lists the reasons a model joint cannot take this connection: 13 for non-prismatic members,
    /// 14 for a joint that is not fixed, and 15 for a beam with angles. The method returns true
    /// only when that list is empty. ModelJoint must be an IModelJointBeamColumnFlange that has a
    /// beam, since neither is checked for null.
    /// </summary>
    public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
    {
      var model = ModelJoint as IModelJointBeamColumnFlange;
      var designParams = ModelJoint.DesignParameters;

      // Error codes are collected in the order they are checked, so Errors lists them as 13, 14,
      // 15 when several apply.
      List<int> _templist = new List<int>();

      // Worked case: a non-prismatic joint that is fixed and whose beam has no angles yields
      // Errors {13} and returns false.
      if (!model.AreMembersPrismatic) _templist.Add(13);
      if (!model.IsFixed) _templist.Add(14);
      // A joint whose Beam is null skips this check rather than adding 15.
      if (model.Beam != null && model.Beam.HasAngles) _templist.Add(15);

      // Errors is always assigned, and it is empty when the joint is accepted.
      Errors = _templist.ToArray();

      return (_templist.Count == 0);
    }
    #endregion
  }
}
