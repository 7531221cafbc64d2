namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// Rebar that distributes area over its Pattern Surface.
    /// </summary>
    public interface IIsmSurfaceRebar : IIsmRebar
    {
        /// <summary>
        /// The longitudinal axis of the rebar's bars.
        /// </summary>
        IIsmPoint3D BarDirection
        { get; set; }

        /// <summary>
        /// The spacing between two rebar bars, in the Pattern Surface.
        /// </summary>
        double? BarSpacing
        { get; set; }

        /// <summary>
        /// The angle, in radians, of the first bend where the rebar turns to the pattern surface.
        /// </summary>
        double? StartHookDirection
        { get; set; }

        /// <summary>
        /// The enum indicates the start hook axes in local location.
        /// </summary>
        IIsmRebarHookAxes HookLocalAxes
        { get; }

        /// <summary>
        /// The enum indicates the start hook axes in global location.
        /// </summary>
        IIsmRebarHookAxes HookGlobalAxes
        { get; }

        /// <summary>
        /// The angle, in radians, of the last bend where the rebar turns to the pattern surface.
        /// </summary>
        double? EndHookDirection
        { get; set; }

        // Try to standardize the vectors for BarDirection and the hook directions into a format that is best for comparisons.
        void PutInStandardForm();

        /// <summary>
        /// Reverses BarDirection. PutInStandardForm also standardizes BarDirection and the hook
        /// directions for comparison, so compare a flipped rebar only after putting it in standard
        /// form.
        /// </summary>
        void FlipBarDirection();
    }
}
