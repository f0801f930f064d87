/*
 * A Frame that can fade and change its background color when one of two bindable flags changes.
 * Setting AnimatedFadeOn or AnimatedBackgroundColorOn to true runs the matching AnimationHelper
 * handler. That handler reads the plain properties below for targets, cycles and duration at that
 * moment, so set them before flipping a flag.
 */
using Xamarin.Forms;


namespace brimelio.myCheckMobile.Controls
{
    public class AnimatedFrame : Frame, IOpacityAnimation, IColorTransitionAnimation
    {
        /// <summary>
        /// The callback fires only when the value changes, so to replay the fade, set the flag to
        /// false and then back to true.
        /// </summary>
        public static readonly BindableProperty AnimatedFadeOnProperty =
    BindableProperty.Create(propertyName: nameof(AnimatedFadeOn),
                                returnType: typeof(bool),
                                declaringType: typeof(AnimatedFrame),
                                propertyChanged: AnimationHelper.OnOpacityAnimation);
        public static readonly BindableProperty AnimatedBackgroundColorOnProperty =
    BindableProperty.Create(propertyName: nameof(AnimatedBackgroundColorOn),
                                returnType: typeof(bool),
                                declaringType: typeof(AnimatedFrame),
                                propertyChanged: AnimationHelper.OnBackgroundColorTransitionAnimation);

        public bool AnimatedFadeOn
        {
            get => (bool)GetValue(AnimatedFadeOnProperty);
            set => SetValue(AnimatedFadeOnProperty, value);
        }

        public bool AnimatedBackgroundColorOn
        {
            get => (bool)GetValue(AnimatedBackgroundColorOnProperty);
            set => SetValue(AnimatedBackgroundColorOnProperty, value);
        }


        public double AnimatedOpacityTo { get; set; }

        public double AnimatedOpacityFrom { get; set; }

        public ushort AnimatedOpacityCycles { get; set; }

        public uint AnimatedOpacityDuration { get; set; }

        /// <summary>
        /// An unset From color is the struct default, which the helper replaces with white.
        /// </summary>
        public Color AnimatedColorTransitionTo { get; set; }

        public Color AnimatedColorTransitionFrom { get; set; }

        public ushort AnimatedColorTransitionCycles { get; set; }

        public uint AnimatedColorTransitionDuration { get; set; }
    }
}
