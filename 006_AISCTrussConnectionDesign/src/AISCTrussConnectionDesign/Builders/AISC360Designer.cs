/*
 * Runs the setup for one tubular chord-and-branches joint. A load cursor is built from the load
 * table, the AISC 360 objects are assembled around it, the loads are converted, and a design
 * builder turns the joint into an IDesign. A null conversion result ends the run with null.
 */
using System;
using AISCSpecifications;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using AISCTrussConnectionDesign.AISC360.Design;
using AISCTrussConnectionDesign.Loads;
using SteelFrameConnectionElements.Loads;

namespace AISCTrussConnectionDesign.Builders
{
    internal class AISC360Designer
    {
        public IDesign TubularChordBranches(DesignConfiguration configuration,
            Connections.LoadsChordBranches loads, TubularChordBranchesJoint joint, DesignParametersAISC designParameters)
        {
            var loadsCursor =
                AISCTrussLoadConversor.CreateLoadCursor(loads.Count, loadIndex => loads.Description[loadIndex]);
            // No load-validity callback is supplied, so the calculator gets a null OnIsValidLoad.
            var objectsLibrary =
                new AISC360DesignObjects(configuration, loadsCursor, null, designParameters);
            var designLoads = AISCTrussLoadConversor.ConvertTrussLoads(loadsCursor, loads);
            if (designLoads == null)
                return null;

            // Location is passed as 0 here; the design object itself takes its location from the
            // joint.
            var tubularDesignBuilder = new TubularChordBranchesDesignBuilder(
                objectsLibrary.Designer, objectsLibrary.Optimizer, designLoads, joint,
                objectsLibrary.DesignCode,
                designParameters, 0, configuration.Optimization);

            return tubularDesignBuilder.CreateDesigner();
        }
    }
}
