using System;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Plates;

namespace ConnectionDesignFramework.Joint
{
    using LanguageStrings = SteelFrameConnectionElements.LanguageStrings;
    /// <summary>
    ///   Joint element that merges a lateral and an upper gusset and a base plate with or without pedestal.
    /// </summary>
    public class GussetBasePlateBracesJoint : GussetColumnBaseBracesJoint
    {
        /* Fields */

        /// <summary>
        ///   Base plate.
        /// </summary>
        private readonly TBasePlateJointData m_basePlateJointData;

        /// <summary>
        ///   Override concrete area / plate area ratio.
        /// </summary>
        private bool m_overrideConcreteAreaPlateAreaRatio;

        /// <summary>
        ///   Concrete area / plate area ratio.
        /// </summary>
        private double m_concreteAreaPlateAreaRatio;

        /// <summary>
        ///   Set of optimization parameters.
        /// </summary>
        private ROptimizationParameters m_optimizationParameters;

        /// <summary>
        ///   Upper left gusset plate side points' coordinates.
        /// </summary>
        private xyz[] m_leftGussetCoordinates;

        /// <summary>
        ///   Upper right gusset plate side points' coordinates.
        /// </summary>
        private xyz[] m_rightGussetCoordinates;

        /// <summary>
        ///   Gusset coordinates valid flag.
        /// </summary>
        private bool m_gussetCoordinatesValid;

        /// <summary>
        ///   Flag indication if the column is inverted.
        /// </summary>
        private bool m_columnInverted;

        /* Methods */

        /// <summary>
        ///   Gets side points coordinates for gusset plates over the beam.
        /// </summary>
        /// <param name="BraceIndex">Brace index.</param>
        /// <returns>Gusset coordinates.</returns>
        private xyz[] GetGussetCoordsOnBeam(BracePosition BraceIndex)
        {
            // Returns null when no brace sits at this position, so callers must expect a null
            // footprint.
            if (GetBrace(BraceIndex) == null)
            {
                return null;
            }

            // Builds the four corners of the gusset footprint on the base plate. The first
            // coordinate spans the plate thickness and the second runs between the first two
            // vertex x values.
            xyz[] result = new xyz[4];
            TGussetPlate gussetPlate = GetBrace(BraceIndex).GussetPlate;

            // The sign of the first vertex x mirrors the thickness offsets, so left and right
            // gussets get the same corner order. If that x is exactly zero, Math.Sign returns 0
            // and all four corners collapse onto the first coordinate 0.
            double multiplier = Math.Sign(gussetPlate.Vertexes[0].x);
            // Example: tp = 20, Vertexes[0].x = -150 and Vertexes[1].x = -450 give multiplier -1
            // and corners (-10,-150), (-10,-450), (10,-450), (10,-150).
            result[0] = new xyz(multiplier * gussetPlate.tp / 2, gussetPlate.Vertexes[0].x);
            result[1] = new xyz(multiplier * gussetPlate.tp / 2, gussetPlate.Vertexes[1].x);
            result[2] = new xyz(-multiplier * gussetPlate.tp / 2, gussetPlate.Vertexes[1].x);
            result[3] = new xyz(-multiplier * gussetPlate.tp / 2, gussetPlate.Vertexes[0].x);

            return result;
        }

        /// <summary>
        ///   Gets gusset opposite side points coordinates.
        /// </summary>
        /// <param name="BraceIndex">Brace index.</param>
        /// <returns>Opposite gusset coordinates.</returns>
        private xyz[] GetOppositeStiffenerCoordinates(BracePosition? BraceIndex)
        {
            // With opposite stiffeners switched off there is no mirrored plate to describe, so
            // there are no coordinates.
            if (!ConsiderOppositeStiffener)
            {
                return null;
            }

            // A null position comes from GetOppositeStiffenerPosition for anything other than the
            // two upper braces, and it means no opposite stiffener.
            if (!BraceIndex.HasValue)
            {
                return null;
            }

            xyz[] result = new xyz[4];
            // The position passed in is already the opposite side. Mapping it back reads the
            // gusset of the brace that actually exists, and the stiffener is then mirrored from
            // that gusset.
            TGussetPlate gussetPlate = GetBrace(GetOppositeStiffenerPosition(BraceIndex.Value)).GussetPlate;

            // Both the multiplier and the start point are negated, so the stiffener mirrors the
            // existing gusset across the column axis and extends away from it by
            // OppositeStiffenerDimOnBasePlate.
            double multiplier = -Math.Sign(gussetPlate.Vertexes[0].x);
            double sense = -gussetPlate.Vertexes[0].x;
            // Example: existing gusset tp = 20, Vertexes[0].x = 150 and stiffener dimension 300
            // give multiplier -1 and sense -150, so the corners are (-10,-150), (-10,-450),
            // (10,-450), (10,-150).
            result[0] = new xyz(multiplier * gussetPlate.tp / 2, sense);
            result[1] = new xyz(multiplier * gussetPlate.tp / 2, sense + multiplier * OppositeStiffenerDimOnBasePlate);
            result[2] = new xyz(-multiplier * gussetPlate.tp / 2, sense + multiplier * OppositeStiffenerDimOnBasePlate);
            result[3] = new xyz(-multiplier * gussetPlate.tp / 2, sense);

            return result;
        }

        /// <summary>
        ///   Gets opposite stiffener brace index.
        /// </summary>
        /// <param name="BraceIndex">Brace index for the existing stiffener.</param>
        /// <returns>Index for the respective opposite stiffener.</returns>
        private static BracePosition? GetOppositeStiffenerPosition(BracePosition BraceIndex)
        {
            // Only the two upper positions have an opposite. Every other position maps to null,
            // and the stiffener code treats null as having no stiffener.
            switch (BraceIndex)
            {
                case BracePosition.UpperRight:
                    return BracePosition.UpperLeft;

                case BracePosition.UpperLeft:
                    return BracePosition.UpperRight;

                default:
                    return null;
            }
        }

        /// <summary>
        ///   Update coordinates for upper gusset plates over the column.
        /// </summary>
        private void UpdateStiffenersCoordinates()
        {
            // The coordinates are cached until UpdateData clears the flag, so repeated getter
            // calls do not rebuild or re-offset them.
            if (m_gussetCoordinatesValid)
            {
                return;
            }

            // Both sides are cleared first, so a side that no longer has a gusset or stiffener
            // reports null instead of stale points.
            m_leftGussetCoordinates = null;
            m_rightGussetCoordinates = null;

            // With both upper braces connected, both sides use real gussets and no opposite
            // stiffener is generated.
            if (ConnectorToBasePlateExists(BracePosition.UpperRight) &&
                ConnectorToBasePlateExists(BracePosition.UpperLeft))
            {
                m_leftGussetCoordinates = GetGussetCoordsOnBeam(BracePosition.UpperLeft);
                m_rightGussetCoordinates = GetGussetCoordsOnBeam(BracePosition.UpperRight);
            }
            else if (ConnectorToBasePlateExists(BracePosition.UpperRight))
            {
                m_rightGussetCoordinates = GetGussetCoordsOnBeam(BracePosition.UpperRight);
                if (StiffenerExists())
                {
                    m_leftGussetCoordinates =
                        GetOppositeStiffenerCoordinates(GetOppositeStiffenerPosition(BracePosition.UpperRight));
                }
            }
            else if (ConnectorToBasePlateExists(BracePosition.UpperLeft))
            {
                m_leftGussetCoordinates = GetGussetCoordsOnBeam(BracePosition.UpperLeft);
                if (StiffenerExists())
                {
                    m_rightGussetCoordinates =
                        GetOppositeStiffenerCoordinates(GetOppositeStiffenerPosition(BracePosition.UpperLeft));
                }
            }

            // For a transversal column the footprints turn by -90 degrees about Z. This is done
            // before the column offsets are added, so the offsets stay in base plate axes and are
            // not rotated with the footprint.
            if (ColumnOrientation == SupportOrientation.Transversal)
            {
                if (m_leftGussetCoordinates != null)
                {
                    m_leftGussetCoordinates = MathXYZ.RotateAboutZ(-90, m_leftGussetCoordinates);
                }

                if (m_rightGussetCoordinates != null)
                {
                    m_rightGussetCoordinates = MathXYZ.RotateAboutZ(-90, m_rightGussetCoordinates);
                }
            }

            // The offset is added as (transversal, longitudinal), which moves the footprints with
            // the column on the base plate. Each point is offset once per rebuild because the
            // cache flag stops a second pass.
            if (m_leftGussetCoordinates != null)
            {
                for (int a = 0; a < m_leftGussetCoordinates.Length; a++)
                {
                    m_leftGussetCoordinates[a] =
                        m_leftGussetCoordinates[a] + new xyz(ColumnTransversalOffset, ColumnLongitudinalOffset);
                }
            }

            if (m_rightGussetCoordinates != null)
            {
                for (int a = 0; a < m_rightGussetCoordinates.Length; a++)
                {
                    m_rightGussetCoordinates[a] =
                        m_rightGussetCoordinates[a] + new xyz(ColumnTransversalOffset, ColumnLongitudinalOffset);
                }
            }

            // The flag is set only after rotation and offsets are complete, so a cached array is
            // always fully transformed.
            m_gussetCoordinatesValid = true;
        }

        /// <summary>
        ///   Get an instance of <see cref="RSupportInfo"/> containing the information of the support.
        /// </summary>
        /// <returns>An instance of <see cref="RSupportInfo"/>.</returns>
        private RSupportInfo GetSupportInfo()
        {
            // GetSupport() is called three times. Each value comes from the same support object.
            return new RSupportInfo(GetSupport().Section, GetSupport().Material, GetSupport().PositionType);
        }

        /// <summary>
        ///   Get an instance of <see cref="RDesignColumnInfo"/> containing the information regarding the column.
        /// </summary>
        /// <returns>An instance of <see cref="RDesignColumnInfo"/>.</returns>
        private RDesignColumnInfo GetColumnInfo()
        {
            // The longitudinal offset comes before the transversal one in this constructor, which
            // is the reverse of the order used for the coordinate offsets above.
            return new RDesignColumnInfo(GetSupportInfo(), ColumnLongitudinalOffset, ColumnTransversalOffset,
                                         HasExternalFlangeFaceWeldOnly);
        }

        // Getters.
        // ReSharper disable UnusedMethodReturnValue.Local
        #region Getters

        private double GetColumnTransversalOffset()
        {
            return m_basePlateJointData.ColumnTransversalOffset;
        }

        private double GetColumnLongitudinalOffset()
        {
            return m_basePlateJointData.ColumnLongitudinalOffset;
        }

        #endregion
        #region Setters

        private void SetColumnTransversalOffset(double Value)
        {
            m_basePlateJointData.ColumnTransversalOffset = Value;
        }

        private void SetColumnLongitudinalOffset(double Value)
        {
            m_basePlateJointData.ColumnLongitudinalOffset = Value;
        }

        #endregion
        // ReSharper restore UnusedMethodReturnValue.Local

        // Getters.
        // ReSharper disable UnusedMethodReturnValue.Local
        #region Getters

        private BasePlateAnchorsGeometry GetAnchorGeometryType()
        {
            return m_basePlateJointData.AnchorGeometryType;
        }

        private xyz[] GetAnchorCoordinates()
        {
            return m_basePlateJointData.AnchorCustomCoordinates;
        }

        private AnchorHeadTypes GetAnchorHeadType()
        {
            return m_basePlateJointData.AnchorHeadType;
        }

        private bool GetAnchorLockNutProvided()
        {
            return m_basePlateJointData.AnchorLockNutProvided;
        }

        private Material GetAnchorMaterial()
        {
            return m_basePlateJointData.AnchorMaterial;
        }

        private int GetAnchorNrPerRow()
        {
            return m_basePlateJointData.AnchorsNrPerRow;
        }

        private int GetAnchorCircularNr()
        {
            return m_basePlateJointData.AnchorsCircularNr;
        }

        private int GetAnchorNrRows()
        {
            return m_basePlateJointData.AnchorsNrRows;
        }

        private double GetAnchorsLeH()
        {
            return m_basePlateJointData.AnchorsLeH;
        }

        private double GetAnchorsEffectiveLength()
        {
            return m_basePlateJointData.AnchorsLength;
        }

        private double GetAnchorsLeV()
        {
            return m_basePlateJointData.AnchorsLeV;
        }

        private double GetAnchorsSpa()
        {
            return m_basePlateJointData.AnchorsSpa;
        }

        private AnchorTypes GetAnchorType()
        {
            return m_basePlateJointData.AnchorType;
        }

        private BasePlateLocationOnSupport GetBasePlateLocation()
        {
            return m_basePlateJointData.BasePlateLocation;
        }

        private double GetBasePlateLongitudinalDim()
        {
            return m_basePlateJointData.BasePlateLongitudinalDim;
        }

        private BasePlateShape GetBasePlateShape()
        {
            return m_basePlateJointData.BasePlateShape;
        }

        private double GetBasePlateLongitudinalOffset()
        {
            return m_basePlateJointData.BasePlateLongitudinalOffset;
        }

        private Material GetBasePlateMaterial()
        {
            return m_basePlateJointData.BasePlateMaterial;
        }

        private double GetBasePlateThickness()
        {
            return m_basePlateJointData.BasePlateThickness;
        }

        private double GetBasePlateTransversalDim()
        {
            return m_basePlateJointData.BasePlateTransversalDim;
        }

        private double GetBasePlateTransversalOffset()
        {
            return m_basePlateJointData.BasePlateTransversalOffset;
        }

        private Weld GetBasePlateWeld()
        {
            return m_basePlateJointData.BasePlateWeld;
        }

        private int GetBasePlateWeldD()
        {
            return m_basePlateJointData.BasePlateWeldD;
        }

        private double GetLimitX()
        {
            // The X limit is half of the largest of the column section width, the base plate
            // transversal dimension and the support transversal dimension. Example: 300, 400 and
            // 600 give 300.
            return Math.Max(
                Math.Max(GetSupport().SectionWidth, m_basePlateJointData.BasePlateTransversalDim),
                m_basePlateJointData.SupportTransversalDim) / 2.0;
        }

        private double GetLimitZ()
        {
            // The Z limit is half of the largest of the column section depth, the base plate
            // longitudinal dimension and the support longitudinal dimension. Example: 350, 500 and
            // 800 give 400.
            return Math.Max(
                Math.Max(GetSupport().SectionDepth, m_basePlateJointData.BasePlateLongitudinalDim),
                m_basePlateJointData.SupportLongitudinalDim) / 2.0;
        }

        private double GetSupportLongitudinalDim()
        {
            return m_basePlateJointData.SupportLongitudinalDim;
        }

        private Material GetSupportMaterial()
        {
            return m_basePlateJointData.SupportMaterial;
        }

        private double GetPedestalLongitudinalDim()
        {
            return m_basePlateJointData.SupportPedestalLongitudinalDim;
        }

        private double GetPedestalTransversalDim()
        {
            return m_basePlateJointData.SupportPedestalTransversalDim;
        }

        private bool GetGroutAssigned()
        {
            return m_basePlateJointData.GroutAssigned;
        }

        private double GetGroutThickness()
        {
            return m_basePlateJointData.GroutThickness;
        }

        private double GetShearLugDepth()
        {
            return m_basePlateJointData.ShearLugDepth;
        }

        private BasePlateShearLugOrientation GetShearLugOrientation()
        {
            return m_basePlateJointData.ShearLugOrientation;
        }

        private double GetShearLugThickness()
        {
            return m_basePlateJointData.ShearLugThickness;
        }

        private Weld GetShearLugWeld()
        {
            return m_basePlateJointData.ShearLugWeld;
        }

        private int GetShearLugWeldD()
        {
            return m_basePlateJointData.ShearLugWeldD;
        }

        private WeldTypeDraw GetShearLugWeldType()
        {
            return m_basePlateJointData.ShearLugWeldType;
        }

        private double GetShearLugWidth()
        {
            return m_basePlateJointData.ShearLugWidth;
        }

        private bool GetShearLugWidthSameAsPlate()
        {
            return m_basePlateJointData.ConsiderShearLugWidthAsBasePlate;
        }

        private double GetSupportThickness()
        {
            return m_basePlateJointData.SupportThickness;
        }

        private double GetSupportTransversalDim()
        {
            return m_basePlateJointData.SupportTransversalDim;
        }

        private bool GetSupportWithPedestal()
        {
            return m_basePlateJointData.SupportWithPedestal;
        }

        private AnchorReinforcementType GetAnchorReinforcementType()
        {
            return m_basePlateJointData.AnchorReinforcementType;
        }

        private bool GetAnchorTensionReinforcement()
        {
            return m_basePlateJointData.AnchorTensionReinforcement;
        }

        private bool GetAnchorShearReinforcement()
        {
            return m_basePlateJointData.AnchorShearReinforcement;
        }

        private ReinforcementBarSize GetAnchorTensionReinforcementDiameter()
        {
            return m_basePlateJointData.AnchorTensionReinforcementDiameter;
        }

        private ReinforcementBarSize GetAnchorShearReinforcementDiameter()
        {
            return m_basePlateJointData.AnchorShearReinforcementDiameter;
        }

        private double GetAnchorTensionReinforcementGrade()
        {
            return m_basePlateJointData.AnchorTensionReinforcementGrade;
        }

        private double GetAnchorShearReinforcementGrade()
        {
            return m_basePlateJointData.AnchorShearReinforcementGrade;
        }

        private int GetAnchorTensionReinforcementBarsNumber()
        {
            return m_basePlateJointData.AnchorTensionReinforcementBarsNumber;
        }

        private int GetAnchorShearReinforcementBarsNumberMajorAxis()
        {
            return m_basePlateJointData.AnchorShearReinforcementBarsNumberMajorAxis;
        }

        private int GetAnchorShearReinforcementBarsNumberMinorAxis()
        {
            return m_basePlateJointData.AnchorShearReinforcementBarsNumberMinorAxis;
        }

        #endregion
        #region Setters

        private void SetAnchorCoordinates(xyz[] Value)
        {
            m_basePlateJointData.AnchorCustomCoordinates = Value;
        }

        private void SetAnchorGeometryType(BasePlateAnchorsGeometry Value)
        {
            m_basePlateJointData.AnchorGeometryType = Value;
        }

        private void SetAnchorLockNutProvided(bool Value)
        {
            m_basePlateJointData.AnchorLockNutProvided = Value;
        }

        private void SetAnchorMaterial(Material Value)
        {
            m_basePlateJointData.AnchorMaterial = Value;
        }

        private void SetAnchorsLeH(double Value)
        {
            m_basePlateJointData.AnchorsLeH = Value;
        }

        private void SetAnchorsEffectiveLength(double Value)
        {
            m_basePlateJointData.AnchorsLength = Value;
        }

        private void SetAnchorsLeV(double Value)
        {
            m_basePlateJointData.AnchorsLeV = Value;
        }

        private void SetAnchorsNrPerRow(int Value)
        {
            m_basePlateJointData.AnchorsNrPerRow = Value;
        }

        private void SetAnchorsCircularNr(int Value)
        {
            m_basePlateJointData.AnchorsCircularNr = Value;
        }

        private void SetAnchorsNrRows(int Value)
        {
            m_basePlateJointData.AnchorsNrRows = Value;
        }

        private void SetAnchorsSpa(double Value)
        {
            m_basePlateJointData.AnchorsSpa = Value;
        }

        private void SetAnchorType(AnchorTypes Value)
        {
            m_basePlateJointData.AnchorType = Value;
        }

        private void SetBasePlateLength(double Value)
        {
            m_basePlateJointData.BasePlateLongitudinalDim = Value;
        }

        private void SetBasePlateShape(BasePlateShape Value)
        {
            m_basePlateJointData.BasePlateShape = Value;
        }

        private void SetBasePlateLocation(BasePlateLocationOnSupport Value)
        {
            m_basePlateJointData.BasePlateLocation = Value;
        }

        private void SetBasePlateLongitudinalOffset(double Value)
        {
            m_basePlateJointData.BasePlateLongitudinalOffset = Value;
        }

        private void SetBasePlateMaterial(Material Value)
        {
            m_basePlateJointData.BasePlateMaterial = Value;
        }

        private void SetBasePlateThickness(double Value)
        {
            m_basePlateJointData.BasePlateThickness = Value;
        }

        private void SetBasePlateTransversalOffset(double Value)
        {
            m_basePlateJointData.BasePlateTransversalOffset = Value;
        }

        private void SetBasePlateWeld(Weld Value)
        {
            m_basePlateJointData.BasePlateWeld = Value;
        }

        private void SetBasePlateWeldD(int Value)
        {
            m_basePlateJointData.BasePlateWeldD = Value;
        }

        private void SetBasePlateWidth(double Value)
        {
            m_basePlateJointData.BasePlateTransversalDim = Value;
        }

        private void SetConsiderWidthAsBasePlate(bool Value)
        {
            m_basePlateJointData.ConsiderShearLugWidthAsBasePlate = Value;
        }

        private void SetHeadAnchorType(AnchorHeadTypes Value)
        {
            m_basePlateJointData.AnchorHeadType = Value;
        }

        private void SetOppositeStiffenerDimOnBasePlate(double Value)
        {
            m_basePlateJointData.OppositeStiffenerDimOnBasePlate = Value;
            // The stiffener is recorded as being on the left whenever an upper right brace exists,
            // since it sits on the side opposite that brace.
            m_basePlateJointData.OppositeStiffenerIsLocatedOnLeft = HasUpperRightBrace;
        }

        private void SetOppositeStiffenerDimOnColumn(double Value)
        {
            m_basePlateJointData.OppositeStiffenerDimOnColumn = Value;
        }

        private void SetOppositeStiffenerWeld(Weld Value)
        {
            // HasOppositeBrace is true for at most one side, so this weld is copied into the
            // gusset weld of the side that lacks a brace. It is always stored as the stiffener to
            // base plate weld.
            if (HasOppositeBrace(BracePosition.UpperRight))
            {
                m_basePlateJointData.LeftGussetWeld = Value;
            }

            if (HasOppositeBrace(BracePosition.UpperLeft))
            {
                m_basePlateJointData.RightGussetWeld = Value;
            }

            m_basePlateJointData.OppositeStiffenerBasePlateWeld = Value;
        }

        private void SetOppositeStiffenerWeldD(int Value)
        {
            // This mirrors SetOppositeStiffenerWeld, so the weld size follows the same side rule
            // as the weld itself.
            if (HasOppositeBrace(BracePosition.UpperRight))
            {
                m_basePlateJointData.LeftGussetWeldD = Value;
            }

            if (HasOppositeBrace(BracePosition.UpperLeft))
            {
                m_basePlateJointData.RightGussetWeldD = Value;
            }

            m_basePlateJointData.OppositeStiffenerBasePlateWeldD = Value;
        }

        private void SetSupportLongitudinalDim(double Value)
        {
            m_basePlateJointData.SupportLongitudinalDim = Value;
        }

        private void SetSupportMaterial(Material Value)
        {
            m_basePlateJointData.SupportMaterial = Value;
        }

        private void SetPedestalLongitudinalDim(double Value)
        {
            m_basePlateJointData.SupportPedestalLongitudinalDim = Value;
        }

        private void SetPedestalTransversalDim(double Value)
        {
            m_basePlateJointData.SupportPedestalTransversalDim = Value;
        }

        private void SetShearLugDepth(double Value)
        {
            m_basePlateJointData.ShearLugDepth = Value;
        }

        private void SetShearLugOrientation(BasePlateShearLugOrientation Value)
        {
            m_basePlateJointData.ShearLugOrientation = Value;
        }

        private void SetShearLugThickness(double Value)
        {
            m_basePlateJointData.ShearLugThickness = Value;
        }

        private void SetShearLugWeld(Weld Value)
        {
            m_basePlateJointData.ShearLugWeld = Value;
        }

        private void SetShearLugWeldD(int Value)
        {
            m_basePlateJointData.ShearLugWeldD = Value;
        }

        private void SetShearLugWeldType(WeldTypeDraw Value)
        {
            m_basePlateJointData.ShearLugWeldType = Value;
        }

        private void SetShearLugWidth(double Value)
        {
            m_basePlateJointData.ShearLugWidth = Value;
        }

        private void SetSupportThickness(double Value)
        {
            m_basePlateJointData.SupportThickness = Value;
        }

        private void SetSupportTransversalDim(double Value)
        {
            m_basePlateJointData.SupportTransversalDim = Value;
        }

        private void SetSupportWithPedestal(bool Value)
        {
            m_basePlateJointData.SupportWithPedestal = Value;
        }

        private void SetGroutAssigned(bool Value)
        {
            m_basePlateJointData.GroutAssigned = Value;
        }

        private void SetGroutThickness(double Value)
        {
            m_basePlateJointData.GroutThickness = Value;
        }

        private void SetAnchorReinforcementType(AnchorReinforcementType Value)
        {
            m_basePlateJointData.AnchorReinforcementType = Value;
        }

        private void SetAnchorTensionReinforcement(bool Value)
        {
            m_basePlateJointData.AnchorTensionReinforcement = Value;
        }

        private void SetAnchorShearReinforcement(bool Value)
        {
            m_basePlateJointData.AnchorShearReinforcement = Value;
        }

        private void SetAnchorTensionReinforcementDiameter(ReinforcementBarSize Value)
        {
            m_basePlateJointData.AnchorTensionReinforcementDiameter = Value;
        }

        private void SetAnchorShearReinforcementDiameter(ReinforcementBarSize Value)
        {
            m_basePlateJointData.AnchorShearReinforcementDiameter = Value;
        }

        private void SetAnchorTensionReinforcementGrade(double Value)
        {
            m_basePlateJointData.AnchorTensionReinforcementGrade = Value;
        }

        private void SetAnchorShearReinforcementGrade(double Value)
        {
            m_basePlateJointData.AnchorShearReinforcementGrade = Value;
        }

        private void SetAnchorTensionReinforcementBarsNumber(int value)
        {
            m_basePlateJointData.AnchorTensionReinforcementBarsNumber = value;
        }

        private void SetAnchorShearReinforcementBarsNumberMajorAxis(int value)
        {
            m_basePlateJointData.AnchorShearReinforcementBarsNumberMajorAxis = value;
        }

        private void SetAnchorShearReinforcementBarsNumberMinorAxis(int value)
        {
            m_basePlateJointData.AnchorShearReinforcementBarsNumberMinorAxis = value;
        }

        #endregion
        // ReSharper restore UnusedMethodReturnValue.Local

        /// <summary>
        ///   Get concrete support geometry.
        /// </summary>
        /// <returns>An instance of <see cref="ConcreteSupportGeometry"/>.</returns>
        private ConcreteSupportGeometry GetGeometryConcreteSupport()
        {
            return m_basePlateJointData.GeometryConcrete;
        }

        /// <summary>
        ///   Get column longitudinal offset.
        /// </summary>
        /// <remarks>
        ///   This method returns either the longitudinal offset or the transversal offset, depending
        ///   on whether the weld is on the web or on the flange.
        /// </remarks>
        /// <returns>Column longitudinal offset.</returns>
        private double GetColumnLongitudinalOffsetConverted()
        {
            double result = ColumnLongitudinalOffset;
            // For a web connection the column is turned, so the longitudinal and transversal
            // offsets swap roles.
            if (GetSupport().PositionType == JointType.BeamToColumnWeb)
            {
                result = ColumnTransversalOffset;
            }

            return result;
        }

        /// <summary>
        ///   Get column transversal offset.
        /// </summary>
        /// <remarks>
        ///   This method returns either the longitudinal offset or the transversal offset, depending
        ///   on whether the weld is on the web or on the flange.
        /// </remarks>
        /// <returns>Column transversal offset.</returns>
        private double GetColumnTransversalOffsetConverted()
        {
            double result = ColumnTransversalOffset;
            // This is the counterpart of the longitudinal conversion: for a web connection it
            // returns the longitudinal offset instead.
            if (GetSupport().PositionType == JointType.BeamToColumnWeb)
            {
                result = ColumnLongitudinalOffset;
            }

            return result;
        }

        /// <summary>
        ///   Get base plate vertical offset.
        /// </summary>
        /// <returns>Base plate vertical offset.</returns>
        private double GetBasePlateVerticalOffset()
        {
            // This is the height of the base plate underside relative to the support mid-depth.
            // Example: plate 25, support 500 and grout 30 give -25 - 250 - 30 = -305.
            double result = -m_basePlateJointData.BasePlateThickness - m_basePlateJointData.SupportThickness / 2.0;
            // Grout lies between the plate and the concrete, so when grout is present the concrete
            // sits lower by its thickness.
            if (m_basePlateJointData.GroutAssigned)
            {
                result -= m_basePlateJointData.GroutThickness;
            }

            return result;
        }

        /// <summary>
        ///   Draws the grout in the 3D view.
        /// </summary>
        /// <param name="d3d">Instance of <see cref="Id3d"/>.</param>
        private void DrawBase_DrawGrout(Id3d d3d)
        {
            // The dimension takes the longitudinal size before the transversal size, while the
            // offset below takes them the other way round. The two argument orders are not
            // interchangeable.
            RGroutDimension dim = new RGroutDimension(m_basePlateJointData.BasePlateLongitudinalDim,
                                                      m_basePlateJointData.BasePlateTransversalDim,
                                                      m_basePlateJointData.GroutThickness, false);

            // The last argument adds back half the support thickness, which leaves -(plate
            // thickness + grout thickness). Example: -305 + 250 = -55.
            RGroutOffset offset = new RGroutOffset(m_basePlateJointData.BasePlateTransversalDim,
                                                   m_basePlateJointData.BasePlateLongitudinalDim,
                                                   m_basePlateJointData.GroutThickness,
                                                   (GetBasePlateVerticalOffset() + m_basePlateJointData.SupportThickness / 2.0));

            TBasePlateGroutDraw3D grout = new TBasePlateGroutDraw3D(d3d, offset, dim);

            // With a shear lug the grout receives the lug geometry, so the lug passing through it
            // is accounted for in the drawing.
            if (HasShearLug)
            {
                grout.AssignShearStiffener(m_basePlateJointData.CreateGeometryInfoShearLug());
            }

            grout.Draw();
        }

        /// <summary>
        ///   Draws the base (with or without pedestal) in the 3D view.
        /// </summary>
        /// <param name="d3d">Instance of <see cref="Id3d"/>.</param>
        private void DrawBase(Id3d d3d)
        {
            // Grout is drawn only when assigned. The concrete support is always drawn, after the
            // grout.
            if (m_basePlateJointData.GroutAssigned)
            {
                DrawBase_DrawGrout(d3d);
            }

            DrawBaseDrawConcreteSupport(d3d);
        }

        /// <summary>
        ///   Draws the base plate connector in the 3D view.
        /// </summary>
        /// <param name="d3d">Instance of <see cref="Id3d"/>.</param>
        private void DrawBasePlateConnector(Id3d d3d)
        {
            TConnectorBase connector3D = m_basePlateJointData.Create3DDrawer(GetSupport().Section,
                                                                                    GetSupport().InPlaneDepth,
                                                                                    GetSupport().PositionType,
                                                                                    MemberSectionType.Prismatic,
                                                                                    SupportingMemberFlangePosition);

            connector3D.DrawSupportPointView(d3d);
        }

        /// <summary>
        ///   Get base vertical offset.
        /// </summary>
        /// <returns>Base vertical offset.</returns>
        private double GetBaseVerticalOffset()
        {
            // The result is the plate thickness plus any grout, which is the height from the
            // concrete top to the plate top. Example: 25 + 30 = 55.
            double result = m_basePlateJointData.BasePlateThickness;
            if (m_basePlateJointData.GroutAssigned)
            {
                result += m_basePlateJointData.GroutThickness;
            }

            return result;
        }

        /// <summary>
        ///   Create DXF drawing data for the columns including the concrete base and the grout.
        /// </summary>
        /// <param name="Dxf"><see cref="Dxf"/> instance.</param>
        /// <param name="viewPositions">View positions.</param>
        private void DrawDxfMembersBasePlate(IDxf Dxf, out RViewPositionsDXF viewPositions)
        {
            ColumnJointDXF drawingDXF = new ColumnJointDXF(Dxf, GetColumnDataToDraw(), OnDxfVariable);

            // The longitudinal view is sized to hold the transversal and longitudinal extents of
            // the concrete side by side.
            double longitudinalViewTotalLength = GetGeometryConcreteSupport().TransversalDim +
                                                 GetGeometryConcreteSupport().LongitudinalDim;

            double longitudinalOffsetTop = GetGeometryConcreteSupport().LongitudinalDim / 2.0;
            double longitudinalOffsetBottom = GetGeometryConcreteSupport().LongitudinalDim / 2.0;
            double transversalOffsetBottom = -GetGeometryConcreteSupport().TransversalDim / 2.0;

            drawingDXF.AssignViewsOffsets(longitudinalViewTotalLength, longitudinalOffsetTop, transversalOffsetBottom,
                                          longitudinalOffsetBottom);

            // The concrete eccentricities shift the column views to match where the support sits
            // relative to the column.
            drawingDXF.AssignEccentricity(GetGeometryConcreteSupport().LongitudinalDelta, GetGeometryConcreteSupport().TransversalDelta);
            drawingDXF.DrawDxf(0);
            // The view positions are produced only by DrawDxf, so they are valid only after that
            // call and must be passed to the concrete and connector drawers that follow.
            viewPositions = drawingDXF.ViewPositionsDXF;
        }

        /// <summary>
        ///   Get data necessary for drawing the support.
        /// </summary>
        /// <returns>A instance of <see cref="RDrawingSupportData"/>.</returns>
        private RDrawingSupportData GetColumnDataToDraw()
        {
            // The longitudinal offset is negated for the DXF eccentricity, while the transversal
            // offset keeps its sign.
            REccentricity eccentricity = new REccentricity(-m_basePlateJointData.ColumnLongitudinalOffset, 0,
                                                           m_basePlateJointData.ColumnTransversalOffset);

            return new RDrawingSupportData(GetSupportInfo().Section, eccentricity, GetSupport().Length, 0, 0,
                                           PlateDirection.NotConsidered, SupportingMemberFlangePosition);
        }

        /// <summary>
        ///   Get connector vertical offset.
        /// </summary>
        /// <returns>Base vertical offset.</returns>
        private double GetConnectorVerticalOffset()
        {
            // This gives the same value as GetBaseVerticalOffset: plate thickness plus grout when
            // grout is assigned.
            double result = m_basePlateJointData.BasePlateThickness;
            if (m_basePlateJointData.GroutAssigned)
            {
                result += m_basePlateJointData.GroutThickness;
            }

            return result;
        }

        /// <summary>
        ///   Create DXF drawing data for the concrete support.
        /// </summary>
        /// <param name="Dxf"><see cref="Dxf"/> instance.</param>
        /// <param name="viewPositions">View positions.</param>
        private void DrawConcreteSupport(IDxf Dxf, RViewPositionsDXF viewPositions)
        {
            TBasePlateConcreteSupportDXF concreteSupport = new TBasePlateConcreteSupportDXF(Dxf,
                                                                                            GetGeometryConcreteSupport(),
                                                                                            GetConnectorVerticalOffset(),
                                                                                            viewPositions,
                                                                                            OnDxfVariable);

            concreteSupport.DrawDxf();
        }

        /// <summary>
        ///   Draw the connector in DXF.
        /// </summary>
        /// <param name="Dxf">Instance of <see cref="IDxf"/>.</param>
        /// <param name="viewPositions">View positions.</param>
        private void DrawConnector(IDxf Dxf, RViewPositionsDXF viewPositions)
        {
            TConnectorTemplateDXF connectorTemplateDXF = m_basePlateJointData.CreateDXFDrawer(Dxf,
                                                                                              GetSupportInfo().Section,
                                                                                              GetSupport().PositionType,
                                                                                              GetSupportInfo().ConnectedDepth,
                                                                                              viewPositions,
                                                                                              GetGeometryConcreteSupport().
                                                                                                  LongitudinalDim / 2.0,
                                                                                              MemberSectionType.Prismatic);

            connectorTemplateDXF.OnDxfVariable = OnDxfVariable;
            connectorTemplateDXF.DrawDxf();
        }

        /// <summary>
        ///   Draw the base plate connector in DXF.
        /// </summary>
        /// <param name="Dxf">Instance of <see cref="IDxf"/>.</param>
        /// <param name="viewPositions">View positions.</param>
        private void DrawDxfConnectorBasePlate(IDxf Dxf, RViewPositionsDXF viewPositions)
        {
            // The concrete support is drawn before the connector, so the connector lines are
            // written after the concrete lines in the DXF.
            DrawConcreteSupport(Dxf, viewPositions);
            DrawConnector(Dxf, viewPositions);
        }

        /// <summary>
        ///   Gets dimension of the opposite stiffener used to represent a brace on the base plate.
        /// </summary>
        /// <returns>Dimension of the opposite stiffener used to represent a brace.</returns>
        private double GetOppositeStiffenerDimOnBasePlate()
        {
            return m_basePlateJointData.OppositeStiffenerDimOnBasePlate;
        }

        /// <summary>
        ///   Gets dimension of the opposite stiffener used to represent a brace on the column.
        /// </summary>
        /// <returns>Dimension of the opposite stiffener used to represent a brace on the column.</returns>
        private double GetOppositeStiffenerDimOnColumn()
        {
            return m_basePlateJointData.OppositeStiffenerDimOnColumn;
        }

        /// <summary>
        ///   Gets weld used between opposite stiffener and base plate.
        /// </summary>
        /// <returns>Weld used between opposite stiffener and base plate.</returns>
        private Weld GetOppositeStiffenerWeld()
        {
            // At most one branch can match, because HasOppositeBrace requires exactly one upper
            // brace. When there is no lone brace or stiffeners are off, the result is null.
            Weld weld = null;
            if (HasOppositeBrace(BracePosition.UpperRight))
            {
                weld = m_basePlateJointData.LeftGussetWeld;
            }

            if (HasOppositeBrace(BracePosition.UpperLeft))
            {
                weld = m_basePlateJointData.RightGussetWeld;
            }

            return weld;
        }

        /// <summary>
        ///   Gets weld D used between opposite stiffener and base plate.
        /// </summary>
        /// <returns>Weld D used between opposite stiffener and base plate.</returns>
        private int GetOppositeStiffenerWeldD()
        {
            // This follows the same rule as GetOppositeStiffenerWeld. It returns 0 when no lone
            // upper brace exists or stiffeners are off.
            int weldD = 0;
            if (HasOppositeBrace(BracePosition.UpperRight))
            {
                weldD = m_basePlateJointData.LeftGussetWeldD;
            }

            if (HasOppositeBrace(BracePosition.UpperLeft))
            {
                weldD = m_basePlateJointData.RightGussetWeldD;
            }

            return weldD;
        }

        /// <summary>
        ///   Query if brace is correctly defined given a brace index.
        /// </summary>
        /// <param name="Index">Brace index.</param>
        /// <returns>True if brace exists and has only one opposite side.</returns>
        private bool HasOppositeBrace(BracePosition Index)
        {
            // With stiffeners disabled no brace counts as having an opposite, which turns off
            // every stiffener weld and thickness mirroring.
            if (!ConsiderOppositeStiffener)
            {
                return false;
            }

            switch (Index)
            {
                case BracePosition.UpperRight:
                    // True only when this brace exists and the other upper brace does not. With
                    // both or neither present, the result is false.
                    return HasUpperRightBrace && !HasUpperLeftBrace;

                case BracePosition.UpperLeft:
                    return HasUpperLeftBrace && !HasUpperRightBrace;

                default:
                    return false;
            }
        }

        /// <summary>
        ///   Query if brace exists.
        /// </summary>
        /// <param name="BraceIndex">Brace index.</param>
        /// <returns>True if brace exists.</returns>
        private bool BraceExists(BracePosition BraceIndex)
        {
            return GetBrace(BraceIndex) != null;
        }

        /// <summary>
        ///   Query if stiffeners exist.
        /// </summary>
        /// <returns>True if stiffeners exist.</returns>
        private bool StiffenerExists()
        {
            // This depends only on the flag. It does not check whether a brace exists to be
            // mirrored.
            return ConsiderOppositeStiffener;
        }

        /// <summary>
        ///   Indicates if connector to base exists.
        /// </summary>
        /// <param name="BraceIndex">Brace index.</param>
        /// <returns>True if connector to base exists.</returns>
        private bool ConnectorToBasePlateExists(BracePosition BraceIndex)
        {
            // A brace counts as connected to the base only when it exists and has a connector to
            // the beam.
            return BraceExists(BraceIndex) && GetBrace(BraceIndex).ConnectorToBeam != null;
        }

        /// <summary>
        ///   Gets coordinates for left gusset plate.
        /// </summary>
        /// <returns>Left gusset plate coordinates.</returns>
        private xyz[] GetLeftGussetCoordinates()
        {
            // The coordinates are rebuilt lazily here if UpdateData has cleared the cache since
            // the last call.
            UpdateStiffenersCoordinates();
            return m_leftGussetCoordinates;
        }

        /// <summary>
        ///   Gets coordinates for right gusset plate.
        /// </summary>
        /// <returns>Right gusset plate coordinates.</returns>
        private xyz[] GetRightGussetCoordinates()
        {
            UpdateStiffenersCoordinates();
            return m_rightGussetCoordinates;
        }

        /// <summary>
        ///   Draw the support plate and the pedestal (if any).
        /// </summary>
        /// <param name="d3d">Instance of <see cref="Id3d"/>.</param>
        private void DrawBaseDrawConcreteSupport(Id3d d3d)
        {
            ConcreteSupportGeometry concreteGeometry = GetGeometryConcreteSupport();
            TConcreteSupportDraw3D concreteDrawer = new TConcreteSupportDraw3D(d3d,
                                                                               concreteGeometry.TransversalDim,
                                                                               concreteGeometry.LongitudinalDim,
                                                                               concreteGeometry.Thickness,
                                                                               concreteGeometry.TransversalDelta,
                                                                               GetBasePlateVerticalOffset(),
                                                                               -concreteGeometry.LongitudinalDelta);

            concreteDrawer.Draw();
        }

        /// <summary>
        ///   Draws the gussets in 3D.
        /// </summary>
        /// <param name="d3d">Instance of <see cref="Id3d"/>.</param>
        private void DrawConnectors(Id3d d3d)
        {
            // Two pushes here are matched by the two pops at the end. An extra or missing pop
            // would leak this rotation into whatever is drawn next.
            d3d.PushMatrix();
            d3d.RotateAboutZ(-90);
            d3d.PushMatrix();

            // For a web connection the gussets turn a further 90 degrees about Y. The sign flips
            // with ColumnInverted so the gussets face the inverted column.
            if (GetSupport().PositionType == JointType.BeamToColumnWeb)
            {
                d3d.RotateAboutY(m_columnInverted ? 90 : -90);
            }

            DrawInterfaceConnectorsAndGussests(d3d);

            // The gusset-only transform is popped, but the outer -90 degree Z rotation is kept for
            // the base plate part.
            d3d.PopMatrix();
            d3d.PushMatrix();
            d3d.RotateAboutY(-90);
            // The base plate moves against the column offsets, so the plate and concrete stay in
            // place while the column is offset.
            d3d.Translate(-m_basePlateJointData.ColumnTransversalOffset, 0,
                          m_basePlateJointData.ColumnLongitudinalOffset);
            // Raising by the plate thickness puts the plate top at the column foot. The grout and
            // concrete offsets assume this origin.
            d3d.Translate(0, m_basePlateJointData.BasePlateThickness);

            DrawBasePlateConnector(d3d);
            DrawBase(d3d);

            d3d.PopMatrix();
            d3d.PopMatrix();
        }

        /// <summary>
        ///   Draws the members and the connectors in 3D.
        /// </summary>
        /// <param name="d3d">Instance of <see cref="Id3d"/>.</param>
        private void DrawMembersAndConnectors(Id3d d3d)
        {
            d3d.PushMatrix();

            // Only a flange connection rotates the members by 90 degrees about Y. A web connection
            // relies instead on the swapped offsets from the converted getters.
            if (GetSupport().PositionType == JointType.BeamToColumnFlange)
            {
                d3d.RotateAboutY(90);
            }

            // The column and its members shift by the converted offsets inside their own matrix,
            // so the base plate drawn afterwards is not affected.
            d3d.Translate(GetColumnLongitudinalOffsetConverted(), 0, -GetColumnTransversalOffsetConverted());

            DrawMembersConnectorsAndColumn(d3d);

            d3d.PopMatrix();

            // The base plate and concrete are drawn in a fresh matrix at the origin, raised by the
            // plate thickness. Only the column is moved by the offsets.
            d3d.PushMatrix();
            d3d.Translate(0, m_basePlateJointData.BasePlateThickness);

            DrawBasePlateConnector(d3d);
            DrawBase(d3d);

            d3d.PopMatrix();
        }

        /// <summary>
        ///   Gets the base plate offset.
        /// </summary>
        protected override double GetBasePlateOffset()
        {
            // The base plate thickness is the distance between the column foot and the gusset base
            // in this joint.
            return BasePlateThickness;
        }

        /// <summary>
        ///   Get the distance to beam limit (uses the base plate thickness).
        /// </summary>
        /// <param name="Index">Brace index.</param>
        /// <returns>The distance to beam limit.</returns>
        protected override double GetBeamLimit(BracePosition Index)
        {
            // Every brace position uses the same limit: the plate top is at plate thickness.
            return BasePlateThickness;
        }

        /// <summary>
        ///   Gets the column longitudinal offset.
        /// </summary>
        /// <returns>The column longitudinal offset.</returns>
        protected override double GetLongitudinalColumnOffset()
        {
            return m_basePlateJointData.ColumnLongitudinalOffset;
        }

        /// <summary>
        ///   Draws the connector in DXF format.
        /// </summary>
        /// <param name="Dxf"><see cref="Dxf"/> instance.</param>
        protected override void DrawConnectorsDxf(IDxf Dxf)
        {
            // The inherited connector drawing is produced first, and the base plate view is then
            // added over it.
            base.DrawConnectorsDxf(Dxf);
            // Zero view positions place the base plate view at the drawing origin.
            RViewPositionsDXF viewPositions = new RViewPositionsDXF(0, 0, 0, 0);

            TConnectorTemplateDXF connectorTemplateDXF = m_basePlateJointData.CreateDXFDrawer(Dxf,
                                                                                              GetSupport().Section,
                                                                                              GetSupport().PositionType,
                                                                                              GetSupport().InPlaneDepth,
                                                                                              viewPositions,
                                                                                              GetGeometryConcreteSupport().
                                                                                                  LongitudinalDim / 2.0,
                                                                                              MemberSectionType.Prismatic);

            Dxf.PushMatrix();
            Dxf.Translate(0, m_basePlateJointData.BasePlateThickness);

            // A flange connection shows the plate in front view, shifted by the longitudinal
            // offset and plate delta. A web connection uses the lateral view with the transversal
            // values.
            if (GetSupport().PositionType == JointType.BeamToColumnFlange)
            {
                Dxf.Translate(-m_basePlateJointData.ColumnLongitudinalOffset, 0);
                Dxf.Translate(m_basePlateJointData.PlateLongitudinalDelta(), 0);
                connectorTemplateDXF.DrawFrontView();
            }
            else
            {
                Dxf.Translate(m_basePlateJointData.PlateTransversalDelta(), 0);
                Dxf.Translate(-m_basePlateJointData.ColumnTransversalOffset, 0);
                connectorTemplateDXF.DrawLateralView();
            }

            Dxf.PopMatrix();
        }

        /// <summary>
        ///   Gets the diagram count for DXF export.
        /// </summary>
        /// <returns>Diagram count.</returns>
        protected override int GetDXFDiagramCount()
        {
            int result = base.GetDXFDiagramCount();
            // One extra diagram is added for the base plate and concrete views. It always comes
            // after the inherited diagrams.
            result++;

            return result;
        }

        /// <summary>
        ///   Gets diagram names for DXF export.
        /// </summary>
        /// <param name="Index">Diagram index.</param>
        /// <returns>Diagram name.</returns>
        protected override string GetDXFDiagramName(int Index)
        {
            // The added diagram has the index equal to the inherited count, which is one past the
            // last inherited index.
            if (base.GetDXFDiagramCount() == Index)
            {
                return LanguageStrings.LanguageDXF.DxfDiagramName;
            }

            return base.GetDXFDiagramName(Index);
        }

        /// <summary>
        ///   Draws connector with the filtering.
        /// </summary>
        /// <param name="Dxf"><see cref="Dxf"/> object.</param>
        /// <param name="FilteredIndex">Index of the connector.</param>
        protected override void DrawFilteredConnector(IDxf Dxf, int FilteredIndex)
        {
            // This filtered index is compared as index + 1 against the inherited count, so its
            // numbering differs by one from the index used in GetDXFDiagramName.
            if (base.GetDXFDiagramCount() == (FilteredIndex + 1))
            {
                RViewPositionsDXF viewPositions;

                // The member view must run first because it produces the view positions that the
                // concrete and connector drawers use.
                DrawDxfMembersBasePlate(Dxf, out viewPositions);
                DrawDxfConnectorBasePlate(Dxf, viewPositions);

                return;
            }

            base.DrawFilteredConnector(Dxf, FilteredIndex);
        }

        /// <summary>
        ///   Sets gusset/opposite stiffener thickness.
        /// </summary>
        /// <param name="Index">Brace index.</param>
        /// <param name="Value">Thickness value.</param>
        protected override void SetBraceGussetPlatet(BracePosition Index, double Value)
        {
            // The inherited thickness is set first. When this brace is the lone upper one, the
            // opposite stiffener takes the same thickness.
            base.SetBraceGussetPlatet(Index, Value);
            if (HasOppositeBrace(Index))
            {
                m_basePlateJointData.OppositeStiffenerThickness = Value;
            }
        }

        /// <summary>
        ///   Sets beam connection weld.
        /// </summary>
        /// <param name="Index">Connector position.</param>
        /// <param name="Value">Instance of the weld.</param>
        protected override void SetDirectlyWeldedBeamWeld(ConnectorPosition Index, Weld Value)
        {
            // The inherited weld is always set. The base plate data is updated only for the two
            // upper beam positions when that connector exists.
            base.SetDirectlyWeldedBeamWeld(Index, Value);

            // Do not assign if connector does not exist.
            if (GetDirectlyWelded(Index) == null)
            {
                return;
            }

            // Other connector positions leave the base plate gusset welds unchanged.
            switch (Index)
            {
                case ConnectorPosition.UpperRightBeam:
                    m_basePlateJointData.RightGussetWeld = Value;
                    break;

                case ConnectorPosition.UpperLeftBeam:
                    m_basePlateJointData.LeftGussetWeld = Value;
                    break;
            }
        }

        /// <summary>
        ///   Sets beam connection weld D.
        /// </summary>
        /// <param name="Index">Connector position.</param>
        /// <param name="Value">Instance of the weld.</param>
        protected override void SetDirectlyWeldedBeamWeldD(ConnectorPosition Index, int Value)
        {
            // This follows the same rule as SetDirectlyWeldedBeamWeld, but for the weld size.
            base.SetDirectlyWeldedBeamWeldD(Index, Value);

            // Do not assign if connector does not exist.
            if (GetDirectlyWelded(Index) == null)
            {
                return;
            }

            switch (Index)
            {
                case ConnectorPosition.UpperRightBeam:
                    m_basePlateJointData.RightGussetWeldD = Value;
                    break;

                case ConnectorPosition.UpperLeftBeam:
                    m_basePlateJointData.LeftGussetWeldD = Value;
                    break;
            }
        }


        /* Constructors */

        /// <summary>
        ///   Default constructor.
        /// </summary>
        public GussetBasePlateBracesJoint()
        {
            // The plate data is built with the flange position known at construction time.
            m_basePlateJointData = new TBasePlateJointData(SupportingMemberFlangePosition);
            // A new joint starts with a plain base plate type.
            m_basePlateJointData.BasePlateConnectionType = BasePlateType.Plain;
        }

        /* Public Methods */

        /// <summary>
        ///   Draws the element in 3D.
        /// </summary>
        /// <param name="d3d">Instance of <see cref="Id3d"/>.</param>
        /// <param name="DrawMembers">Draw members flag.</param>
        [Rendering3DMethodAttribute]
        public void Render3D(Id3d d3d, bool DrawMembers)
        {
            // With members shown, the column and members are drawn along with the base. Otherwise
            // only the gussets and base are drawn.
            if (DrawMembers)
            {
                DrawMembersAndConnectors(d3d);
                return;
            }

            DrawConnectors(d3d);
        }

        /// <summary>
        ///   Draws the element in DXF.
        /// </summary>
        /// <param name="Dxf"><see cref="Dxf"/> instance.</param>
        /// <param name="Index">Filtered index.</param>
        [RenderingDxfMethodAttribute]
        public void RenderDxf(IDxf Dxf, int Index)
        {
            DrawDxf(Dxf, Index);
        }

        /// <summary>
        ///   Gets the names of the diagrams to be drawn.
        /// </summary>
        /// <returns>Diagram names.</returns>
        [DiagramNamesDxfMethodAttribute]
        public string[] DiagramNamesDxf()
        {
            return DxfConnectorNames();
        }

        /* Properties */

        /// <summary>
        ///   Gets current setting of ColumnInverted parameter.
        /// </summary>
        /// <returns>The current setting of ColumnInverted parameter.</returns>
        public bool ColumnInverted
        {
            get { return m_columnInverted; }
            set { m_columnInverted = value; }
        }

        /// <summary>
        ///   Get coordinates for left gusset plate.
        /// </summary>
        /// <returns>Left gusset plate coordinates.</returns>
        public xyz[] LeftGussetCoordinates()
        {
            return GetLeftGussetCoordinates();
        }

        /// <summary>
        ///   Get coordinates for right gusset plate.
        /// </summary>
        /// <returns>Right gusset plate coordinates.</returns>
        public xyz[] RightGussetCoordinates()
        {
            return GetRightGussetCoordinates();
        }

        /// <summary>
        ///   Gets or sets the column longitudinal offset.
        /// </summary>
        /// <returns>The column longitudinal offset.</returns>
        public double ColumnLongitudinalOffset
        {
            get { return GetColumnLongitudinalOffset(); }
            set { SetColumnLongitudinalOffset(value); }
        }

        /// <summary>
        ///   Gets or sets the column transversal offset.
        /// </summary>
        /// <returns>The column transversal offset.</returns>
        public double ColumnTransversalOffset
        {
            get { return GetColumnTransversalOffset(); }
            set { SetColumnTransversalOffset(value); }
        }

        /// <summary>
        ///   Gets or sets a flag indicating if a support should consider a pedestal.
        /// </summary>
        /// <returns>A flag indicating if a support should consider a pedestal.</returns>
        public bool SupportWithPedestal
        {
            get { return GetSupportWithPedestal(); }
            set { SetSupportWithPedestal(value); }
        }

        /// <summary>
        ///   Gets or sets support material.
        /// </summary>
        /// <returns>Support material.</returns>
        public Material SupportMaterial
        {
            get { return GetSupportMaterial(); }
            set { SetSupportMaterial(value); }
        }

        /// <summary>
        ///   Gets or sets support longitudinal dimension.
        /// </summary>
        /// <returns>Support longitudinal dimension.</returns>
        public double SupportLongitudinalDim
        {
            get { return GetSupportLongitudinalDim(); }
            set { SetSupportLongitudinalDim(value); }
        }

        /// <summary>
        ///   Gets or sets support transversal dimension.
        /// </summary>
        /// <returns>Support transversal dimension.</returns>
        public double SupportTransversalDim
        {
            get { return GetSupportTransversalDim(); }
            set { SetSupportTransversalDim(value); }
        }

        /// <summary>
        ///   Gets or sets pedestal longitudinal dimension.
        /// </summary>
        /// <returns>Pedestal longitudinal dimension.</returns>
        public double SupportPedestalLongitudinalDim
        {
            get { return GetPedestalLongitudinalDim(); }
            set { SetPedestalLongitudinalDim(value); }
        }

        /// <summary>
        ///   Gets or sets pedestal transversal dimension.
        /// </summary>
        /// <returns>Pedestal transversal dimension.</returns>
        public double SupportPedestalTransversalDim
        {
            get { return GetPedestalTransversalDim(); }
            set { SetPedestalTransversalDim(value); }
        }

        /// <summary>
        ///   Gets or sets support thickness.
        /// </summary>
        /// <returns>Support thickness.</returns>
        public double SupportThickness
        {
            get { return GetSupportThickness(); }
            set { SetSupportThickness(value); }
        }

        /// <summary>
        ///   Gets or sets base plate location.
        /// </summary>
        /// <returns>Base plate location.</returns>
        public BasePlateLocationOnSupport BasePlateLocation
        {
            get { return GetBasePlateLocation(); }
            set { SetBasePlateLocation(value); }
        }

        /// <summary>
        ///   Gets or sets base plate longitudinal offset.
        /// </summary>
        /// <returns>Base plate longitudinal offset.</returns>
        public double BasePlateLongitudinalOffset
        {
            get { return GetBasePlateLongitudinalOffset(); }
            set { SetBasePlateLongitudinalOffset(value); }
        }

        /// <summary>
        ///   Gets or sets base plate transversal offset.
        /// </summary>
        /// <returns>Base plate transversal offset.</returns>
        public double BasePlateTransversalOffset
        {
            get { return GetBasePlateTransversalOffset(); }
            set { SetBasePlateTransversalOffset(value); }
        }

        /// <summary>
        ///   Gets or sets base plate material.
        /// </summary>
        /// <returns>Base plate material.</returns>
        public Material BasePlateMaterial
        {
            get { return GetBasePlateMaterial(); }
            set { SetBasePlateMaterial(value); }
        }

        /// <summary>
        ///   Gets or sets base plate thickness.
        /// </summary>
        /// <returns>Base plate thickness.</returns>
        public double BasePlateThickness
        {
            get { return GetBasePlateThickness(); }
            set { SetBasePlateThickness(value); }
        }

        /// <summary>
        ///   Gets or sets base plate longitudinal dimension.
        /// </summary>
        /// <returns>Base plate longitudinal dimension.</returns>
        public double BasePlateLongitudinalDim
        {
            get { return GetBasePlateLongitudinalDim(); }
            set { SetBasePlateLength(value); }
        }

        /// <summary>
        ///   Gets or sets base plate shape.
        /// </summary>
        /// <returns>Base plate shape.</returns>
        public BasePlateShape BasePlateShape
        {
            get { return GetBasePlateShape(); }
            set { SetBasePlateShape(value); }
        }

        /// <summary>
        ///   Gets or sets base plate transversal dimension.
        /// </summary>
        /// <returns>Base plate transversal dimension.</returns>
        public double BasePlateTransversalDim
        {
            get { return GetBasePlateTransversalDim(); }
            set { SetBasePlateWidth(value); }
        }

        /// <summary>
        ///   Gets or sets base plate weld size.
        /// </summary>
        /// <returns>Base plate weld size.</returns>
        public int BasePlateWeldD
        {
            get { return GetBasePlateWeldD(); }
            set { SetBasePlateWeldD(value); }
        }

        /// <summary>
        ///   Gets or sets base plate weld.
        /// </summary>
        /// <returns>Base plate  weld.</returns>
        public Weld BasePlateWeld
        {
            get { return GetBasePlateWeld(); }
            set { SetBasePlateWeld(value); }
        }

        /// <summary>
        ///   Gets or sets grout existence.
        /// </summary>
        /// <returns>Grout existence flag.</returns>
        public bool SupportConsiderGrout
        {
            get { return GetGroutAssigned(); }
            set { SetGroutAssigned(value); }
        }

        /// <summary>
        ///   Gets or sets grout thickness.
        /// </summary>
        /// <returns>Grout thickness.</returns>
        public double SupportGroutThickness
        {
            get { return GetGroutThickness(); }
            set { SetGroutThickness(value); }
        }

        /// <summary>
        ///   Gets or sets shear lug orientation.
        /// </summary>
        /// <returns>Shear lug orientation.</returns>
        public BasePlateShearLugOrientation ShearLugOrientation
        {
            get { return GetShearLugOrientation(); }
            set { SetShearLugOrientation(value); }
        }

        /// <summary>
        ///   Indicates if shear lug width is the same as base plate.
        /// </summary>
        /// <returns>True if shear lug width is the same as base plate.</returns>
        public bool ConsiderShearLugWidthAsBasePlate
        {
            get { return GetShearLugWidthSameAsPlate(); }
            set { SetConsiderWidthAsBasePlate(value); }
        }

        /// <summary>
        ///   Gets or sets shear lug width.
        /// </summary>
        /// <returns>Shear lug width.</returns>
        public double ShearLugWidth
        {
            get { return GetShearLugWidth(); }
            set { SetShearLugWidth(value); }
        }

        /// <summary>
        ///   Gets or sets shear lug depth.
        /// </summary>
        /// <returns>Shear lug depth.</returns>
        public double ShearLugDepth
        {
            get { return GetShearLugDepth(); }
            set { SetShearLugDepth(value); }
        }

        /// <summary>
        ///   Gets or sets shear lug thickness.
        /// </summary>
        /// <returns>Shear lug thickness.</returns>
        public double ShearLugThickness
        {
            get { return GetShearLugThickness(); }
            set { SetShearLugThickness(value); }
        }

        /// <summary>
        ///   Gets or sets shear lug weld type.
        /// </summary>
        /// <returns>Shear lug weld type.</returns>
        public WeldTypeDraw ShearLugWeldType
        {
            get { return GetShearLugWeldType(); }
            set { SetShearLugWeldType(value); }
        }

        /// <summary>
        /// Gets or sets shear lug weld.
        /// </summary>
        /// <returns>Shear lug weld.</returns>
        public Weld ShearLugWeld
        {
            get { return GetShearLugWeld(); }
            set { SetShearLugWeld(value); }
        }

        /// <summary>
        ///   Gets or sets shear lug weld D.
        /// </summary>
        /// <returns>Shear lug weld D.</returns>
        public int ShearLugWeldD
        {
            get { return GetShearLugWeldD(); }
            set { SetShearLugWeldD(value); }
        }

        /// <summary>
        ///   Gets or sets anchor type.
        /// </summary>
        /// <returns>The Anchors type.</returns>
        public AnchorTypes AnchorType
        {
            get { return GetAnchorType(); }
            set { SetAnchorType(value); }
        }

        /// <summary>
        ///   Gets or sets anchor head type.
        /// </summary>
        /// <returns>The Anchors head type.</returns>
        public AnchorHeadTypes AnchorHeadType
        {
            get { return GetAnchorHeadType(); }
            set { SetHeadAnchorType(value); }
        }

        /// <summary>
        ///   Gets or sets anchor lock nut provided.
        /// </summary>
        /// <returns>The Anchors lock nut provided.</returns>
        public bool AnchorLockNutProvided
        {
            get { return GetAnchorLockNutProvided(); }
            set { SetAnchorLockNutProvided(value); }
        }

        /// <summary>
        ///   Gets or sets anchor coordinates.
        /// </summary>
        /// <returns>The Anchors coordinates.</returns>
        public xyz[] AnchorCoordinates
        {
            get { return GetAnchorCoordinates(); }
            set { SetAnchorCoordinates(value); }
        }

        /// <summary>
        ///   Gets or sets anchor material.
        /// </summary>
        /// <returns>The Anchors material's reference.</returns>
        public Material AnchorMaterial
        {
            get { return GetAnchorMaterial(); }
            set { SetAnchorMaterial(value); }
        }

        /// <summary>
        ///   Gets or sets anchor geometry type.
        /// </summary>
        /// <returns>The Anchors geometry type.</returns>
        public BasePlateAnchorsGeometry AnchorGeometry
        {
            get { return GetAnchorGeometryType(); }
            set { SetAnchorGeometryType(value); }
        }

        /// <summary>
        ///   Gets or sets number of anchor rows.
        /// </summary>
        /// <returns>The Anchors NrRows.</returns>
        public int AnchorsNrRows
        {
            get { return GetAnchorNrRows(); }
            set { SetAnchorsNrRows(value); }
        }

        /// <summary>
        ///   Gets or sets number of anchors per row.
        /// </summary>
        /// <returns>Number of anchors per row.</returns>
        public int AnchorsNrPerRow
        {
            get { return GetAnchorNrPerRow(); }
            set { SetAnchorsNrPerRow(value); }
        }

        /// <summary>
        ///   Gets or sets number of anchors in a circular geometry (only for circular).
        /// </summary>
        /// <returns>The number of anchors in a circular geometry (only for circular).</returns>
        public int AnchorsCircularNr
        {
            get { return GetAnchorCircularNr(); }
            set { SetAnchorsCircularNr(value); }
        }

        /// <summary>
        ///   Gets or sets anchors horizontal edge distance.
        /// </summary>
        /// <returns>Anchors horizontal edge distance.</returns>
        public double AnchorsLeH
        {
            get { return GetAnchorsLeH(); }
            set { SetAnchorsLeH(value); }
        }

        /// <summary>
        ///   Gets or sets anchors vertical edge distance.
        /// </summary>
        /// <returns>Anchors vertical edge distance.</returns>
        public double AnchorsLeV
        {
            get { return GetAnchorsLeV(); }
            set { SetAnchorsLeV(value); }
        }

        /// <summary>
        ///   Gets or sets anchors spacing distance.
        /// </summary>
        /// <returns>Anchors spacing distance.</returns>
        public double AnchorsSpa
        {
            get { return GetAnchorsSpa(); }
            set { SetAnchorsSpa(value); }
        }

        /// <summary>
        ///   Gets or sets anchor effective length.
        /// </summary>
        /// <returns>The anchor effective length.</returns>
        public double AnchorsLength
        {
            get { return GetAnchorsEffectiveLength(); }
            set { SetAnchorsEffectiveLength(value); }
        }

        /// <summary>
        ///   Gets or sets concrete area / plate area ratio override flag.
        /// </summary>
        /// <returns>Concrete area / plate area ratio override flag.</returns>
        public bool OverrideConcreteAreaPlateAreaRatio
        {
            get { return m_overrideConcreteAreaPlateAreaRatio; }
            set { m_overrideConcreteAreaPlateAreaRatio = value; }
        }

        /// <summary>
        ///   Gets or sets concrete area / plate area ratio.
        /// </summary>
        /// <returns>Concrete area / plate area ratio.</returns>
        public double ConcreteAreaPlateAreaRatio
        {
            get { return m_concreteAreaPlateAreaRatio; }
            set { m_concreteAreaPlateAreaRatio = value; }
        }

        /// <summary>
        ///   Gets or sets anchor reinforcement type.
        /// </summary>
        /// <returns>Anchor reinforcement type.</returns>
        public AnchorReinforcementType AnchorReinforcementType
        {
            get { return GetAnchorReinforcementType(); }
            set { SetAnchorReinforcementType(value); }
        }

        /// <summary>
        ///   Gets or sets flag indicating tension reinforcement exists.
        /// </summary>
        /// <returns>Flag indicating tension reinforcement exists.</returns>
        public bool AnchorTensionReinforcement
        {
            get { return GetAnchorTensionReinforcement(); }
            set { SetAnchorTensionReinforcement(value); }
        }

        /// <summary>
        ///   Gets or sets flag indicating shear reinforcement exists.
        /// </summary>
        /// <returns>Flag indicating shear reinforcement exists.</returns>
        public bool AnchorShearReinforcement
        {
            get { return GetAnchorShearReinforcement(); }
            set { SetAnchorShearReinforcement(value); }
        }

        /// <summary>
        ///   Gets or sets tension reinforcement bar size.
        /// </summary>
        /// <returns>Tension reinforcement bar size.</returns>
        public ReinforcementBarSize AnchorTensionReinforcementDiameter
        {
            get { return GetAnchorTensionReinforcementDiameter(); }
            set { SetAnchorTensionReinforcementDiameter(value); }
        }

        /// <summary>
        ///   Gets or sets shear reinforcement bar size.
        /// </summary>
        /// <returns>Shear reinforcement bar size.</returns>
        public ReinforcementBarSize AnchorShearReinforcementDiameter
        {
            get { return GetAnchorShearReinforcementDiameter(); }
            set { SetAnchorShearReinforcementDiameter(value); }
        }

        /// <summary>
        ///   Gets or sets tension reinforcement bar grade.
        /// </summary>
        /// <returns>Tension reinforcement bar grade.</returns>
        public double AnchorTensionReinforcementGrade
        {
            get { return GetAnchorTensionReinforcementGrade(); }
            set { SetAnchorTensionReinforcementGrade(value); }
        }

        /// <summary>
        ///   Gets or sets shear reinforcement bar grade.
        /// </summary>
        /// <returns>Shear reinforcement bar grade.</returns>
        public double AnchorShearReinforcementGrade
        {
            get { return GetAnchorShearReinforcementGrade(); }
            set { SetAnchorShearReinforcementGrade(value); }
        }

        /// <summary>
        ///   Gets or sets tension reinforcement bar number.
        /// </summary>
        /// <returns>Tension reinforcement bar number.</returns>
        public int AnchorTensionReinforcementBarsNumber
        {
            get { return GetAnchorTensionReinforcementBarsNumber(); }
            set { SetAnchorTensionReinforcementBarsNumber(value); }
        }

        /// <summary>
        ///   Gets or sets shear reinforcement bar number in the major axis direction.
        /// </summary>
        /// <returns>Shear reinforcement bar number in the major axis direction.</returns>
        public int AnchorShearReinforcementBarsNumberMajorAxis
        {
            get { return GetAnchorShearReinforcementBarsNumberMajorAxis(); }
            set { SetAnchorShearReinforcementBarsNumberMajorAxis(value); }
        }

        /// <summary>
        ///   Gets or sets shear reinforcement bar number in the minor axis direction.
        /// </summary>
        /// <returns>Shear reinforcement bar number in the minor axis direction.</returns>
        public int AnchorShearReinforcementBarsNumberMinorAxis
        {
            get { return GetAnchorShearReinforcementBarsNumberMinorAxis(); }
            set { SetAnchorShearReinforcementBarsNumberMinorAxis(value); }
        }

        /// <summary>
        ///   Gets or sets dimension of the opposite stiffener used to represent a brace on column.
        /// </summary>
        /// <returns>Dimension of the opposite stiffener used to represent a brace on column.</returns>
        public double OppositeStiffenerDimOnColumn
        {
            get { return GetOppositeStiffenerDimOnColumn(); }
            set { SetOppositeStiffenerDimOnColumn(value); }
        }

        /// <summary>
        ///   Gets or sets dimension of opposite stiffener used to represent a brace on base plate.
        /// </summary>
        /// <returns>Dimension of opposite stiffener used to represent a brace on base plate.</returns>
        public double OppositeStiffenerDimOnBasePlate
        {
            get { return GetOppositeStiffenerDimOnBasePlate(); }
            set { SetOppositeStiffenerDimOnBasePlate(value); }
        }

        /// <summary>
        ///   Gets or sets weld used between opposite stiffener and base plate.
        /// </summary>
        /// <returns>Weld used between opposite stiffener and base plate.</returns>
        public Weld OppositeStiffenerWeld
        {
            get { return GetOppositeStiffenerWeld(); }
            set { SetOppositeStiffenerWeld(value); }
        }

        /// <summary>
        ///   Gets or sets weld D used between opposite stiffener and base plate.
        /// </summary>
        /// <returns>Weld D used between opposite stiffener and base plate.</returns>
        public int OppositeStiffenerWeldD
        {
            get { return GetOppositeStiffenerWeldD(); }
            set { SetOppositeStiffenerWeldD(value); }
        }

        /// <summary>
        ///   Gets or sets plate thickness optimization flag.
        /// </summary>
        /// <returns>Plate thickness optimization flag.</returns>
        public bool OptimizePlateThickness
        {
            get { return m_optimizationParameters.OptimizePlateThickness; }
            set { m_optimizationParameters.OptimizePlateThickness = value; }
        }

        /// <summary>
        ///   Gets or sets plate longitudinal dimension optimization flag.
        /// </summary>
        /// <returns>Plate longitudinal dimension optimization flag.</returns>
        public bool OptimizeLongDim
        {
            get { return m_optimizationParameters.OptimizeLongDim; }
            set { m_optimizationParameters.OptimizeLongDim = value; }
        }

        /// <summary>
        ///   Gets or sets plate transversal dimension optimization flag.
        /// </summary>
        /// <returns>Plate transversal dimension optimization flag.</returns>
        public bool OptimizeTransvDim
        {
            get { return m_optimizationParameters.OptimizeTransvDim; }
            set { m_optimizationParameters.OptimizeTransvDim = value; }
        }

        /// <summary>
        ///   Gets or sets optimization plate dimension step.
        /// </summary>
        /// <returns>Optimization plate dimension step.</returns>
        public double OptimizationPlateDimStep
        {
            get { return m_optimizationParameters.PlateDimStep; }
            set { m_optimizationParameters.PlateDimStep = value; }
        }

        /// <summary>
        ///   Gets or sets maximum plate long dimension to be used for optimization.
        /// </summary>
        /// <returns>Maximum plate long dimension to be used for optimization.</returns>
        public double OptimizationPlateMaxLongDim
        {
            get { return m_optimizationParameters.PlateMaxLongDim; }
            set { m_optimizationParameters.PlateMaxLongDim = value; }
        }

        /// <summary>
        ///   Gets or sets minimum plate long dimension to be used for optimization.
        /// </summary>
        /// <returns>Minimum plate long dimension to be used for optimization.</returns>
        public double OptimizationPlateMinLongDim
        {
            get { return m_optimizationParameters.PlateMinLongDim; }
            set { m_optimizationParameters.PlateMinLongDim = value; }
        }

        /// <summary>
        ///   Gets or sets maximum plate transverse dimension to be used for optimization.
        /// </summary>
        /// <returns>Maximum plate transverse dimension to be used for optimization.</returns>
        public double OptimizationPlateMaxTransvDim
        {
            get { return m_optimizationParameters.PlateMaxTransvDim; }
            set { m_optimizationParameters.PlateMaxTransvDim = value; }
        }

        /// <summary>
        ///   Gets or sets minimum plate transverse dimension to be used for optimization.
        /// </summary>
        /// <returns>Minimum plate transverse dimension to be used for optimization.</returns>
        public double OptimizationPlateMinTransvDim
        {
            get { return m_optimizationParameters.PlateMinTransvDim; }
            set { m_optimizationParameters.PlateMinTransvDim = value; }
        }

        /// <summary>
        ///   Gets or sets plate thickness step to be used in optimization.
        /// </summary>
        /// <returns>Plate thickness step to be used in optimization.</returns>
        public double OptimizationPlateThicknessStep
        {
            get { return m_optimizationParameters.PlateThicknessStep; }
            set { m_optimizationParameters.PlateThicknessStep = value; }
        }

        /// <summary>
        ///   Gets or sets maximum plate thickness to be used for optimization.
        /// </summary>
        /// <returns>Maximum plate thickness to be used for optimization.</returns>
        public double OptimizationPlateMaxThickness
        {
            get { return m_optimizationParameters.PlateMaxThickness; }
            set { m_optimizationParameters.PlateMaxThickness = value; }
        }

        /// <summary>
        ///   Gets or sets minimum plate thickness to be used for optimization.
        /// </summary>
        /// <returns>Minimum plate thickness to be used for optimization.</returns>
        public double OptimizationPlateMinThickness
        {
            get { return m_optimizationParameters.PlateMinThickness; }
            set { m_optimizationParameters.PlateMinThickness = value; }
        }

        /// <summary>
        ///   Gets or sets anchor diameter optimization flag.
        /// </summary>
        /// <returns>Anchor diameter optimization flag.</returns>
        public bool OptimizeAnchorsDiameter
        {
            get { return m_optimizationParameters.OptimizeAnchorsDiameter; }
            set { m_optimizationParameters.OptimizeAnchorsDiameter = value; }
        }

        /// <summary>
        ///   Gets or sets minimum anchor effective length to be used for optimization.
        /// </summary>
        /// <returns>Minimum anchor effective length to be used for optimization.</returns>
        public double OptimizationMinAnchorEffectiveLength
        {
            get { return m_optimizationParameters.MinAnchorEffectiveLength; }
            set { m_optimizationParameters.MinAnchorEffectiveLength = value; }
        }

        /// <summary>
        ///   Gets or sets type of characteristic that shall be preserved during the optimization.
        /// </summary>
        /// <returns>Type of characteristic that shall be preserved during the optimization.</returns>
        public BasePlateAnchorsOptimization ConserveDuringOptimization
        {
            get { return m_optimizationParameters.ConserveDuringOptimization; }
            set { m_optimizationParameters.ConserveDuringOptimization = value; }
        }

        /// <summary>
        ///   Gets an instance of <see cref="RSupportInfo"/> containing the information of the support.
        /// </summary>
        /// <returns>An instance of <see cref="RSupportInfo"/>.</returns>
        public RSupportInfo SupportInfo
        {
            get { return GetSupportInfo(); }
        }

        /// <summary>
        ///   Gets an instance of <see cref="TBasePlateJointData"/>.
        /// </summary>
        public TBasePlateJointData BasePlateJointData { get { return m_basePlateJointData; } }

        /// <summary>
        ///   Gets concrete support geometry.
        /// </summary>
        /// <returns>An instance of <see cref="ConcreteSupportGeometry"/>.</returns>
        public ConcreteSupportGeometry GeometryConcreteSupport
        {
            get { return GetGeometryConcreteSupport(); }
        }

        /// <summary>
        ///   Gets an instance of <see cref="RDesignColumnInfo"/> containing the information regarding the column.
        /// </summary>
        /// <returns>An instance of <see cref="RDesignColumnInfo"/>.</returns>
        public RDesignColumnInfo ColumnInfo
        {
            get { return GetColumnInfo(); }
        }

        /// <summary>
        ///   Gets an instance of <see cref="ROptimizationParameters"/>.
        /// </summary>
        public ROptimizationParameters OptimizationParameters { get { return m_optimizationParameters; } }

        /// <summary>
        ///   Collect the element list for the given support.
        /// </summary>
        /// <param name="ConnectionElementList">Instance of <see cref="TConnectionElementList"/>.</param>
        public override void AssignConnectionElementList(TConnectionElementList ConnectionElementList)
        {
            base.AssignConnectionElementList(ConnectionElementList);
            m_basePlateJointData.CollectElementList(ConnectionElementList, GetSupport().Section,
                                                    GetSupport().InPlaneDepth);
        }

        /// <summary>
        ///   Gets the limits (min x, min y, min z, max x, max y, max z) of the drawing layout in 3D.
        /// </summary>
        /// <param name="Aminx">Minimum x</param>
        /// <param name="Aminy">Minimum y</param>
        /// <param name="Aminz">Minimum z</param>
        /// <param name="Amaxx">Maximum x</param>
        /// <param name="Amaxy">Maximum y</param>
        /// <param name="Amaxz">Maximum z</param>
        /// <returns>True if there are values for drawing, false if not.</returns>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz,
                                             out double Amaxx, out double Amaxy, out double Amaxz)
        {
            // When the inherited layout has nothing to draw, the limits are left as the base set
            // them and false is returned.
            bool result = base.Drawing3DLimits(out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);
            if (!result)
            {
                return false;
            }

            // The limits are widened so they cover the plate, concrete and column section,
            // symmetric about the origin in X and Z.
            Amaxx = Math.Max(Amaxx, GetLimitX());
            Aminx = Math.Min(Aminx, -GetLimitX());
            // The vertical span runs from the bottom of the support up to the column top above the
            // plate.
            Amaxy = Math.Max(Amaxy, GetColumnLength() + m_basePlateJointData.BasePlateThickness);
            Aminy = Math.Min(Aminy, -m_basePlateJointData.SupportThickness);
            Amaxz = Math.Max(Amaxz, GetLimitZ());
            Aminz = Math.Min(Aminz, -GetLimitZ());

            return true;
        }

        /// <summary>
        ///   Updates data manually.
        /// </summary>
        public override void UpdateData()
        {
            base.UpdateData();
            // Geometry may have changed, so the gusset and stiffener footprints are rebuilt on the
            // next read.
            m_gussetCoordinatesValid = false;
        }

        /// <summary>
        ///   Gets flag indicating if opposite stiffeners exist.
        /// </summary>
        /// <returns>True if opposite stiffeners exist.</returns>
        public bool ConsiderOppositeStiffener
        {
            get { return m_basePlateJointData.ConsiderOppositeStiffener; }
            set { m_basePlateJointData.ConsiderOppositeStiffener = value; }
        }

        /// <summary>
        ///   Gets flag indicating if base plate has shear lug.
        /// </summary>
        /// <returns>True if base plate has shear lug.</returns>
        public bool HasShearLug
        {
            get { return m_basePlateJointData.ShearKeyType == ShearKeyType.Lug; }
            // Setting false clears the key to None, which also replaces any key type other than a
            // lug.
            set { m_basePlateJointData.ShearKeyType = value ? ShearKeyType.Lug : ShearKeyType.None; }
        }

        /// <summary>
        ///   Gets flag indicating if column longitudinal offset is considered when drawing.
        /// </summary>
        /// <returns>True if column longitudinal offset is considered when drawing.</returns>
        public bool ConsiderColumnLongitudinalOffset
        {
            get { return m_basePlateJointData.ConsiderColumnLongitudinalOffset; }
            set { m_basePlateJointData.ConsiderColumnLongitudinalOffset = value; }
        }

        /// <summary>
        ///   Gets flag indicating if column transversal offset is considered when drawing.
        /// </summary>
        /// <returns>True if column transversal offset is considered when drawing.</returns>
        public bool ConsiderColumnTransversalOffset
        {
            get { return m_basePlateJointData.ConsiderColumnTransversalOffset; }
            set { m_basePlateJointData.ConsiderColumnTransversalOffset = value; }
        }

        /// <summary>
        ///   Gets upper right gusset horizontal length.
        /// </summary>
        /// <returns>Upper right gusset horizontal length.</returns>
        public double UpperRightGussetPlateHorizontalLength
        {
            // This throws if no upper right brace exists, since the brace is read without a null
            // check.
            get { return UpperRightBrace.HorizontalLength; }
        }

        /// <summary>
        ///   Gets upper right gusset vertical length.
        /// </summary>
        /// <returns>Upper right gusset vertical length.</returns>
        public double UpperRightGussetPlateVerticalLength
        {
            get { return UpperRightBrace.VerticalLength; }
        }

        /// <summary>
        ///   Gets upper left gusset horizontal length.
        /// </summary>
        /// <returns>Upper left gusset horizontal length.</returns>
        public double UpperLeftGussetPlateHorizontalLength
        {
            // This throws if no upper left brace exists, since the brace is read without a null
            // check.
            get { return UpperLeftBrace.HorizontalLength; }
        }

        /// <summary>
        ///   Gets upper left gusset vertical length.
        /// </summary>
        /// <returns>Upper left gusset vertical length.</returns>
        public double UpperLeftGussetPlateVerticalLength
        {
            get { return UpperLeftBrace.VerticalLength; }
        }

        /// <summary>
        ///   Gets the anchor total length.
        /// </summary>
        /// <returns>The anchor total length.</returns>
        public double AnchorsTotalLength
        {
            get { return m_basePlateJointData.AnchorTotalLength; }
        }

        /// <summary>
        ///   Gets the anchors yield stress.
        /// </summary>
        /// <returns>The anchors yield stress.</returns>
        public double AnchorFy
        {
            // This reads the anchor material directly, so a null material fails here.
            get { return GetAnchorMaterial().Fy; }
        }

        /// <summary>
        ///   Gets the anchors rupture stress.
        /// </summary>
        /// <returns>The anchors rupture stress.</returns>
        public double AnchorFu
        {
            get { return GetAnchorMaterial().Fu; }
        }

        /// <summary>
        ///   Gets or sets anchor.
        /// </summary>
        public Anchor Anchor
        {
            get { return m_basePlateJointData.Anchor; }
            set { m_basePlateJointData.Anchor = value; }
        }

        /// <summary>
        ///   Gets or sets flag indicating that the flange will have only a external full penetration weld to column flange.
        /// </summary>
        public bool HasExternalFlangeFaceWeldOnly
        {
            get { return m_basePlateJointData.ConsiderExternalFlangeFaceWeldOnly; }
            set { m_basePlateJointData.ConsiderExternalFlangeFaceWeldOnly = value; }
        }
    }
}
