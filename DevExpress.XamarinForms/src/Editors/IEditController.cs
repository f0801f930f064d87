/*
 * Base internal controller for editors, extending the Xamarin.Forms element controller. Send
 * methods report icon clicks and completion, and the Has flags tell whether a handler exists for
 * each icon. Two events signal changes to click handlers or to icon properties. Among these icon
 * clicks, only SendClearIconClicked returns a bool.
 */
using System;

namespace DevExpress.XamarinForms.Editors {
    interface IEditController : Xamarin.Forms.IElementController {
        void SendStartIconClicked();
        void SendEndIconClicked();
        void SendErrorIconClicked();
        bool SendClearIconClicked();
        void SendCompleted();

        bool HasStartIconClickedHandler { get; }
        bool HasEndIconClickedHandler { get; }
        bool HasErrorIconClickedHandler { get; }
        bool HasClearIconClickedHandler { get; }

        event EventHandler<IconClickedEventArgs> IconClickedHandlerChanged;
        event EventHandler<IconPropertyChangedArgs> IconPropertyChanged;
    }
}
