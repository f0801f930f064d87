/*
 * Names the easing curves an animation can pick, from bounce and cubic to sine, linear and spring.
 */
namespace brimelio.myCheckMobile.Helpers
{
    public enum EasingType
    {
        BounceIn,
        BounceOut,
        CubicIn,
        CubicInOut,
        CubicOut,
        Linear,
        SinIn,
        SinInOut,
        SinOut,
        SpringIn,
        SpringOut
    }
}
