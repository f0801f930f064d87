/*
 * Binds a Java provider that supplies the picker's item list and a boolean source-updated check.
 * An instance of it is what IDataFormPickerItem.SetPickerDataProvider receives.
 */
using System;
using System.Collections.Generic;

namespace Com.Devexpress.Editors.DataForm.Protocols {


	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DataFormPickerItemDataProvider", "", "Com.Devexpress.Editors.DataForm.Protocols.IDataFormPickerItemDataProviderInvoker")]
	public interface IDataFormPickerItemDataProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		global::System.Collections.Generic.IList<global::Java.Lang.Object> PickerDataSource {
			// The Java getter returns java.util.List. The binding surfaces it as IList of
			// Java.Lang.Object, so items reach C# as Java objects and not as .NET values.
			[global::Android.Runtime.Register ("getPickerDataSource", "()Ljava/util/List;", "GetGetPickerDataSourceHandler:Com.Devexpress.Editors.DataForm.Protocols.IDataFormPickerItemDataProviderInvoker, DevExpress.Xamarin.Android.Editors")] get;
		}

		/// <summary>
		/// Signature ()Z takes no arguments and returns a Java boolean.
		/// </summary>
		[global::Android.Runtime.Register ("sourceUpdated", "()Z", "GetSourceUpdatedHandler:Com.Devexpress.Editors.DataForm.Protocols.IDataFormPickerItemDataProviderInvoker, DevExpress.Xamarin.Android.Editors")] 
		bool SourceUpdated ();
	}
}
