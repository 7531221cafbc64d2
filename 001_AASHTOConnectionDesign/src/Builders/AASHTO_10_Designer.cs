/*
 * Assembles flange and web splice plate designers from one LoadsV2M3Ax set. Each public method
 * labels every load with its description plus a bracketed type name and converts the columns
 * through AASHTOLoadConversor. It then wraps a validity filter in AASHTO_10_DesignObjects and
 * passes the resulting designer, optimizer and design code to a splice builder, returning that
 * builder's CreateDesigner result. The two private filters map numeric capacity IDs to the load
 * types allowed to act on them. Any capacity not listed falls to the default, which accepts Design
 * and LLPlusI loads.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Loads;
using AASHTOConnectionDesign.Loads;

namespace AASHTOConnectionDesign.Builders
{
    internal class AASHTO_10_Designer
    {
        #region Capacidades Admisibles Para Cada Carga
        /// <summary>
        /// Web filter. IDs 8, 20 and 118 count only when slip resistance is considered, the load is
        /// DC or LLPlusI, and the slip limit state is Serviceability. For example,
        /// ConsiderSlipResistance true with a DC load and Serviceability gives true, while the same
        /// call with slip resistance off gives false for every load type. IDs 108 and 109 accept
        /// only LL loads.
        /// </summary>
        private bool IsValidLoadForWebSplices(int capacityName, DesignLoadType loadType, string loadDescription, bool ConsiderSlipResistance, SlipResistanceLimitState slipLimitState)
        {
            switch (capacityName)
            {
                case 8:  // W
                case 20: // DFB
                case 118: // NSBSum
                    if (ConsiderSlipResistance)
                    {
                        if (loadType == DesignLoadType.DC || loadType == DesignLoadType.LLPlusI) { return slipLimitState.Equals(SlipResistanceLimitState.Serviceability); }
                    }
                    return false;
                case 108:  // LLSBSum
                case 109:  // LLNetSBSum
                    return loadType == DesignLoadType.LL;
                case 159: // CUTSSYSWeb
                    // ToUpper makes the match case-insensitive: a Design load described "Final
                    // deck" becomes "FINAL DECK" and passes, while one described "Stage 1" does
                    // not.
                    return (loadType == DesignLoadType.Design) && loadDescription.ToUpper().Contains("FINAL");
                default:
                    return (loadType == DesignLoadType.Design || loadType == DesignLoadType.LLPlusI);
            }
        }
        /// <summary>
        /// Flange IDs follow the same pattern as the web IDs. 100–103 are gated by slip, 104–107
        /// accept LL only, and 151/156 need DEI together with "FINAL".
        /// </summary>
        private bool IsValidLoadForFlangeSplices(int capacityName, DesignLoadType loadType, string loadDescription, bool ConsiderSlipResistance, SlipResistanceLimitState slipLimitState)
        {
            switch (capacityName)
            {
                case 100:  // FYG 
                case 101:  // FYN 
                case 102:  // FUG 
                case 103:  // FUN 
                    // As in the web filter, when slip resistance is off these four IDs reject
                    // every load type.
                    if (ConsiderSlipResistance)
                    {
                        if (loadType == DesignLoadType.DC || loadType == DesignLoadType.LLPlusI) { return slipLimitState.Equals(SlipResistanceLimitState.Serviceability); }
                    }
                    return false;
                case 104:  // FYGNNrf 
                case 105:  // FYNNrf
                case 106:  // FUGNNrf 
                case 107:  // FUGNNrf 
                    return loadType == DesignLoadType.LL;
                case 151:  // CUTSSYSFlange 
                case 156:  // CUTSSYSTension 
                    return (loadType == DesignLoadType.Design) && loadDescription.ToUpper().Contains("FINAL");
                default:
                    return (loadType == DesignLoadType.Design || loadType == DesignLoadType.LLPlusI);
            }
        }
        #endregion

        #region Crear Designer_0 para FlangeSplice
        /// <summary>
        /// Order matters here: the cursor is built first because both the converted loads and the
        /// design objects' calculator are keyed by it.
        /// </summary>
        public IDesign DesignFlangeSplicePlate(DesignConfiguration configuration, Connections.LoadsV2M3Ax loads,
            BeamFlangeSpliceJoint joint, DesignParametersAASHTO designParameters)
        {
            LoadsCursor loadsCursor = AASHTOLoadConversor.CreateLoadCursor(loads.Count, new AASHTOLoadConversor.StringDelegate(
                delegate (int loadIndex)
                {
                    // The array is indexed by the raw LoadType integer, so only codes 0 to 4 have
                    // a label. For example, code 1 turns "Beam A" into "Beam A [Seismic]".
                    string[] LoadTypes = { AASHTOConnectionDesign.LanguageStrings.AASHTOStrings.DROPDOWN_DEI_00000001, "Seismic", AASHTOConnectionDesign.LanguageStrings.AASHTOStrings.DROPDOWN_SER_00000005, AASHTOConnectionDesign.LanguageStrings.AASHTOStrings.DROPDOWN_SCR_0000001D, AASHTOConnectionDesign.LanguageStrings.AASHTOStrings.DROPDOWN_DEI_00000002 };
                    return loads.Description[loadIndex] + " [" + LoadTypes[loads.LoadType[loadIndex]] + "]";
                }));

            MemberDesignLoadsShearConnectionsAASHTO loadsConnection = AASHTOLoadConversor.ConvertLoadsLoadsV2M3AxFlange(loadsCursor, loads, joint);
            // A null conversion result is passed back as a null designer instead of being handed
            // to the builder.
            if (loadsConnection == null) return null;

            // The lambda captures loads and designParameters and reads the load type and
            // description at loadID on every check. The calculator's load index must therefore
            // address the same entry as the loads columns.
            AASHTO_10_DesignObjects designObjects = new AASHTO_10_DesignObjects(configuration, designParameters.DesignCode, loadsCursor,
                 new IsValidLoadDelegate((capacityName, location, loadID) => this.IsValidLoadForFlangeSplices(capacityName, (DesignLoadType)loads.LoadType[loadID], loads.Description[loadID], designParameters.ConsiderSlipResistance, designParameters.SlipLimitState)),
                 designParameters);

            FlangeSplicePlateDesignerBuilder builder = new FlangeSplicePlateDesignerBuilder(joint, loadsConnection,
                                                            designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, 0);

            return builder.CreateDesigner();
        }
        #endregion

        #region Crear Designer_0 para WebSplice
        /// <summary>
        /// Mirrors DesignFlangeSplicePlate step for step, but converts through the web method,
        /// filters with IsValidLoadForWebSplices and builds with WebSplicePlateDesignerBuilder.
        /// </summary>
        public IDesign DesignWebSplicePlate(DesignConfiguration configuration, Connections.LoadsV2M3Ax loads,
             BSShearPlateJoint joint, DesignParametersAASHTO designParameters)
        {
            LoadsCursor loadsCursor = AASHTOLoadConversor.CreateLoadCursor(loads.Count, new AASHTOLoadConversor.StringDelegate(
                delegate (int loadIndex)
                {
                    string[] LoadTypes = { AASHTOConnectionDesign.LanguageStrings.AASHTOStrings.DROPDOWN_DEI_00000001, "Seismic", AASHTOConnectionDesign.LanguageStrings.AASHTOStrings.DROPDOWN_SER_00000005, AASHTOConnectionDesign.LanguageStrings.AASHTOStrings.DROPDOWN_SCR_0000001D, AASHTOConnectionDesign.LanguageStrings.AASHTOStrings.DROPDOWN_DEI_00000002 };
                    return loads.Description[loadIndex] + " [" + LoadTypes[loads.LoadType[loadIndex]] + "]";
                }));

            MemberDesignLoadsShearConnectionsAASHTO loadsConnection = AASHTOLoadConversor.ConvertLoadsLoadsV2M3AxWeb(loadsCursor, loads, joint);
            if (loadsConnection == null) return null;

            AASHTO_10_DesignObjects designObjects = new AASHTO_10_DesignObjects(configuration, designParameters.DesignCode, loadsCursor,
                 new IsValidLoadDelegate((capacityName, location, loadID) => this.IsValidLoadForWebSplices(capacityName, (DesignLoadType)loads.LoadType[loadID], loads.Description[loadID], designParameters.ConsiderSlipResistance, designParameters.SlipLimitState)), 
                 designParameters);

            WebSplicePlateDesignerBuilder builder = new WebSplicePlateDesignerBuilder(joint, loadsConnection,
                                                            designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, 0);

            return builder.CreateDesigner();
        }
        #endregion

    }
}
