/*
 * Models a beam splice in which each beam's web is bolted or welded to its own shear plate, with
 * one TSinglePlateConnectorDXF per side. Most public properties forward to the left or right
 * connector. UpdateData reconciles the two sides before the base class runs: it gives both plates
 * the same length and thickness, copies the left layout onto the right when the connection is
 * symmetrical, sets beam eccentricities and bolt grip lengths, and then calls base.UpdateData.
 * Render3D draws the members, both connectors and any web filler plates. The DXF views draw the
 * right connector as is and the left one mirrored. Several values, such as plate length,
 * thickness, setbacks and the right side in symmetrical mode, are only made consistent inside
 * UpdateData, so it must run before the joint is drawn or read.
 */
using System;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using DxfDrawing;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;

namespace ConnectionDesignFramework.Joint {
    /// <summary>
    /// Splice joint built from two single-plate connectors. The left connector is the master side:
    /// in symmetrical mode the right side's layout is copied from it.
    /// </summary>
    public class DeprecatedBSShearPlateJoint : BeamSpliceJointDXFDeprecated {
        // ReSharper disable NotAccessedField.Local
        private readonly TSinglePlateConnectorDXF m_singlePlateLeft;
        /// <summary>
        /// Right connector. While m_symmetricalConnection is set, the layout setters leave it
        /// untouched and UpdateData copies the left layout onto it.
        /// </summary>
        private readonly TSinglePlateConnectorDXF m_singlePlateRight;
        /// <summary>
        /// Welded support plates, one per side, handed to the connectors at construction.
        /// UpdateData sets each plate's Section to the matching beam section.
        /// </summary>
        private readonly TGenericPlate m_supportPlateLeft;
        private readonly TGenericPlate m_supportPlateRight;
        /// <summary>
        /// When true, the right-side layout setters discard their values, UpdateData copies the
        /// left layout to the right, and the left connection type is forced to Bolted.
        /// </summary>
        private bool m_symmetricalConnection;
        /// <summary>
        /// Pushed to both connectors by SetDoublePlate. It also selects the bolt grip formula and
        /// whether filler plates are drawn.
        /// </summary>
        private bool m_doublePlate;
        /// <summary>
        /// Edge distance set by the user for each side. It feeds the bolted plate width, the beam
        /// LeH and DistanceBoltLineWeldLine, which adds Setback/2 to it.
        /// </summary>
        private double m_leftLongDistToEdge;
        private double m_rightLongDistToEdge;
        /// <summary>
        /// Read and written only through the PlateLength property.
        /// </summary>
        private double m_plateLength;
        /// <summary>
        /// Stored as given. UpdateData adds Setback/2 to it before passing it to the connectors.
        /// </summary>
        private double m_weldSetback;

        /// <summary>
        /// Gives both plates the larger of their two ShearPlateBeamLength values and pins it as a
        /// user length on both.
        /// </summary>
        private void CalcLength() {
            // las dos placas deben tener la misma longitud
            m_singlePlateLeft.UseUserLength = false;
            m_singlePlateRight.UseUserLength = false;

            // determinar la longitud máxima de ambas placas
            double length = Math.Max(m_singlePlateRight.ShearPlateBeamLength, m_singlePlateLeft.ShearPlateBeamLength);

            // asignar a ambas placas la longitud máxima
            m_singlePlateLeft.UseUserLength = true;
            m_singlePlateRight.UseUserLength = true;

            // Example: left 240 and right 300 give 300 for UserLength and ShearPlateBeamLength on
            // both plates.
            m_singlePlateLeft.UserLength = length;
            m_singlePlateRight.UserLength = length;
            m_singlePlateLeft.ShearPlateBeamLength = length;
            m_singlePlateRight.ShearPlateBeamLength = length;
        }

        /// <summary>
        /// Reads the right plate only. SetPlateMaterial writes the same material to both plates, so
        /// the two sides agree after any set.
        /// </summary>
        private Material GetPlateMaterial() {
            return m_singlePlateRight.Material;
        }

        private double GetRightPlateBeamLeH() {
            return m_singlePlateRight.ShearPlateLeH;
        }

        private double GetRightPlateBeamLeV() {
            return m_singlePlateRight.ShearPlateLeV;
        }

        private int GetRightPlateBeamNcol() {
            return m_singlePlateRight.ShearPlatencol;
        }

        private int GetRightPlateBeamNrow() {
            return m_singlePlateRight.ShearPlatenrow;
        }

        private double GetRightPlateBeamSpaH() {
            return m_singlePlateRight.ShearPlateSpaH;
        }

        private double GetRightPlateBeamSpaV() {
            return m_singlePlateRight.ShearPlateSpaV;
        }

        private SlotDirection GetRightPlateBeamVertSlot() {
            return m_singlePlateRight.ShearPlateVertSlot;
        }

        private HoleTypes GetRightPlateBeamHoleType() {
            return m_singlePlateRight.ShearPlateHoleType;
        }

        /// <summary>
        /// Converts the connector's weld size to a D value with WeldTools. SetRightBeamWeldD
        /// converts the other way.
        /// </summary>
        private int GetRightBeamWeldD() {
            return WeldTools.WeldSizeToWeldD(m_singlePlateRight.ShearPlateWeldSize);
        }

        private Bolt GetRightBeamBolts() {
            return m_singlePlateRight.ShearPlateBolt;
        }

        private Weld GetRightBeamWeld() {
            return m_singlePlateRight.ShearPlateWeld;
        }

        private HoleTypes GetRightBeamHoleType() {
            return m_singlePlateRight.BeamHoleType;
        }

        private double GetLeftPlateBeamLeH() {
            return m_singlePlateLeft.ShearPlateLeH;
        }

        private double GetLeftPlateBeamLeV() {
            return m_singlePlateLeft.ShearPlateLeV;
        }

        private int GetLeftPlateBeamNcol() {
            return m_singlePlateLeft.ShearPlatencol;
        }

        private int GetLeftPlateBeamNrow() {
            return m_singlePlateLeft.ShearPlatenrow;
        }

        private double GetLeftPlateBeamSpaH() {
            return m_singlePlateLeft.ShearPlateSpaH;
        }

        private double GetLeftPlateBeamSpaV() {
            return m_singlePlateLeft.ShearPlateSpaV;
        }

        private SlotDirection GetLeftPlateBeamVertSlot() {
            return m_singlePlateLeft.ShearPlateVertSlot;
        }

        private HoleTypes GetLeftPlateBeamHoleType() {
            return m_singlePlateLeft.ShearPlateHoleType;
        }

        private int GetLeftBeamWeldD() {
            return WeldTools.WeldSizeToWeldD(m_singlePlateLeft.ShearPlateWeldSize);
        }

        private Bolt GetLeftBeamBolts() {
            return m_singlePlateLeft.ShearPlateBolt;
        }

        private Weld GetLeftBeamWeld() {
            return m_singlePlateLeft.ShearPlateWeld;
        }

        private HoleTypes GetLeftBeamHoleType() {
            return m_singlePlateLeft.BeamHoleType;
        }

        /// <summary>
        /// The material goes to both shear plates and to both connectors' support plates, so all
        /// four parts share one material.
        /// </summary>
        private void SetPlateMaterial(Material Value) {
            m_singlePlateRight.Material = Value;
            m_singlePlateLeft.Material = Value;

            m_singlePlateRight.SupportPlate.Material = Value;
            m_singlePlateLeft.SupportPlate.Material = Value;
        }

        /// <summary>
        /// Stores the flag only. The copying of the left layout happens later, in UpdateData.
        /// </summary>
        private void SetSymmetricalConnection(bool Value) {
            m_symmetricalConnection = Value;
        }

        /// <summary>
        /// Each right-side layout setter below does nothing while the connection is symmetrical.
        /// UpdateData would overwrite the value from the left plate anyway.
        /// </summary>
        private void SetRightPlateBeamLeH(double Value) {
            if (!m_symmetricalConnection) {
                m_singlePlateRight.ShearPlateLeH = Value;
            }
        }

        private void SetRightPlateBeamLeV(double Value) {
            if (!m_symmetricalConnection) {
                m_singlePlateRight.ShearPlateLeV = Value;
            }
        }

        private void SetRightPlateBeamNcol(int Value) {
            if (!m_symmetricalConnection) {
                m_singlePlateRight.ShearPlatencol = Value;
            }
        }

        private void SetRightPlateBeamNrow(int Value) {
            if (!m_symmetricalConnection) {
                m_singlePlateRight.ShearPlatenrow = Value;
            }
        }

        private void SetRightPlateBeamSpaH(double Value) {
            if (!m_symmetricalConnection) {
                m_singlePlateRight.ShearPlateSpaH = Value;
            }
        }

        private void SetRightPlateBeamSpaV(double Value) {
            if (!m_symmetricalConnection) {
                m_singlePlateRight.ShearPlateSpaV = Value;
            }
        }

        private void SetRightPlateBeamVertSlot(SlotDirection Value) {
            if (!m_symmetricalConnection) {
                m_singlePlateRight.ShearPlateVertSlot = Value;
            }
        }

        private void SetRightPlateBeamHoleType(HoleTypes Value) {
            if (!m_symmetricalConnection) {
                m_singlePlateRight.ShearPlateHoleType = Value;
            }
        }

        private void SetRightBeamVertSlot(SlotDirection Value) {
            if (!m_symmetricalConnection) {
                m_singlePlateRight.BeamVertSlot = Value;
            }
        }

        private void SetRightBeamBolts(Bolt Value) {
            if (!m_symmetricalConnection) {
                m_singlePlateRight.ShearPlateBolt = Value;
            }
        }

        private void SetRightBeamHoleType(HoleTypes Value) {
            if (!m_symmetricalConnection) {
                m_singlePlateRight.BeamHoleType = Value;
            }
        }

        /// <summary>
        /// The right weld and weld-size setters have no symmetry guard, and UpdateData does not
        /// copy these two values. The right weld therefore stays independent of the left in
        /// symmetrical mode.
        /// </summary>
        private void SetRightBeamWeld(Weld Value) {
            m_singlePlateRight.ShearPlateWeld = Value;
        }

        private void SetRightBeamWeldD(int Value) {
            m_singlePlateRight.ShearPlateWeldSize = WeldTools.WeldDToWeldSize(Value);
        }

        /// <summary>
        /// Left-side setters write unconditionally, because the left plate is the source for the
        /// right one in symmetrical mode.
        /// </summary>
        private void SetLeftPlateBeamLeH(double Value) {
            m_singlePlateLeft.ShearPlateLeH = Value;
        }

        private void SetLeftPlateBeamLeV(double Value) {
            m_singlePlateLeft.ShearPlateLeV = Value;
        }

        private void SetLeftPlateBeamNcol(int Value) {
            m_singlePlateLeft.ShearPlatencol = Value;
        }

        private void SetLeftPlateBeamNrow(int Value) {
            m_singlePlateLeft.ShearPlatenrow = Value;
        }

        private void SetLeftPlateBeamSpaH(double Value) {
            m_singlePlateLeft.ShearPlateSpaH = Value;
        }

        private void SetLeftPlateBeamSpaV(double Value) {
            m_singlePlateLeft.ShearPlateSpaV = Value;
        }

        private void SetLeftPlateBeamVertSlot(SlotDirection Value) {
            m_singlePlateLeft.ShearPlateVertSlot = Value;
        }

        private void SetLeftPlateBeamHoleType(HoleTypes Value) {
            m_singlePlateLeft.ShearPlateHoleType = Value;
        }

        private void SetLeftBeamWeld(Weld Value) {
            m_singlePlateLeft.ShearPlateWeld = Value;
        }

        private void  SetLeftBeamWeldD(int Value) {
            m_singlePlateLeft.ShearPlateWeldSize = WeldTools.WeldDToWeldSize(Value);
        }

        private void SetLeftBeamBolts(Bolt Value) {
            m_singlePlateLeft.ShearPlateBolt = Value;
        }

        private void SetLeftBeamHoleType(HoleTypes Value) {
            m_singlePlateLeft.BeamHoleType = Value;
        }

        private SlotDirection GetLeftBeamVertSlot() {
            return m_singlePlateLeft.BeamVertSlot;
        }

        private SlotDirection GetRightBeamVertSlot() {
            return m_singlePlateRight.BeamVertSlot;
        }

        private void SetLeftBeamVertSlot(SlotDirection Value) {
            m_singlePlateLeft.BeamVertSlot = Value;
        }

        /// <summary>
        /// Reads the left plate only. The setter writes both plates, and UpdateData raises both to
        /// the larger thickness.
        /// </summary>
        private double GetPlateThickness() {
            return m_singlePlateLeft.ShearPlateTp;
        }

        private void SetPlateThickness(double Value) {
            m_singlePlateRight.ShearPlateTp = Value;
            m_singlePlateLeft.ShearPlateTp = Value;
        }

        /// <summary>
        /// For a bolted left beam the width is derived rather than stored. Example: edge distance
        /// 40, 3 columns at 75 spacing and LeH 35 give 40 + 2*75 + 35 = 225. Any other connection
        /// type returns the connector's stored width.
        /// </summary>
        private double GetLeftPlateWidth() {
            if (LeftBeamConnectionType == ConnectionTypes.Bolted)
                return LeftLongDistToEdge + (LeftPlateBeamNcol - 1)*LeftPlateBeamSpaH + LeftPlateBeamLeH;

            return m_singlePlateLeft.ShearPlateBeamWidth;
        }

        /// <summary>
        /// Same formula for the right side. In symmetrical mode UpdateData copies the right edge
        /// distance and bolt layout from the left, so after an update both widths come out equal.
        /// </summary>
        private double GetRightPlateWidth() {
            if (RightBeamConnectionType == ConnectionTypes.Bolted)
                return RightLongDistToEdge + (RightPlateBeamNcol - 1)*RightPlateBeamSpaH + RightPlateBeamLeH;

            return m_singlePlateRight.ShearPlateBeamWidth;
        }

        /// <summary>
        /// The stored width is ignored by GetRightPlateWidth while the right beam is bolted.
        /// </summary>
        private void SetRightPlateWidth(double Value) {
            m_singlePlateRight.ShearPlateBeamWidth = Value;
        }

        private void SetLeftPlateWidth(double Value) {
            m_singlePlateLeft.ShearPlateBeamWidth = Value;
        }

        /// <summary>
        /// Updates the connector at once, as well as storing the value. Example: 40 with Setback 12
        /// sets DistanceBoltLineWeldLine to 46. UpdateData recomputes the same value.
        /// </summary>
        private void SetLeftLongDistToEdge(double Value) {
            m_leftLongDistToEdge = Value;
            m_singlePlateLeft.DistanceBoltLineWeldLine = Value + Setback/2;
        }

        private void SetRightLongDistToEdge(double Value) {
            m_rightLongDistToEdge = Value;
            m_singlePlateRight.DistanceBoltLineWeldLine = Value + Setback/2;
        }

        /// <summary>
        /// Stored only. UpdateData applies it as m_weldSetback + Setback/2 to both connectors.
        /// </summary>
        private void SetWeldSetback(double Value) {
            m_weldSetback = Value;
        }

        /// <summary>
        /// Keeps the joint's flag and both connectors' DoublePlate in step.
        /// </summary>
        private void SetDoublePlate(bool Value) {
            m_doublePlate = Value;
            m_singlePlateLeft.DoublePlate = Value;
            m_singlePlateRight.DoublePlate = Value;
        }

        /// <summary>
        /// Written to the beam plate directly. UpdateData overwrites it from RightLongDistToEdge
        /// through the RightBeamLeH property.
        /// </summary>
        private void SetRightBeamLeH(double Value) {
            m_singlePlateRight.BeamPlate.LeH = Value;
        }

        private void SetLeftBeamLeH(double Value) {
            m_singlePlateLeft.BeamPlate.LeH = Value;
        }

        /// <summary>
        /// Draws both support-point views with the third argument set to true. DrawConnector and
        /// DrawMembersAndConnector pass only two arguments.
        /// </summary>
        private void DrawConnectors(Id3d d3d) {
            m_singlePlateRight.DrawSupportPointView(d3d, false, true);
            m_singlePlateLeft.DrawSupportPointView(d3d,  false, true);
        }

        /// <summary>
        /// Half the web thickness difference, left minus right. Example: left tw 8 and right tw 12
        /// give -2; a negative result means the left web is thinner.
        /// </summary>
        public double GetUpdateDataDeltaBeamSectionTW() {
            return (GetBeamLeft().Section.tw - GetBeamRight().Section.tw)/2;
        }

        /// <summary>
        /// In symmetrical mode the left beam is always set to Bolted, whatever Value is passed.
        /// </summary>
        protected override void SetLeftBeamConnectionType(ConnectionTypes Value) {
            if (m_symmetricalConnection) {
                base.SetLeftBeamConnectionType(ConnectionTypes.Bolted);
            } else {
                base.SetLeftBeamConnectionType(Value);
            }
        }

        /// <summary>
        /// Gives the base class access to the connectors, so its generic code can work on them.
        /// </summary>
        protected override TConnectorDXF GetRightConnector() {
            return m_singlePlateRight;
        }

        protected override TConnectorDXF GetLeftConnector() {
            return m_singlePlateLeft;
        }
        // ReSharper restore NotAccessedField.Local

        protected override void InitializeDxf(IDxf Dxf) {
            // The base is initialised first, then both connectors with the same IDxf. FinalizeDxf
            // follows the same order.
            base.InitializeDxf(Dxf);
            m_singlePlateRight.InitialiceDxf(Dxf);
            m_singlePlateLeft.InitialiceDxf(Dxf);
        }

        protected override void FinalizeDxf() {
            base.FinalizeDxf();
            m_singlePlateRight.FinaliceDxf();
            m_singlePlateLeft.FinaliceDxf();
        }

        /// <summary>
        /// The attribute push and pop limit the disabling of plates and welds in symmetrical mode
        /// to the right connector's drawing.
        /// </summary>
        protected override void DrawDxfTopView(IDxf Dxf) {
            base.DrawDxfTopView(Dxf);

            Dxf.PushAttrib();

            if (m_symmetricalConnection) {
                Dxf.Disable(EElement.EE_PLATES);
                Dxf.Disable(EElement.EE_WELD);
            }

            m_singlePlateRight.DrawDxfTopView(Dxf, false, true);
            Dxf.PopAttrib();

            // The left connector is drawn inside a pushed, horizontally flipped matrix, so it
            // appears mirrored and the flip does not leak into later drawing.
            Dxf.PushMatrix();
            Dxf.FlipHorizontal();
            m_singlePlateLeft.DrawDxfTopView(Dxf, false, true);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Right connector first, then the left one mirrored inside a matrix push, with welds
        /// disabled before the left drawing.
        /// </summary>
        protected override void DrawDxfLateralView(IDxf Dxf) {
            base.DrawDxfLateralView(Dxf);

            m_singlePlateRight.DrawDxfLateralView(Dxf);

            Dxf.PushMatrix();
            Dxf.FlipHorizontal();

            Dxf.Disable(EElement.EE_WELD);

            m_singlePlateLeft.DrawDxfLateralView(Dxf);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Only the right connector is drawn in this view.
        /// </summary>
        protected override void DrawDxfFrontView(IDxf Dxf) {
            base.DrawDxfFrontView(Dxf);

            Dxf.PushAttrib();
            Dxf.Disable(EElement.EE_PLATES);
            Dxf.PopAttrib();

            m_singlePlateRight.DrawDxfFrontView(Dxf);
        }

        /// <summary>
        /// One variable callback is shared by the base and both connectors.
        /// </summary>
        protected override void SetOnDxfVariable(TOnDxfVariable Value) {
            base.SetOnDxfVariable(Value);
            m_singlePlateRight.OnDxfVariable = Value;
            m_singlePlateLeft.OnDxfVariable = Value;
        }

        /// <summary>
        /// A filler plate goes on the right only with double plates and a thinner right web. Equal
        /// webs give no filler on either side.
        /// </summary>
        private bool HasRightFiller() {
            return m_doublePlate && RightBeamSection.tw < LeftBeamSection.tw;
        }

        private bool HasLeftFiller() {
            return  m_doublePlate && LeftBeamSection.tw < RightBeamSection.tw;
        }

        /// <summary>
        /// Half the web difference, because the gap is split between the two faces. Example: webs 8
        /// and 12 give a filler of 2 on each face.
        /// </summary>
        private double GetFillerThickness() {
            return Math.Abs(LeftBeamSection.tw-RightBeamSection.tw)/2;
        }

        /// <summary>
        /// Zero for centred members. Otherwise half the depth difference, for example right 400 and
        /// left 300 give 50.
        /// </summary>
        private double GetVerticalTranslation() {
            if (CenteredMembers) return 0;

            return (RightBeamSection.d - LeftBeamSection.d) / 2;
        }

        /// <summary>
        /// Moves the filler's centre out of the web plane by half the web plus half the filler.
        /// Example: tw 8 and filler 2 give 4 + 1 = 5, so the filler spans 4 to 6 from the web
        /// centre.
        /// </summary>
        private double GetRightSideOutOfPlateTraslation() {
            return (RightBeamSection.tw / 2) + GetFillerThickness()/2;
        }

        private double GetLeftSideOutOfPlateTraslation() {
            return (LeftBeamSection.tw / 2) + GetFillerThickness() / 2;
        }

        /// <summary>
        /// The translation sits between PushMatrix and PopMatrix, so later 3D drawing is not
        /// shifted. The plate is drawn centred on the translated point.
        /// </summary>
        private void DrawWebFillerPlate(Id3d d3d, double xTranslation, double zTranslation, double tp, double length, double width) {
            d3d.PushMatrix();
            d3d.Translate(xTranslation, GetVerticalTranslation(), zTranslation);
            d3d.DrawPlateCenter(width, length, tp, PlateTypes.Filler);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Returns early when the webs are equal within MathEx tolerance. Otherwise the thinner
        /// side gets two fillers, one per web face (positive and negative z), centred on that
        /// plate's half width: x = +b/2 on the right and -b/2 on the left.
        /// </summary>
        private void DrawFillerPlates(Id3d d3d) {
            if (MathExtensions.MathEx.IsEqual(RightBeamSection.tw, LeftBeamSection.tw)) return;

            if (HasRightFiller()) {
                DrawWebFillerPlate(
                    d3d,
                    m_singlePlateRight.ShearPlateBeam.b / 2d,
                    GetRightSideOutOfPlateTraslation(),
                    GetFillerThickness(),
                    m_singlePlateRight.ShearPlateBeam.L,
                    m_singlePlateRight.ShearPlateBeam.b);

                DrawWebFillerPlate(
                    d3d,
                    m_singlePlateRight.ShearPlateBeam.b / 2d,
                    -GetRightSideOutOfPlateTraslation(),
                    GetFillerThickness(),
                    m_singlePlateRight.ShearPlateBeam.L,
                    m_singlePlateRight.ShearPlateBeam.b);
            }

            if (HasLeftFiller()) {
                DrawWebFillerPlate(
                    d3d,
                    -m_singlePlateLeft.ShearPlateBeam.b / 2d,
                    +GetLeftSideOutOfPlateTraslation(),
                    GetFillerThickness(),
                    m_singlePlateLeft.ShearPlateBeam.L,
                    m_singlePlateLeft.ShearPlateBeam.b);

                DrawWebFillerPlate(
                    d3d,
                    -m_singlePlateLeft.ShearPlateBeam.b / 2d,
                    -GetLeftSideOutOfPlateTraslation(),
                    GetFillerThickness(),
                    m_singlePlateLeft.ShearPlateBeam.L,
                    m_singlePlateLeft.ShearPlateBeam.b);
            }
        }

        /// <summary>
        /// Connectors only, left first, with no members or fillers.
        /// </summary>
        private void DrawConnector(Id3d d3d) {
            m_singlePlateLeft.DrawSupportPointView(d3d,  false);
            m_singlePlateRight.DrawSupportPointView(d3d, false);
        }

        /// <summary>
        /// Each member is drawn just before its connector, and the fillers come last.
        /// </summary>
        private void DrawMembersAndConnector(Id3d d3d) {
            DrawRightMember(d3d);
            m_singlePlateRight.DrawSupportPointView(d3d, false);

            DrawLeftMember(d3d);
            m_singlePlateLeft.DrawSupportPointView(d3d, false);

            DrawFillerPlates(d3d);
        }

        /// <summary>
        /// Builds both support plates as welded plates and both connectors as beam-splice
        /// connectors. Left and right differ only in Location and in the left plate's 180 degree
        /// rotation.
        /// </summary>
        public DeprecatedBSShearPlateJoint() {
            // crear objetos para construir la placa principal 
            m_supportPlateLeft = new TGenericPlate();
            m_supportPlateLeft.PlateType = ConnectionTypes.Welded;

            m_supportPlateRight = new TGenericPlate();
            m_supportPlateRight.PlateType = ConnectionTypes.Welded;

            m_singlePlateLeft = new TSinglePlateConnectorDXF(GetPlateLeft(),m_supportPlateLeft,false,ConnectorPosition.RightColumn,BuiltUpIFlangePosition.None,BuiltUpIFlangePosition.TopFlange, BuiltUpIFlangePosition.TopFlange);
            m_singlePlateRight = new TSinglePlateConnectorDXF(GetPlateRight(),m_supportPlateRight,false,ConnectorPosition.RightColumn,BuiltUpIFlangePosition.None,BuiltUpIFlangePosition.TopFlange,BuiltUpIFlangePosition.TopFlange);
            m_singlePlateLeft.Location = 1;
            m_singlePlateRight.Location = 2;
            m_singlePlateLeft.SupportPositionType = JointType.BeamSplice;
            m_singlePlateRight.SupportPositionType = JointType.BeamSplice;
            m_singlePlateLeft.RotationAngle = 180;
        }

        /// <summary>
        /// Registered 3D entry point. DrawMembers chooses between the full assembly and the
        /// connectors alone.
        /// </summary>
        [Registry.Rendering3DMethodAttribute()]
        public void Render3D(Id3d d3d, bool DrawMembers) {
            if (DrawMembers) DrawMembersAndConnector(d3d);
            else DrawConnector(d3d);
        }

        /// <summary>
        /// Registered DXF entry point, which hands the view index straight to DrawDxf.
        /// </summary>
        [Registry.RenderingDxfMethodAttribute()]
        public void RenderDxf(IDxf Dxf, int Index) {
            DrawDxf(Dxf, Index);
        }

        /// <summary>
        /// Order matters: lengths are equalised first, then the symmetrical copy, eccentricities,
        /// bolt grips and thickness are settled, and base.UpdateData runs last on the prepared
        /// connectors.
        /// </summary>
        public override void UpdateData() {
            CalcLength();

            m_supportPlateLeft.Section = LeftBeamSection;
            m_supportPlateRight.Section = RightBeamSection;

            // Example: a weld setback of 6 with Setback 12 gives 6 + 6 = 12 for both connectors.
            m_singlePlateRight.WeldSetback = m_weldSetback + Setback / 2;
            m_singlePlateLeft.WeldSetback = m_weldSetback + Setback / 2;

            // check if the connection is symmetrical
            if (m_symmetricalConnection) {
                // copy the connection type
                m_singlePlateRight.BeamConnectionType = m_singlePlateLeft.BeamConnectionType;

                // The bolt, edge distances, bolt grid, spacing, hole types and slots are copied
                // from left to right, together with the edge distance field. Weld settings are not
                // part of this copy.
                m_singlePlateRight.ShearPlateBolt = m_singlePlateLeft.ShearPlateBolt;
                m_singlePlateRight.ShearPlateLeH = m_singlePlateLeft.ShearPlateLeH;
                m_singlePlateRight.ShearPlateLeV = m_singlePlateLeft.ShearPlateLeV;
                m_singlePlateRight.ShearPlatencol = m_singlePlateLeft.ShearPlatencol;
                m_singlePlateRight.ShearPlatenrow = m_singlePlateLeft.ShearPlatenrow;
                m_singlePlateRight.ShearPlateSpaH = m_singlePlateLeft.ShearPlateSpaH;
                m_singlePlateRight.ShearPlateSpaV = m_singlePlateLeft.ShearPlateSpaV;
                m_singlePlateRight.ShearPlateHoleType = m_singlePlateLeft.ShearPlateHoleType;
                m_singlePlateRight.ShearPlateVertSlot = m_singlePlateLeft.ShearPlateVertSlot;
                m_singlePlateRight.BeamHoleType = m_singlePlateLeft.BeamHoleType;
                m_singlePlateRight.BeamVertSlot = m_singlePlateLeft.BeamVertSlot;
                m_rightLongDistToEdge = m_leftLongDistToEdge;
            }

            // The shallower beam is offset by half the depth difference. Example: left 300 and
            // right 400 set 50 on the left. Equal depths take the else branch and set 0 on the
            // right.
            if (!CenteredMembers) {
                if (GetBeamLeftSectionDepth() < GetBeamRightSectionDepth()) {
                    // la viga izquierda es menor
                    m_singlePlateLeft.VerticalEccentricity = (GetBeamRightSectionDepth() - GetBeamLeftSectionDepth()) / 2;
                    GetBeamLeft().VerticalEccentricity = m_singlePlateLeft.VerticalEccentricity;
                } else {
                    // la viga derecha es menor
                    m_singlePlateRight.VerticalEccentricity = (GetBeamLeftSectionDepth() - GetBeamRightSectionDepth()) / 2;
                    GetBeamRight().VerticalEccentricity = m_singlePlateRight.VerticalEccentricity;
                }
            }

            CalcDistTop();

            // Bolt grip is the web plus one plate, or two plates with double plates, where the
            // thicker web is used for both sides. Example: webs 8 and 12 with tp 10 give 32 on
            // both sides when doubled, and 18 and 22 when single.
            double leftWebThickness = GetBeamLeft().Section.tw;
            double rightWebThickness = GetBeamRight().Section.tw;
            if (m_doublePlate) {
                leftWebThickness = Math.Max(leftWebThickness, rightWebThickness);
                rightWebThickness = leftWebThickness;
            }

            m_singlePlateLeft.UserBoltLength = leftWebThickness + (m_doublePlate ? 2 : 1) * m_singlePlateLeft.ShearPlateTp;
            m_singlePlateRight.UserBoltLength = rightWebThickness + (m_doublePlate ? 2 : 1) * m_singlePlateRight.ShearPlateTp;

            // Each connector receives the web thickness of the opposite connector's beam plate.
            m_singlePlateLeft.UserBeamThickness = m_singlePlateRight.BeamPlate.Section.tw;
            m_singlePlateRight.UserBeamThickness = m_singlePlateLeft.BeamPlate.Section.tw;

            // Single plate only. The thinner web's beam takes the half difference as horizontal
            // eccentricity. Example: left 8 and right 12 set -2 on the left. Equal webs set 0 on
            // the right.
            if (!DoublePlate) {
                // calcular las excentricidades
                if (GetUpdateDataDeltaBeamSectionTW() < -MathExtensions.MathEx.ZERO) {
                    GetBeamLeft().HorizontalEccentricity = GetUpdateDataDeltaBeamSectionTW();
                } else {
                    GetBeamRight().HorizontalEccentricity = GetUpdateDataDeltaBeamSectionTW();
                }
            }

            // the thickness should be homogeneus for the connection
            m_singlePlateLeft.ShearPlateTp = Math.Max(m_singlePlateLeft.ShearPlateTp, m_singlePlateRight.ShearPlateTp);
            // Both plates end with the larger thickness; for example 10 and 12 become 12 and 12.
            m_singlePlateRight.ShearPlateTp = m_singlePlateLeft.ShearPlateTp;

            // Beam edge distances and bolt-to-weld distances are rebuilt from the stored edge
            // distances. In symmetrical mode the right side uses the left distance.
            RightBeamLeH = RightLongDistToEdge;
            LeftBeamLeH = LeftLongDistToEdge;
            m_singlePlateLeft.DistanceBoltLineWeldLine = LeftLongDistToEdge + Setback / 2;
            m_singlePlateRight.DistanceBoltLineWeldLine = (SymmetricalConnection ? LeftLongDistToEdge : RightLongDistToEdge) + Setback / 2;

            base.UpdateData();
        }

        // ReSharper disable UnusedMember.Global
        public Material PlateMaterial {
            get {
                return GetPlateMaterial();
            }
            set {
                SetPlateMaterial(value);
            }
        }

        /// <summary>
        /// Returns the stored value, not the value with Setback/2 added that UpdateData gives the
        /// connectors.
        /// </summary>
        public double WeldSetBack {
            get {
                return m_weldSetback;
            }
            set {
                SetWeldSetback(value);
            }
        }

        /// <summary>
        /// Only stores the flag. Values set on the right side while it is true are discarded.
        /// </summary>
        public bool SymmetricalConnection {
            get {
                return m_symmetricalConnection;
            }
            set {
                SetSymmetricalConnection(value);
            }
        }

        public bool DoublePlate {
            get {
                return m_doublePlate;
            }
            set {
                SetDoublePlate(value);
            }
        }

        /// <summary>
        /// Setting this also updates the left connector's bolt-to-weld distance at once.
        /// </summary>
        public double LeftLongDistToEdge {
            get {
                return m_leftLongDistToEdge;
            }
            set {
                SetLeftLongDistToEdge(value);
            }
        }

        public double RightLongDistToEdge {
            get {
                return m_rightLongDistToEdge;
            }
            set {
                SetRightLongDistToEdge(value);
            }
        }

        public double PlateThickness {
            get {
                return GetPlateThickness();
            }
            set {
                SetPlateThickness(value);
            }
        }

        /// <summary>
        /// The getter can return a value different from the one set, because it is derived from the
        /// bolt layout while the right beam is bolted.
        /// </summary>
        public double RightPlateWidth {
            get {
                return GetRightPlateWidth();
            }
            set {
                SetRightPlateWidth(value);
            }
        }

        public double LeftPlateWidth {
            get {
                return GetLeftPlateWidth();
            }
            set {
                SetLeftPlateWidth(value);
            }
        }

        /// <summary>
        /// Plain stored value.
        /// </summary>
        public double PlateLength {
            get {
                return m_plateLength;
            }
            set {
                m_plateLength = value;
            }
        }

        /// <summary>
        /// Right-side layout properties ignore writes while SymmetricalConnection is true.
        /// </summary>
        public double RightPlateBeamLeV {
            get {
                return GetRightPlateBeamLeV();
            }
            set {
                SetRightPlateBeamLeV(value);
            }
        }

        public double RightPlateBeamLeH {
            get {
                return GetRightPlateBeamLeH();
            }
            set {
                SetRightPlateBeamLeH(value);
            }
        }

        public double RightPlateBeamSpaV {
            get {
                return GetRightPlateBeamSpaV();
            }
            set {
                SetRightPlateBeamSpaV(value);
            }
        }

        public double RightPlateBeamSpaH {
            get {
                return GetRightPlateBeamSpaH();
            }
            set {
                SetRightPlateBeamSpaH(value);
            }
        }

        public int RightPlateBeamNcol {
            get {
                return GetRightPlateBeamNcol();
            }
            set {
                SetRightPlateBeamNcol(value);
            }
        }

        public int RightPlateBeamNrow {
            get {
                return GetRightPlateBeamNrow();
            }
            set {
                SetRightPlateBeamNrow(value);
            }
        }

        public SlotDirection RightPlateBeamVertSlot {
            get {
                return GetRightPlateBeamVertSlot();
            }
            set {
                SetRightPlateBeamVertSlot(value);
            }
        }

        public HoleTypes RightPlateBeamHoleType {
            get {
                return GetRightPlateBeamHoleType();
            }
            set {
                SetRightPlateBeamHoleType(value);
            }
        }

        public int RightBeamWeldD {
            get {
                return GetRightBeamWeldD();
            }
            set {
                SetRightBeamWeldD(value);
            }
        }

        public Weld RightBeamWeld {
            get {
                return GetRightBeamWeld();
            }
            set {
                SetRightBeamWeld(value);
            }
        }

        public Bolt RightBeamBolts {
            get {
                return GetRightBeamBolts();
            }
            set {
                SetRightBeamBolts(value);
            }
        }

        /// <summary>
        /// Write-only, and UpdateData overwrites it from RightLongDistToEdge.
        /// </summary>
        public double RightBeamLeH {
            set {
                SetRightBeamLeH(value);
            }
        }

        public HoleTypes RightBeamHoleType {
            get {
                return GetRightBeamHoleType();
            }
            set {
                SetRightBeamHoleType(value);
            }
        }

        public SlotDirection RightBeamVertSlot {
            get {
                return GetRightBeamVertSlot();
            }
            set {
                SetRightBeamVertSlot(value);
            }
        }

        public double LeftPlateBeamLeV {
            get {
                return GetLeftPlateBeamLeV();
            }
            set {
                SetLeftPlateBeamLeV(value);
            }
        }

        public double LeftPlateBeamLeH {
            get {
                return GetLeftPlateBeamLeH();
            }
            set {
                SetLeftPlateBeamLeH(value);
            }
        }

        public double LeftPlateBeamSpaV {
            get {
                return GetLeftPlateBeamSpaV();
            }
            set {
                SetLeftPlateBeamSpaV(value);
            }
        }

        public double LeftPlateBeamSpaH {
            get {
                return GetLeftPlateBeamSpaH();
            }
            set {
                SetLeftPlateBeamSpaH(value);
            }
        }

        public int LeftPlateBeamNcol {
            get {
                return GetLeftPlateBeamNcol();
            }
            set {
                SetLeftPlateBeamNcol(value);
            }
        }

        public int LeftPlateBeamNrow {
            get {
                return GetLeftPlateBeamNrow();
            }
            set {
                SetLeftPlateBeamNrow(value);
            }
        }

        public SlotDirection LeftPlateBeamVertSlot {
            get {
                return GetLeftPlateBeamVertSlot();
            }
            set {
                SetLeftPlateBeamVertSlot(value);
            }
        }

        public HoleTypes LeftPlateBeamHoleType {
            get {
                return GetLeftPlateBeamHoleType();
            }
            set {
                SetLeftPlateBeamHoleType(value);
            }
        }

        public int LeftBeamWeldD {
            get {
                return GetLeftBeamWeldD();
            }
            set {
                SetLeftBeamWeldD(value);
            }
        }

        public Weld LeftBeamWeld {
            get {
                return GetLeftBeamWeld();
            }
            set {
                SetLeftBeamWeld(value);
            }
        }

        /// <summary>
        /// Write-only, and UpdateData overwrites it from LeftLongDistToEdge.
        /// </summary>
        public double LeftBeamLeH {
            set {
                SetLeftBeamLeH(value);
            }
        }

        public Bolt LeftBeamBolts {
            get {
                return GetLeftBeamBolts();
            }
            set {
                SetLeftBeamBolts(value);
            }
        }

        public HoleTypes LeftBeamHoleType {
            get {
                return GetLeftBeamHoleType();
            }
            set {
                SetLeftBeamHoleType(value);
            }
        }

        public SlotDirection LeftBeamVertSlot {
            get {
                return GetLeftBeamVertSlot();
            }
            set {
                SetLeftBeamVertSlot(value);
            }
        }

        /// <summary>
        /// Exposes the connector object itself, so writes made through it skip this class's
        /// symmetry checks.
        /// </summary>
        public TSinglePlateConnectorDXF LeftSinglePlate {
            get {
                return m_singlePlateLeft;
            }
        }

        public TSinglePlateConnectorDXF RightSinglePlate {
            get {
                return m_singlePlateRight;
            }
        }

        /// <summary>
        /// Uses the left plate's length and thickness, with the two plate widths added. Example:
        /// 110 + 110 gives a width of 220.
        /// </summary>
        public string Description {
            get {
                return PlateTools.BuildPlateDescription(
                    m_singlePlateLeft.ShearPlateBeam.Length,
                    m_singlePlateLeft.ShearPlateBeamWidth + m_singlePlateRight.ShearPlateBeamWidth,
                    m_singlePlateLeft.ShearPlateBeam.tp);
            }
        }

        /// <summary>
        /// Reads the left plate. After CalcLength both plates share this length.
        /// </summary>
        public double PlateLongitudinalDimension {
            get {
                return m_singlePlateLeft.ShearPlateBeamLength;
            }
        }

        /// <summary>
        /// Forwarded straight to the right beam object.
        /// </summary>
        public BuiltUpIFlangePosition RightBeamFlangePosition {
            get {
                return GetBeamRight().BeamFlangePosition;
            }
            set {
                GetBeamRight().BeamFlangePosition = value;
            }
        }

        public BuiltUpIFlangePosition LeftBeamFlangePosition {
            get {
                return GetBeamLeft().BeamFlangePosition;
            }
            set {
                GetBeamLeft().BeamFlangePosition = value;
            }
        }
        // ReSharper restore UnusedMember.Global
    }
}
