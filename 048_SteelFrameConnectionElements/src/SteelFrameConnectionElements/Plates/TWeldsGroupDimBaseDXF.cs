/*
 * Draws a fillet weld symbol with its leaders into an IDxf, optionally adding extra leaders that
 * all end at the last origin arrow point. Arrow and leader points are copied in. Draw places the
 * Welding call and all drawing between PushAttrib and PopAttrib.
 */
namespace SteelFrameConnectionElements.Plates {
	using System;
	using MathExtensions.XYZ;
	using SteelFrameConnectionElements.Drawing.WeldedPlate;
	using SteelFrameConnectionElements.Elements;
    using SteelFrameConnectionElements.Drawing.Dxf;
    using ConnectionDesignFramework.Framework;

	public class TWeldsGroupDimBaseDXF {
        private readonly IDxf mDxf;
        private readonly TOnDxfVariable FOnDXFVariable;
        private readonly xyz[] FOriginArrows;
		private xyz[] FAdittionalLeaders;
        private readonly int FWeldSymbol;
		private readonly int FLocation;
		private readonly int FVarName;
        private Boolean FAdittionalLeadersAssigned;

		private void Draw_DrawAdditionalLeaders() {
			int count = this.FOriginArrows.Length;
			for (int i = 0; i < this.FAdittionalLeaders.Length; i++) {
				// Each extra leader runs from its own point to the last origin arrow, so
				// OriginArrows must not be empty when extra leaders exist.
				mDxf.cdxfLeader(new xyz[]{ this.FAdittionalLeaders[i], this.FOriginArrows[count-1] });
			}
		}
        public TWeldsGroupDimBaseDXF(IDxf Dxf,
                                     TOnDxfVariable OnDXFVariable,
                                     xyz[] OriginArrows,
                                     int WeldSymbol,
                                     int Location,
                                     int VarName) {
            this.mDxf               = Dxf;
			this.FOnDXFVariable     = OnDXFVariable;
			this.FLocation			= Location;
			this.FVarName			= VarName;
            // Copied element by element into a new array, so later replacement of entries in the
            // caller's array does not affect drawing.
            this.FOriginArrows = new xyz[OriginArrows.Length];
            for (int i = 0; i < this.FOriginArrows.Length; i++) {
                FOriginArrows[i] = OriginArrows[i];
            }
            this.FWeldSymbol        = WeldSymbol;
            this.FAdittionalLeadersAssigned = false;
        }

        public void AddAdittionalLeaders(xyz[] OriginAditionalLeaders) {
			// Replaces any previously added leaders rather than appending to them.
			this.FAdittionalLeaders = new xyz[OriginAditionalLeaders.Length];
			for (int i = 0; i < this.FAdittionalLeaders.Length; i++) {
				this.FAdittionalLeaders[i] = OriginAditionalLeaders[i];
			}
			this.FAdittionalLeadersAssigned = true;
		}


		public void Draw() {
            var dxfWeldedPlate = new TDxfWelded(mDxf, FWeldSymbol, FOnDXFVariable);

			mDxf.PushAttrib();
			mDxf.Welding();
			// The extra leaders are drawn after the main symbol and still before PopAttrib.
			dxfWeldedPlate.dxfWeldFilletWithLeader(FOriginArrows, FLocation, FVarName);
			if(FAdittionalLeadersAssigned) {
				this.Draw_DrawAdditionalLeaders();
			}
			mDxf.PopAttrib();
		}
	}
}
