using System;
using System.Collections.Generic;
using ConnectionDesignFramework.Design;
using JalsaLia.BS5950_00.DesignCode;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using Bolt = ConnectionDesignFramework.Database.Bolt;

namespace JalsaLia.BS5950_00.Design
{
    /// <summary>
    /// Potential resistances of the tension bolt rows of a moment end plate, row by row from the
    /// tension flange inwards (the BCSA/SCI moment connection method the part's equations cite): each
    /// row takes the least of column flange bending, column web tension, end plate bending and beam
    /// web tension, alone and as the last row of a group with the rows above it (less what those rows
    /// already took), then the triangular limit below a row whose resistance reaches 1.9 times one
    /// bolt's tension capacity. The rows' total is then cut, from the lowest row up, to the
    /// compression zone's capacity plus the axial tension; the moment capacity is the sum of each
    /// row's force times its lever arm to the centre of the compression flange. Rows are indexed from
    /// 0: with an extended plate, row 0 is the row outside the tension flange.
    /// </summary>
    public class RowPotencialCapacitiesBS
    {
        /// <summary>
        /// Row indices are zero-based, so the Nth row is at N - 1. NEXT_ROWS_INDEX comes right
        /// after the seventh row, at 7.
        /// </summary>
        public const Int32 FIRST_ROW_INDEX = 0;
        public const Int32 SECOND_ROW_INDEX = 1;
        public const Int32 THIRD_ROW_INDEX = 2;
        public const Int32 FOURTH_ROW_INDEX = 3;
        public const Int32 FIFTH_ROW_INDEX = 4;
        public const Int32 SIXTH_ROW_INDEX = 5;
        public const Int32 SEVENTH_ROW_INDEX = 6;
        public const Int32 NEXT_ROWS_INDEX = 7;

        /// <summary>
        /// A row whose resistance reaches this many times one bolt's tension capacity (bolt failure
        /// all but governs it) makes the rows below it take at most a triangular share.
        /// </summary>
        private const double TRIANGULAR_LIMIT_FACTOR = 1.9;

        /// <summary>
        /// Two bolts a row, one each side of the web.
        /// </summary>
        private const int BOLTS_PER_ROW = 2;

        private readonly TDesignCodeBS m_designCode;
        private readonly RSupportInfo m_support;
        private readonly RBeamIInfo m_beam;
        private readonly REndPlateInfo m_plate;
        private readonly Bolt m_bolt;
        private readonly RBoltsPatternData m_boltsPattern;
        private readonly RWeldsData m_welds;
        private readonly bool m_isColumnEnd;
        private readonly double m_compressionCapacity;
        private readonly double m_axial;
        private readonly bool m_isSplice;

        private bool m_hasHaunch;
        private bool m_haunchInTension;
        private RHaunchInfo m_haunch;
        private int m_haunchRows;
        private double m_haunchSpaV;
        private double m_haunchDistance;

        /// <summary>
        /// Column stiffeners: a stiffener at the tension flange (transverse or Morris) and rib
        /// stiffeners between web rows. A row next to one works with the stiffener (alpha patterns),
        /// and no group spans one.
        /// </summary>
        private bool m_hasFlangeStiffener;
        private RRibStiffenerLocations? m_ribLocations;
        private double m_stiffenerWeldLeg;

        private RRowCapacities[] m_rowsCapacities = new RRowCapacities[0];
        private RGeneralCapacity[] m_finalForces = new RGeneralCapacity[0];
        private double m_momentCapacity;

        public RowPotencialCapacitiesBS(TDesignCodeBS DesignCode, RSupportInfo Support, RBeamIInfo Beam, REndPlateInfo Plate, Bolt Bolt,
            RBoltsPatternData BoltsPattern, RWeldsData Welds, bool IsColumnEnd, double CompressionCapacity, double Axial, bool IsSplice)
        {
            m_designCode = DesignCode;
            m_support = Support;
            m_beam = Beam;
            m_plate = Plate;
            m_bolt = Bolt;
            m_boltsPattern = BoltsPattern;
            m_welds = Welds;
            m_isColumnEnd = IsColumnEnd;
            m_compressionCapacity = CompressionCapacity;
            m_axial = Axial;
            m_isSplice = IsSplice;
        }

        /// <summary>
        /// With the haunch on the tension side, the tension web rows are the haunch rows, measured
        /// from the haunch flange; with it on the compression side, the compression flange is the
        /// haunch flange. Either way the lever arms grow by the haunch depth.
        /// </summary>
        public void AssignHaunchInfo(bool HaunchInTension, RHaunchInfo Haunch, int Rows, double VerticalSpacing, double DistanceToFlange, double FlangeWeldSize)
        {
            m_hasHaunch = true;
            m_haunchInTension = HaunchInTension;
            m_haunch = Haunch;
            m_haunchRows = Rows;
            m_haunchSpaV = VerticalSpacing;
            m_haunchDistance = DistanceToFlange;
        }

        public void AssignStiffenerData(TransverseStiffenerLocation Location, double Thickness, double WeldLeg)
        {
            m_hasFlangeStiffener = true;
            m_stiffenerWeldLeg = WeldLeg;
        }

        public void AssignMorrisStiffenerData(StiffenerLocation Location, double Thickness, double WeldLeg)
        {
            m_hasFlangeStiffener = true;
            m_stiffenerWeldLeg = WeldLeg;
        }

        public void AssignRibStiffenerData(RRibStiffenerLocations Locations, double Thickness, double WeldLeg)
        {
            m_ribLocations = Locations;
            m_stiffenerWeldLeg = WeldLeg;
        }

        public int OutsideTensionBolts => m_boltsPattern.OutsideTensionBolts;

        public int TotalTensionBoltRows => m_boltsPattern.OutsideTensionBolts + WebTensionRows;

        public int TotalCompressionBoltRows => m_boltsPattern.OutsideCompressionBolts + m_boltsPattern.WebCompressionBolts;

        public double MomentCapacity => m_momentCapacity;

        public RRowCapacities RowsCapacities(int Row) => m_rowsCapacities[Row];

        public RGeneralCapacity FinalPotencialForce(int Row) => m_finalForces[Row];

        private int WebTensionRows => m_hasHaunch && m_haunchInTension ? m_haunchRows : m_boltsPattern.WebTensionBolts;

        #region Geometry
        private bool IsOutsideRow(int Row) => Row < m_boltsPattern.OutsideTensionBolts;

        /// <summary>
        /// Distance of a row from the outer face of the tension flange, into the beam; the row
        /// outside the flange is at a negative distance.
        /// </summary>
        private double RowPosition(int Row)
        {
            if (IsOutsideRow(Row))
                return -m_boltsPattern.DistanceToOutsideBolts;
            int webRow = Row - m_boltsPattern.OutsideTensionBolts;
            if (m_hasHaunch && m_haunchInTension)
                return m_haunchDistance + webRow * m_haunchSpaV;
            return m_boltsPattern.DistanceToInsideBolts + webRow * m_boltsPattern.InternalBoltsSpaV;
        }

        /// <summary>
        /// From the tension face to the centre of the compression flange: the beam depth less half
        /// its flange, plus the haunch depth in a haunched joint (to the haunch flange's centre when
        /// that flange is in compression).
        /// </summary>
        private double CompressionCentreDepth()
        {
            if (!m_hasHaunch)
                return m_beam.d - m_beam.tfbot / 2.0;
            if (m_haunchInTension)
                return m_beam.d + m_haunch.InitialDepth - m_beam.tftop / 2.0;
            return m_beam.d + m_haunch.InitialDepth - m_haunch.SectionTf / 2.0;
        }

        private double LeverArm(int Row) => CompressionCentreDepth() - RowPosition(Row);

        private double TensionFlangeThickness => m_hasHaunch && m_haunchInTension ? m_haunch.SectionTf : m_beam.tftop;

        /// <summary>
        /// The rib locations count the web rows: slot k stands between web rows k and k + 1 (five
        /// slots).
        /// </summary>
        private bool IsRibBelow(int Row)
        {
            int webRow = Row - m_boltsPattern.OutsideTensionBolts;
            return m_ribLocations.HasValue && webRow >= 0 && webRow < 5 && m_ribLocations.Value.BoltRowExists(webRow);
        }

        private bool IsRibBetween(int UpperRow, int LowerRow)
        {
            for (int row = UpperRow; row < LowerRow; row++)
                if (IsRibBelow(row))
                    return true;
            return false;
        }

        /// <summary>
        /// On the end plate the beam flange parts the outside row from the web rows; on the column a
        /// stiffener at the tension flange does, and so does a rib stiffener between two rows.
        /// </summary>
        private bool CanGroupOnPlate(int TopRow, int Row) => IsOutsideRow(TopRow) == IsOutsideRow(Row);

        private bool CanGroupOnColumn(int TopRow, int Row)
        {
            if (m_hasFlangeStiffener && IsOutsideRow(TopRow) != IsOutsideRow(Row))
                return false;
            return !IsRibBetween(TopRow, Row);
        }

        private bool IsNextToColumnStiffener(int Row)
        {
            bool besideFlange = m_hasFlangeStiffener && (IsOutsideRow(Row) || Row == m_boltsPattern.OutsideTensionBolts);
            bool besideRib = IsRibBelow(Row) || (Row > 0 && IsRibBelow(Row - 1));
            return besideFlange || besideRib;
        }
        #endregion

        #region T-stubs
        private double BoltTension => m_designCode.GetEnhancedBoltTension(m_bolt);

        private double Gauge => m_boltsPattern.SpaH;

        /// <summary>
        /// Least of the three failure modes of an equivalent T-stub: complete flange yielding, bolt
        /// failure with flange yielding and bolt failure; n is the lesser of e and 1.25m.
        /// </summary>
        private double TStubResistance(double Leff, double tp, double py, double m, double e, int Rows)
        {
            double n = Math.Min(e, 1.25 * m);
            double plasticMoment = m_designCode.EquivalentStubPlasticMoment(Leff, tp, py);
            double boltsTension = BOLTS_PER_ROW * Rows * BoltTension;
            return m_designCode.PotentialResistanceInTesionColumnFlangeOrEndPlate(
                m_designCode.CompleteFlangeYieldingFailure(plasticMoment, m),
                m_designCode.BoltFailureWithFlangeYielding(plasticMoment, m, n, boltsTension),
                m_designCode.BoltFailure(BoltTension, BOLTS_PER_ROW * Rows));
        }

        /// <summary>
        /// Sum of the final forces of the rows from TopRow down to the row above Row.
        /// </summary>
        private double ForcesAbove(int TopRow, int Row)
        {
            double sum = 0.0;
            for (int row = TopRow; row < Row; row++)
                sum += m_finalForces[row].Value;
            return sum;
        }

        private double Pitches(int TopRow, int Row) => RowPosition(Row) - RowPosition(TopRow);

        /// <summary>
        /// The column flange: m from the bolt to the root of the column web, e to the flange edge.
        /// A splice has no column.
        /// </summary>
        private bool ColumnFlangeBending(int MaxRow, int MinRow, out double Value)
        {
            Value = MathEx.INFINITE;
            if (m_isSplice || !CanGroupOnColumn(MinRow, MaxRow))
                return false;
            double tf = m_support.ConnectedThickness;
            double py = m_designCode.GetDesignStrength(m_support.MaterialFy, m_support.SectionThickestElement);
            double m = (Gauge - m_support.SectionTw) / 2.0 - 0.8 * m_support.SectionR;
            double e = (m_support.ConnectedWidth - Gauge) / 2.0;
            double leff;
            if (MaxRow == MinRow)
            {
                if (IsNextToColumnStiffener(MaxRow))
                {
                    double m2 = Math.Abs(RowPosition(MaxRow) - TensionFlangeThickness / 2.0) - 0.8 * m_stiffenerWeldLeg;
                    double alpha = m_designCode.GetAlphaValue(m / (m + e), Math.Max(m2, 0.0) / (m + e));
                    leff = m_designCode.GetLeffBoltRowAloneCaseII(e, m, alpha);
                }
                else
                    leff = m_designCode.GetLeffBoltRowAloneCaseI(e, m);
            }
            else
                leff = m_designCode.GetLeffBoltRowsCombinationCaseI(e, m, Pitches(MinRow, MaxRow));
            Value = TStubResistance(leff, tf, py, m, e, MaxRow - MinRow + 1) - ForcesAbove(MinRow, MaxRow);
            return true;
        }

        /// <summary>
        /// The column web over a length of g√3 for a row, plus the pitches of a group.
        /// </summary>
        private bool ColumnWebTension(int MaxRow, int MinRow, out double Value)
        {
            Value = MathEx.INFINITE;
            if (m_isSplice || !CanGroupOnColumn(MinRow, MaxRow))
                return false;
            double py = m_designCode.GetDesignStrength(m_support.MaterialFy, m_support.SectionThickestElement);
            double lt = m_designCode.GetTotalEffectiveTensileLengthOfWeb(m_designCode.GetBasicTensileLengthOfWeb(Gauge), Pitches(MinRow, MaxRow));
            Value = m_designCode.WebTensionCapacity(lt, m_support.SectionTw, py) - ForcesAbove(MinRow, MaxRow);
            return true;
        }

        /// <summary>
        /// The end plate: the row outside the flange is a T-stub of the extension (patterns VII to
        /// XI, mx from the bolt to the flange weld toe); the first web row works with the flange (alpha
        /// from m and m2, its distance to the flange weld toe); the other web rows and groups use the
        /// plain patterns.
        /// </summary>
        private bool EndPlateBending(int MaxRow, int MinRow, out double Value)
        {
            Value = MathEx.INFINITE;
            if (!CanGroupOnPlate(MinRow, MaxRow))
                return false;
            double tp = m_plate.Thickness;
            double py = m_designCode.GetDesignStrength(m_plate.MaterialFy, tp);
            double e = (m_plate.Width - Gauge) / 2.0;
            double leff, m;
            if (IsOutsideRow(MaxRow))
            {
                m = m_boltsPattern.DistanceToOutsideBolts - 0.8 * m_welds.FlangeWeldSize;
                leff = m_designCode.GetLeffBoltRowAloneCaseVIII(m_plate.Width, e, m_plate.BoltHoleInfo.Lev, Gauge, m);
            }
            else
            {
                m = (Gauge - m_beam.tw) / 2.0 - 0.8 * m_welds.WebWeldSize;
                int firstWebRow = m_boltsPattern.OutsideTensionBolts;
                double m2 = RowPosition(firstWebRow) - TensionFlangeThickness - 0.8 * m_welds.FlangeWeldSize;
                double alpha = m_designCode.GetAlphaValue(m / (m + e), Math.Max(m2, 0.0) / (m + e));
                if (MaxRow == MinRow)
                    leff = MaxRow == firstWebRow ? m_designCode.GetLeffBoltRowAloneCaseII(e, m, alpha) : m_designCode.GetLeffBoltRowAloneCaseI(e, m);
                else if (MinRow == firstWebRow)
                    leff = m_designCode.GetLeffBoltRowsCombinationCaseII(e, m, alpha, m_boltsPattern.InternalBoltsSpaV, MaxRow, MinRow);
                else
                    leff = m_designCode.GetLeffBoltRowsCombinationCaseI(e, m, Pitches(MinRow, MaxRow));
            }
            Value = TStubResistance(leff, tp, py, m, e, MaxRow - MinRow + 1) - ForcesAbove(MinRow, MaxRow);
            return true;
        }

        /// <summary>
        /// The beam web over g√3 for a row, plus the pitches of a group; the row outside the flange
        /// pulls on no web.
        /// </summary>
        private bool BeamWebTension(int MaxRow, int MinRow, out double Value)
        {
            Value = MathEx.INFINITE;
            if (IsOutsideRow(MinRow) || !CanGroupOnPlate(MinRow, MaxRow))
                return false;
            double py = m_designCode.GetDesignStrength(m_beam.MaterialFy, m_beam.SectionThickestElement);
            double lt = m_designCode.GetTotalEffectiveTensileLengthOfWeb(m_designCode.GetBasicTensileLengthOfWeb(Gauge), Pitches(MinRow, MaxRow));
            Value = m_designCode.WebTensionCapacity(lt, m_beam.tw, py) - ForcesAbove(MinRow, MaxRow);
            return true;
        }

        /// <summary>
        /// Below a row whose force reaches 1.9 times one bolt's tension capacity, a row takes at most
        /// that force times the ratio of the lever arms.
        /// </summary>
        private bool TriangularLimit(int MaxRow, int MinRow, out double Value)
        {
            Value = MathEx.INFINITE;
            bool limited = false;
            for (int row = 0; row < MaxRow; row++)
            {
                if (m_finalForces[row].Value >= TRIANGULAR_LIMIT_FACTOR * BoltTension)
                {
                    Value = Math.Min(Value, m_finalForces[row].Value * LeverArm(MaxRow) / LeverArm(row));
                    limited = true;
                }
            }
            return limited;
        }

        private bool BoltInTension(int MaxRow, int MinRow, out double Value)
        {
            Value = BOLTS_PER_ROW * (MaxRow - MinRow + 1) * BoltTension - ForcesAbove(MinRow, MaxRow);
            return true;
        }
        #endregion

        /// <summary>
        /// Works the rows out from the tension flange inwards, then cuts the total to the compression
        /// zone and sums the moment.
        /// </summary>
        public void Calculate()
        {
            int rows = TotalTensionBoltRows;
            m_rowsCapacities = new RRowCapacities[rows];
            m_finalForces = new RGeneralCapacity[rows];
            for (int row = 0; row < rows; row++)
            {
                RRowCapacities capacities = NewCapacities(row, row);
                for (int topRow = row - 1; topRow >= 0; topRow--)
                    capacities.KeepMinimumBetween(NewCapacities(row, topRow));
                m_rowsCapacities[row] = capacities;
                m_finalForces[row] = capacities.PotentialResistance;
            }
            LimitToCompressionZone();
            m_momentCapacity = 0.0;
            for (int row = 0; row < rows; row++)
                m_momentCapacity += m_finalForces[row].Value * LeverArm(row);
        }

        private RRowCapacities NewCapacities(int MaxRow, int MinRow)
        {
            return new RRowCapacities(m_designCode, MaxRow, MinRow, ColumnFlangeBending, ColumnWebTension, EndPlateBending, BeamWebTension, TriangularLimit, BoltInTension);
        }

        /// <summary>
        /// The rows' total may not pass the compression zone's capacity plus the axial tension: the
        /// excess is taken off the lowest rows first.
        /// </summary>
        private void LimitToCompressionZone()
        {
            double excess = -(m_compressionCapacity + m_axial);
            foreach (RGeneralCapacity force in m_finalForces)
                excess += force.Value;
            for (int row = m_finalForces.Length - 1; row >= 0 && excess > 0.0; row--)
            {
                double cut = Math.Min(excess, Math.Max(m_finalForces[row].Value, 0.0));
                m_finalForces[row].Substract(cut);
                excess -= cut;
            }
        }
    }
}
