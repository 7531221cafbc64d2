/*
 * Reports the checks for a clip angle that joins a support ("main") side to a beam ("attached")
 * side, and exposes its sizes to an optimizer. Either side may be bolted or welded, and whether a
 * bolt design was assigned for a side decides which branch each method takes. The constructor
 * stores shared inputs. The Assign methods then supply the per-side designs, and they must run
 * before any report or property call. Report writes the design-code line and, when loads exist,
 * hands this object to a SimpleDesignTemplate together with the load table. The optimization
 * properties push each new value into both the angle-leg design and the member-side design, and
 * into the angle info where one applies.
 */
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Loads;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelFrameConnectionElements.Design;
using System;

// ReSharper disable RedundantIfElseBlock
// ReSharper disable PossibleInvalidOperationException
// ReSharper disable ExpressionIsAlwaysNull

namespace AISCConnectionDesign.AISC360.Design.Angle
{
	public class AngleDesignAISC : IDesign, IDesignReport, IOptimizationNotification
	{
		#region Atributes

		//Solve and report Fields
		private readonly ConnectionDesigner                            m_designer;
		/// <summary>
		/// Stored only; no member shown here reads the optimizer.
		/// </summary>
		private readonly SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer m_optimizer;
		private readonly TDesignCodeAISC                               m_designCode;
		private readonly DesignParametersAISC                          m_designParameters;
		private readonly int                                           m_location;
		private readonly bool                                          m_shortLegOnBeam;
		private readonly SupportBeamDesignLoadsShearConnectionsAISC    m_loads;

		/// <summary>
		/// Bolt design of the support-side member. Its non-null value is what makes the main side
		/// count as bolted.
		/// </summary>
		private          BoltedPlatesDesignAISC m_mainBoltDesign;
		/// <summary>
		/// Bolt design of the angle leg on the support side. It is always assigned together with
		/// m_mainBoltDesign.
		/// </summary>
		private          BoltedPlatesDesignAISC m_angleMainBoltDesign;
		private          BoltedPlatesDesignAISC m_attachedBoltDesign;
		/// <summary>
		/// Bolt design of the angle leg on the beam side, paired with m_attachedBoltDesign.
		/// </summary>
		private          BoltedPlatesDesignAISC m_angleAttachedBoltDesign;

		/// <summary>
		/// Angle data read by the length, thickness and ductility checks. The thickness and width
		/// setters also write back into it.
		/// </summary>
		private          AngleDesignInfo        m_angleInfo;

		/// <summary>
		/// Weld designs for a welded side. Methods fall back to these whenever the matching bolt
		/// design is null.
		/// </summary>
		private          WeldedPlateDesignAISC  m_mainWeldDesign;
		private          WeldedPlateDesignAISC  m_attachedWeldDesign;

		//Report fields
		private          bool                   m_includeMainSideHorizontalChecks;
		/// <summary>
		/// Both flags start false. They are switched on only by
		/// ConsiderMainSideGeometricHorizontalEdgeChecks and ConsiderCheckAngleLength.
		/// </summary>
		private          bool                   m_checkAngleLength;
		/// <summary>
		/// Headings for the side paragraphs. They start from the location-based text and can be
		/// replaced by OverrideDescriptions.
		/// </summary>
		private          string                 m_mainSideDescription;
		private          string                 m_attachedSideDescription;

		/// <summary>
		/// Only the member-side bolt design is tested; the angle-leg bolt design is assumed to be
		/// set along with it.
		/// </summary>
		private bool IsMainSideBolted()
		{
			return m_mainBoltDesign != null;
		}
		private bool IsAttachedSideBolted()
		{
			return m_attachedBoltDesign != null;
		}

		#endregion

		#region Report
		private double GetMinAngleLength()
		{
			// The code minimum depends on the attached length of the shear-only side of the angle.
			return m_designCode.GetAngleMinimumLength(m_angleInfo.ShearOnlySideAttachedLength);
		}
		private SmallDimensionCheckConstrains CheckAngleLength()
		{
			// Checks the angle length against the code minimum and the available maximum length.
			return new SmallDimensionCheckConstrains(m_angleInfo.Length, GetMinAngleLength(), m_angleInfo.MaxAvailableLength);
		}
		private SmallDimensionCheckConstrains CheckAngleThickness()
		{
			// When the angle is thicker than the plain code limit, the limit tied to the
			// shear-only side bolt diameter is used instead.
			double maxThickness = DuctilityChecksApply()
									? m_designCode.GetDuctileConnectorMaximumThicknessToBeam(m_angleInfo.ShearOnlySideBoltDiameter)
									: m_designCode.GetAngleMaximumThickness();
			// A null bound means no minimum thickness is checked.
			return new SmallDimensionCheckConstrains(m_angleInfo.Thickness, null, maxThickness);
		}
		private bool DuctilityChecksApply()
		{
			// Reference recording is switched off for this comparison and restored in finally, so
			// the earlier state returns even if the code call throws.
			bool temp = ReferencesStorage.Enabled;
			try
			{
				ReferencesStorage.Enabled = false;
				// The tolerance is scaled by one inch in current units, so a thickness equal to
				// the limit does not count as exceeding it.
				return m_angleInfo.Thickness > m_designCode.GetAngleMaximumThickness() + MathExtensions.MathEx.ZERO * GlobalUnitSystem.Length.In;
			}
			finally
			{
				ReferencesStorage.Enabled = temp;
			}
		}
		private SmallDimensionCheckConstrains CheckDuctileConnectorDiameterToSupport()
		{
			double beamFlangeT             = m_angleInfo.AvailableDistanceFromFirstLineOfBoltsToAngleLeg;

			// Only a minimum bolt diameter is checked here; the null bound leaves the maximum
			// open.
			return new SmallDimensionCheckConstrains(m_angleInfo.ShearTensionSideBoltDiameter,
													 m_designCode.GetDuctileMinimumBoltDiameterToSupport(m_angleInfo.MaterialFy,
																									 m_angleInfo.Thickness,
																									 beamFlangeT,
																									 m_angleInfo.Length,
																									 m_angleInfo.Thickness),
													 null);
		}

		private void ReportGeometryConnector()
		{
			// Every report section opens a paragraph and closes it in finally, so ReportEnd runs
			// even when a check throws.
			m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.Angle);
			try
			{
				// Without ConsiderCheckAngleLength, the angle paragraph is still opened but stays
				// empty.
				if(m_checkAngleLength)
					m_designer.ReportCheck(LanguageStrings.LanguageReport.Length,
										   CheckAngleLength,
										   DataType.Length);
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}
		private void ReportGeometryConnectorMainSide()
		{
			m_designer.ReportBegin(EParagraphType.GeometryCheck,
								   string.Format(LanguageStrings.LanguageReport.AngleTitle,
												 m_mainSideDescription));
			try
			{
				if(IsMainSideBolted())
				{
					m_angleMainBoltDesign.ReportGeometryFull();

					// The ductile bolt-diameter check is added only when the angle exceeds the
					// plain thickness limit.
					if(DuctilityChecksApply())
					{
						m_designer.ReportCheck(LanguageStrings.LanguageReport.BoltDiameter,
											   CheckDuctileConnectorDiameterToSupport,
											   DataType.Length);
					}
				}
				else
					m_mainWeldDesign.ReportGeometryTensionShear(DuctilityChecksApply(), true);
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}
		private void ReportGeometryConnectorAttachedSide()
		{
			m_designer.ReportBegin(EParagraphType.GeometryCheck,
								   string.Format(LanguageStrings.LanguageReport.AngleTitle,
												 m_attachedSideDescription));
			try
			{
				if(IsAttachedSideBolted())
				{
					m_angleAttachedBoltDesign.ReportGeometryFull();
					// The thickness check sits only under the bolted beam side; a welded beam side
					// reports only shear-only weld geometry.
					m_designer.ReportCheck(LanguageStrings.LanguageReport.Thickness,
											   CheckAngleThickness,
											   DataType.Length);
				}
				else
				{
					m_attachedWeldDesign.ReportGeometryShearOnly();
				}
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportGeometryMainSide()
		{
			m_designer.ReportBegin(EParagraphType.GeometryCheck,
								   m_mainSideDescription);
			try
			{
				if(IsMainSideBolted())
				{
					// Transverse edge distance on the support member is reported only after
					// ConsiderMainSideGeometricHorizontalEdgeChecks.
					if(m_includeMainSideHorizontalChecks)
						m_mainBoltDesign.ReportGeometryTransversalEdgeDistance();
				}
				else
					m_mainWeldDesign.ReportGeometryShearOnly();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}
		private void ReportGeometryAttachedSide()
		{
			m_designer.ReportBegin(EParagraphType.GeometryCheck,
								   m_attachedSideDescription);
			try
			{
				// A welded beam side leaves this member paragraph empty.
				if(IsAttachedSideBolted())
					m_attachedBoltDesign.ReportGeometryTransversalEdgeDistance();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportConnectorMainSideCapacities()
		{
			m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity,
								   string.Format(LanguageStrings.LanguageReport.AngleTitle,
												 m_mainSideDescription));
			try
			{
				// The support-side angle leg carries tension plus shear, so it reports combined
				// capacities. The beam-side leg below reports shear only.
				if(IsMainSideBolted())
				{
					m_angleMainBoltDesign.ReportTensionShearCapacities();								
				}
				else
					m_mainWeldDesign.ReportCapacitiesTensionShear();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}
		private void ReportConnectorAttachedSideCapacities()
		{
			m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity,
								   string.Format(LanguageStrings.LanguageReport.AngleTitle,
												 m_attachedSideDescription));
			try
			{
				if(IsAttachedSideBolted())
				{
					m_angleAttachedBoltDesign.ReportShearCapacities();
				}
				else
					m_attachedWeldDesign.ReportCapacitiesShearOnly();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		private void ReportMainSideCapacities()
		{
			m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, m_mainSideDescription);
			try
			{
				if(IsMainSideBolted())
				{
					// Support member: bolt shear and bearing if bolted, or weld capacity on the
					// attached plate if welded.
					m_mainBoltDesign.ReportShearBearingCapacity();
				}
				else
					m_mainWeldDesign.ReportCapacitiesTensionShearAttachedPlate();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}
		private void ReportAttachedSideCapacities()
		{
			m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, m_attachedSideDescription);
			try
			{
				if(IsAttachedSideBolted())
				{
					m_attachedBoltDesign.ReportShearBeamCapacity();
				}
				else
					m_attachedWeldDesign.ReportCapacitiesShearOnlyAttachedPlate();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		#endregion

		#region Constructor
		/// <summary>
		/// No bolt or weld design is set here. One design per side must be assigned before
		/// reporting or any optimization property is used, or the fallback weld field is null.
		/// </summary>
		public AngleDesignAISC(ConnectionDesigner designer, SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer optimizer, TDesignCodeAISC designCodeAISC,
							   DesignParametersAISC designParameters,  SupportBeamDesignLoadsShearConnectionsAISC loads,
							   AngleDesignInfo angleInfo,   bool shortLegOnBeam, int location)
		{
			m_designer            = designer;
			m_optimizer           = optimizer;
			m_designCode          = designCodeAISC;
			m_designParameters    = designParameters;
			m_location            = location;
			m_loads               = loads;
			m_mainSideDescription = LanguageStrings.LanguageReport.SupportSide(m_location);
			m_attachedSideDescription = LanguageStrings.LanguageReport.BeamSide(m_location);

			m_angleInfo = angleInfo;

			m_shortLegOnBeam = shortLegOnBeam;
		}

		/// <summary>
		/// Affects only paragraphs reported after this call.
		/// </summary>
		public void OverrideDescriptions(string mainSide, string attachedSide)
		{
			m_mainSideDescription     = mainSide;
			m_attachedSideDescription = attachedSide;
		}

		/// <summary>
		/// First argument is the support-member design, second is the angle-leg design. The row and
		/// thickness properties keep them equal.
		/// </summary>
		public void AssignMainBoltDesign(BoltedPlatesDesignAISC mainBoltDesign,
										 BoltedPlatesDesignAISC angleMainBoltDesign)
		{
			m_mainBoltDesign = mainBoltDesign;
			m_angleMainBoltDesign = angleMainBoltDesign;
		}

		public void AssignAttachedBoltDesign(BoltedPlatesDesignAISC attachedBoltDesign,
											 BoltedPlatesDesignAISC angleAttachedBoltDesign)
		{
			m_attachedBoltDesign = attachedBoltDesign;
			m_angleAttachedBoltDesign = angleAttachedBoltDesign;
		}

		public void AssignMainWeldDesign(WeldedPlateDesignAISC mainWeldDesign)
		{
			m_mainWeldDesign = mainWeldDesign;
		}

		public void AssignAttachedWeldDesign(WeldedPlateDesignAISC attachedWeldDesign)
		{
			m_attachedWeldDesign = attachedWeldDesign;
		}

		public void ConsiderMainSideGeometricHorizontalEdgeChecks()
		{
			m_includeMainSideHorizontalChecks = true;
		}

		public void ConsiderCheckAngleLength()
		{
			m_checkAngleLength = true;
		}

		#endregion

		#region IDesignReport
		/// <summary>
		/// Order of sections: angle length, then the angle legs (support, then beam), then the
		/// members (support, then beam).
		/// </summary>
		void IDesignReport.ReportGeometry()
		{
			ReportGeometryConnector();

			ReportGeometryConnectorMainSide();
			ReportGeometryConnectorAttachedSide();

			ReportGeometryMainSide();
			ReportGeometryAttachedSide();
		}

		/// <summary>
		/// Capacities follow the same order: angle legs first, then members.
		/// </summary>
		void IDesignReport.ReportCapacities()
		{
			ReportConnectorMainSideCapacities();
			ReportConnectorAttachedSideCapacities();

			ReportMainSideCapacities();
			ReportAttachedSideCapacities();
		}

		void IDesignReport.CollectWarnings()
		{
		}

		void IDesignReport.CollectNotes()
		{
		}

		int IDesignReport.Location
		{
			get
			{
				return m_location;
			}
		}
		/// <summary>
		/// Without loads, only the design-code line and a blank line are written.
		/// </summary>
		public virtual void Report()
		{
			m_designer.ReportText($"\t{LanguageStrings.LanguageReport.DesignCode}: {m_designCode.Description}");
			m_designer.ReportText(string.Empty);

			if(m_loads is null)
				return;
			var template = new SimpleDesignTemplate(m_designer, this, m_loads.DataTable);
			template.Report();
		}
		#endregion

		#region Optimization

		public void Optimize()
		{
			//Nothing to do here
		}
		/// <summary>
		/// Decided by the attached weld design being null, whereas IsAttachedSideBolted tests the
		/// bolt design.
		/// </summary>
		public bool IsBoltedToAttachedSide
		=>
			m_attachedWeldDesign == null;

		/// <summary>
		/// Valid only for a bolted support side, since it uses the angle-leg bolt design directly.
		/// </summary>
		public void FillCapacitiesBoltedMainSide(CapacityInfo capacities)
		{
			m_angleMainBoltDesign.FillCapacitiesShearTension(capacities);
		}
		public void FillCapacitiesBoltedAttachedSide(CapacityInfo capacities)
		{
			// Angle-leg shear and beam-member capacity are both added into the same CapacityInfo.
			m_angleAttachedBoltDesign.FillCapacitiesShear(capacities);
			m_attachedBoltDesign.FillCapacitiesShearAttachment(capacities);
		}
		/// <summary>
		/// The setter writes both attached designs. The getter throws a plain Exception if the two
		/// row counts were changed apart elsewhere.
		/// </summary>
		public int AngleAttachedLongitudinalRows
		{
			get
			{
				if(m_angleAttachedBoltDesign.LongitudinalRows != m_attachedBoltDesign.LongitudinalRows)
					throw new Exception();
				return m_angleAttachedBoltDesign.LongitudinalRows;
			}
			set
			{
				m_angleAttachedBoltDesign.LongitudinalRows = value;
				m_attachedBoltDesign.LongitudinalRows      = value;
			}
		}
		public int AngleMainLongitudinalRows
		{
			get              
			{
				if(m_angleMainBoltDesign.LongitudinalRows != m_mainBoltDesign.LongitudinalRows)
					throw new Exception();
				return m_angleMainBoltDesign.LongitudinalRows;
			}
			set 
			{
				m_angleMainBoltDesign.LongitudinalRows = value;
				m_mainBoltDesign.LongitudinalRows      = value;
			}
		}
		/// <summary>
		/// Rows are limited to a fixed range of 2 to 10.
		/// </summary>
		private int GetMinimumNumberOfBoltRows()
		{
			return 2;
		}
		private int GetMaximumNumberOfBoltRows()
		{
			return 10;
		}
		/// <summary>
		/// For example, 1 row gives false, 10 rows gives true and 11 rows gives false.
		/// </summary>
		public bool POnMainSideValidRowsOptimizationStep()
		{
			return AngleMainLongitudinalRows >= GetMinimumNumberOfBoltRows() && AngleMainLongitudinalRows <= GetMaximumNumberOfBoltRows();
		}
		public bool POnAttachedSideValidRowsOptimizationStep()
		{
			return AngleAttachedLongitudinalRows >= GetMinimumNumberOfBoltRows() && AngleAttachedLongitudinalRows <= GetMaximumNumberOfBoltRows();
		}

		public void FillCapacitiesWeldedAttachedSide(CapacityInfo capacities)
		{
			m_attachedWeldDesign.FillCapacitiesShearOnly(capacities);
		}
		/// <summary>
		/// Weld size of the beam-side weld. Valid only when the beam side is welded.
		/// </summary>
		public int AngleAttachedWeldD
		{
			get
			{
				return m_attachedWeldDesign.WeldD;
			}
			set
			{
				m_attachedWeldDesign.WeldD = value;
			}
		}
		public IntegerCheckConstrains CheckAngleBeamWeldSize()
		{
			return m_attachedWeldDesign.CheckWeldSize();
		}

		public bool ShortLegOnBeam
		{
			get
			{
				return m_shortLegOnBeam;
			}
		}
		/// <summary>
		/// A welded support side adds nothing to the capacities.
		/// </summary>
		public void FillCapacitiesForSectionOptimizing(CapacityInfo capacities)
		{
			if(IsMainSideBolted())
				m_angleMainBoltDesign.FillCapacitiesForThicknessShearTension(capacities);
		}

		public double AngleThickness
		{
			get
			{
				// Thickness is read from the beam side. When both sides are bolted, the two
				// angle-leg thicknesses must match or a plain Exception is thrown.
				if(IsAttachedSideBolted())
				{
					if(IsMainSideBolted() && m_angleAttachedBoltDesign.PlateThickness != m_angleMainBoltDesign.PlateThickness)
						throw new Exception();
					return m_angleAttachedBoltDesign.PlateThickness;
				}
				else
					return m_attachedWeldDesign.PlateThickness;
			}
			set
			{
				// The new thickness goes to whichever design each side uses and to m_angleInfo.
				// The ductility and thickness checks read it from m_angleInfo.
				if(IsMainSideBolted())
					m_angleMainBoltDesign.PlateThickness = value;
				else
					m_mainWeldDesign.PlateThickness = value;

				if(IsAttachedSideBolted())
					m_angleAttachedBoltDesign.PlateThickness = value;
				else
					m_attachedWeldDesign.PlateThickness = value;

				m_angleInfo.Thickness = value;
			}
		}
		/// <summary>
		/// Reads from and writes to the bolt or weld design of the support side, and mirrors the
		/// value into m_angleInfo.MainWidth.
		/// </summary>
		public double AngleMainWidth
		{
			get
			{
				if(IsMainSideBolted())
					return m_angleMainBoltDesign.PlateWidth;
				return m_mainWeldDesign.PlateWidth;
			}
			set
			 {
				if(IsMainSideBolted())
					m_angleMainBoltDesign.PlateWidth = value;
				else
					m_mainWeldDesign.PlateWidth = value;
				m_angleInfo.MainWidth = value;
			}
		}
		/// <summary>
		/// Same as AngleMainWidth for the beam-side leg, mirrored into m_angleInfo.AttachedWidth.
		/// </summary>
		public double AngleAttachedWidth
		{
			get
			{
				if(IsAttachedSideBolted())
					return m_angleAttachedBoltDesign.PlateWidth;
				return m_attachedWeldDesign.PlateWidth;
			}
			set 
			{
				if(IsAttachedSideBolted())
					m_angleAttachedBoltDesign.PlateWidth = value;
				else
					m_attachedWeldDesign.PlateWidth = value;
				m_angleInfo.AttachedWidth = value;
			}
		}

		/// <summary>
		/// Stored only; nothing in this class raises it.
		/// </summary>
		public AfterOptimizationEvent AfterOptimization { get; set; }
		#endregion
	}
}
