/*
 * Runs the property-change animations shared by the animated controls: scaling, fading, and
 * background or text color transitions. Each handler is a bindable property's propertyChanged
 * callback. It checks MayAnimate on the new value, fills in defaults for unset settings from the
 * control's animation interface, then plays there-and-back cycles, awaiting each leg in turn.
 * Color transitions go through ChangeBackgroundColorTo, which builds a per-channel interpolation
 * and hands it to TransmuteColorAnimation to run under a fixed animation name.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Controls
{
    /// <summary>
    /// Animation Helpers.
    /// </summary>
    public static class AnimationHelper
    {
        /// <summary>
        /// Animates when the ScaleAnimation Property Changes.
        /// </summary>
        /// <returns>The scale animation.</returns>
        /// <param name="bindable">Bindable.</param>
        /// <param name="oldValue">Old value.</param>
        /// <param name="newValue">New value.</param>
        public static async void OnScaleAnimation(BindableObject bindable, object oldValue, object newValue)
        {
            // Only a non-null value that converts to true starts the animation, so an int trigger
            // replays on each change to a nonzero value.
            if (!MayAnimate(newValue))
                return;

            // Set Target
            var visualElement = bindable as VisualElement;
            // The bindable must be a VisualElement that implements IScaleAnimation, since both
            // cast results are used directly.
            var animationImplementation = bindable as IScaleAnimation;
            // Zero counts as unset: cycles fall back to 1, the resting scale to 1 and each leg to
            // 250 ms, so a resting scale of exactly 0 cannot be chosen; AnimatedScaleTo has no
            // fallback.
            int cycles = animationImplementation.AnimatedScaleCycles == 0 ? 1 : (int)animationImplementation.AnimatedScaleCycles;
            double from = animationImplementation.AnimatedScaleFrom == 0 ? 1 : animationImplementation.AnimatedScaleFrom;
            uint duration = animationImplementation.AnimatedScaleDuration == 0 ? 250 : animationImplementation.AnimatedScaleDuration;

            // Each cycle scales to the target and back; for example 2 cycles with To 1.2 and no
            // duration grow to 1.2 and return to 1 twice, four 250 ms legs or one second in all.
            for (int i = 0; i < cycles; i++)
            {
                await visualElement.ScaleTo(animationImplementation.AnimatedScaleTo, duration, Easing.CubicInOut);
                await visualElement.ScaleTo(from, duration, Easing.CubicInOut);
            }
        }

        /// <summary>
        /// When the Fade Animation Property Changes it Animates.
        /// </summary>
        /// <returns>The opacity animation.</returns>
        /// <param name="bindable">Bindable.</param>
        /// <param name="oldValue">Old value.</param>
        /// <param name="newValue">New value.</param>
        public static async void OnOpacityAnimation(BindableObject bindable, object oldValue, object newValue)
        {
            if (!MayAnimate(newValue))
                return;

            // Set Target
            var visualElement = bindable as VisualElement;
            var animationImplementation = bindable as IOpacityAnimation;
            int cycles = animationImplementation.AnimatedOpacityCycles == 0 ? 1 : (int)animationImplementation.AnimatedOpacityCycles;
            // As with scale, an unset From of 0 becomes fully opaque, so each cycle ends at
            // opacity 1 unless a nonzero From is set; AnimatedOpacityTo may itself be 0.
            double from = animationImplementation.AnimatedOpacityFrom == 0 ? 1 : animationImplementation.AnimatedOpacityFrom;
            uint duration = animationImplementation.AnimatedOpacityDuration == 0 ? 250 : animationImplementation.AnimatedOpacityDuration;

            for (int i = 0; i < cycles; i++)
            {
                await visualElement.FadeTo(animationImplementation.AnimatedOpacityTo, duration, Easing.CubicInOut);
                await visualElement.FadeTo(from, duration, Easing.CubicInOut);
            }
        }

        public static async void OnBackgroundColorTransitionAnimation(BindableObject bindable, object oldValue, object newValue)
        {
            if (!MayAnimate(newValue))
                return;

            // Set Target
            var visualElement = bindable as VisualElement;
            var animationImplementation = bindable as IColorTransitionAnimation;
            int cycles = animationImplementation.AnimatedColorTransitionCycles == 0 ? 1 : (int)animationImplementation.AnimatedColorTransitionCycles;
            // An unset From is the Color struct's default value and falls back to white, which is
            // the color each cycle returns to.
            Color from = animationImplementation.AnimatedColorTransitionFrom == default(Color) ? Color.White : animationImplementation.AnimatedColorTransitionFrom;
            uint duration = animationImplementation.AnimatedColorTransitionDuration == 0 ? 250 : animationImplementation.AnimatedColorTransitionDuration;

            for (int i = 0; i < cycles; i++)
            {
                // Both legs pass delegates that read and write BackgroundColor, so the shared
                // color routine animates the background here.
                await visualElement.ChangeBackgroundColorTo(()=> visualElement.BackgroundColor, c=> visualElement.BackgroundColor = c, animationImplementation.AnimatedColorTransitionTo, duration, Easing.CubicInOut);
                await visualElement.ChangeBackgroundColorTo(() => visualElement.BackgroundColor, c => visualElement.BackgroundColor = c, from, duration, Easing.CubicInOut);
            };
        }

        public static async void OnTextColorTransitionAnimation(BindableObject bindable, object oldValue, object newValue)
        {
            if (!MayAnimate(newValue))
                return;

            // Set Target
            var visualElement = bindable as Label;
            var animationImplementation = bindable as IColorTransitionAnimation;
            int cycles = animationImplementation.AnimatedColorTransitionCycles == 0 ? 1 : (int)animationImplementation.AnimatedColorTransitionCycles;
            Color from = animationImplementation.AnimatedColorTransitionFrom == default(Color) ? Color.White : animationImplementation.AnimatedColorTransitionFrom;
            uint duration = animationImplementation.AnimatedColorTransitionDuration == 0 ? 250 : animationImplementation.AnimatedColorTransitionDuration;

            for (int i = 0; i < cycles; i++)
            {
                // The same routine gets delegates over TextColor, so only the label's text color
                // moves.
                await visualElement.ChangeBackgroundColorTo(() => visualElement.TextColor, c => visualElement.TextColor = c, animationImplementation.AnimatedColorTransitionTo, duration, Easing.CubicInOut);
                await visualElement.ChangeBackgroundColorTo(() => visualElement.TextColor, c => visualElement.TextColor = c, from, duration, Easing.CubicInOut);
            };
        }

        /// <summary>
        /// Animates whatever color the delegates expose, from its value at call time to newColor.
        /// Every color animation runs under the one name ChangeBackgroundColorTo, so a call made
        /// while another is running on the element does nothing and returns a completed false task.
        /// A text and a background transition on one label thus cannot overlap, and a cycle loop
        /// may pass through skipped legs at once.
        /// </summary>
        static Task<bool> ChangeBackgroundColorTo(this VisualElement self, Func<Color> getColor, Action<Color> setColor, Color newColor, uint length , Easing easing)
        {
            var tcs = Task.FromResult(false);
            if (!self.AnimationIsRunning(nameof(ChangeBackgroundColorTo)))
            {
                var fromColor = getColor();
                try
                {
                    // Each channel moves linearly with the eased progress t from 0 to 1; for
                    // example red (1,0,0,1) to white (1,1,1,1) at t = 0.5 gives (1,0.5,0.5,1).
                    var transform = new Func<double, Color>(t => Color.FromRgba(
                    fromColor.R + t * (newColor.R - fromColor.R),
                    fromColor.G + t * (newColor.G - fromColor.G),
                    fromColor.B + t * (newColor.B - fromColor.B),
                    fromColor.A + t * (newColor.A - fromColor.A)));

                    tcs = TransmuteColorAnimation(self, nameof(ChangeBackgroundColorTo), setColor, transform, length, easing);
                }
                catch
                {
                    self.BackgroundColor = fromColor;
                }
            }
            return tcs;
        }

        /// <summary>
		/// Transmutes the color animation.
		/// </summary>
		/// <returns>The color animation.</returns>
		/// <param name="visualElement">Element to animate.</param>
		/// <param name="name">Animation name.</param>
		static Task<bool> TransmuteColorAnimation(
            VisualElement visualElement,
            string name, Action<Color> setColor,
            Func<double, Color> transform,
            uint length,
            Easing easing)
        {
            // A null easing falls back to linear.
            easing = easing ?? Easing.Linear;
            var taskCompletionSource = new TaskCompletionSource<bool>();
            // The returned task completes only when Animate calls finished, and it carries the
            // flag passed there, which is true if the animation was cancelled.
            visualElement.Animate(name, transform, c => setColor(c), length: length, easing: easing, finished: (v, c) => taskCompletionSource.SetResult(c));
            return taskCompletionSource.Task;
        }

        static bool MayAnimate(object value)
        {
            // A null value gives false; for the int trigger, 0 gives false and 1 or 5 give true.
            return value != null && Convert.ToBoolean(value);
        }
    }
}
