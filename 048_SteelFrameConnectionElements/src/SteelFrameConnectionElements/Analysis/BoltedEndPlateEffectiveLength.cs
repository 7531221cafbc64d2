using System;
using General.Core;
using System.Linq;
using System.Collections.Generic;

namespace SteelFrameConnectionElements.Analysis
{
    /// <summary>
    /// Stores the effective lengths values for the T-stub-like model
    /// </summary>
    public struct EffectiveLengthResults
    {
        public EffectiveLengthResults(double leffcp, double leffnc, double emin, double m) : this()
        {
            this.leffcp = leffcp;
            this.leffnc = leffnc;
            this.emin = emin;
            this.m = m;
        }

        public double leffcp { get; private set; }

        public double leffnc { get; private set; }

        public double emin { get; private set; }

        public double m { get; private set; }
    }

    /// <summary>
    /// Calculates the effective length for bolted end plate connections
    /// </summary>
    public class BoltedEndPlateEffectiveLength
    {
        /// <summary>
        /// The row/stiffener type
        /// </summary>
        private enum RowType
        {
            /// <summary>
            /// No stiffener, only beam end plate bolt rows
            /// </summary>
            Unstiffened,

            /// <summary>
            /// Flange stiffener or column stiffener
            /// </summary>
            Stiffened,

            /// <summary>
            /// Beam web bolt rows
            /// </summary>
            BeamWeb,
        }

        /// <summary>
        /// The edge type of a row
        /// </summary>
        private enum RowEdgeType
        {
            /// <summary>
            /// Top flange or stiffener tip, only bolt rows
            /// </summary>
            Free,

            /// <summary>
            /// Column flange, only beam bolt rows
            /// </summary>
            Flange,

            /// <summary>
            /// Flange stiffener or column stiffener
            /// </summary>
            Stiffener,

            /// <summary>
            /// Another bolt row, inner
            /// </summary>
            Inner,
        }

        private delegate double DistanceDelegate(double d);

        private interface IRow {
            double y { get; }
            double TopY { get; }
            double BottomY { get; }
            RowEdgeType EdgeType { get; }
        }

        private class Row : IRow
        {
            public Row(double y)
            {
                this.y = y;
            }

            public double y { get; private set; }
            public double TopY { get { return 0.0; } }
            public double BottomY { get { return 0.0; } }
            public RowEdgeType EdgeType { get { return RowEdgeType.Inner; } }
        }

        private class Stiffener
        {
            public Stiffener(double thickness, double s)
            {
                this.thickness = thickness;
                this.s = s;
            }

            public double thickness { get; private set; }

            public double s { get; private set; }
        }

        private class ColumnStiffener : Stiffener, IRow
        {
            public ColumnStiffener(double y, double thickness, double s) : base(thickness, s)
            {
                this.y = y;
            }

            public double TopY { get { return thickness / 2 + s; } }
            public double BottomY { get { return thickness / 2 + s; } }

            public double y { get; private set; }

            public RowEdgeType EdgeType
            {
                get { return RowEdgeType.Stiffener; }
            }
        }

        private class BeamFlange : IRow
        {
            private readonly double m_tf;
            public BeamFlange(
                double y,
                double tf,
                double tw,
                double sf,
                double sw)
            {
                this.y = y;
                this.m_tf = tf;
                this.tw = tw;
                TopY = sf;
                this.sw = sw;
            }

            public double y { get; private set; }
            public double TopY { get; private set; } // sf
            public double BottomY { get { return m_tf + TopY; } } // tf + sf
            public double tw { get; private set; }
            public double sw { get; private set; }

            public RowEdgeType EdgeType
            {
                get { return RowEdgeType.Flange; }
            }
        }

        private readonly IEffectiveLengths m_effectiveLengths;
        private readonly double? m_twc;
        private readonly double? m_bc;
        private readonly double? m_rc;
        private readonly double m_ex;
        private readonly bool? m_isColumnEnd;
        private BeamFlange m_beamFlange;
        private Stiffener m_stiffener;
        private readonly double m_bp;
        private readonly double m_w;
        private BoltsRow[] m_columnBoltsRows;
        private BoltsRow[] m_endPlateBoltsRows;
        private readonly System.Collections.Generic.List<Row> m_boltRows = new System.Collections.Generic.List<Row>();
        private readonly System.Collections.Generic.List<ColumnStiffener> m_columnStiffeners = new System.Collections.Generic.List<ColumnStiffener>();

        private double GetHorizontalInnerDistance(RowType rowType, PlateType plateType)
        {
            switch (plateType)
            {
                case PlateType.EndPlate:
                    switch (rowType)
                    {
                        case RowType.Unstiffened:
                            return m_w;
                        case RowType.Stiffened:
                            return (m_w - m_stiffener.thickness) / 2 - m_stiffener.s;
                        case RowType.BeamWeb:
                            return (m_w - m_beamFlange.tw) / 2 - m_beamFlange.sw;
                        default:
                            return 0;
                    }
                case PlateType.Column:
                    return (m_w - m_twc.Value) / 2 - m_effectiveLengths.RadiusEdgeDistance(m_rc.Value);
                default:
                    return 0;
            }
        }

        private IRow[] CreateSortedRows(PlateType plateType)
        {
            // Rows are keyed by -y, so the list comes out in descending y, topmost first. Two rows
            // at the same y make Add throw, so bolt rows, stiffeners and the beam flange must all
            // have distinct positions.
            var sortedRows = new SortedList<double, IRow>(m_boltRows.Count + 1);
            switch (plateType)
            {
                case PlateType.EndPlate:
                    // On an end plate the beam flange is the only non-bolt row. On a column the
                    // stiffeners take that role and the flange is ignored.
                    if (m_beamFlange != null)
                    {
                        sortedRows.Add(-m_beamFlange.y, m_beamFlange);
                    }
                    break;
                case PlateType.Column:
                    foreach (var stiffener in m_columnStiffeners)
                    {
                        sortedRows.Add(-stiffener.y, stiffener);
                    }
                    break;
            }
            foreach (var boltRow in m_boltRows)
            {
                sortedRows.Add(-boltRow.y, boltRow);
            }
            return sortedRows.Values.ToArray();
        }

        private class BoltsRow
        {
            public BoltsRow(double? mU, double? mL, RowEdgeType top, RowEdgeType bottom, RowType type)
            {
                this.mU = mU;
                this.mL = mL;
                EdgeTop = top;
                EdgeBottom = bottom;
                Type = type;
            }

            public double? mU { get; private set; }
            public double? mL { get; private set; }
            public RowEdgeType EdgeTop { get; private set; }
            public RowEdgeType EdgeBottom { get; private set; }
            public RowType Type { get; private set; }
        }

        /// <summary>
        /// Gets an array of post-classified rows from a sorted row array.
        /// </summary>
        /// <param name="rows">The sorted row array, e.g. CreateSortedRows.</param>
        /// <returns>An array of ClassifiedRows</returns>
        private BoltsRow[] ClassifyBoltsRows(IRow[] rows, PlateType plateType)
        {
            var list = new List<BoltsRow>(m_boltRows.Count);
            // The starting type holds until a flange row is passed. Every bolt row after the beam
            // flange in the top-down order is classed as BeamWeb.
            RowType rowType = m_stiffener != null || plateType != PlateType.EndPlate ? RowType.Stiffened : RowType.Unstiffened;
            for (var i = 0; i < rows.Length; i++)
            {
                switch (rows[i].EdgeType)
                {
                    // Flange and stiffener rows only bound their neighbours and produce no entry.
                    // Returned indexes therefore count bolt rows only, matching the index used by
                    // AddBoltsRow callers when they are added top-down.
                    case RowEdgeType.Flange:
                        rowType = RowType.BeamWeb;
                        continue;
                    case RowEdgeType.Inner:
                        break;
                    default:
                        continue;
                }
                // Measures from a row's edges to it's neighbours' edges
                double? mU = null;
                double? mL = null;
                RowEdgeType edgeTopType, edgeBottomType;

                // The topmost row is bounded by the plate end only on an end plate or at a column
                // end. Otherwise it continues into the column and has no upper measure.
                if (i == 0)
                {
                    switch (plateType)
                    {
                        case PlateType.EndPlate:
                            mU = m_ex - rows[i].TopY;
                            edgeTopType = RowEdgeType.Free;
                            break;
                        case PlateType.Column:
                            if (m_isColumnEnd.Value)
                            {
                                mU = m_ex - rows[i].TopY;
                                edgeTopType = RowEdgeType.Free;
                            }
                            else
                            {
                                mU = null;
                                edgeTopType = RowEdgeType.Inner;
                            }
                            break;
                        default:
                            edgeTopType = RowEdgeType.Free;
                            break;
                    }
                }
                else
                {
                    edgeTopType = rows[i - 1].EdgeType;
                    // This is the clear distance between this row's top edge and the previous
                    // row's bottom edge. Between two bolt rows, where both edges are 0, it is
                    // halved, so each row takes half the pitch. For example, rows at y=200 and
                    // y=120 give mU=40.
                    mU = rows[i - 1].y - rows[i - 1].BottomY - rows[i].y + rows[i].TopY;
                    if (edgeTopType == RowEdgeType.Inner)
                    {
                        mU /= 2;
                    }
                }

                // The bottom row has no lower neighbour, so mL stays null. Callers that read
                // mL.Value on such a row will throw.
                if (i == rows.Length - 1)
                {
                    edgeBottomType = RowEdgeType.Inner;
                    mL = null;
                }
                else
                {
                    edgeBottomType = rows[i + 1].EdgeType;
                    // Example: a bolt row at y=100 above a stiffener at y=60 with TopY 10 gives
                    // mL=30. This is not halved because the neighbour is not a bolt row.
                    mL = rows[i].y - rows[i].BottomY - rows[i + 1].y - rows[i + 1].TopY;
                    if (edgeBottomType == RowEdgeType.Inner)
                    {
                        mL /= 2;
                    }
                }
                list.Add(new BoltsRow(mU, mL, edgeTopType, edgeBottomType, rowType));
            }
            return list.ToArray();
        }

        /// <summary>
        /// Classification is computed once and cached. Any row, stiffener or flange added after the
        /// first query is ignored.
        /// </summary>
        private void UpdateColumnClassifiedRows()
        {
            if (m_columnBoltsRows != null)
            {
                return;
            }
            var rows = CreateSortedRows(PlateType.Column);
            m_columnBoltsRows = ClassifyBoltsRows(rows, PlateType.Column);
        }

        private void UpdateEndPlateClassifiedRows()
        {
            if (m_endPlateBoltsRows != null)
            {
                return;
            }
            var rows = CreateSortedRows(PlateType.EndPlate);
            m_endPlateBoltsRows = ClassifyBoltsRows(rows, PlateType.EndPlate);
        }

        private BoltsRow GetCurrentRow(int row, PlateType plateType)
        {
            switch (plateType)
            {
                case PlateType.EndPlate:
                    UpdateEndPlateClassifiedRows();
                    return m_endPlateBoltsRows[row];
                case PlateType.Column:
                    UpdateColumnClassifiedRows();
                    return m_columnBoltsRows[row];
                default:
                    return null;
            }
        }

        private bool HasEdgeStiffener(RowEdgeType rowEdgeType)
        {
            return new[] { RowEdgeType.Stiffener, RowEdgeType.Flange }.Contains(rowEdgeType);
        }

        /// <summary>
        /// Keeps the smaller of the two values, treating null as "not yet set". Returns true when
        /// minimum changed.
        /// </summary>
        private bool MinimumBetween(ref double? minimum, double candidate)
        {
            if (minimum.HasValue)
            {
                if (minimum.Value > candidate)
                {
                    minimum = candidate;
                    return true;
                }
            }
            else
            {
                minimum = candidate;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Stores general rows information.
        /// This object should be declared as dependent to the BeamFlange and column stiffeners, which are also declared.
        /// This way the bolts are positioned correctly.
        /// </summary>
        /// <param name="twc">Column web thickness</param>
        /// <param name="bc">Column width</param>
        /// <param name="rc">Column section fillet radius</param>
        /// <param name="bp">Base plate width</param>
        /// <param name="w">The connection width, as set by the beam flange or as given by the user</param>
        /// <param name="ex">End distance</param>
        /// <param name="isColumnEnd">True if it's on a column end</param>
        public BoltedEndPlateEffectiveLength(IEffectiveLengths effectiveLengths, double twc, double bc, double rc, double bp, double w, double ex, bool isColumnEnd)
        {
            this.m_effectiveLengths = effectiveLengths;
            this.m_twc = twc;
            this.m_bc = bc;
            this.m_rc = rc;
            this.m_bp = bp;
            this.m_w = w;
            this.m_ex = ex;
            this.m_isColumnEnd = isColumnEnd;
        }

        /// <summary>
        /// Stores general rows information.
        /// This object should be declared as dependent to the BeamFlange and column stiffeners, which are also declared.
        /// This way the bolts are positioned correctly.
        /// </summary>
        /// <param name="bp">Base plate width</param>
        /// <param name="w">The connection width, as set by the beam flange or as given by the user</param>
        /// <param name="ex">End distance</param>
        public BoltedEndPlateEffectiveLength(IEffectiveLengths effectiveLengths, double bp, double w, double ex)
        {
            this.m_effectiveLengths = effectiveLengths;
            this.m_bp = bp;
            this.m_w = w;
            this.m_ex = ex;
        }

        /// <summary>
        /// Stores a beam flange and declares it as dependent to the general rows.
        /// </summary>
        /// <param name="y">Position from the face of the (base plate or end plate) prototypes</param>
        /// <param name="tf">Beam flange thickness</param>
        /// <param name="tw">Beam web thickness</param>
        /// <param name="rc">Beam root fillet radius</param>
        /// <param name="sf">Flange-to-weld distance</param>
        /// <param name="sw">Web-to-weld distance</param>
        public void AssignBeamFlange(double y, double tf, double tw, double rc, double sf, double sw)
        {
            m_beamFlange = new BeamFlange(
                y, tf, tw,
                m_effectiveLengths.WeldEdgeDistance(sf),
                m_effectiveLengths.WeldEdgeDistance(sw));
        }

        /// <summary>
        /// Stores a beam or column stiffener
        /// </summary>
        public void AssignStiffener(double thickness, double s)
        {
            m_stiffener = new Stiffener(
                thickness,
                m_effectiveLengths.WeldEdgeDistance(s));
        }

        /// <summary>
        /// Stores a bolt row and declares it as dependent on the general rows.
        /// </summary>
        /// <param name="y">Position from the face of the (base plate or end plate) prototypes</param>
        public void AddBoltsRow(double y)
        {
            m_boltRows.Add(new Row(y));
        }

        /// <summary>
        /// Stores a column stiffener and declares it as dependent to the general rows.
        /// </summary>
        /// <param name="y">Position from the face of the base plate prototype</param>
        /// <param name="thickness">Stiffener thickness</param>
        /// <param name="s">Stiffener-to-weld distance</param>
        public void AddColumnStiffener(double y, double thickness, double s)
        {
            m_columnStiffeners.Add(new ColumnStiffener(
                y,
                thickness,
                m_effectiveLengths.WeldEdgeDistance(s)));
        }

        /// <summary>
        /// True if the tested array of row indexes is a valid row group.
        /// Only end plates are supported.
        /// </summary>
        /// <param name="rows">Array of valid row indexes</param>
        /// <returns>True if the group is valid</returns>
        public bool IsValidGroup(int[] rows, PlateType plateType)
        {
            // A group is valid only if every member except the last is bounded above by another
            // bolt row. This rejects groups that span a flange, stiffener or free edge.
            if (rows.Length == 1)
            {
                return true;
            }
            foreach (var row in rows)
            {
                // For the first row, the rule still applies
                if (GetCurrentRow(row, plateType).EdgeTop != RowEdgeType.Inner && row != rows[rows.Length - 1])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// True if the tested array of row indexes is a beam web group
        /// Only end plates are supported.
        /// </summary>
        /// <param name="rows">Array of valid row indexes</param>
        /// <returns>True if the group is a beam web group</returns>
        public bool IsBeamWebGroup(int[] rows)
        {
            foreach (var row in rows)
            {
                if (GetCurrentRow(row, PlateType.EndPlate).Type != RowType.BeamWeb)
                {
                    return false;
                }
            }
            return true;
        }

        public bool IsNextToStiffener(int row)
        {
            var r = GetCurrentRow(row, PlateType.Column);
            return r.EdgeTop == RowEdgeType.Stiffener || r.EdgeBottom == RowEdgeType.Stiffener;
        }

        /// <summary>
        /// Calculates the effective length of a bolt row when yielding individually.
        /// </summary>
        /// <param name="row">The (valid) row index, as given by the user.</param>
        /// <param name="result">EffectiveLengthResults struct containing leffcp, leffnc and emin</param>
        public void CalculateIndividually(int row, PlateType plateType, out EffectiveLengthResults result)
        {
            // e1 is the horizontal edge distance outside the connection width. emin shrinks to the
            // vertical end distance when the row sits on a free edge.
            var e1 = HotizontalOuterDistance(plateType);
            var emin = e1;
            var current = GetCurrentRow(row, plateType);
            // pm is the horizontal distance from the bolt to the web, stiffener or fillet,
            // depending on row and plate type.
            var pm = GetHorizontalInnerDistance(current.Type, plateType);
            var m = pm;
            double? leffcp = null;
            double? leffnc = null;
            // Free-edge rows are limited by their distance to the plate end.
            if (current.EdgeTop == RowEdgeType.Free)
            {
                emin = Math.Min(emin, current.mU.Value);
            }

            if (current.EdgeTop == RowEdgeType.Free)
            {
                // On an unstiffened end plate the vertical distance mL replaces pm as m. This
                // requires a lower neighbour, otherwise mL.Value throws.
                if (current.Type == RowType.Unstiffened)
                {
                    m = current.mL.Value;
                    MinimumBetween(ref leffcp, m_effectiveLengths.CircularYieldingY(current.mL.Value));
                    MinimumBetween(ref leffcp, m_effectiveLengths.CircularIndividualEndYieldingY(current.mL.Value, e1));
                    MinimumBetween(ref leffcp, m_effectiveLengths.CircularGroupYielding(pm, current.mL.Value));
                    MinimumBetween(ref leffnc, m_effectiveLengths.DoubleCurvature(m_bp));
                    MinimumBetween(ref leffnc, m_effectiveLengths.NonCircularIndividualEndYielding(current.mL.Value, current.mU.Value));
                    MinimumBetween(ref leffnc, m_effectiveLengths.UnstiffenedCornerYielding(e1, current.mL.Value, current.mU.Value));
                    MinimumBetween(ref leffnc, m_effectiveLengths.UnstiffenedGroupYielding(pm, current.mL.Value, current.mU.Value));
                }
                else if (current.Type == RowType.Stiffened || current.Type == RowType.BeamWeb)
                {
                    MinimumBetween(ref leffcp, m_effectiveLengths.CircularYieldingX(pm));
                    MinimumBetween(ref leffcp, m_effectiveLengths.CircularIndividualEndYieldingX(pm, current.mU.Value));
                    // The corner pattern next to a stiffener applies only when the row below is a
                    // stiffener or flange.
                    if (HasEdgeStiffener(current.EdgeBottom))
                    {
                        MinimumBetween(ref leffnc, m_effectiveLengths.StiffenedCornerYielding(e1, pm, current.mU.Value));
                    }
                    MinimumBetween(ref leffnc, m_effectiveLengths.CornerYieldingAwayFromStiffener(e1, pm, current.mU.Value));
                    MinimumBetween(ref leffnc, m_effectiveLengths.SideYielding(e1, pm));
                }
            }

            // The mechanisms are chosen from what bounds the row on each side. Each branch keeps
            // the smallest length among those applicable.
            if (current.Type == RowType.Stiffened || current.Type == RowType.BeamWeb)
            {
                if (HasEdgeStiffener(current.EdgeTop) && HasEdgeStiffener(current.EdgeBottom))
                {
                    MinimumBetween(ref leffcp, m_effectiveLengths.CircularYieldingX(pm));
                    MinimumBetween(ref leffnc, m_effectiveLengths.SideYieldingBetweenStiffeners(e1, pm, current.mL.Value, current.mU.Value));
                }
                else if (HasEdgeStiffener(current.EdgeTop) && current.EdgeBottom == RowEdgeType.Inner)
                {
                    MinimumBetween(ref leffcp, m_effectiveLengths.CircularYieldingX(pm));
                    MinimumBetween(ref leffnc, m_effectiveLengths.SideYieldingNearStiffener(e1, pm, current.mU.Value));
                }
                else if (HasEdgeStiffener(current.EdgeBottom) && current.EdgeTop == RowEdgeType.Inner)
                {
                    MinimumBetween(ref leffcp, m_effectiveLengths.CircularYieldingX(pm));
                    MinimumBetween(ref leffnc, m_effectiveLengths.SideYieldingNearStiffener(e1, pm, current.mL.Value));
                }
                else if (current.EdgeTop == RowEdgeType.Inner && current.EdgeBottom == RowEdgeType.Inner)
                {
                    MinimumBetween(ref leffcp, m_effectiveLengths.CircularYieldingX(pm));
                    MinimumBetween(ref leffnc, m_effectiveLengths.SideYielding(e1, pm));
                }
            }

            // Inner unstiffened rows use only the circular patterns and double curvature. The
            // non-circular value then comes from DoubleCurvature alone.
            if (current.Type == RowType.Unstiffened && current.EdgeTop == RowEdgeType.Inner)
            {
                m = current.mL.Value;
                MinimumBetween(ref leffcp, m_effectiveLengths.CircularYieldingY(current.mL.Value));
                MinimumBetween(ref leffcp, m_effectiveLengths.CircularIndividualEndYieldingY(current.mL.Value, e1));
                MinimumBetween(ref leffcp, m_effectiveLengths.CircularGroupYielding(pm, current.mL.Value));
                MinimumBetween(ref leffnc, m_effectiveLengths.DoubleCurvature(m_bp));
            }
            // If either length has no applicable pattern, the result is all zeros rather than a
            // partial result.
            if (leffcp.HasValue && leffnc.HasValue)
            {
                result = new EffectiveLengthResults(leffcp.Value, leffnc.Value, emin, m);
            }
            else
            {
                result = new EffectiveLengthResults();
            }
        }

        /// <summary>
        /// Calculates the effective length of a group of rows when yielding as a group.
        /// The user must make sure the array is valid by using IsValidGroup().
        /// </summary>
        /// <param name="rows">The (valid) group of rows, as given by the user.</param>
        public void CalculateCombined(int[] rows, PlateType plateType, out EffectiveLengthResults result)
        {
            double leffcp = 0;
            double leffnc = 0;
            var e1 = HotizontalOuterDistance(plateType);
            var emin = e1;
            double? m = null;
            foreach (var row in rows)
            {
                var current = GetCurrentRow(row, plateType);
                // This repeats the IsValidGroup rule. On an invalid group the summation stops
                // early instead of throwing, which leaves a partial total.
                if (current.EdgeTop != RowEdgeType.Inner && row != rows[rows.Length - 1])
                {
                    break;
                }
                var pm = GetHorizontalInnerDistance(current.Type, plateType);
                m = pm;
                if (HasEdgeStiffener(current.EdgeBottom))
                {
                    m = current.mL.Value;
                    leffcp += m_effectiveLengths.CircularAwayFromFreeEdge(pm, current.mU.Value);
                    leffnc += m_effectiveLengths.NonCircularCloseToStiffener(e1, pm, current.mU.Value, current.mL.Value);
                }
                if (current.EdgeTop == RowEdgeType.Inner && current.EdgeBottom == RowEdgeType.Inner)
                {
                    // The ends of a group use the end-row pattern on the side facing away from the
                    // group. Middle rows use the inner pattern on both sides.
                    if (row == rows[rows.Length - 1])
                    {
                        leffcp += m_effectiveLengths.CircularAwayFromFreeEdge(pm, current.mL.Value);
                        leffnc += m_effectiveLengths.NonCircularAwayFromFreeEdge(e1, pm, current.mL.Value);
                    }
                    else if (row == rows[0])
                    {
                        leffcp += m_effectiveLengths.CircularAwayFromFreeEdge(pm, current.mU.Value);
                        leffnc += m_effectiveLengths.NonCircularAwayFromFreeEdge(e1, pm, current.mU.Value);
                    }
                    else
                    {
                        leffcp += m_effectiveLengths.CircularInnerPatterns(current.mL.Value, current.mU.Value);
                        leffnc += m_effectiveLengths.NonCircularInnerPatterns(current.mL.Value, current.mU.Value);
                    }
                }
                if (HasEdgeStiffener(current.EdgeTop))
                {
                    leffcp += m_effectiveLengths.CircularAwayFromFreeEdge(pm, current.mL.Value);
                    leffnc += m_effectiveLengths.NonCircularCloseToStiffener(e1, pm, current.mL.Value, current.mU.Value);
                }
                else if (current.EdgeTop == RowEdgeType.Free)
                {
                    emin = Math.Min(emin, current.mU.Value);
                    // A free-edge row takes the smaller of the free-edge and away-from-edge
                    // patterns for each length.
                    leffcp += Math.Min(
                        m_effectiveLengths.CircularAwayFromFreeEdge(pm, current.mL.Value),
                        m_effectiveLengths.CircularCloseToFreeEdge(current.mU.Value, current.mL.Value));
                    leffnc += Math.Min(
                        m_effectiveLengths.NonCircularAwayFromFreeEdge(e1, pm, current.mL.Value),
                        m_effectiveLengths.NonCircularCloseToFreeEdge(current.mU.Value, current.mL.Value));
                }
            }
            // This throws if rows is empty, because m never gets a value.
            result = new EffectiveLengthResults(leffcp, leffnc, emin, m.Value);
        }

        public double BoltRowY(int row)
        {
            return m_boltRows[row].y;
        }

        public int BoltRowsCount { get { return m_boltRows.Count; } }

        /// <summary>
        /// Half the width left outside the connection width. Example: bp=300 with w=200 gives 50.
        /// The Column case requires the constructor that sets bc.
        /// </summary>
        public double HotizontalOuterDistance(PlateType plateType)
        {
            switch (plateType)
            {
                case PlateType.EndPlate:
                    return (m_bp - m_w) / 2;
                case PlateType.Column:
                    return (m_bc.Value - m_w) / 2;
                default:
                    return 0;
            }
        }
    }
}
