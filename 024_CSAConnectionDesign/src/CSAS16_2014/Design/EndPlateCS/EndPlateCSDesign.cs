using System;
using System.Linq;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Framework;
using General.Core;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Design;
using CSAConnectionDesign.CSAS16_2014.Design.EndPlateBS;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.Loads;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Joint;

namespace CSAConnectionDesign.CSAS16_2014.Design.EndPlateCS
{
    /// <summary>
    /// Provides the design of the CS end plate portion of a connection.
    /// </summary>
    internal class EndPlateCSDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        #region Fields

        /// <summary>
        /// The design loads for the connection.
        /// </summary>
        private readonly ColumnSpliceDesignLoadsTensionConnectionsCSA m_loads;

        /// <summary>
        /// The connection designer to use for this design.
        /// </summary>
        private readonly ConnectionDesigner m_designer;

        /// <summary>
        /// The connection optimizer to use for this design.
        /// </summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer;

        /// <summary>
        /// The design code to use for this design.
        /// </summary>
        private readonly DesignCodeCSA m_designCode;

        /// <summary>
        /// The parameters used in the design, including the limits allowed.
        /// </summary>
        private readonly DesignParametersCSA m_designParameters;

        /// <summary>
        /// The location of the connection in the connection database being 
        /// used. This is stored rather than determined to speed up the checks
        /// for design warnings.
        /// </summary>
        private readonly int m_location;

        /// <summary>
        /// The information about the design of the column.
        /// </summary>
        private SteelFrameConnectionElements.Definitions.Elements.RSupportInfo m_column;

        /// <summary>
        /// The information about the design of the endplate.
        /// </summary>
        private PlateDesignInfo m_endPlate;

        /// <summary>
        /// The information about the design of the bolts.
        /// </summary>
        private BoltDesignInfo m_bolts;

        /// <summary>
        /// The information about the design of the welds.
        /// </summary>
        private EndPlateCSWeldDesignInfo m_weld;

        /// <summary>
        /// These five values are the ones the optimizer changes; they start from the optimizable
        /// design info and are read back through the public properties.
        /// </summary>
        private double m_endPlateThickness;
        /// <summary>
        /// Used only for round HSS columns; rectangular columns count bolts from m_boltColumns and
        /// m_boltRows instead.
        /// </summary>
        private int m_boltsNumberForCircularArray;
        /// <summary>
        /// Bolts per side along the depth for rectangular HSS; each is doubled in
        /// TotalNumberOfBolts because the bolts sit on two opposite sides.
        /// </summary>
        private int m_boltColumns;
        /// <summary>
        /// Only counted when bolts are on four sides, and never changed by the optimizer, so it
        /// keeps its initial value.
        /// </summary>
        private int m_boltRows;
        /// <summary>
        /// The optimizer picks this size only from the 6, 8, 10 and 12 mm list in OptimizeWeldSize.
        /// </summary>
        private double m_columnWeldSize;


        #endregion

        #region Value Methods

        #region Capacities

        /// <summary>
        /// Report the strength of the end plate.
        /// </summary>
        private RCapacity ReportPlateCapacity()
        {
            // The plate resistance is compared against the design tension, so a compressive axial
            // load gives a demand of zero.
            return m_designer.ReportCapacity(GetPlateResistance, GetDesignTension,
                                              239, m_location);
        }


        /// <summary>
        /// Report the strength of the end plate and bolts.
        /// </summary>
        private RCapacity ReportPlateAndBoltCapacity()
        {
            return m_designer.ReportCapacity(GetPlateAndBoltResistance, GetDesignTension,
                                              240, m_location);
        }

        /// <summary>
        /// Report the strength of the bolts.
        /// </summary>
        private RCapacity ReportBoltsGroupCapacity()
        {
            return m_designer.ReportCapacity(GetBoltGroupResitance, GetDesignTension,
                                              241, m_location);
        }

        /// <summary>
        /// Report the strength of the bolts.
        /// </summary>
        private RCapacity ReportBoltStrengthCapacity()
        {
            // The demand and resistance are swapped here compared with the other checks: the
            // tension per bolt is the capacity and the strength found from the plate geometry is
            // the demand.
            return m_designer.ReportCapacity(GetTensionPerBolt, GetBoltResistance,
                                              242, m_location);
        }

        /// <summary>
        /// Report the strength of the end plate to column weld.
        /// </summary>
        private RCapacity ReportWeldCapacity()
        {
            return m_designer.ReportCapacity(GetEndPlateColumnWeldCapacity, GetDesignTension,
                                              69, m_location);
        }


        /// <summary>
        /// Report the tension yielding strength of the column.
        /// </summary>
        private RCapacity ReportTensionYieldingCapacity()
        {
            return m_designer.ReportCapacity(GetEndPlateTensionYieldingCapacity, GetDesignTension,
                                              243, m_location);
        }

        /// <summary>
        /// Report the tension rupture strength of the column.
        /// </summary>
        private RCapacity ReportTensionRuptureCapacity()
        {
            return m_designer.ReportCapacity(GetEndPlateTensionRuptureCapacity, GetDesignTension,
                                              168, m_location);
        }

        #endregion

        #region Common Logic

        /// <summary>
        /// Check to see if the connection is subjected to tension.
        /// </summary>
        /// <returns>
        /// True if the axial force exceeds the force tolerance, false 
        /// otherwise.
        /// </returns>
        private bool IsTensionPresent()
        {
            // A tension below the force tolerance counts as none, so tiny positive values from
            // numerical noise are not treated as tension.
            if (m_loads.Axial() > DesignCodeCSA.ToleranceForForces())
                return true;
            return false;
        }

        /// <summary>
        /// Check to see if the connection is a tension only connection (i.e. 
        /// the connection was never required to support compression).
        /// </summary>
        /// <returns>
        /// True if the supported member was subjected to tension only, false 
        /// if it needed to support compression at any time.
        /// </returns>
        private bool TensionOnlyMembers()
        {
            bool result = true;

            int location;
            // Only the load case with the smallest axial force (the most compressive) is checked;
            // if that case has no tension, the member is reported as not tension only.
            m_designer.MaximumValue(() => -m_loads.Axial(), out location);

            m_designer.ExecuteMethodAt(() => result = IsTensionPresent(), location);

            return result;
        }
        /// <summary>
        /// Check to see whether column is a rect hss section
        /// </summary>
        /// <returns>
        /// True if column is a rect hss section
        /// </returns>
        private bool IsRectangularSection()
        {
            return (m_column.Section.Shape == SectionShapes.HSS_RECT);
        }
        #endregion

        #region Supporting Methods

        /// <summary>
        /// Determine the total number of bolts on the connection on HSS Rect section  
        /// </summary>
        /// <returns>The number of bolts.</returns>
        private int TotalNumberOfBolts()
        {
            if (IsRectangularSection())
            {
                if (!m_bolts.BoltsOnFourSides)
                {
                    // With bolts on two sides, for example 3 columns gives 6 bolts; the rows are
                    // ignored.
                    return 2 * BoltColumns ;
                }
                // With bolts on four sides, for example 3 columns and 2 rows gives 2*3 + 2*2 = 10
                // bolts.
                return 2 * BoltColumns + 2 * BoltRows;
            }
            // Round HSS columns use the circular bolt count directly.
            return BoltsNumberForCircularArray;
        }

        /// <summary>
        /// Determine the total number of bolts on the connection on HSS Rect section  
        /// </summary>
        /// <returns>The number of bolts.</returns>
        private int RectTotalNumOfBoltColumns()
        {
            return 2 * BoltColumns ;
        }

        /// <summary>
        /// Determine the end plate length for rectangular HSS
        /// </summary>
        /// <returns>
        /// Returns the end plate length
        /// </returns>
        private double GetRectangularEndPlateLength()
        {
            // Each side adds one edge distance and one distance to the column face. For example,
            // 40 + 40 + 50 + 50 + a 200 mm depth gives a plate 380 mm long.
            return m_endPlate.VerticalEdgeDistance * 2.0 + m_endPlate.DistanceToColumnEdge * 2.0  + m_column.Section.Depth ;
        }
        /// <summary>
        /// Determine the end plate width for rectangular HSS
        /// </summary>
        /// <returns>
        /// Returns the end plate width
        /// </returns>
        private double GetRectangularEndPlateWidth()
        {
            return m_endPlate.VerticalEdgeDistance * 2.0 + m_endPlate.DistanceToColumnEdge * 2.0  + m_column.Section.Width ;
        }

        /// <summary>
        /// Determine the tension available for end plate.
        /// </summary>
        /// <returns>The value of the tension.</returns>
        protected double GetDesignTension()
        {
            // Compression is clamped to zero, so every capacity check against this value sees zero
            // demand under compression.
            return Math.Max(0.0, m_loads.Axial());
        }

        /// <summary>
        /// Determine the tension strength limit of the weaker material, 
        /// either the column or the end plate.
        /// </summary>
        /// <returns>The tension strength.</returns>
        private double GetWeakerPartFy()
        {
            //Determine which of the end plate and column is the weaker material 
            //(based on the product of the thickness and the fy).
            if ((EndPlateThickness * m_endPlate.Material.Fy) > 
                (m_column.Section.T * m_column.MaterialFy))
            {
                return m_column.MaterialFy;
            }
            return m_endPlate.Material.Fy;
        }

        /// <summary>
        /// Determine the tension rupture limit of the weaker limit, either the
        /// column or the end plate.
        /// </summary>
        /// <returns>The tension rupture limit.</returns>
        private double GetWeakerPartFu()
        {
            //Determine which of the end plate and column is the weaker material 
            //(based on the product of the thickness and the fy).
            if ((EndPlateThickness * m_endPlate.Material.Fy) > 
                (m_column.Section.T * m_column.MaterialFy))
            {
                return m_column.MaterialFu;
            }
            return m_endPlate.Material.Fu;
        }


        #endregion

        #region Capacities

        /// <summary>
        /// The line running through the center of the bolts.
        /// </summary>
        /// <returns>The perimeter of the bolt line.</returns>
        private double BoltsLinePerimeter()
        {
            // The bolt circle diameter is the column depth plus twice the distance to the column
            // edge, so for example a 300 mm depth and 50 mm gives π·400 ≈ 1257 mm.
            return Math.PI * (m_column.Section.Depth + 2 * m_endPlate.DistanceToColumnEdge);
        }

        /// <summary>
        /// Determine the bolt spacing
        /// </summary>
        /// <returns>
        /// RT section: distance between the bolts
        /// HSS (or circular) section: perimeter of the column circle plus distance to the exterior side
        ///                            of the bolts divided by the number of traversed bolts.
        /// </returns>
        private double GetBoltsSpacing()
        {
            if (IsRectangularSection())
                return m_endPlate.Pitch;
            // The perimeter is divided by the bolt count (a closed circle has as many gaps as
            // bolts); with 8 bolts on a 1100 mm line the spacing is about 137 mm. A single bolt
            // returns the whole perimeter.
            if (TotalNumberOfBolts() > 1)
                return BoltsLinePerimeter() / TotalNumberOfBolts();
            return BoltsLinePerimeter();
        }

        /// <summary>
        /// Length of the welds
        /// </summary>
        /// <returns>
        /// The method of determining the weld length is outlined in a
        /// presentation by the CISC.
        /// </returns>
        private double GetWeldLength()
        {
            // Whether bolts are on four sides changes the rectangular weld length, so it must be
            // read from the bolt info rather than fixed here.
            if (IsRectangularSection())
                return m_designCode.EndPlateCSRHSWeldLength(m_bolts.BoltsOnFourSides, m_column.Section.Width,
                    m_column.Section.Depth);
            return m_designCode.EndPlateCSCHSWeldLength(m_column.Section.Depth);
          
        }


        /// <summary>
        /// Return the maximum number of bolts permitted in good engineering judgement.
        /// </summary>
        /// <returns>
        /// The maximum number of bolts permitted
        /// </returns>
        private int? GetMaximumBoltsNumber()
        {
            // An upper bolt limit applies only to rectangular columns with bolts on two sides;
            // null means no maximum.
            if (IsRectangularSection() && !m_bolts.BoltsOnFourSides)
                return m_designCode.MaximumEndPlateCSBoltsNumber(m_column.Section.Depth, m_endPlate.Pitch);
            return null;
        }
        /// <summary>
        /// Return the minimum allowed number of bolts between bolt rows.
        /// </summary>
        /// <returns>
        /// The minimum number of bolts between bolt rows
        /// </returns>
        private int GetMinimumBoltsNumber()
        {
            return m_designCode.MinimumEndPlateCSBoltsNumber();
        }


        /// <summary>
        /// The net column area used in determining the advanced tension capacity of the column.
        /// </summary>
        /// <returns>
        /// RT: Column area
        /// HSS: Reduced area of two walls only.
        /// </returns>
        private double ColumnNetArea()
        {
            if (IsRectangularSection())
            {
                if (m_bolts.BoltsOnFourSides)
                    return m_column.Section.Area;
                // With bolts on two sides, only the two walls along the depth are counted: 2 ·
                // depth · wall thickness.
                return 2.0 * m_column.Section.Depth * m_column.Section.T;
            }

            return m_column.Section.Area;
        }

        /// <summary>
        /// Get the effective diameter of the bolt holes, taking into account
        /// the size and shape of the holes (i.e. taking into account standard,
        /// short slotted, long slotted, and deformed holes).
        /// </summary>
        private double GetEffectiveBoltHolesDiameter()
        {
            // The last false is passed to the design code unchanged; the hole size depends on the
            // hole type and the slot direction.
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_endPlate.HoleType, false, m_endPlate.SlotDirection);
        }


        #endregion


        #region Rect_Checks

        /// <summary>
        /// Check if end plate will fit on the support.
        /// </summary>
        private bool RectangularPlateFitOnSupport()
        {
            // True when the bolt line plus the two horizontal edge distances is longer than the
            // column depth. For example, 2·40 + 80·(3−1) = 240 > 200.
            return (2.0 * m_endPlate.HorizontalEdgeDistance + m_endPlate.Pitch * (m_boltColumns - 1) > m_column.Section.Depth);
        }

        #endregion

        #region Checks
        //Checks that are done before reporting the capacities

        /// <summary>
        /// Check the dimensions of the endplate to determine if it is within the range allowed.
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateThickness()
        {
            return new SmallDimensionCheckConstrains(EndPlateThickness,
                                m_designCode.MinimumEndPlateCSThickness(),
                                m_designCode.MaximumEndPlateCSThickness());
        }

        /// <summary>
        /// Check the dimensions of the endplate to determine if it is within the range allowed.
        /// </summary>
        private SmallDimensionCheckConstrains CheckHorizontalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(m_endPlate.HorizontalEdgeDistance,
                                m_designCode.MinimumEdgeDistance(m_bolts.Diameter));
        }
        /// <summary>
        /// Check the minimum distance to the exterior face of the HSS wall to determine if it is within the range allowed.
        /// </summary>
        private SmallDimensionCheckConstrains CheckMinimumDistanceHSSWallFace()
        {
            return new SmallDimensionCheckConstrains(m_endPlate.DistanceToColumnEdge,
                                m_designCode.MinimumEdgeDistance(m_bolts.Diameter));
        }
        /// <summary>
        /// Check the dimensions of the endplate to determine if it is within the range allowed.
        /// </summary>
        private SmallDimensionCheckConstrains CheckVerticalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(m_endPlate.VerticalEdgeDistance,
                                m_designCode.MinimumEdgeDistance(m_bolts.Diameter));
        }

        /// <summary>
        /// Check the dimensions of the bolts to determine if the number of 
        /// bolts per row is within the range allowed.
        /// </summary>
        private IntegerCheckConstrains CheckBoltsNumber()
        {
            return new IntegerCheckConstrains(TotalNumberOfBolts(),
                                GetMinimumBoltsNumber(), 
                                GetMaximumBoltsNumber());
        }

        /// <summary>
        /// Check the bolt spacing to determine if it is within limits.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBoltsSpacing()
        {
            return new SmallDimensionCheckConstrains(GetBoltsSpacing(),
                m_designCode.MinimumBoltSpacing(m_bolts.Diameter));

        }


        /// <summary>
        /// Check that the connection plate weld is of an acceptable size.
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateWeldSize()
        {
            return new SmallDimensionCheckConstrains(m_columnWeldSize,
                m_designCode.JoinedPartsMinimumWeldSize(Math.Max(m_endPlateThickness, m_column.SectionT)),
                m_designCode.JoinedPartsMaximumWeldSize(Math.Max(m_endPlateThickness, m_column.SectionT)));
        }

        /// <summary>
        /// Returns warning number 51 when the member is not tension only, and null when it is, so
        /// no warning is added.
        /// </summary>
        private int? CheckIsTensionOnlyMember()
        {
            if (!TensionOnlyMembers())
                return 51;
            return null;
        }
        #endregion

        #region Capacity Values

        #region RoundHSS_ValueDelegated

        /// <summary>
        /// Provide the value of the moment resistance of steel only.
        /// </summary>
        /// <returns>The value of moment resistance of steel only.</returns>
        private double? GetPlateAndBoltResistanceForCircularSection()
        {
            return m_designCode.DesignTensionResistanceOfCircularPlateAndBolts(
                TotalNumberOfBolts(), GetTensionPerBolt().Value, m_column.Section.Depth,
                m_column.Section.T,
                m_endPlate.DistanceToColumnEdge);
        }
        #endregion

        #region RectHSS_ValueMethods

        /// <summary>
        /// Provide the value of the transfer tension of the bolts for the given
        /// connection and its arrangement of bolts.
        /// </summary>
        /// <returns>The transfer tension of the bolts.</returns>
        private double? GetPlateAndBoltResistanceForRectangularSection()
        {
            // With bolts on four sides the plate width and bolt columns are used; with two sides,
            // the plate length and bolt spacing are used instead.
            if (m_bolts.BoltsOnFourSides)
                return m_designCode.EndPlateCSFourSidesTensionResistance(
                    m_endPlate.HorizontalEdgeDistance, GetTensionPerBolt().Value,
                    m_endPlate.DistanceToColumnEdge, TotalNumberOfBolts(), GetDesignTension(),
                    EndPlateThickness, m_bolts.Diameter, m_endPlate.Material.Fy,
                    m_column.Section.T, GetRectangularEndPlateWidth(), BoltColumns,
                    GetEffectiveBoltHolesDiameter());
            return  m_designCode.DesignTwoSidesTensionResistance(TotalNumberOfBolts(),GetDesignTension(),
                GetBoltsSpacing(),EndPlateThickness,GetEffectiveBoltHolesDiameter(),
                m_endPlate.DistanceToColumnEdge,
                m_endPlate.Material.Fy,
                m_bolts.Diameter, m_column.Section.T,
                GetRectangularEndPlateLength());
        }

        /// <summary>
        /// Determine the tension per bolt
        /// </summary>
        /// <returns>
        /// The value of the bolt tension.
        /// </returns>
        private double? GetTensionPerBolt()
        {
            return m_designCode.BoltTension(m_bolts.Area,
                                              m_designCode.BoltMinimumTensileStrength(m_bolts.Grade,
                                              m_bolts.Diameter));
        }
        #endregion

        #region Plate_ValueMethods

        /// <summary>
        /// Provide the value of the resistance of the end plate.
        /// </summary>
        private double? GetPlateResistance()
        {
            if (IsRectangularSection())
                return GetPlateAndBoltResistanceForRectangularSection();
            return m_designCode.DesignTensionResistanceOfCircularPlate(
                EndPlateThickness,
                m_endPlate.Material.Fy, m_column.Section.Depth, m_column.Section.T,
                m_endPlate.DistanceToColumnEdge);
        }

        /// <summary>
        /// Provide the value of the moment resistance of combined plate and bolts.
        /// </summary>
        /// <returns>The resistance, or null for rectangular sections.</returns>
        protected double? GetPlateAndBoltResistance()
        {
            // A null resistance makes this check not apply to rectangular columns; the plate
            // capacity covers them.
            if (IsRectangularSection())
                return null;

            return GetPlateAndBoltResistanceForCircularSection();
        }


        /// <summary>
        /// Provide the value of the moment resistance of bolts only.
        /// </summary>
        private double? GetBoltGroupResitance()
        {
            // Rectangular columns check bolts through GetBoltResistance instead, so this returns
            // null for them.
            if (IsRectangularSection())
               return null;

            return m_designCode.BoltGroupTension(GetTensionPerBolt().Value, TotalNumberOfBolts() );
        }
        /// <summary>
        /// Provide the value of the moment resistance of bolts only for
        /// bolt distribution on two sides of the connection.
        /// </summary>
        /// <returns>The value of moment resistance of bolts only.</returns>
        private double GetBoltResistance()
        {
            //Check how bolts are distributed.
            if (m_bolts.BoltsOnFourSides)
                //If distributed on 4 sides.
                return m_designCode.RectangularFourSidesBoltStrength(
                    GetTensionPerBolt().Value,
                    GetRectangularEndPlateWidth(), BoltColumns, 
                    m_endPlate.HorizontalEdgeDistance, m_bolts.Diameter,
                     GetEffectiveBoltHolesDiameter(),
                    m_endPlate.DistanceToColumnEdge, EndPlateThickness, m_endPlate.Material.Fy,
                    GetBoltsSpacing(), GetDesignTension(),
                    TotalNumberOfBolts(), EndPlateThickness);
            //Else distributed on 2 sides.
            return m_designCode.RectangularBoltStrength(
                m_endPlate.HorizontalEdgeDistance, m_endPlate.DistanceToColumnEdge,
                m_bolts.Diameter,m_column.Section.T,
                m_endPlate.Material.Fy, GetBoltsSpacing(), GetDesignTension(),
                TotalNumberOfBolts(), EndPlateThickness);
        }
        /// <summary>
        /// The trailing 0.0, 1.0 and 1 are passed to the design code unchanged; the weld size and
        /// length come from the current optimized values.
        /// </summary>
        private double? GetEndPlateColumnWeldCapacity()
        {
            // m_weld.Length is not used; the length always comes from GetWeldLength.
            return m_designCode.WeldCapacityForFillets(m_columnWeldSize,
                GetWeldLength() , m_weld.Fexx, 0.0,1.0,1);
        }


        #endregion
        #region Column_ValueDelegated
        /// <summary>
        /// Provide the value of the tension yielding of the column.
        /// </summary>
        /// <returns>The value of the tension yielding.</returns>
        private double? GetEndPlateTensionYieldingCapacity()
        {
           
            // Uses the same net area as rupture, so for rectangular columns with bolts on two
            // sides only two walls resist.
            return m_designCode.TensionYielding(ColumnNetArea(), m_column.MaterialFy);
        }

        /// <summary>
        /// Provide the value of the tension rupture of the column.
        /// </summary>
        /// <returns>The value of the tension rupture.</returns>
        private double? GetEndPlateTensionRuptureCapacity()
        {
            return m_designCode.TensionRupture(ColumnNetArea(), m_column.MaterialFu);
        }

        #endregion

        
        #endregion

        #endregion

        #region Report

        /// <summary>
        /// Report the capacities of all the member of the connection (i.e. 
        /// anything except the welds).
        /// </summary>
        private void ReportMemberCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Column);
            try
            {
                ReportTensionYieldingCapacity();
                ReportTensionRuptureCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Report the capacities of the connection plate.
        /// </summary>
        private void ReportEndPlateCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.EndPlate);
            try
            {
                ReportPlateCapacity();
                // Only the bolt strength call depends on this if; the plate-and-bolt and
                // bolt-group capacities are reported for every shape and return null for
                // rectangular columns.
                if (IsRectangularSection())
                    ReportBoltStrengthCapacity();
                
                    ReportPlateAndBoltCapacity();
                ReportBoltsGroupCapacity();
                ReportWeldCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        #endregion

        #region Optimize
        /// <summary>
        /// Optimize the size of welds on column
        /// </summary>
        private void OptimizeWeldSize()
        {

            // Reset clears any capacities and checks before new ones are added.
            CapacityInfo unityChecks = new CapacityInfo();
            unityChecks.Reset();

            unityChecks.AddCapacity(ReportWeldCapacity);
            unityChecks.AddCheck(CheckPlateWeldSize);
            // The weld size is chosen only from these sizes; this check is independent of the bolt
            // and plate values.
            m_optimizer.OptimizeWeldSize(null,
                                       () => m_columnWeldSize,
                                       value => m_columnWeldSize = value,
                                       () =>true,
                                           unityChecks, new[] { 6 * GlobalUnitSystem.Length.mm,
                                           8 * GlobalUnitSystem.Length.mm, 
                                           10 * GlobalUnitSystem.Length.mm, 
                                           12 * GlobalUnitSystem.Length.mm 
                                        });
        }
        /// <summary>
        /// Optimize the number of bolts on end plate for ReactangularHSSSection type.
        /// </summary>
        private void OptimizeBoltsColumns()
        {

            CapacityInfo unityChecks = new CapacityInfo();
            unityChecks.Reset();

            unityChecks.AddCapacity(ReportPlateAndBoltCapacity);
            unityChecks.AddCapacity(ReportBoltsGroupCapacity);
            // The bolt-count range check applies only to round columns here, so rectangular
            // columns rely on the fit check.
            if (!IsRectangularSection())
                unityChecks.AddCheckInteger(CheckBoltsNumber);
            // The fit check returns true when the bolt line is wider than the column depth.
            unityChecks.AddCheckBoolean(RectangularPlateFitOnSupport);
            m_optimizer.OptimizeNRowBolts(null,
                                       () => m_boltColumns,
                                       value => m_boltColumns = value,
                                       () =>true,
                                       unityChecks);
        }


        /// <summary>
        /// Optimize the number and spacing of bolts on the plate.
        /// </summary>
        private void OptimizeBoltsNumber()
        {
            CapacityInfo unityChecks = new CapacityInfo();
            unityChecks.Reset();

            unityChecks.AddCapacity(ReportPlateAndBoltCapacity);
            unityChecks.AddCapacity(ReportBoltsGroupCapacity);
            // Spacing shrinks as bolts are added, because the perimeter is shared among more
            // bolts; so the minimum spacing limits how many bolts fit.
            unityChecks.AddCheck(CheckBoltsSpacing);
            unityChecks.AddCheckInteger(CheckBoltsNumber);
            m_optimizer.OptimizeNRowBolts(null,
                                       () => m_boltsNumberForCircularArray,
                                       value => m_boltsNumberForCircularArray = value,
                                       () => true,
                                       unityChecks);
        }


        /// <summary>
        /// Optimize the end plate thickness.
        /// </summary>
        private void OptimizeEndPlateThickness()
        {
            CapacityInfo unityChecks = new CapacityInfo();
            unityChecks.Reset();

            unityChecks.AddCapacity(ReportPlateCapacity);
            unityChecks.AddCapacity(ReportPlateAndBoltCapacity);
            // The thickness range check applies only to round columns; rectangular plate thickness
            // is limited only by the capacities.
            if (m_column.Section.Shape == SectionShapes.HSS_CIRC)
                unityChecks.AddCheck(CheckPlateThickness);

            // The arguments after "tp" are 50 mm, then 5 mm and 5 mm, passed as the thickness
            // bounds and step.
            DimensionInfo endPlateThicknessInfo = new DimensionInfo("tp",
                                                                   50.0 *
                                                                   GlobalUnitSystem.Length
                                                                       .mm,
                                                                   5.0 *
                                                                   GlobalUnitSystem.Length
                                                                       .mm,
                                                                   5.0 *
                                                                   GlobalUnitSystem.Length
                                                                       .mm);

            m_optimizer.OptimizeDimension(null,
                                          () => m_endPlateThickness,
                                          value => m_endPlateThickness = value,
                                          unityChecks, endPlateThicknessInfo);
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Create a new instance.
        /// </summary>
        /// <param name="loads"> The load values to use in the design.</param>
        /// <param name="designer">
        /// The object to use to generate the output unity checks and 
        /// equations.
        /// </param>
        /// <param name="optimizer">The optimizer to use for design.</param>
        /// <param name="designCode">
        /// The design code to use in the design.
        /// </param>
        /// <param name="designParameters">
        /// The design parameters to use in the design.
        /// </param>
        /// <param name="column">
        /// The information about the design of the column.
        /// </param>
        /// <param name="bolts">
        /// The information about the design of the bolts.
        /// </param>
        /// <param name="endPlate">
        /// The information about the design of the end plate.
        /// </param>
        /// <param name="welds">
        /// The information about the design of the welds.
        /// </param>
        /// <param name="optimizableParamters">
        /// The initial values of the dimensions changed by the optimization.
        /// </param>
        /// <param name="location">
        /// The index of the connection into the connection database.
        /// </param>
        public EndPlateCSDesign(ColumnSpliceDesignLoadsTensionConnectionsCSA loads,
                              ConnectionDesigner designer,
                              SteelFrameConnectionOptimizer optimizer,DesignCodeCSA designCode,
                              DesignParametersCSA designParameters,
                              SteelFrameConnectionElements.Definitions.Elements.RSupportInfo column,
                              BoltDesignInfo bolts,
                              PlateDesignInfo endPlate,EndPlateCSWeldDesignInfo welds,
                              EndPlateCSOptimizableDesignInfo optimizableParamters,
                              int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;

            m_column = column;
            m_bolts = bolts;
            m_endPlate = endPlate;
            m_weld = welds;

            // These are copies; the input struct is not changed when the optimizer adjusts the
            // values.
            m_endPlateThickness = optimizableParamters.EndPlateThickness;
            m_boltColumns = optimizableParamters.BoltColumns;
            m_boltRows = optimizableParamters.BoltRows;
            m_boltsNumberForCircularArray = optimizableParamters.BoltsNumberForCircularArray;
            m_columnWeldSize = optimizableParamters.ColumnWeldSize;

            m_location = location;
        }

        #endregion

        #region IDesign Members

        /// <summary>
        /// Properties basic methods for design optimization.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }

        /// <summary>
        /// Write a report of the design to the desired output format.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText($"\t{LanguageReport.DesignCode}: {m_designCode.Description}");
            m_designer.ReportText(string.Empty);

            if (m_loads != null)
            {
                new SteelFrameConnectionElements.Design.DesignTemplate(m_designer,
                                                                  this,
                                                                  new CSAConnectionDesign.Design.EquationNomenclature(),
                                                                  m_loads.DataTable).Report();
            }
        }

        /// <summary>
        /// Optimize the connection.
        /// </summary>
        public void Optimize()
        {
            // The order matters: bolt and weld checks read the plate thickness, and the optimizer
            // only runs when Run is called.
            OptimizeEndPlateThickness();
            if(IsRectangularSection())
                //Rect hss
                OptimizeBoltsColumns();
            else
                //Round hss
                OptimizeBoltsNumber();
            OptimizeWeldSize();
            m_optimizer.Run();
        }

        #endregion

        #region IReportDesign Members
        /// <summary>
        /// Report the geometry used in the connection.
        /// </summary>
        void SteelFrameConnectionElements.Design.IDesignReport.ReportGeometry()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.EndPlate);
            try
            {
                // Checks are reported only for the shapes they apply to; this matches the shape
                // conditions in the optimize steps.
                if (m_column.Section.Shape == SectionShapes.HSS_CIRC)
                    m_designer.ReportCheck(LanguageReport.Thickness, CheckPlateThickness,
                                            DataType.Thickness);

                m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckHorizontalEdgeDistance,
                                            DataType.Thickness);

                if (m_column.Section.Shape == SectionShapes.HSS_RECT)
                    m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckVerticalEdgeDistance,
                                            DataType.Thickness);
                m_designer.ReportCheck(LanguageReport.MinimumDistanceToHSSWallFace, CheckMinimumDistanceHSSWallFace,
                                        DataType.Thickness);
                if (!IsRectangularSection())
                    m_designer.ReportCheck(LanguageReport.NumberOfBolts, CheckBoltsNumber,
                                            IntDataType.None);

                m_designer.ReportCheck(LanguageReport.WeldSize, CheckPlateWeldSize,
                                            DataType.Length);
                m_designer.ReportCheck(LanguageReport.HorizontalBoltSpacing, CheckBoltsSpacing,
                                        DataType.Thickness);

            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Report the capacities of the members of the connection.
        /// </summary>
        void SteelFrameConnectionElements.Design.IDesignReport.ReportCapacities()
        {
            ReportEndPlateCapacities();
            ReportMemberCapacities();
        }

        /// <summary>
        /// Check for any possible warning statements.
        /// </summary>
        void SteelFrameConnectionElements.Design.IDesignReport.CollectWarnings()
        {
            // A null warning number means nothing is added.
            m_designer.AddWarning(this, CheckIsTensionOnlyMember(), 
                                   WarningTypes.Design);
        }

        /// <summary>
        /// Check for any special notes to display.
        /// </summary>
        void SteelFrameConnectionElements.Design.IDesignReport.CollectNotes()
        {
        }

        /// <summary>
        /// The location of the connection in the connection database.
        /// </summary>
        int SteelFrameConnectionElements.Design.IDesignReport.Location
        {
            get { return m_location; }
        }
        #endregion

        #region Properties

        public double EndPlateThickness
        {
            get { return m_endPlateThickness; }
        }
        public int BoltColumns
        {
            get { return m_boltColumns; }
        }
        public int BoltRows
        {
            get { return m_boltRows; }
        }
        public int BoltsNumberForCircularArray
        {
            get { return m_boltsNumberForCircularArray; }
        }
        public double ColumnWeldSize
        {
            get { return m_columnWeldSize; }
        }


        #endregion


    }
}
