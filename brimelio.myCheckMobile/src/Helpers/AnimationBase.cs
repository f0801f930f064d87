using System.Threading.Tasks;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Helpers
{
    /// <summary>
    /// Base of the animations that XAML triggers run (AnimationTriggerAction): the element to
    /// move, how long in milliseconds (a text, as XAML gives it) and the easing.
    /// </summary>
    public abstract class AnimationBase : BindableObject
    {
        public static readonly BindableProperty TargetProperty =
            BindableProperty.Create(nameof(Target), typeof(VisualElement), typeof(AnimationBase));

        public static readonly BindableProperty DurationProperty =
            BindableProperty.Create(nameof(Duration), typeof(string), typeof(AnimationBase), "1000");

        public static readonly BindableProperty EasingProperty =
            BindableProperty.Create(nameof(Easing), typeof(EasingType), typeof(AnimationBase), EasingType.Linear);

        public VisualElement Target
        {
            get => (VisualElement)GetValue(TargetProperty);
            set => SetValue(TargetProperty, value);
        }

        public string Duration
        {
            get => (string)GetValue(DurationProperty);
            set => SetValue(DurationProperty, value);
        }

        public EasingType Easing
        {
            get => (EasingType)GetValue(EasingProperty);
            set => SetValue(EasingProperty, value);
        }

        public Task Begin()
        {
            return BeginAnimation();
        }

        protected abstract Task BeginAnimation();
    }
}
