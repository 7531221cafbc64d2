namespace ConnectionDesignFramework.Model
{
    #region Using


    #endregion

    /// <summary>
    /// The interface defines a joint design support beam for AS
    /// </summary>
    internal interface IModelJointDesignSupportBeamAS : IModelJointDesignAS
    {
        /// <summary>
        /// Gets or sets a value indicating whether the user wants to consider structural integrity
        /// </summary>
        bool ConsiderStructuralIntegrity { get; set; }

        /// <summary>
        /// Beam
        /// </summary>
        IBeamAS Beam { get; }
    }
}
