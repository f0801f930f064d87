/*
 * Binds a Java enum of fifteen editor kinds, from Switch through Custom, which
 * DataFormEditorFactory.Create receives as its kind argument. Each static property reads the Java
 * static field of the same name through JNI on every access and wraps the constant it gets back.
 * The Java class, not this binding, defines the set of values and their order. The internal
 * constructor only wraps existing Java references, so no new kind can be made in managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols {
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/EditorType", DoNotGenerateAcw=true)]
	public sealed class EditorType : global::Java.Lang.Enum {
		/// <summary>
		/// Lookups are bound to the Java enum class by plain string names, so a rename on either
		/// side shows up only when a property is first read.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/EditorType", typeof (EditorType));

		internal static IntPtr class_ref {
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
		/// Called by the runtime when a Java constant reaches managed code, for example as the
		/// value one of the properties below returns.
		/// </summary>
		internal EditorType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("Switch")]
		public static EditorType Switch {
			// StaticFields.GetObjectValue takes no instance, unlike the instance-field reads in
			// the editor bindings. The returned local reference passes to the wrapper through
			// TransferLocalRef.
			get { return global::Java.Lang.Object.GetObject<EditorType> (_members.StaticFields.GetObjectValue ("Switch.Lcom/devexpress/editors/dataForm/protocols/EditorType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("Checkbox")]
		public static EditorType Checkbox {
			get { return global::Java.Lang.Object.GetObject<EditorType> (_members.StaticFields.GetObjectValue ("Checkbox.Lcom/devexpress/editors/dataForm/protocols/EditorType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("Text")]
		public static EditorType Text {
			// Text, MultilineText and Password are separate constants. Code choosing an editor
			// must compare against the exact constant, since nothing here groups related kinds.
			get { return global::Java.Lang.Object.GetObject<EditorType> (_members.StaticFields.GetObjectValue ("Text.Lcom/devexpress/editors/dataForm/protocols/EditorType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("Time")]
		public static EditorType Time {
			get { return global::Java.Lang.Object.GetObject<EditorType> (_members.StaticFields.GetObjectValue ("Time.Lcom/devexpress/editors/dataForm/protocols/EditorType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("Date")]
		public static EditorType Date {
			get { return global::Java.Lang.Object.GetObject<EditorType> (_members.StaticFields.GetObjectValue ("Date.Lcom/devexpress/editors/dataForm/protocols/EditorType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("DateTime")]
		public static EditorType DateTime {
			// DateTime is its own constant, distinct from Date and Time, so a factory that
			// branches on kind must handle it separately.
			get { return global::Java.Lang.Object.GetObject<EditorType> (_members.StaticFields.GetObjectValue ("DateTime.Lcom/devexpress/editors/dataForm/protocols/EditorType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("Picker")]
		public static EditorType Picker {
			get { return global::Java.Lang.Object.GetObject<EditorType> (_members.StaticFields.GetObjectValue ("Picker.Lcom/devexpress/editors/dataForm/protocols/EditorType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("AutoComplete")]
		public static EditorType AutoComplete {
			get { return global::Java.Lang.Object.GetObject<EditorType> (_members.StaticFields.GetObjectValue ("AutoComplete.Lcom/devexpress/editors/dataForm/protocols/EditorType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("MultilineText")]
		public static EditorType MultilineText {
			get { return global::Java.Lang.Object.GetObject<EditorType> (_members.StaticFields.GetObjectValue ("MultilineText.Lcom/devexpress/editors/dataForm/protocols/EditorType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("Password")]
		public static EditorType Password {
			get { return global::Java.Lang.Object.GetObject<EditorType> (_members.StaticFields.GetObjectValue ("Password.Lcom/devexpress/editors/dataForm/protocols/EditorType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("Numeric")]
		public static EditorType Numeric {
			get { return global::Java.Lang.Object.GetObject<EditorType> (_members.StaticFields.GetObjectValue ("Numeric.Lcom/devexpress/editors/dataForm/protocols/EditorType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("Currency")]
		public static EditorType Currency {
			get { return global::Java.Lang.Object.GetObject<EditorType> (_members.StaticFields.GetObjectValue ("Currency.Lcom/devexpress/editors/dataForm/protocols/EditorType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("Percent")]
		public static EditorType Percent {
			get { return global::Java.Lang.Object.GetObject<EditorType> (_members.StaticFields.GetObjectValue ("Percent.Lcom/devexpress/editors/dataForm/protocols/EditorType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("Mask")]
		public static EditorType Mask {
			get { return global::Java.Lang.Object.GetObject<EditorType> (_members.StaticFields.GetObjectValue ("Mask.Lcom/devexpress/editors/dataForm/protocols/EditorType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("Custom")]
		public static EditorType Custom {
			// Custom is read the same way as the others; what gets built for it depends entirely
			// on the Create implementation that receives it.
			get { return global::Java.Lang.Object.GetObject<EditorType> (_members.StaticFields.GetObjectValue ("Custom.Lcom/devexpress/editors/dataForm/protocols/EditorType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	}
}
