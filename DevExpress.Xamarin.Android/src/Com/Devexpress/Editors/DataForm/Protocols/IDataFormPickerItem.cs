/*
 * Binds a Java interface that hands a picker item the provider supplying its data. The provider
 * type is IDataFormPickerItemDataProvider, declared with the other protocols.
 */
using System;

namespace Com.Devexpress.Editors.DataForm.Protocols {


	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DataFormPickerItem", "", "Com.Devexpress.Editors.DataForm.Protocols.IDataFormPickerItemInvoker")]
	public interface IDataFormPickerItem : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {


		/// <summary>
		/// The Java signature takes one DataFormPickerItemDataProvider and returns void. The C#
		/// parameter uses the matching bound interface.
		/// </summary>
		[global::Android.Runtime.Register ("setPickerDataProvider", "(Lcom/devexpress/editors/dataForm/protocols/DataFormPickerItemDataProvider;)V", "GetSetPickerDataProvider_Lcom_devexpress_editors_dataForm_protocols_DataFormPickerItemDataProvider_Handler:Com.Devexpress.Editors.DataForm.Protocols.IDataFormPickerItemInvoker, DevExpress.Xamarin.Android.Editors")] 
		void SetPickerDataProvider (Com.Devexpress.Editors.DataForm.Protocols.IDataFormPickerItemDataProvider pickerItemProvider);
	}
}
