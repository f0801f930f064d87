using Xamarin.Forms;


namespace brimelio.myCheckMobile.Controls
{
	/// <summary>
	/// A Xamarin.Forms.Button that can inherit from IScaleAnimation.
	/// </summary>
	public class AnimatedButton : Button, IScaleAnimation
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
        /// Length of each leg in milliseconds; 0 means 250.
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
        
    }
}
