/*
 * Checks the column web where a beam flange bears through an end plate in a gusseted bracing
 * connection, and reports the results. The constructor only stores the column data, the beam
 * flange size, grade and weld, the end plate thickness and the location. ReportCapacities opens
 * one capacity paragraph and runs three web checks in order: yielding, bearing buckling and
 * crippling. Each check gives the designer a capacity delegate and the same demand delegate, the
 * beam flange compressive force, and both are computed from the NZS design code object when
 * called.
 */
using SteelFrameConnectionElements.Design;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework;

namespace NZSConnectionDesign.NZS3404_1997.Design.BracingConnections
{
    internal class GussetBoltedEndPlateColumnZoneDesign : IDesign, IDesignReport
    {
        private readonly ConnectionDesigner m_designer;
        private readonly DesignCode.DesignCodeNZS m_designCode;
        private readonly ColumnZoneDesignInfo m_column;
        private readonly double m_beamTf;
        private readonly double m_beamBf;
        private readonly double m_beamFy;
        private readonly bool m_beamIsBuiltUp;
        private readonly WeldTypeDraw m_beamFlangeWeldType;
        private double m_beamFlangeWeldSize;
        private readonly double m_endPlateThickness;
        private readonly int m_location;

        /// <summary>
        /// Flange and web yield stresses are looked up separately by their own thickness, so one
        /// column grade can give them different values.
        /// </summary>
        private double GetColumnFlangeFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_column.tfBot, m_column.Fy, m_column.IsBuiltUp);
        }

        /// <summary>
        /// Web yield stress comes from the web thickness and feeds all three web checks below.
        /// </summary>
        private double GetColumnWebFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_column.tw, m_column.Fy, m_column.IsBuiltUp);
        }

        private double GetColumnFlangeFu()
        {
            return m_designCode.TensileStrengthMembers(m_column.tfBot, m_column.Fy, m_column.IsBuiltUp);
        }

        private double GetBeamFlangeFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_beamTf, m_beamFy, m_beamIsBuiltUp);
        }

        /// <summary>
        /// Stiff bearing length behind the beam flange. The first argument is true only for a
        /// fillet weld, so every other weld type takes the design code's other branch.
        /// </summary>
        private double GetStiffenedBearingDimension()
        {
            return m_designCode.StiffBearingDimension(m_beamFlangeWeldType == WeldTypeDraw.Fillet, m_beamTf, m_beamFlangeWeldSize);
        }

        private double? GetColumnWebYieldingAtCompressionFlange()
        {
            return m_designCode.BEPUnstiffenedLocalYieldingOfColumnWebAtBeamCompressionFlange(GetStiffenedBearingDimension(), m_endPlateThickness, 1.0, m_column.tfBot, m_column.tw, GetColumnWebFy());
        }

        private double? GetColumnWebCripplingCapacity()
        {
            return m_designCode.UnstiffenedColumnWebCripplingAtBeamCompressionFlange(false, m_column.D, m_column.D, GetStiffenedBearingDimension(), m_column.tw, m_column.tfBot, GetColumnWebFy());
        }

        /// <summary>
        /// Works in two steps: first an effective length from the clear depth d1, the bottom flange
        /// thickness, the end plate thickness and the stiff bearing, then the web's buckling
        /// strength over that length.
        /// </summary>
        private double? GetColumnWebBearingBucklingCapacity()
        {
            double bearingBucklingLength = m_designCode.BearingBucklingLength(m_column.d1, m_column.tfBot, m_endPlateThickness, GetStiffenedBearingDimension());
            return m_designCode.DesignBearingBucklingStrength(bearingBucklingLength, m_column.tw, m_column.d1, GetColumnWebFy());
        }

        /// <summary>
        /// Shared demand for every check: the beam flange area times its yield stress via the
        /// design code, with a factor of 1.0; for example, tf 12 and bf 180 give an area of 2160.
        /// </summary>
        private double GetBeamFlangeCompressiveForce()
        {
            return m_designCode.DesignCompressiveStrength(1.0, m_beamTf * m_beamBf, GetBeamFlangeFy());
        }

        /// <summary>
        /// The try/finally keeps ReportBegin and ReportEnd paired, so a check that throws still
        /// closes the capacity paragraph before the exception leaves.
        /// </summary>
        private void ReportColumnCompressionZoneCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.BRAC_GUS_EP_ColumnZoneCapacities);
            try
            {
                ReportColumnWebYieldingAtCompressionFlange();
                ReportColumnWebBearingBucklingCapacity();
                ReportColumnWebCripplingCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        public GussetBoltedEndPlateColumnZoneDesign(ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCode.DesignCodeNZS designCode, ColumnZoneDesignInfo column, double beamTf, double beamBf, double beamFy, bool beamIsBuiltUp, WeldTypeDraw beamFlangeWeldType, double beamFlangeWeldSize, double endPlateThickness, int location)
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

        #region IDesign Members

        public void ReportCapacities()
        {
            ReportColumnCompressionZoneCapacities();
        }

        public void Report()
        {
            m_designer.ReportTitle("Column flange/web zone", ETitleType.New);

            new SimpleDesignTemplate(m_designer, this, null).Report();
        }

        /// <summary>
        /// Optimize, ReportGeometry, CollectWarnings and CollectNotes have empty bodies, so this
        /// zone adds nothing in those stages.
        /// </summary>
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

        #endregion IDesign Members

        #region IDesignReport Members

        public int Location
        {
            get { return m_location; }
        }

        /// <summary>
        /// Method groups are passed rather than values, so capacity and demand are computed only
        /// when ReportCapacity invokes them, with the number and m_location passed alongside.
        /// </summary>
        private RCapacity ReportColumnWebYieldingAtCompressionFlange()
        {
            return m_designer.ReportCapacity(GetColumnWebYieldingAtCompressionFlange, GetBeamFlangeCompressiveForce, 99, m_location);
        }

        private RCapacity ReportColumnWebBearingBucklingCapacity()
        {
            return m_designer.ReportCapacity(GetColumnWebBearingBucklingCapacity, GetBeamFlangeCompressiveForce, 273, m_location);
        }

        private RCapacity ReportColumnWebCripplingCapacity()
        {
            return m_designer.ReportCapacity(GetColumnWebCripplingCapacity, GetBeamFlangeCompressiveForce, 100, m_location);
        }

        #endregion IDesignReport Members
    }
}
