/*
 * Wraps a Java layout object so that managed code can create it, drive it and subclass it through
 * JNI. Each property and non-virtual method forwards to a Java method, looked up by name and
 * signature in the shared _members table. The calc... hooks work in the other direction: when Java
 * calls one, a cached static delegate finds the managed peer and calls the managed override. The
 * constructor must set the handle before the Java constructor runs, so that any hook the Java side
 * calls during construction can reach this object. Callers run Calculate to fill the frame
 * properties, which they then read back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.Layout2 {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']"
	[global::Android.Runtime.Register ("com/devexpress/editors/layout2/Layout", DoNotGenerateAcw=true)]
	public abstract class Layout : global::Java.Lang.Object {
		/// <summary>
		/// Binds this wrapper to its Java class once per type. Every method ID, class reference and
		/// invocation below goes through this single table, so a method's "name.signature" key must
		/// match the Java side exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout2/Layout", typeof (Layout));

		/// <summary>
		/// Raw JNI class handle for the bound Java class, read from the shared peer table instead
		/// of being looked up again.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the runtime this class's peer table, so calls made through the base type resolve
		/// against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class that declares the bound members. The runtime compares an
		/// instance's class against it to choose between virtual and non-virtual dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, taken from the same peer table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value decides whether this wrapper takes
		/// over the reference it is given or leaves it with the caller.
		/// </summary>
		protected Layout (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/constructor[@name='Layout' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.EditBase']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/devexpress/editors/EditBase;)V", "")]
		protected unsafe Layout (global::DevExpress.Xamarin.Android.Editors.EditBase edit)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the runtime has already tied this object to a Java instance,
			// so creating a second Java object here would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Space for the one constructor argument, on the stack, so nothing is allocated on
				// the managed heap.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null edit reaches Java as a null reference. Otherwise the existing Java peer's
				// handle is passed.
				__args [0] = new JniArgumentValue ((edit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) edit).Handle);
				// Passes GetType() rather than the base type, so that a managed subclass gets its
				// own Java class allocated and its overrides are reached from Java.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/devexpress/editors/EditBase;)V", GetType (), __args);
				// The handle must be registered before the Java constructor runs. That constructor
				// may call the calc... hooks, and their callbacks look this object up by handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the argument on the object allocated above.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/devexpress/editors/EditBase;)V", this, __args);
			} finally {
				// Keeps the managed edit wrapper reachable until the JNI calls have finished, so
				// its handle is not released while Java is still using it.
				global::System.GC.KeepAlive (edit);
			}
		}

		/// <summary>
		/// Lazily created delegate for the Java-to-managed calcBoxFrame callback. The same pattern
		/// repeats for each overridable hook below.
		/// </summary>
		static Delegate cb_calcBoxFrame;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method through the Register attribute on CalcBoxFrame when it
		/// links the Java native method. It creates the delegate on first use and returns the
		/// cached one after that.
		/// </summary>
		static Delegate GetCalcBoxFrameHandler ()
		{
			if (cb_calcBoxFrame == null)
				cb_calcBoxFrame = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CalcBoxFrame);
			return cb_calcBoxFrame;
		}

		/// <summary>
		/// Entry point when Java calls calcBoxFrame. It turns the raw instance handle into the
		/// managed peer and dispatches to the override.
		/// </summary>
		static void n_CalcBoxFrame (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because JNI owns the incoming reference. The lookup must not release
			// it.
			global::Com.Devexpress.Editors.Layout2.Layout __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout2.Layout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CalcBoxFrame ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='calcBoxFrame' and count(parameter)=0]"
		[global::Android.Runtime.Register ("calcBoxFrame", "()V", "GetCalcBoxFrameHandler")]
		protected abstract void CalcBoxFrame ();

		/// <summary>
		/// Cached delegate for the calcContentFrame callback, built by the getter below on first
		/// request.
		/// </summary>
		static Delegate cb_calcContentFrame;
#pragma warning disable 0169
		static Delegate GetCalcContentFrameHandler ()
		{
			if (cb_calcContentFrame == null)
				cb_calcContentFrame = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CalcContentFrame);
			return cb_calcContentFrame;
		}

		/// <summary>
		/// Routes a Java calcContentFrame call to the managed override of CalcContentFrame.
		/// </summary>
		static void n_CalcContentFrame (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Layout2.Layout __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout2.Layout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CalcContentFrame ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='calcContentFrame' and count(parameter)=0]"
		[global::Android.Runtime.Register ("calcContentFrame", "()V", "GetCalcContentFrameHandler")]
		protected abstract void CalcContentFrame ();

		/// <summary>
		/// Cached delegate for the calcFullBounds callback.
		/// </summary>
		static Delegate cb_calcFullBounds;
#pragma warning disable 0169
		static Delegate GetCalcFullBoundsHandler ()
		{
			if (cb_calcFullBounds == null)
				cb_calcFullBounds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CalcFullBounds);
			return cb_calcFullBounds;
		}

		/// <summary>
		/// Routes a Java calcFullBounds call to the managed CalcFullBounds override.
		/// </summary>
		static void n_CalcFullBounds (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Layout2.Layout __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout2.Layout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CalcFullBounds ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='calcFullBounds' and count(parameter)=0]"
		[global::Android.Runtime.Register ("calcFullBounds", "()V", "GetCalcFullBoundsHandler")]
		protected abstract void CalcFullBounds ();

		/// <summary>
		/// Cached delegate for the calcIconContainersSize callback. Unlike the abstract hooks, this
		/// one has a Java body that subclasses may keep.
		/// </summary>
		static Delegate cb_calcIconContainersSize;
#pragma warning disable 0169
		static Delegate GetCalcIconContainersSizeHandler ()
		{
			if (cb_calcIconContainersSize == null)
				cb_calcIconContainersSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CalcIconContainersSize);
			return cb_calcIconContainersSize;
		}

		/// <summary>
		/// Routes a Java calcIconContainersSize call to the managed method. If that method is not
		/// overridden, it calls back into Java.
		/// </summary>
		static void n_CalcIconContainersSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Layout2.Layout __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout2.Layout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CalcIconContainersSize ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='calcIconContainersSize' and count(parameter)=0]"
		[global::Android.Runtime.Register ("calcIconContainersSize", "()V", "GetCalcIconContainersSizeHandler")]
		protected virtual unsafe void CalcIconContainersSize ()
		{
			// Invoked as virtual. When this is a managed subclass, the runtime calls the Java
			// implementation non-virtually, so that an override calling base reaches Java instead
			// of looping back through the callback.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("calcIconContainersSize.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the calcLabelFrame callback.
		/// </summary>
		static Delegate cb_calcLabelFrame;
#pragma warning disable 0169
		static Delegate GetCalcLabelFrameHandler ()
		{
			if (cb_calcLabelFrame == null)
				cb_calcLabelFrame = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CalcLabelFrame);
			return cb_calcLabelFrame;
		}

		/// <summary>
		/// Routes a Java calcLabelFrame call to the required managed override.
		/// </summary>
		static void n_CalcLabelFrame (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Layout2.Layout __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout2.Layout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CalcLabelFrame ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='calcLabelFrame' and count(parameter)=0]"
		[global::Android.Runtime.Register ("calcLabelFrame", "()V", "GetCalcLabelFrameHandler")]
		protected abstract void CalcLabelFrame ();

		/// <summary>
		/// Cached delegate for the calcPlaceholderFrame callback.
		/// </summary>
		static Delegate cb_calcPlaceholderFrame;
#pragma warning disable 0169
		static Delegate GetCalcPlaceholderFrameHandler ()
		{
			if (cb_calcPlaceholderFrame == null)
				cb_calcPlaceholderFrame = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CalcPlaceholderFrame);
			return cb_calcPlaceholderFrame;
		}

		/// <summary>
		/// Routes a Java calcPlaceholderFrame call to the managed method, which by default calls
		/// back into Java.
		/// </summary>
		static void n_CalcPlaceholderFrame (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Layout2.Layout __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout2.Layout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CalcPlaceholderFrame ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='calcPlaceholderFrame' and count(parameter)=0]"
		[global::Android.Runtime.Register ("calcPlaceholderFrame", "()V", "GetCalcPlaceholderFrameHandler")]
		protected virtual unsafe void CalcPlaceholderFrame ()
		{
			// Same virtual-call rule as CalcIconContainersSize: a base call from an override runs
			// the Java placeholder calculation.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("calcPlaceholderFrame.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='calcTargetBoxHeightAndPaddings' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("calcTargetBoxHeightAndPaddings", "(III)I", "")]
		protected unsafe int CalcTargetBoxHeightAndPaddings (int contentHeight, int contentTopOffset, int specVerticalPadding)
		{
			const string __id = "calcTargetBoxHeightAndPaddings.(III)I";

			// The three ints are copied in declaration order. Java receives contentHeight,
			// contentTopOffset and specVerticalPadding as its first, second and third argument.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (contentHeight);
			__args [1] = new JniArgumentValue (contentTopOffset);
			__args [2] = new JniArgumentValue (specVerticalPadding);
			// Called non-virtually with no callback, so managed subclasses cannot change this
			// calculation. The int comes back from Java unchanged.
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the calcTextFieldFrame callback.
		/// </summary>
		static Delegate cb_calcTextFieldFrame;
#pragma warning disable 0169
		static Delegate GetCalcTextFieldFrameHandler ()
		{
			if (cb_calcTextFieldFrame == null)
				cb_calcTextFieldFrame = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CalcTextFieldFrame);
			return cb_calcTextFieldFrame;
		}

		/// <summary>
		/// Routes a Java calcTextFieldFrame call to the required managed override.
		/// </summary>
		static void n_CalcTextFieldFrame (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Layout2.Layout __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout2.Layout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CalcTextFieldFrame ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='calcTextFieldFrame' and count(parameter)=0]"
		[global::Android.Runtime.Register ("calcTextFieldFrame", "()V", "GetCalcTextFieldFrameHandler")]
		protected abstract void CalcTextFieldFrame ();

		/// <summary>
		/// Cached delegate for the calcTextFieldSizeDesired callback.
		/// </summary>
		static Delegate cb_calcTextFieldSizeDesired;
#pragma warning disable 0169
		static Delegate GetCalcTextFieldSizeDesiredHandler ()
		{
			if (cb_calcTextFieldSizeDesired == null)
				cb_calcTextFieldSizeDesired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CalcTextFieldSizeDesired);
			return cb_calcTextFieldSizeDesired;
		}

		/// <summary>
		/// Routes a Java calcTextFieldSizeDesired call to the managed method.
		/// </summary>
		static void n_CalcTextFieldSizeDesired (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Layout2.Layout __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout2.Layout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CalcTextFieldSizeDesired ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='calcTextFieldSizeDesired' and count(parameter)=0]"
		[global::Android.Runtime.Register ("calcTextFieldSizeDesired", "()V", "GetCalcTextFieldSizeDesiredHandler")]
		protected virtual unsafe void CalcTextFieldSizeDesired ()
		{
			// Default body: runs the Java calcTextFieldSizeDesired implementation under the
			// virtual-call rule used by the other overridable hooks.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("calcTextFieldSizeDesired.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the calcTextFieldSizeExact callback.
		/// </summary>
		static Delegate cb_calcTextFieldSizeExact;
#pragma warning disable 0169
		static Delegate GetCalcTextFieldSizeExactHandler ()
		{
			if (cb_calcTextFieldSizeExact == null)
				cb_calcTextFieldSizeExact = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CalcTextFieldSizeExact);
			return cb_calcTextFieldSizeExact;
		}

		/// <summary>
		/// Routes a Java calcTextFieldSizeExact call to the managed method.
		/// </summary>
		static void n_CalcTextFieldSizeExact (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Layout2.Layout __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout2.Layout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CalcTextFieldSizeExact ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='calcTextFieldSizeExact' and count(parameter)=0]"
		[global::Android.Runtime.Register ("calcTextFieldSizeExact", "()V", "GetCalcTextFieldSizeExactHandler")]
		protected virtual unsafe void CalcTextFieldSizeExact ()
		{
			// Default body: runs the Java calcTextFieldSizeExact implementation.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("calcTextFieldSizeExact.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='calculate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("calculate", "(II)V", "")]
		public unsafe void Calculate (int widthMeasureSpec, int heightMeasureSpec)
		{
			// Takes two measure-spec ints, as passed to a view's measure step, and forwards them
			// as-is. Any hooks the Java side calls from here come back through the n_ callbacks
			// above.
			const string __id = "calculate.(II)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (widthMeasureSpec);
			__args [1] = new JniArgumentValue (heightMeasureSpec);
			// Non-virtual call, so a managed subclass cannot intercept Calculate itself, only the
			// hooks it may call.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='invalidate' and count(parameter)=0]"
		[global::Android.Runtime.Register ("invalidate", "()V", "")]
		public unsafe void Invalidate ()
		{
			// Forwards to the Java invalidate method with no arguments and no managed hook.
			const string __id = "invalidate.()V";

			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='getActualBoxPaddings' and count(parameter)=0]"
		protected unsafe global::Android.Graphics.Rect? ActualBoxPaddings {
			[global::Android.Runtime.Register ("getActualBoxPaddings", "()Landroid/graphics/Rect;", "")]
			get {
				// Each getter and setter identifies its Java accessor by a "name.signature" key,
				// as the methods above do.
				const string __id = "getActualBoxPaddings.()Landroid/graphics/Rect;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over the local reference Java returned. A
				// null Java result comes back as null, which is why the type is nullable.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setActualBoxPaddings", "(Landroid/graphics/Rect;)V", "")]
			set {
				const string __id = "setActualBoxPaddings.(Landroid/graphics/Rect;)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passing null clears the Java field by sending a null reference. Otherwise
					// the Rect's own Java handle is sent, so Java shares the object rather than
					// getting a copy.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Rect wrapper alive until the setter call returns, so its handle
					// stays valid during the JNI call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='getBottomTextAreaFrame' and count(parameter)=0]"
		public unsafe global::DevExpress.Xamarin.Android.Dropdown.Utils.Rectangle BottomTextAreaFrame {
			// Reads the Java-held frame as a wrapper around the returned reference. The same
			// getter shape serves every Rectangle property below.
			[global::Android.Runtime.Register ("getBottomTextAreaFrame", "()Lcom/devexpress/editors/dropdown/utils/Rectangle;", "")]
			get {
				const string __id = "getBottomTextAreaFrame.()Lcom/devexpress/editors/dropdown/utils/Rectangle;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Dropdown.Utils.Rectangle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setBottomTextAreaFrame", "(Lcom/devexpress/editors/dropdown/utils/Rectangle;)V", "")]
			set {
				const string __id = "setBottomTextAreaFrame.(Lcom/devexpress/editors/dropdown/utils/Rectangle;)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes a null Java reference. Otherwise the wrapper's handle
					// is passed straight to Java.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='getBoxFrame' and count(parameter)=0]"
		public unsafe global::DevExpress.Xamarin.Android.Dropdown.Utils.Rectangle BoxFrame {
			// Box frame as stored by the Java object, presumably the rectangle CalcBoxFrame fills
			// in. Read it after Calculate to get current values.
			[global::Android.Runtime.Register ("getBoxFrame", "()Lcom/devexpress/editors/dropdown/utils/Rectangle;", "")]
			get {
				const string __id = "getBoxFrame.()Lcom/devexpress/editors/dropdown/utils/Rectangle;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Dropdown.Utils.Rectangle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setBoxFrame", "(Lcom/devexpress/editors/dropdown/utils/Rectangle;)V", "")]
			set {
				const string __id = "setBoxFrame.(Lcom/devexpress/editors/dropdown/utils/Rectangle;)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The setter writes straight into the Java object. Later hook calls on the
					// Java side see the new value.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='getCharCounterAreaFrame' and count(parameter)=0]"
		public unsafe global::DevExpress.Xamarin.Android.Dropdown.Utils.Rectangle CharCounterAreaFrame {
			// Rectangle for the char-counter area, read from and written to the Java object.
			[global::Android.Runtime.Register ("getCharCounterAreaFrame", "()Lcom/devexpress/editors/dropdown/utils/Rectangle;", "")]
			get {
				const string __id = "getCharCounterAreaFrame.()Lcom/devexpress/editors/dropdown/utils/Rectangle;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Dropdown.Utils.Rectangle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setCharCounterAreaFrame", "(Lcom/devexpress/editors/dropdown/utils/Rectangle;)V", "")]
			set {
				const string __id = "setCharCounterAreaFrame.(Lcom/devexpress/editors/dropdown/utils/Rectangle;)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='getContentFrame' and count(parameter)=0]"
		public unsafe global::DevExpress.Xamarin.Android.Dropdown.Utils.Rectangle ContentFrame {
			// Content frame read back from Java. The CalcContentFrame override is expected to
			// leave its result here.
			[global::Android.Runtime.Register ("getContentFrame", "()Lcom/devexpress/editors/dropdown/utils/Rectangle;", "")]
			get {
				const string __id = "getContentFrame.()Lcom/devexpress/editors/dropdown/utils/Rectangle;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Dropdown.Utils.Rectangle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setContentFrame", "(Lcom/devexpress/editors/dropdown/utils/Rectangle;)V", "")]
			set {
				const string __id = "setContentFrame.(Lcom/devexpress/editors/dropdown/utils/Rectangle;)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the handle or null, as the other Rectangle setters do.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='getDensity' and count(parameter)=0]"
		protected unsafe float Density {
			// Read-only float from Java. No managed copy is kept, so each read crosses JNI.
			[global::Android.Runtime.Register ("getDensity", "()F", "")]
			get {
				const string __id = "getDensity.()F";

				// The single-precision Java return value comes back with no conversion.
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='getEdit' and count(parameter)=0]"
		public unsafe global::DevExpress.Xamarin.Android.Editors.EditBase Edit {
			// Returns the editor passed to the constructor as Java holds it. There is no setter,
			// so it cannot be swapped after construction.
			[global::Android.Runtime.Register ("getEdit", "()Lcom/devexpress/editors/EditBase;", "")]
			get {
				const string __id = "getEdit.()Lcom/devexpress/editors/EditBase;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The result is mapped back to its managed wrapper. With TransferLocalRef, this
				// wrapper takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='getLabelFrame' and count(parameter)=0]"
		public unsafe global::DevExpress.Xamarin.Android.Dropdown.Utils.Rectangle LabelFrame {
			// Label rectangle, shared with the Java object in both directions.
			[global::Android.Runtime.Register ("getLabelFrame", "()Lcom/devexpress/editors/dropdown/utils/Rectangle;", "")]
			get {
				const string __id = "getLabelFrame.()Lcom/devexpress/editors/dropdown/utils/Rectangle;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Dropdown.Utils.Rectangle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setLabelFrame", "(Lcom/devexpress/editors/dropdown/utils/Rectangle;)V", "")]
			set {
				const string __id = "setLabelFrame.(Lcom/devexpress/editors/dropdown/utils/Rectangle;)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='getLayoutHeightMode' and count(parameter)=0]"
		protected unsafe int LayoutHeightMode {
			// Int kept on the Java side. The value is passed through unchecked, so any range rules
			// are the Java code's.
			[global::Android.Runtime.Register ("getLayoutHeightMode", "()I", "")]
			get {
				const string __id = "getLayoutHeightMode.()I";

				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setLayoutHeightMode", "(I)V", "")]
			set {
				const string __id = "setLayoutHeightMode.(I)V";

				// The int is boxed into a JNI argument and passed as-is.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='getLayoutWidthMode' and count(parameter)=0]"
		protected unsafe int LayoutWidthMode {
			// Width counterpart of LayoutHeightMode, with the same pass-through get and set.
			[global::Android.Runtime.Register ("getLayoutWidthMode", "()I", "")]
			get {
				const string __id = "getLayoutWidthMode.()I";

				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setLayoutWidthMode", "(I)V", "")]
			set {
				const string __id = "setLayoutWidthMode.(I)V";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='getLeadingIconFrame' and count(parameter)=0]"
		public unsafe global::DevExpress.Xamarin.Android.Dropdown.Utils.Rectangle LeadingIconFrame {
			// Leading icon rectangle, read and written through Java.
			[global::Android.Runtime.Register ("getLeadingIconFrame", "()Lcom/devexpress/editors/dropdown/utils/Rectangle;", "")]
			get {
				const string __id = "getLeadingIconFrame.()Lcom/devexpress/editors/dropdown/utils/Rectangle;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Dropdown.Utils.Rectangle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setLeadingIconFrame", "(Lcom/devexpress/editors/dropdown/utils/Rectangle;)V", "")]
			set {
				const string __id = "setLeadingIconFrame.(Lcom/devexpress/editors/dropdown/utils/Rectangle;)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='getLeadingIconOffset' and count(parameter)=0]"
		protected unsafe int LeadingIconOffset {
			// Leading icon offset as a raw Java int, with no managed validation.
			[global::Android.Runtime.Register ("getLeadingIconOffset", "()I", "")]
			get {
				const string __id = "getLeadingIconOffset.()I";

				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setLeadingIconOffset", "(I)V", "")]
			set {
				const string __id = "setLeadingIconOffset.(I)V";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='getPlaceholderFrame' and count(parameter)=0]"
		public unsafe global::DevExpress.Xamarin.Android.Dropdown.Utils.Rectangle PlaceholderFrame {
			// Placeholder rectangle. CalcPlaceholderFrame's Java default presumably writes it.
			[global::Android.Runtime.Register ("getPlaceholderFrame", "()Lcom/devexpress/editors/dropdown/utils/Rectangle;", "")]
			get {
				const string __id = "getPlaceholderFrame.()Lcom/devexpress/editors/dropdown/utils/Rectangle;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Dropdown.Utils.Rectangle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPlaceholderFrame", "(Lcom/devexpress/editors/dropdown/utils/Rectangle;)V", "")]
			set {
				const string __id = "setPlaceholderFrame.(Lcom/devexpress/editors/dropdown/utils/Rectangle;)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='getPrefixFrame' and count(parameter)=0]"
		public unsafe global::DevExpress.Xamarin.Android.Dropdown.Utils.Rectangle PrefixFrame {
			// Prefix rectangle, shared with the Java object.
			[global::Android.Runtime.Register ("getPrefixFrame", "()Lcom/devexpress/editors/dropdown/utils/Rectangle;", "")]
			get {
				const string __id = "getPrefixFrame.()Lcom/devexpress/editors/dropdown/utils/Rectangle;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Dropdown.Utils.Rectangle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPrefixFrame", "(Lcom/devexpress/editors/dropdown/utils/Rectangle;)V", "")]
			set {
				const string __id = "setPrefixFrame.(Lcom/devexpress/editors/dropdown/utils/Rectangle;)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='getPrefixOffset' and count(parameter)=0]"
		protected unsafe int PrefixOffset {
			// Prefix offset int, forwarded to Java unchanged.
			[global::Android.Runtime.Register ("getPrefixOffset", "()I", "")]
			get {
				const string __id = "getPrefixOffset.()I";

				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setPrefixOffset", "(I)V", "")]
			set {
				const string __id = "setPrefixOffset.(I)V";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='getSuffixFrame' and count(parameter)=0]"
		public unsafe global::DevExpress.Xamarin.Android.Dropdown.Utils.Rectangle SuffixFrame {
			// Suffix rectangle, shared with the Java object.
			[global::Android.Runtime.Register ("getSuffixFrame", "()Lcom/devexpress/editors/dropdown/utils/Rectangle;", "")]
			get {
				const string __id = "getSuffixFrame.()Lcom/devexpress/editors/dropdown/utils/Rectangle;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Dropdown.Utils.Rectangle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSuffixFrame", "(Lcom/devexpress/editors/dropdown/utils/Rectangle;)V", "")]
			set {
				const string __id = "setSuffixFrame.(Lcom/devexpress/editors/dropdown/utils/Rectangle;)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='getSuffixOffset' and count(parameter)=0]"
		protected unsafe int SuffixOffset {
			// Suffix offset int, forwarded to Java unchanged.
			[global::Android.Runtime.Register ("getSuffixOffset", "()I", "")]
			get {
				const string __id = "getSuffixOffset.()I";

				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setSuffixOffset", "(I)V", "")]
			set {
				const string __id = "setSuffixOffset.(I)V";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='getTextFieldFrame' and count(parameter)=0]"
		public unsafe global::DevExpress.Xamarin.Android.Dropdown.Utils.Rectangle TextFieldFrame {
			// Text-field rectangle. CalcTextFieldFrame is expected to leave its result here.
			[global::Android.Runtime.Register ("getTextFieldFrame", "()Lcom/devexpress/editors/dropdown/utils/Rectangle;", "")]
			get {
				const string __id = "getTextFieldFrame.()Lcom/devexpress/editors/dropdown/utils/Rectangle;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Dropdown.Utils.Rectangle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTextFieldFrame", "(Lcom/devexpress/editors/dropdown/utils/Rectangle;)V", "")]
			set {
				const string __id = "setTextFieldFrame.(Lcom/devexpress/editors/dropdown/utils/Rectangle;)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='getTextPaint' and count(parameter)=0]"
		protected unsafe global::Android.Text.TextPaint? TextPaint {
			// Read-only TextPaint from Java. It may be null if Java returns null.
			[global::Android.Runtime.Register ("getTextPaint", "()Landroid/text/TextPaint;", "")]
			get {
				const string __id = "getTextPaint.()Landroid/text/TextPaint;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Text.TextPaint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='getTrailingIconFrame' and count(parameter)=0]"
		public unsafe global::DevExpress.Xamarin.Android.Dropdown.Utils.Rectangle TrailingIconFrame {
			// Trailing icon rectangle, read and written through Java.
			[global::Android.Runtime.Register ("getTrailingIconFrame", "()Lcom/devexpress/editors/dropdown/utils/Rectangle;", "")]
			get {
				const string __id = "getTrailingIconFrame.()Lcom/devexpress/editors/dropdown/utils/Rectangle;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Dropdown.Utils.Rectangle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTrailingIconFrame", "(Lcom/devexpress/editors/dropdown/utils/Rectangle;)V", "")]
			set {
				const string __id = "setTrailingIconFrame.(Lcom/devexpress/editors/dropdown/utils/Rectangle;)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout2']/class[@name='Layout']/method[@name='getTrailingIconOffset' and count(parameter)=0]"
		protected unsafe int TrailingIconOffset {
			// Trailing icon offset int. Like the other offsets, it lives only on the Java side.
			[global::Android.Runtime.Register ("getTrailingIconOffset", "()I", "")]
			get {
				const string __id = "getTrailingIconOffset.()I";

				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setTrailingIconOffset", "(I)V", "")]
			set {
				const string __id = "setTrailingIconOffset.(I)V";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the new offset to Java unchanged. Each set is one JNI call.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

	}
}
