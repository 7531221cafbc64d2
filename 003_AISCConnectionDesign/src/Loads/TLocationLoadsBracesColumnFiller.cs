/*
 * Spreads each load case of a column base with gusset braces over three report locations: the
 * column and the right and left braces. Positions come from the column offsets plus each brace's
 * AlphaBar and ColumnLimit. Loads combine the stored column forces with the forces at the brace
 * interfaces read from TGussetInterfacesLoads. The column web position flag decides which axis the
 * brace offsets run along and which shear and moment components take the brace forces.
 * CalculateLoads sets locations first, then snapshots column loads through the designer's cursor
 * and writes them by index into the base filler.
 */
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.Members;
using General.Data;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.Loads
{
    public class TLocationLoadsBracesColumnFiller : TLocationLoadsFiller
    {
        /// <summary>
        /// Location indexes passed to the base filler, which the constructor sets up for three
        /// locations.
        /// </summary>
        private const int LOCATION_COLUMN = 0;
        private const int LOCATION_RIGHT = 1;
        private const int LOCATION_LEFT = 2;
        private readonly ColumnBaseGussetDesignLoadsAISC m_loads;
        private readonly TGussetInterfacesLoads m_interfacesLoads;
        /// <summary>
        /// Only the UpperRight and UpperLeft entries are read; a null entry means there is no brace
        /// at that position.
        /// </summary>
        private readonly EnumDictionary<BracePosition, TBraceDXF> m_braces;
        private readonly double m_columnTransversalOffset;
        private readonly double m_columnLongitudinalOffset;
        /// <summary>
        /// True places the braces along the transverse axis, negates the column's transverse offset
        /// and routes brace forces into V3 and M22. False runs the braces along the longitudinal
        /// axis and uses V2 and M33.
        /// </summary>
        private readonly bool m_columnWebPosition;
        private readonly ConnectionDesigner m_designer;

        /// <summary>
        /// The base filler gets three locations and one slot per load case of the designer's
        /// cursor.
        /// </summary>
        public TLocationLoadsBracesColumnFiller(ConnectionDesigner Designer, ColumnBaseGussetDesignLoadsAISC Loads,
            TGussetInterfacesLoads InterfacesLoads,
            EnumDictionary<BracePosition, TBraceDXF> Braces,
            double ColumnTransversalOffset, double ColumnLongitudinalOffset, bool ColumnWebPosition)
            : base(3, Designer.LoadsCursor.Count, false)
        {
            m_designer = Designer;
            m_loads = Loads;
            m_interfacesLoads = InterfacesLoads;
            m_braces = Braces;
            m_columnTransversalOffset = ColumnTransversalOffset;
            m_columnLongitudinalOffset = ColumnLongitudinalOffset;
            m_columnWebPosition = ColumnWebPosition;
        }

        private bool BraceExists(BracePosition BraceIndex)
        {
            return (m_braces[BraceIndex] != null);
        }

        /// <summary>
        /// The brace's ConnectorToBeam serves as its base-plate connection here; without it the
        /// brace location stays at the origin and receives no loads.
        /// </summary>
        private bool ConnectorToBasePlateExists(BracePosition BraceIndex)
        {
            return BraceExists(BraceIndex) && (m_braces[BraceIndex].ConnectorToBeam != null);
        }

        /// <summary>
        /// Decides whether a brace's column interface forces are added to the column location.
        /// </summary>
        private bool ConnectorToColumnExists(BracePosition BraceIndex)
        {
            return BraceExists(BraceIndex) && (m_braces[BraceIndex].ConnectorToColumn != null);
        }

        private void AssignLocations()
        {
            // Both brace locations start at the origin, so a missing brace still has a defined
            // position.
            const double OFFSET = 0;
            for (int i = LOCATION_RIGHT; i <= LOCATION_LEFT; i++)
            {
                AssignLocation(i, OFFSET, OFFSET);
            }

            AssignLocation(LOCATION_COLUMN,
                m_columnWebPosition ? -m_columnTransversalOffset : m_columnTransversalOffset,
                m_columnLongitudinalOffset);

            // Example, not in web position, with transverse 2, longitudinal 3, AlphaBar 5 and
            // ColumnLimit 1: the right brace is at (2, 9) and the left at (2, -3). In web position
            // the column is at (-2, 3), the right brace at (-8, 3) and the left at (4, 3), so
            // braces with equal values sit symmetrically about the column.
            if (ConnectorToBasePlateExists(BracePosition.UpperRight))
            {
                if (m_columnWebPosition)
                {
                    AssignLocation(LOCATION_RIGHT, -m_columnTransversalOffset
                                                   - m_braces[BracePosition.UpperRight].AlphaBar
                                                   - m_braces[BracePosition.UpperRight].ColumnLimit,
                        m_columnLongitudinalOffset);
                }
                else
                {
                    AssignLocation(LOCATION_RIGHT, m_columnTransversalOffset,
                        m_columnLongitudinalOffset
                        + m_braces[BracePosition.UpperRight].AlphaBar
                        + m_braces[BracePosition.UpperRight].ColumnLimit);
                }
            }

            if (ConnectorToBasePlateExists(BracePosition.UpperLeft))
            {
                if (m_columnWebPosition)
                {
                    AssignLocation(LOCATION_LEFT, -m_columnTransversalOffset
                                                  + m_braces[BracePosition.UpperLeft].AlphaBar
                                                  + m_braces[BracePosition.UpperLeft].ColumnLimit,
                        m_columnLongitudinalOffset);
                }
                else
                {
                    AssignLocation(LOCATION_LEFT, m_columnTransversalOffset,
                        m_columnLongitudinalOffset - m_braces[BracePosition.UpperLeft].AlphaBar
                        - m_braces[BracePosition.UpperLeft].ColumnLimit);
                }
            }
        }

        /// <summary>
        /// The shear each brace passes across its column interface is summed into the column axial;
        /// with no column connectors the result is 0.
        /// </summary>
        private double GetColumnAxial(int LoadIndex)
        {
            double AxialColumnForce = 0;
            if (ConnectorToColumnExists(BracePosition.UpperRight))
            {
                AxialColumnForce += m_interfacesLoads.Shear(ConnectorPosition.UpperRightColumn, LoadIndex);
            }

            if (ConnectorToColumnExists(BracePosition.UpperLeft))
            {
                AxialColumnForce += m_interfacesLoads.Shear(ConnectorPosition.UpperLeftColumn, LoadIndex);
            }

            return AxialColumnForce;
        }

        /// <summary>
        /// The right brace's interface axial counts positive and the left one's negative, so equal
        /// axials from the two braces cancel; right 10 and left 4 give 6.
        /// </summary>
        private double GetColumnInterfacesShear(int LoadIndex)
        {
            double ShearColumnForce = 0;
            if (ConnectorToColumnExists(BracePosition.UpperRight))
            {
                ShearColumnForce = m_interfacesLoads.Axial(ConnectorPosition.UpperRightColumn, LoadIndex);
            }

            if (ConnectorToColumnExists(BracePosition.UpperLeft))
            {
                ShearColumnForce -= m_interfacesLoads.Axial(ConnectorPosition.UpperLeftColumn, LoadIndex);
            }

            return ShearColumnForce;
        }

        /// <summary>
        /// Each brace contributes its interface moment plus its interface shear times ColumnLimit
        /// minus its interface axial times BetaBar, negated for the right brace and taken as is for
        /// the left. Example, right brace only, moment 10, shear 2, ColumnLimit 3, axial 4, BetaBar
        /// 0.5: -10 - 6 + 2 = -14.
        /// </summary>
        private double GetColumnInterfacesMoment(int LoadIndex)
        {
            double MomentColumnForce = 0;
            if (ConnectorToColumnExists(BracePosition.UpperRight))
            {
                MomentColumnForce = -m_interfacesLoads.Moment(ConnectorPosition.UpperRightColumn, LoadIndex)
                                    - m_interfacesLoads.Shear(ConnectorPosition.UpperRightColumn, LoadIndex)
                                    * m_braces[BracePosition.UpperRight].ColumnLimit +
                                    m_interfacesLoads.Axial(ConnectorPosition.UpperRightColumn, LoadIndex)
                                    * m_braces[BracePosition.UpperRight].BetaBar;
            }

            if (ConnectorToColumnExists(BracePosition.UpperLeft))
            {
                MomentColumnForce += m_interfacesLoads.Moment(ConnectorPosition.UpperLeftColumn, LoadIndex)
                                     + m_interfacesLoads.Shear(ConnectorPosition.UpperLeftColumn, LoadIndex)
                                     * m_braces[BracePosition.UpperLeft].ColumnLimit -
                                     m_interfacesLoads.Axial(ConnectorPosition.UpperLeftColumn, LoadIndex)
                                     * m_braces[BracePosition.UpperLeft].BetaBar;
            }

            return MomentColumnForce;
        }

        private void AssignLoads()
        {
            // Stored column loads can only be read at the cursor's Current position, so this pass
            // copies them into colLoads by cursor index inside ExecuteMethod; the loop below then
            // walks them by plain index. Any slot the cursor does not reach stays a default
            // ColumnLoad with zero forces.
            var colLoads = new ColumnLoad[m_designer.LoadsCursor.Count];
            m_designer.ExecuteMethod(() =>
            {
                var i = m_designer.LoadsCursor.Current;
                colLoads[i] = new ColumnLoad(m_designer.LoadsCursor.CurrentID, m_loads.Description,
                    m_loads.ColAxial, m_loads.ColV2, m_loads.ColV3, m_loads.ColM22, m_loads.ColM33, m_loads.LoadType);
            });
            for (int i = 0; i < m_designer.LoadsCursor.Count; i++)
            {
                var load = colLoads[i];
                // ID, description and load type are set for each load index whichever locations
                // later receive forces.
                AssignProperties(i, load.ID, load.Description, load.LoadType);
                // Web position: the interface shear reduces the column's V3 and the interface
                // moment is added to M22. The brace base-plate forces go into the V3 and M22
                // slots, with the right brace's shear and moment negated.
                if (m_columnWebPosition)
                {
                    AssignLoad(LOCATION_COLUMN, i,
                        load.V2, load.V3 - GetColumnInterfacesShear(i),
                        load.M22 + GetColumnInterfacesMoment(i), load.M33, load.Axial + GetColumnAxial(i)
                    );
                    // A brace without a base-plate connector gets no AssignLoad call for this
                    // load.
                    if (ConnectorToBasePlateExists(BracePosition.UpperRight))
                    {
                        AssignLoad(LOCATION_RIGHT, i, 0,
                            -m_interfacesLoads.Shear(ConnectorPosition.UpperRightBeam, i),
                            -m_interfacesLoads.Moment(ConnectorPosition.UpperRightBeam, i),
                            0, m_interfacesLoads.Axial(ConnectorPosition.UpperRightBeam, i));
                    }

                    if (ConnectorToBasePlateExists(BracePosition.UpperLeft))
                    {
                        AssignLoad(LOCATION_LEFT, i, 0, m_interfacesLoads.Shear(ConnectorPosition.UpperLeftBeam, i),
                            m_interfacesLoads.Moment(ConnectorPosition.UpperLeftBeam, i),
                            0, m_interfacesLoads.Axial(ConnectorPosition.UpperLeftBeam, i));
                    }
                }
                else
                {
                    // Otherwise the interface shear reduces V2 and the interface moment is
                    // subtracted from M33. The right brace keeps its moment sign and the left
                    // brace's moment is negated, the reverse of the web case, while the shear
                    // signs stay as in the web case.
                    AssignLoad(LOCATION_COLUMN, i,
                        load.V2 - GetColumnInterfacesShear(i), load.V3,
                        load.M22, load.M33 - GetColumnInterfacesMoment(i), load.Axial + GetColumnAxial(i)
                    );
                    if (ConnectorToBasePlateExists(BracePosition.UpperRight))
                    {
                        AssignLoad(LOCATION_RIGHT, i, -m_interfacesLoads.Shear(ConnectorPosition.UpperRightBeam, i),
                            0, 0,
                            m_interfacesLoads.Moment(ConnectorPosition.UpperRightBeam, i),
                            m_interfacesLoads.Axial(ConnectorPosition.UpperRightBeam, i));
                    }

                    if (ConnectorToBasePlateExists(BracePosition.UpperLeft))
                    {
                        AssignLoad(LOCATION_LEFT, i, m_interfacesLoads.Shear(ConnectorPosition.UpperLeftBeam, i), 0,
                            0,
                            -m_interfacesLoads.Moment(ConnectorPosition.UpperLeftBeam, i),
                            m_interfacesLoads.Axial(ConnectorPosition.UpperLeftBeam, i));
                    }
                }
            }
        }

        /// <summary>
        /// Calculates the loads grouping the column and braces loads into a single group using different locations to display each member.
        /// </summary>
        public void CalculateLoads()
        {
            AssignLocations();
            AssignLoads();
        }

        /// <summary>
        /// Snapshot of one stored column load plus the cursor's ID, taken in axial, V2, V3, M22,
        /// M33 order.
        /// </summary>
        readonly struct ColumnLoad
        {
            readonly int m_id;
            readonly string m_description;
            readonly double m_axial;
            readonly double m_v2;
            readonly double m_v3;
            readonly double m_m22;
            readonly double m_m33;
            readonly SteelFrameConnectionElements.Loads.DesignLoadType m_loadType;

            public ColumnLoad(int id, string description, double axial, double v2, double v3, double m22, double m33,
                DesignLoadType loadType)
            {
                m_id = id;
                m_description = description;
                m_axial = axial;
                m_v2 = v2;
                m_v3 = v3;
                m_m22 = m22;
                m_m33 = m33;
                m_loadType = loadType;
            }

            public int ID => m_id;

            public string Description => m_description;

            public double Axial => m_axial;

            public double V2 => m_v2;

            public double V3 => m_v3;

            public double M22 => m_m22;

            public double M33 => m_m33;

            public DesignLoadType LoadType => m_loadType;
        }
    }
}
