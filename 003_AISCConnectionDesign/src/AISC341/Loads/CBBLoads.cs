/*
 * Adds seismic brace forces to two gusset load classes by routing their BraceAxial through a
 * BraceSeismicLoad helper. Each passes itself to that helper as its load source, so the raw forces
 * it adjusts come from the instance's own Brace1Axial to Brace4Axial and load type, while callers
 * of BraceAxial see the adjusted values.
 */
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.AISC341.DesignCode;
using AISCConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using General.Data;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;

namespace AISCConnectionDesign.AISC341.Loads
{
    public class GussetCVRSeismicDesignLoadsAISC : GussetCVRDesignLoadsAISC
    {
        private readonly BraceSeismicLoad mBraceSeismicLoad;

        public GussetCVRSeismicDesignLoadsAISC(ILoadsCursor LoadsCursor, TDesignCodeAISC DesignCode, TDesignCodeAISCSeismic DesignCodeSeismic,
            EnumDictionary<BracePosition, TBraceDXF> Braces, DesignParametersAISC DesignParameters,
            TGussetJointSeismicDesignData GussetSeismicData) : base(LoadsCursor)
        {
            // Built after the base constructor has taken the cursor, the helper keeps this
            // instance and reads its loads each time BraceAxial is called.
            mBraceSeismicLoad = new BraceSeismicLoad(this, DesignCode, DesignCodeSeismic, Braces, DesignParameters, GussetSeismicData);
        }

        public override double BraceAxial(BracePosition BraceIndex)
        {
            return mBraceSeismicLoad.BraceAxial(BraceIndex);
        }
    }

    public class GussetCBBSeismicDesignLoadsAISC : GussetCBBDesignLoadsAISC
    {
        private readonly BraceSeismicLoad mBraceSeismicLoad;

        public GussetCBBSeismicDesignLoadsAISC(ILoadsCursor LoadsCursor, TDesignCodeAISC DesignCode, TDesignCodeAISCSeismic DesignCodeSeismic,
            EnumDictionary<BracePosition, TBraceDXF> Braces, DesignParametersAISC DesignParameters,
            TGussetJointSeismicDesignData GussetSeismicData) : base(LoadsCursor)
        {
            // Same wiring as the CVR class, with the CBB base loads as source.
            mBraceSeismicLoad = new BraceSeismicLoad(this, DesignCode, DesignCodeSeismic, Braces, DesignParameters, GussetSeismicData);
        }

        public override double BraceAxial(BracePosition BraceIndex)
        {
            return mBraceSeismicLoad.BraceAxial(BraceIndex);
        }
    }
}
