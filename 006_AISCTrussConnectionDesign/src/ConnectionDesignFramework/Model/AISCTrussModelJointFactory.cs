/*
 * Creates design objects for tubular chord-and-branch joints. Each call returns a new instance
 * whose design code starts at the enum default until a caller sets it.
 */
using AISCTrussConnectionDesign.Connections;
using ConnectionDesignFramework.Model;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// Provides the AISC truss model joint factory
    /// </summary>
    public class AISCTrussModelJointFactory : ConnectionDesignFramework.Model.IAISCTrussModelJointFactory
    {
        public IModelJointDesignTubularChordBranchesAISC CreateModelJointDesignChordBranchesAISC()
        {
            return new ModelJointDesignTubularChordBranchesAISC();
        }
    }
}
