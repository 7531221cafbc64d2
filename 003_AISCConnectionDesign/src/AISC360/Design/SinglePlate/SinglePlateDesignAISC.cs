using System;
using System.Collections;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.AISC360.Design;
using AISCConnectionDesign.Design;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Loads;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Warnings;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelConnectionElements.Optimization;
using System.Linq;


namespace AISCConnectionDesign.AISC360.Design.SinglePlate
{
	/// <summary>
	/// Procedures described in:
	///     1.- Shear End-Plate Connections of Equal Depth Framing Beams; Department of Civil and Environmental Engineering, The
	///         University of Wisconsin-Madison, March 1993
	///     2.- Steel Connections - Extended Shear End Plate, 	AISC-Steel Solutions Center, Structural Shapes, 2004-09-01
	///     3.- Single Plate Connection Design, Structural Shapes, May 1999 
	///     4.- Single Plate Connections without Copes, University of Alberta for Structural Shapes Steel Solutions Section, March 2009.
	///     5.- Single Plate Steel Connections With Beam Tension Forces Technical Bulletin #1, November 12, 2014
	///     6.- An Advanced Step-by-Step Approach For The Design, Analysis And Behavior Assessment Of Steel Framing Connections, 
	///         Ph.D Thesis, University of Puerto Rico, May 2016
	///     7.- Single-plate connections with axial forces (August 2014)
	/// </summary>
	internal class SinglePlateDesignAISC : SinglePlateBaseDesignAISC, IDesign, IDesignReport, IOptimizationNotification
	{
        /*
        *   WARNING
            The order in which the single plate connection operations are performed is very important. 
            Change this order at your own risk. 
            Follow the order established in 
            <AISCConnectionDesign.AISC360.Design.Joint.UnitJointDesignAISC.Design(int, double)> like this:
            Design(int location, double requiredRotation)
		    {
			    1.-	Local(s) = Design connection parameters
			    2.-	Obtain default or initial values for design. Geometry() 
			    3.-	Report geometry
			    4.-	Construct connection geometry (establish model with known geometry)-> ApplyGeometry()
			    5.-	Structural analysis (capacities) Capacity()
			    6.-	Clear saved state data of knowm geometry data (if it was defined).
			    7.-	Report capacities.
			    8.-	Clear Component(s)
			    9.-	Optmization of Design Parameters. Optimization()
			    10.- Clear saved state data
			    11.- Clear sectionGroup.Clear() - to make report the correct component status
			    12.- Structural Analysis -> Capacity()
		    }
        */

        private readonly TDesignCodeAISC m_designCode;
        private double m_columnFaceShear = 0;

        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly IDesignLoadsShearConnectionsAISC m_loads;
        private readonly DesignParametersAISC m_designParameters;

        private readonly JointType m_jointType;

        private readonly BeamDesignInfo m_beamInfo;
        private readonly SupportDesignInfo m_supportInfo;
        private readonly SinglePlateDesignInfo m_plateInfo;
        private readonly WeldDesignInfo m_supportWeldInfo;
        private readonly BoltGroupDesignInfo m_boltInfo;
        private readonly CopedDesignInfo m_copeInfo;

        private RGeometricLimits m_limits;
        private readonly GetBooleanDelegate m_compatibilityMethod;
        private readonly GetBooleanDelegate m_fitInBeamMethod;

        private int m_location;

        /// <summary>
		/// Bearing capacity for bolts connected to shear plate
		/// </summary>
		protected new RCapacity ReportShearPlateBoltCapacity()
		{
            return m_designer.ReportCapacity(GetShearPlateBoltCapacity, m_loads.AmplifiedForceMagnitude, 113, m_location);
        }

        /// <summary>
		/// Bearing capacity for shear plate
		/// </summary>
		protected new RCapacity ReportShearPlateBearingCapacity()
		{
            return m_designer.ReportCapacity(GetShearPlateBearingCapacity, m_loads.AmplifiedRup, 108, m_location);
        }

        /// <summary>
		/// Bearing capacity for plate (WARNING! Encapsulate the same axial load as beam. Petty dangerus if there are not some plate elements to carry out though the axialload.)
		/// </summary>
		private RCapacity ReportShearPlateAxialBearingCapacity()
		{
            return m_designer.ReportCapacity(GetShearPlateAxialBearingCapacity, m_loads.AmplifiedAxialTension, 105, m_location);
        }

        /// <summary>
		/// Shear yielding strength for shear plate
		/// </summary>
		protected new RCapacity ReportShearPlateShearYielding()
		{
            return m_designer.ReportCapacity(GetShearPlateShearYielding, m_loads.AmplifiedRup, 118, m_location);
        }

        /// <summary>
		/// Tensile yielding strength for shear plate (WARNING! Encapsulate the same axial load as beam. Petty dangerus if there are not some plate elements to carry out though the axialload.)
		/// </summary>
		private RCapacity ReportShearPlateTensileYielding()
		{
            return m_designer.ReportCapacity(GetShearPlateTensileYielding, m_loads.AmplifiedAxialTension, 121, m_location);
        }

        /// <summary>
		/// Shear rupture strength for shear plate
		/// </summary>
		protected new RCapacity ReportShearPlateShearRupture()
		{
            return m_designer.ReportCapacity(GetShearPlateShearRupture, m_loads.AmplifiedRup, 117, m_location);
        }

        /// <summary>
		/// Tensile rupture strangth for shear plate (WARNING! Encapsulate the same axial load as beam. Petty dangerus if there are not some plate elements to carry out though the axialload.)
		/// </summary>
		private RCapacity ReportShearPlateTensileRupture()
		{
            return m_designer.ReportCapacity(GetShearPlateTensileRupture, m_loads.AmplifiedAxialTension, 120, m_location);
        }

        /// <summary>
		/// Block shear stength for shear plate
		/// </summary>
		protected new RCapacity ReportShearPlateBlockShearRupture()
		{
            return m_designer.ReportCapacity(GetShearPlateBlockShearRupture, m_loads.AmplifiedRup, 110, m_location);
        }

        /// <summary>
		/// Block shear rupture - tear out stength for shear plate (WARNING! Encapsulate the same axial load as beam. Petty dangerus if there are not some plate elements to carry out though the axialload.)
		/// </summary>
		private RCapacity ReportShearPlateTearOut()
		{
            return m_designer.ReportCapacity(GetShearPlateTearOut, m_loads.AmplifiedAxialTension, 107, m_location);
        }

        /// <summary>
		/// Beam weld capacity
		/// </summary>
		protected new RCapacity ReportShearPlateBeamWeldCapacity()
		{
            return m_designer.ReportCapacity(GetShearPlateBeamWeldCapacity, m_loads.AmplifiedForceMagnitude, 122, m_location);
        }

        /// <summary>
		/// Flexural rupture strength of shear plate.
		/// </summary>
		protected new RCapacity ReportShearPlateShearFlexuralRupture()
		{
            return m_designer.ReportCapacity(GetShearPlateShearFlexuralRupture, m_loads.AmplifiedRup, 115, m_location);
        }

        /// <summary>
        /// Flexural yield strength for a vertical shear plate. Paragraph J4.2a AISC 2005.
        /// Get GetShearPlateShearFlexuralYielding() function allows to check 2 ConnectionTypes: Fillet Welded and Beam Welds
        /// Extended Shear plate may be welded (AWS D1.1 Welded joints) or bolted to another member.
        /// </summary>
        protected new RCapacity ReportShearPlateShearFlexuralYielding()
        {
            return m_designer.ReportCapacity(GetShearPlateShearFlexuralYielding, m_loads.AmplifiedRup, 116, m_location);
        }

        /// <summary>
		/// Web Local Buckling check. Geometry conditions are based on Extended Shear Plate config. (AISC Design Example 9.4-1 Steel Connections - Extended Shear plate. October 2004.)
		/// </summary>
		private RCapacity ReportShearPlateShearLocalBuckling()
		{
            return m_designer.ReportCapacity(GetShearPlateShearLocalBuckling, m_loads.AmplifiedRup, 127, m_location);
        }

        /// <summary>
		/// Shear Plate flexural interaction (Bolts and weld capacities interaction)
		/// </summary>
		private RCapacity ReportShearPlateFlexure()
		{
            /* WARNING: For convenient user data reporting, a distinction has been made since 2010 (on report purpose only)
            * between C value and M value.
            * - M value has been taken as the moment at weld line that came from:
            * -- Support eccentricity in case of NOT meet interactions limit
            * -- Support eccentricity + bearing bolt eccentricity in case of meeting interactions. */
            var isDimensionalLimitationsApply = m_designCode.NewDimensionalLimitationsApplies();
            // When the newer dimensional limitations apply, the flexure row reports the
            // interaction value against its limit. Otherwise it reports the plate flexure capacity
            // against the moment at the weld line.
            if (isDimensionalLimitationsApply)
            {
                return m_designer.ReportCapacity(GetInteractionLimit, GetInteractionValue, 189, m_location);

            }
            else
            {
                return m_designer.ReportCapacity(GetShearPlateFlexure, MomentAtWeldLine, 287, m_location);
            }
        }

        /// <summary>
        /// Check Beam Bearings Capacities on Holes
        /// </summary>
        protected RCapacity ReportBeamBearingCapacity()
		{
            // A welded beam side has no bolt holes, so the hole-based beam checks return null and
            // are left out of the report.
            if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Welded) 
                return null;
            else
                return m_designer.ReportCapacity(GetBeamBearingCapacity, m_loads.AmplifiedRup, 31, m_location);
        }

        /// <summary>
		/// Check Beam Axial Bearings Capacity on Tension with Holes
		/// </summary>
		private RCapacity ReportBeamAxialBearingCapacity()
		{
            if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Welded) 
                return null;
            else
                return m_designer.ReportCapacity(GetBeamAxialBearingCapacity, m_loads.AmplifiedAxialTension, 28, m_location);
        }

        /// <summary>
		/// Check Beam Flexural Yielding at Copes
		/// </summary>
		private RCapacity ReportBeamFlexuralYielding()
		{
            return m_designer.ReportCapacity(GetBeamFlexuralYielding, m_loads.AmplifiedRup, 43, m_location);
        }

        /// <summary>
		/// Check Beam Local Web Buckling at Copes
		/// </summary>
		private RCapacity ReportBeamLocalWebBuckling()
		{
            if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Welded)
                return null;
            else 
                return m_designer.ReportCapacity(GetBeamLocalWebBuckling, m_loads.AmplifiedRup, 44, m_location);
        }

        /// <summary>
		/// Check Beam Block Shear Rupture at Copes
		/// </summary>
		private RCapacity ReportBeamBlockShear()
		{
            return m_designer.ReportCapacity(GetBeamBlockShear, m_loads.AmplifiedRup, 34, m_location);
        }

        /// <summary>
        /// Check Beam Axial Block Shear Rupture at Holes
        /// </summary>
        private RCapacity ReportBeamAxialBlockShear()
		{
            if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Welded) 
                return null;
            else
                return m_designer.ReportCapacity(GetBeamAxialBlockShear, m_loads.AmplifiedAxialTension, 30, m_location);
        }

        /// <summary>
		/// Check Beam Shear Yielding at holes
		/// </summary>
		protected RCapacity ReportBeamShearYielding()
		{
            return m_designer.ReportCapacity(GetBeamShearYielding, m_loads.AmplifiedRup, 47, m_location);
        }

        /// <summary>
		/// Check Beam Tensile Yielding at Holes 
		/// </summary>
		private RCapacity ReportBeamTensileYielding()
		{
            return m_designer.ReportCapacity(GetBeamTensileYielding, m_loads.AmplifiedAxialTension, 49, m_location);
        }

        /// <summary>
        /// Check Beam Shear Rupture at Holes
        /// </summary>
        protected RCapacity ReportBeamShearRupture()
		{
            if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Welded) 
                return null;
            else
                return m_designer.ReportCapacity(GetBeamShearRupture, m_loads.AmplifiedRup, 46, m_location);
        }

        /// <summary>
		/// Check Beam Tensile Rupture at Holes
		/// </summary>
		private RCapacity ReportBeamTensileRupture()
		{
            if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Welded) 
                return null;
            else
                return m_designer.ReportCapacity(GetBeamTensileRupture, m_loads.AmplifiedAxialTension, 48, m_location);
        }

        /// <summary>
        /// Check Beam Flexural Rupture at Copes
        /// </summary>
        private RCapacity ReportBeamFlexuralRupture()
		{
            return m_designer.ReportCapacity(GetBeamFlexuralRupture, m_loads.AmplifiedRup, 41, m_location);
        }

        /// <summary>
		/// Single plate weld capacity
		/// </summary>
		private RCapacity ReportShearPlateSupportWeldCapacity()
		{
            return m_designer.ReportCapacity(GetShearPlateSupportWeldCapacity, m_loads.AmplifiedForceMagnitude, 162, m_location);
        }

        /// <summary>
		/// Web crippling
		/// </summary>
		private RCapacity ReportSupportWebCrippling()
		{
            return m_designer.ReportCapacity(GetSupportWebCrippling, m_loads.AmplifiedAxialCompression, 259, m_location);
        }

        /// <summary>
		/// Column chord plastification
		/// </summary>
		private RCapacity ReportSupportChordPlastification()
		{
            return m_designer.ReportCapacity(GetSupportChordPlastification, m_loads.AmplifiedAxial, 245, m_location);
        }

        /// <summary>
		/// Support Web flexural strength - out of plane to transverse load (HSS Rectangular and Round)
		/// </summary>
		private RCapacity ReportSupportWebStrengthDueToOutOfPlaneToTransverseLoad()
		{
            return m_designer.ReportCapacity(GetSupportWebStrengthDueToOutOfPlaneToTransverseLoad, m_loads.AmplifiedAxial, 298, m_location);
        }

        /// <summary>
		/// Support Wall strength - out of plane to transverse load (HSS Rectangular)
		/// </summary>
		private RCapacity ReportSupportWallStrengthDueToOutOfPlaneToTransverseLoad()
		{
            return m_designer.ReportCapacity(GetSupportWallStrengthDueToOutOfPlaneToTransverseLoad, m_loads.AmplifiedAxial, 299, m_location);
        }

        /// <summary>
        /// Punching Shear in HSS Wall (AISC Design Guide 24, Chapter 4.6.6 - Punching Shear in HSS Wall)
        /// </summary>
        private RCapacity ReportSupportPunchingShear()
		{
            return m_designer.ReportCapacity(GetSupportPunchingShear, m_loads.AmplifiedRup, 293, m_location);
        }

        /// <summary>
        /// Check Beam Rupture Strength at Welds
        /// </summary>
        protected RCapacity ReportBeamRuptureStrengthAtWelds()
		{
			// Rupture at the welds applies only to a welded beam side, so a bolted beam side
			// returns null.
			if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted) 
				return null;
			else
                return m_designer.ReportCapacity(GetBeamRuptureStrengthAtWelds, GetBeamRuptureRequiredStrengthAtWelds, 45, m_location);
          }

        private RCapacity ReportSupportRuptureStrengthAtWelds()
        {
            // Support rupture at the welds applies only when the plate is welded to the support.
            if (m_plateInfo.SupportSideConnectionType == ConnectionTypes.Bolted)
                return null;
            else
                return m_designer.ReportCapacity(GetSupportRuptureStrengthAtWelds, GetSupportRuptureRequiredStrengthAtWelds, 257, m_location);
        }

        /// <summary>
		/// Returns shear plate width (CONVENTIONAL ONES)
		/// THIS MIGHT NOT WORK IF USING BOLTS WITH DIFFERENT HOLE TYPES (STAND ARD, SHOT, SLOT). IN THIS CASE
		/// READ THE USER INPUT DATA
		/// </summary>
		private double GetSinglePlateWidth()
		{
			// The width is taken as the distance from the bolt line to the plate edge plus the
			// horizontal edge distance. For example, 3.0 plus 1.5 gives 4.5.
			return m_plateInfo.DistanceFirstBoltsLineToPlateEdge + m_plateInfo.LeH;
		}

        private Boolean CheckEitherThickness()
        {
            // The conventional thickness check is reported only when at least one of the plate and
            // the connected part is not below the maximum.
            return !IsThicknessBelowMaximum(PlateThickness) ||
                !IsThicknessBelowMaximum(!m_plateInfo.IsConnectedToGussetPlate ? m_beamInfo.tw : m_beamInfo.SupportingMemberThickness);
        }






        #region Report for all Checks (Design And Warnings (Errors) )

		private void ReportGeometryConnector()
		{
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.ShearPlate);
            try
            {
                /* NOTE: Section P.2 AISC 13th, requires Up<0.9Fyt=0.9x36=32.4 ksi.
                 * t is the thickness of connected flange through connector. 
                 * P.2 is for Direct Analysis method only. Until now (August 2012) Direct Analysis Method is not supported */
                if (ConsiderPlateWithExtendedConfiguration() ||
                    VerifyConventionalPlateBehavesLikeExtended())
                {
                    m_designer.ReportCheck(LanguageReport.Thickness, CheckShearPlateThicknessWithExtendedConfiguration, DataType.SmallDimension);
                }
                else if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted && CheckEitherThickness())
                {
                    m_designer.ReportCheck(LanguageReport.Thickness, CheckShearPlateThickness, DataType.SmallDimension);
                }

                // The conventional bolt-count, bolt-to-weld-line distance and thickness checks are
                // skipped once the plate behaves like an extended plate.
                if (AreDimensionalLimitationsForConventionalSinglePlateApply() && !VerifyConventionalPlateBehavesLikeExtended())
                {
                    m_designer.ReportCheck(LanguageReport.NumberOfBolts, CheckNumberOfBolts, IntDataType.None);
                    m_designer.ReportCheck(LanguageReport.DistanceFromBoltLineToWeldLine, CheckDistanceFromBoltLineToWeldLine, DataType.SmallDimension);
                    m_designer.ReportCheck(LanguageReport.MinimumPlateOrBeamWebThickness, CheckShearPlateOrBeamWebThickness, DataType.SmallDimension);
                }

            }
            finally
            {
                m_designer.ReportEnd();
            }
		}

		private void ReportGeometryConnectorBeamSide()
		{
			m_designer.ReportCheck(LanguageReport.Length, CheckShearPlateLength, DataType.SmallDimension); 

			if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
			{
				if (!IsSpliceConnection()) 
				{
					if (m_supportInfo.Shape == SectionShapes.Rectangular || m_supportInfo.Shape == SectionShapes.Circular)
						m_designer.ReportCheck(LanguageReport.ThicknessToPrecludePunchingHSSWall, CheckShearPlateThicknessForHSSSupport, DataType.SmallDimension); 
				}

				m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckShearPlateBeamLeV, DataType.SmallDimension); 

				// The horizontal edge distance follows the extended-plate rules when a
				// conventional plate behaves like an extended one.
				if (VerifyConventionalPlateBehavesLikeExtended())
				{
					m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckLikeExtendedShearPlateLeH, DataType.SmallDimension);
				}
				else
				{
					m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckShearPlateLeH, DataType.SmallDimension);
				}
				m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing, CheckShearPlateBeamSpaV, DataType.SmallDimension); 

				if (BoltColumns > 1)
				{
					m_designer.ReportCheck(LanguageReport.HorizontalBoltSpacing, CheckShearPlateBeamSpaH, DataType.SmallDimension); 
				}

                // A manual eccentricity is checked only for bolted, non-splice plates.
                if (m_plateInfo.EccentricityCalcMethod == SinglePlateEccentricityCalcMethod.Manual)
                    if (!IsSpliceConnection()) 
                        m_designer.ReportCheck(LanguageReport.Eccentricity, CheckManualConfigurationBoltsEccentricity, DataType.SmallDimension);
			}
			else 
			{
				m_designer.ReportCheck(LanguageReport.WeldSize, CheckBeamWeldSize, IntDataType.WeldD); 
			}
		}

		private void ReportGeometrySupportSide()
		{
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Support);
            try
            {
                if (IsHollowSectionSupport())
                {
                    /* P.3 AISC 13th ed.*/
                    if (ConsiderShearLoad())
                        m_designer.ReportCheck(LanguageReport.DiameterToThicknessRatioShearLoad, CheckDiameterToThicknessRatioShearLoad, DataType.None); 
                    if (ConsiderAxialLoad())
                    {
                        m_designer.ReportCheck(LanguageReport.DiameterToThicknessRatioAxialLoad, CheckDiameterToThicknessRatioAxialLoad, DataType.None); 
                        // End distances for a longitudinal plate are checked only at a column end.
                        // Only rectangular and round HSS are expected here, and any other shape
                        // throws.
                        if (m_designParameters.IsColumnEnd)
                        {
                            switch (m_supportInfo.Shape) 
                            {
                                case SectionShapes.Rectangular:
                                    m_designer.ReportCheck(LanguageReport.EndDistanceForHSSWithLongitudinalPlate, CheckEndDistanceForRectangularHSSWithLongitudinalPlate, DataType.SmallDimension); 
                                    break;
                                case SectionShapes.Circular:
                                    m_designer.ReportCheck(LanguageReport.EndDistanceForHSSWithLongitudinalPlate, CheckEndDistanceForRoundHSSWithLongitudinalPlate, DataType.SmallDimension); 
                                    break;
                                default:
                                    throw new ArgumentException();
                            }
                        }
                            
                    }
                    m_designer.ReportCheck(LanguageReport.MaximumYieldStress, CheckSupportMaterialFy, DataType.Stress); 
                    m_designer.ReportCheck(LanguageReport.YieldStressToTensileStressRatio, CheckSupportMaterialFyFuRatio, DataType.None); 
                }
                m_designer.ReportCheck(LanguageReport.WeldSize, CheckSupportWeldSize, IntDataType.WeldD); 

                // The weld length is reported only for a welded support side whose check defines a
                // minimum.
                if (m_plateInfo.SupportSideConnectionType == ConnectionTypes.Welded &&
                   CheckShearPlateFilletWeldLengthAtSupport().MinValue != null)
                {
                    m_designer.ReportCheck(LanguageReport.WeldLength, CheckShearPlateFilletWeldLengthAtSupport, DataType.SmallDimension);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
		}

		private void ReportConnectorSupportSideCapacities()
		{
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.PlateSupportSide);
			try
			{
				ReportShearPlateSupportWeldCapacity(); 
				if (ConsiderPlateWithExtendedConfiguration())
				{
					ReportShearPlateFlexure(); 
				}
				// Support web crippling applies only to these two joint types and only to a
				// wide-flange support.
				if ((m_jointType == JointType.TwoSideStiffenedBeamEndConnectionWithSingleAngle) || (m_jointType == JointType.BeamToColumnFlange)) 
				{
					if (m_supportInfo.Shape == SectionShapes.Wide)
					{
						ReportSupportWebCrippling();
					}
				}
			}
			finally
			{
                m_designer.ReportEnd();
			}
		}

		private void ReportSupportSideCapacities()
		{
            m_designer.ReportBegin(EParagraphType.DesignCapacity, GetSupportSideReportTitle());
            try
			{
				// WARNING NO WIDE FLANGE supports can use this procedures.
				if (m_jointType != JointType.StiffenedSingleAngleBeamToColumnWebConnection) 
				{
					ReportSupportRuptureStrengthAtWelds(); 
					ReportSupportWebStrengthDueToOutOfPlaneToTransverseLoad(); 
				}
				if (IsHollowSectionSupport())
				{
					ReportSupportChordPlastification(); 
					ReportSupportPunchingShear(); 
					ReportSupportWallStrengthDueToOutOfPlaneToTransverseLoad(); 
				}
			}
			finally
			{
                m_designer.ReportEnd();
			}
		}

		/// <summary>
		/// Check if in case of harder web, the application limits of the element are maintained
		/// </summary>
		private double GetHSSWallSlendernessApplicabilityLimitStatus()
		{
			// The framing wall width is HSSRectA for minor-axis framing and HSSRectB otherwise.
			// For example, a width of 8.0 with a thickness of 0.25 gives a ratio of 32.
			return (IsMinorAxis() ? m_supportInfo.HSSRectA : m_supportInfo.HSSRectB ) / m_supportInfo.HSSThickness;
		}

		#endregion

		#region Warnings

		/*
		 * If extended plate is inside support, this verification must be done by limit states (WELD LINE INSIDE SUPPORT REQUIREMENT)
		 */
		private int? CheckBoltLineToWeldLineDistance()
		{
			// When the extended plate sits inside the support, the bolt-to-weld-line distance is
			// covered by the limit states, so no warning code is raised for it.
			if (!IsExtendedPlateInsideSupport() )
			{
				if (BoltLineWeldLineDistanceExceedsLimit())
				{
					return 21;
				}
			}
			return null;
		}

		private int? CheckRecHSSSupportThickness()
		{
			if (m_supportInfo.Shape == SectionShapes.Rectangular)
			{
				// This warns when the plate strength t x Fy exceeds the wall strength t x Fu of a
				// rectangular HSS. For example, a 0.5 plate at Fy 36 gives 18.0, which is more
				// than a 0.25 wall at Fu 58, which gives 14.5.
				if (PlateThickness * m_plateInfo.Fy > m_supportInfo.HSSThickness * m_supportInfo.Fu)
				{
					return 20;
				}
			}
			return null;
		}

		private int? CheckConnectionMoment()
		{
			return !m_loads.HasMoment ? null : 51;
		}

		/// <summary>
		/// Check Hole Types according to dimensional limitations for single plate connections.
		/// </summary>
		private int? CheckHoleTypes()
		{
			if (!AreDimensionalLimitationsForConventionalSinglePlateApply()) return null;
			var hasStandardHoleBolts = false;
			var hasSlotHoleBolts = false;
			double shortSlottedHolesOffsetDistance;
			double? maxValueAllowed;
			/* Determine which hole types are present among the beam and support side bolts */
			DesignValuesForConventionalSinglePlateShear(out hasStandardHoleBolts, out hasSlotHoleBolts, out shortSlottedHolesOffsetDistance,
				out maxValueAllowed);
			// With dimensional limitations in force, only a bolt group that has standard holes
			// passes. Any other hole mix returns note code 54.
			if (hasStandardHoleBolts)
			{
				return null;
			}
			return 54;
		}

		private IntegerCheckConstrains CheckNumberOfBolts()
		{
			Int32? minValue;
			Int32? maxValue;
			m_designCode.NumberOfBoltsLimits(out minValue, out maxValue);
            return new IntegerCheckConstrains(BoltRows, minValue, maxValue);
		}

        private SmallDimensionCheckConstrains CheckDistanceFromBoltLineToWeldLine()
		{
            return new SmallDimensionCheckConstrains(m_plateInfo.DistanceFirstBoltsLineToPlateEdge, null, m_designCode.MaxDistanceBoltLineWeldLine());
		}

		/// <summary>
		/// Check thickness when the connector is welded to beam girder or column flange
		/// </summary>
		private SmallDimensionCheckConstrains CheckShearPlateOrBeamWebThickness()
		{
			var hasStandardHoleBolts = false;
			var hasSlotHoleBolts = false;
			double shortSlottedHolesOffsetDistance;
			double? maxValueAllowed;
			/* Determine which hole types are present among the beam and support side bolts */
			DesignValuesForConventionalSinglePlateShear(out hasStandardHoleBolts, out hasSlotHoleBolts, out shortSlottedHolesOffsetDistance,
				out maxValueAllowed);
			// No thickness limit applies to this hole configuration, so the check is dropped
			// altogether.
			if (maxValueAllowed == null)
				return null;
			// The limit applies to the thinner of the plate and the connected part. That part is
			// the beam web, or the supporting member when the plate is on a gusset.
			return new SmallDimensionCheckConstrains(Math.Min(PlateThickness, !m_plateInfo.IsConnectedToGussetPlate ? m_beamInfo.tw :  m_beamInfo.SupportingMemberThickness),
                null, maxValueAllowed.Value);
        }

        private SmallDimensionCheckConstrains CheckShearPlateThicknessWithExtendedConfiguration()
		{
            double minValue = PlateThickness;
            double? maxValue = null;

            // The maximum plate thickness is imposed only when the design code says the
            // extended-plate check is needed for this bolt, column count, edge distances and
            // thicknesses. Otherwise the maximum stays null.
            var thicknessVerifyNeeded = m_designCode.IsThicknessVerifycationNeededForExtendedPlate(m_boltInfo.Bolt, BoltColumns, m_plateInfo.LeH, GetBeamHorizontalEdgeDistance(), PlateThickness, !m_plateInfo.IsConnectedToGussetPlate ? m_beamInfo.tw : m_beamInfo.SupportingMemberThickness);

			if (thicknessVerifyNeeded)
			{
                maxValue = GetMaximumPlateThickness();
			}
			
            return new SmallDimensionCheckConstrains(minValue, null, maxValue);
		}

		#endregion

		#region Extended Single Plate Procedures

		/// <summary>
		/// Get Support Chord Angle
		/// </summary>
		private double GetSupportChordAngle()
		{
			var beamSlopeAngle = m_beamInfo.SlopeAngle;
			return MathEx.SinDeg(90.0 + beamSlopeAngle);
		}

		private Boolean ValidStepForBoltRowOptimization()
		{
            // With a gusset, a row step is valid only while the plate length stays within its
            // maximum, and a single row is never a valid step. Without a gusset the row count is
            // capped by the maximum number of rows.
            if (m_plateInfo.IsConnectedToGussetPlate)
            {
                if (BoltRows > 1)
                    return MathEx.IsLessOrEqualThan(CheckShearPlateLengthWithoutUserLength().Value, CheckShearPlateLengthWithoutUserLength().MaxValue.Value);

                else
                    return false;
            }
            else
                return BoltRows <= GetMaximumNumberOfBoltRows();
		}

        #endregion

        #region Procedures related to optimization

        protected override bool ConsiderPlateWithExtendedConfiguration()
        {
            // Any one of these is enough to treat the plate as extended: it sits inside the
            // support, it has more than one bolt column, or the bolt line is too far from the weld
            // line. This choice decides which thickness, flexure and buckling checks run.
            return (IsExtendedPlateInsideSupport() || BoltColumns > 1 || BoltLineWeldLineDistanceExceedsLimit());
        }

        /// <summary>
        /// Web crippling (WARNING! No tension capacity currently included connection optimizer).
        /// </summary>
        /// <returns>return a negative value
        /// </returns>
        /// <remarks></remarks>
        protected double? GetSupportWebCrippling()
        {
            // Web crippling applies only under axial compression. Compression is negative here, so
            // any value above minus zero returns null and the check is skipped.
            if (m_loads.AmplifiedAxialCompression() > -MathEx.ZERO) return null;

            var height = m_supportInfo.D;
            var webThickness = m_supportInfo.tw;
            var flangeThickness = m_supportInfo.tfTop;
            var supportProfileK = m_supportInfo.kTop;
            var supportSteelGradeFy = m_supportInfo.Fy;
            var supportSteelGradeE = m_supportInfo.E;
            var supportSectionShape = m_supportInfo.Shape;
            // The bearing length is the span from the first bolt row to the last. For example, 4
            // rows at 3.0 spacing give (4 - 1) x 3.0 = 9.0, and a single row gives 0.
            var distanceFirstAndLastBoltLine = (BoltRows - 1) * m_boltInfo.LongitudinalSpacing;
            var endReaction = m_designParameters.IsColumnEnd;
            // The load is always treated as not applied at a distance from the member end, and
            // only IsColumnEnd marks it as an end reaction.
            var concentratedLoadAppliesAtDistance = false;

            var webCrippling = m_designCode.WebCrippling(height, webThickness, flangeThickness, supportProfileK, supportSteelGradeFy, supportSteelGradeE, supportSectionShape, distanceFirstAndLastBoltLine, endReaction, concentratedLoadAppliesAtDistance);

            return webCrippling;
        }

        /// <summary>
        /// Get available stress for Chord Plastification (HSS Sec K1.4)
        /// </summary>
        protected double? GetSupportChordPlastification()
        {
            //This moment is declared because it is different from global moment.
            //This parameter takes in account the load applied at eccentricity,
            //then it is the total moment from all the affected plate limits.
            var Qf = m_designCode.GetAvailableStressForHSSChordPlastification(m_supportInfo.Fy);
            // The chord stress parameter Qf is based on the column axial load and the moment about
            // the current axis. Minor-axis framing uses Syy, and major-axis framing uses Sxx.
            Qf = m_designCode.HSSChordStressInteractionParameterQf(m_supportInfo.Shape, m_loads.ColumnAxial(),
                    GetMomentAccordingToCurrentAxis(), m_supportInfo.Area, Qf, IsMinorAxis() ? m_supportInfo.Syy : m_supportInfo.Sxx);

            switch (m_supportInfo.Shape)
            {
                case SectionShapes.Rectangular:
                    // Chord plastification of a rectangular HSS is computed only while the framing
                    // wall width to thickness ratio is 40 or less. Above 40 it returns null and no
                    // capacity is reported.
                    if (MathEx.IsLessOrEqualThan(GetHSSWallSlendernessApplicabilityLimitStatus(), 40.0))
                    {
                        return m_designCode.HSSRectChordPlastification(m_supportInfo.Fy, m_supportInfo.HSSThickness,
                            PlateThickness, IsMinorAxis() ? m_supportInfo.HSSRectA : m_supportInfo.HSSRectB, GetSinglePlateLength(), Qf,
                            GetSupportChordAngle());
                    }
                    else
                    {
                        return null;
                    }
                case SectionShapes.Circular:
                    return m_designCode.HSSCircChordPlastification(m_supportInfo.Fy, m_supportInfo.HSSThickness, m_supportInfo.HSSCirDiameter,
                         GetSinglePlateLength(), Qf);
                default:
                    // Any shape other than rectangular or round HSS gives a capacity of 0.0 rather
                    // than null.
                    return 0.0;
            }
        }

        /// <summary>
        /// Compute Punching shear (J7.10)parameters and strength of a Rectangular HSS Column Member.
        /// </summary>
        protected double? GetSupportPunchingShear()
        {
            return m_designCode.GetHSSWallPunchingShear(m_supportInfo.Fu, m_supportInfo.HSSThickness, GetSinglePlateLength(), GetBeamCenterOfGravityBoltEccentricity());
        }

        protected override int GetFilletWeldsNumber()
        {
            // A plate is welded with two fillet welds, one on each face.
            return 2;
        }

		/// <summary>
		/// Flexural rupture strength of shear plate.
		/// </summary>
		protected override double? GetShearPlateShearFlexuralRupture()
		{
            if (ConsiderPlateWithExtendedConfiguration())
            {
                return m_designCode.ShearFlexuralRuptureAtPlate(m_plateInfo.BeamSideConnectionType,
                       m_plateInfo.Fu, m_boltInfo.Diameter, m_plateInfo.HoleType, m_plateInfo.SlotDirection,
                       PlateThickness, GetSinglePlateLength(), m_boltInfo.LongitudinalSpacing, BoltRows, GetPlateFlexuralEccentricity(),
                       GetConnectorNumber());
            }
            else
            {
                return null;
            }
		}

		protected override double GetPlateFlexuralEccentricity()
		{
			//Design procedures considers eccentricity at design bolt line
			if (AreDimensionalLimitationsForConventionalSinglePlateApply()) return GetBoltEccentricity();
			return m_plateInfo.DistanceFirstBoltsLineToPlateEdge;
		}

		protected override double GetBeamBoltEccentricity()
		{
            //Eccentricity from support if there is interaction
            double SupportEccentricity = GetSinglePlateWidth() + m_plateInfo.DistanceFirstBoltsLineToPlateEdge;

            switch (m_plateInfo.EccentricityCalcMethod)
            {
                case SinglePlateEccentricityCalcMethod.Vertical:

                    //When plate behaves like an extended plate
                    if (VerifyConventionalPlateBehavesLikeExtended() && !IsSpliceConnection())
                    {
                        return GetLikeExtendedPlateBoltEccentricity();
                    }

                    //Design procedures consider eccentricity at design bolt line
                    if (AreDimensionalLimitationsForConventionalSinglePlateApply())
                    {
                        return GetBoltEccentricity();
                    }
                    //Always calculate eccentricity for the bolt line situated farthest away from the shear plate.
                    //See commentary under IsEccentricityIgnoredInBoltBearing()
                    if (IsExtendedPlateInsideSupport() || BoltLineWeldLineDistanceExceedsLimit())
                    {
                        return GetBeamCenterOfGravityBoltEccentricity();
                    }
                    else
                    {
                        return base.GetBeamBoltEccentricity();
                    }

                case SinglePlateEccentricityCalcMethod.Manual:

                    // A splice always uses the base eccentricity, even when the method is Manual.
                    if (IsSpliceConnection())
                    {
                        return base.GetBeamBoltEccentricity();
                    }
                    else
                    {
                        return ManualBoltEccentricity;
                    }

                default:

                    //Default single plate design.
                    return SupportEccentricity;
            }
		}

        protected override Double GetSupportEccentricity()
        {
            if (IsExtendedPlateInsideSupport())
            {
                   //Support eccentricity under extended single plate models uses
                   //"WeldGroupXGravCenter" because it allows to select elements of weld and may become more adequate with user data.
                   return m_plateInfo.DistanceFirstBoltsLineToPlateEdge - m_designCode.WeldGroupXGravCenter(m_supportWeldInfo.Fexx,
                   SupportWeldD, m_supportWeldInfo.SideWeldLength, m_supportWeldInfo.TopWeldLength, m_supportWeldInfo.BottomWeldLength,
                   m_loads.AmplifiedForceAngle());
            }
            else
            {
                return base.GetSupportEccentricity();
            }

        }

        /// <summary>
        /// Determine whether the eccentricity should be considered in the bolts bearing or in the group of bolts.
        /// </summary>
        /// <remarks>
        /// If the load is located at the weld line, eccentricity should not be taken into account.
        /// This is because the load is located at the weld interface and the applied force creates
        /// a moment at bolt line. Because the user selected Elastic Method of analysis, the applied
        /// bolt force will always balance this moment plus the bearing strength in the bolts hole.
        /// </remarks>
        protected override Boolean IsEccentricityIgnoredInBoltBearing()
        {
            //When use defined a value to calculate the eccentricity this overwrites the value and user eccentricity calculation method is taken.
            if (UseUserEccentricity && Math.Abs(UserEccentricity) < MathEx.ZERO)
                return true;

            return base.IsEccentricityIgnoredInBoltBearing();
        }


        #region Optimization Routines



        protected override void OptimizeSupportWeld()
        {
            // Single-angle beam-to-column-web joints never resize the support weld here, so the
            // weld size given on input stays as it is.
            if (new ArrayList { JointType.StiffenedSingleAngleBeamToColumnWebConnection, JointType.UnstiffenedSingleAngleBeamToColumnWebConnection }.Contains(m_jointType)) return;
            var optimizationCapacity = new CapacityInfo();
            optimizationCapacity.Reset();
            optimizationCapacity.AddCapacity(ReportShearPlateSupportWeldCapacity);
            m_optimizer.OptimizeWeldedPlate(null, () => SupportWeldD, value => SupportWeldD = value, CheckSupportWeldSize,
                    optimizationCapacity);
        }

        /// <summary>
        /// Optimizes the number of bolt rows. 
        /// </summary>
        protected override void OptimizeShearPlateBeamNrow()
		{
            if (m_plateInfo.BeamSideConnectionType != ConnectionTypes.Bolted) return;
            var optimizationCapacity = new CapacityInfo();
            optimizationCapacity.Reset();
            optimizationCapacity.AddCapacity(ReportShearPlateBoltCapacity);
            optimizationCapacity.AddCapacity(ReportShearPlateBearingCapacity);
            // Plate flexure only limits the row count when the plate is treated as extended, which
            // matches the capacity report where flexure is listed only for that configuration.
            if (ConsiderPlateWithExtendedConfiguration()) optimizationCapacity.AddCapacity(ReportShearPlateFlexure);
            optimizationCapacity.AddCapacity(ReportShearPlateTearOut);
            optimizationCapacity.AddCapacity(ReportBeamAxialBearingCapacity);
            optimizationCapacity.AddCapacity(ReportShearPlateAxialBearingCapacity);
            optimizationCapacity.AddCapacity(ReportShearPlateTensileRupture);
            optimizationCapacity.AddCheck(CheckShearPlateLength);

            // A plate on a gusset is limited by the bolt rows that fit at the gusset interface,
            // and any other plate by the bolt rows that fit in the beam.
            if (!m_plateInfo.IsConnectedToGussetPlate)
                optimizationCapacity.AddCheckInteger(CheckBeamBoltRows);
            else
                optimizationCapacity.AddCheckInteger(CheckBoltRowsAtInterfaceToGusset);


            m_optimizer.OptimizeNRowBolts(null, () => BoltRows, value => BoltRows = value, ValidStepForBoltRowOptimization, optimizationCapacity);
        }

        protected override void OptimizeShearPlateBeamNcol()
		{
            if (m_plateInfo.BeamSideConnectionType != ConnectionTypes.Bolted) return;
            // A conventional plate whose eccentricity is taken at the vertical bolt line keeps its
            // input number of bolt columns; only extended or manually eccentric plates search over
            // the column count.
            if (m_plateInfo.SinglePlateType == SinglePlateTypes.Standard && m_plateInfo.EccentricityCalcMethod == SinglePlateEccentricityCalcMethod.Vertical)
                return;

            var optimizationCapacity = new CapacityInfo();
            optimizationCapacity.Reset();
            optimizationCapacity.AddCapacity(ReportShearPlateBoltCapacity);
            optimizationCapacity.AddCapacity(ReportShearPlateBearingCapacity);
            optimizationCapacity.AddCapacity(ReportShearPlateTearOut);
            optimizationCapacity.AddCapacity(ReportBeamAxialBearingCapacity);
            optimizationCapacity.AddCapacity(ReportShearPlateAxialBearingCapacity);
            optimizationCapacity.AddCapacity(ReportBeamBearingCapacity);
            optimizationCapacity.AddCapacity(ReportShearPlateTensileRupture);
            optimizationCapacity.AddCheckInteger(CheckBeamBoltColumns);

            m_optimizer.OptimizeNRowBolts(OptimizationUpdate, () => BoltColumns, value => BoltColumns = value, () => BoltColumns >= CheckBeamBoltColumns().MinValue && BoltColumns <= CheckBeamBoltColumns().MaxValue, optimizationCapacity);
		}

		protected override void OptimizeShearPlateBeamWeld()
		{
            if (m_plateInfo.BeamSideConnectionType != ConnectionTypes.Welded) return;
            var optimizationCapacity = new CapacityInfo();
            optimizationCapacity.Reset();
            optimizationCapacity.AddCapacity(ReportShearPlateBeamWeldCapacity);
            m_optimizer.OptimizeWeldedPlate(null, () => BeamWeldD, value => BeamWeldD = value, CheckBeamWeldSize,
                optimizationCapacity);
		}

		protected override void OptimizePlateThickness()
		{
            var optimizationCapacity = new CapacityInfo();
            optimizationCapacity.Reset();
            if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
            {
                if (ConsiderPlateWithExtendedConfiguration())
                {
                    optimizationCapacity.AddCapacity(ReportShearPlateShearFlexuralRupture);
                    if (PlateLocalBucklingApplies()) optimizationCapacity.AddCapacity(ReportShearPlateShearLocalBuckling);
                }
                optimizationCapacity.AddCapacity(ReportShearPlateTensileYielding);
            }

            /* WARNING!!! This verification of plate thickness (on which remains inadequacy of plate due to user input before optimization) seems to 
             * conflict with the dimension limitations */
            if (ConsiderPlateWithExtendedConfiguration() || VerifyConventionalPlateBehavesLikeExtended())
			{
                optimizationCapacity.AddCheck(CheckShearPlateThicknessWithExtendedConfiguration);
			}
            else if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted && CheckEitherThickness())
			{
                optimizationCapacity.AddCheck(CheckShearPlateThickness);
			}
            optimizationCapacity.AddCapacity(ReportShearPlateShearYielding);
            optimizationCapacity.AddCapacity(ReportShearPlateShearRupture);
            optimizationCapacity.AddCapacity(ReportShearPlateBlockShearRupture);
            m_optimizer.OptimizePlateThickness(null, () => PlateThickness, value => PlateThickness = value, optimizationCapacity);
		}
		
		#endregion
		#endregion

		#region Report for ConnectionDesign

		/// <summary>
		/// Report Beam side capacities
		/// </summary>
		protected virtual void ReportBeamSideCapacities()
		{

            m_designer.ReportBegin(EParagraphType.DesignCapacity, GetBeamSideReportTitle());
            try 
			{
				if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted) 
				{
					ReportBeamBearingCapacity(); 
					ReportBeamShearYielding(); 
					ReportBeamShearRupture(); 
					if (HasTopCope() || HasBottomCope()) //These checks are applicable only if beam has a cope
					{
						ReportBeamFlexuralYielding(); 
						ReportBeamLocalWebBuckling(); 
						ReportBeamBlockShear(); 
						ReportBeamFlexuralRupture(); 
					}
					ReportBeamAxialBearingCapacity(); 
					ReportBeamTensileYielding(); 
					ReportBeamTensileRupture(); 
					ReportBeamAxialBlockShear(); 
				}
				else 
				{
					ReportBeamRuptureStrengthAtWelds(); 
					ReportBeamShearYielding(); 
					ReportBeamTensileYielding(); 
				}
			}
			finally
			{
                m_designer.ReportEnd();
			}
		}

		/// <summary>
		/// Report Connector Beam Side capacities
		/// </summary>
		protected virtual void ReportConnectorBeamSideCapacities()
		{
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.ShearPlate);
            try 
			{
				if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted) 
				{
					ReportShearPlateBoltCapacity(); 
					ReportShearPlateBearingCapacity(); 
					ReportShearPlateShearYielding(); 
					ReportShearPlateShearRupture(); 
					ReportShearPlateBlockShearRupture(); 
					if (ConsiderPlateWithExtendedConfiguration())
					{
						ReportShearPlateShearFlexuralRupture(); 
						if (PlateLocalBucklingApplies()) ReportShearPlateShearLocalBuckling(); 
					}
					ReportShearPlateAxialBearingCapacity(); 
					ReportShearPlateTensileYielding(); 
					ReportShearPlateTensileRupture(); 
					ReportShearPlateTearOut(); 
				}
				else 
				{
					ReportShearPlateBeamWeldCapacity();
					ReportShearPlateShearYielding();
				}
			}
			finally
			{
                m_designer.ReportEnd();
			}
		}

        #region "Constructors"

        /// <summary>
        /// The constructor keeps its own references to the loads, designer, optimizer, design code
        /// and design info objects that it also passes to the base class; the limits and the two
        /// delegates are held only here and are handed on to the warnings collector.
        /// </summary>
        public SinglePlateDesignAISC(IDesignLoadsShearConnectionsAISC Loads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer, TDesignCodeAISC DesignCodeAISC, DesignParametersAISC DesignParameters, JointType jointType, BeamDesignInfo beamInfo, SupportDesignInfo supportInfo, SinglePlateDesignInfo plateInfo, CopedDesignInfo copeInfo, WeldDesignInfo supportWeldInfo, WeldDesignInfo beamWeldInfo, BoltGroupDesignInfo boltInfo, OptimizableDesignInfo optimizableInfo, RGeometricLimits limits, GetBooleanDelegate compatibilityMethod, GetBooleanDelegate fitInBeamMethod, Boolean isBeamEndInsideSupport, Boolean hasMomentConnection, int location = 0)
            : base(Loads, Designer, Optimizer, DesignCodeAISC, DesignParameters, jointType, beamInfo, supportInfo, plateInfo, copeInfo, supportWeldInfo, beamWeldInfo, boltInfo, optimizableInfo, isBeamEndInsideSupport, hasMomentConnection)
		{
            m_loads = Loads;
            m_designer = Designer;
            m_optimizer = Optimizer;
            m_designCode = DesignCodeAISC;
            m_designParameters = DesignParameters;
            m_jointType = jointType;
            
            /* Report and desing purpose */
            m_location = location;
            
            m_beamInfo = beamInfo;
            m_supportInfo = supportInfo;
            m_plateInfo = plateInfo;
            m_boltInfo = boltInfo;
            m_supportWeldInfo = supportWeldInfo;

            m_copeInfo = copeInfo;

            m_compatibilityMethod = compatibilityMethod;
            m_limits = limits;
            m_fitInBeamMethod = fitInBeamMethod;
		}

        #endregion

        #region IDesignReport
        void IDesignReport.ReportGeometry()
        {
            // A splice has no support, so the connector and support-side sections are left out.
            if (!IsSpliceConnection())
                ReportGeometryConnector();
            ReportGeometryConnectorBeamSide();
            ReportGeometryBeamSide();
            if (!IsSpliceConnection())
                ReportGeometrySupportSide();
        }

        void IDesignReport.ReportCapacities()
        {
            ReportConnectorBeamSideCapacities();
            if (!IsSpliceConnection())
                ReportConnectorSupportSideCapacities();
            ReportBeamSideCapacities();
            if (!IsSpliceConnection())
                ReportSupportSideCapacities();
        }

        void IDesignReport.CollectWarnings()
        {
            var supportBeamWarnings = new SupportBeamWarnings2(this,
                                                                   m_designer,
                                                                   m_loads,
                                                                   m_compatibilityMethod,
                                                                   m_fitInBeamMethod,
                                                                   m_limits,
                                                                   m_jointType,
                                                                   PlateThickness,
                                                                   m_designCode.GetSlotsAdequateHoleType,
                                                                   m_plateInfo.SupportSideConnectionType);

            supportBeamWarnings.AddInfoForSlotsHoleAdequacy(m_plateInfo.BeamSideConnectionType,
                                                           m_plateInfo.HoleType,
                                                           m_plateInfo.SlotDirection,
                                                           m_boltInfo.Bolt.IsPreStressed,
                                                           PositionType.Beam);

            supportBeamWarnings.AddInfoForSlotsHoleAdequacy(m_plateInfo.SupportSideConnectionType,
                                                          m_plateInfo.HoleType,
                                                          m_plateInfo.SlotDirection,
                                                          m_boltInfo.Bolt.IsPreStressed,
                                                          PositionType.Support);
            
            supportBeamWarnings.AddCompatibilityWarnings();
            supportBeamWarnings.AddConnectionSupportsMomentWarning();
            supportBeamWarnings.AddHoleSlotsAdecuacyWarnings();

            // These warnings and notes are raised only for the stiffened single-angle end
            // connections.
            if (m_jointType == JointType.OneSideStiffenedBeamEndConnectionWithSingleAngle ||
                m_jointType == JointType.TwoSideStiffenedBeamEndConnectionWithSingleAngle)
            {
                m_designer.AddWarning(this, CheckBoltLineToWeldLineDistance(), WarningTypes.Error);
                m_designer.AddWarning(this, CheckRecHSSSupportThickness(), WarningTypes.Error);
                m_designer.AddWarning(this, CheckConnectionMoment(), WarningTypes.Note);
                m_designer.AddWarning(this, CheckHoleTypes(), WarningTypes.Note);
            }
        }

        void IDesignReport.CollectNotes()
        {
            switch (m_jointType)
            {
                // Single-angle web joints get no design-criteria notes.
                case JointType.UnstiffenedSingleAngleBeamToColumnWebConnection:
                case JointType.StiffenedSingleAngleBeamToColumnWebConnection:
                    return;
            }
            if (IsExtendedPlateInsideSupport() || VerifyConventionalPlateBehavesLikeExtended() ||
               ConsiderPlateWithExtendedConfiguration()) 
            {
                m_designer.AddNote(LanguageReport.Description(ConnectionNotes.SinglePlateDesignedWithExtendedConfigurationCriteria));
            }
            else
            {
                m_designer.AddNote(LanguageReport.Description(ConnectionNotes.SinglePlateDesignedWithConventionalConfigurationCriteria));
            }
            if (m_supportInfo.Shape == SectionShapes.Circular || m_supportInfo.Shape == SectionShapes.Rectangular)
            {
                if (!CheckSupportMinThickness().Passes)
                {
                    m_designer.AddNote(
                        LanguageReport.Description(ConnectionNotes.HollowSectionSupportWallThicknessExceedsSlendernessLimit));
                }                        
            }
        }

        int IDesignReport.Location
        {
            get { return m_location; }
        }
        #endregion IDesignReport

        #region IDesign

        public double ColumnFaceShear
        {
            get
            {
                return m_columnFaceShear;
            }
            set
            {
                m_columnFaceShear = value;
            }
        }

        public virtual void Report()
        {
            m_designer.ReportText(String.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);

            // Without loads, only the design code line is written and no design template is
            // reported.
            if (m_loads == null)
			{
				return;
			}
            new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable).Report();

        }
        #endregion
        #endregion

        #region IOptimizationNotification Members

        public AfterOptimizationEvent AfterOptimization
        {
            get;
            set;
        }
        #endregion
    }
}
