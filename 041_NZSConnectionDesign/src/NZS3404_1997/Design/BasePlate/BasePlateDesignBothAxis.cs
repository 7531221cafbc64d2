/*
 * Sizes and reports an NZS 3404 column base plate checked about the major axis, the minor axis or
 * both. The capacity checks and the report content come from a BasePlateObjectsProvider, which
 * also holds the plate, anchor and weld values. The private getters and setters read and write
 * those values, and Optimize passes them to the SteelFrameConnectionOptimizer together with
 * capacity lists gathered per axis. The optimisation runs in a fixed order: plate dimensions and
 * thickness, then anchor diameter and length, then the column weld. Report lists failed load cases
 * first and stops there if any exist; otherwise it writes the loads table, the per-axis design,
 * ratios and notes.
 */
using System;
using XYZ = MathExtensions.XYZ;
using System.Collections;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using NZSConnectionDesign.Loads;
using BaseDesignInfo = CSAConnectionDesign.CSAS16_2014.Design.BasePlate.BaseDesignInfo;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using MathExtensions;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Optimization;
using NZSConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using NZSConnectionDesign.Design;
using ConnectionDesignFramework.Reports;

namespace NZSConnectionDesign.NZS3404_1997.Design.BasePlate
{
	/// <summary>
	/// The NZS 3404 base plate design about both axes, which the designer builder returns: CSA's
	/// and AS's BasePlateDesignBothAxis in the NZS names, over the part's BasePlateObjectsProvider.
	/// </summary>
	public partial class BasePlateDesignBothAxis : IDesign, IOptimizationNotification
	{
		#region Private Fields

		private readonly ConnectionDesigner m_designer;
		private readonly SteelFrameConnectionOptimizer m_optimizer;
		private readonly DesignCodeNZS m_designCode;
		private readonly ColumnBaseDesignLoadsNZS m_loads;
		/// <summary>
		/// Decides which quantities are optimised, their bounds and steps, and, through
		/// ConserveDuringOptimization, whether the anchor edge distances follow plate size changes.
		/// </summary>
		private ROptimizationParameters FOptimizationParameters;
		private FastenersDesignInfo m_anchorDesignInfo;
		private BaseDesignInfo m_concretebaseDesignInfo;
		private BasePlateDesignInfo m_basePlateDesignInfo;
		private RDesignColumnInfo m_columnDesingInfo;
		private BasePlateAnchorsGeometry FAnchorGeometryType;
		private double FGroutThickness;
		/// <summary>
		/// Minimum plate depth and width derived from the largest axial compression. They stay null
		/// until the first dimension optimisation computes them and are then reused for the rest of
		/// the object's life.
		/// </summary>
		private double? mMinDepth, mMinWidth;
		private BasePlateObjectsProvider m_objectsProvider;

		#endregion

		#region Private Methods - Get/Set
		/// <summary>
		/// retrives the fastener lenght
		/// </summary>
		/// <returns></returns>
		private double GetFastenerLength()
		{
			return m_objectsProvider.FastenerLength;
		}

		/// <summary>
		/// retrives the fastener for both axis
		/// </summary>
		/// <returns></returns>
		private Anchor GetFastener()
		{
			return m_objectsProvider.Fastener;
		}

		/// <summary>
		/// retrives the base plate thickness for both axis
		/// </summary>
		/// <returns></returns>
		private double GetThickness()
		{
			return m_objectsProvider.BPThickness;
		}

		/// <summary>
		/// retrives the fastener leH
		/// </summary>
		/// <returns></returns>
		private double GetFastenerLeH()
		{
			return m_objectsProvider.LeH;
		}

		/// <summary>
		/// retrives the fastener leV
		/// </summary>
		/// <returns></returns>
		private double GetFastenerLeV()
		{
			return m_objectsProvider.LeV;
		}

		private double GetLongitudinalDim()
		{
			return m_objectsProvider.BPLongitudinalDim;
		}

		private double GetTransversalDim()
		{
			return m_objectsProvider.BPTransversalDim;
		}
		private double GetBasePlateWeldSize()
		{
			return m_objectsProvider.ColumnWeldSize;
		}

		/// <summary>
		/// Every weld size is accepted as valid, so only the capacities can reject a size.
		/// </summary>
		private bool GetValidBasePlateWeld()
		{
			return true;
		}
		private void SetFastenerLength(double Value)
		{
			m_objectsProvider.FastenerLength = Value;
		}

		/// <summary>
		/// The anchor is written only when anchor diameter optimisation is on. With it off, trial
		/// anchors never reach the provider and the current anchor stays unchanged.
		/// </summary>
		private void SetFastener(Anchor Value)
		{
			if (FOptimizationParameters.OptimizeAnchorsDiameter)
				m_objectsProvider.Fastener = Value;
		}

		private void SetThickness(double Value)
		{
			m_objectsProvider.BPThickness = Value;
		}

		private void SetLongitudinalDim(double Value)
		{
			// When the anchor centre location is conserved, LeV grows by half the change in plate
			// length, read before the new length is stored. For example, a change from 400 to 450
			// moves LeV from 50 to 75.
			if (FOptimizationParameters.ConserveDuringOptimization == BasePlateAnchorsOptimization.AnchorCenterLocation) m_objectsProvider.LeV = m_objectsProvider.LeV + (Value - m_objectsProvider.BPLongitudinalDim) / 2;
			m_objectsProvider.BPLongitudinalDim = Value;
		}

		private void SetTransversalDim(double Value)
		{
			// Same rule across the plate width, applied to LeH.
			if (FOptimizationParameters.ConserveDuringOptimization == BasePlateAnchorsOptimization.AnchorCenterLocation) m_objectsProvider.LeH = m_objectsProvider.LeH + (Value - m_objectsProvider.BPTransversalDim) / 2;
			m_objectsProvider.BPTransversalDim = Value;
		}

		private void SetBasePlateWeldSize(double Value)
		{
			m_objectsProvider.ColumnWeldSize = Value;
		}

		private double GetMaxAxialCompression()
		{
			int failedCase; //Will not be used, receives the failed case from routine
			// Min(ColAxial, 0) keeps only compression and Abs makes it positive, so tension cases
			// give 0. MaximumValue takes the largest value over the load cases, and the failing
			// case index it returns is discarded.
			return m_designer.MaximumValue(() => Math.Abs(Math.Min(m_loads.ColAxial, 0)),out failedCase);
		}

		/// <summary>
		/// Calculates the minimum base plate dimensions based on the maximum axial load
		/// </summary>
		private void CalculateMinimumBasePlateDimensionByMaxAxialLoad()
		{

			//for the maximum axial load compression
			if(mMinDepth.HasValue && mMinWidth.HasValue) return;

			// The area ratio 2 is passed to the code bearing-stress routine as it stands; fp is the
			// limiting factored bearing stress used to size the plate area.
			double fp = m_designCode.FactoredConcreteBearingMaxStress( m_concretebaseDesignInfo.fc, 2 );
			double Nmin = GetMinimumN();
			double Bmin = GetMinimumB();
			double axialCompresiion = GetMaxAxialCompression();

			// Depth is the larger of Nmin and the side that gives an area of axial/fp in the
			// Nmin:Bmin proportion; width then follows that proportion but stays at least Bmin.
			// Example: Nmin 300, Bmin 200 and axial/fp 180000 mm² give a depth of sqrt(1.5 ×
			// 180000) ≈ 519.6 and a width of 200/300 × 519.6 ≈ 346.4, whose product is 180000 mm².
			mMinDepth = Math.Max(Nmin,Math.Sqrt(Nmin / Bmin * axialCompresiion / fp));
			mMinWidth = Math.Max(Bmin,Bmin / Nmin * mMinDepth.Value);

			// Both values are rounded up to the plate dimension step; with a 10 mm step, 519.6
			// becomes 520 and 346.4 becomes 350.
			mMinDepth = MathEx.Round( ERoundingType.RoundUp, mMinDepth.Value,    FOptimizationParameters.PlateDimStep );
			mMinWidth = MathEx.Round( ERoundingType.RoundUp, mMinWidth.Value,    FOptimizationParameters.PlateDimStep );
	}

		/// <summary>
		/// Returns the anchor the optimization starts from.
		/// </summary>
		/// <returns></returns>
		private Anchor GetInitialFastenerForOptimization()
		{
			// Used only when anchor diameter optimisation is on; the anchor set before the
			// diameter search is whatever Last returns for the current anchor.
			return GetFastener().Last();
		}

		/// <summary>
		/// Returns the base plate corners limits considering the anchors location on each side as the critical
		///
		/// </summary>
		/// <param name="MinX"></param>
		/// <param name="MaxX"></param>
		/// <param name="MinY"></param>
		/// <param name="MaxY"></param>
		private void CalculateBasePlateLimits(out double MinX, out double MaxX, out double MinY, out double MaxY)
		{
			// The column coordinates are always included. Anchor coordinates join them for Both
			// geometry, or for Rect and Rectan only when the anchor centre location is conserved;
			// otherwise the second set stays null.
			XYZ.xyz[][] xyz = new XYZ.xyz[2][];
			xyz[0] = m_columnDesingInfo.Coordinates;
			xyz[1] = null;

			switch (FAnchorGeometryType)
			{
				case BasePlateAnchorsGeometry.Both:
					xyz[1] = m_anchorDesignInfo.Coordinates;
					break;
				case BasePlateAnchorsGeometry.Rect:
				case BasePlateAnchorsGeometry.Rectan:
					switch(FOptimizationParameters.ConserveDuringOptimization)
                    {
						case BasePlateAnchorsOptimization.None:
							break;
						case BasePlateAnchorsOptimization.AnchorCenterLocation:
							xyz[1] = m_anchorDesignInfo.Coordinates;
							break;
						default:
							break;
                    }
					
					break;
				default:
					break;
			}

			XYZ.MathXYZ.LimitsXY( xyz, out MinX, out MaxX, out MinY, out MaxY );
		}

		/// <summary>
		/// Retrives the minimum value of Length N to satisfy the the geometry design.
		/// </summary>
		/// <returns></returns>
		private double GetMinimumN()
		{
			double n;
			double minX, maxX, minY, maxY;
			CalculateBasePlateLimits(out minX, out maxX, out minY, out maxY);
			// Twice the largest absolute Y makes the plate symmetric about the coordinate origin:
			// limits of -150 and 120 give 300, which is then rounded up to the plate step.
			n = 2.0 * Math.Max(Math.Abs(minY), Math.Abs(maxY));

			n = MathEx.Round(ERoundingType.RoundUp, n, FOptimizationParameters.PlateDimStep);

			return n;
		}

		/// <summary>
		/// Retrives the minimum value of Length B to satisfy the the geometry design.
		/// </summary>
		/// <returns></returns>
		private double GetMinimumB()
		{
			double b;
			double minX, maxX, minY, maxY;
			CalculateBasePlateLimits(out minX, out maxX, out minY, out maxY);
			// Same as GetMinimumN, but using the X limits to give the width B.
			b = 2.0 * Math.Max(Math.Abs(minX), Math.Abs(maxX));

			b = MathEx.Round(ERoundingType.RoundUp, b, FOptimizationParameters.PlateDimStep);

			return b;
		}

		/// <summary>
		/// Returns the maximum value for the  base plate dimesion N. That value is the concrete pedestal dimension, subtracting the grout thikness.
		/// </summary>
		/// <returns></returns>
		private double GetMaximumN()
		{
			// The grout allowance comes off both sides, so a 700 pedestal with 25 grout gives 650.
			return m_concretebaseDesignInfo.LongitudinalDim - 2.0 * FGroutThickness;
		}

		/// <summary>
		/// Returns the maximum value for the  base plate dimesion B. That value is the concrete pedestal dimension, subtracting the grout thikness.
		/// </summary>
		/// <returns></returns>
		private double GetMaximumB()
		{
			return m_concretebaseDesignInfo.TransversalDim - 2.0 * FGroutThickness;
		}


		/// <summary>
		/// Checks if the design axis option includes the major axis
		/// </summary>
		/// <returns></returns>
		private bool IsValidMajorAxis()
		{
			// AutoSelect counts as a major-axis design but not as a minor one, so under AutoSelect
			// only the major-axis checks are added.
			ArrayList arr = new ArrayList { BasePlateDesignAxisOption.Major, BasePlateDesignAxisOption.Both, BasePlateDesignAxisOption.AutoSelect };
			return arr.Contains( m_designCode.BasePlateDesignAxis );
		}

		/// <summary>
		/// Checks if the major axis analysis applies to the design axis option
		/// </summary>
		/// <returns></returns>
		private bool IsMajorAxisAnalysisValid()
		{
			return IsValidMajorAxis();
		}

		/// <summary>
		/// Checks if the minor axis analysis applies to the design axis option
		/// </summary>
		/// <returns></returns>
		private bool IsMinorAxisAnalysisValid()
		{
			ArrayList arr = new ArrayList { BasePlateDesignAxisOption.Minor, BasePlateDesignAxisOption.Both };
			return arr.Contains( m_designCode.BasePlateDesignAxis );
		}

		/// <summary>
		/// Report a generic content part with the title reporting critical base plate design for Major Axis
		/// </summary>
		private void ReportMajorAxis()
		{
			m_designer.ReportTitle( LanguageReport.BasePlateDesignAxisMajor, ETitleType.SubTitle );
			m_objectsProvider.BasePlateDesignMajorAxisReport();
		}

		/// <summary>
		/// Report a generic content part with the title reporting critical base plate design for Minor Axis
		/// </summary>
		private void ReportMinorAxis()
		{
			m_designer.ReportTitle( LanguageReport.BasePlateDesignAxisMinor, ETitleType.SubTitle );
			m_objectsProvider.BasePlateDesignMinorAxisReport();
		}

		private void ReportCriticalAnalysis()
		{
			m_objectsProvider.ReporAnalysis();
		}
		/// <summary>
		/// Reports additional information of the anchors for the Major and Minor Axis
		/// </summary>
		private void ReportCriticalAnchorGroups()
		{
			// Nothing is reported when the plate has no anchors.
			if( m_anchorDesignInfo.Count <= 0 ) return;
			if(IsValidMajorAxis())
			{
				m_objectsProvider.FastenersDesignMajorAxisReportAdditionalInformation();
			}
			if( IsMinorAxisAnalysisValid() )
			{
				m_objectsProvider.FastenersDesignMinorAxisReportAdditionalInformation();
			}
		}

		private void ReportAdditionalInformation()
		{
			ReportCriticalAnalysis();
			ReportCriticalAnchorGroups();
		}

		#endregion

		#region Routines in Base Plate Design

		private double LengthStep()
		{
			// Search step for the anchor length: 2 mm for metric length units, 1/16 in for inch,
			// foot or yard, and 0.5 in for any other unit.
			switch( GlobalUnitSystem.UnitSystem.Length.Unit )
			{
				case Bentley.Structural.UnitsApi1.LengthUnit.Meter:
				case Bentley.Structural.UnitsApi1.LengthUnit.Centimeter:
				case Bentley.Structural.UnitsApi1.LengthUnit.Millimeter:
					return 2.0 * GlobalUnitSystem.Length.mm;
				case Bentley.Structural.UnitsApi1.LengthUnit.Inch:
				case Bentley.Structural.UnitsApi1.LengthUnit.Foot:
				case Bentley.Structural.UnitsApi1.LengthUnit.Yard:
					return 0.0625 * GlobalUnitSystem.Length.In;
				default:
					return 0.5				* GlobalUnitSystem.Length.In;
			}
		}
		#endregion

		#region Optimization 

		/// <summary>
		/// Optimize the length of fasteners based no tensile and concrete shaft capacities.
		/// </summary>
		private void OptimizeAnchorsLength()
		{
			CapacityInfo capacities = new CapacityInfo();
			capacities.Reset();
			// hef runs from the pedestal thickness less the anchor head size down to
			// MinAnchorEffectiveLength, in LengthStep increments. DimensionInfo takes the maximum
			// before the minimum, as in OptimizeThickness.
			DimensionInfo dimensionInfo = new DimensionInfo("hef",m_concretebaseDesignInfo.Thickness - m_anchorDesignInfo.HeadSize, FOptimizationParameters.MinAnchorEffectiveLength,LengthStep());

			if (IsValidMajorAxis()) 
				m_objectsProvider.AddCapacitiesLengthMajorAxis(capacities);
			if (IsMinorAxisAnalysisValid()) 
				m_objectsProvider.AddCapacitiesLengthMinorAxis(capacities);

			// Only the capacities of the axes in use limit this search, and Run executes it
			// straight away.
			m_optimizer.OptimizeDimension(null, GetFastenerLength, SetFastenerLength, capacities,dimensionInfo);
			m_optimizer.Run();
		}

		/// <summary>
		/// Optimize the diameter anchors
		/// </summary>
		private void OptimizeAnchorsDiameter()
		{
			CapacityInfo capacities = new CapacityInfo();
			capacities.Reset();
			if (IsValidMajorAxis()) 
				m_objectsProvider.AddCapacitiesDiameterMajorAxis(capacities);
			if (IsMinorAxisAnalysisValid()) 
				m_objectsProvider.AddCapacitiesDiameterMinorAxis(capacities);

			// The validity lambda accepts every anchor, so only the capacities can reject one.
			m_optimizer.OptimizeAnchor(null, GetFastener, SetFastener, () => true, capacities);
			m_optimizer.Run();
		}

		private void OptimizeThickness()
		{
			CapacityInfo capacities = new CapacityInfo();
			DimensionInfo dimensionInfo = new DimensionInfo("tp", FOptimizationParameters.PlateMaxThickness, FOptimizationParameters.PlateMinThickness, FOptimizationParameters.PlateThicknessStep);
			capacities.Reset();

			if (IsValidMajorAxis()) 
				m_objectsProvider.AddCapacitiesBPThicknessMajorAxis(capacities);
			if (IsMinorAxisAnalysisValid()) 
				m_objectsProvider.AddCapacitiesBPThicknessMinorAxis(capacities);

			// There is no Run here: this only registers the thickness search, and
			// OptimizeBasePlateDimensions runs it together with the dimension searches.
			m_optimizer.OptimizeDimension(null, GetThickness, SetThickness, capacities, dimensionInfo);

		}

		private bool AddAnchorLocationCheck()
		{
			// When the anchor centre location is conserved, the anchor location check is left out
			// of the dimension capacities.
			return FOptimizationParameters.ConserveDuringOptimization != BasePlateAnchorsOptimization.AnchorCenterLocation;
		}

		private void OptimizeLongitudinalDimension()
		{
			// Computes and caches the axial-load minimums on first use, so mMinDepth has a value
			// below.
			CalculateMinimumBasePlateDimensionByMaxAxialLoad();

			CapacityInfo capacities = new CapacityInfo();
			DimensionInfo dimensionInfo;
			// The lower bound is the geometric minimum plus PlateMinLongDim on each side, or the
			// axial-load depth if that is larger. The upper bound is the geometric minimum plus
			// PlateMaxLongDim on each side, capped by the pedestal. Example: GetMinimumN 300,
			// PlateMinLongDim 25 and depth 520 give a minimum of 520; PlateMaxLongDim 150 with
			// GetMaximumN 650 gives a maximum of 600.
			double min = Math.Max(GetMinimumN() + 2 * FOptimizationParameters.PlateMinLongDim,mMinDepth.Value);
			dimensionInfo = new DimensionInfo("N", Math.Min( GetMaximumN(), GetMinimumN() + 2.0* FOptimizationParameters.PlateMaxLongDim), min, FOptimizationParameters.PlateDimStep );
			capacities.Reset();

			if( IsValidMajorAxis() )
				m_objectsProvider.AddCapacitiesBPLongitudinalDimensionMajorAxis( capacities, AddAnchorLocationCheck() );
			if (IsMinorAxisAnalysisValid()) 
				m_objectsProvider.AddCapacitiesBPLongitudinalDimensionMinorAxis( capacities, AddAnchorLocationCheck() );

			m_optimizer.OptimizeDimension( null, GetLongitudinalDim, SetLongitudinalDim, capacities, dimensionInfo );

		}

		private void OptimizeTransversalDimension()
		{
			CalculateMinimumBasePlateDimensionByMaxAxialLoad();

			CapacityInfo capacities = new CapacityInfo();
			DimensionInfo dimensionInfo;
			// Transverse counterpart, with the bounds built the same way from GetMinimumB,
			// PlateMinTransvDim, PlateMaxTransvDim, mMinWidth and GetMaximumB.
			double min = Math.Max(GetMinimumB() + 2 * FOptimizationParameters.PlateMinTransvDim, mMinWidth.Value);
			dimensionInfo = new DimensionInfo("B", Math.Min( GetMaximumB(),GetMinimumB() + 2.0 * FOptimizationParameters.PlateMaxTransvDim), min, FOptimizationParameters.PlateDimStep );
			capacities.Reset();

			if (IsValidMajorAxis()) 
				m_objectsProvider.AddCapacitiesBPTransversalDimensionMajorAxis( capacities, AddAnchorLocationCheck() );
			if (IsMinorAxisAnalysisValid()) 
				m_objectsProvider.AddCapacitiesBPTransversalDimensionMinorAxis( capacities, AddAnchorLocationCheck() );

			m_optimizer.OptimizeDimension( null, GetTransversalDim, SetTransversalDim, capacities, dimensionInfo );

		}

		private void OptimizeColumnWeld()
		{
			CapacityInfo capacities = new CapacityInfo();
			capacities.Reset();

			if (IsValidMajorAxis()) 
				m_objectsProvider.AddCapacitiesColumnWeldMajorAxis(capacities);
			if (IsMinorAxisAnalysisValid()) 
				m_objectsProvider.AddCapacitiesColumnWeldMinorAxis(capacities);

			// The weld size is searched over the code's allowed sizes.
			m_optimizer.OptimizeWeldSize(null, GetBasePlateWeldSize, SetBasePlateWeldSize, GetValidBasePlateWeld,
				                          capacities, AllowedWeldSizes());
			m_optimizer.Run();
		}		

		private void OptimizeOptimizeTransLong()
		{
			if (FOptimizationParameters.OptimizeTransvDim)
				OptimizeTransversalDimension();

			if (FOptimizationParameters.OptimizeLongDim)
				OptimizeLongitudinalDimension();
		}
		private void OptimizeOptimizeLongTrans()
		{

			if (FOptimizationParameters.OptimizeLongDim)
				OptimizeLongitudinalDimension();

			if (FOptimizationParameters.OptimizeTransvDim)
				OptimizeTransversalDimension();
		}

		private void OptimizeBasePlateDimensions()
		{

			// The major axis optimises the transverse dimension before the longitudinal one, and
			// the minor axis the reverse. For Both and AutoSelect, the provider's
			// IsMajorMomentCritical picks the order.
			switch( m_designCode.BasePlateDesignAxis )
			{
				case BasePlateDesignAxisOption.Major:
					OptimizeOptimizeTransLong();
					break;
				case BasePlateDesignAxisOption.Minor:
					OptimizeOptimizeLongTrans();
					break;
				case BasePlateDesignAxisOption.Both:
				case BasePlateDesignAxisOption.AutoSelect:
					if(m_objectsProvider.IsMajorMomentCritical )
						OptimizeOptimizeTransLong();
					else
						OptimizeOptimizeLongTrans();
					break;				
			}

			if (FOptimizationParameters.OptimizePlateThickness)
				OptimizeThickness();
			// One Run executes the dimension and thickness searches registered above, since none
			// of them calls Run itself.
			m_optimizer.Run();
		}


		private bool IsValidDesign()
		{
			return m_objectsProvider.IsValidDesign();
		}
		#endregion 

		#region Public Methods

		public BasePlateDesignBothAxis(ColumnBaseDesignLoadsNZS loads, ConnectionDesigner designer, 
			SteelFrameConnectionOptimizer optimizer, DesignCodeNZS designCode,
			BasePlateObjectsProvider objectsProvider, BasePlateAnchorsGeometry fastenerGeometryType,
			double groutThickness, ROptimizationParameters optimizationParameters)
		{
			m_loads = loads;
			m_designer = designer;
			m_optimizer = optimizer;
			m_designCode = designCode;
			FAnchorGeometryType = fastenerGeometryType;
			FGroutThickness = groutThickness;
			this.FOptimizationParameters = optimizationParameters;
			this.m_objectsProvider = objectsProvider;
			// The design-info objects are fetched once from the provider at construction.
			this.m_anchorDesignInfo = objectsProvider.GetFastenerDesignInfo();
			this.m_concretebaseDesignInfo = objectsProvider.GetConcreteBaseDesignInfo();
			this.m_basePlateDesignInfo = objectsProvider.GetBasePlateDesignInfo();
			this.m_columnDesingInfo = objectsProvider.GetColumnDesignInfo();
		}


		public double[] AllowedWeldSizes()
		{
			return m_designCode.AllowedWeldSizes();
		}

		public bool ReportFailedLoadCases()
		{
			bool mFailedLoadCases = false;
			// Outer paragraph under the analysis-errors title, with a nested paragraph for each
			// axis. The finally blocks match every ReportBegin with a ReportEnd even if a report
			// call throws.
			m_designer.ReportBegin( EParagraphType.Text, LanguageReport.AnalisysErrors );
			try
			{
				if( IsMajorAxisAnalysisValid() )
				{
					string  lTitle;
					// AutoSelect is reported under its own description rather than the major-axis
					// one.
					if( m_designCode.BasePlateDesignAxis == BasePlateDesignAxisOption.AutoSelect )
					{
						lTitle = LanguageReport.Description( BasePlateDesignAxisOption.AutoSelect );
					}
					else
					{
						lTitle = LanguageReport.Description( BasePlateDesignAxisOption.Major );
					}
					m_designer.ReportBegin( EParagraphType.Text, lTitle );
					try
					{
						mFailedLoadCases = m_objectsProvider.ReportedFailedLoadCaseMajorAxis();
					}
					finally
					{
						m_designer.ReportEnd();
					}
				}

				if( IsMinorAxisAnalysisValid() )
				{
					m_designer.ReportBegin( EParagraphType.Text, LanguageReport.Description( BasePlateDesignAxisOption.Minor ) );
					try
					{
						// The minor result is combined after the call, so minor-axis failures are
						// always reported even when the major axis has already failed.
						mFailedLoadCases = m_objectsProvider.ReportedFailedLoadCaseMinorAxis() || mFailedLoadCases;
					}
					finally
					{
						m_designer.ReportEnd();
					}
				}
			}
			finally
			{
				m_designer.ReportEnd();
			}

			// Any failure adds a note suggesting other plate dimensions or strain compatibility.
			if( mFailedLoadCases )
			{
				m_designer.ReportBegin( EParagraphType.Text, SteelFrameConnectionElements.LanguageStrings.LanguageReport.Notes );
				try
				{
					m_designer.ReportText( LanguageReport.Description( ConnectionNotes.SuggestionToChangePlateDimensionsOrEnableStrainCompatibility ) );
				}
				finally
				{
					m_designer.ReportEnd();
				}
			}
			return mFailedLoadCases;
		}

		public void ReportDesign()
		{
			if(IsValidMajorAxis())
			{
				ReportMajorAxis();
			}
			if( IsMinorAxisAnalysisValid() )
			{
				ReportMinorAxis();
			}
			if( IsValidMajorAxis() )
			{
				m_designer.ReportTitle( LanguageReport.Description( BasePlateDesignAxisOption.Major ), ETitleType.SubTitle );
				m_objectsProvider.FastenersDesignMajorAxisReport();
			}
			if( IsMinorAxisAnalysisValid() )
			{
				m_designer.ReportTitle( LanguageReport.Description( BasePlateDesignAxisOption.Minor ), ETitleType.SubTitle );
				m_objectsProvider.FastenersDesignMinorAxisReport();
			}
		}
		public void Report()
		{
			// If any load case failed, the report stops after the failures and the note.
			if( ReportFailedLoadCases() ) return;
			m_designer.ReportText( $"\t{LanguageReport.DesignCode}: {GetDesignCodeDescription()}" );
			m_designer.ReportText( string.Empty );
			// Without loads, the report ends after the design code line.
			if( m_loads == null ) return;
			m_designer.ReportDataTable( SteelFrameConnectionElements.LanguageStrings.LanguageReport.Loads, m_loads.DataTable );
			ReportDesign();
			m_designer.ReportRatio( ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading );
			ReportAdditionalInformation();
			m_designer.ReportNotes( SteelFrameConnectionElements.LanguageStrings.LanguageReport.Notes );
			// The same nomenclature instance is shared by the equation list and the other
			// references.
			INomenclature nomenclature = new EquationNomenclature();
			m_designer.ReportEquationNomenclature( nomenclature );
			m_designer.ReportOtherReferences( SteelFrameConnectionElements.LanguageStrings.LanguageReport.OtherReferences, nomenclature );
		}

		private string GetDesignCodeDescription()
		{
			return m_designCode.Description;
		}
		public void Optimize()
		{
			// Nothing is optimised when the provider reports an invalid design.
			if( !IsValidDesign() ) return;
			// The weld starts at the middle allowed size, at index Length / 2; with 5 sizes that
			// is index 2, the third size.
			SetBasePlateWeldSize( m_designCode.AllowedWeldSizes()[m_designCode.AllowedWeldSizes().Length / 2] );
			// The anchor length starts at its largest value, the pedestal thickness less the head
			// size, which matches the top of the hef search.
			SetFastenerLength( m_concretebaseDesignInfo.Thickness - m_anchorDesignInfo.HeadSize );
			if( FOptimizationParameters.OptimizeAnchorsDiameter )
				SetFastener( GetInitialFastenerForOptimization() );
			// Plate dimensions are settled before the anchor and weld searches, which read the
			// plate through the provider. The anchor searches run only when anchors exist, and the
			// weld comes last.
			OptimizeBasePlateDimensions();
			if( m_anchorDesignInfo.Count > 0 )
			{
				if( FOptimizationParameters.OptimizeAnchorsDiameter )
					OptimizeAnchorsDiameter();
				OptimizeAnchorsLength();
			}
			OptimizeColumnWeld();
		}
		#endregion 


		#region  IOptimizationNotification implementation

		/// <summary>
		/// this event is fired when the work of the design routines are done by any 
		/// specific design paraticular for Base Plate.
		/// </summary>
		public AfterOptimizationEvent AfterOptimization { get; set; }

		/// <summary>
		/// These read-only properties expose the provider's current values through the getters
		/// above.
		/// </summary>
		public double BasePlateLongitudinalDim
		{
			get { return GetLongitudinalDim(); }
		}

		public double BasePlateTransversalDim
		{
			get { return GetTransversalDim(); }
		}

		public double BasePlateThikness
		{
			get { return GetThickness(); }
		}

		public double FastenersLeH => GetFastenerLeH();

		public double FastenersLeV => GetFastenerLeV();

		public Anchor Fastener => GetFastener();

		public double FastenerLength => GetFastenerLength();
		
		public double BasePlateWeldSize => GetBasePlateWeldSize();
		
		#endregion

	}
}
