/*
 * Binds a Java interface whose only member is a read-only editor-info property, mapped through
 * Register attributes to the Java getter.
 */
using System;

namespace Com.Devexpress.Editors.DataForm.Protocols {


	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DataFormItemEditorInfoProvider", "", "Com.Devexpress.Editors.DataForm.Protocols.IDataFormItemEditorInfoProviderInvoker")]
	public interface IDataFormItemEditorInfoProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo EditorInfo {
			// Only a getter is registered, so the property can be read but not set. The signature
			// returns a DataFormEditorInfo object.
			[global::Android.Runtime.Register ("getEditorInfo", "()Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;", "GetGetEditorInfoHandler:Com.Devexpress.Editors.DataForm.Protocols.IDataFormItemEditorInfoProviderInvoker, DevExpress.Xamarin.Android.Editors")] get;
		}
	}
}
