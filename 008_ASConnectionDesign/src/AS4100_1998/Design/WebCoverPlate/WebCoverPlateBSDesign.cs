/*
 * Designs a beam web splice with a cover plate on each side of the joint by pairing two
 * WebCoverPlateDesign instances, index 1 for the left beam and 2 for the right, and keeping them
 * consistent. The constructor seeds both sides from the optimizable parameters and gives the
 * thinner web packing. It hands both sides the shallower section's data and passes each side the
 * other side's plate width and eccentricity, then sets one common plate length. Optimize hands
 * thickness, bolt and weld steps to the shared optimizer with a callback that re-syncs the plate
 * length, then runs it. Reporting delegates to both sides, left then right.
 */
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.LanguageStrings;
using MathExtensions;
using SteelConnectionElements.Optimization;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using System;
using Bentley.Structural.Units;

namespace ASConnectionDesign.AS4100_1998.Design.WebCoverPlate
{
    internal class WebCoverPlateBSDesign : IDesign, IDesignReport, IOptimizationNotification
    {        
        public WebCoverPlateBSDesign(
              Loads.MemberDesignLoadsShearConnectionsAS loads
            , ConnectionDesigner designer
            , SteelFrameConnectionOptimizer optimizer
            , DesignCodeAS designCode
            , BoltGroupDesignInfo boltsLeft
            , WebPlateDesignInfo webPlateLeft
            , BeamSpliceDesignInfo memberLeft
            , BoltGroupDesignInfo boltsRight
            , WebPlateDesignInfo webPlateRight
            , BeamSpliceDesignInfo memberRight
            , WebCoverPlateOptimizableDesignInfo optimizableParameters)
        {
            this.m_loads = loads;
            this.m_designer = designer;
            this.m_optimizer = optimizer;
            this.m_designCode = designCode;

            // Both sides start from the same PlateThickness but take separate bolt counts, weld
            // size and welded length. The PlateLength set here is provisional and is overwritten
            // at the end of the constructor.
            this.m_leftDesign = new WebCoverPlateDesign(loads, designer, optimizer, designCode, boltsLeft, webPlateLeft, memberLeft, 1, JointType.BeamSplice);
            this.m_leftDesign.PlateThickness = optimizableParameters.PlateThickness;
            this.m_leftDesign.BoltsColumns = optimizableParameters.LeftBoltsColumns;
            this.m_leftDesign.BoltsRows = optimizableParameters.LeftBoltsRows;
            this.m_leftDesign.WeldSize = optimizableParameters.LeftWeldSize;
            this.m_leftDesign.PlateLength = optimizableParameters.LeftWeldedLength;
            
            this.m_rightDesign = new WebCoverPlateDesign(loads, designer, optimizer, designCode, boltsRight, webPlateRight, memberRight, 2, JointType.BeamSplice);
            this.m_rightDesign.PlateThickness = optimizableParameters.PlateThickness;
            this.m_rightDesign.BoltsColumns = optimizableParameters.RightBoltsColumns;
            this.m_rightDesign.BoltsRows = optimizableParameters.RightBoltsRows;
            this.m_rightDesign.WeldSize = optimizableParameters.RightWeldSize;
            this.m_rightDesign.PlateLength = optimizableParameters.RightWeldedLength;

            // Only the thinner web gets packing, equal to the thickness difference; e.g. left Tw 8
            // and right Tw 10 give left packing 2 and right packing 0.
            this.m_leftDesign.AssignPackingThickness(GetLeftTotalPackingThickness(memberLeft.Tw, memberRight.Tw));
            this.m_rightDesign.AssignPackingThickness(GetRightTotalPackingThickness(memberLeft.Tw, memberRight.Tw));

            // The shallower member governs for both sides; when the depths are equal, IsLessThan
            // is false and the right member is used.
            var supportingMemberInfo = MathEx.IsLessThan(memberLeft.Depth, memberRight.Depth) ? memberLeft : memberRight;

            this.m_leftDesign.AssignSmallerSectionDepth(
                  supportingMemberInfo.Depth
                , supportingMemberInfo.KTop
                , supportingMemberInfo.KBottom
                , supportingMemberInfo.Area
                , supportingMemberInfo.ThickestElement
                , supportingMemberInfo.Fyn);

            this.m_rightDesign.AssignSmallerSectionDepth(
                  supportingMemberInfo.Depth
                , supportingMemberInfo.KTop
                , supportingMemberInfo.KBottom
                , supportingMemberInfo.Area
                , supportingMemberInfo.ThickestElement
                , supportingMemberInfo.Fyn);

            // These edge distances, spacings and weld flags must be stored before the eccentricity
            // step below, because GetPlateLength reads them.
            this.m_leftTopLev = webPlateLeft.VerticalTopEdgeDistance;
            this.m_leftBottomLev = webPlateLeft.VerticalBottomEdgeDistance;
            this.m_rightTopLev = webPlateRight.VerticalTopEdgeDistance;
            this.m_rightBottomLev = webPlateRight.VerticalBottomEdgeDistance;

            this.m_leftSpaV = boltsLeft.LongitudinalSpacing;
            this.m_rightSpaV = boltsRight.LongitudinalSpacing;

            this.m_leftPlateIsWelded = webPlateLeft.IsWelded;
            this.m_rightPlateIsWelded = webPlateRight.IsWelded;

            // On a welded side the eccentricity is the weld group centroid over the plate width
            // less the setback, using the common plate length. On a bolted side it is the bolt
            // column centroid, e.g. internal distance 40 with 3 columns at 60 spacing gives 40 + 2
            // * 60 / 2 = 100. Each result goes to the opposite design.
            var rightEccentricity = webPlateRight.IsWelded
                ? this.m_designCode.WCPWeldGroupCentroid(webPlateRight.WidthToSpliceCentre - webPlateRight.WeldSetback, this.GetPlateLength())
                : boltsRight.InternalDistanceToSpliceCentre + (RightBoltsColumns - 1) * boltsRight.TransverseSpacing / 2.0;

            m_leftDesign.AssignOppositeSidePlateInfo(webPlateRight.WidthToSpliceCentre, rightEccentricity, webPlateRight.IsWelded);

            var leftEccentricity = webPlateLeft.IsWelded
                ? this.m_designCode.WCPWeldGroupCentroid(webPlateLeft.WidthToSpliceCentre - webPlateLeft.WeldSetback, this.GetPlateLength())
                : boltsLeft.InternalDistanceToSpliceCentre + (LeftBoltsColumns - 1) * boltsLeft.TransverseSpacing / 2.0;

            m_rightDesign.AssignOppositeSidePlateInfo(webPlateLeft.WidthToSpliceCentre, leftEccentricity, webPlateLeft.IsWelded);

            // Final common length, set after both sides have their bolt rows and weld flags, so
            // the two plates start equal.
            this.m_leftDesign.PlateLength = this.GetPlateLength();
            this.m_rightDesign.PlateLength = this.GetPlateLength();
    }

        /// <summary>
        /// Sum of both edge distances and the spacing between rows, e.g. 35 + 35 + (4 - 1) * 70 =
        /// 280; a single row gives just the two edge distances.
        /// </summary>
        private double GetCalculatedPlateLength(double topEdgeDistance, double bottomEdgeDistance, double spacing, int nrwos)
        {
            return topEdgeDistance + bottomEdgeDistance + (nrwos - 1) * spacing;
        }

        private double GetLeftTotalPackingThickness(double leftWebThickness, double rightWebThickness)
        {
            return Math.Max(rightWebThickness - leftWebThickness, 0.0);
        }

        private double GetRightTotalPackingThickness(double leftWebThickness, double rightWebThickness)
        {
            return Math.Max(leftWebThickness - rightWebThickness, 0.0);
        }

        /// <summary>
        /// A bolted side dictates the length. If only one side is bolted, its bolt layout sets the
        /// length. If both are bolted, the longer layout wins. If both are welded, the longer of
        /// the two current welded lengths is kept.
        /// </summary>
        private double GetPlateLength()
        {
            if (this.m_leftPlateIsWelded && !this.m_rightPlateIsWelded)
            {
                return this.GetCalculatedPlateLength(this.m_rightTopLev, this.m_rightBottomLev, this.m_rightSpaV, this.RightBoltsRows);
            }
            else if (!this.m_leftPlateIsWelded && this.m_rightPlateIsWelded)
            {
                return this.GetCalculatedPlateLength(this.m_leftTopLev, this.m_leftBottomLev, this.m_leftSpaV, this.LeftBoltsRows);
            }
            else if (!this.m_leftPlateIsWelded && !this.m_rightPlateIsWelded)
            {
                return Math.Max(
                      this.GetCalculatedPlateLength(this.m_leftTopLev, this.m_leftBottomLev, this.m_leftSpaV, this.LeftBoltsRows),
                      this.GetCalculatedPlateLength(this.m_rightTopLev, this.m_rightBottomLev, this.m_rightSpaV, this.RightBoltsRows));
            }
            // Reached only when both sides are welded; LeftWeldedLength and RightWeldedLength read
            // each design's current PlateLength.
            return Math.Max(this.LeftWeldedLength, this.RightWeldedLength);
        }

        /// <summary>
        /// Callback given to the row and weld-length optimizers. It recomputes the shared length
        /// from the current rows or lengths and writes it to both sides, so a change on one side is
        /// mirrored on the other.
        /// </summary>
        private void OptimizationSynchronizerHandler()
        {
            this.m_leftDesign.PlateLength = this.GetPlateLength();
            this.m_rightDesign.PlateLength = this.GetPlateLength();
        }

        private void OptimizeThickness()
        {
            // One CapacityInfo gathers the checks and capacities of both sides, so a candidate
            // thickness has to suit the left and right designs together.
            CapacityInfo capacity = new CapacityInfo();

            capacity.Reset();

            this.m_leftDesign.AddChecksForPlateThicknessOptimization(capacity);
            this.m_leftDesign.AddCapacitiesForPlateThicknessOptimization(capacity);

            this.m_rightDesign.AddChecksForPlateThicknessOptimization(capacity);
            this.m_rightDesign.AddCapacitiesForPlateThicknessOptimization(capacity);

            // Candidate thicknesses in millimetres are converted with GlobalUnitSystem.Length.mm
            // and set on both plates at once, which keeps the two thicknesses equal.
            var cover_plate_thicknesses = new double[] { 5, 6, 8, 10, 12, 16, 20, 25, 28, 32, 36, 40, 45, 50 };

            this.m_optimizer.OptimizeEnumerator<double>(
                null,
                thickness => {
                    this.m_leftDesign.PlateThickness = thickness * GlobalUnitSystem.Length.mm;
                    this.m_rightDesign.PlateThickness = thickness * GlobalUnitSystem.Length.mm;
                }, cover_plate_thicknesses.GetEnumerator(), capacity);
        }

        private void OptimizeBolts()
        {
            // Bolt optimization runs only for bolted sides, columns before rows. The row step gets
            // the synchronizer because rows change the plate length.
            if(!this.m_leftPlateIsWelded)
            {
                this.m_leftDesign.OptimizeBoltColumns();
                this.m_leftDesign.OptimizeBoltRows(this.OptimizationSynchronizerHandler);
            }

            if (!this.m_rightPlateIsWelded)
            {
                this.m_rightDesign.OptimizeBoltColumns();
                this.m_rightDesign.OptimizeBoltRows(this.OptimizationSynchronizerHandler);
            }
        }

        private void OptimizeWeldsSizes()
        {
            // Weld size is optimized only on welded sides.
            if (this.m_leftPlateIsWelded)
            {
                this.m_leftDesign.OptimizeWeldSize();
            }

            if (this.m_rightPlateIsWelded)
            {
                this.m_rightDesign.OptimizeWeldSize();
            }
        }

        private void OptimizeWeldsLengths()
        {
            // Weld length is optimized only when both sides are welded; if either side is bolted,
            // its bolt rows already fix the plate length in GetPlateLength.
            if (this.m_leftPlateIsWelded && this.m_rightPlateIsWelded)
            {
                this.m_leftDesign.OptimizeWeldLength(this.OptimizationSynchronizerHandler);
                this.m_rightDesign.OptimizeWeldLength(this.OptimizationSynchronizerHandler);
            }
        }

        /// <summary>
        /// Thickness is handled first, and the optimizer's Run is called last, after the steps for
        /// both sides have been handed to it.
        /// </summary>
        public void Optimize()
        {
            this.OptimizeThickness();
            this.OptimizeBolts();
            this.OptimizeWeldsSizes();
            this.OptimizeWeldsLengths();
            this.m_optimizer.Run();
        }

        public void Report()
        {
            this.m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, this.m_designCode.Description));
            this.m_designer.ReportText(string.Empty);
            // Without loads, only the design-code line and a blank line are written. Otherwise
            // DesignTemplate drives the report over both sides, left first.
            if (this.m_loads == null)
                return;
            new DesignTemplate(
                this.m_designer,
                new IDesignReport[2] { this.m_leftDesign, this.m_rightDesign },
                new global::ASConnectionDesign.Design.EquationNomenclature(),
                this.m_loads.DataTable).Report();
        }

        void IDesignReport.ReportGeometry()
        {
            this.m_leftDesign.ReportGeometry();
            this.m_rightDesign.ReportGeometry();
        }

        void IDesignReport.ReportCapacities()
        {
            this.m_leftDesign.ReportCapacities();
            this.m_rightDesign.ReportCapacities();
        }

        void IDesignReport.CollectWarnings()
        {
            this.m_leftDesign.CollectWarnings();
            this.m_rightDesign.CollectWarnings();
        }

        void IDesignReport.CollectNotes()
        {
            this.m_leftDesign.CollectNotes();
            this.m_rightDesign.CollectNotes();
        }

        int IDesignReport.Location => 0;

        /// <summary>
        /// Reads the left design only; both sides receive the same thickness in the constructor and
        /// in OptimizeThickness.
        /// </summary>
        public double PlateThickness => this.m_leftDesign.PlateThickness;

        public int LeftBoltsRows => this.m_leftDesign.BoltsRows;

        public int LeftBoltsColumns => this.m_leftDesign.BoltsColumns;

        public double LeftWeldSize => this.m_leftDesign.WeldSize;

        /// <summary>
        /// PlateLength doubles as the welded length here, so this value equals the common plate
        /// length once it is synchronized.
        /// </summary>
        public double LeftWeldedLength => this.m_leftDesign.PlateLength;

        public int RightBoltsRows => this.m_rightDesign.BoltsRows;

        public int RightBoltsColumns => this.m_rightDesign.BoltsColumns;

        public double RightWeldSize => this.m_rightDesign.WeldSize;

        public double RightWeldedLength => this.m_rightDesign.PlateLength;

        public AfterOptimizationEvent AfterOptimization
        {
            get;
            set;
        }

        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly WebCoverPlateDesign m_leftDesign;
        private readonly WebCoverPlateDesign m_rightDesign;        
        private readonly Loads.MemberDesignLoadsShearConnectionsAS m_loads;
        private readonly DesignCodeAS m_designCode;
        
        /// <summary>
        /// Copies of the plate edge distances, row spacings and weld flags, which GetPlateLength
        /// uses to rebuild the common length at any time.
        /// </summary>
        private readonly double m_leftTopLev;
        private readonly double m_leftBottomLev;
        private readonly double m_rightTopLev;
        private readonly double m_rightBottomLev;
        private readonly double m_leftSpaV;
        private readonly double m_rightSpaV;
        private readonly bool m_leftPlateIsWelded;
        private readonly bool m_rightPlateIsWelded;
    }
}
