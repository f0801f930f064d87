/*
 * Binds a Java interface that declares no methods; Register names its Java type and the invoker
 * that wraps instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols {
	[Register ("com/devexpress/editors/dataForm/protocols/DataFormItemDataProvider", "", "Com.Devexpress.Editors.DataForm.Protocols.IDataFormItemDataProviderInvoker")]
	public interface IDataFormItemDataProvider : IJavaObject, IDisposable, IJavaPeerable {
	}
}
