/*
 * Gathers the plate values a gusset claw angle calculation works from: yield stress, hole type,
 * slot direction, thickness, longitudinal edge distance and component type. All setters are
 * private, so the values are fixed once the constructor has run.
 */
using ConnectionDesignFramework.Database;
using System;
using SteelFrameConnectionElements;
using static System.Math;

namespace NZSConnectionDesign.NZS3404_1997.Design.ClawAngles
{
    internal class GussetClawAngleDesignInfo
    {
        public double MaterialFyn { get; private set; }
        public HoleTypes HoleType { get; private set; }
        public SlotDirection SlotDirection { get; private set; }
        public double Thickness { get; private set; }
        public double LongitudinalEdgeDistance { get; private set; }
        public PlateComponentType PlateComponentType { get; private set; }

        public GussetClawAngleDesignInfo(Material material, HoleTypes holeType, SlotDirection slotDirection, double thickness, double longitudinalEdgeDistance, PlateComponentType plateComponentType)
        {
            // Only the material's Fy is kept as a double, not the Material object itself, so later
            // reads never go back to the material.
            MaterialFyn = material.Fy;
            HoleType = holeType;
            SlotDirection = slotDirection;
            Thickness = thickness;
            LongitudinalEdgeDistance = longitudinalEdgeDistance;
            PlateComponentType = plateComponentType;
        }
    }
}
