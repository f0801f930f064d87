using System.Collections.Generic;
using System.Collections.Specialized;
using Android.Content;
using Android.Views;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Editors.Wrappers {
    /// <summary>
    /// Shows a chip group's chips in the native chip group: a view provider makes each item's
    /// view (a chip through its renderer) and the group holds them in order. A change of the
    /// chips rebuilds the items; other property changes go through ApplyPropertyChange.
    /// </summary>
    public class BaseChipGroupWrapper<T> : BaseWrapper<T, DevExpress.Xamarin.Android.Editors.ChipGroup> where T : ChipGroup {
        internal ChipGroupViewProvider<T> viewProvider;

        public override DevExpress.Xamarin.Android.Editors.ChipGroup CreateNativeView() {
            return new DevExpress.Xamarin.Android.Editors.ChipGroup(Context);
        }

        internal virtual ChipGroupViewProvider<T> CreateViewProvider(Context context) {
            return new ChipGroupViewProvider<T>(this, context);
        }

        public override void Setup() {
            base.Setup();
            viewProvider = CreateViewProvider(Context);
        }

        public override void Connect() {
            base.Connect();
            if(Element.Chips is System.ComponentModel.IBindingList chips)
                chips.ListChanged += OnChipsChanged;
            UpdateAll();
        }

        public override void Disconnect() {
            base.Disconnect();
            if(Element?.Chips is System.ComponentModel.IBindingList chips)
                chips.ListChanged -= OnChipsChanged;
        }

        public override void UpdateAll() {
            base.UpdateAll();
            viewProvider.InitView(Element);
            Control.RemoveAllViews();
            for(int i = 0; i < viewProvider.ItemCount; i++)
                Control.AddView(viewProvider.GetViewByIndex(i));
        }

        public override void UpdateValue(string property) {
            ApplyPropertyChange(property);
        }

        protected virtual void ApplyPropertyChange(string propertyName) {
        }

        void OnChipsChanged(object sender, System.ComponentModel.ListChangedEventArgs e) {
            UpdateAll();
            Element.NativeSizeChanged();
        }
    }

    /// <summary>
    /// Gives the native chip group its items: one view per chip, made by the chip's renderer and
    /// kept while the chip stays in the group.
    /// </summary>
    internal class ChipGroupViewProvider<T> where T : ChipGroup {
        protected readonly BaseChipGroupWrapper<T> wrapper;
        protected readonly Context context;
        readonly Dictionary<Chip, IVisualElementRenderer> renderers = new Dictionary<Chip, IVisualElementRenderer>();

        public ChipGroupViewProvider(BaseChipGroupWrapper<T> wrapper, Context context) {
            this.wrapper = wrapper;
            this.context = context;
        }

        public T ChipGroup { get; private set; }

        internal virtual void InitView(T chipGroup) {
            ChipGroup = chipGroup;
        }

        public virtual int ItemCount {
            get { return ChipGroup?.Chips.Count ?? 0; }
        }

        public virtual View GetViewByIndex(int index) {
            var chip = ChipGroup.Chips[index];
            if(!renderers.TryGetValue(chip, out var renderer)) {
                renderer = Platform.CreateRendererWithContext(chip, context);
                renderers[chip] = renderer;
            }
            renderer.View.RemoveFromParent();
            return renderer.View;
        }

        public virtual int GetViewTypeByIndex(int index) {
            return 0;
        }
    }
}
