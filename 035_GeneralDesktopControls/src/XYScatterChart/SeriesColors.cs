/*
 * Maps each series id to a display colour, filled lazily on the first indexer read and then cached
 * for the life of the instance. When the series list uses both left and right vertical axes, each
 * side draws from its own palette; otherwise every series draws from the shared palette. Colours
 * go out in list order and wrap around when a palette runs out. A series' own explicit colour is
 * not consulted here; the factory checks that first.
 */
using General.ControlsBuilder.XYScatterChart;
using General.Core.Drawing;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;

namespace General.DesktopControls.XYScatterChart {
    /// <summary>
    /// Calculates the color of each chart series.
    /// </summary>
    internal class SeriesColors {
        #region Private fields

        private readonly IReadOnlyList<RGBAColor> m_colors;
        private readonly IReadOnlyList<RGBAColor> m_leftColors;
        private readonly IReadOnlyList<RGBAColor> m_rightColors;
        /// <summary>
        /// Read only on the first Calculate, so series added to the list afterwards get no colour
        /// and the indexer throws for them.
        /// </summary>
        private readonly IList<ChartSeries> m_series;

        private Dictionary<SeriesId, RGBAColor> m_seriesColors;
        #endregion Private fields

        #region Private methods

        /// <summary>
        /// Stops as soon as both sides have been seen; an empty list returns false, which selects
        /// the one-axis path. A position other than Left or Right throws ArgumentException if
        /// reached before both sides are found.
        /// </summary>
        private bool HasTwoAxis() {
            bool left = false;
            bool right = false;

            foreach (ChartSeries serie in m_series) {
                switch(serie.AxisPosition) {
                    case VerticalAxisPosition.Left:
                        left = true;
                        break;
                    case VerticalAxisPosition.Right:
                        right = true;
                        break;
                    default:
                        throw new ArgumentException("Invalid vertical axis position.");
                }

                if (left && right)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Each side has its own palette indexed by order of appearance; past its end the colours
        /// repeat from the start.
        /// </summary>
        private void CalculateTwoAxis() {
            int countLeft = 0;
            int countRight = 0;

            foreach (ChartSeries serie in m_series) {
                switch (serie.AxisPosition) {
                    case VerticalAxisPosition.Left:
                        // With ten left colours, the first left series gets index 0 and the
                        // eleventh gets 10 % 10 = 0 again. Dictionary.Add throws if two series
                        // share an id.
                        m_seriesColors.Add(serie.SerieId, m_leftColors[countLeft % m_leftColors.Count]);
                        countLeft++;
                        break;
                    case VerticalAxisPosition.Right:
                        m_seriesColors.Add(serie.SerieId, m_rightColors[countRight % m_rightColors.Count]);
                        countRight++;
                        break;
                    default:
                        throw new ArgumentException("Invalid vertical axis position.");
                }
            }
        }

        /// <summary>
        /// With one axis in use, series take the shared palette in list order; past its end the
        /// colours repeat from the start.
        /// </summary>
        private void CalculateOneAxis() {
            int count = 0;

            foreach (ChartSeries serie in m_series) {
                // Also taken when every series is on one side. Each palette must hold at least one
                // colour, since an empty one makes the modulo divide by zero.
                m_seriesColors.Add(serie.SerieId, m_colors[count % m_colors.Count]);
                count++;
            }
        }

        private void Calculate() {
            // A non-null dictionary means the colours were already assigned, so the work runs once
            // per instance.
            if (m_seriesColors != null)
                return;

            m_seriesColors = new Dictionary<SeriesId, RGBAColor>(m_series.Count);

            if (HasTwoAxis())
                CalculateTwoAxis();
            else
                CalculateOneAxis();
        }
        #endregion Private methods

        #region Constructor

        public SeriesColors(IReadOnlyList<RGBAColor> colors, IReadOnlyList<RGBAColor> leftColors, IReadOnlyList<RGBAColor> rightColors, IList<ChartSeries> series) {
            m_colors = colors;
            m_leftColors = leftColors;
            m_rightColors = rightColors;
            m_series = series;
        }

        /// <summary>
        /// The default palettes hold ten colours each. The left palette starts with the shared
        /// palette's first colour and the right palette with its second, so the first series on
        /// each side of a two-axis chart matches what the first two series would get with one axis.
        /// </summary>
        public SeriesColors(IList<ChartSeries> series) : this(
            new RGBAColor[] {
                RGBAColor.FromRGB(43, 64, 174),
                RGBAColor.FromRGB(25, 185, 85),
                RGBAColor.FromRGB(255, 150, 35),
                RGBAColor.FromRGB(158, 236, 32),
                RGBAColor.FromRGB(255, 222, 35),
                RGBAColor.FromRGB(129, 29, 169),
                RGBAColor.FromRGB(22, 162, 139),
                RGBAColor.FromRGB(201, 28, 133),
                RGBAColor.FromRGB(46, 209, 29),
                RGBAColor.FromRGB(255, 217, 35)
            },
            new RGBAColor[] {
                RGBAColor.FromRGB(43, 64, 174),
                RGBAColor.FromRGB(13, 29, 117),
                RGBAColor.FromRGB(24, 40, 127),
                RGBAColor.FromRGB(34, 50, 137),
                RGBAColor.FromRGB(45, 61, 147),
                RGBAColor.FromRGB(66, 82, 166),
                RGBAColor.FromRGB(77, 92, 176),
                RGBAColor.FromRGB(88, 103, 186),
                RGBAColor.FromRGB(98, 113, 196),
                RGBAColor.FromRGB(109, 124, 206)
            },
            new RGBAColor[] {
                RGBAColor.FromRGB(25, 185, 85),
                RGBAColor.FromRGB(0, 124, 46),
                RGBAColor.FromRGB(11, 134, 56),
                RGBAColor.FromRGB(22, 144, 67),
                RGBAColor.FromRGB(33, 153, 77),
                RGBAColor.FromRGB(54, 173, 98),
                RGBAColor.FromRGB(65, 183, 109),
                RGBAColor.FromRGB(76, 192, 119),
                RGBAColor.FromRGB(87, 202, 130),
                RGBAColor.FromRGB(98, 212, 140)
            }, series) {}
        #endregion Constructor

        #region Public methods

        public Color this[SeriesId serieId] {
            get {
                Calculate();
                RGBAColor color = m_seriesColors[serieId];
                // Only red, green and blue are copied, so the result is fully opaque whatever
                // alpha the palette entry had. An id not in the series list throws
                // KeyNotFoundException.
                return Color.FromRgb(color.red, color.green, color.blue);
            }
        }
        #endregion Public methods
    }
}
