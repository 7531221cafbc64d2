/*
 * Reads and writes the settings of each brace and connector of a gusset joint by position, and
 * draws one connector in 3D. Most accessors look up a sub-component for the position (brace,
 * splice plates, claw angles, directly bolted or welded part, bolted round plate connector). When
 * that lookup yields null, they return a fixed default or do nothing, so callers can push values
 * to every position without first checking which connection style is present. A few flags and the
 * rotation angle live in the joint's own per-position maps instead, and a brace's unbraced length
 * goes to the seismic design data. A lower gusset's vertical length may be copied from the upper
 * brace on the same side, so the upper value should be set first.
 */
using System;

using MathExtensions.XYZ;

using General;
using General.Data;


using ConnectionDesignFramework.Database;


using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing._2D;
using SteelFrameConnectionElements.LanguageStrings;


namespace ConnectionDesignFramework.Joint
{
    public abstract partial class GussetJoint : JointDxf
    {
        /// <summary>
        /// A missing splice-plate set reads as thickness 0, so a caller cannot tell it apart from
        /// plates whose t was set to 0.
        /// </summary>
        private double GetBraceSplicePlatesT(BracePosition Index)
        {
            // The lookup is repeated rather than cached, both here and in the other accessors, so
            // the null test only protects the read if both calls to GetSplicePlates return the
            // same object.
            if (GetSplicePlates(Index) == null) return 0;

            return GetSplicePlates(Index).t;
        }

        /// <summary>
        /// Without splice plates the slot direction reads as TransverseToForce rather than failing,
        /// so the default looks like a real setting.
        /// </summary>
        private SlotDirection GetBraceSplicePlatesVertSlot(BracePosition Index)
        {
            if (GetSplicePlates(Index) == null) return SlotDirection.TransverseToForce;

            return GetSplicePlates(Index).VertSlot;
        }

        /// <summary>
        /// Defaults to Plate when no splice plates exist. The matching setter below drops writes in
        /// that case, so a written type can only be read back while the plates exist.
        /// </summary>
        private PlateComponentType GetSplicePlatesComponentType(BracePosition Index)
        {
            if (GetSplicePlates(Index) == null) return PlateComponentType.Plate;

            return GetSplicePlates(Index).PlateComponentType;
        }

        private void SetSplicePlatesComponentType(BracePosition Index, PlateComponentType value)
        {
            if (GetSplicePlates(Index) == null) return;

            GetSplicePlates(Index).PlateComponentType = value;
        }

        /// <summary>
        /// Same default-and-ignore rule as the splice-plate pair, but keyed by ConnectorPosition
        /// rather than BracePosition.
        /// </summary>
        private PlateComponentType GetSinglePlateComponentType(ConnectorPosition Index)
        {
            if (GetSinglePlate(Index) == null) return PlateComponentType.Plate;

            return GetSinglePlate(Index).PlateComponentType;
        }

        private void SetSinglePlateComponentType(ConnectorPosition Index, PlateComponentType value)
        {
            if (GetSinglePlate(Index) == null) return;

            GetSinglePlate(Index).PlateComponentType = value;
        }

        /// <summary>
        /// Both the claw-angle and the splice-plate flags read false when the position has no
        /// clawed spliced brace, so a caller sees neither option for such a position.
        /// </summary>
        private bool GetBraceWithAngles(BracePosition Index)
        {
            if (GetClawedSplicedBrace(Index) == null) return false;

            return GetClawedSplicedBrace(Index).WithClawAngles;
        }

        private bool GetBraceWithPlates(BracePosition Index)
        {
            if (GetClawedSplicedBrace(Index) == null) return false;

            return GetClawedSplicedBrace(Index).WithSplicePlates;
        }

        /// <summary>
        /// Work point coordinates read as 0 for an empty position, which looks the same as a brace
        /// whose work point sits at the origin.
        /// </summary>
        private double GetBraceWpX(BracePosition Index)
        {
            if (GetBrace(Index) == null) return 0;

            return GetBrace(Index).WPx;
        }

        private double GetBraceWpY(BracePosition Index)
        {
            if (GetBrace(Index) == null) return 0;

            return GetBrace(Index).WPy;
        }

        /// <summary>
        /// Returns the setback s of the fillet directly welded part, or 0 when there is none. This
        /// value is separate from the brace SetBack written by SetBraceSetBack.
        /// </summary>
        private double GetDirectlyWeldedSetBack(BracePosition Index)
        {
            if (GetFilletDirectlyWelded(Index) == null) return 0;

            return GetFilletDirectlyWelded(Index).s;
        }

        /// <summary>
        /// There is no null guard here. The value comes straight from the joint's own
        /// m_bracesRotation map, so it does not depend on a brace existing at that position.
        /// </summary>
        private BraceRotationAngle GetBraceRotationAngle(BracePosition Index)
        {
            return m_bracesRotation[Index];
        }

        /// <summary>
        /// Reads through the brace's GussetPlate, which is dereferenced without a check, so a brace
        /// at this position must carry a gusset plate.
        /// </summary>
        private double GetGussetPlateSetBackToColumn(BracePosition Index)
        {
            if (GetBrace(Index) == null) return 0;

            return GetBrace(Index).GussetPlate.SetBackColumn;
        }

        /// <summary>
        /// The claw-angle setters from here down share one rule: they write the value onto the claw
        /// angles at that position and drop it when there are none. A caller can therefore send a
        /// full set of claw-angle data to every brace without knowing its connection style.
        /// </summary>
        private void SetBraceClawAnglesBolt(BracePosition Index, Bolt Value)
        {
            if (GetClawAngles(Index) == null) return;

            GetClawAngles(Index).Bolt = Value;
        }

        private void SetBraceClawAnglesEccentricity(BracePosition Index, double Value)
        {
            if (GetClawAngles(Index) == null) return;

            GetClawAngles(Index).Eccentricity = Value;
        }

        private void SetBraceClawAnglesGage(BracePosition Index, double Value)
        {
            if (GetClawAngles(Index) == null) return;

            GetClawAngles(Index).Gage = Value;
        }

        private void SetBraceClawAnglesHT(BracePosition Index, HoleTypes Value)
        {
            if (GetClawAngles(Index) == null) return;

            GetClawAngles(Index).HoleType = Value;
        }

        private void SetBraceClawAnglesLeH(BracePosition Index, double Value)
        {
            if (GetClawAngles(Index) == null) return;

            GetClawAngles(Index).LeH = Value;
        }

        private void SetBraceClawAnglesLeV(BracePosition Index, double Value)
        {
            if (GetClawAngles(Index) == null) return;

            GetClawAngles(Index).LeV = Value;
        }

        private void SetBraceClawAnglesLongSideOverGusset(BracePosition Index, bool Value)
        {
            if (GetClawAngles(Index) == null) return;

            GetClawAngles(Index).LongSideOverGusset = Value;
        }

        private void SetBraceClawAnglesMaterial(BracePosition Index, Material Value)
        {
            if (GetClawAngles(Index) == null) return;

            GetClawAngles(Index).Material = Value;
        }

        /// <summary>
        /// The value named Nrow is stored as the claw angles' BoltsCount. Claw angles take a single
        /// bolt count, whereas the directly bolted and splice-plate setters store rows and columns
        /// separately.
        /// </summary>
        private void SetBraceClawAnglesNrow(BracePosition Index, int Value)
        {
            if (GetClawAngles(Index) == null) return;

            GetClawAngles(Index).BoltsCount = Value;
        }

        private void SetBraceClawAnglesSection(BracePosition Index, Section Value)
        {
            if (GetClawAngles(Index) == null) return;

            GetClawAngles(Index).Section = Value;
        }

        private void SetBraceClawAnglesSpaH(BracePosition Index, double Value)
        {
            if (GetClawAngles(Index) == null) return;

            GetClawAngles(Index).SpaH = Value;
        }

        private void SetBraceClawAnglesVertSlot(BracePosition Index, SlotDirection Value)
        {
            if (GetClawAngles(Index) == null) return;

            GetClawAngles(Index).VertSlot = Value;
        }

        /// <summary>
        /// The directly bolted setters follow the same write-or-ignore rule, keeping rows and
        /// columns apart as BoltsNRow and BoltsNCol.
        /// </summary>
        private void SetBraceDirectlyBoltedBolt(BracePosition Index, Bolt Value)
        {
            if (GetDirectlyBolted(Index) == null) return;

            GetDirectlyBolted(Index).Bolt = Value;
        }

        private void SetBraceDirectlyBoltedHT(BracePosition Index, HoleTypes Value)
        {
            if (GetDirectlyBolted(Index) == null) return;

            GetDirectlyBolted(Index).HoleType = Value;
        }

        private void SetBraceDirectlyBoltedLeH(BracePosition Index, double Value)
        {
            if (GetDirectlyBolted(Index) == null) return;

            GetDirectlyBolted(Index).LeH = Value;
        }

        private void SetBraceDirectlyBoltedLeV(BracePosition Index, double Value)
        {
            if (GetDirectlyBolted(Index) == null) return;

            GetDirectlyBolted(Index).LeV = Value;
        }

        private void SetBraceDirectlyBoltedNcol(BracePosition Index, int Value)
        {
            if (GetDirectlyBolted(Index) == null) return;

            GetDirectlyBolted(Index).BoltsNCol = Value;
        }

        private void SetBraceDirectlyBoltedNrow(BracePosition Index, int Value)
        {
            if (GetDirectlyBolted(Index) == null) return;

            GetDirectlyBolted(Index).BoltsNRow = Value;
        }

        private void SetBraceDirectlyBoltedSpaH(BracePosition Index, double Value)
        {
            if (GetDirectlyBolted(Index) == null) return;

            GetDirectlyBolted(Index).SpaH = Value;
        }

        private void SetBraceDirectlyBoltedSpaV(BracePosition Index, double Value)
        {
            if (GetDirectlyBolted(Index) == null) return;

            GetDirectlyBolted(Index).SpaV = Value;
        }

        private void SetBraceDirectlyBoltedVertSlot(BracePosition Index, SlotDirection Value)
        {
            if (GetDirectlyBolted(Index) == null) return;

            GetDirectlyBolted(Index).VertSlot = Value;
        }

        /// <summary>
        /// Writes whatever ConnectionTypes value is given as the ConnectorType of the directly
        /// connected brace. Nothing happens when the position holds no directly connected brace.
        /// </summary>
        private void SetBraceDirectlyWelded(BracePosition Index, ConnectionTypes Value)
        {
            if (GetDirectlyConnectedBrace(Index) == null) return;

            GetDirectlyConnectedBrace(Index).ConnectorType = Value;
        }

        /// <summary>
        /// Takes the weld size as an integer D and converts it through WeldTools.WeldDToWeldSize
        /// before storing it. SetBraceDirectlyWeldedWeldSize writes the same WeldSize property
        /// directly, so whichever of the two runs last wins.
        /// </summary>
        private void SetBraceDirectlyWeldedD(BracePosition Index, int Value)
        {
            if (GetFilletDirectlyWelded(Index) == null) return;

            GetFilletDirectlyWelded(Index).WeldSize = SteelFrameConnectionElements.Plates.WeldTools.WeldDToWeldSize(Value);
        }

        private void SetBraceDirectlyWeldedWeldSize(BracePosition Index, double value)
        {
            if (GetFilletDirectlyWelded(Index) == null) return;

            GetFilletDirectlyWelded(Index).WeldSize = value;
        }

        /// <summary>
        /// Heel and toe weld lengths are set independently. Each is dropped when the fillet
        /// directly welded part is missing.
        /// </summary>
        private void SetBraceDirectlyWeldedHeelL(BracePosition Index, double Value)
        {
            if (GetFilletDirectlyWelded(Index) == null) return;

            GetFilletDirectlyWelded(Index).HeelWeldL = Value;
        }

        private void SetBraceDirectlyWeldedToeL(BracePosition Index, double Value)
        {
            if (GetFilletDirectlyWelded(Index) == null) return;

            GetFilletDirectlyWelded(Index).ToeWeldL = Value;
        }

        private void SetBraceDirectlyWeldedWeld(BracePosition Index, Weld Value)
        {
            if (GetFilletDirectlyWelded(Index) == null) return;

            GetFilletDirectlyWelded(Index).Weld = Value;
        }

        /// <summary>
        /// Stored in the joint's own map rather than on the brace, so the flag is recorded even
        /// when no brace exists at that position yet.
        /// </summary>
        private void SetBraceDoubleSection(BracePosition Index, bool Value)
        {
            m_bracesDoubleSection[Index] = Value;
        }

        private void SetBracedV(BracePosition Index, double Value)
        {
            if (GetBrace(Index) == null) return;

            GetBrace(Index).dV = Value;
        }

        /// <summary>
        /// The gusset plate lengths Le, L1 and L2 go to the brace's GussetPlate. As with the column
        /// setback, GussetPlate is used without a null check.
        /// </summary>
        private void SetBraceGussetPlateLe(BracePosition Index, double Value)
        {
            if (GetBrace(Index) == null) return;

            GetBrace(Index).GussetPlate.Le = Value;
        }

        private void SetBraceGussetPlateL1(BracePosition Index, double Value)
        {
            if (GetBrace(Index) == null) return;

            GetBrace(Index).GussetPlate.L1 = Value;
        }

        private void SetBraceGussetPlateL2(BracePosition Index, double Value)
        {
            if (GetBrace(Index) == null) return;

            GetBrace(Index).GussetPlate.L2 = Value;
        }

        /// <summary>
        /// Gusset plate component type reads as Plate for an empty position, the same default the
        /// splice-plate and single-plate type getters use.
        /// </summary>
        private PlateComponentType GetGussetPlateType(BracePosition Index)
        {
            if (GetBrace(Index) == null) return PlateComponentType.Plate;

            return GetBrace(Index).GussetPlateComponentType;
        }

        private void SetGussetPlateType(BracePosition Index, PlateComponentType Value)
        {
            if (GetBrace(Index) == null) return;

            GetBrace(Index).GussetPlateComponentType = Value;
        }

        /// <summary>
        /// True only when the beam side is a K side and the manual geometry method is in use. In
        /// that case the lower gusset on that side takes its vertical length from the upper one.
        /// </summary>
        private Boolean LVConsideringTheSameValueIfKSideExist(BeamPosition Side)
        {
            return IsKSide(Side) && m_manualGeometry.IsManualMethod();
        }

        /// <summary>
        /// Virtual, so derived joints can change how vertical gusset lengths are assigned. Upper
        /// braces take Value. A lower brace also takes Value unless the K-side rule holds for its
        /// side; then Value is ignored and the upper brace's current LV is copied. Example: upper
        /// left LV is 300, the left side is a K side and geometry is manual. A call with LowerLeft
        /// and 250 then stores 300. So the upper brace must be set before the lower one, or the
        /// lower brace copies the old upper value.
        /// </summary>
        protected virtual void SetBraceGussetPlateVerLength(BracePosition Index, double Value)
        {
            if (GetBrace(Index) == null) return;

            switch (Index)
            {
                case BracePosition.UpperRight:

                    GetBrace(Index).GussetPlate.LV = Value;

                    break;

                case BracePosition.UpperLeft:

                    GetBrace(Index).GussetPlate.LV = Value;

                    break;

                case BracePosition.LowerLeft:

                    // Lower left is paired with BeamPosition.Left and the upper left brace, just
                    // as lower right is paired with the right side and the upper right brace
                    // below.
                    if (LVConsideringTheSameValueIfKSideExist(BeamPosition.Left))
                    {
                        GetBrace(Index).GussetPlate.LV = GetBraceGussetPlateVerLength(BracePosition.UpperLeft);
                    }
                    else
                    {
                        GetBrace(Index).GussetPlate.LV = Value;
                    }

                    break;

                case BracePosition.LowerRight:

                    if (LVConsideringTheSameValueIfKSideExist(BeamPosition.Right))
                    {
                        GetBrace(Index).GussetPlate.LV = GetBraceGussetPlateVerLength(BracePosition.UpperRight);
                    }
                    else
                    {
                        GetBrace(Index).GussetPlate.LV = Value;
                    }

                    break;
            }
        }

        private void SetBraceInvert(BracePosition Index, bool Value)
        {
            if (GetBrace(Index) == null) return;

            GetBrace(Index).Invert = Value;
        }

        /// <summary>
        /// Like the double-section flag, long-side-over-gusset and OSL-on-beam-side are kept in the
        /// joint's own per-position maps, whether or not a brace exists.
        /// </summary>
        private void SetBraceLongSideOverGusset(BracePosition Index, bool Value)
        {
            m_bracesLongSideOverGusset[Index] = Value;
        }

        private void SetBraceMaterial(BracePosition Index, Material Value)
        {
            if (GetBrace(Index) == null) return;

            GetBrace(Index).Material = Value;
        }

        private void SetBraceOSLonBeamSide(BracePosition Index, bool Value)
        {
            m_bracesOSLonBeamSide[Index] = Value;
        }

        /// <summary>
        /// A brace must exist at the position, yet the value is not stored on the brace. It goes to
        /// the seismic design data's unbraced length field for that position. A BracePosition
        /// outside the four cases is ignored.
        /// </summary>
        private void SetBraceLength(BracePosition Index, Double Value)
        {
            if (GetBrace(Index) == null) return;

            switch (Index)
            {
                case BracePosition.UpperRight:

                    GetSeismicDesignData().UpperRightBracesUnbracedLength = Value;

                    break;

                case BracePosition.UpperLeft:

                    GetSeismicDesignData().UpperLeftBracesUnbracedLength = Value;

                    break;

                case BracePosition.LowerLeft:

                    GetSeismicDesignData().LowerLeftBracesUnbracedLength = Value;

                    break;

                case BracePosition.LowerRight:

                    GetSeismicDesignData().LowerRightBracesUnbracedLength = Value;

                    break;
            }
        }

        /// <summary>
        /// Order matters. A null section is rejected before anything else. Then CreateBraces runs
        /// with the section so the position can get a brace, and only after that is the section
        /// assigned. If there is still no brace afterwards, the assignment is skipped.
        /// </summary>
        private void SetBraceSection(BracePosition Index, Section Value)
        {
            if (Value == null) return;

            CreateBraces(Index, Value);

            if (GetBrace(Index) == null) return;

            GetBrace(Index).Section = Value;
        }

        /// <summary>
        /// Unlike most setters, this one has no early return. The same setback is written to the
        /// brace, to the claw angles' beam plate and to the splice plates' beam plate, each only if
        /// present, so those parts stay in step.
        /// </summary>
        private void SetBraceSetBack(BracePosition Index, double Value)
        {
            if (GetBrace(Index) != null) GetBrace(Index).SetBack = Value;
            if (GetClawAngles(Index) != null) GetClawAngles(Index).BeamPlate.Setback = Value;
            if (GetSplicePlates(Index) != null) GetSplicePlates(Index).BeamPlate.Setback = Value;
        }

        private void SetBraceSkewAngle(BracePosition Index, double Value)
        {
        }

        private void SetBraceSlopeAngle(BracePosition Index, double Value)
        {
            if (GetBrace(Index) == null) return;

            GetBrace(Index).SlopeAngle = Value;
        }

        /// <summary>
        /// The splice-plate setters from here follow the write-or-ignore rule. Their values are
        /// read back through the getters near the top, which return defaults when no splice plates
        /// exist.
        /// </summary>
        private void SetBraceSplicePlatesBolt(BracePosition Index, Bolt Value)
        {
            if (GetSplicePlates(Index) == null) return;

            GetSplicePlates(Index).Bolt = Value;
        }

        private void SetBraceSplicePlatesDouble(BracePosition Index, bool Value)
        {
            if (GetSplicePlates(Index) == null) return;

            GetSplicePlates(Index).DoubleConnector = Value;
        }

        private void SetBraceSplicePlatesEccentricity(BracePosition Index, double Value)
        {
            if (GetSplicePlates(Index) == null) return;

            GetSplicePlates(Index).Eccentricity = Value;
        }

        private void SetBraceSplicePlatesHT(BracePosition Index, HoleTypes Value)
        {
            if (GetSplicePlates(Index) == null) return;

            GetSplicePlates(Index).HoleType = Value;
        }

        private void SetBraceSplicePlatesLeH(BracePosition Index, double Value)
        {
            if (GetSplicePlates(Index) == null) return;

            GetSplicePlates(Index).LeH = Value;
        }

        private void SetBraceSplicePlatesLeV(BracePosition Index, double Value)
        {
            if (GetSplicePlates(Index) == null) return;

            GetSplicePlates(Index).LeV = Value;
        }

        private void SetBraceSplicePlatesMaterial(BracePosition Index, Material Value)
        {
            if (GetSplicePlates(Index) == null) return;

            GetSplicePlates(Index).Material = Value;
        }

        private void SetBraceSplicePlatesNcol(BracePosition Index, int Value)
        {
            if (GetSplicePlates(Index) == null) return;

            GetSplicePlates(Index).BoltsNCol = Value;
        }

        private void SetBraceSplicePlatesNrow(BracePosition Index, int Value)
        {
            if (GetSplicePlates(Index) == null) return;

            GetSplicePlates(Index).BoltsNRow = Value;
        }

        private void SetBraceSplicePlatesSpaH(BracePosition Index, double Value)
        {
            if (GetSplicePlates(Index) == null) return;

            GetSplicePlates(Index).SpaH = Value;
        }

        private void SetBraceSplicePlatesSpaV(BracePosition Index, double Value)
        {
            if (GetSplicePlates(Index) == null) return;

            GetSplicePlates(Index).SpaV = Value;
        }

        /// <summary>
        /// The thickness written here is what GetBraceSplicePlatesT returns. Without splice plates
        /// the write is dropped and the thickness reads back as 0.
        /// </summary>
        private void SetBraceSplicePlatesT(BracePosition Index, double Value)
        {
            if (GetSplicePlates(Index) == null) return;

            GetSplicePlates(Index).t = Value;
        }

        private void SetBraceSplicePlatesVertSlot(BracePosition Index, SlotDirection Value)
        {
            if (GetSplicePlates(Index) == null) return;

            GetSplicePlates(Index).VertSlot = Value;
        }

        /// <summary>
        /// These two set the claw-angle and splice-plate options of a clawed spliced brace. For
        /// other brace kinds the write is dropped and the getters keep returning false.
        /// </summary>
        private void SetBraceWithAngles(BracePosition Index, bool Value)
        {
            if (GetClawedSplicedBrace(Index) == null) return;

            GetClawedSplicedBrace(Index).WithClawAngles = Value;
        }

        private void SetBraceWithPlates(BracePosition Index, bool Value)
        {
            if (GetClawedSplicedBrace(Index) == null) return;

            GetClawedSplicedBrace(Index).WithSplicePlates = Value;
        }

        private void SetBraceWpX(BracePosition Index, double Value)
        {
            if (GetBrace(Index) == null) return;

            GetBrace(Index).WPx = Value;
        }

        private void SetBraceWpY(BracePosition Index, double Value)
        {
            if (GetBrace(Index) == null) return;

            GetBrace(Index).WPy = Value;
        }

        /// <summary>
        /// Writes s of the fillet directly welded part, the value GetDirectlyWeldedSetBack reads.
        /// </summary>
        private void SetDirectlyWeldedSetBack(BracePosition Index, double Value)
        {
            if (GetFilletDirectlyWelded(Index) == null) return;

            GetFilletDirectlyWelded(Index).s = Value;
        }

        /// <summary>
        /// Writes to the joint's rotation map with no brace check, mirroring GetBraceRotationAngle.
        /// </summary>
        private void SetBraceRotationAngle(BracePosition Index, BraceRotationAngle Value)
        {
            m_bracesRotation[Index] = Value;
        }

        private void SetGussetPlateSetBackToColumn(BracePosition Index, double Value)
        {
            if (GetBrace(Index) == null) return;

            GetBrace(Index).GussetPlate.SetBackColumn = Value;
        }

        /// <summary>
        /// Draws one connector into d3d in joint coordinates. The matrix is pushed only after the
        /// null check, so an empty position returns without an unbalanced PushMatrix. Each branch
        /// after the push reaches PopMatrix, leaving the caller's transform as it was.
        /// </summary>
        private void DrawConnector(Id3d d3d, ConnectorPosition Index)
        {
            SteelFrameConnectionElements.Connector.TConnectorDXF connector = GetConnector(Index);

            if (connector == null) return;

            xyz insertionPoint;

            d3d.PushMatrix();

            insertionPoint = GetConnectorInsertionPoint(Index);

            // The eccentricity is added only to the insertion point's y, before any rotation. For
            // example, an insertion point at y = 100 with eccentricity 5 places the connector
            // origin at y = 105.
            d3d.Translate(insertionPoint.x, insertionPoint.y + GetConnectorEccentricity(Index), insertionPoint.z);

            d3d.RotateAboutZ(GetConnectorRotationAngleAboutZ(Index));

            // Single plate connectors are rotated about Z only; every other connector type also
            // gets the rotation about X.
            if(!(connector is SteelFrameConnectionElements.Connector.TSinglePlateConnectorDXF))
            {
                d3d.RotateAboutX(GetConnectorRotationAngleAboutX(Index));
            }
            
            // Continuous positions draw the connector without its section. Otherwise a bolted end
            // plate is drawn only at the left or right column and nothing is drawn for it
            // elsewhere, while every other connector type is drawn in support point view.
            if (IsContinuous(Index))
            {
                connector.DrawWithoutSection(d3d);
            }
            else if (connector is SteelFrameConnectionElements.Connector.BoltedEndPlateConnectorDXF)
            {
                if (Index == ConnectorPosition.RightColumn || Index == ConnectorPosition.LeftColumn)
                {
                    connector.DrawSupportPointView(d3d);
                }
            }
            else
            {
                connector.DrawSupportPointView(d3d);
            }

            d3d.PopMatrix();
        }

        /// <summary>
        /// Picks the display name by the connector's exact runtime type, so a subclass of a listed
        /// type does not match and ends in GussetJointConnectorTypeNotDefined. Both clip angle
        /// types share one name, and the no-gusset-to-member connector yields an empty string.
        /// GetType is called on GetConnector's result, so the position must hold a connector.
        /// </summary>
        private String GetConnectorName(ConnectorPosition ConnectorIndex)
        {
            Type type = GetConnector(ConnectorIndex).GetType();

            if (type == typeof(SteelFrameConnectionElements.Connector.TClipAngleConnectorDXF) || type == typeof(SteelFrameConnectionElements.Connector.TClipAngleGussetConnectorDXF))
            {
                return LanguageDXF.DxfClipAngleConnectorName;
            }
            else if (type == typeof(SteelFrameConnectionElements.Connector.TSinglePlateConnectorDXF))
            {
                return LanguageDXF.DxfSinglePlateConnectorName;
            }
            else if (type == typeof(SteelFrameConnectionElements.Connector.TDirectlyWeldedPlateConnectorDXF))
            {
                return LanguageDXF.DxfDirectlyWeldedConnectorName;
            }
            else if (type == typeof(SteelFrameConnectionElements.Connector.BoltedEndPlateConnectorDXF))
            {
                return LanguageDXF.DxfBoltedEndPlateConnectorName;
            }
            else if (type == typeof(SteelFrameConnectionElements.Connector.NoGussetToMemberConnectorDXF))
            {
                return String.Empty;
            }
            else
            {
                throw new GussetJointConnectorTypeNotDefined();
            }
        }

        /// <summary>
        /// Maps a brace position to a fixed English label rather than to a LanguageDXF string as
        /// the connector names are. Any value outside the four cases falls back to "Upper right".
        /// </summary>
        private string GetBracePosition(BracePosition BraceP)
        {
            switch (BraceP)
            {
                case BracePosition.UpperRight: return "Upper right";

                case BracePosition.UpperLeft: return "Upper left";

                case BracePosition.LowerLeft: return "Lower left";

                case BracePosition.LowerRight: return "Lower right";

                default: return "Upper right";
            }
        }

        /// <summary>
        /// Fixed English label for each of the twelve connector positions. Any other value falls
        /// back to "Left column".
        /// </summary>
        private string GetConnectorPosition(ConnectorPosition Position)
        {
            switch (Position)
            {
                case ConnectorPosition.LeftColumn: return "Left column";

                case ConnectorPosition.LowerBeam: return "Lower beam";

                case ConnectorPosition.LowerLeftBeam: return "Lower left beam";

                case ConnectorPosition.LowerLeftColumn: return "Lower left column";

                case ConnectorPosition.LowerRightBeam: return "Lower right beam";

                case ConnectorPosition.LowerRightColumn: return "Lower right column";

                case ConnectorPosition.RightColumn: return "Right column";

                case ConnectorPosition.UpperBeam: return "Upper beam";

                case ConnectorPosition.UpperLeftBeam: return "Upper left beam";

                case ConnectorPosition.UpperLeftColumn: return "Upper left column";

                case ConnectorPosition.UpperRightBeam: return "Upper right beam";

                case ConnectorPosition.UpperRightColumn: return "Upper right column";

                default: return "Left column";
            }
        }

        /// <summary>
        /// Builds a SectionIInfo from the section and the given BuiltUpIFlangePosition, with
        /// nothing else added.
        /// </summary>
        private SteelFrameConnectionElements.Design.SectionIInfo CreateSection(Section section, BuiltUpIFlangePosition flangePosition)
        {
            return new SteelFrameConnectionElements.Design.SectionIInfo(section, flangePosition);
        }

        /// <summary>
        /// The bolted round plate accessors below share one pattern. They act on
        /// BoltedRoundPlateConnector(Index) when it exists, and otherwise return a default (Tee,
        /// Rolled, null or 0) or skip the write.
        /// </summary>
        private HollowSectionEndConnectionType GetDirectlyBoltedEndConnectionType(BracePosition Index)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                return BoltedRoundPlateConnector(Index).ConnectionType;
            }

            return HollowSectionEndConnectionType.Tee;
        }

        private void SetDirectlyBoltedEndConnectionType(BracePosition Index, HollowSectionEndConnectionType value)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                BoltedRoundPlateConnector(Index).ConnectionType = value;
            }
        }

        private EndTeeConnectorType GetDirectlyBoltedTeeConnectorType(BracePosition Index)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                return BoltedRoundPlateConnector(Index).TeeConnectorType;
            }

            return EndTeeConnectorType.Rolled;
        }

        private void SetDirectlyBoltedTeeConnectorType(BracePosition Index, EndTeeConnectorType value)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                BoltedRoundPlateConnector(Index).TeeConnectorType = value;
            }
        }

        /// <summary>
        /// Returns null, not a default section, when there is no bolted round plate connector, so
        /// callers reading the tee section must handle null.
        /// </summary>
        private Section GetDirectlyBoltedTeeSection(BracePosition Index)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                return BoltedRoundPlateConnector(Index).TeeSection;
            }

            return null;
        }

        private void SetDirectlyBoltedTeeSection(BracePosition Index, Section value)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                BoltedRoundPlateConnector(Index).TeeSection = value;
            }
        }

        /// <summary>
        /// Stem and flange plate thicknesses both read 0 without the connector, matching the
        /// splice-plate thickness default.
        /// </summary>
        private double GetDirectlyBoltedTeePlateThickness(BracePosition Index)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                return BoltedRoundPlateConnector(Index).TeeStemPlateThickness;
            }

            return 0;
        }

        private void SetDirectlyBoltedTeePlateThickness(BracePosition Index, double value)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                BoltedRoundPlateConnector(Index).TeeStemPlateThickness = value;
            }
        }

        private double GetDirectlyBoltedTeeFlangePlateThickness(BracePosition Index)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                return BoltedRoundPlateConnector(Index).TeeFlangePlateThickness;
            }

            return 0;
        }

        private void SetDirectlyBoltedTeeFlangePlateThickness(BracePosition Index, double value)
        {
            if (BoltedRoundPlateConnector(Index) != null)
            {
                BoltedRoundPlateConnector(Index).TeeFlangePlateThickness = value;
            }
        }
    }
}
