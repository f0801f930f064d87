/*
 * Binds the abstract Java base of the text editors on top of EditBase. Character casing, display
 * text, HasValue, the inner TextView, the clear-icon listener and the clear-image update are
 * called virtually; Text and the text-changed listener are called non-virtually. The TextChanged
 * event rides on the text-changed listener. The first handler creates one implementor, sets it as
 * the Java listener and collects handlers on it. Removing the last handler sets the listener back
 * to null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	[global::Android.Runtime.Register ("com/devexpress/editors/TextEditBase", DoNotGenerateAcw=true)]
	public abstract class TextEditBase : EditBase {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/TextEditBase", typeof (TextEditBase));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// This is the only constructor. Subclasses create the Java object in their own
		/// constructors and pass IntPtr.Zero here.
		/// </summary>
		protected TextEditBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public override unsafe DXCharacterCasing CharacterCasing {
			[Register ("getCharacterCasing", "()Lcom/devexpress/editors/DXCharacterCasing;", "")]
			get {
				const string __id = "getCharacterCasing.()Lcom/devexpress/editors/DXCharacterCasing;";
				// DXCharacterCasing is a Java object, not a C# enum, so it travels as a handle in
				// both directions.
				return global::Java.Lang.Object.GetObject<DXCharacterCasing> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCharacterCasing", "(Lcom/devexpress/editors/DXCharacterCasing;)V", "")]
			set {
				const string __id = "setCharacterCasing.(Lcom/devexpress/editors/DXCharacterCasing;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null casing is sent as a null handle; the wrapper is kept alive until the
					// call returns.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public override unsafe global::Java.Lang.ICharSequence DisplayTextFormatted {
			[Register ("getDisplayText", "()Ljava/lang/CharSequence;", "")]
			get {
				const string __id = "getDisplayText.()Ljava/lang/CharSequence;";
				// getDisplayText returns a CharSequence, so the result stays an ICharSequence
				// wrapper rather than a copied string.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		protected override unsafe bool HasValue {
			[Register ("getHasValue", "()Z", "")]
			get {
				const string __id = "getHasValue.()Z";
				// A Java boolean comes back directly as a bool; there is no reference to release.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		public override unsafe global::Android.Widget.TextView InternalEditor {
			[Register ("getInternalEditor", "()Landroid/widget/TextView;", "")]
			get {
				const string __id = "getInternalEditor.()Landroid/widget/TextView;";
				// Returns the managed wrapper of the TextView the Java editor reports, or null for
				// a null handle.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Text {
			[Register ("getText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getText.()Ljava/lang/String;";
				// GetString copies the Java text and frees the local reference; a null Java string
				// gives null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setText", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setText.(Ljava/lang/String;)V";
				// The local string reference is deleted in finally, whether or not setText throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Assigning this directly replaces the same Java listener the TextChanged event uses.
		/// </summary>
		public unsafe IOnTextChangedListener OnTextChangedListener {
			[Register ("getOnTextChangedListener", "()Lcom/devexpress/editors/OnTextChangedListener;", "")]
			get {
				const string __id = "getOnTextChangedListener.()Lcom/devexpress/editors/OnTextChangedListener;";
				return global::Java.Lang.Object.GetObject<IOnTextChangedListener> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOnTextChangedListener", "(Lcom/devexpress/editors/OnTextChangedListener;)V", "")]
			set {
				const string __id = "setOnTextChangedListener.(Lcom/devexpress/editors/OnTextChangedListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		[Register ("setClearIconClickedListener", "(Lcom/devexpress/editors/OnClickHandledListener;)V", "")]
		public override unsafe void SetClearIconClickedListener (OnClickHandledListener value)
		{
			// A null listener is sent as a null handle. The wrapper is kept alive until Java has
			// taken its handle.
			const string __id = "setClearIconClickedListener.(Lcom/devexpress/editors/OnClickHandledListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}

		[Register ("updateClearImageVisibility", "()V", "")]
		protected override unsafe void UpdateClearImageVisibility ()
		{
			const string __id = "updateClearImageVisibility.()V";
			// No arguments, so null stands for the argument block.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Holds the listener implementor weakly. Once its target is collected, the next added
		/// handler makes a new implementor and sets it as the listener again.
		/// </summary>
		WeakReference weak_implementor___SetOnTextChangedListener;
		
		IOnTextChangedListenerImplementor __CreateIOnTextChangedListenerImplementor ()
		{
			return new IOnTextChangedListenerImplementor (this);
		}
		
		public event EventHandler<TextChangedEventArgs> TextChanged {
			add {
				// Creates and sets an implementor only when none is alive, then adds the handler
				// to it, so all handlers share one Java listener.
				global::Java.Interop.EventHelper.AddEventHandler<IOnTextChangedListener, IOnTextChangedListenerImplementor> (
						ref weak_implementor___SetOnTextChangedListener,
						__CreateIOnTextChangedListenerImplementor,
						(__v) => OnTextChangedListener = __v,
						(__h) => __h.Handler += value);
			}
			remove {
				// When removal leaves the implementor without handlers (__IsEmpty),
				// OnTextChangedListener is set to null, detaching it from the Java editor.
				global::Java.Interop.EventHelper.RemoveEventHandler<IOnTextChangedListener, IOnTextChangedListenerImplementor> (
						ref weak_implementor___SetOnTextChangedListener,
						IOnTextChangedListenerImplementor.__IsEmpty,
						(__v) => OnTextChangedListener = null,
						(__h) => __h.Handler -= value);
			}
		}
	}
}
