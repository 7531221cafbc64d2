/*
 * Checks rib stiffeners in a column tension zone through a TTransverseStiffenerBaseDesignBS built
 * from the rib's basic plate info, which supplies the width check, capacities, section properties
 * and a length warning. For each pair of adjacent bolt rows whose starting row exists, the one
 * weld-to-column-web tension capacity is reported against the sum of the two rows' potential
 * forces. PotentialForcesInRowBolt has to be assigned before ReportTensionZoneCapacities. The
 * tension zone is reported only for fillet welds. Most public properties forward to the base
 * design on each read.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Definitions.Connectors;
using JalsaLia.BS5950_00.DesignCode;
using ConnectionDesignFramework;
using SteelFrameConnectionElements.Definitions.Elements;
using JalsaLia.BS5950_00.Loads;
using SteelFrameConnectionElements;
using JalsaLia.LanguageStrings;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Optimization;

namespace JalsaLia.BS5950_00.Design
{
    public class TRibStiffenerDesignBS
    {
        RRibStiffenerLocations m_locations;
        RRibStiffenerDemands m_demands;
        RStiffenerRibInfo m_transverseStiffenerInfo;
        readonly TTransverseStiffenerBaseDesignBS m_transverseStiffener;

        /// <summary>
        /// Potential force per bolt row, indexed from 0 for the first row; it stays null until the
        /// property is set.
        /// </summary>
        double[] m_potentialForcesInRowBolt;

        readonly ConnectionDesigner m_designer;

        protected RCapacity ReportStiffenerWeldToColumnWebForTensionBtRow1_2()
        {
            // All five pair reports share one capacity getter and differ only in the demand getter
            // and the descriptor, each at location 0.
            return m_designer.ReportCapacity(GetStiffenerWeldToColumnWebTension, GetTensionBtRow1_2, CapacityDescriptors.RibStiffenerWeldTensionBT_Row_1_2, GetLocation());
        }

        protected RCapacity ReportStiffenerWeldToColumnWebForTensionBtRow2_3()
        {
            return m_designer.ReportCapacity(GetStiffenerWeldToColumnWebTension, GetTensionBtRow2_3, CapacityDescriptors.RibStiffenerWeldTensionBT_Row_2_3, GetLocation());
        }

        protected RCapacity ReportStiffenerWeldToColumnWebForTensionBtRow3_4()
        {
            return m_designer.ReportCapacity(GetStiffenerWeldToColumnWebTension, GetTensionBtRow3_4, CapacityDescriptors.RibStiffenerWeldTensionBT_Row_3_4, GetLocation());
        }

        protected RCapacity ReportStiffenerWeldToColumnWebForTensionBtRow4_5()
        {
            return m_designer.ReportCapacity(GetStiffenerWeldToColumnWebTension, GetTensionBtRow4_5, CapacityDescriptors.RibStiffenerWeldTensionBT_Row_4_5, GetLocation());
        }

        protected RCapacity ReportStiffenerWeldToColumnWebForTensionBtRow5_6()
        {
            return m_designer.ReportCapacity(GetStiffenerWeldToColumnWebTension, GetTensionBtRow5_6, CapacityDescriptors.RibStiffenerWeldTensionBT_Row_5_6, GetLocation());
        }

        string GetStiffenerTitle()
        {
            return LanguageReport.RibStiffeners;
        }

        double GetStiffenerThickness()
        {
            return m_transverseStiffenerInfo.BasicPlateInfo.Thickness;
        }

        double GetStiffenerWeldLeg()
        {
            return m_transverseStiffenerInfo.BasicPlateInfo.WeldSize;
        }

        double GetCompressionStiffenerLength()
        {
            return m_transverseStiffener.Length;
        }

        double? GetStiffenerCompressionCapacity()
        {
            return m_transverseStiffener.CompressionCapacity;
        }

        double GetStiffenerDesignStrength()
        {
            return m_transverseStiffener.DesignStrength;
        }

        double GetStiffenerGrossArea()
        {
            return m_transverseStiffener.GrossArea;
        }

        double GetStiffenerInertia()
        {
            return m_transverseStiffener.Inertia;
        }

        double? GetStiffenerTensionCapacity()
        {
            return m_transverseStiffener.TensionCapacity;
        }

        double? GetStiffenerWeldToColumnWebTension()
        {
            return m_transverseStiffener.StiffenerWeldToColumnWebTension;           
        }

        int GetLocation()
        {
            return 0;
        }

        double GetTensionBoltRow(int Index)
        {
            // Adds the forces of row Index and the next row: forces {100, 80, 60} give 180 for
            // index 0 and 140 for index 1. Index + 1 must lie within the array, so the 5-6 pair
            // needs at least six entries.
            return m_potentialForcesInRowBolt[Index] + m_potentialForcesInRowBolt[Index + 1];
        }

        double GetTensionBtRow1_2()
        {
            return GetTensionBoltRow(0);
        }

        protected double GetTensionBtRow2_3()
        {
            return GetTensionBoltRow(1);
        }

        protected double GetTensionBtRow3_4()
        {
            return GetTensionBoltRow(2);
        }

        protected double GetTensionBtRow4_5()
        {
            return GetTensionBoltRow(3);
        }

        protected double GetTensionBtRow5_6()
        {
            return GetTensionBoltRow(4);
        }

        public TRibStiffenerDesignBS(SupportBeamDesignLoadsMomentConnectionsBS loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, TDesignCodeBS designCodeBS, DesignParametersBS designParameters, RSupportInfo supportInfo, RStiffenerRibInfo ribStiffenerInfo)
        {         
            // The base design receives only the basic plate info, the support info and the
            // opposite-connection flag, while locations and demands stay on this object.
            m_transverseStiffener = new TTransverseStiffenerBaseDesignBS(designCodeBS, designParameters.HasOppositeConnection, supportInfo, ribStiffenerInfo.BasicPlateInfo);

            m_transverseStiffenerInfo = ribStiffenerInfo;
            m_locations = ribStiffenerInfo.Locations;
            m_demands = ribStiffenerInfo.Demands;
            m_designer = designer;
        }

        public void ReportGeometry()
        {
            // The same rib-stiffeners title is used for both the geometry paragraph and the
            // capacity paragraph.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, GetStiffenerTitle());

            try
            {
                m_designer.ReportCheck(LanguageReport.Width, m_transverseStiffener.CheckTransverseStiffenerWidth, DataType.Length);
            }
            finally
            {
                // Runs even if the width check throws, so the paragraph opened above is always
                // closed.
                m_designer.ReportEnd();
            }
        }

        public void ReportTensionZoneCapacities()
        {
            // For any other weld type, nothing is reported and no paragraph is opened.
            if (m_transverseStiffenerInfo.BasicPlateInfo.WeldType == WeldTypeDraw.Fillet)
            {
                m_designer.ReportBegin(EParagraphType.DesignCapacity, GetStiffenerTitle());
                try
                {                    
                    // Each pair is reported only when BoltRowExists is true for its starting
                    // index, so indices 0 to 4 map to pairs 1-2 through 5-6. Every reported pair
                    // reads m_potentialForcesInRowBolt, which must already be set.
                    if(m_locations.BoltRowExists(0))
                    {
                        ReportStiffenerWeldToColumnWebForTensionBtRow1_2();
                    }
                    if (m_locations.BoltRowExists(1))
                    {
                        ReportStiffenerWeldToColumnWebForTensionBtRow2_3();
                    }
                    if (m_locations.BoltRowExists(2))
                    {
                        ReportStiffenerWeldToColumnWebForTensionBtRow3_4();
                    }
                    if (m_locations.BoltRowExists(3))
                    {
                        ReportStiffenerWeldToColumnWebForTensionBtRow4_5();
                    }
                    if (m_locations.BoltRowExists(4))
                    {
                        ReportStiffenerWeldToColumnWebForTensionBtRow5_6();
                    }      
                }
                finally
                {
                    // Closes the capacity paragraph even if one of the pair reports throws.
                    m_designer.ReportEnd();
                }
            }
        }

        public void CollectWarnings(object owner)
        {
            // The warning comes from the base design's length check and is filed as a geometry
            // warning against the given owner.
            m_designer.AddWarning(owner, m_transverseStiffener.WarningTransverseStiffenerLengthAdequate(), ConnectionDesignFramework.Design.WarningTypes.Geometry);
        }

        public RRibStiffenerLocations Locations
        {
            get
            {
                return m_locations;
            }
        }

        public double Thickness
        {
            get
            {
                return GetStiffenerThickness();
            }
        }

        public double WeldLeg
        {
            get
            {
                return GetStiffenerWeldLeg();
            }
        }

        public double[] PotentialForcesInRowBolt
        {
            get
            {
                // Returns the stored array itself, so element changes made by a caller show up in
                // later tension sums.
                return m_potentialForcesInRowBolt;
            }
            set
            {
                m_potentialForcesInRowBolt = value;
            }
        }

        public double CompressionStiffenerLength
        {
            get
            {
                // Length, gross area, inertia and design strength are read from the base design on
                // every access, with nothing cached here.
                return GetCompressionStiffenerLength();
            }
        }

        public double StiffenerGrossArea
        {
            get
            {
                return GetStiffenerGrossArea();
            }
        }

        public double StiffenerInertia
        {
            get
            {
                return GetStiffenerInertia();
            }
        }

        public double StiffenerDesignStrength
        {
            get
            {
                return GetStiffenerDesignStrength();
            }
        }

        public double? StiffenerTensionCapacity
        {
            get
            {
                // Tension and compression capacities are nullable and are passed through exactly
                // as the base design gives them.
                return GetStiffenerTensionCapacity();
            }
        }

        public double? StiffenerCompressionCapacity
        {
            get
            {
                return GetStiffenerCompressionCapacity();
            }
        }
    }
}
