/*
 * Designs a column splice with flange cover plates by running two FlangeCoverPlateDesign
 * instances: one for the top member with its bolt group and plate data, and one for the bottom
 * member with its own. The constructor builds both, seeds their bolt rows and plate thicknesses
 * from the optimizable parameters, and sets plate lengths derived from the current row counts.
 * Optimize passes a synchronizer to each design's bolt row optimization so plate lengths are
 * recomputed from the rows. It optimizes plate thicknesses on the top design only, runs the shared
 * optimizer, then copies those thicknesses to the bottom design. Report prints the design code
 * and, when loads exist, both designs' checks.
 */
using ConnectionDesignFramework.Database;

namespace ENConnectionDesign.EN1993_05.Design.FlangeCoverPlate
{
    using ConnectionDesignFramework.Database;
    using ENConnectionDesign.EN1993_05.DesignCode;
    using ENConnectionDesign.Loads;
    using SteelFrameConnectionElements;
    using SteelFrameConnectionElements.Design;
    using SteelFrameConnectionElements.Optimization;
    using ConnectionDesignFramework.Design;
    using ConnectionDesignFramework;

    /// <summary>
    /// It defines the Flange Cover Plate design process.
    /// </summary>
    internal class FlangeCoverPlateCSDesign : ConnectionDesignFramework.Framework.IDesign, ConnectionDesignFramework.Framework.IOptimizationNotification
    {
        private readonly ENConnectionDesign.Loads.MemberDesignLoadsMomentConnectionsEN m_loads;

        private readonly ConnectionDesigner m_designer;

        private readonly SteelFrameConnectionOptimizer m_optimizer;

        private readonly ENConnectionDesign.EN1993_05.DesignCode.DesignCodeEN m_designCode;

        /// <summary>
        /// Top-member side of the splice; its BoltsRows feeds TopBoltsRows, and its plate
        /// thicknesses are the ones handed to the optimizer.
        /// </summary>
        private readonly FlangeCoverPlateDesign m_topDesign;

        /// <summary>
        /// Bottom-member side; its thicknesses are not optimized on their own but copied from the
        /// top design at the end of Optimize.
        /// </summary>
        private readonly FlangeCoverPlateDesign m_bottomDesign;

        private readonly FlangePlateDesignInfo m_topFlangePlate;

        private readonly FlangePlateDesignInfo m_bottomFlangePlate;

        private readonly BoltGroupDesignInfo m_topBoltGroup;

        private readonly BoltGroupDesignInfo m_bottomBoltGroup;

        private readonly MemberSpliceDesignInfo m_topMember;

        private readonly MemberSpliceDesignInfo m_bottomMember;

        /// <summary>
        /// Shared by both designs; supplies the top and bottom extreme bolt spacing that enters the
        /// plate length.
        /// </summary>
        private readonly FlangeSpliceJointAdditionalInfo m_jointAdditional;

        /// <summary>
        /// Get the flange plate total length.
        /// </summary>
        /// <param name="rows">Number of bolts rows in each flange plate.</param>
        /// <param name="spaLong">Longitudinal spacing.</param>
        /// <param name="Lev">Longitudinal edge distance.</param>
        /// <param name="gap">Beams gap betwen them.</param>
        /// <param name="extremeSpacing">Fasteners spacing.</param>
        /// <returns>Flange cover plate length.</returns>
        private double GetTotalFlangePlateLength(int rows,
                                                 double spaLong,
                                                 double Lev,
                                                 double gap,
                                                 double extremeSpacing)
        {
            // The term ((rows - 1) * spaLong + Lev) is doubled and the extreme spacing added once.
            // For example, rows 3, spacing 70, edge distance 40 and extreme spacing 100 give 2 *
            // (2 * 70 + 40) + 100 = 460. With one row the length reduces to 2 * Lev +
            // extremeSpacing.
            return 2 * (((rows - 1) * spaLong) + Lev) + extremeSpacing;
        }

        /// <summary>
        /// Get the top flange plate total length.
        /// </summary>
        /// <returns>Flange cover plate length.</returns>
        private double GetTopFlangePlateLength() =>
            this.GetTotalFlangePlateLength(this.TopBoltsRows,
                                           this.m_topBoltGroup.LongitudinalSpacing,
                                           this.m_topFlangePlate.BottomFlangeLongitEdgeDistance,
                                           this.m_topMember.Gap,
                                           this.m_jointAdditional.TopExtremeBoltsSpacing);

        /// <summary>
        /// Get the bottom flange plate total length.
        /// </summary>
        /// <returns>Flange cover plate length.</returns>
        private double GetBottomFlangePlateLength() =>
            this.GetTotalFlangePlateLength(this.BottomBoltsRows,
                                           this.m_bottomBoltGroup.LongitudinalSpacing,
                                           this.m_bottomFlangePlate.BottomFlangeLongitEdgeDistance,
                                           this.m_bottomMember.Gap,
                                           this.m_jointAdditional.BottomExtremeBoltsSpacing);

        /// <summary>
        /// Make the synchronization with the design models when exist a rows optimization update.
        /// </summary>
        private void OptimizationSynchronizerHandler()
        {
            // Runs as the callback given to OptimizeBoltRows in Optimize. The row counts are read
            // live through TopBoltsRows and BottomBoltsRows, so each call sets both plate lengths
            // of a design from that design's current rows.
            this.m_topDesign.TopFlangePlateTotalLength = this.GetTopFlangePlateLength();
            this.m_topDesign.BottomFlangePlateTotalLength = this.GetTopFlangePlateLength();
            this.m_bottomDesign.TopFlangePlateTotalLength = this.GetBottomFlangePlateLength();
            this.m_bottomDesign.BottomFlangePlateTotalLength = this.GetBottomFlangePlateLength();
        }

        /// <summary>
        /// Initiate the memeber varibales.
        /// </summary>
        public FlangeCoverPlateCSDesign(MemberDesignLoadsMomentConnectionsEN loads,
                                        ConnectionDesigner designer,
                                        SteelFrameConnectionOptimizer optimizer,
                                        ENConnectionDesign.EN1993_05.DesignCode.DesignCodeEN designCode,
                                        BoltGroupDesignInfo topBoltGroup,
                                        BoltGroupDesignInfo bottomBoltGroup,
                                        FlangePlateDesignInfo topFlangePlate,
                                        FlangePlateDesignInfo bottomFlangePlate,
                                        MemberSpliceDesignInfo topMember,
                                        MemberSpliceDesignInfo bottomMember,
                                        WeakerMemberDesignInfo weakerMember,
                                        FlangeSpliceJointAdditionalInfo jointAdditional,
                                        FlangeCoverPlateOptimizableDesignInfo optimizableParameters,
                                        ConnectionDesignFramework.Joint.DesignParametersEN designParameters)
        {
            // These fields must be set before the length helpers run further down, since those
            // helpers read the bolt groups, plates, members and joint info from them.
            this.m_designer = designer;
            this.m_optimizer = optimizer;
            this.m_loads = loads;
            this.m_designCode = designCode;
            this.m_topFlangePlate = topFlangePlate;
            this.m_bottomFlangePlate = bottomFlangePlate;
            this.m_topBoltGroup = topBoltGroup;
            this.m_bottomBoltGroup = bottomBoltGroup;
            this.m_topMember = topMember;
            this.m_bottomMember = bottomMember;
            this.m_jointAdditional = jointAdditional;
            // Built from the top bolt group, plate and member; the weaker member, joint info and
            // design parameters are the same ones handed to the bottom design.
            this.m_topDesign = new FlangeCoverPlateDesign(loads,
                                                          designer,
                                                          optimizer,
                                                          designCode,
                                                          topBoltGroup,
                                                          topFlangePlate,
                                                          topMember,
                                                          weakerMember,
                                                          jointAdditional,
                                                          designParameters,
                                                          3,
                                                          SteelFrameConnectionElements.JointType.ColumnSplice);

            // BoltsRows must be set before the length is computed below, because
            // GetTopFlangePlateLength reads the row count back from this design through
            // TopBoltsRows. The top design takes the right rows.
            this.m_topDesign.BoltsRows = optimizableParameters.RightBoltsRows;
            this.m_topDesign.TopPlateThickness = optimizableParameters.TopPlateThickness;
            this.m_topDesign.BottomPlateThickness = optimizableParameters.BottomPlateThickness;
            this.m_topDesign.TopFlangePlateTotalLength = this.GetTopFlangePlateLength();
            // The bottom plate of this design starts with the same length as its top plate.
            this.m_topDesign.BottomFlangePlateTotalLength = this.m_topDesign.TopFlangePlateTotalLength;

            // Built the same way from the bottom member's data; both designs start from the same
            // plate thicknesses.
            this.m_bottomDesign = new FlangeCoverPlateDesign(loads,
                                                             designer,
                                                             optimizer,
                                                             designCode,
                                                             bottomBoltGroup,
                                                             bottomFlangePlate,
                                                             bottomMember,
                                                             weakerMember,
                                                             jointAdditional,
                                                             designParameters,
                                                             4,
                                                             SteelFrameConnectionElements.JointType.ColumnSplice);

            // Left rows go to the bottom design. As above, rows are set before the length call
            // reads them through BottomBoltsRows.
            this.m_bottomDesign.BoltsRows = optimizableParameters.LeftBoltsRows;
            this.m_bottomDesign.TopPlateThickness = optimizableParameters.TopPlateThickness;
            this.m_bottomDesign.BottomPlateThickness = optimizableParameters.BottomPlateThickness;
            this.m_bottomDesign.TopFlangePlateTotalLength = this.GetBottomFlangePlateLength();
            this.m_bottomDesign.BottomFlangePlateTotalLength = this.m_bottomDesign.TopFlangePlateTotalLength;
        }

        #region IDesign Members
        public void Optimize()
        {
            // Both row optimizations receive the same synchronizer, which recomputes the plate
            // lengths of both designs whenever it is called.
            this.m_topDesign.OptimizeBoltRows(this.OptimizationSynchronizerHandler);
            this.m_bottomDesign.OptimizeBoltRows(this.OptimizationSynchronizerHandler);

            // Thicknesses are optimized only through the top design; the bottom design gets no
            // thickness optimization of its own.
            this.m_topDesign.OptimizeTopPlateThickness();
            this.m_topDesign.OptimizeBottomPlateThickness();

            // The thickness copy below comes after Run, so the bottom design receives the values
            // left once the optimizer has run rather than the starting ones.
            this.m_optimizer.Run();

            // The bottom design takes the optimized thicknesses of the top design.
            this.m_bottomDesign.TopPlateThickness = this.m_topDesign.TopPlateThickness;
            this.m_bottomDesign.BottomPlateThickness = this.m_topDesign.BottomPlateThickness;
        }

        public void Report()
        {
            // The design code line and a blank line are printed even when no loads are set.
            this.m_designer.ReportText(string.Format("\t{0}: {1}", ENConnectionDesign.LanguageStrings.LanguageReport.DesignCode, this.m_designCode.Description));
            this.m_designer.ReportText(string.Empty);

            // Without loads, nothing further is reported, since there is no data table to drive
            // the design template.
            if (this.m_loads == null)
            {
                return;
            }

            var dataTable = this.m_loads.DataTable;

            // Both designs report through one template, top first, using the loads' data table.
            new DesignTemplate(this.m_designer, new IDesignReport[] { this.m_topDesign, this.m_bottomDesign }, new EquationNomenclature(), dataTable).Report();
        }
        #endregion

        #region IOptimizationNotification Members
        /// <summary>
        /// Reports the top design's top plate thickness; after Optimize the bottom design holds the
        /// same value.
        /// </summary>
        public double PlateThickness => this.m_topDesign.TopPlateThickness;

        public ConnectionDesignFramework.Framework.AfterOptimizationEvent AfterOptimization { get; set; }

        /// <summary>
        /// Row counts are read live from the designs, so the plate length helpers always use the
        /// current values.
        /// </summary>
        public int TopBoltsRows => this.m_topDesign.BoltsRows;

        public int BottomBoltsRows => this.m_bottomDesign.BoltsRows;
        #endregion
    }
}
