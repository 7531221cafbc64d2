/*
 * Models a column splice joined by two single shear plate connectors, one on the top column and
 * one on the bottom column, each built around a plate from the base class and a welded support
 * plate that carries the column section. Property setters write to the matching connector and, for
 * most plate values, to the base-class plate as well. In symmetrical mode most direct edits to the
 * bottom side are blocked. UpdateData reconciles both connectors before calculation: it copies top
 * values to the bottom when symmetrical, derives eccentricities, bolt lengths and beam thickness
 * from the column sections, gives both plates the same length, and then hands off to the base.
 * Each drawing override wraps a connector's own view in a pushed and rotated transform, so the
 * connector views line up with the base views.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Drawing._3D;
using ConnectionDesignFramework.Database;

namespace ConnectionDesignFramework.Joint
{
    public class DeprecatedCSShearPlateJoint : ColumnSpliceJointDXFObsolete
    {
        /// <summary>
        /// Connectors are created once in the constructor and handed to the base class through
        /// GetTopConnector and GetBottomConnector, so both sides draw and calculate the same
        /// objects.
        /// </summary>
        private readonly TSinglePlateConnectorDXF m_singlePlateTop;
        private readonly TSinglePlateConnectorDXF m_singlePlateBottom;
        /// <summary>
        /// Support plates are created as welded, and UpdateData gives them the column sections
        /// before any calculation.
        /// </summary>
        private readonly TGenericPlate m_supportPlateTop;
        private readonly TGenericPlate m_supportPlateBottom;
        /// <summary>
        /// When true, most bottom-side setters ignore their value, and UpdateData copies the top
        /// connector's settings onto the bottom one.
        /// </summary>
        private bool m_symmetricalConnection;
        /// <summary>
        /// When false, UpdateData shifts the top connector and the top column vertically by half
        /// the difference in section depth.
        /// </summary>
        private bool m_centeredMembers;
        private bool m_doublePlate;
        /// <summary>
        /// Long edge distances feed two places: the connector's bolt-line-to-weld-line distance in
        /// the setters, and the beam-plate LeH in UpdateData.
        /// </summary>
        private double m_topLongDistToEdge;
        private double m_bottomLongDistToEdge;
        /// <summary>
        /// Plate lengths only matter for welded sides: PlateLength reads them directly and
        /// UpdateData writes them into ShearPlateBeamWidth.
        /// </summary>
        private double m_topPlateLength;
        private double m_bottomPlateLength;
        /// <summary>
        /// Cached setback, reported by the getter only while at least one side is welded.
        /// </summary>
        private double m_weldSetback;
        /// <summary>
        /// Returns the weld setback last set if the top or the bottom is welded, otherwise 0.
        /// </summary>
        private double GetWeldSetback()
        {
            if (m_singlePlateTop.BeamPlate.PlateType == ConnectionTypes.Welded ||
                m_singlePlateBottom.BeamPlate.PlateType == ConnectionTypes.Welded)
                return m_weldSetback;
            return 0.0;
        }
        private Database.Material GetPlateMaterial()
        {
            // Only the bottom connector's material is read. A value set through PlateMaterial is
            // written to both connectors and both support plates, so the two sides agree.
            return m_singlePlateBottom.Material;
        }
        private double GetBottomColumnPlateLeH()
        {
            return m_singlePlateBottom.ShearPlateLeH;
        }
        private double GetBottomColumnPlateLeV()
        {
            return m_singlePlateBottom.ShearPlateLeV;
        }
        private int GetBottomColumnPlateNcol()
        {
            return m_singlePlateBottom.ShearPlatencol;
        }
        private int GetBottomColumnPlateNrow()
        {
            return m_singlePlateBottom.ShearPlatenrow;
        }
        private double GetBottomColumnPlateSpaH()
        {
            return m_singlePlateBottom.ShearPlateSpaH;
        }
        private double GetBottomColumnPlateSpaV()
        {
            return m_singlePlateBottom.ShearPlateSpaV;
        }
        private SlotDirection GetBottomPlateVertSlot()
        {
            return m_singlePlateBottom.ShearPlateVertSlot;
        }
        private FilletArrangeType GetBottomWeldsArrangeF()
        {
            return m_singlePlateBottom.WeldArrangeF;
        }
        private HoleTypes GetBottomPlateHoleType()
        {
            return m_singlePlateBottom.ShearPlateHoleType;
        }
        /// <summary>
        /// The connector stores a weld size, and WeldTools converts it to the integer D form here;
        /// the matching setter converts it back.
        /// </summary>
        private int GetBottomColumnWeldD()
        {
            return SteelFrameConnectionElements.Plates.WeldTools.WeldSizeToWeldD(m_singlePlateBottom.ShearPlateWeldSize);
        }
        private Database.Bolt GetBottomColumnBolts()
        {
            return m_singlePlateBottom.ShearPlateBolt;
        }

        private Database.Weld GetBottomColumnWelds()
        {
            return m_singlePlateBottom.ShearPlateWeld;
        }

        /// <summary>
        /// Reads the connector's BeamHoleType, which is a different field from the
        /// ShearPlateHoleType returned by GetBottomPlateHoleType.
        /// </summary>
        private HoleTypes GetBottomColumnHoleType()
        {
            return m_singlePlateBottom.BeamHoleType;
        }

        private double GetTopColumnPlateLeH()
        {
            return m_singlePlateTop.ShearPlateLeH;
        }

        private double GetTopColumnPlateLeV()
        {
            return m_singlePlateTop.ShearPlateLeV;
        }

        private int GetTopColumnPlateNcol()
        {
            return m_singlePlateTop.ShearPlatencol;
        }

        private int GetTopColumnPlateNrow()
        {
            return m_singlePlateTop.ShearPlatenrow;
        }

        private double GetTopColumnPlateSpaH()
        {
            return m_singlePlateTop.ShearPlateSpaH;
        }

        private double GetTopColumnPlateSpaV()
        {
            return m_singlePlateTop.ShearPlateSpaV;
        }

        private SlotDirection GetTopPlateVertSlot()
        {
            return m_singlePlateTop.ShearPlateVertSlot;
        }

        private FilletArrangeType GetTopWeldsArrangeF()
        {
            return m_singlePlateTop.WeldArrangeF;
        }

        private HoleTypes GetTopPlateHoleType()
        {
            return m_singlePlateTop.ShearPlateHoleType;
        }

        private int GetTopColumnWeldD()
        {
            return SteelFrameConnectionElements.Plates.WeldTools.WeldSizeToWeldD(m_singlePlateTop.ShearPlateWeldSize);
        }

        private Database.Bolt GetTopColumnBolts()
        {
            return m_singlePlateTop.ShearPlateBolt;
        }

        private Database.Weld GetTopColumnWelds()
        {
            return m_singlePlateTop.ShearPlateWeld;
        }

        private HoleTypes GetTopColumnHoleType()
        {
            return m_singlePlateTop.BeamHoleType;
        }

        private void SetPlateMaterial(Database.Material Value)
        {
            m_singlePlateBottom.Material = Value;
            m_singlePlateTop.Material = Value;
            m_singlePlateBottom.SupportPlate.Material = Value;
            m_singlePlateTop.SupportPlate.Material = Value;
        }

        /// <summary>
        /// Each bottom plate setter below is ignored while symmetrical, because UpdateData copies
        /// the top value instead. When it does apply, it writes both the connector and the
        /// base-class bottom plate so the two stay equal.
        /// </summary>
        private void SetBottomColumnPlateLeH(double Value)
        {
            if (m_symmetricalConnection == false)
            {
                m_singlePlateBottom.ShearPlateLeH = Value;
                GetPlateBottom().LeH = Value;
            }
        }

        private void SetBottomColumnPlateLeV(double Value)
        {
            if (m_symmetricalConnection == false)
            {
                m_singlePlateBottom.ShearPlateLeV = Value;
                GetPlateBottom().LeV = Value;
            }
        }

        private void SetBottomColumnPlateNcol(int Value)
        {
            if (m_symmetricalConnection == false)
            {
                m_singlePlateBottom.ShearPlatencol = Value;
                GetPlateBottom().ncol = Value;
            }
        }

        private void SetBottomColumnPlateNrow(int Value)
        {
            if (m_symmetricalConnection == false)
            {
                m_singlePlateBottom.ShearPlatenrow = Value;
                GetPlateBottom().nrow = Value;
            }
        }

        private void SetBottomColumnPlateSpaH(double Value)
        {
            if (m_symmetricalConnection == false)
            {
                m_singlePlateBottom.ShearPlateSpaH = Value;
                GetPlateBottom().SpaH = Value;
            }
        }

        private void SetBottomColumnPlateSpaV(double Value)
        {
            if (m_symmetricalConnection == false)
            {
                m_singlePlateBottom.ShearPlateSpaV = Value;
                GetPlateBottom().SpaV = Value;
            }
        }

        private void SetBottomPlateVertSlot(SlotDirection Value)
        {
            if (m_symmetricalConnection == false)
            {
                m_singlePlateBottom.ShearPlateVertSlot = Value;
                GetPlateBottom().VertSlot = Value;
            }
        }

        private void SetBottomPlateHoleType(HoleTypes Value)
        {
            if (m_symmetricalConnection == false)
            {
                m_singlePlateBottom.ShearPlateHoleType = Value;
                GetPlateBottom().HoleType = Value;
            }
        }

        private void SetBottomColumnBolts(Database.Bolt Value)
        {
            if (m_symmetricalConnection == false)
            {
                m_singlePlateBottom.ShearPlateBolt = Value;
                GetPlateBottom().Bolt = Value;
            }
        }

        /// <summary>
        /// Writes BeamHoleType on the connector but HoleType on the base plate, the same base field
        /// that SetBottomPlateHoleType writes. On the plate, whichever of the two setters runs last
        /// wins.
        /// </summary>
        private void SetBottomColumnHoleType(HoleTypes Value)
        {
            if (m_symmetricalConnection == false)
            {
                m_singlePlateBottom.BeamHoleType = Value;
                GetPlateBottom().HoleType = Value;
            }
        }

        /// <summary>
        /// Bottom welds and weld size have no symmetry guard, and UpdateData does not copy them
        /// from the top, so they stay independently settable in symmetrical mode.
        /// </summary>
        private void SetBottomColumnWelds(Database.Weld Value)
        {
            m_singlePlateBottom.ShearPlateWeld = Value;
            GetPlateBottom().Weld = Value;
        }

        private void SetBottomColumnWeldD(int Value)
        {
            m_singlePlateBottom.ShearPlateWeldSize = SteelFrameConnectionElements.Plates.WeldTools.WeldDToWeldSize(Value);
            GetPlateBottom().WeldSize = SteelFrameConnectionElements.Plates.WeldTools.WeldDToWeldSize(Value);
        }

        /// <summary>
        /// Only the connector is written here; the base bottom plate keeps its own slot setting.
        /// </summary>
        private void SetBottomColumnVertSlot(SlotDirection Value)
        {
            if (m_symmetricalConnection == false)
                m_singlePlateBottom.BeamVertSlot = Value;
        }

        /// <summary>
        /// Top-side setters have no symmetry guard, since the top side is the source that
        /// UpdateData copies to the bottom.
        /// </summary>
        private void SetTopColumnPlateLeH(double Value)
        {
            m_singlePlateTop.ShearPlateLeH = Value;
            GetPlateTop().LeH = Value;
        }

        private void SetTopColumnPlateLeV(double Value)
        {
            m_singlePlateTop.ShearPlateLeV = Value;
            GetPlateTop().LeV = Value;
        }

        private void SetTopColumnPlateNcol(int Value)
        {
            m_singlePlateTop.ShearPlatencol = Value;
            GetPlateTop().ncol = Value;
        }

        private void SetTopColumnPlateNrow(int Value)
        {
            m_singlePlateTop.ShearPlatenrow = Value;
            GetPlateTop().nrow = Value;
        }

        private void SetTopColumnPlateSpaH(double Value)
        {
            m_singlePlateTop.ShearPlateSpaH = Value;
            GetPlateTop().SpaH = Value;
        }

        private void SetTopColumnPlateSpaV(double Value)
        {
            m_singlePlateTop.ShearPlateSpaV = Value;
            GetPlateTop().SpaV = Value;
        }

        private void SetTopPlateVertSlot(SlotDirection Value)
        {
            m_singlePlateTop.ShearPlateVertSlot = Value;
            GetPlateTop().VertSlot = Value;
        }

        private void SetTopPlateHoleType(HoleTypes Value)
        {
            m_singlePlateTop.ShearPlateHoleType = Value;
            GetPlateTop().HoleType = Value;
        }

        private void SetTopColumnWelds(Database.Weld Value)
        {
            m_singlePlateTop.ShearPlateWeld = Value;
            GetPlateTop().Weld = Value;
        }

        private void SetTopColumnWeldD(int Value)
        {
            m_singlePlateTop.ShearPlateWeldSize = SteelFrameConnectionElements.Plates.WeldTools.WeldDToWeldSize(Value);
            GetPlateTop().WeldSize = SteelFrameConnectionElements.Plates.WeldTools.WeldDToWeldSize(Value);
        }

        private void SetTopColumnBolts(Database.Bolt Value)
        {
            m_singlePlateTop.ShearPlateBolt = Value;
            GetPlateTop().Bolt = Value;
        }

        private void SetTopColumnHoleType(HoleTypes Value)
        {
            m_singlePlateTop.BeamHoleType = Value;
            GetPlateTop().HoleType = Value;
        }

        /// <summary>
        /// Gives both connectors the longer of their two computed plate lengths. The user length is
        /// switched off before reading, so the readings are not taken with a user length in force.
        /// </summary>
        private void CalcLength()
        {
            m_singlePlateTop.UseUserLength = false;
            m_singlePlateBottom.UseUserLength = false;

            // Example: if the top reports 9.0 and the bottom 11.5, L is 11.5, and both connectors
            // are then fixed at 11.5 through UserLength and ShearPlateBeamLength.
            double L = Math.Max(m_singlePlateTop.ShearPlateBeamLength, m_singlePlateBottom.ShearPlateBeamLength);

            m_singlePlateTop.UseUserLength = true;
            m_singlePlateBottom.UseUserLength = true;

            m_singlePlateTop.UserLength = L;
            m_singlePlateBottom.UserLength = L;

            m_singlePlateTop.ShearPlateBeamLength = L;
            m_singlePlateBottom.ShearPlateBeamLength = L;
        }

        private SlotDirection GetTopColumnVertSlot()
        {
            return m_singlePlateTop.BeamVertSlot;
        }

        private SlotDirection GetBottomColumnVertSlot()
        {
            return m_singlePlateBottom.BeamVertSlot;
        }

        /// <summary>
        /// Unlike SetBottomColumnVertSlot, this writes regardless of symmetry.
        /// </summary>
        private void SetTopColumnVertSlot(SlotDirection Value)
        {
            m_singlePlateTop.BeamVertSlot = Value;
        }

        /// <summary>
        /// Thickness is read from the top connector only; the setter writes the same value to both
        /// connectors.
        /// </summary>
        private double GetPlateThickness()
        {
            return m_singlePlateTop.ShearPlateTp;
        }

        private void SetPlateThickness(double Value)
        {
            m_singlePlateBottom.ShearPlateTp = Value;
            m_singlePlateTop.ShearPlateTp = Value;
        }

        private void SetBottomPlateWidth(double Value)
        {
            m_singlePlateBottom.ShearPlateBeamWidth = Value;
        }

        private void SetBottomWeldsArrangeF(FilletArrangeType Value)
        {
            m_singlePlateBottom.WeldArrangeF = Value;
        }

        private void SetTopPlateWidth(double Value)
        {
            m_singlePlateTop.ShearPlateBeamWidth = Value;
        }

        private void SetTopWeldsArrangeF(FilletArrangeType Value)
        {
            m_singlePlateTop.WeldArrangeF = Value;
        }

        /// <summary>
        /// The stored edge distance is kept as given, while the connector gets it plus half the
        /// joint setback. For example, 1.5 with Setback 0.5 gives 1.75.
        /// </summary>
        private void SetTopLongDistToEdge(double Value)
        {
            m_topLongDistToEdge = Value;
            m_singlePlateTop.DistanceBoltLineWeldLine = Value + Setback / 2.0;    // Eccentricity uses Setback/2
        }

        /// <summary>
        /// In symmetrical mode the passed value is discarded and the current top distance is
        /// copied, so TopLongDistToEdge must be set before this for the copy to be current.
        /// </summary>
        private void SetBottomLongDistToEdge(double Value)
        {
            if (m_symmetricalConnection)
                m_bottomLongDistToEdge = m_topLongDistToEdge;
            else
                m_bottomLongDistToEdge = Value;
            m_singlePlateBottom.DistanceBoltLineWeldLine = m_bottomLongDistToEdge + Setback / 2.0;    // Eccentricity uses Setback/2
        }

        /// <summary>
        /// Only welded sides take the value. If neither side is welded, the connectors keep their
        /// values and the getter returns 0.
        /// </summary>
        private void SetWeldSetback(double Value)
        {
            // Caches the value even when neither side is welded, so it takes effect on a later
            // read once a side becomes welded.
            m_weldSetback = Value;
            if (m_singlePlateTop.BeamPlate.PlateType == ConnectionTypes.Welded)
                m_singlePlateTop.WeldSetback = Value;
            if (m_singlePlateBottom.BeamPlate.PlateType == ConnectionTypes.Welded)
                m_singlePlateBottom.WeldSetback = Value;
        }

        /// <summary>
        /// The flag is kept here for UpdateData and also pushed to each connector for its own
        /// calculation.
        /// </summary>
        private void SetDoublePlate(bool Value)
        {
            m_doublePlate = Value;
            m_singlePlateTop.DoublePlate = Value;
            m_singlePlateBottom.DoublePlate = Value;
        }

        /// <summary>
        /// These write the connector's beam-plate LeH, which UpdateData overwrites with the long
        /// edge distances on every run.
        /// </summary>
        private void SetBottomColumnLeH(double Value)
        {
            m_singlePlateBottom.BeamPlate.LeH = Value;
        }

        private void SetTopColumnLeH(double Value)
        {
            m_singlePlateTop.BeamPlate.LeH = Value;
        }

        /// <summary>
        /// The push/pop pair keeps the rotation from carrying into later drawing steps.
        /// </summary>
        private void DrawLateralViewConnectorTop(IDxf Dxf, double Angle)
        {
            Dxf.PushMatrix();
            Dxf.Rotate(Angle);
            m_singlePlateTop.DrawDxfLateralView(Dxf);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// PushAll and PopAll bracket both the rotation and the disabling of line elements, so the
        /// bottom connector's lateral view is drawn without lines and later drawing is not
        /// affected.
        /// </summary>
        private void DrawLateralViewConnectorBottom(IDxf Dxf, double Angle)
        {
            Dxf.PushAll();
            Dxf.Rotate(Angle);
            Dxf.Disable(DxfDrawing.EElement.Lines);

            m_singlePlateBottom.DrawDxfLateralView(Dxf);
            Dxf.PopAll();
        }

        /// <summary>
        /// Total length along the splice. A bolted side adds long edge distance plus (ncol-1)*SpaH
        /// plus LeH, and a welded side uses its stored plate length. Example: a bolted top with
        /// 1.5, ncol 2, SpaH 3.0 and LeH 1.5 gives 6.0, and symmetry doubles that to 12.0.
        /// </summary>
        private double PlateLength()
        {
            double Length1, Length2;
            if (TopColumnConnectionType == ConnectionTypes.Bolted)
                Length1 = (TopLongDistToEdge) + ((TopColumnPlateNcol - 1) * TopColumnPlateSpaH) + TopColumnPlateLeH;
            else
                Length1 = m_topPlateLength;
            if (SymmetricalConnection)
                return 2.0 * Length1;
            else
            {
                if (BottomColumnConnectionType == ConnectionTypes.Bolted)
                    Length2 = (BottomLongDistToEdge) + ((BottomColumnPlateNcol - 1) * BottomColumnPlateSpaH) + BottomColumnPlateLeH;
                else
                    Length2 = m_bottomPlateLength;
                return Length1 + Length2;
            }
        }

        /// <summary>
        /// Width is the taller of the two bolt patterns, (nrow-1)*SpaV plus 2*LeV. A welded side
        /// adds nothing, except that the top still counts under symmetry. Example: nrow 3, SpaV 3.0
        /// and LeV 1.25 give 8.5; if both sides are welded and the joint is not symmetrical, the
        /// result is 0.
        /// </summary>
        private double PlateWidth()
        {
            double Width1 = 0, Width2 = 0;
            if ((TopColumnConnectionType == ConnectionTypes.Bolted) || (SymmetricalConnection))
                Width1 = ((TopColumnPlateNrow - 1) * TopColumnPlateSpaV) + (2.0 * TopColumnPlateLeV);
            if (BottomColumnConnectionType == ConnectionTypes.Bolted)
                Width2 = ((BottomColumnPlateNrow - 1) * BottomColumnPlateSpaV) + (2.0 * BottomColumnPlateLeV);
            return Math.Max(Width1, Width2);
        }

        /// <summary>
        /// The base class reaches the two connectors only through these overrides.
        /// </summary>
        protected override SteelFrameConnectionElements.Connector.TConnectorDXF GetTopConnector()
        {
            return m_singlePlateTop;
        }

        protected override SteelFrameConnectionElements.Connector.TConnectorDXF GetBottomConnector()
        {
            return m_singlePlateBottom;
        }

        /// <summary>
        /// The callback is passed on to both connectors so their drawing output reaches the same
        /// handler as the base class.
        /// </summary>
        protected override void SetOnDxfVariable(TOnDxfVariable Value)
        {
            base.SetOnDxfVariable(Value);
            m_singlePlateBottom.OnDxfVariable = Value;
            m_singlePlateTop.OnDxfVariable = Value;
        }

        /// <summary>
        /// Symmetry forces the top side to bolted whatever type is requested.
        /// </summary>
        protected override void SetTopColumnConnectionType(ConnectionTypes Value)
        {
            if (m_symmetricalConnection)
                base.SetTopColumnConnectionType(ConnectionTypes.Bolted);
            else
                base.SetTopColumnConnectionType(Value);
        }

        /// <summary>
        /// Also sets the base bottom plate's PlateType, which UpdateData checks to decide the
        /// bottom bolt length and welded width.
        /// </summary>
        protected override void SetBottomColumnConnectionType(ConnectionTypes Value)
        {
            base.SetBottomColumnConnectionType(Value);
            GetPlateBottom().PlateType = Value;
        }

        /// <summary>
        /// The base view is drawn first, then the top connector's front view rotated 90 degrees
        /// inside its own matrix scope.
        /// </summary>
        protected override void DrawDxfTopView(IDxf Dxf)
        {
            base.DrawDxfTopView(Dxf);
            Dxf.PushMatrix();
            Dxf.Rotate(90);
            m_singlePlateTop.DrawDxfFrontView(Dxf);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// The top and bottom connectors are turned in opposite directions, +90 and -90, so they
        /// face their own columns.
        /// </summary>
        protected override void DrawDxfLateralView(IDxf Dxf)
        {
            base.DrawDxfLateralView(Dxf);
            DrawLateralViewConnectorTop(Dxf, 90);
            DrawLateralViewConnectorBottom(Dxf, -90);
        }

        /// <summary>
        /// The bottom connector is flipped vertically before the same 90-degree rotation, so it
        /// mirrors the top connector across the splice.
        /// </summary>
        protected override void DrawDxfFrontView(IDxf Dxf)
        {
            base.DrawDxfFrontView(Dxf);
            Dxf.PushMatrix();
            Dxf.Rotate(90);
            m_singlePlateTop.DrawDxfTopView(Dxf, true, true);
            Dxf.PopMatrix();

            Dxf.PushMatrix();
            Dxf.FlipVertical();
            Dxf.Rotate(90);
            m_singlePlateBottom.DrawDxfTopView(Dxf, true, true);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// The connectors are initialized after the base and finalized after it in FinalizeDxf, so
        /// each connector works inside the drawing the base has set up.
        /// </summary>
        protected override void InitializeDxf(IDxf Dxf)
        {
            base.InitializeDxf(Dxf);
            m_singlePlateTop.InitialiceDxf(Dxf);
            m_singlePlateBottom.InitialiceDxf(Dxf);
        }

        protected override void FinalizeDxf()
        {
            base.FinalizeDxf();
            m_singlePlateTop.FinaliceDxf();
            m_singlePlateBottom.FinaliceDxf();
        }

        /// <summary>
        /// The base-class plates from GetPlateTop and GetPlateBottom are passed into the connectors
        /// together with the welded support plates. Top and bottom share every constructor argument
        /// and differ only in the Location values set afterwards.
        /// </summary>
        public DeprecatedCSShearPlateJoint()
        {
            m_supportPlateTop = new SteelFrameConnectionElements.Plates.TGenericPlate();
            m_supportPlateTop.PlateType = ConnectionTypes.Welded;
            m_supportPlateBottom = new SteelFrameConnectionElements.Plates.TGenericPlate();
            m_supportPlateBottom.PlateType = ConnectionTypes.Welded;

            m_singlePlateTop = new TSinglePlateConnectorDXF(GetPlateTop(), m_supportPlateTop, false, ConnectorPosition.RightColumn,
                BuiltUpIFlangePosition.None, BuiltUpIFlangePosition.TopFlange, BuiltUpIFlangePosition.TopFlange);

            m_singlePlateBottom = new TSinglePlateConnectorDXF(GetPlateBottom(), m_supportPlateBottom, false, ConnectorPosition.RightColumn,
                BuiltUpIFlangePosition.None, BuiltUpIFlangePosition.TopFlange, BuiltUpIFlangePosition.TopFlange);

            m_singlePlateTop.Location = ConnectorLocation.BOTTOMFLANGE2;
            m_singlePlateBottom.Location = ConnectorLocation.BOTTOMFLANGE3;

            m_singlePlateTop.SupportPositionType = JointType.ColumnSplice;
            m_singlePlateBottom.SupportPositionType = JointType.ColumnSplice;
        }

        /// <summary>
        /// With members, the full members and connectors are drawn at the stored flange positions.
        /// Without them, only the connectors are drawn, inside an extra 90-degree turn about Z.
        /// </summary>
        [Rendering3DMethod()]
        public void Render3D(Id3d d3d, bool DrawMembers)
        {
            if (DrawMembers)
                DrawMembersAndConnectors(d3d, TopColumnFlangePosition, BottomColumnFlangePosition);
            else
            {
                d3d.PushMatrix();
                d3d.RotateAboutZ(90);

                DrawConnectors(d3d);

                d3d.PopMatrix();
            }
        }

        [RenderingDxfMethod()]
        public void RenderDxf(IDxf Dxf, int Index)
        {
            DrawDxf(Dxf, Index);
        }

        /// <summary>
        /// Inside the base connector drawing, the top connector is turned +90 degrees about Z and
        /// the bottom -90 degrees, each in its own matrix scope.
        /// </summary>
        protected override void DrawConnectors(Id3d d3d)
        {
            base.DrawConnectors(d3d);
            d3d.PushMatrix();
            d3d.RotateAboutZ(90);
            m_singlePlateTop.DrawSupportPointView(d3d, false, true);
            d3d.PopMatrix();

            d3d.PushMatrix();
            d3d.RotateAboutZ(-90);
            m_singlePlateBottom.DrawSupportPointView(d3d, false, true);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Order matters here. Sections are assigned first, symmetry copying comes before the
        /// derived values, the bottom is resynced after the bolt lengths are known, and CalcLength
        /// runs just before the base update.
        /// </summary>
        public override void UpdateData()
        {
            // Support section is needed for calculation
            m_supportPlateTop.Section = TopColumnSection;
            m_supportPlateBottom.Section = BottomColumnSection;

            // This overwrites what SetWeldSetback wrote, on both sides, whatever the plate type.
            // When neither side is welded, WeldSetBack returns 0, so each connector gets only
            // Setback/2.
            m_singlePlateTop.WeldSetback = WeldSetBack + Setback / 2.0;     // Eccentricity uses Setback/2
            m_singlePlateBottom.WeldSetback = WeldSetBack + Setback / 2.0;

            // Copies connection type, bolt, edge distances, bolt pattern, holes and slots from top
            // to bottom; welds and weld size are not copied.
            if (m_symmetricalConnection)
            {
                m_singlePlateBottom.BeamConnectionType = m_singlePlateTop.BeamConnectionType;
                m_singlePlateBottom.ShearPlateBolt = m_singlePlateTop.ShearPlateBolt;
                m_singlePlateBottom.ShearPlateLeH = m_singlePlateTop.ShearPlateLeH;
                m_singlePlateBottom.ShearPlateLeV = m_singlePlateTop.ShearPlateLeV;
                m_singlePlateBottom.ShearPlatencol = m_singlePlateTop.ShearPlatencol;
                m_singlePlateBottom.ShearPlatenrow = m_singlePlateTop.ShearPlatenrow;
                m_singlePlateBottom.ShearPlateSpaH = m_singlePlateTop.ShearPlateSpaH;
                m_singlePlateBottom.ShearPlateSpaV = m_singlePlateTop.ShearPlateSpaV;
                m_singlePlateBottom.ShearPlateHoleType = m_singlePlateTop.ShearPlateHoleType;
                m_singlePlateBottom.ShearPlateVertSlot = m_singlePlateTop.ShearPlateVertSlot;

                m_singlePlateBottom.BeamHoleType = m_singlePlateTop.BeamHoleType;
                m_singlePlateBottom.BeamVertSlot = m_singlePlateTop.BeamVertSlot;
            }
            // Example: a bottom depth of 14.0 and a top depth of 12.0 give 1.0, and that value is
            // applied to both the top connector and the top column.
            if (m_centeredMembers == false)
            {
                // Support vertically positioned
                m_singlePlateTop.VerticalEccentricity = (GetColumnBottomSectionDepth() - GetColumnTopSectionDepth()) / 2.0;
                GetColumnTop().VerticalEccentricity = m_singlePlateTop.VerticalEccentricity;
            }

            // Example: top tw 0.5 and bottom tw 0.4 give a lateral eccentricity of 0.05; with a
            // double plate no shift is applied.
            if (DoublePlate == false)
            {
                // Support horizontally positioned
                GetColumnTop().LateralEccentricity = (GetColumnTop().Section.tw - GetColumnBottom().Section.tw) / 2.0;
            }

            // Bolt length according to its plate type
            if (GetPlateTop().PlateType == ConnectionTypes.Bolted)
            {
                // Single plate: top web plus one plate. Double plate: the thicker web plus two
                // plates. For example, tw 0.5 and 0.4 with tp 0.375 doubled give 0.5 + 0.75 =
                // 1.25.
                m_singlePlateTop.UserBoltLength = (DoublePlate ? Math.Max(GetColumnTop().Section.tw, GetColumnBottom().Section.tw) : GetColumnTop().Section.tw) + (DoublePlate ? 2.0 : 1.0) * PlateThickness;
            }

            if (GetPlateBottom().PlateType == ConnectionTypes.Bolted)
            {
                // The bottom always uses the thicker of the two webs, whether or not the plate is
                // doubled.
                m_singlePlateBottom.UserBoltLength = Math.Max(GetColumnTop().Section.tw, GetColumnBottom().Section.tw) + (DoublePlate ? 2.0 : 1.0) * PlateThickness;
            }
            // The beam-plate edge distances are refreshed from the long edge distances on every
            // update.
            BottomColumnLeH = BottomLongDistToEdge;
            TopColumnLeH = TopLongDistToEdge;

            // Both connectors get the larger of the bottom beam web and the top beam plate's
            // section web as their beam thickness.
            double Tw = Math.Max(m_singlePlateBottom.BeamSectionTw, m_singlePlateTop.BeamPlate.Section.tw);
            m_singlePlateBottom.UserBeamThickness = Tw;
            m_singlePlateTop.UserBeamThickness = Tw;

            // For a welded side, the stored plate length becomes the connector's beam width.
            if (GetPlateTop().PlateType == ConnectionTypes.Welded)
            {
                m_singlePlateTop.ShearPlateBeamWidth = m_topPlateLength;
            }

            if (GetPlateBottom().PlateType == ConnectionTypes.Welded)
            {
                m_singlePlateBottom.ShearPlateBeamWidth = m_bottomPlateLength;
            }

            // A second copy after the bolt lengths are computed, so the bottom takes the top's
            // final bolt length and bolt-line distance rather than its own.
            if (SymmetricalConnection)
            {
                m_singlePlateBottom.UserBoltLength = m_singlePlateTop.UserBoltLength;
                m_singlePlateBottom.ShearPlateBolt = m_singlePlateTop.ShearPlateBolt;
                m_singlePlateBottom.DistanceBoltLineWeldLine = m_singlePlateTop.DistanceBoltLineWeldLine;
            }

            // Lengths are equalized before the base update, so the base sees matching plate
            // lengths.
            CalcLength();
            base.UpdateData();
        }


        #region Public properties

        public Database.Material PlateMaterial
        {
            get { return GetPlateMaterial(); }
            set { SetPlateMaterial(value); }
        }
        public bool CenteredMembers
        {
            get { return m_centeredMembers; }
            set { m_centeredMembers = value; }
        }
        public double WeldSetBack
        {
            get { return GetWeldSetback(); }
            set { SetWeldSetback(value); }
        }
        public FilletArrangeType TopPlateWeldsBeamArrangeF
        {
            get { return GetTopWeldsArrangeF(); }
            set { SetTopWeldsArrangeF(value); }
        }
        public FilletArrangeType BottomPlateWeldsBeamArrangeF
        {
            get { return GetBottomWeldsArrangeF(); }
            set { SetBottomWeldsArrangeF(value); }
        }
        /// <summary>
        /// Setting this only changes the flag; values are copied from top to bottom the next time
        /// UpdateData runs.
        /// </summary>
        public bool SymmetricalConnection
        {
            get { return m_symmetricalConnection; }
            set { m_symmetricalConnection = value; }
        }
        public bool DoublePlate
        {
            get { return m_doublePlate; }
            set { SetDoublePlate(value); }
        }
        public double TopLongDistToEdge
        {
            get { return m_topLongDistToEdge; }
            set { SetTopLongDistToEdge(value); }
        }
        /// <summary>
        /// The stored bottom distance follows the top only when this setter runs in symmetrical
        /// mode; changing the top later does not update it.
        /// </summary>
        public double BottomLongDistToEdge
        {
            get { return m_bottomLongDistToEdge; }
            set { SetBottomLongDistToEdge(value); }
        }
        public double PlateThickness
        {
            get { return GetPlateThickness(); }
            set { SetPlateThickness(value); }
        }
        /// <summary>
        /// Only stored here; these lengths take effect through PlateLength and the next UpdateData.
        /// </summary>
        public double TopPlateLength
        {
            get { return m_topPlateLength; }
            set { m_topPlateLength = value; }
        }
        public double BottomPlateLength
        {
            get { return m_bottomPlateLength; }
            set { m_bottomPlateLength = value; }
        }
        public double BottomColumnPlateLeV
        {
            get { return GetBottomColumnPlateLeV(); }
            set { SetBottomColumnPlateLeV(value); }
        }
        public double BottomColumnPlateLeH
        {
            get { return GetBottomColumnPlateLeH(); }
            set { SetBottomColumnPlateLeH(value); }
        }
        public double BottomColumnPlateSpaV
        {
            get { return GetBottomColumnPlateSpaV(); }
            set { SetBottomColumnPlateSpaV(value); }
        }
        public double BottomColumnPlateSpaH
        {
            get { return GetBottomColumnPlateSpaH(); }
            set { SetBottomColumnPlateSpaH(value); }
        }
        public int BottomColumnPlateNcol
        {
            get { return GetBottomColumnPlateNcol(); }
            set { SetBottomColumnPlateNcol(value); }
        }
        public int BottomColumnPlateNrow
        {
            get { return GetBottomColumnPlateNrow(); }
            set { SetBottomColumnPlateNrow(value); }
        }
        public SlotDirection BottomPlateVertSlot
        {
            get { return GetBottomPlateVertSlot(); }
            set { SetBottomPlateVertSlot(value); }
        }
        public HoleTypes BottomPlateHoleType
        {
            get { return GetBottomPlateHoleType(); }
            set { SetBottomPlateHoleType(value); }
        }
        public int BottomColumnWeldD
        {
            get { return GetBottomColumnWeldD(); }
            set { SetBottomColumnWeldD(value); }
        }
        public Database.Weld BottomColumnWelds
        {
            get { return GetBottomColumnWelds(); }
            set { SetBottomColumnWelds(value); }
        }
        public Database.Bolt BottomColumnBolts
        {
            get { return GetBottomColumnBolts(); }
            set { SetBottomColumnBolts(value); }
        }
        /// <summary>
        /// Write-only, and UpdateData replaces the value with BottomLongDistToEdge, so a direct set
        /// lasts only until the next update. The same holds for TopColumnLeH.
        /// </summary>
        public double BottomColumnLeH
        {
            set { SetBottomColumnLeH(value); }
        }
        public HoleTypes BottomColumnHoleType
        {
            get { return GetBottomColumnHoleType(); }
            set { SetBottomColumnHoleType(value); }
        }
        public SlotDirection BottomColumnVertSlot
        {
            get { return GetBottomColumnVertSlot(); }
            set { SetBottomColumnVertSlot(value); }
        }
        public double TopColumnPlateLeV
        {
            get { return GetTopColumnPlateLeV(); }
            set { SetTopColumnPlateLeV(value); }
        }
        public double TopColumnPlateLeH
        {
            get { return GetTopColumnPlateLeH(); }
            set { SetTopColumnPlateLeH(value); }
        }
        public double TopColumnPlateSpaV
        {
            get { return GetTopColumnPlateSpaV(); }
            set { SetTopColumnPlateSpaV(value); }
        }
        public double TopColumnPlateSpaH
        {
            get { return GetTopColumnPlateSpaH(); }
            set { SetTopColumnPlateSpaH(value); }
        }
        public int TopColumnPlateNcol
        {
            get { return GetTopColumnPlateNcol(); }
            set { SetTopColumnPlateNcol(value); }
        }
        public int TopColumnPlateNrow
        {
            get { return GetTopColumnPlateNrow(); }
            set { SetTopColumnPlateNrow(value); }
        }
        public SlotDirection TopPlateVertSlot
        {
            get { return GetTopPlateVertSlot(); }
            set { SetTopPlateVertSlot(value); }
        }
        public HoleTypes TopPlateHoleType
        {
            get { return GetTopPlateHoleType(); }
            set { SetTopPlateHoleType(value); }
        }
        public int TopColumnWeldD
        {
            get { return GetTopColumnWeldD(); }
            set { SetTopColumnWeldD(value); }
        }
        public Database.Weld TopColumnWelds
        {
            get { return GetTopColumnWelds(); }
            set { SetTopColumnWelds(value); }
        }
        public double TopColumnLeH
        {
            set { SetTopColumnLeH(value); }
        }
        public Database.Bolt TopColumnBolts
        {
            get { return GetTopColumnBolts(); }
            set { SetTopColumnBolts(value); }
        }
        public HoleTypes TopColumnHoleType
        {
            get { return GetTopColumnHoleType(); }
            set { SetTopColumnHoleType(value); }
        }
        public SlotDirection TopColumnVertSlot
        {
            get { return GetTopColumnVertSlot(); }
            set { SetTopColumnVertSlot(value); }
        }

        /// <summary>
        /// Exposes the connectors directly; changes made through them skip the paired writes the
        /// joint's own setters perform.
        /// </summary>
        public SteelFrameConnectionElements.Connector.TSinglePlateConnectorDXF TopSinglePlate
        {
            get { return m_singlePlateTop; }
        }
        public SteelFrameConnectionElements.Connector.TSinglePlateConnectorDXF BottomSinglePlate
        {
            get { return m_singlePlateBottom; }
        }
        /// <summary>
        /// The description is built from the computed width, the total length and the top
        /// connector's thickness.
        /// </summary>
        public string Description
        {
            get { return SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(PlateWidth(), PlateLength(), PlateThickness); }
        }

        /// <summary>
        /// Returns the bolt-pattern width from PlateWidth, not the total length from PlateLength.
        /// </summary>
        public double PlateLongitudinalDimension
        {
            get { return PlateWidth(); }
        }

        /// <summary>
        /// Flange positions are stored on the column objects, and Render3D passes them on when
        /// drawing members.
        /// </summary>
        public BuiltUpIFlangePosition TopColumnFlangePosition
        {
            get { return GetColumnTop().SupportFlangePosition; }
            set { GetColumnTop().SupportFlangePosition = value; }
        }

        public BuiltUpIFlangePosition BottomColumnFlangePosition
        {
            get { return GetColumnBottom().SupportFlangePosition; }
            set { GetColumnBottom().SupportFlangePosition = value; }
        }

        #endregion
    }
}
