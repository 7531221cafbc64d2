/*
 * Models a column splice joint as two flange-plate connectors, one for the top column and one for
 * the bottom, held in read-only fields and driven through public properties. Most property getters
 * read a single connector, while many setters write the same value to both connectors, or to both
 * the top-flange and bottom-flange fields of one connector, so one assignment keeps the mirrored
 * plates in step. UpdateData derives bolt lengths, bottom support bolt spacing, filler thickness
 * and packing thickness from the depth difference between the two columns, then calls the base
 * update. DrawConnectors rotates both connectors into place and adds a pair of filler plates when
 * a filler is present. DrawMembersAndConnectors skips the base drawing when the top column is the
 * deeper one.
 */
using System;
using Bentley.Structural.Units;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Plates;

namespace ConnectionDesignFramework.Joint
{
    //==============================================================================
    // Obsolete concept
    // flange plate as a single component
    public abstract class DeprecatedFlangePlateCSJoint : ColumnSpliceJointDXFObsolete
    {
        /// <summary>
        /// Connector on the top column, built with GetPlateTop() as its first plate and
        /// GetPlateBottom() as its second. Filler, packing, double-plate, bolt and weld getters
        /// read only this object, so it is where those shared values are held.
        /// </summary>
        private readonly TFlangePlateConnectorICSDxf m_topFlangePlate;
        /// <summary>
        /// Connector on the bottom column, built with the plates in the opposite order to the top
        /// connector and turned 180 degrees in the constructor. Plate width, material, vertical
        /// slot and the bottom bolt grid are read back from this object.
        /// </summary>
        private readonly TFlangePlateConnectorICSDxf m_bottomFlangePlate;

        /// <summary>
        /// Width last stored by SetPlateWidth, which is either the caller's value or a width
        /// computed from the bolt layout. UpdateData uses it as the bottom support bolt spacing
        /// when the top plate is not bolted, and the filler drawing scales it.
        /// </summary>
        private double m_userPlatesWidth;
        /// <summary>
        /// Set to true by SetPlateWidth in both of its branches; elsewhere in this class it is read
        /// and written only through UseUserPlatesWidth.
        /// </summary>
        private bool m_useUserPlateWidth;
        /// <summary>
        /// When true, UpdateData sets packing thickness from the depth difference rounded to 10 mm,
        /// copies it into the filler thickness, and the filler drawing uses a scale factor of 1.0.
        /// </summary>
        private bool m_considerPackingThickness;

        //==============================================================================
        private Bolt GetBoltsColumn()
        {
            // Reads the top connector only. SetBoltsColumn writes the same value to both
            // connectors, so the two agree after any set made through this class.
            return m_topFlangePlate.BoltsBeam;
        }

        //==============================================================================
        private int GetBottomColumnPlateNcol()
        {
            // The bottom bolt grid (column count, row count and the two spacings) is read from and
            // written to the bottom connector only, separately from the top grid.
            return m_bottomFlangePlate.FlangePlateBeamNcol;
        }

        //==============================================================================
        private int GetBottomColumnPlateNrow()
        {
            return m_bottomFlangePlate.FlangePlateBeamNrow;
        }

        //==============================================================================
        private double GetBottomColumnPlateSpaH()
        {
            return m_bottomFlangePlate.FlangePlateBeamSpaH;
        }

        //==============================================================================
        private double GetBottomColumnPlateSpaV()
        {
            return m_bottomFlangePlate.FlangePlateBeamSpaV;
        }

        //==============================================================================
        private SlotDirection GetColumnVertSlot()
        {
            // Reads the bottom connector, although SetColumnVertSlot writes both connectors.
            return m_bottomFlangePlate.BeamVertSlot;
        }

        //==============================================================================
        private bool GetFillerExists()
        {
            // The filler flag lives only on the top connector. Setting FillerThickness above
            // MathEx.ZERO also switches this flag on.
            return m_topFlangePlate.FillerExists;
        }

        //==============================================================================
        private double GetFillerThickness()
        {
            // Filler thickness is stored only on the top connector. UpdateData recomputes it from
            // the column depths on every call.
            return m_topFlangePlate.FillerThickness;
        }

        //==============================================================================
        private bool GetHasDoublePlate()
        {
            // Reads the top connector's flag. SetHasDoublePlate writes both connectors, and
            // UpdateData uses the flag to count one or two plate thicknesses in bolt lengths.
            return m_topFlangePlate.HasDoublePlate;
        }

        //==============================================================================
        private double GetPackingThickness()
        {
            // Packing thickness is stored only on the top connector. UpdateData sets it to zero
            // unless packing is considered.
            return m_topFlangePlate.PackingThickness;
        }

        //==============================================================================
        private double GetBottomLongDistToEdge()
        {
            // Reads the top-flange field of the bottom connector. The setter writes the top-flange
            // and bottom-flange fields alike, so either field would give the same value after a
            // set.
            return m_bottomFlangePlate.TopFlangePlateDistToBeamEdge;
        }

        //==============================================================================
        private HoleTypes GetBottomPlateHoleType()
        {
            return m_bottomFlangePlate.TopFlangePlateBeamHoleType;
        }

        //==============================================================================
        private double GetBottomPlateLeH()
        {
            return m_bottomFlangePlate.TopFlangePlateBeamLeH;
        }

        //==============================================================================
        private double GetBottomPlateLength()
        {
            // Returns the top-flange length of the bottom connector. SetBottomPlateLength mirrors
            // the value to that connector's bottom-flange length.
            return m_bottomFlangePlate.TopFlangePlateLength;
        }

        //==============================================================================
        private double GetBottomPlateLeV()
        {
            return m_bottomFlangePlate.TopFlangePlateBeamLeV;
        }

        //==============================================================================
        private double GetPlateThickness()
        {
            // Returns the largest of the four plate thickness fields across both connectors. After
            // SetPlateThickness all four are equal, so the set value comes back. If the fields
            // were set individually to 0.5, 0.75, 0.5 and 0.625, the result is 0.75.
            return 
                Math.Max(
                Math.Max(
                Math.Max(m_bottomFlangePlate.TopFlangePlateThickness, m_topFlangePlate.TopFlangePlateThickness),
                    m_bottomFlangePlate.BottomFlangePlateThickness), m_topFlangePlate.BottomFlangePlateThickness);
        }

        //==============================================================================
        private SlotDirection GetBottomPlateVertSlot()
        {
            return m_bottomFlangePlate.TopFlangePlateBeamVertSlot;
        }

        //==============================================================================
        private int GetBottomPlateWeldD()
        {
            // Converts the stored weld size into the integer form used by the public property. The
            // matching setter converts back with WeldTools.WeldDToWeldSize.
            return WeldTools.WeldSizeToWeldD(m_bottomFlangePlate.TopFlangePlateBeamWeldSize);
        }

        //==============================================================================
        private double GetBottomPlateWeldSetBack()
        {
            // Returns the stored setback, which already includes the Setback / 2 added by the
            // setter. With Setback 0.5, setting 1.0 stores 1.25, and 1.25 is what comes back.
            return m_bottomFlangePlate.TopFlangePlateWeldSetback;
        }

        //==============================================================================
        private double GetPlateWidth()
        {
            // Reads the top-flange width of the bottom connector. SetPlateWidth writes the same
            // width to all four flange-width fields.
            return m_bottomFlangePlate.TopFlangePlateWidth;
        }

        //==============================================================================
        private HoleTypes GetColumnHoleType()
        {
            // Column hole type is read from the top connector; SetColumnHoleType writes both
            // connectors.
            return m_topFlangePlate.BeamHoleType;
        }

        //==============================================================================
        private Material GetPlateMaterial()
        {
            // Material is read from the bottom connector; SetPlateMaterial writes both connectors.
            return m_bottomFlangePlate.Material;
        }

        //==============================================================================
        private int GetTopColumnPlateNcol()
        {
            return m_topFlangePlate.FlangePlateBeamNcol;
        }

        //==============================================================================
        private int GetTopColumnPlateNrow()
        {
            return m_topFlangePlate.FlangePlateBeamNrow;
        }

        //==============================================================================
        private double GetTopColumnPlateSpaH()
        {
            return m_topFlangePlate.FlangePlateBeamSpaH;
        }

        //==============================================================================
        private double GetTopColumnPlateSpaV()
        {
            return m_topFlangePlate.FlangePlateBeamSpaV;
        }

        //==============================================================================
        private void SetTopLongDistToEdge(double Value)
        {
            // Writes the top-flange and bottom-flange edge distances of the top connector;
            // GetTopLongDistToEdge reads back only the top-flange field.
            m_topFlangePlate.TopFlangePlateDistToBeamEdge = Value;
            m_topFlangePlate.BottomFlangePlateDistToBeamEdge = Value;
        }

        //==============================================================================
        private HoleTypes GetTopPlateHoleType()
        {
            return m_topFlangePlate.TopFlangePlateBeamHoleType;
        }

        //==============================================================================
        private double GetTopPlateLeH()
        {
            return m_topFlangePlate.TopFlangePlateBeamLeH;
        }

        //==============================================================================
        private double GetTopPlateLength()
        {
            return m_topFlangePlate.TopFlangePlateLength;
        }

        //==============================================================================
        private double GetTopPlateLeV()
        {
            return m_topFlangePlate.TopFlangePlateBeamLeV;
        }

        //==============================================================================
        private SlotDirection GetTopPlateVertSlot()
        {
            return m_topFlangePlate.TopFlangePlateBeamVertSlot;
        }

        //==============================================================================
        private int GetTopPlateWeldD()
        {
            return WeldTools.WeldSizeToWeldD(m_topFlangePlate.TopFlangePlateBeamWeldSize);
        }

        //==============================================================================
        private Weld GetPlateWelds()
        {
            return m_topFlangePlate.WeldBeam;
        }

        //==============================================================================
        private FilletArrangeType GetTopPlateWeldsBeamArrangeF()
        {
            return m_topFlangePlate.WeldsBeamArrangeF;
        }

        //==============================================================================
        private double GetTopPlateWeldSetBack()
        {
            return m_topFlangePlate.TopFlangePlateWeldSetback;
        }

        //==============================================================================
        private void SetBoltsColumn(Bolt Value)
        {
            // Assigns the same Bolt value to both connectors so top and bottom bolts match.
            m_topFlangePlate.BoltsBeam = Value;
            m_bottomFlangePlate.BoltsBeam = Value;
        }

        //==============================================================================
        private void SetBottomColumnPlateNcol(int Value)
        {
            m_bottomFlangePlate.FlangePlateBeamNcol = Value;
        }

        //==============================================================================
        private void SetBottomColumnPlateNrow(int Value)
        {
            m_bottomFlangePlate.FlangePlateBeamNrow = Value;
        }

        //==============================================================================
        private void SetBottomColumnPlateSpaH(double Value)
        {
            m_bottomFlangePlate.FlangePlateBeamSpaH = Value;
        }

        //==============================================================================
        private void SetBottomColumnPlateSpaV(double Value)
        {
            m_bottomFlangePlate.FlangePlateBeamSpaV = Value;
        }

        //==============================================================================
        private void SetColumnVertSlot(SlotDirection Value)
        {
            // Both connectors get the same slot direction, though the getter reads only the bottom
            // one.
            m_bottomFlangePlate.BeamVertSlot = Value;
            m_topFlangePlate.BeamVertSlot = Value;
        }

        //==============================================================================
        private void SetFillerExists(bool Value)
        {
            // Sets the flag on the top connector only. Clearing it does not change the stored
            // filler thickness, so a later DrawConnectors call switches it back on if that
            // thickness is above zero.
            m_topFlangePlate.FillerExists = Value;
        }

        //==============================================================================
        private void SetFillerThickness(double Value)
        {
            // Stores the thickness and switches the filler flag on when it is above MathEx.ZERO. A
            // zero or negative value leaves the flag unchanged rather than clearing it.
            m_topFlangePlate.FillerThickness = Value;
            if (Value > MathEx.ZERO)
            {
                m_topFlangePlate.FillerExists = true;
            }
        }

        //==============================================================================
        private void SetHasDoublePlate(bool Value)
        {
            // Both connectors get the same double-plate flag, which UpdateData uses to double the
            // plate thickness in bolt lengths.
            m_topFlangePlate.HasDoublePlate = Value;
            m_bottomFlangePlate.HasDoublePlate = Value;
        }

        //==============================================================================
        private void SetPackingThickness(double Value)
        {
            // Stored on the top connector only. UpdateData overwrites it on every call.
            m_topFlangePlate.PackingThickness = Value;
        }

        //==============================================================================
        private void SetBottomLongDistToEdge(double Value)
        {
            // Writes both flange edge distances of the bottom connector so they stay equal.
            m_bottomFlangePlate.TopFlangePlateDistToBeamEdge = Value;
            m_bottomFlangePlate.BottomFlangePlateDistToBeamEdge = Value;
        }

        //==============================================================================
        private void SetBottomPlateHoleType(HoleTypes Value)
        {
            // Writes both flange hole types of the bottom connector so they stay equal.
            m_bottomFlangePlate.TopFlangePlateBeamHoleType = Value;
            m_bottomFlangePlate.BottomFlangePlateBeamHoleType = Value;
        }

        //==============================================================================
        private void SetBottomPlateLeH(double Value)
        {
            // Writes both flange edge distances of the bottom connector, bottom-flange field
            // first; the getter reads the top-flange field.
            m_bottomFlangePlate.BottomFlangePlateBeamLeH = Value;
            m_bottomFlangePlate.TopFlangePlateBeamLeH = Value;
        }

        //==============================================================================
        private void SetBottomPlateLength(double Value)
        {
            // The bottom connector's top-flange and bottom-flange lengths are kept equal.
            // PlateDescription adds this length to the top length.
            m_bottomFlangePlate.TopFlangePlateLength = Value;
            m_bottomFlangePlate.BottomFlangePlateLength = Value;
        }

        //==============================================================================
        private void SetBottomPlateLeV(double Value)
        {
            // Writes both flange vertical edge distances of the bottom connector.
            m_bottomFlangePlate.TopFlangePlateBeamLeV = Value;
            m_bottomFlangePlate.BottomFlangePlateBeamLeV = Value;
        }

        //==============================================================================
        private void SetPlateThickness(double Value)
        {
            // Writes all four thickness fields, so GetPlateThickness returns this value
            // afterwards.
            m_bottomFlangePlate.TopFlangePlateThickness = Value;
            m_topFlangePlate.TopFlangePlateThickness = Value;

            m_bottomFlangePlate.BottomFlangePlateThickness = Value;
            m_topFlangePlate.BottomFlangePlateThickness = Value;
        }

        //==============================================================================
        private void SetBottomPlateVertSlot(SlotDirection Value)
        {
            // Writes both flange slot directions of the bottom connector.
            m_bottomFlangePlate.TopFlangePlateBeamVertSlot = Value;
            m_bottomFlangePlate.BottomFlangePlateBeamVertSlot = Value;
        }

        //==============================================================================
        private void SetBottomPlateWeldD(int Value)
        {
            // Converts the integer form back to a weld size and writes it to both flanges of the
            // bottom connector.
            m_bottomFlangePlate.TopFlangePlateBeamWeldSize = WeldTools.WeldDToWeldSize(Value);
            m_bottomFlangePlate.BottomFlangePlateBeamWeldSize = WeldTools.WeldDToWeldSize(Value);
        }

        //==============================================================================
        private void SetBottomPlateWeldSetBack(double Value)
        {
            // Stores the value plus half the joint's Setback. With Value 1.0 and Setback 0.5, both
            // fields become 1.25.
            m_bottomFlangePlate.TopFlangePlateWeldSetback = Value + Setback / 2;
            m_bottomFlangePlate.BottomFlangePlateWeldSetback = Value + Setback / 2;
        }

        //==============================================================================
        private void SetColumnHoleType(HoleTypes Value)
        {
            // Both connectors get the same column hole type.
            m_bottomFlangePlate.BeamHoleType = Value;
            m_topFlangePlate.BeamHoleType = Value;
        }

        //==============================================================================
        private void SetPlateMaterial(Material Value)
        {
            // Both connectors get the same material; the getter reads the bottom one.
            m_bottomFlangePlate.Material = Value;
            m_topFlangePlate.Material = Value;
        }

        //==============================================================================
        private void SetPlateWelds(Weld Value)
        {
            // Both connectors get the same weld value; the getter reads the top one.
            m_topFlangePlate.WeldBeam = Value;
            m_bottomFlangePlate.WeldBeam = Value;
        }

        //==============================================================================
        private void SetPlateTopWeldsBeamArrangeF(FilletArrangeType Value)
        {
            // Only the top connector's fillet arrangement changes; the bottom one has its own
            // setter.
            m_topFlangePlate.WeldsBeamArrangeF = Value;
        }

        //==============================================================================
        private void SetPlateBottomWeldsBeamArrangeF(FilletArrangeType Value)
        {
            m_bottomFlangePlate.WeldsBeamArrangeF = Value;
        }

        //==============================================================================
        private void SetTopColumnPlateNcol(int Value)
        {
            m_topFlangePlate.FlangePlateBeamNcol = Value;
        }

        //==============================================================================
        private void SetTopColumnPlateNrow(int Value)
        {
            m_topFlangePlate.FlangePlateBeamNrow = Value;
        }

        //==============================================================================
        private void SetTopColumnPlateSpaH(double Value)
        {
            m_topFlangePlate.FlangePlateBeamSpaH = Value;
        }

        //==============================================================================
        private void SetTopColumnPlateSpaV(double Value)
        {
            m_topFlangePlate.FlangePlateBeamSpaV = Value;
        }

        //==============================================================================
        private double GetTopLongDistToEdge()
        {
            return m_topFlangePlate.TopFlangePlateDistToBeamEdge;
        }

        //==============================================================================
        private void SetTopPlateHoleType(HoleTypes Value)
        {
            m_topFlangePlate.TopFlangePlateBeamHoleType = Value;
            m_topFlangePlate.BottomFlangePlateBeamHoleType = Value;
        }

        //==============================================================================
        private void SetTopPlateLeH(double Value)
        {
            m_topFlangePlate.TopFlangePlateBeamLeH = Value;
            m_topFlangePlate.BottomFlangePlateBeamLeH = Value;
        }

        //==============================================================================
        private void SetTopPlateLength(double Value)
        {
            m_topFlangePlate.TopFlangePlateLength = Value;
            m_topFlangePlate.BottomFlangePlateLength = Value;
        }

        //==============================================================================
        private void SetTopPlateLeV(double Value)
        {
            m_topFlangePlate.TopFlangePlateBeamLeV = Value;
            m_topFlangePlate.BottomFlangePlateBeamLeV = Value;
        }

        //==============================================================================
        private void SetTopPlateVertSlot(SlotDirection Value)
        {
            m_topFlangePlate.TopFlangePlateBeamVertSlot = Value;
            m_topFlangePlate.BottomFlangePlateBeamVertSlot = Value;
        }

        //==============================================================================
        private void SetTopPlateWeldD(int Value)
        {
            m_topFlangePlate.TopFlangePlateBeamWeldSize = WeldTools.WeldDToWeldSize(Value);
            m_topFlangePlate.BottomFlangePlateBeamWeldSize = WeldTools.WeldDToWeldSize(Value);
        }

        //==============================================================================
        private void SetTopPlateWeldSetBack(double Value)
        {
            // Stores the value plus half the joint's Setback on both flanges of the top connector,
            // in the same way as the bottom setter.
            m_topFlangePlate.TopFlangePlateWeldSetback = Value + Setback / 2;
            m_topFlangePlate.BottomFlangePlateWeldSetback = Value + Setback / 2;

            // Also passes the raw value to the bottom setter, so both connectors end with Value +
            // Setback / 2. To give the bottom plate a different setback, set it after this one.
            BottomPlateWeldSetBack = Value;
        }

        //==============================================================================
        private void SetPlateWidth(double Value)
        {
            // Marks the width as user-set in both branches, even when the width is then computed
            // and the passed value is ignored.
            UseUserPlatesWidth = true;
            // The passed width is used only when both connectors' beam plates are welded. In every
            // other case the width comes from the bolt layout.
            if ((m_topFlangePlate.BeamPlate.PlateType == ConnectionTypes.Welded) && (m_bottomFlangePlate.BeamPlate.PlateType == ConnectionTypes.Welded))
            {
                m_topFlangePlate.TopFlangePlateWidth = Value;
                m_bottomFlangePlate.TopFlangePlateWidth = Value;
                m_topFlangePlate.BottomFlangePlateWidth = Value;
                m_bottomFlangePlate.BottomFlangePlateWidth = Value;

                // The compound width field is kept equal to the flange widths; CompoundPlateWidth
                // reads it back from the top connector.
                m_topFlangePlate.PlateWidthCS = Value;
                m_bottomFlangePlate.PlateWidthCS = Value;

                UserPlatesWidth = Value;
            }
            else
            {
                // Width is two horizontal edge distances plus (columns - 1) spacings, taking the
                // larger of top and bottom. With top LeH 1.5, 2 columns and SpaH 3 the result is
                // 6. With bottom LeH 1.25, 3 columns and SpaH 3 it is 8.5, so the width is 8.5.
                double Width =

                    Math.Max(2.0 * m_topFlangePlate.TopFlangePlateBeamLeH + (GetTopColumnPlateNcol() - 1) * m_topFlangePlate.FlangePlateBeamSpaH,
                             2.0 * m_bottomFlangePlate.TopFlangePlateBeamLeH + (GetBottomColumnPlateNcol() - 1) * m_bottomFlangePlate.FlangePlateBeamSpaH);
                m_topFlangePlate.TopFlangePlateWidth = Width;
                m_bottomFlangePlate.TopFlangePlateWidth = Width;
                m_topFlangePlate.BottomFlangePlateWidth = Width;
                m_bottomFlangePlate.BottomFlangePlateWidth = Width;

                // The computed width is written to the same six fields as in the welded branch, so
                // getters behave the same whichever branch ran.
                m_topFlangePlate.PlateWidthCS = Width;
                m_bottomFlangePlate.PlateWidthCS = Width;

                // Stores the computed width rather than the caller's value, so UserPlatesWidth
                // always holds the width actually applied.
                UserPlatesWidth = Width;
            }
        }

        //==============================================================================
        private FilletArrangeType GetBottomPlateWeldsBeamArrangeF()
        {
            return m_bottomFlangePlate.WeldsBeamArrangeF;
        }

        //==============================================================================
        private double GetMaxColumnsDepth()
        {
            // The deeper of the two columns. UpdateData uses it as the plate separation on both
            // connectors.
            return Math.Max(GetColumnTopSectionDepth(), GetColumnBottomSectionDepth());
        }

        //==============================================================================
        private void DrawConnector_DrawConnectors(Id3d d3d)
        {
            // Push and Pop keep the rotations below from affecting whatever the caller draws next.
            d3d.PushMatrix();

            // The top connector is drawn after a 90 degree turn about Z. The bottom one follows a
            // further 180 degrees, 270 in total, because the rotations add up inside the same
            // matrix push.
            d3d.RotateAboutZ(90.0);
            m_topFlangePlate.DrawSupportPointView(d3d, false, true);
            d3d.RotateAboutZ(180.0);
            m_bottomFlangePlate.DrawSupportPointView(d3d, false, true);
            

            d3d.PopMatrix();
        }

        //==============================================================================
        private double DrawConnector_GetValueComp()
        {
            // Scale factor for the filler plate width and length. It is 1.0 when packing is
            // considered. Otherwise it is 1.30 when the top plate is welded, or bolted with
            // developed fillers, and 1.0 in all other cases.
            if (m_considerPackingThickness)
            {
                return 1.0;
            }
            if ((GetPlateTop().PlateType == ConnectionTypes.Welded) ||
                ((GetPlateTop().PlateType == ConnectionTypes.Bolted) && m_topFlangePlate.DevelopedFillers))
            {
                return 1.30;
            }
            return 1.0;
        }

        //==============================================================================
        private double DrawConnector_DrawFillPlate_GetDistanceToFillPlateEdge()
        {
            // Offset of the filler plate from the column centre: half the top column depth, plus
            // half the filler thickness, less 1/16 in. With depth 10 in and filler 0.5 in this
            // gives 5 + 0.25 - 0.0625 = 5.1875 in.
            return GetColumnTopSectionDepth() / 2.0 + FillerThickness / 2.0 - (1.0 / 16.0) * GlobalUnitSystem.Length.In; // -0.5*(1.0/8.0)
        }

        //==============================================================================
        private void DrawConnector_DrawFillPlate_DrawFillPlateTop(Id3d d3d)
        {
            d3d.PushMatrix();
            // Moves out to the positive side of the top column before drawing, inside its own
            // matrix push.
            d3d.Translate(0.0, 0.0, DrawConnector_DrawFillPlate_GetDistanceToFillPlateEdge());
            // Width is the scaled user plate width capped at the top column width, for example
            // min(1.3 × 8, 10) = 10. Length is the scaled top plate length, and the drawn
            // thickness is the filler thickness less 1/16 in.
            d3d.DrawPlateXZPlane(Math.Min(DrawConnector_GetValueComp() * UserPlatesWidth, GetColumnTopSectionWidth()),
                DrawConnector_GetValueComp() * TopPlateLength,
                FillerThickness - (1.0 / 16.0) * GlobalUnitSystem.Length.In, // 0.5*(1.0/8.0)
                PlateTypes.Filler);
            d3d.PopMatrix();
        }

        //==============================================================================
        private void DrawConnector_DrawFillPlate_DrawFillPlateBottom(Id3d d3d)
        {
            d3d.PushMatrix();
            // Mirror of the top filler: the same plate drawn at the negative offset, on the other
            // side of the top column.
            d3d.Translate(0.0, 0.0, -DrawConnector_DrawFillPlate_GetDistanceToFillPlateEdge());
            d3d.DrawPlateXZPlane(Math.Min(DrawConnector_GetValueComp() * UserPlatesWidth, GetColumnTopSectionWidth()),
                DrawConnector_GetValueComp() * TopPlateLength,
                FillerThickness - (1.0 / 16.0) * GlobalUnitSystem.Length.In, // 0.5*(1.0/8.0)
                PlateTypes.Filler);
            d3d.PopMatrix();
        }

        //==============================================================================
        private void DrawConnector_DrawFillPlate(Id3d d3d)
        {
            d3d.PushMatrix();
            // Turns about Y, then shifts by half the capped width, half the scaled length and half
            // the joint Setback, so both filler plates are placed from the same reference.
            d3d.RotateAboutY(90.0);
            d3d.Translate(-Math.Min(DrawConnector_GetValueComp() * UserPlatesWidth, GetColumnTopSectionWidth()) / 2.0, 0, 0);
            d3d.Translate(0, DrawConnector_GetValueComp() * TopPlateLength / 2.0, 0);
            d3d.Translate(0, Setback / 2.0);
            // The top and bottom filler plates each push their own matrix, so both start from the
            // same transformed origin.
            DrawConnector_DrawFillPlate_DrawFillPlateTop(d3d);
            DrawConnector_DrawFillPlate_DrawFillPlateBottom(d3d);
            d3d.PopMatrix();
        }

        //==============================================================================
        protected TFlangePlateConnectorICSDxf GetTopFlangePlate()
        {
            // Gives derived classes the typed top connector. It is the same object returned by
            // GetTopConnector and TopConnector.
            return m_topFlangePlate;
        }

        //==============================================================================
        protected TFlangePlateConnectorICSDxf GetBottomFlangePlate()
        {
            // Gives derived classes the typed bottom connector. It is the same object returned by
            // GetBottomConnector and BottomConnector.
            return m_bottomFlangePlate;
        }

        //==============================================================================
        protected override TConnectorDXF GetTopConnector()
        {
            // Base class hook that receives the top flange-plate connector.
            return m_topFlangePlate;
        }

        //==============================================================================
        protected override TConnectorDXF GetBottomConnector()
        {
            // Base class hook that receives the bottom flange-plate connector.
            return m_bottomFlangePlate;
        }

        //==============================================================================
        protected override bool GetMergeWidthPlateElement()
        {
            // This joint always answers false to the base class's merge-width query.
            return false;
        }

        //==============================================================================
        protected override void DrawConnectors(Id3d d3d)
        {
            // Draws the base connectors first, then the two flange plates, then the filler plates.
            base.DrawConnectors(d3d);

            DrawConnector_DrawConnectors(d3d);

            // Drawing also changes state: a filler thickness above MathEx.ZERO switches
            // FillerExists on before the check below.
            if (FillerThickness > MathEx.ZERO)
            {
                FillerExists = true;
            }
    
            // Filler plates are drawn only when the flag is set, either by the line above or by an
            // earlier setter.
            if (FillerExists)
            {
                DrawConnector_DrawFillPlate(d3d);
            }
        }

        //==============================================================================
        protected override void DrawMembersAndConnectors(Id3d d3d,
                                                         BuiltUpIFlangePosition TopColumnFlangePosition, BuiltUpIFlangePosition BottomColumnFlangePosition)
        {
            // When the top column is deeper than the bottom by more than MathEx.ZERO, nothing is
            // drawn here at all. Equal depths still draw.
            if (GetColumnTopSectionDepth() > GetColumnBottomSectionDepth() + MathEx.ZERO)
            {
                return;
            }
            base.DrawMembersAndConnectors(d3d, TopColumnFlangePosition, BottomColumnFlangePosition);
        }

        /// <summary>
        /// Creates the connectors from the joint's plates. Each connector gets the two plates in
        /// the opposite order, so each sees its own column's plate first.
        /// </summary>
        public DeprecatedFlangePlateCSJoint()
        {
            // Connectors
            m_topFlangePlate = new TFlangePlateConnectorICSDxf(GetPlateTop(), GetPlateBottom());
            m_bottomFlangePlate = new TFlangePlateConnectorICSDxf(GetPlateBottom(), GetPlateTop());

            // Tags each connector with its position in the joint so it can tell top from bottom.
            m_topFlangePlate.Location = TConnectorDXF.ConnectorLocation.TopConnector;
            m_bottomFlangePlate.Location = TConnectorDXF.ConnectorLocation.BottomConnector;

            m_topFlangePlate.SupportPositionType = JointType.ColumnSplice;
            m_bottomFlangePlate.SupportPositionType = JointType.ColumnSplice;

            // Connections types
            TopColumnConnectionType = ConnectionTypes.Bolted;
            BottomColumnConnectionType = ConnectionTypes.Bolted;

            // Rotation angles
            m_topFlangePlate.RotationAngle = 0;
            m_bottomFlangePlate.RotationAngle = 180;

        }

        //==============================================================================
        public override void UpdateData()
        {
            // Both connectors use the deeper column's depth as the plate separation.
            m_topFlangePlate.UserPlatesSeparation = GetMaxColumnsDepth();
            m_bottomFlangePlate.UserPlatesSeparation = GetMaxColumnsDepth();

            if (m_topFlangePlate.TopFlangePlateBeam.PlateType == ConnectionTypes.Bolted)
            {
                // Bolt length for the top column: half the depth difference, plus one or two plate
                // thicknesses, plus the top column's top flange. With depths 12 and 10, a single
                // 0.5 plate and a 0.6 flange: 1 + 0.5 + 0.6 = 2.1.
                m_topFlangePlate.BoltLengthCS = (GetColumnBottomSectionDepth() - GetColumnTopSectionDepth()) / 2.0 +
                                                (HasDoublePlate ? 2.0 : 1.0) * PlateThickness +
                                                GetColumnTop().Section.tfTop;
            }
            if (m_bottomFlangePlate.TopFlangePlateBeam.PlateType == ConnectionTypes.Bolted)
            {
                // Bolt length for the bottom column: its bottom flange thickness plus one or two
                // plate thicknesses. The depth difference is not added here.
                m_bottomFlangePlate.BoltLengthCS = GetColumnBottom().Section.tfBot + 
                                                   (HasDoublePlate ? 2.0 : 1.0) * PlateThickness;

                // The bottom support bolt spacing copies the top plate's horizontal bolt spacing
                // when that plate is bolted. Otherwise it uses the stored plate width.
                if (m_topFlangePlate.TopFlangePlateBeam.PlateType == ConnectionTypes.Bolted)
                {
                    m_bottomFlangePlate.SupportBoltsSpaH = m_topFlangePlate.TopFlangePlateBeam.SpaH;
                }
                else
                {
                    m_bottomFlangePlate.SupportBoltsSpaH = m_userPlatesWidth;
                }
            }

            // Filler thickness is half the depth difference less 1/8 in, rounded with MathEx.Round
            // to a 1/8 in step. Depths 12 in and 10 in give 1 - 0.125 = 0.875 in. When the top
            // column is deeper the result is negative, and FillerExists is then left unchanged.
            FillerThickness =
                MathEx.Round(ERoundingType.MathRoundLibrary,
                             (GetColumnBottomSectionDepth() - GetColumnTopSectionDepth()) / 2.0 - (1.0 / 8.0) * GlobalUnitSystem.Length.In,
                             (1.0 / 8.0) * GlobalUnitSystem.Length.In);
            if (m_considerPackingThickness)
            {
                // With packing considered, packing is half the depth difference rounded to a 10 mm
                // step, for example 20 mm for a 40 mm difference, and the filler thickness is
                // replaced by it.
                PackingThickness =
                    MathEx.Round(ERoundingType.MathRoundLibrary,
                                 (GetColumnBottomSectionDepth() - GetColumnTopSectionDepth()) / 2,
                                  10.0 * GlobalUnitSystem.Length.mm);
                           FillerThickness = PackingThickness;
            }
            else
            {
                // Without packing, the packing thickness is reset to zero, while the filler
                // thickness keeps the 1/8 in based value.
                PackingThickness = MathEx.ZERO;
            }
            // The base update runs last, so it sees the bolt lengths, spacing, filler and packing
            // set above.
            base.UpdateData();
        }

        //==============================================================================
        // Properties

        //==============================================================================
        public SlotDirection ColumnVertSlot
        {
            get
            {
                // Reads the bottom connector; the setter writes both.
                return GetColumnVertSlot();
            }
            set
            {
                SetColumnVertSlot(value);
            }
        }

        //==============================================================================
        public int TopColumnPlateNCol
        {
            get
            {
                // The top grid properties read and write the top connector only; the bottom grid
                // has its own properties.
                return GetTopColumnPlateNcol();
            }
            set
            {
                SetTopColumnPlateNcol(value);
            }
        }

        //==============================================================================
        public int TopColumnPlateNrow
        {
            get
            {
                return GetTopColumnPlateNrow();
            }
            set
            {
                SetTopColumnPlateNrow(value);
            }
        }

        //==============================================================================
        public double TopColumnPlateSpaH
        {
            get
            {
                return GetTopColumnPlateSpaH();
            }
            set
            {
                SetTopColumnPlateSpaH(value);
            }
        }

        //==============================================================================
        public double TopColumnPlateSpaV
        {
            get
            {
                return GetTopColumnPlateSpaV();
            }
            set
            {
                SetTopColumnPlateSpaV(value);
            }

        }

        //==============================================================================
        public Weld PlateWeld
        {
            get
            {
                // Reads the top connector's weld; setting writes both connectors.
                return GetPlateWelds();
            }
            set
            {
                SetPlateWelds(value);
            }
        }

        //==============================================================================
        public FilletArrangeType TopPlateWeldsBeamArrangeF
        {
            get
            {
                return GetTopPlateWeldsBeamArrangeF();
            }
            set
            {
                SetPlateTopWeldsBeamArrangeF(value);
            }
        }

        //==============================================================================
        public int TopPlateWeldD
        {
            get
            {
                // Integer form of the top plate weld size, converted by WeldTools in both
                // directions.
                return GetTopPlateWeldD();
            }
            set
            {
                SetTopPlateWeldD(value);
            }
        }

        //==============================================================================
        public double TopPlateLeV
        {
            get
            {
                return GetTopPlateLeV();
            }
            set
            {
                SetTopPlateLeV(value);
            }
        }

        //==============================================================================
        public double TopPlateLeH
        {
            get
            {
                return GetTopPlateLeH();
            }
            set
            {
                SetTopPlateLeH(value);
            }
        }

        //==============================================================================
        public double TopPlateWeldSetBack
        {
            get
            {
                // Returns the stored value, which already includes Setback / 2.
                return GetTopPlateWeldSetBack();
            }
            set
            {
                // Setting this also sets BottomPlateWeldSetBack to the same value.
                SetTopPlateWeldSetBack(value);
            }
        }

        //==============================================================================
        public HoleTypes TopPlateHoleType
        {
            get
            {
                return GetTopPlateHoleType();
            }
            set
            {
                SetTopPlateHoleType(value);
            }
        }

        //==============================================================================
        public SlotDirection TopPlateVertSlot
        {
            get
            {
                return GetTopPlateVertSlot();
            }
            set
            {
                SetTopPlateVertSlot(value);
            }
        }

        //==============================================================================
        public double TopLongDistToEdge
        {
            get
            {
                // Reads only the top-flange edge distance of the top connector.
                return GetTopLongDistToEdge();
            }
            set
            {
                SetTopLongDistToEdge(value);
            }
        }

        //==============================================================================
        public double TopPlateLength
        {
            get
            {
                // Top-flange length of the top connector; setting writes both flange lengths of
                // that connector.
                return GetTopPlateLength();
            }
            set
            {
                SetTopPlateLength(value);
            }
        }

        //==============================================================================
        public double PlateWidth
        {
            get
            {
                // Reads the applied width from the bottom connector.
                return GetPlateWidth();
            }
            set
            {
                // The value passed is used only when both beam plates are welded; otherwise the
                // width is recomputed from the bolt layout and the value is ignored.
                SetPlateWidth(value);
            }

        }

        //==============================================================================
        public double PlateThickness
        {
            get
            {
                // Returns the thickest of the four plate fields; setting writes all four.
                return GetPlateThickness();
            }
            set
            {
                SetPlateThickness(value);
            }
        }

        //==============================================================================
        public Bolt BoltsColumn
        {
            get
            {
                // Reads the top connector; setting writes both.
                return GetBoltsColumn();
            }
            set
            {
                SetBoltsColumn(value);
            }
        }

        //==============================================================================
        public HoleTypes ColumnHoleType
        {
            get
            {
                return GetColumnHoleType();
            }
            set
            {
                SetColumnHoleType(value);
            }
        }

        //==============================================================================
        public Material PlateMaterial
        {
            get
            {
                return GetPlateMaterial();
            }
            set
            {
                SetPlateMaterial(value);
            }
        }

        //==============================================================================
        public int BottomColumnPlateNCol
        {
            get
            {
                return GetBottomColumnPlateNcol();
            }
            set
            {
                SetBottomColumnPlateNcol(value);
            }
        }

        //==============================================================================
        public int BottomColumnPlateNrow
        {
            get
            {
                return GetBottomColumnPlateNrow();
            }
            set
            {
                SetBottomColumnPlateNrow(value);
            }
        }

        //==============================================================================
        public double BottomColumnPlateSpaH
        {
            get
            {
                return GetBottomColumnPlateSpaH();
            }
            set
            {
                SetBottomColumnPlateSpaH(value);
            }
        }

        //==============================================================================
        public double BottomColumnPlateSpaV
        {
            get
            {
                return GetBottomColumnPlateSpaV();
            }
            set
            {
                SetBottomColumnPlateSpaV(value);
            }
        }

        //==============================================================================
        public double BottomPlateLeV
        {
            get
            {
                return GetBottomPlateLeV();
            }
            set
            {
                SetBottomPlateLeV(value);
            }
        }

        //==============================================================================
        public double BottomPlateLeH
        {
            get
            {
                return GetBottomPlateLeH();
            }
            set
            {
                SetBottomPlateLeH(value);
            }
        }

        //==============================================================================
        public double BottomLongDistToEdge
        {
            get
            {
                return GetBottomLongDistToEdge();
            }
            set
            {
                SetBottomLongDistToEdge(value);
            }
        }

        //==============================================================================
        public HoleTypes BottomPlateHoleType
        {
            get
            {
                return GetBottomPlateHoleType();
            }
            set
            {
                SetBottomPlateHoleType(value);
            }
        }

        //==============================================================================
        public SlotDirection BottomPlateVertSlot
        {
            get
            {
                return GetBottomPlateVertSlot();
            }
            set
            {
                SetBottomPlateVertSlot(value);
            }
        }

        //==============================================================================
        public FilletArrangeType BottomPlateWeldsBeamArrangeF
        {
            get
            {
                return GetBottomPlateWeldsBeamArrangeF();
            }
            set
            {
                SetPlateBottomWeldsBeamArrangeF(value);
            }
        }

        //==============================================================================
        public int BottomPlateWeldD
        {
            get
            {
                return GetBottomPlateWeldD();
            }
            set
            {
                SetBottomPlateWeldD(value);
            }
        }

        //==============================================================================
        public double BottomPlateWeldSetBack
        {
            get
            {
                // Returns the stored setback, which already includes Setback / 2.
                return GetBottomPlateWeldSetBack();
            }
            set
            {
                // Setting TopPlateWeldSetBack afterwards overwrites this value.
                SetBottomPlateWeldSetBack(value);
            }
        }

        //==============================================================================
        public double BottomPlateLength
        {
            get
            {
                return GetBottomPlateLength();
            }
            set
            {
                SetBottomPlateLength(value);
            }
        }

        //==============================================================================
        public bool UseUserPlatesWidth
        {
            get
            {
                return m_useUserPlateWidth;
            }
            set
            {
                // Only stores the flag. SetPlateWidth also sets it to true.
                m_useUserPlateWidth = value;
            }
        }

        //==============================================================================
        public double UserPlatesWidth
        {
            get
            {
                return m_userPlatesWidth;
            }
            set
            {
                // Setting this directly changes only the stored width, not the connectors' plate
                // widths; SetPlateWidth is what writes those.
                m_userPlatesWidth = value;
            }
        }

        //==============================================================================
        public double FillerThickness
        {
            get
            {
                // Reads the top connector; UpdateData recomputes this value on every call.
                return GetFillerThickness();
            }
            set
            {
                // A value above MathEx.ZERO also sets FillerExists.
                SetFillerThickness(value);
            }
        }

        //==============================================================================
        public double PackingThickness
        {
            get
            {
                return GetPackingThickness();
            }
            set
            {
                SetPackingThickness(value);
            }
        }

        //==============================================================================
        public bool FillerExists
        {
            get
            {
                return GetFillerExists();
            }
            set
            {
                // Writes the top connector only.
                SetFillerExists(value);
            }
        }

        //==============================================================================
        public bool HasDoublePlate
        {
            get
            {
                return GetHasDoublePlate();
            }
            set
            {
                // Writes both connectors; UpdateData uses the flag in bolt lengths.
                SetHasDoublePlate(value);
            }
        }

        //==============================================================================
        public TFlangePlateConnectorICSDxf TopConnector
        {
            get
            {
                // The same object as GetTopConnector, exposed publicly and read-only.
                return m_topFlangePlate;
            }
        }

        //==============================================================================
        public TFlangePlateConnectorICSDxf BottomConnector
        {
            get
            {
                // The same object as GetBottomConnector, exposed publicly and read-only.
                return m_bottomFlangePlate;
            }
        }

        //==============================================================================
        public string PlateDescription
        {
            get
            {
                // Describes one plate spanning both columns: top length plus bottom length, the
                // applied width and the thickest plate thickness, formatted by PlateTools.
                return
                    PlateTools.BuildPlateDescription(
                        TopPlateLength + BottomPlateLength, PlateWidth, PlateThickness);
            }
        }

        //==============================================================================
        public double CompoundPlateWidth
        {
            get
            {
                // Reads the compound width that SetPlateWidth writes to both connectors.
                return m_topFlangePlate.PlateWidthCS;
            }
        }

        //==============================================================================
        // Position column flanges
        public BuiltUpIFlangePosition TopColumnFlangePosition
        {
            get
            {
                // Passes straight through to the top column object; nothing is stored in this
                // joint.
                return GetColumnTop().SupportFlangePosition;
            }
            set
            {
                GetColumnTop().SupportFlangePosition = value;
            }
        }

        //==============================================================================
        public BuiltUpIFlangePosition BottomColumnFlangePosition
        {
            get
            {
                // Passes straight through to the bottom column object; nothing is stored in this
                // joint.
                return GetColumnBottom().SupportFlangePosition;
            }
            set
            {
                GetColumnBottom().SupportFlangePosition = value;
            }
        }
    }
}
