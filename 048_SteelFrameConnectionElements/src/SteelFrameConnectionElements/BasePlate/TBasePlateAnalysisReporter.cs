/*
 * Writes the base plate analysis section of a connection report for one or both plate axes. Report
 * chooses the axes from the design axis option. For each axis, ReportAxisResults picks the load
 * case with the highest concrete stress and the one with the lowest anchor tension value, and
 * reports them once together when they are the same case. Each case gets a title, two bitmaps when
 * the designer is reporting, a summary table and, if there are anchors, a per-anchor table. Loads
 * must be set through AssignAnalysisLoads before Report, while stiffener outlines are optional and
 * only feed the drawings.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing._2D;
using SteelFrameConnectionElements.Loads;
using System;
using System.IO;
using Bentley.Structural.Units;
using DxfDrawing;
using General.Core;
using SteelFrameConnectionElements.LanguageStrings;

namespace SteelFrameConnectionElements.BasePlate
{
    public class TBasePlateAnalysisReporter
    {
        private readonly BasePlateDesignAxisOption mDesignAxis;
        private BasePlateLoadsBase mLoads;
        private readonly ConnectionDesigner mDesigner;
        private readonly xyz[][] mColumnBorder;
        private readonly ConnectionDesignFramework.Database.SectionShapes mColumnShape;
        private readonly double mColumnLongitudinal;
        private readonly double mColumnTransversal;
        private readonly double mBasePlateLongitudinal;
        private readonly double mBasePlateTransversal;
        /// <summary>
        /// Pixel size of each saved analysis bitmap.
        /// </summary>
        private const int BITMAP_WIDTH = 330;
        private const int BITMAP_HEIGTH = 270;
        /// <summary>
        /// Copied into every stress drawer created in ReportAnalysisGraph.
        /// </summary>
        private bool m_rotateValuesForMinorAxis = true;
        private xyz[] FLeftStiffener;
        private xyz[] FRightStiffener;
        /// <summary>
        /// Returns -1 when there are no loads, else the index with the greatest MaxConcreteStress;
        /// stresses within MathEx.ZERO of each other count as a tie, broken by the longer bearing
        /// length. E.g. stresses 10, 12, 12 with bearing lengths 100, 200, 250 give index 2.
        /// </summary>
        private int GetMaxCompressionLoadIndex(BasePlateAxis Axis)
        {
            int result = -1;
            if (mLoads.Count == 0) return result;
            result = 0;
            for (int index = 1; index < mLoads.Count; index++)
            {
                if (mLoads.MaxConcreteStress(Axis, index) > mLoads.MaxConcreteStress(Axis, result) || (Math.Abs(mLoads.MaxConcreteStress(Axis, index) - mLoads.MaxConcreteStress(Axis, result)) < MathEx.ZERO && mLoads.BearingLength(Axis, index) > mLoads.BearingLength(Axis, result)))
                {
                    result = index;
                }
            }
            return result;
        }
        /// <summary>
        /// Returns -1 when there are no loads, else the index of the smallest MinAnchorsTension; on
        /// exact ties the earlier index is kept. The summary table shows the absolute value of this
        /// minimum under the maximum tension header.
        /// </summary>
        private int GetMinTensionLoadIndex(BasePlateAxis Axis)
        {
            int result = -1;
            if (mLoads.Count == 0) return result;
            result = 0;
            for (int index = 1; index < mLoads.Count; index++)
            {
                if (mLoads.MinAnchorsTension(Axis, index) < mLoads.MinAnchorsTension(Axis, result))
                {
                    result = index;
                }
            }
            return result;
        }
        /// <summary>
        /// Bundles the loads, a column section built from the constructor values and the current
        /// stiffener outlines for one axis and load case, as input for the stress drawer.
        /// </summary>
        private RValues GettAnalysisGraphValues(BasePlateAxis Axis, int LoadIndex)
        {
            return new RValues(mLoads, new RColumnSection(mColumnBorder, mColumnShape, mColumnLongitudinal, mColumnTransversal), Axis, LoadIndex)
            {
                Stiffener1 = FLeftStiffener,
                Stiffener2 = FRightStiffener
            };
        }
        /// <summary>
        /// In the summary table, the maximum anchor tension column takes |MinAnchorsTension| and
        /// the minimum column takes |MaxAnchorsTension|. The neutral axis location column shows the
        /// raw bearing length, while the bearing length column shows the clamped value from
        /// GetRealBearingLength.
        /// </summary>
        private IDataTable GetAnalysisResultDatatable(BasePlateAxis Axis, int LoadIndex)
        {
            string[] headers = new string[7];
            Quantity[] data = new Quantity[7];
            headers[0] = LanguageReport.MaximumConcreteStress;
            headers[1] = LanguageReport.MinimumConcreteStress;
            headers[2] = LanguageReport.MaximumAnchorTension;
            headers[3] = LanguageReport.MinimumAnchorTension;
            headers[4] = LanguageReport.AngleOfNeutralAxis;
            headers[5] = LanguageReport.NeutralAxisLocation;
            headers[6] = LanguageReport.BearingLength;
            data[0] = mLoads.MaxConcreteStress(Axis, LoadIndex).FromDataType(DataType.Pressure);
            data[1] = mLoads.MinConcreteStress(Axis, LoadIndex).FromDataType(DataType.Pressure);
            data[2] = Math.Abs(mLoads.MinAnchorsTension(Axis, LoadIndex)).FromDataType(DataType.Force);
            data[3] = Math.Abs(mLoads.MaxAnchorsTension(Axis, LoadIndex)).FromDataType(DataType.Force);
            data[4] = mLoads.NeutralAxisAngle(Axis, LoadIndex).FromDataType(DataType.PlainAngle);
            data[5] = mLoads.BearingLength(Axis, LoadIndex).FromDataType(DataType.LengthSection);
            data[6] = GetRealBearingLength(Axis, LoadIndex).FromDataType(DataType.LengthSection);
            return new BasePlateAnalysisDatatable(headers, data);
        }
        /// <summary>
        /// Clamps the bearing length to the plate: negative values give 0, and values past the
        /// plate dimension along the axis give that dimension. E.g. 420 on a 400 long plate about
        /// the major axis gives 400; any other axis value throws ArgumentException.
        /// </summary>
        private double GetRealBearingLength(BasePlateAxis Axis, int LoadIndex)
        {
            double result = mLoads.BearingLength(Axis, LoadIndex);
            if (result < 0) return 0;
            switch (Axis)
            {
                case BasePlateAxis.Major:
                    if (result > mBasePlateLongitudinal) return mBasePlateLongitudinal;
                    return result;
                case BasePlateAxis.Minor:
                    if (result > mBasePlateTransversal) return mBasePlateTransversal;
                    return result;
                default:
                    throw new ArgumentException();
            }
        }
        private IDataTable GetAnchorageDatatable(BasePlateAxis Axis, int LoadIndex)
        {
            string[] headers = new string[5]
            {
                LanguageReport.Anchor,
                LanguageReport.Transversal,
                LanguageReport.Longitudinal,
                LanguageReport.AnchorShear,
                LanguageReport.AnchorTension
            };
            Quantity[][] rows = new Quantity[mLoads.AnchorCount][];
            // The axis shear is split evenly over all anchors, e.g. 12 kN over 4 anchors gives 3
            // kN each; callers reach this only when AnchorCount > 0.
            double shearPerAnchor = mLoads.Shear(Axis, LoadIndex) / mLoads.AnchorCount;
            for (int index = 0; index < mLoads.AnchorCount; index++)
            {
                // The x coordinate goes under the transversal header and y under the longitudinal
                // one; tension is shown as an absolute value.
                rows[index] = new[]
                {
                    mLoads.AnchorPoint(index).x.FromDataType(DataType.LengthSection),
                    mLoads.AnchorPoint(index).y.FromDataType(DataType.LengthSection),
                    shearPerAnchor.FromDataType(DataType.Force),
                    Math.Abs(mLoads.AnchorTension(Axis, LoadIndex, index)).FromDataType(DataType.Force)
                };
            }
            return new AnchorGroupsDatatable(headers, rows);
        }
        /// <summary>
        /// The three title builders match TOnGetTitle and are passed as method groups to
        /// ReportAxisResultsReportAnalysisResults, each inserting the load description into a
        /// localized format string.
        /// </summary>
        private static string TitleMaximumCompressionAndTension(string LoadDescription)
        {
            return string.Format(LanguageReport.TitleMaximumCompressionAndTension, LoadDescription);
        }
        private static string TitleMaximumCompression(string LoadDescription)
        {
            return string.Format(LanguageReport.TitleMaximumCompression, LoadDescription);
        }
        private static string TitleMaximumTension(string LoadDescription)
        {
            return string.Format(LanguageReport.TitleMaximumTension, LoadDescription);
        }
        private void ReportAxisMajorResults()
        {
            mDesigner.ReportTitle(LanguageReport.Description(BasePlateDesignAxisOption.Major));
            ReportAxisResults(BasePlateAxis.Major);
        }
        private void ReportAxisMinorResults()
        {
            mDesigner.ReportTitle(LanguageReport.Description(BasePlateDesignAxisOption.Minor));
            ReportAxisResults(BasePlateAxis.Minor);
        }
        /// <summary>
        /// The title comes from the chosen design axis option, but only major axis results are
        /// reported.
        /// </summary>
        private void ReportAxisBiaxialResults()
        {
            mDesigner.ReportTitle(LanguageReport.Description(mDesignAxis));
            ReportAxisResults(BasePlateAxis.Major);
        }
        private void ReportAxisResults(BasePlateAxis Axis)
        {
            // Leaving when there are no loads also keeps the -1 indices from reaching the report
            // steps below.
            if (mLoads.Count == 0) return;
            int maxCompressionLoadIndex = GetMaxCompressionLoadIndex(Axis);
            int minTensionLoadIndex = GetMinTensionLoadIndex(Axis);
            if (maxCompressionLoadIndex == minTensionLoadIndex)
            {
                ReportAxisResultsReportAnalysisResults(TitleMaximumCompressionAndTension, Axis, maxCompressionLoadIndex);
            }
            else
            {
                ReportAxisResultsReportAnalysisResults(TitleMaximumCompression, Axis, maxCompressionLoadIndex);
                ReportAxisResultsReportAnalysisResults(TitleMaximumTension, Axis, minTensionLoadIndex);
            }
        }
        /// <summary>
        /// Report order for one case is the titled load description, then the bitmaps, the summary
        /// table and the anchor table.
        /// </summary>
        private void ReportAxisResultsReportAnalysisResults(TOnGetTitle OnGetTitle, BasePlateAxis Axis, int LoadIndex)
        {
            mDesigner.ReportTitle(OnGetTitle(mLoads.Description(LoadIndex)));
            ReportAnalysisGraph(Axis, LoadIndex);
            mDesigner.ReportDataTable(string.Empty, GetAnalysisResultDatatable(Axis, LoadIndex));
            if (mLoads.AnchorCount > 0)
            {
                mDesigner.ReportDataTable(LanguageReport.AnchorTensionsTable, GetAnchorageDatatable(Axis, LoadIndex));
            }
        }
        /// <summary>
        /// Draws the same analysis data twice, in separate renderers that are disposed after each
        /// save: Draw(true) for the concrete stress image and Draw(false) for the tension image.
        /// File names carry the axis and load index, so cases do not overwrite each other.
        /// ReportBitmap receives both bare names joined by a comma, while the files themselves are
        /// saved under the report images folder.
        /// </summary>
        private void ReportAnalysisGraph(BasePlateAxis Axis, int LoadIndex)
        {
            if (IsReporting() == false) return;
            string concreteFileName = $"ConcreteResults_{Axis}_{LoadIndex}.bmp";
            string tensionFileName = $"TensionResults_{Axis}_{LoadIndex}.bmp";
            var concreteTensionFileName = Path.Combine(
            ConnectionDesignFramework.Framework.GlobalConfiguration.ReportImagesFolderPath, concreteFileName);
            var tensionTensionFileName = Path.Combine(
            ConnectionDesignFramework.Framework.GlobalConfiguration.ReportImagesFolderPath, tensionFileName);

            using (IDxfGraphicsRenderer graphicsRenderer = mDesigner.CreateGraphicsRenderer())
            {
                TBasePlateStressDrawer stressDrawer = new TBasePlateStressDrawer(graphicsRenderer.DxfGraphicsDrawer)
                {
                    RotateValuesForMinorAxis = m_rotateValuesForMinorAxis
                };
                stressDrawer.UpdateAnalysisData(GettAnalysisGraphValues(Axis, LoadIndex));
                stressDrawer.Draw(true);
                graphicsRenderer.SaveBitmapToFile(BITMAP_WIDTH, BITMAP_HEIGTH, concreteTensionFileName);
            }
            using (IDxfGraphicsRenderer graphicsRenderer = mDesigner.CreateGraphicsRenderer())
            {
                TBasePlateStressDrawer stressDrawer = new TBasePlateStressDrawer(graphicsRenderer.DxfGraphicsDrawer)
                {
                    RotateValuesForMinorAxis = m_rotateValuesForMinorAxis
                };
                stressDrawer.UpdateAnalysisData(GettAnalysisGraphValues(Axis, LoadIndex));
                stressDrawer.Draw(false);
                graphicsRenderer.SaveBitmapToFile(BITMAP_WIDTH, BITMAP_HEIGTH, tensionTensionFileName);
            }
            mDesigner.ReportBitmap(concreteFileName + "," + tensionFileName);
        }
        private bool IsReporting()
        {
            return mDesigner.IsReporting();
        }

        /// <summary>
        /// Keeps the designer, axis option, column outline and dimensions, and plate dimensions for
        /// every later report; loads and stiffeners are assigned separately.
        /// </summary>
        public TBasePlateAnalysisReporter(ConnectionDesigner Designer, BasePlateDesignAxisOption DesignAxis,
            xyz[][] ColumnBorder, ConnectionDesignFramework.Database.SectionShapes ColumnShape, double ColumnLongitudinal,
            double ColumnTransversal, double BasePlateLongitudinal, double BasePlateTransversal)
        {
            mDesigner = Designer;
            mDesignAxis = DesignAxis;
            mColumnBorder = ColumnBorder;
            mColumnShape = ColumnShape;
            mColumnLongitudinal = ColumnLongitudinal;
            mColumnTransversal = ColumnTransversal;
            mBasePlateLongitudinal = BasePlateLongitudinal;
            mBasePlateTransversal = BasePlateTransversal;
        }
        public void AssignLeftStiffener(xyz[] LefGusset)
        {
            FLeftStiffener = LefGusset;
        }
        public void AssignRightStiffener(xyz[] RightGusset)
        {
            FRightStiffener = RightGusset;
        }
        /// <summary>
        /// Both reports the major axis and then the minor axis; Biaxial goes only through
        /// ReportAxisBiaxialResults; any other value writes nothing.
        /// </summary>
        public void Report()
        {
            switch (mDesignAxis)
            {
                case BasePlateDesignAxisOption.Both:
                    ReportAxisMajorResults();
                    ReportAxisMinorResults();
                    break;
                case BasePlateDesignAxisOption.Major:
                    ReportAxisMajorResults();
                    break;
                case BasePlateDesignAxisOption.Minor:
                    ReportAxisMinorResults();
                    break;
                case BasePlateDesignAxisOption.Biaxial:
                    ReportAxisBiaxialResults();
                    break;
            }
        }
        /// <summary>
        /// Must be called before Report, because every reporting step reads these loads.
        /// </summary>
        public void AssignAnalysisLoads(BasePlateLoadsBase analysisLoads)
        {
            mLoads = analysisLoads;
        }

        public bool RotateValuesForMinorAxis
        {
            get { return m_rotateValuesForMinorAxis; }
            set { m_rotateValuesForMinorAxis = value; }
        }
    }
}
