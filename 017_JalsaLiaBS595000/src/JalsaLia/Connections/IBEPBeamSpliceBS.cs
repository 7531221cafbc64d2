/*
 * Declares the inputs of a beam splice connection with an end plate, a haunch and an optional mini
 * haunch, welds and bolt rows, on top of IConnection. Lengths are Quantity values from the units
 * library, while sections, materials, welds and bolts are named by strings. Every member has a
 * setter except Loads. The interface itself sets no order of calls and checks no values.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Plates; 

namespace JalsaLia.Connections
{
    public interface IBEPBeamSpliceBS : IConnection
    {
        #region Properties

        #region Loads

        /// <summary>
        /// Has no setter, so only the implementing class can swap the loads object; callers read it
        /// or work through the returned reference.
        /// </summary>
        LoadsV2M3Ax Loads { get; }

        #endregion

        #region Controls

        bool IsCorrosionExposed { get; set; }
        bool ShearedEdges { get; set; }

        /// <summary>
        /// A plain double, unlike the Quantity lengths below, so no unit travels with the value.
        /// </summary>
        double SlopeAngle { get; set; }

        #endregion

        #region Beam definition

        MemberSectionType BeamType { get; set; }

        string BeamSection { get; set; }
        string BeamPlateMaterial { get; set; }

        #endregion

        #region Haunch definition

        /// <summary>
        /// Flag for the mini haunch that the next three MiniHaunch members describe.
        /// </summary>
        bool IncludeMiniHaunch { get; set; }

        string MiniHaunchSection { get; set; }
        Quantity MiniHaunchInitialDepth { get; set; }
        Quantity MiniHaunchLength { get; set; }

        string HaunchSection { get; set; }
        Quantity HaunchInitialDepth { get; set; }
        Quantity HaunchFinalDepth { get; set; }
        Quantity HaunchLength { get; set; }

        #endregion

        #region Plate definition

        ExtendedPlateConfiguration BEPlateType { get; set; }
        Quantity Tp { get; set; }
        string EndplateMaterial { get; set; }

        Quantity FlushExtensionDistance { get; set; }

        #endregion

        #region Welds Properties

        /// <summary>
        /// The top, bottom and haunch flange welds each take a WeldTypeDraw, a weld name string and
        /// a Quantity size. The web shear and haunch-to-beam welds take only a name and a size.
        /// </summary>
        WeldTypeDraw BeamTopFlangeWeldType { get; set; }
        string BeamTopFlangeWeld { get; set; }

        Quantity BeamTopFlangeWeldSize { get; set; }

        WeldTypeDraw BeamBottomFlangeWeldType { get; set; }
        string BeamBottomFlangeWeld { get; set; }

        Quantity BeamBottomFlangeWeldSize { get; set; }

        string WebShearWeld { get; set; }
        Quantity WebShearWeldSize { get; set; }


        WeldTypeDraw HaunchFlangeWeldType { get; set; }
        string HaunchFlangeWeld { get; set; }
        Quantity HaunchFlangeWeldSize { get; set; }

        string HaunchToBeamWeld { get; set; }
        Quantity HaunchToBeamWeldSize { get; set; }
        #endregion

        #region Bolts properties

        string Bolt { get; set; }

        /// <summary>
        /// An int count, whereas the spacings SpaH2 and SpaH are Quantity lengths.
        /// </summary>
        int BoltColumns { get; set; }
        Quantity SpaH2 { get; set; }
        /// <summary>
        /// Hole type and slot direction for the end plate bolts, both given as enums.
        /// </summary>
        HoleTypes EndPlateBoltsBoltHT { get; set; }
        SlotDirection EndPlateBoltsBoltVertSlot { get; set; }

        Quantity SpaH { get; set; }

        Quantity Lev { get; set; }
        Quantity Leh { get; set; }

        Quantity OuterTopBoltBeamFlangeDistance { get; set; }

        /// <summary>
        /// The inner top, inner bottom and inner haunch groups each pair an int row value with a
        /// beam flange distance and a SpaV spacing. The outer groups give only a flange distance.
        /// </summary>
        int InnerTopBoltRow { get; set; }
        Quantity InnerTopBoltBeamFlangeDistance { get; set; }

        Quantity InnerTopBoltSpaV { get; set; }
        int InnerBottomBoltRow { get; set; }
        Quantity InnerBottomBoltBeamFlangeDistance { get; set; }

        Quantity InnerBottomBoltSpaV { get; set; }

        Quantity OuterBottomBeamFlangeDistance { get; set; }

        int InnerHaunchBoltRow { get; set; }
        Quantity InnerHaunchBoltBeamFlangeDistance { get; set; }
        Quantity InnerHaunchBoltSpaV { get; set; }

        Quantity OuterHaunchBoltBeamFlangeDistance { get; set; }

        #endregion

        #endregion

    }
}
