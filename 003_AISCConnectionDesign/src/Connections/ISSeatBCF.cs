using System.Xml.Serialization;
using ConnectionDesignFramework.Framework;
using Bentley.GeometryNET;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Interface ISSeatBCF
    /// </summary>
    public interface ISSeatBCF : IConnection
    {
        #region Tab User Input

        /// <summary>
        /// Gets or sets the loads.
        /// </summary>
        /// <value>The loads.</value>
        LoadsV2 Loads { get; }

        /// <summary>
        /// Gets or sets the design code.
        /// </summary>
        /// <value>The design code.</value>
        AISCDesignCode DesignCode { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is corrosion exposed.
        /// </summary>
        /// <value><c>true</c> if this instance is corrosion exposed; otherwise, <c>false</c>.</value>
        bool IsCorrosionExposed { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [hole deff].
        /// </summary>
        /// <value><c>true</c> if [hole deff]; otherwise, <c>false</c>.</value>
        bool HoleDef { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [sheared edges].
        /// </summary>
        /// <value><c>true</c> if [sheared edges]; otherwise, <c>false</c>.</value>
        bool ShearedEdges { get; set; }

        /// <summary>
        /// Gets or sets the beam section.
        /// </summary>
        /// <value>The beam section.</value>
        string BeamSection { get; set; }

        /// <summary>
        /// Gets or sets the beam plate material.
        /// </summary>
        /// <value>The beam plate material.</value>
        string BeamPlateMaterial { get; set; }

        /// <summary>
        /// Gets or sets the conn ecc HRZ.
        /// </summary>
        /// <value>The conn ecc HRZ.</value>
        Quantity ConnEccHrz { get; set; }

        /// <summary>
        /// Gets or sets the setback.
        /// </summary>
        /// <value>The setback.</value>
        Quantity Setback { get; set; }

        /// <summary>
        /// Gets or sets the support section.
        /// </summary>
        /// <value>The support section.</value>
        string SupportSection { get; set; }

        /// <summary>
        /// Gets or sets the support plate material.
        /// </summary>
        /// <value>The support plate material.</value>
        string SupportPlateMaterial { get; set; }

        /// <summary>
        /// Gets or sets the stiffener.
        /// </summary>
        /// <value>The stiffener.</value>
        StiffenerTypes Stiffener { get; set; }

        /// <summary>
        /// Gets or sets the bolted.
        /// </summary>
        /// <value>The bolted.</value>
        ConnectionTypes Bolted { get; set; }
        #endregion

        #region Tab Attachment

        /// <summary>
        /// Gets or sets the att mat.
        /// </summary>
        /// <value>The att mat.</value>
        string AttMat { get; set; }

        /// <summary>
        /// Gets or sets the splate l.
        /// </summary>
        /// <value>The splate l.</value>
        Quantity SplateL { get; set; }

        /// <summary>
        /// Gets or sets the b.
        /// </summary>
        /// <value>The b.</value>
        Quantity B { get; set; }

        /// <summary>
        /// Gets or sets the tp.
        /// </summary>
        /// <value>The tp.</value>
        Quantity Tp { get; set; }

        /// <summary>
        /// Gets or sets the sangle angle.
        /// </summary>
        /// <value>The sangle angle.</value>
        string SangleAngle { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [sangle short side on beam].
        /// </summary>
        /// <value><c>true</c> if [sangle short side on beam]; otherwise, <c>false</c>.</value>
        bool SangleShortSideOnBeam { get; set; }

        /// <summary>
        /// Gets or sets the tee.
        /// </summary>
        /// <value>The tee.</value>
        string Tee { get; set; }

        /// <summary>
        /// Gets or sets the stee l.
        /// </summary>
        /// <value>The stee l.</value>
        Quantity SteeL { get; set; }

        /// <summary>
        /// Gets or sets the length of the seat plate.
        /// </summary>
        /// <value>The length of the seat plate.</value>
        Quantity SeatPlateL { get; set; }

        /// <summary>
        /// Gets or sets the width of the seat plate.
        /// </summary>
        /// <value>The width of the seat plate.</value>
        Quantity SeatPlateW { get; set; }

        /// <summary>
        /// Gets or sets the thickness of the seat plate.
        /// </summary>
        /// <value>The thickness of the seat plate.</value>
        Quantity SeatPlateTp { get; set; }

        /// <summary>
        /// Gets or sets the ROW of the Nrow.
        /// </summary>
        /// <value>The ROW of the Nrow.</value>
        int Nrow { get; set; }

        /// <summary>
        /// Gets or sets the spah.
        /// </summary>
        /// <value>The spah.</value>
        Quantity SupportPlateBoltsSpah { get; set; }

        /// <summary>
        /// Gets or sets the spav.
        /// </summary>
        /// <value>The spav.</value>
        Quantity Spav { get; set; }

        /// <summary>
        /// Gets or sets the support plate bolts bolt.
        /// </summary>
        /// <value>The support plate bolts bolt.</value>
        string SupportPlateBoltsBolt { get; set; }

        /// <summary>
        /// Gets or sets the sangle lev.
        /// </summary>
        /// <value>The sangle lev.</value>
        Quantity SangleLev { get; set; }

        /// <summary>
        /// Gets or sets the sangle hole.
        /// </summary>
        /// <value>The sangle hole.</value>
        HoleTypes SangleHT { get; set; }

        /// <summary>
        /// Gets or sets the sangle vert slot.
        /// </summary>
        /// <value>The sangle vert slot.</value>
        SlotDirection SangleVertSlot { get; set; }

        /// <summary>
        /// Gets or sets the bolts bolt HT.
        /// </summary>
        /// <value>The bolts bolt HT.</value>
        HoleTypes BoltsBoltHT { get; set; }

        /// <summary>
        /// Gets or sets the bolts bolt vert slot.
        /// </summary>
        /// <value>The bolts bolt vert slot.</value>
        SlotDirection BoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Gets or sets the support plate welds weld.
        /// </summary>
        /// <value>The support plate welds weld.</value>
        string SupportPlateWeldsWeld { get; set; }

        /// <summary>
        /// Gets or sets the support plate welds weld d.
        /// </summary>
        /// <value>The support plate welds weld d.</value>
        int SupportPlateWeldsWeldD { get; set; }

        #endregion

        #region Tab Top Angle Alignment

        /// <summary>
        /// Gets or sets the top angle location.
        /// </summary>
        /// <value>The top angle location.</value>
        AngleLocation TopAngleLocation { get; set; }

        /// <summary>
        /// Gets or sets the top a angle.
        /// </summary>
        /// <value>The top a angle.</value>
        string TopAAngle { get; set; }

        /// <summary>
        /// Gets or sets the top a plate material.
        /// </summary>
        /// <value>The top a plate material.</value>
        string TopAPlateMaterial { get; set; }

        /// <summary>
        /// Gets or sets the c.
        /// </summary>
        /// <value>The c.</value>
        Quantity C { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [top a short side on beam].
        /// </summary>
        /// <value><c>true</c> if [top a short side on beam]; otherwise, <c>false</c>.</value>
        bool TopAShortSideOnBeam { get; set; }

        /// <summary>
        /// Gets or sets the plate bolts bolted.
        /// </summary>
        /// <value>The plate bolts bolted.</value>
        ConnectionTypes PlateBoltsBolted { get; set; }

        /// <summary>
        /// Gets or sets the plate bolts beam bolt.
        /// </summary>
        /// <value>The plate bolts beam bolt.</value>
        string PlateBoltsbeamBolt { get; set; }

        /// <summary>
        /// Gets or sets the plate bolts beam ncol.
        /// </summary>
        /// <value>The plate bolts beam ncol.</value>
        int PlateBoltsbeamNcol { get; set; }

        /// <summary>
        /// Gets or sets the plate bolts beam spah.
        /// </summary>
        /// <value>The plate bolts beam spah.</value>
        Quantity PlateBoltsbeamSpah { get; set; }

        /// <summary>
        /// Gets or sets the top a plate LEH.
        /// </summary>
        /// <value>The top a plate LEH.</value>
        Quantity TopAPlateLeh { get; set; }

        /// <summary>
        /// Gets or sets the top a plate lev.
        /// </summary>
        /// <value>The top a plate lev.</value>
        Quantity TopLev { get; set; }

        /// <summary>
        /// Gets or sets the top a plate welds weld.
        /// </summary>
        /// <value>The top a plate welds weld.</value>
        string TopAPlateWeldsWeld { get; set; }

        /// <summary>
        /// Gets or sets the top a plate welds weld d.
        /// </summary>
        /// <value>The top a plate welds weld d.</value>
        int TopAPlateWeldsWeldD { get; set; }

        /// <summary>
        /// Gets or sets the top ABoltsbeam bolted.
        /// </summary>
        /// <value>The top ABoltsbeam bolted.</value>
        ConnectionTypes TopABoltsbeamBolted { get; set; }

        /// <summary>
        /// Gets or sets the top ABoltsbeam bolt.
        /// </summary>
        /// <value>The top ABoltsbeam bolt.</value>
        string TopABoltsbeamBolt { get; set; }

        /// <summary>
        /// Gets or sets the ncol.
        /// </summary>
        /// <value>The ncol.</value>
        int BoltsbeamNcol { get; set; }

        /// <summary>
        /// Gets or sets the top ABoltsbeam spah.
        /// </summary>
        /// <value>The top ABoltsbeam spah.</value>
        Quantity TopABoltsbeamSpah { get; set; }

        /// <summary>
        /// Gets or sets the top ABeamLeh.
        /// </summary>
        /// <value>The top ABeamLeh.</value>
        Quantity TopABeamLeh { get; set; }

        /// <summary>
        /// Gets or sets the top ABeamLev.
        /// </summary>
        /// <value>The top ABeamLev.</value>
        Quantity TopABeamLev { get; set; }

        /// <summary>
        /// Gets or sets the top AWeldsbeam weld.
        /// </summary>
        /// <value>The top AWeldsbeam weld.</value>
        string TopAWeldsbeamWeld { get; set; }

        /// <summary>
        /// Gets or sets the weld D.
        /// </summary>
        /// <value>The weld D.</value>
        int WeldsbeamWeldD { get; set; }
        #endregion
    }
}
