/*
 * Exposes read-only beam classification inputs: three beta factor pairs, each with a flange and a
 * web value, plus flange and web ratios.
 */
namespace ENConnectionDesign.EN1993_05.DesignCode
{
    //REV-4.4A 001 (Beta clasification factors)
    public interface IBeamClassificationParameters
    {
        double Beta1f { get; }
        double Beta1w { get; }
        double Beta2f { get; }
        double Beta2w { get; }
        double Beta3f { get; }
        double Beta3w { get; }
        double FlangeRatio { get; }
        double WebRatio { get; }
    }
}
