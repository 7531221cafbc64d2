/*
 * Holds the plate inputs that gusset claw angle design reads: the material's Fy and Fu, hole type,
 * slot direction, thickness, longitudinal edge distance and component type. Every value is set
 * once in the constructor and has a private setter, so an instance does not change after it is
 * built. Being internal, it is visible only inside this assembly.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.CSAS16_2014.Design.ClawAngles
{
    internal class GussetClawAngleDesignInfo
    {
        /// <summary>
        /// Fy and Fu are read from the material here and kept as plain numbers, so later reads do
        /// not go back to the material.
        /// </summary>
        public GussetClawAngleDesignInfo( Material material, HoleTypes holeType, SlotDirection slotDirection, double thickness, double longitudinalEdgeDistance, PlateComponentType plateComponentType ) 
        {
            MaterialFyn = material.Fy;
            MaterialFun = material.Fu;
            HoleType = holeType;
            SlotDirection = slotDirection;
            Thickness = thickness;
            LongitudinalEdgeDistance = longitudinalEdgeDistance;
            PlateComponentType = plateComponentType;
        }

        public double MaterialFyn 
        {
            get;
            private set;
        }

        public double MaterialFun
        {
            get;
            private set;
        }

        public HoleTypes HoleType
        { 
            get;
            private set;
        }

        public SlotDirection SlotDirection 
        { 
            get; 
            private set; 
        }

        public double Thickness
        {
            get;
            private set;
        }

        /// <summary>
        /// Stored as passed in, with no validation against thickness or hole size.
        /// </summary>
        public double LongitudinalEdgeDistance 
        {
            get;
            private set;
        }

        public PlateComponentType PlateComponentType
        {
            get;
            private set;
        }
    }
}
