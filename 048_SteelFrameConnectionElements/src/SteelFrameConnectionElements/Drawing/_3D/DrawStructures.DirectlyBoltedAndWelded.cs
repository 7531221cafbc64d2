/*
 * Holds fixed drawing inputs for directly bolted and directly welded connections, and draws the
 * bolt groups of directly bolted connectors in 3D. The value structs only store their constructor
 * arguments and return them through read-only properties, so each is filled in one call and passed
 * on. DirectlyBoltedConnectorDrawer3D gets an Id3d at construction and collects connectors through
 * AddConnector, keyed by total slope angle. Draw then places each bolt group by its own Y offset
 * and Z rotation inside a saved and restored matrix, so one group's transforms never carry into
 * the next.
 */
using System.Collections.Generic;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing.Geometry;
using SteelFrameConnectionElements.Plates;
using MathExtensions;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Drawing._3D
{
    #region Section

    /// <summary>
    /// Fixed set of five section dimensions, d, tw, bf, tf and k, given once to the constructor and
    /// returned unchanged; a default instance has all five at zero.
    /// </summary>
    public struct RSectionCDimensions
    {
        private readonly double m_d;
        private readonly double m_tw;
        private readonly double m_bf;
        private readonly double m_tf;
        private readonly double m_k;

        public RSectionCDimensions(double d, double tw, double bf, double tf, double k)
        {
            m_d = d;
            m_tw = tw;
            m_bf = bf;
            m_tf = tf;
            m_k = k;
        }




        public double d
        {
            get { return m_d; }
        }

        public double tw
        {
            get { return m_tw; }
        }

        public double bf
        {
            get { return m_bf; }
        }

        public double tf
        {
            get { return m_tf; }
        }

        public double k
        {
            get { return m_k; }
        }
    }
    #endregion

    /// <summary>
    /// Draws several bolt groups on one Id3d. AddConnector must be called for each group before
    /// Draw, which draws whatever has been added and keeps the collection, so a second Draw call
    /// redraws the same groups.
    /// </summary>
    public class DirectlyBoltedConnectorDrawer3D 
    {
        /// <summary>
        /// Drawing target given at construction; every transform and bolt draw in this class goes
        /// through it.
        /// </summary>
        private Id3d m_d3d;

        /// <summary>
        /// Draws one connector's bolts in a frame first shifted by its OffsetToOriginY along Y and
        /// then turned about Z by angle, the slope key it was stored under. A Y shift and a Z
        /// rotation do not commute, so swapping the two calls would put the group somewhere else
        /// whenever the offset is nonzero.
        /// </summary>
        private void DrawBoltGroup(double angle, DirectlyBoltedConnectorDrawingInfo connector)
        {
            // The saved state is restored in the finally block, so these transforms stay local to
            // this group even if drawing the bolts throws.
            m_d3d.PushMatrix();
            try
            {
                m_d3d.Translate(0, connector.OffsetToOriginY, 0);
                m_d3d.RotateAboutZ(angle);
                m_d3d.DrawBoltsGroups(connector.Bolts);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Connectors keyed by total slope angle. Keys compare exactly as doubles, so two angles
        /// that differ only by rounding are kept as separate entries.
        /// </summary>
        private Dictionary<double, DirectlyBoltedConnectorDrawingInfo> m_connector = new Dictionary
            <double, DirectlyBoltedConnectorDrawingInfo>();


        public DirectlyBoltedConnectorDrawer3D(Id3d d3d)
        {
            m_d3d = d3d;
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException if this totalSlopeAngle is already present, so
        /// each slope angle can hold only one connector. The angle later becomes the Z rotation in
        /// DrawBoltGroup.
        /// </summary>
        public void AddConnector(DirectlyBoltedConnectorDrawingInfo data, double totalSlopeAngle)
        {
            m_connector.Add(totalSlopeAngle, data);
        }

        /// <summary>
        /// Draws the stored connectors in dictionary enumeration order. Each starts from the frame
        /// current at this call, because DrawBoltGroup undoes its own transforms. With nothing
        /// added, it only pushes and pops the matrix.
        /// </summary>
        public void Draw()
        {
            m_d3d.PushMatrix();
            try
            {
                foreach (KeyValuePair<double, DirectlyBoltedConnectorDrawingInfo> pair in m_connector)
                {

                    DrawBoltGroup(pair.Key, pair.Value);

                }
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

    }


    #region Directly Welded Structures
    /// <summary>
    /// Fixed bundle of beam and support data for a directly welded joint: connector types, both
    /// sections, slope and skew, three eccentricities, setback, joint position, a slant-angle
    /// transformer, cope data, a stiffener flag and an extra support offset.
    /// </summary>
    internal struct DirectlyWeldedMembersDrawingInfo
    {
        private readonly ConnectionTypes m_beamConnectorType;
        private readonly ConnectionTypes m_supportConnectorType;
        private readonly Section m_sectionBeam;
        private readonly Section m_sectionSupport;
        private readonly double m_slopeAngle;
        private readonly double m_skewAngle;
        private readonly double m_horizontalEccentricity;
        private readonly double m_verticalEccentricity;
        private readonly double m_lateralEccentricity;
        private readonly double m_setback;
        private readonly JointType m_supportPositionType;
        private readonly SlantAnglesTransformer m_rightTransformer;
        private readonly TCoped m_copeData;
        private readonly bool m_hasVerticalStiffener;
        private readonly double m_supportExtraOffset;


        /// <summary>
        /// The support section comes before the beam section here, the reverse of the field and
        /// property order, so callers must pass sectionSupport third and sectionBeam fourth; every
        /// other argument goes into the field of the same name.
        /// </summary>
        public DirectlyWeldedMembersDrawingInfo(ConnectionTypes beamConnectorType,
            ConnectionTypes supportConnectorType,
            Section sectionSupport, Section sectionBeam, double slopeAngle,
            double skewAngle, double horizontalEccentricity,
            double verticalEccentricity, double lateralEccentricity,
            double setback, JointType supportPositionType,
            SlantAnglesTransformer rightTransformer, TCoped copeData,
            bool hasVerticalStiffener, 
            double supportExtraOffset)
        {
            m_beamConnectorType = beamConnectorType;
            m_supportConnectorType = supportConnectorType;
            m_sectionBeam = sectionBeam;
            m_sectionSupport = sectionSupport;
            m_slopeAngle = slopeAngle;
            m_skewAngle = skewAngle;
            m_horizontalEccentricity = horizontalEccentricity;
            m_verticalEccentricity = verticalEccentricity;
            m_lateralEccentricity = lateralEccentricity;
            m_setback = setback;
            m_supportPositionType = supportPositionType;
            m_rightTransformer = rightTransformer;
            m_copeData = copeData;
            m_hasVerticalStiffener = hasVerticalStiffener;
            m_supportExtraOffset = supportExtraOffset;
        }



        public ConnectionTypes BeamConnectorType
        {
            get { return m_beamConnectorType; }
        }

        public ConnectionTypes SupportConnectorType
        {
            get { return m_supportConnectorType; }
        }

        public Section SectionBeam
        {
            get { return m_sectionBeam; }
        }

        public Section SectionSupport
        {
            get { return m_sectionSupport; }
        }

        public double SlopeAngle
        {
            get { return m_slopeAngle; }
        }

        public double SkewAngle
        {
            get { return m_skewAngle; }
        }

        public double HorizontalEccentricity
        {
            get { return m_horizontalEccentricity; }
        }

        public double VerticalEccentricity
        {
            get { return m_verticalEccentricity; }
        }

        public double LateralEccentricity
        {
            get { return m_lateralEccentricity; }
        }

        public double Setback
        {
            get { return m_setback; }
        }

        public JointType SupportPositionType
        {
            get { return m_supportPositionType; }
        }

        public SlantAnglesTransformer RightTransformer
        {
            get { return m_rightTransformer; }
        }

        public TCoped CopeData
        {
            get { return m_copeData; }
        }

        public bool HasVerticalStiffener
        {
            get { return m_hasVerticalStiffener; }
        }

        public double SupportExtraOffset
        {
            get { return m_supportExtraOffset; }
        }
    }

    /// <summary>
    /// Sizes of an extension plate (thickness, length, width, corner clip) plus the thickness of a
    /// vertical stiffener, stored exactly as passed.
    /// </summary>
    internal struct DirectlyWeldedExtentionPlateAndStiffenerDrawingInfo
    {
        private readonly double m_thickness;
        private readonly double m_length;
        private readonly double m_width;
        private readonly double m_cornerClip;
        private readonly double m_verticalStiffenerThickness;


        public DirectlyWeldedExtentionPlateAndStiffenerDrawingInfo(double thickness, double length, double width, double cornerClip, 
            double verticalStiffenerThickness)
        {
            m_thickness = thickness;
            m_length = length;
            m_width = width;
            m_cornerClip = cornerClip;
            m_verticalStiffenerThickness = verticalStiffenerThickness;
        }



        public double Thickness
        {
            get { return m_thickness; }
        }

        public double Length
        {
            get { return m_length; }
        }

        public double Width
        {
            get { return m_width; }
        }

        public double CornerClip
        {
            get { return m_cornerClip; }
        }

        public double VerticalStiffenerThickness
        {
            get { return m_verticalStiffenerThickness; }
        }
    }

    /// <summary>
    /// Weld data for a directly welded joint. The beam top flange, bottom flange and web welds each
    /// carry a WeldTypeDraw, a Weld and a size. The four extension-plate welds each carry an int
    /// code, a Weld and a size, and one more size is kept for the vertical stiffener weld.
    /// </summary>
    internal struct DirectlyWeldedDrawingInfo
    {
        private readonly WeldTypeDraw m_beamTopFlangeWeldType;
        private readonly Weld m_beamTopFlangeWeld;
        private readonly double m_beamTopFlangeWeldSize;
        private readonly WeldTypeDraw m_beamBottomFlangeWeldType;
        private readonly Weld m_beamBottomFlangeWeld;
        private readonly double m_beamBottomFlangeWeldSize;
        private readonly WeldTypeDraw m_beamWebWeldType;
        private readonly Weld m_beamWebWeld;
        private readonly double m_beamWebWeldSize;
        private readonly int m_extentionWeldD;
        private readonly Weld m_extentionWeld;
        private readonly double m_extentionWeldSize;
        private readonly int m_bottomExtentionWeldD;
        private readonly Weld m_bottomExtentionWeld;
        private readonly double m_bottomExtentionWeldSize;
        private readonly int m_extentionWeldColumnWebD;
        private readonly Weld m_extentionWeldColumnWeb;
        private readonly double m_extentionWebColumnWebSize;
        private readonly int m_bottomExtentionWebColumnWebD;
        private readonly Weld m_bottomExtentionWeldColumnWeb;
        private readonly double m_bottomExtentionWeldColumnWebSize;
        private readonly double m_verticalStiffenerWeldSize;


        /// <summary>
        /// Arguments are assigned one to one in parameter order. extentionWeldColumnWebSize is
        /// stored in m_extentionWebColumnWebSize and bottomExtentionWeldColumnWebD in
        /// m_bottomExtentionWebColumnWebD, whose names differ from the parameters.
        /// </summary>
        public DirectlyWeldedDrawingInfo(WeldTypeDraw beamTopFlangeWeldType, Weld beamTopFlangeWeld,
            double beamTopFlangeWeldSize, WeldTypeDraw beamBottomFlangeWeldType, Weld beamBottomFlangeWeld,
            double beamBottomFlangeWeldSize, WeldTypeDraw beamWebWeldType, Weld beamWebWeld, double beamWebWeldSize, 
            int extentionWeldD, Weld extentionWeld, double extentionWeldSize, int bottomExtentionWeldD,
            Weld bottomExtentionWeld, double bottomExtentionWeldSize, int extentionWeldColumnWebD,
            Weld extentionWeldColumnWeb, double extentionWeldColumnWebSize, int bottomExtentionWeldColumnWebD,
            Weld bottomExtentionWeldColumnWeb, double bottomExtentionWeldColumnWebSize, double verticalStiffenerWeldSize)
        {
            m_beamTopFlangeWeldType = beamTopFlangeWeldType;
            m_beamTopFlangeWeld = beamTopFlangeWeld;
            m_beamTopFlangeWeldSize = beamTopFlangeWeldSize;
            m_beamBottomFlangeWeldType = beamBottomFlangeWeldType;
            m_beamBottomFlangeWeld = beamBottomFlangeWeld;
            m_beamBottomFlangeWeldSize = beamBottomFlangeWeldSize;
            m_beamWebWeldType = beamWebWeldType;
            m_beamWebWeld = beamWebWeld;
            m_beamWebWeldSize = beamWebWeldSize;
            m_extentionWeldD = extentionWeldD;
            m_extentionWeld = extentionWeld;
            m_extentionWeldSize = extentionWeldSize;
            m_bottomExtentionWeldD = bottomExtentionWeldD;
            m_bottomExtentionWeld = bottomExtentionWeld;
            m_bottomExtentionWeldSize = bottomExtentionWeldSize;
            m_extentionWeldColumnWebD = extentionWeldColumnWebD;
            m_extentionWeldColumnWeb = extentionWeldColumnWeb;
            m_extentionWebColumnWebSize = extentionWeldColumnWebSize;
            m_bottomExtentionWebColumnWebD = bottomExtentionWeldColumnWebD;
            m_bottomExtentionWeldColumnWeb = bottomExtentionWeldColumnWeb;
            m_bottomExtentionWeldColumnWebSize = bottomExtentionWeldColumnWebSize;
            m_verticalStiffenerWeldSize = verticalStiffenerWeldSize;
        }



        public WeldTypeDraw BeamTopFlangeWeldType
        {
            get { return m_beamTopFlangeWeldType; }
        }

        public Weld BeamTopFlangeWeld
        {
            get { return m_beamTopFlangeWeld; }
        }

        public double BeamTopFlangeWeldSize
        {
            get { return m_beamTopFlangeWeldSize; }
        }

        public WeldTypeDraw BeamBottomFlangeWeldType
        {
            get { return m_beamBottomFlangeWeldType; }
        }

        public Weld BeamBottomFlangeWeld
        {
            get { return m_beamBottomFlangeWeld; }
        }

        public double BeamBottomFlangeWeldSize
        {
            get { return m_beamBottomFlangeWeldSize; }
        }

        public WeldTypeDraw BeamWebWeldType
        {
            get { return m_beamWebWeldType; }
        }

        public Weld BeamWebWeld
        {
            get { return m_beamWebWeld; }
        }

        public double BeamWebWeldSize
        {
            get { return m_beamWebWeldSize; }
        }

        /// <summary>
        /// This property keeps the D suffix. BottomExtentionPlateWeldType,
        /// ExtentionPlateColumnWebWeldType and BottomExtentionPlateColumnWebWeldType return the
        /// matching int D fields under WeldType names, so they hold the same kind of int code and
        /// not a WeldTypeDraw value.
        /// </summary>
        public int ExtentionPlateWeldD
        {
            get { return m_extentionWeldD; }
        }

        public Weld ExtentionWeld
        {
            get { return m_extentionWeld; }
        }

        public double ExtentionPlateWeldSize
        {
            get { return m_extentionWeldSize; }
        }

        public int BottomExtentionPlateWeldType
        {
            get { return m_bottomExtentionWeldD; }
        }

        public Weld BottomExtentionWeld
        {
            get { return m_bottomExtentionWeld; }
        }

        public double BottomExtentionPlateWeldSize
        {
            get { return m_bottomExtentionWeldSize; }
        }

        public int ExtentionPlateColumnWebWeldType
        {
            get { return m_extentionWeldColumnWebD; }
        }

        public Weld ExtentionPlateColumnWebWeld
        {
            get { return m_extentionWeldColumnWeb; }
        }

        public double ExtentionPlateColumnWebWeldSize
        {
            get { return m_extentionWebColumnWebSize; }
        }

        public int BottomExtentionPlateColumnWebWeldType
        {
            get { return m_bottomExtentionWebColumnWebD; }
        }

        public Weld BottomExtentionPlateColumnWebWeld
        {
            get { return m_bottomExtentionWeldColumnWeb; }
        }

        public double BottomExtentionPlateColumnWebWeldSize
        {
            get { return m_bottomExtentionWeldColumnWebSize; }
        }

        /// <summary>
        /// Returns the value stored from verticalStiffenerWeldSize, the only weld entry here with
        /// no Weld object or type code.
        /// </summary>
        public double VerticalStiffenerWebWeldSize
        {
            get { return m_verticalStiffenerWeldSize; }
        }
    }
    #endregion

}
