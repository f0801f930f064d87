/*
 * Adapts Android view callbacks to a Xamarin.Forms button controller. OnClickListener forwards
 * each click to SendClicked, and OnTouchListener turns a touch-down into SendPressed and a
 * touch-up or cancel into SendReleased; both act on the controller passed to their constructor.
 */
using Android.Views;
using Android.Widget;

using IOnClickListener = Android.Views.View.IOnClickListener;

namespace DevExpress.XamarinForms.Editors.Wrappers.Buttons {
    class OnClickListener : Java.Lang.Object, IOnClickListener {
        global::Xamarin.Forms.IButtonController controller;
        public OnClickListener(global::Xamarin.Forms.IButtonController buttonController) {
            controller = buttonController;
        }
        void IOnClickListener.OnClick(View v) {
            controller.SendClicked();
        }
    }

    class OnTouchListener : Java.Lang.Object, View.IOnTouchListener {
        global::Xamarin.Forms.IButtonController controller;
        public OnTouchListener(global::Xamarin.Forms.IButtonController buttonController) {
            controller = buttonController;
        }
        bool View.IOnTouchListener.OnTouch(View v, MotionEvent e) {
            switch(e.ActionMasked) {
                case MotionEventActions.Down:
                    controller.SendPressed();
                    break;
                case MotionEventActions.Up:
                case MotionEventActions.Cancel:
                    controller.SendReleased();
                    break;
            }
            // Returning false leaves the touch unconsumed, so Android still passes it on to the
            // view's own handling, such as a registered click listener.
            return false;
        }
    }
}
