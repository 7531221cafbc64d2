/*
 * Turns a joint, its load table, a DesignConfiguration and DesignParametersAISC into an IDesign
 * object for one connection type per public method. Most methods follow the same path: build a
 * LoadsCursor from the load count, per-index descriptions and per-index load types; convert the
 * raw loads into a typed design-load object through AISCLoadConversor; stop with null when that
 * conversion yields null (in the methods that check); create AISC360_05_DesignObjects to get the
 * shared Designer, Optimizer, DesignCode and DesignCodeSeismic; then hand everything to a builder
 * or a design class. Several methods attach an AfterOptimization delegate that copies optimized
 * sizes back onto the joint. The class keeps no fields, so each call builds its own cursor and
 * design objects.
 */
using Bentley.GeometryNET;
using System.Collections;
using static System.Math;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using AISCConnectionDesign.Loads;
using AISCConnectionDesign.AISC360.Design;
using AISCConnectionDesign.AISC360.DesignCode;
using static SteelFrameConnectionElements.Design.BoltsGroup.BoltsGroupDesignInfo;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Design.BoltsGroup;
using SteelFrameConnectionElements.Design.WeldGroup;
using AISCConnectionDesign.Connections;
using static SteelFrameConnectionElements.Design.WeldGroup.WeldGroupDesignInfo;
using AISCConnectionDesign.AISC360.Design.HSSMitredKnee;
using AISCConnectionDesign.AISC360.Design.TrussGussetChordBranches;
using System;
using System.Linq;

namespace AISCConnectionDesign.Builders
{
  /// <summary>
  /// Has no fields; every Design method creates its own LoadsCursor and AISC360_05_DesignObjects,
  /// so nothing built in one call is reused by another.
  /// </summary>
  internal class AISC360_05_Designer
  {
    /// <summary>
    /// Reads six geometric limits from the joint through out parameters and packs them, in the same
    /// order, into an RGeometricLimits. The argument order must match the RGeometricLimits
    /// constructor, because all six values are doubles and a swap would still compile.
    /// </summary>
    RGeometricLimits GetConnectorLimits(ClipAngleJoint joint)
    {
      joint.GetLimits(out double ConnectionLe, out double ConnectionLv, out double minLgage, out double minLe, out double minGage, out double minAngS);
      return new RGeometricLimits(ConnectionLe, ConnectionLv, minLgage, minLe, minGage, minAngS);
    }

    /// <summary>
    /// Thin factory around the StiffenerTransverseDesignerAISC constructor. Note that the
    /// constructor takes the loads first and the designer second, which is the reverse of this
    /// method's parameter order.
    /// </summary>
    StiffenerTransverseDesignerAISC CreateTransverseStiffenerDesignerAISC(ConnectionDesigner designer,
      SteelFrameConnectionOptimizer optimizer, IDesignLoadsMomentConnectionsOnFlangesAISC designLoads,
      TDesignCodeAISC designCode, DesignParametersAISC designParameters, double skewAngle, RStiffenerTransverseInfo stiffenerTransverseInfo)
    {
      return new StiffenerTransverseDesignerAISC(designLoads, designer, optimizer, designCode, designParameters, skewAngle, stiffenerTransverseInfo);
    }

    /// <summary>
    /// Thin factory for the doubler-plate stiffener designer. DesignPRConnector uses it when the
    /// joint's stiffener connector asks for doubler stiffeners, passing the joint's doubler info
    /// and support member info.
    /// </summary>
    StiffenerWebDoublerPlateDesignerAISC CreateDoubleStiffenerDesignerAISC(ConnectionDesigner designer,
      SteelFrameConnectionOptimizer optimizer, TDesignCodeAISC designCode, DesignParametersAISC designParameters, RStiffenerDoublerInfo doublerStiffenerInfo, RSupportInfo supportMemberInfo)
    {
      return new StiffenerWebDoublerPlateDesignerAISC(designer, optimizer, designCode, designParameters, doublerStiffenerInfo, supportMemberInfo);
    }

    /// <summary>
    /// Thin factory for the diagonal stiffener designer. It takes the whole
    /// AISC360_05_DesignObjects and pulls Optimizer and DesignCode from it, while the designer
    /// itself is passed separately. MaxBeamDepth is the largest beam depth the caller worked out,
    /// which in DesignPRConnector covers the opposite beam as well.
    /// </summary>
    DiagonalStiffenersDesignerAISC CreateDiagonalStiffenerDesignerAISC(ConnectionDesigner designer,
      IDesignLoadsMomentConnectionsOnFlangesAISC designLoads, DesignParametersAISC designParameters, AISC360_05_DesignObjects designObjects, double skewAngle, RDiagonalStiffenersInfo diagonalStiffenerInfo, RSupportInfo SupportMemberInfo, double MaxBeamDepth)
    {
      return new DiagonalStiffenersDesignerAISC(designLoads, designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, skewAngle, diagonalStiffenerInfo, SupportMemberInfo, MaxBeamDepth);
    }

    /// <summary>
    /// Builds no LoadsCursor and no design objects of its own. The builder gets the configuration
    /// and the raw loads directly and returns the designer from CreateDesigner.
    /// </summary>
    public IDesign DesignClipAngle(DesignConfiguration configuration, LoadsV2Ax loads, ClipAngleJoint joint, DesignParametersAISC designParameters)
    {
      ClipAngleDesignBuilder clipAngleDesignBuilder = new ClipAngleDesignBuilder(configuration, loads, joint, designParameters);
      return clipAngleDesignBuilder.CreateDesigner();
    }

    /// <summary>
    /// SinglePlateDesignBuilder has three load slots, and each variant fills only one of them. BCF
    /// puts its LoadsV2AxCAxCM3 loads in the first slot, BCW puts LoadsV2AxCAxCM2 in the second,
    /// and BG puts LoadsV2Ax in the third. The other slots stay null, and each variant calls the
    /// CreateDesigner method that matches the slot it filled.
    /// </summary>
    public IDesign DesignSinglePlateBCF(DesignConfiguration configuration, LoadsV2AxCAxCM3 loads, SinglePlateJoint joint, DesignParametersAISC designParameters)
    {
      var designBuilder = new SinglePlateDesignBuilder(configuration, loads, null, null, joint, designParameters);
      return designBuilder.CreateDesignerBCF();
    }

    /// <summary>
    /// Beam-to-girder variant. Loads go in the third slot and CreateDesignerBG builds the design.
    /// </summary>
    public IDesign DesignSinglePlateBG(DesignConfiguration configuration, LoadsV2Ax loads, SinglePlateJoint joint, DesignParametersAISC designParameters)
    {
      var designBuilder = new SinglePlateDesignBuilder(configuration, null, null, loads, joint, designParameters);
      return designBuilder.CreateDesignerBG();
    }

    /// <summary>
    /// Beam-to-column-web variant. Loads go in the second slot and CreateDesignerBCW builds the
    /// design.
    /// </summary>
    public IDesign DesignSinglePlateBCW(DesignConfiguration configuration, LoadsV2AxCAxCM2 loads, SinglePlateJoint joint, DesignParametersAISC designParameters)
    {
      var designBuilder = new SinglePlateDesignBuilder(configuration, null, loads, null, joint, designParameters);
      return designBuilder.CreateDesignerBCW();
    }

    /// <summary>
    /// Like DesignClipAngle, this delegates everything to a builder, which receives the
    /// configuration and the raw loads.
    /// </summary>
    public IDesign DesignBeamSplice4Angles(DesignConfiguration configuration, LoadsV2 loads, BS4AnglesJoint joint, DesignParametersAISC designParameters)
    {
      BeamSplice4AnglesBuilder beamSplice4AnglesBuilder = new BeamSplice4AnglesBuilder(configuration, loads, joint, designParameters);
      return beamSplice4AnglesBuilder.CreateDesigner();
    }

    public IDesign DesignBentPlate(DesignConfiguration configuration, LoadsV2 loads, BentPlateJoint joint, DesignParametersAISC designParameters)
    {
      // Gives the cursor the load count and two index-based accessors. One returns the description
      // for a load index; the other casts the stored load type for that index to DesignLoadType.
      // The SeismicProvisions flag is passed through unchanged.
      LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(loads.Count, (loadIndex) => loads.Description[loadIndex],
         designParameters.SeismicProvisions, (loadIndex) => (DesignLoadType)loads.LoadType[loadIndex]);

      // Converts the V2 shear loads into support/beam shear design loads. The joint is passed in
      // because the conversion may need its geometry or sections.
      SupportBeamDesignLoadsShearConnectionsAISC designLoads = AISCLoadConversor.ConvertLoadsV2(loadsCursor, loads,
               joint, designParameters.SeismicProvisions);

      // A null conversion result ends the method before any design objects are built, and the
      // caller gets a null IDesign. Every caller of these Design methods therefore has to be ready
      // for null.
      if (designLoads == null)
      {
        return null;
      }

      // Supplies the Designer, Optimizer and DesignCode that the bent-plate design shares. All
      // three come from this one object, so they are built against the same configuration and
      // cursor.
      AISC360_05_DesignObjects designObjects = new AISC360_05_DesignObjects(configuration, designParameters.DesignCode, loadsCursor);
      // Both sections are wrapped through MemberSectionInfo, which marks them as having no
      // built-up flange position.
      SectionIInfo beamMemberInfo = MemberSectionInfo(joint.BeamSection);
      SectionIInfo supportMemberInfo = MemberSectionInfo(joint.SupportSection);
      ConnectionDesignFramework.Database.Material beamMaterial = joint.BeamMaterial;
      return new BentPlateDesignAISC(designLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, joint.Connector, beamMemberInfo, beamMaterial, supportMemberInfo, designParameters);
    }

    public IDesign DesignBasePlate(DesignConfiguration configuration, LoadsAxV2V3M2M3 loads, BasePlateJoint joint, DesignParametersAISC designParameters)
    {
      // When optimization is on, the loads are replaced by an envelope before the cursor is built.
      // The cursor's count, descriptions and types therefore describe the enveloped cases and not
      // the original table. This works because the lambdas capture the reassigned variable.
      if (configuration.Optimization)
      {
        loads = LoadsEnvelope.CreateLoads(loads);
      }

      LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(loads.Count, (loadIndex) => loads.Description[loadIndex],
       designParameters.SeismicProvisions, (loadIndex) => (DesignLoadType)loads.LoadType[loadIndex]);

      // The two seismic flags are plain comparisons of enum choices. For example,
      // AnchorTensionSeismicRequirements set to D_3_3_4_3_d gives true for the first flag, and any
      // other value gives false. The same holds for the shear requirement against D_3_3_5_3_c.
      ColumnBaseDesignLoadsAISC designLoads = AISCLoadConversor.ConvertLoadsAxv2V3M2M3(loadsCursor, loads,
               designParameters.AnchorTensionSeismicRequirements == ACI318_11_AnchorTensionSeismicRequirements.D_3_3_4_3_d,
               designParameters.AnchorShearSeismicRequirements == ACI318_11_AnchorShearSeismicRequirements.D_3_3_5_3_c);

      if (designLoads == null)
      {
        return null;
      }

      AISC360_05_DesignObjects aisc360_05_designObjects = new AISC360_05_DesignObjects(configuration, designParameters.DesignCode, loadsCursor);
      // The concrete design code comes from a separate ACI318DesignObjects. The base-plate builder
      // gets it alongside the steel DesignCode.
      ACI318DesignObjects aci318DesignObjects = new ACI318DesignObjects(designParameters.ConcreteDesignCode);
      BasePlateColumnAISCDesignerBuilder basePlateColumnAISCDesignerBuilder = new BasePlateColumnAISCDesignerBuilder(aisc360_05_designObjects.Designer, aisc360_05_designObjects.Optimizer,
          joint, aisc360_05_designObjects.DesignCode, aci318DesignObjects.ConcreteDesignCode, designLoads, designParameters);
      return basePlateColumnAISCDesignerBuilder.CreateDesign();
    }

    public IDesign DesignDirecltyWeldedBCF(DesignConfiguration configuration, LoadsStiffenerM loads, DWJoint joint, DesignParametersAISC designParameters)
    {
      LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(loads.Count, (loadIndex) => loads.Description[loadIndex],
        designParameters.SeismicProvisions, (loadIndex) => (DesignLoadType)loads.LoadType[loadIndex]);

      AISC360_05_DesignObjects designObjects = new AISC360_05_DesignObjects(configuration, designParameters.DesignCode, loadsCursor);
      // Collects the reduced-section dimensions RBSa, RBSb and RBSc, the hinge distance, the span
      // between supports, the gravity shear at the hinge and the dog-bone flag. Only the
      // seismic-frame conversion below uses it.
      RPlasticHingeInfo hingeInfo = new RPlasticHingeInfo(joint.RBSa, joint.RBSb, joint.RBSc, designParameters.HingeLocationDistance, designParameters.LengthBetweenSupports,
        designParameters.GravityPlasticHingeShear, joint.HasDogBone);

      // The seismic-frame conversion runs first, and it needs the seismic design code from
      // designObjects. That is why designObjects is created before any conversion in this method.
      // A null result returns before the static conversion is tried.
      SupportBeamDesignLoadsMomentConnectionsAISC seismicLoads = AISCLoadConversor.ConvertLoadsStiffenerMForSeismicFrame(loadsCursor, loads,
            joint, designParameters, designObjects.DesignCodeSeismic, hingeInfo);

      if (seismicLoads == null)
      {
        return null;
      }

      // A second, static conversion of the same loads. The builder needs both sets, and a null
      // here also ends the method with null.
      SupportBeamDesignLoadsMomentConnectionsAISC staticLoads = AISCLoadConversor.ConvertLoadsStiffenerM(loadsCursor, loads,
            joint, designParameters.SeismicProvisions);

      if (staticLoads == null)
      {
        return null;
      }

      _ = designObjects.Designer;
      // Each load set is passed twice, seismic then static, and then seismic and static again. The
      // builder's parameter list has two such pairs, and this connection fills both with the same
      // objects.
      DirectlyWeldedDesignerBuilder directlyWeldedDesignerBuilder = new DirectlyWeldedDesignerBuilder(joint, designObjects.DesignCode, designObjects.DesignCodeSeismic,
        seismicLoads, staticLoads, seismicLoads, staticLoads, designObjects.Designer, designObjects.Optimizer, designParameters);
      return directlyWeldedDesignerBuilder.CreateBCFDesign();
    }

    public IDesign DesignFullyDirecltyWeldedBS(DesignConfiguration configuration, LoadsV2M3Ax loads, FullyWeldedBeamSpliceJoint joint, DesignParametersAISC designParameters)
    {
      LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(loads.Count, (loadIndex) => loads.Description[loadIndex],
        designParameters.SeismicProvisions, (loadIndex) => (DesignLoadType)loads.LoadType[loadIndex]);

      BeamDesignLoadsMomentConnectionsOnFlangesAISC designLoads = AISCLoadConversor.ConvertLoadsV2M3Ax(loadsCursor, loads,
       joint, designParameters.SeismicProvisions);

      if (designLoads == null)
      {
        return null;
      }

      AISC360_05_DesignObjects designObjects = new AISC360_05_DesignObjects(configuration, designParameters.DesignCode, loadsCursor);
      FullyDWBeamSpliceDesignerBuilder designerBulider = new FullyDWBeamSpliceDesignerBuilder(joint, designObjects.DesignCode, designLoads,
          designObjects.Designer, designObjects.Optimizer, designParameters);

      return designerBulider.CreateDesigner();
    }

    public IDesign DesignDirecltyWeldedBCW(DesignConfiguration configuration, LoadsM3Ax loads, DWJoint joint, DesignParametersAISC designParameters)
    {
      LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(loads.Count, (loadIndex) => loads.Description[loadIndex],
        designParameters.SeismicProvisions, (loadIndex) => (DesignLoadType)loads.LoadType[loadIndex]);

      // The beam-to-column-web case has only moment and axial loads, so there is no seismic-frame
      // conversion. A null result returns null before design objects are created.
      BeamDesignLoadsMomentConnectionsOnFlangesAISC designLoads = AISCLoadConversor.ConvertLoadsM3Ax(loadsCursor, loads,
           joint, designParameters.SeismicProvisions);

      if (designLoads == null)
      {
        return null;
      }

      AISC360_05_DesignObjects designObjects = new AISC360_05_DesignObjects(configuration, designParameters.DesignCode, loadsCursor);

      _ = designObjects.Designer;
      // Both seismic slots get null and both static slots get the same designLoads. The BCW design
      // therefore sees no separate seismic loads.
      DirectlyWeldedDesignerBuilder directlyWeldedDesignerBuilder = new DirectlyWeldedDesignerBuilder(joint, designObjects.DesignCode, designObjects.DesignCodeSeismic,
        null, designLoads, null, designLoads, designObjects.Designer, designObjects.Optimizer, designParameters);
      var design = directlyWeldedDesignerBuilder.CreateBCWDesign();
      // After optimization the delegate writes the chosen extension plate thickness and weld sizes
      // back into the joint. The names differ between the two sides: ExtentionWeldD takes
      // SupportTopExtentionWeldD, and BottomExtentionWeldD takes SupportBottomExtentionWeldD.
      design.AfterOptimization = delegate ()
      {
        joint.ExtentionPlateThickness = design.ExtentionPlateThickness;
        joint.ExtentionWeldD = design.SupportTopExtentionWeldD;
        joint.BottomExtentionWeldD = design.SupportBottomExtentionWeldD;
        joint.ExtentionWeldColumnWebSize = design.ExtentionWeldColumnWebSize;
        joint.BottomExtentionWeldColumnWebSize = design.BottomExtentionWeldColumnWebSize;
      };

      return design;
    }

    public IDesign DesignFullyDirecltyWeldedBCF(DesignConfiguration configuration, LoadsStiffenerE loads, FullyDWJoint joint, DesignParametersAISC designParameters)
    {
      LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(loads.Count, (loadIndex) => loads.Description[loadIndex],
       designParameters.SeismicProvisions, (loadIndex) => (DesignLoadType)loads.LoadType[loadIndex]);

      // Here the design objects are created before the conversion. A null conversion still returns
      // null, after they have been built.
      AISC360_05_DesignObjects designObjects = new AISC360_05_DesignObjects(configuration, designParameters.DesignCode, loadsCursor);
      SupportBeamDesignLoadsMomentConnectionsAISC designLoads = AISCLoadConversor.ConvertLoadsStiffenerE(loadsCursor, loads, joint, designParameters.SeismicProvisions);

      if (designLoads == null)
      {
        return null;
      }

      _ = designObjects.Designer;
      // The same designLoads object fills both load parameters of the builder, so the fully welded
      // BCF design uses one load set for both roles.
      FullyDirectlyWeldedDesignerBuilder fullyDirectlyWeldedDesignerBuilder = new FullyDirectlyWeldedDesignerBuilder(joint, designObjects.DesignCode, designLoads, designLoads, designObjects.Designer,
        designObjects.Optimizer, designParameters);

      return fullyDirectlyWeldedDesignerBuilder.CreateBCFDesign();
    }

    public IDesign DesignFlangePlate(DesignConfiguration configuration, LoadsStiffenerM loads, FlangePlateJoint joint, DesignParametersAISC designParameters)
    {
      LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(loads.Count, (loadIndex) => loads.Description[loadIndex],
         designParameters.SeismicProvisions, (loadIndex) => (DesignLoadType)loads.LoadType[loadIndex]);


      AISC360_05_DesignObjects designObjects = new AISC360_05_DesignObjects(configuration, designParameters.DesignCode, loadsCursor);
      // The last argument false asks for the static variant of the conversion. The seismic branch
      // below passes true to the same method when it does not use the seismic-frame conversion.
      SupportBeamDesignLoadsMomentConnectionsAISC designLoadsStatic = AISCLoadConversor.ConvertLoadsStiffenerM(loadsCursor, loads,
          joint, designParameters.SeismicProvisions, false);

      if (designLoadsStatic == null)
      {
        return null;
      }

      // Hinge info is built whether or not it is used. Only the seismic-frame branch below reads
      // it.
      RPlasticHingeInfo hingeInfo = new RPlasticHingeInfo(joint.RBSa, joint.RBSb, joint.RBSc, designParameters.HingeLocationDistance, designParameters.LengthBetweenSupports,
        designParameters.GravityPlasticHingeShear, joint.HasDogBone);
      SupportBeamDesignLoadsMomentConnectionsAISC designLoadsSeismic;
      // Uses the seismic-frame conversion only when seismic provisions are on and the framing
      // system is IMF or SMF. ArrayList.Contains compares the boxed enum by value, so the check
      // matches either member. With seismic provisions on and any other framing system, or with
      // them off, the else branch runs the ordinary conversion with the flag true.
      if (designParameters.SeismicProvisions && new ArrayList() { MomentFrameType.IMF, MomentFrameType.SMF }.Contains(designParameters.FramingSystem))
      {
        designLoadsSeismic = AISCLoadConversor.ConvertLoadsStiffenerMForSeismicFrame(loadsCursor, loads,
              joint, designParameters, designObjects.DesignCodeSeismic, hingeInfo);
      }
      else
      {
        designLoadsSeismic = AISCLoadConversor.ConvertLoadsStiffenerM(loadsCursor, loads,
            joint, designParameters.SeismicProvisions, true);
      }
      // The builder gets the static and seismic load sets separately, plus both the ordinary and
      // the seismic design codes.
      FlangePlateDesignerBuilder designerBulider = new FlangePlateDesignerBuilder(joint, designObjects.DesignCode, designObjects.DesignCodeSeismic,
        designLoadsStatic, designLoadsSeismic, designObjects.Designer, designObjects.Optimizer, designParameters);

      var design = designerBulider.CreateDesign();
      // Copies the optimized plate thicknesses, the bolt row count and the four weld sizes back
      // onto the joint. The top support weld lands in FlangePlateSupportWeldD, which has no Top
      // prefix.
      design.AfterOptimization = delegate ()
      {
        joint.TopFlangePlateThickness = design.TopPlateThickness;
        joint.BottomFlangePlateThickness = design.BottomPlateThickness;
        joint.FlangePlateBeamNrow = design.BoltRows;
        joint.TopFlangePlateBeamWeldD = design.BeamTopWeldD;
        joint.BottomFlangePlateBeamWeldD = design.BeamBottomWeldD;
        joint.FlangePlateSupportWeldD = design.SupportTopWeldD;
        joint.BottomFlangePlateSupportWeldD = design.SupportBottomWeldD;
      };

      return design;
    }

    public IDesign DesignFlangePlateColumnSplice(DesignConfiguration configuration, LoadsM3M2Ax loads, FlangePlateCSJoint joint, DesignParametersAISC designParameters)
    {
      LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(loads.Count, (loadIndex) => loads.Description[loadIndex],
       designParameters.SeismicProvisions, (loadIndex) => (DesignLoadType)loads.LoadType[loadIndex]);

      // Column splices carry biaxial moments plus axial load, so they use the M3M2Ax conversion
      // into column design loads. A null result returns null.
      ColumnDesignLoadsMomentConnectionsAISC designLoads = AISCLoadConversor.ConvertLoadsM3M2Ax(loadsCursor, loads, joint, designParameters.SeismicProvisions);

      if (designLoads == null)
      {
        return null;
      }

      AISC360_05_DesignObjects designObjects = new AISC360_05_DesignObjects(configuration, designParameters.DesignCode, loadsCursor);
      FlangePlateCSDesignerBuilder designerBulider = new FlangePlateCSDesignerBuilder(joint, designObjects.DesignCode, designLoads, designObjects.Designer, designObjects.Optimizer,
                    designParameters);

      return designerBulider.CreateDesign();
    }

    public IDesign DesignFlangePlateBeamSplice(DesignConfiguration configuration, LoadsM3Ax loads, FlangePlateBSJoint joint, DesignParametersAISC designParameters)
    {
      LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(loads.Count, (loadIndex) => loads.Description[loadIndex],
        designParameters.SeismicProvisions, (loadIndex) => (DesignLoadType)loads.LoadType[loadIndex]);

      // The flange-plate beam splice uses the same M3Ax conversion as the beam-to-column-web
      // directly welded case.
      BeamDesignLoadsMomentConnectionsOnFlangesAISC designLoads = AISCLoadConversor.ConvertLoadsM3Ax(loadsCursor, loads, joint, designParameters.SeismicProvisions);

      if (designLoads == null)
      {
        return null;
      }

      AISC360_05_DesignObjects designObjects = new AISC360_05_DesignObjects(configuration, designParameters.DesignCode, loadsCursor);
      FlangePlateBSDesignerBuilder designerBulider = new FlangePlateBSDesignerBuilder(joint, designObjects.DesignCode, designLoads, designObjects.Designer, designObjects.Optimizer,
                    designParameters);

      var design = designerBulider.CreateDesign();
      // Writes the optimized top and bottom plate thicknesses, the bolt row count and the two
      // plate weld sizes back to the joint after optimization.
      design.AfterOptimization = delegate ()
      {
        joint.TopPlateThickness = design.TopPlateThickness;
        joint.BottomPlateThickness = design.BottomPlateThickness;
        joint.BeamPlateNrow = design.BoltRows;
        joint.TopPlateWeldD = design.TopPlateWeldD;
        joint.BottomPlateWeldD = design.BottomPlateWeldD;
      };
      return design;
    }

    public IDesign DesignThroughPlateBCF(DesignConfiguration configuration, LoadsV2AxCAxCM3 loads, ThroughPlateJoint joint, DesignParametersAISC designParameters)
    {
      // ThroughPlateDesignBuilder has two load slots. BCF fills the first and BCW fills the
      // second, and each then calls its matching CreateDesigner method.
      var designBuilder = new ThroughPlateDesignBuilder(configuration, loads, null, joint, designParameters);
      return designBuilder.CreateDesignerBCF();
    }

    public IDesign DesignThroughPlateBCW(DesignConfiguration configuration, LoadsV2AxCAxCM2 loads, ThroughPlateJoint joint, DesignParametersAISC designParameters)
    {
      var designBuilder = new ThroughPlateDesignBuilder(configuration, null, loads, joint, designParameters);
      return designBuilder.CreateDesignerBCW();
    }

    /// <summary>
    /// Wraps a section for design with no built-up flange position. DesignBentPlate uses it for
    /// both the beam and the support.
    /// </summary>
    private SectionIInfo MemberSectionInfo(Section section)
    {
      return new SectionIInfo(section, BuiltUpIFlangePosition.None);
    }

    public IDesign DesignMomentEndPlate(DesignConfiguration configuration, LoadsStiffenerE loads, MomentEndPlateJointObsolete joint, DesignParametersAISC designParameters)
    {
      LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(loads.Count, (loadIndex) => loads.Description[loadIndex],
        designParameters.SeismicProvisions, (loadIndex) => (DesignLoadType)loads.LoadType[loadIndex]);

      AISC360_05_DesignObjects aisc360_05Objects = new AISC360_05_DesignObjects(configuration, designParameters.DesignCode, loadsCursor);
      // designLoadsSeismic starts as null and is only filled when seismic provisions are on.
      // Otherwise the builder receives null for the seismic loads.
      SupportBeamDesignLoadsMomentConnectionsAISC designLoadsStatic, designLoadsSeismic = null;
      if (designParameters.SeismicProvisions)
      {
        designLoadsSeismic = AISCLoadConversor.ConvertLoadsStiffenerMForSeismicFrame(loadsCursor, loads,
          joint, designParameters, aisc360_05Objects.DesignCodeSeismic);
      }
      // The static loads use ConvertLoadsStiffenerE even though the seismic path uses the
      // StiffenerM seismic-frame conversion. Only this static result is checked for null.
      designLoadsStatic = AISCLoadConversor.ConvertLoadsStiffenerE(loadsCursor, loads,
          joint, designParameters.SeismicProvisions);

      if (designLoadsStatic == null)
      {
        return null;
      }
      MomentEndPlateDesignerBuilder endPlateMomentParallelBuilder = new MomentEndPlateDesignerBuilder(joint, aisc360_05Objects.DesignCode,
        aisc360_05Objects.DesignCodeSeismic, designLoadsStatic, designLoadsSeismic, aisc360_05Objects.Designer, aisc360_05Objects.Optimizer, designParameters);

      return endPlateMomentParallelBuilder.CreateDesign();
    }

    public IDesign DesignMomentEndPlateKnee(DesignConfiguration configuration, LoadsStiffenerEKnee loads, MEPlateKneeJoint joint, DesignParametersAISC designParameters)
    {
      LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(loads.Count, (loadIndex) => loads.Description[loadIndex],
         designParameters.SeismicProvisions, (loadIndex) => (DesignLoadType)loads.LoadType[loadIndex]);

      // The knee is converted twice with different angles. The first uses the joint's beam slope
      // angle for the top-flange loads, and the second uses 0 for the midpoint. For a slope angle
      // of 10, the first call receives 10 and the second receives 0, in whatever angle unit
      // BeamSlopeAngle carries.
      SupportBeamDesignLoadsMomentConnectionsAISC designLoadsForTopFlange =
           AISCLoadConversor.ConvertLoadsStiffenerEKnee(loadsCursor, loads, joint, joint.BeamSlopeAngle, designParameters.SeismicProvisions);

      SupportBeamDesignLoadsMomentConnectionsAISC designLoadsForMidpoint =
          AISCLoadConversor.ConvertLoadsStiffenerEKnee(loadsCursor, loads, joint, 0, designParameters.SeismicProvisions);

      AISC360_05_DesignObjects designObjects = new AISC360_05_DesignObjects(configuration, designParameters.DesignCode, loadsCursor);
      MomentEndPlateKneeDesignerBuilder knee2030Builder = new MomentEndPlateKneeDesignerBuilder(joint, designObjects.DesignCode, designLoadsForTopFlange, designLoadsForMidpoint,
                designObjects.Designer, designObjects.Optimizer, designParameters);

      return knee2030Builder.CreateDesign();
    }

    public IDesign DesignBEPlateBeamSplice(DesignConfiguration configuration, LoadsV2M3Ax loads, BEPlateBeamSpliceJoint joint, DesignParametersAISC designParameters)
    {
      LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(loads.Count, (loadIndex) => loads.Description[loadIndex],
        designParameters.SeismicProvisions, (loadIndex) => (DesignLoadType)loads.LoadType[loadIndex]);

      // Beam-to-beam end-plate splices take shear, moment and axial loads through the V2M3Ax
      // conversion. A null result returns null before design objects are created.
      BeamDesignLoadsMomentConnectionsOnFlangesAISC designLoads = AISCLoadConversor.ConvertLoadsV2M3Ax(loadsCursor, loads,
           joint, designParameters.SeismicProvisions);

      if (designLoads == null)
      {
        return null;
      }

      AISC360_05_DesignObjects designObjects = new AISC360_05_DesignObjects(configuration, designParameters.DesignCode, loadsCursor);
      BEPlateBeamSpliceDesignerBuilder designerBulider = new BEPlateBeamSpliceDesignerBuilder(joint, designObjects.DesignCode, designLoads, designObjects.Designer, designObjects.Optimizer, designParameters);

      return designerBulider.CreateDesigner();
    }

    public IDesign DesignSinglePlateBeamSplice(DesignConfiguration configuration, LoadsV2 loads, BSShearPlateJoint joint, DesignParametersAISC designParameters)
    {
      LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(loads.Count, (loadIndex) => loads.Description[loadIndex],
        designParameters.SeismicProvisions, (loadIndex) => (DesignLoadType)loads.LoadType[loadIndex]);

      // No null check follows this conversion, so its result goes straight into the builder. The
      // builder is created with location 0.
      SupportBeamDesignLoadsSinglePlateAISC designLoads = AISCLoadConversor.ConvertLoadsV2(loadsCursor, loads,
               joint, designParameters.SeismicProvisions);

      AISC360_05_DesignObjects designObjects = new AISC360_05_DesignObjects(configuration, designParameters.DesignCode, loadsCursor);
      SinglePlateDesignBuilderBeamSplice singlePlateDesignBuilderBeamSplice = new SinglePlateDesignBuilderBeamSplice(joint, designLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode,
          designParameters, location: 0);

      return singlePlateDesignBuilderBeamSplice.CreateDesigner();
    }

    public IDesign DesignSinglePlateColumnSplice(DesignConfiguration configuration, LoadsCV2 loads, CSShearPlateJoint joint, DesignParametersAISC designParameters)
    {
      LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(loads.Count, (loadIndex) => loads.Description[loadIndex],
        designParameters.SeismicProvisions, (loadIndex) => (DesignLoadType)loads.LoadType[loadIndex]);

      // Column-splice shear plates use the CV2 conversion but produce the same single-plate load
      // type as the beam splice, and the builder likewise gets location 0.
      SupportBeamDesignLoadsSinglePlateAISC designLoads = AISCLoadConversor.ConvertLoadsCV2(loadsCursor, loads,
               joint, designParameters.SeismicProvisions);

      AISC360_05_DesignObjects designObjects = new AISC360_05_DesignObjects(configuration, designParameters.DesignCode, loadsCursor);
      SinglePlateDesignBuilderColumnSplice singlePlateDesignBuilderColumnSplice = new SinglePlateDesignBuilderColumnSplice(joint, designLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode,
          designParameters, location: 0);

      return singlePlateDesignBuilderColumnSplice.CreateDesigner();
    }

    public IDesign DesignStandarTee(DesignConfiguration configuration, LoadsV2 loads, StandardTeeJoint joint, DesignParametersAISC designParameters)
    {
      LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(loads.Count, (loadIndex) => loads.Description[loadIndex],
        designParameters.SeismicProvisions, (loadIndex) => (DesignLoadType)loads.LoadType[loadIndex]);

      SupportBeamDesignLoadsShearConnectionsAISC designLoads = AISCLoadConversor.ConvertLoadsV2(loadsCursor, loads,
               joint, designParameters.SeismicProvisions);

      AISC360_05_DesignObjects designObjects = new AISC360_05_DesignObjects(configuration, designParameters.DesignCode, loadsCursor);

      // Builds the design class directly from the joint's connector, with no builder in between.
      return new StandardTeeDesignAISC(designLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, joint.Connector, designParameters);
    }

    public IDesign DesignPRConnector(DesignConfiguration configuration, LoadsStiffenerM loads, PRConnectorJoint joint, DesignParametersAISC designParameters)
    {
      LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(loads.Count, (loadIndex) => loads.Description[loadIndex],
         designParameters.SeismicProvisions, (loadIndex) => (DesignLoadType)loads.LoadType[loadIndex]);

      // Converts the loads twice from the same cursor. The false flag gives the static set used by
      // the PR connector design, and the true flag gives the set used by the panel zone and
      // stiffener designers.
      SupportBeamDesignLoadsMomentConnectionsAISC designLoadsStatic = AISCLoadConversor.ConvertLoadsStiffenerM(loadsCursor, loads,
          joint, designParameters.SeismicProvisions, false);

      SupportBeamDesignLoadsMomentConnectionsAISC designLoadsSeismic = AISCLoadConversor.ConvertLoadsStiffenerM(loadsCursor, loads,
          joint, designParameters.SeismicProvisions, true);

      AISC360_05_DesignObjects designObjects = new AISC360_05_DesignObjects(configuration, designParameters.DesignCode, loadsCursor);
      // This single designer instance is shared by the PR connector design, the panel zone
      // designer and every stiffener designer created below.
      ConnectionDesigner designer = designObjects.Designer;
      // Depth used to size the diagonal stiffeners. For a beam depth of 18 and an opposite beam
      // depth of 21, the result is 21. Without an opposite beam, the beam's own 18 is used.
      double largestSectionDepth = (joint.HasOppositeBeam) ? Max(joint.BeamMemberInfo.d, joint.OppositeBeamMemberInfo.d)
        : joint.BeamMemberInfo.d;
      // The connector design gets the static loads, while the panel zone designer below gets the
      // seismic set.
      PRConnectorDesignAISC prDesign = new PRConnectorDesignAISC(designLoadsStatic, designer, designObjects.Optimizer,
              designObjects.DesignCode, joint.Connector, designParameters);

      ColumnPanelZoneDesignerAISC columnPanelZoneDesigner = new ColumnPanelZoneDesignerAISC(designLoadsSeismic, designer, designObjects.Optimizer,
          designObjects.DesignCode, designParameters, joint.BeamMemberInfo, joint.SupportMemberInfo, joint.ColumnPanelZoneInfo,
          MomentConnectorTypes.PrConnector);
      // Opposite data is added when the design parameters say there is an opposite connection.
      // This flag comes from designParameters, not from joint.HasOppositeBeam, which drives the
      // depth above.
      if (designParameters.HasOppositeConnection)
      {
        columnPanelZoneDesigner.AssignOppositeData(joint.OppositeBeamMemberInfo, joint.OppositeConnectorInfo);
      }

      // The doubler designer is attached only when the stiffener connector asks for doubler
      // stiffeners. Its thickness is read straight from joint.DoublerStiffenerInfo, so the
      // transverse and diagonal designers below do not need it to exist.
      if (joint.GetStiffenerConnector().WebPanelZoneStiffenersType == WebStiffenerType.WithDoublerStiffeners)
      {
        columnPanelZoneDesigner.DoublerStiffenerDesignerAISC =
        CreateDoubleStiffenerDesignerAISC(designer, designObjects.Optimizer, designObjects.DesignCode, designParameters, joint.DoublerStiffenerInfo, joint.SupportMemberInfo);
      }

      // Any transverse stiffener location other than None adds a transverse stiffener designer. It
      // is fed the seismic load set and the joint's skew angle.
      if (joint.GetStiffenerConnector().TransverseStiffenersLocation != TransverseStiffenerLocation.None)
      {
        var transverseStiffenerDesigner =
                    new StiffenerTransverseDesignerAISC(designLoadsSeismic, designer, designObjects.Optimizer, designObjects.DesignCode, designParameters,
                      joint.SkewAngle, joint.TransverseStiffenerInfo);

        if (designParameters.HasOppositeConnection)
        {
          // With an opposite connection, the transverse designer also gets the left beam connector
          // thickness and whether the flange forces of both sides coincide.
          transverseStiffenerDesigner.AssignOppositeConnectorData(joint.GetStiffenerConnector().LeftBeamConnectorThickness,
            joint.GetStiffenerConnector().FlangeForcesCoincide());
        }
        // Gives the transverse designer the support section depth, flange width, flange thickness
        // and web thickness.
        transverseStiffenerDesigner.AssignSupportSectionInfo(joint.SupportSection.Depth, joint.SupportSection.bf, joint.SupportSection.tf, joint.SupportSection.tw);

        if (joint.GetStiffenerConnector().WebPanelZoneStiffenersType == WebStiffenerType.WithDoublerStiffeners)
        {
          // When doubler plates are used, their thickness is passed on as well.
          transverseStiffenerDesigner.AssingDoublerThickness(joint.DoublerStiffenerInfo.Thickness);
        }
        columnPanelZoneDesigner.TransverseStiffenerDesignerAISC = transverseStiffenerDesigner;
      }
      // Diagonal stiffeners use the largest beam depth worked out above as their maximum beam
      // depth.
      if (joint.GetStiffenerConnector().WebPanelZoneStiffenersType == WebStiffenerType.WithDiagonalStiffeners)
      {
        var diagonalStiffenersDesigner = CreateDiagonalStiffenerDesignerAISC(designer, designLoadsSeismic, designParameters, designObjects,
          joint.SkewAngle, joint.DiagonalStiffenerInfo, joint.SupportMemberInfo, largestSectionDepth);

        if (joint.GetStiffenerConnector().WebPanelZoneStiffenersType == WebStiffenerType.WithDoublerStiffeners)
        {
          diagonalStiffenersDesigner.AssingDoublerThickness(joint.DoublerStiffenerInfo.Thickness);
        }
        columnPanelZoneDesigner.DiagonalStiffenersDesignerAISC = diagonalStiffenersDesigner;
      }

      // The panel zone designer, with any stiffener designers hung on it, is reached only through
      // the PR design that this method returns.
      prDesign.ColumnPanelZoneDesigner = columnPanelZoneDesigner;
      return prDesign;
    }

    public IDesign DesignCapPlate(DesignConfiguration configuration, LoadsCM3CV2CAx loads, CapPlateJoint joint, DesignParametersAISC designParameters)
    {
      // Every cap-plate load is treated as Static whatever type the load table holds, because the
      // type accessor ignores the index. The seismic flag is still passed on.
      LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(loads.Count, (loadIndex) => loads.Description[loadIndex], designParameters.SeismicProvisions,
        (loadIndex) => DesignLoadType.Static);

      // No null check follows this conversion, so its result is handed straight to
      // CapPlateDesignAISC.
      BeamDesignLoadsMomentConnectionsOnFlangesAISC designLoads = AISCLoadConversor.ConvertLoadsCM3CV2CAx(loadsCursor, loads, joint, designParameters.SeismicProvisions);
      AISC360_05_DesignObjects designObjects = new AISC360_05_DesignObjects(configuration, designParameters.DesignCode, loadsCursor);
      ConnectionDesigner designer = designObjects.Designer;
      return new CapPlateDesignAISC(designLoads, designer, designObjects.Optimizer, designObjects.DesignCode, joint.Connector, designParameters);
    }

    public IDesign DesignBracket(DesignConfiguration configuration, LoadsV2 loads, BracketJoint joint, DesignParametersAISC designParameters)
    {
      LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(loads.Count, (loadIndex) => loads.Description[loadIndex],
        designParameters.SeismicProvisions, (loadIndex) => (DesignLoadType)loads.LoadType[loadIndex]);

      // The bracket uses the same V2 shear conversion as the seated and tee connections, and
      // builds the design class directly from joint.Connector.
      SupportBeamDesignLoadsShearConnectionsAISC designLoads = AISCLoadConversor.ConvertLoadsV2(loadsCursor, loads,
               joint, designParameters.SeismicProvisions);

      AISC360_05_DesignObjects designObjects = new AISC360_05_DesignObjects(configuration, designParameters.DesignCode, loadsCursor);
      ConnectionDesigner designer = designObjects.Designer;
      return new BracketDesignAISC(designLoads, designer, designObjects.Optimizer, designObjects.DesignCode, joint.Connector, designParameters);
    }

    public IDesign DesignEndPlate(DesignConfiguration configuration, LoadsV2Ax loads, EndPlateJoint joint, DesignParametersAISC designParameters)
    {
      // Delegates fully to EndPlateDesignBuilder, which gets the configuration and the raw loads.
      EndPlateDesignBuilder endPlateDesignBuilder = new EndPlateDesignBuilder(configuration, loads, joint, designParameters);
      return endPlateDesignBuilder.CreateDesigner();
    }

    public IDesign DesignStiffenedSeated(DesignConfiguration configuration, LoadsV2 loads, StiffenedSeatedJoint joint, DesignParametersAISC designParameters)
    {
      LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(loads.Count, (loadIndex) => loads.Description[loadIndex],
        designParameters.SeismicProvisions, (loadIndex) => (DesignLoadType)loads.LoadType[loadIndex]);

      // The stiffened and unstiffened seated designs share this V2 conversion step and differ only
      // in the design class they build.
      SupportBeamDesignLoadsShearConnectionsAISC designLoads = AISCLoadConversor.ConvertLoadsV2(loadsCursor, loads,
               joint, designParameters.SeismicProvisions);

      AISC360_05_DesignObjects designObjects = new AISC360_05_DesignObjects(configuration, designParameters.DesignCode, loadsCursor);
      return new StiffenedSeatedDesignAISC(designLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, joint.Connector, designParameters);
    }

    public IDesign DesignUnstiffenedSeated(DesignConfiguration configuration, LoadsV2 loads, UnstiffenedSeatedJoint joint, DesignParametersAISC designParameters)
    {
      LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(loads.Count, (loadIndex) => loads.Description[loadIndex],
        designParameters.SeismicProvisions, (loadIndex) => (DesignLoadType)loads.LoadType[loadIndex]);

      SupportBeamDesignLoadsShearConnectionsAISC designLoads = AISCLoadConversor.ConvertLoadsV2(loadsCursor, loads,
               joint, designParameters.SeismicProvisions);

      AISC360_05_DesignObjects designObjects = new AISC360_05_DesignObjects(configuration, designParameters.DesignCode, loadsCursor);
      return new UnstiffenedSeatedDesignAISC(designLoads, designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, joint.Connector, designParameters);
    }

    #region Gusset Connection
    public IDesign DesignChevronGusset(DesignConfiguration configuration, LoadsCVR loads, ChevronGussetJoint joint, DesignParametersAISC designParameters)
    {
      // Brace gussets build the cursor with SeismicProvisionsActiveForBraces instead of
      // SeismicProvisions. No load conversion happens here: the builder gets the raw loads
      // together with the cursor.
      LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(loads.Count, (loadIndex) => loads.Description[loadIndex],
        designParameters.SeismicProvisionsActiveForBraces, (loadIndex) => (DesignLoadType)loads.LoadType[loadIndex]);

      AISC360_05_DesignObjects aisc360Objects = new AISC360_05_DesignObjects(configuration, designParameters.DesignCode, loadsCursor);
      ChevronGussetDesignerBuilder chevronGussetBuilder = new ChevronGussetDesignerBuilder(joint, aisc360Objects.DesignCode, aisc360Objects.DesignCodeSeismic,
          loads, aisc360Objects.Designer, aisc360Objects.Optimizer, designParameters, loadsCursor);

      return chevronGussetBuilder.CreateDesigner();
    }

    public IDesign DesignGussetBeamBraces(DesignConfiguration configuration, LoadsCBB loads, GussetBeamBracesJoint joint, DesignParametersAISC designParameters)
    {
      // Same pattern as the chevron gusset. The builder receives the raw loads, the cursor and
      // both design codes.
      LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(loads.Count, (loadIndex) => loads.Description[loadIndex],
        designParameters.SeismicProvisionsActiveForBraces, (loadIndex) => (DesignLoadType)loads.LoadType[loadIndex]);

      AISC360_05_DesignObjects aisc360Objects = new AISC360_05_DesignObjects(configuration, designParameters.DesignCode, loadsCursor);
      GussetBeamBracesDesignerBuilder gbbBuilder = new GussetBeamBracesDesignerBuilder(joint, aisc360Objects.DesignCode, aisc360Objects.DesignCodeSeismic,
          loads, aisc360Objects.Designer, aisc360Objects.Optimizer, designParameters, loadsCursor);

      return gbbBuilder.CreateDesigner();
    }

    public IDesign DesignVXBGusset(DesignConfiguration configuration, LoadsVXB loads, VXBGussetJoint joint, DesignParametersAISC designParameters)
    {
      LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(loads.Count, (loadIndex) => loads.Description[loadIndex],
        designParameters.SeismicProvisions, (loadIndex) => (DesignLoadType)loads.LoadType[loadIndex]);

      // The VXB conversion takes only the cursor and the loads, with no seismic flag and no joint.
      GussetVXBDesignLoadsAISC designLoad = AISCLoadConversor.ConvertLoadsVXB(loadsCursor, loads);

      AISC360_05_DesignObjects aisc360Objects = new AISC360_05_DesignObjects(configuration, designParameters.DesignCode, loadsCursor);

      // The in-plane designer is built as an IJoint design over the joint's braces and its
      // K-connector flag. It is then passed into the VXB design.
      GussetBracesDesignAISC kInPlaneDesigner = new GussetBracesDesignAISC(designLoad, aisc360Objects.Designer, aisc360Objects.Optimizer, aisc360Objects.DesignCode,
                joint.GetBraces(), joint.IsKConnector, designParameters, JointType.IJoint);

      // The VXB design gets the same load object and brace set, null for its second argument, and
      // the in-plane designer built above.
      return new VXBGussetDesignAISC(designLoad, null, aisc360Objects.Designer, aisc360Objects.Optimizer, aisc360Objects.DesignCode,
           joint.GetBraces(), kInPlaneDesigner, designParameters);
    }

    public IDesign DesignGussetBasePlate(DesignConfiguration configuration, LoadsCAxCV2CV3CM2CM3BrAx1BrAx2 loads, GussetBasePlateBracesJoint joint, DesignParametersAISC designParameters)
    {
      // As in DesignBasePlate, the loads are enveloped before the cursor is built when
      // optimization is on. This envelope call also takes the joint.
      if (configuration.Optimization)
      {
        loads = LoadsEnvelope.CreateLoads(loads, joint);
      }

      LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(loads.Count, (loadIndex) => loads.Description[loadIndex],
        designParameters.SeismicProvisionsActiveForBraces, (loadIndex) => (DesignLoadType)loads.LoadType[loadIndex]);

      AISC360_05_DesignObjects aisc360Objects = new AISC360_05_DesignObjects(configuration, designParameters.DesignCode, loadsCursor);
      ACI318DesignObjects aci318DesignObjects = new ACI318DesignObjects(designParameters.ConcreteDesignCode);
      // The builder gets the steel and seismic codes, the ACI 318 concrete code, the raw loads and
      // the cursor.
      GussetBasePlateBracesDesignerBuilder gbpbBuilder = new GussetBasePlateBracesDesignerBuilder(joint, aisc360Objects.DesignCode, aisc360Objects.DesignCodeSeismic,
           aci318DesignObjects.ConcreteDesignCode, loads, aisc360Objects.Designer, aisc360Objects.Optimizer, designParameters, loadsCursor);

      return gbpbBuilder.CreateDesigner();
    }

    public IDesign DesignMomentEndPlateBCW(DesignConfiguration configuration, LoadsV2M3Ax loads, MomentEndPlateJointObsolete joint, DesignParametersAISC designParameters)
    {
      LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(loads.Count, (loadIndex) => loads.Description[loadIndex],
        designParameters.SeismicProvisions, (loadIndex) => (DesignLoadType)loads.LoadType[loadIndex]);

      // The BCW end plate converts only static loads. The builder below receives this same object
      // in both its static and its seismic load positions.
      BeamDesignLoadsMomentConnectionsOnFlangesAISC designLoadsStatic = AISCLoadConversor.ConvertLoadsV2M3Ax(loadsCursor, loads,
          joint, designParameters.SeismicProvisions);


      AISC360_05_DesignObjects aisc360_05Objects = new AISC360_05_DesignObjects(configuration, designParameters.DesignCode, loadsCursor);

      MomentEndPlateDesignerBuilder endPlateMomentParallelBuilder = new MomentEndPlateDesignerBuilder(joint, aisc360_05Objects.DesignCode,
        aisc360_05Objects.DesignCodeSeismic, designLoadsStatic, designLoadsStatic, aisc360_05Objects.Designer,
        aisc360_05Objects.Optimizer, designParameters);

      return endPlateMomentParallelBuilder.CreateDesign();
    }

    public IDesign DesignFlangePlateBCWAndBG(DesignConfiguration configuration, LoadsM3Ax loads, FlangePlateJoint joint, DesignParametersAISC designParameters)
    {
      LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(loads.Count, (loadIndex) => loads.Description[loadIndex],
       designParameters.SeismicProvisions, (loadIndex) => (DesignLoadType)loads.LoadType[loadIndex]);


      AISC360_05_DesignObjects designObjects = new AISC360_05_DesignObjects(configuration, designParameters.DesignCode, loadsCursor);
      // Only a static load set is made, and the seismic argument of the builder is null.
      BeamDesignLoadsMomentConnectionsOnFlangesAISC designLoads = AISCLoadConversor.ConvertLoadsM3Ax(loadsCursor, loads,
          joint, designParameters.SeismicProvisions);

      FlangePlateDesignerBuilder designerBulider = new FlangePlateDesignerBuilder(joint, designObjects.DesignCode, designObjects.DesignCodeSeismic,
        designLoads, null, designObjects.Designer, designObjects.Optimizer, designParameters);

      var design = designerBulider.CreateDesign();
      // Same write-back as DesignFlangePlate: plate thicknesses, bolt rows and the four weld sizes
      // return to the joint after optimization.
      design.AfterOptimization = delegate ()
      {
        joint.TopFlangePlateThickness = design.TopPlateThickness;
        joint.BottomFlangePlateThickness = design.BottomPlateThickness;
        joint.FlangePlateBeamNrow = design.BoltRows;
        joint.TopFlangePlateBeamWeldD = design.BeamTopWeldD;
        joint.BottomFlangePlateBeamWeldD = design.BeamBottomWeldD;
        joint.FlangePlateSupportWeldD = design.SupportTopWeldD;
        joint.BottomFlangePlateSupportWeldD = design.SupportBottomWeldD;
      };

      return design;
    }

    public IDesign DesignEndPlateCS(DesignConfiguration configuration, LoadsCAx loads, EndPlateCSJoint joint, DesignParametersAISC designParameters)
    {
      LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(loads.Count, (loadIndex) => loads.Description[loadIndex],
        designParameters.SeismicProvisions, (loadIndex) => (DesignLoadType)loads.LoadType[loadIndex]);

      AISC360_05_DesignObjects aisc360_05Objects = new AISC360_05_DesignObjects(configuration, designParameters.DesignCode, loadsCursor);

      // Column-splice end plates use only axial loads, converted into tension-connection loads. A
      // null result returns null.
      ColumnSpliceDesignLoadsTensionConnections designLoads = AISCLoadConversor.ConvertLoadsCAx(loadsCursor, loads,
             joint, designParameters.SeismicProvisions);

      if (designLoads == null)
      {
        return null;
      }

      EndPlateCSDesignerBuilder endPlateCSBuilder = new EndPlateCSDesignerBuilder(joint, aisc360_05Objects.DesignCode, designLoads, aisc360_05Objects.Designer, aisc360_05Objects.Optimizer,
                designParameters);

      return endPlateCSBuilder.CreateDesigner();
    }

    public IDesign DesignEndPlateBS(DesignConfiguration configuration, LoadsV2M3Ax loads, EndPlateBSJoint joint, DesignParametersAISC designParameters)
    {
      LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(loads.Count, (loadIndex) => loads.Description[loadIndex],
        designParameters.SeismicProvisions, (loadIndex) => (DesignLoadType)loads.LoadType[loadIndex]);

      AISC360_05_DesignObjects aisc360_05Objects = new AISC360_05_DesignObjects(configuration, designParameters.DesignCode, loadsCursor);

      // The V2M3Ax conversion result is held as BeamDesignLoadsMomentConnectionsAISC here. A null
      // result returns null before the builder is created.
      BeamDesignLoadsMomentConnectionsAISC designLoads = AISCLoadConversor.ConvertLoadsV2M3Ax(loadsCursor, loads,
             joint, designParameters.SeismicProvisions);

      if (designLoads == null)
      {
        return null;
      }
      EndPlateBSDesignerBuilder endPlateBSBuilder = new EndPlateBSDesignerBuilder(joint, aisc360_05Objects.DesignCode, designLoads, aisc360_05Objects.Designer, aisc360_05Objects.Optimizer,
                designParameters);

      return endPlateBSBuilder.CreateDesigner();
    }

    public IDesign DesignHorizontalGussetColumnBeamBraces(DesignConfiguration configuration, LoadsHCBB loads, HCBBGussetJoint joint, DesignParametersAISC designParameters)
    {
      LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(loads.Count, (loadIndex) => loads.Description[loadIndex],
        designParameters.SeismicProvisionsActiveForBraces, (loadIndex) => (DesignLoadType)loads.LoadType[loadIndex]);

      AISC360_05_DesignObjects aisc360Objects = new AISC360_05_DesignObjects(configuration, designParameters.DesignCode, loadsCursor);
      // The horizontal gusset conversion takes only the cursor and the loads. Its result goes to
      // the builder without a null check.
      HorizontalGussetDesignLoadsAISC designLoads = AISCLoadConversor.ConvertLoadsHorizontalGusset(loadsCursor, loads);
      GussetHorizontalCBBDesignerBuilder gbbBuilder = new GussetHorizontalCBBDesignerBuilder(joint, aisc360Objects.DesignCode, designLoads,
          aisc360Objects.Designer, aisc360Objects.Optimizer, designParameters, loadsCursor);

      return gbbBuilder.CreateDesigner();
    }

    public IDesign DesignHorizontalGussetBeamBraces(DesignConfiguration configuration, LoadsHCBB loads, HBBBGussetJoint joint, DesignParametersAISC designParameters)
    {
      LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(loads.Count, (loadIndex) => loads.Description[loadIndex],
        designParameters.SeismicProvisionsActiveForBraces, (loadIndex) => (DesignLoadType)loads.LoadType[loadIndex]);

      AISC360_05_DesignObjects aisc360Objects = new AISC360_05_DesignObjects(configuration, designParameters.DesignCode, loadsCursor);
      // Shares the HCBB load type and conversion with the column-beam-braces variant. Only the
      // joint type and the builder differ.
      HorizontalGussetDesignLoadsAISC designLoads = AISCLoadConversor.ConvertLoadsHorizontalGusset(loadsCursor, loads);
      GussetHorizontalBBBDesignerBuilder gbbBuilder = new GussetHorizontalBBBDesignerBuilder(joint, aisc360Objects.DesignCode, designLoads,
          aisc360Objects.Designer, aisc360Objects.Optimizer, designParameters, loadsCursor);

      return gbbBuilder.CreateDesigner();
    }

    public IDesign DesignHorizontalGussetXBraces(DesignConfiguration configuration, LoadsHXB loads, HXBJoint joint, DesignParametersAISC designParameters)
    {
      LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(loads.Count, (loadIndex) => loads.Description[loadIndex],
        designParameters.SeismicProvisionsActiveForBraces, (loadIndex) => (DesignLoadType)loads.LoadType[loadIndex]);

      AISC360_05_DesignObjects aisc360Objects = new AISC360_05_DesignObjects(configuration, designParameters.DesignCode, loadsCursor);
      // The X-brace conversion is the only horizontal gusset conversion here whose null result
      // ends the method with null.
      HorizontalGussetHXBDesignLoadsAISC designLoads = AISCLoadConversor.ConvertLoadsHXB(loadsCursor, loads);
      if (designLoads == null)
      {
        return null;
      }
      GussetHorizontalXBracesDesignerBuilder gbbBuilder = new GussetHorizontalXBracesDesignerBuilder(joint, aisc360Objects.DesignCode, designLoads,
          aisc360Objects.Designer, aisc360Objects.Optimizer, designParameters, loadsCursor);

      return gbbBuilder.CreateDesigner();
    }

    #endregion

    public IDesign DesignBoltsGroup(DesignConfiguration configuration, BoltGroupLoad loads, BoltGroupJoint joint, DesignParametersAISC designParameters)
    {
      // The named argument turns seismic provisions off, and every load is treated as Static
      // whatever the table holds.
      LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(loads.Count, (loadIndex) => loads.Description[loadIndex],
        considerSeismicProvisions: false, (loadIndex) => DesignLoadType.Static);

      AISC360_05_DesignObjects aisc360Objects = new AISC360_05_DesignObjects(configuration, designParameters.DesignCode, loadsCursor);

      GroupDesignLoad groupDesignLoads = AISCLoadConversor.ConvertLoadsGroup(loadsCursor, loads);

      if (groupDesignLoads == null)
      {
        return null;
      }

      // Describes the bolt pattern and the two connected plates. The first plate always counts 1
      // in its last argument; the second counts 1 when ShearPlanes is One and 2 otherwise, so a
      // double-shear joint gives 2.
      BoltsGroupDesignInfo boltsGroupDesignInfo = new BoltsGroupDesignInfo(joint.ArrangementType, joint.BoltsCoordinates, joint.SpaH, joint.SpaV, joint.LeH, joint.LeV, joint.Staggered,
           new PlateInfo(joint.PlateMaterial1, joint.PlateThickness1, joint.HoleType1, joint.VertSlot1, 1),
           new PlateInfo(joint.PlateMaterial2, joint.PlateThickness2, joint.HoleType2, joint.VertSlot2, (joint.ShearPlanes == ShearPlanes.One) ? 1 : 2))
      {
        // Seeds the bolt, column count and row count from the joint as the starting point for the
        // design.
        Bolt = joint.Bolt,
        Ncol = joint.Ncol,
        Nrow = joint.Nrow,
      };
      // Carries the joint's bolt optimization flag and the column and row limits in max/min order,
      // the order the constructor takes.
      BoltsGroupOptimizationInfo boltsGroupOptimizationInfo = new BoltsGroupOptimizationInfo(joint.OptimizeBolt, joint.MaxCols, joint.MinCols, joint.MaxRows, joint.MinRows);

      return new BoltsGroupDesign(boltsGroupDesignInfo, boltsGroupOptimizationInfo, aisc360Objects.Designer, aisc360Objects.Optimizer, aisc360Objects.DesignCode,
               groupDesignLoads, designParameters)
      {
        AfterOptimization = delegate ()
        {
          // Reads back from the same BoltsGroupDesignInfo instance that was handed to the design,
          // not from a property of the design. The joint gets whatever bolt and counts that
          // instance holds when the delegate runs.
          joint.Bolt = boltsGroupDesignInfo.Bolt;
          joint.Ncol = boltsGroupDesignInfo.Ncol;
          joint.Nrow = boltsGroupDesignInfo.Nrow;
        },
      };
    }

    public IDesign DesignWeldGroup(DesignConfiguration configuration, WeldGroupLoad loads, WeldGroupJoint joint, DesignParametersAISC designParameters)
    {
      // Like the bolt group, weld groups ignore seismic provisions and treat every load as Static.
      LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(loads.Count, (loadIndex) => loads.Description[loadIndex],
        considerSeismicProvisions: false, (loadIndex) => DesignLoadType.Static);

      AISC360_05_DesignObjects aisc360Objects = new AISC360_05_DesignObjects(configuration, designParameters.DesignCode, loadsCursor);

      WeldGroupDesignLoads groupDesignLoads = AISCLoadConversor.ConvertLoadsGroup(loadsCursor, loads);

      if (groupDesignLoads == null)
      {
        return null;
      }

      // Holds the weld, the group type and three fillet size values, A, D and B in that order.
      WeldGroupDesignInfo weldGroupDesignInfo = new WeldGroupDesignInfo(joint.Weld, joint.WeldGroupType,
        joint.FilletGroupWeldSizeA, joint.FilletGroupWeldSizeD, joint.FilletGroupWeldSizeB);

      // The joint's current WeldD is the starting weld size, and the last argument is 0.
      WeldGroupDesignAISC designer = new WeldGroupDesignAISC(groupDesignLoads, aisc360Objects.Designer, aisc360Objects.Optimizer, aisc360Objects.DesignCode,
                designParameters, weldGroupDesignInfo, joint.WeldD, 0);

      // After optimization the joint takes the weld size the designer settled on.
      designer.AfterOptimization = () => joint.WeldD = designer.WeldD;

      return designer;
    }

    public IDesign DesignHSSMitredKnee(DesignConfiguration configuration, LoadsHSSMitredKnee loads, HSSMitredKneeJoint joint, DesignParametersAISC designParameters)
    {
      LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(loads.Count, (loadIndex) => loads.Description[loadIndex],
        considerSeismicProvisions: false, (loadIndex) => DesignLoadType.Static);

      // Continuity is assumed only when the beam is rotated by Angle_90. Weak-axis behaviour is
      // assumed only when the column position type is IJoint. For example, a beam at Angle_90 on
      // an IJoint column sets both flags to true.
      bool hasContinuity = joint.BeamRotation == SectionRotationAngle.Angle_90;
      bool isWeakAxis = joint.ColumnPositionType == JointType.IJoint;
      // The conversion uses the angle between the members, both member depths and the continuity
      // flag. A null result returns null.
      MomentConnectionsMitredLoadsAISC designLoads = AISCLoadConversor.ConvertLoadsMitredKneeHSS(loadsCursor, loads,
                                  joint.GetAngleBetweenMembers(), joint.GetSupportDepth(), joint.GetBeamDepth(), hasContinuity);

      if (designLoads == null)
      {
        return null;
      }

      AISC360_05_DesignObjects aisc360Objects = new AISC360_05_DesignObjects(configuration, designParameters.DesignCode, loadsCursor);

      // Each member info gets its own flag: the beam gets hasContinuity and the column gets
      // isWeakAxis.
      MemberDesignInfo beamMemberInfo = new MemberDesignInfo(joint.BeamSection, joint.BeamMaterial, hasContinuity);
      MemberDesignInfo columnMemberInfo = new MemberDesignInfo(joint.SupportSection, joint.SupportMaterial, isWeakAxis);

      PlateDesignInfo plateDesignInfo = new PlateDesignInfo(joint.PlateMaterial, joint.PlateComponentType, joint.IncludeStiffeningPlate);
      WeldDesignInfo weldDesignInfo = new WeldDesignInfo(joint.Weld);

      // GetAngleBetweenMembers is read as degrees by Angle.FromDegrees. The current plate size and
      // weld size of the joint are the starting values, and the final argument is 0.
      HSSMitredKneeDesign design = new HSSMitredKneeDesign(designLoads, aisc360Objects.Designer, aisc360Objects.Optimizer,
        aisc360Objects.DesignCode, plateDesignInfo, beamMemberInfo, columnMemberInfo, weldDesignInfo, joint.WeldD,
        joint.PlateLength, joint.PlateWidth, joint.PlateThickness, joint.ColumnPositionType, Angle.FromDegrees(joint.GetAngleBetweenMembers()), 0);

      // Uses += to add this write-back to AfterOptimization, where the other methods assign with
      // =. It copies the plate weld size and the plate length, width and thickness back to the
      // joint.
      design.AfterOptimization += delegate ()
      {
        joint.WeldD = design.PlateWeldD;
        joint.PlateLength = design.PlateLength;
        joint.PlateWidth = design.PlateWidth;
        joint.PlateThickness = design.PlateThickness;
      };

      return design;
    }

    public IDesign DesignTrussGussetChordBranches(DesignConfiguration configuration, LoadsTGB loads, TrussGussetBranchesJoint joint, DesignParametersAISC designParameters)
    {
      // Seismic provisions are off, and every load is treated as Static.
      LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(loads.Count, (loadIndex) => loads.Description[loadIndex],
        considerSeismicProvisions: false, (loadIndex) => DesignLoadType.Static);

      AISC360_05_DesignObjects aisc360Objects = new AISC360_05_DesignObjects(configuration, designParameters.DesignCode, loadsCursor);

      // The load object is created empty from the cursor and then filled in place by
      // FillLoadsTrussGussetChordBranches. That is why it must exist before the fill call.
      TrussGussetChordBranchesDesignLoadsAISC allDesignLoads = new TrussGussetChordBranchesDesignLoadsAISC(loadsCursor);
      AISCLoadConversor.FillLoadsTrussGussetChordBranches(loadsCursor, loads, allDesignLoads);

      // The builder gets the filled load object, the joint, the design code and location 0.
      TrussGussetChordBranchesBuilder trussGussetBranchesBuilder = new TrussGussetChordBranchesBuilder(aisc360Objects.Designer, aisc360Objects.Optimizer, allDesignLoads,
           joint, aisc360Objects.DesignCode, designParameters, location: 0);

      return trussGussetBranchesBuilder.CreateDesigner();
    }
  }
}
