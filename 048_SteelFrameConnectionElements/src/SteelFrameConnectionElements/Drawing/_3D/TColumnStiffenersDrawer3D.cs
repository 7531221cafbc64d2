/*
 * Draws the stiffening plates of a steel column's panel zone in 3D through an Id3d drawer. The
 * constructor takes the column data and the transverse, diagonal and doubler weld data. The
 * doubler, Morris and rib stiffener data come later through the Assign methods, and each of these
 * also sets the flag that lets its part be drawn. Draw must therefore be called after any Assign
 * call whose part should appear. Draw places each group by shifting the Z offset from the column
 * web. The offsets widen when a non-flush doubler is present, so the same geometry is reused on
 * both web faces, with the back face mirrored.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing._2D;
using SteelFrameConnectionElements.Definitions.Elements;
using MathExtensions;
using SteelFrameConnectionElements.Definitions;

namespace SteelFrameConnectionElements.Drawing._3D
{
    public class TColumnStiffenersDrawer3D
    {
        // constructor assigns the data that not requires a structural analysis (because of UI response time). Column stiffeners
        // data that rely on structural analysis are assigned by a separated method.

        private readonly Id3d m_d3d;
        private readonly Section m_columnSection;
        private readonly BuiltUpIFlangePosition m_columnFlangePosition;
        /// <summary>
        /// Holds the transverse top and bottom geometry and the diagonal geometry, which are used
        /// whatever is assigned later.
        /// </summary>
        private readonly RStiffenersContinuityPlatesGeometry m_stiffenersGeometry;

        // morris drawing variables
        private RStiffenerGeometry m_diagonalMorrisGeometry;
        private RStiffenerGeometry m_horizontalMorrisGeometry;

        // rib stiffeners drawing variables
        private RStiffenerGeometry m_ribStiffenerGeometry;

        // welding drawing variables
        private readonly RWeldInfo m_doublerWeldInfo;
        private readonly RWeldInfo m_doublerWebWeldInfo;
        private readonly RWeldInfo m_transverseWeldInfo;
        private readonly RWeldInfo m_diagonalWeldInfo;
        private RWeldInfo m_morrisWeldInfo;
        private RWeldInfo m_ribStiffenerWeldInfo;


        // local enums drawing variables
        private readonly TransverseStiffenerLocation m_transverseStiffenerLocation;
        private readonly WebStiffenerType m_webPanelZoneStiffenersType;


        // doubler drawing variables
        private bool m_hasMorris;
        private bool m_hasDoubler;
        private RStiffenersDoublerGeometry m_doublerGeometry;
        /// <summary>
        /// Distance along Y applied before drawing the doubler; see DrawDoubler for how it combines
        /// with the column toe.
        /// </summary>
        private double m_doublerVerticalOffset;

        // rib stiffeners drawing variables
        private bool[] m_ribsLocations;
        /// <summary>
        /// Indexed in parallel with m_ribsLocations: arm i is the Y offset of rib pair i.
        /// </summary>
        private double[] m_ribsArms;
        private bool m_hasRibStiffener;


        // weldings drawing variables
        private bool m_considerTopBottomWelds;

        // assign the geometry data & configuration available only after structural analysis
        public void AssignDoublerGeometryData(RStiffenersDoublerGeometry DoublerGeometry, double VerticalOffset)
        {
            // Setting the flag makes Draw call DrawDoubler and makes the Z offsets and clear width
            // account for the doubler thickness. A second call replaces the earlier data.
            m_hasDoubler = true;
            m_doublerGeometry = DoublerGeometry;
            m_doublerVerticalOffset = VerticalOffset;
            m_considerTopBottomWelds = DoublerGeometry.ConsiderTopBottomWelds;
        }

        public void AssignMorrisStiffenerGeometryData(RStiffenerGeometry DiagonalMorrisGeometry, RStiffenerGeometry HorizontalMorrisGeometry, RWeldInfo MorrisWeldInfo)
        {
            m_hasMorris = true;
            m_diagonalMorrisGeometry = DiagonalMorrisGeometry;
            m_horizontalMorrisGeometry = HorizontalMorrisGeometry;
            m_morrisWeldInfo = MorrisWeldInfo;
        }

        public void AssignRibStiffenerGeometryData(RStiffenerGeometry RibStiffenerGeometry, RWeldInfo RibStiffenerWeldInfo, bool[] RibsLocations, double[] RibsArms)
        {
            // The two arrays are kept by reference, not copied. DrawRibStiffeners reads a location
            // entry for every arm, so RibsLocations must be at least as long as RibsArms.
            m_hasRibStiffener = true;
            m_ribStiffenerGeometry = RibStiffenerGeometry;
            m_ribStiffenerWeldInfo = RibStiffenerWeldInfo;
            m_ribsLocations = RibsLocations;
            m_ribsArms = RibsArms;
        }

        public TColumnStiffenersDrawer3D(Id3d d3d, Section columnSection, BuiltUpIFlangePosition columnFlangePosition, 
                                         RStiffenersContinuityPlatesGeometry stiffenersGeometry, RWeldInfo transverseWeldInfo, RWeldInfo diagonalWeldInfo,
                                         RWeldInfo doublerWeldInfo, RWeldInfo doublerWebWeldInfo, TransverseStiffenerLocation transverseStiffenerLocation,
                                         WebStiffenerType webPanelZoneStiffenersType)
        {
            m_d3d = d3d;
            m_columnSection = columnSection;
            m_columnFlangePosition = columnFlangePosition;
            m_stiffenersGeometry = stiffenersGeometry;
            m_transverseWeldInfo = transverseWeldInfo;
            m_diagonalWeldInfo = diagonalWeldInfo;
            m_doublerWeldInfo = doublerWeldInfo;
            m_doublerWebWeldInfo = doublerWebWeldInfo;
            m_transverseStiffenerLocation = transverseStiffenerLocation;
            m_webPanelZoneStiffenersType = webPanelZoneStiffenersType;

            // initial setup - structural analysis is required so you cant be sure of these geometries
            m_hasRibStiffener = false;
            m_hasDoubler = false;
            m_hasMorris = false;
        }

        private bool IsTransverseStiffenerAtDoublerFace()
        {
            // Short-circuit evaluation avoids reading m_doublerGeometry when no doubler was
            // assigned.
            return (m_hasDoubler && (!m_doublerGeometry.IsDoublersFlush));
        }

        private double GetFrontZ()
        {
            // Half the web thickness puts the plate on the web face. With tw = 10 and a non-flush
            // 12 mm doubler, this gives 5 + 12 = 17.
            var Result = m_columnSection.tw / 2.0;
            if (IsTransverseStiffenerAtDoublerFace()) Result += m_doublerGeometry.Thickness;
            return Result;
        }

        private double GetBackZ()
        {
            var Result = -m_columnSection.tw / 2.0;
            // The back face only moves out when the doubler covers both sides. With the same
            // numbers, a one-sided doubler leaves -5, and a two-sided one gives -17.
            if (IsTransverseStiffenerAtDoublerFace() && m_doublerGeometry.Location == WebDoublerLocation.BothSide)
                Result -= m_doublerGeometry.Thickness;
            return Result;
        }

        private double GetColumnFlangeInteriorClearWidth()
        {
            // Uses the narrower flange. With bfTop = 200, bfBot = 220 and tw = 10, this gives (200
            // - 10) / 2 = 95. A 12 mm doubler reduces it to 83, whether or not it is flush.
            var Result = (MathEx.Min(m_columnSection.bfTop, m_columnSection.bfBot) - m_columnSection.tw) / 2.0;
            if (m_hasDoubler) Result -= m_doublerGeometry.Thickness;
            return Result;
        }



        private void DrawSingleStiffener(RStiffenerGeometry Geometry, RWeldInfo WeldInfo, bool MirrorXY)
        {
            // The clear width is recomputed on each call, so it reflects whatever doubler data is
            // assigned at draw time.
            var DrawerTStiffener3D = new TTransverseStiffenerDrawer3D(m_d3d, Geometry, WeldInfo, GetColumnFlangeInteriorClearWidth(), MirrorXY);
            DrawerTStiffener3D.Draw();
        }



        private void DrawTransverseStiffeners(bool MirrorXY)
        {
            // Top and Both draw the top plate, Bottom and Both draw the bottom plate, and None
            // draws nothing from the switch.
            switch (m_transverseStiffenerLocation)
            {
                case TransverseStiffenerLocation.Top:
                    DrawSingleStiffener(m_stiffenersGeometry.TransverseTop, m_transverseWeldInfo, MirrorXY);
                    break;
                case TransverseStiffenerLocation.Bottom:
                    DrawSingleStiffener(m_stiffenersGeometry.TransverseBottom, m_transverseWeldInfo, MirrorXY);
                    break;
                case TransverseStiffenerLocation.Both:
                    DrawSingleStiffener(m_stiffenersGeometry.TransverseTop, m_transverseWeldInfo, MirrorXY);
                    DrawSingleStiffener(m_stiffenersGeometry.TransverseBottom, m_transverseWeldInfo, MirrorXY);
                    break;
                case TransverseStiffenerLocation.None:
                    break;
            }

            // The diagonal is drawn in addition to the transverse plates and with its own weld
            // data. It is drawn once per call, so once per face.
            if (m_webPanelZoneStiffenersType == WebStiffenerType.Diagonal)
            {
                DrawSingleStiffener(m_stiffenersGeometry.Diagonal, m_diagonalWeldInfo, MirrorXY);
            }
        }

        private void DrawDoubler()
        {
            var DrawerDoubler3D =
                    new TDoublerStiffenerDraw3D(m_d3d, m_doublerWeldInfo, m_doublerWebWeldInfo, m_doublerGeometry.Length, m_columnSection.T, m_doublerGeometry.Thickness,
                                                m_columnSection.tw, m_doublerGeometry.Location == WebDoublerLocation.BothSide, 
                                                m_doublerGeometry.ConsiderTopBottomWelds);
            m_d3d.PushMatrix();
            // X starts at the chosen flange's k distance and steps back half the column's T. For
            // example, kTop = 30 and T = 20 give -40. Z stays 0, so the doubler drawer handles its
            // own position across the web.
            m_d3d.Translate(((m_columnFlangePosition == BuiltUpIFlangePosition.TopFlange) ? -m_columnSection.kTop : -m_columnSection.kBot) // column toe location
                            - m_columnSection.T / 2, // half flange offset
                            m_doublerVerticalOffset, 0); // user offset - positive disctance from kToe, negative distance towards beam web

            DrawerDoubler3D.Draw();
            m_d3d.PopMatrix();

        }

        private void DrawMorrisStiffener()
        {
            var DrawerMorris3D = new TMorrisStiffenerDrawer3D(m_d3d, m_diagonalMorrisGeometry, m_horizontalMorrisGeometry, m_diagonalWeldInfo);
            DrawerMorris3D.Draw();
        }

        private void DrawRibStiffeners()
        {
            // Only arms whose matching location flag is true produce plates, and each such arm
            // gives one front and one back plate.
            for (int i = 0; i < m_ribsArms.Length; i++)
            {
                if (m_ribsLocations[i])
                {
                    // front stiffener
                    m_d3d.PushMatrix();
                    m_d3d.Translate(0, m_ribsArms[i], GetFrontZ());
                    DrawSingleStiffener(m_ribStiffenerGeometry, m_ribStiffenerWeldInfo, false);
                    m_d3d.PopMatrix();

                    // back stiffener
                    m_d3d.PushMatrix();
                    m_d3d.Translate(0, m_ribsArms[i], GetBackZ());
                    // The back rib uses the mirrored geometry, matching the back transverse
                    // stiffeners drawn in Draw.
                    DrawSingleStiffener(m_ribStiffenerGeometry, m_ribStiffenerWeldInfo, true);
                    m_d3d.PopMatrix();
                }
            }
        }

        public void Draw()
        {
            // front stiffeners
            m_d3d.PushMatrix();
            // Each translate sits inside its own push/pop pair, so the front offset does not carry
            // into the back group or the later parts.
            m_d3d.Translate(0, 0, GetFrontZ());
            DrawTransverseStiffeners(false);
            m_d3d.PopMatrix();

            // back stiffeners
            m_d3d.PushMatrix();
            m_d3d.Translate(0, 0, GetBackZ());
            DrawTransverseStiffeners(true);
            m_d3d.PopMatrix();

            // The rib, doubler and Morris parts come after both transverse groups. Each is skipped
            // unless its Assign method has been called.
            if (m_hasRibStiffener) DrawRibStiffeners();
            if (m_hasDoubler) DrawDoubler();
            if (m_hasMorris) DrawMorrisStiffener();
        }
    }

}
