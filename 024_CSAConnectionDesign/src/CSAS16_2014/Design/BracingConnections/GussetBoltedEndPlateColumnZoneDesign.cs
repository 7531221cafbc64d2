/*
 * Checks a column web where a beam flange bears on it in compression, and writes the results into
 * the connection design report. Each check passes a resistance getter and the flange force getter
 * to the designer's ReportCapacity, so resistance and demand both come from the column and beam
 * data stored here. ReportCapacities groups the three checks in one design-capacity paragraph.
 * Report adds a section title and then hands this object to a SimpleDesignTemplate. The
 * constructor stores the inputs.
 */
using ConnectionDesignFramework.Reports;
using CSAConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements.Design;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Optimization;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.CSAS16_2014.Design.BracingConnections
{
    class GussetBoltedEndPlateColumnZoneDesign : IDesign, IDesignReport
    {
        readonly ConnectionDesigner m_designer;
        readonly DesignCodeCSA m_designCode;
        readonly ColumnZoneDesignInfo m_column;
        readonly double m_beamTf;
        readonly double m_beamBf;
        readonly double m_beamFy;
        readonly bool m_beamIsBuiltUp;
        readonly WeldTypeDraw m_beamFlangeWeldType;
        double m_beamFlangeWeldSize;
        readonly double m_endPlateThickness;
        /// <summary>
        /// Location index sent with every capacity report and returned by the Location property.
        /// </summary>
        readonly int m_location;

        /// <summary>
        /// Compares web local yielding resistance with the beam flange compressive force. Both are
        /// passed as methods, so the designer evaluates them when it reports.
        /// </summary>
        RCapacity ReportColumnWebYieldingAtCompressionFlange()
        {
            return m_designer.ReportCapacity(GetColumnWebYieldingAtCompressionFlange, GetBeamFlangeCompressiveForce, (int)StringCodes.ColumnWebLocalYieldAtCompressionFlange, m_location);
        }

        RCapacity ReportColumnWebBearingResistanceCapacity()
        {
            return m_designer.ReportCapacity(GetColumnWebBearingResistanceCapacity, GetBeamFlangeCompressiveForce, (int)StringCodes.ColumnWebBearingResistanceCapacity, m_location);
        }

        RCapacity ReportColumnWebCripplingCapacity()
        {
            return m_designer.ReportCapacity(GetColumnWebCripplingCapacity, GetBeamFlangeCompressiveForce, (int)StringCodes.ColumnWebCripplingCapacity, m_location);
        }

        /// <summary>
        /// Bearing length used by the yielding and crippling checks. With a minimum weld, the weld
        /// sizes on both faces of the flange add to it: tf 12 and weld 6 give 12 + 2*6 = 24. Any
        /// other weld type uses tf alone.
        /// </summary>
        double GetStiffenedBearingDimension()
        {
            if (m_beamFlangeWeldType == WeldTypeDraw.MinimumWeld)
            {
                return m_beamTf + 2 * m_beamFlangeWeldSize;
            }
            else
            {
                return m_beamTf;
            }
        }

        double? GetColumnWebYieldingAtCompressionFlange()
        {
            // Uses the column's bottom flange thickness together with the bearing length from
            // GetStiffenedBearingDimension.
            return m_designCode.WebLocalYieldStrength(false, m_column.tw, GetStiffenedBearingDimension(), m_column.tfBot, m_column.Fy, m_column.E);
        }

        double? GetColumnWebCripplingCapacity()
        {
            return m_designCode.WebCrippling(m_column.D, m_column.tw, m_column.tfBot, m_column.kBot, m_column.Fy, m_column.E, m_column.Shape, GetStiffenedBearingDimension(), false, false);
        }

        SectionClassification GetColumnMemberClassification()
        {
            // Moment and angle are both zero. The class therefore depends only on the section's
            // proportions (top flange, web, k values, depth) and Fy, not on any load.
            double theta = 0.0;
            double Mf = 0.0;
            SectionClassification mclass = m_designCode.MemberISectionClassification(m_column.bfTop, m_column.tfTop, m_column.tw, m_column.k1, m_column.kTop, m_column.D, m_column.Fy, Mf, theta);
            return mclass;
        }

        double? GetColumnWebBearingResistanceCapacity()
        {
            SectionClassification mclass = GetColumnMemberClassification();
            // Class 3 and Class 4 sections use a separate bearing formula that takes d1 instead of
            // Fy. Every other class goes to the Fy-based formula. Both branches use the beam
            // flange thickness alone, not the widened bearing length.
            if (mclass == SectionClassification.Class3 ||
                mclass == SectionClassification.Class4)
            {
                return m_designCode.CompressionFlangeBearingResistanceForClass3OrClass4Members(m_column.tw, m_beamTf, m_column.tfBot, m_column.d1);
            }
            else
            {
                return m_designCode.CompressionFlangeBearingResistance(m_column.tw, m_beamTf, m_column.tfBot, m_column.Fy);
            }
        }

        double GetBeamFlangeCompressiveForce()
        {
            // Computed from beam flange thickness, width and yield strength. It is the demand in
            // all three compression-zone checks.
            return m_designCode.FlangeCompressiveForce(m_beamTf, m_beamBf, m_beamFy);
        }

        void ReportColumnCompressionZoneCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.PanelZoneElements);
            // The finally block makes ReportEnd close the paragraph opened by ReportBegin even
            // when a check throws. This keeps begin and end calls paired.
            try
            {
                // The order of these calls sets the order of the rows in the report.
                ReportColumnWebYieldingAtCompressionFlange();
                ReportColumnWebBearingResistanceCapacity();
                ReportColumnWebCripplingCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        public GussetBoltedEndPlateColumnZoneDesign(ConnectionDesigner designer,
                                  SteelFrameConnectionOptimizer optimizer,
                                  DesignCodeCSA designCode,
                                  ColumnZoneDesignInfo column,
                                  double beamTf,
                                  double beamBf,
                                  double beamFy,
                                  bool beamIsBuiltUp,
                                  WeldTypeDraw beamFlangeWeldType,
                                  double beamFlangeWeldSize,
                                  double endPlateThickness,
                                  int location)
        {
            m_designer = designer;
            m_designCode = designCode;
            m_column = column;
            m_beamTf = beamTf;
            m_beamBf = beamBf;
            m_beamFy = beamFy;
            m_beamIsBuiltUp = beamIsBuiltUp;
            m_beamFlangeWeldType = beamFlangeWeldType;
            m_beamFlangeWeldSize = beamFlangeWeldSize;
            m_endPlateThickness = endPlateThickness;
            m_location = location;
        }

        public void ReportCapacities()
        {
            ReportColumnCompressionZoneCapacities();
        }

        public void Report()
        {
            m_designer.ReportTitle(LanguageReport.ColumnFlangeWebZone, ETitleType.New);
            // Passed as IDesignReport so the template works with this object through that
            // interface.
            IDesignReport report = this;
            new SimpleDesignTemplate(m_designer, report, null).Report();
        }

        public void Optimize()
        {
        }

        public void ReportGeometry()
        {
        }

        public void CollectWarnings()
        {
        }

        public void CollectNotes()
        {
        }

        public int Location
        { get { return m_location; } }
    }
}
