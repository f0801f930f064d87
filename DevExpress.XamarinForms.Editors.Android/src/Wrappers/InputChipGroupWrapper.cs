/*
 * Adds one item after the chips that holds the group's inner editor. InputChipGroupViewProvider
 * reports one more item than its base and serves the last index from a renderer it creates for
 * InnerEditor in InitView. InputChipGroupWrapper applies editor minimum-size changes to the view
 * at the index equal to the chip count.
 */
using Android.Content;
using Android.Views;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Editors.Wrappers {
    public class InputChipGroupWrapper : BaseChipGroupWrapper<InputChipGroup> {
        internal override ChipGroupViewProvider<InputChipGroup> CreateViewProvider(Context context) {
            return new InputChipGroupViewProvider(this, context);
        }
        protected override void ApplyPropertyChange(string propertyName) {
            switch(propertyName) {
                // Looks up the editor at index Chips.Count, makes it match its parent in both
                // directions and sets its minimum width from the theme, converted to pixels.
                case nameof(InputChipGroup.EditorMinimumWidth): {
                    var inputEditorView = viewProvider.GetViewByIndex(Element.Chips.Count);
                    inputEditorView.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
                    inputEditorView.SetMinimumWidth((int)Context.ToPixels(Element.DefaultThemeStyle.ActualEditorMinimumWidth));
                    break;
                }
                case nameof(InputChipGroup.EditorMinimumHeight): {
                    var inputEditorView = viewProvider.GetViewByIndex(Element.Chips.Count);
                    inputEditorView.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
                    inputEditorView.SetMinimumHeight((int)Context.ToPixels(Element.DefaultThemeStyle.ActualEditorMinimumHeight));
                    break;
                }
                default: {
                    base.ApplyPropertyChange(propertyName);
                    break;
                }
            }
        }
    }

    class InputChipGroupViewProvider : ChipGroupViewProvider<InputChipGroup> {
        IVisualElementRenderer editorRenderer;
        public InputChipGroupViewProvider(InputChipGroupWrapper wrapper, Context context) : base(wrapper, context) {
        }

        internal override void InitView(InputChipGroup chipGroup) {
            base.InitView(chipGroup);
            AssignEditorRenderer();
        }

        /// <summary>
        /// SetRenderer registers the new renderer on InnerEditor, so Forms links the editor to this
        /// native renderer.
        /// </summary>
        void AssignEditorRenderer() {
            editorRenderer = global::Xamarin.Forms.Platform.Android.Platform.CreateRendererWithContext(ChipGroup.InnerEditor, context);
            global::Xamarin.Forms.Platform.Android.Platform.SetRenderer(ChipGroup.InnerEditor, editorRenderer);
        }

        public override int ItemCount {
            get { return base.ItemCount + 1; }
        }

        /// <summary>
        /// Indices below the last go to the base provider; the last index, and any beyond it,
        /// return the editor view. For example, with a base count of 3, ItemCount is 4, indices 0
        /// to 2 come from the base and index 3 is the editor.
        /// </summary>
        public override View GetViewByIndex(int index) {
            if(index < ItemCount - 1) {
                return base.GetViewByIndex(index);
            }

            return editorRenderer.View;
        }

        public override int GetViewTypeByIndex(int index) {
            if(index < ItemCount - 1) {
                return base.GetViewTypeByIndex(index);
            }
            
            return 1;
        }
    }
}
