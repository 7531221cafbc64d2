/*
 * Designs a column splice whose web cover plate is split into a half for the member above and a
 * half for the member below. Each half is handled by its own WebCoverPlateDesign. The constructor
 * seeds both halves with the optimizable inputs, packing for any web thickness difference, the
 * shallower member's section properties and the other half's plate details, and then gives them
 * one common plate length. Optimize hands the thickness, bolt, weld size and weld length stages to
 * the shared optimizer and then calls Run. Bolt row and weld length changes call back to put both
 * halves on the same length again. Reporting passes each step to both halves in turn.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using MathExtensions;
using NZSConnectionDesign.Design;
using NZSConnectionDesign.LanguageStrings;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

namespace NZSConnectionDesign.NZS3404_1997.Design.WebCoverPlate
{
	internal class WebCoverPlateCSDesign : IDesign, IDesignReport, IOptimizationNotification
	{
		private readonly ConnectionDesigner m_designer;
		private readonly SteelFrameConnectionOptimizer m_optimizer;
		private readonly WebCoverPlateDesign m_topDesign;
		private readonly WebCoverPlateDesign m_bottomDesign;
		private readonly MemberDesignLoadsShearConnectionsNZS m_loads;
		private readonly DesignCodeNZS m_designCode;
		private readonly double m_topLeftLev;
		private readonly double m_topRightLev;
		private readonly double m_bottomLeftLev;
		private readonly double m_bottomRightLev;
		private readonly double m_topSpaV;
		private readonly double m_bottomSpaV;
		private readonly bool m_topPlateIsWelded;
		private readonly bool m_bottomPlateIsWelded;

		/// <summary>
		/// Length is both edge distances plus one spacing per gap between rows, e.g. 40 + 40 + (3 -
		/// 1) * 70 = 220.
		/// </summary>
		private double GetCalculatedPlateLength(double leftEdgeDistance, double rightEdgeDistance, double spacing, int nrwos)
        {
			return leftEdgeDistance + rightEdgeDistance + (nrwos - 1) * spacing;
        }

		/// <summary>
		/// Packing on the top side takes up the web thickness difference only when the bottom web
		/// is thicker, e.g. top 10 and bottom 12 give 2 here and 0 for the bottom.
		/// </summary>
		private double GetTopTotalPackingThickness(double topWebThickness, double bottomWebThickness)
        {
            return Math.Max(bottomWebThickness - topWebThickness, 0);
        }

		private double GetBottomTotalPackingThickness(double topWebThickness, double bottomWebThickness)
		{
			return Math.Max(topWebThickness - bottomWebThickness, 0);
		}

		/// <summary>
		/// A bolted half sets the length from its bolt layout; when one half is welded, the bolted
		/// half governs. With both bolted the longer layout wins. With both welded the longer of
		/// the current plate lengths is kept.
		/// </summary>
		private double GetPlateLength()
		{
			if (m_topPlateIsWelded && !m_bottomPlateIsWelded)
			{
				return GetCalculatedPlateLength(m_bottomLeftLev, m_bottomRightLev, m_bottomSpaV, BottomBoltsRows);
			}
			else if (!m_topPlateIsWelded && m_bottomPlateIsWelded)
			{
				return GetCalculatedPlateLength(m_topLeftLev, m_topRightLev, m_topSpaV, TopBoltsRows);
			}
			else if (!m_topPlateIsWelded && !m_bottomPlateIsWelded)
			{
				return Math.Max(GetCalculatedPlateLength(m_topLeftLev, m_topRightLev, m_topSpaV, TopBoltsRows), GetCalculatedPlateLength(m_bottomLeftLev, m_bottomRightLev, m_bottomSpaV, BottomBoltsRows));
			}
			else
			{
				return Math.Max(TopWeldedLength, BottomWeldedLength);
			}
		}

		/// <summary>
		/// Given to the row and weld length optimizers so that a change on either half sets both
		/// halves to one plate length.
		/// </summary>
		private void OptimizationSynchronizerHandler()
		{
			m_bottomDesign.PlateLength = GetPlateLength();
			m_topDesign.PlateLength = GetPlateLength();
		}

		public WebCoverPlateCSDesign(MemberDesignLoadsShearConnectionsNZS loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeNZS designCode,
									 BoltGroupDesignInfo boltsTop, WebPlateDesignInfo webPlateTop, MemberDesignInfo memberTop,
									 BoltGroupDesignInfo boltsBottom, WebPlateDesignInfo webPlateBottom, MemberDesignInfo memberBottom,
									 WebCoverPlateOptimizableDesignInfo optimizableParameters, DesignParametersNZS designParameters,
									 RGeometricLimits limits, GetBooleanDelegate topConnectorFitInBeamCheck, GetBooleanDelegate bottomConnectorFitInBeamCheck)
		{
			m_loads = loads;
			m_designer = designer;
			m_optimizer = optimizer;
			m_designCode = designCode;

			//Design top and bot web cover 
			m_topDesign = new WebCoverPlateDesign(loads, designer, optimizer, designCode, boltsTop, webPlateTop, memberTop, limits, topConnectorFitInBeamCheck, 3, SteelFrameConnectionElements.JointType.ColumnSplice);
			m_bottomDesign = new WebCoverPlateDesign(loads, designer, optimizer, designCode, boltsBottom, webPlateBottom, memberBottom, limits, bottomConnectorFitInBeamCheck, 4, SteelFrameConnectionElements.JointType.ColumnSplice);

			m_topDesign.AssignPackingThickness(GetTopTotalPackingThickness(memberTop.Tw, memberBottom.Tw));
			//Assigning the optimized input
			m_topDesign.PlateThickness = optimizableParameters.PlateThickness;
			m_topDesign.BoltsColumns = optimizableParameters.LeftBoltsColumns;
			m_topDesign.BoltsRows = optimizableParameters.LeftBoltsRows;
			m_topDesign.WeldSize = optimizableParameters.LeftWeldSize;
			// These seeded lengths are read by GetPlateLength at the end of the constructor when
			// both halves are welded, so they must be set before that call.
			m_topDesign.PlateLength = optimizableParameters.LeftWeldedLength;

			//Assigning the optimized input
			m_bottomDesign.AssignPackingThickness(GetBottomTotalPackingThickness(memberTop.Tw, memberBottom.Tw));

			m_bottomDesign.PlateThickness = optimizableParameters.PlateThickness;
			m_bottomDesign.BoltsColumns = optimizableParameters.RightBoltsColumns;
			m_bottomDesign.BoltsRows = optimizableParameters.RightBoltsRows;
			m_bottomDesign.WeldSize = optimizableParameters.RightWeldSize;
			m_bottomDesign.PlateLength = optimizableParameters.RightWeldedLength;

			// Equal depths select the bottom member.
			MemberDesignInfo smallerSectionInfo;
			if (memberTop.Depth.IsLessThan(memberBottom.Depth))
			{
				smallerSectionInfo = memberTop;
			}
			else
			{
				smallerSectionInfo = memberBottom;
			}

			m_topDesign.AssignSmallerSectionDepth(smallerSectionInfo.Depth, smallerSectionInfo.KTop, smallerSectionInfo.KBottom, smallerSectionInfo.Area, smallerSectionInfo.ThickestElement, smallerSectionInfo.Fyn);
			m_bottomDesign.AssignSmallerSectionDepth(smallerSectionInfo.Depth, smallerSectionInfo.KTop, smallerSectionInfo.KBottom, smallerSectionInfo.Area, smallerSectionInfo.ThickestElement, smallerSectionInfo.Fyn);

			// The Left and Right names hold the plate's vertical top and bottom edge distances.
			m_topLeftLev = webPlateTop.VerticalTopEdgeDistance;
			m_topRightLev = webPlateTop.VerticalBottomEdgeDistance;

			m_bottomLeftLev = webPlateBottom.VerticalTopEdgeDistance;
			m_bottomRightLev = webPlateBottom.VerticalBottomEdgeDistance;

			m_topSpaV = boltsTop.LongitudinalSpacing;
			m_bottomSpaV = boltsBottom.LongitudinalSpacing;

			m_topPlateIsWelded = webPlateTop.IsWelded;
			m_bottomPlateIsWelded = webPlateBottom.IsWelded;

			// Each half receives the other half's width to the splice centre and its welded state.
			m_bottomDesign.AssignOppositeSidePlateInfo(webPlateTop.WidthToSpliceCentre, webPlateTop.IsWelded);
			m_topDesign.AssignOppositeSidePlateInfo(webPlateBottom.WidthToSpliceCentre, webPlateBottom.IsWelded);

			// This runs after the edge distances, spacings and welded flags are stored, because
			// GetPlateLength reads them. When both halves are welded, the bottom half first takes
			// the larger seeded length and the top half then gets the same value.
			m_bottomDesign.PlateLength = GetPlateLength();
			m_topDesign.PlateLength = GetPlateLength();
		}

		private void OptimizeThickness()
		{
			// A single CapacityInfo gathers the checks and capacities of both halves, so the
			// thickness that is chosen must satisfy both.
			var capacityInfo = new CapacityInfo();
			capacityInfo.Reset();

            //Checks For plate thickness

            m_topDesign.AddChecksForPlateThicknessOptimization(capacityInfo);
            m_topDesign.AddCapacitiesForPlateThicknessOptimization(capacityInfo);

            m_bottomDesign.AddChecksForPlateThicknessOptimization(capacityInfo);
            m_bottomDesign.AddCapacitiesForPlateThicknessOptimization(capacityInfo);

			// Candidate thicknesses in millimetres; they are scaled to the global length unit when
			// applied.
			double[] availableThickness = new double[] {5, 6, 8, 10, 12, 16, 20, 25, 28, 32};

			// Each candidate is applied to both halves at once, keeping the single plate thickness
			// shared.
			m_optimizer.OptimizeEnumerator<double>(null, (thickness) => {
				m_topDesign.PlateThickness = thickness * GlobalUnitSystem.Length.mm;
				m_bottomDesign.PlateThickness = thickness * GlobalUnitSystem.Length.mm;
			}, availableThickness.GetEnumerator(), capacityInfo);
		}

		/// <summary>
		/// Bolts are optimized only on bolted halves, bottom before top. After row changes the
		/// callback brings the shared plate length back into line.
		/// </summary>
		private void OptimizeBolts()
		{
			if (!m_bottomPlateIsWelded)
			{
				m_bottomDesign.OptimizeBoltColumns();
				m_bottomDesign.OptimizeBoltRows(OptimizationSynchronizerHandler);
			}
			
			if (!m_topPlateIsWelded)
            {
				m_topDesign.OptimizeBoltColumns();
				m_topDesign.OptimizeBoltRows(OptimizationSynchronizerHandler);
			}
		}

		/// <summary>
		/// Weld size is optimized only on welded halves.
		/// </summary>
		private void OptimizeWeldsSizes()
		{
			if (m_topPlateIsWelded)
			{
				m_topDesign.OptimizeWeldSize();
			}

			if (m_bottomPlateIsWelded)
			{
				m_bottomDesign.OptimizeWeldSize();
			}
		}

		/// <summary>
		/// With only one half welded, the length follows the bolted half, as GetPlateLength shows,
		/// so weld length is optimized only when both halves are welded.
		/// </summary>
		private void OptimizeWeldsLengths()
		{
			//If both top and bottom plates are welded
			if (m_topPlateIsWelded && m_bottomPlateIsWelded)
			{
				m_topDesign.OptimizeWeldLength(OptimizationSynchronizerHandler);
				m_bottomDesign.OptimizeWeldLength(OptimizationSynchronizerHandler);
			}
		}

		/// <summary>
		/// Stages are passed in this order: thickness, bolts, weld sizes and weld lengths. Run is
		/// called last.
		/// </summary>
		public void Optimize()
		{
			OptimizeThickness();
			OptimizeBolts();
			OptimizeWeldsSizes();
			OptimizeWeldsLengths();

            m_optimizer.Run();
		}

	

        #region Implementation of IDesign

        /// <summary>
        /// The design code line and a blank line are always written. Without loads, reporting stops
        /// before the detailed template.
        /// </summary>
        public void Report()
		{
			m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
			m_designer.ReportText(string.Empty);

			if (m_loads == null)
			{
				return;
			}

			// The template calls back into both halves through their IDesignReport members, top
			// first.
			new DesignTemplate(m_designer, new IDesignReport[] { m_topDesign, m_bottomDesign }, new EquationNomenclature(), m_loads.DataTable).Report();
		}
		#endregion

		#region Implementation of IDesignReport

		void IDesignReport.ReportGeometry()
		{
			m_topDesign.ReportGeometry();
			m_bottomDesign.ReportGeometry();
		}

		void IDesignReport.ReportCapacities()
		{
			m_topDesign.ReportCapacities();
			m_bottomDesign.ReportCapacities();
		}

		void IDesignReport.CollectWarnings()
		{
			m_topDesign.CollectWarnings();
			m_bottomDesign.CollectWarnings();
		}

		void IDesignReport.CollectNotes()
		{
			m_topDesign.CollectNotes();
			m_bottomDesign.CollectNotes();
		}

		/// <summary>
		/// Always reports location 0.
		/// </summary>
		int IDesignReport.Location
		{
			get
			{
				return 0;
			}
		}
		#endregion

		#region Properties

		/// <summary>
		/// Both halves receive the same thickness in the constructor and in OptimizeThickness, so
		/// reading the top half is enough.
		/// </summary>
		public double PlateThickness
		{
			get
			{
				return m_topDesign.PlateThickness; //As both top and bottom design are optimized together
			}
		}

		public int TopBoltsRows
		{
			get
			{
				return m_topDesign.BoltsRows;
			}
		}

		public int TopBoltsColumns
		{
			get 
			{
				return m_topDesign.BoltsColumns;
			}
		}

		public double TopWeldSize
		{
			get 
			{
				return m_topDesign.WeldSize; 
			}
		}

		/// <summary>
		/// After synchronization this is the shared plate length, not only the top weld.
		/// </summary>
		public double TopWeldedLength
		{
			get 
			{
				return m_topDesign.PlateLength;
			}
		}

		public int BottomBoltsRows
		{
			get
			{
				return m_bottomDesign.BoltsRows;
			}
		}

		public int BottomBoltsColumns
		{
			get 
			{
				return m_bottomDesign.BoltsColumns;
			}
		}

		public double BottomWeldSize
		{
			get 
			{
				return m_bottomDesign.WeldSize;
			}
		}

		public double BottomWeldedLength
		{
			get 
			{
				return m_bottomDesign.PlateLength;
			}
		}

		public AfterOptimizationEvent AfterOptimization { get; set; }
		#endregion
	}
}
