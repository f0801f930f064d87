/*
 * Binds a Java text-editor style class that has no members of its own here. Instances come from
 * the Java side, for example from the Style getter of AutoCompleteEdit.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.Style {
	[global::Android.Runtime.Register ("com/devexpress/editors/style/TextEditStyle", DoNotGenerateAcw=true)]
	public class TextEditStyle : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/style/TextEditStyle", typeof (TextEditStyle));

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
		/// Protected, so managed subclasses can also wrap Java instances.
		/// </summary>
		protected TextEditStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
