/*
 * Binds a Java interface for an object that owns a popup collection view. It exposes that view,
 * whether a value is set, whether the data source is empty, and the selected item's text. It also
 * has calls to clear the value and to bring the selection into view.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Android.Views;

namespace DevExpress.Xamarin.Android.Utils.PopupManagers {
	[Register ("com/devexpress/editors/utils/popupmanagers/CollectionViewOwner", "", "DevExpress.Xamarin.Android.Utils.PopupManagers.ICollectionViewOwnerInvoker")]
	public interface ICollectionViewOwner : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Read-only, because only the Java getter getCollectionView is registered.
		/// </summary>
		View CollectionView {
			[Register ("getCollectionView", "()Landroid/view/View;", "GetGetCollectionViewHandler:DevExpress.Xamarin.Android.Utils.PopupManagers.ICollectionViewOwnerInvoker, DevExpress.Xamarin.Android.Editors")]
			get;
		}

		bool HasValue {
			[Register ("hasValue", "()Z", "GetHasValueHandler:DevExpress.Xamarin.Android.Utils.PopupManagers.ICollectionViewOwnerInvoker, DevExpress.Xamarin.Android.Editors")]
			get;
		}

		bool IsDataSourceEmpty {
			[Register ("isDataSourceEmpty", "()Z", "GetIsDataSourceEmptyHandler:DevExpress.Xamarin.Android.Utils.PopupManagers.ICollectionViewOwnerInvoker, DevExpress.Xamarin.Android.Editors")]
			get;
		}

		/// <summary>
		/// Returns a Java CharSequence. The Formatted suffix follows the binding convention for
		/// ICharSequence members.
		/// </summary>
		ICharSequence SelectedItemTextFormatted {
			[Register ("getSelectedItemText", "()Ljava/lang/CharSequence;", "GetGetSelectedItemTextHandler:DevExpress.Xamarin.Android.Utils.PopupManagers.ICollectionViewOwnerInvoker, DevExpress.Xamarin.Android.Editors")]
			get;
		}

		/// <summary>
		/// Signature ()V takes no arguments and returns nothing.
		/// </summary>
		[Register ("clearValue", "()V", "GetClearValueHandler:DevExpress.Xamarin.Android.Utils.PopupManagers.ICollectionViewOwnerInvoker, DevExpress.Xamarin.Android.Editors")]
		void ClearValue ();

		/// <summary>
		/// Signature ()V takes no arguments and returns nothing.
		/// </summary>
		[Register ("ensureSelectionVisible", "()V", "GetEnsureSelectionVisibleHandler:DevExpress.Xamarin.Android.Utils.PopupManagers.ICollectionViewOwnerInvoker, DevExpress.Xamarin.Android.Editors")]
		void EnsureSelectionVisible ();

	}
}
