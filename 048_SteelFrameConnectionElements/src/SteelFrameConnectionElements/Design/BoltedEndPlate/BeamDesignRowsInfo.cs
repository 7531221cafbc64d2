 /*
  * Immutable bundle of beam dimensions (d, tf, bf, tw, r) and fyn, stored exactly as passed, with
  * no derivation or range checks.
  */
 namespace SteelFrameConnectionElements.Design.BoltedEndPlate
{
    public struct BeamDesignRowsInfo
    {
        // [Construction]
        public BeamDesignRowsInfo(double d, double tf, double bf, double tw, double r, double fyn) : this()
        {
            // The this() chain zero-initializes the struct so the auto-properties can be assigned.
            this.d = d;
            this.tf = tf;
            this.bf = bf;
            this.tw = tw;
            this.r = r;
            this.fyn = fyn;
        }


        // [Properties]
        public double d { get; private set; }


        public double bf { get; private set; }


        public double tf { get; private set; }


        public double tw { get; private set; }


        public double r { get; private set; }


        public double fyn { get; private set; }
    }
}
