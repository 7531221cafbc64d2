/*
 * Designs a column base plate about both axes by keeping a separate AISC plate design and ACI
 * anchor design for the major axis and for the minor axis. Each axis reads its own uniaxial view
 * of the designer's loads cursor. The constructor builds only the axis plate designs the
 * BasePlateDesignAxis option selects, and builds anchor designs only when the nomenclature index
 * is 0 and anchors exist. Optimization hands getter and setter callbacks to a
 * SteelFrameConnectionOptimizer, and each step pools capacities from every axis design that
 * exists. Reporting first lists failed analysis load cases and stops there if any exist. Otherwise
 * it writes the loads, the per-axis plate and anchor results, the ratios and the extra analysis
 * data.
 */
using System;
using System.Collections;

using Bentley.Structural;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;

using General.DataRepository;

using MathExtensions;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.BasePlate;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.Optimization;

using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.ACI318.Design;
using AISCConnectionDesign.ACI318.DesignCode;
using AISCConnectionDesign.Design;
using AISCConnectionDesign.Loads;

using SteelConnectionElements.Optimization;

using LanguageReport = AISCConnectionDesign.LanguageStrings.LanguageReport;

namespace AISCConnectionDesign.AISC360.Design
{
    public partial class BasePlateDesignBothAxisAISC : IDesign
    {
        #region Fields containing data

        /// <summary>
        /// Column base loads used by the axial-load callbacks, the failed-case text and the loads
        /// table. A negative ColAxial is read as compression and a positive one as tension.
        /// </summary>
        private readonly ColumnBaseDesignLoadsAISC                      mLoads;
        /// <summary>
        /// Uniaxial load view for the major axis, built on the designer's loads cursor. It feeds
        /// the major-axis plate and anchor designs and is checked for unsolved analysis when failed
        /// load cases are reported.
        /// </summary>
        private          DesignConnectorBasePlateUniaxialLoads          FMajorLoads;
        /// <summary>
        /// Minor-axis counterpart of FMajorLoads, passed to the minor-axis plate and anchor
        /// designs.
        /// </summary>
        private          DesignConnectorBasePlateUniaxialLoads          FMinorLoads;
        /// <summary>
        /// Created only when a designer is supplied, so ReportCriticalAnaylsis returns early when
        /// this is null.
        /// </summary>
        private readonly TBasePlateAnalysisReporter                     FAnalysisReporter;
        /// <summary>
        /// Per-axis AISC plate designs. Each stays null when the design axis option leaves that
        /// axis out, so every use is guarded by a null check or by IsValidMajorAxis /
        /// IsValidMinorAxis.
        /// </summary>
        private          BasePlateDesignAISC                            FPlateDesignMajorAxis;
        private          BasePlateDesignAISC                            FPlateDesignMinorAxis;
        /// <summary>
        /// Per-axis ACI anchor designs. Both are created together, only for nomenclature index 0
        /// with at least one anchor; otherwise both stay null and anchor steps contribute no
        /// capacities.
        /// </summary>
        private          AnchorsDesignACI                               FAnchorsDesignMajorAxis;
        private          AnchorsDesignACI                               FAnchorsDesignMinorAxis;
        /// <summary>
        /// Built by AssignStiffenerData, which hands this same instance to each axis design it
        /// applies to.
        /// </summary>
        private          TDesignStiffenerInfo                           FStiffener;
        private          ROptimizationParameters                        FOptimizationParameters;
        /// <summary>
        /// Anchor info held as passed in. The anchor and length callbacks read and write it, and
        /// the major-axis designs receive it as given.
        /// </summary>
        private          RDesignAnchorInfo                              FAnchorDesignInfo;
        private          RDesignConcreteSupportInfo                     FConcreteSupportInfo;
        /// <summary>
        /// Plate info whose thickness and plan dimensions are the values being optimized. Every
        /// setter that changes them follows the write with InvalidateDesign.
        /// </summary>
        private          RDesignBasePlateInfo                           FBasePlateDesign;
        private          RWeldInfoAlert                                 FBasePlateWeldDesign;
        private          RWeldInfoAlert                                 FShearLugWeldDesign;
        private          RDesignColumnInfo                              FColumnDesingInfo;
        private          RDesignShearLugInfo                            FShearLugInfo;
        /// <summary>
        /// Edge distances. LeV and LeH move by half of each plan-dimension change when the anchor
        /// group is preserved.
        /// </summary>
        private          RBasePlateEdgeInfo                             FBasePLateEdgeInfo;
        /// <summary>
        /// Anchor layout type. It decides whether anchor coordinates count toward the plate's
        /// minimum extent in CalculateBasePlateLimits.
        /// </summary>
        private readonly BasePlateAnchorsGeometry                       FAnchorGeometryType;
        /// <summary>
        /// Subtracted twice from each concrete support dimension to give the largest plate
        /// dimension allowed.
        /// </summary>
        private          double                                         FGroutThickness;

        /// <summary>
        /// Becomes true on the first grout assignment and is then pushed to the anchor designs.
        /// </summary>
        private bool                                                    FGroutAssigned;
        /// <summary>
        /// Gusset plates with their welds, set by AssignGussetData. Their coordinates feed the
        /// plate limits, and their weld sizes are optimized when IsValid holds.
        /// </summary>
        private RPlateWeldInfo                                          FLeftGusset;
        private RPlateWeldInfo                                          FRightGusset;
        /// <summary>
        /// True only for nomenclature index 0. Shear lug weld optimization also needs
        /// ConsiderShearLug.
        /// </summary>
        private readonly bool                                           FShearLugValid;

        /// <summary>
        /// Optional callback. DoUpdateData hands it to the optimizer for the thickness and gusset
        /// weld steps.
        /// </summary>
        private UpdateDataDelegate                                      FOnUpdateData;

        #endregion

        #region Fields containing engines

        private readonly ConnectionDesigner                             mDesigner;
        private readonly DesignParametersAISC                              mDesignParameters;
        private readonly SteelFrameConnectionOptimizer                  mOptimizer;
        private readonly TDesignCodeACI                                 mDesignCodeACI;
        private readonly TDesignCodeAISC                                mDesignCodeAISC;

        #endregion

        #region Internal Fields

        /// <summary>
        /// Minimum plate depth and width from concrete bearing under the largest compression,
        /// rounded up to the plate step. Both are null until first computed and are then reused.
        /// The rectangular and circular calculations share this cache, so whichever runs first
        /// fixes the values.
        /// </summary>
        private double?                                                 mMinDepth;
        private double?                                                 mMinWidth;
        /// <summary>
        /// For Both and ConsiderMajorAxisMomentCritical, chooses whether the transverse or the
        /// longitudinal dimension is optimized first.
        /// </summary>
        private readonly bool                                           m_isMajorMomentCritical;

        #endregion
        
        #region Callback Methods

        /// <summary>
        /// This getter and the ones below are handed to the optimizer as callbacks. Each reads one
        /// value from the info objects this class holds.
        /// </summary>
        private double GetAnchorLength()
        {
            return FAnchorDesignInfo.Length;
        }

        private Anchor GetAnchor()
        {
            return FAnchorDesignInfo.Anchor;
        }

        /// <summary>
        /// ANDs the diameter validity of each anchor design that exists, so with no anchor designs
        /// the result stays true. The optimizer uses it to accept or reject a trial anchor.
        /// </summary>
        private bool GetAnchorDiameterValid()
        {
            bool result = true;

            if (FAnchorsDesignMajorAxis != null)
            {
                result = result && FAnchorsDesignMajorAxis.AnchorDiameterValid;
            }

            if (FAnchorsDesignMinorAxis != null)
            {
                result = result && FAnchorsDesignMinorAxis.AnchorDiameterValid;
            }

            return result;
        }

        private double GetThickness()
        {
            return FBasePlateDesign.Thickness;
        }

        private double GetLongitudinalDim()
        {
            return FBasePlateDesign.LongitudinalDim;
        }

        private double GetTransversalDim()
        {
            return FBasePlateDesign.TransversalDim;
        }

        private double GetBasePlateWeldSize()
        {
            return FBasePlateWeldDesign.WeldSize;
        }

        private bool GetValidBasePlateWeld()
        {
            return true;
        }

        private double GetShearLugWeldSize()
        {
            return FShearLugWeldDesign.WeldSize;
        }

        private bool GetValidShearLugWeld()
        {
            return true;
        }

        private double GetLeftGussetWeldSize()
        {
            return FLeftGusset.WeldSize;
        }

        private bool GetValidLeftGussetWeld()
        {
            return true;
        }

        private double GetRightGussetWeldSize()
        {
            return FRightGusset.WeldSize;
        }

        private bool GetValidRightGussetWeld()
        {
            return true;
        }
        
        /// <summary>
        /// Appends the ACI description after the AISC one, separated by a comma, only when at least
        /// one anchor design exists.
        /// </summary>
        private String GetDesignCodeDescription()
        {
            return ((FAnchorsDesignMajorAxis != null) || (FAnchorsDesignMinorAxis!=null)) ? String.Format("{0}, {1}", mDesignCodeAISC.Description, mDesignCodeACI.Description) : mDesignCodeAISC.Description;
        }

        private void SetAnchorLength(double Value)
        {
            FAnchorDesignInfo.Length = Value;
        }

        /// <summary>
        /// A trial anchor is stored only when diameter optimization is enabled. With it off, the
        /// caller's anchor stays in place even if the optimizer calls back.
        /// </summary>
        private void SetAnchor(Anchor Value)
        {
            if (FOptimizationParameters.OptimizeAnchorsDiameter)
            {
                FAnchorDesignInfo.Anchor = Value;
            }
        }

        private void SetThickness(double Value)
        {
            FBasePlateDesign.Thickness = Value;

            InvalidateDesign();
        }

        /// <summary>
        /// When the anchor group is preserved, the change in N is split evenly between the two
        /// edges, so LeV grows by half of it: going from 20 to 24 adds 2. The old dimension has to
        /// be read before it is overwritten. Both axis plate designs are then invalidated, and the
        /// load views rebuild their anchor groups with the current anchor length.
        /// </summary>
        private void SetLongitudinalDim(double Value)
        {
            if (FOptimizationParameters.ConserveDuringOptimization == BasePlateAnchorsOptimization.AnchorGroupPreserved)
            {
                FBasePLateEdgeInfo.LeV += (Value - FBasePlateDesign.LongitudinalDim) / 2;
            }

            FBasePlateDesign.LongitudinalDim = Value;

            InvalidateDesign();
            
            InvalidateAnchorGroups(FAnchorDesignInfo.Length);
        }

        /// <summary>
        /// Mirrors SetLongitudinalDim for B, shifting LeH instead of LeV.
        /// </summary>
        private void SetTransversalDim(double Value)
        {
            if (FOptimizationParameters.ConserveDuringOptimization == BasePlateAnchorsOptimization.AnchorGroupPreserved)
            {
                FBasePLateEdgeInfo.LeH += (Value - FBasePlateDesign.TransversalDim) / 2;
            }

            FBasePlateDesign.TransversalDim = Value;

            InvalidateDesign();
            
            InvalidateAnchorGroups(FAnchorDesignInfo.Length);
        }

        private void SetBasePlateWeldSize(double Value)
        {
            FBasePlateWeldDesign.WeldSize = Value;
        }

        private void SetShearLugWeldSize(double Value)
        {
            FShearLugWeldDesign.WeldSize = Value;
        }

        private void SetLeftGussetWeldSize(double Value)
        {
            FLeftGusset.WeldSize = Value;
        }

        private void SetRightGussetWeldSize(double Value)
        {
            FRightGusset.WeldSize = Value;
        }

        /// <summary>
        /// Stores the thickness, marks grout as assigned, and pushes the flag to each anchor design
        /// and the thickness to each plate design that exists. GetMaximumN and GetMaximumB also
        /// subtract twice this value, so it narrows the upper bounds of later plan-dimension
        /// optimizations.
        /// </summary>
        private void SetGroutThickness(double Value)
        {
            FGroutThickness = Value;

            FGroutAssigned = true;

            if (FAnchorsDesignMajorAxis != null)
            {
                FAnchorsDesignMajorAxis.GroutAssigned = FGroutAssigned;
            }

            if (FPlateDesignMajorAxis != null)
            {
                FPlateDesignMajorAxis.GroutThickness = Value;
            }

            if (FAnchorsDesignMinorAxis != null)
            {
                FAnchorsDesignMinorAxis.GroutAssigned = FGroutAssigned;
            }

            if (FPlateDesignMinorAxis != null)
            {
                FPlateDesignMinorAxis.GroutThickness = Value;
            }
        }

        /// <summary>
        /// Passes a delegate to the designer's MaximumValue. The delegate reads mLoads.ColAxial
        /// each time it runs and keeps only compressive values as magnitudes: ColAxial -50 gives
        /// 50, and +30 gives 0. The index of the maximum is discarded.
        /// </summary>
        private double GetMaxAxialCompression()
        {
            int IndexMaximum;

            return mDesigner.MaximumValue(delegate() { return System.Math.Abs(System.Math.Min(mLoads.ColAxial, 0)); }, out IndexMaximum);
        }

        /// <summary>
        /// Mirror of GetMaxAxialCompression for tension: ColAxial +30 gives 30, and -50 gives 0.
        /// </summary>
        private double GetMaxAxialTension()
        {
            int IndexMaximum;

            return mDesigner.MaximumValue(delegate() { return System.Math.Abs(System.Math.Max(mLoads.ColAxial, 0)); }, out IndexMaximum);
        }
        
        #endregion

        #region Private methods

        /// <summary>
        /// Sizes the smallest rectangle that keeps the geometric minimum's N/B proportion and whose
        /// area equals the largest compression divided by the bearing stress, which is obtained
        /// with argument 2. Example: N = 20, B = 10, compression 400 and stress 2 give area 200,
        /// depth sqrt(20/10·200) = 20 and width 10/20·20 = 10. Both are rounded up to the plate
        /// step. N and B must be non-zero for the ratios.
        /// </summary>
        private void CalculateMinimumBasePlateDimensionByMaxAxialLoad()
        {
            if (mMinDepth.HasValue && mMinWidth.HasValue)
            {
                return;
            }

            double ConcreteCb   = mDesignCodeAISC.GetConcreteBearingMaxStrengthStress(2, FConcreteSupportInfo.MaterialFc);
            double N            = GetMinimumN();
            double B            = GetMinimumB();
            double Padm         = GetMaxAxialCompression();

            mMinDepth           = System.Math.Sqrt(N / B * Padm / ConcreteCb);

            mMinWidth           = B / N * mMinDepth;

            mMinDepth           = MathEx.Round(ERoundingType.RoundUp, mMinDepth.Value, FOptimizationParameters.PlateDimStep);
            mMinWidth           = MathEx.Round(ERoundingType.RoundUp, mMinWidth.Value, FOptimizationParameters.PlateDimStep);
        }

        /// <summary>
        /// Circular case: the diameter of a circle whose area is compression over bearing stress, D
        /// = sqrt(4A/π), so A = 100π gives D = 20 before rounding up. Width is set equal to depth
        /// so the shared cache check passes on later calls.
        /// </summary>
        private void CalculateMinimumBasePlateDiameterByMaxAxialLoad()
        {
            if (mMinDepth.HasValue && mMinWidth.HasValue)
            {
                return;
            }

            double ConcreteCb   = mDesignCodeAISC.GetConcreteBearingMaxStrengthStress(2, FConcreteSupportInfo.MaterialFc);
            double Area         = GetMaxAxialCompression() / ConcreteCb;

            mMinDepth           = System.Math.Sqrt(4 * Area / System.Math.PI);
            mMinDepth           = MathEx.Round(ERoundingType.RoundUp, mMinDepth.Value, FOptimizationParameters.PlateDimStep);
            mMinWidth           = mMinDepth;
        }

        /// <summary>
        /// Starting point for diameter optimization: the result of Last() on the current anchor.
        /// </summary>
        private Anchor GetInitialAnchorForOptimization()
        {
            return GetAnchor().Last();
        }

        /// <summary>
        /// Gathers the point sets the plate must cover: both gussets, the column and, when
        /// included, the anchors. Slot 3 stays null unless the switch below fills it.
        /// </summary>
        private void CalculateBasePlateLimits(out double MinX, out double MaxX, out double MinY, out double MaxY)
        {
            // Evaluate Base Plate Points
            MathExtensions.XYZ.xyz[][] Points =
            {
                FLeftGusset.Coordinates,
                FRightGusset.Coordinates,
                FColumnDesingInfo.Coordinates,
                null
            };

            // EdgeXAxis anchors always count. EdgeYAxis and internal groups count only when the
            // anchor group is preserved, and any other layout type leaves the anchors out.
            switch (FAnchorGeometryType)
            {
                case BasePlateAnchorsGeometry.EdgeXAxis:
                    {
                        Points[3] = FAnchorDesignInfo.Coordinates;

                        break;
                    }
                case BasePlateAnchorsGeometry.EdgeYAxis:
                case BasePlateAnchorsGeometry.InternalGroup:
                    switch (FOptimizationParameters.ConserveDuringOptimization)
                    {
                        case BasePlateAnchorsOptimization.None:
                            break;
                        case BasePlateAnchorsOptimization.AnchorGroupPreserved:
                            Points[3] = FAnchorDesignInfo.Coordinates;

                            break;
                    }
                    
                    break;
            }

            // Get Plate Limits
            MathExtensions.XYZ.MathXYZ.LimitsXY(Points, out MinX, out MaxX, out MinY, out MaxY);
        }

        /// <summary>
        /// Twice the larger absolute Y extent, which sizes the plate symmetric about the origin:
        /// MinY -8 and MaxY 6 give 16, then this is rounded up to the plate step.
        /// </summary>
        private double GetMinimumN()
        {
            double n;
            double MinX, MaxX, MinY, MaxY;

            CalculateBasePlateLimits(out MinX, out MaxX, out MinY, out MaxY);

            n = 2 * System.Math.Max(System.Math.Abs(MinY), System.Math.Abs(MaxY));
            n = MathEx.Round(ERoundingType.RoundUp, n, FOptimizationParameters.PlateDimStep);

            return n;
        }

        /// <summary>
        /// Same as GetMinimumN but over the X extents.
        /// </summary>
        private double GetMinimumB()
        {
            double b;
            double MinX, MaxX, MinY, MaxY;

            CalculateBasePlateLimits(out MinX, out MaxX, out MinY, out MaxY);

            b = 2 * System.Math.Max(System.Math.Abs(MinX), System.Math.Abs(MaxX));
            b = MathEx.Round(ERoundingType.RoundUp, b, FOptimizationParameters.PlateDimStep);

            return b;
        }

        /// <summary>
        /// Largest N the support allows, its longitudinal dimension less grout on both sides: 30 -
        /// 2·1 = 28.
        /// </summary>
        private double GetMaximumN()
        {
            return FConcreteSupportInfo.LongitudinalDim - 2 * FGroutThickness;
        }

        private double GetMaximumB()
        {
            return FConcreteSupportInfo.TransversalDim - 2 * FGroutThickness;
        }

        /// <summary>
        /// Shear lug weld optimization runs only when the nomenclature allows a shear lug and the
        /// design parameters ask for one.
        /// </summary>
        private bool IsConsideringDesignShearLug()
        {
            return FShearLugValid && mDesignParameters.ConsiderShearLug;
        }

        private bool IsCircularBasePlate()
        {
            return FBasePlateDesign.PlateShape == BasePlateShape.Circular;
        }

        /// <summary>
        /// The major axis is designed for Major, Both and ConsiderMajorAxisMomentCritical. The
        /// constructor uses this same test to decide whether to create the major-axis plate design.
        /// </summary>
        private bool IsValidMajorAxis()
        {
            ArrayList AxisAnalysisOptions = new ArrayList(new BasePlateDesignAxisOption[] { BasePlateDesignAxisOption.Major, BasePlateDesignAxisOption.Both, BasePlateDesignAxisOption.ConsiderMajorAxisMomentCritical });

            return AxisAnalysisOptions.Contains(mDesignParameters.BasePlateDesignAxis);
        }

        private bool IsMajorAxisAnalysisValid()
        {
            return IsValidMajorAxis();
        }

        /// <summary>
        /// The minor axis is designed only for Minor and Both, so ConsiderMajorAxisMomentCritical
        /// designs just the major axis.
        /// </summary>
        private bool IsValidMinorAxis()
        {
            return IsMinorAxisAnalysisValid();
        }

        private bool IsMinorAxisAnalysisValid()
        {
            ArrayList AxisAnalysisOptions = new ArrayList(new BasePlateDesignAxisOption[] { BasePlateDesignAxisOption.Minor, BasePlateDesignAxisOption.Both });

            return AxisAnalysisOptions.Contains(mDesignParameters.BasePlateDesignAxis);
        }

        // Report Methods

        private void ReportMajorAxis()
        {
            mDesigner.ReportTitle(LanguageStrings.LanguageReport.BasePlateDesignAxisMajor, ETitleType.SubTitle);

            FPlateDesignMajorAxis.Report();
        }

        private void ReportMinorAxis()
        {
            mDesigner.ReportTitle(LanguageStrings.LanguageReport.BasePlateDesignAxisMinor, ETitleType.SubTitle);

            FPlateDesignMinorAxis.Report();
        }

        /// <summary>
        /// Runs through the designer's ExecuteMethod. Whenever the given axis view reports an
        /// unsolved analysis, it forces status NoGood and writes a line naming the current load
        /// description. Returns true if any run wrote such a line.
        /// </summary>
        private bool ReportFailedLoadCase(DesignConnectorBasePlateUniaxialLoads Loads)
        {
            bool reported = false;

            mDesigner.ExecuteMethod(delegate()
            {
                if (Loads.AnalysisSolved)
                {
                    return;
                }

                // Report
                mDesigner.ForceStatus(StatusType.NoGood);

                mDesigner.ReportText(
                    string.Format(
                        LanguageReport.ReportFailedLoadCase, 
                        mLoads.Description));

                reported = true;
            });

            return reported;
        }

        private void ReportCriticalAnaylsis()
        {
            if (FAnalysisReporter == null)
            {
                return;
            }

            FAnalysisReporter.Report();
        }

        private void ReportCriticalAnchorGroups()
        {
            if (FAnchorsDesignMajorAxis != null)
            {
                FAnchorsDesignMajorAxis.ReportAditionalInformation(LanguageReport.Description(BasePlateDesignAxisOption.Major));
            }

            if (FAnchorsDesignMinorAxis != null)
            {
                FAnchorsDesignMinorAxis.ReportAditionalInformation(LanguageReport.Description(BasePlateDesignAxisOption.Minor));
            }
        }

        // Optimization Methods

        private void DoUpdateData()
        {
            if (FOnUpdateData != null)
            {
                OnUpdateData();
            }
        }

        /// <summary>
        /// Anchor length step by unit system: 2 mm for the metric units, 1/16 in for feet, and 1/2
        /// in for any other length unit.
        /// </summary>
        private double LengthStep()
        {
            switch (GlobalUnitSystem.UnitSystem.Length.Unit)
            {
                case LengthUnit.Millimeter:
                case LengthUnit.Centimeter:
                case LengthUnit.Meter:
                    return 2 * GlobalUnitSystem.Length.mm;

                case LengthUnit.Foot:
                    return 0.0625 * GlobalUnitSystem.Length.In;

                default:
                    return 0.5 * GlobalUnitSystem.Length.In;
            }
        }

        /// <summary>
        /// Optimizes embedment hef with the support thickness minus head size as the first bound
        /// and the minimum effective length as the second, in LengthStep increments. Capacities
        /// come pooled from both anchor designs, and the optimizer runs straight away. With no
        /// anchor designs the capacity set stays empty.
        /// </summary>
        private void OptimizeAnchorsLength()
        {
            CapacityInfo Capacities = new CapacityInfo();
            DimensionInfo Dimension = new DimensionInfo("hef",
                FConcreteSupportInfo.Thickness - FAnchorDesignInfo.HeadSize,
                FOptimizationParameters.MinAnchorEffectiveLength,
                LengthStep());

            // Evaluar anchor length
            Capacities.Reset();

            if (FAnchorsDesignMajorAxis != null)
            {
                FAnchorsDesignMajorAxis.AddCapacitiesForOptimizeLength(Capacities);
            }

            if (FAnchorsDesignMinorAxis != null)
            {
                FAnchorsDesignMinorAxis.AddCapacitiesForOptimizeLength(Capacities);
            }

            // Optimize on first run
            mOptimizer.OptimizeDimension(null, GetAnchorLength, SetAnchorLength, Capacities, Dimension);

            mOptimizer.Run();
        }

        /// <summary>
        /// Trial anchors are judged by GetAnchorDiameterValid across the anchor designs, and
        /// SetAnchor writes nothing unless diameter optimization is on. The step runs at once.
        /// </summary>
        private void OptimizeAnchorsDiameter()
        {
            CapacityInfo Capacities = new CapacityInfo();

            Capacities.Reset();

            if (FAnchorsDesignMajorAxis != null)
            {
                FAnchorsDesignMajorAxis.AddCapacitiesForOptimizeDiameter(Capacities);
            }

            if (FAnchorsDesignMinorAxis != null)
            {
                FAnchorsDesignMinorAxis.AddCapacitiesForOptimizeDiameter(Capacities);
            }

            // Optimize on first run
            mOptimizer.OptimizeAnchor(null, GetAnchor, SetAnchor, GetAnchorDiameterValid, Capacities);

            mOptimizer.Run();
        }

        /// <summary>
        /// Registers thickness using maximum, then minimum, then step, the same bound order the
        /// other DimensionInfo calls here use. Capacities come from both plate designs. Run is not
        /// called here; OptimizeOptimizeBasePlateDimensions runs this step together with the plan
        /// dimensions.
        /// </summary>
        private void OptimizeThickness()
        {
            CapacityInfo Capacities = new CapacityInfo();
            DimensionInfo Dimension = new DimensionInfo(
                "tp",
                FOptimizationParameters.PlateMaxThickness,
                FOptimizationParameters.PlateMinThickness,
                FOptimizationParameters.PlateThicknessStep);

            Capacities.Reset();

            if (FPlateDesignMajorAxis != null)
            {
                FPlateDesignMajorAxis.AddCapacitiesForOptimizeBPThickness(Capacities);
            }

            if (FPlateDesignMinorAxis != null)
            {
                FPlateDesignMinorAxis.AddCapacitiesForOptimizeBPThickness(Capacities);
            }

            mOptimizer.OptimizeDimension(DoUpdateData, GetThickness, SetThickness, Capacities, Dimension);
        }
        
        /// <summary>
        /// Anchor location checks join the plate dimension capacities only when anchors move with
        /// the plate edges, that is, when the group is not preserved.
        /// </summary>
        private bool AddAnchorLocationCheck()
        {
            return FOptimizationParameters.ConserveDuringOptimization != BasePlateAnchorsOptimization.AnchorGroupPreserved;
        }

        /// <summary>
        /// The upper bound is the smaller of the support limit and the geometric minimum plus twice
        /// PlateMaxLongDim. The lower bound is the larger of the geometric minimum plus twice
        /// PlateMinLongDim and the bearing depth. Example: minimum 16, limits 1 and 6, support 24,
        /// bearing 20 give upper min(24, 28) = 24 and lower max(18, 20) = 20. Anchor checks join
        /// only with a pedestal, and the step is registered but not run.
        /// </summary>
        private void OptimizeLongitudinalDimension()
        {
            CalculateMinimumBasePlateDimensionByMaxAxialLoad();

            CapacityInfo Capacities = new CapacityInfo();
            DimensionInfo Dimension = new DimensionInfo(
                "N", 
                System.Math.Min(GetMaximumN(), GetMinimumN() + 2 * FOptimizationParameters.PlateMaxLongDim), 
                System.Math.Max(GetMinimumN() + 2 * FOptimizationParameters.PlateMinLongDim, mMinDepth.Value), 
                FOptimizationParameters.PlateDimStep);

            Capacities.Reset();

            if (FPlateDesignMajorAxis != null)
            {
                FPlateDesignMajorAxis.AddCapacitiesForOptimizeBPLongitudinalDimension(Capacities, AddAnchorLocationCheck());
                
                if(FAnchorsDesignMajorAxis != null && FConcreteSupportInfo.WithPedestal)
                {
                    FAnchorsDesignMajorAxis.AddChecksToOptimizeBPDimensions(Capacities);
                } 
            }

            if (FPlateDesignMinorAxis != null)
            {
                FPlateDesignMinorAxis.AddCapacitiesForOptimizeBPLongitudinalDimension(Capacities, AddAnchorLocationCheck());
                
                if (FAnchorsDesignMinorAxis != null && FConcreteSupportInfo.WithPedestal)
                {
                    FAnchorsDesignMinorAxis.AddChecksToOptimizeBPDimensions(Capacities);
                }
            }

            mOptimizer.OptimizeDimension(null, GetLongitudinalDim, SetLongitudinalDim, Capacities, Dimension);
        }

        /// <summary>
        /// Same as OptimizeLongitudinalDimension for B. It uses the transverse limits, the
        /// support's transverse bound and the cached bearing width.
        /// </summary>
        private void OptimizeTransversalDimension()
        {
            CalculateMinimumBasePlateDimensionByMaxAxialLoad();

            CapacityInfo Capacities = new CapacityInfo();
            DimensionInfo Dimension = new DimensionInfo(
                "B",
                System.Math.Min(GetMaximumB(), GetMinimumB() + 2 * FOptimizationParameters.PlateMaxTransvDim),
                System.Math.Max(GetMinimumB() + 2 * FOptimizationParameters.PlateMinTransvDim, mMinWidth.Value),
                FOptimizationParameters.PlateDimStep);

            Capacities.Reset();

            if (FPlateDesignMajorAxis != null)
            {
                FPlateDesignMajorAxis.AddCapacitiesForOptimizeBPTransversalDimension(Capacities, AddAnchorLocationCheck());
                
                if (FAnchorsDesignMajorAxis != null && FConcreteSupportInfo.WithPedestal)
                {
                    FAnchorsDesignMajorAxis.AddChecksToOptimizeBPDimensions(Capacities);
                }
            }

            if (FPlateDesignMinorAxis != null)
            {
                FPlateDesignMinorAxis.AddCapacitiesForOptimizeBPTransversalDimension(Capacities, AddAnchorLocationCheck());

                if (FAnchorsDesignMinorAxis != null && FConcreteSupportInfo.WithPedestal)
                {
                    FAnchorsDesignMinorAxis.AddChecksToOptimizeBPDimensions(Capacities);
                }
            }

            mOptimizer.OptimizeDimension(null, GetTransversalDim, SetTransversalDim, Capacities, Dimension);
        }

        /// <summary>
        /// A circular plate has one diameter D. It is optimized through the longitudinal getter and
        /// setter, with bounds built like those for N. Which capacity groups join depends on the
        /// axis and the plan-dimension flags as coded. The step is registered but not run.
        /// </summary>
        private void OptimizeDiameterDimension()
        {
            CalculateMinimumBasePlateDiameterByMaxAxialLoad();

            CapacityInfo Capacities = new CapacityInfo();
            DimensionInfo Dimension = new DimensionInfo(
                "D",
                System.Math.Min(GetMaximumN(), GetMinimumN() + 2 * FOptimizationParameters.PlateMaxLongDim),
                System.Math.Max(GetMinimumN() + 2 * FOptimizationParameters.PlateMinLongDim, mMinDepth.Value),
                FOptimizationParameters.PlateDimStep);

            Capacities.Reset();

            if (FPlateDesignMajorAxis != null)
            {
                FPlateDesignMajorAxis.AddCapacitiesForOptimizeBPLongitudinalDimension(Capacities, AddAnchorLocationCheck());

                if (FOptimizationParameters.OptimizeTransvDim)
                {
                    FPlateDesignMajorAxis.AddCapacitiesForOptimizeBPTransversalDimension(Capacities, AddAnchorLocationCheck());
                }

                if (FAnchorsDesignMajorAxis != null && FConcreteSupportInfo.WithPedestal)
                {
                    FAnchorsDesignMajorAxis.AddChecksToOptimizeBPDimensions(Capacities);
                }
            }

            if (FPlateDesignMinorAxis != null)
            {
                FPlateDesignMinorAxis.AddCapacitiesForOptimizeBPLongitudinalDimension(Capacities, AddAnchorLocationCheck());

                if (FOptimizationParameters.OptimizeLongDim)
                {
                    FPlateDesignMinorAxis.AddCapacitiesForOptimizeBPTransversalDimension(Capacities, AddAnchorLocationCheck());
                }

                if (FAnchorsDesignMinorAxis != null && FConcreteSupportInfo.WithPedestal)
                {
                    FAnchorsDesignMinorAxis.AddChecksToOptimizeBPDimensions(Capacities);
                }
            }

            mOptimizer.OptimizeDimension(null, GetLongitudinalDim, SetLongitudinalDim, Capacities, Dimension);
        }

        /// <summary>
        /// Picks the column weld from AllowedWeldSizes against both plate designs' capacities and
        /// runs at once.
        /// </summary>
        private void OptimizeColumnWeld()
        {
            CapacityInfo Capacities = new CapacityInfo();

            Capacities.Reset();

            if (FPlateDesignMajorAxis != null)
            {
                FPlateDesignMajorAxis.AddCapacitiesForOptimizeColumnWeld(Capacities);
            }

            if (FPlateDesignMinorAxis != null)
            {
                FPlateDesignMinorAxis.AddCapacitiesForOptimizeColumnWeld(Capacities);
            }

            mOptimizer.OptimizeWeldSize(null, GetBasePlateWeldSize, SetBasePlateWeldSize, GetValidBasePlateWeld, Capacities, AllowedWeldSizes());

            mOptimizer.Run();
        }

        private void OptimizeLeftGussetWeld()
        {
            CapacityInfo Capacities = new CapacityInfo();

            Capacities.Reset();

            if (FPlateDesignMajorAxis != null)
            {
                FPlateDesignMajorAxis.AddCapacitiesForOptimizeLeftGussetWeld(Capacities);
            }

            if (FPlateDesignMinorAxis != null)
            {
                FPlateDesignMinorAxis.AddCapacitiesForOptimizeLeftGussetWeld(Capacities);
            }

            mOptimizer.OptimizeWeldSize(DoUpdateData, GetLeftGussetWeldSize, SetLeftGussetWeldSize, GetValidLeftGussetWeld, Capacities, AllowedWeldSizes());

            mOptimizer.Run();
        }

        private void OptimizeRightGussetWeld()
        {
            CapacityInfo Capacities = new CapacityInfo();

            Capacities.Reset();

            if (FPlateDesignMajorAxis != null)
            {
                FPlateDesignMajorAxis.AddCapacitiesForOptimizeRightGussetWeld(Capacities);
            }

            if (FPlateDesignMinorAxis != null)
            {
                FPlateDesignMinorAxis.AddCapacitiesForOptimizeRightGussetWeld(Capacities);
            }

            mOptimizer.OptimizeWeldSize(DoUpdateData, GetRightGussetWeldSize, SetRightGussetWeldSize, GetValidRightGussetWeld, Capacities, AllowedWeldSizes());

            mOptimizer.Run();
        }

        private void OptimizeShearLugWeld()
        {
            CapacityInfo Capacities = new CapacityInfo();

            Capacities.Reset();

            // Only the axis design matching the lug orientation contributes: a longitudinal lug
            // uses the major axis, and a transversal lug uses the minor axis.
            if ((FPlateDesignMajorAxis != null) && (FShearLugInfo.Orientation == BasePlateShearLugOrientation.Longitudinal))
            {
                FPlateDesignMajorAxis.AddCapacitiesForOptimizeShearLugWeld(Capacities);
            }

            if ((FPlateDesignMinorAxis != null) && (FShearLugInfo.Orientation == BasePlateShearLugOrientation.Transversal))
            {
                FPlateDesignMinorAxis.AddCapacitiesForOptimizeShearLugWeld(Capacities);
            }

            mOptimizer.OptimizeWeldSize(null, GetShearLugWeldSize, SetShearLugWeldSize, GetValidShearLugWeld, Capacities, AllowedWeldSizes());

            mOptimizer.Run();
        }

        /// <summary>
        /// Marks each existing plate design for recomputation after a thickness or plan-dimension
        /// change.
        /// </summary>
        private void InvalidateDesign()
        {
            if (FPlateDesignMajorAxis != null)
            {
                FPlateDesignMajorAxis.InvalidateDesign();
            }

            if (FPlateDesignMinorAxis != null)
            {
                FPlateDesignMinorAxis.InvalidateDesign();
            }
        }

        #region Transform Methods

        /// <summary>
        /// Each CreateGetTransposed helper returns a new object constructed from the one given. The
        /// minor-axis designs therefore hold instances distinct from those the major axis receives.
        /// </summary>
        private RDesignBasePlateInfo CreateGetTransposedBasePlate(RDesignBasePlateInfo BasePlateDesign)
        {
            RDesignBasePlateInfo BP = new RDesignBasePlateInfo(BasePlateDesign);

            return BP;
        }

        private RDesignAnchorInfo CreateGetTransposedAnchorGeometry(RDesignAnchorInfo AnchorDesign)
        {
            RDesignAnchorInfo anchorDesignGeometry= new RDesignAnchorInfo(AnchorDesign);

            return anchorDesignGeometry;
        }

        private RDesignConcreteSupportInfo CreateGetTransposedConcreteSupport(RDesignConcreteSupportInfo ConcreteSupportDesing)
        {
            RDesignConcreteSupportInfo concreteSupport = new RDesignConcreteSupportInfo(ConcreteSupportDesing);

            return concreteSupport;
        }

        private RDesignShearLugInfo CreateGetTransposedShearLug(RDesignShearLugInfo ShearLugDesign)
        {
            RDesignShearLugInfo shearLug = new RDesignShearLugInfo(ShearLugDesign);

            return shearLug;
        }

        private RDesignColumnInfo CreateGetTransposedColumn(RDesignColumnInfo ColumnDesign)
        {
            RDesignColumnInfo ColumnInfo = new RDesignColumnInfo(ColumnDesign);

            return ColumnInfo;
        }

        #endregion

        #region DoOptimization

        /// <summary>
        /// Transverse first, then longitudinal. Used for the major axis, and for the combined
        /// options when major moment is critical.
        /// </summary>
        private void OptimizeOptimizeTransLong()
        {
            if (FOptimizationParameters.OptimizeTransvDim)
            {
                OptimizeTransversalDimension();
            }

            if (FOptimizationParameters.OptimizeLongDim)
            {
                OptimizeLongitudinalDimension();
            }
        }
        /// <summary>
        /// Longitudinal first, then transverse. Used for the minor axis, and for the combined
        /// options when major moment is not critical.
        /// </summary>
        private void OptimizeOptimizeLongTrans()
        {
            if (FOptimizationParameters.OptimizeLongDim)
            {
                OptimizeLongitudinalDimension();
            }

            if (FOptimizationParameters.OptimizeTransvDim)
            {
                OptimizeTransversalDimension();
            }
        }

        /// <summary>
        /// Registers the plan-dimension steps for the plate's shape, then thickness when enabled,
        /// and executes everything registered with a single Run.
        /// </summary>
        private void OptimizeOptimizeBasePlateDimensions()
        {
            if (IsCircularBasePlate())
            {
                OptimizeCircularPlateDimensions();
            }
            else
            {
                OptimizeRectangularPlateDimensions();
            }

            if (FOptimizationParameters.OptimizePlateThickness)
            {
                OptimizeThickness();
            }

            mOptimizer.Run();
        }

        private void OptimizeRectangularPlateDimensions()
        {
            // Any other axis option registers no plan-dimension step.
            switch(mDesignParameters.BasePlateDesignAxis)
            {
				default:
					return;

                case BasePlateDesignAxisOption.Major:
                    OptimizeOptimizeTransLong();
                    break;
                case BasePlateDesignAxisOption.Minor:
                    OptimizeOptimizeLongTrans();
                    break;
                case BasePlateDesignAxisOption.Both:
                case BasePlateDesignAxisOption.ConsiderMajorAxisMomentCritical:
                    if (m_isMajorMomentCritical)
                    {
                        OptimizeOptimizeTransLong();
                    }
                    else
                    {
                        OptimizeOptimizeLongTrans();
                    }
                    break;
            }
        }

        /// <summary>
        /// A diameter step is registered when either plan-dimension flag is set.
        /// </summary>
        private void OptimizeCircularPlateDimensions()
        {
            if (FOptimizationParameters.OptimizeLongDim || FOptimizationParameters.OptimizeTransvDim)
            {
                OptimizeDiameterDimension();
            }
        }

        private void CreateCreateMajorAxis(TDesignCodeAISC DesignCodeAISC, RDesignBasePlateInfo BasePlateDesign,
            RWeldInfoAlert BasePlateWeldDesign,
            RDesignConcreteSupportInfo ConcreteSupportDesing,
            RDesignColumnInfo ColumnDesign, RDesignShearLugInfo ShearLugDesign,
            RWeldInfoAlert ShearLugWeldDesign,
            RDesignAnchorInfo AnchorDesign, bool OverrideConcreteAreaPlateAreaRatio, double ConcreteAreaPlateAreaRatio)
        {
            // Builds the major-axis plate design from the caller's objects as given, passing 25
            // where the minor axis passes 26.
            FPlateDesignMajorAxis = new BasePlateDesignAISC(FMajorLoads, mDesigner, mOptimizer, DesignCodeAISC,
                mDesignParameters, BasePlateDesign, BasePlateWeldDesign, ConcreteSupportDesing, ColumnDesign, ShearLugDesign, ShearLugWeldDesign,
                AnchorDesign, OverrideConcreteAreaPlateAreaRatio, ConcreteAreaPlateAreaRatio, 25);
        }

        private void CreateCreateMinorAxis(TDesignCodeAISC DesignCodeAISC,
            RDesignBasePlateInfo BasePlateDesign,
            RWeldInfoAlert BasePlateWeldDesign,
            RDesignConcreteSupportInfo ConcreteSupportDesing,
            RDesignColumnInfo ColumnDesign,
            RDesignShearLugInfo ShearLugDesign,
            RWeldInfoAlert ShearLugWeldDesign,
            RDesignAnchorInfo AnchorDesign,
            bool OverrideConcreteAreaPlateAreaRatio, double ConcreteAreaPlateAreaRatio)
        {
            // The minor-axis plate design gets new objects for the plate, support, column, shear
            // lug and anchor info. It shares the two weld info objects and passes 26.
            FPlateDesignMinorAxis = new BasePlateDesignAISC(FMinorLoads, mDesigner, mOptimizer, DesignCodeAISC, mDesignParameters,
                 CreateGetTransposedBasePlate(BasePlateDesign),
                 BasePlateWeldDesign,
                                                            CreateGetTransposedConcreteSupport(ConcreteSupportDesing),
                                                            CreateGetTransposedColumn(ColumnDesign),
                                                            CreateGetTransposedShearLug(ShearLugDesign),
                                                            ShearLugWeldDesign,
                                                            CreateGetTransposedAnchorGeometry(AnchorDesign), OverrideConcreteAreaPlateAreaRatio,
                                                            ConcreteAreaPlateAreaRatio, 26);
        }

        // Base Class Indicates X Axis direct, Minor Axis, Y axis
        private void CreateAnchorDesign(RDesignBasePlateInfo BasePlateDesign, RDesignAnchorInfo AnchorDesign,
            RDesignConcreteSupportInfo ConcreteSupportDesing,
            RDesignShearLugInfo ShearLugDesign, RAnchorReinforcementInfo AnchorReinforcement)
        {
            // The minor-axis anchor design uses the caller's plate and shear lug info but new
            // anchor and support objects. The major-axis design below takes every object as given.
            FAnchorsDesignMinorAxis = new AnchorsDesignACI(FMinorLoads, mDesigner, mOptimizer, mDesignCodeACI,
                mDesignParameters,
                BasePlateDesign, CreateGetTransposedAnchorGeometry(AnchorDesign),
                CreateGetTransposedConcreteSupport(ConcreteSupportDesing), 26, ShearLugDesign, AnchorReinforcement);

            FAnchorsDesignMajorAxis = new AnchorsDesignACI(FMajorLoads, mDesigner, mOptimizer, mDesignCodeACI, mDesignParameters,
                BasePlateDesign, AnchorDesign,
                ConcreteSupportDesing, 25, ShearLugDesign, AnchorReinforcement);
        }

        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// The load views have to exist before any axis design, because every design receives one.
        /// Plate designs are created per selected axis, while anchor designs depend on the
        /// nomenclature index and the anchor count. The reporter takes the column data and the
        /// plate dimensions as they are at construction.
        /// </summary>
        public BasePlateDesignBothAxisAISC(ColumnBaseDesignLoadsAISC Loads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer, TDesignCodeAISC DesignCodeAISC, TDesignCodeACI DesignCodeACI,
            DesignParametersAISC DesignParameters, TOnGetCoordinates AnchorCoordinates, RDesignBasePlateInfo BasePlateDesign, RWeldInfoAlert BasePlateWeldDesign, RBasePlateEdgeInfo BasePlateEdgeInfo,
            RDesignConcreteSupportInfo ConcreteSupportDesing, RDesignColumnInfo ColumnDesign, RDesignShearLugInfo ShearLugDesign, RWeldInfoAlert ShearLugWeldDesign, RDesignAnchorInfo AnchorDesign,
            BasePlateAnchorsGeometry AnchorGeometryType, ROptimizationParameters OptimizationParameters, RAnchorReinforcementInfo AnchorReinforcement, bool OverrideConcreteAreaPlateAreaRatio,
            double ConcreteAreaPlateAreaRatio, bool isMajorMomentCritical)
        {
            mLoads                      = Loads;
            mDesigner                   = Designer;
            mDesignParameters           = DesignParameters;
            mOptimizer                  = Optimizer;
            mDesignCodeAISC             = DesignCodeAISC;
            mDesignCodeACI              = DesignCodeACI;
            m_isMajorMomentCritical     = isMajorMomentCritical;

            FMajorLoads                 = new DesignConnectorBasePlateUniaxialLoads(mDesigner.LoadsCursor, BasePlateAxis.Major);
            FMinorLoads                 = new DesignConnectorBasePlateUniaxialLoads(mDesigner.LoadsCursor, BasePlateAxis.Minor);

            // Prepare Anchor Designs
            if ((DesignCodeAISC.Factors.NomenclatureIndex == 0) && (AnchorDesign.TotalNumberOfAnchors > 0))
            {
                CreateAnchorDesign(BasePlateDesign, AnchorDesign, ConcreteSupportDesing, ShearLugDesign, AnchorReinforcement);
            }

            if (IsValidMajorAxis())
            {
                CreateCreateMajorAxis(DesignCodeAISC, BasePlateDesign, BasePlateWeldDesign, ConcreteSupportDesing, ColumnDesign, ShearLugDesign, ShearLugWeldDesign, AnchorDesign,
                    OverrideConcreteAreaPlateAreaRatio, ConcreteAreaPlateAreaRatio);
            }

            if (IsValidMinorAxis())
            {
                CreateCreateMinorAxis(DesignCodeAISC, BasePlateDesign, BasePlateWeldDesign, ConcreteSupportDesing, ColumnDesign, ShearLugDesign, ShearLugWeldDesign, AnchorDesign,
                    OverrideConcreteAreaPlateAreaRatio, ConcreteAreaPlateAreaRatio);
            }

            FAnchorDesignInfo           = AnchorDesign;
            FConcreteSupportInfo        = ConcreteSupportDesing;
            FBasePlateDesign            = BasePlateDesign;
            FBasePlateWeldDesign        = BasePlateWeldDesign;
            FShearLugWeldDesign         = ShearLugWeldDesign;
            FColumnDesingInfo           = ColumnDesign;
            // The same nomenclature test that gates anchor design also decides whether a shear lug
            // can be designed.
            FShearLugValid              = DesignCodeAISC.Factors.NomenclatureIndex == 0;
            FShearLugInfo               = ShearLugDesign;
            FBasePLateEdgeInfo          = BasePlateEdgeInfo;
            FAnchorGeometryType         = AnchorGeometryType;
            FGroutAssigned              = false;
            FOptimizationParameters     = OptimizationParameters;

            // Prepare report
            if (Designer != null)
            {
                FAnalysisReporter       = new TBasePlateAnalysisReporter(
                    Designer, 
                    mDesignParameters.BasePlateDesignAxis, 
                    ColumnDesign.Border,
                    ColumnDesign.Shape,
                    ColumnDesign.LongitudinalOffset,
                    ColumnDesign.TransversalOffset,
                    BasePlateDesign.LongitudinalDim,
                    BasePlateDesign.TransversalDim);

                // Minor-axis values are rotated for rectangular plates but not for circular ones.
                FAnalysisReporter.RotateValuesForMinorAxis = (BasePlateDesign.PlateShape != BasePlateShape.Circular);
            }
        }

        #endregion
        
        #region Static methods

        /// <summary>
        /// Five weld sizes from 5/16 in to 9/16 in in 1/16 in steps, scaled to the current length
        /// unit. Every weld optimization here picks from this list.
        /// </summary>
        public static double[] AllowedWeldSizes()
        {
            return new double[] { 0.3125 * 
                GlobalUnitSystem.Length.In, 
                0.375  * GlobalUnitSystem.Length.In, 
                0.4375 * GlobalUnitSystem.Length.In, 
                0.50   * GlobalUnitSystem.Length.In,
                0.5625 * GlobalUnitSystem.Length.In };
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Replaces the stiffener and hands the one instance to each axis design the axis option
        /// selects, the same test the constructor used to create them.
        /// </summary>
        public void AssignStiffenerData(TStiffenerType StiffenerType, double SupportedWidthOnPlate)
        {
            FStiffener = null;
            FStiffener = new TDesignStiffenerInfo(StiffenerType, SupportedWidthOnPlate);

            if (IsValidMajorAxis())
            {
                FPlateDesignMajorAxis.Stiffener = FStiffener;
            }

            if (IsValidMinorAxis())
            {
                FPlateDesignMinorAxis.Stiffener = FStiffener;
            }
        }

        /// <summary>
        /// Stores both gussets for the plate limits and weld optimization. Valid gussets are passed
        /// to the reporter and to the plate designs: the major axis shares the given objects, and
        /// the minor axis gets new ones built from them. CalculateBasePlateLimits and Optimize read
        /// these fields, so this call is expected to come first.
        /// </summary>
        public void AssignGussetData(RPlateWeldInfo LeftGusset, RPlateWeldInfo RightGusset)
        {
            FLeftGusset = LeftGusset;
            FRightGusset = RightGusset;

            if (FAnalysisReporter != null)
            {
                if (LeftGusset.IsValid)
                {
                    FAnalysisReporter.AssignLeftStiffener(LeftGusset.Coordinates);
                }

                if (RightGusset.IsValid)
                {
                    FAnalysisReporter.AssignRightStiffener(RightGusset.Coordinates);
                }
            }

            if (IsValidMajorAxis())
            {
                if (LeftGusset.IsValid)
                {
                    FPlateDesignMajorAxis.LongLeftGusset = LeftGusset;
                }

                if (RightGusset.IsValid)
                {
                    FPlateDesignMajorAxis.LongRightGusset = RightGusset;
                }
            }

            if (IsValidMinorAxis())
            {
                if (LeftGusset.IsValid)
                {
                    FPlateDesignMinorAxis.LongLeftGusset = new RPlateWeldInfo(LeftGusset);
                }

                if (RightGusset.IsValid)
                {
                    FPlateDesignMinorAxis.LongRightGusset = new RPlateWeldInfo(RightGusset);
                }
            }
        }

        /// <summary>
        /// Writes an analysis-errors section with a subsection for each designed axis, titled to
        /// match the ConsiderMajorAxisMomentCritical option when it is set. If either axis reported
        /// a failure, a note suggesting plate changes or strain compatibility follows. Each
        /// ReportBegin is closed in a finally block.
        /// </summary>
        public bool ReportFailedLoadCases()
        {
            bool reported = false;
            
            mDesigner.ReportBegin(EParagraphType.SubSection, LanguageReport.AnalisysErrors);
            try
            {
                if (IsMajorAxisAnalysisValid())
                {
                    string description;

                    if (mDesignParameters.BasePlateDesignAxis == BasePlateDesignAxisOption.ConsiderMajorAxisMomentCritical)
                    {
                        description = LanguageReport.Description(BasePlateDesignAxisOption.ConsiderMajorAxisMomentCritical);
                    }
                    else
                    {
                        description = LanguageReport.Description(BasePlateDesignAxisOption.Major);
                    }

                    mDesigner.ReportBegin(EParagraphType.SubSection, description);
                    try
                    {
                        reported = ReportFailedLoadCase(FMajorLoads);
                    }
                    finally
                    {
                        mDesigner.ReportEnd();
                    }
                }

                if (IsMinorAxisAnalysisValid())
                {
                    mDesigner.ReportBegin(EParagraphType.SubSection, LanguageReport.Description(BasePlateDesignAxisOption.Minor));
                    try
                    {
                        // OR keeps a major-axis failure from being lost when the minor axis has
                        // none.
                        reported |= ReportFailedLoadCase(FMinorLoads);
                    }
                    finally
                    {
                        mDesigner.ReportEnd();
                    }
                }
            }
            finally
            {
                mDesigner.ReportEnd();
            }

            if (reported)
            {
                mDesigner.ReportBegin(EParagraphType.SubSection, SteelFrameConnectionElements.LanguageStrings.LanguageReport.Notes);
                try
                {
                    mDesigner.ReportText(LanguageReport.Description(ConnectionNotes.SuggestionToChangePlateDimensionsOrEnableStrainCompatibility));
                }
                finally
                {
                    mDesigner.ReportEnd();
                }
            }

            return reported;
        }

        /// <summary>
        /// Plate results for each designed axis come first, then anchor results for each designed
        /// axis that has an anchor design.
        /// </summary>
        public void ReportDesign()
        {
            // reports
            if (IsValidMajorAxis())
            {
                ReportMajorAxis();
            }

            if (IsValidMinorAxis())
            {
                ReportMinorAxis();
            }

            // Report Anchors for both axis
            if ((FAnchorsDesignMajorAxis != null) && IsValidMajorAxis())
            {
                mDesigner.ReportTitle(LanguageReport.Description(BasePlateDesignAxisOption.Major), ETitleType.SubTitle);

                FAnchorsDesignMajorAxis.Report();
            }

            if ((FAnchorsDesignMinorAxis != null) && IsValidMinorAxis())
            {
                mDesigner.ReportTitle(LanguageReport.Description(BasePlateDesignAxisOption.Minor), ETitleType.SubTitle);

                FAnchorsDesignMinorAxis.Report();
            }
        }

        private void ReportAdditionalInformation()
        {
            ReportCriticalAnaylsis();
            ReportCriticalAnchorGroups();
        }

        public void ReportSimple()
        {
            // Returns right after the failure list when any load case failed.
            if (ReportFailedLoadCases())
            {
                return;
            }

            // Report Loads
            mDesigner.ReportDataTable(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Loads, mLoads.DataTable);

            // The design report and strength ratio are written between the push and the pop of the
            // critical capacity, and finally guarantees the pop.
            mDesigner.PushCriticalCapacity();
            try
            {
                ReportDesign();

                mDesigner.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.StrengthRatioHeading);
            }
            finally
            {
                mDesigner.PopCriticalCapacity();
            }

            ReportAdditionalInformation();
        }

        /// <summary>
        /// Full report: the same early exit on failures, then the code description, loads, design,
        /// global ratio, extra analysis data, notes, nomenclature and references.
        /// </summary>
        public void Report()
        {
            if (ReportFailedLoadCases())
            {
                return;
            }

            mDesigner.ReportText(String.Format("\t{0}: {1}", LanguageReport.DesignCode, GetDesignCodeDescription()));
            mDesigner.ReportText(String.Empty);
            
            // Report Loads
            mDesigner.ReportDataTable(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Loads, mLoads.DataTable);

            ReportDesign();

            mDesigner.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);

            ReportAdditionalInformation();

            mDesigner.ReportNotes(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Notes);

            EquationNomenclature Nomenclature = new EquationNomenclature();
            mDesigner.ReportEquationNomenclature(Nomenclature);

            mDesigner.ReportOtherReferences(SteelFrameConnectionElements.LanguageStrings.LanguageReport.OtherReferences, Nomenclature);
        }
        
        // Optimization Methods
        public void InitializeOptimization()
        {
            // When thickness is optimized, it starts from the minimum.
            if (FOptimizationParameters.OptimizePlateThickness)
            {
                FBasePlateDesign.Thickness  = FOptimizationParameters.PlateMinThickness;
            }
        }

        public void Optimize()
        {
            // A pedestal adds an anchor length pass before plate sizing.
            if (FConcreteSupportInfo.WithPedestal)
            {
                OptimizationForBasePlatesWithPedestal();
            }
            else
            {
                OptimizationForRegularBasePlate();
            }
        }

        /// <summary>
        /// Order: starting anchor, then plan dimensions and thickness, anchor diameter, anchor
        /// length, column weld, and finally the shear lug and gusset welds where they apply. Each
        /// later step works from the values fixed by the earlier ones.
        /// </summary>
        private void OptimizationForRegularBasePlate()
        {
            // Optimize Anchors
            if (FOptimizationParameters.OptimizeAnchorsDiameter)
            {
                SetAnchor(GetInitialAnchorForOptimization());
            }

            // Find minimum Base plate dimensions
            OptimizeOptimizeBasePlateDimensions();

            // Optimize Anchors
            if (FOptimizationParameters.OptimizeAnchorsDiameter)
            {
                OptimizeAnchorsDiameter();
            }

            // Optimize Anchor Length Refinement
            OptimizeAnchorsLength();

            // Optimize Weld sizes
            // Force Solution
            OptimizeColumnWeld();

            if (IsConsideringDesignShearLug())
            {
                OptimizeShearLugWeld();
            }

            if (FLeftGusset.IsValid)
            {
                OptimizeLeftGussetWeld();
            }

            if (FRightGusset.IsValid)
            {
                OptimizeRightGussetWeld();
            }
        }

        /// <summary>
        /// With a pedestal, the plate dimension steps also add anchor checks. Running anchor length
        /// first lets those checks see an optimized length, and length is refined again after the
        /// diameter step.
        /// </summary>
        private void OptimizationForBasePlatesWithPedestal()
        {
            // Optimize Anchors
            if (FOptimizationParameters.OptimizeAnchorsDiameter)
            {
                SetAnchor(GetInitialAnchorForOptimization());
            }
            OptimizeAnchorsLength();

            // Find minimum Base plate dimensions
            OptimizeOptimizeBasePlateDimensions();

            // Optimize Anchors
            if (FOptimizationParameters.OptimizeAnchorsDiameter)
            {
                OptimizeAnchorsDiameter();
            }

            // Optimize Anchor Length Refinement
            OptimizeAnchorsLength();

            // Optimize Weld sizes
            // Force Solution
            OptimizeColumnWeld();

            if (IsConsideringDesignShearLug())
            {
                OptimizeShearLugWeld();
            }

            if (FLeftGusset.IsValid)
            {
                OptimizeLeftGussetWeld();
            }

            if (FRightGusset.IsValid)
            {
                OptimizeRightGussetWeld();
            }
        }
        #endregion

        #region Public Properties

        public double LeftGussetWeldSize
        {
            get
            {
                return GetLeftGussetWeldSize();
            }
        }

        public double RightGussetWeldSize
        {
            get
            {
                return GetRightGussetWeldSize();
            }
        }

        /// <summary>
        /// The setter goes through SetGroutThickness, so the value reaches the axis designs.
        /// </summary>
        public double GroutThickness
        {
            get
            {
                return FGroutThickness;
            }
            set
            {
                SetGroutThickness(value);
            }
        }

        public UpdateDataDelegate OnUpdateData
        {
            get
            {
                return FOnUpdateData;
            }
            set
            {
                FOnUpdateData   = value;
            }
        }

        #endregion
      
        #region Analisys Loads
        /// <summary>
        /// Hands the same analysis loads to both axis views and to the reporter.
        /// </summary>
        public void AssignAnalysisLoads(BasePlateLoadsBase analysisLoads)
        {
            FMajorLoads.AssignAnalysisLoads(analysisLoads);
            FMinorLoads.AssignAnalysisLoads(analysisLoads);
            FAnalysisReporter.AssignAnalysisLoads(analysisLoads);
        }

        /// <summary>
        /// Rebuilds the anchor groups in both load views for a new effective depth. The
        /// plan-dimension setters call this with the current anchor length.
        /// </summary>
        public void InvalidateAnchorGroups(double newEffectiveDepth)
        {
            FMajorLoads.InvalidateAnchorGroups(newEffectiveDepth);
            FMinorLoads.InvalidateAnchorGroups(newEffectiveDepth);
        }

        #endregion
    }
}
