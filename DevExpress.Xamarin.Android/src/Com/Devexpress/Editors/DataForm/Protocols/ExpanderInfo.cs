/*
 * Wraps a Java expander-settings object so managed code can create one for a named group and push
 * header, content and separator options into it. Every property is write-only: each setter packs
 * its argument into a one-slot JNI argument buffer and calls the matching Java setter, found by
 * name and signature through the shared _members cache. Nothing is stored on the managed side, so
 * values cannot be read back here. The public constructor must run first so that a Java instance
 * exists. The two padding methods pass four ints in left, top, right, bottom order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols {
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/ExpanderInfo", DoNotGenerateAcw=true)]
	public sealed class ExpanderInfo : global::Java.Lang.Object {
		/// <summary>
		/// Caches the Java class and the method IDs looked up by the "name.signature" strings
		/// below; every member of the class resolves its Java call through this one static
		/// instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/ExpanderInfo", typeof (ExpanderInfo));

		/// <summary>
		/// Raw JNI class handle, for other bindings in this assembly that need to refer to this
		/// Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java.Lang.Object base the Java class and the
		/// managed type that this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java instance, and transfer says whether the
		/// wrapper takes over the given reference. It is internal and the class is sealed, so only
		/// this assembly can wrap instances this way.
		/// </summary>
		internal ExpanderInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates the Java object for the named group. The base call with IntPtr.Zero leaves no
		/// handle yet, so the body has to build one.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe ExpanderInfo (string groupName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;)V";
			// A non-zero handle means this wrapper is already bound to a Java instance, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;
			// groupName becomes a JNI local string reference, which the finally block frees
			// whether or not the Java constructor throws.
			IntPtr native_groupName = JNIEnv.NewString (groupName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_groupName);
				// StartCreateInstance is given the runtime type so that the new Java object
				// matches it. SetHandle with TransferLocalRef makes this wrapper own the reference
				// before FinishCreateInstance completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_groupName);
			}
		}

		public unsafe string HeaderText {
			[Register ("setHeaderText", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setHeaderText.(Ljava/lang/String;)V";
				// The string becomes a Java local reference for the call and is deleted
				// afterwards, so repeated sets do not fill the JNI local reference table.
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
		/// Booleans and ints cross JNI by value, so setters like this one need no cleanup; each set
		/// is one Java call with a single argument.
		/// </summary>
		public unsafe bool Collapsed {
			[Register ("setCollapsed", "(Z)V", "")]
			set {
				const string __id = "setCollapsed.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Android.Graphics.Typeface HeaderFont {
			[Register ("setHeaderFont", "(Landroid/graphics/Typeface;)V", "")]
			set {
				const string __id = "setHeaderFont.(Landroid/graphics/Typeface;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Typeface is sent as a Java null; otherwise the wrapper's handle is
					// passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// KeepAlive stops the Typeface wrapper from being collected, with its handle
					// released, while Java is still inside the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe float HeaderFontSize {
			[Register ("setHeaderFontSize", "(F)V", "")]
			set {
				const string __id = "setHeaderFontSize.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The colour int is passed unchanged; no conversion or range check happens on this side.
		/// </summary>
		public unsafe int HeaderBackgroundColor {
			[Register ("setHeaderBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setHeaderBackgroundColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int ContentBackgroundColor {
			[Register ("setContentBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setContentBackgroundColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int HeaderFontColor {
			[Register ("setHeaderFontColor", "(I)V", "")]
			set {
				const string __id = "setHeaderFontColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int SeparatorColor {
			[Register ("setSeparatorColor", "(I)V", "")]
			set {
				const string __id = "setSeparatorColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe bool Collapsable {
			[Register ("setCollapsable", "(Z)V", "")]
			set {
				const string __id = "setCollapsable.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe bool HeaderVisible {
			[Register ("setHeaderVisible", "(Z)V", "")]
			set {
				const string __id = "setHeaderVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe bool LastRowSeparatorVisible {
			[Register ("setLastRowSeparatorVisible", "(Z)V", "")]
			set {
				const string __id = "setLastRowSeparatorVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Thickness and spacing are raw ints in whatever unit the Java setter expects; nothing is
		/// scaled here.
		/// </summary>
		public unsafe int SeparatorThickness {
			[Register ("setSeparatorThickness", "(I)V", "")]
			set {
				const string __id = "setSeparatorThickness.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int EditorSpacing {
			[Register ("setEditorSpacing", "(I)V", "")]
			set {
				const string __id = "setEditorSpacing.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Android.Views.View CustomHeader {
			[Register ("setCustomHeader", "(Landroid/view/View;)V", "")]
			set {
				const string __id = "setCustomHeader.(Landroid/view/View;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null view is sent as Java null, as for HeaderFont, and the view wrapper is
					// kept alive until setCustomHeader returns.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The four values fill a four-slot buffer in the order of the "(IIII)V" signature: left,
		/// top, right, bottom. All four are ints, so swapped arguments would compile and silently
		/// swap sides.
		/// </summary>
		[Register ("setHeaderPadding", "(IIII)V", "")]
		public unsafe void SetHeaderPadding (int left, int top, int right, int bottom)
		{
			const string __id = "setHeaderPadding.(IIII)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (left);
			__args [1] = new JniArgumentValue (top);
			__args [2] = new JniArgumentValue (right);
			__args [3] = new JniArgumentValue (bottom);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Uses the same layout as SetHeaderPadding, applied through setContentPadding. For
		/// example, (8, 4, 8, 4) sends left 8, top 4, right 8 and bottom 4.
		/// </summary>
		[Register ("setContentPadding", "(IIII)V", "")]
		public unsafe void SetContentPadding (int left, int top, int right, int bottom)
		{
			const string __id = "setContentPadding.(IIII)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (left);
			__args [1] = new JniArgumentValue (top);
			__args [2] = new JniArgumentValue (right);
			__args [3] = new JniArgumentValue (bottom);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}
}
