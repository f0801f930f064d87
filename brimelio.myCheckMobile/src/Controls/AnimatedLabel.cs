using Xamarin.Forms;

namespace brimelio.myCheckMobile.Controls
{
	/// <summary>
	/// A Xamarin.Forms.Label that can inherit from IScaleAnimation.
	/// </summary>
	public class AnimatedLabel : Label, IScaleAnimation, IColorTransitionAnimation
    {
		/// <summary>
		/// The AnimatedScaleOnChange Bindable Property.
		/// </summary>
		public static readonly BindableProperty AnimatedScaleOnChangeProperty =
			BindableProperty.Create(propertyName: nameof(AnimatedScaleOnChange),
											returnType: typeof(int),
											declaringType: typeof(AnimatedButton),
											propertyChanged: AnimationHelper.OnScaleAnimation);

		/// <summary>
		/// The AnimatedBackgroundColorOn Bindable Property.
		/// </summary>
		public static readonly BindableProperty AnimatedBackgroundColorOnProperty =
	BindableProperty.Create(propertyName: nameof(AnimatedBackgroundColorOn),
								returnType: typeof(bool),
								declaringType: typeof(AnimatedFrame),
								propertyChanged: AnimationHelper.OnBackgroundColorTransitionAnimation);

		/// <summary>
		/// Gets or sets the AnimatedScaleOnChangeProperty value.
		/// </summary>
		/// <value>The animated scale on change.</value>
		public int AnimatedScaleOnChange
        {
			// A non-zero value starts a pulse. propertyChanged fires only on a changed value, so a
			// counter must increment to pulse again.
			get => (int)GetValue(AnimatedScaleOnChangeProperty);
			set => SetValue(AnimatedScaleOnChangeProperty, value);

        }
		/// <summary>
		/// Gets or sets the animated scale cycles.
		/// </summary>
		/// <value>The animated scale cycles.</value>
		public ushort AnimatedScaleCycles { get; set; }

        /// <summary>
        /// Length of each leg in milliseconds; 0 means 250, so one default cycle takes 500 ms.
        /// </summary>
        public uint AnimatedScaleDuration { get; set; }

        /// <summary>
        /// Resting scale; 0 means 1.
        /// </summary>
        public double AnimatedScaleFrom { get; set; }

        /// <summary>
        /// Peak scale, used as given.
        /// </summary>
        public double AnimatedScaleTo { get; set; }

        /// <summary>
        /// True animates BackgroundColor between the transition colours. False does nothing and
        /// leaves the current colour.
        /// </summary>
        public bool AnimatedBackgroundColorOn
        {
            get => (bool)GetValue(AnimatedBackgroundColorOnProperty);
            set => SetValue(AnimatedBackgroundColorOnProperty, value);
        }

        /// <summary>
		/// The AnimatedTextColorOnPropert Bindable Property.
		/// </summary>
        public static readonly BindableProperty AnimatedTextColorOnProperty =
			BindableProperty.Create(propertyName: nameof(AnimatedTextColorOn),
										returnType: typeof(bool),
										declaringType: typeof(AnimatedFrame),
										propertyChanged: AnimationHelper.OnTextColorTransitionAnimation);

        /// <summary>
        /// True animates TextColor with the same colour, cycle and duration settings as the
        /// background flag. The two cannot run at once, as they share one animation name.
        /// </summary>
        public bool AnimatedTextColorOn
        {
            get => (bool)GetValue(AnimatedTextColorOnProperty);
            set => SetValue(AnimatedTextColorOnProperty, value);
        }

		/// <summary>
		/// Gets or sets the color the transition animates to.
		/// </summary>
		/// <value>The amimated color transition to.</value>
		public Color AnimatedColorTransitionTo { get; set; }

		/// <summary>
		/// Gets or sets the color the transition animates back to.
		/// </summary>
		/// <value>The amimated color transition from.</value>
		public Color AnimatedColorTransitionFrom { get; set; }

		/// <summary>
		/// Gets or sets the Animated Color Transition Cycles.
		/// </summary>
		/// <value>The animated color transition cycles.</value>
		public ushort AnimatedColorTransitionCycles { get; set; }

		/// <summary>
		/// Gets or sets the AnimatedColorTransitionCycles duration in miliseconds.
		/// </summary>
		/// <value>The animated color transition duration.</value>
		public uint AnimatedColorTransitionDuration { get; set; }
    }
}
