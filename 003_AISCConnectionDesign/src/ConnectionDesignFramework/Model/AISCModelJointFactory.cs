namespace ConnectionDesignFramework.Model
{
    using SteelFrameConnectionElements;

    /// <summary>
    /// Design model AISC factory class 
    /// </summary> 
    public class AISCModelJointFactory : IAISCModelJointFactory
    {
        #region CreateModelJointDesignSupportBeamMomentAISC 

        /// <summary>
        /// Creates support beam moment steel connection joint design object 
        /// </summary>
        /// <returns> new ModelJointDesignSupportBeamMomentAISC object </returns> 
        public IModelJointDesignSupportBeamMomentAISC CreateModelJointDesignSupportBeamMomentAISC()
        {
            // Each call returns a new, unshared instance, so settings made on one result never
            // reach another.
            return new ModelJointDesignSupportBeamMomentAISC();
        }

        #endregion 

        #region Create ModelJointDesignGussetAISC
        
        /// <summary>
        /// Creates gusseted steel connection joint design object
        /// </summary>
        /// <returns> A new ModelJointDesignGussetAISC object </returns>
        public IModelJointDesignGussetAISC CreateModelJointDesignGussetAISC()
        {
            // Returned through its interface so callers depend only on
            // IModelJointDesignGussetAISC, not the concrete type.
            return new ModelJointDesignGussetAISC();
        }

        #endregion

        #region CreateModelJointDesignColumnBaseAISC

        /// <summary>
        /// Creates base plate connection joint design object
        /// </summary>
        /// <returns>new ModelJointDesignColumnBaseAISC object</returns> 
        public IModelJointDesignColumnBaseAISC CreateModelJointDesignColumnBaseAISC()
        {
            // Fresh object per call; any defaults come from the ModelJointDesignColumnBaseAISC
            // constructor.
            return new ModelJointDesignColumnBaseAISC();
        }

        #endregion

        #region CreateModelJointDesignAISC

        /// <summary>
        /// Creates an AISC joint design object 
        /// </summary>
        /// <returns>new ModelJointDesignAISC object</returns>
        public IModelJointDesignAISC CreateModelJointDesignAISC()
        {
            // The only public way to get a ModelJointDesignAISC, whose class is internal to this
            // assembly.
            return new ModelJointDesignAISC();
        }

        #endregion 
    } 
}
