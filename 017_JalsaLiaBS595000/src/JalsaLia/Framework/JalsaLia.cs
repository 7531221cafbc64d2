using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using JalsaLia.Connections;

namespace JalsaLia.Framework
{
    /// <summary>
    /// Plug-in entry point of the BS 5950 design code: registers each BS connection with the
    /// designer method that checks it. It sits one namespace down (JalsaLia.Framework.JalsaLia) so
    /// that the class name does not hide the JalsaLia namespace inside the part.
    /// </summary>
    public class JalsaLia : IConnectionDesignComponent, IJalsaLia
    {
        private BSModelJointFactory mModelJointFactory;

        string IConnectionDesignComponent.Name
        {
            get { return "BS Connection Design"; }
        }

        /// <summary>
        /// One designer supplies every design delegate. The BCW and BG variants share the designer
        /// method that takes LoadsV2AxOpV2MmaxMLT.
        /// </summary>
        void IConnectionDesignComponent.RegisterTypes(IConnectionDesignComponentRegisterer Registry)
        {
            var builder = new Builders.BS5950_00_Designer();
            Registry.RegisterConnection<CleatAngleBCF, LoadsV2AxMmaxMLT, ClipAngleJoint, DesignParametersBS>(builder.DesignCleatAngle);
            Registry.RegisterConnection<CleatAngleBCW, LoadsV2AxOpV2MmaxMLT, ClipAngleJoint, DesignParametersBS>(builder.DesignCleatAngleBCW_BG);
            Registry.RegisterConnection<FlexibleEndPlateBCF, LoadsV2AxMmaxMLT, SimpleEndPlateJoint, DesignParametersBS>(builder.DesignFlexibleEndPlate);
            Registry.RegisterConnection<FlexibleEndPlateBCW, LoadsV2AxOpV2MmaxMLT, SimpleEndPlateJoint, DesignParametersBS>(builder.DesignFlexibleEndPlateBCW_BG);
            Registry.RegisterConnection<FlexibleEndPlateBG, LoadsV2AxOpV2MmaxMLT, SimpleEndPlateJoint, DesignParametersBS>(builder.DesignFlexibleEndPlateBCW_BG);
            Registry.RegisterConnection<BEPlateBSBCF, LoadsStiffenerE, MomentEndPlateJointObsolete, DesignParametersBS>(builder.DesignMomentEndPlate);
            Registry.RegisterConnection<BEPBeamSpliceBS, LoadsV2M3Ax, BEPlateBeamSpliceJoint, DesignParametersBS>(builder.DesignMomentEndPlateBeamSplice);
            Registry.RegisterConnection<FlangeCoverPlateCS, LoadsCM3M2Ax, FlangePlateCSJoint, DesignParametersBS>(builder.DesignFlangeCoverPlateColumnSplice);
            Registry.RegisterConnection<FlangesWeldedBSBCF, LoadsStiffenerM, DWJoint, DesignParametersBS>(builder.DesignFlangesWeldedBSBCF);
            Registry.RegisterConnection<FlangesWeldedBSBCW, LoadsM3Ax, DWJoint, DesignParametersBS>(builder.DesignFlangesWeldedBSBCW);
            Registry.RegisterConnection<FullyWeldedBSBCF, LoadsStiffenerE, DWJoint, DesignParametersBS>(builder.DesignFullyWeldedBSBCF);
            Registry.RegisterConnection<FullyWeldedBSBCW, LoadsV2M3Ax, DWJoint, DesignParametersBS>(builder.DesignFullyWeldedBSBCW);
        }

        /// <summary>
        /// Created on first access and then reused.
        /// </summary>
        IBSModelJointFactory IJalsaLia.ModelJointFactory
        {
            get
            {
                if (mModelJointFactory == null)
                {
                    mModelJointFactory = new BSModelJointFactory();
                }
                return mModelJointFactory;
            }
        }
    }
}
