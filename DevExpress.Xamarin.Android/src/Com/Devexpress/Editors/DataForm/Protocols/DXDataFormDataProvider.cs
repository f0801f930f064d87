/*
 * Lets a C# subclass act as a data source that Java code queries for a data form's groups,
 * editors, display text, picker items and validation results. Each abstract member carries a
 * Register attribute giving the Java method name, its JNI signature and the name of a static
 * connector. The connector lazily builds and caches a wrapped delegate to the matching n_
 * callback. When Java calls the method, the callback finds the managed instance behind the Java
 * this reference, wraps any Java arguments and calls the abstract member. It then returns the
 * result as a JNI local reference, a new Java string or a plain bool.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Devexpress.Editors.DataForm.Protocols {
	[global::Android.Runtime.Register("com/devexpress/editors/dataForm/protocols/DXDataFormDataProvider", DoNotGenerateAcw=true)]
	public abstract class DXDataFormDataProvider : Java.Lang.Object {
		/// <summary>
		/// Holds one cached callback delegate per registered Java method, each filled on first
		/// request by its connector and reused afterwards. The suffix follows the JNI argument
		/// types, which is how the two getEditorDisplayText overloads get separate fields.
		/// </summary>
		static Delegate cb_getGroups;
		static Delegate cb_getEditor_II;
		static Delegate cb_getEditorDisplayFormat_II;
		static Delegate cb_getEditorDisplayText_II;
		static Delegate cb_getEditorDisplayText_IILjava_lang_Object_;
		static Delegate cb_getEditors_I;
		static Delegate cb_getGroup_I;
		static Delegate cb_getPickerDataSource_II;
		static Delegate cb_getSourcePropertyValue_II;
		static Delegate cb_isLastElementInLine_II;
		static Delegate cb_isSourceUpdated_II;
		static Delegate cb_postValidate_II;
		static Delegate cb_postValue_Ljava_lang_Object_II;
		static Delegate cb_preValidate_Ljava_lang_Object_II;
		static Delegate cb_validate_Ljava_lang_Object_II;
		static Delegate cb_validateValues_Ljava_util_Map_;

		/// <summary>
		/// Looks up the Java class by its JNI name, paired with this managed type. class_ref,
		/// JniPeerMembers, the threshold members and the public constructor all work through this
		/// one static instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DXDataFormDataProvider", typeof (DXDataFormDataProvider));

		/// <summary>
		/// Java reaches this getter as getGroups() returning java.util.List, and n_GetGroups
		/// converts the returned IList into that list.
		/// </summary>
		public abstract IList<ExpanderInfo> Groups {
			[Register ("getGroups", "()Ljava/util/List;", "GetGetGroupsHandler")]
			get;
		}

		/// <summary>
		/// Called from Java as getEditor(int, int) with both ids passed unchanged. A Java call
		/// getEditor(2, 5) becomes GetEditor(2, 5), and the returned info object goes back as a
		/// local reference.
		/// </summary>
		[Register ("getEditor", "(II)Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;", "GetGetEditor_IIHandler")]
		public abstract DataFormEditorInfo GetEditor (int groupId, int editorId);

		[Register ("getEditorDisplayFormat", "(II)Ljava/lang/String;", "GetGetEditorDisplayFormat_IIHandler")]
		public abstract string GetEditorDisplayFormat (int groupId, int editorId);

		/// <summary>
		/// This is the (II) overload. The three-argument one below is a separate Java method with
		/// its own connector and callback, so each Java overload reaches only its own C# overload.
		/// </summary>
		[Register ("getEditorDisplayText", "(II)Ljava/lang/String;", "GetGetEditorDisplayText_IIHandler")]
		public abstract string GetEditorDisplayText (int groupId, int editorId);

		/// <summary>
		/// The value arrives as java.lang.Object and is wrapped with GetObject before this runs.
		/// The string result is turned into a new Java string.
		/// </summary>
		[Register ("getEditorDisplayText", "(IILjava/lang/Object;)Ljava/lang/String;", "GetGetEditorDisplayText_IILjava_lang_Object_Handler")]
		public abstract string GetEditorDisplayText (int groupId, int editorId, Java.Lang.Object value);

		[Register ("getEditors", "(I)Ljava/util/List;", "GetGetEditors_IHandler")]
		public abstract IList<DataFormEditorInfo> GetEditors (int groupId);

		[Register ("getGroup", "(I)Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;", "GetGetGroup_IHandler")]
		public abstract ExpanderInfo GetGroup (int groupId);

		[Register ("getPickerDataSource", "(II)Ljava/util/List;", "GetGetPickerDataSource_IIHandler")]
		public abstract IList<Java.Lang.Object> GetPickerDataSource (int groupId, int editorId);

		[Register ("getSourcePropertyValue", "(II)Ljava/lang/Object;", "GetGetSourcePropertyValue_IIHandler")]
		public abstract Java.Lang.Object GetSourcePropertyValue (int groupId, int editorId);

		[Register ("isLastElementInLine", "(II)Z", "GetIsLastElementInLine_IIHandler")]
		public abstract bool IsLastElementInLine (int groupId, int editorId);

		[Register ("isSourceUpdated", "(II)Z", "GetIsSourceUpdated_IIHandler")]
		public abstract bool IsSourceUpdated (int groupId, int editorId);

		[Register ("postValidate", "(II)Lcom/devexpress/editors/dataForm/protocols/DataFormValueValidationError;", "GetPostValidate_IIHandler")]
		public abstract DataFormValueValidationError PostValidate (int groupId, int editorId);

		/// <summary>
		/// Unlike GetEditorDisplayText, the value comes first here, matching the Java signature
		/// (Object, int, int). The V return means the callback sends nothing back.
		/// </summary>
		[Register ("postValue", "(Ljava/lang/Object;II)V", "GetPostValue_Ljava_lang_Object_IIHandler")]
		public abstract void PostValue (Java.Lang.Object value, int groupId, int editorId);

		[Register ("preValidate", "(Ljava/lang/Object;II)Lcom/devexpress/editors/dataForm/protocols/DataFormValueValidationError;", "GetPreValidate_Ljava_lang_Object_IIHandler")]
		public abstract DataFormValueValidationError PreValidate (Java.Lang.Object value, int groupId, int editorId);

		[Register ("validate", "(Ljava/lang/Object;II)Lcom/devexpress/editors/dataForm/protocols/DataFormValueValidationError;", "GetValidate_Ljava_lang_Object_IIHandler")]
		public abstract DataFormValueValidationError Validate (Java.Lang.Object value, int groupId, int editorId);

		/// <summary>
		/// Java passes a java.util.Map, which the callback wraps as an IDictionary keyed by string
		/// before calling this.
		/// </summary>
		[Register ("validateValues", "(Ljava/util/Map;)Lcom/devexpress/editors/dataForm/protocols/DataFormValuesValidationErrors;", "GetValidateValues_Ljava_util_Map_Handler")]
		public abstract DataFormValuesValidationErrors ValidateValues (IDictionary<string, Java.Lang.Object> newValues);

		/// <summary>
		/// Returns the raw JNI class reference of the bound Java class, read from _members on each
		/// access.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hidden from debuggers and editor completion. It returns the shared _members, so the base
		/// object uses this class's JNI lookup.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members report, from _members, the bound Java class and this abstract
		/// managed type for the base Java.Lang.Object.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a managed wrapper is needed for an existing Java object. The handle and its
		/// ownership mode go straight to the base.
		/// </summary>
		protected DXDataFormDataProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Starts with no handle via IntPtr.Zero and DoNotTransfer, then creates the Java object
		/// itself unless a handle is already set.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe DXDataFormDataProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this instance already has its Java peer, so no new Java
			// object is made.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is the runtime subclass, not DXDataFormDataProvider, so the Java object is
			// created for the subclass's own registered class using the no-argument ()V
			// constructor.
			var reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the new local reference over to this object to own. This
			// happens before FinishCreateInstance so the Java object is already tied to this
			// instance when creation completes.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes creation with the same ()V signature now that the handle is set.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// This is the connector named in the Register attribute on Groups. It builds the delegate
		/// once and returns the cached one on every later request.
		/// </summary>
		static Delegate GetGetGroupsHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetGroups so a managed exception inside it
			// is handled at the JNI boundary rather than passing into native code. The Func shape
			// is JNIEnv pointer, Java this, returned reference.
			if (cb_getGroups == null)
				cb_getGroups = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroups);
			return cb_getGroups;
		}

		static IntPtr n_GetGroups (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the JNI caller.
			// GetObject gives back the managed instance for that Java object.
			var provider = Java.Lang.Object.GetObject<DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed IList into a java.util.List and returns it as a local
			// reference, which the Java caller then owns.
			return JavaList<ExpanderInfo>.ToLocalJniHandle (provider.Groups);
		}

		static Delegate GetGetEditor_IIHandler ()
		{
			// Each (II) callback takes the two Java ints as plain int arguments after the JNIEnv
			// and this pointers.
			if (cb_getEditor_II == null)
				cb_getEditor_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_GetEditor_II);
			return cb_getEditor_II;
		}

		static IntPtr n_GetEditor_II (IntPtr jnienv, IntPtr native__this, int groupId, int editorId)
		{
			var provider = Java.Lang.Object.GetObject<DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (provider.GetEditor (groupId, editorId));
		}

		static Delegate GetGetEditorDisplayFormat_IIHandler ()
		{
			if (cb_getEditorDisplayFormat_II == null)
				cb_getEditorDisplayFormat_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_GetEditorDisplayFormat_II);
			return cb_getEditorDisplayFormat_II;
		}

		static IntPtr n_GetEditorDisplayFormat_II (IntPtr jnienv, IntPtr native__this, int groupId, int editorId)
		{
			var provider = Java.Lang.Object.GetObject<DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewString makes a new Java string from the managed result to serve as the
			// return value.
			return JNIEnv.NewString (provider.GetEditorDisplayFormat (groupId, editorId));
		}

		static Delegate GetGetEditorDisplayText_IIHandler ()
		{
			if (cb_getEditorDisplayText_II == null)
				cb_getEditorDisplayText_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_GetEditorDisplayText_II);
			return cb_getEditorDisplayText_II;
		}

		static IntPtr n_GetEditorDisplayText_II (IntPtr jnienv, IntPtr native__this, int groupId, int editorId)
		{
			var provider = Java.Lang.Object.GetObject<DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (provider.GetEditorDisplayText (groupId, editorId));
		}

		static Delegate GetGetEditorDisplayText_IILjava_lang_Object_Handler ()
		{
			if (cb_getEditorDisplayText_IILjava_lang_Object_ == null)
				cb_getEditorDisplayText_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_GetEditorDisplayText_IILjava_lang_Object_);
			return cb_getEditorDisplayText_IILjava_lang_Object_;
		}

		static IntPtr n_GetEditorDisplayText_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int groupId, int editorId, IntPtr native_value)
		{
			var provider = Java.Lang.Object.GetObject<DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java value argument is wrapped as a Java.Lang.Object without taking ownership,
			// since the caller still owns native_value.
			var value = Java.Lang.Object.GetObject<Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (provider.GetEditorDisplayText (groupId, editorId, value));
		}

		static Delegate GetGetEditors_IHandler ()
		{
			if (cb_getEditors_I == null)
				cb_getEditors_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetEditors_I);
			return cb_getEditors_I;
		}

		static IntPtr n_GetEditors_I (IntPtr jnienv, IntPtr native__this, int groupId)
		{
			var provider = Java.Lang.Object.GetObject<DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Uses the same list conversion as n_GetGroups, here for the editors of one group.
			return JavaList<DataFormEditorInfo>.ToLocalJniHandle (provider.GetEditors (groupId));
		}

		static Delegate GetGetGroup_IHandler ()
		{
			if (cb_getGroup_I == null)
				cb_getGroup_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetGroup_I);
			return cb_getGroup_I;
		}

		static IntPtr n_GetGroup_I (IntPtr jnienv, IntPtr native__this, int groupId)
		{
			var provider = Java.Lang.Object.GetObject<DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (provider.GetGroup (groupId));
		}

		static Delegate GetGetPickerDataSource_IIHandler ()
		{
			if (cb_getPickerDataSource_II == null)
				cb_getPickerDataSource_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_GetPickerDataSource_II);
			return cb_getPickerDataSource_II;
		}

		static IntPtr n_GetPickerDataSource_II (IntPtr jnienv, IntPtr native__this, int groupId, int editorId)
		{
			var provider = Java.Lang.Object.GetObject<DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Picker items go back to Java as a java.util.List of plain Java objects.
			return JavaList<Java.Lang.Object>.ToLocalJniHandle (provider.GetPickerDataSource (groupId, editorId));
		}

		static Delegate GetGetSourcePropertyValue_IIHandler ()
		{
			if (cb_getSourcePropertyValue_II == null)
				cb_getSourcePropertyValue_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_GetSourcePropertyValue_II);
			return cb_getSourcePropertyValue_II;
		}

		static IntPtr n_GetSourcePropertyValue_II (IntPtr jnienv, IntPtr native__this, int groupId, int editorId)
		{
			var provider = Java.Lang.Object.GetObject<DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (provider.GetSourcePropertyValue (groupId, editorId));
		}

		static Delegate GetIsLastElementInLine_IIHandler ()
		{
			if (cb_isLastElementInLine_II == null)
				cb_isLastElementInLine_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_IsLastElementInLine_II);
			return cb_isLastElementInLine_II;
		}

		/// <summary>
		/// Java boolean methods use a bool-returning Func, and the result is returned directly with
		/// no handle conversion.
		/// </summary>
		static bool n_IsLastElementInLine_II (IntPtr jnienv, IntPtr native__this, int groupId, int editorId)
		{
			var provider = Java.Lang.Object.GetObject<DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return provider.IsLastElementInLine (groupId, editorId);
		}

		static Delegate GetIsSourceUpdated_IIHandler ()
		{
			if (cb_isSourceUpdated_II == null)
				cb_isSourceUpdated_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_IsSourceUpdated_II);
			return cb_isSourceUpdated_II;
		}

		static bool n_IsSourceUpdated_II (IntPtr jnienv, IntPtr native__this, int groupId, int editorId)
		{
			var provider = Java.Lang.Object.GetObject<DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return provider.IsSourceUpdated (groupId, editorId);
		}

		static Delegate GetPostValidate_IIHandler ()
		{
			if (cb_postValidate_II == null)
				cb_postValidate_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_PostValidate_II);
			return cb_postValidate_II;
		}

		/// <summary>
		/// PostValidate takes only the two ids and no value. Its error object goes back as a local
		/// reference.
		/// </summary>
		static IntPtr n_PostValidate_II (IntPtr jnienv, IntPtr native__this, int groupId, int editorId)
		{
			var provider = Java.Lang.Object.GetObject<DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (provider.PostValidate (groupId, editorId));
		}

		static Delegate GetPostValue_Ljava_lang_Object_IIHandler ()
		{
			// An Action is used instead of a Func because postValue returns void. The IntPtr value
			// precedes the two ints, as in the Java signature.
			if (cb_postValue_Ljava_lang_Object_II == null)
				cb_postValue_Ljava_lang_Object_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_PostValue_Ljava_lang_Object_II);
			return cb_postValue_Ljava_lang_Object_II;
		}

		static void n_PostValue_Ljava_lang_Object_II (IntPtr jnienv, IntPtr native__this, IntPtr native_value, int groupId, int editorId)
		{
			var provider = Java.Lang.Object.GetObject<DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = Java.Lang.Object.GetObject<Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			// Nothing is returned to Java. An exception thrown by PostValue is dealt with by the
			// wrapper built in the connector.
			provider.PostValue (value, groupId, editorId);
		}

		static Delegate GetPreValidate_Ljava_lang_Object_IIHandler ()
		{
			if (cb_preValidate_Ljava_lang_Object_II == null)
				cb_preValidate_Ljava_lang_Object_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_PreValidate_Ljava_lang_Object_II);
			return cb_preValidate_Ljava_lang_Object_II;
		}

		/// <summary>
		/// PreValidate and Validate share this shape: wrap the value, call the member, and return
		/// the error object as a local reference.
		/// </summary>
		static IntPtr n_PreValidate_Ljava_lang_Object_II (IntPtr jnienv, IntPtr native__this, IntPtr native_value, int groupId, int editorId)
		{
			var provider = Java.Lang.Object.GetObject<DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = Java.Lang.Object.GetObject<Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (provider.PreValidate (value, groupId, editorId));
		}

		static Delegate GetValidate_Ljava_lang_Object_IIHandler ()
		{
			if (cb_validate_Ljava_lang_Object_II == null)
				cb_validate_Ljava_lang_Object_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_Validate_Ljava_lang_Object_II);
			return cb_validate_Ljava_lang_Object_II;
		}

		static IntPtr n_Validate_Ljava_lang_Object_II (IntPtr jnienv, IntPtr native__this, IntPtr native_value, int groupId, int editorId)
		{
			var provider = Java.Lang.Object.GetObject<DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var value = Java.Lang.Object.GetObject<Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (provider.Validate (value, groupId, editorId));
		}

		static Delegate GetValidateValues_Ljava_util_Map_Handler ()
		{
			if (cb_validateValues_Ljava_util_Map_ == null)
				cb_validateValues_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ValidateValues_Ljava_util_Map_);
			return cb_validateValues_Ljava_util_Map_;
		}

		static IntPtr n_ValidateValues_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newValues)
		{
			var provider = Java.Lang.Object.GetObject<DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The java.util.Map handle is wrapped as an IDictionary<string, Java.Lang.Object>
			// without taking ownership of the caller's reference.
			var newValues = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_newValues, JniHandleOwnership.DoNotTransfer);
			// The errors object returned by ValidateValues goes back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (provider.ValidateValues (newValues));
		}
	}
}
