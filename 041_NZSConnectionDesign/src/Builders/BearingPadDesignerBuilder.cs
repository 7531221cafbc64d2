/*
 * Turns one bearing pad joint into a BearingPadDesign. Private helpers each read one slice of the
 * joint into an info object: plates, beam, support, bolts, welds, geometric limits and optimizable
 * sizes. CreateDesigner passes those objects, together with the loads, code and optimizer, into
 * the design. A callback then writes the optimized end plate and bearing pad thicknesses and weld
 * sizes back to the joint. Joint values are read when CreateDesigner runs.
 */
using NZSConnectionDesign.NZS3404_1997.Design.BearingPad;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using NZSConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Optimization;

namespace NZSConnectionDesign.Builders
{
   class BearingPadDesignerBuilder
   {
      #region Fields

      private readonly BearingPadJoint m_joint;
      private readonly SupportBeamDesignLoadsShearConnectionsNZS m_designLoads;
      private readonly ConnectionDesigner m_designer;
      private readonly SteelFrameConnectionOptimizer m_optimizer;
      private readonly DesignCodeNZS m_designCode;
      private readonly DesignParametersNZS m_designParameters;
      /// <summary>
      /// Passed unchanged as the design's last argument; this builder does nothing else with it.
      /// </summary>
      private readonly int m_location;

      #endregion

      #region Constructors

      public BearingPadDesignerBuilder(BearingPadJoint joint, SupportBeamDesignLoadsShearConnectionsNZS designLoads, ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer, DesignCodeNZS designCode, DesignParametersNZS designParameters, int location)
      {
         m_joint = joint;
         m_designLoads = designLoads;
         m_designer = designer;
         m_optimizer = optimizer;
         m_designCode = designCode;
         m_designParameters = designParameters;
         m_location = location;
      }

      #endregion

      #region Public methods

      /// <summary>
      /// Each helper reads the joint on its own, so the order of these calls does not matter. What
      /// matters is the argument order in the BearingPadDesign constructor. The two plate infos
      /// share a type, as do the two weld infos, so swapping either pair would still compile.
      /// </summary>
      public IDesign CreateDesigner()
      {
         PlateDesignInfo bearingPadInfo = this.GetBearingPadDesignInfo();
         PlateDesignInfo endplateInfo = this.GetEndPlateDesignInfo();
         BeamInfo beamInfo = this.GetBeamDesignInfo();
         SupportingMemberDesignInfo supportInfo = this.GetSupportDesignInfo();
         BoltGroupDesignInfo bearingPadBoltsInfo = this.GetSupportBoltsDesignInfo();
         WeldDesignInfo endplateWeldInfo = this.GetEndPlateWeldDesignInfo();
         WeldDesignInfo bearingPadWeldInfo = this.GetBearingPadWeldDesignInfo();

         //For the optimization
         var optimizableInfo = this.GetOptimizableDesignInfo();

         var designer = new BearingPadDesign(m_designLoads, m_designer, m_optimizer, m_designCode, endplateInfo,
            bearingPadInfo, beamInfo, supportInfo, endplateWeldInfo, bearingPadWeldInfo,
            bearingPadBoltsInfo, m_joint.SupportPositionType, optimizableInfo,
            this.GetConnectorLimits(), m_joint.CheckMembersCompatibility, m_location);

         // Updates
         designer.AfterOptimization += () =>
         {
            // Runs after optimization and copies the four sized values from the design into the
            // same joint properties that GetOptimizableDesignInfo read. Because it is added with
            // +=, it joins any handlers the design already had.
            m_joint.EndPlateThickness = designer.EndPlateThickness;
            m_joint.BearingPadThickness = designer.BearingPadThickness;
            m_joint.EndPlateWeldSize = designer.EndPlateWeldSize;
            m_joint.BearingPadWeldSize = designer.BearingPadWeldSize;
         };

         return designer;
      }

      #endregion

      #region Private methods

      /// <summary>
      /// Pairs the beam section with its flange position; only GetBeamDesignInfo uses it.
      /// </summary>
      private SectionIInfo GetBeamSectionInfo()
      {
         return new SectionIInfo(m_joint.BeamSection, m_joint.BeamFlangePosition);
      }

      private RGeometricLimits GetConnectorLimits()
      {
         double topFlangeLocation, bottomFlangeLocation, beamTopFlangeLocation, beamTopFlangeThickness,
            beamBottomFlangeLocation, beamBottomFlangeThickness;

         // GetLimits fills six doubles through out parameters, and they are passed to
         // RGeometricLimits in the same order. Since all six share one type, the compiler would
         // not catch a reordering.
         m_joint.GetLimits(out topFlangeLocation, out bottomFlangeLocation, out beamTopFlangeLocation,
            out beamTopFlangeThickness, out beamBottomFlangeLocation, out beamBottomFlangeThickness);

         return new RGeometricLimits(topFlangeLocation, bottomFlangeLocation, beamTopFlangeLocation,
            beamTopFlangeThickness, beamBottomFlangeLocation, beamBottomFlangeThickness);
      }

      private BoltGroupDesignInfo GetSupportBoltsDesignInfo()
      {
         // Although CreateDesigner uses this as the bearing pad bolt group, every value here is
         // taken from the joint's end plate bolt properties.
         return new BoltGroupDesignInfo(m_joint.EndPlateBoltsNcols, m_joint.EndPlateBolts.Diameter, m_joint.EndPlateBolts.Area,
            m_joint.EndPlateBoltsSpaV, m_joint.EndPlateBoltsSpaH, m_joint.EndPlateBolts.Grade,
            m_joint.EndPlateBolts.WasherDiameter, m_joint.EndPlateBolts.WidthAcrossCorners, m_joint.EndPlateBolts.PitchOfThread,
            m_joint.EndPlateBoltsDistanceToBeamFlange);
      }

      private SupportingMemberDesignInfo GetSupportDesignInfo()
      {
         return new SupportingMemberDesignInfo(m_joint.SupportSection, m_joint.SupportMaterial, m_joint.SupportFlangePosition);
      }

      private PlateDesignInfo GetBearingPadDesignInfo()
      {
         return new PlateDesignInfo(m_joint.BearingPadMaterial, m_joint.BearingPadLength, m_joint.BearingPadWidth,
            m_joint.BearingPadComponentType);
      }

      private PlateDesignInfo GetEndPlateDesignInfo()
      {
         // Unlike the bearing pad info, the end plate info also carries the distance from the beam
         // bottom flange to the end plate top, the same value BeamInfo receives.
         return new PlateDesignInfo(m_joint.EndPlateMaterial, m_joint.EndPlateLength, m_joint.EndPlateWidth,
            m_joint.BeamBottomFlangeToEndPlateTopDistance, m_joint.EndPlateComponentType);
      }

      private BeamInfo GetBeamDesignInfo()
      {
         return new BeamInfo(this.GetBeamSectionInfo(), m_joint.BeamMaterial, m_joint.BeamBottomFlangeToEndPlateTopDistance);
      }

      private WeldDesignInfo GetEndPlateWeldDesignInfo()
      {
         // The end plate weld takes the joint's across-beam-flanges flag and false for the third
         // argument. The bearing pad weld below does the reverse.
         return new WeldDesignInfo(m_joint.EndPlateWeld, m_joint.EndPlateWeldAcrossBeamFlanges, false);
      }

      private WeldDesignInfo GetBearingPadWeldDesignInfo()
      {
         return new WeldDesignInfo(m_joint.BearingPadWeld, false, m_joint.BearingPadWeldAcrossPadBottom);
      }

      private BearingPadOptimizableDesignInfo GetOptimizableDesignInfo()
      {
         // The joint's current thicknesses and weld sizes form the optimizable info. The callback
         // in CreateDesigner later overwrites these same four joint properties.
         return new BearingPadOptimizableDesignInfo(m_joint.EndPlateThickness, m_joint.EndPlateWeldSize,
            m_joint.BearingPadThickness, m_joint.BearingPadWeldSize);
      }

      #endregion
   }
}
