using Xamarin.Forms;

namespace brimelio.myCheckMobile.Controls
{
    /// <summary>
    /// Interface containing the required properties and methods to support color transition for an extended class.
    /// </summary>
    public interface IColorTransitionAnimation
    {
        /// <summary>
        /// Final color of the animation. This is the color associated with AnimatedColorTransitionCycles and AnimatedColorTransitionDuration.
        /// </summary>
        Color AnimatedColorTransitionTo { get; set; }

        /// <summary>
        /// Initial color of the animation.
        /// </summary>
        Color AnimatedColorTransitionFrom { get; set; }

        /// <summary>
        /// Number of iterations in the animation.
        /// </summary>
        ushort AnimatedColorTransitionCycles { get; set;}

        /// <summary>
        /// Duration of the animation in milliseconds.
        /// </summary>
        uint AnimatedColorTransitionDuration { get; set; }
    }
}
