/*
 * Base for pairing a Forms element with a native Android view. Initialize stores the element and
 * context, creates the native control and runs Setup. After that, Connect, Disconnect, UpdateValue
 * and UpdateAll are hooks for subclasses. Each instance registers with ThemeManager on
 * construction and reruns UpdateAll when the theme changes.
 */
using System;
using Android.Content;
using Android.Views;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Themes;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Editors.Wrappers {
    public abstract class BaseWrapper<TVirtualControl, TNativeControl> : IThemeChangingHandler
        where TVirtualControl : VisualElement
        where TNativeControl : global::Android.Views.View {
        public TVirtualControl Element { get; private set; }
        public TNativeControl Control { get; private set; }
        public Context Context { get; private set; }

        public BaseWrapper() {
            ThemeManager.AddThemeChangedHandler(this);
        }

        public abstract TNativeControl CreateNativeView();

        /// <summary>
        /// Context is assigned before CreateNativeView, so the factory can use it, and Setup runs
        /// only once Control exists.
        /// </summary>
        public void Initialize(TVirtualControl element, Context context) {
            Element = element;
            Context = context;
            Control = CreateNativeView();
            this.Setup();
        }

        public virtual void Setup() {
        }
        public virtual void Connect() {
        }
        public virtual void Disconnect() {
        }
        public virtual void UpdateValue(string property) {
        }
        public virtual void UpdateAll() {
        }

        void IThemeChangingHandler.OnThemeChanged() {            
            // Skips the theme update before Initialize has created a control, and also when the
            // control's Java handle is zero.
            if(Control == null || Control.Handle == IntPtr.Zero)
                return;

            UpdateAll();
        }
    }
}
