using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Shear end-plate joint of the AISC end-plate connections (EPShearBCF/BCW/BG): the simple end-plate
    /// joint with its weld sizes in sixteenths (…WeldD) and the weld of the support side.
    /// </summary>
    public class EndPlateJoint : SimpleEndPlateJoint
    {
        [Rendering3DMethod]
        public new void Render3D(Id3d d3d, bool DrawMembers) => base.Render3D(d3d, DrawMembers);

        [RenderingDxfMethod]
        public new void RenderDxf(IDxf Dxf, int Index) => base.RenderDxf(Dxf, Index);

        public Weld WeldSupport { get; set; }

        public int SupportWeldD { get; set; }

        public int BeamWeldD
        {
            get => WeldTools.WeldSizeToWeldD(this.BeamWeldSize);
            set => this.BeamWeldSize = WeldTools.WeldDToWeldSize(value);
        }

        /// <summary>
        /// Length of the fillets along the plate: both sides of the beam web over the plate length, as
        /// TEndPlateConnector gives its beam plate.
        /// </summary>
        public double SideFillet => 2.0 * this.EndPlateLength;
    }
}
