using AISCConnectionDesign.AISC360.Design;
using AISCConnectionDesign.AISC360.Design.FlangePlateCS;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Loads;

using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;

using MathExtensions;
using SteelFrameConnectionElements.Optimization;

namespace AISCConnectionDesign.Builders
{
	/// <summary>
	/// Builds the AISC version Flange Plate Column Splice joint designer.
	/// </summary>
	public class FlangePlateCSDesignerBuilder
	{
		private readonly FlangePlateCSJoint m_joint;
		private readonly TDesignCodeAISC m_designCode;
		private readonly IDesignLoadsMomentConnectionsOnFlangesAISC m_loads;
		private readonly ConnectionDesigner m_designer;
		private readonly SteelFrameConnectionOptimizer m_optimizer;
		private readonly DesignParametersAISC m_designParameters;

		/// <summary>
		/// Prepares a FlangePlateCSJoint object to become a designer via the Create Design method.
		/// </summary>
		/// <param name="joint">The joint containing the Revit model connection element that wants to be a designer object.</param>
		/// <param name="designCode">The code to be used to verify the design.</param>
		/// <param name="loads">Applied design loads to the beam (or beams) in design.</param>
		/// <param name="designer">Uses the framework algorithm to "design" this parent design object.</param>
		/// <param name="optimizer">Uses the framework algorithm to optimize the object to become lighter (cheaper).</param>
		/// <param name="designParameters">Design factors and phi and safety coefficients etc.</param>
		public FlangePlateCSDesignerBuilder(
			FlangePlateCSJoint joint,
			TDesignCodeAISC designCode,
			IDesignLoadsMomentConnectionsOnFlangesAISC loads,
			ConnectionDesigner designer,
			SteelFrameConnectionOptimizer optimizer,
			DesignParametersAISC designParameters)
		{
			m_joint = joint;
			m_designCode = designCode;
			m_loads = loads;
			m_designer = designer;
			m_optimizer = optimizer;
			m_designParameters = designParameters;
		}

		/// <summary>
		/// The filler is given to the top plate only when the top column is shallower than the
		/// bottom column. Equal depths give zero filler on both sides, and the depths are compared
		/// through IsLessThan from MathExtensions.
		/// </summary>
		private FlangePlateDesignInfo CreateTopPlateInfo()
		{
			return new FlangePlateDesignInfo(
				m_joint.PlateMaterial,
				m_joint.PlateWidth,
				m_joint.TopColumnConnectionType,
				m_joint.TopPlateHoleType,
				m_joint.TopPlateVertSlot,
				m_joint.TopPlateLength,
				m_joint.TopPlateLeV,
				m_joint.TopPlateLeH,
				m_joint.TopLongDistToEdge,
				(m_joint.TopColumnSection.Depth.IsLessThan(m_joint.BottomColumnSection.Depth)) ? m_joint.FillerThickness : 0,
				m_joint.HasDoublePlate);
		}

		/// <summary>
		/// Mirrors the top plate: the filler goes to the bottom plate only when the bottom column
		/// is the shallower one, so at most one side ever receives it.
		/// </summary>
		private FlangePlateDesignInfo CreateBottomPlateInfo()
		{
			return new FlangePlateDesignInfo(
				m_joint.PlateMaterial,
				m_joint.PlateWidth,
				m_joint.BottomColumnConnectionType,
				m_joint.BottomPlateHoleType,
				m_joint.BottomPlateVertSlot,
				m_joint.BottomPlateLength,
				m_joint.BottomPlateLeV,
				m_joint.BottomPlateLeH,
				m_joint.BottomLongDistToEdge,
				(m_joint.BottomColumnSection.Depth.IsLessThan(m_joint.TopColumnSection.Depth)) ? m_joint.FillerThickness : 0,
				m_joint.HasDoublePlate);
		}

		private SupportDesignInfo CreateTopSupportInfo()
		{
			return new SupportDesignInfo(
				m_joint.TopColumnSection,
				m_joint.TopColumnFlangePosition,
				m_joint.TopColumnMaterial,
				m_joint.ColumnHoleType,
				m_joint.ColumnVertSlot,
				m_joint.Setback);
		}

		/// <summary>
		/// The bottom column is always given the Top flange position, whatever the joint holds,
		/// while the top column takes its position from the joint.
		/// </summary>
		private SupportDesignInfo CreateBottomSupportInfo()
		{
			return new SupportDesignInfo(
				m_joint.BottomColumnSection,
				SteelFrameConnectionElements.BuiltUpIFlangePosition.TopFlange,
				m_joint.BottomColumnMaterial,
				m_joint.ColumnHoleType,
				m_joint.ColumnVertSlot,
				m_joint.Setback);
		}

		private BoltGroupDesignInfo CreateTopBoltInfo()
		{
			return new BoltGroupDesignInfo(m_joint.BoltsColumn, m_joint.TopColumnPlateSpaV, m_joint.TopColumnPlateSpaH);
		}

		private BoltGroupDesignInfo CreateBottomBoltInfo()
		{
			return new BoltGroupDesignInfo(m_joint.BoltsColumn, m_joint.BottomColumnPlateSpaV, m_joint.BottomColumnPlateSpaH);
		}

		private WeldDesignInfo CreateTopWeldInfo()
		{
			return new WeldDesignInfo(
				m_joint.PlateWeld,
				m_joint.TopPlateWeldsBeamArrangeF,
				m_joint.TopPlateWeldSetback
				);
		}

		private WeldDesignInfo CreateBottomWeldInfo()
		{
			return new WeldDesignInfo(
				m_joint.PlateWeld,
				m_joint.BottomPlateWeldsBeamArrangeF,
				m_joint.BottomPlateWeldSetback
				);
		}

		/// <summary>
		/// Both sides start from the single joint plate thickness. Weld size, rows and columns are
		/// kept per side, so the optimizer can size the two sides apart.
		/// </summary>
		private OptimizableDesignInfo CreateTopOtimizableInfo()
		{
			return new OptimizableDesignInfo(
				m_joint.PlateThickness,
				m_joint.TopPlateWeldD,
				m_joint.TopColumnPlateNrow,
				m_joint.TopColumnPlateNCol);
		}

		private OptimizableDesignInfo CreateBottomOtimizableInfo()
		{
			return new OptimizableDesignInfo(
				m_joint.PlateThickness,
				m_joint.BottomPlateWeldD,
				m_joint.BottomColumnPlateNrow,
				m_joint.BottomColumnPlateNCol);
		}

		private double GetTopFlangePlateWidth()
		{
			// Width = (columns - 1) * horizontal spacing + 2 * edge distance. For example, 2
			// columns at 5 with 1.5 edge distance give 5 + 3 = 8. With zero columns the result is
			// less than twice the edge distance.
			return ((m_joint.TopColumnPlateNCol - 1) * m_joint.TopColumnPlateSpaH) + (2 * m_joint.TopPlateLeH);
		}

		private double GetBottomFlangePlateWidth()
		{
			return ((m_joint.BottomColumnPlateNCol - 1) * m_joint.BottomColumnPlateSpaH) + (2 * m_joint.BottomPlateLeH);
		}

		private double GetTopInteriorFlangePlateWidth()
		{
			// Half of what remains of the plate width after removing k on both sides, giving the
			// width of each interior plate. For example, (8 - 2*1.25)/2 = 2.75.
			return  0.5 * (GetTopFlangePlateWidth() - (2 * m_joint.TopColumnSection.kTop));
		}

		private double GetBottomInteriorFlangePlateWidth()
		{
			// This uses the bottom column's kBot, so the bottom interior width depends on the
			// bottom section.
			return 0.5 * (GetBottomFlangePlateWidth() - (2 * m_joint.BottomColumnSection.kBot));
		}

		private bool ColumnsOfSameSize()
		{
			// Web depth is d minus both flange thicknesses. Columns count as the same size when
			// their web depths match approximately, even if d or the flanges differ.
			var topColumnWebDepth = m_joint.TopColumnSection.d - m_joint.TopColumnSection.tfTop - m_joint.TopColumnSection.tfBot;
			var bottomColumnWebDepth = m_joint.BottomColumnSection.d - m_joint.BottomColumnSection.tfTop - m_joint.BottomColumnSection.tfBot;

			return topColumnWebDepth.IsApproximatelyEqual(bottomColumnWebDepth);
		}

		/// <summary>
		/// Compares the top and bottom interior plate widths within the tolerance of
		/// IsApproximatelyEqual.
		/// </summary>
		private bool EqualInteriorFlangePlatesWidth()
		{
			return  GetTopInteriorFlangePlateWidth().IsApproximatelyEqual(GetBottomInteriorFlangePlateWidth());
		}

		/// <summary>
		/// Builds the flange plate column splice design object.
		/// </summary>
		/// <returns></returns>
		public FlangePlateCSDesignAISC CreateDesign()
		{
			return new FlangePlateCSDesignAISC(
				m_loads,
				m_designer,
				m_optimizer,
				m_designCode,
				m_designParameters,
				CreateTopPlateInfo(),
				CreateBottomPlateInfo(),
				CreateTopSupportInfo(),
				CreateBottomSupportInfo(),
				CreateTopBoltInfo(),
				CreateBottomBoltInfo(),
				CreateTopWeldInfo(),
				CreateBottomWeldInfo(),
				CreateTopOtimizableInfo(),
				CreateBottomOtimizableInfo(),
				ColumnsOfSameSize(),
				EqualInteriorFlangePlatesWidth());
		}
	}
}
