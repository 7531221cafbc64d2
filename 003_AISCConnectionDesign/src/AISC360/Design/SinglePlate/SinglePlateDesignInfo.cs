using System;
using AISCConnectionDesign.AISC360.Design.SinglePlate;
using AISCConnectionDesign.AISC360.DesignCode;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using AISCConnectionDesign.Loads;

namespace AISCConnectionDesign.AISC360.Design.SinglePlate
{
    /// <summary>
    /// SinglePlateSimpleDesignAISC structure for info about the design of the plate.
    /// </summary>
    public struct SinglePlateDesignInfo
    {
        //*============================================================================
        //* Fields
        //*============================================================================
        private readonly SinglePlateEccentricityCalcMethod eccentricityCalcMethod;
        /// <summary>
        /// This field and those below are set once in the constructor and never changed, so an
        /// instance is a fixed snapshot of the plate layout.
        /// </summary>
        private readonly SinglePlateTypes m_singlePlateType;
        /// <summary>
        /// Fy and Fu read through this reference. A default instance leaves it null, and those
        /// properties would then throw.
        /// </summary>
        private readonly Material         m_material;
        private readonly HoleTypes        m_holeType;
        /// <summary>
        /// SlotDirection has meaning only when HoleType describes slotted holes. It is stored
        /// whatever the hole type.
        /// </summary>
        private readonly SlotDirection    m_slotDirection;
        private readonly ConnectionPosition m_connectionPosition;
        private readonly ConnectionTypes  m_supportSideConnectionType;
        private readonly ConnectionTypes  m_beamSideConnectionType;
        /// <summary>
        /// LeV and LeH are kept exactly as given, with no check on sign or size against the plate
        /// width.
        /// </summary>
        private readonly double           m_leV;
        private readonly double           m_leH;
        private readonly double           m_distanceFirstBoltsLineToPlateEdge;
        /// <summary>
        /// Bolt eccentricity is measured perpendicular to the plate, while
        /// DistanceFirstBoltsLineToPlateEdge is measured parallel to it; the two must not be
        /// swapped.
        /// </summary>
        private readonly double           m_boltsEccentricity;
        private readonly double           m_distTopEdge;
        private readonly double           m_width; 
        private readonly bool             m_isConnectedToGussetPlate;
        private readonly bool             m_isDoublePlate;
        private readonly bool             m_beveledEdge;
        //*============================================================================
        //* Constructor
        //*============================================================================
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="singlePlateType">SinglePlate Type</param>
        /// <param name="material">Single Plate Material</param>
        /// <param name="holeType">Hole type.</param>
        /// <param name="slotDirection">Slot direction respect to free edge of plate.</param>
        /// <param name="connectionPosition">Connection position.</param>
        /// <param name="beamSideConnectionType">Beam side connection type.</param>
        /// <param name="supportSideConnectionType">Support side connection type.</param>
        /// <param name="lev">bolt's spacing for shear.</param>
        /// <param name="leh">edge distance perpendicular to shear force.</param>
        /// <param name="distanceFirstBoltsLineToPlateEdge">distance, parallel to plate, first bolts line to plate edge.</param>
        /// <param name="boltsEccentricity">distance, perpendicular to plate, from bolts line to support.</param>
        /// <param name="distTopEdge">distance from top of beam to edge of connection.</param>
        /// <param name="width">Plate width.</param>
        /// <param name="isConnectedToGussetPlate">Boolean to know if is connected to truss (gusset plate).</param>
        /// <param name="isDoublePlate">Boolean to be sure if we use double plate or a single plate.</param>
        /// <param name="beveledEdge">Boolean to know if plate has a bevel edge.</param>
        public SinglePlateDesignInfo(SinglePlateEccentricityCalcMethod eccentricityCalcMethod, SinglePlateTypes singlePlateType, Material material,
            HoleTypes holeType, SlotDirection slotDirection, 
            ConnectionPosition connectionPosition, ConnectionTypes beamSideConnectionType, ConnectionTypes supportSideConnectionType,
            double lev, double leh, double distanceFirstBoltsLineToPlateEdge,
            double boltsEccentricity, double distTopEdge, double width,
            bool isConnectedToGussetPlate, bool isDoublePlate, bool beveledEdge)
        {
            // The constructor takes the beam-side connection type before the support-side one,
            // while the fields are declared support first. Positional callers must follow the
            // parameter order.
            this.eccentricityCalcMethod = eccentricityCalcMethod;
            m_singlePlateType = singlePlateType;
            m_material = material;
            m_holeType = holeType;
            m_slotDirection = slotDirection;
            m_connectionPosition = connectionPosition;
            m_leV = lev;
            m_leH = leh;
            m_distanceFirstBoltsLineToPlateEdge = distanceFirstBoltsLineToPlateEdge;
            m_boltsEccentricity = boltsEccentricity;
            m_distTopEdge = distTopEdge;
            m_isConnectedToGussetPlate = isConnectedToGussetPlate;
            m_beamSideConnectionType = beamSideConnectionType;
            m_supportSideConnectionType = supportSideConnectionType;
            m_isDoublePlate = isDoublePlate;
            // Width is assigned near the end, out of declaration order; the order has no effect
            // because every field is set exactly once.
            m_width = width;
            m_beveledEdge = beveledEdge;
        }
        //*============================================================================
        //* Properties
        //*============================================================================
        /// <summary>
        /// Type of eccentricity calculation.
        /// </summary>
        public SinglePlateEccentricityCalcMethod EccentricityCalcMethod { get { return eccentricityCalcMethod; } }

        /// <summary>
        /// Single plate type
        /// </summary>
        public SinglePlateTypes SinglePlateType { get { return m_singlePlateType; } }
        /// <summary>
        /// SinglePlateSimpleDesignAISC material.
        /// </summary>
        public Material Material { get { return m_material; } }
        /// <summary>
        /// Hole type.
        /// </summary>
        public HoleTypes HoleType { get { return m_holeType; } }
        /// <summary>
        /// Slot direction, only valid if slot holes are defined (perpendicular or parallel to plate free edge).
        /// </summary>
        public SlotDirection SlotDirection { get { return m_slotDirection; } }
        /// <summary>
        /// Connection position.
        /// </summary>
        public ConnectionPosition ConnectionPosition { get { return m_connectionPosition; } }
        
        /// <summary>
        /// Connection type on the support side.
        /// </summary>
        public ConnectionTypes SupportSideConnectionType { get { return m_supportSideConnectionType; } }
        /// <summary>
        /// Connection type.
        /// </summary>
        public ConnectionTypes BeamSideConnectionType { get { return m_beamSideConnectionType; } }

        /// <summary>
        /// Yield strength.
        /// </summary>
        public double Fy { get { return m_material.Fy; } }
        
        /// <summary>
        /// Ultimate strength.
        /// </summary>
        public double Fu { get { return m_material.Fu; } }
        
        /// <summary>
        /// bolt's spacing for shear.
        /// </summary>
        public double LeV { get { return m_leV; } }
        
        /// <summary>
        /// distance between bolt holes to edge of element.
        /// </summary>
        public double LeH { get { return m_leH; } }
        
        /// <summary>
        /// first bolt line to plate edge
        /// </summary>
        public double DistanceFirstBoltsLineToPlateEdge { get { return m_distanceFirstBoltsLineToPlateEdge; } }
        
        /// <summary>
        /// distance, perpendicular to plate, from bolts line to support
        /// </summary>
        public double BoltsEccentricity { get { return m_boltsEccentricity; } }
        
        /// <summary>
        /// distance from top of beam to edge of connection.
        /// </summary>
        public double DistTopEdge { get { return m_distTopEdge; } }
        
        /// <summary>
        /// Plate's width
        /// </summary>
        public double Width { get { return m_width; } }
        
        
        /// <summary>
        /// True if it is a double plate.
        /// </summary>
        public bool IsDoublePlate { get { return m_isDoublePlate; } }
        /// <summary>
        /// True if it is connected to a gusset/brace.
        /// </summary>
        public bool IsConnectedToGussetPlate { get { return m_isConnectedToGussetPlate; } }
        /// <summary>
        /// Boolean to know if plate has a bevel edge.
        /// </summary>
        public bool BeveledEdge { get { return m_beveledEdge; } }
    }
}
