/*
 * Exposes the abstract Java editor base class to managed code through a shared peer-members table
 * built for that class. The handle constructor wraps an existing Java object, and the context
 * constructor creates a new one. CustomInternalEditor and UpdateCustomEditorVisibility call the
 * Java implementation directly, while UseCustomEditorWhenFocused dispatches virtually and has a
 * native entry that lets Java reach a managed override. ItemsEditBaseInvoker gives a concrete type
 * for wrapping Java instances and supplies the abstract Style getter.
 */
using System;
using DevExpress.Xamarin.Android.Editors;
using Android.Runtime;
using Android.Content;
using Android.Views;
using Android.Util;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/editors/ItemsEditBase", DoNotGenerateAcw=true)]
	public abstract class ItemsEditBase : TextEditBase
	{
		/// <summary>
		/// Hides the base class reference, so lookups through this type use the ItemsEditBase Java
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base how to treat the handle's
		/// reference.
		/// </summary>
		protected ItemsEditBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{

		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe ItemsEditBase (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already set, so the Java constructor is not run a
			// second time for the same object.
			if (Handle != IntPtr.Zero)
				return;
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [2] = new JniArgumentValue (defStyleAttr);
				// The handle is bound to this object before FinishCreateInstance is called, so the
				// peer mapping is in place by the time creation completes.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps context and attrs reachable until the Java call returns, since only their
				// raw handles were placed in the argument buffer.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		public unsafe global::Android.Views.View CustomInternalEditor {
			[global::Android.Runtime.RegisterAttribute ("getCustomInternalEditor", "()Landroid/view/View;", "")]
			get  {
				const string __id = "getCustomInternalEditor.()Landroid/view/View;";
				// Nonvirtual invocation runs the ItemsEditBase Java implementation even if a Java
				// subclass overrides the getter. The wrapper takes over the returned local
				// reference, and a null result yields null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setCustomInternalEditor", "(Landroid/view/View;)V", "")]
			set  {
				const string __id = "setCustomInternalEditor.(Landroid/view/View;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getUseCustomEditorWhenFocused;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the getter's Register attribute. It builds the delegate on first use
		/// and caches it; Java reaches n_GetUseCustomEditorWhenFocused through this delegate when a
		/// managed subclass overrides the property.
		/// </summary>
		static Delegate GetGetUseCustomEditorWhenFocusedHandler ()
		{
			if (cb_getUseCustomEditorWhenFocused == null)
				cb_getUseCustomEditorWhenFocused = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetUseCustomEditorWhenFocused);
			return cb_getUseCustomEditorWhenFocused;
		}

		/// <summary>
		/// Looks up the managed object for the Java this reference and reads the property through
		/// it, so a managed override supplies the value returned to Java.
		/// </summary>
		static bool n_GetUseCustomEditorWhenFocused (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Editors.ItemsEditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.ItemsEditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UseCustomEditorWhenFocused;
		}
#pragma warning restore 0169

		protected virtual unsafe bool UseCustomEditorWhenFocused {
			[global::Android.Runtime.RegisterAttribute ("getUseCustomEditorWhenFocused", "()Z", "GetGetUseCustomEditorWhenFocusedHandler")]
			get {
				const string __id = "getUseCustomEditorWhenFocused.()Z";
				
					// Virtual invocation lets a Java-side override of the getter decide the
					// result.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
			}
		}

		[global::Android.Runtime.RegisterAttribute ("updateCustomEditorVisibility", "(Z)V", "")]
		public unsafe void UpdateCustomEditorVisibility (bool animated)
		{
			const string __id = "updateCustomEditorVisibility.(Z)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (animated);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/ItemsEditBase", typeof (ItemsEditBase));
	}

	/// <summary>
	/// Concrete managed type for wrapping Java objects typed as the abstract ItemsEditBase. It only
	/// adds the abstract Style getter, which it implements by calling Java's getStyle.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/ItemsEditBase", DoNotGenerateAcw=true)]
	internal class ItemsEditBaseInvoker : ItemsEditBase {

		public ItemsEditBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::Com.Devexpress.Editors.Style.TextEditStyle Style {
			[global::Android.Runtime.Register ("getStyle", "()Lcom/devexpress/editors/style/TextEditStyle;", "GetGetStyleHandler")]
			get  {
				const string __id = "getStyle.()Lcom/devexpress/editors/style/TextEditStyle;";
				// Abstract invocation dispatches to whichever Java class implements getStyle, and
				// the wrapper takes over the result's local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Style.TextEditStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/ItemsEditBase", typeof (ItemsEditBaseInvoker));
	}

}
