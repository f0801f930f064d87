/*
 * Binds a Java rectangle type from the dropdown utilities without exposing any members; it only
 * lets such objects pass through managed code as typed wrappers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Dropdown.Utils {
	[global::Android.Runtime.Register ("com/devexpress/editors/dropdown/utils/Rectangle", DoNotGenerateAcw=true)]
	public sealed class Rectangle : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dropdown/utils/Rectangle", typeof (Rectangle));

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
		/// This constructor is internal and the class is sealed, so only this assembly can wrap
		/// Java instances as Rectangle.
		/// </summary>
		internal Rectangle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
