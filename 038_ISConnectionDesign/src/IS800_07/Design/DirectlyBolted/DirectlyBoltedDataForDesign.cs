/*
 * Declares immutable data carriers for directly bolted connection design: gusset plates,
 * optimizable bolt and plate sizes, weld settings, hollow-brace weld sizes and tee cap plates.
 * Each struct assigns its properties once in its constructor and exposes them through private
 * setters, so a change means building a new value. Constructors taking a Material copy its
 * strength values, so later changes to that Material do not reach an existing struct.
 */
using SteelFrameConnectionElements;
using General.Core;
using MathExtensions;
using MathExtensions.XYZ;
using ConnectionDesignFramework.Database;
using ISConnectionDesign.IS800_07.DesignCode;
using ISConnectionDesign.Loads;
using ISConnectionDesign.IS800_07.Design.ColumnPanelZone;

namespace  ISConnectionDesign.IS800_07.Design.DirectlyBolted
{
    public struct DirectlyBoltedGussetPlateInfo
    {
        /// <summary>
        /// Chaining to this() zero-initialises the struct so its auto-properties can be assigned in
        /// the constructor body.
        /// </summary>
        public DirectlyBoltedGussetPlateInfo(Material material, HoleTypes holeType, SlotDirection slotDirection, double gussetThickness,
                                              double longitudinalEdgeDistance, double verticalEdgeDistance, xyz[] vertexes):this()
        {
            Fy = material.Fy;
            Fu = material.Fu;
            E = material.E;
            HoleType = holeType;
            SlotDirection = slotDirection;
            Thickness = gussetThickness;
            LongitudinalEdgeDistance = longitudinalEdgeDistance;
            // The verticalEdgeDistance argument is stored under the name TransversalEdgeDistance.
            TransversalEdgeDistance = verticalEdgeDistance;
            // Only the array reference is stored, so later changes to the caller's array are
            // visible through Vertexes.
            Vertexes = vertexes;                
        }

        public  double Fy {get; private set;}   
        public  double Fu {get; private set;}
        public  double E {get; private set;}
        public  HoleTypes HoleType {get; private set;}
        public  SlotDirection SlotDirection {get; private set;}
        public  double Thickness {get; private set;}
        public  double LongitudinalEdgeDistance { get; private set; }
        public  double TransversalEdgeDistance { get; private set; }
        public  xyz[] Vertexes { get; private set; }
    }

    public struct DirectlyBoltedOptimizableDesignInfo
    {
        /// <summary>
        /// TeeCapPlateThickness is nullable, so a layout can be described without a tee cap plate.
        /// </summary>
        public DirectlyBoltedOptimizableDesignInfo(int boltsColumns, int boltsRows, double tabPlateThickness, double? teeCapPlateThickness):this()
        {
            BoltsColumns = boltsColumns;
            BoltsRows = boltsRows;
            TabPlateThickness = tabPlateThickness;
            TeeCapPlateThickness = teeCapPlateThickness;
        }

        public int BoltsColumns {get; private set;}
        public int BoltsRows { get; private set; }
        public double TabPlateThickness { get; private set; }
        public double? TeeCapPlateThickness { get; private set; }
    }

    public struct DirectlyBoltedWeldsInfo
    {
        public DirectlyBoltedWeldsInfo(double Fexx, double endPlateBraceWeldClearance, WeldTypeDraw teeStemToFlangeWeldType):this()
        {
            // The this qualifier is needed because the parameter has the same name as the
            // property.
            this.Fexx = Fexx; EndPlateBraceWeldClearance = endPlateBraceWeldClearance;
            TeeStemToFlangeWeldType = teeStemToFlangeWeldType;
        }
        public double Fexx { get; private set; }
        public double EndPlateBraceWeldClearance { get; private set; }
        public WeldTypeDraw TeeStemToFlangeWeldType { get; private set; }
    }

    internal struct GussetPlateDesignInfo
    {
        /// <summary>
        /// Unlike DirectlyBoltedGussetPlateInfo, this struct keeps no E value or transverse edge
        /// distance and adds FreeWidth.
        /// </summary>
        public GussetPlateDesignInfo(Material material, HoleTypes holeType, SlotDirection slotDirection, double gussetThickness,
                      double freeWidth, double longitudinalEdgeDistance, xyz[] vertexes, PlateComponentType gussetPlateComponentType)
            :this()
        {
            MaterialFy = material.Fy;
            MaterialFu = material.Fu;
            HoleType = holeType;
            SlotDirection = slotDirection;
            Thickness = gussetThickness;
            FreeWidth = freeWidth;
            LongitudinalEdgeDistance = longitudinalEdgeDistance;
            Vertexes = vertexes;
        }
        public  double MaterialFy { get; private set; }
        public  double MaterialFu { get; private set; }
        public  HoleTypes HoleType { get; private set; }
        public  SlotDirection SlotDirection { get; private set; }
        public  double Thickness { get; private set; }
        public  double FreeWidth { get; private set; }
        public  double LongitudinalEdgeDistance { get; private set; }
        public  xyz[] Vertexes { get; private set; }
    }

    public struct HollowBraceOptimizableWeldParameters
    {
        /// <summary>
        /// All three sizes are nullable, so any of them can be left without a value.
        /// </summary>
        public HollowBraceOptimizableWeldParameters(double? connectorToBraceWeldSize, double? teeStemToCapWeldSize, double? slottedWeldLength):this()
        {
            ConnectorToBraceWeldSize = connectorToBraceWeldSize;
            TeeStemToCapWeldSize = teeStemToCapWeldSize;
            SlottedWeldLength = slottedWeldLength;
        }
        public double? ConnectorToBraceWeldSize { get; private set; }
        public double? TeeStemToCapWeldSize { get; private set; }
        public double? SlottedWeldLength { get; private set; }
    }

    public struct TeeCapPlateInfo
    {
        /// <summary>
        /// Only Fy and Fu are copied from the material. The width and thickness come from the
        /// arguments.
        /// </summary>
        public TeeCapPlateInfo(Material material, double width, double thickness):this()
        {
            Fy = material.Fy;
            Fu = material.Fu;
            Width = width;
            Thickness = thickness;
        }
        public double Width { get; private set; }
        public double Thickness { get; private set; }
        public double Fy { get; private set; }
        public double Fu { get; private set; }
    }

}
