/*
 * Exposes a Java object of class com/devexpress/editors/dataForm/protocols/DataFormEditorInfo to
 * C#, so that code can build one and read or change its settings through JNI. No setting is stored
 * in C#: every constructor, property accessor and method forwards exactly one Java call and keeps
 * only the Java handle. The static _members table is shared by all of them. It resolves the Java
 * class once and caches constructor and method IDs under the __id strings each member declares.
 * Each constructor overload adds one trailing argument to the overload before it, and all of them
 * marshal, allocate, bind the handle and release temporaries in the same order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DataFormEditorInfo']"
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DataFormEditorInfo", DoNotGenerateAcw=true)]
	public class DataFormEditorInfo : global::Java.Lang.Object {
		/// <summary>
		/// Per-type JNI table shared by every member below. It finds the Java class by this JNI
		/// name and caches each constructor or method ID the first time an __id key is used. The
		/// name must be the same one given in the Register attribute on the class.
		/// typeof(DataFormEditorInfo) is the managed type paired with that Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DataFormEditorInfo", typeof (DataFormEditorInfo));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared table. The new modifier hides the
		/// inherited member of the same name, so code that reads DataFormEditorInfo.class_ref gets
		/// this binding's class and not the base class's class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object code this type's shared table, so calls made through the
		/// base use the IDs cached for this class. The two attributes only keep this plumbing out
		/// of debugger views and code completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the runtime the same class handle as class_ref. Both come from _members, so the
		/// two values cannot drift apart.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with the Java class when _members was built. It is always
		/// DataFormEditorInfo, even when the instance is a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, for example one returned from a getter
		/// elsewhere. No Java constructor runs here. The transfer value tells the base class
		/// whether to take over the incoming reference or to make its own copy.
		/// </summary>
		protected DataFormEditorInfo (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DataFormEditorInfo']/constructor[@name='DataFormEditorInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe DataFormEditorInfo (string? uniqueId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI descriptor for a constructor taking one java.lang.String and returning void. The
			// same text is the key for the cached constructor ID, so it must list exactly the
			// parameters packed into the argument array below.
			const string __id = "(Ljava/lang/String;)V";
			// The base constructor was given IntPtr.Zero, so a non-zero handle here means a Java
			// object is already bound to this managed instance. Returning early avoids creating a
			// second Java object for it.
			if ((((global::Java.Lang.Object) this).Handle != IntPtr.Zero))
				return; // already properly constructed by the VM

			// Copies the .NET string into a new Java string held as a JNI local reference. It is
			// created before the try, and the finally block deletes it whether or not construction
			// throws.
			IntPtr native_uniqueId = JNIEnv.NewString (uniqueId);
			try {
				// One JniArgumentValue for each parameter in the descriptor. stackalloc puts the
				// array on the stack, so it needs no garbage collection and disappears on return;
				// the pointer is why the constructor is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_uniqueId);
				// Passing the runtime type, not typeof(DataFormEditorInfo), lets a managed
				// subclass get an instance of its own registered Java class. For this exact type
				// the Java constructor matching __id runs inside this call.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the new reference to this wrapper and transfers ownership of the local
				// reference, which is why it is not deleted in the finally block. It must come
				// before FinishCreateInstance, so that a subclass's Java constructor can already
				// find its managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// For a managed subclass the Java object was only allocated above, and this call
				// runs the constructor on it. For this exact type the constructor has already run,
				// and this call has nothing left to do.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Releases the temporary Java string. The JNI local reference table has a fixed
				// capacity, and constructing many objects in one native frame without this could
				// exhaust it.
				JNIEnv.DeleteLocalRef (native_uniqueId);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DataFormEditorInfo']/constructor[@name='DataFormEditorInfo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe DataFormEditorInfo (string? uniqueId, string? fieldName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Two java.lang.String descriptors in a row. Java reads slot 0 as uniqueId and slot 1
			// as fieldName purely by position, so the argument order below must follow this text.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
			// Same guard as in every overload: an instance that already has a Java object bound is
			// left untouched, and none of the arguments are used.
			if ((((global::Java.Lang.Object) this).Handle != IntPtr.Zero))
				return; // already properly constructed by the VM

			// Each string parameter gets its own JNI local reference. Both are released in the
			// finally block, in the order they were created.
			IntPtr native_uniqueId = JNIEnv.NewString (uniqueId);
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				// Slot count equals the parameter count of the descriptor: two. A mismatch between
				// this size and the descriptor would hand Java a wrong argument layout.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_uniqueId);
				__args [1] = new JniArgumentValue (native_fieldName);
				// Creates either the Java object itself or, for a subclass, an allocated Java
				// object that is not yet constructed. The same two arguments are passed again to
				// FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// After this line the wrapper owns the Java object. If FinishCreateInstance
				// throws, the handle stays bound even though the Java constructor failed.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Every NewString above has a matching DeleteLocalRef here. A new string parameter
				// needs both halves.
				JNIEnv.DeleteLocalRef (native_uniqueId);
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DataFormEditorInfo']/constructor[@name='DataFormEditorInfo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;I)V", "")]
		public unsafe DataFormEditorInfo (string? uniqueId, string? fieldName, int rowIndex) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Adds 'I', the JNI descriptor for a Java int, after the two strings, so this overload
			// also takes rowIndex. For example "(Ljava/lang/String;Ljava/lang/String;I)V" lists
			// three parameters, matching the three slots below.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;I)V";
			if ((((global::Java.Lang.Object) this).Handle != IntPtr.Zero))
				return; // already properly constructed by the VM

			// The strings are converted exactly as in the shorter overloads. rowIndex needs no
			// conversion because a C# int and a Java int are both 32-bit signed.
			IntPtr native_uniqueId = JNIEnv.NewString (uniqueId);
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				// Three slots: 0 uniqueId, 1 fieldName, 2 rowIndex.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_uniqueId);
				__args [1] = new JniArgumentValue (native_fieldName);
				// An int is copied by value into its slot. It creates no JNI reference, so nothing
				// for it appears in the finally block.
				__args [2] = new JniArgumentValue (rowIndex);
				// Same create, bind and finish sequence as the other overloads. Only __id and the
				// argument array differ.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only the two string locals need releasing. Primitive arguments such as rowIndex
				// hold no reference.
				JNIEnv.DeleteLocalRef (native_uniqueId);
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DataFormEditorInfo']/constructor[@name='DataFormEditorInfo' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;II)V", "")]
		public unsafe DataFormEditorInfo (string? uniqueId, string? fieldName, int rowIndex, int rowItemIndex) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The descriptor ends in "II": rowIndex, then rowItemIndex. Both are Java ints, so JNI
			// cannot catch it if they are swapped, and the slot order below is all that keeps them
			// apart.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;II)V";
			if ((((global::Java.Lang.Object) this).Handle != IntPtr.Zero))
				return; // already properly constructed by the VM

			// Two temporary Java strings. The rest of the arguments are primitives passed by
			// value.
			IntPtr native_uniqueId = JNIEnv.NewString (uniqueId);
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				// Four slots. rowItemIndex takes slot 3, directly after rowIndex in slot 2.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_uniqueId);
				__args [1] = new JniArgumentValue (native_fieldName);
				__args [2] = new JniArgumentValue (rowIndex);
				// A second int passed unchanged. No range is checked here, so a negative or
				// out-of-range index reaches Java as given.
				__args [3] = new JniArgumentValue (rowItemIndex);
				// The runtime type is passed again so that subclasses keep working with this
				// longer overload.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Cleanup is the same as in the two-int overload, because the added parameter is a
				// primitive.
				JNIEnv.DeleteLocalRef (native_uniqueId);
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DataFormEditorInfo']/constructor[@name='DataFormEditorInfo' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;III)V", "")]
		public unsafe DataFormEditorInfo (string? uniqueId, string? fieldName, int rowIndex, int rowItemIndex, int rowSpan) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// "III" after the strings: rowIndex, rowItemIndex, rowSpan, in that order. Three
			// same-typed values make the positional order the only contract.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;III)V";
			if ((((global::Java.Lang.Object) this).Handle != IntPtr.Zero))
				return; // already properly constructed by the VM

			// Both string parameters may be null. They are converted here before any slot is
			// filled.
			IntPtr native_uniqueId = JNIEnv.NewString (uniqueId);
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				// Five slots. Slots 2 to 4 hold three ints in parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_uniqueId);
				__args [1] = new JniArgumentValue (native_fieldName);
				__args [2] = new JniArgumentValue (rowIndex);
				__args [3] = new JniArgumentValue (rowItemIndex);
				// rowSpan goes last, in slot 4, matching the fifth descriptor entry.
				__args [4] = new JniArgumentValue (rowSpan);
				// Creates the Java object with five arguments. For a subclass, only allocation
				// happens here.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Ownership of the new reference passes to the wrapper. The finally block
				// therefore deletes only the string temporaries.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// No int parameter needs cleanup, so this block is the same as in the two-argument
				// overload.
				JNIEnv.DeleteLocalRef (native_uniqueId);
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DataFormEditorInfo']/constructor[@name='DataFormEditorInfo' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;IIII)V", "")]
		public unsafe DataFormEditorInfo (string? uniqueId, string? fieldName, int rowIndex, int rowItemIndex, int rowSpan, int backgroundColor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A fourth 'I' follows the three layout ints, this time for backgroundColor. The
			// descriptor now reads IIII after the strings.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;IIII)V";
			if ((((global::Java.Lang.Object) this).Handle != IntPtr.Zero))
				return; // already properly constructed by the VM

			// Temporary Java strings for the two leading parameters. The four ints follow as raw
			// values.
			IntPtr native_uniqueId = JNIEnv.NewString (uniqueId);
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				// Six slots, numbered 0 to 5 as in the parameter list.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_uniqueId);
				__args [1] = new JniArgumentValue (native_fieldName);
				__args [2] = new JniArgumentValue (rowIndex);
				__args [3] = new JniArgumentValue (rowItemIndex);
				__args [4] = new JniArgumentValue (rowSpan);
				// backgroundColor is copied as a plain 32-bit int with no conversion, so whatever
				// value the caller passes reaches Java unchanged.
				__args [5] = new JniArgumentValue (backgroundColor);
				// Same two-step creation as the other overloads, now with six arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The wrapper takes ownership here, before the Java constructor runs for subclass
				// instances.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Releasing the two string references is still the only cleanup needed, because
				// every added parameter so far is a primitive.
				JNIEnv.DeleteLocalRef (native_uniqueId);
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DataFormEditorInfo']/constructor[@name='DataFormEditorInfo' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;IIIIZ)V", "")]
		public unsafe DataFormEditorInfo (string? uniqueId, string? fieldName, int rowIndex, int rowItemIndex, int rowSpan, int backgroundColor, bool isReadOnly) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// 'Z' is the JNI descriptor for a Java boolean and follows the four ints. The
			// descriptor now lists seven parameters.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;IIIIZ)V";
			if ((((global::Java.Lang.Object) this).Handle != IntPtr.Zero))
				return; // already properly constructed by the VM

			// The string handling does not change with the added boolean.
			IntPtr native_uniqueId = JNIEnv.NewString (uniqueId);
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				// Seven slots. isReadOnly takes slot 6.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_uniqueId);
				__args [1] = new JniArgumentValue (native_fieldName);
				__args [2] = new JniArgumentValue (rowIndex);
				__args [3] = new JniArgumentValue (rowItemIndex);
				__args [4] = new JniArgumentValue (rowSpan);
				__args [5] = new JniArgumentValue (backgroundColor);
				// The bool overload of JniArgumentValue stores the value in the form JNI expects
				// for a Java boolean argument.
				__args [6] = new JniArgumentValue (isReadOnly);
				// Creates the Java object with seven arguments, the last being the read-only flag.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binding happens before the finish step, as in every overload.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The boolean adds no cleanup. Only the string references are deleted.
				JNIEnv.DeleteLocalRef (native_uniqueId);
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DataFormEditorInfo']/constructor[@name='DataFormEditorInfo' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='boolean'] and parameter[8][@type='com.devexpress.editors.dataForm.protocols.EditorType']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;)V", "")]
		public unsafe DataFormEditorInfo (string? uniqueId, string? fieldName, int rowIndex, int rowItemIndex, int rowSpan, int backgroundColor, bool isReadOnly, global::Com.Devexpress.Editors.DataForm.Protocols.EditorType? type) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Adds the first object parameter, an EditorType, as
			// "Lcom/devexpress/editors/dataForm/protocols/EditorType;". The descriptor now has
			// eight entries: two strings, four ints, one boolean and this object.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;)V";
			// Returning here skips the KeepAlive calls too. That is harmless, because none of the
			// wrappers' handles were read.
			if ((((global::Java.Lang.Object) this).Handle != IntPtr.Zero))
				return; // already properly constructed by the VM

			// Only strings are converted into new references. The EditorType already has a Java
			// object, and its existing handle is used.
			IntPtr native_uniqueId = JNIEnv.NewString (uniqueId);
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				// Eight slots. The object handle goes in slot 7.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native_uniqueId);
				__args [1] = new JniArgumentValue (native_fieldName);
				__args [2] = new JniArgumentValue (rowIndex);
				__args [3] = new JniArgumentValue (rowItemIndex);
				__args [4] = new JniArgumentValue (rowSpan);
				__args [5] = new JniArgumentValue (backgroundColor);
				__args [6] = new JniArgumentValue (isReadOnly);
				// Passes the wrapper's existing handle without creating a new reference, so
				// nothing is deleted for it later. A null type becomes IntPtr.Zero, which JNI
				// treats as a Java null.
				__args [7] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				// Java receives the EditorType reference read on the line above. The wrapper must
				// still be alive while this runs.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// For a subclass, the constructor runs here and reads the same argument array,
				// including the EditorType handle.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// String references are deleted. Object arguments are only kept alive, because
				// they were never copied.
				JNIEnv.DeleteLocalRef (native_uniqueId);
				JNIEnv.DeleteLocalRef (native_fieldName);
				// Keeps the managed EditorType wrapper reachable until both Java calls have
				// finished. Otherwise it could be collected after its Handle was read, and its
				// reference released while Java was still using the raw value.
				global::System.GC.KeepAlive (type);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DataFormEditorInfo']/constructor[@name='DataFormEditorInfo' and count(parameter)=9 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='boolean'] and parameter[8][@type='com.devexpress.editors.dataForm.protocols.EditorType'] and parameter[9][@type='com.devexpress.editors.dataForm.protocols.EditorLabelPosition']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;)V", "")]
		public unsafe DataFormEditorInfo (string? uniqueId, string? fieldName, int rowIndex, int rowItemIndex, int rowSpan, int backgroundColor, bool isReadOnly, global::Com.Devexpress.Editors.DataForm.Protocols.EditorType? type, global::Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition? labelPosition) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Adds an EditorLabelPosition object after the EditorType. Nine parameters, two of
			// them objects passed by handle.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;)V";
			if ((((global::Java.Lang.Object) this).Handle != IntPtr.Zero))
				return; // already properly constructed by the VM

			// The two string temporaries are unchanged. The object arguments create no
			// temporaries.
			IntPtr native_uniqueId = JNIEnv.NewString (uniqueId);
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				// Nine slots. Slots 7 and 8 hold object handles.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (native_uniqueId);
				__args [1] = new JniArgumentValue (native_fieldName);
				__args [2] = new JniArgumentValue (rowIndex);
				__args [3] = new JniArgumentValue (rowItemIndex);
				__args [4] = new JniArgumentValue (rowSpan);
				__args [5] = new JniArgumentValue (backgroundColor);
				__args [6] = new JniArgumentValue (isReadOnly);
				__args [7] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				// A null labelPosition is passed as IntPtr.Zero, which Java sees as null. What
				// Java does with a null here is decided in Java.
				__args [8] = new JniArgumentValue ((labelPosition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelPosition).Handle);
				// Creates the Java object with nine arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The wrapper takes ownership of the new reference before any subclass
				// construction.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The finally block now has two parts: deleting string references and keeping
				// object wrappers alive.
				JNIEnv.DeleteLocalRef (native_uniqueId);
				JNIEnv.DeleteLocalRef (native_fieldName);
				// Both object wrappers stay reachable until after FinishCreateInstance, the last
				// call that reads their handles.
				global::System.GC.KeepAlive (type);
				// labelPosition needs its own KeepAlive: each object argument is protected
				// separately.
				global::System.GC.KeepAlive (labelPosition);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DataFormEditorInfo']/constructor[@name='DataFormEditorInfo' and count(parameter)=10 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='boolean'] and parameter[8][@type='com.devexpress.editors.dataForm.protocols.EditorType'] and parameter[9][@type='com.devexpress.editors.dataForm.protocols.EditorLabelPosition'] and parameter[10][@type='com.devexpress.editors.dataForm.protocols.LayoutAlignment']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;)V", "")]
		public unsafe DataFormEditorInfo (string? uniqueId, string? fieldName, int rowIndex, int rowItemIndex, int rowSpan, int backgroundColor, bool isReadOnly, global::Com.Devexpress.Editors.DataForm.Protocols.EditorType? type, global::Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition? labelPosition, global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment? labelHorizontalAlignment) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Adds a LayoutAlignment object, labelHorizontalAlignment, as the tenth parameter.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;)V";
			if ((((global::Java.Lang.Object) this).Handle != IntPtr.Zero))
				return; // already properly constructed by the VM

			// The strings are converted once and used by both the create and finish steps.
			IntPtr native_uniqueId = JNIEnv.NewString (uniqueId);
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				// Ten slots. Slots 7 to 9 are object handles.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (native_uniqueId);
				__args [1] = new JniArgumentValue (native_fieldName);
				__args [2] = new JniArgumentValue (rowIndex);
				__args [3] = new JniArgumentValue (rowItemIndex);
				__args [4] = new JniArgumentValue (rowSpan);
				__args [5] = new JniArgumentValue (backgroundColor);
				__args [6] = new JniArgumentValue (isReadOnly);
				__args [7] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [8] = new JniArgumentValue ((labelPosition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelPosition).Handle);
				// labelHorizontalAlignment is passed by handle with the same null-to-zero rule as
				// the other objects.
				__args [9] = new JniArgumentValue ((labelHorizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelHorizontalAlignment).Handle);
				// Creates the Java object with ten arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binding order is the same as in all the other overloads.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The string cleanup is unchanged.
				JNIEnv.DeleteLocalRef (native_uniqueId);
				JNIEnv.DeleteLocalRef (native_fieldName);
				// From here on, each object argument has one KeepAlive line. Adding an object
				// parameter means adding its line here as well.
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (labelPosition);
				// Added for the new tenth argument, the label alignment.
				global::System.GC.KeepAlive (labelHorizontalAlignment);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DataFormEditorInfo']/constructor[@name='DataFormEditorInfo' and count(parameter)=11 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='boolean'] and parameter[8][@type='com.devexpress.editors.dataForm.protocols.EditorType'] and parameter[9][@type='com.devexpress.editors.dataForm.protocols.EditorLabelPosition'] and parameter[10][@type='com.devexpress.editors.dataForm.protocols.LayoutAlignment'] and parameter[11][@type='com.devexpress.editors.dataForm.protocols.LayoutAlignment']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;)V", "")]
		public unsafe DataFormEditorInfo (string? uniqueId, string? fieldName, int rowIndex, int rowItemIndex, int rowSpan, int backgroundColor, bool isReadOnly, global::Com.Devexpress.Editors.DataForm.Protocols.EditorType? type, global::Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition? labelPosition, global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment? labelHorizontalAlignment, global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment? editorHorizontalAlignment) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A second LayoutAlignment follows the first. Both have the same Java type, so only
			// the order of slots 9 and 10 decides which is the label alignment and which is the
			// editor alignment.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;)V";
			if ((((global::Java.Lang.Object) this).Handle != IntPtr.Zero))
				return; // already properly constructed by the VM

			// The string temporaries are the same as before. No new string parameter was added.
			IntPtr native_uniqueId = JNIEnv.NewString (uniqueId);
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				// Eleven slots. Four of them, 7 to 10, carry object handles.
				JniArgumentValue* __args = stackalloc JniArgumentValue [11];
				__args [0] = new JniArgumentValue (native_uniqueId);
				__args [1] = new JniArgumentValue (native_fieldName);
				__args [2] = new JniArgumentValue (rowIndex);
				__args [3] = new JniArgumentValue (rowItemIndex);
				__args [4] = new JniArgumentValue (rowSpan);
				__args [5] = new JniArgumentValue (backgroundColor);
				__args [6] = new JniArgumentValue (isReadOnly);
				__args [7] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [8] = new JniArgumentValue ((labelPosition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelPosition).Handle);
				__args [9] = new JniArgumentValue ((labelHorizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelHorizontalAlignment).Handle);
				// editorHorizontalAlignment goes in slot 10, after labelHorizontalAlignment in
				// slot 9, following the parameter order.
				__args [10] = new JniArgumentValue ((editorHorizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editorHorizontalAlignment).Handle);
				// Creates the Java object with eleven arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Ownership moves to the wrapper before FinishCreateInstance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Two string references are deleted, as in every overload with two string
				// parameters.
				JNIEnv.DeleteLocalRef (native_uniqueId);
				JNIEnv.DeleteLocalRef (native_fieldName);
				// Four KeepAlive calls follow, one for each object argument in slots 7 to 10.
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (labelPosition);
				global::System.GC.KeepAlive (labelHorizontalAlignment);
				// The editor alignment wrapper is kept alive alongside the label alignment
				// wrapper.
				global::System.GC.KeepAlive (editorHorizontalAlignment);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DataFormEditorInfo']/constructor[@name='DataFormEditorInfo' and count(parameter)=12 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='boolean'] and parameter[8][@type='com.devexpress.editors.dataForm.protocols.EditorType'] and parameter[9][@type='com.devexpress.editors.dataForm.protocols.EditorLabelPosition'] and parameter[10][@type='com.devexpress.editors.dataForm.protocols.LayoutAlignment'] and parameter[11][@type='com.devexpress.editors.dataForm.protocols.LayoutAlignment'] and parameter[12][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;I)V", "")]
		public unsafe DataFormEditorInfo (string? uniqueId, string? fieldName, int rowIndex, int rowItemIndex, int rowSpan, int backgroundColor, bool isReadOnly, global::Com.Devexpress.Editors.DataForm.Protocols.EditorType? type, global::Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition? labelPosition, global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment? labelHorizontalAlignment, global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment? editorHorizontalAlignment, int labelIndent) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Adds an int after the two alignments for labelIndent. The descriptor ends in
			// "...LayoutAlignment;I)V", twelve entries in all.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;I)V";
			if ((((global::Java.Lang.Object) this).Handle != IntPtr.Zero))
				return; // already properly constructed by the VM

			// String parameters are unchanged. labelIndent is passed as a primitive.
			IntPtr native_uniqueId = JNIEnv.NewString (uniqueId);
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				// Twelve slots. labelIndent takes slot 11.
				JniArgumentValue* __args = stackalloc JniArgumentValue [12];
				__args [0] = new JniArgumentValue (native_uniqueId);
				__args [1] = new JniArgumentValue (native_fieldName);
				__args [2] = new JniArgumentValue (rowIndex);
				__args [3] = new JniArgumentValue (rowItemIndex);
				__args [4] = new JniArgumentValue (rowSpan);
				__args [5] = new JniArgumentValue (backgroundColor);
				__args [6] = new JniArgumentValue (isReadOnly);
				__args [7] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [8] = new JniArgumentValue ((labelPosition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelPosition).Handle);
				__args [9] = new JniArgumentValue ((labelHorizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelHorizontalAlignment).Handle);
				__args [10] = new JniArgumentValue ((editorHorizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editorHorizontalAlignment).Handle);
				// A primitive again, copied by value. There is no KeepAlive for it in the finally
				// block.
				__args [11] = new JniArgumentValue (labelIndent);
				// Creates the Java object with twelve arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binding comes before the finish step, as before.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Cleanup covers the two string references.
				JNIEnv.DeleteLocalRef (native_uniqueId);
				JNIEnv.DeleteLocalRef (native_fieldName);
				// Four KeepAlive calls remain. labelIndent, being an int, needs none, so the count
				// still matches the object parameters.
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (labelPosition);
				global::System.GC.KeepAlive (labelHorizontalAlignment);
				global::System.GC.KeepAlive (editorHorizontalAlignment);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DataFormEditorInfo']/constructor[@name='DataFormEditorInfo' and count(parameter)=13 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='boolean'] and parameter[8][@type='com.devexpress.editors.dataForm.protocols.EditorType'] and parameter[9][@type='com.devexpress.editors.dataForm.protocols.EditorLabelPosition'] and parameter[10][@type='com.devexpress.editors.dataForm.protocols.LayoutAlignment'] and parameter[11][@type='com.devexpress.editors.dataForm.protocols.LayoutAlignment'] and parameter[12][@type='int'] and parameter[13][@type='com.devexpress.editors.dataForm.protocols.DXSize']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;ILcom/devexpress/editors/dataForm/protocols/DXSize;)V", "")]
		public unsafe DataFormEditorInfo (string? uniqueId, string? fieldName, int rowIndex, int rowItemIndex, int rowSpan, int backgroundColor, bool isReadOnly, global::Com.Devexpress.Editors.DataForm.Protocols.EditorType? type, global::Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition? labelPosition, global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment? labelHorizontalAlignment, global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment? editorHorizontalAlignment, int labelIndent, global::Com.Devexpress.Editors.DataForm.Protocols.DXSize? labelWidth) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Adds a DXSize object for labelWidth. Thirteen parameters, five of them objects.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;ILcom/devexpress/editors/dataForm/protocols/DXSize;)V";
			if ((((global::Java.Lang.Object) this).Handle != IntPtr.Zero))
				return; // already properly constructed by the VM

			// The two string temporaries stay the same.
			IntPtr native_uniqueId = JNIEnv.NewString (uniqueId);
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				// Thirteen slots. labelWidth is slot 12.
				JniArgumentValue* __args = stackalloc JniArgumentValue [13];
				__args [0] = new JniArgumentValue (native_uniqueId);
				__args [1] = new JniArgumentValue (native_fieldName);
				__args [2] = new JniArgumentValue (rowIndex);
				__args [3] = new JniArgumentValue (rowItemIndex);
				__args [4] = new JniArgumentValue (rowSpan);
				__args [5] = new JniArgumentValue (backgroundColor);
				__args [6] = new JniArgumentValue (isReadOnly);
				__args [7] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [8] = new JniArgumentValue ((labelPosition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelPosition).Handle);
				__args [9] = new JniArgumentValue ((labelHorizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelHorizontalAlignment).Handle);
				__args [10] = new JniArgumentValue ((editorHorizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editorHorizontalAlignment).Handle);
				__args [11] = new JniArgumentValue (labelIndent);
				// The DXSize handle is read directly from labelWidth.Handle, without the cast to
				// Java.Lang.Object that the other object arguments use. A null still becomes
				// IntPtr.Zero.
				__args [12] = new JniArgumentValue ((labelWidth == null) ? IntPtr.Zero : labelWidth.Handle);
				// Creates the Java object with thirteen arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Ownership transfer happens here, as in each overload.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only strings are deleted. The DXSize reference belongs to its wrapper.
				JNIEnv.DeleteLocalRef (native_uniqueId);
				JNIEnv.DeleteLocalRef (native_fieldName);
				// Object wrappers are kept alive in parameter order, from type through labelWidth.
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (labelPosition);
				global::System.GC.KeepAlive (labelHorizontalAlignment);
				global::System.GC.KeepAlive (editorHorizontalAlignment);
				// The new DXSize argument gets its own KeepAlive.
				global::System.GC.KeepAlive (labelWidth);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DataFormEditorInfo']/constructor[@name='DataFormEditorInfo' and count(parameter)=14 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='boolean'] and parameter[8][@type='com.devexpress.editors.dataForm.protocols.EditorType'] and parameter[9][@type='com.devexpress.editors.dataForm.protocols.EditorLabelPosition'] and parameter[10][@type='com.devexpress.editors.dataForm.protocols.LayoutAlignment'] and parameter[11][@type='com.devexpress.editors.dataForm.protocols.LayoutAlignment'] and parameter[12][@type='int'] and parameter[13][@type='com.devexpress.editors.dataForm.protocols.DXSize'] and parameter[14][@type='com.devexpress.editors.dataForm.protocols.DXSize']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;ILcom/devexpress/editors/dataForm/protocols/DXSize;Lcom/devexpress/editors/dataForm/protocols/DXSize;)V", "")]
		public unsafe DataFormEditorInfo (string? uniqueId, string? fieldName, int rowIndex, int rowItemIndex, int rowSpan, int backgroundColor, bool isReadOnly, global::Com.Devexpress.Editors.DataForm.Protocols.EditorType? type, global::Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition? labelPosition, global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment? labelHorizontalAlignment, global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment? editorHorizontalAlignment, int labelIndent, global::Com.Devexpress.Editors.DataForm.Protocols.DXSize? labelWidth, global::Com.Devexpress.Editors.DataForm.Protocols.DXSize? editorWidth) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A second DXSize, editorWidth, follows labelWidth. As with the two alignments,
			// matching types make slot order the only distinction.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;ILcom/devexpress/editors/dataForm/protocols/DXSize;Lcom/devexpress/editors/dataForm/protocols/DXSize;)V";
			if ((((global::Java.Lang.Object) this).Handle != IntPtr.Zero))
				return; // already properly constructed by the VM

			// The strings are converted the same way as in the previous overload.
			IntPtr native_uniqueId = JNIEnv.NewString (uniqueId);
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				// Fourteen slots. editorWidth is slot 13.
				JniArgumentValue* __args = stackalloc JniArgumentValue [14];
				__args [0] = new JniArgumentValue (native_uniqueId);
				__args [1] = new JniArgumentValue (native_fieldName);
				__args [2] = new JniArgumentValue (rowIndex);
				__args [3] = new JniArgumentValue (rowItemIndex);
				__args [4] = new JniArgumentValue (rowSpan);
				__args [5] = new JniArgumentValue (backgroundColor);
				__args [6] = new JniArgumentValue (isReadOnly);
				__args [7] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [8] = new JniArgumentValue ((labelPosition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelPosition).Handle);
				__args [9] = new JniArgumentValue ((labelHorizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelHorizontalAlignment).Handle);
				__args [10] = new JniArgumentValue ((editorHorizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editorHorizontalAlignment).Handle);
				__args [11] = new JniArgumentValue (labelIndent);
				__args [12] = new JniArgumentValue ((labelWidth == null) ? IntPtr.Zero : labelWidth.Handle);
				// editorWidth is passed by handle like labelWidth, with null becoming a Java null.
				__args [13] = new JniArgumentValue ((editorWidth == null) ? IntPtr.Zero : editorWidth.Handle);
				// Creates the Java object with fourteen arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The wrapper takes ownership before the Java constructor may run for a subclass.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Two string deletions, as before.
				JNIEnv.DeleteLocalRef (native_uniqueId);
				JNIEnv.DeleteLocalRef (native_fieldName);
				// Six object wrappers are kept alive: type, labelPosition, both alignments and
				// both sizes.
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (labelPosition);
				global::System.GC.KeepAlive (labelHorizontalAlignment);
				global::System.GC.KeepAlive (editorHorizontalAlignment);
				global::System.GC.KeepAlive (labelWidth);
				// editorWidth is added as the sixth protected wrapper.
				global::System.GC.KeepAlive (editorWidth);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DataFormEditorInfo']/constructor[@name='DataFormEditorInfo' and count(parameter)=15 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='boolean'] and parameter[8][@type='com.devexpress.editors.dataForm.protocols.EditorType'] and parameter[9][@type='com.devexpress.editors.dataForm.protocols.EditorLabelPosition'] and parameter[10][@type='com.devexpress.editors.dataForm.protocols.LayoutAlignment'] and parameter[11][@type='com.devexpress.editors.dataForm.protocols.LayoutAlignment'] and parameter[12][@type='int'] and parameter[13][@type='com.devexpress.editors.dataForm.protocols.DXSize'] and parameter[14][@type='com.devexpress.editors.dataForm.protocols.DXSize'] and parameter[15][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;ILcom/devexpress/editors/dataForm/protocols/DXSize;Lcom/devexpress/editors/dataForm/protocols/DXSize;Z)V", "")]
		public unsafe DataFormEditorInfo (string? uniqueId, string? fieldName, int rowIndex, int rowItemIndex, int rowSpan, int backgroundColor, bool isReadOnly, global::Com.Devexpress.Editors.DataForm.Protocols.EditorType? type, global::Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition? labelPosition, global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment? labelHorizontalAlignment, global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment? editorHorizontalAlignment, int labelIndent, global::Com.Devexpress.Editors.DataForm.Protocols.DXSize? labelWidth, global::Com.Devexpress.Editors.DataForm.Protocols.DXSize? editorWidth, bool isLabelVisible) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A 'Z' is appended for isLabelVisible, so the descriptor now ends "...DXSize;Z)V"
			// with fifteen entries.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;ILcom/devexpress/editors/dataForm/protocols/DXSize;Lcom/devexpress/editors/dataForm/protocols/DXSize;Z)V";
			if ((((global::Java.Lang.Object) this).Handle != IntPtr.Zero))
				return; // already properly constructed by the VM

			// No new string. Only the two leading strings are converted.
			IntPtr native_uniqueId = JNIEnv.NewString (uniqueId);
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				// Fifteen slots. isLabelVisible takes slot 14.
				JniArgumentValue* __args = stackalloc JniArgumentValue [15];
				__args [0] = new JniArgumentValue (native_uniqueId);
				__args [1] = new JniArgumentValue (native_fieldName);
				__args [2] = new JniArgumentValue (rowIndex);
				__args [3] = new JniArgumentValue (rowItemIndex);
				__args [4] = new JniArgumentValue (rowSpan);
				__args [5] = new JniArgumentValue (backgroundColor);
				__args [6] = new JniArgumentValue (isReadOnly);
				__args [7] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [8] = new JniArgumentValue ((labelPosition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelPosition).Handle);
				__args [9] = new JniArgumentValue ((labelHorizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelHorizontalAlignment).Handle);
				__args [10] = new JniArgumentValue ((editorHorizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editorHorizontalAlignment).Handle);
				__args [11] = new JniArgumentValue (labelIndent);
				__args [12] = new JniArgumentValue ((labelWidth == null) ? IntPtr.Zero : labelWidth.Handle);
				__args [13] = new JniArgumentValue ((editorWidth == null) ? IntPtr.Zero : editorWidth.Handle);
				// A boolean copied by value, which adds nothing to cleanup.
				__args [14] = new JniArgumentValue (isLabelVisible);
				// Creates the Java object with fifteen arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binding comes before finishing, in every overload.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// String cleanup is unchanged.
				JNIEnv.DeleteLocalRef (native_uniqueId);
				JNIEnv.DeleteLocalRef (native_fieldName);
				// There are still six KeepAlive calls, because the added argument is a primitive.
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (labelPosition);
				global::System.GC.KeepAlive (labelHorizontalAlignment);
				global::System.GC.KeepAlive (editorHorizontalAlignment);
				global::System.GC.KeepAlive (labelWidth);
				// The last object wrapper kept alive in this overload is editorWidth.
				global::System.GC.KeepAlive (editorWidth);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DataFormEditorInfo']/constructor[@name='DataFormEditorInfo' and count(parameter)=16 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='boolean'] and parameter[8][@type='com.devexpress.editors.dataForm.protocols.EditorType'] and parameter[9][@type='com.devexpress.editors.dataForm.protocols.EditorLabelPosition'] and parameter[10][@type='com.devexpress.editors.dataForm.protocols.LayoutAlignment'] and parameter[11][@type='com.devexpress.editors.dataForm.protocols.LayoutAlignment'] and parameter[12][@type='int'] and parameter[13][@type='com.devexpress.editors.dataForm.protocols.DXSize'] and parameter[14][@type='com.devexpress.editors.dataForm.protocols.DXSize'] and parameter[15][@type='boolean'] and parameter[16][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;ILcom/devexpress/editors/dataForm/protocols/DXSize;Lcom/devexpress/editors/dataForm/protocols/DXSize;ZZ)V", "")]
		public unsafe DataFormEditorInfo (string? uniqueId, string? fieldName, int rowIndex, int rowItemIndex, int rowSpan, int backgroundColor, bool isReadOnly, global::Com.Devexpress.Editors.DataForm.Protocols.EditorType? type, global::Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition? labelPosition, global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment? labelHorizontalAlignment, global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment? editorHorizontalAlignment, int labelIndent, global::Com.Devexpress.Editors.DataForm.Protocols.DXSize? labelWidth, global::Com.Devexpress.Editors.DataForm.Protocols.DXSize? editorWidth, bool isLabelVisible, bool isVisible) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A second 'Z' follows for isVisible, giving "ZZ". The two booleans are told apart
			// only by position: slot 14 is label visibility and slot 15 is overall visibility.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;ILcom/devexpress/editors/dataForm/protocols/DXSize;Lcom/devexpress/editors/dataForm/protocols/DXSize;ZZ)V";
			if ((((global::Java.Lang.Object) this).Handle != IntPtr.Zero))
				return; // already properly constructed by the VM

			// The same two string conversions as in the fifteen-argument overload.
			IntPtr native_uniqueId = JNIEnv.NewString (uniqueId);
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			try {
				// Sixteen slots. isVisible is slot 15.
				JniArgumentValue* __args = stackalloc JniArgumentValue [16];
				__args [0] = new JniArgumentValue (native_uniqueId);
				__args [1] = new JniArgumentValue (native_fieldName);
				__args [2] = new JniArgumentValue (rowIndex);
				__args [3] = new JniArgumentValue (rowItemIndex);
				__args [4] = new JniArgumentValue (rowSpan);
				__args [5] = new JniArgumentValue (backgroundColor);
				__args [6] = new JniArgumentValue (isReadOnly);
				__args [7] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [8] = new JniArgumentValue ((labelPosition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelPosition).Handle);
				__args [9] = new JniArgumentValue ((labelHorizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelHorizontalAlignment).Handle);
				__args [10] = new JniArgumentValue ((editorHorizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editorHorizontalAlignment).Handle);
				__args [11] = new JniArgumentValue (labelIndent);
				__args [12] = new JniArgumentValue ((labelWidth == null) ? IntPtr.Zero : labelWidth.Handle);
				__args [13] = new JniArgumentValue ((editorWidth == null) ? IntPtr.Zero : editorWidth.Handle);
				__args [14] = new JniArgumentValue (isLabelVisible);
				// Passed as a Java boolean directly after isLabelVisible.
				__args [15] = new JniArgumentValue (isVisible);
				// Creates the Java object with sixteen arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle is bound here, so a subclass's Java constructor can reach this
				// wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// String cleanup is unchanged.
				JNIEnv.DeleteLocalRef (native_uniqueId);
				JNIEnv.DeleteLocalRef (native_fieldName);
				// Six object wrappers are kept alive, as in the previous overload.
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (labelPosition);
				global::System.GC.KeepAlive (labelHorizontalAlignment);
				global::System.GC.KeepAlive (editorHorizontalAlignment);
				global::System.GC.KeepAlive (labelWidth);
				// No KeepAlive is added for the two booleans.
				global::System.GC.KeepAlive (editorWidth);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DataFormEditorInfo']/constructor[@name='DataFormEditorInfo' and count(parameter)=17 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='boolean'] and parameter[8][@type='com.devexpress.editors.dataForm.protocols.EditorType'] and parameter[9][@type='com.devexpress.editors.dataForm.protocols.EditorLabelPosition'] and parameter[10][@type='com.devexpress.editors.dataForm.protocols.LayoutAlignment'] and parameter[11][@type='com.devexpress.editors.dataForm.protocols.LayoutAlignment'] and parameter[12][@type='int'] and parameter[13][@type='com.devexpress.editors.dataForm.protocols.DXSize'] and parameter[14][@type='com.devexpress.editors.dataForm.protocols.DXSize'] and parameter[15][@type='boolean'] and parameter[16][@type='boolean'] and parameter[17][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;ILcom/devexpress/editors/dataForm/protocols/DXSize;Lcom/devexpress/editors/dataForm/protocols/DXSize;ZZLjava/lang/String;)V", "")]
		public unsafe DataFormEditorInfo (string? uniqueId, string? fieldName, int rowIndex, int rowItemIndex, int rowSpan, int backgroundColor, bool isReadOnly, global::Com.Devexpress.Editors.DataForm.Protocols.EditorType? type, global::Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition? labelPosition, global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment? labelHorizontalAlignment, global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment? editorHorizontalAlignment, int labelIndent, global::Com.Devexpress.Editors.DataForm.Protocols.DXSize? labelWidth, global::Com.Devexpress.Editors.DataForm.Protocols.DXSize? editorWidth, bool isLabelVisible, bool isVisible, string? labelText) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Adds a third java.lang.String, labelText. Seventeen parameters, three of them
			// strings.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;ILcom/devexpress/editors/dataForm/protocols/DXSize;Lcom/devexpress/editors/dataForm/protocols/DXSize;ZZLjava/lang/String;)V";
			if ((((global::Java.Lang.Object) this).Handle != IntPtr.Zero))
				return; // already properly constructed by the VM

			// Strings are converted in parameter order. labelText is converted after the first two
			// and released last.
			IntPtr native_uniqueId = JNIEnv.NewString (uniqueId);
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			// A third JNI local reference, which needs its own DeleteLocalRef below.
			IntPtr native_labelText = JNIEnv.NewString (labelText);
			try {
				// Seventeen slots. labelText is slot 16.
				JniArgumentValue* __args = stackalloc JniArgumentValue [17];
				__args [0] = new JniArgumentValue (native_uniqueId);
				__args [1] = new JniArgumentValue (native_fieldName);
				__args [2] = new JniArgumentValue (rowIndex);
				__args [3] = new JniArgumentValue (rowItemIndex);
				__args [4] = new JniArgumentValue (rowSpan);
				__args [5] = new JniArgumentValue (backgroundColor);
				__args [6] = new JniArgumentValue (isReadOnly);
				__args [7] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [8] = new JniArgumentValue ((labelPosition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelPosition).Handle);
				__args [9] = new JniArgumentValue ((labelHorizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelHorizontalAlignment).Handle);
				__args [10] = new JniArgumentValue ((editorHorizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editorHorizontalAlignment).Handle);
				__args [11] = new JniArgumentValue (labelIndent);
				__args [12] = new JniArgumentValue ((labelWidth == null) ? IntPtr.Zero : labelWidth.Handle);
				__args [13] = new JniArgumentValue ((editorWidth == null) ? IntPtr.Zero : editorWidth.Handle);
				__args [14] = new JniArgumentValue (isLabelVisible);
				__args [15] = new JniArgumentValue (isVisible);
				// The Java string reference for labelText, created above, goes into its slot. A
				// null labelText is converted by NewString before it gets here.
				__args [16] = new JniArgumentValue (native_labelText);
				// Creates the Java object with seventeen arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The wrapper owns the new object from here on.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Three string references are now deleted, one for each NewString.
				JNIEnv.DeleteLocalRef (native_uniqueId);
				JNIEnv.DeleteLocalRef (native_fieldName);
				// The added delete for labelText. Without it, each construction would leave one
				// more local reference behind.
				JNIEnv.DeleteLocalRef (native_labelText);
				// The six KeepAlive calls are unchanged. A string argument is copied into Java,
				// not borrowed from a wrapper.
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (labelPosition);
				global::System.GC.KeepAlive (labelHorizontalAlignment);
				global::System.GC.KeepAlive (editorHorizontalAlignment);
				global::System.GC.KeepAlive (labelWidth);
				global::System.GC.KeepAlive (editorWidth);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DataFormEditorInfo']/constructor[@name='DataFormEditorInfo' and count(parameter)=18 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='boolean'] and parameter[8][@type='com.devexpress.editors.dataForm.protocols.EditorType'] and parameter[9][@type='com.devexpress.editors.dataForm.protocols.EditorLabelPosition'] and parameter[10][@type='com.devexpress.editors.dataForm.protocols.LayoutAlignment'] and parameter[11][@type='com.devexpress.editors.dataForm.protocols.LayoutAlignment'] and parameter[12][@type='int'] and parameter[13][@type='com.devexpress.editors.dataForm.protocols.DXSize'] and parameter[14][@type='com.devexpress.editors.dataForm.protocols.DXSize'] and parameter[15][@type='boolean'] and parameter[16][@type='boolean'] and parameter[17][@type='java.lang.String'] and parameter[18][@type='android.graphics.drawable.Drawable']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;ILcom/devexpress/editors/dataForm/protocols/DXSize;Lcom/devexpress/editors/dataForm/protocols/DXSize;ZZLjava/lang/String;Landroid/graphics/drawable/Drawable;)V", "")]
		public unsafe DataFormEditorInfo (string? uniqueId, string? fieldName, int rowIndex, int rowItemIndex, int rowSpan, int backgroundColor, bool isReadOnly, global::Com.Devexpress.Editors.DataForm.Protocols.EditorType? type, global::Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition? labelPosition, global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment? labelHorizontalAlignment, global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment? editorHorizontalAlignment, int labelIndent, global::Com.Devexpress.Editors.DataForm.Protocols.DXSize? labelWidth, global::Com.Devexpress.Editors.DataForm.Protocols.DXSize? editorWidth, bool isLabelVisible, bool isVisible, string? labelText, global::Android.Graphics.Drawables.Drawable? labelIcon) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Adds an android.graphics.drawable.Drawable object for labelIcon. Eighteen
			// parameters.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;ILcom/devexpress/editors/dataForm/protocols/DXSize;Lcom/devexpress/editors/dataForm/protocols/DXSize;ZZLjava/lang/String;Landroid/graphics/drawable/Drawable;)V";
			if ((((global::Java.Lang.Object) this).Handle != IntPtr.Zero))
				return; // already properly constructed by the VM

			// Three string conversions, the same as in the seventeen-argument overload.
			IntPtr native_uniqueId = JNIEnv.NewString (uniqueId);
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_labelText = JNIEnv.NewString (labelText);
			try {
				// Eighteen slots. labelIcon is slot 17.
				JniArgumentValue* __args = stackalloc JniArgumentValue [18];
				__args [0] = new JniArgumentValue (native_uniqueId);
				__args [1] = new JniArgumentValue (native_fieldName);
				__args [2] = new JniArgumentValue (rowIndex);
				__args [3] = new JniArgumentValue (rowItemIndex);
				__args [4] = new JniArgumentValue (rowSpan);
				__args [5] = new JniArgumentValue (backgroundColor);
				__args [6] = new JniArgumentValue (isReadOnly);
				__args [7] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [8] = new JniArgumentValue ((labelPosition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelPosition).Handle);
				__args [9] = new JniArgumentValue ((labelHorizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelHorizontalAlignment).Handle);
				__args [10] = new JniArgumentValue ((editorHorizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editorHorizontalAlignment).Handle);
				__args [11] = new JniArgumentValue (labelIndent);
				__args [12] = new JniArgumentValue ((labelWidth == null) ? IntPtr.Zero : labelWidth.Handle);
				__args [13] = new JniArgumentValue ((editorWidth == null) ? IntPtr.Zero : editorWidth.Handle);
				__args [14] = new JniArgumentValue (isLabelVisible);
				__args [15] = new JniArgumentValue (isVisible);
				__args [16] = new JniArgumentValue (native_labelText);
				// The Drawable wrapper's handle is passed, or zero when labelIcon is null, the
				// same rule as for the DevExpress object types.
				__args [17] = new JniArgumentValue ((labelIcon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelIcon).Handle);
				// Creates the Java object with eighteen arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binding comes before the finish step.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Three string deletions.
				JNIEnv.DeleteLocalRef (native_uniqueId);
				JNIEnv.DeleteLocalRef (native_fieldName);
				JNIEnv.DeleteLocalRef (native_labelText);
				// Seven KeepAlive calls, now including the Drawable.
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (labelPosition);
				global::System.GC.KeepAlive (labelHorizontalAlignment);
				global::System.GC.KeepAlive (editorHorizontalAlignment);
				global::System.GC.KeepAlive (labelWidth);
				global::System.GC.KeepAlive (editorWidth);
				// Keeps the Drawable wrapper alive until construction is complete.
				global::System.GC.KeepAlive (labelIcon);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DataFormEditorInfo']/constructor[@name='DataFormEditorInfo' and count(parameter)=19 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='boolean'] and parameter[8][@type='com.devexpress.editors.dataForm.protocols.EditorType'] and parameter[9][@type='com.devexpress.editors.dataForm.protocols.EditorLabelPosition'] and parameter[10][@type='com.devexpress.editors.dataForm.protocols.LayoutAlignment'] and parameter[11][@type='com.devexpress.editors.dataForm.protocols.LayoutAlignment'] and parameter[12][@type='int'] and parameter[13][@type='com.devexpress.editors.dataForm.protocols.DXSize'] and parameter[14][@type='com.devexpress.editors.dataForm.protocols.DXSize'] and parameter[15][@type='boolean'] and parameter[16][@type='boolean'] and parameter[17][@type='java.lang.String'] and parameter[18][@type='android.graphics.drawable.Drawable'] and parameter[19][@type='android.graphics.Typeface']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;ILcom/devexpress/editors/dataForm/protocols/DXSize;Lcom/devexpress/editors/dataForm/protocols/DXSize;ZZLjava/lang/String;Landroid/graphics/drawable/Drawable;Landroid/graphics/Typeface;)V", "")]
		public unsafe DataFormEditorInfo (string? uniqueId, string? fieldName, int rowIndex, int rowItemIndex, int rowSpan, int backgroundColor, bool isReadOnly, global::Com.Devexpress.Editors.DataForm.Protocols.EditorType? type, global::Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition? labelPosition, global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment? labelHorizontalAlignment, global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment? editorHorizontalAlignment, int labelIndent, global::Com.Devexpress.Editors.DataForm.Protocols.DXSize? labelWidth, global::Com.Devexpress.Editors.DataForm.Protocols.DXSize? editorWidth, bool isLabelVisible, bool isVisible, string? labelText, global::Android.Graphics.Drawables.Drawable? labelIcon, global::Android.Graphics.Typeface? labelTextTypeface) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Adds an android.graphics.Typeface for labelTextTypeface as the nineteenth parameter.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;ILcom/devexpress/editors/dataForm/protocols/DXSize;Lcom/devexpress/editors/dataForm/protocols/DXSize;ZZLjava/lang/String;Landroid/graphics/drawable/Drawable;Landroid/graphics/Typeface;)V";
			if ((((global::Java.Lang.Object) this).Handle != IntPtr.Zero))
				return; // already properly constructed by the VM

			// The string temporaries match the previous overload.
			IntPtr native_uniqueId = JNIEnv.NewString (uniqueId);
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_labelText = JNIEnv.NewString (labelText);
			try {
				// Nineteen slots. labelTextTypeface is slot 18.
				JniArgumentValue* __args = stackalloc JniArgumentValue [19];
				__args [0] = new JniArgumentValue (native_uniqueId);
				__args [1] = new JniArgumentValue (native_fieldName);
				__args [2] = new JniArgumentValue (rowIndex);
				__args [3] = new JniArgumentValue (rowItemIndex);
				__args [4] = new JniArgumentValue (rowSpan);
				__args [5] = new JniArgumentValue (backgroundColor);
				__args [6] = new JniArgumentValue (isReadOnly);
				__args [7] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [8] = new JniArgumentValue ((labelPosition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelPosition).Handle);
				__args [9] = new JniArgumentValue ((labelHorizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelHorizontalAlignment).Handle);
				__args [10] = new JniArgumentValue ((editorHorizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editorHorizontalAlignment).Handle);
				__args [11] = new JniArgumentValue (labelIndent);
				__args [12] = new JniArgumentValue ((labelWidth == null) ? IntPtr.Zero : labelWidth.Handle);
				__args [13] = new JniArgumentValue ((editorWidth == null) ? IntPtr.Zero : editorWidth.Handle);
				__args [14] = new JniArgumentValue (isLabelVisible);
				__args [15] = new JniArgumentValue (isVisible);
				__args [16] = new JniArgumentValue (native_labelText);
				__args [17] = new JniArgumentValue ((labelIcon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelIcon).Handle);
				// The Typeface handle is passed by reference, with null becoming a Java null.
				__args [18] = new JniArgumentValue ((labelTextTypeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelTextTypeface).Handle);
				// Creates the Java object with nineteen arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The wrapper takes ownership before the finish step.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Three string references are deleted.
				JNIEnv.DeleteLocalRef (native_uniqueId);
				JNIEnv.DeleteLocalRef (native_fieldName);
				JNIEnv.DeleteLocalRef (native_labelText);
				// Eight object wrappers are kept alive from here down.
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (labelPosition);
				global::System.GC.KeepAlive (labelHorizontalAlignment);
				global::System.GC.KeepAlive (editorHorizontalAlignment);
				global::System.GC.KeepAlive (labelWidth);
				global::System.GC.KeepAlive (editorWidth);
				global::System.GC.KeepAlive (labelIcon);
				// The new Typeface argument is the eighth protected wrapper.
				global::System.GC.KeepAlive (labelTextTypeface);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DataFormEditorInfo']/constructor[@name='DataFormEditorInfo' and count(parameter)=20 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='boolean'] and parameter[8][@type='com.devexpress.editors.dataForm.protocols.EditorType'] and parameter[9][@type='com.devexpress.editors.dataForm.protocols.EditorLabelPosition'] and parameter[10][@type='com.devexpress.editors.dataForm.protocols.LayoutAlignment'] and parameter[11][@type='com.devexpress.editors.dataForm.protocols.LayoutAlignment'] and parameter[12][@type='int'] and parameter[13][@type='com.devexpress.editors.dataForm.protocols.DXSize'] and parameter[14][@type='com.devexpress.editors.dataForm.protocols.DXSize'] and parameter[15][@type='boolean'] and parameter[16][@type='boolean'] and parameter[17][@type='java.lang.String'] and parameter[18][@type='android.graphics.drawable.Drawable'] and parameter[19][@type='android.graphics.Typeface'] and parameter[20][@type='float']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;ILcom/devexpress/editors/dataForm/protocols/DXSize;Lcom/devexpress/editors/dataForm/protocols/DXSize;ZZLjava/lang/String;Landroid/graphics/drawable/Drawable;Landroid/graphics/Typeface;F)V", "")]
		public unsafe DataFormEditorInfo (string? uniqueId, string? fieldName, int rowIndex, int rowItemIndex, int rowSpan, int backgroundColor, bool isReadOnly, global::Com.Devexpress.Editors.DataForm.Protocols.EditorType? type, global::Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition? labelPosition, global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment? labelHorizontalAlignment, global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment? editorHorizontalAlignment, int labelIndent, global::Com.Devexpress.Editors.DataForm.Protocols.DXSize? labelWidth, global::Com.Devexpress.Editors.DataForm.Protocols.DXSize? editorWidth, bool isLabelVisible, bool isVisible, string? labelText, global::Android.Graphics.Drawables.Drawable? labelIcon, global::Android.Graphics.Typeface? labelTextTypeface, float labelTextSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// 'F', the JNI descriptor for a Java float, is appended for labelTextSize. Twenty
			// parameters.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;ILcom/devexpress/editors/dataForm/protocols/DXSize;Lcom/devexpress/editors/dataForm/protocols/DXSize;ZZLjava/lang/String;Landroid/graphics/drawable/Drawable;Landroid/graphics/Typeface;F)V";
			if ((((global::Java.Lang.Object) this).Handle != IntPtr.Zero))
				return; // already properly constructed by the VM

			// Strings are converted exactly as in the nineteen-argument overload.
			IntPtr native_uniqueId = JNIEnv.NewString (uniqueId);
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_labelText = JNIEnv.NewString (labelText);
			try {
				// Twenty slots. labelTextSize is slot 19.
				JniArgumentValue* __args = stackalloc JniArgumentValue [20];
				__args [0] = new JniArgumentValue (native_uniqueId);
				__args [1] = new JniArgumentValue (native_fieldName);
				__args [2] = new JniArgumentValue (rowIndex);
				__args [3] = new JniArgumentValue (rowItemIndex);
				__args [4] = new JniArgumentValue (rowSpan);
				__args [5] = new JniArgumentValue (backgroundColor);
				__args [6] = new JniArgumentValue (isReadOnly);
				__args [7] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [8] = new JniArgumentValue ((labelPosition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelPosition).Handle);
				__args [9] = new JniArgumentValue ((labelHorizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelHorizontalAlignment).Handle);
				__args [10] = new JniArgumentValue ((editorHorizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editorHorizontalAlignment).Handle);
				__args [11] = new JniArgumentValue (labelIndent);
				__args [12] = new JniArgumentValue ((labelWidth == null) ? IntPtr.Zero : labelWidth.Handle);
				__args [13] = new JniArgumentValue ((editorWidth == null) ? IntPtr.Zero : editorWidth.Handle);
				__args [14] = new JniArgumentValue (isLabelVisible);
				__args [15] = new JniArgumentValue (isVisible);
				__args [16] = new JniArgumentValue (native_labelText);
				__args [17] = new JniArgumentValue ((labelIcon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelIcon).Handle);
				__args [18] = new JniArgumentValue ((labelTextTypeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelTextTypeface).Handle);
				// A C# float and a Java float are both 32-bit, so the value is stored without
				// conversion and adds no cleanup.
				__args [19] = new JniArgumentValue (labelTextSize);
				// Creates the Java object with twenty arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binding order is unchanged.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Three string deletions.
				JNIEnv.DeleteLocalRef (native_uniqueId);
				JNIEnv.DeleteLocalRef (native_fieldName);
				JNIEnv.DeleteLocalRef (native_labelText);
				// Still eight KeepAlive calls, because a float holds no reference.
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (labelPosition);
				global::System.GC.KeepAlive (labelHorizontalAlignment);
				global::System.GC.KeepAlive (editorHorizontalAlignment);
				global::System.GC.KeepAlive (labelWidth);
				global::System.GC.KeepAlive (editorWidth);
				global::System.GC.KeepAlive (labelIcon);
				// The last wrapper kept alive here is labelTextTypeface.
				global::System.GC.KeepAlive (labelTextTypeface);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DataFormEditorInfo']/constructor[@name='DataFormEditorInfo' and count(parameter)=21 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='boolean'] and parameter[8][@type='com.devexpress.editors.dataForm.protocols.EditorType'] and parameter[9][@type='com.devexpress.editors.dataForm.protocols.EditorLabelPosition'] and parameter[10][@type='com.devexpress.editors.dataForm.protocols.LayoutAlignment'] and parameter[11][@type='com.devexpress.editors.dataForm.protocols.LayoutAlignment'] and parameter[12][@type='int'] and parameter[13][@type='com.devexpress.editors.dataForm.protocols.DXSize'] and parameter[14][@type='com.devexpress.editors.dataForm.protocols.DXSize'] and parameter[15][@type='boolean'] and parameter[16][@type='boolean'] and parameter[17][@type='java.lang.String'] and parameter[18][@type='android.graphics.drawable.Drawable'] and parameter[19][@type='android.graphics.Typeface'] and parameter[20][@type='float'] and parameter[21][@type='android.graphics.Typeface']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;ILcom/devexpress/editors/dataForm/protocols/DXSize;Lcom/devexpress/editors/dataForm/protocols/DXSize;ZZLjava/lang/String;Landroid/graphics/drawable/Drawable;Landroid/graphics/Typeface;FLandroid/graphics/Typeface;)V", "")]
		public unsafe DataFormEditorInfo (string? uniqueId, string? fieldName, int rowIndex, int rowItemIndex, int rowSpan, int backgroundColor, bool isReadOnly, global::Com.Devexpress.Editors.DataForm.Protocols.EditorType? type, global::Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition? labelPosition, global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment? labelHorizontalAlignment, global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment? editorHorizontalAlignment, int labelIndent, global::Com.Devexpress.Editors.DataForm.Protocols.DXSize? labelWidth, global::Com.Devexpress.Editors.DataForm.Protocols.DXSize? editorWidth, bool isLabelVisible, bool isVisible, string? labelText, global::Android.Graphics.Drawables.Drawable? labelIcon, global::Android.Graphics.Typeface? labelTextTypeface, float labelTextSize, global::Android.Graphics.Typeface? bottomTextTypeface) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A second Typeface, bottomTextTypeface, follows the float. Twenty-one parameters,
			// with two Typeface slots separated by labelTextSize.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;ILcom/devexpress/editors/dataForm/protocols/DXSize;Lcom/devexpress/editors/dataForm/protocols/DXSize;ZZLjava/lang/String;Landroid/graphics/drawable/Drawable;Landroid/graphics/Typeface;FLandroid/graphics/Typeface;)V";
			if ((((global::Java.Lang.Object) this).Handle != IntPtr.Zero))
				return; // already properly constructed by the VM

			// The three string conversions are unchanged.
			IntPtr native_uniqueId = JNIEnv.NewString (uniqueId);
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_labelText = JNIEnv.NewString (labelText);
			try {
				// Twenty-one slots. bottomTextTypeface is slot 20.
				JniArgumentValue* __args = stackalloc JniArgumentValue [21];
				__args [0] = new JniArgumentValue (native_uniqueId);
				__args [1] = new JniArgumentValue (native_fieldName);
				__args [2] = new JniArgumentValue (rowIndex);
				__args [3] = new JniArgumentValue (rowItemIndex);
				__args [4] = new JniArgumentValue (rowSpan);
				__args [5] = new JniArgumentValue (backgroundColor);
				__args [6] = new JniArgumentValue (isReadOnly);
				__args [7] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [8] = new JniArgumentValue ((labelPosition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelPosition).Handle);
				__args [9] = new JniArgumentValue ((labelHorizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelHorizontalAlignment).Handle);
				__args [10] = new JniArgumentValue ((editorHorizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editorHorizontalAlignment).Handle);
				__args [11] = new JniArgumentValue (labelIndent);
				__args [12] = new JniArgumentValue ((labelWidth == null) ? IntPtr.Zero : labelWidth.Handle);
				__args [13] = new JniArgumentValue ((editorWidth == null) ? IntPtr.Zero : editorWidth.Handle);
				__args [14] = new JniArgumentValue (isLabelVisible);
				__args [15] = new JniArgumentValue (isVisible);
				__args [16] = new JniArgumentValue (native_labelText);
				__args [17] = new JniArgumentValue ((labelIcon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelIcon).Handle);
				__args [18] = new JniArgumentValue ((labelTextTypeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelTextTypeface).Handle);
				__args [19] = new JniArgumentValue (labelTextSize);
				// Same null-to-zero handling as labelTextTypeface in slot 18.
				__args [20] = new JniArgumentValue ((bottomTextTypeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bottomTextTypeface).Handle);
				// Creates the Java object with twenty-one arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The wrapper takes ownership of the new reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Three string references are released.
				JNIEnv.DeleteLocalRef (native_uniqueId);
				JNIEnv.DeleteLocalRef (native_fieldName);
				JNIEnv.DeleteLocalRef (native_labelText);
				// Nine object wrappers are kept alive in this overload.
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (labelPosition);
				global::System.GC.KeepAlive (labelHorizontalAlignment);
				global::System.GC.KeepAlive (editorHorizontalAlignment);
				global::System.GC.KeepAlive (labelWidth);
				global::System.GC.KeepAlive (editorWidth);
				global::System.GC.KeepAlive (labelIcon);
				global::System.GC.KeepAlive (labelTextTypeface);
				// The second Typeface gets its own KeepAlive.
				global::System.GC.KeepAlive (bottomTextTypeface);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DataFormEditorInfo']/constructor[@name='DataFormEditorInfo' and count(parameter)=22 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='boolean'] and parameter[8][@type='com.devexpress.editors.dataForm.protocols.EditorType'] and parameter[9][@type='com.devexpress.editors.dataForm.protocols.EditorLabelPosition'] and parameter[10][@type='com.devexpress.editors.dataForm.protocols.LayoutAlignment'] and parameter[11][@type='com.devexpress.editors.dataForm.protocols.LayoutAlignment'] and parameter[12][@type='int'] and parameter[13][@type='com.devexpress.editors.dataForm.protocols.DXSize'] and parameter[14][@type='com.devexpress.editors.dataForm.protocols.DXSize'] and parameter[15][@type='boolean'] and parameter[16][@type='boolean'] and parameter[17][@type='java.lang.String'] and parameter[18][@type='android.graphics.drawable.Drawable'] and parameter[19][@type='android.graphics.Typeface'] and parameter[20][@type='float'] and parameter[21][@type='android.graphics.Typeface'] and parameter[22][@type='float']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;ILcom/devexpress/editors/dataForm/protocols/DXSize;Lcom/devexpress/editors/dataForm/protocols/DXSize;ZZLjava/lang/String;Landroid/graphics/drawable/Drawable;Landroid/graphics/Typeface;FLandroid/graphics/Typeface;F)V", "")]
		public unsafe DataFormEditorInfo (string? uniqueId, string? fieldName, int rowIndex, int rowItemIndex, int rowSpan, int backgroundColor, bool isReadOnly, global::Com.Devexpress.Editors.DataForm.Protocols.EditorType? type, global::Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition? labelPosition, global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment? labelHorizontalAlignment, global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment? editorHorizontalAlignment, int labelIndent, global::Com.Devexpress.Editors.DataForm.Protocols.DXSize? labelWidth, global::Com.Devexpress.Editors.DataForm.Protocols.DXSize? editorWidth, bool isLabelVisible, bool isVisible, string? labelText, global::Android.Graphics.Drawables.Drawable? labelIcon, global::Android.Graphics.Typeface? labelTextTypeface, float labelTextSize, global::Android.Graphics.Typeface? bottomTextTypeface, float bottomTextSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A second 'F' is appended for bottomTextSize, mirroring the label pair: Typeface then
			// float for the label, and again for the bottom text.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;ILcom/devexpress/editors/dataForm/protocols/DXSize;Lcom/devexpress/editors/dataForm/protocols/DXSize;ZZLjava/lang/String;Landroid/graphics/drawable/Drawable;Landroid/graphics/Typeface;FLandroid/graphics/Typeface;F)V";
			if ((((global::Java.Lang.Object) this).Handle != IntPtr.Zero))
				return; // already properly constructed by the VM

			// Three Java strings, as in the previous four overloads.
			IntPtr native_uniqueId = JNIEnv.NewString (uniqueId);
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_labelText = JNIEnv.NewString (labelText);
			try {
				// Twenty-two slots. bottomTextSize is slot 21.
				JniArgumentValue* __args = stackalloc JniArgumentValue [22];
				__args [0] = new JniArgumentValue (native_uniqueId);
				__args [1] = new JniArgumentValue (native_fieldName);
				__args [2] = new JniArgumentValue (rowIndex);
				__args [3] = new JniArgumentValue (rowItemIndex);
				__args [4] = new JniArgumentValue (rowSpan);
				__args [5] = new JniArgumentValue (backgroundColor);
				__args [6] = new JniArgumentValue (isReadOnly);
				__args [7] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [8] = new JniArgumentValue ((labelPosition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelPosition).Handle);
				__args [9] = new JniArgumentValue ((labelHorizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelHorizontalAlignment).Handle);
				__args [10] = new JniArgumentValue ((editorHorizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editorHorizontalAlignment).Handle);
				__args [11] = new JniArgumentValue (labelIndent);
				__args [12] = new JniArgumentValue ((labelWidth == null) ? IntPtr.Zero : labelWidth.Handle);
				__args [13] = new JniArgumentValue ((editorWidth == null) ? IntPtr.Zero : editorWidth.Handle);
				__args [14] = new JniArgumentValue (isLabelVisible);
				__args [15] = new JniArgumentValue (isVisible);
				__args [16] = new JniArgumentValue (native_labelText);
				__args [17] = new JniArgumentValue ((labelIcon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelIcon).Handle);
				__args [18] = new JniArgumentValue ((labelTextTypeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelTextTypeface).Handle);
				__args [19] = new JniArgumentValue (labelTextSize);
				__args [20] = new JniArgumentValue ((bottomTextTypeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bottomTextTypeface).Handle);
				// A float is stored by value, with no cleanup.
				__args [21] = new JniArgumentValue (bottomTextSize);
				// Creates the Java object with twenty-two arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binding happens before finishing.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The three string references are deleted.
				JNIEnv.DeleteLocalRef (native_uniqueId);
				JNIEnv.DeleteLocalRef (native_fieldName);
				JNIEnv.DeleteLocalRef (native_labelText);
				// Nine KeepAlive calls, unchanged because the new argument is primitive.
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (labelPosition);
				global::System.GC.KeepAlive (labelHorizontalAlignment);
				global::System.GC.KeepAlive (editorHorizontalAlignment);
				global::System.GC.KeepAlive (labelWidth);
				global::System.GC.KeepAlive (editorWidth);
				global::System.GC.KeepAlive (labelIcon);
				global::System.GC.KeepAlive (labelTextTypeface);
				// bottomTextTypeface stays the last protected wrapper.
				global::System.GC.KeepAlive (bottomTextTypeface);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DataFormEditorInfo']/constructor[@name='DataFormEditorInfo' and count(parameter)=23 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='boolean'] and parameter[8][@type='com.devexpress.editors.dataForm.protocols.EditorType'] and parameter[9][@type='com.devexpress.editors.dataForm.protocols.EditorLabelPosition'] and parameter[10][@type='com.devexpress.editors.dataForm.protocols.LayoutAlignment'] and parameter[11][@type='com.devexpress.editors.dataForm.protocols.LayoutAlignment'] and parameter[12][@type='int'] and parameter[13][@type='com.devexpress.editors.dataForm.protocols.DXSize'] and parameter[14][@type='com.devexpress.editors.dataForm.protocols.DXSize'] and parameter[15][@type='boolean'] and parameter[16][@type='boolean'] and parameter[17][@type='java.lang.String'] and parameter[18][@type='android.graphics.drawable.Drawable'] and parameter[19][@type='android.graphics.Typeface'] and parameter[20][@type='float'] and parameter[21][@type='android.graphics.Typeface'] and parameter[22][@type='float'] and parameter[23][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;ILcom/devexpress/editors/dataForm/protocols/DXSize;Lcom/devexpress/editors/dataForm/protocols/DXSize;ZZLjava/lang/String;Landroid/graphics/drawable/Drawable;Landroid/graphics/Typeface;FLandroid/graphics/Typeface;FI)V", "")]
		public unsafe DataFormEditorInfo (string? uniqueId, string? fieldName, int rowIndex, int rowItemIndex, int rowSpan, int backgroundColor, bool isReadOnly, global::Com.Devexpress.Editors.DataForm.Protocols.EditorType? type, global::Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition? labelPosition, global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment? labelHorizontalAlignment, global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment? editorHorizontalAlignment, int labelIndent, global::Com.Devexpress.Editors.DataForm.Protocols.DXSize? labelWidth, global::Com.Devexpress.Editors.DataForm.Protocols.DXSize? editorWidth, bool isLabelVisible, bool isVisible, string? labelText, global::Android.Graphics.Drawables.Drawable? labelIcon, global::Android.Graphics.Typeface? labelTextTypeface, float labelTextSize, global::Android.Graphics.Typeface? bottomTextTypeface, float bottomTextSize, int helperFontColor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An 'I' is appended for helperFontColor, making the descriptor end in
			// "...Typeface;FI)V". Twenty-three parameters.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;ILcom/devexpress/editors/dataForm/protocols/DXSize;Lcom/devexpress/editors/dataForm/protocols/DXSize;ZZLjava/lang/String;Landroid/graphics/drawable/Drawable;Landroid/graphics/Typeface;FLandroid/graphics/Typeface;FI)V";
			if ((((global::Java.Lang.Object) this).Handle != IntPtr.Zero))
				return; // already properly constructed by the VM

			// String handling is unchanged.
			IntPtr native_uniqueId = JNIEnv.NewString (uniqueId);
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_labelText = JNIEnv.NewString (labelText);
			try {
				// Twenty-three slots. helperFontColor is slot 22.
				JniArgumentValue* __args = stackalloc JniArgumentValue [23];
				__args [0] = new JniArgumentValue (native_uniqueId);
				__args [1] = new JniArgumentValue (native_fieldName);
				__args [2] = new JniArgumentValue (rowIndex);
				__args [3] = new JniArgumentValue (rowItemIndex);
				__args [4] = new JniArgumentValue (rowSpan);
				__args [5] = new JniArgumentValue (backgroundColor);
				__args [6] = new JniArgumentValue (isReadOnly);
				__args [7] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [8] = new JniArgumentValue ((labelPosition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelPosition).Handle);
				__args [9] = new JniArgumentValue ((labelHorizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelHorizontalAlignment).Handle);
				__args [10] = new JniArgumentValue ((editorHorizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editorHorizontalAlignment).Handle);
				__args [11] = new JniArgumentValue (labelIndent);
				__args [12] = new JniArgumentValue ((labelWidth == null) ? IntPtr.Zero : labelWidth.Handle);
				__args [13] = new JniArgumentValue ((editorWidth == null) ? IntPtr.Zero : editorWidth.Handle);
				__args [14] = new JniArgumentValue (isLabelVisible);
				__args [15] = new JniArgumentValue (isVisible);
				__args [16] = new JniArgumentValue (native_labelText);
				__args [17] = new JniArgumentValue ((labelIcon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelIcon).Handle);
				__args [18] = new JniArgumentValue ((labelTextTypeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelTextTypeface).Handle);
				__args [19] = new JniArgumentValue (labelTextSize);
				__args [20] = new JniArgumentValue ((bottomTextTypeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bottomTextTypeface).Handle);
				__args [21] = new JniArgumentValue (bottomTextSize);
				// An int is passed unchanged, like backgroundColor in slot 5.
				__args [22] = new JniArgumentValue (helperFontColor);
				// Creates the Java object with twenty-three arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The wrapper owns the new reference from here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Three string deletions.
				JNIEnv.DeleteLocalRef (native_uniqueId);
				JNIEnv.DeleteLocalRef (native_fieldName);
				JNIEnv.DeleteLocalRef (native_labelText);
				// Nine object wrappers are still kept alive.
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (labelPosition);
				global::System.GC.KeepAlive (labelHorizontalAlignment);
				global::System.GC.KeepAlive (editorHorizontalAlignment);
				global::System.GC.KeepAlive (labelWidth);
				global::System.GC.KeepAlive (editorWidth);
				global::System.GC.KeepAlive (labelIcon);
				global::System.GC.KeepAlive (labelTextTypeface);
				// No KeepAlive is added for the int.
				global::System.GC.KeepAlive (bottomTextTypeface);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DataFormEditorInfo']/constructor[@name='DataFormEditorInfo' and count(parameter)=24 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='boolean'] and parameter[8][@type='com.devexpress.editors.dataForm.protocols.EditorType'] and parameter[9][@type='com.devexpress.editors.dataForm.protocols.EditorLabelPosition'] and parameter[10][@type='com.devexpress.editors.dataForm.protocols.LayoutAlignment'] and parameter[11][@type='com.devexpress.editors.dataForm.protocols.LayoutAlignment'] and parameter[12][@type='int'] and parameter[13][@type='com.devexpress.editors.dataForm.protocols.DXSize'] and parameter[14][@type='com.devexpress.editors.dataForm.protocols.DXSize'] and parameter[15][@type='boolean'] and parameter[16][@type='boolean'] and parameter[17][@type='java.lang.String'] and parameter[18][@type='android.graphics.drawable.Drawable'] and parameter[19][@type='android.graphics.Typeface'] and parameter[20][@type='float'] and parameter[21][@type='android.graphics.Typeface'] and parameter[22][@type='float'] and parameter[23][@type='int'] and parameter[24][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;ILcom/devexpress/editors/dataForm/protocols/DXSize;Lcom/devexpress/editors/dataForm/protocols/DXSize;ZZLjava/lang/String;Landroid/graphics/drawable/Drawable;Landroid/graphics/Typeface;FLandroid/graphics/Typeface;FII)V", "")]
		public unsafe DataFormEditorInfo (string? uniqueId, string? fieldName, int rowIndex, int rowItemIndex, int rowSpan, int backgroundColor, bool isReadOnly, global::Com.Devexpress.Editors.DataForm.Protocols.EditorType? type, global::Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition? labelPosition, global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment? labelHorizontalAlignment, global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment? editorHorizontalAlignment, int labelIndent, global::Com.Devexpress.Editors.DataForm.Protocols.DXSize? labelWidth, global::Com.Devexpress.Editors.DataForm.Protocols.DXSize? editorWidth, bool isLabelVisible, bool isVisible, string? labelText, global::Android.Graphics.Drawables.Drawable? labelIcon, global::Android.Graphics.Typeface? labelTextTypeface, float labelTextSize, global::Android.Graphics.Typeface? bottomTextTypeface, float bottomTextSize, int helperFontColor, int errorFontColor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A second trailing 'I' for errorFontColor gives "FII". Slots 22 and 23 are told apart
			// only by position.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;ILcom/devexpress/editors/dataForm/protocols/DXSize;Lcom/devexpress/editors/dataForm/protocols/DXSize;ZZLjava/lang/String;Landroid/graphics/drawable/Drawable;Landroid/graphics/Typeface;FLandroid/graphics/Typeface;FII)V";
			if ((((global::Java.Lang.Object) this).Handle != IntPtr.Zero))
				return; // already properly constructed by the VM

			// The same three string temporaries.
			IntPtr native_uniqueId = JNIEnv.NewString (uniqueId);
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_labelText = JNIEnv.NewString (labelText);
			try {
				// Twenty-four slots. errorFontColor is slot 23.
				JniArgumentValue* __args = stackalloc JniArgumentValue [24];
				__args [0] = new JniArgumentValue (native_uniqueId);
				__args [1] = new JniArgumentValue (native_fieldName);
				__args [2] = new JniArgumentValue (rowIndex);
				__args [3] = new JniArgumentValue (rowItemIndex);
				__args [4] = new JniArgumentValue (rowSpan);
				__args [5] = new JniArgumentValue (backgroundColor);
				__args [6] = new JniArgumentValue (isReadOnly);
				__args [7] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [8] = new JniArgumentValue ((labelPosition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelPosition).Handle);
				__args [9] = new JniArgumentValue ((labelHorizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelHorizontalAlignment).Handle);
				__args [10] = new JniArgumentValue ((editorHorizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editorHorizontalAlignment).Handle);
				__args [11] = new JniArgumentValue (labelIndent);
				__args [12] = new JniArgumentValue ((labelWidth == null) ? IntPtr.Zero : labelWidth.Handle);
				__args [13] = new JniArgumentValue ((editorWidth == null) ? IntPtr.Zero : editorWidth.Handle);
				__args [14] = new JniArgumentValue (isLabelVisible);
				__args [15] = new JniArgumentValue (isVisible);
				__args [16] = new JniArgumentValue (native_labelText);
				__args [17] = new JniArgumentValue ((labelIcon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelIcon).Handle);
				__args [18] = new JniArgumentValue ((labelTextTypeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelTextTypeface).Handle);
				__args [19] = new JniArgumentValue (labelTextSize);
				__args [20] = new JniArgumentValue ((bottomTextTypeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bottomTextTypeface).Handle);
				__args [21] = new JniArgumentValue (bottomTextSize);
				__args [22] = new JniArgumentValue (helperFontColor);
				// An int copied by value directly after helperFontColor.
				__args [23] = new JniArgumentValue (errorFontColor);
				// Creates the Java object with twenty-four arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binding comes before the finish step.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Three string references are deleted.
				JNIEnv.DeleteLocalRef (native_uniqueId);
				JNIEnv.DeleteLocalRef (native_fieldName);
				JNIEnv.DeleteLocalRef (native_labelText);
				// Nine KeepAlive calls remain.
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (labelPosition);
				global::System.GC.KeepAlive (labelHorizontalAlignment);
				global::System.GC.KeepAlive (editorHorizontalAlignment);
				global::System.GC.KeepAlive (labelWidth);
				global::System.GC.KeepAlive (editorWidth);
				global::System.GC.KeepAlive (labelIcon);
				global::System.GC.KeepAlive (labelTextTypeface);
				// The protected wrappers end with bottomTextTypeface, as before.
				global::System.GC.KeepAlive (bottomTextTypeface);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DataFormEditorInfo']/constructor[@name='DataFormEditorInfo' and count(parameter)=25 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='boolean'] and parameter[8][@type='com.devexpress.editors.dataForm.protocols.EditorType'] and parameter[9][@type='com.devexpress.editors.dataForm.protocols.EditorLabelPosition'] and parameter[10][@type='com.devexpress.editors.dataForm.protocols.LayoutAlignment'] and parameter[11][@type='com.devexpress.editors.dataForm.protocols.LayoutAlignment'] and parameter[12][@type='int'] and parameter[13][@type='com.devexpress.editors.dataForm.protocols.DXSize'] and parameter[14][@type='com.devexpress.editors.dataForm.protocols.DXSize'] and parameter[15][@type='boolean'] and parameter[16][@type='boolean'] and parameter[17][@type='java.lang.String'] and parameter[18][@type='android.graphics.drawable.Drawable'] and parameter[19][@type='android.graphics.Typeface'] and parameter[20][@type='float'] and parameter[21][@type='android.graphics.Typeface'] and parameter[22][@type='float'] and parameter[23][@type='int'] and parameter[24][@type='int'] and parameter[25][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;ILcom/devexpress/editors/dataForm/protocols/DXSize;Lcom/devexpress/editors/dataForm/protocols/DXSize;ZZLjava/lang/String;Landroid/graphics/drawable/Drawable;Landroid/graphics/Typeface;FLandroid/graphics/Typeface;FIII)V", "")]
		public unsafe DataFormEditorInfo (string? uniqueId, string? fieldName, int rowIndex, int rowItemIndex, int rowSpan, int backgroundColor, bool isReadOnly, global::Com.Devexpress.Editors.DataForm.Protocols.EditorType? type, global::Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition? labelPosition, global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment? labelHorizontalAlignment, global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment? editorHorizontalAlignment, int labelIndent, global::Com.Devexpress.Editors.DataForm.Protocols.DXSize? labelWidth, global::Com.Devexpress.Editors.DataForm.Protocols.DXSize? editorWidth, bool isLabelVisible, bool isVisible, string? labelText, global::Android.Graphics.Drawables.Drawable? labelIcon, global::Android.Graphics.Typeface? labelTextTypeface, float labelTextSize, global::Android.Graphics.Typeface? bottomTextTypeface, float bottomTextSize, int helperFontColor, int errorFontColor, int labelFontColor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A third trailing 'I' for labelFontColor gives "FIII". Three same-typed ints in a row
			// again make the positional order the contract.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;ILcom/devexpress/editors/dataForm/protocols/DXSize;Lcom/devexpress/editors/dataForm/protocols/DXSize;ZZLjava/lang/String;Landroid/graphics/drawable/Drawable;Landroid/graphics/Typeface;FLandroid/graphics/Typeface;FIII)V";
			if ((((global::Java.Lang.Object) this).Handle != IntPtr.Zero))
				return; // already properly constructed by the VM

			// The string conversions are unchanged.
			IntPtr native_uniqueId = JNIEnv.NewString (uniqueId);
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_labelText = JNIEnv.NewString (labelText);
			try {
				// Twenty-five slots. labelFontColor is slot 24.
				JniArgumentValue* __args = stackalloc JniArgumentValue [25];
				__args [0] = new JniArgumentValue (native_uniqueId);
				__args [1] = new JniArgumentValue (native_fieldName);
				__args [2] = new JniArgumentValue (rowIndex);
				__args [3] = new JniArgumentValue (rowItemIndex);
				__args [4] = new JniArgumentValue (rowSpan);
				__args [5] = new JniArgumentValue (backgroundColor);
				__args [6] = new JniArgumentValue (isReadOnly);
				__args [7] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [8] = new JniArgumentValue ((labelPosition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelPosition).Handle);
				__args [9] = new JniArgumentValue ((labelHorizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelHorizontalAlignment).Handle);
				__args [10] = new JniArgumentValue ((editorHorizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editorHorizontalAlignment).Handle);
				__args [11] = new JniArgumentValue (labelIndent);
				__args [12] = new JniArgumentValue ((labelWidth == null) ? IntPtr.Zero : labelWidth.Handle);
				__args [13] = new JniArgumentValue ((editorWidth == null) ? IntPtr.Zero : editorWidth.Handle);
				__args [14] = new JniArgumentValue (isLabelVisible);
				__args [15] = new JniArgumentValue (isVisible);
				__args [16] = new JniArgumentValue (native_labelText);
				__args [17] = new JniArgumentValue ((labelIcon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelIcon).Handle);
				__args [18] = new JniArgumentValue ((labelTextTypeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelTextTypeface).Handle);
				__args [19] = new JniArgumentValue (labelTextSize);
				__args [20] = new JniArgumentValue ((bottomTextTypeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bottomTextTypeface).Handle);
				__args [21] = new JniArgumentValue (bottomTextSize);
				__args [22] = new JniArgumentValue (helperFontColor);
				__args [23] = new JniArgumentValue (errorFontColor);
				// The last of the three color ints, passed by value.
				__args [24] = new JniArgumentValue (labelFontColor);
				// Creates the Java object with twenty-five arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The wrapper takes ownership.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Three string deletions.
				JNIEnv.DeleteLocalRef (native_uniqueId);
				JNIEnv.DeleteLocalRef (native_fieldName);
				JNIEnv.DeleteLocalRef (native_labelText);
				// Nine KeepAlive calls.
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (labelPosition);
				global::System.GC.KeepAlive (labelHorizontalAlignment);
				global::System.GC.KeepAlive (editorHorizontalAlignment);
				global::System.GC.KeepAlive (labelWidth);
				global::System.GC.KeepAlive (editorWidth);
				global::System.GC.KeepAlive (labelIcon);
				global::System.GC.KeepAlive (labelTextTypeface);
				// Unchanged, because labelFontColor is a primitive.
				global::System.GC.KeepAlive (bottomTextTypeface);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DataFormEditorInfo']/constructor[@name='DataFormEditorInfo' and count(parameter)=26 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='boolean'] and parameter[8][@type='com.devexpress.editors.dataForm.protocols.EditorType'] and parameter[9][@type='com.devexpress.editors.dataForm.protocols.EditorLabelPosition'] and parameter[10][@type='com.devexpress.editors.dataForm.protocols.LayoutAlignment'] and parameter[11][@type='com.devexpress.editors.dataForm.protocols.LayoutAlignment'] and parameter[12][@type='int'] and parameter[13][@type='com.devexpress.editors.dataForm.protocols.DXSize'] and parameter[14][@type='com.devexpress.editors.dataForm.protocols.DXSize'] and parameter[15][@type='boolean'] and parameter[16][@type='boolean'] and parameter[17][@type='java.lang.String'] and parameter[18][@type='android.graphics.drawable.Drawable'] and parameter[19][@type='android.graphics.Typeface'] and parameter[20][@type='float'] and parameter[21][@type='android.graphics.Typeface'] and parameter[22][@type='float'] and parameter[23][@type='int'] and parameter[24][@type='int'] and parameter[25][@type='int'] and parameter[26][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;ILcom/devexpress/editors/dataForm/protocols/DXSize;Lcom/devexpress/editors/dataForm/protocols/DXSize;ZZLjava/lang/String;Landroid/graphics/drawable/Drawable;Landroid/graphics/Typeface;FLandroid/graphics/Typeface;FIIIZ)V", "")]
		public unsafe DataFormEditorInfo (string? uniqueId, string? fieldName, int rowIndex, int rowItemIndex, int rowSpan, int backgroundColor, bool isReadOnly, global::Com.Devexpress.Editors.DataForm.Protocols.EditorType? type, global::Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition? labelPosition, global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment? labelHorizontalAlignment, global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment? editorHorizontalAlignment, int labelIndent, global::Com.Devexpress.Editors.DataForm.Protocols.DXSize? labelWidth, global::Com.Devexpress.Editors.DataForm.Protocols.DXSize? editorWidth, bool isLabelVisible, bool isVisible, string? labelText, global::Android.Graphics.Drawables.Drawable? labelIcon, global::Android.Graphics.Typeface? labelTextTypeface, float labelTextSize, global::Android.Graphics.Typeface? bottomTextTypeface, float bottomTextSize, int helperFontColor, int errorFontColor, int labelFontColor, bool reserveBottomTextLine) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A 'Z' is appended for reserveBottomTextLine. The descriptor now ends in "FIIIZ)V"
			// with twenty-six entries.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;ILcom/devexpress/editors/dataForm/protocols/DXSize;Lcom/devexpress/editors/dataForm/protocols/DXSize;ZZLjava/lang/String;Landroid/graphics/drawable/Drawable;Landroid/graphics/Typeface;FLandroid/graphics/Typeface;FIIIZ)V";
			if ((((global::Java.Lang.Object) this).Handle != IntPtr.Zero))
				return; // already properly constructed by the VM

			// Three string temporaries, as in the last ten overloads.
			IntPtr native_uniqueId = JNIEnv.NewString (uniqueId);
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_labelText = JNIEnv.NewString (labelText);
			try {
				// Twenty-six slots. reserveBottomTextLine is slot 25.
				JniArgumentValue* __args = stackalloc JniArgumentValue [26];
				__args [0] = new JniArgumentValue (native_uniqueId);
				__args [1] = new JniArgumentValue (native_fieldName);
				__args [2] = new JniArgumentValue (rowIndex);
				__args [3] = new JniArgumentValue (rowItemIndex);
				__args [4] = new JniArgumentValue (rowSpan);
				__args [5] = new JniArgumentValue (backgroundColor);
				__args [6] = new JniArgumentValue (isReadOnly);
				__args [7] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [8] = new JniArgumentValue ((labelPosition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelPosition).Handle);
				__args [9] = new JniArgumentValue ((labelHorizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelHorizontalAlignment).Handle);
				__args [10] = new JniArgumentValue ((editorHorizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editorHorizontalAlignment).Handle);
				__args [11] = new JniArgumentValue (labelIndent);
				__args [12] = new JniArgumentValue ((labelWidth == null) ? IntPtr.Zero : labelWidth.Handle);
				__args [13] = new JniArgumentValue ((editorWidth == null) ? IntPtr.Zero : editorWidth.Handle);
				__args [14] = new JniArgumentValue (isLabelVisible);
				__args [15] = new JniArgumentValue (isVisible);
				__args [16] = new JniArgumentValue (native_labelText);
				__args [17] = new JniArgumentValue ((labelIcon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelIcon).Handle);
				__args [18] = new JniArgumentValue ((labelTextTypeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelTextTypeface).Handle);
				__args [19] = new JniArgumentValue (labelTextSize);
				__args [20] = new JniArgumentValue ((bottomTextTypeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bottomTextTypeface).Handle);
				__args [21] = new JniArgumentValue (bottomTextSize);
				__args [22] = new JniArgumentValue (helperFontColor);
				__args [23] = new JniArgumentValue (errorFontColor);
				__args [24] = new JniArgumentValue (labelFontColor);
				// A boolean passed by value.
				__args [25] = new JniArgumentValue (reserveBottomTextLine);
				// Creates the Java object with twenty-six arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The wrapper owns the new reference before finishing.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Three string references are deleted.
				JNIEnv.DeleteLocalRef (native_uniqueId);
				JNIEnv.DeleteLocalRef (native_fieldName);
				JNIEnv.DeleteLocalRef (native_labelText);
				// Nine KeepAlive calls.
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (labelPosition);
				global::System.GC.KeepAlive (labelHorizontalAlignment);
				global::System.GC.KeepAlive (editorHorizontalAlignment);
				global::System.GC.KeepAlive (labelWidth);
				global::System.GC.KeepAlive (editorWidth);
				global::System.GC.KeepAlive (labelIcon);
				global::System.GC.KeepAlive (labelTextTypeface);
				// No new wrapper to protect.
				global::System.GC.KeepAlive (bottomTextTypeface);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DataFormEditorInfo']/constructor[@name='DataFormEditorInfo' and count(parameter)=27 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='boolean'] and parameter[8][@type='com.devexpress.editors.dataForm.protocols.EditorType'] and parameter[9][@type='com.devexpress.editors.dataForm.protocols.EditorLabelPosition'] and parameter[10][@type='com.devexpress.editors.dataForm.protocols.LayoutAlignment'] and parameter[11][@type='com.devexpress.editors.dataForm.protocols.LayoutAlignment'] and parameter[12][@type='int'] and parameter[13][@type='com.devexpress.editors.dataForm.protocols.DXSize'] and parameter[14][@type='com.devexpress.editors.dataForm.protocols.DXSize'] and parameter[15][@type='boolean'] and parameter[16][@type='boolean'] and parameter[17][@type='java.lang.String'] and parameter[18][@type='android.graphics.drawable.Drawable'] and parameter[19][@type='android.graphics.Typeface'] and parameter[20][@type='float'] and parameter[21][@type='android.graphics.Typeface'] and parameter[22][@type='float'] and parameter[23][@type='int'] and parameter[24][@type='int'] and parameter[25][@type='int'] and parameter[26][@type='boolean'] and parameter[27][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;ILcom/devexpress/editors/dataForm/protocols/DXSize;Lcom/devexpress/editors/dataForm/protocols/DXSize;ZZLjava/lang/String;Landroid/graphics/drawable/Drawable;Landroid/graphics/Typeface;FLandroid/graphics/Typeface;FIIIZLjava/lang/String;)V", "")]
		public unsafe DataFormEditorInfo (string? uniqueId, string? fieldName, int rowIndex, int rowItemIndex, int rowSpan, int backgroundColor, bool isReadOnly, global::Com.Devexpress.Editors.DataForm.Protocols.EditorType? type, global::Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition? labelPosition, global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment? labelHorizontalAlignment, global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment? editorHorizontalAlignment, int labelIndent, global::Com.Devexpress.Editors.DataForm.Protocols.DXSize? labelWidth, global::Com.Devexpress.Editors.DataForm.Protocols.DXSize? editorWidth, bool isLabelVisible, bool isVisible, string? labelText, global::Android.Graphics.Drawables.Drawable? labelIcon, global::Android.Graphics.Typeface? labelTextTypeface, float labelTextSize, global::Android.Graphics.Typeface? bottomTextTypeface, float bottomTextSize, int helperFontColor, int errorFontColor, int labelFontColor, bool reserveBottomTextLine, string? helpText) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The longest overload appends a fourth java.lang.String, helpText. Its twenty-seven
			// descriptor entries are two Strings, IIII, Z, four DevExpress objects, I, two DXSize,
			// ZZ, String, Drawable, Typeface, F, Typeface, F, III, Z and String.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;IIIIZLcom/devexpress/editors/dataForm/protocols/EditorType;Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;ILcom/devexpress/editors/dataForm/protocols/DXSize;Lcom/devexpress/editors/dataForm/protocols/DXSize;ZZLjava/lang/String;Landroid/graphics/drawable/Drawable;Landroid/graphics/Typeface;FLandroid/graphics/Typeface;FIIIZLjava/lang/String;)V";
			if ((((global::Java.Lang.Object) this).Handle != IntPtr.Zero))
				return; // already properly constructed by the VM

			// Four strings are converted: uniqueId, fieldName, labelText and helpText. Each one
			// becomes a local reference that the finally block must delete.
			IntPtr native_uniqueId = JNIEnv.NewString (uniqueId);
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_labelText = JNIEnv.NewString (labelText);
			// The fourth local reference is created just before the try, so it is covered by the
			// same finally block.
			IntPtr native_helpText = JNIEnv.NewString (helpText);
			try {
				// Twenty-seven slots, one for each descriptor entry. helpText is slot 26.
				JniArgumentValue* __args = stackalloc JniArgumentValue [27];
				__args [0] = new JniArgumentValue (native_uniqueId);
				__args [1] = new JniArgumentValue (native_fieldName);
				__args [2] = new JniArgumentValue (rowIndex);
				__args [3] = new JniArgumentValue (rowItemIndex);
				__args [4] = new JniArgumentValue (rowSpan);
				__args [5] = new JniArgumentValue (backgroundColor);
				__args [6] = new JniArgumentValue (isReadOnly);
				__args [7] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [8] = new JniArgumentValue ((labelPosition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelPosition).Handle);
				__args [9] = new JniArgumentValue ((labelHorizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelHorizontalAlignment).Handle);
				__args [10] = new JniArgumentValue ((editorHorizontalAlignment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editorHorizontalAlignment).Handle);
				__args [11] = new JniArgumentValue (labelIndent);
				__args [12] = new JniArgumentValue ((labelWidth == null) ? IntPtr.Zero : labelWidth.Handle);
				__args [13] = new JniArgumentValue ((editorWidth == null) ? IntPtr.Zero : editorWidth.Handle);
				__args [14] = new JniArgumentValue (isLabelVisible);
				__args [15] = new JniArgumentValue (isVisible);
				__args [16] = new JniArgumentValue (native_labelText);
				__args [17] = new JniArgumentValue ((labelIcon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelIcon).Handle);
				__args [18] = new JniArgumentValue ((labelTextTypeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelTextTypeface).Handle);
				__args [19] = new JniArgumentValue (labelTextSize);
				__args [20] = new JniArgumentValue ((bottomTextTypeface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bottomTextTypeface).Handle);
				__args [21] = new JniArgumentValue (bottomTextSize);
				__args [22] = new JniArgumentValue (helperFontColor);
				__args [23] = new JniArgumentValue (errorFontColor);
				__args [24] = new JniArgumentValue (labelFontColor);
				__args [25] = new JniArgumentValue (reserveBottomTextLine);
				// The helpText Java string goes in the last slot.
				__args [26] = new JniArgumentValue (native_helpText);
				// Creates the Java object with all twenty-seven arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The wrapper takes ownership before the subclass constructor step.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Four string references are deleted, one for each NewString above.
				JNIEnv.DeleteLocalRef (native_uniqueId);
				JNIEnv.DeleteLocalRef (native_fieldName);
				JNIEnv.DeleteLocalRef (native_labelText);
				// The added delete for helpText.
				JNIEnv.DeleteLocalRef (native_helpText);
				// The same nine object wrappers are kept alive as in the twenty-two to twenty-six
				// argument overloads.
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (labelPosition);
				global::System.GC.KeepAlive (labelHorizontalAlignment);
				global::System.GC.KeepAlive (editorHorizontalAlignment);
				global::System.GC.KeepAlive (labelWidth);
				global::System.GC.KeepAlive (editorWidth);
				global::System.GC.KeepAlive (labelIcon);
				global::System.GC.KeepAlive (labelTextTypeface);
				// The last KeepAlive, for bottomTextTypeface.
				global::System.GC.KeepAlive (bottomTextTypeface);
			}
		}

		/// <summary>
		/// Property with no C# backing field. Each get and set is a JNI call on the Java object, so
		/// values always reflect the Java side.
		/// </summary>
		public unsafe int BackgroundColor {
			[Register ("getBackgroundColor", "()I", "")]
			get {
				// The key is the Java method name and its descriptor joined by a dot. _members
				// uses it to find and cache the method ID on first use.
				const string __id = "getBackgroundColor.()I";
				// Nonvirtual dispatch runs DataFormEditorInfo's own Java getter even if the object
				// is a Java subclass that overrides it. It passes null because the method takes no
				// arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setBackgroundColor", "(I)V", "")]
			set {
				// A Java void method taking one int, keyed the same way as the getter.
				const string __id = "setBackgroundColor.(I)V";
				// A single stack slot for the new value. No reference is created, so no
				// try/finally is needed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Nonvirtual, like the getter, so a Java override of setBackgroundColor is not
				// invoked through this property.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Float property. Values cross JNI as 32-bit floats with no conversion.
		/// </summary>
		public unsafe float BottomTextSize {
			[Register ("getBottomTextSize", "()F", "")]
			get {
				// "()F" marks a no-argument Java method returning float.
				const string __id = "getBottomTextSize.()F";
				// The Single variant matches the F return type. Calling a different Invoke variant
				// for this method ID would read the wrong kind of result.
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setBottomTextSize", "(F)V", "")]
			set {
				// A Java setter taking one float, keyed by name and descriptor.
				const string __id = "setBottomTextSize.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The float is stored by value in the only argument slot.
				__args [0] = new JniArgumentValue (value);
				// A nonvirtual void call. There is nothing to clean up for a primitive.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Typeface property. The getter wraps a returned Java object and the setter passes an
		/// existing wrapper's handle.
		/// </summary>
		public unsafe global::Android.Graphics.Typeface? BottomTextTypeface {
			[Register ("getBottomTextTypeface", "()Landroid/graphics/Typeface;", "")]
			get {
				// The descriptor ends with the Typeface class, so the object-returning Invoke
				// variant below is required.
				const string __id = "getBottomTextTypeface.()Landroid/graphics/Typeface;";
				// Returns a JNI reference rather than a value. That reference must be handed to
				// something that takes ownership.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject with TransferLocalRef wraps the returned reference and takes over the
				// local reference, so the getter leaves none behind.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBottomTextTypeface", "(Landroid/graphics/Typeface;)V", "")]
			set {
				// A Java setter taking one Typeface.
				const string __id = "setBottomTextTypeface.(Landroid/graphics/Typeface;)V";
				// A try/finally is needed, unlike for primitive setters, because the wrapper whose
				// handle is passed has to be kept alive.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as IntPtr.Zero, so assigning null passes a Java null to
					// the setter.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Typeface wrapper reachable until the Java call has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Editor alignment property. Its Java type is the same LayoutAlignment used by
		/// LabelHorizontalAlignment, so the two are told apart only by which method is called.
		/// </summary>
		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment? EditorHorizontalAlignment {
			[Register ("getEditorHorizontalAlignment", "()Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;", "")]
			get {
				// Getter key with the LayoutAlignment return descriptor.
				const string __id = "getEditorHorizontalAlignment.()Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;";
				// The object reference returned by Java is passed on to GetObject.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned reference as LayoutAlignment and takes ownership of the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEditorHorizontalAlignment", "(Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;)V", "")]
			set {
				// A setter taking a LayoutAlignment.
				const string __id = "setEditorHorizontalAlignment.(Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;)V";
				// The try/finally exists only for the KeepAlive below.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the existing handle, or zero for null, without creating a new
					// reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// The wrapper stays reachable while Java reads its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// DXSize property for the editor's width, mirroring LabelWidth.
		/// </summary>
		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.DXSize? EditorWidth {
			[Register ("getEditorWidth", "()Lcom/devexpress/editors/dataForm/protocols/DXSize;", "")]
			get {
				// The getter key returns a DXSize object.
				const string __id = "getEditorWidth.()Lcom/devexpress/editors/dataForm/protocols/DXSize;";
				// The object-returning invoke matches the L...; return type.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The returned reference is wrapped as DXSize, and ownership of the local
				// reference moves to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEditorWidth", "(Lcom/devexpress/editors/dataForm/protocols/DXSize;)V", "")]
			set {
				// The setter key takes a DXSize.
				const string __id = "setEditorWidth.(Lcom/devexpress/editors/dataForm/protocols/DXSize;)V";
				// Guarded so the KeepAlive runs even if the Java call throws.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Reads value.Handle directly, as the constructors do for DXSize arguments. A
					// null becomes a Java null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the DXSize wrapper alive through the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Int property read and written straight through JNI.
		/// </summary>
		public unsafe int ErrorFontColor {
			[Register ("getErrorFontColor", "()I", "")]
			get {
				// "()I": no arguments, int result.
				const string __id = "getErrorFontColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setErrorFontColor", "(I)V", "")]
			set {
				// A setter taking one int.
				const string __id = "setErrorFontColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The value goes into the single slot unchanged.
				__args [0] = new JniArgumentValue (value);
				// A nonvirtual void call. No references are involved.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// String property. The Java string is copied into a new .NET string on every read.
		/// </summary>
		public unsafe string? FieldName {
			[Register ("getFieldName", "()Ljava/lang/String;", "")]
			get {
				// The getter returns java.lang.String, so the object-returning invoke is used.
				const string __id = "getFieldName.()Ljava/lang/String;";
				// Yields a JNI local reference to the Java string, or a zero handle.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converts to a .NET string and releases the local reference, since
				// TransferLocalRef hands ownership to the call.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFieldName", "(Ljava/lang/String;)V", "")]
			set {
				// A setter taking one java.lang.String.
				const string __id = "setFieldName.(Ljava/lang/String;)V";
				// Creates a temporary Java copy of the .NET string, held as a local reference.
				IntPtr native_value = JNIEnv.NewString (value);
				// The try makes sure the temporary is deleted even if the Java setter throws.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the temporary reference.
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the temporary Java string. The Java object keeps its own reference
					// if it stores the value.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// String property with the same conversion pattern as FieldName.
		/// </summary>
		public unsafe string? HelpText {
			[Register ("getHelpText", "()Ljava/lang/String;", "")]
			get {
				// The getter key returns java.lang.String.
				const string __id = "getHelpText.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The Java string becomes a .NET string, and the local reference is released by
				// the transfer.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setHelpText", "(Ljava/lang/String;)V", "")]
			set {
				// The setter key takes java.lang.String.
				const string __id = "setHelpText.(Ljava/lang/String;)V";
				// A temporary Java string for the duration of the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// A nonvirtual call with the one string argument.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the temporary local reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Int property for the helper font color. The value passes through without conversion.
		/// </summary>
		public unsafe int HelperFontColor {
			[Register ("getHelperFontColor", "()I", "")]
			get {
				// Getter key "getHelperFontColor.()I".
				const string __id = "getHelperFontColor.()I";
				// An int result read directly from JNI.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setHelperFontColor", "(I)V", "")]
			set {
				// A setter taking one int.
				const string __id = "setHelperFontColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// A nonvirtual void call with the unchanged int.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Int property for the label font color, the same shape as the other color properties.
		/// </summary>
		public unsafe int LabelFontColor {
			[Register ("getLabelFontColor", "()I", "")]
			get {
				// A no-argument getter returning int.
				const string __id = "getLabelFontColor.()I";
				// Returns the Java int as a C# int.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setLabelFontColor", "(I)V", "")]
			set {
				// A setter with an int descriptor.
				const string __id = "setLabelFontColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The int is passed by value, with nothing to release.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Label alignment property. It shares its LayoutAlignment type with
		/// EditorHorizontalAlignment but uses separate Java methods.
		/// </summary>
		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment? LabelHorizontalAlignment {
			[Register ("getLabelHorizontalAlignment", "()Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;", "")]
			get {
				// Getter key with the LayoutAlignment return type.
				const string __id = "getLabelHorizontalAlignment.()Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the result and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLabelHorizontalAlignment", "(Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;)V", "")]
			set {
				// A setter taking a LayoutAlignment.
				const string __id = "setLabelHorizontalAlignment.(Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Handle or zero. No reference is created.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the alignment wrapper alive through the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Drawable property. Reads wrap a Java Drawable, and writes pass an existing Drawable
		/// wrapper.
		/// </summary>
		public unsafe global::Android.Graphics.Drawables.Drawable? LabelIcon {
			[Register ("getLabelIcon", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				// Getter key returning android.graphics.drawable.Drawable.
				const string __id = "getLabelIcon.()Landroid/graphics/drawable/Drawable;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The returned reference is wrapped as a Drawable, with ownership of the local
				// reference transferred.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLabelIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				// A setter taking a Drawable.
				const string __id = "setLabelIcon.(Landroid/graphics/drawable/Drawable;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null icon is passed as a Java null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Drawable wrapper reachable until the setter returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Int property for the label indent, passed through unchanged.
		/// </summary>
		public unsafe int LabelIndent {
			[Register ("getLabelIndent", "()I", "")]
			get {
				// A no-argument getter returning int.
				const string __id = "getLabelIndent.()I";
				// Reads the int directly.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setLabelIndent", "(I)V", "")]
			set {
				// A setter taking one int.
				const string __id = "setLabelIndent.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// A nonvirtual void call, with no cleanup.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Label position property, an EditorLabelPosition object on the Java side.
		/// </summary>
		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition? LabelPosition {
			[Register ("getLabelPosition", "()Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;", "")]
			get {
				// The getter key returns EditorLabelPosition.
				const string __id = "getLabelPosition.()Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned reference and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLabelPosition", "(Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;)V", "")]
			set {
				// A setter taking an EditorLabelPosition.
				const string __id = "setLabelPosition.(Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Handle or zero, as for every object-typed setter here.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the wrapper alive through the Java call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// String property for the label text, the same pattern as FieldName and HelpText.
		/// </summary>
		public unsafe string? LabelText {
			[Register ("getLabelText", "()Ljava/lang/String;", "")]
			get {
				// The getter key returns java.lang.String.
				const string __id = "getLabelText.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converts the result and frees the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLabelText", "(Ljava/lang/String;)V", "")]
			set {
				// A setter taking a java.lang.String.
				const string __id = "setLabelText.(Ljava/lang/String;)V";
				// Creates a temporary local reference holding a Java copy of value.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// A nonvirtual call with that temporary.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the temporary, whether or not the call threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Float property for the label text size.
		/// </summary>
		public unsafe float LabelTextSize {
			[Register ("getLabelTextSize", "()F", "")]
			get {
				// "()F": float result.
				const string __id = "getLabelTextSize.()F";
				// The Single invoke matches the float return.
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setLabelTextSize", "(F)V", "")]
			set {
				// A setter taking a float.
				const string __id = "setLabelTextSize.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The float is passed by value, with no cleanup.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Typeface property for the label text. It has the same shape as BottomTextTypeface but
		/// calls separate Java methods.
		/// </summary>
		public unsafe global::Android.Graphics.Typeface? LabelTextTypeface {
			[Register ("getLabelTextTypeface", "()Landroid/graphics/Typeface;", "")]
			get {
				// The getter key returns android.graphics.Typeface.
				const string __id = "getLabelTextTypeface.()Landroid/graphics/Typeface;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the Typeface reference and takes ownership of it.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLabelTextTypeface", "(Landroid/graphics/Typeface;)V", "")]
			set {
				// A setter taking a Typeface.
				const string __id = "setLabelTextTypeface.(Landroid/graphics/Typeface;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null typeface is passed as a Java null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Typeface wrapper reachable for the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Boolean property. The Java getter uses the "is" prefix, so the key is isLabelVisible,
		/// not getLabelVisible.
		/// </summary>
		public unsafe bool LabelVisible {
			[Register ("isLabelVisible", "()Z", "")]
			get {
				// "()Z": boolean result.
				const string __id = "isLabelVisible.()Z";
				// The Boolean invoke variant matches the Z descriptor.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setLabelVisible", "(Z)V", "")]
			set {
				// The setter keeps the set prefix: setLabelVisible taking a boolean.
				const string __id = "setLabelVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The bool is passed by value, with no cleanup.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// DXSize property for the label width. It has the same shape as EditorWidth.
		/// </summary>
		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.DXSize? LabelWidth {
			[Register ("getLabelWidth", "()Lcom/devexpress/editors/dataForm/protocols/DXSize;", "")]
			get {
				// The getter key returns DXSize.
				const string __id = "getLabelWidth.()Lcom/devexpress/editors/dataForm/protocols/DXSize;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the result and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLabelWidth", "(Lcom/devexpress/editors/dataForm/protocols/DXSize;)V", "")]
			set {
				// A setter taking a DXSize.
				const string __id = "setLabelWidth.(Lcom/devexpress/editors/dataForm/protocols/DXSize;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Uses value.Handle directly. A null is sent as zero.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the DXSize wrapper alive through the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Read-only from C#: no setter is bound. All four padding values are written together
		/// through SetPadding.
		/// </summary>
		public unsafe int PaddingBottom {
			[Register ("getPaddingBottom", "()I", "")]
			get {
				// A no-argument getter returning int.
				const string __id = "getPaddingBottom.()I";
				// Reads the int through a nonvirtual call.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Read-only, like PaddingBottom. Changes go through SetPadding's left argument.
		/// </summary>
		public unsafe int PaddingLeft {
			[Register ("getPaddingLeft", "()I", "")]
			get {
				// Getter key "getPaddingLeft.()I".
				const string __id = "getPaddingLeft.()I";
				// A nonvirtual int read.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Read-only. Written through SetPadding's right argument.
		/// </summary>
		public unsafe int PaddingRight {
			[Register ("getPaddingRight", "()I", "")]
			get {
				// Getter key "getPaddingRight.()I".
				const string __id = "getPaddingRight.()I";
				// A nonvirtual int read.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Read-only. Written through SetPadding's top argument.
		/// </summary>
		public unsafe int PaddingTop {
			[Register ("getPaddingTop", "()I", "")]
			get {
				// Getter key "getPaddingTop.()I".
				const string __id = "getPaddingTop.()I";
				// A nonvirtual int read.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Boolean property whose Java getter is isReadOnly, with the "is" prefix.
		/// </summary>
		public unsafe bool ReadOnly {
			[Register ("isReadOnly", "()Z", "")]
			get {
				// "()Z": boolean result.
				const string __id = "isReadOnly.()Z";
				// Boolean invoke, matching the descriptor.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setReadOnly", "(Z)V", "")]
			set {
				// The setter takes one boolean.
				const string __id = "setReadOnly.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Passed by value through a nonvirtual void call.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Boolean property whose Java getter uses "get", not "is". The key must follow the Java
		/// name exactly, or the method lookup fails.
		/// </summary>
		public unsafe bool ReserveBottomTextLine {
			[Register ("getReserveBottomTextLine", "()Z", "")]
			get {
				// Getter key "getReserveBottomTextLine.()Z".
				const string __id = "getReserveBottomTextLine.()Z";
				// Boolean invoke, matching the Z return type.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setReserveBottomTextLine", "(Z)V", "")]
			set {
				// The setter takes one boolean.
				const string __id = "setReserveBottomTextLine.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Passed by value, with no cleanup.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Int property for the row index, one of the layout ints set by the longer constructors.
		/// </summary>
		public unsafe int RowIndex {
			[Register ("getRowIndex", "()I", "")]
			get {
				// A no-argument getter returning int.
				const string __id = "getRowIndex.()I";
				// Nonvirtual int read.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setRowIndex", "(I)V", "")]
			set {
				// A setter taking one int.
				const string __id = "setRowIndex.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The int is passed as given. No range check happens here.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Int property for the item's index within its row.
		/// </summary>
		public unsafe int RowItemIndex {
			[Register ("getRowItemIndex", "()I", "")]
			get {
				// Getter key "getRowItemIndex.()I".
				const string __id = "getRowItemIndex.()I";
				// Nonvirtual int read.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setRowItemIndex", "(I)V", "")]
			set {
				// A setter taking one int.
				const string __id = "setRowItemIndex.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Passed unchanged to Java.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Int property for the row span.
		/// </summary>
		public unsafe int RowSpan {
			[Register ("getRowSpan", "()I", "")]
			get {
				// Getter key "getRowSpan.()I".
				const string __id = "getRowSpan.()I";
				// Nonvirtual int read.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setRowSpan", "(I)V", "")]
			set {
				// A setter taking one int.
				const string __id = "setRowSpan.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Passed unchanged. Any value, including zero or a negative number, reaches Java
				// as given.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// EditorType property. Named Type, so inside this class it hides the inherited
		/// Object.GetType only by name, not by signature; the constructors use ((object)
		/// this).GetType() explicitly.
		/// </summary>
		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.EditorType? Type {
			[Register ("getType", "()Lcom/devexpress/editors/dataForm/protocols/EditorType;", "")]
			get {
				// The getter key returns EditorType.
				const string __id = "getType.()Lcom/devexpress/editors/dataForm/protocols/EditorType;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned reference as EditorType and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setType", "(Lcom/devexpress/editors/dataForm/protocols/EditorType;)V", "")]
			set {
				// A setter taking an EditorType.
				const string __id = "setType.(Lcom/devexpress/editors/dataForm/protocols/EditorType;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Handle or zero for null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the EditorType wrapper alive through the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Read-only string property. No setter is bound, so C# code supplies this value only as
		/// the first constructor argument.
		/// </summary>
		public unsafe string? UniqueId {
			[Register ("getUniqueId", "()Ljava/lang/String;", "")]
			get {
				// The getter key returns java.lang.String.
				const string __id = "getUniqueId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converts the Java string and releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Boolean property whose Java getter is isVisible.
		/// </summary>
		public unsafe bool Visible {
			[Register ("isVisible", "()Z", "")]
			get {
				// "()Z": boolean result.
				const string __id = "isVisible.()Z";
				// Boolean invoke variant.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setVisible", "(Z)V", "")]
			set {
				// The setter takes one boolean.
				const string __id = "setVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Passed by value through a nonvirtual void call.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The only write path for the four padding values. Each Padding property above has a
		/// getter only.
		/// </summary>
		[Register ("setPadding", "(IIII)V", "")]
		public unsafe void SetPadding (int left, int top, int right, int bottom)
		{
			// "(IIII)V": four ints, void return. Java reads them by position as left, top, right,
			// bottom.
			const string __id = "setPadding.(IIII)V";
			// Four stack slots. Nothing here creates a JNI reference, so no try/finally is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (left);
			__args [1] = new JniArgumentValue (top);
			__args [2] = new JniArgumentValue (right);
			__args [3] = new JniArgumentValue (bottom);
			// Nonvirtual call to this class's Java setPadding, with all four values sent in one
			// crossing.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}
}
