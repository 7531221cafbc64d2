/*
 * Models a beam-to-support connection made with a pair of angle or tee connectors at the two beam
 * flanges. Two generic plates stand for the connector's beam-side part and support-side part, and
 * their section is picked by connector type. Most properties forward to those plates; spacing,
 * bolt and weld setters also copy the value onto the base BeamPlate and SupportPlate, usually only
 * when that plate is bolted. UpdateData copies bolt counts to the base plates, fills the beam side
 * and then the support side of the connector, and then runs the base update. Drawing and element
 * listing both produce one item for the top connector and one for the bottom connector.
 */
using System;
using ConnectionDesignFramework.Database;
using MathExtensions;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector;

public abstract class TPRConnector : TConnectorDXF
{
    /// <summary>
    /// Beam-side part of the connector. It is created in the constructor, and its PlateType follows
    /// the beam connection type through SetBeamConnectionType.
    /// </summary>
    private readonly TGenericPlate m_pRConnectorBeam;

    /// <summary>
    /// Support-side part of the connector. The constructor sets it to Bolted, and
    /// SetBeamConnectionType leaves it unchanged.
    /// </summary>
    private readonly TGenericPlate m_pRConnectorSupport;

    /// <summary>
    /// Section used when PRConnectorType is an angle type; PrConnectorSection returns it in that
    /// case.
    /// </summary>
    private Section m_pRConnectorSectionAngle;

    private Section m_pRConnectorSectionTee;

    /// <summary>
    /// Controls the beam-side welds: Full adds top and bottom fillets in FillPRConnectorBeam, and
    /// any value other than Lateral draws the end weld for angles.
    /// </summary>
    private FilletArrangeType m_weldsBeamArrangeF;

    /// <summary>
    /// Extra horizontal offset of the outer bolt columns on the beam side. It is used only when the
    /// beam-side column count is not 2.
    /// </summary>
    private double m_beamSpaH2;

    private double m_supportSpaH2;

    /// <summary>
    /// Subtracted, together with the beam setback, from the leg length to get the top and bottom
    /// fillet lengths.
    /// </summary>
    private double m_pRConnectorWeldSetback;

    private PRConnectorType m_pRConnectorType;

    private double m_teeLength;

    /// <summary>
    /// Beam-side width computed by FillPRConnectorBeam and then written to PRConnectorBeam.L. It is
    /// only current after that fill has run.
    /// </summary>
    private double m_calculedWidthBeamSideConnector;

    public TGenericPlate PRConnectorBeam => m_pRConnectorBeam;

    public TGenericPlate PRConnectorSupport => m_pRConnectorSupport;

    /// <summary>
    /// Reading returns the larger of the beam-side and support-side widths, so the longer bolt
    /// pattern sets the length. Writing stores the value in both plates' L, which this getter does
    /// not read.
    /// </summary>
    public double PRConnectorLength
    {
        get { return Math.Max(PRConnectorWidthBeamSide, PRConnectorWidthSupportSide); }
        set
        {
            m_pRConnectorSupport.L = value;
            m_pRConnectorBeam.L = value;
        }
    }

    /// <summary>
    /// A bolted beam side spans its bolt pattern plus an edge distance at each end. For example,
    /// SpaH 100 and LeH 40 give 180 with 2 columns; adding SpaH2 60 with 4 columns gives 300. A
    /// welded tee uses the stored tee length, and a welded angle returns 0, so PRConnectorLength
    /// then comes from the support side.
    /// </summary>
    public double PRConnectorWidthBeamSide
    {
        get
        {
            if (m_pRConnectorBeam.PlateType == ConnectionTypes.Bolted)
            {
                if (PRConnectorBeamNcol == 2)
                {
                    return PRConnectorBeamSpaH + 2.0 * PRConnectorBeamLeH;
                }
                return 2.0 * PRConnectorBeamSpaH2 + PRConnectorBeamSpaH + 2.0 * PRConnectorBeamLeH;
            }
            if (PrConnectorSection().Shape != SectionShapes.T)
            {
                return 0.0;
            }
            return m_teeLength;
        }
    }

    /// <summary>
    /// Uses the same pattern formula as the beam side, but without checking the plate type. Any
    /// column count other than 2 adds both SpaH2 offsets.
    /// </summary>
    public double PRConnectorWidthSupportSide
    {
        get
        {
            if (PRConnectorSupportNcol == 2)
            {
                return PRConnectorSupportSpaH + 2.0 * PRConnectorSupportLeH;
            }
            return 2.0 * PRConnectorSupportSpaH2 + PRConnectorSupportSpaH + 2.0 * PRConnectorSupportLeH;
        }
    }

    /// <summary>
    /// Angle connector types get the angle section; every other type gets the tee section.
    /// </summary>
    private Section PrConnectorSection()
    {
        if (PRConnectorTypeExtension.IsAngleConnector(m_pRConnectorType))
        {
            return m_pRConnectorSectionAngle;
        }
        return m_pRConnectorSectionTee;
    }

    public Section PRConnectorSectionAngle
    {
        get { return m_pRConnectorSectionAngle; }
        set { m_pRConnectorSectionAngle = value; }
    }

    public Section PRConnectorSectionTee
    {
        get { return m_pRConnectorSectionTee; }
        set { m_pRConnectorSectionTee = value; }
    }

    public double PRConnectorTeeLength
    {
        get { return m_teeLength; }
        set { m_teeLength = value; }
    }

    /// <summary>
    /// The getter reads LeH unconditionally, but the setter only takes effect on a bolted beam
    /// side.
    /// </summary>
    public double PRConnectorBeamLeH
    {
        get { return m_pRConnectorBeam.LeH; }
        set
        {
            if (m_pRConnectorBeam.PlateType == ConnectionTypes.Bolted)
            {
                m_pRConnectorBeam.LeH = value;
            }
        }
    }

    public double PRConnectorBeamLeV
    {
        get
        {
            if (m_pRConnectorBeam.PlateType == ConnectionTypes.Bolted)
            {
                return m_pRConnectorBeam.LeV;
            }
            return 0.0;
        }
        set
        {
            if (m_pRConnectorBeam.PlateType == ConnectionTypes.Bolted)
            {
                m_pRConnectorBeam.LeV = value;
            }
        }
    }

    /// <summary>
    /// The getter reports 0 unless the beam side is bolted, while the setter always writes.
    /// UpdateData reads the plate field directly so that it does not pick up that 0.
    /// </summary>
    public int PRConnectorBeamNcol
    {
        get
        {
            if (m_pRConnectorBeam.PlateType == ConnectionTypes.Bolted)
            {
                return m_pRConnectorBeam.ncol;
            }
            return 0;
        }
        set { m_pRConnectorBeam.ncol = value; }
    }

    public int PRConnectorBeamNrow
    {
        get
        {
            if (m_pRConnectorBeam.PlateType == ConnectionTypes.Bolted)
            {
                return m_pRConnectorBeam.nrow;
            }
            return 0;
        }
        set { m_pRConnectorBeam.nrow = value; }
    }

    /// <summary>
    /// Writing also copies the spacing to BeamPlate when BeamPlate is bolted. This keeps the holes
    /// in the beam flange matching the connector holes.
    /// </summary>
    public double PRConnectorBeamSpaH
    {
        get
        {
            if (m_pRConnectorBeam.PlateType == ConnectionTypes.Bolted)
            {
                return m_pRConnectorBeam.SpaH;
            }
            return 0.0;
        }
        set
        {
            if (m_pRConnectorBeam.PlateType == ConnectionTypes.Bolted)
            {
                m_pRConnectorBeam.SpaH = value;
            }
            if (BeamPlate.PlateType == ConnectionTypes.Bolted)
            {
                BeamPlate.SpaH = value;
            }
        }
    }

    /// <summary>
    /// Stored on this class, not on the plate. It only affects the results when the beam side has a
    /// column count other than 2.
    /// </summary>
    public double PRConnectorBeamSpaH2
    {
        get { return m_beamSpaH2; }
        set { m_beamSpaH2 = value; }
    }

    /// <summary>
    /// Like SpaH, this copies the vertical spacing onto a bolted BeamPlate so both bolt patterns
    /// stay aligned.
    /// </summary>
    public double PRConnectorBeamSpaV
    {
        get
        {
            if (m_pRConnectorBeam.PlateType == ConnectionTypes.Bolted)
            {
                return m_pRConnectorBeam.SpaV;
            }
            return 0.0;
        }
        set
        {
            if (m_pRConnectorBeam.PlateType == ConnectionTypes.Bolted)
            {
                m_pRConnectorBeam.SpaV = value;
            }
            if (BeamPlate.PlateType == ConnectionTypes.Bolted)
            {
                BeamPlate.SpaV = value;
            }
        }
    }

    public HoleTypes PRConnectorBeamHoleType
    {
        get
        {
            if (m_pRConnectorBeam.PlateType == ConnectionTypes.Bolted)
            {
                return m_pRConnectorBeam.HoleType;
            }
            return HoleTypes.Standard;
        }
        set
        {
            if (m_pRConnectorBeam.PlateType == ConnectionTypes.Bolted)
            {
                m_pRConnectorBeam.HoleType = value;
            }
        }
    }

    public SlotDirection PRConnectorBeamVertSlot
    {
        get
        {
            if (m_pRConnectorBeam.PlateType == ConnectionTypes.Bolted)
            {
                return m_pRConnectorBeam.VertSlot;
            }
            return SlotDirection.TransverseToForce;
        }
        set
        {
            if (m_pRConnectorBeam.PlateType == ConnectionTypes.Bolted)
            {
                m_pRConnectorBeam.VertSlot = value;
            }
        }
    }

    /// <summary>
    /// Returns 0 for a welded beam side, so callers do not read the bolt of a welded plate.
    /// </summary>
    public double PRConnectorBeamBoltDiameter
    {
        get
        {
            if (m_pRConnectorBeam.PlateType == ConnectionTypes.Bolted)
            {
                return m_pRConnectorBeam.Bolt.Diameter;
            }
            return 0.0;
        }
    }

    public double PRConnectorBeamBoltLength
    {
        get
        {
            if (m_pRConnectorBeam.PlateType == ConnectionTypes.Bolted)
            {
                return m_pRConnectorBeam.BoltLength;
            }
            return 0.0;
        }
    }

    public double PRConnectorBeamWeldSize
    {
        get { return m_pRConnectorBeam.WeldSize; }
        set { m_pRConnectorBeam.WeldSize = value; }
    }

    /// <summary>
    /// The getter reads BeamPlate whatever its type; the setter only changes a bolted BeamPlate.
    /// </summary>
    public HoleTypes BeamHoleType
    {
        get { return BeamPlate.HoleType; }
        set
        {
            if (BeamPlate.PlateType == ConnectionTypes.Bolted)
            {
                BeamPlate.HoleType = value;
            }
        }
    }

    public SlotDirection BeamVertSlot
    {
        get { return BeamPlate.VertSlot; }
        set
        {
            if (BeamPlate.PlateType == ConnectionTypes.Bolted)
            {
                BeamPlate.VertSlot = value;
            }
        }
    }

    /// <summary>
    /// Unlike the beam-side hole settings, both support hole accessors pass straight through with
    /// no plate-type check.
    /// </summary>
    public HoleTypes SupportHoleType
    {
        get { return SupportPlate.HoleType; }
        set { SupportPlate.HoleType = value; }
    }

    public SlotDirection SupportVertSlot
    {
        get { return SupportPlate.VertSlot; }
        set { SupportPlate.VertSlot = value; }
    }

    /// <summary>
    /// On a bolted beam side, the same Bolt object is given to the connector plate and to
    /// BeamPlate. On a welded beam side the assignment is ignored.
    /// </summary>
    public Bolt BoltsBeam
    {
        get { return m_pRConnectorBeam.Bolt; }
        set
        {
            if (m_pRConnectorBeam.PlateType == ConnectionTypes.Bolted)
            {
                m_pRConnectorBeam.Bolt = value;
                BeamPlate.Bolt = value;
            }
        }
    }

    /// <summary>
    /// The two plates are checked separately, so the support plate and the connector's support side
    /// can each take the bolt on its own.
    /// </summary>
    public Bolt BoltsSupport
    {
        get { return m_pRConnectorSupport.Bolt; }
        set
        {
            if (SupportPlate.PlateType == ConnectionTypes.Bolted)
            {
                SupportPlate.Bolt = value;
            }
            if (m_pRConnectorSupport.PlateType == ConnectionTypes.Bolted)
            {
                m_pRConnectorSupport.Bolt = value;
            }
        }
    }

    /// <summary>
    /// Applies only when the beam side is welded; the same Weld object is then shared by the
    /// connector plate and BeamPlate.
    /// </summary>
    public Weld WeldBeam
    {
        get { return m_pRConnectorBeam.Weld; }
        set
        {
            if (m_pRConnectorBeam.PlateType == ConnectionTypes.Welded)
            {
                m_pRConnectorBeam.Weld = value;
                BeamPlate.Weld = value;
            }
        }
    }

    public FilletArrangeType WeldsBeamArrange
    {
        get { return m_weldsBeamArrangeF; }
        set { m_weldsBeamArrangeF = value; }
    }

    public double WeldSetback
    {
        get { return m_pRConnectorWeldSetback; }
        set { m_pRConnectorWeldSetback = value; }
    }

    public double PRConnectorSupportLeH
    {
        get
        {
            if (m_pRConnectorSupport.PlateType == ConnectionTypes.Bolted)
            {
                return m_pRConnectorSupport.LeH;
            }
            return 0.0;
        }
        set
        {
            if (m_pRConnectorSupport.PlateType == ConnectionTypes.Bolted)
            {
                m_pRConnectorSupport.LeH = value;
            }
        }
    }

    public double PRConnectorSupportLeV
    {
        get
        {
            if (m_pRConnectorSupport.PlateType == ConnectionTypes.Bolted)
            {
                return m_pRConnectorSupport.LeV;
            }
            return 0.0;
        }
        set
        {
            if (m_pRConnectorSupport.PlateType == ConnectionTypes.Bolted)
            {
                m_pRConnectorSupport.LeV = value;
            }
        }
    }

    /// <summary>
    /// Unlike the beam-side count, this reads the plate field directly, even when the support side
    /// is not bolted.
    /// </summary>
    public int PRConnectorSupportNcol
    {
        get { return m_pRConnectorSupport.ncol; }
        set { m_pRConnectorSupport.ncol = value; }
    }

    public int PRConnectorSupportNrow
    {
        get { return m_pRConnectorSupport.nrow; }
        set { m_pRConnectorSupport.nrow = value; }
    }

    public double PRConnectorSupportSpaH
    {
        get { return m_pRConnectorSupport.SpaH; }
        set
        {
            if (m_pRConnectorSupport.PlateType == ConnectionTypes.Bolted)
            {
                m_pRConnectorSupport.SpaH = value;
            }
            if (SupportPlate.PlateType == ConnectionTypes.Bolted)
            {
                SupportPlate.SpaH = value;
            }
        }
    }

    public double PRConnectorSupportSpaV
    {
        get { return m_pRConnectorSupport.SpaV; }
        set
        {
            if (m_pRConnectorSupport.PlateType == ConnectionTypes.Bolted)
            {
                m_pRConnectorSupport.SpaV = value;
            }
            if (SupportPlate.PlateType == ConnectionTypes.Bolted)
            {
                SupportPlate.SpaV = value;
            }
        }
    }

    public double PRConnectorSupportSpaH2
    {
        get { return m_supportSpaH2; }
        set { m_supportSpaH2 = value; }
    }

    public double PRConnectorSupportBoltDiameter
    {
        get
        {
            if (m_pRConnectorSupport.PlateType == ConnectionTypes.Bolted)
            {
                return m_pRConnectorSupport.Bolt.Diameter;
            }
            return 0.0;
        }
    }

    public double PRConnectorSupportBoltLength
    {
        get
        {
            if (m_pRConnectorSupport.PlateType == ConnectionTypes.Bolted)
            {
                return m_pRConnectorSupport.BoltLength;
            }
            return 0.0;
        }
    }

    /// <summary>
    /// The getter reports Standard unless the plate is bolted; the setter writes in every case.
    /// </summary>
    public HoleTypes PRConnectorSupportHoleType
    {
        get
        {
            if (m_pRConnectorSupport.PlateType == ConnectionTypes.Bolted)
            {
                return m_pRConnectorSupport.HoleType;
            }
            return HoleTypes.Standard;
        }
        set { m_pRConnectorSupport.HoleType = value; }
    }

    public SlotDirection PRConnectorSupportVertSlot
    {
        get { return m_pRConnectorSupport.VertSlot; }
        set
        {
            if (m_pRConnectorSupport.PlateType == ConnectionTypes.Bolted)
            {
                m_pRConnectorSupport.VertSlot = value;
            }
        }
    }

    /// <summary>
    /// Beam depth plus the connector thickness that sits against the beam: the angle leg thickness
    /// T, or the tee web thickness tw. For example, a depth of 400 with T 12 gives 412.
    /// </summary>
    public double DistanceBetweenPlateOnBeam
    {
        get { return BeamPlate.Section.Depth + (PRConnectorTypeExtension.IsAngleConnector(PRConnectorType) ? 
                                                   PrConnectorSection().T : PrConnectorSection().tw); }
    }

    
    /// <summary>
    /// Read-only view of the width cached by FillPRConnectorBeam.
    /// </summary>
    public double CalculedWidthBeamSideConnector
    {
        get { return m_calculedWidthBeamSideConnector; }
    }

    public PRConnectorType PRConnectorType
    {
        get { return m_pRConnectorType; }
        set { m_pRConnectorType = value; }
    }


    /// <summary>
    /// The base class receives the member plates. The connector's own two plates are new, and only
    /// the support side is set to Bolted here.
    /// </summary>
    public TPRConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
        : base(BeamPlate, SupportPlate)
    {
        m_pRConnectorBeam = new TGenericPlate();
        m_pRConnectorSupport = new TGenericPlate();
        m_pRConnectorSupport.PlateType = ConnectionTypes.Bolted;
    }

    /// <summary>
    /// Called at the start of FillPRConnectorSupport, but it performs no work.
    /// </summary>
    private void RecalculateLeHLeV()
    {
        //no action
    }

    /// <summary>
    /// Row and column counts are copied from the plate fields, not through the getters that return
    /// 0 when welded. The beam side is filled first because that fill sets the thicknesses and L
    /// that FillPRConnectorSupport relies on.
    /// </summary>
    public override void UpdateData()
    {
        BeamPlate.nrow = m_pRConnectorBeam.nrow;
        BeamPlate.ncol = m_pRConnectorBeam.ncol;
        SupportPlate.nrow = m_pRConnectorSupport.nrow;
        SupportPlate.ncol = m_pRConnectorSupport.ncol;
        BeamPlate.WeldSize = m_pRConnectorBeam.WeldSize;
        FillPRConnectorBeam();
        FillPRConnectorSupport();
        base.UpdateData();
    }


    /// <summary>
    /// The base view is drawn first, then both connectors. The bolts or welds on each side are
    /// added only when the caller asks for that side.
    /// </summary>
    public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
    {
        base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);
        DrawPRConnector(d3d);
        if (IncludeSupportSide)
        {
            DrawSupportSide(d3d);
        }
        if (IncludeBeamSide)
        {
            DrawBeamSide(d3d);
        }
    }

    /// <summary>
    /// The angle and tee drawing routines leave their translations and rotations on the matrix
    /// stack. This push and pop keeps those transforms away from the side drawings that follow.
    /// </summary>
    private void DrawPRConnector(Id3d d3d)
    {
        d3d.PushMatrix();

        if (PRConnectorTypeExtension.IsAngleConnector(PRConnectorType))
        {
            DrawPRConnectorDrawMomentAngle(d3d);
        }
        else
        {
            DrawPRConnectorDrawMomentTee(d3d);
        }

        d3d.PopMatrix();
    }

    /// <summary>
    /// Draws the support-side bolts of the top connector and then of the bottom connector. Each set
    /// is mirrored through plus or minus half the beam depth plus the offset d.
    /// </summary>
    private void DrawSupportSide(Id3d d3d)
    {
        // d places the bolt line LeV in from the outer edge of the support-side part. For an angle
        // that edge is the leg length b; for a tee it is (bf + tw) / 2.
        double d =
            PRConnectorTypeExtension.IsAngleConnector(PRConnectorType)
                ? m_pRConnectorSupport.b - PRConnectorSupportLeV
                : (m_pRConnectorSupport.Section.bf + m_pRConnectorSupport.Section.tw) / 2.0 - PRConnectorSupportLeV;


        d3d.PushMatrix();
        d3d.RotateAboutY(90.0);
        d3d.Translate(-PRConnectorSupportSpaH / 2.0, BeamPlate.Section.d / 2.0 + d,
            PRConnectorSupport.tp);
        DrawSupportSideDraw2ColBolts(d3d);
        
        // A tee flange carries bolts on both sides of its stem. The second line is shifted by bf -
        // 2 * LeV toward the other flange edge; for example, bf 200 and LeV 40 give 120.
        if (!PRConnectorTypeExtension.IsAngleConnector(PRConnectorType))
        {
            d3d.PushMatrix();
            d3d.Translate(0.0, -PRConnectorSupport.Section.bf + PRConnectorSupportLeV * 2.0, 0.0);
            DrawSupportSideDraw2ColBolts(d3d);
            d3d.PopMatrix();
        }
        
        // With four columns, the outer pair is added at SpaH2 beyond each inner bolt, and it is
        // mirrored for tees in the same way.
        if (PRConnectorSupportNcol == 4)
        {
            DrawSupportSideDraw4ColBolts(d3d);
            if (!PRConnectorTypeExtension.IsAngleConnector(PRConnectorType))
            {
                d3d.PushMatrix();
                d3d.Translate(0.0, -PRConnectorSupport.Section.bf + PRConnectorSupportLeV * 2.0,
                    0.0);
                DrawSupportSideDraw4ColBolts(d3d);
                d3d.PopMatrix();
            }
        }

        d3d.PopMatrix();
        d3d.PushMatrix();
        d3d.RotateAboutY(90.0);
        // The bottom connector uses the negated vertical offset, and its tee mirror shift has the
        // opposite sign.
        d3d.Translate(-PRConnectorSupportSpaH / 2.0, -(BeamPlate.Section.d / 2.0 + d),
            PRConnectorSupport.tp);
        DrawSupportSideDraw2ColBolts(d3d);
        
        if (!PRConnectorTypeExtension.IsAngleConnector(PRConnectorType))
        {
            d3d.PushMatrix();
            d3d.Translate(0.0, PRConnectorSupport.Section.bf - PRConnectorSupportLeV * 2.0, 0.0);
            DrawSupportSideDraw2ColBolts(d3d);
            d3d.PopMatrix();
        }


        if (PRConnectorSupportNcol == 4)
        {
            DrawSupportSideDraw4ColBolts(d3d);
            if (!PRConnectorTypeExtension.IsAngleConnector(PRConnectorType))
            {
                d3d.PushMatrix();
                d3d.Translate(0.0, PRConnectorSupport.Section.bf - PRConnectorSupportLeV * 2.0,
                    0.0);
                DrawSupportSideDraw4ColBolts(d3d);
                d3d.PopMatrix();
            }
        }

        d3d.PopMatrix();
    }

    /// <summary>
    /// A bolted beam side draws bolts for both connectors inside DrawBeamSideDrawBolted. A welded
    /// beam side draws the weld once, flips, and draws it again for the other flange.
    /// </summary>
    private void DrawBeamSide(Id3d d3d)
    {
        d3d.PushMatrix();
        
        if (PRConnectorBeam.PlateType == ConnectionTypes.Bolted)
        {
            DrawBeamSideDrawBolted(d3d);
        }
        else
        {
            DrawBeamSideDrawWelded(d3d);
        }

        // After the flip the welded routine runs again only for a welded beam side.
        d3d.RotateAboutX(180.0);
        if (PRConnectorBeam.PlateType != ConnectionTypes.Bolted)
        {
            DrawBeamSideDrawWelded(d3d);
        }
        d3d.PopMatrix();
    }

    /// <summary>
    /// Draws one row of two bolts SpaH apart for each bolt row, with row i raised by i * SpaV. A
    /// welded plate reports 0 rows, so nothing is drawn.
    /// </summary>
    private void DrawBeamSideDrawBoltedDraw2ColBolts(Id3d d3d)
    {
        for (int i = 0; i < PRConnectorBeamNrow; i++)
        {
            d3d.PushMatrix();
            d3d.Translate(0.0, i * PRConnectorBeamSpaV);
            d3d.DrawBolt(PRConnectorBeam.Bolt.Diameter, m_pRConnectorBeam.BoltLength);
            d3d.Translate(PRConnectorBeamSpaH, 0.0);
            d3d.DrawBolt(PRConnectorBeam.Bolt.Diameter, m_pRConnectorBeam.BoltLength);
            d3d.PopMatrix();
        }
    }

    /// <summary>
    /// The -SpaH2 shift is not wrapped in a push and pop, so it stays on the caller's matrix. This
    /// call must therefore come last before the caller's PopMatrix.
    /// </summary>
    private void DrawBeamSideDrawBoltedDraw4ColBolts(Id3d d3d)
    {
        d3d.Translate(-PRConnectorBeamSpaH2, 0.0);
        for (int i = 0; i < PRConnectorBeamNrow; i++)
        {
            d3d.PushMatrix();
            d3d.Translate(0.0, i * PRConnectorBeamSpaV);
            d3d.DrawBolt(PRConnectorBeam.Bolt.Diameter, m_pRConnectorBeam.BoltLength);
            // The second outer bolt lands at SpaH + SpaH2 from the first inner bolt. For example,
            // SpaH 100 and SpaH2 60 put the outer bolts at -60 and 160.
            d3d.Translate(PRConnectorBeamSpaH + 2.0 * PRConnectorBeamSpaH2, 0.0);
            d3d.DrawBolt(PRConnectorBeam.Bolt.Diameter, m_pRConnectorBeam.BoltLength);
            d3d.PopMatrix();
        }
    }

    private void DrawBeamSideDrawBolted(Id3d d3d)
    {
        // The first bolt row starts LeV in from the free end of the beam-side part. That end is at
        // the angle leg length b, or at the tee depth d for a tee stem.
        double boltRowStart =
            PRConnectorTypeExtension.IsAngleConnector(PRConnectorType)
                ? (0.0 - m_pRConnectorBeam.b) + PRConnectorBeamLeV
                : (0.0 - m_pRConnectorBeam.Section.d) + PRConnectorBeamLeV;

        d3d.PushMatrix();
        d3d.RotateAboutX(-90.0);
        d3d.RotateAboutZ(90.0);
        d3d.Translate(-PRConnectorBeamSpaH / 2.0, boltRowStart,
            BeamPlate.Section.d / 2.0 + PRConnectorBeam.tp);
        DrawBeamSideDrawBoltedDraw2ColBolts(d3d);
        
        if (PRConnectorBeamNcol == 4)
        {
            DrawBeamSideDrawBoltedDraw4ColBolts(d3d);
        }
        
        d3d.PopMatrix();
        // The second copy is the same placement turned 180 degrees about Y, which puts it on the
        // opposite beam flange.
        d3d.PushMatrix();
        d3d.RotateAboutX(-90.0);
        d3d.RotateAboutZ(90.0);
        d3d.RotateAboutY(180.0);
        d3d.Translate(-PRConnectorBeamSpaH / 2.0, boltRowStart,
            BeamPlate.Section.d / 2.0 + PRConnectorBeam.tp);
        DrawBeamSideDrawBoltedDraw2ColBolts(d3d);
        
        if (PRConnectorBeamNcol == 4)
        {
            DrawBeamSideDrawBoltedDraw4ColBolts(d3d);
        }

        d3d.PopMatrix();
    }

    private void DrawBeamSideDrawWelded(Id3d d3d)
    {
        // For a tee, the side weld runs along the beam-side width and sits at the stem depth. For
        // an angle, it runs along the full connector length and sits at the leg length.
        double sideWeldLength;
        double legOrStemLength;
        double endWeldLength = 0.0;
        if (!PRConnectorTypeExtension.IsAngleConnector(PRConnectorType))
        {
            sideWeldLength = PRConnectorWidthBeamSide;
            legOrStemLength = PRConnectorBeam.Section.d;
        }
        else
        {
            sideWeldLength = PRConnectorLength;
            legOrStemLength = PRConnectorBeam.b;
            // The end weld length is the leg length less the beam setback and the weld setback.
            // For example, 150 - 12 - 10 gives 128.
            endWeldLength = PRConnectorBeam.b - BeamPlate.Setback - WeldSetback;
        }

        d3d.PushMatrix();
        d3d.Translate(legOrStemLength, BeamPlate.Section.d / 2.0, sideWeldLength / 2.0);
        d3d.RotateAboutY(90.0);
        d3d.DrawWeldFillet(PRConnectorBeamWeldSize, sideWeldLength, 0.0, false);
        
        // The end weld is only drawn for angles, and only when the arrangement is not Lateral.
        if (WeldsBeamArrange != FilletArrangeType.Lateral && PRConnectorTypeExtension.IsAngleConnector(PRConnectorType))
        {
            d3d.Translate(PRConnectorLength, 0.0);
            d3d.RotateAboutY(90.0);
            d3d.DrawWeldFillet(PRConnectorBeamWeldSize, endWeldLength, PRConnectorLength, true);
        }

        d3d.PopMatrix();
    }




    /// <summary>
    /// Draws the two inner support-side bolts, SpaH apart, at the current origin.
    /// </summary>
    private void DrawSupportSideDraw2ColBolts(Id3d d3d)
    {
        d3d.PushMatrix();
        d3d.DrawBolt(PRConnectorSupport.Bolt.Diameter, m_pRConnectorSupport.BoltLength);
        d3d.Translate(PRConnectorSupportSpaH, 0.0);
        d3d.DrawBolt(PRConnectorSupport.Bolt.Diameter, m_pRConnectorSupport.BoltLength);
        d3d.PopMatrix();
    }

    /// <summary>
    /// Draws the outer support-side pair at -SpaH2 and at SpaH + SpaH2. Unlike the beam-side
    /// version, it restores the matrix itself.
    /// </summary>
    private void DrawSupportSideDraw4ColBolts(Id3d d3d)
    {
        d3d.PushMatrix();
        d3d.Translate(-PRConnectorSupportSpaH2, 0.0);
        d3d.DrawBolt(PRConnectorSupport.Bolt.Diameter, m_pRConnectorSupport.BoltLength);
        d3d.Translate(PRConnectorSupportSpaH + 2.0 * PRConnectorSupportSpaH2, 0.0);
        d3d.DrawBolt(PRConnectorSupport.Bolt.Diameter, m_pRConnectorSupport.BoltLength);
        d3d.PopMatrix();
    }

    /// <summary>
    /// The first angle is placed at half the beam depth. After the 180-degree flip about X, moving
    /// a further beam depth along the flipped axis puts the second angle at the mirrored flange.
    /// </summary>
    private void DrawPRConnectorDrawMomentAngle(Id3d d3d)
    {
        d3d.Translate(0.0, BeamPlate.Section.d / 2.0);
        d3d.DrawAngle(m_pRConnectorSupport.b, m_pRConnectorBeam.b, PrConnectorSection().T, PrConnectorSection().k,
            PRConnectorLength, AngleType.Connector);
        d3d.RotateAboutX(180.0);
        d3d.Translate(0.0, BeamPlate.Section.d);
        d3d.DrawAngle(m_pRConnectorSupport.b, m_pRConnectorBeam.b, PrConnectorSection().T, PrConnectorSection().k,
            PRConnectorLength, AngleType.Connector);
    }


    /// <summary>
    /// Both tees are drawn at full height. The second one is shifted by the beam depth plus the tee
    /// web thickness, which moves it to the opposite flange.
    /// </summary>
    private void DrawPRConnectorDrawMomentTeeDrawRegularMomentTee(Id3d d3d)
    {
        d3d.Translate(m_pRConnectorBeam.Section.d, BeamPlate.Section.d / 2.0 + PrConnectorSection().tw / 2.0);
        d3d.RotateAboutZ(90.0);
        d3d.DrawSectionT(PrConnectorSection().d, PrConnectorSection().bf, PrConnectorSection().tw,
            PrConnectorSection().tf, PrConnectorSection().k, PRConnectorLength, SectionType.Connector);
        d3d.Translate(-BeamPlate.Section.d - PrConnectorSection().tw, 0.0);
        d3d.DrawSectionT(PrConnectorSection().d, PrConnectorSection().bf, PrConnectorSection().tw,
            PrConnectorSection().tf, PrConnectorSection().k, PRConnectorLength, SectionType.Connector);
    }

    /// <summary>
    /// Each tee is drawn as a flange plate along the full connector length plus a slanted stem. The
    /// stem narrows from the connector length down to the beam-side width.
    /// </summary>
    private void DrawPRConnectorDrawMomentTeeDrawReducedMomentTee(Id3d d3d)
    {
        d3d.RotateAboutY(90.0);
        d3d.PushMatrix();
        // The first tee's flange is centred on the length and sits half a web thickness past half
        // the beam depth; the second copy uses the negated offset.
        d3d.Translate(-PRConnectorLength / 2.0, BeamPlate.Section.d / 2.0 + PrConnectorSection().tw / 2.0,
            PrConnectorSection().tf / 2.0);
        d3d.DrawPlateXZPlane(PRConnectorLength, PrConnectorSection().bf, PrConnectorSection().tf, PlateTypes.Standard);
        d3d.Translate(PRConnectorLength / 2.0, 0.0, 0.0);
        d3d.RotateAboutY(-90.0);
        d3d.DrawSlantedTrapecio(PRConnectorLength, PRConnectorWidthBeamSide, PrConnectorSection().tf,
            PrConnectorSection().d - PrConnectorSection().tf, PrConnectorSection().tw, 0.0, 0.0);
        d3d.PopMatrix();
        d3d.PushMatrix();
        d3d.Translate(-PRConnectorLength / 2.0,
            (0.0 - BeamPlate.Section.d / 2.0) - PrConnectorSection().tw / 2.0,
            PrConnectorSection().tf / 2.0);
        d3d.DrawPlateXZPlane(PRConnectorLength, PrConnectorSection().bf, PrConnectorSection().tf, PlateTypes.Standard);
        d3d.Translate(PRConnectorLength / 2.0, 0.0, 0.0);
        d3d.RotateAboutY(-90.0);
        d3d.DrawSlantedTrapecio(PRConnectorLength, PRConnectorWidthBeamSide, PrConnectorSection().tf,
            PrConnectorSection().d - PrConnectorSection().tf, PrConnectorSection().tw, 0.0, 0.0);
        d3d.PopMatrix();
    }

    private void DrawPRConnectorDrawMomentTee(Id3d d3d)
    {
        // Chooses the reduced drawing when the connector length plus the MathEx.ZERO tolerance
        // exceeds the beam-side width. For example, with a beam-side width of 180 and a
        // support-side width of 300, the length is 300 and the stem is drawn tapering to 180.
        if (PRConnectorLength + MathEx.ZERO > PRConnectorWidthBeamSide)
        {
            DrawPRConnectorDrawMomentTeeDrawReducedMomentTee(d3d);
            return;
        }
        DrawPRConnectorDrawMomentTeeDrawRegularMomentTee(d3d);
    }

    /// <summary>
    /// For angles, sets LeH so that the beam bolt pattern is centred on the connector length: (L -
    /// 2 * SpaH2 - SpaH) / 2, with SpaH2 dropped for 2 columns. For example, L 300 and SpaH 100
    /// give 100.
    /// </summary>
    private void RecalculateLeHLeVReCalculateBeamSide()
    {
        if (PRConnectorTypeExtension.IsAngleConnector(PRConnectorType))
        {
            PRConnectorBeamLeH = (PRConnectorLength - 2.0 *
                                  (PRConnectorBeamNcol == 2 ? 0.0 : PRConnectorBeamSpaH2) -
                                  PRConnectorBeamSpaH) / 2.0;
        }
    }


    /// <summary>
    /// The same centring as on the beam side, applied to the support-side bolt pattern.
    /// </summary>
    private void RecalculateLeHLeVReCalculateSupportSide()
    {
        if (PRConnectorTypeExtension.IsAngleConnector(PRConnectorType))
        {
            PRConnectorSupportLeH = (PRConnectorLength - 2.0 * (PRConnectorSupportNcol == 2 ? 0.0 : PRConnectorSupportSpaH2) -
                                     PRConnectorSupportSpaH) / 2.0;
        }
    }

    /// <summary>
    /// When the connector length differs from the bolt-pattern width, the extra width is scaled by
    /// how far along the stem the last bolt row sits. For example, with L 300, a pattern of 180,
    /// LeV 40, SpaV 80, 3 rows, b 250 and tp 20: 120 * 200 / 460 + LeH 40 gives about 92.2.
    /// </summary>
    private double FillPRConnectorBeamMomentTeeLeH()
    {
        double boltPatternWidth = 2.0 * PRConnectorBeamLeH + PRConnectorBeamSpaH + 2.0 *
            (PRConnectorBeamNcol == 2 ? 0.0 : PRConnectorBeamSpaH2);
        if (PRConnectorLength != boltPatternWidth)
        {
            return (PRConnectorLength - boltPatternWidth) *
                (PRConnectorBeam.LeV + PRConnectorBeam.SpaV * (PRConnectorBeam.nrow - 1)) /
                (2.0 * (PRConnectorBeam.b - PRConnectorSupport.tp)) + PRConnectorBeam.LeH;
        }
        return PRConnectorBeamLeH;
    }

    /// <summary>
    /// Only the beam-side part of the connector follows the beam connection type; the support-side
    /// part keeps its own type.
    /// </summary>
    protected override void SetBeamConnectionType(ConnectionTypes Value)
    {
        base.SetBeamConnectionType(Value);
        m_pRConnectorBeam.PlateType = Value;
    }

    /// <summary>
    /// Returns the beam-side thickness, which after FillPRConnectorBeam is the angle thickness T or
    /// the tee web thickness tw.
    /// </summary>
    protected double GetPRConnectorThickness()
    {
        return m_pRConnectorBeam.tp;
    }

    /// <summary>
    /// The base member plates and both connector parts all receive the same material.
    /// </summary>
    protected override void SetMaterial(Material Value)
    {
        base.SetMaterial(Value);
        m_pRConnectorSupport.Material = Value;
        m_pRConnectorBeam.Material = Value;
    }

    protected virtual void FillPRConnectorSupport()
    {
        RecalculateLeHLeV();
        // The grip for the support bolts is the support flange thickness plus the connector's
        // support-side thickness, as set by FillPRConnectorBeam.
        m_pRConnectorSupport.BoltLength = SupportPlate.Section.tf + m_pRConnectorSupport.tp;
    }

    /// <summary>
    /// Copies the chosen section's sizes onto both connector parts, sets the weld or bolt data for
    /// the beam side, and then computes the plate lengths. Because it ends by setting
    /// PRConnectorBeam.L, it must run before anything reads CalculedWidthBeamSideConnector.
    /// </summary>
    protected virtual void FillPRConnectorBeam()
    {
        if (PRConnectorTypeExtension.IsAngleConnector(PRConnectorType))
        {
            m_pRConnectorBeam.Section = m_pRConnectorSectionAngle;
            m_pRConnectorSupport.Section = m_pRConnectorSectionAngle;
            m_pRConnectorSupport.tp = PrConnectorSection().T;
            m_pRConnectorBeam.tp = PrConnectorSection().T;
            // ShortSideOnBeam puts leg b on the beam and leg a on the support; otherwise the two
            // legs are swapped.
            if (ShortSideOnBeam)
            {
                m_pRConnectorBeam.b = PrConnectorSection().b;
                m_pRConnectorSupport.b = PrConnectorSection().a;
            }
            else
            {
                m_pRConnectorBeam.b = PrConnectorSection().a;
                m_pRConnectorSupport.b = PrConnectorSection().b;
            }
        }
        else
        {
            // For a tee, the stem (depth d, thickness tw) bears on the beam, and the flange (width
            // bf, thickness tf) bears on the support.
            m_pRConnectorBeam.Section = m_pRConnectorSectionTee;
            m_pRConnectorSupport.Section = m_pRConnectorSectionTee;
            m_pRConnectorBeam.b = PrConnectorSection().d;
            m_pRConnectorSupport.b = PrConnectorSection().bf;
            m_pRConnectorSupport.tp = PrConnectorSection().tf;
            m_pRConnectorBeam.tp = PrConnectorSection().tw;
        }

        if (m_pRConnectorBeam.PlateType == ConnectionTypes.Welded)
        {
            // The side fillet runs along the whole connector length.
            m_pRConnectorBeam.SideFillet = PRConnectorLength;
            // Top and bottom fillets are set only for a full arrangement; otherwise they are
            // cleared.
            m_pRConnectorBeam.BottomFillet = 0.0;
            m_pRConnectorBeam.TopFillet = 0.0;
            if (m_weldsBeamArrangeF == FilletArrangeType.Full)
            {
                m_pRConnectorBeam.BottomFillet = m_pRConnectorBeam.b - BeamPlate.Setback - m_pRConnectorWeldSetback;
                m_pRConnectorBeam.TopFillet = m_pRConnectorBeam.b - BeamPlate.Setback - m_pRConnectorWeldSetback;
            }
        }

        if (m_pRConnectorBeam.PlateType == ConnectionTypes.Bolted)
        {
            // The grip for the beam bolts is the beam flange thickness plus the beam-side
            // thickness of the connector.
            m_pRConnectorBeam.BoltLength = BeamPlate.Section.tf + m_pRConnectorBeam.tp;
        }

        // The support side takes the full connector length, which is the larger of the two
        // bolt-pattern widths.
        PRConnectorSupport.L = PRConnectorLength;
        if (!PRConnectorTypeExtension.IsAngleConnector(PRConnectorType))
        {
            if (PRConnectorBeam.PlateType == ConnectionTypes.Bolted)
            {
                // The extra gauge term uses the beam column count and beam SpaH2.
                m_calculedWidthBeamSideConnector = 2.0 * FillPRConnectorBeamMomentTeeLeH() + PRConnectorBeamSpaH + 2.0 *
                                                   (PRConnectorBeamNcol == 2
                                                       ? 0.0
                                                       : PRConnectorBeamSpaH2);
            }
            else
            {
                // A welded tee uses its stored length as the beam-side width.
                m_calculedWidthBeamSideConnector = PRConnectorTeeLength;
            }
        }
        else
        {
            // An angle uses the same length on both legs.
            m_calculedWidthBeamSideConnector = PRConnectorLength;
        }

        PRConnectorBeam.L = m_calculedWidthBeamSideConnector;
    }

    protected override void FillSupportPlate()
    {
        base.FillSupportPlate();
        // The support plate is given an unbounded length and vertical edge distance, so only the
        // horizontal edge distance limits it.
        SupportPlate.L = MathEx.INFINITE;
        if (SupportPlate.PlateType == ConnectionTypes.Bolted)
        {
            SupportPlate.LeV = MathEx.INFINITE;
            // Centres the support bolt pattern on the support flange width. For example, bf 300
            // with SpaH 100 and 2 columns gives 100.
            SupportPlate.LeH = (SupportPlate.Section.bf - PRConnectorSupportSpaH - 2.0 *
                                (PRConnectorSupportNcol == 2 ? 0.0 : PRConnectorSupportSpaH2)) / 2.0;
        }
    }

    protected override void FillBeamPlate()
    {
        base.FillBeamPlate();
        // The beam flange is treated as the plate: its length is the beam depth and its thickness
        // is the flange thickness.
        BeamPlate.L = BeamPlate.Section.d;
        BeamPlate.h = BeamPlate.Section.T;
        BeamPlate.tp = BeamPlate.Section.tf;
        if (BeamPlate.PlateType == ConnectionTypes.Bolted)
        {
            // The vertical edge on the beam is what remains of the beam-side leg after LeV, the
            // bolt rows and the setback. For example, 250 - 40 - 2 * 80 - 12 gives 38.
            BeamPlate.LeV = PRConnectorBeam.b - PRConnectorBeamLeV -
                            PRConnectorBeamSpaV * (PRConnectorBeamNrow - 1) - BeamPlate.Setback;
            // Centres the bolt columns across the beam flange width. For example, bf 200, SpaH 100
            // and 2 columns give 50.
            BeamPlate.LeH = (BeamPlate.Section.bf - PRConnectorBeamSpaH * (PRConnectorBeamNcol - 1)) / 2.0;
        }
    }
    
    private void AddSectionsElementAddSection(string ElementLocation, TConnectionElementList ConnectionElementList)
    {
        // Lists the chosen connector section, with its material and length, under the connection's
        // location description.
        ConnectionElementList.AddSection(PrConnectorSection().Name, Material.Name, PRConnectorLength,
            PrConnectorSection().Shape, LocationDescriptors.Description(Location), ElementLocation);
    }

    protected override void AddSectionsElement(TConnectionElementList ConnectionElementList)
    {
        // The connector section is listed twice, once for the top location and once for the bottom
        // location.
        base.AddSectionsElement(ConnectionElementList);
        AddSectionsElementAddSection(ElementLocations.BothMembersTop, ConnectionElementList);
        AddSectionsElementAddSection(ElementLocations.BothMembersBottom, ConnectionElementList);
    }

    private void AddBasicPlatesElementAddBasicPlateBeamSide(string ElementLocation, TConnectionElementList ConnectionElementList)
    {
        m_pRConnectorBeam.AddBasicElements(ConnectionElementList, LocationDescriptors.Description(Location),
            ElementLocation);
    }

    private void AddBasicPlatesElementAddBasicPlateSupportSide(string ElementLocation, TConnectionElementList ConnectionElementList)
    {
        m_pRConnectorSupport.AddBasicElements(ConnectionElementList, LocationDescriptors.Description(Location),
            ElementLocation);
    }
    
    protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
    {
        // Each connector part is listed once for the top location and once for the bottom
        // location, for four entries in all.
        base.AddBasicPlatesElement(ConnectionElementList);
        AddBasicPlatesElementAddBasicPlateBeamSide(ElementLocations.BeamSideTop, ConnectionElementList);
        AddBasicPlatesElementAddBasicPlateBeamSide(ElementLocations.BeamSideBottom, ConnectionElementList);
        AddBasicPlatesElementAddBasicPlateSupportSide(ElementLocations.SupportSideTop, ConnectionElementList);
        AddBasicPlatesElementAddBasicPlateSupportSide(ElementLocations.SupportSideBottom, ConnectionElementList);
    }
}
