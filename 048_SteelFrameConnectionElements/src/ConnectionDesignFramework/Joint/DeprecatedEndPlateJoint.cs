/*
 * Models an end-plate joint between a beam and a support by wrapping a single end-plate connector
 * created in the constructor from the base class's beam and support plates. Nearly every public
 * property reads or writes that connector. The angle setters and the support flange setter write
 * to both the base or support and the connector. UpdateData sets the beam's lateral eccentricity
 * from the plate thickness. Weld report values are returned as whole sixteenths of an inch, and
 * the 3D and DXF entry points pass work to the base drawing methods.
 */
using System;
using System.Runtime.InteropServices;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Plates;

namespace ConnectionDesignFramework.Joint
{
    public class DeprecatedEndPlateJoint : SupportBeamJointDXFDeprecated
    {
        #region Fields

        /// <summary>
        /// Assigned once in the constructor and never replaced, so every property setter below
        /// changes this same connector, which is also what GetConnector hands to the base class.
        /// </summary>
        private readonly TEndPlateConnectorDXF FConnector;
        #endregion
        #region Overrides
        protected override TConnectorDXF GetConnector() => FConnector;
        /// <summary>
        /// Places the beam past the plate face; for example, a connector offset of 0.5 and a plate
        /// thickness of 0.375 give a beam offset of 0.875 in the same length units.
        /// </summary>
        protected override double GetBeamOffset() => GetConnectorOffset() + EndPlateThickness;

        /// <summary>
        /// The base value is set first and then copied to the connector, so the connector's
        /// geometry uses the same slope as the joint.
        /// </summary>
        protected override void SetSlopeAngle(double Value)
        {
            base.SetSlopeAngle(Value);
            FConnector.SlopeAngle = Value;
        }
        /// <summary>
        /// Like SetSlopeAngle, this keeps the joint's skew and the connector's skew equal.
        /// </summary>
        protected override void SetSkewAngle(double Value)
        {
            base.SetSkewAngle(Value);
            FConnector.SkewAngle = Value;
        }
        #endregion

        #region 3D Rendering

        #region Registry

        /// <summary>
        /// When DrawMembers is true, the beam and support are drawn along with the connector;
        /// otherwise only the connector is drawn.
        /// </summary>
        [Rendering3DMethod]
        public void Render3D(Id3d d3d, bool DrawMembers)
        {
            if (DrawMembers)
            {
                DrawMembersAndSingleConnector(d3d);
            }
            else
            {
                DrawSingleConnector(d3d);
            }
        }

        #endregion
        #endregion

        #region Dxf Rendering

        #region Registry

        /// <summary>
        /// Index is passed unchanged to the base DXF drawing routine.
        /// </summary>
        [RenderingDxfMethod]
        public void RenderDxf(IDxf Dxf, int Index)
        {
            DrawDxf(Dxf, Index);
        }
        #endregion

        #endregion

        public DeprecatedEndPlateJoint()
        {
            // The connector gets the base class's beam and support plates, so it must be built
            // here before any property on this class uses FConnector.
            FConnector = new TEndPlateConnectorDXF(GetBeamPlate(), GetSupportPlate());
            // Marks the beam side of this joint as welded to the end plate.
            BeamConnectionType = ConnectionTypes.Welded;
        }

        public override void UpdateData()
        {
            base.UpdateData();
            // Runs after the base update, so the thickness is applied last. A change to
            // EndPlateThickness reaches Beam.LateralEccentricity only when UpdateData is called
            // again.
            Beam.LateralEccentricity = EndPlateThickness;
        }

        #region Public Properties

        public double EndPlateLength
        {
            get => FConnector.EndPlateLength;
            set => FConnector.EndPlateLength = value;
        }
        public double EndPlateThickness
        {
            get => FConnector.EndPlateThickness;
            set => FConnector.EndPlateThickness = value;
        }
        public double EndPlateWidth
        {
            get => FConnector.EndPlateWidth;
            set => FConnector.EndPlateWidth = value;
        }
        public Material Material
        {
            get => FConnector.Material;
            set => FConnector.Material = value;
        }
        public Bolt BoltsSupport
        {
            get => FConnector.BoltsSupport;
            set => FConnector.BoltsSupport = value;
        }
        public Weld WeldBeam
        {
            get => FConnector.WeldBeam;
            set => FConnector.WeldBeam = value;
        }
        public Weld WeldSupport
        {
            get => FConnector.WeldSupport;
            set => FConnector.WeldSupport = value;
        }
        public int BeamWeldD
        {
            // Exposes the beam weld as a D number converted from the stored size. The setter
            // converts the other way, so values round-trip only as closely as WeldTools allows.
            get => WeldTools.WeldSizeToWeldD(FConnector.BeamWeldSize);
            set => FConnector.BeamWeldSize=WeldTools.WeldDToWeldSize(value);
        }
        public double BeamWeldSize
        {
            get => FConnector.BeamWeldSize;
            set => FConnector.BeamWeldSize = value;
        }
        public int SupportWeldD
        {
            // The same D-number conversion as BeamWeldD, applied to the support weld size.
            get => WeldTools.WeldSizeToWeldD(FConnector.SupportWeldSize);
            set => FConnector.SupportWeldSize = WeldTools.WeldDToWeldSize(value);
        }
        public double EndPlateSupportLeV
        {
            get => FConnector.EndPlateSupportLeV;
            set => FConnector.EndPlateSupportLeV = value;
        }
        public double EndPlateSupportLeH
        {
            get => FConnector.EndPlateSupportLeH;
            set => FConnector.EndPlateSupportLeH = value;
        }
        public double EndPlateSupportSpaV
        {
            get => FConnector.EndPlateSupportSpav;
            set => FConnector.EndPlateSupportSpav = value;
        }
        public double EndPlateSupportSpaH
        {
            get => FConnector.EndPlateSupportSpaH;
            set => FConnector.EndPlateSupportSpaH = value;
        }
        public int EndPlateSupportNcol
        {
            get => FConnector.EndPlateSupportncol;
            set => FConnector.EndPlateSupportncol = value;
        }
        public int EndPlateSupportNrow
        {
            get => FConnector.EndPlateSupportnrow;
            set => FConnector.EndPlateSupportnrow = value;
        }
        public SlotDirection EndPlateSupportVertSlot
        {
            get => FConnector.EndPlateSupportVertSlot;
            set => FConnector.EndPlateSupportVertSlot = value;
        }
        public HoleTypes EndPlateSupportHoleType
        {
            get => FConnector.EndPlateSupportHoleType;
            set => FConnector.EndPlateSupportHoleType = value;
        }
        public SlotDirection SupportVertSlot
        {
            get => FConnector.SupportVertSlot;
            set => FConnector.SupportVertSlot = value;
        }
        public HoleTypes SupportHoleType
        {
            get => FConnector.SupportHoleType;
            set => FConnector.SupportHoleType = value;
        }
        public ConnectionPosition PosOfConnection
        {
            get => FConnector.PosOfConnection;
            set => FConnector.PosOfConnection = value;
        }
        public double DistTopEdge
        {
            get => FConnector.DistTopEdge;
            // Reading and writing use different connector members. The getter returns DistTopEdge
            // but the setter writes DistTopEdgeUser, so a value read back may differ from the one
            // just set.
            set => FConnector.DistTopEdgeUser = value;
        }
        public TEndPlateConnectorDXF Connector => FConnector;
        /// <summary>
        /// Builds the text from the plate's length, width and thickness, in that order.
        /// </summary>
        public string Description => PlateTools.BuildPlateDescription(EndPlateLength,EndPlateWidth,EndPlateThickness);

        public int WoAWS
        {
            // Divides the report value by one inch in the current units, multiplies by 16 and
            // rounds. For example, 0.3125 in becomes 5 sixteenths.
            get => Convert.ToInt32(Math.Round(SkewWeldDataReport.WoAWS(SkewAngle, BeamWeldSize, false) * 16 / GlobalUnitSystem.Length.In));
        }
        public int WaAWS
        {
            get => Convert.ToInt32(Math.Round(SkewWeldDataReport.WaAWS(EndPlateThickness, SkewAngle, BeamWeldSize, false) * 16 / GlobalUnitSystem.Length.In));
        }
        public int WoAISC
        {
            get => Convert.ToInt32(Math.Round(SkewWeldDataReport.WoAISC(SkewAngle, EndPlateThickness, BeamWeldSize, false) * 16 / GlobalUnitSystem.Length.In));
        }
        public int WaAISC
        {
            get => Convert.ToInt32(Math.Round(SkewWeldDataReport.WaAISC(BeamWeldSize) * 16 / GlobalUnitSystem.Length.In));
        }
        /// <summary>
        /// Uses the same WaAWS call and arguments as the WaAWS property, so both return the same
        /// number.
        /// </summary>
        public int Wa
        {
            get => Convert.ToInt32(Math.Round(SkewWeldDataReport.WaAWS(EndPlateThickness, SkewAngle, BeamWeldSize, false) * 16 / GlobalUnitSystem.Length.In));
        }
        public int MaxWoWa
        {
            get => Convert.ToInt32(Math.Round(SkewWeldDataReport.MaxWoWa(EndPlateThickness, SkewAngle, BeamWeldSize, false) * 16 / GlobalUnitSystem.Length.In));
        }
        public BuiltUpIFlangePosition BeamFlangePosition
        {
            // The beam flange position is stored only on Beam; the connector does not receive it.
            get => Beam.BeamFlangePosition;
            set => Beam.BeamFlangePosition = value;
        }
        public BuiltUpIFlangePosition SupportFlangePosition
        {
            get => Support.SupportFlangePosition;
            set
            {
                // Support and connector both get the value here, unlike BeamFlangePosition, so the
                // connector's drawing follows the support's flange layout.
                Support.SupportFlangePosition = value;
                FConnector.SupportFlangePosition = value;
            }
        }
        #endregion
    }
}
