namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// An error encountered with one of the standards checks.
    /// </summary>
    public interface IIsmStandardsError
    {
        /// <summary>
        /// The object the failing standards check is about; ErrorName and ErrorDetails describe the
        /// failure.
        /// </summary>
        IIsmObject ErrorObject
        { get; }

        string ErrorName
        { get; }

        string ErrorDetails
        { get; }

        string Summary
        { get; }


    }
}
