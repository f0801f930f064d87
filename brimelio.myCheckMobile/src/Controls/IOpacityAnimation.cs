namespace brimelio.myCheckMobile.Controls
{
    /// <summary>
    /// Interface containing the required properties and methods to support opacity for an extended class.
    /// </summary>
    public interface IOpacityAnimation
    {
        /// <summary>
        /// Final value in percentage of the animation.
        /// </summary>
        double AnimatedOpacityTo { get; set; }

        /// <summary>
        /// Initial value in percentage of the animation.
        /// </summary>
        double AnimatedOpacityFrom { get; set;}

        /// <summary>
        /// Number of iterations in the animation.
        /// </summary>
        ushort AnimatedOpacityCycles { get;set;}

        /// <summary>
        /// Duration of the animation in milliseconds.
        /// </summary>
        uint AnimatedOpacityDuration { get;set;}
    }
}
