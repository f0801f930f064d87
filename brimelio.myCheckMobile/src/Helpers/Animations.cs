/*
 * Animation helpers for Xamarin.Forms, built on AnimationBase and its Target, Duration and Easing.
 * EasingHelper maps an EasingType value to the matching Xamarin.Forms Easing.
 * AnimationTriggerAction lets a trigger start an animation on the element that fired it.
 * ShakeAnimation, BounceInAnimation and BounceOutAnimation build a Xamarin.Forms.Animation of
 * concurrent children and run it with Target.Animate on the main thread, at 16 ms per frame over
 * Duration. RotateToAnimation calls RotateTo directly instead. Every BeginAnimation override
 * throws when Target is null.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ViewAnimationExtensions = Xamarin.Forms.ViewExtensions;

namespace brimelio.myCheckMobile.Helpers
{
    public static class EasingHelper
    {
        public static Easing GetEasing(EasingType type)
        {
            switch (type)
            {
                case EasingType.BounceIn:
                    return Easing.BounceIn;
                case EasingType.BounceOut:
                    return Easing.BounceOut;
                case EasingType.CubicIn:
                    return Easing.CubicIn;
                case EasingType.CubicInOut:
                    return Easing.CubicInOut;
                case EasingType.CubicOut:
                    return Easing.CubicOut;
                case EasingType.Linear:
                    return Easing.Linear;
                case EasingType.SinIn:
                    return Easing.SinIn;
                case EasingType.SinInOut:
                    return Easing.SinInOut;
                case EasingType.SinOut:
                    return Easing.SinOut;
                case EasingType.SpringIn:
                    return Easing.SpringIn;
                case EasingType.SpringOut:
                    return Easing.SpringOut;
                default:
                    // Unmapped values yield null, which callers pass on as the easing argument.
                    return null;
            }
        }
    }

    public class AnimationTriggerAction : TriggerAction<VisualElement>
    {
        public AnimationBase Animation { get; set; }

        protected override async void Invoke(VisualElement ve)
        {
            if (Animation != null)
            {
                // Target is only filled when unset, so an animation given an explicit element
                // keeps it. A shared animation instance stays bound to the first element that
                // fired the trigger.
                if (Animation.Target == null)
                {
                    Animation.Target = ve;
                }

                await Animation.Begin();
            }
        }
    }

    public class ShakeAnimation : AnimationBase
    {
        /// <summary>
        /// Horizontal offset of each swing, in the element's TranslationX units.
        /// </summary>
        private const int Movement = 5;

        protected override Task BeginAnimation()
        {
            if (Target == null)
            {
                throw new NullReferenceException("Null Target property.");
            }

            // The lambda discards the result of BeginInvokeOnMainThreadSafeAsync, so the returned
            // task finishes once that call returns.
            return Task.Run(() => { Static.BeginInvokeOnMainThreadSafeAsync(() =>
            {
                Target.Animate("Shake", this.Shake(), 16, Convert.ToUInt32(this.Duration));
                return Task.CompletedTask;
            }); });
        }

        /// <summary>
        /// Eight children of 0.1 each cover 0 to 0.8 of the run. Each one jumps TranslationX to 5
        /// units right or left of its start and moves linearly back, alternating sides. The last
        /// fifth has no child. With Duration 500, each swing lasts 50 ms and the final 100 ms leave
        /// the element at its starting offset.
        /// </summary>
        internal Xamarin.Forms.Animation Shake()
        {
            var animation = new Xamarin.Forms.Animation();
            // Start and end values are read from Target.TranslationX when Shake() is called, not
            // when each child runs.
            animation.WithConcurrent((f) => Target.TranslationX = f, Target.TranslationX + Movement, Target.TranslationX, Xamarin.Forms.Easing.Linear, 0, 0.1);
            animation.WithConcurrent((f) => Target.TranslationX = f, Target.TranslationX - Movement, Target.TranslationX, Xamarin.Forms.Easing.Linear, 0.1, 0.2);
            animation.WithConcurrent((f) => Target.TranslationX = f, Target.TranslationX + Movement, Target.TranslationX, Xamarin.Forms.Easing.Linear, 0.2, 0.3);
            animation.WithConcurrent((f) => Target.TranslationX = f, Target.TranslationX - Movement, Target.TranslationX, Xamarin.Forms.Easing.Linear, 0.3, 0.4);
            animation.WithConcurrent((f) => Target.TranslationX = f, Target.TranslationX + Movement, Target.TranslationX, Xamarin.Forms.Easing.Linear, 0.4, 0.5);
            animation.WithConcurrent((f) => Target.TranslationX = f, Target.TranslationX - Movement, Target.TranslationX, Xamarin.Forms.Easing.Linear, 0.5, 0.6);
            animation.WithConcurrent((f) => Target.TranslationX = f, Target.TranslationX + Movement, Target.TranslationX, Xamarin.Forms.Easing.Linear, 0.6, 0.7);
            animation.WithConcurrent((f) => Target.TranslationX = f, Target.TranslationX - Movement, Target.TranslationX, Xamarin.Forms.Easing.Linear, 0.7, 0.8);

            return animation;
        }
    }

    public class RotateToAnimation : AnimationBase
    {
        /// <summary>
        /// The callback stores newValue again through Rotation; since that is the value just set,
        /// the stored value stays the same.
        /// </summary>
        public static readonly BindableProperty RotationProperty =
                BindableProperty.Create("Rotation", typeof(double), typeof(RotateToAnimation), default(double), BindingMode.TwoWay,
                propertyChanged: (bindable, oldValue, newValue) =>
                {
                    RotateToAnimation anim = (RotateToAnimation)bindable;
                    anim.Rotation = (double)newValue;
                });

        public double Rotation
        {
            get { return (double)GetValue(RotationProperty); }
            set { SetValue(RotationProperty, value); }
        }

        protected override Task BeginAnimation()
        {
            if (Target == null)
            {
                throw new NullReferenceException("Null Target property.");
            }

            // Rotation is the target angle, and the returned RotateTo task completes when the
            // rotation ends.
            return Target.RotateTo(Rotation, (uint)Convert.ToUInt32(Duration), EasingHelper.GetEasing(this.Easing));
        }
    }

    public class BounceInAnimation : AnimationBase
    {
        protected override Task BeginAnimation()
        {
            if (Target == null)
            {
                throw new NullReferenceException("Null Target property.");
            }

            return Task.Run(() => { Static.BeginInvokeOnMainThreadSafeAsync(() =>
            {
                Target.Animate("BounceIn", this.BounceIn(), 16, Convert.ToUInt32(this.Duration));
                return Task.CompletedTask;
            }); });
        }

        /// <summary>
        /// Scale grows linearly from 0.5 to 1 over the whole run, while opacity goes from 0 to 1 in
        /// the first quarter only. With Duration 400, the element is fully opaque after 100 ms and
        /// still growing until 400 ms.
        /// </summary>
        internal Xamarin.Forms.Animation BounceIn()
        {
            var animation = new Xamarin.Forms.Animation();
            animation.WithConcurrent((f) => Target.Scale = f, 0.5, 1, Xamarin.Forms.Easing.Linear, 0, 1);
            animation.WithConcurrent((f) => Target.Opacity = f, 0, 1, null, 0, 0.25);

            return animation;
        }
    }

    public class BounceOutAnimation : AnimationBase
    {

        protected override Task BeginAnimation()
        {
            if (Target == null)
            {
                throw new NullReferenceException("Null Target property.");
            }

            return Task.Run(() => { Static.BeginInvokeOnMainThreadSafeAsync(() =>
            {
                Target.Animate("BounceOut", this.BounceOut(), 16, Convert.ToUInt32(this.Duration));
                return Task.CompletedTask;
            }); });
        }

        internal Xamarin.Forms.Animation BounceOut()
        {
            var animation = new Xamarin.Forms.Animation();
            // Opacity is forced to 1 first so the fade always starts from fully visible. The fade
            // only runs in the second half, while scale shrinks from 1 to 0.3 over the whole run.
            // Nothing restores either value afterwards.
            Target.Opacity = 1;
            animation.WithConcurrent((f) => Target.Opacity = f, 1, 0, null, 0.5, 1);
            animation.WithConcurrent((f) => Target.Scale = f, 1, 0.3, Xamarin.Forms.Easing.Linear, 0, 1);
            return animation;
        }
    }
}
