using System;
using AISCConnectionDesign.AISC360.DesignCode;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements.Optimization;
using General.DataRepository;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements;
using General.Core;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.Connectors;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesign.AISC360.Design
{
    ///<summary>
    ///Class that designs the doubler and the stiffeners for a connection with web welded to support flange.
    ///First, doubler design is modeled, and then, stiffeners are calculated, and finally,the
    ///design of the welded stiffeners (reinforce stiffeners) is done.
    ///</summary>
    public class StiffenerWebDoublerPlateDesignerAISC
    {
        readonly TDesignCodeAISC mDesignCode;
        readonly RStiffenerDoublerInfo mDoublerStiffenerInfo;
        readonly RSupportInfo mSupportMemberInfo;
        readonly DesignParametersAISC mDesignParameters;
        readonly ConnectionDesigner mDesigner;

        ///<summary>
        ///Delegate to report the Doubler geometry
        ///</summary>
        SmallDimensionCheckConstrains CheckDoublerThickness()
        {
            // The check passes when the actual doubler thickness is not smaller than the minimum,
            // so a bevel weld can raise the required value and turn a passing plate into a failing
            // one.
            return new SmallDimensionCheckConstrains(mDoublerStiffenerInfo.Thickness, GetMinDoublerThickness());
        }
  
        ///<summary>
        ///Minimum thickness of the doubler plate considering the beveling and not collision between the stiffener and the weld
        ///</summary>
        protected virtual double GetMinDoublerThickness()
        {
            // Starts from the shear buckling minimum; this value always applies, whatever the weld
            // type.
            double vArea = mDesignCode.GetMinimumDoublerThicknessToAvoidShearBuckling(mSupportMemberInfo.ConnectedDepth, mSupportMemberInfo.SectionK,
                                                                  mSupportMemberInfo.MaterialE, mSupportMemberInfo.MaterialFy);
            // Only a bevel weld adds the beveling limit, and the larger of the two governs, so a
            // fillet-welded doubler is checked against shear buckling alone.
            if (mDoublerStiffenerInfo.WeldType == WeldTypeDraw.Bevel)
                vArea = Math.Max(vArea, mDesignCode.GetMinimumDoublerThicknessForProperBeveling(mSupportMemberInfo.SectionK,
                                                      mSupportMemberInfo.ConnectedThickness, mDesignCode.GetEncroachment(mSupportMemberInfo.ConnectedThickness,
                                                      mSupportMemberInfo.SectionK, mSupportMemberInfo.SectionShape)));

            return vArea;
        }

        ///<param name="designer">Connection designer </param>
        ///<param name="optimizer">Steel frame connection optimizer </param>
        ///<param name="designCodeAISC">Elastic design of rigid steel frames code</param>
        ///<param name="designParameters">Different parameters needed to design the joint</param>
        ///<param name="doublerStiffenerInfo">Doubler stiffener parameters structure</param>
        ///<param name="supportMemberInfo">Support member parameters structure</param>
        public StiffenerWebDoublerPlateDesignerAISC(ConnectionDesigner designer,
                                                    SteelFrameConnectionOptimizer optimizer,
                                                    TDesignCodeAISC designCodeAISC,
                                                    DesignParametersAISC designParameters,
                                                    RStiffenerDoublerInfo doublerStiffenerInfo,
                                                    RSupportInfo supportMemberInfo)
        {
            // The optimizer argument is not stored; only the designer, code, parameters and the
            // two info structures are kept.
            mDesigner = designer;
            mDesignCode = designCodeAISC;
            mDoublerStiffenerInfo = doublerStiffenerInfo;
            mSupportMemberInfo = supportMemberInfo;
            mDesignParameters = designParameters;
        }

        ///<summary>
        /// Gets the doubler  local yielding strength
        ///</summary>
        ///<param name="BearingLength"> Length where the load is applied to the columns as per Specification section J10.6</param>
        ///<return>The doubler strength</return>
       public double LocalYieldingStrength(double BearingLength)
       {
           // The whole doubler quantity is passed along, so the strength reflects every plate and
           // not just one.
           return mDesignCode.GetDoublerLocalYieldingStrength(mDoublerStiffenerInfo.MaterialFy, mSupportMemberInfo.SectionK, mDoublerStiffenerInfo.Thickness, BearingLength,
                                                                                                  mDesignParameters.IsColumnEnd, mDoublerStiffenerInfo.Quantity);
       }

        ///<summary>
        ///Report the doubler design
        ///</summary>
        public virtual void ReportGeometryDoubler()
        {
            // ReportBegin opens a heading that must be closed; the finally block makes sure
            // ReportEnd runs even if the check throws, so later sections keep their nesting.
            mDesigner.ReportBegin(EParagraphType.GeometryCheck,LanguageReport.Doublers);
            try
            {
                mDesigner.ReportCheck(LanguageReport.RecommendedThicknessForBevelingAndOrWelding, CheckDoublerThickness, DataType.eLength);  
            }
            finally
            {
                mDesigner.ReportEnd();
            }

        }
       ///<summary>
       ///Doubler plate thickness of the doubler and the continuity plates.To be uniform for all, the thickness used is defined by the doublers.
       ///</summary>
       public double DoublerThicknessForSupportWebDesign => mDoublerStiffenerInfo.Thickness * mDoublerStiffenerInfo.Quantity;

       ///<summary>
       ///Doubler shear strength
       ///</summary>
       public double ShearStrength => mDesignCode.GetDoublerShearStrength(mDoublerStiffenerInfo.MaterialFy, mSupportMemberInfo.ConnectedDepth, 
                                                                          mDoublerStiffenerInfo.Thickness, mDoublerStiffenerInfo.Quantity);
      
       ///<summary>
       ///Doubler weld FEXX , depend on the electrode type
       ///</summary>
       public double DoublerWeldFExx => mDoublerStiffenerInfo.WeldFExx;

       ///<summary>
       ///Doubler weld D size
       ///</summary>
       public int DoublerWeldD => mDoublerStiffenerInfo.WeldD;

       ///<summary>
       ///Doubler quantity
       ///</summary>
       public int Quantity => mDoublerStiffenerInfo.Quantity;

       ///<summary>
       /// Indicates the bevel type for the stiffener and doubler plates
       ///</summary>
       public WeldTypeDraw DoublerWeldType => mDoublerStiffenerInfo.WeldType;
   }
}
