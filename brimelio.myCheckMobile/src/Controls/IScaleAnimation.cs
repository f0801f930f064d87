namespace brimelio.myCheckMobile.Controls
{
    /// <summary>
    /// Interface containing the required properties and methods to support scaling for an extended class.
    /// </summary>
    public interface IScaleAnimation
    {
        /// <summary>
        /// Number of iterations in the animation.
        /// </summary>
        ushort AnimatedScaleCycles { get; set; }

        /// <summary>
        /// Duration of the animation in milliseconds.
        /// </summary>
        uint AnimatedScaleDuration { get; set; }

        /// <summary>
        /// Initial value of the animation.
        /// </summary>
        double AnimatedScaleFrom { get; set; }

        /// <summary>
        /// Final value of the animation.
        /// </summary>
        double AnimatedScaleTo { get; set; }
    }
}
