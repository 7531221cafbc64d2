
/*
 * Supplies NZS joint-design model objects through INZSModelJointFactory, so callers work with
 * interfaces rather than the concrete classes below. Each created object is a plain property bag
 * with no shared state; callers fill in its values after creation.
 */
namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// Holds no fields, so one factory instance can serve any number of callers, and each call
    /// returns a new, independent object.
    /// </summary>
    public class NZSModelJointFactory : INZSModelJointFactory
    {
        /// <summary>
        /// The returned object starts with ConsiderSeismicProvisions set to false until the caller
        /// sets it.
        /// </summary>
        public IModelJointDesignNZS CreateModelJointDesignNZS()
        {
            return new ModelJointDesignNZS();
        }

        /// <summary>
        /// Passes loadConditionsCount to the support-beam constructor; the result starts with
        /// ShearBetweenPlasticHingesAtBeam at 0.0 and ConsiderSeismicProvisions at false.
        /// </summary>
        public IModelJointDesignSupportBeamNZS CreateModelJointDesignSupportBeamMomentNZS(int loadConditionsCount)
        {
            return new ModelJointDesignSupportBeamNZS(loadConditionsCount);
        }
    }


    // *******************************************************************************************

    class ModelJointDesignNZS : IModelJointDesignNZS
    {
        // ***************************************************************************************
        //
        #region Constructors

        public ModelJointDesignNZS()
        {
        }

        #endregion
        // End Of Constructors
        //
        // ***************************************************************************************

        // ***************************************************************************************
        // Properties
        // ***************************************************************************************
        // Updated
        #region Updated
        public bool ConsiderSeismicProvisions { get; set; }

        #endregion
    }


    // *****************************************************************************

    class ModelJointDesignSupportBeamNZS : IModelJointDesignSupportBeamNZS
    {
        // ***************************************************************************************
        //
        #region Constructors

        public ModelJointDesignSupportBeamNZS(int loadConditionsCount)
        {
        }

        #endregion
        // End Of Constructors
        //
        // ***************************************************************************************

        // ***************************************************************************************
        // Properties
        // ***************************************************************************************
        // Updated
        #region Updated
        public double ShearBetweenPlasticHingesAtBeam { get; set; }

        /// <summary>
        /// Separate from the flag on ModelJointDesignNZS; nothing here copies one value to the
        /// other.
        /// </summary>
        public bool ConsiderSeismicProvisions { get; set; }
        #endregion
    }
}
