/*
 * Distinguishes arithmetic equations from logic equations; no other kind is listed.
 */
namespace General.Core
{
    public enum EEquationType
    {
        Arithmetic,
        Logic
    }
}
